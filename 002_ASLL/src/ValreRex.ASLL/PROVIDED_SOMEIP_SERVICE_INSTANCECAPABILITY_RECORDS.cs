/*
 * Writes and reads a list of TAG_WITH_OPTIONAL_VALUE children held under one enclosing tag. ToXml
 * and FromXml trace and then call the TraceWraper methods, which a parent element can also call
 * directly when this element is nested inside it. Parsing works on the scanner's shared cursor and
 * must start just after the element name. While it scans children it pushes one nesting level and
 * records the child tag, then pops that level before it returns.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Describes the capability requirements required for the SdInstance of a SOMEIP ServiceInstance.
	/// </summary>
	public partial class PROVIDED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so an element with no children comes back
		/// with a null list, not an empty one.
		/// </summary>
		protected List<TAG_WITH_OPTIONAL_VALUE> m_TAG_WITH_OPTIONAL_VALUE;

		public List<TAG_WITH_OPTIONAL_VALUE> TAG_WITH_OPTIONAL_VALUE { get => m_TAG_WITH_OPTIONAL_VALUE; set => m_TAG_WITH_OPTIONAL_VALUE = value; }

		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			TraceHelper.Traceln();
			ToXmlTraceWraper( sbXml,sTag);
			// Only this public entry adds a final line break; callers of ToXmlTraceWraper get none
			// after the close tag.
			sbXml.WriteChar((char)13,(char)10);
		}
		internal void ToXmlTraceWraper(XmlStreamWriter sbXml,string sTag)
		{
			// Reserves room for '<', the tag, '>', CR and LF, so a tag such as CAPABILITY-RECORDS
			// (18 characters) needs 5 + 18 = 23.
			int len = 5 + sTag.Length;
			sbXml.CheckFreeLen((uint)len);
			sbXml.WriteChar('<');
			sbXml.WriteText(sTag);
			sbXml.WriteChar('>',(char)13,(char)10);
			if (m_TAG_WITH_OPTIONAL_VALUE != null)
				foreach (TAG_WITH_OPTIONAL_VALUE Item in m_TAG_WITH_OPTIONAL_VALUE)
				{
					// Null entries are skipped, so they are lost when the list is written and read
					// back.
					if (Item != null)
					{
						Item.ToXml(sbXml, "TAG-WITH-OPTIONAL-VALUE", "TAG-WITH-OPTIONAL-VALUE");
					}
				}
			sbXml.WriteCloseTag(sTag);
		}
		public static PROVIDED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS FromXml(string sXml)
		{
			TraceHelper.Traceln();
			using (XmlParser s = new XmlParser(sXml,"CAPABILITY-RECORDS",false))
			{
				bool bScanEndTag = false;
				return FromXmlTraceWraper(s, out bScanEndTag); 
			}
		}
		internal unsafe static PROVIDED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS FromXmlTraceWraper(XmlParser s, out bool bScanEndTag)
		{
			PROVIDED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS m = new PROVIDED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS();
			bScanEndTag = true;
 			// A '>' here ends the start tag. Otherwise TrySkipAttribute consumes the rest of it,
 			// and its result decides whether any children are scanned.
 			if( *(s.Data + s.Index) == '>' ) s.Index++; 
			else bScanEndTag = s.TrySkipAttribute();

			if( bScanEndTag)
			{
				s.Lvl++; 
				s.Tags[ s.Lvl] = "TAG-WITH-OPTIONAL-VALUE";
				while ( true )
				{
					s.SkipWS();
					s.CheckLen( 25);
					// CheckLen(25) above makes these wide reads stay in range. Any mismatch ends
					// the loop without consuming input, whether the next tag is a sibling of
					// another kind or the parent's end tag.
					if( *(s.Data + s.Index) != '<' ||*(s.Data + s.Index+1) != 'T' || *(long*)(s.Data + s.Index+1) != 12666678898917460L || *(long*)(s.Data + s.Index+ 5) != 20266559105204311L || *(long*)(s.Data + s.Index+ 9) != 23644241646256173L || *(long*)(s.Data + s.Index+ 13) != 18296208498819145L || *(long*)(s.Data + s.Index+ 17) != 18296242856329292L || *(uint*)(s.Data + s.Index+ 21) != 5570636 || *(ushort*)(s.Data + s.Index+ 23) != 69 || ! s.TryIsAtEnd(24)) break;
					// Steps past '<' and the 23-character name, leaving the child parser at its
					// '>' or attributes.
					s.Index+=24;
					if( m.m_TAG_WITH_OPTIONAL_VALUE == null ) { m.m_TAG_WITH_OPTIONAL_VALUE = new List<TAG_WITH_OPTIONAL_VALUE>(); }
					bool bScanItemEndTag;
					m.m_TAG_WITH_OPTIONAL_VALUE.Add(ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE.FromXmlTraceWraper(s, out bScanItemEndTag));
					if (bScanItemEndTag)
					{
						s.CheckLen(26); 
						if( *(uint*)(s.Data + s.Index) != 3080252u || *(long*)(s.Data + s.Index+2) != 12666678898917460L || *(long*)(s.Data + s.Index+2+4) != 20266559105204311L || *(long*)(s.Data + s.Index+2+8) != 23644241646256173L || *(long*)(s.Data + s.Index+2+12) != 18296208498819145L || *(long*)(s.Data + s.Index+2+16) != 18296242856329292L || *(uint*)(s.Data + s.Index+2+20) != 5570636 || *(ushort*)(s.Data + s.Index+2+22) != 69) s.ThrowXmlEndTagException( "TAG-WITH-OPTIONAL-VALUE");
						// The 25 characters are '</' plus the name; the closing '>' is then
						// consumed, or anything before it is skipped by SkipCharacterData.
						s.Index+=25;
						if( *(ushort*)(s.Data + s.Index) == '>' ) s.Index++; 
						else s.SkipCharacterData( );
					}
				}
				if (m.m_TAG_WITH_OPTIONAL_VALUE != null) m.m_TAG_WITH_OPTIONAL_VALUE.TrimExcess();
				s.Lvl--; 
				s.SkipWS();
			}else s.SkipWS();
			return m;
        }
	}
}
