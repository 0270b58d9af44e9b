/*
 * Maps an XML element holding a sequence of SHORT-NAME-FRAGMENT children to and from a list.
 * Writing emits the opening tag, each non-null child through its own ToXml, then the closing tag.
 * Reading runs on a shared scanner: _FromXml consumes child elements in order and leaves this
 * element's own end tag for the caller whenever bScanEndTag comes back true.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT>			m_SHORT_NAME_FRAGMENT = null;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			_ToXml(sbXml, sTag);
			sbXml.PlaceUnchecked('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves buffer room before the unchecked writes of the opening tag and line break.
			sbXml.Ensure(5u + (uint)sTag.Length);
			sbXml.PlaceUnchecked('<');
			sbXml.PlaceUnchecked(sTag);
			sbXml.PlaceUnchecked('>', '\r', '\n');
			// A null list and null entries are skipped, so both produce an empty element.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT oo in m_SHORT_NAME_FRAGMENT)
				{
					if (oo != null)
					{
						oo.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.PlaceUnchecked("</", sizeof(char) * 2, sTag);
			sbXml.PlaceUnchecked('>');
		}

		public static CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS oo;
			bool bScanEndTag;
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				oo = _FromXml(s, out bScanEndTag);
			}
			return oo;
		}
		internal static CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS _FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS oo = new CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' right after the name means the start tag closed with nothing more to read;
			// otherwise SkipTagName decides whether content and an end tag follow.
			if (s.cSch == '>')
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag = s.SkipTagName();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child end-tag name onto the scanner's stack; it is popped
				// after the loop.
				s.iScanEndTagName++;
				s.asScanEndTagName[s.iScanEndTagName] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhite();
					s.Ensure(21);
					// The 20-character name test plus CheckWhiteOrTagEnd at offset 20 needs 21
					// buffered characters and rejects longer names that merely start with
					// SHORT-NAME-FRAGMENT.
					if ((s.cSch == '<') && (s.cSch1 == 'S') && (s.cSch2 == 'H') && (s.cSch3 == 'O') && (s.cSch4 == 'R') && (s.cSch5 == 'T') && (s.cSch6 == '-') && (s.cSch7 == 'N') && (s.cSch8 == 'A') && (s.cSch9 == 'M') && (s.cSch10 == 'E') && (s.cSch11 == '-') && (s.cSch12 == 'F') && (s.cSch13 == 'R') && (s.cSch14 == 'A') && (s.cSch15 == 'G') && (s.cSch16 == 'M') && (s.cSch17 == 'E') && (s.cSch18 == 'N') && (s.cSch19 == 'T') && s.CheckWhiteOrTagEnd(20u))
					{
						s.iPos += 20;
						// The list is created only once a child is found, so an element with no
						// children leaves it null.
						if (oo.m_SHORT_NAME_FRAGMENT == null)
						{
							oo.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bChildScanEndTag;
						oo.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out bChildScanEndTag));
						if (bChildScanEndTag)
						{
							// The 21 characters of "</SHORT-NAME-FRAGMENT" plus a possible '>'
							// make 22.
							s.Ensure(22);
							if (s.cSch != '<' || s.cSch1 != '/' || s.cSch2 != 'S' || s.cSch3 != 'H' || s.cSch4 != 'O' || s.cSch5 != 'R' || s.cSch6 != 'T' || s.cSch7 != '-' || s.cSch8 != 'N' || s.cSch9 != 'A' || s.cSch10 != 'M' || s.cSch11 != 'E' || s.cSch12 != '-' || s.cSch13 != 'F' || s.cSch14 != 'R' || s.cSch15 != 'A' || s.cSch16 != 'G' || s.cSch17 != 'M' || s.cSch18 != 'E' || s.cSch19 != 'N' || s.cSch20 != 'T')
							{
								s.ScanName("SHORT-NAME-FRAGMENT");
							}
							s.iPos += 21;
							if (s.cSch == '>')
							{
								s.iPos++;
							}
							else
							{
								s.ScanBeyondTagEnd();
							}
						}
					}
					else
					{
						// The first non-matching tag, normally this element's own end tag, ends
						// the loop unconsumed.
						break;
					}
				}
				if (oo.m_SHORT_NAME_FRAGMENT != null)
				{
					oo.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.iScanEndTagName--;
				s.SkipWhite();
			}
			else
			{
				s.SkipWhite();
			}
			return oo;
		}
	}
}
