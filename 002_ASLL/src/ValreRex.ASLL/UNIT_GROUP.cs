/*
 * Converts a UNIT_GROUP object to and from its XML element form. ToXml writes the start tag with
 * optional S, T and UUID attributes, then each non-null child through that child's own ToXml in a
 * fixed order, then the closing tag. FromXml wraps a string in an XmlStreamScanner and passes it
 * to ScanXml. ScanXml reads the attributes, then tries each child element in the same fixed order
 * by comparing packed characters in the scanner's buffer against constants, and hands each child's
 * content to that child type's ScanXml. The scanner's position, depth and tag stack are shared
 * across these nested calls, so each step must leave them where the next one expects, and fields
 * left null on input are omitted on output.
 */
using ValreRex.Xml.Dialects.File_UNIT_GROUP;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds three child elements of its own to fields not declared here but read and written
    /// through ARIdentifiable, such as m_SHORT_NAME, m_LONG_NAME and m_DESC.
    /// </summary>
    public class UNIT_GROUP : ARIdentifiable
    {
        /// <summary>
        /// Each of these fields is null when its element is absent: WriteXml skips null fields, and
        /// ScanXml leaves a field null when its element is not found in its slot.
        /// </summary>
        protected UNIT_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected UNIT_GROUPUNIT_REFS m_UNIT_REFS;
        //
        public UNIT_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }
        //
        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }
        //
        public UNIT_GROUPUNIT_REFS UNIT_REFS
        {
            get => m_UNIT_REFS;
            set => m_UNIT_REFS = value;
        }
        //
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            CSystem.GarbageCollect();
            // ToXml calls CSystem.GarbageCollect first and appends a line break after the element;
            // WriteXml does neither.
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        //
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The reservation counts only the start tag, its attributes and the closing element,
            // not child output, and counts each attribute value at eight characters per source
            // character. For sTag UNIT-GROUP (10 characters) with all three attributes null this
            // is 5+10+5+5+8+10+12 = 55; a three-character m_S adds 24, giving 79.
            int iMaxSpace = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) +
                5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 10 + 3 * 4; // WriteClosingElement has 3 writes of 4 chars
            sbXml.Reserve((uint)iMaxSpace);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the caller's expected type name differs from UNIT-GROUP,
            // so an element written where another type name is expected still records that it is a
            // UNIT-GROUP.
            if (sType != "UNIT-GROUP") sbXml.Append(" xsi:type=\"UNIT-GROUP\"");
            // m_S, m_T and m_UUID are each written only when non-null, with the value passed
            // through AppendEscaped between the quotes.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('"'); }
            // The start tag ends with a line break, so each child's output begins on a line of its
            // own.
            sbXml.Append('>', '\r', '\n');
            // Children are emitted in the exact order ScanXml tries them. ScanXml looks for each
            // child once and only in this sequence, so reordering these lines without reordering
            // the scan would give output this class does not read back in full.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_UNIT_REFS != null) m_UNIT_REFS.ToXml(sbXml, "UNIT-REFS");
            // Closing with sTag repeats the same name that opened the element, whatever tag name
            // the caller chose.
            sbXml.WriteClosingElement(sTag);
        }
        //
        public static UNIT_GROUP FromXml(String sXml)
        {
            // The scanner is built from the string and the element name UNIT-GROUP and is disposed
            // by the using block once ScanXml returns; the end-tag flag ScanXml reports is not
            // used here.
            CSystem.GarbageCollect();
            using (global::Native.XmlStreamScanner buf = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP", false))
            {
                bool bScanEndTag;
                return UNIT_GROUP.ScanXml(buf, out bScanEndTag);
            }
        }
        //
        internal static unsafe UNIT_GROUP ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Like the child scans below, which are called right after Pos passes the leading
            // character and the child's name, this scan begins inside the start tag. Attributes
            // come first, then the child elements only if the start tag was not self-closing.
            UNIT_GROUP n = new UNIT_GROUP();
            // These flags record which attributes were already read, so a repeated attribute
            // throws xml_scan_dup instead of overwriting the earlier value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            while (true)
            {
                s.SkipWhitespace();
                // Five characters are reserved before the wide reads at Pos, matching the longest
                // attribute advance below.
                s.Reserve(5);
                // CurrentAttribute is set to the name under test before each comparison and
                // cleared to null once the attribute loop ends.
                s.CurrentAttribute = "S";
                // The four-byte read compares two characters at once against a constant. On a
                // match Pos moves past those two characters and ReadAttributeValue reads the
                // value.
                if (*((uint*)(s.Data + s.Pos)) == 3997779u)
                {
                    s.Pos = s.Pos + 2u;
                    if (bS) throw new XmlScanException(Error.xml_scan_dup, "S", s.Location);
                    n.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*((uint*)(s.Data + s.Pos)) == 3997780u)
                    {
                        s.Pos = s.Pos + 2u;
                        if (bT) throw new XmlScanException(Error.xml_scan_dup, "T", s.Location);
                        n.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        // The single-character test rejects most non-matches cheaply. The XOR-OR
                        // expression is zero only when both the eight-byte read and the two-byte
                        // read at offset 4 equal their constants, so one branch checks all five
                        // characters that the advance then skips.
                        if (*((ushort*)(s.Data + s.Pos)) == 85
                            && ((*((long*)(s.Data + s.Pos)) ^ 19140611954507861L)
                            | (((uint)*((ushort*)(s.Data + s.Pos + 4))) ^ 61u)) == 0L)
                        {
                            s.Pos = s.Pos + 5u;
                            if (bUUID) throw new XmlScanException(Error.xml_scan_dup, "UUID", s.Location);
                            n.m_UUID = s.ReadAttributeValue();
                            bUUID = true;
                        }
                        else
                        {
                            // No known attribute matched. A '>' or a '/' followed by '>' ends the
                            // attribute list and leaves the loop with Pos on that character.
                            // Anything else is an unrecognised attribute, which SkipAttribute
                            // passes over so the scan continues.
                            if ((*((ushort*)(s.Data + s.Pos)) == '>') || (*((ushort*)(s.Data + s.Pos)) == '/' && *((ushort*)(s.Data + s.Pos + 1)) == '>'))
                                break;
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.CurrentAttribute = (null);
            bScanEndTag = true;
            // bScanEndTag tells the caller whether content and a closing tag follow. A plain '>'
            // sets it true after stepping past the bracket; otherwise ScanEmptyTagEnd decides, and
            // a false result means the element was self-closing.
            if (*((ushort*)(s.Data + s.Pos)) == '>')
            {
                s.Pos = s.Pos + 1u;
            }
            else
            {
                bScanEndTag = s.ScanEmptyTagEnd();
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child slot follows one pattern: raise Depth and record the child's name in
                // TagStack, match the opening characters, call the child type's ScanXml, consume
                // the closing tag when the returned flag is true, then lower Depth. The increment
                // and decrement must stay paired, or every later slot and the caller would see a
                // shifted depth.
                s.Depth = s.Depth + 1u;
                s.TagStack[s.Depth] = "SHORT-NAME";
                // Twelve characters are reserved: the eleven matched (one leading character plus
                // the ten of SHORT-NAME) and the one that IsNameEnd(11) inspects.
                s.Reserve(12);
                // The match needs two single-character tests and then a zero XOR-OR over three
                // overlapping wide reads. IsNameEnd then rejects a longer name that merely starts
                // with the same characters, so <SHORT-NAME-FRAGMENTS is not taken for this slot.
                if (
           *((ushort*)(s.Data + s.Pos)) == 60
               && *((ushort*)(s.Data + s.Pos + 1)) == 83
               && ((*((long*)(s.Data + s.Pos + 1)) ^ 23081287397408851L)
               | (*((long*)(s.Data + s.Pos + 5)) ^ 18296208496590932L)
               | (*((uint*)(s.Data + s.Pos + 9)) ^ 4522061u)) == 0L
               && s.IsNameEnd(11u))
                {
                    s.Pos = s.Pos + 11u;

                    bool bWasEmpty;
                    // bWasEmpty receives the child's end-tag flag. When it is true, the child's
                    // closing tag follows its content and is consumed below; when it is false, the
                    // child was self-closing and nothing more is read for it.
                    n.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bWasEmpty);

                    if (bWasEmpty)
                    {
                        s.Reserve(13);
                        // The closing tag is tested with one XOR-OR over four reads. Only a
                        // mismatch calls CheckEndTag with the expected name; a match skips
                        // straight to the advance.
                        if (((*((uint*)(s.Data + s.Pos)) ^ 3080252u)
               | (*((long*)(s.Data + s.Pos + 2)) ^ 23081287397408851L)
               | (*((long*)(s.Data + s.Pos + 6)) ^ 18296208496590932L)
               | (*((uint*)(s.Data + s.Pos + 10)) ^ 4522061u)) != 0L)
                        {
                            s.CheckEndTag("SHORT-NAME");
                        }
                        // Pos moves 12: two characters before the name plus the ten of SHORT-NAME.
                        // Thirteen were reserved so the character after them can be tested for the
                        // closing bracket.
                        s.Pos = s.Pos + 12u;
                        // A '>' straight after the name is stepped over directly; otherwise
                        // SkipToTagClose deals with whatever precedes the bracket.
                        if (*((ushort*)(s.Data + s.Pos)) == '>')
                        {
                            s.Pos = s.Pos + 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child, and its absence throws
                    // xml_scan_child. In every later slot a missing tag consumes nothing and
                    // leaves its field null.
                    throw new XmlScanException(Error.xml_scan_child, "SHORT-NAME", s.Location);
                }
                s.Depth = s.Depth - 1u;

                s.SkipWhitespace();
                s.Depth = s.Depth + 1u;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // 22 reserved: 21 matched characters (one leading character plus the twenty of
                // SHORT-NAME-FRAGMENTS) and one for IsNameEnd(21).
                s.Reserve(22);
                // The five long reads at offsets 1, 5, 9, 13 and 17 each take four characters,
                // together covering characters 1 through 20 of the tag.
                if (
           *((ushort*)(s.Data + s.Pos)) == 60
               && *((ushort*)(s.Data + s.Pos + 1)) == 83
               && ((*((long*)(s.Data + s.Pos + 1)) ^ 23081287397408851L)
               | (*((long*)(s.Data + s.Pos + 5)) ^ 18296208496590932L)
               | (*((long*)(s.Data + s.Pos + 9)) ^ 19703441647796301L)
               | (*((long*)(s.Data + s.Pos + 13)) ^ 21673878153658450L)
               | (*((long*)(s.Data + s.Pos + 17)) ^ 23362783849349189L)) == 0L
               && s.IsNameEnd(21u))
                {
                    s.Pos = s.Pos + 21u;

                    bool bWasEmpty;
                    n.m_SHORT_NAME_FRAGMENTS = UNIT_GROUPSHORT_NAME_FRAGMENTS.ScanXml(s, out bWasEmpty);

                    if (bWasEmpty)
                    {
                        // Same closing-tag handling as for SHORT-NAME: 22 compared characters (two
                        // before the name plus the twenty of the name) and one more for the
                        // bracket test.
                        s.Reserve(23);
                        if (((*((uint*)(s.Data + s.Pos)) ^ 3080252u)
               | (*((long*)(s.Data + s.Pos + 2)) ^ 23081287397408851L)
               | (*((long*)(s.Data + s.Pos + 6)) ^ 18296208496590932L)
               | (*((long*)(s.Data + s.Pos + 10)) ^ 19703441647796301L)
               | (*((long*)(s.Data + s.Pos + 14)) ^ 21673878153658450L)
               | (*((long*)(s.Data + s.Pos + 18)) ^ 23362783849349189L)) != 0L)
                        {
                            s.CheckEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.Pos = s.Pos + 22u;
                        if (*((ushort*)(s.Data + s.Pos)) == '>')
                        {
                            s.Pos = s.Pos + 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth = s.Depth - 1u;

                s.SkipWhitespace();
                s.Depth = s.Depth + 1u;
                s.TagStack[s.Depth] = "LONG-NAME";
                // Eleven reserved: ten matched (one leading character plus the nine of LONG-NAME)
                // and one for IsNameEnd(10).
                s.Reserve(11);
                // After the long reads at offsets 1 and 5, one name character remains, so the last
                // part is a two-byte read at offset 9 widened to uint.
                if (
           *((ushort*)(s.Data + s.Pos)) == 60
               && *((ushort*)(s.Data + s.Pos + 1)) == 76
               && ((*((long*)(s.Data + s.Pos + 1)) ^ 19985058359083084L)
               | (*((long*)(s.Data + s.Pos + 5)) ^ 21673852384706605L)
               | (((uint)*((ushort*)(s.Data + s.Pos + 9))) ^ 69u)) == 0L
               && s.IsNameEnd(10u))
                {
                    s.Pos = s.Pos + 10u;

                    bool bWasEmpty;
                    n.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bWasEmpty);

                    if (bWasEmpty)
                    {
                        s.Reserve(12);
                        if (((*((uint*)(s.Data + s.Pos)) ^ 3080252u)
               | (*((long*)(s.Data + s.Pos + 2)) ^ 19985058359083084L)
               | (*((long*)(s.Data + s.Pos + 6)) ^ 21673852384706605L)
               | (((uint)*((ushort*)(s.Data + s.Pos + 10))) ^ 69u)) != 0L)
                        {
                            s.CheckEndTag("LONG-NAME");
                        }
                        // Pos advances 11: two characters before the name plus the nine of
                        // LONG-NAME.
                        s.Pos = s.Pos + 11u;
                        if (*((ushort*)(s.Data + s.Pos)) == '>')
                        {
                            s.Pos = s.Pos + 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth = s.Depth - 1u;

                s.SkipWhitespace();
                s.Depth = s.Depth + 1u;
                s.TagStack[s.Depth] = "DESC";
                s.Reserve(6);
                // DESC's four name characters fit in one eight-byte read at offset 1, so a single
                // XOR comparison covers the whole name.
                if (
           *((ushort*)(s.Data + s.Pos)) == 60
               && *((ushort*)(s.Data + s.Pos + 1)) == 68
               && (*((long*)(s.Data + s.Pos + 1)) ^ 18859179926421572L) == 0L
               && s.IsNameEnd(5u))
                {
                    s.Pos = s.Pos + 5u;

                    bool bWasEmpty;
                    n.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bWasEmpty);

                    if (bWasEmpty)
                    {
                        s.Reserve(7);
                        if (((*((uint*)(s.Data + s.Pos)) ^ 3080252u)
              | (*((long*)(s.Data + s.Pos + 2)) ^ 18859179926421572L)) != 0L)
                        {
                            s.CheckEndTag("DESC");
                        }
                        s.Pos = s.Pos + 6u;
                        if (*((ushort*)(s.Data + s.Pos)) == '>')
                        {
                            s.Pos = s.Pos + 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth = s.Depth - 1u;

                s.SkipWhitespace();
                s.Depth = s.Depth + 1u;
                s.TagStack[s.Depth] = "CATEGORY";
                // Ten reserved: nine matched (one leading character plus the eight of CATEGORY),
                // covered by two long reads, and one for IsNameEnd(9).
                s.Reserve(10);
                if (
           *((ushort*)(s.Data + s.Pos)) == 60
               && *((ushort*)(s.Data + s.Pos + 1)) == 67
               && ((*((long*)(s.Data + s.Pos + 1)) ^ 19422134174548035L)
               | (*((long*)(s.Data + s.Pos + 5)) ^ 25051625119744071L)) == 0L
               && s.IsNameEnd(9u))
                {
                    s.Pos = s.Pos + 9u;

                    bool bWasEmpty;
                    n.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bWasEmpty);

                    if (bWasEmpty)
                    {
                        s.Reserve(11);
                        if (((*((uint*)(s.Data + s.Pos)) ^ 3080252u)
               | (*((long*)(s.Data + s.Pos + 2)) ^ 19422134174548035L)
               | (*((long*)(s.Data + s.Pos + 6)) ^ 25051625119744071L)) != 0L)
                        {
                            s.CheckEndTag("CATEGORY");
                        }
                        s.Pos = s.Pos + 10u;
                        if (*((ushort*)(s.Data + s.Pos)) == '>')
                        {
                            s.Pos = s.Pos + 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth = s.Depth - 1u;

                s.SkipWhitespace();
                s.Depth = s.Depth + 1u;
                s.TagStack[s.Depth] = "ADMIN-DATA";
                // Twelve reserved for ADMIN-DATA: eleven matched (one leading character plus ten)
                // and one for IsNameEnd(11).
                s.Reserve(12);
                if (
           *((ushort*)(s.Data + s.Pos)) == 60
               && *((ushort*)(s.Data + s.Pos + 1)) == 65
               && ((*((long*)(s.Data + s.Pos + 1)) ^ 20548004016816193L)
               | (*((long*)(s.Data + s.Pos + 5)) ^ 18296165546917966L)
               | (*((uint*)(s.Data + s.Pos + 9)) ^ 4259924u)) == 0L
               && s.IsNameEnd(11u))
                {
                    s.Pos = s.Pos + 11u;

                    bool bWasEmpty;
                    n.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bWasEmpty);

                    if (bWasEmpty)
                    {
                        s.Reserve(13);
                        if (((*((uint*)(s.Data + s.Pos)) ^ 3080252u)
               | (*((long*)(s.Data + s.Pos + 2)) ^ 20548004016816193L)
               | (*((long*)(s.Data + s.Pos + 6)) ^ 18296165546917966L)
               | (*((uint*)(s.Data + s.Pos + 10)) ^ 4259924u)) != 0L)
                        {
                            s.CheckEndTag("ADMIN-DATA");
                        }
                        s.Pos = s.Pos + 12u;
                        if (*((ushort*)(s.Data + s.Pos)) == '>')
                        {
                            s.Pos = s.Pos + 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth = s.Depth - 1u;

                s.SkipWhitespace();
                s.Depth = s.Depth + 1u;
                s.TagStack[s.Depth] = "INTRODUCTION";
                // Fourteen reserved for INTRODUCTION: thirteen matched (one leading character plus
                // twelve, covered by three long reads) and one for IsNameEnd(13).
                s.Reserve(14);
                if (
           *((ushort*)(s.Data + s.Pos)) == 60
               && *((ushort*)(s.Data + s.Pos + 1)) == 73
               && ((*((long*)(s.Data + s.Pos + 1)) ^ 23081308872638537L)
               | (*((long*)(s.Data + s.Pos + 5)) ^ 18859188516290639L)
               | (*((long*)(s.Data + s.Pos + 9)) ^ 21955387490631764L)) == 0L
               && s.IsNameEnd(13u))
                {
                    s.Pos = s.Pos + 13u;

                    bool bWasEmpty;
                    n.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bWasEmpty);

                    if (bWasEmpty)
                    {
                        s.Reserve(15);
                        if (((*((uint*)(s.Data + s.Pos)) ^ 3080252u)
               | (*((long*)(s.Data + s.Pos + 2)) ^ 23081308872638537L)
               | (*((long*)(s.Data + s.Pos + 6)) ^ 18859188516290639L)
               | (*((long*)(s.Data + s.Pos + 10)) ^ 21955387490631764L)) != 0L)
                        {
                            s.CheckEndTag("INTRODUCTION");
                        }
                        s.Pos = s.Pos + 14u;
                        if (*((ushort*)(s.Data + s.Pos)) == '>')
                        {
                            s.Pos = s.Pos + 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth = s.Depth - 1u;

                s.SkipWhitespace();
                s.Depth = s.Depth + 1u;
                s.TagStack[s.Depth] = "ANNOTATIONS";
                // Thirteen reserved for ANNOTATIONS: twelve matched (one leading character plus
                // eleven) and one for IsNameEnd(12).
                s.Reserve(13);
                if (
           *((ushort*)(s.Data + s.Pos)) == 60
               && *((ushort*)(s.Data + s.Pos + 1)) == 65
               && ((*((long*)(s.Data + s.Pos + 1)) ^ 22236858172702785L)
               | (*((long*)(s.Data + s.Pos + 5)) ^ 20548034081390676L)
               | (*((uint*)(s.Data + s.Pos + 9)) ^ 5111887u)
               | (((uint)*((ushort*)(s.Data + s.Pos + 11))) ^ 83u)) == 0L
               && s.IsNameEnd(12u))
                {
                    s.Pos = s.Pos + 12u;

                    bool bWasEmpty;
                    n.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bWasEmpty);

                    if (bWasEmpty)
                    {
                        s.Reserve(14);
                        if (((*((uint*)(s.Data + s.Pos)) ^ 3080252u)
               | (*((long*)(s.Data + s.Pos + 2)) ^ 22236858172702785L)
               | (*((long*)(s.Data + s.Pos + 6)) ^ 20548034081390676L)
               | (*((uint*)(s.Data + s.Pos + 10)) ^ 5111887u)
               | (((uint)*((ushort*)(s.Data + s.Pos + 12))) ^ 83u)) != 0L)
                        {
                            s.CheckEndTag("ANNOTATIONS");
                        }
                        s.Pos = s.Pos + 13u;
                        if (*((ushort*)(s.Data + s.Pos)) == '>')
                        {
                            s.Pos = s.Pos + 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth = s.Depth - 1u;

                s.SkipWhitespace();
                s.Depth = s.Depth + 1u;
                s.TagStack[s.Depth] = "VARIATION-POINT";
                s.Reserve(17);
                // VARIATION-POINT's fifteen name characters need three long reads, a four-byte
                // read at offset 13 and a two-byte read at offset 15, all joined into one XOR-OR
                // test.
                if (
           *((ushort*)(s.Data + s.Pos)) == 60
               && *((ushort*)(s.Data + s.Pos + 1)) == 86
               && ((*((long*)(s.Data + s.Pos + 1)) ^ 20548025491456086L)
               | (*((long*)(s.Data + s.Pos + 5)) ^ 22236836698259521L)
               | (*((long*)(s.Data + s.Pos + 9)) ^ 22236866760474702L)
               | (*((uint*)(s.Data + s.Pos + 13)) ^ 5111881u)
               | (((uint)*((ushort*)(s.Data + s.Pos + 15))) ^ 84u)) == 0L
               && s.IsNameEnd(16u))
                {
                    s.Pos = s.Pos + 16u;

                    bool bWasEmpty;
                    n.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bWasEmpty);

                    if (bWasEmpty)
                    {
                        s.Reserve(18);
                        if (((*((uint*)(s.Data + s.Pos)) ^ 3080252u)
               | (*((long*)(s.Data + s.Pos + 2)) ^ 20548025491456086L)
               | (*((long*)(s.Data + s.Pos + 6)) ^ 22236836698259521L)
               | (*((long*)(s.Data + s.Pos + 10)) ^ 22236866760474702L)
               | (*((uint*)(s.Data + s.Pos + 14)) ^ 5111881u)
               | (((uint)*((ushort*)(s.Data + s.Pos + 16))) ^ 84u)) != 0L)
                        {
                            s.CheckEndTag("VARIATION-POINT");
                        }
                        s.Pos = s.Pos + 17u;
                        if (*((ushort*)(s.Data + s.Pos)) == '>')
                        {
                            s.Pos = s.Pos + 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth = s.Depth - 1u;

                s.SkipWhitespace();
                s.Depth = s.Depth + 1u;
                s.TagStack[s.Depth] = "UNIT-REFS";
                s.Reserve(11);
                // UNIT-REFS is the last slot. Its nine name characters are covered by long reads
                // at offsets 1 and 5 and a two-byte read at offset 9, and Pos advances 10.
                if (
           *((ushort*)(s.Data + s.Pos)) == 60
               && *((ushort*)(s.Data + s.Pos + 1)) == 85
               && ((*((long*)(s.Data + s.Pos + 1)) ^ 23644211581419605L)
               | (*((long*)(s.Data + s.Pos + 5)) ^ 19703544727863341L)
               | (((uint)*((ushort*)(s.Data + s.Pos + 9))) ^ 83u)) == 0L
               && s.IsNameEnd(10u))
                {
                    s.Pos = s.Pos + 10u;

                    bool bWasEmpty;
                    n.m_UNIT_REFS = UNIT_GROUPUNIT_REFS.ScanXml(s, out bWasEmpty);

                    if (bWasEmpty)
                    {
                        s.Reserve(12);
                        if (((*((uint*)(s.Data + s.Pos)) ^ 3080252u)
               | (*((long*)(s.Data + s.Pos + 2)) ^ 23644211581419605L)
               | (*((long*)(s.Data + s.Pos + 6)) ^ 19703544727863341L)
               | (((uint)*((ushort*)(s.Data + s.Pos + 10))) ^ 83u)) != 0L)
                        {
                            s.CheckEndTag("UNIT-REFS");
                        }
                        s.Pos = s.Pos + 11u;
                        if (*((ushort*)(s.Data + s.Pos)) == '>')
                        {
                            s.Pos = s.Pos + 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth = s.Depth - 1u;

                // After the last slot only whitespace is skipped. The element's own closing tag is
                // left to the caller, as the child slots above consume their children's closing
                // tags.
                s.SkipWhitespace();
            }
            else
            {
                // A self-closing element has no children to read, so only whitespace after it is
                // skipped.
                s.SkipWhitespace();
            }

            // After a self-closing start tag, the returned object carries at most the three
            // attributes, and every child field stays null.
            return n;
        }
    }
}
