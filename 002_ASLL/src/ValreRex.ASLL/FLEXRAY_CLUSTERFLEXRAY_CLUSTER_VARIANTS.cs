/*
 * Holds a list of FLEXRAY_CLUSTER_CONDITIONAL children and converts it to and from XML. ToXml
 * writes an opening tag named by the caller, lets each non-null child write itself through its own
 * ToXml, and then closes with "</" plus the tag. FromXml wraps the string in a native
 * XmlStreamScanner and hands it to FromXmlIntern. FromXmlIntern loops over repeated child start
 * tags, parses each child on the same scanner through the child type's FromXmlIntern, and then
 * consumes that child's end tag. The scanner's iPointer and tag stack are shared state: every step
 * advances iPointer, and a parse with content pushes one tag entry before the loop and pops it
 * after.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS;
using System.Collections.Generic;
using System.Diagnostics;

namespace ValreRex.ASLL {
    public partial class FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS {
        #region Classes

        #endregion

        #region Members

        /// <summary>
        /// Stays null until the first child is parsed or a caller sets it; while it is null,
        /// ToXmlIntern writes no children.
        /// </summary>
        protected List<FLEXRAY_CLUSTER_CONDITIONAL> m_FLEXRAY_CLUSTER_CONDITIONAL;

        #endregion

        #region Properties

        public List<FLEXRAY_CLUSTER_CONDITIONAL> FLEXRAY_CLUSTER_CONDITIONAL {
            get {
                return m_FLEXRAY_CLUSTER_CONDITIONAL;
            }
            set {
                m_FLEXRAY_CLUSTER_CONDITIONAL = value;
            }
        }

        #endregion

        #region Xml

        /// <summary>
        /// Adds a line break after the element; ToXmlIntern on its own leaves the line
        /// unterminated.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            ToXmlIntern(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void ToXmlIntern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // Reserves 5 characters plus the tag length for the opening tag. For example, a
            // 25-character tag reserves 30.
            int iStartCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iStartCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // Process children
            if (m_FLEXRAY_CLUSTER_CONDITIONAL != null) {
                // Null entries are skipped, so the output can hold fewer elements than the list
                // count.
                foreach (FLEXRAY_CLUSTER_CONDITIONAL child in m_FLEXRAY_CLUSTER_CONDITIONAL) {
                    if (child != null) {
                        child.ToXml(sbXml, "FLEXRAY-CLUSTER-CONDITIONAL", "FLEXRAY-CLUSTER-CONDITIONAL");
                    }
                }
            }

            sbXml.Append("</", sTag);
        }

        /// <summary>
        /// The scanner expects the given root tag and is disposed by the using block; the end-tag
        /// flag returned by FromXmlIntern is discarded here.
        /// </summary>
        public static FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS FromXml(string sXml) {
            unsafe {
                using (global::Native.XmlStreamScanner sP = new global::Native.XmlStreamScanner(sXml, "FLEXRAY-CLUSTER-VARIANTS", false)) {
                    bool bScanEndTag = false;
                    FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS pInstance = FromXmlIntern(sP, out bScanEndTag);
                    return pInstance;
                }
            }
        }

        /// <summary>
        /// Expects iPointer to sit just after the element name. bScanEndTag tells the caller
        /// whether content and a separate end tag follow; when it is false, no children are read
        /// and only whitespace is skipped.
        /// </summary>
        internal static unsafe FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS FromXmlIntern(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS x = new FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS();
            bScanEndTag = true;

            // Element without attributes (>)
            if (*(ushort*)(s.pStartTag + s.iPointer) == '>') {
                s.iPointer++;
            } else {
                // process attributes
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag) {
                // Pushes the expected child tag onto the scanner's tag stack; the decrement after
                // the loop pops it, so the two must stay paired.
                s.iTag++; s.Tag[s.iTag] = "FLEXRAY-CLUSTER-CONDITIONAL"; // FLEXRAY-CLUSTER-CONDITIONAL

                while (true) {
                    // Ignore whitespace
                    s.ScanWhitespace();
                    // Ensures enough characters remain for the raw-memory comparison below.
                    s.CheckPointer(29);

                    // The start tag is matched by reading fixed-width constants at character
                    // offsets. Any mismatch, or DefaultStartTag(28) returning false, leaves the
                    // loop, so the first element of another kind ends child parsing.
                    if ((*(ushort*)(s.pStartTag + s.iPointer + 0) != '<' || *(ushort*)(s.pStartTag + s.iPointer + 1) != 'F' || *(long*)(s.pStartTag + s.iPointer + 1) != 24770094308261958 || *(long*)(s.pStartTag + s.iPointer + 5) != 12666756208328786 || *(long*)(s.pStartTag + s.iPointer + 9) != 23362788144185411 || *(long*)(s.pStartTag + s.iPointer + 13) != 12666726143819860 || *(long*)(s.pStartTag + s.iPointer + 17) != 19140633428951107 || *(long*)(s.pStartTag + s.iPointer + 21) != 22236836698259529 || *(uint*)(s.pStartTag + s.iPointer + 25) != 4259918 || *(ushort*)(s.pStartTag + s.iPointer + 27) != 76)
                        || !s.DefaultStartTag(28)) break;
                    s.iPointer += 28; // <FLEXRAY-CLUSTER-CONDITIONAL>
                    if (x.m_FLEXRAY_CLUSTER_CONDITIONAL == null) {
                        x.m_FLEXRAY_CLUSTER_CONDITIONAL = new List<FLEXRAY_CLUSTER_CONDITIONAL>(); // assume more than one
                    }
                    // The child parses on the same scanner; bChildScan reports whether the child
                    // has its own end tag to consume here.
                    x.m_FLEXRAY_CLUSTER_CONDITIONAL.Add(ValreRex.ASLL.FLEXRAY_CLUSTER_CONDITIONAL.FromXmlIntern(s, out bool bChildScan));

                    if (bChildScan) {
                        s.CheckPointer(30);
                        // Check for default end tag
                        if ((*(uint*)(s.pStartTag + s.iPointer + 0) != ('<' | '/' << 16) || *(long*)(s.pStartTag + s.iPointer + 2) != 24770094308261958 || *(long*)(s.pStartTag + s.iPointer + 6) != 12666756208328786 || *(long*)(s.pStartTag + s.iPointer + 10) != 23362788144185411 || *(long*)(s.pStartTag + s.iPointer + 14) != 12666726143819860 || *(long*)(s.pStartTag + s.iPointer + 18) != 19140633428951107 || *(long*)(s.pStartTag + s.iPointer + 22) != 22236836698259529 || *(uint*)(s.pStartTag + s.iPointer + 26) != 4259918 || *(ushort*)(s.pStartTag + s.iPointer + 28) != 76)){
                            // If the fast comparison fails, DefaultEndTag handles the end tag by
                            // name; iPointer is still advanced by 29 afterwards.
                            s.DefaultEndTag("FLEXRAY-CLUSTER-CONDITIONAL");
                        }

                        s.iPointer += 29; // </FLEXRAY-CLUSTER-CONDITIONAL>

                        // Only a '>' may follow the end-tag name; anything else goes to
                        // UnhandledTagError.
                        if (*(ushort*)(s.pStartTag + s.iPointer) == '>') {
                            s.iPointer++;
                        } else {
                            s.UnhandledTagError();
                        }
                    }
                }

                if (x.m_FLEXRAY_CLUSTER_CONDITIONAL != null) {
                    // Releases spare list capacity once every child has been read.
                    x.m_FLEXRAY_CLUSTER_CONDITIONAL.TrimExcess();
                }

                s.iTag--;

                // Both branches skip trailing whitespace before returning the instance.
                s.ScanWhitespace();
            } else {
                s.ScanWhitespace();
            }

            return x;
        }

        #endregion
    }
}
