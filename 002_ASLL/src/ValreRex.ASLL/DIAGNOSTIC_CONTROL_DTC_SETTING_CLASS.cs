/*
 * Reads and writes one DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS XML element, keeping its five own
 * child values in fields next to those inherited through ARIdentifiable. ToXml and its worker
 * TOXML write a start tag with the optional S, T and UUID attributes, then each non-null child in
 * a fixed order, then the end tag. FromXml wraps a string in a ScanContext and hands it to SCAN,
 * which reads the attributes in a loop and then tries each child element once, in that same order,
 * moving the shared position s.Pos forward by exact character counts. Both entry points call
 * VToolbox.INSTANCE.require() before any work, and on both sides a null field stands for an absent
 * element.
 */
using ScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// Adds five child values to those of ARIdentifiable; every child is optional except
    /// SHORT-NAME, which SCAN demands whenever the start tag is followed by content.
    /// </summary>
    public class DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS: ARIdentifiable {
        /// <summary>
        /// Each field stays null until it is set through its property or filled by SCAN; TOXML
        /// writes an element only for a non-null field, so null is the way to leave an element out.
        /// </summary>
        protected DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Filled by DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF.SCAN and written
        /// with that class name, hyphenated, as its type.
        /// </summary>
        protected DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF
        m_ACCESS_PERMISSION_REF;
        protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM
        m_ACCESS_PERMISSION_VALIDITY;
        /// <summary>
        /// TOXML compares it with null like the other fields, so a null value leaves
        /// CONTROL-OPTION-RECORD-PRESENT out of the output instead of writing a false value.
        /// </summary>
        protected BOOLEAN m_CONTROL_OPTION_RECORD_PRESENT;
        /// <summary>
        /// These properties store and return the field exactly as given, with no checks; assigning
        /// null drops the element from what TOXML writes. SCAN writes the fields directly and does
        /// not go through these setters.
        /// </summary>
        public DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }
        public DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
            get {
                return m_ACCESS_PERMISSION_REF;
            }
            set {
                m_ACCESS_PERMISSION_REF = value;
            }
        }
        public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY {
            get {
                return m_ACCESS_PERMISSION_VALIDITY;
            }
            set {
                m_ACCESS_PERMISSION_VALIDITY = value;
            }
        }
        public BOOLEAN CONTROL_OPTION_RECORD_PRESENT {
            get {
                return m_CONTROL_OPTION_RECORD_PRESENT;
            }
            set {
                m_CONTROL_OPTION_RECORD_PRESENT = value;
            }
        }
        #region SERIALISER
        /// <summary>
        /// Public writer: checks VToolbox, writes the whole element through TOXML, then adds a CRLF
        /// after the end tag. sType is the type name the caller expects at this position; passing
        /// "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS" suppresses the xsi:type attribute.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml,
        string            sTag,
        string            sType) {
            // Runs before anything is appended, so if it throws, this call leaves sbXml unchanged.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            TOXML(sbXml,
            sTag,
            sType);
            /* crlf */
            sbXml.Append((char) 0x0D,
            (char) 0x0A);
        }
        /// <summary>
        /// Writes start tag, children and end tag, but unlike ToXml it adds no CRLF after the end
        /// tag and does no VToolbox check.
        /// </summary>
        internal void TOXML(XmlStreamWriter sbXml,
        string                                       sTag,
        string                                       sType) {
            int    strsize;
            // The sum counts only the start tag's parts, not the children. The per-attribute
            // constants match the literals below: " S=\"" plus its closing quote is 5 characters,
            // " UUID=\"" plus quote is 8, and 36 + 12 = 48 is the length of the xsi:type text.
            // Attribute lengths are multiplied by eight. Example: tag
            // "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS" (36 characters), S and T null, a 36-character
            // UUID gives 5+36+5+0+5+0+8+288+36+12 = 395.
            strsize =
            5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 +
                (m_T != null ? m_T.Length * 8 : 0) + 8 +
                    (m_UUID != null ? m_UUID.Length * 8 : 0) + 36 + 12;
            /* safety net to avoid XML realloc in ToXml() */
            sbXml.EnsureCapacity((uint) strsize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The attribute is written only when the caller's expected type differs from this
            // class's name, so a value written under a base-type slot can still be told apart when
            // read.
            if (sType != "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS") {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS\"");
            }
            // Attributes come out in the order S, T, UUID, each only when non-null and with its
            // value passed through AppendEscaped, so a quote or similar character inside a value
            // does not end the attribute early.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null) {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag ends with '>' and a CRLF, so the first child begins on a new line.
            sbXml.Append('>',
            (char) 0x0D,
            (char) 0x0A);
            // Children are written in the same order in which SCAN looks for them; SCAN tries each
            // slot only once, so reordering these blocks without reordering SCAN would make
            // written elements unreadable in their new place.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml,
                "SHORT-NAME",
                "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a ToXml that takes only a
            // tag, with no expected type name.
            if (m_SHORT_NAME_FRAGMENTS != null) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,
                "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml,
                "LONG-NAME",
                "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml,
                "DESC",
                "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml,
                "CATEGORY",
                "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml,
                "ADMIN-DATA",
                "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml,
                "INTRODUCTION",
                "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml,
                "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml,
                "VARIATION-POINT",
                "VARIATION-POINT");
            }
            if (m_ACCESS_PERMISSION_REF != null) {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml,
                "ACCESS-PERMISSION-REF",
                "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASSACCESS-PERMISSION-REF");
            }
            if (m_ACCESS_PERMISSION_VALIDITY != null) {
                m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml,
                "ACCESS-PERMISSION-VALIDITY",
                "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
            }
            if (m_CONTROL_OPTION_RECORD_PRESENT != null) {
                m_CONTROL_OPTION_RECORD_PRESENT.ToXml(sbXml,
                "CONTROL-OPTION-RECORD-PRESENT",
                "BOOLEAN");
            }
            // Closes with the same sTag used in the start tag, so a caller-chosen tag name is
            // matched at both ends.
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root is given to ScanContext as
        /// DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS. The using block disposes the context even when
        /// SCAN throws, and the out flag from SCAN is discarded because nothing follows the root
        /// here.
        /// </summary>
        public static DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS FromXml(String sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (ScanContext s =
            new
            ScanContext(sXml,
            "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS",
            false)) {
                bool bScanEndTag;
                return SCAN(s,
                out bScanEndTag);
            }
        }
        /// <summary>
        /// Starts with s.Pos just past the tag name of the start tag, as the child calls below show
        /// by stepping past "&lt;NAME" before calling a child SCAN. Returns a new object in which
        /// every item not found stays null. bScanEndTag tells the caller whether the element had
        /// content, so that a closing tag must then be checked, which is how this method treats its
        /// own children.
        /// </summary>
        internal static DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS SCAN(ScanContext s,
        out bool                                                              bScanEndTag) {
            DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS r =
            new DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS();
            // One flag per attribute, so a repeat is caught: for S="a" S="b" the second S throws
            // MultipleValuesForAnItem instead of silently overwriting the first value.
            bool IsSet_S = false;
            bool IsSet_T = false;
            bool IsSet_UUID = false;
            // Each pass consumes at most one attribute and restarts through continue; the loop
            // ends only on '>' or "/>", and any attribute other than S, T or UUID is skipped.
            while (true) {
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // attribute S of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS extends ARIdentifiable
                s.AddPos(5);
                // ElemName names the item being tested while the attribute checks run; it is reset
                // to null once the loop ends.
                s.ElemName = "S";
                // Matches the two characters "S=" with no space before '='. For S = "x" the pair
                // read is "S " instead, no other test matches, and SkipAttribute passes over it,
                // so the value is not stored.
                if (s.GetWord(s.Pos) == XmlHelper.cW('S',
                '=')) {
                    // Steps past "S=" so GetXmlAttrText starts at the quoted value.
                    s.Pos = s.Pos + 2;
                    if (IsSet_S) {
                        throw new XmlScanException(Error.MultipleValuesForAnItem,
                        "S",
                        s.Filename);
                    }
                    r.m_S = s.GetXmlAttrText();
                    IsSet_S = true;
                    continue;
                }
                // attribute T of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS extends ARIdentifiable
                s.ElemName = "T";
                if (s.GetWord(s.Pos) == XmlHelper.cW('T',
                '=')) {
                    s.Pos = s.Pos + 2;
                    if (IsSet_T) {
                        throw new XmlScanException(Error.MultipleValuesForAnItem,
                        "T",
                        s.Filename);
                    }
                    r.m_T = s.GetXmlAttrText();
                    IsSet_T = true;
                    continue;
                }
                // attribute UUID of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS extends
                // ARIdentifiable
                s.ElemName = "UUID";
                // The first character is tested on its own before the four-character "UUID" and
                // the '=' at offset 4, so five characters in all are checked and then skipped.
                if (s.GetChar(s.Pos) == 'U' && s.GetDWord(s.Pos) == XmlHelper.cD('U',
                'U',
                'I',
                'D') && s.GetChar(s.Pos + 4) == '=') {
                    s.Pos = s.Pos + 5;
                    if (IsSet_UUID) {
                        throw new XmlScanException(Error.MultipleValuesForAnItem,
                        "UUID",
                        s.Filename);
                    }
                    r.m_UUID = s.GetXmlAttrText();
                    IsSet_UUID = true;
                    continue;
                }
                // A '>' or "/>" ends the start tag; the tests above have already ruled out S, T
                // and UUID at this position.
                if (s.GetChar(s.Pos) == '>' || s.GetWord(s.Pos) == XmlHelper.cW('/',
                '>')) {
                    break;
                } else {
                    // Any other attribute, including the xsi:type that TOXML writes, is passed
                    // over here, so reading back a written element does not keep that type name.
                    s.SkipAttribute();
                }
            }
            s.ElemName = null;
            // Starts as true; it stays true when the start tag ended with '>', meaning content and
            // a closing tag follow.
            bScanEndTag = true;
            // A plain '>' is consumed here; otherwise the loop stopped on "/>" and ScanEnd's
            // result decides whether the child scan below runs.
            if (s.GetChar(s.Pos) == '>') {
                s.Pos = s.Pos + 1;
            } else {
                bScanEndTag = s.ScanEnd();
            }
            // Children are read only when the start tag had content; a self-closed element returns
            // with just its attributes set.
            if (bScanEndTag) {
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element SHORT-NAME of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS extends
                // ARIdentifiable
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "SHORT-NAME";
                s.AddPos(12);
                // The tag name is matched in two- and four-character chunks built by cW and cD:
                // "<S" at 0, "SHOR" at 1, "T-NA" at 5 and "ME" at 9 cover "<SHORT-NAME", 11
                // characters, which InputLeft(11) and the step to Pos + 11 then match.
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'S') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('S',
                'H',
                'O',
                'R') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('T',
                '-',
                'N',
                'A') && s.GetWord(s.Pos + 9) == XmlHelper.cW('M',
                'E') && s.InputLeft(11)) {
                    // Leaves Pos right after the name, where IDENTIFIER.SCAN reads the child's own
                    // attributes.
                    s.Pos = s.Pos + 11;
                    bool bScanEndTag_SHORT_NAME;
                    r.m_SHORT_NAME = IDENTIFIER.SCAN(s,
                    out bScanEndTag_SHORT_NAME);
                    // The closing tag is checked only when the child reports content; a
                    // self-closed child needs none.
                    if (bScanEndTag_SHORT_NAME) {
                        s.AddPos(13);
                        // "</" at 0, "SHOR" at 2, "T-NA" at 6 and "ME" at 10 spell "</SHORT-NAME",
                        // 12 characters.
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('S',
                        'H',
                        'O',
                        'R') ||
                                s.GetDWord(s.Pos + 6) != XmlHelper.cD('T',
                                '-',
                                'N',
                                'A') || s.GetWord(s.Pos + 10) != XmlHelper.cW('M',
                                'E')) {
                            // A wrong closing name is recorded through AddError instead of being
                            // thrown, and the position still moves by 12, so scanning goes on
                            // after the mismatch.
                            s.AddError("SHORT-NAME");
                        }
                        s.Pos = s.Pos + 12;
                        // A '>' right after the name is consumed directly; anything else, such as
                        // whitespace before '>', is handled by ScanCloseTag.
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                } else {
                    // SHORT-NAME is the only child whose absence throws; every other child block
                    // has no else, so a missing one simply leaves its field null.
                    throw new XmlScanException(Error.BadElement,
                    "SHORT-NAME",
                    s.Filename);
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element SHORT-NAME-FRAGMENTS of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "SHORT-NAME-FRAGMENTS";
                s.AddPos(22);
                // Chunks at offsets 0, 1, 5, 9, 13 and 17 spell "<SHORT-NAME-FRAGMENTS", 21
                // characters, hence InputLeft(21) and the step to Pos + 21.
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'S') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('S',
                'H',
                'O',
                'R') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('T',
                '-',
                'N',
                'A') && s.GetDWord(s.Pos + 9) == XmlHelper.cD('M',
                'E',
                '-',
                'F') && s.GetDWord(s.Pos + 13) == XmlHelper.cD('R',
                'A',
                'G',
                'M') && s.GetDWord(s.Pos + 17) == XmlHelper.cD('E',
                'N',
                'T',
                'S') && s.InputLeft(21)) {
                    s.Pos = s.Pos + 21;
                    bool bScanEndTag_SHORT_NAME_FRAGMENTS;
                    r.m_SHORT_NAME_FRAGMENTS =
                    DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS.SCAN(s,
                    out bScanEndTag_SHORT_NAME_FRAGMENTS);
                    if (bScanEndTag_SHORT_NAME_FRAGMENTS) {
                        s.AddPos(23);
                        // The closing name "</SHORT-NAME-FRAGMENTS" is 22 characters, checked with
                        // "</" and then five four-character chunks from offset 2.
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('S',
                        'H',
                        'O',
                        'R') ||
                                    s.GetDWord(s.Pos + 6) != XmlHelper.cD('T',
                                    '-',
                                    'N',
                                    'A') || s.GetDWord(s.Pos + 10) != XmlHelper.cD('M',
                                    'E',
                                    '-',
                                    'F') || s.GetDWord(s.Pos + 14) != XmlHelper.
                                            cD('R',
                                            'A',
                                            'G',
                                            'M') ||
                                            s.GetDWord(s.Pos + 18) != XmlHelper.cD('E',
                                            'N',
                                            'T',
                                            'S')) {
                            s.AddError("SHORT-NAME-FRAGMENTS");
                        }
                        s.Pos = s.Pos + 22;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element LONG-NAME of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS extends
                // ARIdentifiable
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "LONG-NAME";
                s.AddPos(11);
                // "<L", "LONG" at 1, "-NAM" at 5 and 'E' at 9 make the 10 characters of
                // "<LONG-NAME".
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'L') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('L',
                'O',
                'N',
                'G') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('-',
                'N',
                'A',
                'M') && s.GetChar(s.Pos + 9) == 'E' && s.InputLeft(10)) {
                    s.Pos = s.Pos + 10;
                    bool bScanEndTag_LONG_NAME;
                    r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.SCAN(s,
                    out bScanEndTag_LONG_NAME);
                    if (bScanEndTag_LONG_NAME) {
                        s.AddPos(12);
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('L',
                        'O',
                        'N',
                        'G') ||
                            s.GetDWord(s.Pos + 6) != XmlHelper.cD('-',
                            'N',
                            'A',
                            'M') ||
                                s.GetChar(s.Pos + 10) != 'E') {
                            s.AddError("LONG-NAME");
                        }
                        // "</LONG-NAME" is 11 characters, so Pos moves by 11 before looking for
                        // '>'.
                        s.Pos = s.Pos + 11;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element DESC of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS extends
                // ARIdentifiable
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "DESC";
                s.AddPos(6);
                // "<DESC" is only 5 characters: "<D" plus "DESC" at 1.
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'D') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('D',
                'E',
                'S',
                'C') && s.InputLeft(5)) {
                    s.Pos = s.Pos + 5;
                    bool bScanEndTag_DESC;
                    r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.SCAN(s,
                    out bScanEndTag_DESC);
                    if (bScanEndTag_DESC) {
                        s.AddPos(7);
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('D',
                        'E',
                        'S',
                        'C')) {
                            s.AddError("DESC");
                        }
                        s.Pos = s.Pos + 6;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element CATEGORY of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS extends
                // ARIdentifiable
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "CATEGORY";
                s.AddPos(10);
                // "<CATEGORY" is 9 characters, with "CATE" at 1 and "GORY" at 5.
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'C') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('C',
                'A',
                'T',
                'E') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('G',
                'O',
                'R',
                'Y') && s.InputLeft(9)) {
                    s.Pos = s.Pos + 9;
                    bool bScanEndTag_CATEGORY;
                    r.m_CATEGORY = CATEGORY_STRING.SCAN(s,
                    out bScanEndTag_CATEGORY);
                    if (bScanEndTag_CATEGORY) {
                        s.AddPos(11);
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('C',
                        'A',
                        'T',
                        'E') || s.GetDWord(s.Pos + 6) != XmlHelper.cD('G',
                        'O',
                        'R',
                        'Y')) {
                            s.AddError("CATEGORY");
                        }
                        s.Pos = s.Pos + 10;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element ADMIN-DATA of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS extends
                // ARIdentifiable
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "ADMIN-DATA";
                s.AddPos(12);
                // "<ADMIN-DATA" is 11 characters: "<A", "ADMI", "N-DA" and "TA".
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'A') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('A',
                'D',
                'M',
                'I') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('N',
                '-',
                'D',
                'A') && s.GetWord(s.Pos + 9) == XmlHelper.cW('T',
                'A') && s.InputLeft(11)) {
                    s.Pos = s.Pos + 11;
                    bool bScanEndTag_ADMIN_DATA;
                    r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.SCAN(s,
                    out bScanEndTag_ADMIN_DATA);
                    if (bScanEndTag_ADMIN_DATA) {
                        s.AddPos(13);
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('A',
                        'D',
                        'M',
                        'I') ||
                                s.GetDWord(s.Pos + 6) != XmlHelper.cD('N',
                                '-',
                                'D',
                                'A') || s.GetWord(s.Pos + 10) != XmlHelper.cW('T',
                                'A')) {
                            s.AddError("ADMIN-DATA");
                        }
                        s.Pos = s.Pos + 12;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element INTRODUCTION of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS extends
                // ARIdentifiable
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "INTRODUCTION";
                s.AddPos(14);
                // "<INTRODUCTION" is 13 characters: "<I" and three chunks at 1, 5 and 9.
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'I') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('I',
                'N',
                'T',
                'R') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('O',
                'D',
                'U',
                'C') && s.GetDWord(s.Pos + 9) == XmlHelper.cD('T',
                'I',
                'O',
                'N') && s.InputLeft(13)) {
                    s.Pos = s.Pos + 13;
                    bool bScanEndTag_INTRODUCTION;
                    r.m_INTRODUCTION = DOCUMENTATION_BLOCK.SCAN(s,
                    out bScanEndTag_INTRODUCTION);
                    if (bScanEndTag_INTRODUCTION) {
                        s.AddPos(15);
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('I',
                        'N',
                        'T',
                        'R') ||
                                s.GetDWord(s.Pos + 6) != XmlHelper.cD('O',
                                'D',
                                'U',
                                'C') || s.GetDWord(s.Pos + 10) != XmlHelper.cD('T',
                                'I',
                                'O',
                                'N')) {
                            s.AddError("INTRODUCTION");
                        }
                        s.Pos = s.Pos + 14;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element ANNOTATIONS of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS extends
                // ARIdentifiable
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "ANNOTATIONS";
                s.AddPos(13);
                // "<ANNOTATIONS" is 12 characters, ending with the single 'S' at offset 11.
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'A') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('A',
                'N',
                'N',
                'O') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('T',
                'A',
                'T',
                'I') && s.GetWord(s.Pos + 9) == XmlHelper.cW('O',
                'N') && s.GetChar(s.Pos + 11) == 'S' && s.InputLeft(12)) {
                    s.Pos = s.Pos + 12;
                    bool bScanEndTag_ANNOTATIONS;
                    r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.SCAN(s,
                    out bScanEndTag_ANNOTATIONS);
                    if (bScanEndTag_ANNOTATIONS) {
                        s.AddPos(14);
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('A',
                        'N',
                        'N',
                        'O') ||
                                s.GetDWord(s.Pos + 6) != XmlHelper.cD('T',
                                'A',
                                'T',
                                'I') || s.GetWord(s.Pos + 10) != XmlHelper.cW('O',
                                'N') ||
                                    s.GetChar(s.Pos + 12) != 'S') {
                            s.AddError("ANNOTATIONS");
                        }
                        s.Pos = s.Pos + 13;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element VARIATION-POINT of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "VARIATION-POINT";
                s.AddPos(17);
                // "<VARIATION-POINT" is 16 characters, ending with "IN" at 13 and 'T' at 15.
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'V') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('V',
                'A',
                'R',
                'I') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('A',
                'T',
                'I',
                'O') && s.GetDWord(s.Pos + 9) == XmlHelper.cD('N',
                '-',
                'P',
                'O') && s.GetWord(s.Pos + 13) == XmlHelper.cW('I',
                'N') && s.GetChar(s.Pos + 15) == 'T' && s.InputLeft(16)) {
                    s.Pos = s.Pos + 16;
                    bool bScanEndTag_VARIATION_POINT;
                    r.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.SCAN(s,
                    out bScanEndTag_VARIATION_POINT);
                    if (bScanEndTag_VARIATION_POINT) {
                        s.AddPos(18);
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('V',
                        'A',
                        'R',
                        'I') ||
                                s.GetDWord(s.Pos + 6) != XmlHelper.cD('A',
                                'T',
                                'I',
                                'O') || s.GetDWord(s.Pos + 10) != XmlHelper.cD('N',
                                '-',
                                'P',
                                'O') ||
                                    s.GetWord(s.Pos + 14) != XmlHelper.cW('I',
                                    'N') || s.GetChar(s.Pos + 16) != 'T') {
                            s.AddError("VARIATION-POINT");
                        }
                        s.Pos = s.Pos + 17;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element ACCESS-PERMISSION-REF of class DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "ACCESS-PERMISSION-REF";
                s.AddPos(23);
                // "<ACCESS-PERMISSION-REF" is 22 characters. It shares its first 19 characters
                // with "<ACCESS-PERMISSION-VALIDITY"; the chunk at offset 17 reads "N-RE" here and
                // "N-VA" there, so each of the two tests matches only its own element.
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'A') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('A',
                'C',
                'C',
                'E') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('S',
                'S',
                '-',
                'P') && s.GetDWord(s.Pos + 9) == XmlHelper.cD('E',
                'R',
                'M',
                'I') && s.GetDWord(s.Pos + 13) == XmlHelper.cD('S',
                'S',
                'I',
                'O') && s.GetDWord(s.Pos + 17) == XmlHelper.cD('N',
                '-',
                'R',
                'E') && s.GetChar(s.Pos + 21) == 'F' && s.InputLeft(22)) {
                    // Only when all 22 characters matched does the position move; on a mismatch
                    // Pos stays put, so the ACCESS-PERMISSION-VALIDITY test next can still match
                    // the same text.
                    s.Pos = s.Pos + 22;
                    bool bScanEndTag_ACCESS_PERMISSION_REF;
                    r.m_ACCESS_PERMISSION_REF =
                    DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF.SCAN(s,
                    out bScanEndTag_ACCESS_PERMISSION_REF);
                    if (bScanEndTag_ACCESS_PERMISSION_REF) {
                        s.AddPos(24);
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('A',
                        'C',
                        'C',
                        'E') ||
                                s.GetDWord(s.Pos + 6) != XmlHelper.cD('S',
                                'S',
                                '-',
                                'P') || s.GetDWord(s.Pos + 10) != XmlHelper.cD('E',
                                'R',
                                'M',
                                'I') ||
                                    s.GetDWord(s.Pos + 14) != XmlHelper.cD('S',
                                    'S',
                                    'I',
                                    'O') || s.GetDWord(s.Pos + 18) != XmlHelper.cD('N',
                                    '-',
                                    'R',
                                    'E') ||
                                        s.GetChar(s.Pos + 22) != 'F') {
                            s.AddError("ACCESS-PERMISSION-REF");
                        }
                        s.Pos = s.Pos + 23;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element ACCESS-PERMISSION-VALIDITY of class DIAGNOSTIC-CONTROL-DTC-SETTING-
                // CLASS
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "ACCESS-PERMISSION-VALIDITY";
                s.AddPos(28);
                // "<ACCESS-PERMISSION-VALIDITY" is 27 characters: the chunks up to offset 17 as
                // for the REF element, then "LIDI" at 21 and "TY" at 25.
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'A') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('A',
                'C',
                'C',
                'E') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('S',
                'S',
                '-',
                'P') && s.GetDWord(s.Pos + 9) == XmlHelper.cD('E',
                'R',
                'M',
                'I') && s.GetDWord(s.Pos + 13) == XmlHelper.cD('S',
                'S',
                'I',
                'O') && s.GetDWord(s.Pos + 17) == XmlHelper.cD('N',
                '-',
                'V',
                'A') &&
                    s.GetDWord(s.Pos + 21) == XmlHelper.cD('L',
                    'I',
                    'D',
                    'I') && s.GetWord(s.Pos + 25) == XmlHelper.cW('T',
                    'Y') && s.InputLeft(27)) {
                    s.Pos = s.Pos + 27;
                    bool bScanEndTag_ACCESS_PERMISSION_VALIDITY;
                    r.m_ACCESS_PERMISSION_VALIDITY =
                    DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.SCAN(s,
                    out bScanEndTag_ACCESS_PERMISSION_VALIDITY);
                    if (bScanEndTag_ACCESS_PERMISSION_VALIDITY) {
                        s.AddPos(29);
                        // "</ACCESS-PERMISSION-VALIDITY" is 28 characters, hence the step of 28
                        // below.
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('A',
                        'C',
                        'C',
                        'E') ||
                                s.GetDWord(s.Pos + 6) != XmlHelper.cD('S',
                                'S',
                                '-',
                                'P') || s.GetDWord(s.Pos + 10) != XmlHelper.cD('E',
                                'R',
                                'M',
                                'I') ||
                                    s.GetDWord(s.Pos + 14) != XmlHelper.cD('S',
                                    'S',
                                    'I',
                                    'O') || s.GetDWord(s.Pos + 18) != XmlHelper.cD('N',
                                    '-',
                                    'V',
                                    'A') ||
                                        s.GetDWord(s.Pos + 22) != XmlHelper.cD('L',
                                        'I',
                                        'D',
                                        'I') || s.GetWord(s.Pos + 26) != XmlHelper.cW('T',
                                        'Y')) {
                            s.AddError("ACCESS-PERMISSION-VALIDITY");
                        }
                        s.Pos = s.Pos + 28;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
                // Element CONTROL-OPTION-RECORD-PRESENT of class DIAGNOSTIC-CONTROL-DTC-
                // SETTING-CLASS
                s.ElemCur++;
                s.ElemList[s.ElemCur] = "CONTROL-OPTION-RECORD-PRESENT";
                s.AddPos(31);
                // "<CONTROL-OPTION-RECORD-PRESENT" is 30 characters: "<C", seven four-character
                // chunks from offset 1 to 25, and 'T' at 29.
                if (s.GetWord(s.Pos) == XmlHelper.cW('<',
                'C') && s.GetDWord(s.Pos + 1) == XmlHelper.cD('C',
                'O',
                'N',
                'T') && s.GetDWord(s.Pos + 5) == XmlHelper.cD('R',
                'O',
                'L',
                '-') && s.GetDWord(s.Pos + 9) == XmlHelper.cD('O',
                'P',
                'T',
                'I') && s.GetDWord(s.Pos + 13) == XmlHelper.cD('O',
                'N',
                '-',
                'R') && s.GetDWord(s.Pos + 17) == XmlHelper.cD('E',
                'C',
                'O',
                'R') && s.GetDWord(s.Pos + 21) == XmlHelper.cD('D',
                '-',
                'P',
                'R') && s.GetDWord(s.Pos + 25) == XmlHelper.cD('E',
                'S',
                'E',
                'N') && s.GetChar(s.Pos + 29) == 'T' && s.InputLeft(30)) {
                    s.Pos = s.Pos + 30;
                    bool bScanEndTag_CONTROL_OPTION_RECORD_PRESENT;
                    // BOOLEAN.SCAN reads the value; a missing element leaves the field null
                    // instead of false.
                    r.m_CONTROL_OPTION_RECORD_PRESENT = BOOLEAN.SCAN(s,
                    out bScanEndTag_CONTROL_OPTION_RECORD_PRESENT);
                    if (bScanEndTag_CONTROL_OPTION_RECORD_PRESENT) {
                        s.AddPos(32);
                        if (s.GetWord(s.Pos) != XmlHelper.cW('<',
                        '/') || s.GetDWord(s.Pos + 2) != XmlHelper.cD('C',
                        'O',
                        'N',
                        'T') ||
                                s.GetDWord(s.Pos + 6) != XmlHelper.cD('R',
                                'O',
                                'L',
                                '-') || s.GetDWord(s.Pos + 10) != XmlHelper.cD('O',
                                'P',
                                'T',
                                'I') ||
                                    s.GetDWord(s.Pos + 14) != XmlHelper.cD('O',
                                    'N',
                                    '-',
                                    'R') || s.GetDWord(s.Pos + 18) != XmlHelper.cD('E',
                                    'C',
                                    'O',
                                    'R') ||
                                        s.GetDWord(s.Pos + 22) != XmlHelper.cD('D',
                                        '-',
                                        'P',
                                        'R') || s.GetDWord(s.Pos + 26) != XmlHelper.cD('E',
                                        'S',
                                        'E',
                                        'N') ||
                                            s.GetChar(s.Pos + 30) != 'T') {
                            s.AddError("CONTROL-OPTION-RECORD-PRESENT");
                        }
                        s.Pos = s.Pos + 31;
                        if (s.GetChar(s.Pos) == '>') {
                            s.Pos = s.Pos + 1;
                        } else {
                            s.ScanCloseTag();
                        }
                    }
                }
                // After the last pop the trailing whitespace is skipped, so on return Pos sits
                // where the caller checks this element's own closing tag.
                s.ElemCur--;
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
            } else {
                // IGNORE SPACE, TAB and CRLF(0D 0A)
                s.ignorespace();
            }
            // r is returned with whatever was found; an element out of the fixed order is not
            // picked up, because each slot was tried only once.
            return r;
        }
        #endregion
    }
}
