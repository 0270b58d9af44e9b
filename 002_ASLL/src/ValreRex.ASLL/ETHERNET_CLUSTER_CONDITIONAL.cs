/*
 * Writes one XML element with optional S and T attributes and up to ten optional child elements,
 * and reads the same shape back. WriteElement emits the start tag and attributes, then hands each
 * non-null child to that child's own ToXml, then closes the tag; ToXml adds a trailing line break.
 * FromXml wraps the string in a scanner and calls ScanXml. ScanXml reads the attributes in any
 * order, then tries each child slot once in the same fixed order the writer uses. The scanner's
 * Position, Depth and ElementPath are shared state that every helper here moves or reads.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_CLUSTER_CONDITIONAL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ETHERNET_CLUSTER_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// Each field holds one optional child element, and a null value means the element is
		/// absent; WriteElement skips nulls, and ScanXml leaves a field null when its tag is
		/// missing.
		/// </summary>
		protected POSITIVE_UNLIMITED_INTEGER m_BAUDRATE;
		protected ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS m_PHYSICAL_CHANNELS;
		protected STRING m_PROTOCOL_NAME;
		protected STRING m_PROTOCOL_VERSION;
		protected INTEGER m_SPEED;
		protected ETHERNET_CLUSTER_CONDITIONALCOUPLING_PORT_CONNECTIONS m_COUPLING_PORT_CONNECTIONS;
		protected TIME_VALUE m_COUPLING_PORT_STARTUP_ACTIVE_TIME;
		protected TIME_VALUE m_COUPLING_PORT_SWITCHOFF_DELAY;
		protected ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS m_MAC_MULTICAST_GROUPS;
		protected VARIATION_POINT m_VARIATION_POINT;
		public POSITIVE_UNLIMITED_INTEGER BAUDRATE
		{
			get
			{
				return m_BAUDRATE;
			}
			set
			{
				m_BAUDRATE = value;
			}
		}
		public ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS PHYSICAL_CHANNELS
		{
			get
			{
				return m_PHYSICAL_CHANNELS;
			}
			set
			{
				m_PHYSICAL_CHANNELS = value;
			}
		}
		public STRING PROTOCOL_NAME
		{
			get
			{
				return m_PROTOCOL_NAME;
			}
			set
			{
				m_PROTOCOL_NAME = value;
			}
		}
		public STRING PROTOCOL_VERSION
		{
			get
			{
				return m_PROTOCOL_VERSION;
			}
			set
			{
				m_PROTOCOL_VERSION = value;
			}
		}
		public INTEGER SPEED
		{
			get
			{
				return m_SPEED;
			}
			set
			{
				m_SPEED = value;
			}
		}
		public ETHERNET_CLUSTER_CONDITIONALCOUPLING_PORT_CONNECTIONS COUPLING_PORT_CONNECTIONS
		{
			get
			{
				return m_COUPLING_PORT_CONNECTIONS;
			}
			set
			{
				m_COUPLING_PORT_CONNECTIONS = value;
			}
		}
		public TIME_VALUE COUPLING_PORT_STARTUP_ACTIVE_TIME
		{
			get
			{
				return m_COUPLING_PORT_STARTUP_ACTIVE_TIME;
			}
			set
			{
				m_COUPLING_PORT_STARTUP_ACTIVE_TIME = value;
			}
		}
		public TIME_VALUE COUPLING_PORT_SWITCHOFF_DELAY
		{
			get
			{
				return m_COUPLING_PORT_SWITCHOFF_DELAY;
			}
			set
			{
				m_COUPLING_PORT_SWITCHOFF_DELAY = value;
			}
		}
		public ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS MAC_MULTICAST_GROUPS
		{
			get
			{
				return m_MAC_MULTICAST_GROUPS;
			}
			set
			{
				m_MAC_MULTICAST_GROUPS = value;
			}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteElement(sbXml, sTag, sType);
			// The line break follows the closing tag, so nested calls to WriteElement stay on
			// their own lines without an extra break.
			sbXml.Write('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This reserves room for the tag, the optional attributes and the fixed text, counting
			// 8 units per attribute character. For example, a 10-character tag with m_S null and a
			// 3-character m_T gives 5+10+5+0+5+24+28+12 = 89.
			int nCapacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 28 + 12;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the type the caller expects differs from
			// this element's own type.
			if (sType != "ETHERNET-CLUSTER-CONDITIONAL")
			{
				sbXml.Write(" xsi:type=\"ETHERNET-CLUSTER-CONDITIONAL\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.Write_Attribute(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.Write_Attribute(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
			// The children are written in the same order that ScanXml tries them, so a round trip
			// only works while the two sequences match.
			if (m_BAUDRATE != null)
			{
				m_BAUDRATE.ToXml(sbXml, "BAUDRATE", "POSITIVE-UNLIMITED-INTEGER");
			}
			if (m_PHYSICAL_CHANNELS != null)
			{
				m_PHYSICAL_CHANNELS.ToXml(sbXml, "PHYSICAL-CHANNELS");
			}
			if (m_PROTOCOL_NAME != null)
			{
				m_PROTOCOL_NAME.ToXml(sbXml, "PROTOCOL-NAME", "STRING");
			}
			if (m_PROTOCOL_VERSION != null)
			{
				m_PROTOCOL_VERSION.ToXml(sbXml, "PROTOCOL-VERSION", "STRING");
			}
			if (m_SPEED != null)
			{
				m_SPEED.ToXml(sbXml, "SPEED", "INTEGER");
			}
			if (m_COUPLING_PORT_CONNECTIONS != null)
			{
				m_COUPLING_PORT_CONNECTIONS.ToXml(sbXml, "COUPLING-PORT-CONNECTIONS");
			}
			if (m_COUPLING_PORT_STARTUP_ACTIVE_TIME != null)
			{
				m_COUPLING_PORT_STARTUP_ACTIVE_TIME.ToXml(sbXml, "COUPLING-PORT-STARTUP-ACTIVE-TIME", "TIME-VALUE");
			}
			if (m_COUPLING_PORT_SWITCHOFF_DELAY != null)
			{
				m_COUPLING_PORT_SWITCHOFF_DELAY.ToXml(sbXml, "COUPLING-PORT-SWITCHOFF-DELAY", "TIME-VALUE");
			}
			if (m_MAC_MULTICAST_GROUPS != null)
			{
				m_MAC_MULTICAST_GROUPS.ToXml(sbXml, "MAC-MULTICAST-GROUPS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.WriteClosingTag(sTag);
		}

		public static ETHERNET_CLUSTER_CONDITIONAL FromXml(string sXml)
		{
			RuntimeGuard.Check();
			bool bScanEndTag;
			// The using block disposes the scanner. The end-tag flag is discarded, so the root's
			// closing tag is never checked here.
			using (XmlScanner s = new XmlScanner(sXml, "ETHERNET-CLUSTER-CONDITIONAL", false))
			{
				return ScanXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// The scanner must sit just after the element name, inside its start tag. The method
		/// returns a new object even when the element is self-closing.
		/// </summary>
		internal static unsafe ETHERNET_CLUSTER_CONDITIONAL ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			ETHERNET_CLUSTER_CONDITIONAL obj = new ETHERNET_CLUSTER_CONDITIONAL();
			bool bHasS = false;
			bool bHasT = false;
			while (true)
			{
				s.SkipWhitespace();
				// Two characters are made available so that p[0] and p[1] can both be read safely.
				s.Ensure(2u);
				// CurrentAttribute is set before each test so that any error raised while reading
				// reports this attribute.
				s.CurrentAttribute = "S";
				char* p = Current(s);
				if (p[0] == 'S' && p[1] == '=')
				{
					s.Position += 2u;
					// The position is already past "S=" when a duplicate throws, so the error
					// location points at the repeated value.
					if (bHasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					obj.m_S = s.ReadAttributeValue();
					bHasS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (p[0] == 'T' && p[1] == '=')
					{
						s.Position += 2u;
						if (bHasT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
						}
						obj.m_T = s.ReadAttributeValue();
						bHasT = true;
					}
					else
					{
						// The loop ends at '>' or '/>' without consuming it. Any other attribute
						// is skipped as unknown.
						if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A '>' means element content follows. Otherwise ReadTagEnd handles the rest of the
			// tag, and its result tells whether content and an end tag follow.
			if (*Current(s) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadTagEnd();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Depth and ElementPath record the child being tried, for error locations. Depth
				// is decremented afterwards whether or not the child was present.
				s.Depth++;
				s.ElementPath[s.Depth] = "BAUDRATE";
				if (IsStartTag(s, "BAUDRATE"))
				{
					// The step is 1 for '<' plus 8 for "BAUDRATE", leaving the scanner just after
					// the name, as the child's ScanXml expects.
					s.Position += 9u;
					bool bScanEndTag2;
					obj.m_BAUDRATE = POSITIVE_UNLIMITED_INTEGER.ScanXml(s, out bScanEndTag2);
					// The child's flag is false when it was self-closing, and in that case no end
					// tag is looked for.
					if (bScanEndTag2)
					{
						ScanEndTag(s, "BAUDRATE");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "PHYSICAL-CHANNELS";
				if (IsStartTag(s, "PHYSICAL-CHANNELS"))
				{
					// The step is 18: one for '<' plus the 17 characters of "PHYSICAL-CHANNELS".
					s.Position += 18u;
					bool bScanEndTag3;
					obj.m_PHYSICAL_CHANNELS = ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.ScanXml(s, out bScanEndTag3);
					if (bScanEndTag3)
					{
						ScanEndTag(s, "PHYSICAL-CHANNELS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "PROTOCOL-NAME";
				if (IsStartTag(s, "PROTOCOL-NAME"))
				{
					s.Position += 14u;
					bool bScanEndTag4;
					obj.m_PROTOCOL_NAME = STRING.ScanXml(s, out bScanEndTag4);
					if (bScanEndTag4)
					{
						ScanEndTag(s, "PROTOCOL-NAME");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "PROTOCOL-VERSION";
				if (IsStartTag(s, "PROTOCOL-VERSION"))
				{
					s.Position += 17u;
					bool bScanEndTag5;
					obj.m_PROTOCOL_VERSION = STRING.ScanXml(s, out bScanEndTag5);
					if (bScanEndTag5)
					{
						ScanEndTag(s, "PROTOCOL-VERSION");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SPEED";
				if (IsStartTag(s, "SPEED"))
				{
					s.Position += 6u;
					bool bScanEndTag6;
					obj.m_SPEED = INTEGER.ScanXml(s, out bScanEndTag6);
					if (bScanEndTag6)
					{
						ScanEndTag(s, "SPEED");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "COUPLING-PORT-CONNECTIONS";
				if (IsStartTag(s, "COUPLING-PORT-CONNECTIONS"))
				{
					s.Position += 26u;
					bool bScanEndTag7;
					obj.m_COUPLING_PORT_CONNECTIONS = ETHERNET_CLUSTER_CONDITIONALCOUPLING_PORT_CONNECTIONS.ScanXml(s, out bScanEndTag7);
					if (bScanEndTag7)
					{
						ScanEndTag(s, "COUPLING-PORT-CONNECTIONS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "COUPLING-PORT-STARTUP-ACTIVE-TIME";
				if (IsStartTag(s, "COUPLING-PORT-STARTUP-ACTIVE-TIME"))
				{
					// The step is 34: one for '<' plus the 33 characters of the tag name.
					s.Position += 34u;
					bool bScanEndTag8;
					obj.m_COUPLING_PORT_STARTUP_ACTIVE_TIME = TIME_VALUE.ScanXml(s, out bScanEndTag8);
					if (bScanEndTag8)
					{
						ScanEndTag(s, "COUPLING-PORT-STARTUP-ACTIVE-TIME");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "COUPLING-PORT-SWITCHOFF-DELAY";
				if (IsStartTag(s, "COUPLING-PORT-SWITCHOFF-DELAY"))
				{
					s.Position += 30u;
					bool bScanEndTag9;
					obj.m_COUPLING_PORT_SWITCHOFF_DELAY = TIME_VALUE.ScanXml(s, out bScanEndTag9);
					if (bScanEndTag9)
					{
						ScanEndTag(s, "COUPLING-PORT-SWITCHOFF-DELAY");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "MAC-MULTICAST-GROUPS";
				if (IsStartTag(s, "MAC-MULTICAST-GROUPS"))
				{
					s.Position += 21u;
					bool bScanEndTag10;
					obj.m_MAC_MULTICAST_GROUPS = ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS.ScanXml(s, out bScanEndTag10);
					if (bScanEndTag10)
					{
						ScanEndTag(s, "MAC-MULTICAST-GROUPS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "VARIATION-POINT";
				if (IsStartTag(s, "VARIATION-POINT"))
				{
					s.Position += 16u;
					bool bScanEndTag11;
					obj.m_VARIATION_POINT = VARIATION_POINT.ScanXml(s, out bScanEndTag11);
					if (bScanEndTag11)
					{
						ScanEndTag(s, "VARIATION-POINT");
					}
				}
				s.Depth--;
				// The trailing whitespace is skipped, but this element's own end tag is left for
				// the caller to consume.
				s.SkipWhitespace();
			}
			else
			{
				// A self-closing element has no children, so every field stays null.
				s.SkipWhitespace();
			}
			return obj;
		}

		private static unsafe char* Current(XmlScanner s)
		{
			// The pointer is cast before the addition, so Position counts characters, not bytes.
			return (char*)s.Buffer + s.Position;
		}

		/// <summary>
		/// This returns true only for '&lt;' followed by the exact name, where the next character
		/// ends the name. For example, "&lt;SPEEDX" fails for "SPEED" because IsNameEndAt sees 'X'
		/// at offset 6.
		/// </summary>
		private static unsafe bool IsStartTag(XmlScanner s, string sName)
		{
			uint nLength = (uint)sName.Length;
			// The extra 2 cover the '<' and the one character after the name that IsNameEndAt
			// inspects.
			s.Ensure(nLength + 2u);
			char* p = Current(s);
			if (p[0] != '<')
			{
				return false;
			}
			for (int i = 0; i < sName.Length; i++)
			{
				if (p[i + 1] != sName[i])
				{
					return false;
				}
			}
			return s.IsNameEndAt(nLength + 1u);
		}

		private static unsafe void ScanEndTag(XmlScanner s, string sName)
		{
			uint nLength = (uint)sName.Length;
			s.Ensure(nLength + 3u);
			char* p = Current(s);
			// The text must begin with "</" and then match the name character by character. Any
			// mismatch is passed to UnexpectedEndTag.
			bool bMatch = p[0] == '<' && p[1] == '/';
			for (int i = 0; bMatch && i < sName.Length; i++)
			{
				bMatch = p[i + 2] == sName[i];
			}
			if (!bMatch)
			{
				s.UnexpectedEndTag(sName);
			}
			// This advances past "</" and the name: for "SPEED" that is 5+2 = 7 characters.
			s.Position += nLength + 2u;
			if (*Current(s) == '>')
			{
				s.Position++;
			}
			else
			{
				// When the name is not followed directly by '>', SkipToTagEnd moves past whatever
				// comes before the tag close.
				s.SkipToTagEnd();
			}
		}
	}
}
