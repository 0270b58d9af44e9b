/*
 * Writes and reads the XML for a container element that holds a list of SHORT_NAME_FRAGMENT
 * children. ToXml writes the opening tag, each non-null child through the child's own ToXml, and
 * then the end tag. The scanner-based FromXml pushes the child name onto the scanner's node stack,
 * parses each child start tag with SHORT_NAME_FRAGMENT.FromXml, checks that child's end tag, and
 * pops the stack once no further child start tag follows.
 */
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS;
#region Imports

using glo = ValreRex.ASLL.Globals;
using vfr = ValreRex.Xml.Helper;
using System.Collections.Generic;
using ValreRex;
using System.ComponentModel; // --> [DesignerCategory("code")], IComponent, IContainer, etc...
using System.Drawing.Printing;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing; // --> Point, Size, etc...
using ValreRex.Windows.Forms; // -->TCChromeButton, etc...
using ValreRex.Windows.Forms.ToolbarFramework; // --> TCToolbarItem, etc...


#endregion

namespace ValreRex.ASLL
{
#region SHORT-NAME-FRAGMENTS



public partial class PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS 
	{
	/// <summary>
	/// Null until a child is parsed, so an empty container round-trips as a null list.
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
		get
			{
			return this.m_SHORT_NAME_FRAGMENT;
			} 
		set
			{
			this.m_SHORT_NAME_FRAGMENT = value;
			}
		}
	
	public void ToXml(vfr.XmlStreamWriter sbXml, string sTag)
		{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlInternal(sbXml, sTag);
		sbXml.Out('\r', '\n');
		}
	
	internal void ToXmlInternal(vfr.XmlStreamWriter sbXml, string sTag)
		{
		// For the tag SHORT-NAME-FRAGMENTS (20 characters), 25 characters are reserved: the tag
		// plus '<', '>' and the CRLF.
		int nLength = 5 + sTag.Length;
		// NMD_ToXml
		sbXml.Reserve((uint)nLength);// length of <,>,\r,\n and of sTag
		sbXml.Out('<');
		sbXml.Out(sTag);
		sbXml.Out('>', '\r', '\n');
		if(this.m_SHORT_NAME_FRAGMENT != null) // property !is null
			{
			foreach(var property in  this.m_SHORT_NAME_FRAGMENT)
				{
				if(property != null)
					{
					// Tag and type name are the same string, which the child can compare to decide
					// whether to write a type attribute.
					property.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
		sbXml.WriteEndTagAndBufferFlush(sTag);
		// End closing tag
		}
	
	public static PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
			bool bScanEndTag;
			return PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag);
			}
		}
	
	internal static unsafe PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS instance = new PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS();
		// '>' marks content to read; otherwise vfr_ScanStartEndTag decides, and a false result
		// skips the child loop and leaves the list null.
		bScanEndTag = true;
		if(*(char*)((byte*)s.pSData + (s.nSOffset * 2)) == '>')
			{
			++s.nSOffset;
			}
		else
			{
			bScanEndTag = s.vfr_ScanStartEndTag();
			}	
		// End opening tag
		if(bScanEndTag)
			{
			// NMD_FromXml
			++s.nNodeStackPointer;
			// The push here is undone after the loop; an exception thrown inside the loop leaves
			// it unpopped.
			s.sNodeStack[s.nNodeStackPointer] = "SHORT-NAME-FRAGMENT";
			while(true)
				{
				s.vfr_SkipWhiteSpace();
				// 21 characters are needed: '<', the 19-character name SHORT-NAME-FRAGMENT, and
				// one following character for vfr_ScanStartTag(20).
				s.vfr_CheckBufferBeforeScan(21);
				// Scanning "SHORT-NAME-FRAGMENT"
				if(*(char*)((byte*)s.pSData + (s.nSOffset * 2)) == '<' && *(long*)((byte*)s.pSData + ((s.nSOffset + 1) * 2)) == 23081287397408851 && *(long*)((byte*)s.pSData + ((s.nSOffset + 5) * 2)) == 18296208496590932 && *(long*)((byte*)s.pSData + ((s.nSOffset + 9) * 2)) == 19703441647796301 && *(long*)((byte*)s.pSData + ((s.nSOffset + 13) * 2)) == 21673878153658450 && *(int*)((byte*)s.pSData + ((s.nSOffset + 17) * 2)) == 5111877 && *(char*)((byte*)s.pSData + ((s.nSOffset + 19) * 2)) == 'T' && s.vfr_ScanStartTag(20))
					{
					s.nSOffset += 20;
					if(instance.m_SHORT_NAME_FRAGMENT == null)
						{
						instance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
					bool dummy;
					// The child parser starts just after the element name and sets dummy when an
					// end tag follows its content.
					instance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out dummy));
					if(dummy)
						{
						// 22 characters cover "</", the 19-character name and the next character.
						// The advance of 21 below skips "</" and the name.
						s.vfr_CheckBufferBeforeScan(22);
						if((*(int*)((byte*)s.pSData + (s.nSOffset * 2)) != 3080252 || *(long*)((byte*)s.pSData + ((s.nSOffset + 2) * 2)) != 23081287397408851 || *(long*)((byte*)s.pSData + ((s.nSOffset + 6) * 2)) != 18296208496590932 || *(long*)((byte*)s.pSData + ((s.nSOffset + 10) * 2)) != 19703441647796301 || *(long*)((byte*)s.pSData + ((s.nSOffset + 14) * 2)) != 21673878153658450 || *(int*)((byte*)s.pSData + ((s.nSOffset + 18) * 2)) != 5111877 || *(char*)((byte*)s.pSData + ((s.nSOffset + 20) * 2)) != 'T'))
							{
							s.vfr_FromXmlEndTagMissingWarning("SHORT-NAME-FRAGMENT");	// 'T'=84
							}
						s.nSOffset += 21;
						if(*(char*)((byte*)s.pSData + (s.nSOffset * 2)) == '>')
							{
							++s.nSOffset;
							}
						else
							{
							// Reached when other text sits between the name and '>';
							// vfr_FromXmlScanEndTag handles the rest of the end tag.
							s.vfr_FromXmlScanEndTag();
							}
						}
					}
					else
						{
						break;
						}
					// --- end "SHORT-NAME-FRAGMENT"
				}
				// End Scanning "SHORT-NAME-FRAGMENT"
			if(instance.m_SHORT_NAME_FRAGMENT != null)
				{
				// Trims unused capacity after the last child; a null list means no child was
				// found.
				instance.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
			--s.nNodeStackPointer;
			s.vfr_SkipWhiteSpace();
			}
		else
			{
			s.vfr_SkipWhiteSpace();
			}
		// End end-tag-check
		return instance;
		}
	}

#endregion

}
