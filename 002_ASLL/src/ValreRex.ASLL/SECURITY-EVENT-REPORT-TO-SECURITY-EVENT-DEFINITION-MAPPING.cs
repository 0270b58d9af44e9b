/*
 * Converts one element between an object and XML text: a start tag with optional S, T and UUID
 * attributes, followed by child elements in a fixed order. ToXml writes the attributes and every
 * non-null child in that order, then the end tag. FromXml reads the same layout with a
 * forward-only scanner. It first runs an attribute loop that accepts S, T and UUID once each and
 * skips any other attribute. It then runs one block per child, tried in the same order, so a child
 * found out of order is not picked up by its block. The identifying attributes and the common
 * children come from ARIdentifiable; this class adds four more children.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    /// <summary>
    /// Adds four child values to those inherited from ARIdentifiable; a null value means the child
    /// is absent, both for writing and after reading.
    /// </summary>
    public class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING: ARIdentifiable {
        /// <summary>
        /// Stays null unless FromXml finds a SHORT-NAME-FRAGMENTS element right after SHORT-NAME;
        /// ToXmlInner writes the element only when this is non-null.
        /// </summary>
        protected SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        /// <summary>
        /// Written and read between ANNOTATIONS and REPORTED-SECURITY-EVENT-IREF, as the first of
        /// this class's own children.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        /// <summary>
        /// Read from and written to the REPORTED-SECURITY-EVENT-IREF element, with the declared
        /// type R-PORT-IN-COMPOSITION-INSTANCE-REF passed on to the child writer.
        /// </summary>
        protected R_PORT_IN_COMPOSITION_INSTANCE_REF m_REPORTED_SECURITY_EVENT_IREF;
        public R_PORT_IN_COMPOSITION_INSTANCE_REF REPORTED_SECURITY_EVENT_IREF {
            get { return m_REPORTED_SECURITY_EVENT_IREF; }
            set { m_REPORTED_SECURITY_EVENT_IREF = value; }
        }
        /// <summary>
        /// The last child in both write order and read order, so nothing follows it before the end
        /// tag.
        /// </summary>
        protected SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF m_SECURITY_EVENT_DEFINITION_REF;
        public SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF SECURITY_EVENT_DEFINITION_REF {
            get { return m_SECURITY_EVENT_DEFINITION_REF; }
            set { m_SECURITY_EVENT_DEFINITION_REF = value; }
        }
        /// <summary>
        /// Writes the whole element and then CR LF; ToXmlInner alone writes the element without
        /// that trailing line break. The d.h.oop call runs before any output is appended.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.ThrowIfNotMainThread();
            this.ToXmlInner(sbXml, sTag, sType);
            sbXml.Add((char)13, (char)10);
        }
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType) {
            // Size estimate passed to Reserve before writing: fixed amounts plus the tag length,
            // plus eight per character of each non-null attribute. For example, a 10-character
            // tag, S and T null and a 36-character UUID give 5+10+5+0+5+0+8+288+58+6+6 = 391.
            int iExpectedLength = 5 + (sTag.Length) + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 58 + 6 + 6;
            sbXml.Reserve((uint)iExpectedLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type name. Passing exactly that name writes no attribute; any
            // other string, including an empty one, adds it.
            if( sType != "SECURITY-EVENT-REPORT-TO-SECURITY-EVENT-DEFINITION-MAPPING" )
                sbXml.Add((string)" xsi:type=\"SECURITY-EVENT-REPORT-TO-SECURITY-EVENT-DEFINITION-MAPPING\"");
            // Null attributes are left out entirely. Each value goes through AddXmlString, unlike
            // the fixed markup around it, which is added directly.
            if( m_S != null ) {
                sbXml.Add((string)" S=\"");
                sbXml.AddXmlString(m_S);
                sbXml.Add('\"');
            }
            if( m_T != null ) {
                sbXml.Add((string)" T=\"");
                sbXml.AddXmlString(m_T);
                sbXml.Add('\"');
            }
            if( m_UUID != null ) {
                sbXml.Add((string)" UUID=\"");
                sbXml.AddXmlString(m_UUID);
                sbXml.Add('\"');
            }
            // The start tag is always closed with '>' and CR LF, and AddEndTag always follows, so
            // this element is never written self-closing, even with no children.
            sbXml.Add('>', (char)13, (char)10);
            // Children go out in the same order that FromXml tries them. A child written out of
            // this order would not be matched by its read block.
            if( m_SHORT_NAME != null )
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if( m_SHORT_NAME_FRAGMENTS != null )
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if( m_LONG_NAME != null )
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if( m_DESC != null )
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if( m_CATEGORY != null )
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if( m_ADMIN_DATA != null )
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if( m_INTRODUCTION != null )
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if( m_ANNOTATIONS != null )
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // This class's own children begin here, after all the inherited ones.
            if( m_VARIATION_POINT != null )
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if( m_REPORTED_SECURITY_EVENT_IREF != null )
                m_REPORTED_SECURITY_EVENT_IREF.ToXml(sbXml, "REPORTED-SECURITY-EVENT-IREF", "R-PORT-IN-COMPOSITION-INSTANCE-REF");
            if( m_SECURITY_EVENT_DEFINITION_REF != null )
                m_SECURITY_EVENT_DEFINITION_REF.ToXml(sbXml, "SECURITY-EVENT-DEFINITION-REF", "SECURITY-EVENT-REPORT-TO-SECURITY-EVENT-DEFINITION-MAPPINGSECURITY-EVENT-DEFINITION-REF");
            // The end tag uses the caller's tag name, not the type name, matching the start tag
            // written above.
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Parses a complete string whose root element is this one and returns the filled object.
        /// The end-tag flag from the inner parse is not used here.
        /// </summary>
        public static SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING FromXml(string sXml) {
            d.h.oop.ThrowIfNotMainThread();
            // The using block disposes the scanner on return and also when an XmlScanException
            // leaves the parse early.
            using (global::Native.XmlStreamScanner text = new global::Native.XmlStreamScanner(sXml, "SECURITY-EVENT-REPORT-TO-SECURITY-EVENT-DEFINITION-MAPPING", false)) {
                bool bScanEndTag;
                return (FromXml(text, out bScanEndTag));
            }
        }
        /// <summary>
        /// Expects the scanner just past the element name, as the child blocks below leave it
        /// before calling a child's FromXml. It reads attributes and children but not this
        /// element's own end tag. It sets bScanEndTag so the caller knows whether an end tag
        /// follows that the caller must check.
        /// </summary>
        internal static unsafe SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING __r = new SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING();
            // One flag each for S, T and UUID, set on first sight so that a second occurrence
            // throws.
            bool __1s = false;
            bool __2s = false;
            bool __3s = false;
            // Ends only on '>' or "/>" at an attribute position. Every other pass consumes one
            // attribute, whether or not it is recognized.
            for( ;; ) {
                s.SkipWhitespace();
                s.Rvs(5);
                s.m_sCurrentCheck = "S";
                // Both characters "S=" are compared in one read, so a longer name starting with S,
                // such as "SX=", falls through. Advancing by 2 leaves the scanner at the value for
                // ReadAttributeValue.
                if (*(uint*)(s.m_pText + s.m_uTextPos) == 0x003D0053/* S= */) { s.m_uTextPos += 2;
                    // A repeated attribute throws instead of overwriting the first value.
                    if( __1s )
                        throw new XmlScanException(Error.XMLScannerDuplicateAttribute, "S", s.m_sErrorContext);
                    __r.m_S = s.ReadAttributeValue();
                    __1s = true;
                }
                else {
                    s.m_sCurrentCheck = "T";
                    // Same two-character test as for S, so only an attribute named exactly T
                    // matches.
                    if (*(uint*)(s.m_pText + s.m_uTextPos) == 0x003D0054/* T= */) { s.m_uTextPos += 2;
                        if( __2s )
                            throw new XmlScanException(Error.XMLScannerDuplicateAttribute, "T", s.m_sErrorContext);
                        __r.m_T = s.ReadAttributeValue();
                        __2s = true;
                    }
                    else {
                        s.m_sCurrentCheck = "UUID";
                        // Checks the leading U cheaply first, then compares the four letters and
                        // the '=' together. The subtraction-and-OR result is zero only when every
                        // piece matches. Advancing by 5 skips "UUID=".
                        if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x0055/* U */ && (*(long*)(s.m_pText + s.m_uTextPos) - 0x0044004900550055/* UUID */ | (long)(*(ushort*)(s.m_pText + (s.m_uTextPos + 4)) - 0x003D/* = */)) == 0) { s.m_uTextPos += 5;
                            if( __3s )
                                throw new XmlScanException(Error.XMLScannerDuplicateAttribute, "UUID", s.m_sErrorContext);
                            __r.m_UUID = s.ReadAttributeValue();
                            __3s = true;
                        }
                        else {
                            // By operator precedence this is '>' alone, or '/' followed by '>'. A
                            // '/' not followed by '>' goes to SkipAttribute instead.
                            if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */
                                    || *(ushort*)(s.m_pText + s.m_uTextPos) == 0x002F/* / */
                                        && *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x003E/* > */)
                                break;
                            // Unrecognized attributes are skipped without error. An xsi:type
                            // attribute, for example, matches none of the three tests and ends up
                            // here.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            // Cleared once attribute scanning is done, so the child scanning below does not
            // inherit an attribute name.
            s.m_sCurrentCheck = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanStartTagEnd's result decides, and
            // when it is false every child field stays null.
            if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                s.m_uTextPos += 1;
            else
                bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag) {
                s.SkipWhitespace();
                s.m_uNodes++;
                // Each child block follows the same pattern. It pushes the name on m_sNodes, calls
                // Rvs with the name length plus two (12 for the 10-character SHORT-NAME), then
                // matches '<' and the name. Either way it pops the name again, so every sibling
                // reuses the same slot.
                s.m_sNodes[s.m_uNodes] = "SHORT-NAME"; s.Rvs(12);    // (0) SHORT-NAME
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x0053/* S */ &&
                        (*(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x0052004F00480053/* SHOR */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 5)) - 0x0041004E002D0054/* T-NA */ |
                         (*(uint*)(s.m_pText + (s.m_uTextPos + 9)) - 0x0045004D/* ME */)) == 0 && s.Rvc(11)) { s.m_uTextPos += 11;
                    // The start tag matched: '<' and the first letter were tested cheaply before
                    // the wide compare, and the subtraction-and-OR expression is zero only when
                    // every piece equals. The position now sits after "<SHORT-NAME", 11
                    // characters, which is where the child's FromXml expects to begin.
                    bool __4s;
                    __r.m_SHORT_NAME = IDENTIFIER.FromXml(s, out __4s);
                    // The child reported a closing tag to check. When it reports false, no end tag
                    // is read here.
                    if (__4s) {
                        s.Rvs(13); // SHORT-NAME
                        // Compares "</" and the name in the same subtract-and-OR way. A mismatch
                        // is passed to ReportEndTagMismatch, and scanning then continues.
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x0052004F00480053/* SHOR */ | *(long*)(s.m_pText + (s.m_uTextPos + 6)) - 0x0041004E002D0054/* T-NA */ | (*(uint*)(s.m_pText + (s.m_uTextPos + 10)) - 0x0045004D/* ME */)) != 0)
                            s.ReportEndTagMismatch("SHORT-NAME");
                        // 12 covers "</" plus the 10 name characters. Any text before '>', such as
                        // whitespace, is left to SkipToTagEnd.
                        s.m_uTextPos += 12;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                else
                    throw new XmlScanException(Error.XMLScannerIllegalElement, "SHORT-NAME", s.m_sErrorContext);
                // Pop after the mandatory SHORT-NAME, which throws XMLScannerIllegalElement when
                // absent; the blocks below instead leave their field null and move on.
                s.m_uNodes--;
                s.SkipWhitespace();
                s.m_uNodes++;
                // "<SHORT-NAME-FRAGMENTS" shares its first 11 characters with "<SHORT-NAME", so
                // the character comparison above cannot tell the two apart. The Rvc call with the
                // prefix length is the other condition of that match.
                s.m_sNodes[s.m_uNodes] = "SHORT-NAME-FRAGMENTS"; s.Rvs(22);    // (0) SHORT-NAME-FRAGMENTS
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x0053/* S */ &&
                        (*(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x0052004F00480053/* SHOR */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 5)) - 0x0041004E002D0054/* T-NA */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 9)) - 0x0046002D0045004D/* ME-F */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 13)) - 0x004D004700410052/* RAGM */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 17)) - 0x00530054004E0045/* ENTS */) == 0 && s.Rvc(21)) { s.m_uTextPos += 21;
                    bool __5s;
                    // Optional child: if the tag did not match, the field stays null and the next
                    // candidate is tried at the same position.
                    __r.m_SHORT_NAME_FRAGMENTS = SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out __5s);
                    if (__5s) {
                        s.Rvs(23); // SHORT-NAME-FRAGMENTS
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x0052004F00480053/* SHOR */ | *(long*)(s.m_pText + (s.m_uTextPos + 6)) - 0x0041004E002D0054/* T-NA */ | *(long*)(s.m_pText + (s.m_uTextPos + 10)) - 0x0046002D0045004D/* ME-F */ | *(long*)(s.m_pText + (s.m_uTextPos + 14)) - 0x004D004700410052/* RAGM */ | *(long*)(s.m_pText + (s.m_uTextPos + 18)) - 0x00530054004E0045/* ENTS */) != 0)
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        s.m_uTextPos += 22;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_uNodes--;
                s.SkipWhitespace();
                s.m_uNodes++;
                // LONG-NAME has 9 characters: Rvs(11) here, Rvc(10) and a 10-character advance
                // past "<LONG-NAME", then Rvs(12) and an 11-character advance for the end tag.
                s.m_sNodes[s.m_uNodes] = "LONG-NAME"; s.Rvs(11);    // (0) LONG-NAME
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x004C/* L */ &&
                        (*(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x0047004E004F004C/* LONG */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 5)) - 0x004D0041004E002D/* -NAM */ |
                         (long)(*(ushort*)(s.m_pText + (s.m_uTextPos + 9)) - 0x0045/* E */)) == 0 && s.Rvc(10)) { s.m_uTextPos += 10;
                    bool __6s;
                    __r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out __6s);
                    if (__6s) {
                        s.Rvs(12); // LONG-NAME
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x0047004E004F004C/* LONG */ | *(long*)(s.m_pText + (s.m_uTextPos + 6)) - 0x004D0041004E002D/* -NAM */ | (long)(*(ushort*)(s.m_pText + (s.m_uTextPos + 10)) - 0x0045/* E */)) != 0)
                            s.ReportEndTagMismatch("LONG-NAME");
                        s.m_uTextPos += 11;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_uNodes--;
                s.SkipWhitespace();
                s.m_uNodes++;
                // DESC has 4 characters, so one 64-bit read after '<' covers the whole name, and
                // the end tag needs just "</" plus that same read.
                s.m_sNodes[s.m_uNodes] = "DESC"; s.Rvs(6);    // (0) DESC
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x0044/* D */ &&
                        *(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x0043005300450044/* DESC */ == 0 && s.Rvc(5)) { s.m_uTextPos += 5;
                    bool __7s;
                    __r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out __7s);
                    if (__7s) {
                        s.Rvs(7); // DESC
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x0043005300450044/* DESC */) != 0)
                            s.ReportEndTagMismatch("DESC");
                        s.m_uTextPos += 6;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_uNodes--;
                s.SkipWhitespace();
                s.m_uNodes++;
                // CATEGORY has 8 characters, matched as two 4-character reads. An element starting
                // with C but named otherwise fails the wide compare and is left for later blocks.
                s.m_sNodes[s.m_uNodes] = "CATEGORY"; s.Rvs(10);    // (0) CATEGORY
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x0043/* C */ &&
                        (*(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x0045005400410043/* CATE */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 5)) - 0x00590052004F0047/* GORY */) == 0 && s.Rvc(9)) { s.m_uTextPos += 9;
                    bool __8s;
                    __r.m_CATEGORY = CATEGORY_STRING.FromXml(s, out __8s);
                    if (__8s) {
                        s.Rvs(11); // CATEGORY
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x0045005400410043/* CATE */ | *(long*)(s.m_pText + (s.m_uTextPos + 6)) - 0x00590052004F0047/* GORY */) != 0)
                            s.ReportEndTagMismatch("CATEGORY");
                        s.m_uTextPos += 10;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_uNodes--;
                s.SkipWhitespace();
                s.m_uNodes++;
                // ADMIN-DATA and ANNOTATIONS both pass the first-letter test for 'A'. The full
                // compare keeps them apart, and ADMIN-DATA is tried first because it comes first
                // in the order.
                s.m_sNodes[s.m_uNodes] = "ADMIN-DATA"; s.Rvs(12);    // (0) ADMIN-DATA
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x0041/* A */ &&
                        (*(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x0049004D00440041/* ADMI */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 5)) - 0x00410044002D004E/* N-DA */ |
                         (*(uint*)(s.m_pText + (s.m_uTextPos + 9)) - 0x00410054/* TA */)) == 0 && s.Rvc(11)) { s.m_uTextPos += 11;
                    bool __9s;
                    __r.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out __9s);
                    if (__9s) {
                        s.Rvs(13); // ADMIN-DATA
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x0049004D00440041/* ADMI */ | *(long*)(s.m_pText + (s.m_uTextPos + 6)) - 0x00410044002D004E/* N-DA */ | (*(uint*)(s.m_pText + (s.m_uTextPos + 10)) - 0x00410054/* TA */)) != 0)
                            s.ReportEndTagMismatch("ADMIN-DATA");
                        s.m_uTextPos += 12;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_uNodes--;
                s.SkipWhitespace();
                s.m_uNodes++;
                // INTRODUCTION, 12 characters, is matched with exactly three 4-character reads, so
                // no shorter tail compare is needed.
                s.m_sNodes[s.m_uNodes] = "INTRODUCTION"; s.Rvs(14);    // (0) INTRODUCTION
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x0049/* I */ &&
                        (*(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x00520054004E0049/* INTR */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 5)) - 0x004300550044004F/* ODUC */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 9)) - 0x004E004F00490054/* TION */) == 0 && s.Rvc(13)) { s.m_uTextPos += 13;
                    bool __10s;
                    __r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out __10s);
                    if (__10s) {
                        s.Rvs(15); // INTRODUCTION
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x00520054004E0049/* INTR */ | *(long*)(s.m_pText + (s.m_uTextPos + 6)) - 0x004300550044004F/* ODUC */ | *(long*)(s.m_pText + (s.m_uTextPos + 10)) - 0x004E004F00490054/* TION */) != 0)
                            s.ReportEndTagMismatch("INTRODUCTION");
                        s.m_uTextPos += 14;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_uNodes--;
                s.SkipWhitespace();
                s.m_uNodes++;
                // ANNOTATIONS has 11 characters, compared as two 4-character reads, a 2-character
                // read and a single character at offset 11. The end tag shifts each offset by one
                // for the extra '/'.
                s.m_sNodes[s.m_uNodes] = "ANNOTATIONS"; s.Rvs(13);    // (0) ANNOTATIONS
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x0041/* A */ &&
                        (*(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x004F004E004E0041/* ANNO */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 5)) - 0x0049005400410054/* TATI */ |
                         (*(uint*)(s.m_pText + (s.m_uTextPos + 9)) - 0x004E004F/* ON */) |
                         (long)(*(ushort*)(s.m_pText + (s.m_uTextPos + 11)) - 0x0053/* S */)) == 0 && s.Rvc(12)) { s.m_uTextPos += 12;
                    bool __11s;
                    // Fully qualified type name, since the ANNOTATIONS name alone here would refer
                    // to the inherited member rather than the type.
                    __r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out __11s);
                    if (__11s) {
                        s.Rvs(14); // ANNOTATIONS
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x004F004E004E0041/* ANNO */ | *(long*)(s.m_pText + (s.m_uTextPos + 6)) - 0x0049005400410054/* TATI */ | (*(uint*)(s.m_pText + (s.m_uTextPos + 10)) - 0x004E004F/* ON */) | (long)(*(ushort*)(s.m_pText + (s.m_uTextPos + 12)) - 0x0053/* S */)) != 0)
                            s.ReportEndTagMismatch("ANNOTATIONS");
                        s.m_uTextPos += 13;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_uNodes--;
                s.SkipWhitespace();
                s.m_uNodes++;
                // VARIATION-POINT has 15 characters: Rvs(17), Rvc(16), a 16-character advance into
                // the child, and a 17-character advance past "</VARIATION-POINT" before '>'.
                s.m_sNodes[s.m_uNodes] = "VARIATION-POINT"; s.Rvs(17);    // (0) VARIATION-POINT
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x0056/* V */ &&
                        (*(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x0049005200410056/* VARI */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 5)) - 0x004F004900540041/* ATIO */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 9)) - 0x004F0050002D004E/* N-PO */ |
                         (*(uint*)(s.m_pText + (s.m_uTextPos + 13)) - 0x004E0049/* IN */) |
                         (long)(*(ushort*)(s.m_pText + (s.m_uTextPos + 15)) - 0x0054/* T */)) == 0 && s.Rvc(16)) { s.m_uTextPos += 16;
                    bool __12s;
                    __r.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out __12s);
                    if (__12s) {
                        s.Rvs(18); // VARIATION-POINT
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x0049005200410056/* VARI */ | *(long*)(s.m_pText + (s.m_uTextPos + 6)) - 0x004F004900540041/* ATIO */ | *(long*)(s.m_pText + (s.m_uTextPos + 10)) - 0x004F0050002D004E/* N-PO */ | (*(uint*)(s.m_pText + (s.m_uTextPos + 14)) - 0x004E0049/* IN */) | (long)(*(ushort*)(s.m_pText + (s.m_uTextPos + 16)) - 0x0054/* T */)) != 0)
                            s.ReportEndTagMismatch("VARIATION-POINT");
                        s.m_uTextPos += 17;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_uNodes--;
                s.SkipWhitespace();
                s.m_uNodes++;
                // REPORTED-SECURITY-EVENT-IREF has 28 characters, so Rvs(30), Rvc(29), 29
                // characters to pass "<REPORTED-SECURITY-EVENT-IREF", and 30 for its end tag.
                s.m_sNodes[s.m_uNodes] = "REPORTED-SECURITY-EVENT-IREF"; s.Rvs(30);    // (0) REPORTED-SECURITY-EVENT-IREF
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x0052/* R */ &&
                        (*(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x004F005000450052/* REPO */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 5)) - 0x0044004500540052/* RTED */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 9)) - 0x004300450053002D/* -SEC */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 13)) - 0x0054004900520055/* URIT */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 17)) - 0x00560045002D0059/* Y-EV */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 21)) - 0x002D0054004E0045/* ENT- */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 25)) - 0x0046004500520049/* IREF */) == 0 && s.Rvc(29)) { s.m_uTextPos += 29;
                    bool __13s;
                    // The child is parsed with the R_PORT_IN_COMPOSITION_INSTANCE_REF type, the
                    // same type ToXmlInner declares when writing it.
                    __r.m_REPORTED_SECURITY_EVENT_IREF = R_PORT_IN_COMPOSITION_INSTANCE_REF.FromXml(s, out __13s);
                    if (__13s) {
                        s.Rvs(31); // REPORTED-SECURITY-EVENT-IREF
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x004F005000450052/* REPO */ | *(long*)(s.m_pText + (s.m_uTextPos + 6)) - 0x0044004500540052/* RTED */ | *(long*)(s.m_pText + (s.m_uTextPos + 10)) - 0x004300450053002D/* -SEC */ | *(long*)(s.m_pText + (s.m_uTextPos + 14)) - 0x0054004900520055/* URIT */ | *(long*)(s.m_pText + (s.m_uTextPos + 18)) - 0x00560045002D0059/* Y-EV */ | *(long*)(s.m_pText + (s.m_uTextPos + 22)) - 0x002D0054004E0045/* ENT- */ | *(long*)(s.m_pText + (s.m_uTextPos + 26)) - 0x0046004500520049/* IREF */) != 0)
                            s.ReportEndTagMismatch("REPORTED-SECURITY-EVENT-IREF");
                        s.m_uTextPos += 30;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_uNodes--;
                s.SkipWhitespace();
                s.m_uNodes++;
                // SECURITY-EVENT-DEFINITION-REF has 29 characters and begins with S like
                // SHORT-NAME. A stray SHORT-NAME tag here passes the first-letter test but fails
                // the wide compare, so the field stays null.
                s.m_sNodes[s.m_uNodes] = "SECURITY-EVENT-DEFINITION-REF"; s.Rvs(31);    // (0) SECURITY-EVENT-DEFINITION-REF
                if (*(ushort*)(s.m_pText + s.m_uTextPos) == 0x003C/* < */ &&
                        *(ushort*)(s.m_pText + (s.m_uTextPos + 1)) == 0x0053/* S */ &&
                        (*(long*)(s.m_pText + (s.m_uTextPos + 1)) - 0x0055004300450053/* SECU */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 5)) - 0x0059005400490052/* RITY */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 9)) - 0x004500560045002D/* -EVE */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 13)) - 0x0044002D0054004E/* NT-D */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 17)) - 0x004E004900460045/* EFIN */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 21)) - 0x004F004900540049/* ITIO */ |
                         *(long*)(s.m_pText + (s.m_uTextPos + 25)) - 0x00450052002D004E/* N-RE */ |
                         (long)(*(ushort*)(s.m_pText + (s.m_uTextPos + 29)) - 0x0046/* F */)) == 0 && s.Rvc(30)) { s.m_uTextPos += 30;
                    bool __14s;
                    __r.m_SECURITY_EVENT_DEFINITION_REF = SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF.FromXml(s, out __14s);
                    if (__14s) {
                        s.Rvs(32); // SECURITY-EVENT-DEFINITION-REF
                        if( ((*(uint*)(s.m_pText + s.m_uTextPos) - 0x002F003C/* </ */) | *(long*)(s.m_pText + (s.m_uTextPos + 2)) - 0x0055004300450053/* SECU */ | *(long*)(s.m_pText + (s.m_uTextPos + 6)) - 0x0059005400490052/* RITY */ | *(long*)(s.m_pText + (s.m_uTextPos + 10)) - 0x004500560045002D/* -EVE */ | *(long*)(s.m_pText + (s.m_uTextPos + 14)) - 0x0044002D0054004E/* NT-D */ | *(long*)(s.m_pText + (s.m_uTextPos + 18)) - 0x004E004900460045/* EFIN */ | *(long*)(s.m_pText + (s.m_uTextPos + 22)) - 0x004F004900540049/* ITIO */ | *(long*)(s.m_pText + (s.m_uTextPos + 26)) - 0x00450052002D004E/* N-RE */ | (long)(*(ushort*)(s.m_pText + (s.m_uTextPos + 30)) - 0x0046/* F */)) != 0)
                            s.ReportEndTagMismatch("SECURITY-EVENT-DEFINITION-REF");
                        // 31 covers "</" plus the 29 name characters.
                        s.m_uTextPos += 31;
                        if( *(ushort*)(s.m_pText + s.m_uTextPos) == 0x003E/* > */)
                            s.m_uTextPos += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // After the last child the node depth is back to its value on entry. Any remaining
                // content, including this element's end tag, is left for the caller.
                s.m_uNodes--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // Returns the object even when no children were read; the caller checks the end tag
            // when bScanEndTag is true.
            return (__r);
        }
    }
};
