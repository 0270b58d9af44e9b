/*
 * Serializes and parses an element that holds a list of SHORT-NAME-FRAGMENT children.
 * ToXmlProtected writes the start tag, each non-null fragment and the end tag, and the public
 * ToXml adds a line break. Parsing reads the scanner's buffer in place: it recognizes each child's
 * start and end tags with packed fixed-width comparisons and lets SHORT_NAME_FRAGMENT.FromXml
 * consume the body between them.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDS_DESIGNSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
#pragma warning disable CS1591
#pragma warning disable CS1573

namespace ValreRex.ASLL
{
	public partial class IDS_DESIGNSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null unless at least one fragment was parsed.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.pppTrace();
			this.ToXmlProtected(sbXml, sTag);
			sbXml.WriteTag('\r', '\n');
		}

		internal void ToXmlProtected(XmlStreamWriter sbXml, string sTag)
		{
			const int _StartTagEndTagEndLine = 5;
			sbXml.Reserve((uint)(_StartTagEndTagEndLine + sTag.Length));
			sbXml.WriteTag('<');
			sbXml.WriteTag(sTag);
			sbXml.WriteTag('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var sxSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
				{
					if (sxSHORT_NAME_FRAGMENT != null)
					{
						sxSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static IDS_DESIGNSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.pppTrace();
			// Parses the string with a new scanner and discards whether the element had content.
			using (XmlParser pXmlParser = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return IDS_DESIGNSHORT_NAME_FRAGMENTS.FromXml(pXmlParser, out bScanEndTag);
			}
		}

		internal unsafe static IDS_DESIGNSHORT_NAME_FRAGMENTS FromXml(XmlParser s, out bool bScanEndTag)
		{
			IDS_DESIGNSHORT_NAME_FRAGMENTS _ = new IDS_DESIGNSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(s.pcTXT + s.index) == '>')
			{
				s.index++;
			}
			else
			{
				// When ScanEndTag returns false, the loop below is skipped.
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				s.itagnest++;
				s.TSA[s.itagnest] = "SHORT-NAME-FRAGMENT";
				do
				{
					s.SkipWhiteSpaces();
					s.Reserve(21.U());
					// A candidate tag must match every compared position and leave text after it.
					// A sibling with another name fails either the first-character check or the
					// packed compare, which ends the loop.
					if ((*(s.pcTXT + s.index) != '<') || (*(s.pcTXT + s.index + 1) != 'S') || ((*((long*)(s.pcTXT + s.index + 1)) - 23081287397408851L | *((long*)(s.pcTXT + s.index + 5)) - 18296208496590932L | *((long*)(s.pcTXT + s.index + 9)) - 19703441647796301L | *((long*)(s.pcTXT + s.index + 13)) - 21673878153658450L | (*((uint*)(s.pcTXT + s.index + 17)) - 5111877U) | (*((char*)(s.pcTXT + s.index + 19)) - 'T')) != 0) || ((s.index + 20) >= s.cchTXT))
					{
						break;
					}
					// Moves past the matched start tag name so the fragment parser begins right
					// after it.
					s.index += 20;
					if (_.m_SHORT_NAME_FRAGMENT == null)
					{
						_.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool m;
					_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out m));
					if (m)
					{
						s.Reserve(22.U());
						// Closing-tag check: on a mismatch ScanEndTagFound receives the expected
						// name, and the index still advances 21 characters afterwards.
						if ((*((uint*)(s.pcTXT + s.index)) - 3080252U | *((long*)(s.pcTXT + s.index + 2)) - 23081287397408851L | *((long*)(s.pcTXT + s.index + 6)) - 18296208496590932L | *((long*)(s.pcTXT + s.index + 10)) - 19703441647796301L | *((long*)(s.pcTXT + s.index + 14)) - 21673878153658450L | (*((uint*)(s.pcTXT + s.index + 18)) - 5111877U) | (*((char*)(s.pcTXT + s.index + 20)) - 'T')) != 0)
						{
							s.ScanEndTagFound("SHORT-NAME-FRAGMENT");
						}
						s.index += 21;
						if (*(s.pcTXT + s.index) == '>')
						{
							s.index++;
						}
						else
						{
							s.ScanForEndTagError();
						}
					}
				} while (true);
				// Trims spare capacity once the list is complete.
				if (_.m_SHORT_NAME_FRAGMENT != null)
				{
					((System.Collections.Generic.List<SHORT_NAME_FRAGMENT>)_.m_SHORT_NAME_FRAGMENT).TrimExcess();
				}
				// Balances the push made before the loop.
				s.itagnest--;
				s.SkipWhiteSpaces();
			}
			else
			{
				s.SkipWhiteSpaces();
			}
			return _;
		}
	}
}
