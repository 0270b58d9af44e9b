/*
 * Reads and writes the XML element that holds a mixed list of abstract and concrete class
 * tailorings. The public ToXml and FromXml methods call RegisterConversion and then hand off to
 * the internal v1_Variant_ToXml and v1_Variant_FromXml, which parent elements can also call
 * directly while they share one writer or scanner. Writing emits the wrapper tag and then each
 * list entry by its runtime type. Reading walks child elements in document order and collects them
 * into the same Choice list, using the scanner's position, buffer and nesting stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERENCE_TAILORINGTYPE_TAILORINGS;
using System.Collections.Generic;
using System.Xml.Serialization;


using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    /**
     * TYPE-TAILORINGS
     */
    public partial class REFERENCE_TAILORINGTYPE_TAILORINGS {
        /// <summary>
        /// Stays null until the first child is parsed, so a list read from an element with no
        /// children is null, not empty. Writing only emits entries that are
        /// ABSTRACT_CLASS_TAILORING or CONCRETE_CLASS_TAILORING.
        /// </summary>
        protected List<ARIdentifiable > m_Choice; // ARIdentifiable
        public  List<ARIdentifiable >   Choice { get => m_Choice; set => m_Choice = value; }
        // Write XML Element
        public void ToXml (XmlStreamWriter sbXml, string sTag) {
            XmlHelperRegistration.RegisterConversion();
            v1_Variant_ToXml(sbXml, sTag);
            // Only the public entry point adds this trailing CR LF; parents that call
            // v1_Variant_ToXml directly handle line breaks themselves.
            sbXml.WriteChar('\r', '\n');
        }
        internal void v1_Variant_ToXml (XmlStreamWriter sbXml, string sTag) {
            uint intendWCnt;
            // Passes the tag length plus 5 to IndentCheck before the start tag is written; for
            // example, "TYPE-TAILORINGS" has 15 characters and gives 20.
            intendWCnt = (uint) (5 + sTag.Length); sbXml.IndentCheck(intendWCnt) ;
            sbXml.WriteChar('<'); sbXml.WriteChar(sTag); sbXml.WriteChar('>', '\r', '\n');
            if (m_Choice != null) {
                foreach (ARIdentifiable n4 in m_Choice) {
                    // Each entry is tested against both types, and an entry of any other type
                    // writes nothing.
                    ABSTRACT_CLASS_TAILORING abstracttailoring = n4 as ABSTRACT_CLASS_TAILORING;
                    if (abstracttailoring != null) {
                        abstracttailoring.ToXml(sbXml, "ABSTRACT-CLASS-TAILORING", "ABSTRACT-CLASS-TAILORING");
                    }
                    CONCRETE_CLASS_TAILORING concretetailoring = n4 as CONCRETE_CLASS_TAILORING;
                    if (concretetailoring != null) {
                        concretetailoring.ToXml(sbXml, "CONCRETE-CLASS-TAILORING", "CONCRETE-CLASS-TAILORING");
                    }
                }
            }
            // Runs even when Choice is null or empty, so the element is still closed with sTag.
            sbXml.WriteIntend(sTag);
        } //v1_Variant_ToXml
        // Read XML Element
        public static REFERENCE_TAILORINGTYPE_TAILORINGS FromXml (string sXml) {
            XmlHelperRegistration.RegisterConversion();
            // The scanner is disposed when the read returns or throws; the flag from the nested
            // read is not used.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "TYPE-TAILORINGS", false)) {
                bool bScanEndTag;
                return v1_Variant_FromXml(xmlScanner, out bScanEndTag);
            }
        } //FromXml
        /// <summary>
        /// Expects the scanner just past the start tag name. It is unsafe because tag names are
        /// matched by reading the char buffer through long pointers.
        /// </summary>
        internal static unsafe REFERENCE_TAILORINGTYPE_TAILORINGS v1_Variant_FromXml (XmlScanner s, out bool bScanEndTag) {
            REFERENCE_TAILORINGTYPE_TAILORINGS o = new REFERENCE_TAILORINGTYPE_TAILORINGS();
            bScanEndTag = true;
            // if the first char is ">" the start tag is complete, else check for an empty element "<x/>"
            if (s.source[s.sourcePos] == '>') { s.sourcePos++; } else { bScanEndTag = s.ScanEmptyElementTag(); }
            if (bScanEndTag) {
                for (;;) {
                    s.GetNextChar();
                    ARIdentifiable n4 = null;
                    // Pushes the expected child name onto WsNesting; the decrement below pops it,
                    // and the pushes and pops must stay balanced on every path.
                    s.WsNestingIdxStr++; s.WsNesting[s.WsNestingIdxStr] = "ABSTRACT-CLASS-TAILORING"; s.IndentCheck(26);
                    // Each long covers four UTF-16 chars, so six reads cover 24 chars after '<'.
                    // The OR of the differences is zero only when all of them match, and
                    // GetRemainderChar(25U) then checks what follows the 25-char "<name".
                    if (s.source[s.sourcePos] == '<' && s.source[s.sourcePos + 1] == 'A' && (((*(long *) &s.source[s.sourcePos+1]) - 23644254530306113L) | // ABST
                        ((*(long *) &s.source[s.sourcePos+5]) - 23644185810763858L) |  // RACT
                        ((*(long *) &s.source[s.sourcePos+9]) - 18296199908098093L) |  // -CLA
                        ((*(long *) &s.source[s.sourcePos+13]) - 23644091322662995L) | // SS-T
                        ((*(long *) &s.source[s.sourcePos+17]) - 22236849582440513L) | // AILO
                        ((*(long *) &s.source[s.sourcePos+21]) - 19985058358689874L)) == 0 && s.GetRemainderChar(25U)) { // <ABSTRACT-CLASS-TAILORING
                        // Skips '<' plus the 24-char name before the child parses its attributes
                        // and content.
                        s.sourcePos += 25U;
                        if (n4 != null) {
                            throw new XmlScanException(Error.MoreElementsAsExpectedDetect, "ABSTRACT-CLASS-TAILORING", s.sourceText);
                        }
                        bool abstracttailoring;
                        n4 = ABSTRACT_CLASS_TAILORING.v1_Variant_FromXml(s, out abstracttailoring);
                        // True means the child has content and a separate end tag. The uint read
                        // covers the two chars of "</", and the longs cover the name.
                        if (abstracttailoring) {
                            s.IndentCheck(27);
                            if (((((long) (*(uint *) &s.source[s.sourcePos])) - 3080252L) | // </
                                ((*(long *) &s.source[s.sourcePos+2]) - 23644254530306113L) |  // ABST
                                ((*(long *) &s.source[s.sourcePos+6]) - 23644185810763858L) |  // RACT
                                ((*(long *) &s.source[s.sourcePos+10]) - 18296199908098093L) | // -CLA
                                ((*(long *) &s.source[s.sourcePos+14]) - 23644091322662995L) | // SS-T
                                ((*(long *) &s.source[s.sourcePos+18]) - 22236849582440513L) | // AILO
                                ((*(long *) &s.source[s.sourcePos+22]) - 19985058358689874L)) != 0) { // RING
                                s.PerformErrorCodeCheck("ABSTRACT-CLASS-TAILORING");
                            }
                            // 26 is the 2 chars of "</" plus the 24-char name.
                            s.sourcePos += 26U;
                            // A '>' right away is consumed here; otherwise ProcessEndTag finishes
                            // the end tag.
                            if (s.source[s.sourcePos] == '>') { s.sourcePos++; } else { s.ProcessEndTag(); }
                        } // bScanEndTag
                    } // ABSTRACT
                    s.WsNestingIdxStr--;
                    // The concrete tag is tried only when the abstract one did not match, so each
                    // pass reads at most one child.
                    if (n4 == null) { // don't fill with the subelement if it's  a ABSTRACT
                        s.WsNestingIdxStr++; s.WsNesting[s.WsNestingIdxStr] = "CONCRETE-CLASS-TAILORING"; s.IndentCheck(26);
                        if (s.source[s.sourcePos] == '<' && s.source[s.sourcePos + 1] == 'C' && (((*(long *) &s.source[s.sourcePos+1]) - 18859158452240451L) | // CONC
                            ((*(long *) &s.source[s.sourcePos+5]) - 19422134174810194L) |  // RETE
                            ((*(long *) &s.source[s.sourcePos+9]) - 18296199908098093L) |  // -CLA
                            ((*(long *) &s.source[s.sourcePos+13]) - 23644091322662995L) | // SS-T
                            ((*(long *) &s.source[s.sourcePos+17]) - 22236849582440513L) | // AILO
                            ((*(long *) &s.source[s.sourcePos+21]) - 19985058358689874L)) == 0 && s.GetRemainderChar(25U)) { // <CONCRETE-CLASS-TAILORING
                            s.sourcePos += 25U;
                            if (n4 != null) {
                                throw new XmlScanException(Error.MoreElementsAsExpectedDetect, "CONCRETE-CLASS-TAILORING", s.sourceText);
                            }
                            bool concretetailoring;
                            n4 = CONCRETE_CLASS_TAILORING.v1_Variant_FromXml(s, out concretetailoring);
                            if (concretetailoring) {
                                s.IndentCheck(27);
                                if (((((long) (*(uint *) &s.source[s.sourcePos])) - 3080252L) | // </
                                    ((*(long *) &s.source[s.sourcePos+2]) - 18859158452240451L) |  // CONC
                                    ((*(long *) &s.source[s.sourcePos+6]) - 19422134174810194L) |  // RETE
                                    ((*(long *) &s.source[s.sourcePos+10]) - 18296199908098093L) | // -CLA
                                    ((*(long *) &s.source[s.sourcePos+14]) - 23644091322662995L) | // SS-T
                                    ((*(long *) &s.source[s.sourcePos+18]) - 22236849582440513L) | // AILO
                                    ((*(long *) &s.source[s.sourcePos+22]) - 19985058358689874L)) != 0) { // RING
                                    s.PerformErrorCodeCheck("CONCRETE-CLASS-TAILORING");
                                }
                                s.sourcePos += 26U;
                                if (s.source[s.sourcePos] == '>') { s.sourcePos++; } else { s.ProcessEndTag(); }
                            } // bScanEndTag
                        } // CONCRETE
                        s.WsNestingIdxStr--;
                    } // don't fill with the subelement if it's not a CONCRETE but an ABSTRACT
                    // The loop stops at the first position that matches neither tag, such as the
                    // parent's end tag, and children are added in document order.
                    if (n4 != null) {
                        if (o.m_Choice == null) { o.m_Choice = new List<ARIdentifiable>(); }
                        o.m_Choice.Add(n4);
                    } else {
                        break;
                    }
                } // for
                // Shrinks capacity to the count; a list that was never created stays null.
                if (o.m_Choice != null) { o.m_Choice.TrimExcess(); }
                s.GetNextChar();
            } else { // !bScanEndTag so Endtag is already proceeded
                // With an empty element nothing remains to read, so the scanner only advances.
                s.GetNextChar();
            } // !bScanEndTag
            return o;
        } //v1_Variant_FromXml
        //Constructor
        public REFERENCE_TAILORINGTYPE_TAILORINGS() {}
    } // class REFERENCE_TAILORINGTYPE_TAILORINGS
} // namespace
