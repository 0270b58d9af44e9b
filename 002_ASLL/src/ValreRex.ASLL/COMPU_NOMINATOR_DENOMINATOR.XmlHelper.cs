/*
 * Serializes and parses an element that has optional S and T attributes and a repeated V child
 * list. WriteXml writes the start tag, the attributes and each non-null V item, then the end tag,
 * and ToXml adds a line break after it. Scan reads the attributes from the current scanner
 * position, then the V children. It leaves the element's own end tag for its caller and reports
 * through bScanEndTag whether there is one to check. FromXml runs Scan over a whole string.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_NOMINATOR_DENOMINATOR_XmlHelper;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COMPU_NOMINATOR_DENOMINATOR
	{
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DebugGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This reserves fixed overhead plus eight units per attribute character. For tag V, an
			// S of length 2 and a null T, it is 5+1+5+16+5+0+27+12 = 71.
			int xmlElementLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length << 3)) + 5 + (m_T == null ? 0 : (m_T.Length << 3)) + 27 + 12;
			sbXml.EnsureCapacity((uint)xmlElementLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this type. COMPU_RATIONAL_COEFFS passes the matching type, so its numerator and
			// denominator omit it.
			if (sType != "COMPU-NOMINATOR-DENOMINATOR")
			{
				sbXml.Append(" xsi:type=\"COMPU-NOMINATOR-DENOMINATOR\"");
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
			if (m_V != null)
			{
				// Null entries in the list produce no output.
				foreach (NUMERICAL_VALUE_VARIATION_POINT obj in m_V)
				{
					if (obj != null)
					{
						obj.ToXml(sbXml, "V", "NUMERICAL-VALUE-VARIATION-POINT");
					}
				}
			}
            sbXml.WriteXmlEndTag(sTag);
		}
		public static COMPU_NOMINATOR_DENOMINATOR FromXml(string sXml)
		{
			DebugGuard.Check();
			// The end-tag flag from Scan is not used here, and the scanner is disposed when the
			// using block ends.
			using (XmlScan xmlScan = new XmlScan(sXml, "COMPU-NOMINATOR-DENOMINATOR", false))
			{
				bool bScanEndTag;
				return ValreRex.ASLL.COMPU_NOMINATOR_DENOMINATOR.Scan(xmlScan, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner positioned just after the element name. It returns with the position
		/// at the element's end tag, which the caller must verify and consume when bScanEndTag is
		/// true.
		/// </summary>
		internal unsafe static COMPU_NOMINATOR_DENOMINATOR Scan(XmlScan s, out bool bScanEndTag)
		{
			COMPU_NOMINATOR_DENOMINATOR result = new COMPU_NOMINATOR_DENOMINATOR();
			bool bHasS = false;
			bool bHasT = false;
			for (; ; )
			{
				// Each pass tests for S, then T, then the end of the start tag. Any other
				// attribute is skipped with SkipAttribute rather than rejected. The buffer holds
				// two-byte units at byte offset uPos*2, so each int read compares two units at
				// once.
				s.SkipWhitespace();
				s.EnsureAvailable(2);
				s.sTag = "S";
				if (*(int*)((byte*)s.pBuffer + s.uPos * 2) == 3997779)
				{
					// The position moves past the two matched units before the repeat check, so a
					// second S throws DuplicateMember.
					s.uPos += 2U;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateMember, "S", s.LineInfo);
                    }
                    result.m_S = s.ReadAttributeValue();
					bHasS = true;
				}
				else
				{
					s.sTag = "T";
					if (*(int*)((byte*)s.pBuffer + s.uPos * 2) == 3997780)
					{
						s.uPos += 2U;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.DuplicateMember, "T", s.LineInfo);
                        }
                        result.m_T = s.ReadAttributeValue();
						bHasT = true;
					}
					else
					{
						// The loop stops at the end of the start tag, which is matched either as
						// one unit or as a two-unit pair.
						if (*(ushort*)((byte*)s.pBuffer + s.uPos * 2) == 62 || (*(ushort*)((byte*)s.pBuffer + s.uPos * 2) == 47 && *(ushort*)((byte*)s.pBuffer + (s.uPos + 1U) * 2) == 62))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			s.sTag = null;
			bScanEndTag = true;
			// A one-unit ending is consumed here and content is assumed to follow. Otherwise
			// ReadStartTagEnd decides whether content follows, and a false result skips the child
			// loop.
			if (*(ushort*)((byte*)s.pBuffer + s.uPos * 2) == 62)
			{
				s.uPos += 1U;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				// V is pushed as the expected child for the whole loop and popped afterwards, even
				// when no V is present.
				s.uDepth += 1U;
				s.TagStack[s.uDepth] = "V";
				for (; ; )
				{
					s.SkipWhitespace();
					// Three units are needed: one leading unit, the one-character name V, and one
					// unit for IsNameEnd, which rejects longer names that merely start with V.
					s.EnsureAvailable(3);
					if (*(ushort*)((byte*)s.pBuffer + s.uPos * 2) != 60 || *(ushort*)((byte*)s.pBuffer + (s.uPos + 1U) * 2) != 86 || !s.IsNameEnd(2U))
					{
						break;
					}
					s.uPos += 2U;
					// The list is created only on the first V, so an element with no V children
					// keeps m_V null.
					if (result.m_V == null)
					{
						result.m_V = new List<NUMERICAL_VALUE_VARIATION_POINT>();
					}
					bool bChildEndTag;
					result.m_V.Add(NUMERICAL_VALUE_VARIATION_POINT.Scan(s, out bChildEndTag));
					if (bChildEndTag)
					{
						// Four units cover the three-unit end tag checked below plus the unit
						// tested after it. A mismatch throws for V.
						s.EnsureAvailable(4);
						if (*(int*)((byte*)s.pBuffer + s.uPos * 2) != 3080252 || *(ushort*)((byte*)s.pBuffer + (s.uPos + 2U) * 2) != 86)
						{
							s.ThrowUnexpectedEndTag("V");
						}
						s.uPos += 3U;
						if (*(ushort*)((byte*)s.pBuffer + s.uPos * 2) == 62)
						{
							s.uPos += 1U;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				if (result.m_V != null)
				{
					result.m_V.TrimExcess();
				}
				s.uDepth -= 1U;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
