/*
 * Reads and writes an XML element whose only content is a list of SHORT_NAME_FRAGMENT children.
 * Writing emits the opening tag, hands each non-null child to its own ToXml, then closes the tag.
 * Parsing builds a scanner over the string and loops over child elements. Each child is passed to
 * SHORT_NAME_FRAGMENT.FromXmlInternal, which reports through its out flag whether this method must
 * consume that child's end tag. Both parsing levels share the scanner's cursor (ptrXmlStreamData)
 * and its local-name stack, which is pushed before the child loop and popped after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using ApplicationWriteStandard;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child is set or parsed; ToXmlInternal then writes an element with no
        /// children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

        /// <summary>
        /// Unlike ToXmlInternal, this appends a CR LF after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ApplicationWriteStandard.TimerService.start();
            this.ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room before the opening tag is appended; for a 20-character tag this is 25
            // units.
            int iCapacity = 5 + sTag.Length;
            sbXml.ensureCapacity((uint) iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                using (List<SHORT_NAME_FRAGMENT>.Enumerator enumerator = this.m_SHORT_NAME_FRAGMENT.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        SHORT_NAME_FRAGMENT dest = enumerator.Current;
                        // Null entries are skipped, so a list containing nulls parses back shorter
                        // than it was written.
                        if (dest != null)
                        {
                            dest.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed when parsing ends, and the end-tag flag is ignored at this top
        /// level.
        /// </summary>
        public static LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ApplicationWriteStandard.TimerService.start();
            using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(scanner, out bScanEndTag);
            }
        }

        internal static LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS _LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS1 = new LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS();
                bScanEndTag = true;
                // A '>' right at the cursor is consumed and the children are scanned; otherwise
                // whether to scan them is taken from isXmlStreamAtEnd.
                if (s.pXmlStreamData[s.ptrXmlStreamData] == 0x003e)
                {
                    s.ptrXmlStreamData += 1;
                }
                else
                {
                    bScanEndTag = s.isXmlStreamAtEnd();
                }
                if (bScanEndTag)
                {
                    // The pushed child name is popped after the loop, so nested parsing sees it
                    // only while children are read.
                    s.iLocalNameStackPosition += 1;
                    s.sLocalNameStack[s.iLocalNameStackPosition] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        s.skipSpace();
                        // Makes sure 21 units are loaded before up to 20 units are read through
                        // raw pointers.
                        s.ensureXmlStreamCapacity(0x00000015);
                        ushort* pStart = (ushort*)(s.pXmlStreamData + s.ptrXmlStreamData);
                        // The first unit is compared with 60 and the rest with packed constants;
                        // the differences are OR-ed, so any mismatch gives a nonzero result. The
                        // loop ends at the first element that does not match, leaving the cursor
                        // on it for the caller.
                        if (pStart[0] != 60 || pStart[1] != 0x0053
                            || ((*(long*)(pStart + 1) - 0x0052004F00480053L)
                                | (*(long*)(pStart + 5) - 0x0041004E002D0054L)
                                | (*(long*)(pStart + 9) - 0x0046002D0045004DL)
                                | (*(long*)(pStart + 13) - 0x004D004100470052L)
                                | (long)(*(uint*)(pStart + 17) - 0x004E0045u)
                                | (long)(uint)(pStart[19] - 0x0054)) != 0L
                            || !s.ensureAdditionalMemory(20u))
                        {
                            break;
                        }
                        // Steps past the 20 units just matched so the child parser starts right
                        // after them.
                        s.ptrXmlStreamData += 20;
                        // The list is created only when a first child is found, so a container
                        // with no children yields null.
                        if (_LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS1.m_SHORT_NAME_FRAGMENT == null)
                        {
                            _LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS1.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool flag = false;
                        _LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS1.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out flag));
                        // When the child reports content, its 21-unit end tag is checked here; a
                        // mismatch is passed to ErrorEndTagStart before the cursor advances past
                        // the tag and its closing bracket.
                        if (flag)
                        {
                            s.ensureXmlStreamCapacity(0x00000016);
                            ushort* pEnd = (ushort*)(s.pXmlStreamData + s.ptrXmlStreamData);
                            if (((long)(*(uint*)pEnd - 0x002F003Cu)
                                | (*(long*)(pEnd + 2) - 0x0052004F00480053L)
                                | (*(long*)(pEnd + 6) - 0x0041004E002D0054L)
                                | (*(long*)(pEnd + 10) - 0x0046002D0045004DL)
                                | (*(long*)(pEnd + 14) - 0x004D004100470052L)
                                | (long)(*(uint*)(pEnd + 18) - 0x004E0045u)
                                | (long)(uint)(pEnd[20] - 0x0054)) != 0L)
                            {
                                s.ErrorEndTagStart("SHORT-NAME-FRAGMENT");
                            }
                            s.ptrXmlStreamData += 0x00000015;
                            if (s.pXmlStreamData[s.ptrXmlStreamData] == 0x003e)
                            {
                                s.ptrXmlStreamData += 1;
                            }
                            else
                            {
                                s.skipAngleBracketEnd();
                            }
                        }
                    }
                    if (_LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS1.m_SHORT_NAME_FRAGMENT != null)
                    {
                        // Shrinks the list's capacity to its final count.
                        _LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS1.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    s.iLocalNameStackPosition--;
                    s.skipSpace();
                }
                else
                {
                    // With no content to scan, the list stays null and only trailing whitespace is
                    // skipped.
                    s.skipSpace();
                }
                return _LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS1;
            }
        }
    }
}
