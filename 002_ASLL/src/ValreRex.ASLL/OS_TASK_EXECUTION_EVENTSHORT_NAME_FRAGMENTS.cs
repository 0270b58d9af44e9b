/*
 * Holds and serializes a list of SHORT_NAME_FRAGMENT items as a container element whose children
 * are all tagged SHORT-NAME-FRAGMENT. Output goes through each item's own ToXml. Input comes from
 * the scanner overload of FromXml, which, after the container's opening tag, collects consecutive
 * SHORT-NAME-FRAGMENT children and stops at the first other element. It restores the scanner depth
 * before returning. The string FromXml only creates and disposes the scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public partial class OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until a child is read or a list is assigned. WriteXml treats null as having no
        /// children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml,sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The reserved length covers only the opening tag. With a ten-character tag it is 15.
            int len = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)(len));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // Both the tag and the type name passed to each item are SHORT-NAME-FRAGMENT. Null
            // items are skipped without writing anything.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (var it in m_SHORT_NAME_FRAGMENT)
                    if (it != null) it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.EndTag(sTag);
        }

        public static OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;

                var __r = FromXml(scanner, out bScanEndTag);
                return __r;
            }
        }

        internal unsafe static OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS at = new OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS();

            // Starts as true and is replaced by the result of ScanCloseUnknown when the cursor is
            // not on the simple close. A false result means no children are read and the list
            // stays null.
            bScanEndTag = true;

            if (*(ushort*)((byte*)s.strOrg + s.len * 2) == 62)
                s.len++;
            else
                bScanEndTag = s.ScanCloseUnknown();

            if (bScanEndTag)
            {
                // The child name is pushed onto scanCtxt for the duration of the loop so scanner
                // errors carry that context. The decrement after the loop must match this
                // increment.
                s.scanDepth++;
                s.scanCtxt[s.scanDepth] = "SHORT-NAME-FRAGMENT";
                do
                {
                    s.ScanWS();
                    // Twenty-one characters cover the 20-character opening-tag comparison plus the
                    // next character. The first two characters are tested individually before the
                    // wide comparison.
                    s.Ensure(21);
                    if (*(ushort*)((byte*)s.strOrg + s.len * 2) == 60
                        && *(ushort*)((byte*)s.strOrg + (s.len + 1) * 2) == 83
                        && ((*(long*)((byte*)s.strOrg + (s.len + 1) * 2) ^ 23081287397408851)
                              | (*(long*)((byte*)s.strOrg + (s.len + 5) * 2) ^ 18296208496590932)
                              | (*(long*)((byte*)s.strOrg + (s.len + 9) * 2) ^ 19703441647796301)
                              | (*(long*)((byte*)s.strOrg + (s.len + 13) * 2) ^ 21673878153658450)
                              | (*(uint*)((byte*)s.strOrg + (s.len + 17) * 2) ^ 5111877)
                              | (*(ushort*)((byte*)s.strOrg + (s.len + 19) * 2) ^ 84))
                           == 0)
                    {
                        // A false Match(20) ends the collection loop rather than skipping the
                        // element.
                        if (s.Match(20u))
                        {
                            s.len += 20u;
                            if (at.m_SHORT_NAME_FRAGMENT == null)
                                at.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            // The type name is fully qualified because, inside this class,
                            // SHORT_NAME_FRAGMENT resolves to the list property, not to the item
                            // type.
                            var ut = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bEndTag);
                            at.m_SHORT_NAME_FRAGMENT.Add(ut);
                            if (bEndTag)
                            {
                                // The closing-tag comparison spans 21 characters, and one more is
                                // read after the 21-character advance, hence 22.
                                s.Ensure(22);
                                if (((*(uint*)((byte*)s.strOrg + s.len * 2) ^ 3080252)
                                      | (*(long*)((byte*)s.strOrg + (s.len + 2) * 2) ^ 23081287397408851)
                                      | (*(long*)((byte*)s.strOrg + (s.len + 6) * 2) ^ 18296208496590932)
                                      | (*(long*)((byte*)s.strOrg + (s.len + 10) * 2) ^ 19703441647796301)
                                      | (*(long*)((byte*)s.strOrg + (s.len + 14) * 2) ^ 21673878153658450)
                                      | (*(uint*)((byte*)s.strOrg + (s.len + 18) * 2) ^ 5111877)
                                      | (*(ushort*)((byte*)s.strOrg + (s.len + 20) * 2) ^ 84))
                                   != 0)
                                    s.SkipEndTag("SHORT-NAME-FRAGMENT");
                                s.len += 21u;
                                // The final character is consumed directly when it is the expected
                                // close. Otherwise SkipCloseChar handles it.
                                if (*(ushort*)((byte*)s.strOrg + s.len * 2) == 62)
                                    s.len++;
                                else
                                    s.SkipCloseChar();
                            }
                        }
                        else
                            break;
                    }
                    else
                        break;
                } while (true);
                // Capacity is trimmed once collection ends. The depth is then restored and
                // trailing whitespace skipped.
                if (at.m_SHORT_NAME_FRAGMENT != null) at.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.scanDepth--;
                s.ScanWS();
            }
            else
                s.ScanWS();

            return at;
        }

    }
}

#pragma warning restore 1591
