/*
 * Serializes and parses an element whose content is a list of INTERFACE_MAPPING children. ToXml
 * writes the opening tag, each non-null child through that child's own ToXml, and then the end
 * tag. FromXml wraps a string in an XmlStreamScanner and passes it to FromXmlString. FromXmlString
 * reads the scanner through raw pointers and hands each matching child to
 * INTERFACE_MAPPING.FromXmlString, which shares ScanStart and Level with it.
 */
using ValreRex.Xml.Dialects.File_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class INTERFACE_MAPPING_SETINTERFACE_MAPPINGS
	{
		#region INTERFACE_MAPPING
		
		/// <summary>
		/// Stays null until the parser meets the first child, so a parsed element with no children
		/// reads back as null rather than as an empty list.
		/// </summary>
		protected List<INTERFACE_MAPPING> m_INTERFACE_MAPPING;
		public List<INTERFACE_MAPPING> INTERFACE_MAPPING
		{
			get
			{
				return m_INTERFACE_MAPPING;
			}
			set
			{	
				m_INTERFACE_MAPPING = value;
			}
		}
		#endregion

		#region Xml Serialization
		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXmlString(sbXml, sTag);
			sbXml.Append((char)13,(char)10);
		}	
		internal void ToXmlString(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the tag name plus five characters, e.g. 23 for an 18-character
			// tag.
			int i32TraceLength = 5 + sTag.Length;
			sbXml.GuaranteeBufferSize((uint)i32TraceLength);
			
			sbXml.Append('<');
			sbXml.Append( sTag);
			sbXml.Append('>',(char)13,(char)10);
			
			// A null list still writes both tags, and null entries inside the list are skipped.
			if (m_INTERFACE_MAPPING != null)
			{
				foreach(INTERFACE_MAPPING oINTERFACE_MAPPING in INTERFACE_MAPPING)
				{
					if (oINTERFACE_MAPPING != null)
					{
						oINTERFACE_MAPPING.ToXml(sbXml, "INTERFACE-MAPPING", "INTERFACE-MAPPING");
					}
				}
			}
							
			sbXml.AppendEndTag(sTag);
		}

		public static INTERFACE_MAPPING_SETINTERFACE_MAPPINGS FromXml( string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "INTERFACE-MAPPINGS", false))
			{
				bool bScanEndTag;
				return FromXmlString(s, out bScanEndTag);
			}
		}
	
		internal static unsafe INTERFACE_MAPPING_SETINTERFACE_MAPPINGS FromXmlString(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			INTERFACE_MAPPING_SETINTERFACE_MAPPINGS oINTERFACE_MAPPING_SETINTERFACE_MAPPINGS = new INTERFACE_MAPPING_SETINTERFACE_MAPPINGS();
			// Each character is two bytes wide, so offsets are scaled by 2. A '>' right after the
			// tag name means there are no attributes to skip.
			bScanEndTag = true; 
			
			if( *(ushort*)((s.EntryPtr) + (s.ScanStart * 2)) == '>') s.ScanStart++; 
			else bScanEndTag = s.SkipAttributesUntilTagEnd(); 
			
			// When this is false, no children are read and the new object is returned with a null
			// list.
			if( bScanEndTag)
			{ 
				s.Level ++; 
				// Records the expected child name while the children are parsed; Level is stepped
				// back after the loop so the caller's depth is restored.
				s.Elements[ s.Level] = "INTERFACE-MAPPING";
				for(;;)
				{
					s.SkipWhitespace();
					// The checks below read up to 18 characters past ScanStart, 19 characters in
					// all.
					s.Guarantee( 19);
					
					if( *(ushort*)((s.EntryPtr) + (s.ScanStart * 2)) == '<'
					&& *(ushort*)((s.EntryPtr) + ((s.ScanStart + 1) * 2)) == 'I'
					&& *(long*)((s.EntryPtr) + ((s.ScanStart + 1) * 2)) == 19422134175400009
					&& *(long*)((s.EntryPtr) + ((s.ScanStart + 5) * 2)) == 18859102617075794
					&& *(long*)((s.EntryPtr) + ((s.ScanStart + 9) * 2)) == 18296204201623621
					&& *(long*)((s.EntryPtr) + ((s.ScanStart + 13) * 2)) == 21955361721286736
					&& *(ushort*)((s.EntryPtr) + ((s.ScanStart + 17) * 2)) == 'G'
					&& s.IsTagNameEnd(18))
					{ 
						s.ScanStart += 18; 

						if( oINTERFACE_MAPPING_SETINTERFACE_MAPPINGS.m_INTERFACE_MAPPING == null) oINTERFACE_MAPPING_SETINTERFACE_MAPPINGS.m_INTERFACE_MAPPING = new List<INTERFACE_MAPPING>();
						bool bChildScanEndTag;
						oINTERFACE_MAPPING_SETINTERFACE_MAPPINGS.m_INTERFACE_MAPPING.Add( ValreRex.ASLL.INTERFACE_MAPPING.FromXmlString( s, out bChildScanEndTag));
						
						// True means a separate end tag follows the child's content. It is
						// compared against fixed values, and s.Error is called on a mismatch.
						if( bChildScanEndTag)
						{
							s.Guarantee(20);
							if( *(uint*)((s.EntryPtr) + (s.ScanStart * 2)) != 3080252 				|| *(long*)((s.EntryPtr) + ((s.ScanStart + 2) * 2)) != 19422134175400009				|| *(long*)((s.EntryPtr) + ((s.ScanStart + 6) * 2)) != 18859102617075794				|| *(long*)((s.EntryPtr) + ((s.ScanStart + 10) * 2)) != 18296204201623621				|| *(long*)((s.EntryPtr) + ((s.ScanStart + 14) * 2)) != 21955361721286736				|| *(ushort*)((s.EntryPtr) + ((s.ScanStart + 18) * 2)) != 'G'
							) 
							s.Error( "INTERFACE-MAPPING"); 
							
							s.ScanStart += 19;
							if( *(ushort*)((s.EntryPtr) + (s.ScanStart * 2)) == '>') s.ScanStart++;
							else s.Error_SkipTextElement(); 
						}
					}
					else 
					{ 
						// Anything else, such as this element's own end tag, ends the loop and is
						// left in place for the caller.
						break;
					}
				}
				if( oINTERFACE_MAPPING_SETINTERFACE_MAPPINGS.m_INTERFACE_MAPPING != null) 
					oINTERFACE_MAPPING_SETINTERFACE_MAPPINGS.m_INTERFACE_MAPPING.TrimExcess();

				s.Level --; 
				s.SkipWhitespace(); 
			} 
			else
			{ 
				s.SkipWhitespace();
			}
			return oINTERFACE_MAPPING_SETINTERFACE_MAPPINGS; 
		} 
		
		#endregion
	}	
}
