/*
 * Converts a DIAGNOSTIC-TROUBLE-CODE-J-1939 element between XML text and an object, in both
 * directions. Parsing walks the scanner's character buffer by pointer. An attribute loop reads S,
 * T and UUID until the start tag closes. If the element has content, each child element is tried
 * once, in a fixed order, and handed to its own type's FromXml; only SHORT-NAME is required.
 * Writing in ToXmlBody reserves buffer space, emits the start tag with any non-null attributes,
 * then writes each non-null child in the same order the parser expects, so output written here
 * reads back in. While parsing, the scanner's iLevel counter and sLTag stack are raised before
 * each child and lowered after it, and sTag names the attribute being tried.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_J_1939;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// Holds one element's parsed content. Each child slot is null until FromXml fills it or a
    /// setter assigns it, and ToXmlBody leaves out any slot that is null.
    /// </summary>
    public class DIAGNOSTIC_TROUBLE_CODE_J_1939 : ARIdentifiable {
        /// <summary>
        /// Entry point for a whole XML string. The scanner is opened with this element's tag name
        /// and is disposed by the using block once parsing returns. The end-tag flag from the inner
        /// overload is discarded here, because nothing encloses the element.
        /// </summary>
        public static DIAGNOSTIC_TROUBLE_CODE_J_1939 FromXml(string sXml) {
            // Guard.Check runs before any scanning starts, just as it runs before writing in
            // ToXml.
            Guard.Check();
            using (XmlScan s = new XmlScan(sXml, "DIAGNOSTIC-TROUBLE-CODE-J-1939", false)) {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Parses from the current scanner position, which sits inside the start tag just past the
        /// element name. bScanEndTag tells the caller whether the element had content, and so
        /// whether a closing tag follows that the caller must match. It is false when the element
        /// ended with /&gt;.
        /// </summary>
        internal unsafe static DIAGNOSTIC_TROUBLE_CODE_J_1939 FromXml(XmlScan s, out bool bScanEndTag) {
            DIAGNOSTIC_TROUBLE_CODE_J_1939 oDIAGNOSTIC_TROUBLE_CODE_J_1939 = new DIAGNOSTIC_TROUBLE_CODE_J_1939();
            // Each flag records that its attribute has been seen. A second occurrence of the same
            // attribute then throws DuplicateAttribute instead of overwriting the first value.
            bool bAttrSFound = false;
            bool bAttrTFound = false;
            bool bAttrUUIDFound = false;
            while (true) {
                // Need(5) buffers enough characters for the longest test below, the five-position
                // UUID= check. sTag names the attribute currently being tried.
                s.SkipWhiteSpace(); s.Need(5); s.sTag = "S";
                // Each int read compares two characters at once, which is why the multi-character
                // tests step their offsets by 2.
                if (*((int*)(s.base32k + s.ptr)) == 3997779 /* S= */) {
                    // Moves past the name and the equals sign, so STRING1 starts at the quoted
                    // value.
                    s.ptr += 2;
                    if (bAttrSFound) throw new XmlScanException(Error.DuplicateAttribute, "S", s.sLinepos);
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_S = s.STRING1();
                    bAttrSFound = true;
                }
                else {
                    s.sTag = "T";
                    if (*((int*)(s.base32k + s.ptr)) == 3997780 /* T= */) {
                        s.ptr += 2;
                        if (bAttrTFound) throw new XmlScanException(Error.DuplicateAttribute, "T", s.sLinepos);
                        oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_T = s.STRING1();
                        bAttrTFound = true;
                    }
                    else {
                        s.sTag = "UUID";
                        // UUID= takes five positions: two int reads cover four of them and a
                        // single character read covers the fifth, which matches the 5-position
                        // advance below.
                        if (*((int*)(s.base32k + s.ptr)) == 5570645 && *((int*)(s.base32k + s.ptr + 2)) == 4456521 && *(s.base32k + s.ptr + 4) == 61) /* UUID= */ {
                            s.ptr += 5;
                            if (bAttrUUIDFound) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.sLinepos);
                            oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_UUID = s.STRING1();
                            bAttrUUIDFound = true;
                        }
                        else {
                            // The start tag ends at either > or />. Any other text that matched no
                            // attribute is passed to PostTag, and the loop then tries again.
                            if (*(s.base32k + s.ptr) == 62 || *((int*)(s.base32k + s.ptr)) == 4063279) { // > or />
                                break;
                            }
                            else {
                                // After PostTag returns, the loop starts over, skipping white
                                // space and retesting for an attribute or the tag's end.
                                s.PostTag();
                            }
                        }
                    }
                }
            }
            // Clears the attribute name once the start tag has been read.
            s.sTag = null;
            // A plain > means the element has content to read, and ptr moves past it. Otherwise
            // the tag ended with />, and SubtagExpected sets the flag.
            if ((bScanEndTag = *(s.base32k + s.ptr) == 62) == true) { // >
                s.ptr++;
            }
            else {
                bScanEndTag = s.SubtagExpected();
            }
            // Children are read only when the element has content. When the start tag was
            // self-closed, every child slot stays null.
            if (bScanEndTag) {
                // Each child follows one pattern: push its name onto sLTag at a new level, buffer
                // its name length plus one character, test for the opening tag, parse the child,
                // match its closing tag, then pop the level. For example, "<SHORT-NAME" is 11
                // characters, so Need(12) also buffers the twelfth character, which IsTagEnd(11)
                // inspects.
                s.SkipWhiteSpace(); s.iLevel++; s.sLTag[s.iLevel] = "SHORT-NAME"; s.Need(12);
                // The IsTagEnd test on the position after the name keeps this check from matching
                // <SHORT-NAME-FRAGMENTS, which begins with the same eleven characters.
                if (*((int*)(s.base32k + s.ptr)) == 5439548 && *((int*)(s.base32k + s.ptr + 2)) == 5177416 && *((int*)(s.base32k + s.ptr + 4)) == 5505106 && *((int*)(s.base32k + s.ptr + 6)) == 5111853 && *((int*)(s.base32k + s.ptr + 8)) == 5046337 && *(s.base32k + s.ptr + 10) == 69 && s.IsTagEnd(11)) /* <SHORT-NAME */ {
                    s.ptr += 11;
                    // The child parser starts just after the tag name, inside its start tag. It
                    // reports whether it had content, which decides whether a closing tag must be
                    // matched here.
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        // "</SHORT-NAME" is 12 characters. Need(13) also buffers the character
                        // after it, so that character can be tested for >.
                        s.Need(13);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 4718675 || *((int*)(s.base32k + s.ptr + 4)) != 5374031 || *((int*)(s.base32k + s.ptr + 6)) != 2949204 || *((int*)(s.base32k + s.ptr + 8)) != 4259918 || *((int*)(s.base32k + s.ptr + 10)) != 4522061) /* </SHORT-NAME */ {
                            // A mismatch calls EndTagExpected with the expected name. After the
                            // check, ptr moves past the name.
                            s.EndTagExpected("SHORT-NAME");
                        }
                        s.ptr += 12;
                        // A > right after the name closes the tag. Anything else at that position
                        // is left to PostEndTag.
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                else {
                    // SHORT-NAME is the one required child. If it is absent, parsing stops with
                    // MissingTag instead of moving on to the next child.
                    throw new XmlScanException(Error.MissingTag, "SHORT-NAME", s.sLinepos);
                }
                // Pops the level pushed for this child before skipping white space to reach the
                // next sibling.
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "SHORT-NAME-FRAGMENTS";
                s.Need(22);
                // SHORT-NAME-FRAGMENTS is optional. When this test fails, nothing is read, the
                // slot stays null, and the level is still popped below.
                if (*((int*)(s.base32k + s.ptr)) == 5439548 && *((int*)(s.base32k + s.ptr + 2)) == 5177416 && *((int*)(s.base32k + s.ptr + 4)) == 5505106 && *((int*)(s.base32k + s.ptr + 6)) == 5111853 && *((int*)(s.base32k + s.ptr + 8)) == 5046337 && *((int*)(s.base32k + s.ptr + 10)) == 2949189 && *((int*)(s.base32k + s.ptr + 12)) == 5374022 && *((int*)(s.base32k + s.ptr + 14)) == 4653121 && *((int*)(s.base32k + s.ptr + 16)) == 4522061 && *((int*)(s.base32k + s.ptr + 18)) == 5505102 && *(s.base32k + s.ptr + 20) == 83 && s.IsTagEnd(21)) /* <SHORT-NAME-FRAGMENTS */ {
                    s.ptr += 21;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(23);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 4718675 || *((int*)(s.base32k + s.ptr + 4)) != 5374031 || *((int*)(s.base32k + s.ptr + 6)) != 2949204 || *((int*)(s.base32k + s.ptr + 8)) != 4259918 || *((int*)(s.base32k + s.ptr + 10)) != 4522061 || *((int*)(s.base32k + s.ptr + 12)) != 4587565 || *((int*)(s.base32k + s.ptr + 14)) != 4259922 || *((int*)(s.base32k + s.ptr + 16)) != 5046343 || *((int*)(s.base32k + s.ptr + 18)) != 5111877 || *((int*)(s.base32k + s.ptr + 20)) != 5439572) /* </SHORT-NAME-FRAGMENTS */ {
                            s.EndTagExpected("SHORT-NAME-FRAGMENTS");
                        }
                        s.ptr += 22;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                // Children are tried in a fixed order and each is tried only once. An element that
                // appears out of that order is not picked up by its own check.
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "LONG-NAME";
                s.Need(11);
                // LONG-NAME follows the same pattern. "<LONG-NAME" is 10 characters, hence
                // Need(11) and IsTagEnd(10). The content is parsed as MULTILANGUAGE_LONG_NAME.
                if (*((int*)(s.base32k + s.ptr)) == 4980796 && *((int*)(s.base32k + s.ptr + 2)) == 5111887 && *((int*)(s.base32k + s.ptr + 4)) == 2949191 && *((int*)(s.base32k + s.ptr + 6)) == 4259918 && *((int*)(s.base32k + s.ptr + 8)) == 4522061 && s.IsTagEnd(10)) /* <LONG-NAME */ {
                    s.ptr += 10;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(12);
                        // The five int reads cover "</LONG" and beyond; a single character read
                        // covers the eleventh position, matching the 11-position advance.
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 5177420 || *((int*)(s.base32k + s.ptr + 4)) != 4653134 || *((int*)(s.base32k + s.ptr + 6)) != 5111853 || *((int*)(s.base32k + s.ptr + 8)) != 5046337 || *(s.base32k + s.ptr + 10) != 69) /* </LONG-NAME */ {
                            s.EndTagExpected("LONG-NAME");
                        }
                        s.ptr += 11;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "DESC";
                // "<DESC" is five characters. Need(6) covers the extra position that IsTagEnd(5)
                // checks.
                s.Need(6);
                if (*((int*)(s.base32k + s.ptr)) == 4456508 && *((int*)(s.base32k + s.ptr + 2)) == 5439557 && *(s.base32k + s.ptr + 4) == 67 && s.IsTagEnd(5)) /* <DESC */ {
                    s.ptr += 5;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(7);
                        // Three int reads cover the six characters of "</DESC", which matches the
                        // 6-position advance below.
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 4522052 || *((int*)(s.base32k + s.ptr + 4)) != 4390995) /* </DESC */ {
                            s.EndTagExpected("DESC");
                        }
                        s.ptr += 6;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "CATEGORY";
                s.Need(10);
                // When a name has an odd length, its last character is compared on its own, as at
                // offset 8 here for the nine characters of "<CATEGORY". The content is parsed as
                // CATEGORY_STRING.
                if (*((int*)(s.base32k + s.ptr)) == 4390972 && *((int*)(s.base32k + s.ptr + 2)) == 5505089 && *((int*)(s.base32k + s.ptr + 4)) == 4653125 && *((int*)(s.base32k + s.ptr + 6)) == 5374031 && *(s.base32k + s.ptr + 8) == 89 && s.IsTagEnd(9)) /* <CATEGORY */ {
                    s.ptr += 9;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(11);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 4259907 || *((int*)(s.base32k + s.ptr + 4)) != 4522068 || *((int*)(s.base32k + s.ptr + 6)) != 5177415 || *((int*)(s.base32k + s.ptr + 8)) != 5832786) /* </CATEGORY */ {
                            s.EndTagExpected("CATEGORY");
                        }
                        s.ptr += 10;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "ADMIN-DATA";
                s.Need(12);
                // ADMIN-DATA is parsed by ADMIN_DATA. "<ADMIN-DATA" is 11 characters, so Need(12)
                // and IsTagEnd(11) are used.
                if (*((int*)(s.base32k + s.ptr)) == 4259900 && *((int*)(s.base32k + s.ptr + 2)) == 5046340 && *((int*)(s.base32k + s.ptr + 4)) == 5111881 && *((int*)(s.base32k + s.ptr + 6)) == 4456493 && *((int*)(s.base32k + s.ptr + 8)) == 5505089 && *(s.base32k + s.ptr + 10) == 65 && s.IsTagEnd(11)) /* <ADMIN-DATA */ {
                    s.ptr += 11;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(13);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 4456513 || *((int*)(s.base32k + s.ptr + 4)) != 4784205 || *((int*)(s.base32k + s.ptr + 6)) != 2949198 || *((int*)(s.base32k + s.ptr + 8)) != 4259908 || *((int*)(s.base32k + s.ptr + 10)) != 4259924) /* </ADMIN-DATA */ {
                            s.EndTagExpected("ADMIN-DATA");
                        }
                        s.ptr += 12;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "INTRODUCTION";
                s.Need(14);
                // INTRODUCTION content is parsed as a DOCUMENTATION_BLOCK. Its 13-character
                // opening test uses six int reads and one single character read.
                if (*((int*)(s.base32k + s.ptr)) == 4784188 && *((int*)(s.base32k + s.ptr + 2)) == 5505102 && *((int*)(s.base32k + s.ptr + 4)) == 5177426 && *((int*)(s.base32k + s.ptr + 6)) == 5570628 && *((int*)(s.base32k + s.ptr + 8)) == 5505091 && *((int*)(s.base32k + s.ptr + 10)) == 5177417 && *(s.base32k + s.ptr + 12) == 78 && s.IsTagEnd(13)) /* <INTRODUCTION */ {
                    s.ptr += 13;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(15);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 5111881 || *((int*)(s.base32k + s.ptr + 4)) != 5374036 || *((int*)(s.base32k + s.ptr + 6)) != 4456527 || *((int*)(s.base32k + s.ptr + 8)) != 4390997 || *((int*)(s.base32k + s.ptr + 10)) != 4784212 || *((int*)(s.base32k + s.ptr + 12)) != 5111887) /* </INTRODUCTION */ {
                            s.EndTagExpected("INTRODUCTION");
                        }
                        s.ptr += 14;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "ANNOTATIONS";
                s.Need(13);
                // "<ANNOTATIONS" has an even length of 12, so six int reads cover the whole name
                // and no single character test is needed.
                if (*((int*)(s.base32k + s.ptr)) == 4259900 && *((int*)(s.base32k + s.ptr + 2)) == 5111886 && *((int*)(s.base32k + s.ptr + 4)) == 5505103 && *((int*)(s.base32k + s.ptr + 6)) == 5505089 && *((int*)(s.base32k + s.ptr + 8)) == 5177417 && *((int*)(s.base32k + s.ptr + 10)) == 5439566 && s.IsTagEnd(12)) /* <ANNOTATIONS */ {
                    s.ptr += 12;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(14);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 5111873 || *((int*)(s.base32k + s.ptr + 4)) != 5177422 || *((int*)(s.base32k + s.ptr + 6)) != 4259924 || *((int*)(s.base32k + s.ptr + 8)) != 4784212 || *((int*)(s.base32k + s.ptr + 10)) != 5111887 || *(s.base32k + s.ptr + 12) != 83) /* </ANNOTATIONS */ {
                            s.EndTagExpected("ANNOTATIONS");
                        }
                        s.ptr += 13;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "VARIATION-POINT";
                s.Need(17);
                // VARIATION-POINT is optional, like every child after SHORT-NAME. Its opening text
                // of 16 characters is covered by eight int reads.
                if (*((int*)(s.base32k + s.ptr)) == 5636156 && *((int*)(s.base32k + s.ptr + 2)) == 5374017 && *((int*)(s.base32k + s.ptr + 4)) == 4259913 && *((int*)(s.base32k + s.ptr + 6)) == 4784212 && *((int*)(s.base32k + s.ptr + 8)) == 5111887 && *((int*)(s.base32k + s.ptr + 10)) == 5242925 && *((int*)(s.base32k + s.ptr + 12)) == 4784207 && *((int*)(s.base32k + s.ptr + 14)) == 5505102 && s.IsTagEnd(16)) /* <VARIATION-POINT */ {
                    s.ptr += 16;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(18);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 4259926 || *((int*)(s.base32k + s.ptr + 4)) != 4784210 || *((int*)(s.base32k + s.ptr + 6)) != 5505089 || *((int*)(s.base32k + s.ptr + 8)) != 5177417 || *((int*)(s.base32k + s.ptr + 10)) != 2949198 || *((int*)(s.base32k + s.ptr + 12)) != 5177424 || *((int*)(s.base32k + s.ptr + 14)) != 5111881 || *(s.base32k + s.ptr + 16) != 84) /* </VARIATION-POINT */ {
                            s.EndTagExpected("VARIATION-POINT");
                        }
                        s.ptr += 17;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "DTC-PROPS-REF";
                s.Need(15);
                // The DTC-PROPS-REF content goes to DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF.
                // The 14-character opening is checked with seven int reads.
                if (*((int*)(s.base32k + s.ptr)) == 4456508 && *((int*)(s.base32k + s.ptr + 2)) == 4390996 && *((int*)(s.base32k + s.ptr + 4)) == 5242925 && *((int*)(s.base32k + s.ptr + 6)) == 5177426 && *((int*)(s.base32k + s.ptr + 8)) == 5439568 && *((int*)(s.base32k + s.ptr + 10)) == 5373997 && *((int*)(s.base32k + s.ptr + 12)) == 4587589 && s.IsTagEnd(14)) /* <DTC-PROPS-REF */ {
                    s.ptr += 14;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_DTC_PROPS_REF = DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(16);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 5505092 || *((int*)(s.base32k + s.ptr + 4)) != 2949187 || *((int*)(s.base32k + s.ptr + 6)) != 5374032 || *((int*)(s.base32k + s.ptr + 8)) != 5242959 || *((int*)(s.base32k + s.ptr + 10)) != 2949203 || *((int*)(s.base32k + s.ptr + 12)) != 4522066 || *(s.base32k + s.ptr + 14) != 70) /* </DTC-PROPS-REF */ {
                            s.EndTagExpected("DTC-PROPS-REF");
                        }
                        s.ptr += 15;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "FMI";
                s.Need(5);
                // "<FMI" is four characters, so two int reads cover it. The value is parsed as a
                // POSITIVE_INTEGER.
                if (*((int*)(s.base32k + s.ptr)) == 4587580 && *((int*)(s.base32k + s.ptr + 2)) == 4784205 && s.IsTagEnd(4)) /* <FMI */ {
                    s.ptr += 4;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_FMI = POSITIVE_INTEGER.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(6);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 5046342 || *(s.base32k + s.ptr + 4) != 73) /* </FMI */ {
                            s.EndTagExpected("FMI");
                        }
                        s.ptr += 5;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "J-1939-DTC-VALUE";
                s.Need(18);
                // J-1939-DTC-VALUE is parsed as POSITIVE_INTEGER_VALUE_VARIATION_POINT. The name's
                // own digits are part of the compared text.
                if (*((int*)(s.base32k + s.ptr)) == 4849724 && *((int*)(s.base32k + s.ptr + 2)) == 3211309 && *((int*)(s.base32k + s.ptr + 4)) == 3342393 && *((int*)(s.base32k + s.ptr + 6)) == 2949177 && *((int*)(s.base32k + s.ptr + 8)) == 5505092 && *((int*)(s.base32k + s.ptr + 10)) == 2949187 && *((int*)(s.base32k + s.ptr + 12)) == 4259926 && *((int*)(s.base32k + s.ptr + 14)) == 5570636 && *(s.base32k + s.ptr + 16) == 69 && s.IsTagEnd(17)) /* <J-1939-DTC-VALUE */ {
                    s.ptr += 17;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_J_1939_DTC_VALUE = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(19);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 2949194 || *((int*)(s.base32k + s.ptr + 4)) != 3735601 || *((int*)(s.base32k + s.ptr + 6)) != 3735603 || *((int*)(s.base32k + s.ptr + 8)) != 4456493 || *((int*)(s.base32k + s.ptr + 10)) != 4390996 || *((int*)(s.base32k + s.ptr + 12)) != 5636141 || *((int*)(s.base32k + s.ptr + 14)) != 4980801 || *((int*)(s.base32k + s.ptr + 16)) != 4522069) /* </J-1939-DTC-VALUE */ {
                            s.EndTagExpected("J-1939-DTC-VALUE");
                        }
                        s.ptr += 18;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "KIND";
                s.Need(6);
                // KIND content is read by DIAGNOSTIC_TROUBLE_CODE_J_1939_DTC_KIND_ENUM.FromXml,
                // which is given the scanner in the same way as the other children.
                if (*((int*)(s.base32k + s.ptr)) == 4915260 && *((int*)(s.base32k + s.ptr + 2)) == 5111881 && *(s.base32k + s.ptr + 4) == 68 && s.IsTagEnd(5)) /* <KIND */ {
                    s.ptr += 5;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_KIND = DIAGNOSTIC_TROUBLE_CODE_J_1939_DTC_KIND_ENUM.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(7);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 4784203 || *((int*)(s.base32k + s.ptr + 4)) != 4456526) /* </KIND */ {
                            s.EndTagExpected("KIND");
                        }
                        s.ptr += 6;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "NODE-REF";
                s.Need(10);
                // NODE-REF is parsed by its own reference type,
                // DIAGNOSTIC_TROUBLE_CODE_J_1939NODE_REF.
                if (*((int*)(s.base32k + s.ptr)) == 5111868 && *((int*)(s.base32k + s.ptr + 2)) == 4456527 && *((int*)(s.base32k + s.ptr + 4)) == 2949189 && *((int*)(s.base32k + s.ptr + 6)) == 4522066 && *(s.base32k + s.ptr + 8) == 70 && s.IsTagEnd(9)) /* <NODE-REF */ {
                    s.ptr += 9;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_NODE_REF = DIAGNOSTIC_TROUBLE_CODE_J_1939NODE_REF.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(11);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 5177422 || *((int*)(s.base32k + s.ptr + 4)) != 4522052 || *((int*)(s.base32k + s.ptr + 6)) != 5373997 || *((int*)(s.base32k + s.ptr + 8)) != 4587589) /* </NODE-REF */ {
                            s.EndTagExpected("NODE-REF");
                        }
                        s.ptr += 10;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();

                s.iLevel++;
                s.sLTag[s.iLevel] = "SPN-REF";
                s.Need(9);
                // SPN-REF is the last child tried. Whatever follows it is left for the caller,
                // which uses bScanEndTag to match this element's own closing tag.
                if (*((int*)(s.base32k + s.ptr)) == 5439548 && *((int*)(s.base32k + s.ptr + 2)) == 5111888 && *((int*)(s.base32k + s.ptr + 4)) == 5373997 && *((int*)(s.base32k + s.ptr + 6)) == 4587589 && s.IsTagEnd(8)) /* <SPN-REF */ {
                    s.ptr += 8;
                    oDIAGNOSTIC_TROUBLE_CODE_J_1939.m_SPN_REF = DIAGNOSTIC_TROUBLE_CODE_J_1939SPN_REF.FromXml(s, out bool bScanSubEndTag);
                    if (bScanSubEndTag == true) {
                        s.Need(10);
                        if (*((int*)(s.base32k + s.ptr)) != 3080252 || *((int*)(s.base32k + s.ptr + 2)) != 5242963 || *((int*)(s.base32k + s.ptr + 4)) != 2949198 || *((int*)(s.base32k + s.ptr + 6)) != 4522066 || *(s.base32k + s.ptr + 8) != 70) /* </SPN-REF */ {
                            s.EndTagExpected("SPN-REF");
                        }
                        s.ptr += 9;
                        if (*(s.base32k + s.ptr) == 62) {
                            s.ptr++;
                        }
                        else {
                            s.PostEndTag();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWhiteSpace();
            }
            else {
                // For a self-closed element, only the white space after /> is skipped.
                s.SkipWhiteSpace();
            }
            // Returns the filled object. Any optional child that was not found remains null.
            return oDIAGNOSTIC_TROUBLE_CODE_J_1939;
        }

        /// <summary>
        /// Runs Guard.Check, writes the element, and then ends it with CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            Guard.Check();
            ToXmlBody(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Writes the element with no trailing line break. sTag is used both for the start tag and
        /// for EndTag. sType is the type the caller expects at this position.
        /// </summary>
        internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves room for the start tag. The terms are: 5 for '<' and the closing '>' with
            // CR LF, plus the tag name; 5 for each of ` S=""` and ` T=""`; 8 for ` UUID=""`; 8 for
            // each value character; and 30 + 12 = 42, the length of the xsi:type text. Example: a
            // 3-character tag, no S or T, and a 36-character UUID give 5+3+5+5+8+288+42 = 356.
            int iLength = (5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 30 + 12);
            sbXml.Need((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type differs. It marks the
            // concrete type of the element written at that position.
            if (sType != "DIAGNOSTIC-TROUBLE-CODE-J-1939") {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-J-1939\"");
            }
            // Null attributes are left out entirely. StrQ writes the value between the quotes
            // written here.
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.StrQ(m_S);
                sbXml.Write('"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.StrQ(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null) {
                sbXml.Write(" UUID=\"");
                sbXml.StrQ(m_UUID);
                sbXml.Write('"');
            }
            // The start tag closes with > and a line break before any children are written.
            sbXml.Write('>', '\r', '\n');

            // Children are written in the same order FromXml reads them. Reordering either side
            // would stop output from reading back, because the parser tries each child once in
            // sequence. Null children are skipped.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null) {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are passed only a tag name, with no type
                // argument.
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
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_DTC_PROPS_REF != null) {
                // Reference children are passed type names built from this type's name followed by
                // the child tag.
                m_DTC_PROPS_REF.ToXml(sbXml, "DTC-PROPS-REF", "DIAGNOSTIC-TROUBLE-CODE-J-1939DTC-PROPS-REF");
            }
            if (m_FMI != null) {
                m_FMI.ToXml(sbXml, "FMI", "POSITIVE-INTEGER");
            }
            if (m_J_1939_DTC_VALUE != null) {
                m_J_1939_DTC_VALUE.ToXml(sbXml, "J-1939-DTC-VALUE", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_KIND != null) {
                m_KIND.ToXml(sbXml, "KIND", "DIAGNOSTIC-TROUBLE-CODE-J-1939-DTC-KIND-ENUM");
            }
            if (m_NODE_REF != null) {
                m_NODE_REF.ToXml(sbXml, "NODE-REF", "DIAGNOSTIC-TROUBLE-CODE-J-1939NODE-REF");
            }
            if (m_SPN_REF != null) {
                m_SPN_REF.ToXml(sbXml, "SPN-REF", "DIAGNOSTIC-TROUBLE-CODE-J-1939SPN-REF");
            }
            // EndTag closes the element with the same sTag that opened it.
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Filled by FromXml from &lt;SHORT-NAME-FRAGMENTS&gt;. The property reads and writes it
        /// with no checks, and a null value leaves the element out when writing.
        /// </summary>
        protected DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        public DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        /// <summary>
        /// Filled from &lt;VARIATION-POINT&gt; and written back with the same tag and type name.
        /// Null means the element is omitted.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT = null;
        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        /// <summary>
        /// Filled from &lt;DTC-PROPS-REF&gt;. The setter stores any value as given, including null.
        /// </summary>
        protected DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF m_DTC_PROPS_REF = null;
        public DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF DTC_PROPS_REF {
            get { return m_DTC_PROPS_REF; }
            set { m_DTC_PROPS_REF = value; }
        }
        /// <summary>
        /// Filled from &lt;FMI&gt; as a POSITIVE_INTEGER and written back under the type name
        /// POSITIVE-INTEGER.
        /// </summary>
        protected POSITIVE_INTEGER m_FMI = null;
        public POSITIVE_INTEGER FMI {
            get { return m_FMI; }
            set { m_FMI = value; }
        }
        /// <summary>
        /// Filled from &lt;J-1939-DTC-VALUE&gt;. When non-null, ToXmlBody writes it after FMI and
        /// before KIND.
        /// </summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_J_1939_DTC_VALUE = null;
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT J_1939_DTC_VALUE {
            get { return m_J_1939_DTC_VALUE; }
            set { m_J_1939_DTC_VALUE = value; }
        }
        /// <summary>
        /// Filled from &lt;KIND&gt; through the enum type's own parser. Null means the element is
        /// omitted on output.
        /// </summary>
        protected DIAGNOSTIC_TROUBLE_CODE_J_1939_DTC_KIND_ENUM m_KIND = null;
        public DIAGNOSTIC_TROUBLE_CODE_J_1939_DTC_KIND_ENUM KIND {
            get { return m_KIND; }
            set { m_KIND = value; }
        }
        /// <summary>
        /// Filled from &lt;NODE-REF&gt;. It is the second-to-last child in both the read order and
        /// the write order.
        /// </summary>
        protected DIAGNOSTIC_TROUBLE_CODE_J_1939NODE_REF m_NODE_REF = null;
        public DIAGNOSTIC_TROUBLE_CODE_J_1939NODE_REF NODE_REF {
            get { return m_NODE_REF; }
            set { m_NODE_REF = value; }
        }
        /// <summary>
        /// Filled from &lt;SPN-REF&gt;, the last child read and written. The property is a plain
        /// get and set with no checks.
        /// </summary>
        protected DIAGNOSTIC_TROUBLE_CODE_J_1939SPN_REF m_SPN_REF = null;
        public DIAGNOSTIC_TROUBLE_CODE_J_1939SPN_REF SPN_REF {
            get { return m_SPN_REF; }
            set { m_SPN_REF = value; }
        }
    }
}
