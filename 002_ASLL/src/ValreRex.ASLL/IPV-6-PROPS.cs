/*
 * Writes and reads one XML element that has two optional attributes, S and T, and three optional
 * child elements in a fixed order. ToXml writes the start tag and the escaped attributes, has each
 * non-null child write itself, then closes the tag. The parser reads the attributes until the
 * start tag ends, then tries each child tag in turn and hands each child's body to that child
 * type's own FromXml. All of them share the scanner's position m_i and its tag stack (m_tags,
 * m_uTagPos), so each child parser must return with m_i just past the child's content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IPV_6_PROPS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class IPV_6_PROPS : ARObjectBase
	{
		/// <summary>
		/// A child left null is skipped when writing, and stays null when its tag is missing on
		/// reading.
		/// </summary>
		protected DHCPV_6_PROPS m_DHCP_PROPS;

		protected IPV_6_FRAGMENTATION_PROPS m_FRAGMENTATION_PROPS;

		protected IPV_6_NDP_PROPS m_NDP_PROPS;

		public DHCPV_6_PROPS DHCP_PROPS
		{
			get
			{
				return m_DHCP_PROPS;
			}
			set
			{
				m_DHCP_PROPS = value;
			}
		}

		public IPV_6_FRAGMENTATION_PROPS FRAGMENTATION_PROPS
		{
			get
			{
				return m_FRAGMENTATION_PROPS;
			}
			set
			{
				m_FRAGMENTATION_PROPS = value;
			}
		}

		public IPV_6_NDP_PROPS NDP_PROPS
		{
			get
			{
				return m_NDP_PROPS;
			}
			set
			{
				m_NDP_PROPS = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Only this public entry adds a line break after the end tag; ToXmlBase does not.
			ToXmlBase(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Rough capacity reservation: a fixed overhead plus the tag length, plus 8 chars per
			// attribute char as room for escaping. Example: tag "IPV-6-PROPS" (11 chars) and a
			// 3-char S give 49 + 24 = 73.
			int num = 5 + sTag.Length + 5 + 5 + 11 + 12;
			if (m_S != null)
			{
				num += m_S.Length * 8;
			}
			if (m_T != null)
			{
				num += m_T.Length * 8;
			}
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects a different type name.
			if (sType != "IPV-6-PROPS")
			{
				sbXml.Append(" xsi:type=\"IPV-6-PROPS\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			// Children are written in the same order the parser tries them; reordering these calls
			// would produce XML that FromXml skips.
			sbXml.Append('>', '\r', '\n');
			if (m_DHCP_PROPS != null)
			{
				m_DHCP_PROPS.ToXml(sbXml, "DHCP-PROPS", "DHCPV-6-PROPS");
			}
			if (m_FRAGMENTATION_PROPS != null)
			{
				m_FRAGMENTATION_PROPS.ToXml(sbXml, "FRAGMENTATION-PROPS", "IPV-6-FRAGMENTATION-PROPS");
			}
			if (m_NDP_PROPS != null)
			{
				m_NDP_PROPS.ToXml(sbXml, "NDP-PROPS", "IPV-6-NDP-PROPS");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static IPV_6_PROPS FromXml(string sXml)
		{
			// The using block disposes the scanner after parsing; bScanEndTag is not needed at the
			// top level.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "IPV-6-PROPS", false))
			{
				bool bScanEndTag;
				return FromXml(xmlScanner, out bScanEndTag);
			}
		}

		internal static unsafe IPV_6_PROPS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			IPV_6_PROPS result = new IPV_6_PROPS();
			// These flags record which attribute has been seen, so a second S or T throws
			// DUPLICATE_ATTRIBUTE.
			bool flag = false;
			bool flag2 = false;
			char* ptr = s.m_pChars;
			do
			{
				s.SkipWhitespaces();
				// Two characters must be available because the next test reads them together as
				// one 32-bit value.
				s.MustHaveRemainingCharacters(2);
				s.m_attribute = "S";
				if (*(uint*)(ptr + s.m_i) == 3997779u)
				{
					s.m_i += 2u;
					if (flag)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.m_chars);
					}
					result.m_S = s.SkipAttributeValue();
					flag = true;
					continue;
				}
				s.m_attribute = "T";
				if (*(uint*)(ptr + s.m_i) == 3997780u)
				{
					s.m_i += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.m_chars);
					}
					result.m_T = s.SkipAttributeValue();
					flag2 = true;
					continue;
				}
				// Only these two character patterns end the attribute loop; any other character
				// goes to UnexpectedChar.
				if (ptr[s.m_i] == 62 || (ptr[s.m_i] == 47 && ptr[s.m_i + 1] == 62))
				{
					break;
				}
				s.UnexpectedChar();
			}
			while (true);
			s.m_attribute = null;
			bScanEndTag = true;
			// For the first pattern the scanner steps over one char and children follow. Otherwise
			// ScanForwardToEndOfTag decides, and if it returns false no children are parsed.
			if (ptr[s.m_i] == 62)
			{
				s.m_i++;
			}
			else
			{
				bScanEndTag = s.ScanForwardToEndOfTag();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespaces();
				// The expected child name is pushed before the test and popped afterwards, whether
				// or not the child was found.
				s.m_uTagPos++;
				s.m_tags[s.m_uTagPos] = "DHCP-PROPS";
				s.MustHaveRemainingCharacters(12);
				// The tag name is compared as packed 64- and 32-bit words. On a match m_i moves
				// past the name, so the child parser starts at its attributes. On no match the
				// field stays null and parsing moves on to the next optional child.
				if (ptr[s.m_i] == 60 && ptr[s.m_i + 1] == 68 && ((*(long*)(ptr + s.m_i + 1) - 22518285904379972L) | (*(long*)(ptr + s.m_i + 5) - 22236875352703021L) | (*(uint*)(ptr + s.m_i + 9) - 5439568u)) == 0L && s.HasRemainingCharacters(11u))
				{
					s.m_i += 11u;
					bool bScanEndTag2;
					result.m_DHCP_PROPS = DHCPV_6_PROPS.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.MustHaveRemainingCharacters(13);
						// After the child content the matching end tag must follow, or
						// ExpectedEndTag is called.
						if (((*(uint*)(ptr + s.m_i) - 3080252u) | (*(long*)(ptr + s.m_i + 2) - 22518285904379972L) | (*(long*)(ptr + s.m_i + 6) - 22236875352703021L) | (*(uint*)(ptr + s.m_i + 10) - 5439568u)) != 0L)
						{
							s.ExpectedEndTag("DHCP-PROPS");
						}
						s.m_i += 12u;
						if (ptr[s.m_i] == 62)
						{
							s.m_i++;
						}
						else
						{
							s.ScanForwardToEndOfEndTag();
						}
					}
				}
				s.m_uTagPos--;
				s.SkipWhitespaces();
				s.m_uTagPos++;
				s.m_tags[s.m_uTagPos] = "FRAGMENTATION-PROPS";
				s.MustHaveRemainingCharacters(21);
				// Same scheme as DHCP-PROPS, with a longer name checked in more words.
				if (ptr[s.m_i] == 60 && ptr[s.m_i + 1] == 70 && ((*(long*)(ptr + s.m_i + 1) - 19985002524704838L) | (*(long*)(ptr + s.m_i + 5) - 23644233055666253L) | (*(long*)(ptr + s.m_i + 9) - 22236836698259521L) | (*(long*)(ptr + s.m_i + 13) - 23081291690606670L) | (*(uint*)(ptr + s.m_i + 17) - 5242959u) | (uint)(ptr[s.m_i + 19] - 83)) == 0L && s.HasRemainingCharacters(20u))
				{
					s.m_i += 20u;
					bool bScanEndTag2;
					result.m_FRAGMENTATION_PROPS = IPV_6_FRAGMENTATION_PROPS.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.MustHaveRemainingCharacters(22);
						if (((*(uint*)(ptr + s.m_i) - 3080252u) | (*(long*)(ptr + s.m_i + 2) - 19985002524704838L) | (*(long*)(ptr + s.m_i + 6) - 23644233055666253L) | (*(long*)(ptr + s.m_i + 10) - 22236836698259521L) | (*(long*)(ptr + s.m_i + 14) - 23081291690606670L) | (*(uint*)(ptr + s.m_i + 18) - 5242959u) | (uint)(ptr[s.m_i + 20] - 83)) != 0L)
						{
							s.ExpectedEndTag("FRAGMENTATION-PROPS");
						}
						s.m_i += 21u;
						if (ptr[s.m_i] == 62)
						{
							s.m_i++;
						}
						else
						{
							s.ScanForwardToEndOfEndTag();
						}
					}
				}
				s.m_uTagPos--;
				s.SkipWhitespaces();
				s.m_uTagPos++;
				s.m_tags[s.m_uTagPos] = "NDP-PROPS";
				s.MustHaveRemainingCharacters(11);
				// Same scheme for the last optional child.
				if (ptr[s.m_i] == 60 && ptr[s.m_i + 1] == 78 && ((*(long*)(ptr + s.m_i + 1) - 12666717553819726L) | (*(long*)(ptr + s.m_i + 5) - 22518337444642896L) | (uint)(ptr[s.m_i + 9] - 83)) == 0L && s.HasRemainingCharacters(10u))
				{
					s.m_i += 10u;
					bool bScanEndTag2;
					result.m_NDP_PROPS = IPV_6_NDP_PROPS.FromXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.MustHaveRemainingCharacters(12);
						if (((*(uint*)(ptr + s.m_i) - 3080252u) | (*(long*)(ptr + s.m_i + 2) - 12666717553819726L) | (*(long*)(ptr + s.m_i + 6) - 22518337444642896L) | (uint)(ptr[s.m_i + 10] - 83)) != 0L)
						{
							s.ExpectedEndTag("NDP-PROPS");
						}
						s.m_i += 11u;
						if (ptr[s.m_i] == 62)
						{
							s.m_i++;
						}
						else
						{
							s.ScanForwardToEndOfEndTag();
						}
					}
				}
				s.m_uTagPos--;
				s.SkipWhitespaces();
			}
			else
			{
				s.SkipWhitespaces();
			}
			// The result is returned even when no child was present.
			return result;
		}
	}
}
