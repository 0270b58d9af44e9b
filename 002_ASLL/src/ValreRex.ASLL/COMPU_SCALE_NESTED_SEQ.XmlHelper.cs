/*
 * Handles a group that has no element of its own and whose only member is an optional COMPU-CONST
 * child. WriteXml writes that child directly inside whatever element the caller has open. Scan
 * reads the child at the current position and consumes its end tag itself.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_SCALE_NESTED_SEQ_XmlHelper;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COMPU_SCALE_NESTED_SEQ
	{
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			DebugGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// sTag is not used. Nothing is written when m_COMPU_CONST is null, although ToXml still
		/// adds a line break.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			if (m_COMPU_CONST != null)
			{
				m_COMPU_CONST.ToXml(sbXml, "COMPU-CONST", "COMPU-CONST");
			}
		}
		/// <summary>
		/// bScanEndTag is always false because the group has no end tag for the caller to check. It
		/// returns null when no COMPU-CONST is at the position, so callers can tell an absent group
		/// from a present one.
		/// </summary>
		internal unsafe static ValreRex.ASLL.COMPU_SCALE_NESTED_SEQ Scan(XmlScan s, out bool bScanEndTag)
		{
			ValreRex.ASLL.COMPU_SCALE_NESTED_SEQ result = new ValreRex.ASLL.COMPU_SCALE_NESTED_SEQ();
			bScanEndTag = false;
			bool bFound = false;
			s.SkipWhitespace();
			s.uDepth += 1U;
			s.TagStack[s.uDepth] = "COMPU-CONST";
			// Thirteen units are needed: one leading unit, the 11 characters of COMPU-CONST, and
			// one unit for IsNameEnd. The end-tag check below needs 14.
			s.EnsureAvailable(13);
            if (*(ushort*)((byte*)s.pBuffer + s.uPos * 2) == 60 && *(ushort*)((byte*)s.pBuffer + (s.uPos + 1U) * 2) == 67 && (*(long*)((byte*)s.pBuffer + (s.uPos + 1U) * 2) - 22518328854511683L | *(long*)((byte*)s.pBuffer + (s.uPos + 5U) * 2) - 22236810925899861L | (long)(*(int*)((byte*)s.pBuffer + (s.uPos + 9U) * 2) - 5439566) | (long)(*(ushort*)((byte*)s.pBuffer + (s.uPos + 11U) * 2) - 84)) == 0L && s.IsNameEnd(12U))
			{
				s.uPos += 12U;
				bFound = true;
				bool bConstEndTag;
				result.m_COMPU_CONST = ValreRex.ASLL.COMPU_CONST.Scan(s, out bConstEndTag);
				if (bConstEndTag)
				{
					s.EnsureAvailable(14);
					if (((long)(*(int*)((byte*)s.pBuffer + s.uPos * 2) - 3080252) | *(long*)((byte*)s.pBuffer + (s.uPos + 2U) * 2) - 22518328854511683L | *(long*)((byte*)s.pBuffer + (s.uPos + 6U) * 2) - 22236810925899861L | (long)(*(int*)((byte*)s.pBuffer + (s.uPos + 10U) * 2) - 5439566) | (long)(*(ushort*)((byte*)s.pBuffer + (s.uPos + 12U) * 2) - 84)) != 0L)
					{
                        s.ThrowUnexpectedEndTag("COMPU-CONST");
					}
					s.uPos += 13U;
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
			// The tag stack slot is popped on both paths, before the null return.
			s.uDepth -= 1U;
			s.SkipWhitespace();
			if (!bFound)
			{
				return null;
			}
			return result;
		}
	}
}
