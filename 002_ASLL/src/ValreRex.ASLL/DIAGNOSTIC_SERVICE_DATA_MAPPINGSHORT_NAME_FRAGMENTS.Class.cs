/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts it to and from an XML wrapper element.
 * WriteXml writes the wrapper and delegates each non-null child to its own ToXml. FromXml reads
 * consecutive child elements through SHORT_NAME_FRAGMENT.FromXml, while the expected child tag
 * name is pushed on the scanner's tag stack. The list stays null when the input has no children.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS_Class;
namespace ValreRex.ASLL {
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            this.WriteXml(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            uint nLength;

            // Only the tag and a fixed constant count toward the figure. For example, the tag
            // "SHORT-NAME-FRAGMENTS" (20 characters) gives 25.
            nLength = ((uint)(5 + sTag.Length));
            sbXml.Add(nLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // A null list or null entries simply produce fewer child elements, so a null list
            // writes an empty wrapper.
            if (this.m_SHORT_NAME_FRAGMENT != null)
                for (int i = 0; i < this.m_SHORT_NAME_FRAGMENT.Count; i = (i + 1))
                    if (this.m_SHORT_NAME_FRAGMENT[i] != null)
                        this.m_SHORT_NAME_FRAGMENT[i].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.AddEndTag(sTag);
        }

        public static DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            bool bScanEndTag;

            using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(scanner, out bScanEndTag);
        }

        internal unsafe static DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag) {
            DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS fragments;

            fragments = new DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A matching single character means the wrapper has content. Otherwise
            // MoveScanBehindOnTag reports whether any content follows.
            if ((int)(((ushort*)s._sXml)[s._pXmlScan]) == 62)
                s._pXmlScan++;
            else
                bScanEndTag = s.MoveScanBehindOnTag();
            if (bScanEndTag) {
                // The child tag name is pushed by incrementing _nTagStack and then storing the
                // name at the new slot. It is popped after the loop, so the count stays balanced
                // on the normal path.
                s._nTagStack++;
                s._sTagStack[s._nTagStack] = "SHORT-NAME-FRAGMENT";
                for (; ; ) {
                    s.SkipWs();
                    s.Add(21);
                    // The loop stops at the first position that does not hold the child start tag.
                    // IsTagNameEnd(20) rejects longer tag names that only share this prefix.
                    if ((int)(((ushort*)s._sXml)[s._pXmlScan]) != 60 || (int)(((ushort*)s._sXml)[s._pXmlScan + 1u]) != 83 || (*(long*)((byte*)s._sXml + (s._pXmlScan + 1u) * 2u) - 23081287397408851L | *(long*)((byte*)s._sXml + (s._pXmlScan + 5u) * 2u) - 18296208496590932L | *(long*)((byte*)s._sXml + (s._pXmlScan + 9u) * 2u) - 19703441647796301L | *(long*)((byte*)s._sXml + (s._pXmlScan + 13u) * 2u) - 21673878153658450L | (long)(*(uint*)((byte*)s._sXml + (s._pXmlScan + 17u) * 2u) - 5111877u) | (long)(uint)(((ushort*)s._sXml)[s._pXmlScan + 19u] - 84)) != 0L || !s.IsTagNameEnd(20u))
                        break;
                    s._pXmlScan += 20u;
                    // The list is created lazily, so a wrapper with no children leaves
                    // SHORT_NAME_FRAGMENT null rather than empty.
                    if (fragments.m_SHORT_NAME_FRAGMENT == null)
                        fragments.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bChildScanEndTag;
                    fragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bChildScanEndTag));
                    // When the child reports it has content, its closing tag is checked here. A
                    // mismatch goes to MoveScanBehindIllegalStartTag, and the scanner then steps
                    // 21 characters and past the tag's terminator.
                    if (bChildScanEndTag) {
                        s.Add(22);
                        if (((long)(*(uint*)((byte*)s._sXml + s._pXmlScan * 2u) - 3080252u) | *(long*)((byte*)s._sXml + (s._pXmlScan + 2u) * 2u) - 23081287397408851L | *(long*)((byte*)s._sXml + (s._pXmlScan + 6u) * 2u) - 18296208496590932L | *(long*)((byte*)s._sXml + (s._pXmlScan + 10u) * 2u) - 19703441647796301L | *(long*)((byte*)s._sXml + (s._pXmlScan + 14u) * 2u) - 21673878153658450L | (long)(*(uint*)((byte*)s._sXml + (s._pXmlScan + 18u) * 2u) - 5111877u) | (long)(uint)(((ushort*)s._sXml)[s._pXmlScan + 20u] - 84)) != 0L)
                            s.MoveScanBehindIllegalStartTag("SHORT-NAME-FRAGMENT");
                        s._pXmlScan += 21u;
                        if ((int)(((ushort*)s._sXml)[s._pXmlScan]) == 62)
                            s._pXmlScan++;
                        else
                            s.MoveScanBehindEndTag();
                    }
                }
                // Once reading is complete, the list's spare capacity is released.
                if (fragments.m_SHORT_NAME_FRAGMENT != null)
                    fragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s._nTagStack--;
                s.SkipWs();
            } else
                s.SkipWs();
            return fragments;
        }
    }
}
