/*
 * Converts one ALIAS-NAME-SET XML element to and from an in-memory object. ToXml writes an opening
 * tag with optional S, T and UUID attributes, then each non-null child element in a fixed order,
 * then the closing tag. FromXml reads the same layout with a low-level scanner that works on a
 * buffer of 2-byte chars, comparing several chars at a time as integers. Parsing has two phases:
 * an attribute loop, then one attempt per child element in the same order the writer uses. Both
 * directions call XmlSetup.ToXmlSetup first, and the scanner's Ptr and name stack are the state
 * shared between this parser and the child parsers it calls.
 */
using XmlMemoryScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ALIAS_NAME_SET;
using System;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds SHORT-NAME-FRAGMENTS, VARIATION-POINT, BLUEPRINT-POLICYS and ALIAS-NAMES to the members
    /// inherited from ARATPBluePrint. The other children written and read below (m_SHORT_NAME,
    /// m_LONG_NAME, m_DESC and the rest) and the attributes m_S, m_T and m_UUID are not declared
    /// here, so they come from the base class.
    /// </summary>
    public class ALIAS_NAME_SET : ARATPBluePrint
    {

        /// <summary>
        /// Each child has a protected field behind a plain get/set property. A null field means the
        /// element is absent: ToXml skips it and FromXml leaves it null when the element is not
        /// found.
        /// </summary>
        protected ALIAS_NAME_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public ALIAS_NAME_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        protected ALIAS_NAME_SETBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        public ALIAS_NAME_SETBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
        protected ALIAS_NAME_SETALIAS_NAMES m_ALIAS_NAMES;
        public ALIAS_NAME_SETALIAS_NAMES ALIAS_NAMES { get { return m_ALIAS_NAMES; } set { m_ALIAS_NAMES = value; } }

        /// <summary>
        /// Public entry point for writing. It runs XmlSetup.ToXmlSetup, writes the element through
        /// ToXmlInternal, and then adds a CRLF after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlSetup.ToXmlSetup();
            ToXmlInternal(sbXml, sTag, sType);
            // The CRLF goes after the closing tag written by ToXmlInternal. A call straight to
            // ToXmlInternal therefore ends exactly at '>', with no line break.
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// Writes the element without the trailing line break. sTag is the element name to use, and
        /// sType is the type name the caller expects; the two can differ when the element appears
        /// under another name.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            //////////////////////////////// PREFIX ////////////////////////////////
            UInt32 iNeeded = (UInt32)(5 + sTag.Length + 5 +
                                      (m_S == null ? 0 : m_S.Length) * 8 + 5 +
                                      (m_T == null ? 0 : m_T.Length) * 8 + 8 +
                                      (m_UUID == null ? 0 : m_UUID.Length) * 8 + 14 + 12);
            // Reserves space for the prefix before the Add calls. Example: with sTag
            // "ALIAS-NAME-SET" (14 chars), S and T null and a 3-char UUID, the sum is
            // 5+14+5+0+5+0+8+24+14+12 = 87.
            sbXml.Allocate(iNeeded);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is written only when the caller expects a different type. A
            // plain ALIAS-NAME-SET slot gets no type attribute.
            if (sType != "ALIAS-NAME-SET") { sbXml.Add(" xsi:type=\"ALIAS-NAME-SET\""); }
            // Each attribute is written only when its value is non-null. An empty string is still
            // written as an empty attribute value.
            if (m_S != null) { sbXml.Add(" S=\""); sbXml.Add(m_S); sbXml.Add('"'); }
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.Add(m_T); sbXml.Add('"'); }
            if (m_UUID != null) { sbXml.Add(" UUID=\""); sbXml.Add(m_UUID); sbXml.Add('"'); }
            // The opening tag always ends with '>' and CRLF, even when no child follows, so the
            // writer never produces a self-closing tag.
            sbXml.Add('>', '\r', '\n');
            //////////////////////////////// PREFIX ////////////////////////////////

            //////////////////////////////// ELEMENTS ////////////////////////////////
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            // The order of these calls must match the order FromXml tries the elements. FromXml
            // takes each child only in its own slot, so reordering either side breaks the round
            // trip.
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
            if (m_ALIAS_NAMES != null) { m_ALIAS_NAMES.ToXml(sbXml, "ALIAS-NAMES"); }
            //////////////////////////////// ELEMENTS ////////////////////////////////
            sbXml.Add("</", sTag, ">");
        }

        /// <summary>
        /// Parses a whole string. It runs XmlSetup.ToXmlSetup, wraps the text in a scanner created
        /// with the element name "ALIAS-NAME-SET", and hands it to the scanner overload. The
        /// end-tag flag is discarded here because no outer parser needs it.
        /// </summary>
        public static ALIAS_NAME_SET FromXml(string sXml)
        {
            XmlSetup.ToXmlSetup();
            // The using block disposes the scanner when parsing returns or throws.
            using (XmlMemoryScanner xms = new XmlMemoryScanner(sXml, "ALIAS-NAME-SET", false))
            { bool bScanEndTag; return FromXml(xms, out bScanEndTag); }
        }

        /// <summary>
        /// Starts with the scanner positioned just after the element name, inside the opening tag.
        /// It parses the attributes and, if the tag is not self-closing, the children. bScanEndTag
        /// tells the caller whether it must still consume this element's closing tag, which this
        /// method never reads itself.
        /// </summary>
        internal unsafe static ALIAS_NAME_SET FromXml(XmlMemoryScanner xms, out bool bScanEndTag)
        {
            ALIAS_NAME_SET ret = new ALIAS_NAME_SET();
            byte* p;
            //////////////////////////////// ATTRIBUTES ////////////////////////////////
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Attribute loop. Each pass skips whitespace and then tests the next chars against
            // each known attribute name. A match consumes the name, reads the value and restarts
            // the loop; the loop exits on '>' or "/>".
            for (; ; )
            {
                xms.IgnoreWhiteSpace();
                xms.CheckBufferSize(5);
                // Ptr counts 2-byte chars, so the byte address is pBuffer + Ptr*2. For example,
                // Ptr = 10 points 20 bytes into the buffer. p is recomputed after every scanner
                // call that may move Ptr or refill the buffer.
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                xms.CurrentName = "S";
                // Reads two chars at once as a UInt32 and compares them with a constant. On a
                // match, Ptr moves past those 2 chars before the value is read.
                if (*(UInt32*)p == 3997779u)
                {
                    xms.Ptr += 2;
                    // A second S attribute on the same tag throws DoubleAttribute with the current
                    // line. T and UUID get the same check through their own flags.
                    if (bS) { throw new XmlScanException(Error.DoubleAttribute, "S", xms.iLine); }
                    ret.m_S = xms.GetAttribStringValue(); bS = true;
                    continue;
                }
                xms.CurrentName = "T";
                if (*(UInt32*)p == 3997780u)
                {
                    xms.Ptr += 2;
                    if (bT) { throw new XmlScanException(Error.DoubleAttribute, "T", xms.iLine); }
                    ret.m_T = xms.GetAttribStringValue(); bT = true;
                    continue;
                }
                xms.CurrentName = "UUID";
                // The first char is tested alone before the wider read. Then four chars (Int64)
                // and a fifth char (UInt16 at byte offset 8) must all equal their constants, which
                // is why a match advances Ptr by 5.
                if (*(UInt16*)p == 'U' &&
                    (*(Int64*)p - 19140611954507861L | *(UInt16*)(p + 8) - 61) == 0L)
                {
                    // Moves past the 5 matched chars so that GetAttribStringValue starts right
                    // after them.
                    xms.Ptr += 5;
                    if (bUUID) { throw new XmlScanException(Error.DoubleAttribute, "UUID", xms.iLine); }
                    ret.m_UUID = xms.GetAttribStringValue(); bUUID = true;
                    continue;
                }
                // '>' closes a tag that has children, and '/' followed by '>' closes an empty tag.
                // Both stop the loop with p still pointing at that char.
                if (*(UInt16*)p == '>' ||
                    *(UInt16*)p == '/' && *(UInt16*)(p + 2) == '>') { break; }
                // Reached for anything that matches no known attribute and does not end the tag.
                // The scanner decides how to handle it, and the loop then runs again.
                xms.HandleInvalidAttribute();
            }
            //////////////////////////////// ATTRIBUTES ////////////////////////////////
            xms.CurrentName = null;
            //////////////////////////////// ELEMENTS ////////////////////////////////
            bScanEndTag = true;
            // For '>', the char is consumed and children follow. For "/>", BufferContainsEndTag
            // supplies the flag, and its result also decides whether the child-element block runs.
            if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { bScanEndTag = xms.BufferContainsEndTag(); }
            // Each child below is tried exactly once, in a fixed order. So each one can appear at
            // most once, and only in its slot. An element that comes after its slot is not
            // consumed here and is left at Ptr for the caller.
            if (bScanEndTag)
            {
                xms.IgnoreWhiteSpace();
                // Pushes the expected child name on the scanner's name stack before the test. The
                // matching decrement after each block keeps the stack level the same as on entry.
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "SHORT-NAME";
                xms.CheckBufferSize(12);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                // Tests '<' and the first name char cheaply, then ORs together the differences
                // between several wide reads and their constants. The result is zero only if every
                // part matches. NameMatching(11) must also accept the name, which is '<' plus the
                // 10 chars of SHORT-NAME.
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'S' &&
                    (*(Int64*)(p + 2) - 23081287397408851L |
                     *(Int64*)(p + 10) - 18296208496590932L |
                     *(UInt32*)(p + 18) - 4522061u) == 0L && xms.NameMatching(11))
                {
                    // Consumes '<' and the 10-char name. The child parser then starts inside its
                    // opening tag, the same way this method does.
                    xms.Ptr += 11;
                    bool bEnd; ret.m_SHORT_NAME = IDENTIFIER.FromXml(xms, out bEnd);
                    // bEnd comes from the child parser, as this method's own bScanEndTag does.
                    // When it is true, this level must read the child's closing tag.
                    if (bEnd)
                    {
                        xms.CheckBufferSize(13);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        // Checks the closing tag with the same name constants, shifted by the
                        // 2-byte lead. A mismatch goes to ExpectedEndTag with the element name.
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 23081287397408851L |
                             *(Int64*)(p + 12) - 18296208496590932L |
                             *(UInt32*)(p + 20) - 4522061u) != 0L) { xms.ExpectedEndTag("SHORT-NAME"); }
                        // Moves past "</" and the 10-char name (12 chars). The next char must be
                        // '>', which is consumed separately.
                        xms.Ptr += 12;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        // Anything other than '>' right after the closing name goes to
                        // ExpectedTagEnd.
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later child is
                    // optional, and its field stays null when it is not found.
                    throw new XmlScanException(Error.ExpectedSubElement, "SHORT-NAME", xms.iLine);
                }
                // Pops the name pushed above. This happens whether or not the element was present.
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "SHORT-NAME-FRAGMENTS";
                xms.CheckBufferSize(22);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                // Same pattern for a 20-char name. NameMatching(21) and Ptr += 21 cover '<' plus
                // the name, and the closing-tag skip of 22 covers "</" plus the name.
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'S' &&
                    (*(Int64*)(p + 2) - 23081287397408851L |
                     *(Int64*)(p + 10) - 18296208496590932L |
                     *(Int64*)(p + 18) - 19703441647796301L |
                     *(Int64*)(p + 26) - 21673878153658450L |
                     *(Int64*)(p + 34) - 23362783849349189L) == 0L && xms.NameMatching(21))
                {
                    xms.Ptr += 21;
                    // Parsed by the nested type for this set. Its bEnd result decides whether the
                    // closing tag is read here, as for SHORT-NAME.
                    bool bEnd; ret.m_SHORT_NAME_FRAGMENTS = ALIAS_NAME_SETSHORT_NAME_FRAGMENTS.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(23);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 23081287397408851L |
                             *(Int64*)(p + 12) - 18296208496590932L |
                             *(Int64*)(p + 20) - 19703441647796301L |
                             *(Int64*)(p + 28) - 21673878153658450L |
                             *(Int64*)(p + 36) - 23362783849349189L) != 0L) { xms.ExpectedEndTag("SHORT-NAME-FRAGMENTS"); }
                        xms.Ptr += 22;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                // Unlike SHORT-NAME, a missing SHORT-NAME-FRAGMENTS leaves the field null and
                // parsing goes on to LONG-NAME.
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "LONG-NAME";
                xms.CheckBufferSize(11);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                // LONG-NAME has 9 chars: 1 + 9 = 10 to enter the element, and 2 + 9 = 11 to skip
                // its closing name.
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'L' &&
                    (*(Int64*)(p + 2) - 19985058359083084L |
                     *(Int64*)(p + 10) - 21673852384706605L |
                     *(UInt16*)(p + 18) - 69) == 0L && xms.NameMatching(10))
                {
                    xms.Ptr += 10;
                    bool bEnd; ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(12);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 19985058359083084L |
                             *(Int64*)(p + 12) - 21673852384706605L |
                             *(UInt16*)(p + 20) - 69) != 0L) { xms.ExpectedEndTag("LONG-NAME"); }
                        xms.Ptr += 11;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "DESC";
                xms.CheckBufferSize(6);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                // DESC needs only one Int64 read for its 4 chars. The open tag advances 5 and the
                // closing name 6.
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'D' &&
                    *(Int64*)(p + 2) - 18859179926421572L == 0L && xms.NameMatching(5))
                {
                    xms.Ptr += 5;
                    bool bEnd; ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(7);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 18859179926421572L) != 0L) { xms.ExpectedEndTag("DESC"); }
                        xms.Ptr += 6;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "CATEGORY";
                xms.CheckBufferSize(10);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'C' &&
                    (*(Int64*)(p + 2) - 19422134174548035L |
                     *(Int64*)(p + 10) - 25051625119744071L) == 0L && xms.NameMatching(9))
                {
                    xms.Ptr += 9;
                    bool bEnd; ret.m_CATEGORY = CATEGORY_STRING.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(11);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 19422134174548035L |
                             *(Int64*)(p + 12) - 25051625119744071L) != 0L) { xms.ExpectedEndTag("CATEGORY"); }
                        xms.Ptr += 10;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "ADMIN-DATA";
                xms.CheckBufferSize(12);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                // ADMIN-DATA uses the same 10-char layout as SHORT-NAME, with different constants.
                // It advances 11 on open and 12 on close.
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'A' &&
                    (*(Int64*)(p + 2) - 20548004016816193L |
                     *(Int64*)(p + 10) - 18296165546917966L |
                     *(UInt32*)(p + 18) - 4259924u) == 0L && xms.NameMatching(11))
                {
                    xms.Ptr += 11;
                    bool bEnd; ret.m_ADMIN_DATA = ADMIN_DATA.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(13);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 20548004016816193L |
                             *(Int64*)(p + 12) - 18296165546917966L |
                             *(UInt32*)(p + 20) - 4259924u) != 0L) { xms.ExpectedEndTag("ADMIN-DATA"); }
                        xms.Ptr += 12;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "INTRODUCTION";
                xms.CheckBufferSize(14);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'I' &&
                    (*(Int64*)(p + 2) - 23081308872638537L |
                     *(Int64*)(p + 10) - 18859188516290639L |
                     *(Int64*)(p + 18) - 21955387490631764L) == 0L && xms.NameMatching(13))
                {
                    xms.Ptr += 13;
                    bool bEnd; ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(15);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 23081308872638537L |
                             *(Int64*)(p + 12) - 18859188516290639L |
                             *(Int64*)(p + 20) - 21955387490631764L) != 0L) { xms.ExpectedEndTag("INTRODUCTION"); }
                        xms.Ptr += 14;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "ANNOTATIONS";
                xms.CheckBufferSize(13);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'A' &&
                    (*(Int64*)(p + 2) - 22236858172702785L |
                     *(Int64*)(p + 10) - 20548034081390676L |
                     *(UInt32*)(p + 18) - 5111887u |
                     *(UInt16*)(p + 22) - 83) == 0L && xms.NameMatching(12))
                {
                    xms.Ptr += 12;
                    bool bEnd; ret.m_ANNOTATIONS = ANNOTATIONS.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(14);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 22236858172702785L |
                             *(Int64*)(p + 12) - 20548034081390676L |
                             *(UInt32*)(p + 20) - 5111887u |
                             *(UInt16*)(p + 24) - 83) != 0L) { xms.ExpectedEndTag("ANNOTATIONS"); }
                        xms.Ptr += 13;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "VARIATION-POINT";
                xms.CheckBufferSize(17);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                // VARIATION-POINT has 15 chars: it advances 16 on open and 17 on close. Its parser
                // is the VARIATION_POINT type that matches the property name.
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'V' &&
                    (*(Int64*)(p + 2) - 20548025491456086L |
                     *(Int64*)(p + 10) - 22236836698259521L |
                     *(Int64*)(p + 18) - 22236866760474702L |
                     *(UInt32*)(p + 26) - 5111881u |
                     *(UInt16*)(p + 30) - 84) == 0L && xms.NameMatching(16))
                {
                    xms.Ptr += 16;
                    bool bEnd; ret.m_VARIATION_POINT = VARIATION_POINT.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(18);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 20548025491456086L |
                             *(Int64*)(p + 12) - 22236836698259521L |
                             *(Int64*)(p + 20) - 22236866760474702L |
                             *(UInt32*)(p + 28) - 5111881u |
                             *(UInt16*)(p + 32) - 84) != 0L) { xms.ExpectedEndTag("VARIATION-POINT"); }
                        xms.Ptr += 17;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "BLUEPRINT-POLICYS";
                xms.CheckBufferSize(19);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'B' &&
                    (*(Int64*)(p + 2) - 19422138470236226L |
                     *(Int64*)(p + 10) - 21955361721417808L |
                     *(Int64*)(p + 18) - 22236866760474708L |
                     *(Int64*)(p + 26) - 25051560694841420L |
                     *(UInt16*)(p + 34) - 83) == 0L && xms.NameMatching(18))
                {
                    xms.Ptr += 18;
                    bool bEnd; ret.m_BLUEPRINT_POLICYS = ALIAS_NAME_SETBLUEPRINT_POLICYS.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(20);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 19422138470236226L |
                             *(Int64*)(p + 12) - 21955361721417808L |
                             *(Int64*)(p + 20) - 22236866760474708L |
                             *(Int64*)(p + 28) - 25051560694841420L |
                             *(UInt16*)(p + 36) - 83) != 0L) { xms.ExpectedEndTag("BLUEPRINT-POLICYS"); }
                        xms.Ptr += 19;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "SHORT-NAME-PATTERN";
                xms.CheckBufferSize(20);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                // SHORT-NAME-PATTERN shares its first two wide reads with SHORT-NAME, so only the
                // full compare tells them apart. Its content is parsed as STRING.
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'S' &&
                    (*(Int64*)(p + 2) - 23081287397408851L |
                     *(Int64*)(p + 10) - 18296208496590932L |
                     *(Int64*)(p + 18) - 22518191414902861L |
                     *(Int64*)(p + 26) - 19422134175793217L |
                     *(UInt32*)(p + 34) - 5111890u) == 0L && xms.NameMatching(19))
                {
                    xms.Ptr += 19;
                    bool bEnd; ret.m_SHORT_NAME_PATTERN = STRING.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(21);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 23081287397408851L |
                             *(Int64*)(p + 12) - 18296208496590932L |
                             *(Int64*)(p + 20) - 22518191414902861L |
                             *(Int64*)(p + 28) - 19422134175793217L |
                             *(UInt32*)(p + 36) - 5111890u) != 0L) { xms.ExpectedEndTag("SHORT-NAME-PATTERN"); }
                        xms.Ptr += 20;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                xms.iNameLevel--;

                xms.IgnoreWhiteSpace();
                xms.iNameLevel++;
                xms.NameStack[xms.iNameLevel] = "ALIAS-NAMES";
                xms.CheckBufferSize(13);
                p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                // ALIAS-NAMES is the last slot. After this block, Ptr is left at whatever follows,
                // which is normally this element's closing tag for the caller to check.
                if (*(UInt16*)p == '<' && *(UInt16*)(p + 2) == 'A' &&
                    (*(Int64*)(p + 2) - 18296187023786049L |
                     *(Int64*)(p + 10) - 18296208496590931L |
                     *(UInt32*)(p + 18) - 4522061u |
                     *(UInt16*)(p + 22) - 83) == 0L && xms.NameMatching(12))
                {
                    xms.Ptr += 12;
                    bool bEnd; ret.m_ALIAS_NAMES = ALIAS_NAME_SETALIAS_NAMES.FromXml(xms, out bEnd);
                    if (bEnd)
                    {
                        xms.CheckBufferSize(14);
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if ((*(UInt32*)p - 3080252u |
                             *(Int64*)(p + 4) - 18296187023786049L |
                             *(Int64*)(p + 12) - 18296208496590931L |
                             *(UInt32*)(p + 20) - 4522061u |
                             *(UInt16*)(p + 24) - 83) != 0L) { xms.ExpectedEndTag("ALIAS-NAMES"); }
                        xms.Ptr += 13;
                        p = (byte*)xms.pBuffer + xms.Ptr * 2ul;
                        if (*(UInt16*)p == '>') { xms.Ptr += 1; } else { xms.ExpectedTagEnd(); }
                    }
                }
                xms.iNameLevel--;
                // Trailing whitespace is skipped so that the caller sees the next tag directly.
                xms.IgnoreWhiteSpace();
            }
            else
            {
                // For a self-closing tag with no end-tag scan, only whitespace is skipped. Every
                // child field stays null, including SHORT-NAME, and no exception is thrown.
                xms.IgnoreWhiteSpace();
            }
            //////////////////////////////// ELEMENTS ////////////////////////////////
            return ret;
        }
    }
}
