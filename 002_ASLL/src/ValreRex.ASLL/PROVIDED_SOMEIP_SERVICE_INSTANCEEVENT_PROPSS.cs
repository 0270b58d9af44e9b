/*
 * Writes and reads a list of SOMEIP_EVENT_PROPS children held under one enclosing tag. The public
 * ToXml and FromXml trace, and FromXml creates and disposes the scanner. Nested parents call the
 * TraceWraper methods directly. Parsing resumes right after the element name and keeps the
 * scanner's Lvl and Tags in step. It raises Lvl once for the child scan and lowers it once before
 * it returns.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCEEVENT_PROPSS;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Contains the SOMEIP event properties for Service Instances.
	/// </summary>
	public partial class PROVIDED_SOMEIP_SERVICE_INSTANCEEVENT_PROPSS
	{
		/// <summary>
		/// Left null when no child is read, so callers must handle both a null list and a filled
		/// one.
		/// </summary>
		protected List<SOMEIP_EVENT_PROPS> m_SOMEIP_EVENT_PROPS;

		public List<SOMEIP_EVENT_PROPS> SOMEIP_EVENT_PROPS { get => m_SOMEIP_EVENT_PROPS; set => m_SOMEIP_EVENT_PROPS = value; }

		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			TraceHelper.Traceln();
			ToXmlTraceWraper( sbXml,sTag);
			// The CR LF after the close tag is written only here, not in the nested path.
			sbXml.WriteChar((char)13,(char)10);
		}
		internal void ToXmlTraceWraper(XmlStreamWriter sbXml,string sTag)
		{
			// One character each for '<' and '>', plus CR and LF, fit within the extra 5. A
			// 12-character tag such as EVENT-PROPSS reserves 17.
			int len = 5 + sTag.Length;
			sbXml.CheckFreeLen((uint)len);
			sbXml.WriteChar('<');
			sbXml.WriteText(sTag);
			sbXml.WriteChar('>',(char)13,(char)10);
			if (m_SOMEIP_EVENT_PROPS != null)
				foreach (SOMEIP_EVENT_PROPS Item in m_SOMEIP_EVENT_PROPS)
				{
					if (Item != null)
					{
						Item.ToXml(sbXml, "SOMEIP-EVENT-PROPS", "SOMEIP-EVENT-PROPS");
					}
				}
			sbXml.WriteCloseTag(sTag);
		}
		public static PROVIDED_SOMEIP_SERVICE_INSTANCEEVENT_PROPSS FromXml(string sXml)
		{
			TraceHelper.Traceln();
			using (XmlParser s = new XmlParser(sXml,"EVENT-PROPSS",false))
			{
				bool bScanEndTag = false;
				return FromXmlTraceWraper(s, out bScanEndTag); 
			}
		}
		internal unsafe static PROVIDED_SOMEIP_SERVICE_INSTANCEEVENT_PROPSS FromXmlTraceWraper(XmlParser s, out bool bScanEndTag)
		{
			PROVIDED_SOMEIP_SERVICE_INSTANCEEVENT_PROPSS m = new PROVIDED_SOMEIP_SERVICE_INSTANCEEVENT_PROPSS();
			bScanEndTag = true;
 			// When TrySkipAttribute returns false, the loop is bypassed and only whitespace is
 			// skipped, giving an instance with a null list.
 			if( *(s.Data + s.Index) == '>' ) s.Index++; 
			else bScanEndTag = s.TrySkipAttribute();

			if( bScanEndTag)
			{
				s.Lvl++; 
				s.Tags[ s.Lvl] = "SOMEIP-EVENT-PROPS";
				while ( true )
				{
					s.SkipWS();
					s.CheckLen( 20);
					// Each pass first requires at least 20 characters. Leaving the loop here
					// consumes nothing, so the caller sees the following tag unchanged.
					if( *(s.Data + s.Index) != '<' ||*(s.Data + s.Index+1) != 'S' || *(long*)(s.Data + s.Index+1) != 19422104110694483L || *(long*)(s.Data + s.Index+ 5) != 19421966671806537L || *(long*)(s.Data + s.Index+ 9) != 23644233055666262L || *(long*)(s.Data + s.Index+ 13) != 22236875352703021L || *(uint*)(s.Data + s.Index+ 17) != 5439568 || ! s.TryIsAtEnd(19)) break;
					// 19 is '<' plus the 18-character name SOMEIP-EVENT-PROPS.
					s.Index+=19;
					if( m.m_SOMEIP_EVENT_PROPS == null ) { m.m_SOMEIP_EVENT_PROPS = new List<SOMEIP_EVENT_PROPS>(); }
					bool bScanItemEndTag;
					m.m_SOMEIP_EVENT_PROPS.Add(ValreRex.ASLL.SOMEIP_EVENT_PROPS.FromXmlTraceWraper(s, out bScanItemEndTag));
					if (bScanItemEndTag)
					{
						s.CheckLen(21); 
						// A child that reports an end tag must be followed by exactly this closing
						// name, or ThrowXmlEndTagException names the expected tag.
						if( *(uint*)(s.Data + s.Index) != 3080252u || *(long*)(s.Data + s.Index+2) != 19422104110694483L || *(long*)(s.Data + s.Index+2+4) != 19421966671806537L || *(long*)(s.Data + s.Index+2+8) != 23644233055666262L || *(long*)(s.Data + s.Index+2+12) != 22236875352703021L || *(uint*)(s.Data + s.Index+2+16) != 5439568) s.ThrowXmlEndTagException( "SOMEIP-EVENT-PROPS");
						s.Index+=20;
						if( *(ushort*)(s.Data + s.Index) == '>' ) s.Index++; 
						else s.SkipCharacterData( );
					}
				}
				// Releases the spare list capacity once no more children can be appended.
				if (m.m_SOMEIP_EVENT_PROPS != null) m.m_SOMEIP_EVENT_PROPS.TrimExcess();
				s.Lvl--; 
				s.SkipWS();
			}else s.SkipWS();
			return m;
        }
	}
}
