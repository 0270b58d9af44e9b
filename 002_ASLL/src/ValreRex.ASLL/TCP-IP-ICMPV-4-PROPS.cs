/*
 * Maps the TCP-IP-ICMPV-4-PROPS XML element to an object holding two optional child values,
 * echo-reply-enabled and TTL, and converts in both directions. ToXml writes the start tag, the S
 * and T attributes, each non-null child and the end tag. FromXml reads attributes, then looks for
 * the two children in that same fixed order, leaving a field null when its child is absent. Both
 * directions rely on that shared child order.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TCP_IP_ICMPV_4_PROPS;
using ValreRex.Xml.Helper;

#pragma warning disable 0169
namespace ValreRex.ASLL
{
	/// <summary>
	/// <TCP-IP-ICMPV-4-PROPS>
	///
	/// appVal(TCP-IP-ICMP-V-4-ECHO-REPLY-ENABLED) = BOOLEAN
	///
	/// appVal(TCP-IP-ICMP-V-4-TTL) = POSITIVE-INTEGER
	///
	/// </TCP-IP-ICMPV-4-PROPS>
	///
	/// </summary>
	public class TCP_IP_ICMPV_4_PROPS : ARObjectBase
	{
	// Elements:
		protected BOOLEAN m_TCP_IP_ICMP_V_4_ECHO_REPLY_ENABLED;
		public BOOLEAN TCP_IP_ICMP_V_4_ECHO_REPLY_ENABLED
		{
			get { return m_TCP_IP_ICMP_V_4_ECHO_REPLY_ENABLED; }
			set { m_TCP_IP_ICMP_V_4_ECHO_REPLY_ENABLED = value; }
		}
		protected POSITIVE_INTEGER m_TCP_IP_ICMP_V_4_TTL;
		public POSITIVE_INTEGER TCP_IP_ICMP_V_4_TTL
		{
			get { return m_TCP_IP_ICMP_V_4_TTL; }
			set { m_TCP_IP_ICMP_V_4_TTL = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Check.UI();

			ToXmlInternal(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Byte estimate reserved before writing: with a 20-character tag and no S or T it is
			// 5+20+5+5+32 = 67, and each attribute character counts as 8 bytes.
			int iLen = 5 + sTag.Length
				+ 5 + (m_S == null ? 0 : m_S.Length * 8)
				+ 5 + (m_T == null ? 0 : m_T.Length * 8)
				+ 20 + 12;

			sbXml.ReserveBytes((uint)iLen);

			sbXml.Append('<');
			sbXml.Append(sTag);

			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's element type.
			if (sType != "TCP-IP-ICMPV-4-PROPS")
			{
				sbXml.Append(" xsi:type=\"TCP-IP-ICMPV-4-PROPS\"");
			}

			// Write out attributes (strings)

			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}

			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}

		
			sbXml.Append('>', '\r', '\n');
			
			// Write out elements

			if(m_TCP_IP_ICMP_V_4_ECHO_REPLY_ENABLED != null)
			{
				// Children are written only when set, in the order FromXml expects them.
				m_TCP_IP_ICMP_V_4_ECHO_REPLY_ENABLED.ToXml(sbXml, @"TCP-IP-ICMP-V-4-ECHO-REPLY-ENABLED", "BOOLEAN");
			}
			if(m_TCP_IP_ICMP_V_4_TTL != null)
			{
				m_TCP_IP_ICMP_V_4_TTL.ToXml(sbXml, @"TCP-IP-ICMP-V-4-TTL", "POSITIVE-INTEGER");
			}

			sbXml.AppendEndTag(sTag);
		}

		public static TCP_IP_ICMPV_4_PROPS FromXml(string sXml)
		{
			Check.UI();
			// The scanner is created for the root tag and disposed once parsing returns.
			using (var xss = new XmlStreamScanner(sXml, "TCP-IP-ICMPV-4-PROPS", false))
			{
				return FromXml(xss, out var _);
			}
		}

		internal static TCP_IP_ICMPV_4_PROPS FromXml(XmlStreamScanner xss, out bool bScanEndTag)
		{
			// Create object and parse attributes from XML

			TCP_IP_ICMPV_4_PROPS obj = new TCP_IP_ICMPV_4_PROPS();

			bool bHaveS = false;
			bool bHaveT = false;
			
			// Attributes may come in any order; S or T seen twice throws, and any other attribute
			// is skipped until '>' or '/>' ends the tag.
			while (true)
			{
				xss.OptSpaces();

				xss.ReserveCharacters(2);

				xss.SC_Tag = @"S";

				if (xss.EqualsPeek(@"S=") == true)
				{
					xss.iScanPos += 2;

					if (bHaveS)
					{
						throw new XmlScanException(Error.AttributeAppearedMultipleTimes_X_msg, @"S", xss.lScanPos);
					}

					obj.m_S = xss.ScanAttributeString();
					bHaveS = true;
					continue;
				}

				xss.SC_Tag = @"T";

				if (xss.EqualsPeek(@"T=") == true)
				{
					xss.iScanPos += 2;

					if (bHaveT)
					{
						throw new XmlScanException(Error.AttributeAppearedMultipleTimes_X_msg, @"T", xss.lScanPos);
					}

					obj.m_T = xss.ScanAttributeString();
					bHaveT = true;
					continue;
				}

				// '>' or '/>' --> end of tag

				if (xss.PeekChar() == '>' || (xss.PeekChar() == '/' && xss.PeekChar(1) == '>'))
					break;

				xss.SkipAttribute();
			}

			xss.SC_Tag = null;

			// After a plain '>' content follows, so children are scanned; for '/>' the flag is
			// taken from ScanTag instead.
			bScanEndTag = true;
			
			if (xss.PeekChar() == '>')
			{
				xss.iScanPos++;
			}
			else
			{
				bScanEndTag = xss.ScanTag();
			}

			if (bScanEndTag == true)
			{
				xss.OptSpaces();

				bool bChildEndTag;

				// The expected child name is pushed on the scanner's tag stack and popped after
				// the attempt, whether or not the child was present.
				xss.sABS_StartPosTag[++xss.iABS_cnt] = @"TCP-IP-ICMP-V-4-ECHO-REPLY-ENABLED";

				xss.ReserveCharacters(36);

				// 35 is the length of '<' plus the 34-character name; one more character is
				// reserved to see what follows the name.
				if (xss.EqualsPeek(@"<TCP-IP-ICMP-V-4-ECHO-REPLY-ENABLED") == true && xss.HasMore(35))
				{
					xss.iScanPos += 35;

					obj.m_TCP_IP_ICMP_V_4_ECHO_REPLY_ENABLED = BOOLEAN.FromXml(xss, out bChildEndTag);

					// When the child reports content, its closing tag must follow: 36 characters
					// for '</' plus the name, then '>' or a longer end-tag form.
					if (bChildEndTag)
					{
						xss.ReserveCharacters(37);
								
						if (xss.EqualsPeek(@"</TCP-IP-ICMP-V-4-ECHO-REPLY-ENABLED") == false)
						{
							xss.HandleScanError(@"TCP-IP-ICMP-V-4-ECHO-REPLY-ENABLED");
						}

						xss.iScanPos += 36;

						if (xss.PeekChar() == '>')
						{
							xss.iScanPos++;
						}
						else
						{
							xss.OptScanEndTag();
						}
					}
				}

				xss.iABS_cnt--;

				xss.OptSpaces();

				xss.sABS_StartPosTag[++xss.iABS_cnt] = @"TCP-IP-ICMP-V-4-TTL";

				xss.ReserveCharacters(21);

				// 20 is '<' plus the 19-character name; a missing TTL child leaves the field null.
				if (xss.EqualsPeek(@"<TCP-IP-ICMP-V-4-TTL") == true && xss.HasMore(20))
				{
					xss.iScanPos += 20;

					obj.m_TCP_IP_ICMP_V_4_TTL = POSITIVE_INTEGER.FromXml(xss, out bChildEndTag);

					if (bChildEndTag)
					{
						xss.ReserveCharacters(22);
								
						if (xss.EqualsPeek(@"</TCP-IP-ICMP-V-4-TTL") == false)
						{
							xss.HandleScanError(@"TCP-IP-ICMP-V-4-TTL");
						}

						xss.iScanPos += 21;

						if (xss.PeekChar() == '>')
						{
							xss.iScanPos++;
						}
						else
						{
							xss.OptScanEndTag();
						}
					}
				}

				xss.iABS_cnt--;

				xss.OptSpaces();
			}
			else
			{
				xss.OptSpaces();
			}

			return obj;
		}
	}
}
