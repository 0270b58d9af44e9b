/*
 * Reads and writes the XML form of a COMPILER element: the attributes S, T and UUID, a required
 * SHORT-NAME child, then optional children in a fixed order ending with four STRING values: NAME,
 * OPTIONS, VENDOR and VERSION. ToXml wraps ToXmlInner and adds a line break, and ToXmlInner hands
 * each non-null child to that child's own ToXml. The string FromXml opens a scanner and passes it
 * to the scanner FromXml. That method moves a shared cursor, s.ui, through the text and recognises
 * tag names by comparing blocks of characters against constants. Each child body is parsed by that
 * child type's FromXml. Writer and reader use the same child order, so the output of ToXml reads
 * back element by element.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Compiler;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class COMPILER : ARIdentifiable
    {
        /// <summary>
        /// Holds the SHORT-NAME-FRAGMENTS child. Unlike the other children, it is written with a
        /// two-argument ToXml that passes no type name.
        /// </summary>
        protected COMPILERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// NAME, OPTIONS, VENDOR and VERSION are all STRING values. Each stays null when its
        /// element is missing from the input, and a null one is left out of the output.
        /// </summary>
        protected STRING m_NAME;
        protected STRING m_OPTIONS;
        protected STRING m_VENDOR;
        protected STRING m_VERSION;

        public COMPILERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public STRING NAME { get => m_NAME; set => m_NAME = value; }
        public STRING OPTIONS { get => m_OPTIONS; set => m_OPTIONS = value; }
        public STRING VENDOR { get => m_VENDOR; set => m_VENDOR = value; }
        public STRING VERSION { get => m_VERSION; set => m_VERSION = value; }

        /// <summary>
        /// Emits the element through ToXmlInner, then ends the line, so the next thing a parent
        /// writes starts on a fresh line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Write('\r');//\r
            sbXml.Write('\n');//\n
        }

        /// <summary>
        /// Internal variant without the trailing line break. It writes the start tag, the
        /// attributes, the children in parsing order, and the end tag.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Reserve. Fixed overheads are always added, and each
            // attribute character counts as 8. Example: with sTag "COMPILER" (8 chars), a 3-char
            // m_S and null m_T and m_UUID, the sum is 5+8+5+24+5+0+8+0+8+12 = 75.
            uint uiChars = (uint)(5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 8 + 12);
            sbXml.Reserve(uiChars); sbXml.Write('<'); sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller expected a different type
            // name. Writing as plain "COMPILER" omits it.
            if (sType != "COMPILER")
            { sbXml.Write(" xsi:type=\""); sbXml.Write("COMPILER"); sbXml.Write('\"'); }
            // Each attribute is escaped and written only when non-null, so a null attribute leaves
            // no trace in the output.
            if (m_S != null)
            { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('\"'); }
            if (m_T != null)
            { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('\"'); }
            if (m_UUID != null)
            { sbXml.Write(" UUID=\""); sbXml.WriteEscaped(m_UUID); sbXml.Write('\"'); }
            // The start tag is followed by a line break, and children are written in the order
            // that FromXml expects. Reordering these blocks would break reading the output back.
            sbXml.Write('>'); sbXml.Write('\r'); sbXml.Write('\n');
            // SHORT-NAME is optional here, even though FromXml throws when it is missing.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_NAME != null)
            {
                m_NAME.ToXml(sbXml, "NAME", "STRING");
            }
            if (m_OPTIONS != null)
            {
                m_OPTIONS.ToXml(sbXml, "OPTIONS", "STRING");
            }
            if (m_VENDOR != null)
            {
                m_VENDOR.ToXml(sbXml, "VENDOR", "STRING");
            }
            if (m_VERSION != null)
            {
                m_VERSION.ToXml(sbXml, "VERSION", "STRING");
            }
            // Closes with the same sTag used to open the element, not with the type name.
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a complete element from a string. The scanner is disposed by the using block, and
        /// the end-tag flag from the inner parse is discarded.
        /// </summary>
        public static COMPILER FromXml(string sXml)
        {
            using (XmlStreamReader s = new XmlStreamReader(sXml, "COMPILER", false)) { bool bScanEndTag; return FromXml(s, out bScanEndTag); }
        }

        /// <summary>
        /// Expects the cursor just past the start tag's name, the way the child parses below are
        /// called after advancing past '&lt;' and the name. The out flag tells the caller whether a
        /// separate closing tag still has to be consumed.
        /// </summary>
        internal static unsafe COMPILER FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            COMPILER xe = new COMPILER();
            {
                // These flags detect repeated attributes. A second occurrence throws instead of
                // overwriting the first value.
                bool b_S = false;
                bool b_T = false;
                bool b_UUID = false;
                while (true)
                {
                    s.SkipWhitespace();
                    // Five characters is the widest attribute test below, the one for UUID.
                    s.Reserve(5);
                    // Reads two characters at once as a uint and compares them against a constant:
                    // the attribute name and the one character after it. A match advances past
                    // both before ScanString reads the value.
                    s.ts = "S"; if (*(uint*)(s.pxValue + s.ui * 2) == 3997779) { s.ui += 2;
                        if (b_S) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.tsState); }
                        xe.m_S = s.ScanString();
                        b_S = true;
                        continue;
                    }
                    // Same two-character test as for S, with its own constant.
                    s.ts = "T"; if (*(uint*)(s.pxValue + s.ui * 2) == 3997780) { s.ui += 2;
                        if (b_T) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.tsState); }
                        xe.m_T = s.ScanString();
                        b_T = true;
                        continue;
                    }
                    // A cheap first-character test against 'U' comes first. A long then covers
                    // four characters and a ushort covers the fifth, so a match consumes five
                    // characters.
                    s.ts = "UUID"; if (*(ushort*)(s.pxValue + s.ui * 2) == 'U' && *(long*)(s.pxValue + s.ui * 2) - 19140611954507861 == 0 && *(ushort*)(s.pxValue + (s.ui + 4) * 2) - 61 == 0) { s.ui += 5;
                        if (b_UUID) { throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.tsState); }
                        xe.m_UUID = s.ScanString();
                        b_UUID = true;
                        continue;
                    }
                    // The attribute loop ends at '>' or at '/>'. Neither is consumed here.
                    if (*(ushort*)(s.pxValue + s.ui * 2) == '>' || (*(ushort*)(s.pxValue + s.ui * 2) == '/' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == '>'))
                    { break; }
                    // Anything else is treated as an unrecognised attribute and skipped, and the
                    // loop then tries again.
                    s.SkipUnknownAttribute();
                }
            }
            // Clears the attribute context used in error reports, since attribute scanning is
            // over.
            s.ts = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Any other ending is left to SkipEmptyElementEnd,
            // and a false result skips all child parsing and is passed back through bScanEndTag.
            if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
            else { bScanEndTag = s.SkipEmptyElementEnd(); }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Pushes the expected child name onto the tag stack for error context. Every push
                // is matched by the decrement after the child's block.
                s.tsDepth++; s.tss[s.tsDepth] = "SHORT-NAME";
                s.Reserve(12);
                // Tests '<' and the first letter before the wide compares. ReserveName runs only
                // when all characters match, because && stops early. If this fails, the else
                // branch throws ExpectedStartTag, which makes SHORT-NAME the only required child.
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'S' && *(long*)(s.pxValue + (s.ui + 1) * 2) - 23081287397408851 == 0 && *(long*)(s.pxValue + (s.ui + 5) * 2) - 18296208496590932 == 0 && *(int*)(s.pxValue + (s.ui + 9) * 2) - 4522061 == 0 && s.ReserveName(11))
                {
                    // Advances past '<' and the 10-character name, which leaves the cursor where
                    // IDENTIFIER.FromXml reads its attributes.
                    s.ui += 11;
                    bool bScanEndTag_SHORT_NAME;
                    xe.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag_SHORT_NAME);
                    // The closing tag is checked only when the child reported that it had content
                    // rather than ending as an empty element.
                    if (bScanEndTag_SHORT_NAME)
                    {
                        // Reserve is always given the length of the text about to be matched plus
                        // one, which covers the character read right after it.
                        s.Reserve(13);
                        // The differences are OR-ed, so the result is zero only when every block
                        // matches. The leading int block is the same in every end-tag check in
                        // this method, and any mismatch throws with the expected tag name.
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 23081287397408851 | *(long*)(s.pxValue + (s.ui + 6) * 2) - 18296208496590932 | *(int*)(s.pxValue + (s.ui + 10) * 2) - 4522061) != 0) { s.ThrowExpectedEndTag("SHORT-NAME"); }
                        // Twelve characters: the two-character opening of the end tag plus the
                        // 10-character name.
                        s.ui += 12;
                        // An immediate '>' is consumed directly. Otherwise SkipGreaterThan handles
                        // whatever comes before it.
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                else { throw new XmlScanException(Error.ExpectedStartTag, "SHORT-NAME", s.tsState); }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // This child and all the ones after it have no else branch. A missing element
                // leaves its field null and parsing moves on to the next expected name.
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'S' && *(long*)(s.pxValue + (s.ui + 1) * 2) - 23081287397408851 == 0 && *(long*)(s.pxValue + (s.ui + 5) * 2) - 18296208496590932 == 0 && *(long*)(s.pxValue + (s.ui + 9) * 2) - 19703441647796301 == 0 && *(long*)(s.pxValue + (s.ui + 13) * 2) - 21673878153658450 == 0 && *(long*)(s.pxValue + (s.ui + 17) * 2) - 23362783849349189 == 0 && s.ReserveName(21))
                {
                    // Twenty-one characters: '<' plus the 20-character name.
                    s.ui += 21;
                    bool bScanEndTag_SHORT_NAME_FRAGMENTS;
                    xe.m_SHORT_NAME_FRAGMENTS = COMPILERSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag_SHORT_NAME_FRAGMENTS);
                    if (bScanEndTag_SHORT_NAME_FRAGMENTS)
                    {
                        s.Reserve(23);
                        // Same end-tag check, extended over five long blocks for the longer name.
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 23081287397408851 | *(long*)(s.pxValue + (s.ui + 6) * 2) - 18296208496590932 | *(long*)(s.pxValue + (s.ui + 10) * 2) - 19703441647796301 | *(long*)(s.pxValue + (s.ui + 14) * 2) - 21673878153658450 | *(long*)(s.pxValue + (s.ui + 18) * 2) - 23362783849349189) != 0) { s.ThrowExpectedEndTag("SHORT-NAME-FRAGMENTS"); }
                        s.ui += 22;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "LONG-NAME";
                s.Reserve(11);
                // Here the block differences are OR-ed inside one parenthesised test, rather than
                // chained with ==. Both forms accept only an exact match.
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'L' && ((*(long*)(s.pxValue + (s.ui + 1) * 2) - 19985058359083084 | *(long*)(s.pxValue + (s.ui + 5) * 2) - 21673852384706605 | *(ushort*)(s.pxValue + (s.ui + 9) * 2) - 69) == 0 && s.ReserveName(10)))
                {
                    s.ui += 10;
                    bool bScanEndTag_LONG_NAME;
                    xe.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag_LONG_NAME);
                    if (bScanEndTag_LONG_NAME)
                    {
                        s.Reserve(12);
                        // The end-tag compare for LONG-NAME finishes with a single ushort for the
                        // last character.
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 19985058359083084 | *(long*)(s.pxValue + (s.ui + 6) * 2) - 21673852384706605 | *(ushort*)(s.pxValue + (s.ui + 10) * 2) - 69) != 0) { s.ThrowExpectedEndTag("LONG-NAME"); }
                        s.ui += 11;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "DESC";
                s.Reserve(6);
                // A single long covers all four letters after '<', so one compare plus the
                // first-letter check decides the match.
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'D' && *(long*)(s.pxValue + (s.ui + 1) * 2) - 18859179926421572 == 0 && s.ReserveName(5))
                {
                    s.ui += 5;
                    bool bScanEndTag_DESC;
                    xe.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag_DESC);
                    if (bScanEndTag_DESC)
                    {
                        s.Reserve(7);
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 18859179926421572) != 0) { s.ThrowExpectedEndTag("DESC"); }
                        s.ui += 6;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "CATEGORY";
                s.Reserve(10);
                // Two longs cover the eight characters of the name after '<'.
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'C' && ((*(long*)(s.pxValue + (s.ui + 1) * 2) - 19422134174548035 | *(long*)(s.pxValue + (s.ui + 5) * 2) - 25051625119744071) == 0 && s.ReserveName(9)))
                {
                    s.ui += 9;
                    bool bScanEndTag_CATEGORY;
                    xe.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag_CATEGORY);
                    if (bScanEndTag_CATEGORY)
                    {
                        s.Reserve(11);
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 19422134174548035 | *(long*)(s.pxValue + (s.ui + 6) * 2) - 25051625119744071) != 0) { s.ThrowExpectedEndTag("CATEGORY"); }
                        s.ui += 10;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "ADMIN-DATA";
                s.Reserve(12);
                // ADMIN-DATA and ANNOTATIONS both start with 'A'. The first-letter test lets both
                // through, and the long compares tell them apart.
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'A' && ((*(long*)(s.pxValue + (s.ui + 1) * 2) - 20548004016816193 | *(long*)(s.pxValue + (s.ui + 5) * 2) - 18296165546917966 | *(int*)(s.pxValue + (s.ui + 9) * 2) - 4259924) == 0 && s.ReserveName(11)))
                {
                    s.ui += 11;
                    bool bScanEndTag_ADMIN_DATA;
                    // Fully qualified, presumably to separate the type from the ADMIN_DATA member
                    // name used in this class.
                    xe.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag_ADMIN_DATA);
                    if (bScanEndTag_ADMIN_DATA)
                    {
                        s.Reserve(13);
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 20548004016816193 | *(long*)(s.pxValue + (s.ui + 6) * 2) - 18296165546917966 | *(int*)(s.pxValue + (s.ui + 10) * 2) - 4259924) != 0) { s.ThrowExpectedEndTag("ADMIN-DATA"); }
                        s.ui += 12;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "INTRODUCTION";
                s.Reserve(14);
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'I' && ((*(long*)(s.pxValue + (s.ui + 1) * 2) - 23081308872638537 | *(long*)(s.pxValue + (s.ui + 5) * 2) - 18859188516290639 | *(long*)(s.pxValue + (s.ui + 9) * 2) - 21955387490631764) == 0 && s.ReserveName(13)))
                {
                    s.ui += 13;
                    bool bScanEndTag_INTRODUCTION;
                    xe.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag_INTRODUCTION);
                    if (bScanEndTag_INTRODUCTION)
                    {
                        s.Reserve(15);
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 23081308872638537 | *(long*)(s.pxValue + (s.ui + 6) * 2) - 18859188516290639 | *(long*)(s.pxValue + (s.ui + 10) * 2) - 21955387490631764) != 0) { s.ThrowExpectedEndTag("INTRODUCTION"); }
                        s.ui += 14;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "ANNOTATIONS";
                s.Reserve(13);
                // Checked after ADMIN-DATA, so the order of the branches follows the serialisation
                // order, not any lookup.
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'A' && ((*(long*)(s.pxValue + (s.ui + 1) * 2) - 22236858172702785 | *(long*)(s.pxValue + (s.ui + 5) * 2) - 20548034081390676 | *(int*)(s.pxValue + (s.ui + 9) * 2) - 5111887 | *(ushort*)(s.pxValue + (s.ui + 11) * 2) - 83) == 0 && s.ReserveName(12)))
                {
                    s.ui += 12;
                    bool bScanEndTag_ANNOTATIONS;
                    xe.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag_ANNOTATIONS);
                    if (bScanEndTag_ANNOTATIONS)
                    {
                        s.Reserve(14);
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 22236858172702785 | *(long*)(s.pxValue + (s.ui + 6) * 2) - 20548034081390676 | *(int*)(s.pxValue + (s.ui + 10) * 2) - 5111887 | *(ushort*)(s.pxValue + (s.ui + 12) * 2) - 83) != 0) { s.ThrowExpectedEndTag("ANNOTATIONS"); }
                        s.ui += 13;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "NAME";
                s.Reserve(6);
                // Same compare shape as DESC: one long for the four letters of the name.
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'N' && *(long*)(s.pxValue + (s.ui + 1) * 2) - 19422104109776974 == 0 && s.ReserveName(5))
                {
                    s.ui += 5;
                    bool bScanEndTag_NAME;
                    // NAME, OPTIONS, VENDOR and VERSION are all parsed with STRING.FromXml,
                    // matching the "STRING" type name that ToXmlInner passes for them.
                    xe.m_NAME = STRING.FromXml(s, out bScanEndTag_NAME);
                    if (bScanEndTag_NAME)
                    {
                        s.Reserve(7);
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 19422104109776974) != 0) { s.ThrowExpectedEndTag("NAME"); }
                        s.ui += 6;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "OPTIONS";
                s.Reserve(9);
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'O' && ((*(long*)(s.pxValue + (s.ui + 1) * 2) - 20548034082373711 | *(int*)(s.pxValue + (s.ui + 5) * 2) - 5111887 | *(ushort*)(s.pxValue + (s.ui + 7) * 2) - 83) == 0 && s.ReserveName(8)))
                {
                    s.ui += 8;
                    bool bScanEndTag_OPTIONS;
                    xe.m_OPTIONS = STRING.FromXml(s, out bScanEndTag_OPTIONS);
                    if (bScanEndTag_OPTIONS)
                    {
                        s.Reserve(10);
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 20548034082373711 | *(int*)(s.pxValue + (s.ui + 6) * 2) - 5111887 | *(ushort*)(s.pxValue + (s.ui + 8) * 2) - 83) != 0) { s.ThrowExpectedEndTag("OPTIONS"); }
                        s.ui += 9;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "VENDOR";
                s.Reserve(8);
                // VENDOR and VERSION share the first letter 'V'. Only the packed compare separates
                // them, and VENDOR must come first in the input.
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'V' && ((*(long*)(s.pxValue + (s.ui + 1) * 2) - 19140633428295766 | *(int*)(s.pxValue + (s.ui + 5) * 2) - 5374031) == 0 && s.ReserveName(7)))
                {
                    s.ui += 7;
                    bool bScanEndTag_VENDOR;
                    xe.m_VENDOR = STRING.FromXml(s, out bScanEndTag_VENDOR);
                    if (bScanEndTag_VENDOR)
                    {
                        s.Reserve(9);
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 19140633428295766 | *(int*)(s.pxValue + (s.ui + 6) * 2) - 5374031) != 0) { s.ThrowExpectedEndTag("VENDOR"); }
                        s.ui += 8;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                s.tsDepth--;
                s.SkipWhitespace();
                s.tsDepth++; s.tss[s.tsDepth] = "VERSION";
                s.Reserve(9);
                // The final compare is a ushort holding the seventh letter, which is why the
                // advance is eight: '<' plus seven characters.
                if (*(ushort*)(s.pxValue + s.ui * 2) == '<' && *(ushort*)(s.pxValue + (s.ui + 1) * 2) == 'V' && ((*(long*)(s.pxValue + (s.ui + 1) * 2) - 23362775258824790 | *(int*)(s.pxValue + (s.ui + 5) * 2) - 5177417 | *(ushort*)(s.pxValue + (s.ui + 7) * 2) - 78) == 0 && s.ReserveName(8)))
                {
                    s.ui += 8;
                    bool bScanEndTag_VERSION;
                    xe.m_VERSION = STRING.FromXml(s, out bScanEndTag_VERSION);
                    if (bScanEndTag_VERSION)
                    {
                        s.Reserve(10);
                        if ((*(int*)(s.pxValue + s.ui * 2) - 3080252 | *(long*)(s.pxValue + (s.ui + 2) * 2) - 23362775258824790 | *(int*)(s.pxValue + (s.ui + 6) * 2) - 5177417 | *(ushort*)(s.pxValue + (s.ui + 8) * 2) - 78) != 0) { s.ThrowExpectedEndTag("VERSION"); }
                        s.ui += 9;
                        if (*(ushort*)(s.pxValue + s.ui * 2) == '>') { s.ui += 1; }
                        else { s.SkipGreaterThan(); }
                    }
                }
                // The last pop of the tag stack. Trailing whitespace is skipped, so the caller
                // finds the COMPILER closing tag at the cursor.
                s.tsDepth--;
                s.SkipWhitespace();
            }
            else
            {
                // For an element ending without content, only whitespace is skipped and every
                // child field stays null.
                s.SkipWhitespace();
            }
            // The object is returned even if only attributes were read. Callers rely on
            // bScanEndTag to decide whether a closing tag follows.
            return xe;
        }
    }
}
