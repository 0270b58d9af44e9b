/*
 * Serializes and parses an element whose content is a list of SHORT_NAME_FRAGMENT children. ToXml
 * emits the opening tag, every non-null child through the child's own ToXml, and the end tag.
 * FromXml builds an XmlStreamScanner over the string and calls FromXmlString, which walks the
 * shared scanner by pointer and passes each matching child to SHORT_NAME_FRAGMENT.FromXmlString.
 */
using ValreRex.Xml.Dialects.File_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS
	{
		#region SHORT_NAME_FRAGMENT
		
		/// <summary>
		/// Left null when no child was parsed; it is created lazily on the first match.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{	
				m_SHORT_NAME_FRAGMENT = value;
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
			// For a 20-character tag such as SHORT-NAME-FRAGMENTS, this reserves 25 characters
			// before the opening tag is appended.
			int i32TraceLength = 5 + sTag.Length;
			sbXml.GuaranteeBufferSize((uint)i32TraceLength);
			
			sbXml.Append('<');
			sbXml.Append( sTag);
			sbXml.Append('>',(char)13,(char)10);
			
			// With a null or empty list, only the opening and end tags are written.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in SHORT_NAME_FRAGMENT)
				{
					if (oSHORT_NAME_FRAGMENT != null)
					{
						oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
							
			sbXml.AppendEndTag(sTag);
		}

		public static INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml( string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				// The end-tag flag is discarded because the scanner is disposed as soon as the
				// result is returned.
				return FromXmlString(s, out bScanEndTag);
			}
		}
	
		internal static unsafe INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXmlString(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS oINTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS = new INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS();
			bScanEndTag = true; 
			
			// Offsets are doubled because each character occupies two bytes. Anything other than
			// '>' is treated as attributes, which are skipped.
			if( *(ushort*)((s.EntryPtr) + (s.ScanStart * 2)) == '>') s.ScanStart++; 
			else bScanEndTag = s.SkipAttributesUntilTagEnd(); 
			
			// If attribute skipping returns false, the object is returned without reading any
			// children.
			if( bScanEndTag)
			{ 
				s.Level ++; 
				s.Elements[ s.Level] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.SkipWhitespace();
					// The comparisons reach 20 characters past ScanStart, including the
					// IsTagNameEnd check, so 21 characters must be available.
					s.Guarantee( 21);
					
					if( *(ushort*)((s.EntryPtr) + (s.ScanStart * 2)) == '<'
					&& *(ushort*)((s.EntryPtr) + ((s.ScanStart + 1) * 2)) == 'S'
					&& *(long*)((s.EntryPtr) + ((s.ScanStart + 1) * 2)) == 23081287397408851
					&& *(long*)((s.EntryPtr) + ((s.ScanStart + 5) * 2)) == 18296208496590932
					&& *(long*)((s.EntryPtr) + ((s.ScanStart + 9) * 2)) == 19703441647796301
					&& *(long*)((s.EntryPtr) + ((s.ScanStart + 13) * 2)) == 21673878153658450
					&& *(uint*)((s.EntryPtr) + ((s.ScanStart + 17) * 2)) == 5111877
					&& *(ushort*)((s.EntryPtr) + ((s.ScanStart + 19) * 2)) == 'T'
					&& s.IsTagNameEnd(20))
					{ 
						// Only the tag name is consumed here; the child parser handles its own
						// attributes and content.
						s.ScanStart += 20; 

						if( oINTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null) oINTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bChildScanEndTag;
						oINTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlString( s, out bChildScanEndTag));
						
						// The child's closing tag is checked against fixed values, and s.Error
						// reports a mismatch. The scan then moves 21 characters and expects '>';
						// otherwise Error_SkipTextElement handles the rest.
						if( bChildScanEndTag)
						{
							s.Guarantee(22);
							if( *(uint*)((s.EntryPtr) + (s.ScanStart * 2)) != 3080252 				|| *(long*)((s.EntryPtr) + ((s.ScanStart + 2) * 2)) != 23081287397408851				|| *(long*)((s.EntryPtr) + ((s.ScanStart + 6) * 2)) != 18296208496590932				|| *(long*)((s.EntryPtr) + ((s.ScanStart + 10) * 2)) != 19703441647796301				|| *(long*)((s.EntryPtr) + ((s.ScanStart + 14) * 2)) != 21673878153658450				|| *(uint*)((s.EntryPtr) + ((s.ScanStart + 18) * 2)) != 5111877				|| *(ushort*)((s.EntryPtr) + ((s.ScanStart + 20) * 2)) != 'T'
							) 
							s.Error( "SHORT-NAME-FRAGMENT"); 
							
							s.ScanStart += 21;
							if( *(ushort*)((s.EntryPtr) + (s.ScanStart * 2)) == '>') s.ScanStart++;
							else s.Error_SkipTextElement(); 
						}
					}
					else 
					{ 
						// The first non-matching tag, typically this element's end tag, stops the
						// loop and is not consumed.
						break;
					}
				}
				// Releases the spare capacity left by repeated Add calls once the list is
				// complete.
				if( oINTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) 
					oINTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();

				s.Level --; 
				s.SkipWhitespace(); 
			} 
			else
			{ 
				s.SkipWhitespace();
			}
			return oINTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS; 
		} 
		
		#endregion
	}	
}
