/*
 * Converts one DIAGNOSTIC-UPLOAD-INTERFACE XML element to and from an object of this class, which
 * derives from ARATPBluePrint. WriteXml writes the start tag with optional S, T and UUID
 * attributes, then each non-null child element in a fixed order, then the end tag. FromXml moves a
 * scanner forward over the raw UTF-16 input: attributes may come in any order, but child elements
 * must come in the same fixed order WriteXml uses. Each child is read by ScanElement, which calls
 * that child type's own reader. MatchesInput and InputChar do all character comparisons directly
 * on the scanner's buffer.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_INTERFACE;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;

    public class DIAGNOSTIC_UPLOAD_INTERFACE : ARATPBluePrint {
        
        /// <summary>
        /// Each of the six protected fields below holds one optional child element. WriteXml writes
        /// it only when it is non-null, and FromXml assigns it only when its tag appears at the
        /// expected position.
        /// </summary>
        protected DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        protected VARIATION_POINT m_VARIATION_POINT;
        
        protected DIAGNOSTIC_UPLOAD_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        
        protected BOOLEAN m_IS_SERVICE;
        
        protected DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES m_NAMESPACES;
        
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

        /// <summary>
        /// Shared signature of the child readers passed to ScanElement. A reader is called just
        /// after the '&lt;tag' name is consumed, and it sets bScanEndTag when a separate closing
        /// tag follows that ScanElement must then consume.
        /// </summary>
        private delegate T ElementReader<T>(XmlScan CallerScan, out bool bScanEndTag);

        public DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }

        public DIAGNOSTIC_UPLOAD_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
            get {
                return this.m_BLUEPRINT_POLICYS;
            }
            set {
                this.m_BLUEPRINT_POLICYS = value;
            }
        }

        public BOOLEAN IS_SERVICE {
            get {
                return this.m_IS_SERVICE;
            }
            set {
                this.m_IS_SERVICE = value;
            }
        }

        public DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES NAMESPACES {
            get {
                return this.m_NAMESPACES;
            }
            set {
                this.m_NAMESPACES = value;
            }
        }

        public SERVICE_PROVIDER_ENUM SERVICE_KIND {
            get {
                return this.m_SERVICE_KIND;
            }
            set {
                this.m_SERVICE_KIND = value;
            }
        }

        /// <summary>
        /// Writes the element through WriteXml and then appends a CR LF pair after it.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r');
            sbXml.Write('\n');
        }
        
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves buffer space before writing: fixed overheads plus the tag length, plus 8
            // per character of each non-null attribute value. With a 27-character tag, S and T
            // null and a 3-character UUID, this gives 5+27+5+5+8+24+27+12 = 113.
            int num = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0) + 27 + 12;
            sbXml.AdjustBuilder(((uint)(num)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is omitted only when the caller passes exactly
            // "DIAGNOSTIC-UPLOAD-INTERFACE" as the expected type; any other value, including null,
            // adds it.
            if ((sType != "DIAGNOSTIC-UPLOAD-INTERFACE")) {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-UPLOAD-INTERFACE\"");
            }
            // A null attribute is left out entirely, not written as an empty string. Values go
            // through WriteEscaped so quotes and markup characters in them cannot break the
            // attribute.
            if ((null != this.m_S)) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('\"');
            }
            if ((null != this.m_T)) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('\"');
            }
            if ((null != this.m_UUID)) {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(this.m_UUID);
                sbXml.Write('\"');
            }
            // Closes the start tag and begins a new line before the children. This form is written
            // even when there are no children, so the output is never a self-closing tag.
            sbXml.Write('>');
            sbXml.Write('\r');
            sbXml.Write('\n');
            // Children are written in the exact order that FromXml reads them. Reordering these
            // blocks without also reordering the reads would make the output unreadable by this
            // parser.
            if ((this.m_SHORT_NAME != null)) {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if ((this.m_SHORT_NAME_FRAGMENTS != null)) {
                // List-type children such as SHORT-NAME-FRAGMENTS, ANNOTATIONS, BLUEPRINT-POLICYS
                // and NAMESPACES are given only a tag name, with no type name.
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if ((this.m_LONG_NAME != null)) {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if ((this.m_DESC != null)) {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if ((this.m_CATEGORY != null)) {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if ((this.m_ADMIN_DATA != null)) {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if ((this.m_INTRODUCTION != null)) {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if ((this.m_ANNOTATIONS != null)) {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if ((this.m_VARIATION_POINT != null)) {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if ((this.m_BLUEPRINT_POLICYS != null)) {
                this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if ((this.m_SHORT_NAME_PATTERN != null)) {
                this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            if ((this.m_IS_SERVICE != null)) {
                this.m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }
            if ((this.m_NAMESPACES != null)) {
                this.m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }
            if ((this.m_SERVICE_KIND != null)) {
                this.m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a complete string whose root element is DIAGNOSTIC-UPLOAD-INTERFACE. The scanner
        /// is disposed when the call returns or throws, and the end-tag flag is not passed on.
        /// </summary>
        public static DIAGNOSTIC_UPLOAD_INTERFACE FromXml(string sXml) {
            bool bScanEndTag_DIAGNOSTIC_UPLOAD_INTERFACE;
            using (XmlScan scan = new XmlScan(sXml, "DIAGNOSTIC-UPLOAD-INTERFACE", false)) {
                return DIAGNOSTIC_UPLOAD_INTERFACE.FromXml(scan, out bScanEndTag_DIAGNOSTIC_UPLOAD_INTERFACE);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name. It reads attributes, then
        /// decides whether children follow, then reads them, and returns with the scanner placed
        /// past the element's closing tag or at the point where it stopped.
        /// </summary>
        internal static DIAGNOSTIC_UPLOAD_INTERFACE FromXml(XmlScan CallerScan, out bool bScanEndTag) {
            // Deklaration der Membervariablen
            DIAGNOSTIC_UPLOAD_INTERFACE node_DIAGNOSTIC_UPLOAD_INTERFACE = new DIAGNOSTIC_UPLOAD_INTERFACE();
            #region ATTRIBUTE
            // These flags detect a repeated attribute: a second S, T or UUID throws
            // AttributeAlreadyScanned instead of overwriting the first value.
            bool bXmlAttribut_S=false;
            bool bXmlAttribut_T=false;
            bool bXmlAttribut_UUID=false;
            // parse attributes
            while (true) {
                CallerScan.SkipWhitespace();
                // 5 is the length of "UUID=", the longest literal compared in this loop.
                CallerScan.AdjustInput(5);
                // ScanAttributeName is set before each attempt and cleared after the loop, so the
                // scanner always knows which attribute it is processing.
                CallerScan.ScanAttributeName = "S";
                if (MatchesInput(CallerScan, "S=")) {
                    // Skips the name and '=' so that ScanString starts at the quoted value.
                    CallerScan.i_scan += 2;
                    if ((true == bXmlAttribut_S)) {
                        throw new XmlScanException(Error.AttributeAlreadyScanned, "S", CallerScan.Position);
                    }
                    node_DIAGNOSTIC_UPLOAD_INTERFACE.m_S=CallerScan.ScanString();
                    bXmlAttribut_S=true;
                    continue;
                }
                CallerScan.ScanAttributeName = "T";
                if (MatchesInput(CallerScan, "T=")) {
                    CallerScan.i_scan += 2;
                    if ((true == bXmlAttribut_T)) {
                        throw new XmlScanException(Error.AttributeAlreadyScanned, "T", CallerScan.Position);
                    }
                    node_DIAGNOSTIC_UPLOAD_INTERFACE.m_T=CallerScan.ScanString();
                    bXmlAttribut_T=true;
                    continue;
                }
                CallerScan.ScanAttributeName = "UUID";
                if (MatchesInput(CallerScan, "UUID=")) {
                    CallerScan.i_scan += 5;
                    if ((true == bXmlAttribut_UUID)) {
                        throw new XmlScanException(Error.AttributeAlreadyScanned, "UUID", CallerScan.Position);
                    }
                    node_DIAGNOSTIC_UPLOAD_INTERFACE.m_UUID=CallerScan.ScanString();
                    bXmlAttribut_UUID=true;
                    continue;
                }
                // The loop stops at '>' or "/>" without consuming either. Any other text is
                // treated as an unrecognized attribute, handed to ScanAttributeValue, and the loop
                // tries again.
                if (InputChar(CallerScan, 0) == '>' || MatchesInput(CallerScan, "/>")) break;
                CallerScan.ScanAttributeValue();
            }
            CallerScan.ScanAttributeName = null;
            #endregion

            // verify correct end tag state
            bScanEndTag = true;
            // Element-Ende '>'
            if (InputChar(CallerScan, 0) == '>') CallerScan.i_scan+=1;
            else { bScanEndTag = CallerScan.ScanEndTagFlag(); }

            #region ELEMENTS
            // The flag is true after a plain '>', and otherwise comes from ScanEndTagFlag. When it
            // is false, no children are scanned and every child field keeps whatever value the new
            // node was constructed with.
            if (bScanEndTag == true) {
                // Only SHORT-NAME is required. Because each call looks only at the current
                // position, a child that appears out of this order is not matched by its own call.
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_SHORT_NAME = ScanElement(CallerScan, "SHORT-NAME", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_SHORT_NAME, IDENTIFIER.FromXml, true);
                // List-valued children use their container type's own reader, for example
                // ScanElement here or FromEmcXmlInternal for NAMESPACES.
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_SHORT_NAME_FRAGMENTS = ScanElement(CallerScan, "SHORT-NAME-FRAGMENTS", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_SHORT_NAME_FRAGMENTS, DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS.ScanElement, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_LONG_NAME = ScanElement(CallerScan, "LONG-NAME", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_LONG_NAME, MULTILANGUAGE_LONG_NAME.FromXml, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_DESC = ScanElement(CallerScan, "DESC", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_DESC, MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_CATEGORY = ScanElement(CallerScan, "CATEGORY", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_CATEGORY, CATEGORY_STRING.FromXml, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_ADMIN_DATA = ScanElement(CallerScan, "ADMIN-DATA", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_ADMIN_DATA, ValreRex.ASLL.ADMIN_DATA.FromXml, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_INTRODUCTION = ScanElement(CallerScan, "INTRODUCTION", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_INTRODUCTION, DOCUMENTATION_BLOCK.FromXml, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_ANNOTATIONS = ScanElement(CallerScan, "ANNOTATIONS", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_ANNOTATIONS, ValreRex.ASLL.ANNOTATIONS.FromXml, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_VARIATION_POINT = ScanElement(CallerScan, "VARIATION-POINT", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_VARIATION_POINT, ValreRex.ASLL.VARIATION_POINT.FromXml, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_BLUEPRINT_POLICYS = ScanElement(CallerScan, "BLUEPRINT-POLICYS", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_BLUEPRINT_POLICYS, DIAGNOSTIC_UPLOAD_INTERFACEBLUEPRINT_POLICYS.ScanElement, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_SHORT_NAME_PATTERN = ScanElement(CallerScan, "SHORT-NAME-PATTERN", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_SHORT_NAME_PATTERN, STRING.FromXml, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_IS_SERVICE = ScanElement(CallerScan, "IS-SERVICE", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_IS_SERVICE, BOOLEAN.FromXml, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_NAMESPACES = ScanElement(CallerScan, "NAMESPACES", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_NAMESPACES, DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES.FromEmcXmlInternal, false);
                node_DIAGNOSTIC_UPLOAD_INTERFACE.m_SERVICE_KIND = ScanElement(CallerScan, "SERVICE-KIND", node_DIAGNOSTIC_UPLOAD_INTERFACE.m_SERVICE_KIND, SERVICE_PROVIDER_ENUM.FromXml, false);
            }
            // Consumes trailing whitespace so the caller's next match starts at real markup.
            CallerScan.SkipWhitespace();
            #endregion
            return node_DIAGNOSTIC_UPLOAD_INTERFACE;
        }

        /// <summary>
        /// Reads one child element if it starts at the current position and returns the parsed
        /// value; otherwise it returns current unchanged. The tag is pushed onto ScanPath while the
        /// child is read and popped before returning normally.
        /// </summary>
        private static T ScanElement<T>(XmlScan CallerScan, string sTag, T current, ElementReader<T> reader, bool bRequired) {
            CallerScan.SkipWhitespace();
            CallerScan.CurrentlyScannedPath++;
            CallerScan.ScanPath[CallerScan.CurrentlyScannedPath] = sTag;
            // Makes "<tag" plus one more character available. For "CATEGORY" this is 10
            // characters: the 9 of "<CATEGORY" are matched, and CheckTagCharacters is given 9 as
            // its length.
            CallerScan.AdjustInput(sTag.Length + 2);
            // check tag - YES
            if (MatchesInput(CallerScan, "<" + sTag) && CallerScan.CheckTagCharacters((uint)(sTag.Length + 1))) {
                CallerScan.i_scan += (uint)(sTag.Length + 1);
                bool bScanEndTag_Element;
                current = reader(CallerScan, out bScanEndTag_Element);
                // When the reader reports that a closing tag follows, "</tag" is matched. A
                // mismatch is passed to ReportScanError, and the position still advances by the
                // tag length plus 2, then past '>' or through SkipEndTag.
                if (bScanEndTag_Element) {
                    CallerScan.AdjustInput(sTag.Length + 3);
                    if (!MatchesInput(CallerScan, "</" + sTag)) { CallerScan.ReportScanError(sTag); }
                    CallerScan.i_scan += (uint)(sTag.Length + 2);
                    // check tag end of element / with endtag '>'
                    if (InputChar(CallerScan, 0) == '>') CallerScan.i_scan+=1;
                    else { CallerScan.SkipEndTag(); }
                }
            }
            else if (bRequired) { // Error
                // Only a required tag throws. A missing optional tag leaves the position just
                // after the skipped whitespace and returns current unchanged.
                throw new XmlScanException(Error.RequiredTagNotFound, sTag, CallerScan.Position);
            }
            CallerScan.CurrentlyScannedPath--;
            return current;
        }

        /// <summary>
        /// Compares sText character by character at the scan position without advancing it. It
        /// returns false at the first difference, and an empty sText matches.
        /// </summary>
        private static bool MatchesInput(XmlScan CallerScan, string sText) {
            for (int i = 0; i < sText.Length; i++) {
                if (InputChar(CallerScan, (uint)i) != sText[i]) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the UTF-16 character nOffset positions past i_scan: the byte address is
        /// pInputStart_scan plus (i_scan + nOffset) * 2. No bounds check is made here; the callers
        /// call AdjustInput for the span they read before comparing.
        /// </summary>
        private static unsafe char InputChar(XmlScan CallerScan, uint nOffset) {
            char* pInput = (char*)((byte*)CallerScan.pInputStart_scan + (CallerScan.i_scan + nOffset) * 2ul);
            return *pInput;
        }
    }
}
