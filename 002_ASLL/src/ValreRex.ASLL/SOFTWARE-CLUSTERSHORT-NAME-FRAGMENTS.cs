/*
 * Converts a list of short-name fragments to and from XML, following the same pattern as the
 * claimed function group reference list but with SHORT-NAME-FRAGMENT children. Writing emits the
 * open tag and a line break, then each non-null fragment through its own writer, then the close
 * tag. Reading pushes the child name on the scanner's element stack and parses consecutive
 * fragment elements. It matches each fragment's close tag when the fragment parser reports one is
 * pending, and finally pops the stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no fragment is parsed. The writer then emits only the open and close
        /// tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            outerDriver.Check();
            ToXml2(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "SHORT-NAME-FRAGMENTS" (20 characters) this reserves 25 characters,
            // covering the open tag. Each fragment reserves its own space.
            int capacity = 5 + sTag.Length;

            sbXml.Check((uint)(capacity));
            sbXml.Append('<');
            sbXml.Append(sTag);

            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT shortNameFragment in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they are absent when the output is read back.
                    if (shortNameFragment != null)
                        shortNameFragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.EndTag(sTag);
        }

        public static SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            outerDriver.Check();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml2(s, out bScanEndTag);
            }
        }

        internal unsafe static SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS FromXml2(XmlScanner s, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS r = new SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A plain '>' means fragments may follow. Otherwise DoMissingAttributesClose decides,
            // and a false result skips the fragment loop.
            if (*(s.pCurrent + s.Index) == '>')
            {
                s.Index++;
            }
            else
            {
                bScanEndTag = s.DoMissingAttributesClose();
            }

            if (bScanEndTag)
            {
                // Pushed before the loop and popped by ElementIndex-- after it, so the push and
                // pop must stay paired.
                s.Element[++s.ElementIndex] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipWhitespace();
                    s.ScanBlock(21);
                    // A fragment is recognised only when the next markup passes these comparisons
                    // and MoveBlock succeeds. Otherwise the loop ends and no input is consumed.
                    if (*(s.pCurrent + s.Index) == '<' && *(s.pCurrent + s.Index + 1) == 83/*S*/
                        && *(long*)(s.pCurrent + s.Index + 1) == 23081287397408851L
                        && *(long*)(s.pCurrent + s.Index + 5) == 18296208496590932L
                        && *(long*)(s.pCurrent + s.Index + 9) == 19703441647796301L
                        && *(long*)(s.pCurrent + s.Index + 13) == 21673878153658450L
                        && *(uint*)(s.pCurrent + s.Index + 17) == 5111877u
                        && *(s.pCurrent + s.Index + 19) == 84
                        && s.MoveBlock(20))
                    {
                        s.Index += 20;
                        if (r.m_SHORT_NAME_FRAGMENT == null)
                        {
                            r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTag1;
                        // The fully qualified name is needed because the list property
                        // SHORT_NAME_FRAGMENT shadows the fragment type inside this class.
                        r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(s, out bScanEndTag1));
                        if (bScanEndTag1)
                        {
                            s.ScanBlock(22);
                            // A close-tag mismatch is handed to HandleMissingStartTag. The index
                            // still moves on by 21, and then a '>' is expected or
                            // HandleMissingEndTagClose is called.
                            if (*(uint*)(s.pCurrent + s.Index) != 3080252u
                                || *(long*)(s.pCurrent + s.Index + 2) != 23081287397408851L
                                || *(long*)(s.pCurrent + s.Index + 6) != 18296208496590932L
                                || *(long*)(s.pCurrent + s.Index + 10) != 19703441647796301L
                                || *(long*)(s.pCurrent + s.Index + 14) != 21673878153658450L
                                || *(uint*)(s.pCurrent + s.Index + 18) != 5111877u
                                || *(s.pCurrent + s.Index + 20) != 84)
                            {
                                s.HandleMissingStartTag("SHORT-NAME-FRAGMENT");
                            }
                            s.Index += 21;
                            if (*(s.pCurrent + s.Index) == '>')
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.HandleMissingEndTagClose();
                            }
                        }
                    }
                    else
                        break;
                }

                // TrimExcess releases unused capacity after the last fragment has been added.
                if (r.m_SHORT_NAME_FRAGMENT != null)
                    r.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.ElementIndex--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return r;
        }
    }
}
