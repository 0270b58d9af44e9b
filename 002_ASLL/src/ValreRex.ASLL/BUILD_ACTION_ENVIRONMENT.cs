/*
 * Converts a BUILD-ACTION-ENVIRONMENT element between its object form and XML text, in both
 * directions. Writing runs ToXml then WriteXmlElement: the start tag with an optional xsi:type and
 * the S, T and UUID attributes, then each non-null child through that child's own ToXml, then the
 * end tag. Reading runs FromXml then __fragment, which works on the scanner's character buffer
 * directly. It loops over the attributes, then tests for each child element once, in one fixed
 * sequence, hands each match to that child type's __fragment and checks the child's closing tag.
 * The writer emits children in that same sequence and the reader never goes back, so the two
 * orders must change together.
 */
using XmlScanStrictFast = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_ENVIRONMENT;
namespace ValreRex.ASLL
{
    using System;


    using ValreRex.Xml.Helper;

    public partial class BUILD_ACTION_ENVIRONMENT : ARATPBluePrint
        {
        /// <summary>
        /// Child holders with no validation; a null field means the element is left out when
        /// writing, and it stays null after reading when the element is absent.
        /// </summary>
        protected BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BUILD_ACTION_ENVIRONMENTSDGS m_SDGS;
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Plain pass-through to m_SHORT_NAME_FRAGMENTS; assigning null removes the
        /// SHORT-NAME-FRAGMENTS element from the next ToXml output.
        /// </summary>
        public BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
            {
            get {
                return m_SHORT_NAME_FRAGMENTS;
                }
            set {
                m_SHORT_NAME_FRAGMENTS=value;
                }
            }

        public BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS BLUEPRINT_POLICYS
            {
            get {
                return m_BLUEPRINT_POLICYS;
                }
            set {
                m_BLUEPRINT_POLICYS=value;
                }
            }

        public BUILD_ACTION_ENVIRONMENTSDGS SDGS
            {
            get {
                return m_SDGS;
                }
            set {
                m_SDGS=value;
                }
            }

        /// <summary>
        /// The property and its type share the name VARIATION_POINT, which is why __fragment names
        /// the type with its full namespace when it parses this child.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
            {
            get {
                return m_VARIATION_POINT;
                }
            set {
                m_VARIATION_POINT=value;
                }
            }

        /// <summary>
        /// Public entry for writing: it writes the whole element through WriteXmlElement and then a
        /// CR LF pair after the end tag, which WriteXmlElement itself does not add.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
            {
            // VToolbox.INSTANCE.require() runs before any output is written, in the same way
            // FromXml calls it before any scanning.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXmlElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
            }

        /// <summary>
        /// Writes the start tag, attributes, children and end tag with no trailing line break, so a
        /// caller that needs one must add it, as ToXml does.
        /// </summary>
        internal void WriteXmlElement( XmlStreamWriter sbXml, string sTag, string sType )
            {
            // Size estimate passed to EnsureCapacity: fixed counts plus 8 units per character of
            // each present attribute value. Worked example: tag "BUILD-ACTION-ENVIRONMENT" (24
            // chars) with no attributes gives 5+24+5+5+8+24+12 = 83, and an S value of 2 chars
            // raises it by 16 to 99.
            int __iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) +
                    5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
                    24 + 12;
            // The estimate is computed as int and cast to uint; it is never negative here because
            // every term is a length or a positive constant.
            sbXml.EnsureCapacity( (uint)__iLen );
            sbXml.Write('<');	// start element
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's declared type differs from this element's
            // own type. ToXml(w, "X", "BUILD-ACTION-ENVIRONMENT") writes no xsi:type, while any
            // other sType, for example a base type name, adds it.
            if (sType != "BUILD-ACTION-ENVIRONMENT")
                {
                sbXml.Write(" xsi:type=\"BUILD-ACTION-ENVIRONMENT\"");
                }
            // Attributes appear only when non-null, in the order S, T, UUID, and their values go
            // through WriteEscaped. An empty string is still written as an attribute with an empty
            // value, which __fragment reads back as "" rather than null.
            if (m_S != null)
                {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
                }
            if (m_T != null)
                {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
                }
            if (m_UUID != null)
                {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
                }
            // The start tag is closed with '>' even when no child follows, so this writer always
            // produces a separate end tag and never the "/>" form that __fragment also accepts.
            sbXml.Write('>', '\r', '\n');
            // Each child is skipped when null, and the order below must match the order of tests
            // in __fragment. A child written out of that order would not be matched there, because
            // each test runs only once.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                }
            // Collection-like children such as this one are written through a two-argument ToXml
            // that takes only the tag name, with no type name.
            if (m_SHORT_NAME_FRAGMENTS != null) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                }
            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                }
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                }
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                }
            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                }
            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                }
            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                }
            if (m_BLUEPRINT_POLICYS != null) {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
                }
            if (m_SHORT_NAME_PATTERN != null) {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
                }
            if (m_SDGS != null) {
                m_SDGS.ToXml(sbXml, "SDGS");
                }
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }
            // WriteEndTag closes the element with the same sTag used for the start tag.
            sbXml.WriteEndTag(sTag);	// end of element
            }

        /// <summary>
        /// Public entry for reading a whole XML string whose root is BUILD-ACTION-ENVIRONMENT; it
        /// returns the object built by __fragment.
        /// </summary>
        public static BUILD_ACTION_ENVIRONMENT FromXml( string sXml )
            {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed by the using block on both normal return and exception.
            using (XmlScanStrictFast s =
                new XmlScanStrictFast(sXml, "BUILD-ACTION-ENVIRONMENT", false))
                {
                bool bScanEndTag;
                // The end-tag flag from __fragment is not used here, so this method does not scan
                // the root element's own closing tag itself.
                return __fragment(s, out bScanEndTag);
                }
            }

        /// <summary>
        /// Parses one element whose '&lt;' and name the caller has already consumed, starting at
        /// its attributes. bScanEndTag reports whether the element has content and a closing tag,
        /// and the caller must then check that closing tag, as the child blocks below do for their
        /// own children.
        /// </summary>
        internal static unsafe BUILD_ACTION_ENVIRONMENT __fragment( XmlScanStrictFast s,
            out bool bScanEndTag )
            {
            // The local S is the result object; S.m_S below is its S attribute, a separate thing
            // from the variable itself.
            BUILD_ACTION_ENVIRONMENT S = new BUILD_ACTION_ENVIRONMENT();
            // One flag per known attribute so that a second occurrence raises eAttrAlreadyRead
            // instead of silently overwriting the first value.
            bool bReadS = false;
            bool bReadT = false;
            bool bReadUUID = false;
            // Attribute loop: each pass reads one attribute and leaves only through the break when
            // the start tag ends with '>' or "/>".
            while (true)
                {
                s.ScanWhiteSpace();
                // The argument 5 equals the most characters the tests below read, the four letters
                // of UUID plus '='; each later ScanString call likewise gets the count its
                // comparisons read.
                s.ScanString(5);
                // m_pScan holds the name of the attribute being tested at each step and is cleared
                // to null once the attribute loop ends.
                s.m_pScan = "S";
                // A UInt32 read compares two UTF-16 characters at once and a UInt64 read compares
                // four, against the text named in each trailing comment. The position only
                // advances after a match.
                if (*(UInt32*)(s.m_pRef + s.m_iRef) == 0x003D0053u/*"S="*/)
                    {
                    s.m_iRef += 2;
                    // A duplicate S throws with the scanner's current position; the value already
                    // stored in S.m_S is kept.
                    if (bReadS)
                        throw new XmlScanException( Error.eAttrAlreadyRead, "S", s.m_Position );
                    S.m_S = s.ScanEntityValue();
                    bReadS = true;	// empty "" valid too
                    }
                else
                    {
                    s.m_pScan = "T";
                    if (*(UInt32*)(s.m_pRef + s.m_iRef) == 0x003D0054u/*"T="*/)
                        {
                        s.m_iRef += 2;
                        if (bReadT)
                            throw new XmlScanException( Error.eAttrAlreadyRead, "T", s.m_Position );
                        S.m_T = s.ScanEntityValue();
                        bReadT = true;	// empty "" valid too
                        }
                    else
                        {
                        s.m_pScan = "UUID";
                        // The cheap 16-bit test of the first character runs before the 64-bit
                        // compare of all four letters and the check for '=' at offset 4.
                        if (*(UInt16*)(s.m_pRef + s.m_iRef) == 0x55u/*"U"*/ &&
                            *(UInt64*)(s.m_pRef + s.m_iRef) == 0x0044004900550055ul/*"UUID"*/ &&
                            s.m_pRef[s.m_iRef + 4] == '=')
                            {
                            // Skips 5 characters, the four letters plus '=', so ScanEntityValue
                            // starts at the opening quote.
                            s.m_iRef += 5;
                            if (bReadUUID)
                                throw new XmlScanException( Error.eAttrAlreadyRead, "UUID", s.m_Position );
                            S.m_UUID = s.ScanEntityValue();
                            bReadUUID = true;	// empty "" valid too
                            }
                        else
                            {
                            // Start-tag end: either '>' or "/>" stops the loop, leaving the
                            // position on '>' or '/' for the code after the loop.
                            if (s.m_pRef[s.m_iRef] == '>' ||
                                s.m_pRef[s.m_iRef] == '/' && s.m_pRef[s.m_iRef + 1] == '>')
                                break;
                            // Any attribute other than S, T or UUID is skipped without error and
                            // without being stored.
                            s.ScanAttribute();	// skip any not existing attribute
                            }
                        }
                    }
                }
            s.m_pScan = null;
            // Defaults to true so that a plain '>' means content follows; only the other branch
            // can change it.
            bScanEndTag = true;
            if (s.m_pRef[s.m_iRef] == '>')
                s.m_iRef++;
            else
                {
                // Reached when the start tag ended with "/>". TestCharEn's result decides whether
                // the child section below runs; when it is false, only whitespace is skipped and
                // the object keeps just its attributes.
                bScanEndTag = s.TestCharEn();
                }
            if (bScanEndTag)
                {
                s.ScanWhiteSpace();
                // Each child step pushes its expected name on the tag stack and pops it
                // afterwards, so the depth is back to its entry value before the next push. The
                // throw for a missing SHORT-NAME leaves the name pushed.
                s.m_asTagStk[++s.m_iTags] = "SHORT-NAME";
                s.ScanString(12);
                // The '<' and first-letter test is a cheap early exit, and the UInt64 at +1 then
                // re-reads that letter as part of the name. TestCharSt(11) examines the character
                // just after the ten-letter name. "SHORT-NAME" is a prefix of both
                // "SHORT-NAME-FRAGMENTS" and "SHORT-NAME-PATTERN", so that one-character test is
                // all that stops those elements from being taken as SHORT-NAME.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'S' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x0052004F00480053ul/*"SHOR"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 5) == 0x0041004E002D0054ul/*"T-NA"*/ &&
                    *(UInt32*)(s.m_pRef + s.m_iRef + 9) == 0x0045004Du/*"ME"*/ &&
                    s.TestCharSt(11))	// eo "SHORT-NAME"
                    {
                    // Skips '<' plus the 10-letter name (11 characters), so IDENTIFIER.__fragment
                    // starts at the child's attributes.
                    s.m_iRef += 11;
                    bool bChildEndTag;
                    S.m_SHORT_NAME = IDENTIFIER.__fragment(s, out bChildEndTag);
                    // The child's closing tag is checked here, by this method, only when the child
                    // reported content.
                    if (bChildEndTag)
                        {
                        s.ScanString(13);
                        // Compares "</" and the 10-letter name. With "</SHORT-NAME>" that is 12
                        // characters, so the '>' sits at offset 12, which is why ScanString(13)
                        // was asked for 13 characters.
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x0052004F00480053ul/*"SHOR"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 6) != 0x0041004E002D0054ul/*"T-NA"*/ ||
                            *(UInt32*)(s.m_pRef + s.m_iRef + 10) != 0x0045004Du/*"ME"*/)
                            s.EndTagError( "SHORT-NAME" );
                        // Skips "</" plus the name; then '>' is consumed directly, and any other
                        // character is handed to SkipToTagEnd.
                        s.m_iRef += 12;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                else
                    throw new XmlScanException( Error.eExpected, "SHORT-NAME", s.m_Position );
                // SHORT-NAME is the only required child: when the test above fails, eExpected is
                // thrown. Every child after this point is optional, and a failed test simply
                // leaves its field null and moves on.
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "SHORT-NAME-FRAGMENTS";
                s.ScanString(22);
                // Same matching scheme for a 20-letter name: '<' at 0, name at 1..20, boundary
                // character at 21, and ScanString(22) covers offsets 0..21.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'S' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x0052004F00480053ul/*"SHOR"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 5) == 0x0041004E002D0054ul/*"T-NA"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 9) == 0x0046002D0045004Dul/*"ME-F"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 13) == 0x004D004700410052ul/*"RAGM"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 17) == 0x00530054004E0045ul/*"ENTS"*/ &&
                    s.TestCharSt(21))	// eo "SHORT-NAME-FRAGMENTS"
                    {
                    s.m_iRef += 21;
                    bool bChildEndTag;
                    // The child's own __fragment parses its attributes and content; this block
                    // then checks the child's closing tag with the same offsets shifted by "</".
                    S.m_SHORT_NAME_FRAGMENTS = BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(23);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x0052004F00480053ul/*"SHOR"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 6) != 0x0041004E002D0054ul/*"T-NA"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 10) != 0x0046002D0045004Dul/*"ME-F"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 14) != 0x004D004700410052ul/*"RAGM"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 18) != 0x00530054004E0045ul/*"ENTS"*/)
                            s.EndTagError( "SHORT-NAME-FRAGMENTS" );
                        s.m_iRef += 22;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                // Pop the SHORT-NAME-FRAGMENTS entry whether or not it matched; the same
                // pop-then-skip-whitespace pattern sits between every pair of children.
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "LONG-NAME";
                s.ScanString(11);
                // The 9-letter name is checked as two UInt64 reads covering letters 1..8 and a
                // single char compare for the last letter at offset 9, followed by the boundary
                // test at 10.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'L' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x0047004E004F004Cul/*"LONG"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 5) == 0x004D0041004E002Dul/*"-NAM"*/ &&
                    s.m_pRef[s.m_iRef + 9] == 'E' &&
                    s.TestCharSt(10))	// eo "LONG-NAME"
                    {
                    s.m_iRef += 10;
                    bool bChildEndTag;
                    S.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(12);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x0047004E004F004Cul/*"LONG"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 6) != 0x004D0041004E002Dul/*"-NAM"*/ ||
                            s.m_pRef[s.m_iRef + 10] != 'E')
                            s.EndTagError( "LONG-NAME" );
                        s.m_iRef += 11;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "DESC";
                s.ScanString(6);
                // A 4-letter name fits in one UInt64 read at offset 1; the boundary test at 5
                // separates it from any longer name with the same start.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'D' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x0043005300450044ul/*"DESC"*/ &&
                    s.TestCharSt(5))	// eo "DESC"
                    {
                    s.m_iRef += 5;
                    bool bChildEndTag;
                    S.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(7);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x0043005300450044ul/*"DESC"*/)
                            s.EndTagError( "DESC" );
                        s.m_iRef += 6;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "CATEGORY";
                s.ScanString(10);
                // CATEGORY is stored through CATEGORY_STRING, the same type name WriteXmlElement
                // passes for it, so reading and writing use matching types.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'C' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x0045005400410043ul/*"CATE"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 5) == 0x00590052004F0047ul/*"GORY"*/ &&
                    s.TestCharSt(9))	// eo "CATEGORY"
                    {
                    s.m_iRef += 9;
                    bool bChildEndTag;
                    S.m_CATEGORY = CATEGORY_STRING.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(11);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x0045005400410043ul/*"CATE"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 6) != 0x00590052004F0047ul/*"GORY"*/)
                            s.EndTagError( "CATEGORY" );
                        s.m_iRef += 10;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "ADMIN-DATA";
                s.ScanString(12);
                // ADMIN-DATA, like ANNOTATIONS and VARIATION-POINT below, is parsed through its
                // type's full namespace name, since the class also has members of those names.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'A' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x0049004D00440041ul/*"ADMI"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 5) == 0x00410044002D004Eul/*"N-DA"*/ &&
                    *(UInt32*)(s.m_pRef + s.m_iRef + 9) == 0x00410054u/*"TA"*/ &&
                    s.TestCharSt(11))	// eo "ADMIN-DATA"
                    {
                    s.m_iRef += 11;
                    bool bChildEndTag;
                    S.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(13);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x0049004D00440041ul/*"ADMI"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 6) != 0x00410044002D004Eul/*"N-DA"*/ ||
                            *(UInt32*)(s.m_pRef + s.m_iRef + 10) != 0x00410054u/*"TA"*/)
                            s.EndTagError( "ADMIN-DATA" );
                        s.m_iRef += 12;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "INTRODUCTION";
                s.ScanString(14);
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'I' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x00520054004E0049ul/*"INTR"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 5) == 0x004300550044004Ful/*"ODUC"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 9) == 0x004E004F00490054ul/*"TION"*/ &&
                    s.TestCharSt(13))	// eo "INTRODUCTION"
                    {
                    s.m_iRef += 13;
                    bool bChildEndTag;
                    S.m_INTRODUCTION = DOCUMENTATION_BLOCK.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(15);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x00520054004E0049ul/*"INTR"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 6) != 0x004300550044004Ful/*"ODUC"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 10) != 0x004E004F00490054ul/*"TION"*/)
                            s.EndTagError( "INTRODUCTION" );
                        s.m_iRef += 14;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "ANNOTATIONS";
                s.ScanString(13);
                // An 11-letter name: eight letters in two UInt64 reads, two in a UInt32, and the
                // last one as a single char compare at offset 11.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'A' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x004F004E004E0041ul/*"ANNO"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 5) == 0x0049005400410054ul/*"TATI"*/ &&
                    *(UInt32*)(s.m_pRef + s.m_iRef + 9) == 0x004E004Fu/*"ON"*/ &&
                    s.m_pRef[s.m_iRef + 11] == 'S' &&
                    s.TestCharSt(12))	// eo "ANNOTATIONS"
                    {
                    s.m_iRef += 12;
                    bool bChildEndTag;
                    S.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(14);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x004F004E004E0041ul/*"ANNO"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 6) != 0x0049005400410054ul/*"TATI"*/ ||
                            *(UInt32*)(s.m_pRef + s.m_iRef + 10) != 0x004E004Fu/*"ON"*/ ||
                            s.m_pRef[s.m_iRef + 12] != 'S')
                            s.EndTagError( "ANNOTATIONS" );
                        s.m_iRef += 13;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "BLUEPRINT-POLICYS";
                s.ScanString(19);
                // BLUEPRINT-POLICYS comes after ANNOTATIONS and before SHORT-NAME-PATTERN, in the
                // same order WriteXmlElement uses.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'B' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x00450055004C0042ul/*"BLUE"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 5) == 0x004E004900520050ul/*"PRIN"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 9) == 0x004F0050002D0054ul/*"T-PO"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 13) == 0x005900430049004Cul/*"LICY"*/ &&
                    s.m_pRef[s.m_iRef + 17] == 'S' &&
                    s.TestCharSt(18))	// eo "BLUEPRINT-POLICYS"
                    {
                    s.m_iRef += 18;
                    bool bChildEndTag;
                    S.m_BLUEPRINT_POLICYS = BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(20);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x00450055004C0042ul/*"BLUE"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 6) != 0x004E004900520050ul/*"PRIN"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 10) != 0x004F0050002D0054ul/*"T-PO"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 14) != 0x005900430049004Cul/*"LICY"*/ ||
                            s.m_pRef[s.m_iRef + 18] != 'S')
                            s.EndTagError( "BLUEPRINT-POLICYS" );
                        s.m_iRef += 19;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "SHORT-NAME-PATTERN";
                s.ScanString(20);
                // Another element starting with "SHORT-NA", told apart from SHORT-NAME-FRAGMENTS
                // here by the "ME-P" read at offset 9 and from SHORT-NAME because the parse has
                // already passed that step.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'S' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x0052004F00480053ul/*"SHOR"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 5) == 0x0041004E002D0054ul/*"T-NA"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 9) == 0x0050002D0045004Dul/*"ME-P"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 13) == 0x0045005400540041ul/*"ATTE"*/ &&
                    *(UInt32*)(s.m_pRef + s.m_iRef + 17) == 0x004E0052u/*"RN"*/ &&
                    s.TestCharSt(19))	// eo "SHORT-NAME-PATTERN"
                    {
                    s.m_iRef += 19;
                    bool bChildEndTag;
                    // SHORT-NAME-PATTERN is parsed through the STRING type, matching the "STRING"
                    // type name passed when it is written.
                    S.m_SHORT_NAME_PATTERN = STRING.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(21);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x0052004F00480053ul/*"SHOR"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 6) != 0x0041004E002D0054ul/*"T-NA"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 10) != 0x0050002D0045004Dul/*"ME-P"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 14) != 0x0045005400540041ul/*"ATTE"*/ ||
                            *(UInt32*)(s.m_pRef + s.m_iRef + 18) != 0x004E0052u/*"RN"*/)
                            s.EndTagError( "SHORT-NAME-PATTERN" );
                        s.m_iRef += 20;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "SDGS";
                s.ScanString(6);
                // SDGS and DESC are both four letters, so each uses a single UInt64 compare plus
                // the boundary test, and each closing-tag check reads 7 characters.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'S' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x0053004700440053ul/*"SDGS"*/ &&
                    s.TestCharSt(5))	// eo "SDGS"
                    {
                    s.m_iRef += 5;
                    bool bChildEndTag;
                    S.m_SDGS = BUILD_ACTION_ENVIRONMENTSDGS.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(7);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x0053004700440053ul/*"SDGS"*/)
                            s.EndTagError( "SDGS" );
                        s.m_iRef += 6;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                s.m_iTags--;
                s.ScanWhiteSpace();
                s.m_asTagStk[++s.m_iTags] = "VARIATION-POINT";
                s.ScanString(17);
                // VARIATION-POINT is the last child tested; any element still left after it is not
                // consumed here and stays for the caller, whose closing-tag check then meets it.
                if (s.m_pRef[s.m_iRef] == '<' && s.m_pRef[s.m_iRef + 1] == 'V' &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 1) == 0x0049005200410056ul/*"VARI"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 5) == 0x004F004900540041ul/*"ATIO"*/ &&
                    *(UInt64*)(s.m_pRef + s.m_iRef + 9) == 0x004F0050002D004Eul/*"N-PO"*/ &&
                    *(UInt32*)(s.m_pRef + s.m_iRef + 13) == 0x004E0049u/*"IN"*/ &&
                    s.m_pRef[s.m_iRef + 15] == 'T' &&
                    s.TestCharSt(16))	// eo "VARIATION-POINT"
                    {
                    s.m_iRef += 16;
                    bool bChildEndTag;
                    S.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__fragment(s, out bChildEndTag);
                    if (bChildEndTag)
                        {
                        s.ScanString(18);
                        if (*(UInt32*)(s.m_pRef + s.m_iRef) != 0x002F003Cu/*"</"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 2) != 0x0049005200410056ul/*"VARI"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 6) != 0x004F004900540041ul/*"ATIO"*/ ||
                            *(UInt64*)(s.m_pRef + s.m_iRef + 10) != 0x004F0050002D004Eul/*"N-PO"*/ ||
                            *(UInt32*)(s.m_pRef + s.m_iRef + 14) != 0x004E0049u/*"IN"*/ ||
                            s.m_pRef[s.m_iRef + 16] != 'T')
                            s.EndTagError( "VARIATION-POINT" );
                        s.m_iRef += 17;
                        if (s.m_pRef[s.m_iRef] == '>')
                            s.m_iRef++;
                        else
                            s.SkipToTagEnd();
                        }//if bChildEndTag
                    }
                // Final pop; the tag-stack depth is back to the value it had when this method was
                // entered.
                s.m_iTags--;
                s.ScanWhiteSpace();
                }
            else
                s.ScanWhiteSpace();
            // The object is returned with only the fields whose attributes or elements were found
            // set. The element's own closing tag, when bScanEndTag is true, is still unread and
            // must be matched by the caller.
            return S;
            }	// eo __fragment() BUILD_ACTION_ENVIRONMENT

        }	// eo class BUILD_ACTION_ENVIRONMENT
    }	// eo namespace ValreRex.ASLL
// eof BUILD_ACTION_ENVIRONMENT.cs
