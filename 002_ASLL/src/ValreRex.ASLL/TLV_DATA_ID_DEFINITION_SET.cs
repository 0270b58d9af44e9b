/*
 * Maps one TLV-DATA-ID-DEFINITION-SET XML element to and from an object with three optional
 * attributes and a fixed sequence of child elements. WriteXml writes the start tag with S, T and
 * UUID, then each non-null child in a fixed order, then the end tag; ToXml calls it and adds a
 * line break. FromXml builds a scanner over a string and calls scan. scan reads the attributes in
 * any order, then tries each child once, in the same order WriteXml uses, and hands each child's
 * content to that child type's scan. Only SHORT-NAME is required when the element has content; any
 * other child may be absent and then stays null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLV_DATA_ID_DEFINITION_SET;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

    /// <summary>
    /// An identifiable element that adds short-name fragments, a variation point and the
    /// definitions list to the inherited name, description, category, admin and annotation members;
    /// each child is a reference that is null when absent.
    /// </summary>
    public class TLV_DATA_ID_DEFINITION_SET : ARIdentifiable
    {
        /// <summary>
        /// Null means the element is absent: WriteXml skips a null child, and scan leaves it null
        /// when the tag is not found at its slot.
        /// </summary>
        protected TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS m_TLV_DATA_ID_DEFINITIONS;

        public TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS TLV_DATA_ID_DEFINITIONS
        {
            get { return m_TLV_DATA_ID_DEFINITIONS; }
            set { m_TLV_DATA_ID_DEFINITIONS = value; }
        }

        /// <summary>
        /// Runs LicenseGuard.Check before writing and follows the end tag with CRLF; WriteXml by
        /// itself leaves that line break to its caller.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        { LicenseGuard.Check(); WriteXml(sbXml, sTag, sType); sbXml.Append('\r', '\n'); }
        /// <summary>
        /// sTag is the tag to write, so the same object can appear under any parent tag. sType is
        /// the type the caller expects, and xsi:type is written only when it differs from this
        /// class's own type name.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the whole start tag in one call. The leading 5 covers '<', '>' and
            // the CRLF. For each attribute, the fixed 5 or 8 is its name, '=' and quotes, plus
            // eight per value character. 26 plus 12 equal the 38 characters of the xsi:type text.
            // For tag "X" with only S = "ab": 5+1, then 5+16 for S, 5 for T, 8 for UUID, 26 and
            // 12, giving 78.
            int num = 5;
            num += sTag.Length;
            num += 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0);
            num += 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0);
            num += 8 + ((this.m_UUID != null) ? this.m_UUID.Length * 8 : 0);
            num += 26;
            num += 12;
            sbXml.EnsureSpace((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // A plain string comparison, so a null sType or any other type name also gets the
            // xsi:type attribute.
            if (sType != "TLV-DATA-ID-DEFINITION-SET")
            { sbXml.Append(" xsi:type=\"TLV-DATA-ID-DEFINITION-SET\""); }
            if (this.m_S != null)
            { sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S); sbXml.Append('"'); }
            if (this.m_T != null)
            { sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T); sbXml.Append('"'); }
            if (this.m_UUID != null)
            { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(this.m_UUID); sbXml.Append('"'); }
            sbXml.Append('>', '\r', '\n');
            // Children are written in the order scan expects them, and scan never revisits a slot,
            // so reordering these calls breaks reading back. If m_SHORT_NAME is null, the element
            // is still written, but scan then throws ExpectedStartTag on it.
            if (this.m_SHORT_NAME != null)
            { this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            { this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (this.m_LONG_NAME != null)
            { this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (this.m_DESC != null)
            { this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (this.m_CATEGORY != null)
            { this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (this.m_ADMIN_DATA != null)
            { this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (this.m_INTRODUCTION != null)
            { this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (this.m_ANNOTATIONS != null)
            { this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (this.m_VARIATION_POINT != null)
            { this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (this.m_TLV_DATA_ID_DEFINITIONS != null)
            { this.m_TLV_DATA_ID_DEFINITIONS.ToXml(sbXml, "TLV-DATA-ID-DEFINITIONS"); }
            // Closes with the same sTag used in the start tag, so a renamed element stays
            // balanced.
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Passes the element name to the scanner and parses the string from its start. The using
        /// block disposes the scanner whether scan returns or throws. The bScanEndTag result is
        /// dropped, so this method does not check the root's closing tag.
        /// </summary>
        public static TLV_DATA_ID_DEFINITION_SET FromXml(string sXml)
        {
            LicenseGuard.Check();
            using (XmlScanner xmlp = new XmlScanner(sXml, "TLV-DATA-ID-DEFINITION-SET", false))
            {
                bool bScanEndTag;
                return scan(xmlp, out bScanEndTag);
            }
        }
        /// <summary>
        /// Entered with Pos just past the start tag's name, as the child blocks below show for
        /// their own elements. Reads the attributes and the end of the start tag, then the children
        /// if there is content. Pos is left after the last child, and bScanEndTag tells the caller
        /// whether a closing tag still has to be matched.
        /// </summary>
        internal static unsafe TLV_DATA_ID_DEFINITION_SET scan(XmlScanner xmlp, out bool bScanEndTag)
        {
            TLV_DATA_ID_DEFINITION_SET o = new TLV_DATA_ID_DEFINITION_SET();
            // These flags make a second S, T or UUID attribute throw DuplicAttr instead of
            // overwriting the first value.
            bool bHaveS = false;
            bool bHaveT = false;
            bool bHaveUUID = false;
            char* c;
            while (true)
            {
                // Each pass consumes one attribute. EnsureSpace(5) loads the next five characters,
                // the most any test below reads: the UUID test reads a long (four chars) plus a
                // ushort.
                xmlp.SkipWhitespace();
                xmlp.EnsureSpace(5);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                xmlp.CurrAttrName = "S";
                // The leading characters are read as one integer and compared with a packed
                // constant. On a match, Pos skips the matched characters and ScanString reads the
                // value.
                if (*(uint*)c == 3997779u)
                {
                    xmlp.Pos += 2;
                    if (bHaveS) { throw new XmlScanException(Error.DuplicAttr, "S", xmlp.CurrentPos); }
                    o.m_S = xmlp.ScanString();
                    bHaveS = true;
                    continue;
                }
                xmlp.CurrAttrName = "T";
                if (*(uint*)c == 3997780u)
                {
                    xmlp.Pos += 2;
                    if (bHaveT) { throw new XmlScanException(Error.DuplicAttr, "T", xmlp.CurrentPos); }
                    o.m_T = xmlp.ScanString();
                    bHaveT = true;
                    continue;
                }
                xmlp.CurrAttrName = "UUID";
                // UUID takes five characters, so four are compared as a long and the fifth as a
                // ushort. c[0] is checked first, which skips the wide read for most other
                // attributes.
                if (c[0] == 85 && ((*(long*)c - 19140611954507861L) | (long)(*(ushort*)(c + 4) - 61)) == 0L)
                {
                    xmlp.Pos += 5;
                    if (bHaveUUID) { throw new XmlScanException(Error.DuplicAttr, "UUID", xmlp.CurrentPos); }
                    o.m_UUID = xmlp.ScanString();
                    bHaveUUID = true;
                    continue;
                }
                // 62 is '>' and 47 is '/', so the loop stops at the end of the start tag, either
                // '>' or '/>'. Any other text is handed to ScanAnyAttr, so unknown attributes do
                // not stop the scan.
                if (c[0] == 62 || c[0] == 47 && c[1] == 62)
                { break; }
                xmlp.ScanAnyAttr();
            }
            xmlp.CurrAttrName = null;
            // A bare '>' means content and a closing tag follow. For '/>' the value comes from
            // ScanRightAngle, and false skips all child scanning.
            bScanEndTag = true;
            c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
            if (c[0] == 62) { xmlp.Pos++; }
            else { bScanEndTag = xmlp.ScanRightAngle(); }
            // Each child is tried exactly once, in WriteXml's order. An element that appears
            // earlier or later than its slot is not matched there; for example, a LONG-NAME placed
            // after DESC is left unread by this method.
            if (bScanEndTag)
            {
                xmlp.SkipWhitespace();
                // Depth and CurrentEleName record which element is being looked for during each
                // attempt. Depth is lowered again afterwards, whether or not the tag matched.
                xmlp.Depth++;
                xmlp.CurrentEleName[xmlp.Depth] = "SHORT-NAME";
                // Twelve characters: '<', the ten-character name and the one just past it, whose
                // offset 11 is what IsTagNameEnd receives.
                xmlp.EnsureSpace(12);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                // IsTagNameEnd checks the character after the name. That matters here, because
                // SHORT-NAME-FRAGMENTS starts with the same ten characters and must not be taken
                // for SHORT-NAME.
                if (c[0] == 60 && c[1] == 83 && ((*(long*)(c + 1) - 23081287397408851L) | (*(long*)(c + 5) - 18296208496590932L) | (long)(*(uint*)(c + 9) - 4522061u)) == 0L && xmlp.IsTagNameEnd(11u))
                {
                    // Moves past '<' and the name, so the child's scan starts at its own
                    // attributes.
                    xmlp.Pos += 11;
                    bool bSubEndTag;
                    // IDENTIFIER.scan follows the same contract as this method: it reports through
                    // bSubEndTag whether a closing tag is still due.
                    o.m_SHORT_NAME = IDENTIFIER.scan(xmlp, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        xmlp.EnsureSpace(13);
                        c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                        // Each chunk's difference from its constant is ORed, so any mismatching
                        // chunk gives a nonzero value and ThrowEndTagExpected. The leading
                        // four-byte test, the same for every end tag, covers the two characters
                        // before the name.
                        if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 23081287397408851L) | (*(long*)(c + 6) - 18296208496590932L) | (long)(*(uint*)(c + 10) - 4522061u)) != 0L)
                        { xmlp.ThrowEndTagExpected("SHORT-NAME"); }
                        xmlp.Pos += 12;
                        // Pos has moved over those two characters and the name. A '>' right after
                        // them at offset 12 is taken directly; anything else goes to
                        // ScanEndTagClose.
                        if (c[12] == 62) { xmlp.Pos++; } else { xmlp.ScanEndTagClose(); }
                    }
                }
                else { throw new XmlScanException(Error.ExpectedStartTag, "SHORT-NAME", xmlp.CurrentPos); }
                xmlp.Depth--;
                xmlp.SkipWhitespace();
                xmlp.Depth++;
                xmlp.CurrentEleName[xmlp.Depth] = "SHORT-NAME-FRAGMENTS";
                xmlp.EnsureSpace(22);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                // Optional from here on: if the start tag is not found, nothing is consumed and
                // the field stays null, with no error.
                if (c[0] == 60 && c[1] == 83 && ((*(long*)(c + 1) - 23081287397408851L) | (*(long*)(c + 5) - 18296208496590932L) | (*(long*)(c + 9) - 19703441647796301L) | (*(long*)(c + 13) - 21673878153658450L) | (*(long*)(c + 17) - 23362783849349189L)) == 0L && xmlp.IsTagNameEnd(21u))
                {
                    xmlp.Pos += 21;
                    bool bSubEndTag;
                    o.m_SHORT_NAME_FRAGMENTS = TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS.scan(xmlp, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        xmlp.EnsureSpace(23);
                        c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                        // The end-tag check needs 23 characters: the two ahead of the name, the
                        // 20-character name and one more.
                        if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 23081287397408851L) | (*(long*)(c + 6) - 18296208496590932L) | (*(long*)(c + 10) - 19703441647796301L) | (*(long*)(c + 14) - 21673878153658450L) | (*(long*)(c + 18) - 23362783849349189L)) != 0L)
                        { xmlp.ThrowEndTagExpected("SHORT-NAME-FRAGMENTS"); }
                        xmlp.Pos += 22;
                        if (c[22] == 62) { xmlp.Pos++; } else { xmlp.ScanEndTagClose(); }
                    }
                }
                xmlp.Depth--;
                xmlp.SkipWhitespace();
                xmlp.Depth++;
                xmlp.CurrentEleName[xmlp.Depth] = "LONG-NAME";
                xmlp.EnsureSpace(11);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                // The last character of the name is compared as a ushort because the ten-character
                // name does not fill whole longs after the four-char chunks.
                if (c[0] == 60 && c[1] == 76 && ((*(long*)(c + 1) - 19985058359083084L) | (*(long*)(c + 5) - 21673852384706605L) | (long)(*(ushort*)(c + 9) - 69)) == 0L && xmlp.IsTagNameEnd(10u))
                {
                    xmlp.Pos += 10;
                    bool bSubEndTag;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.scan(xmlp, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        xmlp.EnsureSpace(12);
                        c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                        if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 19985058359083084L) | (*(long*)(c + 6) - 21673852384706605L) | (long)(*(ushort*)(c + 10) - 69)) != 0L)
                        { xmlp.ThrowEndTagExpected("LONG-NAME"); }
                        xmlp.Pos += 11;
                        if (c[11] == 62) { xmlp.Pos++; } else { xmlp.ScanEndTagClose(); }
                    }
                }
                xmlp.Depth--;
                xmlp.SkipWhitespace();
                xmlp.Depth++;
                xmlp.CurrentEleName[xmlp.Depth] = "DESC";
                xmlp.EnsureSpace(6);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                // DESC is four characters, so a single long holds the whole name, and
                // IsTagNameEnd(5) checks the character after it.
                if (c[0] == 60 && c[1] == 68 && *(long*)(c + 1) - 18859179926421572L == 0L && xmlp.IsTagNameEnd(5u))
                {
                    xmlp.Pos += 5;
                    bool bSubEndTag;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.scan(xmlp, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        xmlp.EnsureSpace(7);
                        c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                        if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 18859179926421572L)) != 0L)
                        { xmlp.ThrowEndTagExpected("DESC"); }
                        xmlp.Pos += 6;
                        if (c[6] == 62) { xmlp.Pos++; } else { xmlp.ScanEndTagClose(); }
                    }
                }
                xmlp.Depth--;
                xmlp.SkipWhitespace();
                xmlp.Depth++;
                xmlp.CurrentEleName[xmlp.Depth] = "CATEGORY";
                xmlp.EnsureSpace(10);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                // CATEGORY's eight characters fill exactly two longs, so no trailing uint or
                // ushort test is needed.
                if (c[0] == 60 && c[1] == 67 && ((*(long*)(c + 1) - 19422134174548035L) | (*(long*)(c + 5) - 25051625119744071L)) == 0L && xmlp.IsTagNameEnd(9u))
                {
                    xmlp.Pos += 9;
                    bool bSubEndTag;
                    o.m_CATEGORY = CATEGORY_STRING.scan(xmlp, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        xmlp.EnsureSpace(11);
                        c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                        if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 19422134174548035L) | (*(long*)(c + 6) - 25051625119744071L)) != 0L)
                        { xmlp.ThrowEndTagExpected("CATEGORY"); }
                        xmlp.Pos += 10;
                        if (c[10] == 62) { xmlp.Pos++; } else { xmlp.ScanEndTagClose(); }
                    }
                }
                xmlp.Depth--;
                xmlp.SkipWhitespace();
                xmlp.Depth++;
                xmlp.CurrentEleName[xmlp.Depth] = "ADMIN-DATA";
                xmlp.EnsureSpace(12);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                // Same pattern with offset 11: two longs plus a uint cover the ten-character name.
                if (c[0] == 60 && c[1] == 65 && ((*(long*)(c + 1) - 20548004016816193L) | (*(long*)(c + 5) - 18296165546917966L) | (long)(*(uint*)(c + 9) - 4259924u)) == 0L && xmlp.IsTagNameEnd(11u))
                {
                    xmlp.Pos += 11;
                    bool bSubEndTag;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.scan(xmlp, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        xmlp.EnsureSpace(13);
                        c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                        if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 20548004016816193L) | (*(long*)(c + 6) - 18296165546917966L) | (long)(*(uint*)(c + 10) - 4259924u)) != 0L)
                        { xmlp.ThrowEndTagExpected("ADMIN-DATA"); }
                        xmlp.Pos += 12;
                        if (c[12] == 62) { xmlp.Pos++; } else { xmlp.ScanEndTagClose(); }
                    }
                }
                xmlp.Depth--;
                xmlp.SkipWhitespace();
                xmlp.Depth++;
                xmlp.CurrentEleName[xmlp.Depth] = "INTRODUCTION";
                xmlp.EnsureSpace(14);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                // INTRODUCTION's twelve characters fill three longs exactly.
                if (c[0] == 60 && c[1] == 73 && ((*(long*)(c + 1) - 23081308872638537L) | (*(long*)(c + 5) - 18859188516290639L) | (*(long*)(c + 9) - 21955387490631764L)) == 0L && xmlp.IsTagNameEnd(13u))
                {
                    xmlp.Pos += 13;
                    bool bSubEndTag;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.scan(xmlp, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        xmlp.EnsureSpace(15);
                        c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                        if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 23081308872638537L) | (*(long*)(c + 6) - 18859188516290639L) | (*(long*)(c + 10) - 21955387490631764L)) != 0L)
                        { xmlp.ThrowEndTagExpected("INTRODUCTION"); }
                        xmlp.Pos += 14;
                        if (c[14] == 62) { xmlp.Pos++; } else { xmlp.ScanEndTagClose(); }
                    }
                }
                xmlp.Depth--;
                xmlp.SkipWhitespace();
                xmlp.Depth++;
                xmlp.CurrentEleName[xmlp.Depth] = "ANNOTATIONS";
                xmlp.EnsureSpace(13);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                // Eleven characters: two longs, a uint and a ushort.
                if (c[0] == 60 && c[1] == 65 && ((*(long*)(c + 1) - 22236858172702785L) | (*(long*)(c + 5) - 20548034081390676L) | (long)(*(uint*)(c + 9) - 5111887u) | (long)(*(ushort*)(c + 11) - 83)) == 0L && xmlp.IsTagNameEnd(12u))
                {
                    xmlp.Pos += 12;
                    bool bSubEndTag;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.scan(xmlp, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        xmlp.EnsureSpace(14);
                        c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                        if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 22236858172702785L) | (*(long*)(c + 6) - 20548034081390676L) | (long)(*(uint*)(c + 10) - 5111887u) | (long)(*(ushort*)(c + 12) - 83)) != 0L)
                        { xmlp.ThrowEndTagExpected("ANNOTATIONS"); }
                        xmlp.Pos += 13;
                        if (c[13] == 62) { xmlp.Pos++; } else { xmlp.ScanEndTagClose(); }
                    }
                }
                xmlp.Depth--;
                xmlp.SkipWhitespace();
                xmlp.Depth++;
                xmlp.CurrentEleName[xmlp.Depth] = "VARIATION-POINT";
                xmlp.EnsureSpace(17);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                // Fifteen characters: three longs, a uint and a ushort, then IsTagNameEnd(16).
                if (c[0] == 60 && c[1] == 86 && ((*(long*)(c + 1) - 20548025491456086L) | (*(long*)(c + 5) - 22236836698259521L) | (*(long*)(c + 9) - 22236866760474702L) | (long)(*(uint*)(c + 13) - 5111881u) | (long)(*(ushort*)(c + 15) - 84)) == 0L && xmlp.IsTagNameEnd(16u))
                {
                    xmlp.Pos += 16;
                    bool bSubEndTag;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.scan(xmlp, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        xmlp.EnsureSpace(18);
                        c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                        if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 20548025491456086L) | (*(long*)(c + 6) - 22236836698259521L) | (*(long*)(c + 10) - 22236866760474702L) | (long)(*(uint*)(c + 14) - 5111881u) | (long)(*(ushort*)(c + 16) - 84)) != 0L)
                        { xmlp.ThrowEndTagExpected("VARIATION-POINT"); }
                        xmlp.Pos += 17;
                        if (c[17] == 62) { xmlp.Pos++; } else { xmlp.ScanEndTagClose(); }
                    }
                }
                xmlp.Depth--;
                xmlp.SkipWhitespace();
                xmlp.Depth++;
                xmlp.CurrentEleName[xmlp.Depth] = "TLV-DATA-ID-DEFINITIONS";
                xmlp.EnsureSpace(25);
                c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                // The longest tag here: twenty-three characters, checked as five longs, a uint and
                // a ushort, so EnsureSpace(25) includes '<' and the character after the name.
                if (c[0] == 60 && c[1] == 84 && ((*(long*)(c + 1) - 12666743324147796L) | (*(long*)(c + 5) - 18296234267705412L) | (*(long*)(c + 9) - 12666666014539821L) | (*(long*)(c + 13) - 20547973952110660L) | (*(long*)(c + 17) - 20548034081914958L) | (long)(*(uint*)(c + 21) - 5111887u) | (long)(*(ushort*)(c + 23) - 83)) == 0L && xmlp.IsTagNameEnd(24u))
                {
                    xmlp.Pos += 24;
                    bool bSubEndTag;
                    // The definitions container has its own scan and reads the repeated entries
                    // inside it.
                    o.m_TLV_DATA_ID_DEFINITIONS = TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS.scan(xmlp, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        xmlp.EnsureSpace(26);
                        c = (char*)(void*)xmlp.Buffer + xmlp.Pos;
                        // The closing-tag test reuses the same chunk constants shifted by two
                        // characters, matching the layout of the start-tag test.
                        if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 12666743324147796L) | (*(long*)(c + 6) - 18296234267705412L) | (*(long*)(c + 10) - 12666666014539821L) | (*(long*)(c + 14) - 20547973952110660L) | (*(long*)(c + 18) - 20548034081914958L) | (long)(*(uint*)(c + 22) - 5111887u) | (long)(*(ushort*)(c + 24) - 83)) != 0L)
                        { xmlp.ThrowEndTagExpected("TLV-DATA-ID-DEFINITIONS"); }
                        xmlp.Pos += 25;
                        if (c[25] == 62) { xmlp.Pos++; } else { xmlp.ScanEndTagClose(); }
                    }
                }
                // Whitespace after the last child is skipped, so the caller finds this element's
                // closing tag at Pos.
                xmlp.Depth--;
                xmlp.SkipWhitespace();
            }
            else
            {
                // A self-closing element has no children: every child field stays null, and
                // SHORT-NAME is not required in this case.
                xmlp.SkipWhitespace();
            }
            // The object is returned with only the fields whose attributes or child tags were
            // found; the closing tag, when due, is left for the caller to match.
            return o;
        }
    }
}
