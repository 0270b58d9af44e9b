/*
 * Maps an XML element holding a sequence of SHORT-NAME-FRAGMENT children to and from an object
 * with a nullable list of SHORT_NAME_FRAGMENT items. ToXml writes the open tag, each non-null
 * child through SHORT_NAME_FRAGMENT.ToXml, then the end tag. FromXml works on a shared scanner
 * whose position, depth and tag stack it advances in place. It reads children one by one through
 * SHORT_NAME_FRAGMENT.FromXml and stops at the first sibling that does not match the child start
 * tag.
 */
using ASLLReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
        public partial class DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS
        {

            /// <summary>
            /// Stays null until a child is read or the setter assigns a list, so an element with no
            /// children gives a null property, not an empty list.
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

            // Xml ---------------------------------------------------------------------------
            public void ToXml(XmlStreamWriter sbXml, string sTag)
            {
                ToXmlElement(sbXml, sTag);
                // Only the public form adds a line break after the end tag; ToXmlElement leaves it
                // out.
                sbXml.Append('\r', '\n');
            }

            internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
            {
                // Reserves room for the open tag with its brackets and line break. For the tag
                // "SHORT-NAME-FRAGMENTS" (20 characters) this reserves 25.
                uint u = 5U + (uint)sTag.Length;
                sbXml.EnsureCapacity(u);
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');
                if (m_SHORT_NAME_FRAGMENT != null)
                {
                    foreach (SHORT_NAME_FRAGMENT short_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                    {
                        // Null entries in the list are skipped rather than written as empty
                        // elements.
                        if (short_NAME_FRAGMENT != null)
                        {
                            short_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }
                sbXml.AppendEndTag(sTag);
            }

            public static DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS FromXml(string sXml)
            {
                using (ASLLReader s = new ASLLReader(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    bool flag;
                    // The end-tag flag is not needed at top level and is discarded.
                    return FromXml(s, out flag);
                }
            }

            internal unsafe static DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS FromXml(ASLLReader s, out bool bScanEndTag)
            {
                DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS result = new DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS();
                bScanEndTag = true;
                // A '>' at the cursor means the open tag ends here and content follows. Otherwise
                // ScanCloseTag decides whether there is content at all.
                if (s.m_pxmldata[(int)s.m_uPos] == 62)
                {
                    s.m_uPos += 1U;
                }
                else
                {
                    bScanEndTag = s.ScanCloseTag();
                }
                if (bScanEndTag)
                {
                    s.m_uDepth += 1U;
                    // Records the expected child tag at the new depth. The depth is restored after
                    // the loop.
                    s.m_Tags[(int)s.m_uDepth] = "SHORT-NAME-FRAGMENT";
                    for (; ; )
                    {
                        s.GoToNextSibling();
                        s.EnsureDataInBuffer(21U);
                        // Compares the bytes at the cursor against fixed constants for the child
                        // start tag. The loop ends on any mismatch or when fewer than 20 bytes
                        // remain.
                        if (s.m_pxmldata[(int)s.m_uPos] != 60 || s.m_pxmldata[(int)(s.m_uPos + 1U)] != 83 || (*(long*)(s.m_pxmldata + (s.m_uPos + 1U)) - 23081287397408851L | *(long*)(s.m_pxmldata + (s.m_uPos + 5U)) - 18296208496590932L | *(long*)(s.m_pxmldata + (s.m_uPos + 9U)) - 19703441647796301L | *(long*)(s.m_pxmldata + (s.m_uPos + 13U)) - 21673878153658450L | (long)(ulong)(*(uint*)(s.m_pxmldata + (s.m_uPos + 17U)) - 5111877U) | (long)(ulong)(uint)(*(ushort*)(s.m_pxmldata + (s.m_uPos + 19U)) - 84)) != 0L || !s.EnoughDataAvailable(20U))
                        {
                            break;
                        }
                        // Steps past '<' plus the 19-character child tag name.
                        s.m_uPos += 20U;
                        if (result.m_SHORT_NAME_FRAGMENT == null)
                        {
                            result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTag2;
                        result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag2));
                        if (bScanEndTag2)
                        {
                            s.EnsureDataInBuffer(22U);
                            // Checks that the bytes at the cursor form the matching child end tag.
                            // On a mismatch, BreakSkipEndTag is called before the cursor moves on.
                            if (((long)(ulong)(*(uint*)(s.m_pxmldata + s.m_uPos) - 3080252U) | *(long*)(s.m_pxmldata + (s.m_uPos + 2U)) - 23081287397408851L | *(long*)(s.m_pxmldata + (s.m_uPos + 6U)) - 18296208496590932L | *(long*)(s.m_pxmldata + (s.m_uPos + 10U)) - 19703441647796301L | *(long*)(s.m_pxmldata + (s.m_uPos + 14U)) - 21673878153658450L | (long)(ulong)(*(uint*)(s.m_pxmldata + (s.m_uPos + 18U)) - 5111877U) | (long)(ulong)(uint)(*(ushort*)(s.m_pxmldata + (s.m_uPos + 20U)) - 84)) != 0L)
                            {
                                s.BreakSkipEndTag("SHORT-NAME-FRAGMENT");
                            }
                            // Steps past "</" plus the 19-character tag name. Then it consumes the
                            // '>' directly, or through SkipCloseTag when whitespace or other bytes
                            // come first.
                            s.m_uPos += 21U;
                            if (s.m_pxmldata[(int)s.m_uPos] == 62)
                            {
                                s.m_uPos += 1U;
                            }
                            else
                            {
                                s.SkipCloseTag();
                            }
                        }
                    }
                    if (result.m_SHORT_NAME_FRAGMENT != null)
                    {
                        // Shrinks the list's capacity to its count once no more children can be
                        // added.
                        result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    s.m_uDepth -= 1U;
                    s.GoToNextSibling();
                }
                else
                {
                    // With no content to read, only the move to the next sibling is needed.
                    s.GoToNextSibling();
                }
                return result;
            }

            public DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS()
            {
            }
        }
}
