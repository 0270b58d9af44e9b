/*
 * Serializes and parses an XML element that holds a repeated list of SHORT-NAME-FRAGMENT children.
 * Writing emits the start tag, each non-null fragment, then the end tag. FromXml builds a scanner
 * and calls the static ai. That ai finishes the start tag, then loops over the fragments by
 * comparing raw characters at the scanner position and handing each one to SHORT_NAME_FRAGMENT.ai
 * until a different token appears.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEShortNameFragments_sd;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Holds the fragments in document order and stays null when none were parsed.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
		    get { return m_SHORT_NAME_FRAGMENT; }
		    set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public  void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.debug_enter();
			// append element
			ai(sbXml, sTag);
			// append final nl
			sbXml.Append((char)13, (char)10);
		}

		internal void ai(XmlStreamWriter sbXml, string sTag)
		{
			int iXmlLen = (5+sTag.Length);
			sbXml.Ensure((uint) iXmlLen);
			// start tag
			sbXml.Append((char)60); // <
			sbXml.Append(sTag);
			sbXml.Append((char)62, (char)13, (char)10); // >.\r\n

			// child tags
			if (m_SHORT_NAME_FRAGMENT != null)
			{
			    // Null entries are skipped; every other entry writes itself as
			    // SHORT-NAME-FRAGMENT, whatever sTag is.
			    foreach (SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT)
				{
					if (v != null) v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			// append end tag
			sbXml.AppendEndTag(sTag);
		}
		public  static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			oop.debug_enter();
			using (var xs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool b;
				return ai(xs, out b);
			}
		}

		/// <summary>
		/// Expects the scanner just after the start-tag name. bScanEndTag tells the caller whether
		/// a closing tag follows; when it is false, no fragments are read.
		/// </summary>
		internal static unsafe ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS ai(XmlScanner s, out bool bScanEndTag)
		{
			var _ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS = new ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(char*)(s.pbPos + s.scnStartEnd.iProgressPos * 2) == 62) { // (>)
				++s.scnStartEnd.iProgressPos;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				// Only one child name is possible here, so the trail entry is pushed once before
				// the loop and popped after it.
				++s.scnStartEnd.iScanPos;
				s.scnStartEnd.asScanTrail[s.scnStartEnd.iScanPos] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
				    s.ScanToNextXmlToken();

					// Asks for 21 characters for the test below: '<' at offset 0, a quick
					// single-character check at offset 1, then constant reads compared by
					// subtract-and-OR. A mismatch or a failed CheckAfter(20) ends the loop, for
					// example at the parent's closing tag.
					s.Ensure(21);

					// <SHORT-NAME-FRAGMENT
					if (*(char*)(s.pbPos + s.scnStartEnd.iProgressPos * 2) != 60 || *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+1) * 2) != 83 || (*(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+1) * 2) - 23081287397408851L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+5) * 2) - 18296208496590932L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+9) * 2) - 19703441647796301L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+13) * 2) - 21673878153658450L | *(int*)(s.pbPos + (s.scnStartEnd.iProgressPos+17) * 2) - 5111877 | *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+19) * 2) - 84) != 0 || !s.CheckAfter(20))
					{
						break;
					}

					// Moves past '<' and the 19-character name. The list is created with the first
					// fragment, so it stays null when there are none.
					s.scnStartEnd.iProgressPos += 20;
					if (_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
						_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT> ();
					bool b;
					// The fragment is added before its closing tag is checked; b from its parser
					// says whether a closing tag follows.
					_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ai(s, out b));
					if (b)
					{
						s.Ensure(22);

						// The same constants are read one character later to allow for the
						// two-character prefix; then 21 (2 + 19) characters are skipped, and a '>'
						// is consumed or left to ScanExpectedEndTagEnd.
						if (((uint) (*(int*)(s.pbPos + s.scnStartEnd.iProgressPos * 2)) - 3080252 | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+2) * 2) - 23081287397408851L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+6) * 2) - 18296208496590932L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+10) * 2) - 19703441647796301L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+14) * 2) - 21673878153658450L | *(int*)(s.pbPos + (s.scnStartEnd.iProgressPos+18) * 2) - 5111877 | *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+20) * 2) - 84) != 0)
						{
							s.ThrowEndTagError("SHORT-NAME-FRAGMENT");
						}

						s.scnStartEnd.iProgressPos += 21;
						if (*(char*)(s.pbPos + s.scnStartEnd.iProgressPos * 2) == 62) // (>)
						{
							++s.scnStartEnd.iProgressPos;
						}
						else
						{
							s.ScanExpectedEndTagEnd();
						}
					}
				}

				if (_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
					_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();

				// Pops the trail entry pushed before the loop, then moves on to the next token for
				// the caller.
				--s.scnStartEnd.iScanPos;
				s.ScanToNextXmlToken();
			}
			else
			{
				s.ScanToNextXmlToken();
			}
			return _ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS;
		}
    }
}
