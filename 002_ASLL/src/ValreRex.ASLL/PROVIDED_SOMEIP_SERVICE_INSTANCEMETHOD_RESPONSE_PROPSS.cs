/*
 * Writes and reads a list of SOMEIP_METHOD_PROPS children held under one enclosing tag. Writing
 * emits the start tag, then each non-null child under the fixed child tag, then the close tag.
 * Reading repeats a loop: it matches a child start tag, hands the cursor to the child parser, and
 * checks the child's end tag. It stops at the first tag that does not match. Lvl and Tags on the
 * scanner are raised for the child scan and restored afterwards, so the caller's nesting state is
 * unchanged.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCEMETHOD_RESPONSE_PROPSS;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Contains the SOMEIP method properties for Service Instances.
	/// </summary>
	public partial class PROVIDED_SOMEIP_SERVICE_INSTANCEMETHOD_RESPONSE_PROPSS
	{
		protected List<SOMEIP_METHOD_PROPS> m_SOMEIP_METHOD_PROPS;

		/// <summary>
		/// The setter stores the caller's list reference, so later changes to that list show up in
		/// the next ToXml.
		/// </summary>
		public List<SOMEIP_METHOD_PROPS> SOMEIP_METHOD_PROPS { get => m_SOMEIP_METHOD_PROPS; set => m_SOMEIP_METHOD_PROPS = value; }

		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			TraceHelper.Traceln();
			ToXmlTraceWraper( sbXml,sTag);
			// Nested writers use ToXmlTraceWraper, which leaves this trailing line break to the
			// outermost call.
			sbXml.WriteChar((char)13,(char)10);
		}
		internal void ToXmlTraceWraper(XmlStreamWriter sbXml,string sTag)
		{
			// Covers '<', tag, '>', CR and LF. For METHOD-RESPONSE-PROPSS that is 5 + 22 = 27
			// characters.
			int len = 5 + sTag.Length;
			sbXml.CheckFreeLen((uint)len);
			sbXml.WriteChar('<');
			sbXml.WriteText(sTag);
			sbXml.WriteChar('>',(char)13,(char)10);
			if (m_SOMEIP_METHOD_PROPS != null)
				foreach (SOMEIP_METHOD_PROPS Item in m_SOMEIP_METHOD_PROPS)
				{
					if (Item != null)
					{
						Item.ToXml(sbXml, "SOMEIP-METHOD-PROPS", "SOMEIP-METHOD-PROPS");
					}
				}
			sbXml.WriteCloseTag(sTag);
		}
		public static PROVIDED_SOMEIP_SERVICE_INSTANCEMETHOD_RESPONSE_PROPSS FromXml(string sXml)
		{
			TraceHelper.Traceln();
			using (XmlParser s = new XmlParser(sXml,"METHOD-RESPONSE-PROPSS",false))
			{
				bool bScanEndTag = false;
				return FromXmlTraceWraper(s, out bScanEndTag); 
			}
		}
		internal unsafe static PROVIDED_SOMEIP_SERVICE_INSTANCEMETHOD_RESPONSE_PROPSS FromXmlTraceWraper(XmlParser s, out bool bScanEndTag)
		{
			PROVIDED_SOMEIP_SERVICE_INSTANCEMETHOD_RESPONSE_PROPSS m = new PROVIDED_SOMEIP_SERVICE_INSTANCEMETHOD_RESPONSE_PROPSS();
			bScanEndTag = true;
 			// Either branch leaves the cursor after the start tag. A false result from
 			// TrySkipAttribute skips the child scan entirely.
 			if( *(s.Data + s.Index) == '>' ) s.Index++; 
			else bScanEndTag = s.TrySkipAttribute();

			if( bScanEndTag)
			{
				s.Lvl++; 
				// Tags[Lvl] records the child tag for this nesting depth while children are
				// scanned, and Lvl is lowered again after the loop.
				s.Tags[ s.Lvl] = "SOMEIP-METHOD-PROPS";
				while ( true )
				{
					s.SkipWS();
					s.CheckLen( 21);
					// The wide comparisons read up to 21 characters, which CheckLen(21) ensures.
					// If they differ or TryIsAtEnd(20) fails, parsing of this element stops.
					if( *(s.Data + s.Index) != '<' ||*(s.Data + s.Index+1) != 'S' || *(long*)(s.Data + s.Index+1) != 19422104110694483L || *(long*)(s.Data + s.Index+ 5) != 21673766485491785L || *(long*)(s.Data + s.Index+ 9) != 22236832403292229L || *(long*)(s.Data + s.Index+ 13) != 23081291690606660L || *(uint*)(s.Data + s.Index+ 17) != 5242959 || *(ushort*)(s.Data + s.Index+ 19) != 83 || ! s.TryIsAtEnd(20)) break;
					// Skips '<' and the 19-character name SOMEIP-METHOD-PROPS.
					s.Index+=20;
					if( m.m_SOMEIP_METHOD_PROPS == null ) { m.m_SOMEIP_METHOD_PROPS = new List<SOMEIP_METHOD_PROPS>(); }
					bool bScanItemEndTag;
					m.m_SOMEIP_METHOD_PROPS.Add(ValreRex.ASLL.SOMEIP_METHOD_PROPS.FromXmlTraceWraper(s, out bScanItemEndTag));
					if (bScanItemEndTag)
					{
						s.CheckLen(22); 
						// When the child consumed its own end tag, this check is not made.
						// Otherwise '</' plus the name must come next, or the scan throws.
						if( *(uint*)(s.Data + s.Index) != 3080252u || *(long*)(s.Data + s.Index+2) != 19422104110694483L || *(long*)(s.Data + s.Index+2+4) != 21673766485491785L || *(long*)(s.Data + s.Index+2+8) != 22236832403292229L || *(long*)(s.Data + s.Index+2+12) != 23081291690606660L || *(uint*)(s.Data + s.Index+2+16) != 5242959 || *(ushort*)(s.Data + s.Index+2+18) != 83) s.ThrowXmlEndTagException( "SOMEIP-METHOD-PROPS");
						// 21 = 2 for '</' + 19 for the name. The '>' after it is handled on the
						// next line.
						s.Index+=21;
						if( *(ushort*)(s.Data + s.Index) == '>' ) s.Index++; 
						else s.SkipCharacterData( );
					}
				}
				if (m.m_SOMEIP_METHOD_PROPS != null) m.m_SOMEIP_METHOD_PROPS.TrimExcess();
				s.Lvl--; 
				// Skips whitespace after the children so the caller resumes at the next markup.
				s.SkipWS();
			}else s.SkipWS();
			return m;
        }
	}
}
