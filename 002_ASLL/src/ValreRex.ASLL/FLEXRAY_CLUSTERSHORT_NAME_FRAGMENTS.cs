/*
 * Holds a list of SHORT_NAME_FRAGMENT children and reads and writes them as XML, in the same
 * pattern as the cluster-variants container. ToXml writes an opening tag chosen by the caller,
 * lets each non-null fragment write itself, and closes with "</" plus the tag. FromXml creates a
 * native scanner expecting the root tag and passes it to FromXmlIntern. FromXmlIntern collects
 * consecutive fragment elements, advancing the scanner's shared iPointer and pushing and popping
 * one tag-stack entry around the loop.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics;

namespace ValreRex.ASLL {
    public partial class FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS {
        #region Classes

        #endregion

        #region Members

        /// <summary>
        /// Null until a fragment is parsed or a caller assigns a list; a null list produces an
        /// empty element.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #endregion

        #region Properties

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        #endregion

        #region Xml

        /// <summary>
        /// ToXmlIntern writes no line break of its own, so this wrapper adds one.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            ToXmlIntern(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void ToXmlIntern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // For example, a 20-character tag reserves 25 characters.
            int iStartCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iStartCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // Process children
            if (m_SHORT_NAME_FRAGMENT != null) {
                // Null fragments are left out of the output.
                foreach (SHORT_NAME_FRAGMENT child in m_SHORT_NAME_FRAGMENT) {
                    if (child != null) {
                        child.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.Append("</", sTag);
        }

        public static FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            unsafe {
                // The end-tag flag from FromXmlIntern is ignored, and the using block disposes the
                // scanner.
                using (global::Native.XmlStreamScanner sP = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                    bool bScanEndTag = false;
                    FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS pInstance = FromXmlIntern(sP, out bScanEndTag);
                    return pInstance;
                }
            }
        }

        internal static unsafe FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS FromXmlIntern(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS x = new FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS();
            // If ScanStartTagEnd returns false, the loop is skipped and the empty instance is
            // returned.
            bScanEndTag = true;

            // Element without attributes (>)
            if (*(ushort*)(s.pStartTag + s.iPointer) == '>') {
                s.iPointer++;
            } else {
                // process attributes
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag) {
                // Pushes the fragment tag on the tag stack; the decrement after the loop must
                // match it.
                s.iTag++; s.Tag[s.iTag] = "SHORT-NAME-FRAGMENT"; // SHORT-NAME-FRAGMENT

                while (true) {
                    // Ignore whitespace
                    s.ScanWhitespace();
                    // Checks that 21 characters are available before the raw-memory reads.
                    s.CheckPointer(21);

                    // Fixed constants are compared at character offsets; a mismatch, or
                    // DefaultStartTag(20) returning false, ends the loop.
                    if ((*(ushort*)(s.pStartTag + s.iPointer + 0) != '<' || *(ushort*)(s.pStartTag + s.iPointer + 1) != 'S' || *(long*)(s.pStartTag + s.iPointer + 1) != 23081287397408851 || *(long*)(s.pStartTag + s.iPointer + 5) != 18296208496590932 || *(long*)(s.pStartTag + s.iPointer + 9) != 19703441647796301 || *(long*)(s.pStartTag + s.iPointer + 13) != 21673878153658450 || *(uint*)(s.pStartTag + s.iPointer + 17) != 5111877 || *(ushort*)(s.pStartTag + s.iPointer + 19) != 84)
                        || !s.DefaultStartTag(20)) break;
                    s.iPointer += 20; // <SHORT-NAME-FRAGMENT>
                    if (x.m_SHORT_NAME_FRAGMENT == null) {
                        x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); // assume more than one
                    }
                    // The fragment parser continues on the same scanner, and bChildScan says
                    // whether its end tag still has to be consumed.
                    x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlIntern(s, out bool bChildScan));

                    if (bChildScan) {
                        // The end-tag comparison reads one character more than the start-tag
                        // comparison, so 22 characters are checked.
                        s.CheckPointer(22);
                        // Check for default end tag
                        if ((*(uint*)(s.pStartTag + s.iPointer + 0) != ('<' | '/' << 16) || *(long*)(s.pStartTag + s.iPointer + 2) != 23081287397408851 || *(long*)(s.pStartTag + s.iPointer + 6) != 18296208496590932 || *(long*)(s.pStartTag + s.iPointer + 10) != 19703441647796301 || *(long*)(s.pStartTag + s.iPointer + 14) != 21673878153658450 || *(uint*)(s.pStartTag + s.iPointer + 18) != 5111877 || *(ushort*)(s.pStartTag + s.iPointer + 20) != 84)){
                            // Falls back to DefaultEndTag when the fast comparison fails; iPointer
                            // then advances by 21 regardless.
                            s.DefaultEndTag("SHORT-NAME-FRAGMENT");
                        }

                        s.iPointer += 21; // </SHORT-NAME-FRAGMENT>

                        // Anything other than '>' after the end-tag name is reported through
                        // UnhandledTagError.
                        if (*(ushort*)(s.pStartTag + s.iPointer) == '>') {
                            s.iPointer++;
                        } else {
                            s.UnhandledTagError();
                        }
                    }
                }

                if (x.m_SHORT_NAME_FRAGMENT != null) {
                    // Trims spare capacity after the last fragment.
                    x.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.iTag--;

                // Trailing whitespace is skipped in either branch.
                s.ScanWhitespace();
            } else {
                s.ScanWhitespace();
            }

            return x;
        }

        #endregion
    }
}
