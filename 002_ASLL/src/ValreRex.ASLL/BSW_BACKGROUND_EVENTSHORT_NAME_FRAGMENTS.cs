/*
 * Reads and writes a wrapper element holding a list of SHORT-NAME-FRAGMENT children. WriteXml
 * writes the start tag and a line break, then each non-null list item through that item's own
 * ToXml, then the end tag. The scanner overload of FromXml first checks whether the element has
 * content, then pushes the child name onto the scanner's field stack. It reads children while each
 * matches the expected start tag, checks a child's closing tag when the child reports one, and
 * pops the stack afterwards.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children comes back as
        /// a null list and is written as an empty wrapper.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int sbLen = 5 + sTag.Length;
            sbXml.FlushAndEnsureCapacity((uint)sbLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list and null items are both skipped, so only the wrapper tags are written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var i in m_SHORT_NAME_FRAGMENT)
                {
                    i?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (var s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }

        unsafe internal static BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            var r = new BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // When this single character matches, it is consumed and content is assumed; otherwise
            // ScanXmlTagEnd reports whether children follow.
            if (*(ushort*)((nint)s.pC1 + s.iI * 2u) == 62u)
            {
                s.iI++;
            }
            else
            {
                bScanEndTag = s.ScanXmlTagEnd();
            }
            if (bScanEndTag == true)
            {
                // The field stack is pushed for the duration of the child loop and popped again at
                // iFSL-- after it.
                s.iFSL++;
                s.sFieldStackTLV[s.iFSL] = "SHORT-NAME-FRAGMENT";

                for (; ; )
                {
                    s.SkipWhitespace();
                    // 21 characters cover the 20 that the start-tag test below reads, positions iI
                    // to iI+19.
                    s.EnsureCapacity(21u);
                    // A mismatch anywhere in the 20-character prefix, or ScanXmlLookUpNotEndTag
                    // returning false, ends the list; this is the loop's only exit.
                    if (*(ushort*)((nint)s.pC1 + s.iI * 2u) != 60u
                        || *(ushort*)((nint)s.pC1 + (s.iI + 1u) * 2u) != 83u
                        || (*(long*)((nint)s.pC1 + (s.iI + 1u) * 2u) - 23081287397408851) != 0
                        || (*(long*)((nint)s.pC1 + (s.iI + 5u) * 2u) - 18296208496590932) != 0
                        || (*(long*)((nint)s.pC1 + (s.iI + 9u) * 2u) - 19703441647796301) != 0
                        || (*(long*)((nint)s.pC1 + (s.iI + 13u) * 2u) - 21673878153658450) != 0
                        || (*(uint*)((nint)s.pC1 + (s.iI + 17u) * 2u) - 5111877u) != 0
                        || (*(ushort*)((nint)s.pC1 + (s.iI + 19u) * 2u) - 84u) != 0
                        || s.ScanXmlLookUpNotEndTag(20u) == false)
                    {
                        break;
                    }
                    s.iI += 20u;

                    // The list is created lazily on the first matching child.
                    if (r.m_SHORT_NAME_FRAGMENT == null)
                    {
                        r.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool bRecursiveData;
                    // The child's out flag reports whether it left a closing tag that this loop
                    // must check and step over.
                    r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bRecursiveData));
                    if (bRecursiveData == true)
                    {
                        // 22 characters: the closing-tag test reads 21 (positions iI to iI+20),
                        // and one more character is inspected after the cursor moves past them.
                        s.EnsureCapacity((uint)22);
                        if ((((*(uint*)((nint)s.pC1 + s.iI * 2u) - 3080252u)
                                | (*(long*)((nint)s.pC1 + (s.iI + 2u) * 2u) - 23081287397408851)
                                | (*(long*)((nint)s.pC1 + (s.iI + 6u) * 2u) - 18296208496590932)
                                | (*(long*)((nint)s.pC1 + (s.iI + 10u) * 2u) - 19703441647796301)
                                | (*(long*)((nint)s.pC1 + (s.iI + 14u) * 2u) - 21673878153658450)
                                | (*(uint*)((nint)s.pC1 + (s.iI + 18u) * 2u) - 5111877u)
                                | (*(ushort*)((nint)s.pC1 + (s.iI + 20u) * 2u) - 84u))
                                != 0))
                            s.ScanTagError("SHORT-NAME-FRAGMENT");
                        s.iI += 21u;
                        // If the next character is not the single expected one, SkipXmlTag moves
                        // past the rest of the tag.
                        if (*(ushort*)((nint)s.pC1 + s.iI * 2u) == 62u)
                        {
                            s.iI++;
                        }
                        else
                        {
                            s.SkipXmlTag();
                        }
                    }
                }
                if (r.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity left over from growing the list while adding children.
                    r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.iFSL--;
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
