/*
 * Maps a DIAGNOSTIC-CLEAR-CONDITION-GROUP XML element to an object and back. The object holds
 * three child values of its own, next to the S, T and UUID attributes and the SHORT-NAME,
 * LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS values it inherits. ToXml
 * writes the start tag and attributes, then each non-null child in one fixed order, then the end
 * tag. FromXml opens a scanner on a string and hands it to dor. dor reads attributes in any order,
 * then tests for each child once, in the same order the writer uses. When reading, only SHORT-NAME
 * is required, and any other child left out stays null.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_GROUP;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// DIAGNOSTIC-CLEAR-CONDITION-GROUP
    /// </summary>
    public class DIAGNOSTIC_CLEAR_CONDITION_GROUP
        : ARIdentifiable
    {
        /// <summary>
        /// The <see cref="DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS" /> to DIAGNOSTIC_CLEAR_CONDITION_GROUP.SHORT_NAME_FRAGMENTS.
        /// </summary>
        protected DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// The <see cref="VARIATION_POINT" /> to DIAGNOSTIC_CLEAR_CONDITION_GROUP.VARIATION_POINT.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// The <see cref="DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS" /> to DIAGNOSTIC_CLEAR_CONDITION_GROUP.CLEAR_CONDITION_REFS.
        /// </summary>
        protected DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS m_CLEAR_CONDITION_REFS;

        /// <summary>
        /// DIAGNOSTIC-CLEAR-CONDITION-GROUP.SHORT-NAME-FRAGMENTS
        /// </summary>
        public DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Plain field access with no check. A null here makes the writer leave out the
            // SHORT-NAME-FRAGMENTS element, and the reader leaves it null when that element is
            // absent.
            get
                { return m_SHORT_NAME_FRAGMENTS; }
            // Any value is accepted, null included. The writer checks for null before it
            // serializes, so assigning null is how the element is dropped from the output.
            set
                { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// DIAGNOSTIC-CLEAR-CONDITION-GROUP.VARIATION-POINT
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            // Returns the stored VARIATION-POINT child. The writer emits it after ANNOTATIONS and
            // before CLEAR-CONDITION-REFS, and the reader expects the same order.
            get
                { return m_VARIATION_POINT; }
            // Stores the value as given. Null makes the writer skip the VARIATION-POINT element
            // entirely.
            set
                { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// DIAGNOSTIC-CLEAR-CONDITION-GROUP.CLEAR-CONDITION-REFS
        /// </summary>
        public DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS CLEAR_CONDITION_REFS
        {
            // Returns the stored CLEAR-CONDITION-REFS child. It is the last child both written and
            // read, so it sits just before the end tag.
            get
                { return m_CLEAR_CONDITION_REFS; }
            // Stores the value as given. Null makes the writer skip the CLEAR-CONDITION-REFS
            // element.
            set
                { m_CLEAR_CONDITION_REFS = value; }
        }

        /// <summary>
        /// Serializes this instance to XML.
        /// </summary>
        /// <param name="sbXml">The XML <see cref="XmlStreamWriter">string builder</see>.</param>
        /// <param name="sTag">The XML tag to be used to surround this instance object.</param>
        /// <param name="sType">The XML tag type; an xsi:type attribute is written if it differs from "DIAGNOSTIC-CLEAR-CONDITION-GROUP".</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The same call also opens FromXml, so both public entry points make it before they
            // touch the writer or the input.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // All element output comes from the internal method. This public wrapper adds only the
            // call above and the line break below.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // Appends a carriage return and line feed after the end tag, so output made through
            // the public method ends on a new line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        } // ToXml()

        /// <summary>
        /// Writes the whole element in three steps. First comes the start tag with an optional
        /// xsi:type and the S, T and UUID attributes. Next comes each non-null child, in a fixed
        /// order, each child writing itself through its own ToXml. Last, sTag is passed to
        /// __n6d83278b37037cb5896dce68. Children whose types take a type name get a second string;
        /// SHORT-NAME-FRAGMENTS, ANNOTATIONS and CLEAR-CONDITION-REFS are written with the tag
        /// alone.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums a length estimate from fixed amounts plus eight per attribute character. For
            // example, with sTag of 32 characters, S and T null and a 36-character UUID, the total
            // is 5+32+5+0+5+0+8+288+32+12 = 387. A null attribute adds only its fixed part. Child
            // elements are not counted here; they are written by their own calls.
            int iLengthXml = (
                5 + sTag.Length +
                5 + (m_S == null ? 0 : m_S.Length * 8) +
                5 + (m_T == null ? 0 : m_T.Length * 8) +
                8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
                32 +
                12
                );
            // The estimate is computed as an int and passed as uint before the first character is
            // written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLengthXml);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // String inequality here compares values. A caller passing exactly
            // "DIAGNOSTIC-CLEAR-CONDITION-GROUP" gets no xsi:type. Any other sType, null included,
            // gets the attribute naming this type.
            if (sType != "DIAGNOSTIC-CLEAR-CONDITION-GROUP")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-CLEAR-CONDITION-GROUP\"");
            }
            // Each attribute is written only when its field is non-null, so an absent attribute in
            // the input stays absent on output. The value goes through
            // __n3a49d911419a67196df561c9, while the literal text around it uses
            // __n34ba19e9bfdbd1b774bd8080.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // Closes the start tag and breaks the line before the children. The element is always
            // written in the long form with a separate end tag, even when every child is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // The order of the blocks below must match the order in which dor tests for children.
            // dor checks each child once, in sequence, so moving a block here without moving it
            // there would give output that dor does not read back in full.
            if (m_SHORT_NAME != null)
            {
                // SHORT-NAME is written first, with type IDENTIFIER. It is the one child dor
                // rejects the input without.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // This child is written with only its tag name, unlike the inherited children around
            // it.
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
            // The class's own VARIATION-POINT comes after the inherited ANNOTATIONS, so it is not
            // grouped with SHORT-NAME-FRAGMENTS, the class's other own child.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // CLEAR-CONDITION-REFS is the last child, matching the last block dor tests.
            if (m_CLEAR_CONDITION_REFS != null)
            {
                m_CLEAR_CONDITION_REFS.ToXml(sbXml, "CLEAR-CONDITION-REFS");
            }
            // The same sTag used for the start tag is passed here, so a caller choosing another
            // tag name gets a matching close.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        } // __n2db1beb22c24b1d2b270bcc3()

        /// <summary>
        /// Deserializes this instance from an XML string.
        /// </summary>
        /// <param name="sXml">The XML string <see cref="string" /> to deserialize from.</param>
        /// <returns>The new <see cref="T:ValreRex.ASLL.DIAGNOSTIC_CLEAR_CONDITION_GROUP" /> object.</returns>
        public static DIAGNOSTIC_CLEAR_CONDITION_GROUP FromXml(string sXml)
        {
            // Made before the scanner is built, as in ToXml.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner gets the input string and the expected element name. The using block
            // disposes it even when dor throws partway through.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-CLEAR-CONDITION-GROUP", false))
            {
                // dor reports through this flag whether an end tag is still pending. FromXml
                // ignores it and returns the object as built.
                bool bScanEndTag;
                // The returned object is the one dor filled in. There is no retry or fallback if
                // dor throws.
                return dor(s, out bScanEndTag);
            } // using
        } // FromXml()

        /// <summary>
        /// Deserializes this instance from an XML scanner.
        /// </summary>
        /// <param name="s">The XML scanner to deserialize from.</param>
        /// <param name="bScanEndTag">[OUT] Type <see cref="bool" />: Is set to <c>true</c> if the end tag of <see cref="T:ValreRex.ASLL.DIAGNOSTIC_CLEAR_CONDITION_GROUP" /> still has to be scanned.</param>
        /// <returns>The new <see cref="T:ValreRex.ASLL.DIAGNOSTIC_CLEAR_CONDITION_GROUP" /> object.</returns>
        internal static unsafe DIAGNOSTIC_CLEAR_CONDITION_GROUP dor(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Builds the object in place as the scanner moves forward, first through attributes
            // and then through child elements. The scanner position, __nfbf985a0b409cfd823ca7453,
            // indexes the character pointer __nc02178d24f5ed778c06f45b1. Every match advances it
            // by exactly the number of characters compared, so the next test starts right after
            // the text just read.
            var pc = new DIAGNOSTIC_CLEAR_CONDITION_GROUP();
            // One flag per attribute. A second occurrence of the same attribute throws instead of
            // silently replacing the first value.
            bool bS = false; // S
            bool bT = false; // T
            bool bUUID = false; // UUID
            // Parse attributes
            while (true)
            {
                // Each pass starts with this call. The count 5 that follows covers offsets 0
                // through 4, the widest span the attribute tests below read.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(5);
                // The name stored here is the one passed to the exception if this attribute turns
                // out to be a duplicate, so it is set before each test.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The char pointer is read as a 32-bit value, which takes two characters at once.
                // On a little-endian layout the first character lands in the low 16 bits, so this
                // matches 'S' followed by '=' in one comparison.
                if ((*(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('S' | ('=' << 16)))
                {
                    // Skips the two characters just matched, leaving the position on the attribute
                    // value.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    // Duplicate check. The exception carries the attribute name set above and the
                    // scanner's __nc56c8504fd170a4b9af90909 value.
                    if (bS)
                    {
                        throw new XmlScanException(Error.XML_348a1e4cbfbec86b2b086b95, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    } // if
                    // The value is read only after the position has moved past the '=', and it
                    // replaces the field on the new object.
                    pc.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    // Same two-character packed test as for S, with 'T' in the low half.
                    if ((*(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('T' | ('=' << 16)))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.XML_348a1e4cbfbec86b2b086b95, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                        } // if
                        // Reached only for the first T. A repeat throws above before the field can
                        // be overwritten.
                        pc.m_T = s.__n895a7a184db74916e849a5ff();
                        bT = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // Checking the first character alone lets most non-matching input skip the
                        // wider read. The 64-bit read covers offsets 0 to 3, and offset 4 must be
                        // '='. Each difference is zero only on a match, and OR-ing them gives zero
                        // only when every part matches, so one comparison decides all five
                        // characters.
                        if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'U') && (((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x0044004900550055L | ((System.UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '='))) == 0))
                        {
                            // Moves past all five matched characters to the start of the value.
                            s.__nfbf985a0b409cfd823ca7453 += 5;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.XML_348a1e4cbfbec86b2b086b95, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                            } // if
                            pc.m_UUID = s.__n895a7a184db74916e849a5ff();
                            bUUID = true;
                        }
                        else
                        {
                            // The loop ends only at '>' or at the pair "/>". Neither is consumed
                            // here, so the checks after the loop still see it.
                            if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') || ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/') && (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')))
                            {
                                break;
                            }
                            // Any other text at the position, such as an attribute not listed
                            // above, goes to this call, and the loop then tests again from the new
                            // position.
                            s.__n81a45d805e05f83160c284ff();
                        } // if
                    } // if
                } // if
            } // while
            // Cleared once attributes are done, so the name of the last attribute tested is not
            // left in the scanner.
            s.__n24ab43d3dfc57203cd8291af = null;
            // Is this an empty element?
            bScanEndTag = true;
            // A plain '>' means content may follow, so it is consumed and child parsing goes
            // ahead.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // Reached when the loop stopped at "/>". The result of this call decides whether
                // the element block below runs.
                bScanEndTag = s.__nfe493f531edc16447b242354();
            } // if

            // Parse elements
            if (bScanEndTag)
            {
                // Each child block follows the same pattern. It makes this call, moves the depth
                // counter __n422bc3492ff34cb974613531 up by one, and stores the child's tag name
                // in that slot of __n47583fe7b7ca5a7c666238e6. Then it tests, reads, and moves the
                // counter back down. If the counter is 3 on entry, slot 4 holds "SHORT-NAME"
                // during this block, and the counter returns to 3 afterwards.
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // The count 12 is the name length 10 plus 2. It covers the offsets the start test
                // reads, 0 through 10, plus offset 11 checked by __nc8d19c0233e2ff22d8e08c18.
                s.__n25847212264bcb4a2fbc2383(12);
                // The packed reads cover offsets 0 to 10, eleven characters, the length of '<'
                // plus the ten-character name. "SHORT-NAME-FRAGMENTS" begins with the same ten
                // characters, so for that input the outcome rests on the
                // __nc8d19c0233e2ff22d8e08c18(11) call joined by &&.
                if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('<' | ('S' << 16))) && (((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x0052004F00480053L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 0x0041004E002D0054L | ((System.UInt32)(*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 0x0045004DU)) == 0) && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    // Moves past '<' and the name, so the child parser starts at the child's own
                    // attributes.
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool _;
                    // The child parser reports through the out flag whether its end tag is still
                    // to be read. When it is not, nothing more is consumed here.
                    pc.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.aed(s, out _);
                    if (_)
                    {
                        // The count 13 covers the end-tag test: the two characters '<' '/', ten
                        // name characters at offsets 2 to 11, and offset 12, read below.
                        s.__n25847212264bcb4a2fbc2383(13);
                        // Same difference-and-OR technique, this time with the two-character '<'
                        // '/' prefix, so the name compare starts one offset later than in the
                        // start test.
                        if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - ('<' | ('/' << 16)) | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x0052004F00480053L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 0x0041004E002D0054L | ((System.UInt32)(*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 0x0045004DU)) != 0)
                        {
                            // Called with the expected name when the end tag does not match. The
                            // code then still advances as if it had.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        } // if
                        // Skips "</" and the name, leaving the position on '>' or on whatever
                        // precedes it.
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            // Any character other than '>' right after the end-tag name is left to
                            // this call.
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    } // if
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later block just
                    // skips its child when the start test fails, leaving that field null.
                    throw new XmlScanException(Error.XML_ec2cd6de349ee87beab14319, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                // Pops the SHORT-NAME slot before the next block pushes its own name into the same
                // depth.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // The count 22 is the name length 20 plus 2, covering offsets 0 to 20 and the
                // check at offset 21.
                s.__n25847212264bcb4a2fbc2383(22);
                // Five reads span offsets 0 to 20, '<' plus twenty name characters. There is no
                // else branch, so when this child is missing the position is left unchanged for
                // the next test.
                if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('<' | ('S' << 16))) && (((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x0052004F00480053L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 0x0041004E002D0054L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 0x0046002D0045004DL | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - 0x004D004700410052L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17)) - 0x00530054004E0045L) == 0) && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    bool _;
                    // The child type's own parser, don, reads the contents. It starts at the
                    // position right after the name.
                    pc.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS.don(s, out _);
                    if (_)
                    {
                        // The count 23 covers '<' '/', twenty name characters at offsets 2 to 21,
                        // and offset 22.
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - ('<' | ('/' << 16)) | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x0052004F00480053L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 0x0041004E002D0054L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 0x0046002D0045004DL | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - 0x004D004700410052L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18)) - 0x00530054004E0045L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        } // if
                        // Skips "</" plus the twenty-character name, 22 characters in all.
                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    } // if
                } // if
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                // The name has 9 characters, so the start test spans 10 characters and the count
                // is 11.
                s.__n25847212264bcb4a2fbc2383(11);
                // The last character is checked as a single char at offset 9, because nine
                // characters after '<' do not fill the two 64-bit reads exactly.
                if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('<' | ('L' << 16))) && (((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x0047004E004F004CL | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 0x004D0041004E002DL | ((System.UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] - 'E'))) == 0) && s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    bool _;
                    // LONG-NAME is read into the inherited m_LONG_NAME field. The writer emits the
                    // same field with type MULTILANGUAGE-LONG-NAME.
                    pc.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(s, out _);
                    if (_)
                    {
                        // End-tag span: 2 + 9 characters plus offset 11, hence 12.
                        s.__n25847212264bcb4a2fbc2383(12);
                        if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - ('<' | ('/' << 16)) | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x0047004E004F004CL | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 0x004D0041004E002DL | ((System.UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] - 'E'))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        } // if
                        // Skips 11 characters, the "</" prefix and the nine-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    } // if
                } // if
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                // The name has 4 characters: the start test spans offsets 0 to 4, and offset 5
                // goes to the extra check.
                s.__n25847212264bcb4a2fbc2383(6);
                // One 64-bit read at offset 1 covers all four name characters, so no trailing
                // single-character part is needed.
                if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('<' | ('D' << 16))) && 
                    (
                        ((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x0043005300450044L)
                        == 
                        0
                    )
                    && 
                    s.__nc8d19c0233e2ff22d8e08c18(5)
                )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    bool _;
                    pc.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out _);
                    if (_)
                    {
                        // End-tag span: 2 + 4 characters plus offset 6, hence 7.
                        s.__n25847212264bcb4a2fbc2383(7);
                        if (
                            (
                                ((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - ('<' | ('/' << 16)) |
                                (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x0043005300450044L)
                                != 
                                0
                            )
                        )
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        } // if
                        // Skips 6 characters, the "</" prefix and the four-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    } // if
                } // if
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                // The name has 8 characters, which two 64-bit reads cover exactly. The count 10 is
                // 8 + 2.
                s.__n25847212264bcb4a2fbc2383(10);
                if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('<' | ('C' << 16))) && (((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x0045005400410043L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 0x00590052004F0047L) == 0) && s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9;
                    bool _;
                    pc.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.afb(s, out _);
                    if (_)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        // Two 64-bit reads starting at offsets 2 and 6 cover the eight name
                        // characters after "</".
                        if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - ('<' | ('/' << 16)) | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x0045005400410043L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 0x00590052004F0047L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        } // if
                        // Skips the "</" prefix and the eight-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    } // if
                } // if
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                // The name has 10 characters, covered by two 64-bit reads and one 32-bit read, so
                // the count is 12.
                s.__n25847212264bcb4a2fbc2383(12);
                if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('<' | ('A' << 16))) && (((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x0049004D00440041L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 0x00410044002D004EL | ((System.UInt32)(*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 0x00410054U)) == 0) && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool _;
                    // ADMIN-DATA goes into the inherited m_ADMIN_DATA field, which the writer
                    // emits with the same name as its type.
                    pc.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out _);
                    if (_)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - ('<' | ('/' << 16)) | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x0049004D00440041L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 0x00410044002D004EL | ((System.UInt32)(*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 0x00410054U)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        } // if
                        // Skips the "</" prefix and the ten-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    } // if
                } // if
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                // The name has 12 characters, covered exactly by three 64-bit reads, so the count
                // is 14.
                s.__n25847212264bcb4a2fbc2383(14);
                // Three 64-bit reads at offsets 1, 5 and 9 span offsets 1 to 12. Offset 13 is left
                // to the check below.
                if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('<' | ('I' << 16))) && 
                    (
                        ((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x00520054004E0049L |
                        (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 0x004300550044004FL |
                        (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 0x004E004F00490054L)
                        == 
                        0
                    )
                    && 
                    s.__nc8d19c0233e2ff22d8e08c18(13)
                )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    bool _;
                    pc.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(s, out _);
                    if (_)
                    {
                        // End-tag span: 2 + 12 characters plus offset 14, hence 15.
                        s.__n25847212264bcb4a2fbc2383(15);
                        if (
                            (
                                ((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - ('<' | ('/' << 16)) |
                                (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x00520054004E0049L |
                                (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 0x004300550044004FL |
                                (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 0x004E004F00490054L)
                                != 
                                0
                            )
                        )
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        } // if
                        // Skips the "</" prefix and the twelve-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    } // if
                } // if
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                // The name has 11 characters, split as 4 + 4 + 2 + 1 across the reads, so the
                // count is 13.
                s.__n25847212264bcb4a2fbc2383(13);
                // Mixes 64-bit, 32-bit and single-character parts to cover exactly eleven
                // characters after '<'. Every part is reduced to a difference and OR-ed into one
                // test.
                if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('<' | ('A' << 16))) && (((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x004F004E004E0041L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 0x0049005400410054L | ((System.UInt32)(*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 0x004E004FU) | ((System.UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 11] - 'S'))) == 0) && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    bool _;
                    // ANNOTATIONS is read by the ANNOTATIONS type's own parser. On output it is
                    // written with the tag name alone.
                    pc.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out _);
                    if (_)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (
                            (
                                ((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - ('<' | ('/' << 16)) |
                                (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x004F004E004E0041L |
                                (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 0x0049005400410054L |
                                ((System.UInt32)(*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 0x004E004FU) |
                                ((System.UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] - 'S')))
                                != 
                                0
                            )
                        )
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        } // if
                        // Skips the "</" prefix and the eleven-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    } // if
                } // if
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                // The name has 15 characters, split as 4 + 4 + 4 + 2 + 1, so the count is 17.
                s.__n25847212264bcb4a2fbc2383(17);
                if (
                    (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('<' | ('V' << 16))) && 
                        (
                            ((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x0049005200410056L |
                            (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 0x004F004900540041L |
                            (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 0x004F0050002D004EL |
                            ((System.UInt32)(*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - 0x004E0049U) |
                            ((System.UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 15] - 'T')))
                            == 
                            0)
                        )
                        && 
                        s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    // Moves past '<' and the fifteen-character name.
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    bool _;
                    // This is the first of the class's own fields read after the inherited ones,
                    // matching the writer's order.
                    pc.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out _);
                    if (_)
                    {
                        // End-tag span: 2 + 15 characters plus offset 17, hence 18.
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (
                            (
                                (
                                    ((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - ('<' | ('/' << 16))) |
                                    (
                                        ((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x0049005200410056L) |
                                        ((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 0x004F004900540041L) |
                                        ((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 0x004F0050002D004EL) |
                                        ((System.UInt32)(*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - 0x004E0049U) |
                                        ((System.UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 16] - 'T')))
                                )
                                != 
                                0
                            )
                        )
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        } // if
                        // Skips the "</" prefix and the fifteen-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    } // if
                } // if
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CLEAR-CONDITION-REFS";
                // The name has 20 characters, covered by five 64-bit reads, so the count is 22.
                s.__n25847212264bcb4a2fbc2383(22);
                // Same layout as the SHORT-NAME-FRAGMENTS test, with different constants, over
                // offsets 0 to 20 and the check at 21.
                if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == ('<' | ('C' << 16))) && (((*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x00410045004C0043L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 0x004F0043002D0052L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 0x005400490044004EL | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - 0x002D004E004F0049L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17)) - 0x0053004600450052L) == 0) && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    bool _;
                    // Reads the last child. A child that appears in the input before a sibling
                    // that comes earlier in this sequence is not matched by any block, and stays
                    // at the scanner position when dor returns.
                    pc.m_CLEAR_CONDITION_REFS = DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS.doq(s, out _);
                    if (_)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (((*(System.Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - ('<' | ('/' << 16)) | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x00410045004C0043L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 0x004F0043002D0052L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 0x005400490044004EL | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - 0x002D004E004F0049L | (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18)) - 0x0053004600450052L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CLEAR-CONDITION-REFS");
                        } // if
                        // Skips the "</" prefix and the twenty-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    } // if
                } // if
                // Final pop. This returns the depth counter to the value it had when element
                // parsing began.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Self-closed element: no child is tested, so every child field of the new object
                // stays null.
                s.__n5e747b5623309ecb8547ce49();
            } // if
            // The fields read are set directly on the new object. Absent optional children stay
            // null, which ToXml then skips, so an element read and written again keeps the same
            // set of children.
            return pc;
        } // dor()
    } // end of class DIAGNOSTIC_CLEAR_CONDITION_GROUP
} // end of namespace ValreRex.ASLL
