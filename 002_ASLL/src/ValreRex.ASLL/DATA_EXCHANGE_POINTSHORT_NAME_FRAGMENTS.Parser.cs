/*
 * Parses a SHORT-NAME-FRAGMENTS XML element into an object holding a list of SHORT_NAME_FRAGMENT
 * children. FromXml opens a scanner on the string and hands it to dec. dec finishes the start tag,
 * then loops, matching each child start tag by comparing raw UTF-16 characters as 64-bit integers.
 * It passes each child's body to aef and checks its closing tag. The element name is pushed onto
 * the scanner's end-tag stack for the loop and popped afterwards.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS_Parser;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS
	{
		// UTF-16 character groups of "SHORT-NAME-FRAGMENT", read as little-endian integers.
		private const long CharsSHOR = 0x0052004F00480053L;
		private const long CharsT_NA = 0x0041004E002D0054L;
		private const long CharsME_F = 0x0046002D0045004DL;
		private const long CharsRAGM = 0x004D004700410052L;
		private const uint CharsEN = 0x004E0045u;
		private const uint CharsEndTagOpen = 0x002F003Cu;

		public static DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			unsafe
			{
				using (XmlParser s = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					bool bLeaveOpened;
					return DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS.dec(s, out bLeaveOpened);
				}
			}
		}


		internal unsafe static DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS dec(XmlParser s, out bool bScanEndTag)
		{
			DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS d = new DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// When the start tag doesn't end right here, GetTagEnd's result decides whether a body
			// follows; false skips the loop and leaves the list null.
			if ((s.p[s.i]) != '>')
			{
				bScanEndTag = s.GetTagEnd();
			}
			else
			{
				s.i++;
			}

			if (bScanEndTag)
			{
				s.cLEnd[++s.iLEnd] = "SHORT-NAME-FRAGMENTS";

				while (true)
				{
					s.Trim();
					s.Ensure(21);
					// Each subtraction is zero only on an exact match, so OR-ing them tests all 20
					// characters of "<SHORT-NAME-FRAGMENT" at once; any other tag ends the loop.
					if ((s.p[s.i] == '<') && (s.p[s.i + 1] == 'S')
						&& (((*(long*)(s.p + s.i + 1)) - CharsSHOR)
							| ((*(long*)(s.p + s.i + 5)) - CharsT_NA)
							| ((*(long*)(s.p + s.i + 9)) - CharsME_F)
							| ((*(long*)(s.p + s.i + 13)) - CharsRAGM)
							| (long)(ulong)((*(uint*)(s.p + s.i + 17)) - CharsEN)
							| (long)(ulong)(uint)(s.p[s.i + 19] - 'T')) == 0
						&& s.EqualMin(20))
					{
						s.i += 20;
						// The list is created lazily, so an element with no children keeps it
						// null.
						if (d.m_SHORT_NAME_FRAGMENT == null)
						{
							d.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bLeaveOpened;
						d.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bLeaveOpened));

						if (bLeaveOpened)
						{
							s.Ensure(22);
							// The same zero-if-equal test checks the 21-character
							// "</SHORT-NAME-FRAGMENT"; a mismatch goes to xes.
							if ((((long)(ulong)((*(uint*)(s.p + s.i)) - CharsEndTagOpen))
								| ((*(long*)(s.p + s.i + 2)) - CharsSHOR)
								| ((*(long*)(s.p + s.i + 6)) - CharsT_NA)
								| ((*(long*)(s.p + s.i + 10)) - CharsME_F)
								| ((*(long*)(s.p + s.i + 14)) - CharsRAGM)
								| (long)(ulong)((*(uint*)(s.p + s.i + 18)) - CharsEN)
								| (long)(ulong)(uint)(s.p[s.i + 20] - 'T')) != 0)
							{
								s.xes("SHORT-NAME-FRAGMENT");
							}
							s.i += 21;

							if (s.p[s.i] == '>')
							{
								s.i++;
							}
							else
							{
								s.t();
							}
						}
					}
					else
					{
						break;
					}
				}

				if (d.m_SHORT_NAME_FRAGMENT != null)
				{
					d.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				// Pops the name pushed before the loop, keeping the end-tag stack balanced.
				s.iLEnd--;
				s.Trim();
			}
			else
			{
				s.Trim();
			}

			return d;
		}

	}
}
