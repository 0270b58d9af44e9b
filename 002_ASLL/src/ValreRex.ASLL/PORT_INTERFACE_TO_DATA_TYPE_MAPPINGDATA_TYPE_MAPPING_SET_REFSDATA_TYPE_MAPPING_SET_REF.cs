/*
 * Writes and reads the XML for a data-type-mapping-set reference and for the container element
 * that holds a list of them. The reference carries a required DEST enum attribute, the optional
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX (their fields are not declared in this class),
 * and text content. Writing goes from the container's ToXml through ToXmlInternal, which calls
 * each child's ToXml; reading goes from a string FromXml that builds a scanner into the
 * scanner-based FromXml overloads. The container's parser consumes each child's opening element
 * name, hands the scanner to the reference parser, then checks the child's closing tag. The
 * reference parser accepts attributes in any order but rejects duplicates and a missing DEST.
 */
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF;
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
#region DATA-TYPE-MAPPING-SET-REFS


public class PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF : ARRefBase
	{
	/// <summary>
	/// Enum value for the DEST attribute; on reading it is always set, because parsing throws when
	/// DEST is absent.
	/// </summary>
	protected DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM m_DEST;
	protected string m_Value;
	public DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM DEST
		{
		get
			{
			return this.m_DEST;
			} 
		set
			{
			this.m_DEST = value;
			}
		}
	
	public string Value
		{
		get
			{
			return this.m_Value;
			} 
		set
			{
			this.m_Value = value;
			}
		}
	
	/// <summary>
	/// Calls VToolbox.INSTANCE.require() before writing, then adds a CRLF after the element so that
	/// consecutive siblings each start on their own line.
	/// </summary>
	public override void ToXml(vfr.XmlStreamWriter sbXml, string sTag, string sType)
		{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlInternal(sbXml, sTag, sType);
		sbXml.Out('\r', '\n');
		}
	
	internal void ToXmlInternal(vfr.XmlStreamWriter sbXml, string sTag, string sType)
		{
		// Estimate handed to Reserve: 178 fixed characters plus the tag length plus 8 per
		// character of each non-null attribute; for tag DATA-TYPE-MAPPING-SET-REF (25 chars) and S
		// = "ab" it gives 178 + 25 + 16 = 219. Text content in m_Value is not counted.
		int nLength = 5 + sTag.Length + 8 + 21 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 86 + 12;
		// NMD_ToXml
		sbXml.Reserve((uint)nLength);	// length of <,>,\r,\n and sTag
													// eight times the length of S,T,BASE,BLUEPRINT_VALUE,INDEX
		sbXml.Out('<');
		sbXml.Out(sTag);
		// xsi:type is added only when the caller's type name differs from this class's element
		// type name; the container passes exactly that name, so its children are written without
		// it.
		if(sType != "PORT-INTERFACE-TO-DATA-TYPE-MAPPINGDATA-TYPE-MAPPING-SET-REFSDATA-TYPE-MAPPING-SET-REF")
			{
			sbXml.Out(" xsi:type=\"PORT-INTERFACE-TO-DATA-TYPE-MAPPINGDATA-TYPE-MAPPING-SET-REFSDATA-TYPE-MAPPING-SET-REF\"");
			}
		sbXml.Out(" DEST=\"");
		// The name table is read only when the enum value is below 1, so only value 0 produces a
		// name; any other value yields DEST="".
		if((int)m_DEST < 1)
			{
			sbXml.OutValue(Globals.names_DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM[(int)m_DEST]);
			}
		sbXml.Out('\"');
		// Only null omits the attribute; an empty string is still written, as S="".
		if(this.m_S != null) // attribute != ""
			{
			// NMD_ToXmlAttribut
			sbXml.Out(" S=\"");
			sbXml.Encode(m_S);
			sbXml.Out('\"');
			}
		if(this.m_T != null) // attribute != ""
			{
			// NMD_ToXmlAttribut
			sbXml.Out(" T=\"");
			sbXml.Encode(m_T);
			sbXml.Out('\"');
			}
		if(this.m_BASE != null) // attribute != ""
			{
			// NMD_ToXmlAttribut
			sbXml.Out(" BASE=\"");
			sbXml.Encode(m_BASE);
			sbXml.Out('\"');
			}
		if(this.m_BLUEPRINT_VALUE != null) // attribute != ""
			{
			// NMD_ToXmlAttribut
			sbXml.Out(" BLUEPRINT-VALUE=\"");
			sbXml.Encode(m_BLUEPRINT_VALUE);
			sbXml.Out('\"');
			}
		if(this.m_INDEX != null) // attribute != ""
			{
			// NMD_ToXmlAttribut
			sbXml.Out(" INDEX=\"");
			sbXml.Encode(m_INDEX);
			sbXml.Out('\"');
			}
		sbXml.Out('>');
		// A null value leaves the element body empty, so it is written as an opening tag directly
		// followed by the end tag.
		if(m_Value != null)
			{
			sbXml.Encode(m_Value);
			}
		// Close
		sbXml.WriteEndTagAndBufferFlush(sTag);
		// End closing tag
		}
	
	/// <summary>
	/// Declared with new, so a call made through ARRefBase.FromXml does not reach this parser.
	/// </summary>
	public static new PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF FromXml(string sXml)
		{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The scanner is created for the element name DATA-TYPE-MAPPING-SET-REF and is disposed by
		// the using block once the object has been built.
		using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DATA-TYPE-MAPPING-SET-REF", false))
			{
			bool bScanEndTag;
			return PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF.FromXml(s, out bScanEndTag);
			}
		}
	
	/// <summary>
	/// Expects the scanner to sit just after the element name, as left by the container.
	/// bScanEndTag reports whether the element has content followed by an end tag that the caller
	/// must consume.
	/// </summary>
	internal static unsafe new PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF instance = new PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF();
		// One flag per attribute: a second occurrence throws ATTRIBUTE_DOUBLY, and the DEST flag
		// is checked after the loop to enforce the required attribute.
		bool dm_DEST = false;	// false
		bool dm_S = false;	// false
		bool dm_T = false;	// false
		bool dm_BASE = false;	// false
		bool dm_BLUEPRINT_VALUE = false;	// false
		bool dm_INDEX = false;	// false
		// Each pass skips whitespace and makes sure 16 characters are buffered, which is the
		// length of "BLUEPRINT-VALUE=", the longest name tested. Names are tried in a fixed order
		// until one matches or the tag ends.
		while(true)
			{
			s.vfr_SkipWhiteSpace();
			s.vfr_CheckBufferBeforeScan(16);
			// Scanning "DEST"
			s.sActElement = "DEST";
			// The buffer holds UTF-16 characters, so a character offset is multiplied by 2 to get
			// a byte address. A single-character test runs before the wider compare, and the '='
			// at offset 4 closes the five-character match that is then skipped.
			if(*(char*)((byte*)s.pSData + ((s.nSOffset + 1) * 2)) == 'E' && *(long*)((byte*)s.pSData + (s.nSOffset * 2)) == 23644254530502724 && *(char*)((byte*)s.pSData + ((s.nSOffset + 4) * 2)) == '=')
				{
				s.nSOffset += 5;
				if(dm_DEST == true)
					{
					throw new vfr.XmlScanException(vfr.Error.ATTRIBUTE_DOUBLY, "DEST", s.SPos);	// 'T'
					}
				// vfr_ScanEnum looks the quoted value up in the same names table that ToXml uses,
				// and its result is cast back to the enum.
				instance.m_DEST = (DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM)s.vfr_ScanEnum(Globals.names_DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM);
				dm_DEST = true;
				// Scanning END
				}
			else
				{
				s.sActElement = "S";
				// Requires '=' directly after S, so a longer name that starts with S does not
				// match this branch.
				if(*(char*)((byte*)s.pSData + ((s.nSOffset + 0) * 2)) == 'S' && *(char*)((byte*)s.pSData + ((s.nSOffset + 1) * 2)) == '=')
					{
					s.nSOffset += 2;
					if(dm_S == true)
						{
						throw new vfr.XmlScanException(vfr.Error.ATTRIBUTE_DOUBLY, "S", s.SPos);	// 'S'
						}
					instance.m_S = s.vfr_ScanAttribut();
					dm_S = true;
					// Scanning END
					}
				else
					{
					s.sActElement = "T";
					if(*(char*)((byte*)s.pSData + ((s.nSOffset + 0) * 2)) == 'T' && *(char*)((byte*)s.pSData + ((s.nSOffset + 1) * 2)) == '=')
						{
						s.nSOffset += 2;
						if(dm_T == true)
							{
							throw new vfr.XmlScanException(vfr.Error.ATTRIBUTE_DOUBLY, "T", s.SPos);	// 'T'
							}
						instance.m_T = s.vfr_ScanAttribut();
						dm_T = true;
						// Scanning END
						}
					else
						{
						s.sActElement = "BASE";
						if(*(char*)((byte*)s.pSData + ((s.nSOffset + 1) * 2)) == 'A' && *(long*)((byte*)s.pSData + (s.nSOffset * 2)) == 19422129879580738 && *(char*)((byte*)s.pSData + ((s.nSOffset + 4) * 2)) == '=')
							{
							s.nSOffset += 5;
							if(dm_BASE == true)
								{
								throw new vfr.XmlScanException(vfr.Error.ATTRIBUTE_DOUBLY, "BASE", s.SPos);	// 'E'
								}
							instance.m_BASE = s.vfr_ScanAttribut();
							dm_BASE = true;
							// Scanning END
							}
						else
							{
							s.sActElement = "BLUEPRINT-VALUE";
							// Four 64-bit reads cover the 16 characters of the name and its '=',
							// which matches the offset advance of 16.
							if(*(char*)((byte*)s.pSData + ((s.nSOffset + 1) * 2)) == 'L' && *(long*)((byte*)s.pSData + (s.nSOffset * 2)) == 19422138470236226 && *(long*)((byte*)s.pSData + ((s.nSOffset + 4) * 2)) == 21955361721417808 && *(long*)((byte*)s.pSData + ((s.nSOffset + 8) * 2)) == 18296242856329300 && *(long*)((byte*)s.pSData + ((s.nSOffset + 12) * 2)) == 17170269937664076)
								{
								s.nSOffset += 16;
								if(dm_BLUEPRINT_VALUE == true)
									{
									throw new vfr.XmlScanException(vfr.Error.ATTRIBUTE_DOUBLY, "BLUEPRINT-VALUE", s.SPos);	// 'E'
									}
								instance.m_BLUEPRINT_VALUE = s.vfr_ScanAttribut();
								dm_BLUEPRINT_VALUE = true;
								// Scanning END
								}
							else
								{
								s.sActElement = "INDEX";
								// The final 32-bit read covers the two characters after the first
								// four, matching the six-character advance.
								if(*(char*)((byte*)s.pSData + ((s.nSOffset + 1) * 2)) == 'N' && *(long*)((byte*)s.pSData + (s.nSOffset * 2)) == 19422065455923273 && *(int*)((byte*)s.pSData + ((s.nSOffset + 4) * 2)) == 3997784)
									{
									s.nSOffset += 6;
									if(dm_INDEX == true)
										{
										throw new vfr.XmlScanException(vfr.Error.ATTRIBUTE_DOUBLY, "INDEX", s.SPos);	// 'X'
										}
									instance.m_INDEX = s.vfr_ScanAttribut();
									dm_INDEX = true;
									// Scanning END
									}
								else
									{
									// && binds tighter than ||, so the loop ends on either '>' or
									// the pair '/>'. Any other text at this point is passed to
									// vfr_FromXmlAttributNotFoundError.
									if(*(char*)((byte*)s.pSData + (s.nSOffset * 2)) == '>' || *(char*)((byte*)s.pSData + (s.nSOffset * 2)) == '/' && *(char*)((byte*)s.pSData + ((s.nSOffset + 1) * 2)) == '>')
										{
										break;
										}
									s.vfr_FromXmlAttributNotFoundError();
									}
								}
							}
						}
					}
				}
			}
			// ScanningEnd Attributes
		s.sActElement = null;
		// DEST is the only attribute this parser requires; if it is missing, the exception names
		// the element type and the scanner position.
		if(dm_DEST == false)
			{
			throw new vfr.XmlScanException(vfr.Error.ATTRIBUTE_NOT_FOUND, "PORT-INTERFACE-TO-DATA-TYPE-MAPPINGDATA-TYPE-MAPPING-SET-REFSDATA-TYPE-MAPPING-SET-REF", s.SPos);
			}
		bScanEndTag = true;
		// '>' means content follows and is consumed here. Otherwise the scanner sits at '/', and
		// vfr_ScanEndTag determines the result.
		if(*(char*)((byte*)s.pSData + (s.nSOffset * 2)) == '>')
			{
			++s.nSOffset;
			}
		else
			{
			bScanEndTag = s.vfr_ScanEndTag();
			}
		// End opening tag
		if(bScanEndTag)
			{
			string sTemp = s.vfr_GetText();
			// The text is assembled from the two scanner calls joined together. The closing tag is
			// left in place for the container to verify.
			instance.m_Value = sTemp + s.vfr_FromXmlBufferToStringEnd();
			s.vfr_SkipWhiteSpace();
			}
		else
			{
			// With no content, m_Value stays null, and ToXml will later write an empty body.
			s.vfr_SkipWhiteSpace();
			}
		// End end-tag-check
		return instance;
		}
	}




public partial class PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFS 
	{
	/// <summary>
	/// Stays null until the first child element is parsed, so an element with no children yields a
	/// null list rather than an empty one.
	/// </summary>
	protected List<PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF> m_DATA_TYPE_MAPPING_SET_REF;
	public List<PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF> DATA_TYPE_MAPPING_SET_REF
		{
		get
			{
			return this.m_DATA_TYPE_MAPPING_SET_REF;
			} 
		set
			{
			this.m_DATA_TYPE_MAPPING_SET_REF = value;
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
		// Reserves only the opening tag: for DATA-TYPE-MAPPING-SET-REFS (26 chars) that is 31.
		// Each child reserves its own space when it is written.
		int nLength = 5 + sTag.Length;
		// NMD_ToXml
		sbXml.Reserve((uint)nLength);// length of <,>,\r,\n and of sTag
		sbXml.Out('<');
		sbXml.Out(sTag);
		sbXml.Out('>', '\r', '\n');
		if(this.m_DATA_TYPE_MAPPING_SET_REF != null) // property !is null
			{
			foreach(var property in  this.m_DATA_TYPE_MAPPING_SET_REF)
				{
				// Null entries are skipped, so they produce no element and do not stop the loop.
				if(property != null)
					{
					property.ToXml(sbXml, "DATA-TYPE-MAPPING-SET-REF", "PORT-INTERFACE-TO-DATA-TYPE-MAPPINGDATA-TYPE-MAPPING-SET-REFSDATA-TYPE-MAPPING-SET-REF");
					}
				}
			}
		sbXml.WriteEndTagAndBufferFlush(sTag);
		// End closing tag
		}
	
	public static PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFS FromXml(string sXml)
		{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DATA-TYPE-MAPPING-SET-REFS", false))
			{
			bool bScanEndTag;
			return PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFS.FromXml(s, out bScanEndTag);
			}
		}
	
	/// <summary>
	/// Has the same preconditions and bScanEndTag meaning as the reference parser: a self-closed
	/// container returns with no list.
	/// </summary>
	internal static unsafe PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFS instance = new PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFS();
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
			// Pushes the child element name while the children are scanned; the matching pop
			// follows the loop and must stay paired with this push.
			s.sNodeStack[s.nNodeStackPointer] = "DATA-TYPE-MAPPING-SET-REF";
			while(true)
				{
				s.vfr_SkipWhiteSpace();
				// 27 characters are needed: '<', the 25-character child name, and one more
				// character for vfr_ScanStartTag(26) to check what follows the name.
				s.vfr_CheckBufferBeforeScan(27);
				// Scanning "DATA-TYPE-MAPPING-SET-REF"
				if(*(char*)((byte*)s.pSData + (s.nSOffset * 2)) == '<' && *(long*)((byte*)s.pSData + ((s.nSOffset + 1) * 2)) == 18296234267705412 && *(long*)((byte*)s.pSData + ((s.nSOffset + 5) * 2)) == 22518380394446893 && *(long*)((byte*)s.pSData + ((s.nSOffset + 9) * 2)) == 18296204201623621 && *(long*)((byte*)s.pSData + ((s.nSOffset + 13) * 2)) == 21955361721286736 && *(long*)((byte*)s.pSData + ((s.nSOffset + 17) * 2)) == 19422129878270023 && *(long*)((byte*)s.pSData + ((s.nSOffset + 21) * 2)) == 19422125583302740 && *(char*)((byte*)s.pSData + ((s.nSOffset + 25) * 2)) == 'F' && s.vfr_ScanStartTag(26))
					{
					s.nSOffset += 26;
					if(instance.m_DATA_TYPE_MAPPING_SET_REF == null)
						{
						instance.m_DATA_TYPE_MAPPING_SET_REF = new List<PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF>();
						}
					bool dummy;
					instance.m_DATA_TYPE_MAPPING_SET_REF.Add(PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF.FromXml(s, out dummy));
					// Only a child with content has an end tag to consume. 28 characters cover
					// "</", the 25-character name, and the character after it.
					if(dummy)
						{
						s.vfr_CheckBufferBeforeScan(28);
						if((*(int*)((byte*)s.pSData + (s.nSOffset * 2)) != 3080252 || *(long*)((byte*)s.pSData + ((s.nSOffset + 2) * 2)) != 18296234267705412 || *(long*)((byte*)s.pSData + ((s.nSOffset + 6) * 2)) != 22518380394446893 || *(long*)((byte*)s.pSData + ((s.nSOffset + 10) * 2)) != 18296204201623621 || *(long*)((byte*)s.pSData + ((s.nSOffset + 14) * 2)) != 21955361721286736 || *(long*)((byte*)s.pSData + ((s.nSOffset + 18) * 2)) != 19422129878270023 || *(long*)((byte*)s.pSData + ((s.nSOffset + 22) * 2)) != 19422125583302740 || *(char*)((byte*)s.pSData + ((s.nSOffset + 26) * 2)) != 'F'))
							{
							// Once this warning call returns, the offset still moves past 27
							// characters, whether or not the end tag matched.
							s.vfr_FromXmlEndTagMissingWarning("DATA-TYPE-MAPPING-SET-REF");	// 'F'=70
							}
						s.nSOffset += 27;
						if(*(char*)((byte*)s.pSData + (s.nSOffset * 2)) == '>')
							{
							++s.nSOffset;
							}
						else
							{
							// When '>' does not follow the name directly, vfr_FromXmlScanEndTag
							// scans the rest of the end tag.
							s.vfr_FromXmlScanEndTag();
							}
						}
					}
					else
						{
						break;
						}
					// --- end "DATA-TYPE-MAPPING-SET-REF"
				}
				// End Scanning "DATA-TYPE-MAPPING-SET-REF"
			if(instance.m_DATA_TYPE_MAPPING_SET_REF != null)
				{
				// Reduces the list's capacity to its count once no more children will be added.
				instance.m_DATA_TYPE_MAPPING_SET_REF.TrimExcess();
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
