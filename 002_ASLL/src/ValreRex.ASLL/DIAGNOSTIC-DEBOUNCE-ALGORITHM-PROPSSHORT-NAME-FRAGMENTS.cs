/*
 * Reads and writes a wrapper element holding a list of short-name fragments. ToXml runs the guard,
 * then WriteXml emits the wrapper and each non-null fragment in list order. FromXml builds a
 * scanner and calls ReadXml, which reads fragment elements in a loop until the next text is not a
 * fragment start tag. The scanner's position and tree stack are advanced by this method and by
 * each fragment's ReadXml.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null when no fragment was read, so callers must handle null as well as a filled
		/// list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
			{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
			}


		public void ToXml(XmlStreamWriter sbXml, string	sTag)
			{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.append((char)13, (char)10);
			}


		internal void WriteXml(XmlStreamWriter sbXml, string	sTag)
			{
			int sLen = (5 + sTag.Length);
			sbXml.Reserve((uint)sLen);
			sbXml.append('<');
			sbXml.append(sTag);
			sbXml.append('>', (char)13, (char)10);
			// A null list writes only the empty wrapper, and null entries inside the list are
			// skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
				{
				foreach (SHORT_NAME_FRAGMENT p in m_SHORT_NAME_FRAGMENT)
					{
					if (p != null)
						{
						p.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
						}
					}
				}
			sbXml.endTag(sTag);
			}


		public static DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS FromXml(string	sXml)
			{
			RuntimeGuard.Check();
			using (XmlStringScanner s = new XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
				}
			}


		internal unsafe static DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS ReadXml(XmlStringScanner s, out bool bScanEndTag)
			{
			DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS retval;
			retval = new DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.m_pString[s.m_iPos] == '>')
				{
				++s.m_iPos;
				}
			else
				{
				bScanEndTag = s.ScanEndOfElement();
				}

			if (bScanEndTag)
				{
				// scan start sequence: SHORT-NAME-FRAGMENT
				++s.m_nTreePos;
				s.m_strTree[s.m_nTreePos] = "SHORT-NAME-FRAGMENT";
				// Whitespace is skipped before every attempt, so fragments may be separated by
				// line breaks.
				for (;;)
					{
					s.ScanWhitespace();
					s.AssertSize(21); // "<SHORT-NAME-FRAGMENT>".Length
					// Stops at the first position that does not match the fragment start tag. That
					// text is left unconsumed for the wrapper's end tag, which the caller handles.
					// 'S' at offset 1 is the quick first check.
					if (s.m_pString[s.m_iPos] != '<'
							|| s.m_pString[s.m_iPos + 1] != 'S'
							|| *(long*)(s.m_pString + s.m_iPos + 1) - 23081287397408851L != 0
							|| *(long*)(s.m_pString + s.m_iPos + 5) - 18296208496590932L != 0
							|| *(long*)(s.m_pString + s.m_iPos + 9) - 19703441647796301L != 0
							|| *(long*)(s.m_pString + s.m_iPos + 13) - 21673878153658450L != 0
							|| *(uint*)(s.m_pString + s.m_iPos + 17) - 5111877u != 0
							|| *(short*)(s.m_pString + s.m_iPos + 19) - 84 != 0
							|| !s.SufficientDataAvailable(20)
							)
						{
						break;
						}
					// Moves past "<" plus the 19-character name, leaving '>' or attributes for the
					// fragment's ReadXml.
					s.m_iPos += 20;
					// The list is created only on the first match, so an empty wrapper leaves the
					// field null rather than empty.
					if (retval.m_SHORT_NAME_FRAGMENT == null)
						{
						retval.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
					bool bScanEndTag_I;
					retval.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTag_I));
					if (bScanEndTag_I)
						{
						// scan end sequence: SHORT-NAME-FRAGMENT
						s.AssertSize(22); // "</SHORT-NAME-FRAGMENT>".Length
						// A mismatched end tag is reported through WriteError, and the position
						// still advances 21 characters.
						if (*(int*)(s.m_pString + s.m_iPos) - 3080252 != 0
								|| *(long*)(s.m_pString + s.m_iPos + 2) - 23081287397408851L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 6) - 18296208496590932L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 10) - 19703441647796301L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 14) - 21673878153658450L != 0
								|| *(uint*)(s.m_pString + s.m_iPos + 18) - 5111877u != 0
								|| *(short*)(s.m_pString + s.m_iPos + 20) - 84 != 0
								)
							{
							s.WriteError("SHORT-NAME-FRAGMENT");
							}
						s.m_iPos += 21; // "</SHORT-NAME-FRAGMENT".Length
						// scan end tag delimiter
						if (s.m_pString[s.m_iPos] == '>')
							{
							++s.m_iPos;
							}
						else
							{
							s.ScanEndTagDelimiter();
							}
						}
					}

				// Shrinks the list's capacity to its count once reading is done.
				if (retval.m_SHORT_NAME_FRAGMENT != null)
					{
					retval.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}
				// Pops the fragment entry pushed before the loop; it is popped only after every
				// fragment is read.
				--s.m_nTreePos;
				s.ScanWhitespace();
				}
			else
				{
				s.ScanWhitespace();
				}

			return retval;
			}
		}
}
