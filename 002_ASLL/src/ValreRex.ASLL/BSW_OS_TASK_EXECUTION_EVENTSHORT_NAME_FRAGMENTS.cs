/*
 * Reads and writes a container element that holds a list of SHORT-NAME-FRAGMENT children. ToXml
 * runs the guard check and adds a CRLF after ToXmlCore, which writes the start tag, each non-null
 * child and the end tag. The scanner overload of FromXml first checks for content and records the
 * child name in the scanner's open-tag stack. It then parses children until something other than a
 * child start tag appears, matches each child's end tag and pops the stack. Its own end tag is
 * left for the caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child was read. ToXmlCore treats a null list, an empty list and null
        /// entries alike by writing no children for them.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Instance.Check();
            ToXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag's chars are reserved before the children are appended.
            int capacity = (5 + sTag.Length);

            sbXml.EnsureCapacity((UInt32)capacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (var SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                    if (SHORT_NAME_FRAGMENT != null)
                        SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.AppendEndTag(sTag);
        }
        public static BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Instance.Check();
            using (XmlStreamReader r = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
                return FromXml(r, out bool bScanEndTag);
        }

        unsafe internal static BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader r, out bool bScanEndTag)
        {
            BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS v = new BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // '>' means children may follow. Any other char is left to ScanStartTagClose; a false
            // result skips the child loop and returns an instance with a null list.
            if (*(char*)(r.Data + r.Index * 2) == '>')
                ++r.Index;
            else
                bScanEndTag = r.ScanStartTagClose();

            if (bScanEndTag)
            {
                // Depth is raised and the child name recorded in OpenTags for the duration of the
                // loop; the --r.Depth after the loop restores it.
                ++r.Depth;
                r.OpenTags[r.Depth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    r.SkipWhitespace();
                    // 21 chars cover '<', the compared name chars and the IsNameEnd check at
                    // offset 20, which stops a longer name sharing this prefix from matching.
                    // Anything else, such as the parent's end tag, ends the loop.
                    r.EnsureAvailable(21);
                    if (*(char*)(r.Data + r.Index * 2) != '<' || *(char*)(r.Data + (r.Index + 1) * 2) != 'S' || ((*(Int64*)(r.Data + (r.Index + 1) * 2) - (System.Int64)23081287397408851L)
                             | (*(Int64*)(r.Data + (r.Index + 5) * 2) - (System.Int64)18296208496590932L)
                             | (*(Int64*)(r.Data + (r.Index + 9) * 2) - (System.Int64)19703441647796301L)
                             | (*(Int64*)(r.Data + (r.Index + 13) * 2) - (System.Int64)21673878153658450L)
                             | (Int64)(UInt64)(*(UInt32*)(r.Data + (r.Index + 17) * 2) - 5111877u)
                             | (Int64)(UInt64)(UInt32)(*(UInt16*)(r.Data + (r.Index + 19) * 2) - 84)) != 0 || !r.IsNameEnd(20))
                        break;
                    r.Index += 20;

                    if (v.m_SHORT_NAME_FRAGMENT == null)
                    {
                        v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    // The list is created at the first child. The child's out flag says whether
                    // its closing tag follows and must be matched here.
                    v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(r, out bool bContinue));
                    if (bContinue)
                    {
                        r.EnsureAvailable(22);
                        // The end tag check reads the two leading chars as one 4-byte value along
                        // with the name chars, and a mismatch throws through ThrowEndTagMismatch.
                        // After the 21-char advance, a direct '>' is consumed; otherwise
                        // ScanEndTagClose handles the rest.
                        if ((((UInt32)(*(UInt32*)(r.Data + r.Index * 2) - 3080252u) | (*(Int64*)(r.Data + (r.Index + 2) * 2) - (System.Int64)23081287397408851L)
                                 | (*(Int64*)(r.Data + (r.Index + 6) * 2) - (System.Int64)18296208496590932L)
                                 | (*(Int64*)(r.Data + (r.Index + 10) * 2) - (System.Int64)19703441647796301L)
                                 | (*(Int64*)(r.Data + (r.Index + 14) * 2) - (System.Int64)21673878153658450L)
                                 | (Int64)(UInt64)(*(UInt32*)(r.Data + (r.Index + 18) * 2) - 5111877u)
                                 | (Int64)(UInt64)(UInt32)(*(UInt16*)(r.Data + (r.Index + 20) * 2) - 84)) != 0))
                            r.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        r.Index += 21;
                        if (*(char*)(r.Data + r.Index * 2) == '>')
                            ++r.Index;
                        else
                            r.ScanEndTagClose();
                    }
                }
                if (v.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once all children are read.
                    v.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                --r.Depth;
                r.SkipWhitespace();
            }
            else
                r.SkipWhitespace();
            return v;
        }
    }
}
