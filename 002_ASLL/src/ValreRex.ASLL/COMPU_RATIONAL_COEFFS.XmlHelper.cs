/*
 * Serializes and parses an element that has optional S and T attributes and at most one numerator
 * and one denominator child, both handled by COMPU_NOMINATOR_DENOMINATOR. Writing hands each
 * present child to that type's ToXml. Reading scans attributes the same way that type does, then
 * looks for the numerator and then the denominator, in that order. Each child's Scan stops at the
 * child's end tag, and this Scan checks and consumes that tag. An absent child leaves its field
 * null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_RATIONAL_COEFFS_XmlHelper;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COMPU_RATIONAL_COEFFS
	{
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DebugGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is the same estimate as in COMPU_NOMINATOR_DENOMINATOR but with 21 fixed units
			// instead of 27. For tag X with null S and T, it is 5+1+5+0+5+0+21+12 = 49.
			int xmlElementLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length << 3)) + 5 + (m_T == null ? 0 : (m_T.Length << 3)) + 21 + 12;
			sbXml.EnsureCapacity((uint)xmlElementLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "COMPU-RATIONAL-COEFFS")
			{
				sbXml.Append(" xsi:type=\"COMPU-RATIONAL-COEFFS\"");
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
			if (m_COMPU_NUMERATOR != null)
			{
				// The expected type passed matches the child's own type, so the child writes no
				// xsi:type.
				m_COMPU_NUMERATOR.ToXml(sbXml, "COMPU-NUMERATOR", "COMPU-NOMINATOR-DENOMINATOR");
			}
			if (m_COMPU_DENOMINATOR != null)
			{
				m_COMPU_DENOMINATOR.ToXml(sbXml, "COMPU-DENOMINATOR", "COMPU-NOMINATOR-DENOMINATOR");
			}
            sbXml.WriteXmlEndTag(sTag);
		}
		public static COMPU_RATIONAL_COEFFS FromXml(string sXml)
		{
			DebugGuard.Check();
			using (XmlScan xmlScan = new XmlScan(sXml, "COMPU-RATIONAL-COEFFS", false))
			{
				bool bScanEndTag;
				return ValreRex.ASLL.COMPU_RATIONAL_COEFFS.Scan(xmlScan, out bScanEndTag);
			}
		}
		internal unsafe static COMPU_RATIONAL_COEFFS Scan(XmlScan s, out bool bScanEndTag)
		{
			COMPU_RATIONAL_COEFFS result = new COMPU_RATIONAL_COEFFS();
			bool bHasS = false;
			bool bHasT = false;
			// S and T are each read once and a repeat throws DuplicateMember. Other attributes are
			// skipped until the start tag ends.
			for (; ; )
			{
				s.SkipWhitespace();
				s.EnsureAvailable(2);
				s.sTag = "S";
				if (*(int*)((byte*)s.pBuffer + s.uPos * 2) == 3997779)
				{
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
			// A one-unit ending is consumed directly. Otherwise ReadStartTagEnd decides whether
			// children and an end tag follow.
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
				// Each child gets its own push and pop of the tag stack slot, whether or not that
				// child is present.
				s.SkipWhitespace();
				s.uDepth += 1U;
				s.TagStack[s.uDepth] = "COMPU-NUMERATOR";
				// Seventeen units are needed: one leading unit, the 15 characters of
				// COMPU-NUMERATOR, and one unit for IsNameEnd.
				s.EnsureAvailable(17);
                // The single-unit test at offset 7 rejects most other names cheaply. The wide test
                // subtracts packed constants and ORs the differences, which gives zero only when
                // every part matches.
                if (*(ushort*)((byte*)s.pBuffer + s.uPos * 2) == 60 && *(ushort*)((byte*)s.pBuffer + (s.uPos + 7U) * 2) == 78 && (*(long*)((byte*)s.pBuffer + (s.uPos + 1U) * 2) - 22518328854511683L | *(long*)((byte*)s.pBuffer + (s.uPos + 5U) * 2) - 23925708030804053L | *(long*)((byte*)s.pBuffer + (s.uPos + 9U) * 2) - 18296225678032973L | (long)(*(int*)((byte*)s.pBuffer + (s.uPos + 13U) * 2) - 5177428) | (long)(*(ushort*)((byte*)s.pBuffer + (s.uPos + 15U) * 2) - 82)) == 0L && s.IsNameEnd(16U))
				{
					s.uPos += 16U;
					bool bNumeratorEndTag;
					result.m_COMPU_NUMERATOR = COMPU_NOMINATOR_DENOMINATOR.Scan(s, out bNumeratorEndTag);
					if (bNumeratorEndTag)
					{
						// Eighteen units cover the 17-unit end tag (two leading units plus the
						// name) and the unit tested after it. Any mismatch throws for
						// COMPU-NUMERATOR.
						s.EnsureAvailable(18);
						if (((long)(*(int*)((byte*)s.pBuffer + s.uPos * 2) - 3080252) | *(long*)((byte*)s.pBuffer + (s.uPos + 2U) * 2) - 22518328854511683L | *(long*)((byte*)s.pBuffer + (s.uPos + 6U) * 2) - 23925708030804053L | *(long*)((byte*)s.pBuffer + (s.uPos + 10U) * 2) - 18296225678032973L | (long)(*(int*)((byte*)s.pBuffer + (s.uPos + 14U) * 2) - 5177428) | (long)(*(ushort*)((byte*)s.pBuffer + (s.uPos + 16U) * 2) - 82)) != 0L)
						{
                            s.ThrowUnexpectedEndTag("COMPU-NUMERATOR");
						}
						s.uPos += 17U;
						// A one-unit ending is consumed directly, and anything else goes through
						// SkipEndTag.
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
				s.uDepth -= 1U;
				s.SkipWhitespace();
				// The denominator is looked for only after the numerator slot. If a denominator
				// comes first, the numerator test fails, the denominator is read here, and any
				// numerator after it is left for the caller.
				s.uDepth += 1U;
				s.TagStack[s.uDepth] = "COMPU-DENOMINATOR";
				// Nineteen units are needed: one leading unit, the 17 characters of
				// COMPU-DENOMINATOR, and one unit for IsNameEnd. The end-tag check below needs 20.
				s.EnsureAvailable(19);
                if (*(ushort*)((byte*)s.pBuffer + s.uPos * 2) == 60 && *(ushort*)((byte*)s.pBuffer + (s.uPos + 7U) * 2) == 68 && (*(long*)((byte*)s.pBuffer + (s.uPos + 1U) * 2) - 22518328854511683L | *(long*)((byte*)s.pBuffer + (s.uPos + 5U) * 2) - 19422065453760597L | *(long*)((byte*)s.pBuffer + (s.uPos + 9U) * 2) - 20548004017537102L | *(long*)((byte*)s.pBuffer + (s.uPos + 13U) * 2) - 22236883941654606L | (long)(*(ushort*)((byte*)s.pBuffer + (s.uPos + 17U) * 2) - 82)) == 0L && s.IsNameEnd(18U))
				{
					s.uPos += 18U;
					bool bDenominatorEndTag;
					result.m_COMPU_DENOMINATOR = COMPU_NOMINATOR_DENOMINATOR.Scan(s, out bDenominatorEndTag);
					if (bDenominatorEndTag)
					{
						s.EnsureAvailable(20);
						if (((long)(*(int*)((byte*)s.pBuffer + s.uPos * 2) - 3080252) | *(long*)((byte*)s.pBuffer + (s.uPos + 2U) * 2) - 22518328854511683L | *(long*)((byte*)s.pBuffer + (s.uPos + 6U) * 2) - 19422065453760597L | *(long*)((byte*)s.pBuffer + (s.uPos + 10U) * 2) - 20548004017537102L | *(long*)((byte*)s.pBuffer + (s.uPos + 14U) * 2) - 22236883941654606L | (long)(*(ushort*)((byte*)s.pBuffer + (s.uPos + 18U) * 2) - 82)) != 0L)
						{
                            s.ThrowUnexpectedEndTag("COMPU-DENOMINATOR");
						}
						s.uPos += 19U;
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
				s.uDepth -= 1U;
				s.SkipWhitespace();
			}
			else
			{
				// With no content, both child fields stay null.
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
