/*
 * Reads and writes an XML list element of SHORT-NAME-FRAGMENT children, keeping their order. Each
 * child is written and parsed by the SHORT_NAME_FRAGMENT type, and the list stays null when none
 * are present. The parser uses the same scanner protocol as the other list readers.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;



		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXml_Direct(sbXml, sTag);
			sbXml.JustAppend('\r', '\n');
		}


		internal void ToXml_Direct(XmlStreamWriter sbXml, string sTag)
		{
			int iReserveSize = 5 + sTag.Length;
			sbXml.Reserve((uint)iReserveSize);
			sbXml.JustAppend('<');
			sbXml.JustAppend(sTag);
			sbXml.JustAppend('>', '\r', '\n');
			// With a null list only the empty start and end tags are written, and null entries are
			// skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var Step in m_SHORT_NAME_FRAGMENT)
				{
					if (Step != null)
						Step.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.ReserveEndTag(sTag);
		}

		public static DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (var ScanState = new XmlScanState(sXml, "SHORT-NAME-FRAGMENTS", false))
				return FromXml_Direct(ScanState, out _);
		}
		internal static unsafe DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS FromXml_Direct(XmlScanState s, out bool bScanEndTag)
		{
			var Result = new DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.pSource[s.Pos] == '>')
				s.Pos++;
			else
				bScanEndTag = s.FinishScan();
			if (bScanEndTag)
			{
				s.Deepness++;
				// The child name occupies the next stack level during the loop, and the depth is
				// lowered again afterward.
				s.StrStack[s.Deepness] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipSpace();
					// 21 is the length of "<SHORT-NAME-FRAGMENT" (20) plus the character that
					// IsNameEnd(20) inspects.
					s.Reserve(21);
					if (!MatchAt(s.pSource + s.Pos, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20)) break;
					s.Pos = s.Pos + 20;
					if (Result.m_SHORT_NAME_FRAGMENT == null)
						Result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					// The full namespace is needed because, inside this class, SHORT_NAME_FRAGMENT
					// names the list property rather than the child type.
					Result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Direct(s, out var bChildEndTag));
					if (bChildEndTag)
					{
						// "</SHORT-NAME-FRAGMENT" is 21 characters, and one more is reserved for
						// the '>' test that follows it.
						s.Reserve(22);
						if (!MatchAt(s.pSource + s.Pos, "</SHORT-NAME-FRAGMENT")) s.ErrorStartTagName("SHORT-NAME-FRAGMENT");
						s.Pos = s.Pos + 21;
						if (s.pSource[s.Pos] == '>')
							s.Pos++;
						else
							s.SkipGreat();
					}
				}
				if (Result.m_SHORT_NAME_FRAGMENT != null)
					Result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Deepness--;
				s.SkipSpace();
			}
			else
				s.SkipSpace();
			return Result;
		}

		private static unsafe bool MatchAt(char* pText, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (pText[i] != sText[i])
					return false;
			}
			return true;
		}
	}
}
