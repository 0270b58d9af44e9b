/*
 * Converts one SOMEIP-TP-CONNECTION XML element to and from this object, with optional attributes
 * S and T and up to four optional child elements in a fixed order. WriteXmlElement writes the
 * start tag, the attributes, each non-null child through its own ToXml, then the end tag. FromXml
 * wraps a string in a scanner, and ScanXml reads the attributes in any order before ScanChild
 * reads the children in the same order the writer emits them. The scanner's Position, ElementDepth
 * and ElementPath are shared state that every helper advances or restores.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_TP_CONNECTION;
namespace ValreRex.ASLL
{
	public partial class SOMEIP_TP_CONNECTION : ARObjectBase
	{
		/// <summary>
		/// Matches the static ScanXml signature of each child type, so ScanChild can parse any of
		/// them through one code path.
		/// </summary>
		private delegate T ChildScanner<T>(global::Native.XmlStreamScanner s, out bool bScanEndTag);

		protected TIME_VALUE m_SEPARATION_TIME;

		protected SOMEIP_TP_CONNECTIONTP_CHANNEL_REF m_TP_CHANNEL_REF;

		protected SOMEIP_TP_CONNECTIONTP_SDU_REF m_TP_SDU_REF;

		protected SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF m_TRANSPORT_PDU_REF;

		public TIME_VALUE SEPARATION_TIME
		{
			get { return m_SEPARATION_TIME; }
			set { m_SEPARATION_TIME = value; }
		}

		public SOMEIP_TP_CONNECTIONTP_CHANNEL_REF TP_CHANNEL_REF
		{
			get { return m_TP_CHANNEL_REF; }
			set { m_TP_CHANNEL_REF = value; }
		}

		public SOMEIP_TP_CONNECTIONTP_SDU_REF TP_SDU_REF
		{
			get { return m_TP_SDU_REF; }
			set { m_TP_SDU_REF = value; }
		}

		public SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF TRANSPORT_PDU_REF
		{
			get { return m_TRANSPORT_PDU_REF; }
			set { m_TRANSPORT_PDU_REF = value; }
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space up front, counting eight per character of S and T. With the tag
			// "SOMEIP-TP-CONNECTION" (20 characters) and neither attribute set, this reserves
			// 5+20+5+5+20+12 = 67.
			int size = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 20 + 12;
			sbXml.EnsureCapacity((uint)size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the expected type passed by the caller differs from
			// this element's own type.
			if ("SOMEIP-TP-CONNECTION" != sType)
			{
				sbXml.Append(" xsi:type=\"SOMEIP-TP-CONNECTION\"");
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
			sbXml.Append('>', '\r', '\n');
			if (m_SEPARATION_TIME != null)
			{
				m_SEPARATION_TIME.ToXml(sbXml, "SEPARATION-TIME", "TIME-VALUE");
			}
			if (m_TP_CHANNEL_REF != null)
			{
				m_TP_CHANNEL_REF.ToXml(sbXml, "TP-CHANNEL-REF", "SOMEIP-TP-CONNECTIONTP-CHANNEL-REF");
			}
			if (m_TP_SDU_REF != null)
			{
				m_TP_SDU_REF.ToXml(sbXml, "TP-SDU-REF", "SOMEIP-TP-CONNECTIONTP-SDU-REF");
			}
			if (m_TRANSPORT_PDU_REF != null)
			{
				m_TRANSPORT_PDU_REF.ToXml(sbXml, "TRANSPORT-PDU-REF", "SOMEIP-TP-CONNECTIONTRANSPORT-PDU-REF");
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SOMEIP_TP_CONNECTION FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "SOMEIP-TP-CONNECTION", false))
			{
				bool bScanEndTag;
				return ScanXml(reader, out bScanEndTag);
			}
		}

		internal static SOMEIP_TP_CONNECTION ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SOMEIP_TP_CONNECTION o = new SOMEIP_TP_CONNECTION();
			bool bHasS = false;
			bool bHasT = false;
			while (true)
			{
				s.SkipWhitespace();
				// Makes two characters readable so that "S=" and "T=" can be compared through the
				// unchecked CharAt.
				s.EnsureCapacity(2);
				s.CurrentAttribute = "S";
				if (MatchesAt(s, 0u, "S="))
				{
					s.Position += 2u;
					if (bHasS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepetition, "S", s.Location);
					}
					o.m_S = s.ReadAttributeValue();
					bHasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (MatchesAt(s, 0u, "T="))
				{
					s.Position += 2u;
					if (bHasT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepetition, "T", s.Location);
					}
					o.m_T = s.ReadAttributeValue();
					bHasT = true;
					continue;
				}
				// The loop ends at ">" or "/>". Any other text is skipped as an unrecognised
				// attribute, so unknown attributes are tolerated, but a repeated S or T throws.
				if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// After a plain ">", children and an end tag are expected. After "/>", CloseStartTag's
			// result decides whether they are scanned.
			bScanEndTag = true;
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.CloseStartTag();
			}
			if (bScanEndTag)
			{
				// The order here must match WriteXmlElement. A child that appears out of this
				// order is not consumed by these calls, and its field stays null.
				o.m_SEPARATION_TIME = ScanChild<TIME_VALUE>(s, "SEPARATION-TIME", TIME_VALUE.ScanXml);
				o.m_TP_CHANNEL_REF = ScanChild<SOMEIP_TP_CONNECTIONTP_CHANNEL_REF>(s, "TP-CHANNEL-REF", SOMEIP_TP_CONNECTIONTP_CHANNEL_REF.ScanXml);
				o.m_TP_SDU_REF = ScanChild<SOMEIP_TP_CONNECTIONTP_SDU_REF>(s, "TP-SDU-REF", SOMEIP_TP_CONNECTIONTP_SDU_REF.ScanXml);
				o.m_TRANSPORT_PDU_REF = ScanChild<SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF>(s, "TRANSPORT-PDU-REF", SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF.ScanXml);
			}
			s.SkipWhitespace();
			return o;
		}

		/// <summary>
		/// Returns null and leaves Position unchanged when the next tag is not "&lt;name" followed
		/// by a name end, so "&lt;TP-SDU-REFX" is not taken for TP-SDU-REF. ElementDepth is
		/// restored on both paths.
		/// </summary>
		private static T ScanChild<T>(global::Native.XmlStreamScanner s, string name, ChildScanner<T> scan) where T : class
		{
			T result = null;
			s.SkipWhitespace();
			s.ElementDepth++;
			s.ElementPath[s.ElementDepth] = name;
			s.EnsureCapacity(name.Length + 2);
			uint nameLength = (uint)name.Length;
			if (MatchesAt(s, 0u, "<" + name) && s.IsNameEnd(nameLength + 1u))
			{
				s.Position += nameLength + 1u;
				bool bChildEndTag;
				result = scan(s, out bChildEndTag);
				if (bChildEndTag)
				{
					// Covers "</" plus the name plus one more character for the ">" check below.
					s.EnsureCapacity(name.Length + 3);
					if (!MatchesAt(s, 0u, "</" + name))
					{
						s.ThrowEndTagMismatch(name);
					}
					s.Position += nameLength + 2u;
					if (CharAt(s, 0u) == '>')
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagEnd();
					}
				}
			}
			s.ElementDepth--;
			return result;
		}

		/// <summary>
		/// Reads without a bounds check, so callers first call EnsureCapacity for every offset they
		/// read.
		/// </summary>
		private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			char* buffer = (char*)(void*)s.Buffer;
			return buffer[s.Position + offset];
		}

		/// <summary>
		/// Compares one character at a time and returns at the first mismatch. An empty text always
		/// matches.
		/// </summary>
		private static bool MatchesAt(global::Native.XmlStreamScanner s, uint offset, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(s, offset + (uint)i) != text[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
