/*
 * Converts SOMEIP_TRANSFORMATION_PROPS objects to and from the SOMEIP-TRANSFORMATION-PROPS XML
 * element. ToXml writes the start tag, with an optional xsi:type and the S, T and UUID attributes.
 * It then writes each non-null child through that child's own ToXml in a fixed order, and finally
 * the end tag. FromXml(string) wraps the text in a scanner and hands it to the internal overload.
 * That overload reads attributes in any order and children in the same fixed order, comparing raw
 * UTF-16 chars at the scanner cursor iPosVal. Every nested parser shares the one scanner, with its
 * cursor and its tag stack (nTag, asTags). Each reports through an out flag whether its closing
 * tag is left for the caller to match.
 */
using ScannerHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_PROPS;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class SOMEIP_TRANSFORMATION_PROPS : ARIdentifiable {
        #region fields

        /// <summary>
        /// Each child field stays null while its element is absent. FromXml assigns only the
        /// children it actually finds, and ToXmlBody writes only the non-null ones, so null and
        /// "not present" mean the same thing in both directions.
        /// </summary>
        protected SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// The five POSITIVE_INTEGER children are written and read in this declared order, after
        /// ANNOTATIONS, always with POSITIVE-INTEGER passed as the expected type name.
        /// </summary>
        protected POSITIVE_INTEGER m_ALIGNMENT;
        protected POSITIVE_INTEGER m_SIZE_OF_ARRAY_LENGTH_FIELD;
        protected POSITIVE_INTEGER m_SIZE_OF_STRING_LENGTH_FIELD;
        protected POSITIVE_INTEGER m_SIZE_OF_STRUCT_LENGTH_FIELD;
        protected POSITIVE_INTEGER m_SIZE_OF_UNION_LENGTH_FIELD;

        #endregion fields

        #region properties

        /// <summary>
        /// Plain pass-through accessors with no checks. Setting one to null removes that child from
        /// the next ToXml output.
        /// </summary>
        public SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public POSITIVE_INTEGER ALIGNMENT { get => m_ALIGNMENT; set => m_ALIGNMENT = value; }
        public POSITIVE_INTEGER SIZE_OF_ARRAY_LENGTH_FIELD { get => m_SIZE_OF_ARRAY_LENGTH_FIELD; set => m_SIZE_OF_ARRAY_LENGTH_FIELD = value; }
        public POSITIVE_INTEGER SIZE_OF_STRING_LENGTH_FIELD { get => m_SIZE_OF_STRING_LENGTH_FIELD; set => m_SIZE_OF_STRING_LENGTH_FIELD = value; }
        public POSITIVE_INTEGER SIZE_OF_STRUCT_LENGTH_FIELD { get => m_SIZE_OF_STRUCT_LENGTH_FIELD; set => m_SIZE_OF_STRUCT_LENGTH_FIELD = value; }
        public POSITIVE_INTEGER SIZE_OF_UNION_LENGTH_FIELD { get => m_SIZE_OF_UNION_LENGTH_FIELD; set => m_SIZE_OF_UNION_LENGTH_FIELD = value; }

        #endregion properties

        #region serialization

        /// <summary>
        /// sTag is the element name to emit and sType the type name the surrounding context
        /// expects; ToXmlBody compares sType with this element's own type to decide on xsi:type.
        /// The non-empty checks are Debug.Assert calls, so they do nothing in release builds.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            Debug.Assert(sTag != null && sTag.Length > 0);
            Debug.Assert(sType != null && sType.Length > 0);

            // ToXmlBody stops right after the end tag; the trailing CRLF is added only here, so
            // callers of ToXmlBody decide what follows the element.
            ToXmlBody(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, every non-null child and the end tag, without a
        /// trailing line break. sTag is used for both the start and the end tag, so whatever name
        /// the caller passes frames the whole element.
        /// </summary>
        internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType) {
            // Character estimate for the start tag, the three attributes, the type name and the
            // end tag. Child elements are not counted here; they go through their own ToXml calls.
            // Each attribute value's length is counted eight times. Example: sTag
            // "SOMEIP-TRANSFORMATION-PROPS" (27 chars) with only S = "ab" set gives 5+27 + 5+16 +
            // 5 + 8 + 27 + 12 = 105.
            int nSize =
              5 + sTag.Length                                  // <TAG>
              + 5 + (m_S != null ? m_S.Length * 8 : 0)         // S="VAL"
              + 5 + (m_T != null ? m_T.Length * 8 : 0)         // T="VAL"
              + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)   // UUID="VAL"
              + 27                                             // SOMEIP-TRANSFORMATION-PROPS
              + 12;                                            //  \r\n</TAG>\r\n
            sbXml.TryAllocate((uint)nSize);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // The comparison is an ordinal string test. sType "SOMEIP-TRANSFORMATION-PROPS" writes
            // no xsi:type, while any other value, even one differing only in letter case, adds
            // xsi:type="SOMEIP-TRANSFORMATION-PROPS".
            if (sType != "SOMEIP-TRANSFORMATION-PROPS") {
                sbXml.Write(" xsi:type=\"SOMEIP-TRANSFORMATION-PROPS\"");
            }
            // Each attribute is written only when set, and its value goes through WriteEscaped.
            // They come out in the order S, T, UUID, though FromXml accepts them in any order and
            // throws on a repeat.
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null) {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is always closed with '>' and a line break, never as "/>", even when
            // no child is set. FromXml reading this output therefore always takes its
            // child-reading branch.
            sbXml.Write('>', '\r', '\n');

            // add sub-elements
            if (m_SHORT_NAME != null) {
                // Children are written in the exact order FromXml looks for them. That reader only
                // looks forward, once per child, so a different order here would leave later-read
                // children unrecognised. A null m_SHORT_NAME is skipped, but FromXml throws
                // MissingElement when an element with content has no SHORT-NAME first, so such
                // output does not read back.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null) {
                // This child's ToXml takes only the tag name, with no expected type, as does
                // ANNOTATIONS below.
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
            if (m_ALIGNMENT != null) {
                // ALIGNMENT and the four size fields use the same shape: write only when set,
                // under the fixed tag name, with POSITIVE-INTEGER as the expected type.
                m_ALIGNMENT.ToXml(sbXml, "ALIGNMENT", "POSITIVE-INTEGER");
            }
            if (m_SIZE_OF_ARRAY_LENGTH_FIELD != null) {
                m_SIZE_OF_ARRAY_LENGTH_FIELD.ToXml(sbXml, "SIZE-OF-ARRAY-LENGTH-FIELD", "POSITIVE-INTEGER");
            }
            if (m_SIZE_OF_STRING_LENGTH_FIELD != null) {
                m_SIZE_OF_STRING_LENGTH_FIELD.ToXml(sbXml, "SIZE-OF-STRING-LENGTH-FIELD", "POSITIVE-INTEGER");
            }
            if (m_SIZE_OF_STRUCT_LENGTH_FIELD != null) {
                m_SIZE_OF_STRUCT_LENGTH_FIELD.ToXml(sbXml, "SIZE-OF-STRUCT-LENGTH-FIELD", "POSITIVE-INTEGER");
            }
            if (m_SIZE_OF_UNION_LENGTH_FIELD != null) {
                m_SIZE_OF_UNION_LENGTH_FIELD.ToXml(sbXml, "SIZE-OF-UNION-LENGTH-FIELD", "POSITIVE-INTEGER");
            }

            // WriteEndTag uses the same sTag as the start tag, which keeps the pair matched
            // whatever name the caller chose.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses one whole SOMEIP-TRANSFORMATION-PROPS element from a string. The scanner is built
        /// with that element name and is disposed by the using block whether parsing returns or
        /// throws. The end-tag flag from the internal overload lands in b and is not used, so this
        /// entry point itself matches no closing tag.
        /// </summary>
        public static SOMEIP_TRANSFORMATION_PROPS FromXml(string sXml) {
            Debug.Assert(sXml != null && sXml.Length > 0);

            using (var s = new ScannerHelper(sXml, "SOMEIP-TRANSFORMATION-PROPS", false))
                return FromXml(s, out var b);
        }

        /// <summary>
        /// Entered with iPosVal just past the element name, the same way this method enters its
        /// children after advancing past "&lt;NAME". Returns a new instance holding whatever
        /// attributes and children were found. bScanEndTag true means the element had a body, and
        /// the scanner now stands where the caller expects this element's closing tag.
        /// </summary>
        internal unsafe static SOMEIP_TRANSFORMATION_PROPS FromXml(ScannerHelper s, out bool bScanEndTag) {
            var re = new SOMEIP_TRANSFORMATION_PROPS();

            // Each flag records that its attribute was seen once. A second S, T or UUID throws
            // XmlScanException with InvalidTag instead of overwriting the first value.
            bool bFoundS = false;
            bool bFoundT = false;
            bool bFoundUUID = false;

            // Each pass skips blanks, then tries S=, T= and UUID= at the cursor. On a match it
            // moves past the name and '=', reads the value and restarts the loop. The name must
            // touch '=', so S = "x" with blanks does not match and goes to SkipUnknownAttrib
            // instead.
            while (true) {
                s.SkipBlanks();

                // 5 is the widest look-ahead in this pass: the UUID test reads four chars as one
                // long plus the '=' after them.
                s.CheckSpace(5);
                // sLastTag names the attribute under test at each step and is cleared once the
                // loop ends.
                s.sLastTag = "S";
                // Two UTF-16 chars are read as one uint. With little-endian layout the first char
                // lands in the low 16 bits, so 'S' | ('=' << 16) matches the text "S=". The same
                // packing is used for every long and uint compare below, and "XOR, then test for
                // zero" is just an equality check.
                if (*(uint*)(s.pos + s.iPosVal) == ('S' | ('=' << 16))) {
                    // Skip the two chars of "S=" so GetAttribValue starts at the value.
                    s.iPosVal += 2;
                    if (bFoundS)
                        throw new XmlScanException(Error.InvalidTag, "S", s.sXmlSource);

                    re.m_S = s.GetAttribValue();
                    bFoundS = true;
                    continue;
                }
                s.sLastTag = "T";
                if (*(uint*)(s.pos + s.iPosVal) == ('T' | ('=' << 16))) {
                    s.iPosVal += 2;
                    if (bFoundT)
                        throw new XmlScanException(Error.InvalidTag, "T", s.sXmlSource);

                    re.m_T = s.GetAttribValue();
                    bFoundT = true;
                    continue;
                }
                s.sLastTag = "UUID";
                // The lone char test on 'U' rejects most input before the 8-byte compare of "UUID"
                // and the '=' check at offset 4. A match advances 5 chars, the length of "UUID=".
                if (*(ushort*)(s.pos + s.iPosVal) == ('U'      ) &&
                    (*(long*)(s.pos + s.iPosVal) ^ ('U' | ('U' << 16) | ((long)'I' << 32) | ((long)'D' << 48))) == 0 &&
                    (uint)(*(ushort*)(s.pos + s.iPosVal + 4) ^ '=') == 0) {
                    s.iPosVal += 5;
                    if (bFoundUUID)
                        throw new XmlScanException(Error.InvalidTag, "UUID", s.sXmlSource);

                    re.m_UUID = s.GetAttribValue();
                    bFoundUUID = true;
                    continue;
                }

                // The attribute list ends at '>' or at "/>", whose second char is read at offset
                // 1. Any other text at this point is treated as an attribute this class does not
                // know.
                if (*(ushort*)(s.pos + s.iPosVal) == '>' ||
                   (*(ushort*)(s.pos + s.iPosVal) == '/' && *(ushort*)(s.pos + s.iPosVal + 1) == '>')) break;

                // unknown attributes are ignored
                s.SkipUnknownAttrib();
            }

            s.sLastTag = null;

            // scan > or />
            bScanEndTag = true;
            // '>' means the element has content: move past it and keep bScanEndTag true. Otherwise
            // the cursor is at "/>", and ScanElementEnding's result replaces the flag, deciding
            // whether children are read.
            if (*(ushort*)(s.pos + s.iPosVal) == '>')
                s.iPosVal++;
            else
                bScanEndTag = s.ScanElementEnding();

            // Each child is looked for exactly once, in fixed schema order, at the cursor after
            // blanks. A child that is out of order or repeated is not taken by its own block.
            // Whatever the last block leaves is returned to the caller, which expects this
            // element's closing tag there.
            if (bScanEndTag) {
                s.SkipBlanks();

                // Push the expected child name onto the scanner's tag stack for the duration of
                // this block. The nTag-- after the block pops it whether or not the child was
                // present.
                s.nTag++;
                // SHORT-NAME is the only required child. If its start tag is not next, the else
                // branch throws MissingElement, while every later block simply moves on when its
                // tag is absent.
                s.asTags[s.nTag] = "SHORT-NAME";
                // 12 covers the 11 chars of "<SHORT-NAME" read by the compare, plus one more char.
                s.CheckSpace(12);
                // The 'H' at offset 2 is tested alone as a quick reject before the wider compares.
                // The long at offset 1 then matches "SHOR", the long at offset 5 "T-NA" and the
                // uint at offset 9 "ME". "<SHORT-NAME-FRAGMENTS" also passes these eleven char
                // tests. SkipStartTag is given the length of "<SHORT-NAME".
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'H' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('S' | ('H' << 16) | ((long)'O' << 32) | ((long)'R' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('T' | ('-' << 16) | ((long)'N' << 32) | ((long)'A' << 48))) == 0 &&
                    (*(uint*)(s.pos + s.iPosVal + 9) ^ ('M' | ('E' << 16))) == 0 &&
                    s.SkipStartTag(11)) {
                    // Move past "<SHORT-NAME" so IDENTIFIER.FromXml starts at its attribute list,
                    // just as this method is entered.
                    s.iPosVal += 11;
                    re.m_SHORT_NAME = IDENTIFIER.FromXml(s, out var bT);
                    // bT true means the child had content and the cursor now stands at its closing
                    // tag, which this block must consume. False means nothing is left to match.
                    if (bT) {
                        // 13 is the 12 chars of "</SHORT-NAME" (the uint "</" at 0, longs at 2 and
                        // 6, the uint at 10) plus the '>' read after them.
                        s.CheckSpace(13);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('S' | ('H' << 16) | ((long)'O' << 32) | ((long)'R' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('T' | ('-' << 16) | ((long)'N' << 32) | ((long)'A' << 48))) != 0 ||
                            (*(uint*)(s.pos + s.iPosVal + 10) ^ ('M' | ('E' << 16))) != 0)
                            s.ThrowInvalidClosingTag("SHORT-NAME");

                        // The '>' must follow the name at once, so "</SHORT-NAME >" with a blank
                        // reaches ThrowInvalidSequence. Every closing-tag check below follows this
                        // same rule.
                        s.iPosVal += 12;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                } else
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.sXmlSource);
                // Pop the name pushed above, so each block leaves nTag as it found it.
                s.nTag--;

                // Blanks between sibling elements are skipped before each start-tag test, so the
                // compares always begin at '<'.
                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "SHORT-NAME-FRAGMENTS";
                // 22 is the 21 chars of "<SHORT-NAME-FRAGMENTS" (the last long starts at offset
                // 17) plus one.
                s.CheckSpace(22);
                // Same pattern as SHORT-NAME but optional: there is no else, so when this tag is
                // not next, m_SHORT_NAME_FRAGMENTS stays null and the cursor does not move.
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'H' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('S' | ('H' << 16) | ((long)'O' << 32) | ((long)'R' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('T' | ('-' << 16) | ((long)'N' << 32) | ((long)'A' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 9) ^ ('M' | ('E' << 16) | ((long)'-' << 32) | ((long)'F' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 13) ^ ('R' | ('A' << 16) | ((long)'G' << 32) | ((long)'M' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 17) ^ ('E' | ('N' << 16) | ((long)'T' << 32) | ((long)'S' << 48))) == 0 &&
                    s.SkipStartTag(21)) {
                    s.iPosVal += 21;
                    re.m_SHORT_NAME_FRAGMENTS = SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS.FromXml(s, out var bT);
                    if (bT) {
                        // 23 is the 22 chars of "</SHORT-NAME-FRAGMENTS" plus the '>' after it.
                        s.CheckSpace(23);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('S' | ('H' << 16) | ((long)'O' << 32) | ((long)'R' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('T' | ('-' << 16) | ((long)'N' << 32) | ((long)'A' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 10) ^ ('M' | ('E' << 16) | ((long)'-' << 32) | ((long)'F' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 14) ^ ('R' | ('A' << 16) | ((long)'G' << 32) | ((long)'M' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 18) ^ ('E' | ('N' << 16) | ((long)'T' << 32) | ((long)'S' << 48))) != 0)
                            s.ThrowInvalidClosingTag("SHORT-NAME-FRAGMENTS");

                        s.iPosVal += 22;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "LONG-NAME";
                // 11 is the 10 chars of "<LONG-NAME" plus one.
                s.CheckSpace(11);
                // Names are matched four chars at a time with longs, and the leftover tail with a
                // uint for two chars or a ushort for one. Here "LONG" and "-NAM" are longs and the
                // final 'E' is a lone ushort.
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'O' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('L' | ('O' << 16) | ((long)'N' << 32) | ((long)'G' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('-' | ('N' << 16) | ((long)'A' << 32) | ((long)'M' << 48))) == 0 &&
                    (uint)(*(ushort*)(s.pos + s.iPosVal + 9) ^ 'E') == 0 &&
                    s.SkipStartTag(10)) {
                    s.iPosVal += 10;
                    re.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out var bT);
                    if (bT) {
                        // 12 is the 11 chars of "</LONG-NAME" plus the '>' after it.
                        s.CheckSpace(12);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('L' | ('O' << 16) | ((long)'N' << 32) | ((long)'G' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('-' | ('N' << 16) | ((long)'A' << 32) | ((long)'M' << 48))) != 0 ||
                            (uint)(*(ushort*)(s.pos + s.iPosVal + 10) ^ 'E') != 0)
                            s.ThrowInvalidClosingTag("LONG-NAME");

                        s.iPosVal += 11;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "DESC";
                s.CheckSpace(6);
                // With only four name chars, the single long at offset 1 covers all of "DESC",
                // after the quick 'E' test at offset 2.
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'E' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('D' | ('E' << 16) | ((long)'S' << 32) | ((long)'C' << 48))) == 0 &&
                    s.SkipStartTag(5)) {
                    s.iPosVal += 5;
                    re.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var bT);
                    if (bT) {
                        // 7 is the 6 chars of "</DESC" plus the '>' after it.
                        s.CheckSpace(7);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('D' | ('E' << 16) | ((long)'S' << 32) | ((long)'C' << 48))) != 0)
                            s.ThrowInvalidClosingTag("DESC");

                        s.iPosVal += 6;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "CATEGORY";
                // 10 is the 9 chars of "<CATEGORY" (two longs) plus one; the closing check below
                // uses 11 for "</CATEGORY" plus '>'.
                s.CheckSpace(10);
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'A' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('C' | ('A' << 16) | ((long)'T' << 32) | ((long)'E' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('G' | ('O' << 16) | ((long)'R' << 32) | ((long)'Y' << 48))) == 0 &&
                    s.SkipStartTag(9)) {
                    s.iPosVal += 9;
                    re.m_CATEGORY = CATEGORY_STRING.FromXml(s, out var bT);
                    if (bT) {
                        s.CheckSpace(11);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('C' | ('A' << 16) | ((long)'T' << 32) | ((long)'E' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('G' | ('O' << 16) | ((long)'R' << 32) | ((long)'Y' << 48))) != 0)
                            s.ThrowInvalidClosingTag("CATEGORY");

                        s.iPosVal += 10;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "ADMIN-DATA";
                // 12 is the 11 chars of "<ADMIN-DATA" (two longs and a uint for "TA") plus one.
                s.CheckSpace(12);
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'D' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('A' | ('D' << 16) | ((long)'M' << 32) | ((long)'I' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('N' | ('-' << 16) | ((long)'D' << 32) | ((long)'A' << 48))) == 0 &&
                    (*(uint*)(s.pos + s.iPosVal + 9) ^ ('T' | ('A' << 16))) == 0 &&
                    s.SkipStartTag(11)) {
                    s.iPosVal += 11;
                    // The type is fully qualified, so the name binds to the type even where a
                    // member called ADMIN_DATA is in scope; ANNOTATIONS below is written the same
                    // way.
                    re.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out var bT);
                    if (bT) {
                        s.CheckSpace(13);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('A' | ('D' << 16) | ((long)'M' << 32) | ((long)'I' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('N' | ('-' << 16) | ((long)'D' << 32) | ((long)'A' << 48))) != 0 ||
                            (*(uint*)(s.pos + s.iPosVal + 10) ^ ('T' | ('A' << 16))) != 0)
                            s.ThrowInvalidClosingTag("ADMIN-DATA");

                        s.iPosVal += 12;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "INTRODUCTION";
                // 14 is the 13 chars of "<INTRODUCTION", which fills exactly three longs after
                // '<', plus one.
                s.CheckSpace(14);
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'N' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('I' | ('N' << 16) | ((long)'T' << 32) | ((long)'R' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('O' | ('D' << 16) | ((long)'U' << 32) | ((long)'C' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 9) ^ ('T' | ('I' << 16) | ((long)'O' << 32) | ((long)'N' << 48))) == 0 &&
                    s.SkipStartTag(13)) {
                    s.iPosVal += 13;
                    re.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var bT);
                    if (bT) {
                        s.CheckSpace(15);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('I' | ('N' << 16) | ((long)'T' << 32) | ((long)'R' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('O' | ('D' << 16) | ((long)'U' << 32) | ((long)'C' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 10) ^ ('T' | ('I' << 16) | ((long)'O' << 32) | ((long)'N' << 48))) != 0)
                            s.ThrowInvalidClosingTag("INTRODUCTION");

                        s.iPosVal += 14;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "ANNOTATIONS";
                // 13 is the 12 chars of "<ANNOTATIONS" (two longs, a uint for "ON" and a ushort
                // for 'S') plus one.
                s.CheckSpace(13);
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'N' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('A' | ('N' << 16) | ((long)'N' << 32) | ((long)'O' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('T' | ('A' << 16) | ((long)'T' << 32) | ((long)'I' << 48))) == 0 &&
                    (*(uint*)(s.pos + s.iPosVal + 9) ^ ('O' | ('N' << 16))) == 0 &&
                    (uint)(*(ushort*)(s.pos + s.iPosVal + 11) ^ 'S') == 0 &&
                    s.SkipStartTag(12)) {
                    s.iPosVal += 12;
                    re.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out var bT);
                    if (bT) {
                        s.CheckSpace(14);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('A' | ('N' << 16) | ((long)'N' << 32) | ((long)'O' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('T' | ('A' << 16) | ((long)'T' << 32) | ((long)'I' << 48))) != 0 ||
                            (*(uint*)(s.pos + s.iPosVal + 10) ^ ('O' | ('N' << 16))) != 0 ||
                            (uint)(*(ushort*)(s.pos + s.iPosVal + 12) ^ 'S') != 0)
                            s.ThrowInvalidClosingTag("ANNOTATIONS");

                        s.iPosVal += 13;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "ALIGNMENT";
                // 11 is the 10 chars of "<ALIGNMENT" plus one. Its value is parsed by
                // POSITIVE_INTEGER.FromXml like the four size children.
                s.CheckSpace(11);
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'L' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('A' | ('L' << 16) | ((long)'I' << 32) | ((long)'G' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('N' | ('M' << 16) | ((long)'E' << 32) | ((long)'N' << 48))) == 0 &&
                    (uint)(*(ushort*)(s.pos + s.iPosVal + 9) ^ 'T') == 0 &&
                    s.SkipStartTag(10)) {
                    s.iPosVal += 10;
                    re.m_ALIGNMENT = POSITIVE_INTEGER.FromXml(s, out var bT);
                    if (bT) {
                        s.CheckSpace(12);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('A' | ('L' << 16) | ((long)'I' << 32) | ((long)'G' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('N' | ('M' << 16) | ((long)'E' << 32) | ((long)'N' << 48))) != 0 ||
                            (uint)(*(ushort*)(s.pos + s.iPosVal + 10) ^ 'T') != 0)
                            s.ThrowInvalidClosingTag("ALIGNMENT");

                        s.iPosVal += 11;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "SIZE-OF-ARRAY-LENGTH-FIELD";
                // 28 is the 27 chars of "<SIZE-OF-ARRAY-LENGTH-FIELD" (six longs from offset 1,
                // then a uint for "LD") plus one.
                s.CheckSpace(28);
                // The four SIZE-OF blocks share their first two compares ("SIZE" and "-OF-"). The
                // long at offset 9 is where ARRAY, STRING, STRUCT and UNION first differ, so each
                // block only accepts its own full name.
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'I' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('S' | ('I' << 16) | ((long)'Z' << 32) | ((long)'E' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('-' | ('O' << 16) | ((long)'F' << 32) | ((long)'-' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 9) ^ ('A' | ('R' << 16) | ((long)'R' << 32) | ((long)'A' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 13) ^ ('Y' | ('-' << 16) | ((long)'L' << 32) | ((long)'E' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 17) ^ ('N' | ('G' << 16) | ((long)'T' << 32) | ((long)'H' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 21) ^ ('-' | ('F' << 16) | ((long)'I' << 32) | ((long)'E' << 48))) == 0 &&
                    (*(uint*)(s.pos + s.iPosVal + 25) ^ ('L' | ('D' << 16))) == 0 &&
                    s.SkipStartTag(27)) {
                    s.iPosVal += 27;
                    re.m_SIZE_OF_ARRAY_LENGTH_FIELD = POSITIVE_INTEGER.FromXml(s, out var bT);
                    if (bT) {
                        s.CheckSpace(29);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('S' | ('I' << 16) | ((long)'Z' << 32) | ((long)'E' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('-' | ('O' << 16) | ((long)'F' << 32) | ((long)'-' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 10) ^ ('A' | ('R' << 16) | ((long)'R' << 32) | ((long)'A' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 14) ^ ('Y' | ('-' << 16) | ((long)'L' << 32) | ((long)'E' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 18) ^ ('N' | ('G' << 16) | ((long)'T' << 32) | ((long)'H' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 22) ^ ('-' | ('F' << 16) | ((long)'I' << 32) | ((long)'E' << 48))) != 0 ||
                            (*(uint*)(s.pos + s.iPosVal + 26) ^ ('L' | ('D' << 16))) != 0)
                            s.ThrowInvalidClosingTag("SIZE-OF-ARRAY-LENGTH-FIELD");

                        s.iPosVal += 28;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "SIZE-OF-STRING-LENGTH-FIELD";
                // 29 is the 28 chars of "<SIZE-OF-STRING-LENGTH-FIELD": the name is one char
                // longer than the ARRAY one, so it ends with a uint for "EL" and a ushort for 'D'.
                s.CheckSpace(29);
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'I' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('S' | ('I' << 16) | ((long)'Z' << 32) | ((long)'E' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('-' | ('O' << 16) | ((long)'F' << 32) | ((long)'-' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 9) ^ ('S' | ('T' << 16) | ((long)'R' << 32) | ((long)'I' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 13) ^ ('N' | ('G' << 16) | ((long)'-' << 32) | ((long)'L' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 17) ^ ('E' | ('N' << 16) | ((long)'G' << 32) | ((long)'T' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 21) ^ ('H' | ('-' << 16) | ((long)'F' << 32) | ((long)'I' << 48))) == 0 &&
                    (*(uint*)(s.pos + s.iPosVal + 25) ^ ('E' | ('L' << 16))) == 0 &&
                    (uint)(*(ushort*)(s.pos + s.iPosVal + 27) ^ 'D') == 0 &&
                    s.SkipStartTag(28)) {
                    s.iPosVal += 28;
                    re.m_SIZE_OF_STRING_LENGTH_FIELD = POSITIVE_INTEGER.FromXml(s, out var bT);
                    if (bT) {
                        s.CheckSpace(30);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('S' | ('I' << 16) | ((long)'Z' << 32) | ((long)'E' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('-' | ('O' << 16) | ((long)'F' << 32) | ((long)'-' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 10) ^ ('S' | ('T' << 16) | ((long)'R' << 32) | ((long)'I' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 14) ^ ('N' | ('G' << 16) | ((long)'-' << 32) | ((long)'L' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 18) ^ ('E' | ('N' << 16) | ((long)'G' << 32) | ((long)'T' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 22) ^ ('H' | ('-' << 16) | ((long)'F' << 32) | ((long)'I' << 48))) != 0 ||
                            (*(uint*)(s.pos + s.iPosVal + 26) ^ ('E' | ('L' << 16))) != 0 ||
                            (uint)(*(ushort*)(s.pos + s.iPosVal + 28) ^ 'D') != 0)
                            s.ThrowInvalidClosingTag("SIZE-OF-STRING-LENGTH-FIELD");

                        s.iPosVal += 29;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "SIZE-OF-STRUCT-LENGTH-FIELD";
                // Same lengths as the STRING block, since "SIZE-OF-STRUCT-LENGTH-FIELD" is also 27
                // chars. The two differ only in the long at offset 9, "STRI" against "STRU".
                s.CheckSpace(29);
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'I' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('S' | ('I' << 16) | ((long)'Z' << 32) | ((long)'E' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('-' | ('O' << 16) | ((long)'F' << 32) | ((long)'-' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 9) ^ ('S' | ('T' << 16) | ((long)'R' << 32) | ((long)'U' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 13) ^ ('C' | ('T' << 16) | ((long)'-' << 32) | ((long)'L' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 17) ^ ('E' | ('N' << 16) | ((long)'G' << 32) | ((long)'T' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 21) ^ ('H' | ('-' << 16) | ((long)'F' << 32) | ((long)'I' << 48))) == 0 &&
                    (*(uint*)(s.pos + s.iPosVal + 25) ^ ('E' | ('L' << 16))) == 0 &&
                    (uint)(*(ushort*)(s.pos + s.iPosVal + 27) ^ 'D') == 0 &&
                    s.SkipStartTag(28)) {
                    s.iPosVal += 28;
                    re.m_SIZE_OF_STRUCT_LENGTH_FIELD = POSITIVE_INTEGER.FromXml(s, out var bT);
                    if (bT) {
                        s.CheckSpace(30);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('S' | ('I' << 16) | ((long)'Z' << 32) | ((long)'E' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('-' | ('O' << 16) | ((long)'F' << 32) | ((long)'-' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 10) ^ ('S' | ('T' << 16) | ((long)'R' << 32) | ((long)'U' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 14) ^ ('C' | ('T' << 16) | ((long)'-' << 32) | ((long)'L' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 18) ^ ('E' | ('N' << 16) | ((long)'G' << 32) | ((long)'T' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 22) ^ ('H' | ('-' << 16) | ((long)'F' << 32) | ((long)'I' << 48))) != 0 ||
                            (*(uint*)(s.pos + s.iPosVal + 26) ^ ('E' | ('L' << 16))) != 0 ||
                            (uint)(*(ushort*)(s.pos + s.iPosVal + 28) ^ 'D') != 0)
                            s.ThrowInvalidClosingTag("SIZE-OF-STRUCT-LENGTH-FIELD");

                        s.iPosVal += 29;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                s.SkipBlanks();

                s.nTag++;
                s.asTags[s.nTag] = "SIZE-OF-UNION-LENGTH-FIELD";
                // "SIZE-OF-UNION-LENGTH-FIELD" is 26 chars like the ARRAY name, so the counts are
                // 28 and 29 again.
                s.CheckSpace(28);
                if (*(ushort*)(s.pos + s.iPosVal) == '<' &&
                    *(ushort*)(s.pos + s.iPosVal + 2) == 'I' &&
                    (*(long*)(s.pos + s.iPosVal + 1) ^ ('S' | ('I' << 16) | ((long)'Z' << 32) | ((long)'E' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 5) ^ ('-' | ('O' << 16) | ((long)'F' << 32) | ((long)'-' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 9) ^ ('U' | ('N' << 16) | ((long)'I' << 32) | ((long)'O' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 13) ^ ('N' | ('-' << 16) | ((long)'L' << 32) | ((long)'E' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 17) ^ ('N' | ('G' << 16) | ((long)'T' << 32) | ((long)'H' << 48))) == 0 &&
                    (*(long*)(s.pos + s.iPosVal + 21) ^ ('-' | ('F' << 16) | ((long)'I' << 32) | ((long)'E' << 48))) == 0 &&
                    (*(uint*)(s.pos + s.iPosVal + 25) ^ ('L' | ('D' << 16))) == 0 &&
                    s.SkipStartTag(27)) {
                    s.iPosVal += 27;
                    re.m_SIZE_OF_UNION_LENGTH_FIELD = POSITIVE_INTEGER.FromXml(s, out var bT);
                    if (bT) {
                        s.CheckSpace(29);
                        if (*(uint*)(s.pos + s.iPosVal) != ('<' | ('/' << 16)) ||
                            (*(long*)(s.pos + s.iPosVal + 2) ^ ('S' | ('I' << 16) | ((long)'Z' << 32) | ((long)'E' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 6) ^ ('-' | ('O' << 16) | ((long)'F' << 32) | ((long)'-' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 10) ^ ('U' | ('N' << 16) | ((long)'I' << 32) | ((long)'O' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 14) ^ ('N' | ('-' << 16) | ((long)'L' << 32) | ((long)'E' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 18) ^ ('N' | ('G' << 16) | ((long)'T' << 32) | ((long)'H' << 48))) != 0 ||
                            (*(long*)(s.pos + s.iPosVal + 22) ^ ('-' | ('F' << 16) | ((long)'I' << 32) | ((long)'E' << 48))) != 0 ||
                            (*(uint*)(s.pos + s.iPosVal + 26) ^ ('L' | ('D' << 16))) != 0)
                            s.ThrowInvalidClosingTag("SIZE-OF-UNION-LENGTH-FIELD");

                        s.iPosVal += 28;
                        if (*(ushort*)(s.pos + s.iPosVal) == '>')
                            s.iPosVal++;
                        else
                            s.ThrowInvalidSequence();
                    }
                }
                s.nTag--;

                // Trailing blanks are skipped so the caller finds this element's closing tag right
                // at the cursor.
                s.SkipBlanks();
            } else {
                // With bScanEndTag false no child is read, so every child field of the result
                // stays null.
                s.SkipBlanks();
            }

            // This method adds no checks of its own on the parsed values; each child's FromXml
            // decides what it accepts.
            return re;
        }
        #endregion serialization
    }
}
