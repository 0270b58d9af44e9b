/*
 * Reads and writes one XML element of the ValreRex.ASLL model. The class below holds the element's
 * child values and turns them into text and back with a scanner that compares tag names one
 * character at a time. Writing starts at ToXml, which calls ToXmlImplementation to write the start
 * tag with its optional S, T and UUID attributes, then each non-null child in a fixed order, then
 * the end tag. Reading starts at FromXml, which wraps the input string in an XmlScanner and passes
 * it to ScanTag; ScanTag takes the attributes in any order, then the children strictly in the
 * order the writer uses. The two directions share that child order and the tag names, so a change
 * on one side must be made on the other, and each nested ScanTag call moves the shared read
 * position of the one scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds four child values to those it inherits from ARIdentifiable. S, T, UUID, SHORT_NAME,
    /// LONG_NAME, DESC, CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS are used below but not
    /// declared in this class, which is not partial, so they come from the base class. A null field
    /// means the element or attribute is absent: the writer leaves it out and the reader leaves it
    /// null when it finds nothing.
    /// </summary>
    public class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS : ARIdentifiable {
        
        /// <summary>
        /// Second child in both directions, right after SHORT-NAME. Its ToXml call passes only the
        /// tag name, with no type name, unlike most of the other children. ScanTag sets it only
        /// when "&lt;SHORT-NAME-FRAGMENTS" is found in its slot, so otherwise it stays null.
        /// </summary>
        protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written and read after ANNOTATIONS and before the two reference children; null means the
        /// VARIATION-POINT element is left out of the output.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Written and read after VARIATION-POINT. The type name passed to its ToXml is this
        /// element's name with the child tag appended directly, with no separator between them.
        /// </summary>
        protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        /// <summary>
        /// Last child in both the written and the scanned order. It has the longest tag, so its
        /// scan needs the largest look-ahead in ScanTag: 57 characters for the start tag and 58 for
        /// the end tag.
        /// </summary>
        protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF m_REQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF;
        
        /// <summary>
        /// Plain accessor with no check of its own. Assigning null makes ToXmlImplementation leave
        /// the SHORT-NAME-FRAGMENTS element out of the output.
        /// </summary>
        public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS   {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        /// <summary>
        /// Plain accessor; a null value means no VARIATION-POINT element is written, and a read
        /// without one leaves it null.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT   {
            get {
                return m_VARIATION_POINT;
            }
            
            set {
                m_VARIATION_POINT = value;
            }
        }
        
        /// <summary>
        /// Plain accessor; setting null drops ACCESS-PERMISSION-REF from the output, and ScanTag
        /// leaves it null when the input lacks that element.
        /// </summary>
        public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF   {
            get {
                return m_ACCESS_PERMISSION_REF;
            }
            
            set {
                m_ACCESS_PERMISSION_REF = value;
            }
        }
        
        /// <summary>
        /// Plain accessor for the last child; null means the
        /// REQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF element is neither written nor
        /// found.
        /// </summary>
        public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF REQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF   {
            get {
                return m_REQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF;
            }
            
            set {
                m_REQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF = value;
            }
        }
        
        /// <summary>
        /// Public entry point for writing. After LogHelper.Assert it hands the whole element to
        /// ToXmlImplementation and then adds a CR LF pair. sTag is the element name to use at this
        /// place and sType the type name the caller expects there; both reach ToXmlImplementation
        /// unchanged, and sType decides whether an xsi:type attribute is written.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            LogHelper.Assert();
            ToXmlImplementation(sbXml, sTag, sType);
            // The CR LF comes after the end tag written by EndTag, so each element written through
            // ToXml is followed by a line break outside its own content.
            sbXml.Write('\r', '\n');
        }
        
        /// <summary>
        /// Writes the start tag, the children in the fixed order ScanTag expects, and the end tag,
        /// without the trailing line break that ToXml adds. Because it is internal and separate
        /// from ToXml, code in the same assembly can write the element without that extra CR LF.
        /// sTag must not be null, because its Length is read first.
        /// </summary>
        internal void ToXmlImplementation(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Size figure built from fixed parts plus each attribute string's length counted eight
            // times. Five characters, ' S="' plus the closing quote, go with S, the same five with
            // T, and eight, ' UUID="' plus the quote, with UUID. 56 is the length of the type name
            // in the xsi:type attribute, and ' xsi:type="' with its closing quote is 12
            // characters. Example: a 36-character tag, S and T null and a 36-character UUID give
            // 5+36+5+0+5+0+8+288+56+12 = 415. The children add nothing to this figure.
            int iChars = 5+sTag.Length+5+((this.m_S == null) ? 0 : (this.m_S.Length * 8))+5+((this.m_T == null) ? 0 : (this.m_T.Length * 8))+8+((this.m_UUID == null) ? 0 : (this.m_UUID.Length * 8))+56+12;
            // WriteSize receives the figure before anything is written for this element. The sum
            // is int arithmetic, which wraps unless the project compiles with overflow checking. A
            // single attribute string longer than about 268 million characters would therefore
            // make the sum negative, and the cast would turn that into a very large uint.
            sbXml.WriteSize(((uint)(iChars)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the type the caller expects differs from
            // this element's own type name. A call such as ToXml(w, "X",
            // "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS") writes no attribute; any
            // other sType, including null, does. The comparison is C# string inequality, which is
            // ordinal and case-sensitive, so a name that differs only in case also adds the
            // attribute.
            if ((sType != "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS")) {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS\"");

            }
            
            // Each of the three attributes is written only when its string is non-null, in the
            // fixed order S, T, UUID. The attribute name and its quotes are written as they are,
            // while the value goes through WriteEncoded. On reading, ScanTag accepts the three in
            // any order.
            if ((this.m_S != null)) {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(this.m_S);
                sbXml.Write('\"');

            }
            
            // Same pattern as S: T is written only when it is non-null, and its value goes through
            // WriteEncoded.
            if ((this.m_T != null)) {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(this.m_T);
                sbXml.Write('\"');

            }
            
            // UUID follows the same rule; its larger fixed allowance of 8 in the size figure
            // matches its longer name.
            if ((this.m_UUID != null)) {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEncoded(this.m_UUID);
                sbXml.Write('\"');

            }

            // The start tag is always closed with '>' and a line break, even when every child is
            // null. An element with no children is therefore written as a start tag, a line break
            // and EndTag's output, never as "/>" from this method, and ScanTag always takes its
            // content branch when it reads it back.
            sbXml.Write('>', '\r', '\n');
            // SHORT-NAME comes first and is skipped when null. ScanTag, however, throws
            // MissingPrimitive when the content does not begin with it, so an object written with
            // m_SHORT_NAME null does not read back through ScanTag.
            if ((this.m_SHORT_NAME != null)) {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }


            // SHORT-NAME-FRAGMENTS must stay directly after SHORT-NAME. ScanTag tries each child
            // once, in this order, and never goes back for one it has already passed.
            if ((this.m_SHORT_NAME_FRAGMENTS != null)) {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }


            // LONG-NAME through ANNOTATIONS are stored in inherited fields. Each tag name passed
            // here must match the literal that ScanTag compares character by character; renaming
            // only one side makes the reader miss the element and leave it unread in the buffer.
            if ((this.m_LONG_NAME != null)) {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }


            // The type name given for DESC differs from its tag name, and ScanTag reads this child
            // with the matching MULTI_LANGUAGE_OVERVIEW_PARAGRAPH class.
            if ((this.m_DESC != null)) {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }


            // CATEGORY is written with the type name CATEGORY-STRING, matching the CATEGORY_STRING
            // class that ScanTag uses to read it.
            if ((this.m_CATEGORY != null)) {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }


            // ADMIN-DATA uses the same name as tag and type, as VARIATION-POINT does further down.
            if ((this.m_ADMIN_DATA != null)) {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }


            // INTRODUCTION is written with the type name DOCUMENTATION-BLOCK, the counterpart of
            // DOCUMENTATION_BLOCK in ScanTag.
            if ((this.m_INTRODUCTION != null)) {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }


            // ANNOTATIONS, like SHORT-NAME-FRAGMENTS, passes only a tag name to its ToXml.
            if ((this.m_ANNOTATIONS != null)) {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }


            // VARIATION-POINT sits after the inherited children and before the two references;
            // ScanTag gives it the same slot.
            if ((this.m_VARIATION_POINT != null)) {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }


            // The type name passed here is this element's name followed directly by
            // ACCESS-PERMISSION-REF, the same name, with underscores in place of hyphens, as the
            // class that ScanTag uses to read this child.
            if ((this.m_ACCESS_PERMISSION_REF != null)) {
                this.m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSACCESS-PERMISSION-REF");
            }


            // Last child. Anything added after it must also be added after the matching block at
            // the end of ScanTag, or the reader will stop before it.
            if ((this.m_REQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF != null)) {
                this.m_REQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF.ToXml(sbXml, "REQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF", "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSREQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF");
            }

            // EndTag closes the element with the same sTag used for the start tag, so the start
            // and end names always match.
            sbXml.EndTag(sTag);
        }
        
        /// <summary>
        /// Parses a string that holds one such element as its root and returns the new object. The
        /// scanner is created with this element's own name and is disposed by the using block, also
        /// when scanning throws. The flag that ScanTag returns, which says whether a closing tag
        /// follows, is discarded here, so this method does not match the root's end tag itself.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS FromXml(string sXml) {
            LogHelper.Assert();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS", false)) {
                bool b;
                return ScanTag(s, out b);
            }
        }
        
        /// <summary>
        /// Reads one element whose start-tag name has already been consumed, as the child calls
        /// below show: the scanner must stand just after that name, at the first attribute or at
        /// '&gt;' or "/&gt;". It returns a new object filled from what it finds and leaves the
        /// position after the children and the spaces that follow them. bScanEndTag tells the
        /// caller whether a closing tag must still be matched; the caller does that matching, just
        /// as this method does for each child.
        /// </summary>
        internal static unsafe DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS ScanTag(XmlScanner s, out bool bScanEndTag) {
            // Any field whose attribute or element is not found stays null, the default for
            // reference fields.
            DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS i = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS();
            // One flag per known attribute, so a repeat can be caught while the attributes arrive
            // in any order.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Attribute loop. Each pass reads one known attribute, hands one unknown attribute to
            // ScanUnknownAttribute, or stops at '>' or "/>".
            for (;;) {
                s.SkipSpaces();
                // Five characters cover the longest prefix compared below, "UUID=", so every index
                // read in these tests lies within the requested size.
                s.EnsureSize(5);
                // ErrorBuffer names the attribute currently being tried and is changed before each
                // test; it is cleared once the loop ends.
                s.ErrorBuffer = "S";
                // The name must be followed directly by '='. "S =" with a space, or a longer name
                // such as "SX=", fails this test and every test after it and goes to
                // ScanUnknownAttribute. The xsi:type attribute that ToXmlImplementation can write
                // also goes there, since it starts with 'x'.
                if (((s.m_Buffer[s.m_InBuffer] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('=')))) {
                    // Only the name and '=' are consumed here; ScanString then starts at the
                    // value.
                    s.m_InBuffer = ((uint)(s.m_InBuffer+2));
                    // A second S attribute throws TagRepeated instead of overwriting the first
                    // value. The check runs after "S=" has been consumed, so the error comes from
                    // the position of the repeat.
                    if (bS) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagRepeated, "S", s.m_Error);
                    }
                    
                    // The value is stored as ScanString returns it, and the flag is set only after
                    // that.
                    i.m_S = s.ScanString();
                    bS = true;
                    continue;
                }
                
                // Same steps for T: exact "T=", a repeat throws TagRepeated, and the value comes
                // from ScanString.
                s.ErrorBuffer = "T";
                if (((s.m_Buffer[s.m_InBuffer] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('=')))) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+2));
                    if (bT) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagRepeated, "T", s.m_Error);
                    }
                    
                    i.m_T = s.ScanString();
                    bT = true;
                    continue;
                }
                
                s.ErrorBuffer = "UUID";
                // All five characters "UUID=" must match. "UUIDX=" fails on the fifth character,
                // and "UID=" on the second, so both go to ScanUnknownAttribute.
                if (((s.m_Buffer[s.m_InBuffer] == (uint)('U')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('U')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('D')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('=')))) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+5));
                    // A repeated UUID throws TagRepeated, as with S and T.
                    if (bUUID) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagRepeated, "UUID", s.m_Error);
                    }
                    
                    i.m_UUID = s.ScanString();
                    bUUID = true;
                    continue;
                }
                
                // Only '>' or the pair "/>" ends the attribute list. Any other character goes to
                // ScanUnknownAttribute, and the loop relies on that call moving the position
                // forward, since nothing else in an unmatched pass does.
                if (((s.m_Buffer[s.m_InBuffer] == (uint)('>')) 
                            || ((s.m_Buffer[s.m_InBuffer] == (uint)('/')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('>'))))) {
                    break;
                }
                
                // Unknown attributes are handled by the scanner and not stored in this object.
                s.ScanUnknownAttribute();
            }
            
            // Clearing ErrorBuffer keeps the last attribute name from staying set while the
            // children are read.
            s.ErrorBuffer = null;
            // A plain '>' means content and a closing tag follow, so the flag starts as true and
            // that case needs no further call.
            bScanEndTag = true;
            if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                s.m_InBuffer++;
            }
            else {
                // Reached on "/>". The flag now comes from ScanStartTagEnd; when it is false, the
                // children are not read and the caller is told not to look for a closing tag.
                bScanEndTag = s.ScanStartTagEnd();
            }
            
            // Children are read in a fixed order, each at most once. For each child, the expected
            // name is pushed onto the scanner's stack while it is tried and popped afterwards, and
            // the spaces between children are skipped. Each child needs one more character of
            // look-ahead than the number it compares: "<SHORT-NAME" is 11 characters, so 12 are
            // requested.
            if (bScanEndTag) {
                s.SkipSpaces();
                // The name is pushed before the tag test, so the entry is on the stack whether or
                // not the child is found, including when MissingPrimitive is thrown.
                s.m_Top++;
                s.m_Stack[s.m_Top] = "SHORT-NAME";
                s.EnsureSize(12);
                // These eleven characters are also the start of "<SHORT-NAME-FRAGMENTS", so the
                // character test alone would accept that tag too. Scanned(11) is the only further
                // check before this branch is taken.
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('H')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+5)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+6)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+7)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+8)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+9)] == (uint)('M')) 
                            && (s.m_Buffer[(s.m_InBuffer+10)] == (uint)('E')) 
                            && s.Scanned(11)) {
                    // Moves past "<SHORT-NAME" before the child's ScanTag, which starts at its
                    // attributes, the same starting point this method expects.
                    s.m_InBuffer = ((uint)(s.m_InBuffer+11));
                    bool bScanED;
                    // When bScanED is true, the child's closing tag is matched right here; when it
                    // is false, nothing more is read for this child.
                    i.m_SHORT_NAME = IDENTIFIER.ScanTag(s, out bScanED);
                    if (bScanED) {
                        // Thirteen characters: twelve for "</SHORT-NAME" and one for the character
                        // after it, which is then tested for '>'.
                        s.EnsureSize(13);
                        // Any mismatch goes to ScanEndTagError with the expected name. The
                        // comparison stops before '>', so other text after the name is left for
                        // ScanSuffixAfterEndTag.
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('H')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+6)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+7)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+8)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+9)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+10)] != (uint)('M')) 
                                    || (s.m_Buffer[(s.m_InBuffer+11)] != (uint)('E'))) {
                            s.ScanEndTagError("SHORT-NAME");
                        }
                        
                        // Moves past the twelve compared characters. A '>' right there is consumed
                        // directly; anything else, such as spaces before '>', goes to
                        // ScanSuffixAfterEndTag.
                        s.m_InBuffer = ((uint)(s.m_InBuffer+12));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                else {
                    // SHORT-NAME is the only required child. When the first non-space text is
                    // anything else, including a child that would be valid later, reading stops
                    // with MissingPrimitive.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingPrimitive, "SHORT-NAME", s.m_Error);
                }
                
                // Pop, skip spaces, push the next expected name; this step repeats between every
                // pair of children and keeps the stack at one entry above this element's depth.
                s.m_Top--;
                s.SkipSpaces();
                s.m_Top++;
                s.m_Stack[s.m_Top] = "SHORT-NAME-FRAGMENTS";
                // 22 = the 21 characters of "<SHORT-NAME-FRAGMENTS" plus one.
                s.EnsureSize(22);
                // Optional child: when the tag does not match, the field stays null and the
                // position is unchanged for the next test.
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('H')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+5)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+6)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+7)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+8)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+9)] == (uint)('M')) 
                            && (s.m_Buffer[(s.m_InBuffer+10)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+11)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+12)] == (uint)('F')) 
                            && (s.m_Buffer[(s.m_InBuffer+13)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+14)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+15)] == (uint)('G')) 
                            && (s.m_Buffer[(s.m_InBuffer+16)] == (uint)('M')) 
                            && (s.m_Buffer[(s.m_InBuffer+17)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+18)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+19)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+20)] == (uint)('S')) 
                            && s.Scanned(21)) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+21));
                    bool bScanED;
                    // The child's class carries this element's name as a prefix, matching the name
                    // used when writing.
                    i.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSSHORT_NAME_FRAGMENTS.ScanTag(s, out bScanED);
                    if (bScanED) {
                        // 23 = 22 for "</SHORT-NAME-FRAGMENTS" plus the character after it.
                        s.EnsureSize(23);
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('H')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+6)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+7)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+8)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+9)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+10)] != (uint)('M')) 
                                    || (s.m_Buffer[(s.m_InBuffer+11)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+12)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+13)] != (uint)('F')) 
                                    || (s.m_Buffer[(s.m_InBuffer+14)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+15)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+16)] != (uint)('G')) 
                                    || (s.m_Buffer[(s.m_InBuffer+17)] != (uint)('M')) 
                                    || (s.m_Buffer[(s.m_InBuffer+18)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+19)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+20)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+21)] != (uint)('S'))) {
                            s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
                        }
                        
                        // Moves past the 22 compared characters; '>' is consumed here, anything
                        // else goes to ScanSuffixAfterEndTag.
                        s.m_InBuffer = ((uint)(s.m_InBuffer+22));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                
                s.m_Top--;
                s.SkipSpaces();
                s.m_Top++;
                s.m_Stack[s.m_Top] = "LONG-NAME";
                // LONG-NAME compares 10 characters and requests 11; its end tag compares 11 and
                // requests 12, the same plus-one pattern every child follows.
                s.EnsureSize(11);
                // A child out of order is not recovered. If DESC comes before LONG-NAME, this test
                // fails, DESC is read at its own later slot, and the LONG-NAME after it is never
                // matched; it is still in the buffer when this method returns.
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('L')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('G')) 
                            && (s.m_Buffer[(s.m_InBuffer+5)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+6)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+7)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+8)] == (uint)('M')) 
                            && (s.m_Buffer[(s.m_InBuffer+9)] == (uint)('E')) 
                            && s.Scanned(10)) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+10));
                    bool bScanED;
                    // MULTILANGUAGE_LONG_NAME reads the content, the counterpart of the type name
                    // ToXmlImplementation passes for this child.
                    i.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanTag(s, out bScanED);
                    if (bScanED) {
                        s.EnsureSize(12);
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('L')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('G')) 
                                    || (s.m_Buffer[(s.m_InBuffer+6)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+7)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+8)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+9)] != (uint)('M')) 
                                    || (s.m_Buffer[(s.m_InBuffer+10)] != (uint)('E'))) {
                            s.ScanEndTagError("LONG-NAME");
                        }
                        
                        s.m_InBuffer = ((uint)(s.m_InBuffer+11));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                
                s.m_Top--;
                s.SkipSpaces();
                s.m_Top++;
                // DESC compares 5 characters with 6 requested; its end tag compares 6 with 7
                // requested.
                s.m_Stack[s.m_Top] = "DESC";
                s.EnsureSize(6);
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('D')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('C')) 
                            && s.Scanned(5)) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+5));
                    bool bScanED;
                    // Read with MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, matching the type name used
                    // when writing DESC.
                    i.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanTag(s, out bScanED);
                    if (bScanED) {
                        s.EnsureSize(7);
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('D')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('C'))) {
                            s.ScanEndTagError("DESC");
                        }
                        
                        s.m_InBuffer = ((uint)(s.m_InBuffer+6));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                
                s.m_Top--;
                s.SkipSpaces();
                s.m_Top++;
                // CATEGORY compares 9 characters with 10 requested; its end tag compares 10 with
                // 11 requested.
                s.m_Stack[s.m_Top] = "CATEGORY";
                s.EnsureSize(10);
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('C')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+5)] == (uint)('G')) 
                            && (s.m_Buffer[(s.m_InBuffer+6)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+7)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+8)] == (uint)('Y')) 
                            && s.Scanned(9)) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+9));
                    bool bScanED;
                    i.m_CATEGORY = CATEGORY_STRING.ScanTag(s, out bScanED);
                    if (bScanED) {
                        s.EnsureSize(11);
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('C')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+6)] != (uint)('G')) 
                                    || (s.m_Buffer[(s.m_InBuffer+7)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+8)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+9)] != (uint)('Y'))) {
                            s.ScanEndTagError("CATEGORY");
                        }
                        
                        s.m_InBuffer = ((uint)(s.m_InBuffer+10));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                
                s.m_Top--;
                s.SkipSpaces();
                s.m_Top++;
                // ADMIN-DATA compares 11 characters with 12 requested; its end tag compares 12
                // with 13 requested.
                s.m_Stack[s.m_Top] = "ADMIN-DATA";
                s.EnsureSize(12);
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('D')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('M')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+5)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+6)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+7)] == (uint)('D')) 
                            && (s.m_Buffer[(s.m_InBuffer+8)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+9)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+10)] == (uint)('A')) 
                            && s.Scanned(11)) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+11));
                    bool bScanED;
                    // The type is named together with its namespace; it is the ADMIN_DATA class in
                    // ValreRex.ASLL.
                    i.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanTag(s, out bScanED);
                    if (bScanED) {
                        s.EnsureSize(13);
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('D')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('M')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+6)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+7)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+8)] != (uint)('D')) 
                                    || (s.m_Buffer[(s.m_InBuffer+9)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+10)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+11)] != (uint)('A'))) {
                            s.ScanEndTagError("ADMIN-DATA");
                        }
                        
                        s.m_InBuffer = ((uint)(s.m_InBuffer+12));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                
                s.m_Top--;
                s.SkipSpaces();
                s.m_Top++;
                // INTRODUCTION compares 13 characters with 14 requested; its end tag compares 14
                // with 15 requested.
                s.m_Stack[s.m_Top] = "INTRODUCTION";
                s.EnsureSize(14);
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+5)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+6)] == (uint)('D')) 
                            && (s.m_Buffer[(s.m_InBuffer+7)] == (uint)('U')) 
                            && (s.m_Buffer[(s.m_InBuffer+8)] == (uint)('C')) 
                            && (s.m_Buffer[(s.m_InBuffer+9)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+10)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+11)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+12)] == (uint)('N')) 
                            && s.Scanned(13)) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+13));
                    bool bScanED;
                    // DOCUMENTATION_BLOCK reads the content, the counterpart of the
                    // DOCUMENTATION-BLOCK type name used when writing.
                    i.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanTag(s, out bScanED);
                    if (bScanED) {
                        s.EnsureSize(15);
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+6)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+7)] != (uint)('D')) 
                                    || (s.m_Buffer[(s.m_InBuffer+8)] != (uint)('U')) 
                                    || (s.m_Buffer[(s.m_InBuffer+9)] != (uint)('C')) 
                                    || (s.m_Buffer[(s.m_InBuffer+10)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+11)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+12)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+13)] != (uint)('N'))) {
                            s.ScanEndTagError("INTRODUCTION");
                        }
                        
                        s.m_InBuffer = ((uint)(s.m_InBuffer+14));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                
                s.m_Top--;
                s.SkipSpaces();
                s.m_Top++;
                // ANNOTATIONS compares 12 characters with 13 requested; its end tag compares 13
                // with 14 requested.
                s.m_Stack[s.m_Top] = "ANNOTATIONS";
                s.EnsureSize(13);
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+5)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+6)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+7)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+8)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+9)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+10)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+11)] == (uint)('S')) 
                            && s.Scanned(12)) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+12));
                    bool bScanED;
                    i.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanTag(s, out bScanED);
                    if (bScanED) {
                        s.EnsureSize(14);
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+6)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+7)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+8)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+9)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+10)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+11)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+12)] != (uint)('S'))) {
                            s.ScanEndTagError("ANNOTATIONS");
                        }
                        
                        s.m_InBuffer = ((uint)(s.m_InBuffer+13));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                
                s.m_Top--;
                s.SkipSpaces();
                s.m_Top++;
                // VARIATION-POINT compares 16 characters with 17 requested; its end tag compares
                // 17 with 18 requested.
                s.m_Stack[s.m_Top] = "VARIATION-POINT";
                s.EnsureSize(17);
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('V')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+5)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+6)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+7)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+8)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+9)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+10)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+11)] == (uint)('P')) 
                            && (s.m_Buffer[(s.m_InBuffer+12)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+13)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+14)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+15)] == (uint)('T')) 
                            && s.Scanned(16)) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+16));
                    bool bScanED;
                    i.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanTag(s, out bScanED);
                    if (bScanED) {
                        s.EnsureSize(18);
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('V')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+6)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+7)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+8)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+9)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+10)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+11)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+12)] != (uint)('P')) 
                                    || (s.m_Buffer[(s.m_InBuffer+13)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+14)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+15)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+16)] != (uint)('T'))) {
                            s.ScanEndTagError("VARIATION-POINT");
                        }
                        
                        s.m_InBuffer = ((uint)(s.m_InBuffer+17));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                
                s.m_Top--;
                s.SkipSpaces();
                s.m_Top++;
                // ACCESS-PERMISSION-REF compares 22 characters, '<' plus its 21-character name,
                // with 23 requested; its end tag compares 23 with 24 requested.
                s.m_Stack[s.m_Top] = "ACCESS-PERMISSION-REF";
                s.EnsureSize(23);
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('C')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('C')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+5)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+6)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+7)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+8)] == (uint)('P')) 
                            && (s.m_Buffer[(s.m_InBuffer+9)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+10)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+11)] == (uint)('M')) 
                            && (s.m_Buffer[(s.m_InBuffer+12)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+13)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+14)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+15)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+16)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+17)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+18)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+19)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+20)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+21)] == (uint)('F')) 
                            && s.Scanned(22)) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+22));
                    bool bScanED;
                    // Read with this element's own reference class for this child, the counterpart
                    // of the type name that ToXmlImplementation passes.
                    i.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF.ScanTag(s, out bScanED);
                    if (bScanED) {
                        s.EnsureSize(24);
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('C')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('C')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+6)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+7)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+8)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+9)] != (uint)('P')) 
                                    || (s.m_Buffer[(s.m_InBuffer+10)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+11)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+12)] != (uint)('M')) 
                                    || (s.m_Buffer[(s.m_InBuffer+13)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+14)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+15)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+16)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+17)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+18)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+19)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+20)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+21)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+22)] != (uint)('F'))) {
                            s.ScanEndTagError("ACCESS-PERMISSION-REF");
                        }
                        
                        s.m_InBuffer = ((uint)(s.m_InBuffer+23));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                
                s.m_Top--;
                s.SkipSpaces();
                s.m_Top++;
                // Last child. 57 = the 56 characters compared, '<' plus the 55-character name,
                // plus one.
                s.m_Stack[s.m_Top] = "REQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF";
                s.EnsureSize(57);
                if ((s.m_Buffer[s.m_InBuffer] == (uint)('<')) 
                            && (s.m_Buffer[(s.m_InBuffer+1)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+2)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+3)] == (uint)('Q')) 
                            && (s.m_Buffer[(s.m_InBuffer+4)] == (uint)('U')) 
                            && (s.m_Buffer[(s.m_InBuffer+5)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+6)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+7)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+8)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+9)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+10)] == (uint)('M')) 
                            && (s.m_Buffer[(s.m_InBuffer+11)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+12)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+13)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+14)] == (uint)('I')) 
                            && (s.m_Buffer[(s.m_InBuffer+15)] == (uint)('O')) 
                            && (s.m_Buffer[(s.m_InBuffer+16)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+17)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+18)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+19)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+20)] == (uint)('L')) 
                            && (s.m_Buffer[(s.m_InBuffer+21)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+22)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+23)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+24)] == (uint)('D')) 
                            && (s.m_Buffer[(s.m_InBuffer+25)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+26)] == (uint)('D')) 
                            && (s.m_Buffer[(s.m_InBuffer+27)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+28)] == (uint)('C')) 
                            && (s.m_Buffer[(s.m_InBuffer+29)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+30)] == (uint)('C')) 
                            && (s.m_Buffer[(s.m_InBuffer+31)] == (uint)('L')) 
                            && (s.m_Buffer[(s.m_InBuffer+32)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+33)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+34)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+35)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+36)] == (uint)('P')) 
                            && (s.m_Buffer[(s.m_InBuffer+37)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+38)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+39)] == (uint)('M')) 
                            && (s.m_Buffer[(s.m_InBuffer+40)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+41)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+42)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+43)] == (uint)('N')) 
                            && (s.m_Buffer[(s.m_InBuffer+44)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+45)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+46)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+47)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+48)] == (uint)('A')) 
                            && (s.m_Buffer[(s.m_InBuffer+49)] == (uint)('T')) 
                            && (s.m_Buffer[(s.m_InBuffer+50)] == (uint)('U')) 
                            && (s.m_Buffer[(s.m_InBuffer+51)] == (uint)('S')) 
                            && (s.m_Buffer[(s.m_InBuffer+52)] == (uint)('-')) 
                            && (s.m_Buffer[(s.m_InBuffer+53)] == (uint)('R')) 
                            && (s.m_Buffer[(s.m_InBuffer+54)] == (uint)('E')) 
                            && (s.m_Buffer[(s.m_InBuffer+55)] == (uint)('F')) 
                            && s.Scanned(56)) {
                    s.m_InBuffer = ((uint)(s.m_InBuffer+56));
                    bool bScanED;
                    // Read with this element's own reference class for this child, as with
                    // ACCESS-PERMISSION-REF.
                    i.m_REQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF = DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF.ScanTag(s, out bScanED);
                    if (bScanED) {
                        // 58 = the 57 characters of "</" and the name, plus the character after
                        // it.
                        s.EnsureSize(58);
                        if ((s.m_Buffer[s.m_InBuffer] != (uint)('<')) 
                                    || (s.m_Buffer[(s.m_InBuffer+1)] != (uint)('/')) 
                                    || (s.m_Buffer[(s.m_InBuffer+2)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+3)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+4)] != (uint)('Q')) 
                                    || (s.m_Buffer[(s.m_InBuffer+5)] != (uint)('U')) 
                                    || (s.m_Buffer[(s.m_InBuffer+6)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+7)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+8)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+9)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+10)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+11)] != (uint)('M')) 
                                    || (s.m_Buffer[(s.m_InBuffer+12)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+13)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+14)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+15)] != (uint)('I')) 
                                    || (s.m_Buffer[(s.m_InBuffer+16)] != (uint)('O')) 
                                    || (s.m_Buffer[(s.m_InBuffer+17)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+18)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+19)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+20)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+21)] != (uint)('L')) 
                                    || (s.m_Buffer[(s.m_InBuffer+22)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+23)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+24)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+25)] != (uint)('D')) 
                                    || (s.m_Buffer[(s.m_InBuffer+26)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+27)] != (uint)('D')) 
                                    || (s.m_Buffer[(s.m_InBuffer+28)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+29)] != (uint)('C')) 
                                    || (s.m_Buffer[(s.m_InBuffer+30)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+31)] != (uint)('C')) 
                                    || (s.m_Buffer[(s.m_InBuffer+32)] != (uint)('L')) 
                                    || (s.m_Buffer[(s.m_InBuffer+33)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+34)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+35)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+36)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+37)] != (uint)('P')) 
                                    || (s.m_Buffer[(s.m_InBuffer+38)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+39)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+40)] != (uint)('M')) 
                                    || (s.m_Buffer[(s.m_InBuffer+41)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+42)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+43)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+44)] != (uint)('N')) 
                                    || (s.m_Buffer[(s.m_InBuffer+45)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+46)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+47)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+48)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+49)] != (uint)('A')) 
                                    || (s.m_Buffer[(s.m_InBuffer+50)] != (uint)('T')) 
                                    || (s.m_Buffer[(s.m_InBuffer+51)] != (uint)('U')) 
                                    || (s.m_Buffer[(s.m_InBuffer+52)] != (uint)('S')) 
                                    || (s.m_Buffer[(s.m_InBuffer+53)] != (uint)('-')) 
                                    || (s.m_Buffer[(s.m_InBuffer+54)] != (uint)('R')) 
                                    || (s.m_Buffer[(s.m_InBuffer+55)] != (uint)('E')) 
                                    || (s.m_Buffer[(s.m_InBuffer+56)] != (uint)('F'))) {
                            s.ScanEndTagError("REQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF");
                        }
                        
                        // Moves past the 57 compared characters; '>' is consumed here, anything
                        // else goes to ScanSuffixAfterEndTag.
                        s.m_InBuffer = ((uint)(s.m_InBuffer+57));
                        if ((s.m_Buffer[s.m_InBuffer] == (uint)('>'))) {
                            s.m_InBuffer++;
                        }
                        else {
                            s.ScanSuffixAfterEndTag();
                        }
                    }
                }
                
                // Pops the last child's name, so the stack is back at the depth it had on entry.
                s.m_Top--;
                // Spaces after the last child are skipped, so the caller finds its closing tag at
                // the current position.
                s.SkipSpaces();
            }
            else {
                // With no content, only spaces are skipped; no stack entry was pushed in this
                // branch.
                s.SkipSpaces();
            }
            
            // The object is returned even when no optional child was found. In the content branch,
            // only a missing SHORT-NAME raises an exception of its own here; repeated attributes
            // throw earlier, and the scanner calls may raise their own errors.
            return i;
        }
    }
}
