/*
 * Reads and writes one cluster element as XML text. ToXml runs AddinSecurity.Check and then
 * WriteXml, which emits the attributes and child elements in a fixed order. FromXml wraps a string
 * in a scanner and passes it to Scan. Scan reads the attributes first and then each child in that
 * same order, comparing raw UTF-16 units in the scanner's buffer through unsafe pointer reads. The
 * scanner's cursor (m_iTextIndex), depth counter and element stack are shared state that each step
 * advances and restores. Because of this, the child tests must run in schema order, and only
 * SHORT-NAME is mandatory.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_CLUSTER;
namespace ValreRex.ASLL {
    using System;
    using System.Xml.Schema;

    using ValreRex.Xml;
    using ValreRex.Xml.Helper;


    /// <summary>
    /// Adds its own short-name fragments, variation point and variants to the identifiable members
    /// of the base class. Those base members include S, T, UUID, SHORT-NAME, LONG-NAME, DESC,
    /// CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS, all read and written here.
    /// </summary>
    public class TTCAN_CLUSTER : ARIdentifiable {
        /// <summary>
        /// Optional children. They stay null when Scan finds no matching start tag, and WriteXml
        /// skips any that are null.
        /// </summary>
        protected TTCAN_CLUSTERSHORT_NAME_FRAGMENTS   m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT                     m_VARIATION_POINT;
        protected TTCAN_CLUSTERTTCAN_CLUSTER_VARIANTS m_TTCAN_CLUSTER_VARIANTS;
        public TTCAN_CLUSTERSHORT_NAME_FRAGMENTS   SHORT_NAME_FRAGMENTS   { get { return m_SHORT_NAME_FRAGMENTS; }   set { m_SHORT_NAME_FRAGMENTS = value; } }
        public VARIATION_POINT                     VARIATION_POINT        { get { return m_VARIATION_POINT; }      set { m_VARIATION_POINT = value; } }
        public TTCAN_CLUSTERTTCAN_CLUSTER_VARIANTS TTCAN_CLUSTER_VARIANTS { get { return m_TTCAN_CLUSTER_VARIANTS; } set { m_TTCAN_CLUSTER_VARIANTS = value; } }
        /// <summary>
        /// The check runs before anything is written, so if it throws, the writer receives no
        /// output. A CR LF follows the end tag. Code in the same assembly can call WriteXml
        /// directly, which skips both the check and the trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            AddinSecurity.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Emits the start tag, the non-null attributes, every non-null child in schema order and
        /// then the end tag. The child order must match the order Scan expects, or the output will
        /// not read back.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves buffer room before writing. Each optional attribute value counts eight
            // units per character. Example: sTag "TTCAN-CLUSTER" (13), S and T null, UUID of 36
            // characters gives 5+13+5+0+5+0+8+288+13+12 = 349.
            int l = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) +
                          5 + (m_T == null ? 0 : m_T.Length * 8) +
                          8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
                          13 + 12;
            sbXml.EnsureBuffer((UInt32)l);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added whenever the declared type passed in differs from
            // "TTCAN-CLUSTER", for example when the element sits under a tag declared with another
            // type. A null sType also differs, so it writes the attribute.
            if (sType != "TTCAN-CLUSTER") { sbXml.Write(" xsi:type=\"TTCAN-CLUSTER\""); }
            // Null attributes are omitted entirely rather than written empty. Present values go
            // through WriteEscaped so that quotes and markup in them cannot break the attribute.
            if (m_S != null)    { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S);     sbXml.Write('"'); }
            if (m_T != null)    { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T);     sbXml.Write('"'); }
            if (m_UUID != null) { sbXml.Write(" UUID=\""); sbXml.WriteEscaped(m_UUID); sbXml.Write('"'); }
            // Closes the start tag and starts a new line. Each child writer then continues from a
            // fresh line.
            sbXml.Write('>', '\r', '\n');
            // The second argument is the element name and the third is the schema type passed
            // down. Each child's ToXml can then compare the type and add xsi:type as this method
            // does.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and TTCAN-CLUSTER-VARIANTS are written with the
            // two-argument overload, which takes no type name.
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (m_TTCAN_CLUSTER_VARIANTS != null) { m_TTCAN_CLUSTER_VARIANTS.ToXml(sbXml, "TTCAN-CLUSTER-VARIANTS"); }
            // Closes with the same sTag the start tag used, so a caller-chosen tag name
            // round-trips.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a complete XML string whose root is expected to be this element. The scanner is
        /// disposed when parsing ends, whether it succeeds or throws. The end-tag flag from Scan is
        /// discarded here.
        /// </summary>
        public static TTCAN_CLUSTER FromXml(string sXml) {
            AddinSecurity.Check();
            using (XmlScanner _s = new XmlScanner(sXml, "TTCAN-CLUSTER", false)) {
                Boolean bScanEndTag;
                return Scan(_s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor to sit right after the element name inside its start tag, just as
        /// each child call below leaves it. Returns the parsed object. bScanEndTag tells the caller
        /// whether content followed, in which case the caller must still match and consume this
        /// element's end tag.
        /// </summary>
        internal unsafe static TTCAN_CLUSTER Scan(XmlScanner _s, out Boolean bScanEndTag) {
            TTCAN_CLUSTER o = new TTCAN_CLUSTER();
            // One flag per known attribute. A second occurrence of the same attribute throws
            // Error.Duplicate instead of overwriting the first value.
            Boolean S = false;
            Boolean T = false;
            Boolean UUID = false;
            // Attribute loop. It leaves only through the break on '>' or "/>", or through an
            // exception. Each pass tests S, then T, then UUID, and otherwise skips one unknown
            // attribute.
            do {
                _s.SkipWhitespace();
                // Five units are the most any test in this loop reads. The UUID test reads an
                // Int64, which is four units, plus one UInt16 at offset 4.
                _s.EnsureBuffer(5);
                _s.m_sElemName = "S";
                // A UInt32 read at the cursor covers two UTF-16 units, so one integer comparison
                // tests both at once. The cursor then advances by those same two units before the
                // value is read.
                if (*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex * sizeof (UInt16)) == 3997779U) {
                    _s.m_iTextIndex += 2;
                    // The duplicate check comes after the cursor moves, so the exception reports
                    // the line of the repeated attribute.
                    if (S) { throw new XmlScanException(Error.Duplicate, "S", _s.m_iTextLine); }
                    o.m_S = _s.ReadAttributeValue();
                    S = true;
                } else {
                    _s.m_sElemName = "T";
                    if (*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex * sizeof (UInt16)) == 3997780U) {
                        _s.m_iTextIndex += 2;
                        if (T) { throw new XmlScanException(Error.Duplicate, "T", _s.m_iTextLine); }
                        o.m_T = _s.ReadAttributeValue();
                        T = true;
                    } else {
                        _s.m_sElemName = "UUID";
                        // The single-unit comparison with 85 is a cheap early rejection. The Int64
                        // over four units and the UInt16 at offset 4 are each subtracted from
                        // their constant, and the results are OR-ed. The result is zero only when
                        // both differences are zero, so one compare covers five units.
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex * sizeof (UInt16)) == 85U
                           && (*(Int64*)(_s.m_pTextData + _s.m_iTextIndex * sizeof (UInt16)) - 19140611954507861L
                              | (Int64)(*(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 4) * sizeof (UInt16)) - 61)) == 0L) {
                            _s.m_iTextIndex += 5;
                            if (UUID) { throw new XmlScanException(Error.Duplicate, "UUID", _s.m_iTextLine); }
                            o.m_UUID = _s.ReadAttributeValue();
                            UUID = true;
                        } else {
                            // Since && binds tighter than ||, this reads as '>' or ('/' followed
                            // by '>'). A lone '/' therefore does not end the loop.
                            if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex * sizeof (UInt16)) == '>' 
                               || *(UInt16*)(_s.m_pTextData + _s.m_iTextIndex * sizeof (UInt16)) == '/' 
                               && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1) * sizeof (UInt16)) == '>'
                            ) {
                                break;
                            }
                            // Unknown attributes are consumed and dropped. They do not stop
                            // parsing, and they are not kept on the object.
                            _s.SkipAttribute();
                        }
                    }
                }
            }
            while (true);
            // Cleared once the attribute phase is over. Each test above overwrote it with the name
            // it was trying.
            _s.m_sElemName = null;
            // A plain '>' means child content follows, so the caller must match an end tag. Any
            // other ending is left to ScanStartTagEnd, and its result decides that instead.
            bScanEndTag = true;
            if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                _s.m_iTextIndex++;
            } else {
                bScanEndTag = _s.ScanStartTagEnd();
            }
            // When this is false, no child is examined at all. This includes the required
            // SHORT-NAME check, so such an element comes back with only its attributes filled.
            if (bScanEndTag) {
                _s.SkipWhitespace();
                // Each child block pushes the expected child name one level deeper. The push stays
                // in place while the start tag is tested and while the child's own Scan runs. The
                // block then pops the level, so the depth is back where it started before the next
                // child.
                _s.m_iDepth++;
                _s.m_aElementStack[_s.m_iDepth] = "SHORT-NAME";
                // The test below reads 12 units. They are '<' at 0, Int64 chunks at 1 and 5, a
                // UInt32 at 9–10, and IsNameEnd at 11.
                _s.EnsureBuffer(12);
                // The '<' and first-letter checks reject most tags early. The OR of the
                // differences is zero only when every chunk matches. IsNameEnd(11) makes the match
                // fail when the name continues past the compared units, as in a longer tag that
                // starts with the same characters.
                if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '<'
                   && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) == 'S'
                   && (*(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) - 23081287397408851L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 5)* sizeof (UInt16)) - 18296208496590932L
                       | (Int64)(*(UInt32*)(_s.m_pTextData + (_s.m_iTextIndex + 9)*sizeof (UInt16)) - 4522061U))==0L
                   && _s.IsNameEnd(11)
                ) {
                    // Skips '<' and the ten-unit name. The cursor now sits inside the child's
                    // start tag, which is the precondition of the child's Scan.
                    _s.m_iTextIndex += 11;
                    Boolean SHORT_NAME_ELEMENT_SCANNED;
                    o.m_SHORT_NAME = IDENTIFIER.Scan(_s, out SHORT_NAME_ELEMENT_SCANNED);
                    // False means the child's start tag ended without content, so there is no end
                    // tag to match.
                    if (SHORT_NAME_ELEMENT_SCANNED) {
                        // The end-tag test reads units 0–11, and the '>' check after advancing
                        // reads unit 12, so 13 units are needed.
                        _s.EnsureBuffer(13);
                        // The leading UInt32 covers the first two units of the end tag, and the
                        // same constant opens every end-tag test in this method. The name chunks
                        // reuse the start-tag constants, shifted one unit later.
                        if (((Int64)(*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) - 3080252U)
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 2)* sizeof (UInt16)) - 23081287397408851L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 6)* sizeof (UInt16)) - 18296208496590932L
                          | (Int64)(*(UInt32*)(_s.m_pTextData + (_s.m_iTextIndex + 10)*sizeof (UInt16)) - 4522061U))!= 0L) {
                            // Any differing chunk means the closing tag does not belong to this
                            // child, so parsing stops with a mismatch that names it.
                            _s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        // Skips the two opening units and the ten name units. The cursor then
                        // points at the character after the name.
                        _s.m_iTextIndex += 12;
                        // A '>' right after the name is consumed directly. Anything else is left
                        // to ScanEndTagClose.
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                            _s.m_iTextIndex++;
                        } else {
                            _s.ScanEndTagClose();
                        }
                    }
                } else {
                    // SHORT-NAME is the only child whose absence is an error. Every later child
                    // may be missing and simply stays null.
                    throw new XmlScanException(Error.Required, "SHORT-NAME", _s.m_iTextLine);
                }
                // Restores the depth before skipping whitespace. The next block can then push its
                // own expected name at the same level.
                _s.m_iDepth--;
                _s.SkipWhitespace();
                _s.m_iDepth++;
                _s.m_aElementStack[_s.m_iDepth] = "SHORT-NAME-FRAGMENTS";
                // Reads '<', five Int64 chunks covering units 1–20, and IsNameEnd at 21, so 22
                // units.
                _s.EnsureBuffer(22);
                if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '<'
                   && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) == 'S'
                   && (*(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) - 23081287397408851L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 5)* sizeof (UInt16)) - 18296208496590932L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 9)* sizeof (UInt16)) - 19703441647796301L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 13)* sizeof (UInt16)) - 21673878153658450L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 17)* sizeof (UInt16)) - 23362783849349189L)== 0L
                   && _s.IsNameEnd(21)
                ) {
                    _s.m_iTextIndex += 21;
                    Boolean SHORT_NAME_FRAGMENTS_ELEMENT_SCANNED;
                    // Optional. If the start tag does not match, nothing is consumed and the field
                    // stays null.
                    o.m_SHORT_NAME_FRAGMENTS = TTCAN_CLUSTERSHORT_NAME_FRAGMENTS.Scan(_s, out SHORT_NAME_FRAGMENTS_ELEMENT_SCANNED);
                    if (SHORT_NAME_FRAGMENTS_ELEMENT_SCANNED) {
                        // Two opening units, 20 name units and the following '>' check make 23.
                        _s.EnsureBuffer(23);
                        if (((Int64)(*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) - 3080252U)
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 2)* sizeof (UInt16)) - 23081287397408851L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 6)* sizeof (UInt16)) - 18296208496590932L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 10)* sizeof (UInt16)) - 19703441647796301L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 14)* sizeof (UInt16)) - 21673878153658450L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 18)*sizeof (UInt16)) - 23362783849349189L)!= 0L) {
                            _s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        _s.m_iTextIndex += 22;
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                            _s.m_iTextIndex++;
                        } else {
                            _s.ScanEndTagClose();
                        }
                    }
                }
                _s.m_iDepth--;
                _s.SkipWhitespace();
                _s.m_iDepth++;
                _s.m_aElementStack[_s.m_iDepth] = "LONG-NAME";
                // Reads '<', Int64 chunks at 1 and 5, a UInt16 at 9, and IsNameEnd at 10, so 11
                // units.
                _s.EnsureBuffer(11);
                if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '<'
                   && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) == 'L'
                   && (*(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) - 19985058359083084L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 5)* sizeof (UInt16)) - 21673852384706605L
                       | (Int64)(*(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 9)*sizeof (UInt16)) - 69))==0L
                   && _s.IsNameEnd(10)
                ) {
                    _s.m_iTextIndex += 10;
                    Boolean LONG_NAME_ELEMENT_SCANNED;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(_s, out LONG_NAME_ELEMENT_SCANNED);
                    // The end tag is 11 units before the '>' check, which is why 12 are ensured.
                    if (LONG_NAME_ELEMENT_SCANNED) {
                        _s.EnsureBuffer(12);
                        if (((Int64)(*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) - 3080252U)
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 2)* sizeof (UInt16)) - 19985058359083084L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 6)* sizeof (UInt16)) - 21673852384706605L
                          | (Int64)(*(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 10)*sizeof (UInt16)) - 69))!= 0L) {
                            _s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        _s.m_iTextIndex += 11;
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                            _s.m_iTextIndex++;
                        } else {
                            _s.ScanEndTagClose();
                        }
                    }
                }
                _s.m_iDepth--;
                _s.SkipWhitespace();
                _s.m_iDepth++;
                _s.m_aElementStack[_s.m_iDepth] = "DESC";
                // One Int64 at offset 1 covers the whole four-unit name. With '<' and
                // IsNameEnd(5), that makes 6 units.
                _s.EnsureBuffer(6);
                if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '<'
                   && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) == 'D'
                   && *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 1)*sizeof (UInt16)) - 18859179926421572L == 0L
                   && _s.IsNameEnd(5)
                ) {
                    _s.m_iTextIndex += 5;
                    Boolean DESC_ELEMENT_SCANNED;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(_s, out DESC_ELEMENT_SCANNED);
                    if (DESC_ELEMENT_SCANNED) {
                        _s.EnsureBuffer(7);
                        if (((Int64)(*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) - 3080252U)
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 2)*sizeof (UInt16)) - 18859179926421572L)!= 0L) {
                            _s.ThrowEndTagMismatch("DESC");
                        }
                        // Two opening units plus the four-unit name.
                        _s.m_iTextIndex += 6;
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                            _s.m_iTextIndex++;
                        } else {
                            _s.ScanEndTagClose();
                        }
                    }
                }
                _s.m_iDepth--;
                _s.SkipWhitespace();
                _s.m_iDepth++;
                _s.m_aElementStack[_s.m_iDepth] = "CATEGORY";
                // Reads '<', two Int64 chunks (units 1–8) and IsNameEnd at 9, so 10 units.
                _s.EnsureBuffer(10);
                if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '<'
                   && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) == 'C'
                   && (*(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 1)*sizeof (UInt16)) - 19422134174548035L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 5)*sizeof (UInt16)) - 25051625119744071L)==0L
                   && _s.IsNameEnd(9)
                ) {
                    _s.m_iTextIndex += 9;
                    Boolean CATEGORY_ELEMENT_SCANNED;
                    o.m_CATEGORY = CATEGORY_STRING.Scan(_s, out CATEGORY_ELEMENT_SCANNED);
                    if (CATEGORY_ELEMENT_SCANNED) {
                        _s.EnsureBuffer(11);
                        if (((Int64)(*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) - 3080252U)
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 2)* sizeof (UInt16)) - 19422134174548035L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 6)*sizeof (UInt16)) - 25051625119744071L)!= 0L) {
                            _s.ThrowEndTagMismatch("CATEGORY");
                        }
                        _s.m_iTextIndex += 10;
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                            _s.m_iTextIndex++;
                        } else {
                            _s.ScanEndTagClose();
                        }
                    }
                }
                _s.m_iDepth--;
                _s.SkipWhitespace();
                _s.m_iDepth++;
                _s.m_aElementStack[_s.m_iDepth] = "ADMIN-DATA";
                // Same layout as SHORT-NAME: '<', two Int64 chunks, a UInt32 at 9 and IsNameEnd at
                // 11, so 12 units.
                _s.EnsureBuffer(12);
                if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '<'
                   && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) == 'A'
                   && (*(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 1)*sizeof (UInt16)) - 20548004016816193L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 5)*sizeof (UInt16)) - 18296165546917966L
                       | (Int64)(*(UInt32*)(_s.m_pTextData + (_s.m_iTextIndex + 9)*sizeof (UInt16)) - 4259924U))==0L
                   && _s.IsNameEnd(11)
                ) {
                    _s.m_iTextIndex += 11;
                    Boolean ADMIN_DATA_ELEMENT_SCANNED;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(_s, out ADMIN_DATA_ELEMENT_SCANNED);
                    if (ADMIN_DATA_ELEMENT_SCANNED) {
                        _s.EnsureBuffer(13);
                        if (((Int64)(*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) - 3080252U)
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 2)* sizeof (UInt16)) - 20548004016816193L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 6)* sizeof (UInt16)) - 18296165546917966L
                          | (Int64)(*(UInt32*)(_s.m_pTextData + (_s.m_iTextIndex + 10)*sizeof (UInt16)) - 4259924U))!= 0L) {
                            _s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        _s.m_iTextIndex += 12;
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                            _s.m_iTextIndex++;
                        } else {
                            _s.ScanEndTagClose();
                        }
                    }
                }
                _s.m_iDepth--;
                _s.SkipWhitespace();
                _s.m_iDepth++;
                _s.m_aElementStack[_s.m_iDepth] = "INTRODUCTION";
                // Reads '<', three Int64 chunks (units 1–12) and IsNameEnd at 13, so 14 units.
                _s.EnsureBuffer(14);
                if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '<'
                   && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) == 'I'
                   && (*(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 1)*sizeof (UInt16))   - 23081308872638537L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 5)*sizeof (UInt16))  - 18859188516290639L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 9)*sizeof (UInt16))  - 21955387490631764L)==0L
                   && _s.IsNameEnd(13)
                ) {
                    _s.m_iTextIndex += 13;
                    Boolean INTRODUCTION_ELEMENT_SCANNED;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(_s, out INTRODUCTION_ELEMENT_SCANNED);
                    if (INTRODUCTION_ELEMENT_SCANNED) {
                        _s.EnsureBuffer(15);
                        if (((Int64)(*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) - 3080252U)
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 2)* sizeof (UInt16)) - 23081308872638537L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 6)* sizeof (UInt16)) - 18859188516290639L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 10)*sizeof (UInt16))- 21955387490631764L)!= 0L) {
                            _s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        _s.m_iTextIndex += 14;
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                            _s.m_iTextIndex++;
                        } else {
                            _s.ScanEndTagClose();
                        }
                    }
                }
                _s.m_iDepth--;
                _s.SkipWhitespace();
                _s.m_iDepth++;
                _s.m_aElementStack[_s.m_iDepth] = "ANNOTATIONS";
                // Reads '<', Int64 chunks at 1 and 5, a UInt32 at 9, a UInt16 at 11 and IsNameEnd
                // at 12, so 13 units.
                _s.EnsureBuffer(13);
                if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '<'
                   && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) == 'A'
                   && (*(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 1)*sizeof (UInt16))  - 22236858172702785L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 5)*sizeof (UInt16))  - 20548034081390676L
                       | (Int64)(*(UInt32*)(_s.m_pTextData + (_s.m_iTextIndex + 9)*sizeof (UInt16)) - 5111887U)
                       | (Int64)(*(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 11)*sizeof (UInt16)) - 83))==0L
                   && _s.IsNameEnd(12)
                ) {
                    _s.m_iTextIndex += 12;
                    Boolean ANNOTATIONS_ELEMENT_SCANNED;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(_s, out ANNOTATIONS_ELEMENT_SCANNED);
                    if (ANNOTATIONS_ELEMENT_SCANNED) {
                        _s.EnsureBuffer(14);
                        if (((Int64)(*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) - 3080252U)
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 2)* sizeof (UInt16))  - 22236858172702785L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 6)* sizeof (UInt16))  - 20548034081390676L
                          | (Int64)(*(UInt32*)(_s.m_pTextData + (_s.m_iTextIndex + 10)*sizeof (UInt16)) - 5111887U)
                          | (Int64)(*(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 12)*sizeof (UInt16)) - 83))!= 0L) {
                            _s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        _s.m_iTextIndex += 13;
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                            _s.m_iTextIndex++;
                        } else {
                            _s.ScanEndTagClose();
                        }
                    }
                }
                _s.m_iDepth--;
                _s.SkipWhitespace();
                _s.m_iDepth++;
                _s.m_aElementStack[_s.m_iDepth] = "VARIATION-POINT";
                // Reads '<', Int64 chunks at 1, 5 and 9, a UInt32 at 13, a UInt16 at 15 and
                // IsNameEnd at 16, so 17 units.
                _s.EnsureBuffer(17);
                if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '<'
                   && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) == 'V'
                   && (*(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16))  - 20548025491456086L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 5)*sizeof (UInt16))  - 22236836698259521L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 9)*sizeof (UInt16))  - 22236866760474702L
                       | (Int64)(*(UInt32*)(_s.m_pTextData + (_s.m_iTextIndex + 13)*sizeof (UInt16)) - 5111881U)
                       | (Int64)(*(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 15)*sizeof (UInt16)) - 84))==0L
                   && _s.IsNameEnd(16)
                ) {
                    _s.m_iTextIndex += 16;
                    Boolean VARIATION_POINT_ELEMENT_SCANNED;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(_s, out VARIATION_POINT_ELEMENT_SCANNED);
                    if (VARIATION_POINT_ELEMENT_SCANNED) {
                        _s.EnsureBuffer(18);
                        if (((Int64)(*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) - 3080252U)
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 2)* sizeof (UInt16))  - 20548025491456086L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 6)* sizeof (UInt16))  - 22236836698259521L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 10)*sizeof (UInt16)) - 22236866760474702L
                          | (Int64)(*(UInt32*)(_s.m_pTextData + (_s.m_iTextIndex + 14)*sizeof (UInt16)) - 5111881U)
                          | (Int64)(*(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 16)*sizeof (UInt16)) - 84))!= 0L) {
                            _s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        _s.m_iTextIndex += 17;
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                            _s.m_iTextIndex++;
                        } else {
                            _s.ScanEndTagClose();
                        }
                    }
                }
                _s.m_iDepth--;
                _s.SkipWhitespace();
                _s.m_iDepth++;
                _s.m_aElementStack[_s.m_iDepth] = "TTCAN-CLUSTER-VARIANTS";
                // Reads '<', five Int64 chunks (units 1–20), a UInt32 at 21 and IsNameEnd at 23,
                // so 24 units.
                _s.EnsureBuffer(24);
                if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '<'
                   && *(UInt16*)(_s.m_pTextData + (_s.m_iTextIndex + 1)* sizeof (UInt16)) == 'T'
                   && (*(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 1)*sizeof (UInt16))  - 18296161254506580L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 5)*sizeof (UInt16))  - 21392385995767886L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 9)*sizeof (UInt16))  - 19422134175727701L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 13)*sizeof (UInt16)) - 18296242856329298L
                       | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 17)*sizeof (UInt16)) - 21955327361089618L
                       | (Int64)(*(UInt32*)(_s.m_pTextData + (_s.m_iTextIndex + 21)*sizeof (UInt16)) - 5439572U))==0L
                   && _s.IsNameEnd(23)
                ) {
                    _s.m_iTextIndex += 23;
                    Boolean TTCAN_CLUSTER_VARIANTS_ELEMENT_SCANNED;
                    // Last child in the order. Any element still at the cursor after this is not
                    // consumed here.
                    o.m_TTCAN_CLUSTER_VARIANTS = TTCAN_CLUSTERTTCAN_CLUSTER_VARIANTS.Scan(_s, out TTCAN_CLUSTER_VARIANTS_ELEMENT_SCANNED);
                    if (TTCAN_CLUSTER_VARIANTS_ELEMENT_SCANNED) {
                        _s.EnsureBuffer(25);
                        if (((Int64)(*(UInt32*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) - 3080252U)
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 2)* sizeof (UInt16))  - 18296161254506580L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 6)* sizeof (UInt16))  - 21392385995767886L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 10)*sizeof (UInt16)) - 19422134175727701L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 14)*sizeof (UInt16)) - 18296242856329298L
                          | *(Int64*)(_s.m_pTextData + (_s.m_iTextIndex + 18)*sizeof (UInt16)) - 21955327361089618L
                          | (Int64)(*(UInt32*)(_s.m_pTextData + (_s.m_iTextIndex + 22)*sizeof (UInt16)) - 5439572U))!= 0L) {
                            _s.ThrowEndTagMismatch("TTCAN-CLUSTER-VARIANTS");
                        }
                        _s.m_iTextIndex += 24;
                        if (*(UInt16*)(_s.m_pTextData + _s.m_iTextIndex* sizeof (UInt16)) == '>') {
                            _s.m_iTextIndex++;
                        } else {
                            _s.ScanEndTagClose();
                        }
                    }
                }
                // After the final pop and whitespace skip, the cursor rests where this element's
                // own end tag should start. The caller matches that tag when bScanEndTag is true.
                _s.m_iDepth--;
                _s.SkipWhitespace();
            } else {
                // With no content, only the whitespace after the start tag is skipped, and the
                // depth and element stack are left untouched.
                _s.SkipWhitespace();
            }
            return o;
        }
    }
}
