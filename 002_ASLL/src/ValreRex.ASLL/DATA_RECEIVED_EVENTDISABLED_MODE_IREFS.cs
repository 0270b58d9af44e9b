/*
 * Reads and writes an XML list element whose only children are DISABLED-MODE-IREF entries, each
 * handled by R_MODE_IN_ATOMIC_SWC_INSTANCE_REF. The children are kept in the same order as in the
 * XML. The list stays null when no child is present.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_RECEIVED_EVENTDISABLED_MODE_IREFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_RECEIVED_EVENTDISABLED_MODE_IREFS
	{
		protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;



		public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF { get { return m_DISABLED_MODE_IREF; } set { m_DISABLED_MODE_IREF = value; } }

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
			// A null list still produces an empty start and end tag pair, and null entries in the
			// list are skipped.
			if (m_DISABLED_MODE_IREF != null)
			{
				foreach (var Step in m_DISABLED_MODE_IREF)
				{
					if (Step != null)
						Step.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
				}
			}
			sbXml.ReserveEndTag(sTag);
		}

		public static DATA_RECEIVED_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (var ScanState = new XmlScanState(sXml, "DISABLED-MODE-IREFS", false))
				return FromXml_Direct(ScanState, out _);
		}
		internal static unsafe DATA_RECEIVED_EVENTDISABLED_MODE_IREFS FromXml_Direct(XmlScanState s, out bool bScanEndTag)
		{
			var Result = new DATA_RECEIVED_EVENTDISABLED_MODE_IREFS();
			bScanEndTag = true;
			// The caller has already consumed the tag name, so the scanner now stands at '>' or at
			// spaces before it.
			if (s.pSource[s.Pos] == '>')
				s.Pos++;
			else
				bScanEndTag = s.FinishScan();
			if (bScanEndTag)
			{
				// The child tag name is stored one nesting level deeper, and that level is popped
				// after the loop so the scanner's depth matches again.
				s.Deepness++;
				s.StrStack[s.Deepness] = "DISABLED-MODE-IREF";
				while (true)
				{
					s.SkipSpace();
					// 20 covers "<DISABLED-MODE-IREF" (19 characters) plus the one character that
					// IsNameEnd(19) checks, so a longer tag name with this prefix ends the loop.
					s.Reserve(20);
					if (!MatchAt(s.pSource + s.Pos, "<DISABLED-MODE-IREF") || !s.IsNameEnd(19)) break;
					s.Pos = s.Pos + 19;
					if (Result.m_DISABLED_MODE_IREF == null)
						Result.m_DISABLED_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
					Result.m_DISABLED_MODE_IREF.Add(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml_Direct(s, out var bChildEndTag));
					// Only a child that reported content needs its closing tag matched here; on
					// "</DISABLED-MODE-IREF" (20 characters) a mismatch is reported as a tag-name
					// error.
					if (bChildEndTag)
					{
						s.Reserve(21);
						if (!MatchAt(s.pSource + s.Pos, "</DISABLED-MODE-IREF")) s.ErrorStartTagName("DISABLED-MODE-IREF");
						s.Pos = s.Pos + 20;
						if (s.pSource[s.Pos] == '>')
							s.Pos++;
						else
							s.SkipGreat();
					}
				}
				if (Result.m_DISABLED_MODE_IREF != null)
					Result.m_DISABLED_MODE_IREF.TrimExcess();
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
