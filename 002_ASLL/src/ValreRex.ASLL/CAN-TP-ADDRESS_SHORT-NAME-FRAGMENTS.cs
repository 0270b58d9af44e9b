/*
 * Writes and reads an element holding a list of SHORT_NAME_FRAGMENT children. WriteXml emits an
 * opening tag with the caller's name, each non-null child through its own ToXml, then the closing
 * tag. FromXml(string) wraps the text in a scanner and delegates to the internal overload, which
 * reads children in a loop. The scanner's position and tag level are shared with each nested child
 * FromXml call.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_ADDRESS_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class CAN_TP_ADDRESSSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT ;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT   { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int iMemberSize = 0;
			// Reserves 5 plus the tag length before writing; a 20-character tag gives 25.
			iMemberSize += 5 + sTag.Length;
			sbXml.UpdateSize((uint)iMemberSize);
				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');
			// A null list writes nothing between the tags, and null entries are skipped.
			if (m_SHORT_NAME_FRAGMENT != null) { foreach (SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)  if (_SHORT_NAME_FRAGMENT != null)  _SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); } 
			sbXml.Append("</", sTag, ">");
		}
		public unsafe static CAN_TP_ADDRESSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return FromXml(scanner, out var _);
		}
		internal unsafe static CAN_TP_ADDRESSSHORT_NAME_FRAGMENTS FromXml( XmlScanner xScan, out bool bScanEndTag)
		{
			CAN_TP_ADDRESSSHORT_NAME_FRAGMENTS _ret = new CAN_TP_ADDRESSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Unless the current character equals the fixed constant, IsEmptyTag decides whether
			// children follow; otherwise the position steps past it. bScanEndTag tells the caller
			// whether a closing tag still has to be consumed.
			if (*(ushort*)((nuint)xScan.pEscBuffer + (uint)((nuint)xScan.uCurrentPos * 2)) != 62) bScanEndTag = xScan.IsEmptyTag();
			else xScan.uCurrentPos++;
			if (bScanEndTag)
			{
				// The level is raised for the children and lowered again after the loop, so
				// nesting stays balanced.
				xScan.uCurrentTagLevel++;
				xScan.aoTags[xScan.uCurrentTagLevel] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					xScan.SkipWhiteSpace();
					xScan.CheckBuffer(21);
					// CheckBuffer(21) loads enough characters for these reads. The loop ends at
					// the first position whose characters differ from the fixed constants or whose
					// name does not end after 20 characters.
					if (*(ushort*)((nuint)xScan.pEscBuffer + (uint)((nuint)xScan.uCurrentPos * 2)) != 60 || *(ushort*)((nuint)xScan.pEscBuffer + 2 + (uint)((nuint)xScan.uCurrentPos * 2)) != 83 || *((ulong *)((nuint)xScan.pEscBuffer + 2 + (uint)((nuint)xScan.uCurrentPos * 2)))!= 0x52004F00480053 || *(ulong*)((nuint)xScan.pEscBuffer + 10 + (uint)((nuint)xScan.uCurrentPos * 2)) != 0x41004E002D0054 || *(ulong*)((nuint)xScan.pEscBuffer + 18 + (uint)((nuint)xScan.uCurrentPos * 2)) != 0x46002D0045004D || *(ulong*)((nuint)xScan.pEscBuffer + 26 + (uint)((nuint)xScan.uCurrentPos * 2)) != 0x4D004700410052 || *(uint*)((nuint)xScan.pEscBuffer + 34 + (uint)((nuint)xScan.uCurrentPos * 2)) != 0x4E0045 || *(ushort*)((nuint)xScan.pEscBuffer + 38 + (uint)((nuint)xScan.uCurrentPos * 2)) != 84 || !xScan.IsNameEnd(20)) break;
					xScan.uCurrentPos += 20;
					if (_ret.m_SHORT_NAME_FRAGMENT == null) _ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					// bSETEnd reports whether this child's closing tag still follows.
					_ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xScan, out var bSETEnd));
					if (bSETEnd)
					{
						xScan.CheckBuffer(22);
						// All differences are ORed, so any mismatch gives nonzero and is reported
						// through SkippedClosingTag; the scan then moves 21 characters and
						// requires the terminating character, otherwise calling EndTagRequired.
						if ((*(uint*)((nuint)xScan.pEscBuffer + (uint)((nuint)xScan.uCurrentPos * 2)) - 0x2F003C | *(ulong*)((nuint)xScan.pEscBuffer + 4 + (uint)((nuint)xScan.uCurrentPos * 2)) - 0x52004F00480053 | *(ulong*)((nuint)xScan.pEscBuffer + 12 + (uint)((nuint)xScan.uCurrentPos * 2)) - 0x41004E002D0054 | *(ulong*)((nuint)xScan.pEscBuffer + 20 + (uint)((nuint)xScan.uCurrentPos * 2)) - 0x46002D0045004D | *(ulong*)((nuint)xScan.pEscBuffer + 28 + (uint)((nuint)xScan.uCurrentPos * 2)) - 0x4D004700410052 | *(uint*)((nuint)xScan.pEscBuffer + 36 + (uint)((nuint)xScan.uCurrentPos * 2)) - 0x4E0045 | (uint)(*(ushort*)((nuint)xScan.pEscBuffer + 40 + (uint)((nuint)xScan.uCurrentPos * 2)) - 84)) != 0)
							xScan.SkippedClosingTag("SHORT-NAME-FRAGMENT");
						xScan.uCurrentPos += 21;
						if (*(ushort*)((nuint)xScan.pEscBuffer + (uint)((nuint)xScan.uCurrentPos * 2)) == 62) xScan.uCurrentPos++;
						else xScan.EndTagRequired();
					}
				}
				// With no children the list stays null; otherwise its capacity is trimmed.
				if (_ret.m_SHORT_NAME_FRAGMENT != null) _ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
				xScan.uCurrentTagLevel--;
				xScan.SkipWhiteSpace();
			}
			else xScan.SkipWhiteSpace();
			return _ret;
		}
	}
}
