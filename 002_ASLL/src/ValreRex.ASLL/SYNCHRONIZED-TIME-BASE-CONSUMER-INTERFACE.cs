/*
 * Reads and writes one XML element type: ToXml serialises the object's attributes and optional
 * child elements, and FromXml/mng parse the same shape back from a character buffer. mng first
 * loops over the start tag's attributes, then matches each child element in one fixed order,
 * handing its content to that child type's parser. Element and attribute names are matched by
 * comparing raw 16-, 32- and 64-bit reads of the UTF-16 buffer against constants, so every
 * comparison must be preceded by an EnsureLength large enough for its widest read. Writing and
 * parsing use the same child order, so the order in _ToXml and mng must stay aligned for output to
 * parse again.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE;
using System;
using System.Linq;

using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public class SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE : ARATPBluePrint
{
    // Element
    protected SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// This class declares only these fields; the other written and parsed members (m_SHORT_NAME,
    /// m_LONG_NAME, m_S and so on) are inherited. A null field means the element is absent: _ToXml
    /// skips it and mng leaves it null when the tag is not found.
    /// </summary>
    public SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS  { get {return m_SHORT_NAME_FRAGMENTS;}set{m_SHORT_NAME_FRAGMENTS=value;}}
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT  { get {return m_VARIATION_POINT;}set{m_VARIATION_POINT=value;}}
    protected SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
    public SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS  { get {return m_BLUEPRINT_POLICYS;}set{m_BLUEPRINT_POLICYS=value;}}
    protected BOOLEAN m_IS_SERVICE;
    public BOOLEAN IS_SERVICE  { get {return m_IS_SERVICE;}set{m_IS_SERVICE=value;}}
    protected SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES m_NAMESPACES;
    public SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES NAMESPACES  { get {return m_NAMESPACES;}set{m_NAMESPACES=value;}}
    protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
    public SERVICE_PROVIDER_ENUM SERVICE_KIND  { get {return m_SERVICE_KIND;}set{m_SERVICE_KIND=value;}}

    /// <summary>
    /// Public entry point for writing. It runs RuntimeInit before any output and appends a line
    /// break after the element's end tag. _ToXml itself ends at the end tag, so nested children
    /// that call _ToXml directly add no extra break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeInit.Run();
        _ToXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag with attributes, then each non-null child in the order mng expects,
    /// then the end tag. When sType differs from this type's own name, an xsi:type attribute
    /// records the concrete type.
    /// </summary>
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        Int32 nLen;
        // Pre-sizes the writer from the tag and attribute lengths, counting 8 per attribute
        // character. For example, a 10-character tag, null S, 3-character T and null UUID gives
        // 5+10+5+0+5+24+8+0+41+12 = 110. Child elements are not counted; the writer is expected to
        // grow for them.
        nLen =
              + 5
              + sTag.Length
              + 5
              + (m_S ==  null ? 0 : (Int32)m_S.Length * 8)
              + 5
              + (m_T ==  null ? 0 : (Int32)m_T.Length * 8)
              + 8
              + (m_UUID ==  null ? 0 : (Int32)m_UUID.Length * 8)
              + 41
              + 12
              ;
        sbXml.EnsureLength((UInt32)nLen); // init
        sbXml.Append('<'); sbXml.Append(sTag);
        // The xsi:type attribute is left out only when the caller's declared type equals this
        // type's name, so a field typed as a base class still records the concrete type.
        if (sType != "SYNCHRONIZED-TIME-BASE-CONSUMER-INTERFACE") sbXml.Append(" xsi:type=\"SYNCHRONIZED-TIME-BASE-CONSUMER-INTERFACE\"");
        if (m_S != null)// base.m_S
        { sbXml.Append(" S=\""); sbXml.AppendEncoded(m_S); sbXml.Append('\"'); }
        if (m_T != null)// base.m_T
        { sbXml.Append(" T=\""); sbXml.AppendEncoded(m_T); sbXml.Append('\"'); }
        if (m_UUID != null)// base.m_UUID
        { sbXml.Append(" UUID=\""); sbXml.AppendEncoded(m_UUID); sbXml.Append('\"'); }
        sbXml.Append('>', '\r', '\n');
        // This order must match the sequence mng scans. mng looks for each element only once and
        // never returns to an earlier one, so an element written out of order would not be read
        // back.
        if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        if (m_BLUEPRINT_POLICYS != null) m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
        if (m_SHORT_NAME_PATTERN != null) m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
        if (m_IS_SERVICE != null) m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
        if (m_NAMESPACES != null) m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
        if (m_SERVICE_KIND != null) m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root element is this type. The scanner is disposed when
    /// parsing ends. Whether an end tag remains to be consumed is discarded at this top level.
    /// </summary>
    public static SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE FromXml(string sXml)
    {
        RuntimeInit.Run();
        using (global::Native.XmlStreamScanner xsScan = new XmlScan(sXml, "SYNCHRONIZED-TIME-BASE-CONSUMER-INTERFACE", false))
        return mng(xsScan, out bool bScanEndTag);
    }

    // UTF-16 character at the given offset from the current scan position
    private static unsafe ushort Chr(XmlScan s, uint iOffset) { return *(ushort*)((byte*)s.pBuffer + (s.iPos + iOffset) * 2ul); }
    // two UTF-16 characters at the given offset from the current scan position
    private static unsafe uint U32(XmlScan s, uint iOffset) { return *(uint*)((byte*)s.pBuffer + (s.iPos + iOffset) * 2ul); }
    // four UTF-16 characters at the given offset from the current scan position
    private static unsafe long I64(XmlScan s, uint iOffset) { return *(long*)((byte*)s.pBuffer + (s.iPos + iOffset) * 2ul); }

    /// <summary>
    /// Parses one element of this type, starting just after its name inside the start tag. The out
    /// flag tells the caller whether element content followed, in which case the caller must check
    /// and consume the matching end tag. Every child block below uses the same protocol with its
    /// own child parser.
    /// </summary>
    internal static unsafe SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE mng(XmlScan s, out bool bScanEndTag)
    {
        SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE mng = new SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE();
        // These flags track attributes already read, so a repeated S, T or UUID raises
        // FoundMultipleAttributes instead of silently overwriting the first value.
        bool bS = false;
        bool bT = false;
        bool bUUID = false;

        for (; ; )
        {
            // EnsureLength(5) covers the widest attribute test: the UUID check reads five
            // characters from offset 0 to 4.
            s.SkipWhitespace(); s.EnsureLength(5);
            // sName is set before each test. When the two characters at the scan position match,
            // both are skipped and ReadAttributeValue reads the quoted value that follows.
            s.sName = "S"; if (U32(s, 0) == 3997779u) { s.iPos += 2; if (bS) throw new XmlScanException(Error.FoundMultipleAttributes, "S", s.Location);
                mng.m_S = s.ReadAttributeValue() ; bS = true;
                continue;
            }
            s.sName = "T"; if (U32(s, 0) == 3997780u) { s.iPos += 2; if (bT) throw new XmlScanException(Error.FoundMultipleAttributes, "T", s.Location);
                mng.m_T = s.ReadAttributeValue() ; bT = true;
                continue;
            }
            // The single-character test runs first and rejects most non-matching input before the
            // 64-bit read. After a match, five characters are skipped before the value is read.
            s.sName = "UUID"; if (Chr(s, 0) == 85 && I64(s, 0) == 19140611954507861L && Chr(s, 4) == 61) { s.iPos += 5; if (bUUID) throw new XmlScanException(Error.FoundMultipleAttributes, "UUID", s.Location);
                mng.m_UUID = s.ReadAttributeValue() ; bUUID = true;
                continue;
            }
            // The loop ends on one of two terminating patterns: a single character or a
            // two-character sequence.
            if (Chr(s, 0) == 62)
                break;
            if (Chr(s, 0) == 47 && Chr(s, 1) == 62)
                break;
            // Any attribute that matches none of the three names is skipped without being stored,
            // so unknown attributes do not stop the parse.
            s.SkipAttribute();
        }
        // bScanEndTag starts true. It stays true when the single terminating character is found
        // and consumed. Otherwise ScanTagClose decides it, and a false result means no content or
        // end tag follows.
        s.sName = null; bScanEndTag = true;
        if (Chr(s, 0) == 62) s.iPos++;
        else bScanEndTag = s.ScanTagClose();
        // Each child block below pushes the element name onto asPath, raising iDepth, before
        // testing for it. It pops the name afterwards whether or not the element was found, so the
        // depth is the same before and after every block.
        if (bScanEndTag)
        {
            // EnsureLength(12) covers the eleven characters compared from offset 0 to 10 plus the
            // character IsNameEnd checks at offset 11.
            s.SkipWhitespace(); s.asPath[++s.iDepth] = "SHORT-NAME"; s.EnsureLength(12);
            // IsNameEnd(11) rejects a longer name that begins with the same characters. Without
            // it, the prefix match would also accept SHORT-NAME-FRAGMENTS or SHORT-NAME-PATTERN
            // here.
            if (Chr(s, 0) == 60 && Chr(s, 1) == 83 && I64(s, 1) == 23081287397408851L && I64(s, 5) == 18296208496590932L && U32(s, 9) == 4522061u && s.IsNameEnd(11u))
            {
                s.iPos += 11;
                // The child parser fills the field and reports whether it consumed content that
                // still needs its end tag checked here.
                Boolean SHORT_NAME_EndTag; mng.m_SHORT_NAME = IDENTIFIER.aed(s, out SHORT_NAME_EndTag); if (SHORT_NAME_EndTag)
                {
                    // The end-tag check reads one character more than the start-tag check, because
                    // the end tag carries one extra leading character. That is why it asks for 13
                    // characters where the start tag needed 12.
                    s.EnsureLength(13);
                    // end/</SHORT-NAME>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 23081287397408851L || I64(s, 6) != 18296208496590932L || U32(s, 10) != 4522061u) s.EndTagMismatch("SHORT-NAME");
                    // After the name matches, one more character is consumed if it closes the tag.
                    // Otherwise SkipToTagEnd moves past anything before the close.
                    s.iPos += 12;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            else throw new XmlScanException(Error.ElementNotFoundBeingSearchedFor_WasAlreadyParsed, "SHORT-NAME", s.Location);
            s.iDepth--;

            // This test shares its first compared words with SHORT-NAME above. A document that has
            // no fragments moves on after IsNameEnd(21) or an earlier comparison fails.
            s.SkipWhitespace(); s.asPath[++s.iDepth] = "SHORT-NAME-FRAGMENTS"; s.EnsureLength(22);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 83 && I64(s, 1) == 23081287397408851L && I64(s, 5) == 18296208496590932L && I64(s, 9) == 19703441647796301L && I64(s, 13) == 21673878153658450L && I64(s, 17) == 23362783849349189L && s.IsNameEnd(21u))
            {
                s.iPos += 21;
                // Fragments and blueprint policies are parsed by wrapper types specific to this
                // element, not by shared value types.
                Boolean SHORT_NAME_FRAGMENTS_EndTag; mng.m_SHORT_NAME_FRAGMENTS = SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS.mnb(s, out SHORT_NAME_FRAGMENTS_EndTag); if (SHORT_NAME_FRAGMENTS_EndTag)
                {
                    s.EnsureLength(23);
                    // end/</SHORT-NAME-FRAGMENTS>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 23081287397408851L || I64(s, 6) != 18296208496590932L || I64(s, 10) != 19703441647796301L || I64(s, 14) != 21673878153658450L || I64(s, 18) != 23362783849349189L) s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
                    s.iPos += 22;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            // From here each optional child follows the same steps: skip whitespace, push the
            // name, make sure the buffer is long enough, compare the start tag, parse the content,
            // check the end tag if the child reports content, then pop the name.
            s.SkipWhitespace(); s.asPath[++s.iDepth] = "LONG-NAME"; s.EnsureLength(11);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 76 && I64(s, 1) == 19985058359083084L && I64(s, 5) == 21673852384706605L && Chr(s, 9) == 69 && s.IsNameEnd(10u))
            {
                s.iPos += 10;
                Boolean LONG_NAME_EndTag; mng.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out LONG_NAME_EndTag); if (LONG_NAME_EndTag)
                {
                    s.EnsureLength(12);
                    // end/</LONG-NAME>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 19985058359083084L || I64(s, 6) != 21673852384706605L || Chr(s, 10) != 69) s.EndTagMismatch("LONG-NAME");
                    s.iPos += 11;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            // EnsureLength(6) covers five compared characters and the IsNameEnd check at offset 5.
            s.SkipWhitespace(); s.asPath[++s.iDepth] = "DESC"; s.EnsureLength(6);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 68 && I64(s, 1) == 18859179926421572L && s.IsNameEnd(5u))
            {
                s.iPos += 5;
                Boolean DESC_EndTag; mng.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out DESC_EndTag); if (DESC_EndTag)
                {
                    s.EnsureLength(7);
                    // end/</DESC>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 18859179926421572L) s.EndTagMismatch("DESC");
                    s.iPos += 6;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            s.SkipWhitespace(); s.asPath[++s.iDepth] = "CATEGORY"; s.EnsureLength(10);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 67 && I64(s, 1) == 19422134174548035L && I64(s, 5) == 25051625119744071L && s.IsNameEnd(9u))
            {
                s.iPos += 9;
                Boolean CATEGORY_EndTag; mng.m_CATEGORY = CATEGORY_STRING.afb(s, out CATEGORY_EndTag); if (CATEGORY_EndTag)
                {
                    s.EnsureLength(11);
                    // end/</CATEGORY>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 19422134174548035L || I64(s, 6) != 25051625119744071L) s.EndTagMismatch("CATEGORY");
                    s.iPos += 10;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            s.SkipWhitespace(); s.asPath[++s.iDepth] = "ADMIN-DATA"; s.EnsureLength(12);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 65 && I64(s, 1) == 20548004016816193L && I64(s, 5) == 18296165546917966L && U32(s, 9) == 4259924u && s.IsNameEnd(11u))
            {
                s.iPos += 11;
                // The fully qualified type name is needed because the inherited field and the type
                // share one name.
                Boolean ADMIN_DATA_EndTag; mng.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out ADMIN_DATA_EndTag); if (ADMIN_DATA_EndTag)
                {
                    s.EnsureLength(13);
                    // end/</ADMIN-DATA>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 20548004016816193L || I64(s, 6) != 18296165546917966L || U32(s, 10) != 4259924u) s.EndTagMismatch("ADMIN-DATA");
                    s.iPos += 12;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            s.SkipWhitespace(); s.asPath[++s.iDepth] = "INTRODUCTION"; s.EnsureLength(14);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 73 && I64(s, 1) == 23081308872638537L && I64(s, 5) == 18859188516290639L && I64(s, 9) == 21955387490631764L && s.IsNameEnd(13u))
            {
                s.iPos += 13;
                Boolean INTRODUCTION_EndTag; mng.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out INTRODUCTION_EndTag); if (INTRODUCTION_EndTag)
                {
                    s.EnsureLength(15);
                    // end/</INTRODUCTION>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 23081308872638537L || I64(s, 6) != 18859188516290639L || I64(s, 10) != 21955387490631764L) s.EndTagMismatch("INTRODUCTION");
                    s.iPos += 14;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            s.SkipWhitespace(); s.asPath[++s.iDepth] = "ANNOTATIONS"; s.EnsureLength(13);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 65 && I64(s, 1) == 22236858172702785L && I64(s, 5) == 20548034081390676L && U32(s, 9) == 5111887u && Chr(s, 11) == 83 && s.IsNameEnd(12u))
            {
                s.iPos += 12;
                // The fully qualified type name avoids the clash between the field name and the
                // type name.
                Boolean ANNOTATIONS_EndTag; mng.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out ANNOTATIONS_EndTag); if (ANNOTATIONS_EndTag)
                {
                    s.EnsureLength(14);
                    // end/</ANNOTATIONS>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 22236858172702785L || I64(s, 6) != 20548034081390676L || U32(s, 10) != 5111887u || Chr(s, 12) != 83) s.EndTagMismatch("ANNOTATIONS");
                    s.iPos += 13;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            s.SkipWhitespace(); s.asPath[++s.iDepth] = "VARIATION-POINT"; s.EnsureLength(17);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 86 && I64(s, 1) == 20548025491456086L && I64(s, 5) == 22236836698259521L && I64(s, 9) == 22236866760474702L && U32(s, 13) == 5111881u && Chr(s, 15) == 84 && s.IsNameEnd(16u))
            {
                s.iPos += 16;
                // The fully qualified type name avoids the clash with the VARIATION_POINT property
                // declared in this class.
                Boolean VARIATION_POINT_EndTag; mng.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out VARIATION_POINT_EndTag); if (VARIATION_POINT_EndTag)
                {
                    s.EnsureLength(18);
                    // end/</VARIATION-POINT>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 20548025491456086L || I64(s, 6) != 22236836698259521L || I64(s, 10) != 22236866760474702L || U32(s, 14) != 5111881u || Chr(s, 16) != 84) s.EndTagMismatch("VARIATION-POINT");
                    s.iPos += 17;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            s.SkipWhitespace(); s.asPath[++s.iDepth] = "BLUEPRINT-POLICYS"; s.EnsureLength(19);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 66 && I64(s, 1) == 19422138470236226L && I64(s, 5) == 21955361721417808L && I64(s, 9) == 22236866760474708L && I64(s, 13) == 25051560694841420L && Chr(s, 17) == 83 && s.IsNameEnd(18u))
            {
                s.iPos += 18;
                Boolean BLUEPRINT_POLICYS_EndTag; mng.m_BLUEPRINT_POLICYS = SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS.mnd(s, out BLUEPRINT_POLICYS_EndTag); if (BLUEPRINT_POLICYS_EndTag)
                {
                    s.EnsureLength(20);
                    // end/</BLUEPRINT-POLICYS>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 19422138470236226L || I64(s, 6) != 21955361721417808L || I64(s, 10) != 22236866760474708L || I64(s, 14) != 25051560694841420L || Chr(s, 18) != 83) s.EndTagMismatch("BLUEPRINT-POLICYS");
                    s.iPos += 19;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            s.SkipWhitespace(); s.asPath[++s.iDepth] = "SHORT-NAME-PATTERN"; s.EnsureLength(20);
            // This must run after BLUEPRINT-POLICYS, matching the write order. The same leading
            // words are compared as for SHORT-NAME, and the later words tell the two apart.
            if (Chr(s, 0) == 60 && Chr(s, 1) == 83 && I64(s, 1) == 23081287397408851L && I64(s, 5) == 18296208496590932L && I64(s, 9) == 22518191414902861L && I64(s, 13) == 19422134175793217L && U32(s, 17) == 5111890u && s.IsNameEnd(19u))
            {
                s.iPos += 19;
                Boolean SHORT_NAME_PATTERN_EndTag; mng.m_SHORT_NAME_PATTERN = STRING.aee(s, out SHORT_NAME_PATTERN_EndTag); if (SHORT_NAME_PATTERN_EndTag)
                {
                    s.EnsureLength(21);
                    // end/</SHORT-NAME-PATTERN>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 23081287397408851L || I64(s, 6) != 18296208496590932L || I64(s, 10) != 22518191414902861L || I64(s, 14) != 19422134175793217L || U32(s, 18) != 5111890u) s.EndTagMismatch("SHORT-NAME-PATTERN");
                    s.iPos += 20;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            s.SkipWhitespace(); s.asPath[++s.iDepth] = "IS-SERVICE"; s.EnsureLength(12);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 73 && I64(s, 1) == 23362616345952329L && I64(s, 5) == 20548042672439365L && U32(s, 9) == 4522051u && s.IsNameEnd(11u))
            {
                s.iPos += 11;
                // The value is parsed by the BOOLEAN type's own parser, and the field stays null
                // when the element is absent, not false.
                Boolean IS_SERVICE_EndTag; mng.m_IS_SERVICE = BOOLEAN.nvw(s, out IS_SERVICE_EndTag); if (IS_SERVICE_EndTag)
                {
                    s.EnsureLength(13);
                    // end/</IS-SERVICE>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 23362616345952329L || I64(s, 6) != 20548042672439365L || U32(s, 10) != 4522051u) s.EndTagMismatch("IS-SERVICE");
                    s.iPos += 12;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            s.SkipWhitespace(); s.asPath[++s.iDepth] = "NAMESPACES"; s.EnsureLength(12);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 78 && I64(s, 1) == 19422104109776974L && I64(s, 5) == 18859102617731155L && U32(s, 9) == 5439557u && s.IsNameEnd(11u))
            {
                s.iPos += 11;
                Boolean NAMESPACES_EndTag; mng.m_NAMESPACES = SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES.mnf(s, out NAMESPACES_EndTag); if (NAMESPACES_EndTag)
                {
                    s.EnsureLength(13);
                    // end/</NAMESPACES>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 19422104109776974L || I64(s, 6) != 18859102617731155L || U32(s, 10) != 5439557u) s.EndTagMismatch("NAMESPACES");
                    s.iPos += 12;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;

            // SERVICE-KIND is the last child scanned. An element found after it is not consumed by
            // this method.
            s.SkipWhitespace(); s.asPath[++s.iDepth] = "SERVICE-KIND"; s.EnsureLength(14);
            if (Chr(s, 0) == 60 && Chr(s, 1) == 83 && I64(s, 1) == 24207200188956755L && I64(s, 5) == 12666670309113929L && I64(s, 9) == 19140633428557899L && s.IsNameEnd(13u))
            {
                s.iPos += 13;
                Boolean SERVICE_KIND_EndTag; mng.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.oev(s, out SERVICE_KIND_EndTag); if (SERVICE_KIND_EndTag)
                {
                    s.EnsureLength(15);
                    // end/</SERVICE-KIND>
                    if (U32(s, 0) != 3080252u || I64(s, 2) != 24207200188956755L || I64(s, 6) != 12666670309113929L || I64(s, 10) != 19140633428557899L) s.EndTagMismatch("SERVICE-KIND");
                    s.iPos += 14;
                    if (Chr(s, 0) == 62) s.iPos++;
                    else s.SkipToTagEnd();
                }
            }
            s.iDepth--;
            // Leaves the scan position at the next non-whitespace character, which the caller
            // expects to be this element's own end tag.
            s.SkipWhitespace();
        }
        else s.SkipWhitespace();
        // When ScanTagClose reported no content, the object carries only its attribute values and
        // every child field stays null.
        return mng;
    }
}

}
