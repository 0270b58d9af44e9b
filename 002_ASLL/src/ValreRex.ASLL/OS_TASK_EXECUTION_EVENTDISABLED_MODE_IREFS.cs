/*
 * Wraps a list of R_MODE_IN_ATOMIC_SWC_INSTANCE_REF items as a container element with repeated
 * DISABLED-MODE-IREF children. WriteXml writes the container tag and hands each non-null item to
 * that item's own ToXml. The string FromXml builds a scanner for the container and calls the
 * scanner overload. That overload reads consecutive matching children into the list and stops at
 * the first element that does not match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OS_TASK_EXECUTION_EVENTDISABLED_MODE_IREFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public partial class OS_TASK_EXECUTION_EVENTDISABLED_MODE_IREFS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so parsing an empty container yields a null
        /// list. Writing a null list yields an empty container.
        /// </summary>
        protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;

        public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
        {
            get { return m_DISABLED_MODE_IREF; }
            set { m_DISABLED_MODE_IREF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml,sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only the opening tag's length is reserved up front.
            int len = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)(len));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list writes no children. Null entries are skipped without output.
            if (m_DISABLED_MODE_IREF != null)
                foreach (var it in m_DISABLED_MODE_IREF)
                    if (it != null) it.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
            sbXml.EndTag(sTag);
        }

        public static OS_TASK_EXECUTION_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
        {
            using (XmlScanner scanner = new XmlScanner(sXml, "DISABLED-MODE-IREFS", false))
            {
                bool bScanEndTag;

                var __r = FromXml(scanner, out bScanEndTag);
                return __r;
            }
        }

        internal unsafe static OS_TASK_EXECUTION_EVENTDISABLED_MODE_IREFS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            OS_TASK_EXECUTION_EVENTDISABLED_MODE_IREFS at = new OS_TASK_EXECUTION_EVENTDISABLED_MODE_IREFS();

            // Tells the caller whether the element had content. When ScanCloseUnknown returns
            // false, the child loop is skipped and the list stays null.
            bScanEndTag = true;

            if (*(ushort*)((byte*)s.strOrg + s.len * 2) == 62)
                s.len++;
            else
                bScanEndTag = s.ScanCloseUnknown();

            if (bScanEndTag)
            {
                // The scanDepth increment and the scanCtxt entry give scanner errors the child
                // context. They must stay paired with the decrement after the loop.
                s.scanDepth++;
                s.scanCtxt[s.scanDepth] = "DISABLED-MODE-IREF";
                do
                {
                    s.ScanWS();
                    // Twenty characters cover the 19 compared for the opening child tag plus the
                    // one after them.
                    s.Ensure(20);
                    if (*(ushort*)((byte*)s.strOrg + s.len * 2) == 60
                        && *(ushort*)((byte*)s.strOrg + (s.len + 1) * 2) == 68
                        && ((*(long*)((byte*)s.strOrg + (s.len + 1) * 2) ^ 18296229973262404)
                              | (*(long*)((byte*)s.strOrg + (s.len + 5) * 2) ^ 19140594774048834)
                              | (*(long*)((byte*)s.strOrg + (s.len + 9) * 2) ^ 19140637723787309)
                              | (*(long*)((byte*)s.strOrg + (s.len + 13) * 2) ^ 23081261625835589)
                              | (*(uint*)((byte*)s.strOrg + (s.len + 17) * 2) ^ 4587589))
                           == 0)
                    {
                        // Even after the prefix matches, a false Match(19) ends the loop instead
                        // of skipping the element.
                        if (s.Match(19u))
                        {
                            s.len += 19u;
                            if (at.m_DISABLED_MODE_IREF == null)
                                at.m_DISABLED_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
                            // The child parser reports whether a closing tag remains. Only in that
                            // case is the end tag checked and consumed here.
                            var ut = R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml(s, out bool bEndTag);
                            at.m_DISABLED_MODE_IREF.Add(ut);
                            if (bEndTag)
                            {
                                // Twenty-one characters cover the 20-character closing-tag
                                // comparison plus the character read after advancing.
                                s.Ensure(21);
                                // On a mismatch SkipEndTag is called. The cursor then advances by
                                // the 20 characters of the closing tag.
                                if (((*(uint*)((byte*)s.strOrg + s.len * 2) ^ 3080252)
                                      | (*(long*)((byte*)s.strOrg + (s.len + 2) * 2) ^ 18296229973262404)
                                      | (*(long*)((byte*)s.strOrg + (s.len + 6) * 2) ^ 19140594774048834)
                                      | (*(long*)((byte*)s.strOrg + (s.len + 10) * 2) ^ 19140637723787309)
                                      | (*(long*)((byte*)s.strOrg + (s.len + 14) * 2) ^ 23081261625835589)
                                      | (*(uint*)((byte*)s.strOrg + (s.len + 18) * 2) ^ 4587589))
                                   != 0)
                                    s.SkipEndTag("DISABLED-MODE-IREF");
                                s.len += 20u;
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
                // Drops spare list capacity once no more children follow, then restores the
                // scanner depth pushed before the loop.
                if (at.m_DISABLED_MODE_IREF != null) at.m_DISABLED_MODE_IREF.TrimExcess();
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
