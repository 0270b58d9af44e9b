/*
 * Reads and writes one XML element for a diagnostic DTC information interface: six child fields
 * declared here plus inherited attributes and children. ToXml writes the start tag with optional
 * S, T and UUID attributes, then each non-null child in a fixed order. FromXml reads that same
 * order back with an unsafe character scanner. Both public entry points call
 * XmlBeautifulReader.Reset before working. The reader walks the child sequence once, requires
 * SHORT-NAME and treats every other child as optional, and reports through bScanEndTag whether the
 * element had a body.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DTC_INFORMATION_INTERFACE;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Extends ARATPBluePrint. The m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
    /// m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS and m_SHORT_NAME_PATTERN fields used below are
    /// not declared in this class and are inherited.
    /// </summary>
    public class DIAGNOSTIC_DTC_INFORMATION_INTERFACE : ARATPBluePrint
    {
        /// <summary>
        /// The writer and reader use these protected fields directly, not the properties. A null
        /// field means the child is absent: ToXmlInner skips it, and FromXml leaves it null when
        /// the child is not found at its slot.
        /// </summary>
        protected DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BOOLEAN m_IS_SERVICE;
        protected DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES m_NAMESPACES;
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
        /// <summary>
        /// Each property only passes the value through, with no validation. Setting one to null
        /// drops that child from the next ToXml output.
        /// </summary>
        public DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
            get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
        public BOOLEAN IS_SERVICE {
            get { return m_IS_SERVICE; } set { m_IS_SERVICE = value; } }
        public DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES NAMESPACES {
            get { return m_NAMESPACES; } set { m_NAMESPACES = value; } }
        public SERVICE_PROVIDER_ENUM SERVICE_KIND {
            get { return m_SERVICE_KIND; } set { m_SERVICE_KIND = value; } }
        /// <summary>
        /// Top-level write: resets reader state, writes the whole element through ToXmlInner, then
        /// ends the line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reset runs once per top-level write, as it does once per top-level FromXml.
            // ToXmlInner never calls it, so nested writes do not reset it again.
            XmlBeautifulReader.Reset();
            ToXmlInner(sbXml, sTag, sType);
            // ToXmlInner stops right after WriteEndTag, so the carriage return and line feed are
            // added only at this outer level.
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, attributes, children and end tag without resetting
        /// XmlBeautifulReader. It is intended for this element when it is nested in a larger write.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate counts 8 per attribute character plus fixed amounts. For example,
            // sTag of length 7, null S and T, and a 36-character UUID give 5+7+5+0+5+0+8+288+36+12
            // = 366.
            int iSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 36 + 12;
            // The estimate is handed to AddLength before any character of this element is written.
            sbXml.AddLength((uint)iSize);
            sbXml.Write('<'); sbXml.Write(sTag);
            // xsi:type is written only when the caller's declared type differs from this element's
            // own type name. Passing "DIAGNOSTIC-DTC-INFORMATION-INTERFACE" gives a bare tag; any
            // other string adds the attribute.
            if (sType != "DIAGNOSTIC-DTC-INFORMATION-INTERFACE") { sbXml.Write(" xsi:type=\"DIAGNOSTIC-DTC-INFORMATION-INTERFACE\""); }
            // Each attribute appears only when its field is non-null, and its value goes through
            // WriteEscaped before the closing quote.
            if(m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
            if(m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
            if(m_UUID != null) { sbXml.Write(" UUID=\""); sbXml.WriteEscaped(m_UUID); sbXml.Write('"'); }
            // The start tag is closed and followed by a line break, so the first child begins on a
            // new line.
            sbXml.Write('>', '\r', '\n');
            // This child order must match the read order in
            // FromXml_DIAGNOSTIC_DTC_INFORMATION_INTERFACE. The reader tries each child once, in
            // sequence, and never goes back. The reader also throws when SHORT-NAME is missing, so
            // output meant to be read back needs m_SHORT_NAME set.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (m_BLUEPRINT_POLICYS != null) { m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS"); }
            if (m_SHORT_NAME_PATTERN != null) { m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING"); }
            if (m_IS_SERVICE != null) { m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN"); }
            if (m_NAMESPACES != null) { m_NAMESPACES.ToXml(sbXml, "NAMESPACES"); }
            if (m_SERVICE_KIND != null) { m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM"); }
            // The end tag uses the same sTag the caller passed, so it always matches the start tag
            // written above.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a string whose root is this element. The using block disposes the scanner even
        /// when parsing throws, and the bScanEndTag result is discarded here.
        /// </summary>
        public static DIAGNOSTIC_DTC_INFORMATION_INTERFACE FromXml(string sXml)
        {
            XmlBeautifulReader.Reset();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-DTC-INFORMATION-INTERFACE", false))
            {
                bool bScanEndTag;
                // All actual parsing is delegated to the internal reader, which nested parents
                // also call directly.
                return FromXml_DIAGNOSTIC_DTC_INFORMATION_INTERFACE(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Callers invoke this with s.p just past the element's tag name, the same position this
        /// method leaves each child reader at after skipping its opening prefix. It reads
        /// attributes, then children in a fixed order, and leaves the cursor after the last matched
        /// child. bScanEndTag tells the caller whether the element had a body.
        /// </summary>
        internal unsafe static DIAGNOSTIC_DTC_INFORMATION_INTERFACE FromXml_DIAGNOSTIC_DTC_INFORMATION_INTERFACE(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DTC_INFORMATION_INTERFACE m = new DIAGNOSTIC_DTC_INFORMATION_INTERFACE();
            // These flags record which known attributes were already seen, so that a repeat can be
            // rejected.
            bool _S = false;
            bool _T = false;
            bool _UUID = false;
            // Each pass tries S, T and UUID at the cursor, stops at the end of the start tag, and
            // otherwise hands the text to TryReadAttribute. The loop only progresses if one of
            // these branches moves s.p forward.
            while (true)
            {
                // CheckLength(5) covers the widest test below: the UUID check reads characters p
                // through p+4.
                s.SkipWhiteSpace(); s.CheckLength(5);
                // sCurrentAttribute names the attribute being tried; it is cleared to null once
                // the attribute list ends.
                s.sCurrentAttribute="S";
                // One 32-bit read compares two UTF-16 characters at once. On a match, s.p skips
                // those 2 characters and ReadAttributeValue takes the value that follows.
                if (*(uint*)(s.ptr + (s.p * 2)) == 0x3D0053)
                {
                    s.p += 2;
                    // A second S attribute throws XSE_AttributeDoubled instead of overwriting the
                    // first value; T and UUID are handled the same way.
                    if (_S) { throw new XmlScanException(Error.XSE_AttributeDoubled, "S", s.sText); }
                    m.m_S = s.ReadAttributeValue();
                    _S = true;
                    continue;
                }
                s.sCurrentAttribute="T";
                if (*(uint*)(s.ptr + (s.p * 2)) == 0x3D0054)
                {
                    s.p += 2;
                    if (_T) { throw new XmlScanException(Error.XSE_AttributeDoubled, "T", s.sText); }
                    m.m_T = s.ReadAttributeValue();
                    _T = true;
                    continue;
                }
                s.sCurrentAttribute="UUID";
                // A cheap one-character test runs first. A 64-bit read then covers four
                // characters, and one more read covers the fifth, so s.p advances by 5 on a match.
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x55 && *(ulong*)(s.ptr + (s.p * 2)) == 0x0044004900550055 && *(ushort*)(s.ptr + ((s.p + 4) * 2)) == 0x3D)
                {
                    s.p += 0x5;
                    if (_UUID) { throw new XmlScanException(Error.XSE_AttributeDoubled, "UUID", s.sText); }
                    m.m_UUID = s.ReadAttributeValue();
                    _UUID = true;
                    continue;
                }
                // The loop ends when the cursor sits at the end of the start tag, in either the
                // one-character form or the two-character form later handed to ReadEmptyTag.
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E || (*(ushort*)(s.ptr + (s.p * 2)) == 0x2F && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x3E)) break;
                // Any attribute other than S, T or UUID goes to TryReadAttribute.
                s.TryReadAttribute();
            }
            s.sCurrentAttribute = null;
            // bScanEndTag stays true for a normally closed start tag; in the other form it takes
            // whatever ReadEmptyTag returns.
            bScanEndTag = true;
            if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
            else { bScanEndTag = s.ReadEmptyTag(); }
            // When bScanEndTag is false, no children are scanned, and the result carries only its
            // attributes.
            if (bScanEndTag)
            {
                #region Read Elements
                // s.l is raised before each child slot and lowered after it. stag[s.l] names the
                // child being tried, so every slot is recorded one level below this element.
                s.SkipWhiteSpace(); s.l++;
                // CheckLength(12) allows the 11 characters compared below plus one more.
                s.stag[s.l] = "SHORT-NAME"; s.CheckLength(12);
                // The opening prefix is compared in 2-, 4- and 8-byte chunks. The single-character
                // tests reject most other tags before the wide reads, and CheckEnoughContent(11)
                // runs only after the pattern matches. No match here throws XSE_ElementMissed,
                // because SHORT-NAME is the only required child.
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x53 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0052004F00480053 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x0041004E002D0054 && *(uint*)(s.ptr + ((s.p + 9) * 2)) == 0x0045004D && s.CheckEnoughContent(11))
                {
                    // Skipping the 11-character prefix leaves the child reader at the same
                    // position this method expects on entry.
                    s.p += 11;
                    bool _SHORT_NAME;
                    // The child reader's out flag says whether a closing tag follows. When it is
                    // false, the closing check below is skipped.
                    m.m_SHORT_NAME = IDENTIFIER.FromXml_IDENTIFIER(s, out _SHORT_NAME);
                    if (_SHORT_NAME)
                    {
                        s.CheckLength(13);
                        // The closing tag is checked by ORing the difference between each chunk
                        // and its expected value. The result is zero only when every chunk
                        // matches; one wrong character makes its difference, and so the whole OR,
                        // nonzero. A mismatch calls ReportProblem, and the advance below still
                        // runs whenever ReportProblem returns.
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0052004F00480053 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x0041004E002D0054 | ((ulong)(uint)(*(uint*)(s.ptr + ((s.p + 10) * 2)) - 0x0045004D))) != 0) { s.ReportProblem("SHORT-NAME"); }
                        // The closing prefix is 12 characters; the last 32-bit chunk, read at
                        // p+10, covers characters 10 and 11.
                        s.p += 12;
                        // A single closing character is consumed directly. Anything else, such as
                        // whitespace inside the tag, goes to SkipSecondaryTagWhiteSpacesAndSyntax.
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                else { throw new XmlScanException(Error.XSE_ElementMissed, "SHORT-NAME", s.sText); }
                // This restores the depth before the next slot, so every child slot uses the same
                // level.
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "SHORT-NAME-FRAGMENTS"; s.CheckLength(22);
                // This child is optional: with no else branch, a non-match leaves the cursor
                // unchanged and the next slot is tried. Its first comparisons use the same
                // constants as SHORT-NAME's, and the last wider chunks tell the two apart.
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x53 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0052004F00480053 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x0041004E002D0054 && *(ulong*)(s.ptr + ((s.p + 9) * 2)) == 0x0046002D0045004D && *(ulong*)(s.ptr + ((s.p + 13) * 2)) == 0x004D004700410052 && *(ulong*)(s.ptr + ((s.p + 17) * 2)) == 0x00530054004E0045 && s.CheckEnoughContent(21))
                {
                    s.p += 21;
                    bool _SHORT_NAME_FRAGMENTS;
                    m.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS.FromXml_DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS(s, out _SHORT_NAME_FRAGMENTS);
                    if (_SHORT_NAME_FRAGMENTS)
                    {
                        s.CheckLength(23);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0052004F00480053 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x0041004E002D0054 | *(ulong*)(s.ptr + ((s.p + 10) * 2)) - 0x0046002D0045004D | *(ulong*)(s.ptr + ((s.p + 14) * 2)) - 0x004D004700410052 | *(ulong*)(s.ptr + ((s.p + 18) * 2)) - 0x00530054004E0045) != 0) { s.ReportProblem("SHORT-NAME-FRAGMENTS"); }
                        s.p += 22;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                // Every remaining slot repeats this pattern with its own lengths: CheckLength is
                // the prefix length plus one before the opening test, and the prefix length plus
                // two before the closing test. For LONG-NAME, the 10-character prefix gives
                // CheckLength(11), then CheckLength(12) and an advance of 11 after the closing
                // check.
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "LONG-NAME"; s.CheckLength(11);
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x4C && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0047004E004F004C && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x004D0041004E002D && *(ushort*)(s.ptr + ((s.p + 9) * 2)) == 0x45 && s.CheckEnoughContent(10))
                {
                    s.p += 10;
                    bool _LONG_NAME;
                    m.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_MULTILANGUAGE_LONG_NAME(s, out _LONG_NAME);
                    if (_LONG_NAME)
                    {
                        s.CheckLength(12);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0047004E004F004C | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x004D0041004E002D | ((ulong)(uint)(*(ushort*)(s.ptr + ((s.p + 10) * 2)) - 0x45))) != 0) { s.ReportProblem("LONG-NAME"); }
                        s.p += 11;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                // DESC is the shortest child: a 5-character prefix whose last four characters fit
                // in one 64-bit read.
                s.stag[s.l] = "DESC"; s.CheckLength(6);
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x44 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0043005300450044 && s.CheckEnoughContent(5))
                {
                    s.p += 5;
                    bool _DESC;
                    m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out _DESC);
                    if (_DESC)
                    {
                        s.CheckLength(7);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0043005300450044) != 0) { s.ReportProblem("DESC"); }
                        s.p += 6;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "CATEGORY"; s.CheckLength(10);
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x43 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0045005400410043 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x00590052004F0047 && s.CheckEnoughContent(9))
                {
                    s.p += 9;
                    bool _CATEGORY;
                    m.m_CATEGORY = CATEGORY_STRING.FromXml_CATEGORY_STRING(s, out _CATEGORY);
                    if (_CATEGORY)
                    {
                        s.CheckLength(11);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0045005400410043 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x00590052004F0047) != 0) { s.ReportProblem("CATEGORY"); }
                        s.p += 10;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "ADMIN-DATA"; s.CheckLength(12);
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x41 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0049004D00440041 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x00410044002D004E && *(uint*)(s.ptr + ((s.p + 9) * 2)) == 0x00410054 && s.CheckEnoughContent(11))
                {
                    s.p += 11;
                    bool _ADMIN_DATA;
                    m.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_ADMIN_DATA(s, out _ADMIN_DATA);
                    if (_ADMIN_DATA)
                    {
                        s.CheckLength(13);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0049004D00440041 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x00410044002D004E | ((ulong)(uint)(*(uint*)(s.ptr + ((s.p + 10) * 2)) - 0x00410054))) != 0) { s.ReportProblem("ADMIN-DATA"); }
                        s.p += 12;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "INTRODUCTION"; s.CheckLength(14);
                // INTRODUCTION's 13-character prefix is checked as one character, then three
                // 64-bit chunks covering characters 1 to 12.
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x49 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x00520054004E0049 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x004300550044004F && *(ulong*)(s.ptr + ((s.p + 9) * 2)) == 0x004E004F00490054 && s.CheckEnoughContent(13))
                {
                    s.p += 13;
                    bool _INTRODUCTION;
                    m.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_DOCUMENTATION_BLOCK(s, out _INTRODUCTION);
                    if (_INTRODUCTION)
                    {
                        s.CheckLength(15);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x00520054004E0049 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x004300550044004F | *(ulong*)(s.ptr + ((s.p + 10) * 2)) - 0x004E004F00490054) != 0) { s.ReportProblem("INTRODUCTION"); }
                        s.p += 14;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "ANNOTATIONS"; s.CheckLength(13);
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x41 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x004F004E004E0041 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x0049005400410054 && *(uint*)(s.ptr + ((s.p + 9) * 2)) == 0x004E004F && *(ushort*)(s.ptr + ((s.p + 11) * 2)) == 0x53 && s.CheckEnoughContent(12))
                {
                    s.p += 12;
                    bool _ANNOTATIONS;
                    m.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_ANNOTATIONS(s, out _ANNOTATIONS);
                    if (_ANNOTATIONS)
                    {
                        s.CheckLength(14);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x004F004E004E0041 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x0049005400410054 | ((ulong)(uint)(*(uint*)(s.ptr + ((s.p + 10) * 2)) - 0x004E004F)) | ((ulong)(uint)(*(ushort*)(s.ptr + ((s.p + 12) * 2)) - 0x53))) != 0) { s.ReportProblem("ANNOTATIONS"); }
                        s.p += 13;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "VARIATION-POINT"; s.CheckLength(17);
                // Chunk widths are mixed to fit the prefix exactly. For VARIATION-POINT's 16
                // characters: 1 + 4 + 4 + 4 + 2 + 1.
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x56 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0049005200410056 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x004F004900540041 && *(ulong*)(s.ptr + ((s.p + 9) * 2)) == 0x004F0050002D004E && *(uint*)(s.ptr + ((s.p + 13) * 2)) == 0x004E0049 && *(ushort*)(s.ptr + ((s.p + 15) * 2)) == 0x54 && s.CheckEnoughContent(16))
                {
                    s.p += 16;
                    bool _VARIATION_POINT;
                    m.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_VARIATION_POINT(s, out _VARIATION_POINT);
                    if (_VARIATION_POINT)
                    {
                        s.CheckLength(18);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0049005200410056 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x004F004900540041 | *(ulong*)(s.ptr + ((s.p + 10) * 2)) - 0x004F0050002D004E | ((ulong)(uint)(*(uint*)(s.ptr + ((s.p + 14) * 2)) - 0x004E0049)) | ((ulong)(uint)(*(ushort*)(s.ptr + ((s.p + 16) * 2)) - 0x54))) != 0) { s.ReportProblem("VARIATION-POINT"); }
                        s.p += 17;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "BLUEPRINT-POLICYS"; s.CheckLength(19);
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x42 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x00450055004C0042 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x004E004900520050 && *(ulong*)(s.ptr + ((s.p + 9) * 2)) == 0x004F0050002D0054 && *(ulong*)(s.ptr + ((s.p + 13) * 2)) == 0x005900430049004C && *(ushort*)(s.ptr + ((s.p + 17) * 2)) == 0x53 && s.CheckEnoughContent(18))
                {
                    s.p += 18;
                    bool _BLUEPRINT_POLICYS;
                    m.m_BLUEPRINT_POLICYS = DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS.FromXml_DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS(s, out _BLUEPRINT_POLICYS);
                    if (_BLUEPRINT_POLICYS)
                    {
                        s.CheckLength(20);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x00450055004C0042 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x004E004900520050 | *(ulong*)(s.ptr + ((s.p + 10) * 2)) - 0x004F0050002D0054 | *(ulong*)(s.ptr + ((s.p + 14) * 2)) - 0x005900430049004C | ((ulong)(uint)(*(ushort*)(s.ptr + ((s.p + 18) * 2)) - 0x53))) != 0) { s.ReportProblem("BLUEPRINT-POLICYS"); }
                        s.p += 19;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                // SHORT-NAME-PATTERN is tried only after BLUEPRINT-POLICYS. If it appears earlier
                // in the input, it does not match at its own slot and is left unconsumed by this
                // method.
                s.stag[s.l] = "SHORT-NAME-PATTERN"; s.CheckLength(20);
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x53 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0052004F00480053 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x0041004E002D0054 && *(ulong*)(s.ptr + ((s.p + 9) * 2)) == 0x0050002D0045004D && *(ulong*)(s.ptr + ((s.p + 13) * 2)) == 0x0045005400540041 && *(uint*)(s.ptr + ((s.p + 17) * 2)) == 0x004E0052 && s.CheckEnoughContent(19))
                {
                    s.p += 19;
                    bool _SHORT_NAME_PATTERN;
                    m.m_SHORT_NAME_PATTERN = STRING.FromXml_STRING(s, out _SHORT_NAME_PATTERN);
                    if (_SHORT_NAME_PATTERN)
                    {
                        s.CheckLength(21);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0052004F00480053 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x0041004E002D0054 | *(ulong*)(s.ptr + ((s.p + 10) * 2)) - 0x0050002D0045004D | *(ulong*)(s.ptr + ((s.p + 14) * 2)) - 0x0045005400540041 | ((ulong)(uint)(*(uint*)(s.ptr + ((s.p + 18) * 2)) - 0x004E0052))) != 0) { s.ReportProblem("SHORT-NAME-PATTERN"); }
                        s.p += 20;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "IS-SERVICE"; s.CheckLength(12);
                // IS-SERVICE is read as a BOOLEAN; like the other optional slots, m_IS_SERVICE
                // stays null when the tag is not found here.
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x49 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0053002D00530049 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x0049005600520045 && *(uint*)(s.ptr + ((s.p + 9) * 2)) == 0x00450043 && s.CheckEnoughContent(11))
                {
                    s.p += 11;
                    bool _IS_SERVICE;
                    m.m_IS_SERVICE = BOOLEAN.FromXml_BOOLEAN(s, out _IS_SERVICE);
                    if (_IS_SERVICE)
                    {
                        s.CheckLength(13);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0053002D00530049 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x0049005600520045 | ((ulong)(uint)(*(uint*)(s.ptr + ((s.p + 10) * 2)) - 0x00450043))) != 0) { s.ReportProblem("IS-SERVICE"); }
                        s.p += 12;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "NAMESPACES"; s.CheckLength(12);
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x4E && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0045004D0041004E && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x0043004100500053 && *(uint*)(s.ptr + ((s.p + 9) * 2)) == 0x00530045 && s.CheckEnoughContent(11))
                {
                    s.p += 11;
                    bool _NAMESPACES;
                    m.m_NAMESPACES = DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES.FromXml_DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES(s, out _NAMESPACES);
                    if (_NAMESPACES)
                    {
                        s.CheckLength(13);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0045004D0041004E | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x0043004100500053 | ((ulong)(uint)(*(uint*)(s.ptr + ((s.p + 10) * 2)) - 0x00530045))) != 0) { s.ReportProblem("NAMESPACES"); }
                        s.p += 12;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                s.l--;
                s.SkipWhiteSpace(); s.l++;
                s.stag[s.l] = "SERVICE-KIND"; s.CheckLength(14);
                // SERVICE-KIND is the last slot tried; its value comes from
                // SERVICE_PROVIDER_ENUM's reader.
                if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3C && *(ushort*)(s.ptr + ((s.p + 1) * 2)) == 0x53 && *(ulong*)(s.ptr + ((s.p + 1) * 2)) == 0x0056005200450053 && *(ulong*)(s.ptr + ((s.p + 5) * 2)) == 0x002D004500430049 && *(ulong*)(s.ptr + ((s.p + 9) * 2)) == 0x0044004E0049004B && s.CheckEnoughContent(13))
                {
                    s.p += 13;
                    bool _SERVICE_KIND;
                    m.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml_SERVICE_PROVIDER_ENUM(s, out _SERVICE_KIND);
                    if (_SERVICE_KIND)
                    {
                        s.CheckLength(15);
                        if ((long)(((ulong)(uint)(*(uint*)(s.ptr + (s.p * 2)) - 0x2F003C)) | *(ulong*)(s.ptr + ((s.p + 2) * 2)) - 0x0056005200450053 | *(ulong*)(s.ptr + ((s.p + 6) * 2)) - 0x002D004500430049 | *(ulong*)(s.ptr + ((s.p + 10) * 2)) - 0x0044004E0049004B) != 0) { s.ReportProblem("SERVICE-KIND"); }
                        s.p += 14;
                        if (*(ushort*)(s.ptr + (s.p * 2)) == 0x3E) { s.p++; }
                        else s.SkipSecondaryTagWhiteSpacesAndSyntax();
                    }
                }
                // After the last slot, anything still at the cursor, including an unknown or
                // out-of-order child, is left for the caller.
                s.l--;
                #endregion
                // Whitespace is skipped in both branches, so the caller finds the next tag
                // directly at the cursor.
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            // Optional children that were not matched keep their null fields in the returned
            // object.
            return m;
        }
    }
}
