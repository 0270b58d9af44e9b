/*
 * Writes and reads an XML element whose body is a list of SHORT-NAME-FRAGMENT children. ToXml
 * writes the start tag, each non-null child and the end tag, then a CRLF; _ToXml leaves out that
 * final line break. FromXml(string) wraps the text in a scanner for the scanner overload, which
 * moves a shared cursor (iString) and tag stack (iTag, sTags). That overload reads children in
 * document order until another tag appears, and leaves the list null when none is found.
 */
using ValreRex.Xml.Dialects.File_FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get {
				return this.m_SHORT_NAME_FRAGMENT;
			}

			set {
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this._ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag)
		{
			uint iLength;
			// Reserves buffer room before the start tag and its line break, e.g. a 20-character
			// tag reserves 25 characters.
			iLength = (uint) (5 + sTag.Length);
			sbXml.CheckLengthEx(iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach(SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) {
					// Null entries are skipped, so fewer elements can be written than the list
					// holds.
					if (SHORT_NAME_FRAGMENT != null) {
						SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		unsafe public static FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (var scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				var x = FromXml(scanner, out bScanEndTag);
				return x;
			}
		}

		unsafe internal static FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var x = new FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' right after the name closes the start tag; otherwise ScanStartTagRest reads
			// the rest, and a false result means no children or end tag are read.
			if (s.pString[s.iString] == '>') {
				s.iString++;
			} else {
				bScanEndTag = s.ScanStartTagRest();
			}

			if (bScanEndTag) {
				// Pushes the expected child name for the loop; it is popped again after the loop.
				s.iTag++;
				s.sTags[s.iTag] = "SHORT-NAME-FRAGMENT";
while (true)
				{
					s.ScanToTagStart(); // scan <

					// Cursor sits on '<' with the 19-character name at offsets 1 to 19; offset 20
					// goes to FastCheckString.
					s.CheckString(21);
					if ((s.pString[s.iString] == '<') && (s.pString[s.iString+1] == 'S') && (s.pString[s.iString+2] == 'H') && (s.pString[s.iString+3] == 'O') && (s.pString[s.iString+4] == 'R') && (s.pString[s.iString+5] == 'T') && (s.pString[s.iString+6] == '-') && (s.pString[s.iString+7] == 'N') && (s.pString[s.iString+8] == 'A') && (s.pString[s.iString+9] == 'M') && (s.pString[s.iString+10] == 'E') && (s.pString[s.iString+11] == '-') && (s.pString[s.iString+12] == 'F') && (s.pString[s.iString+13] == 'R') && (s.pString[s.iString+14] == 'A') && (s.pString[s.iString+15] == 'G') && (s.pString[s.iString+16] == 'M') && (s.pString[s.iString+17] == 'E') && (s.pString[s.iString+18] == 'N') && (s.pString[s.iString+19] == 'T') && s.FastCheckString(20)) {
						s.iString += 20;
						if (x.m_SHORT_NAME_FRAGMENT == null) {
							x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}

						bool bChildScanEndTag;
						// The child parser reports whether its end tag still has to be consumed
						// here.
						x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bChildScanEndTag));
						if (bChildScanEndTag) {
							s.CheckString(22);
							// Anything other than the 21-character "</SHORT-NAME-FRAGMENT" prefix
							// makes the scanner skip ahead to that end tag.
							if (!((s.pString[s.iString] == '<') && (s.pString[s.iString+1] == '/') && (s.pString[s.iString+2] == 'S') && (s.pString[s.iString+3] == 'H') && (s.pString[s.iString+4] == 'O') && (s.pString[s.iString+5] == 'R') && (s.pString[s.iString+6] == 'T') && (s.pString[s.iString+7] == '-') && (s.pString[s.iString+8] == 'N') && (s.pString[s.iString+9] == 'A') && (s.pString[s.iString+10] == 'M') && (s.pString[s.iString+11] == 'E') && (s.pString[s.iString+12] == '-') && (s.pString[s.iString+13] == 'F') && (s.pString[s.iString+14] == 'R') && (s.pString[s.iString+15] == 'A') && (s.pString[s.iString+16] == 'G') && (s.pString[s.iString+17] == 'M') && (s.pString[s.iString+18] == 'E') && (s.pString[s.iString+19] == 'N') && (s.pString[s.iString+20] == 'T'))) {
								s.SkipToEndTag("SHORT-NAME-FRAGMENT");
							}

							s.iString += 21;
							if (s.pString[s.iString] == '>') {
								s.iString++;
							} else {
								s.ScanToTagEnd(); // scan '>'
							}
						}
					} else {
						// Any other tag, including the parent's end tag, ends the list.
						break;
					}
				}

				if (x.m_SHORT_NAME_FRAGMENT != null) {
					x.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				// Pops the child name and moves to the next '<' for the caller.
				s.iTag--;
				s.ScanToTagStart(); // scan <
			} else {
				s.ScanToTagStart(); // scan <
			}

			return x;
		}
	}
}
