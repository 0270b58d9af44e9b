/*
 * Converts a SYNCHRONIZED-TIME-BASE-PROVIDER XML element to and from an object holding the
 * optional attributes S, T and UUID and ten possible child elements. ToXml writes the start tag
 * with its attributes, then each non-null child in one fixed order, then the end tag. FromXml
 * wraps the text in a global::Native.XmlStreamScanner and hands it to mnk. mnk accepts attributes
 * in any order, but it reads children only in that same fixed order. For each child, mnk compares
 * raw characters at the scanner's cursor against packed integer constants, moves the cursor past
 * the match, lets the child type's static parser read the content, and then checks the child's end
 * tag. Writing and reading share the child order, so a change to one side must be made on the
 * other as well.
 */
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_PROVIDER;
using ValreRex.Xml.Helper;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
namespace ValreRex.ASLL
// ReSharper restore InconsistentNaming
// ReSharper restore CheckNamespace
{
	// AUTOSAR_TPS_SystemTemplate.pdf, p. 109: 'A cluster may contain more than one synchronized time base provider. All synchronized'
	public partial class SYNCHRONIZED_TIME_BASE_PROVIDER : ARIdentifiable
    {
        /// <summary>
        /// Holds the SHORT-NAME-FRAGMENTS child. Null means ToXml writes no such element, and it is
        /// also what mnk leaves in place when the element is absent from the input.
        /// </summary>
        protected SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Holds the NETWORK-TIME-PROVIDER-REF child. It is null until it is set or parsed, and
        /// while it is null ToXml writes nothing for it.
        /// </summary>
        protected SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF m_NETWORK_TIME_PROVIDER_REF;

        /// <summary>
        /// Holds the TIME-SYNC-CORRECTION child. ToXml writes it last among the children, and mnk
        /// tests for it last.
        /// </summary>
        protected TIME_SYNC_CORRECTION m_TIME_SYNC_CORRECTION;

        //==================================================================================================================
        #region Properties

        // AUTOSAR_TPS_SystemTemplate.pdf, p. 109: 'short name tokens for generating short name csse sensitive identifiers'
        //----------------------------------------------------------------------
        public SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            // Stores the reference as given, with no checks. Assigning null removes the element
            // from the next ToXml output.
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        // AUTOSAR_TPS_SystemTemplate.pdf, p. 110: 'provides the absolute time'
        //----------------------------------------------------------------------
        public SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF NETWORK_TIME_PROVIDER_REF
        {
            get { return m_NETWORK_TIME_PROVIDER_REF; }
            // Plain assignment with no validation. Null drops NETWORK-TIME-PROVIDER-REF from
            // serialization.
            set { m_NETWORK_TIME_PROVIDER_REF = value; }
        }

        // AUTOSAR_TPS_SystemTemplate.pdf, p. 110: 'configures the fault management of the provided synchronized time.'
        //----------------------------------------------------------------------
        public TIME_SYNC_CORRECTION TIME_SYNC_CORRECTION
        {
            get { return m_TIME_SYNC_CORRECTION; }
            // Plain assignment with no validation. Null drops TIME-SYNC-CORRECTION from
            // serialization.
            set { m_TIME_SYNC_CORRECTION = value; }
        }
        #endregion

        //==================================================================================================================
        #region Xml mapping

        // Serializes this object.
        //----------------------------------------------------------------------
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The whole element, from the start tag through the end tag, is produced by
            // __n2db1beb22c24b1d2b270bcc3 before the line break below is added.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // A carriage return and line feed follow the element's end tag. The internal writer
            // only adds CR LF after the start tag, so it is this public entry point that ends the
            // element's line.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }

        /// <summary>
        /// Writes this element into sbXml under the name sTag. Its parts come in a fixed order:
        /// start tag, attributes, CR LF, non-null children, and end tag. The element is never
        /// written in self-closing form, even when every child is null.
        /// </summary>
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds up the characters the start tag can need. There are constant overheads, the tag
            // length, and eight units per character of each non-null attribute value (the shift by
            // three multiplies by eight). Example: sTag of 31 characters, S and T null, and a
            // 36-character UUID give 5+31+5+0+5+0+8+288+31+12 = 385. Child elements are not
            // counted here.
            int cnt = (5 + sTag.Length + 5 + (m_S is null ? 0 : m_S.Length << 3) + 5 + (m_T is null ? 0 : m_T.Length << 3) +
                8 + (m_UUID is null ? 0 : m_UUID.Length << 3) + 31 + 12);
            // The estimate goes to __n25847212264bcb4a2fbc2383 before any character is written for
            // this element.
            sbXml.__n25847212264bcb4a2fbc2383((uint)cnt);
            // Opens the start tag with '<' and then the caller's tag name. The name comes from
            // sTag, not from this class, so the same object can be written under different element
            // names.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)60);
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // An xsi:type attribute naming this type is added only when the type the caller
            // expects differs from "SYNCHRONIZED-TIME-BASE-PROVIDER". If the caller passes the
            // exact type string, the attribute is left out.
            if (sType != "SYNCHRONIZED-TIME-BASE-PROVIDER")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SYNCHRONIZED-TIME-BASE-PROVIDER\"");

            // Each attribute appears only when its field is non-null, always in the order S, T,
            // UUID. Fixed text goes through __n34ba19e9bfdbd1b774bd8080, while the field value
            // goes through __n3a49d911419a67196df561c9. Character 34 closes the quoted value.
            if (!(m_S is null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }

            if (!(m_T is null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }

            if (!(m_UUID is null))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }

            // Closes the start tag with '>' followed by CR LF. This happens before any child is
            // written, so children always start on a new line.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62, (char)13, (char)10);

            // The children below follow the same order in which mnk tests for them. mnk looks for
            // each child only once and in sequence, so reordering these writes without changing
            // mnk would produce output that mnk does not read back fully.
            if (!(m_SHORT_NAME is null))
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            if (!(m_SHORT_NAME_FRAGMENTS is null))
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (!(m_LONG_NAME is null))
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (!(m_DESC is null))
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (!(m_CATEGORY is null))
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (!(m_ADMIN_DATA is null))
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (!(m_INTRODUCTION is null))
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (!(m_ANNOTATIONS is null))
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            // Each child gets its element name and the type name it is expected to have. This
            // child's expected type string is formed from this class's name and the child's name.
            if (!(m_NETWORK_TIME_PROVIDER_REF is null))
                m_NETWORK_TIME_PROVIDER_REF.ToXml(sbXml, "NETWORK-TIME-PROVIDER-REF", "SYNCHRONIZED-TIME-BASE-PROVIDERNETWORK-TIME-PROVIDER-REF");

            if (!(m_TIME_SYNC_CORRECTION is null))
                m_TIME_SYNC_CORRECTION.ToXml(sbXml, "TIME-SYNC-CORRECTION", "TIME-SYNC-CORRECTION");

            // The end tag is produced from the same sTag used to open the element, after the last
            // child.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        // Deserializes XML into an object of this class.
        //----------------------------------------------------------------------
        public static SYNCHRONIZED_TIME_BASE_PROVIDER FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built over the whole input string, with the expected root name and
            // false as its third argument. The using block disposes it even when mnk throws.
            using (var xr = new global::Native.XmlStreamScanner(sXml, "SYNCHRONIZED-TIME-BASE-PROVIDER", false))
            {
                // The flag saying whether an end tag was scanned is not needed at the top level,
                // so it is discarded.
                return mnk(xr, out _);
            }
        }

        /// <summary>
        /// Parses one element whose start-tag name has already been consumed. It first reads the
        /// attributes up to the end of the start tag, then, if there is content, reads the children
        /// in a fixed order. bScanEndTag tells the caller whether the content and end-tag path was
        /// taken.
        /// </summary>
        internal static unsafe SYNCHRONIZED_TIME_BASE_PROVIDER mnk(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new SYNCHRONIZED_TIME_BASE_PROVIDER();
            // One flag per attribute records whether it has been seen, so a repeated S, T or UUID
            // can be rejected instead of silently overwriting the earlier value.
            bool S_ = false;
            bool T_ = false;
            bool UUID_ = false;

            // Runs once per attribute, in any order, until the end of the start tag is reached.
            // Each match sets its field and restarts the loop with continue.
            for (; ; )
            {
                s.__n5e747b5623309ecb8547ce49();
                // The argument 5 matches the widest read among the tests that follow. The UUID
                // test reads four positions as a long and then one more at offset 4.
                s.__n25847212264bcb4a2fbc2383(5);
                // The attribute-name field is set before each test and cleared to null after the
                // loop. While a test is running, it names the attribute being checked.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Two positions are read as a single uint and compared with one constant, so the
                // whole attribute name is checked in one comparison. On a match the cursor moves
                // forward 2.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997779U)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2U;

                    // A second S throws DuplicateAttribute, which carries the scanner's
                    // __nc56c8504fd170a4b9af90909 value.
                    if (S_)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);

                    // The attribute value is read by __n895a7a184db74916e849a5ff and stored as is.
                    // The flag is set only after the read succeeds.
                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    S_ = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997780U)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2U;

                    if (T_)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);

                    obj.m_T = s.__n895a7a184db74916e849a5ff();
                    T_ = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "UUID";
                // The first position is tested alone, which rejects a mismatch early. Then
                // positions 0 to 3, read as a long, and position 4 are checked together. Each
                // difference or XOR is zero only on equality, and OR-ing them together is zero
                // only if all of them are zero.
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 85
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 19140611954507861L
                    | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4U) << 1)) ^ 61) == 0))
                {
                    // Five positions are consumed, the same number the test above compared.
                    s.__nfbf985a0b409cfd823ca7453 += 5U;

                    if (UUID_)
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);

                    obj.m_UUID = s.__n895a7a184db74916e849a5ff();
                    UUID_ = true;
                    continue;
                }

                // The start tag ends at 62 ('>') or at 47 ('/') followed by 62. Both cases leave
                // the loop without consuming anything, so the code after the loop can tell them
                // apart.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62
                    || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 47
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 62))
                {
                    break;
                }

                // An attribute that matches none of S, T or UUID goes to
                // __n81a45d805e05f83160c284ff, and then the loop tests again from the cursor.
                s.__n81a45d805e05f83160c284ff();
            }

            // Cleared once the attribute section is finished, so the attribute-name field no
            // longer names S, T or UUID.
            s.__n24ab43d3dfc57203cd8291af = null;

            // Scan '</TAG>'
            bScanEndTag = true;
            // A plain '>' means content follows: the cursor steps past it and bScanEndTag stays
            // true. Otherwise (the '/' case) the result of __nfe493f531edc16447b242354 decides
            // whether children are read.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                ++s.__nfbf985a0b409cfd823ca7453;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();

            // Process inner nodes
            //----------------------------------------------------------------------
            if (bScanEndTag)
            {
                // This loop makes exactly one pass and ends at the break after
                // TIME-SYNC-CORRECTION. Every child is therefore tested once, in order, and a
                // child that appears after a later one has already been tested is never matched.
                for (; ; )
                {
                    // __n5e747b5623309ecb8547ce49 is called at the cursor before every child test,
                    // including the first.
                    s.__n5e747b5623309ecb8547ce49();

                    // SHORT-NAME
                    //----------------------------------------------------------
                    s.__n422bc3492ff34cb974613531++;
                    // The depth counter was just increased, and this slot of the name array now
                    // holds the child being tested. The decrement after the test restores the
                    // counter, so each child uses one level.
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                    // The argument 12 is one more than the 11 positions compared next. The same
                    // "length plus one" pattern holds for every child below.
                    s.__n25847212264bcb4a2fbc2383(12);
                    // Positions 0 and 1 are tested singly. Then longs at offsets 1 and 5 and a
                    // uint at offset 9 cover positions 1 to 10, so 11 positions in all. All
                    // differences must be zero, and __nc8d19c0233e2ff22d8e08c18 must accept the
                    // count 11.
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                        && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 83
                        && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) - 23081287397408851L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5U) << 1)) - 18296208496590932L
                        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9U) << 1)) ^ 4522061) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(11U))
                    {
                        // The cursor moves past the 11 matched positions before IDENTIFIER.aed
                        // reads the content. Its out flag decides whether an end tag is checked
                        // here.
                        s.__nfbf985a0b409cfd823ca7453 += 11U;
                        obj.m_SHORT_NAME = IDENTIFIER.aed(s, out var _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // The argument 13 is one more than the 12 positions of the end-tag
                            // comparison.
                            s.__n25847212264bcb4a2fbc2383(13);
                            // The uint covers the first two positions of the end tag. The longs
                            // and the uint that follow use the same constants as the opening test,
                            // moved one position later. So the end tag must carry exactly the name
                            // that the start tag matched.
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252U
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2U) << 1)) - 23081287397408851L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6U) << 1)) - 18296208496590932L
                            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10U) << 1)) ^ 4522061) != 0)
                            {
                                // On a mismatch, __ne0e72642323c3b9944a1ee93 receives the expected
                                // element name. The cursor update after this block runs whenever
                                // the call returns.
                                s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                            }

                            // Skips the 12 compared positions. A 62 right after them is consumed
                            // directly, and any other character is handled by
                            // __nf4a8642634f5dd9ed1159f35.
                            s.__nfbf985a0b409cfd823ca7453 += 12U;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    else
                    {
                        // SHORT-NAME is the one required child. When the start tag had content,
                        // its absence at this point throws IllegalElementOrder instead of leaving
                        // the field null.
                        throw new XmlScanException(Error.IllegalElementOrder, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                    }

                    // Pops the depth level pushed for SHORT-NAME before moving on to the next
                    // child.
                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();

                    // SHORT-NAME-FRAGMENTS
                    //----------------------------------------------------------
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                    // The argument 22 is one more than 21 positions: position 0 plus five longs
                    // starting at offset 1, which cover positions 1 to 20.
                    s.__n25847212264bcb4a2fbc2383(22);
                    // The checks have the same structure as for SHORT-NAME, but there is no else
                    // branch. A missing SHORT-NAME-FRAGMENTS leaves the field null, and parsing
                    // goes on with the next child.
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                        && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 83
                        && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) - 23081287397408851L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5U) << 1)) - 18296208496590932L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9U) << 1)) - 19703441647796301L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13U) << 1)) - 21673878153658450L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17U) << 1)) - 23362783849349189L) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(21U))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 21U;
                        // The child type's mni parses the content. Its out flag works like the one
                        // returned by this method.
                        obj.m_SHORT_NAME_FRAGMENTS = SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS.mni(s, out var _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            // The argument 23 covers the 22 end-tag positions plus one.
                            s.__n25847212264bcb4a2fbc2383(23);
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252U
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2U) << 1)) - 23081287397408851L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6U) << 1)) - 18296208496590932L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10U) << 1)) - 19703441647796301L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14U) << 1)) - 21673878153658450L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18U) << 1)) - 23362783849349189L) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                            }

                            // Skips the 22 positions of the end tag, then handles the character
                            // that follows in the same way as for SHORT-NAME.
                            s.__nfbf985a0b409cfd823ca7453 += 22U;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }

                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();

                    // LONG-NAME
                    //----------------------------------------------------------
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                    // LONG-NAME compares 10 positions (longs at offsets 1 and 5, plus a single
                    // position at offset 9), so the argument is 11.
                    s.__n25847212264bcb4a2fbc2383(11);
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                        && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 76
                        && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) - 19985058359083084L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5U) << 1)) - 21673852384706605L
                        | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9U) << 1)) ^ 69) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(10U))
                    {
                        // Ten matched positions are consumed before MULTILANGUAGE_LONG_NAME.aeo
                        // parses the content.
                        s.__nfbf985a0b409cfd823ca7453 += 10U;
                        obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out var _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(12);
                            // For the end tag, a uint covers positions 0 and 1, longs cover
                            // positions 2 to 9, and a single position at offset 10 completes the
                            // 11 positions that are skipped below.
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252U
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2U) << 1)) - 19985058359083084L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6U) << 1)) - 21673852384706605L
                            | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10U) << 1)) ^ 69) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                            }

                            s.__nfbf985a0b409cfd823ca7453 += 11U;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }

                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();

                    // DESC
                    //----------------------------------------------------------
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                    // DESC needs only one long, at offset 1, after position 0, so 5 positions are
                    // compared and the argument is 6.
                    s.__n25847212264bcb4a2fbc2383(6);
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                        && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 68
                        && *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) - 18859179926421572L == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(5U))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 5U;
                        // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa parses the content once the 5
                        // opening positions have been skipped.
                        obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out var _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(7);
                            // The end-tag check is a uint for positions 0 to 1 and a long for
                            // positions 2 to 5. That makes 6 positions, which matches the skip of
                            // 6 below.
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252U
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2U) << 1)) - 18859179926421572L) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("DESC");
                            }

                            s.__nfbf985a0b409cfd823ca7453 += 6U;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }

                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();

                    // CATEGORY
                    //----------------------------------------------------------
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                    // CATEGORY compares 9 positions using longs at offsets 1 and 5, so the
                    // argument is 10.
                    s.__n25847212264bcb4a2fbc2383(10);
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                        && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 67
                        && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) - 19422134174548035L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5U) << 1)) - 25051625119744071L) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(9U))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 9U;
                        // CATEGORY_STRING.afb parses the content after the cursor has moved past 9
                        // positions.
                        obj.m_CATEGORY = CATEGORY_STRING.afb(s, out var _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(11);
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252U
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2U) << 1)) - 19422134174548035L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6U) << 1)) - 25051625119744071L) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                            }

                            s.__nfbf985a0b409cfd823ca7453 += 10U;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }

                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();

                    // ADMIN-DATA
                    //----------------------------------------------------------
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                    // ADMIN-DATA covers positions 0 to 10 with longs at offsets 1 and 5 and a uint
                    // at offset 9. That is 11 positions, so the argument is 12.
                    s.__n25847212264bcb4a2fbc2383(12);
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                        && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 65
                        && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) - 20548004016816193L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5U) << 1)) - 18296165546917966L
                        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9U) << 1)) - 4259924U) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(11U))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 11U;
                        // The type name is fully qualified because this class also has a member
                        // named ADMIN_DATA. The same reason applies to ANNOTATIONS and
                        // TIME_SYNC_CORRECTION below.
                        obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out var _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(13);
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252U
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2U) << 1)) - 20548004016816193L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6U) << 1)) - 18296165546917966L
                            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10U) << 1)) - 4259924U) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                            }

                            s.__nfbf985a0b409cfd823ca7453 += 12U;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }

                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();

                    // INTRODUCTION
                    //----------------------------------------------------------
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                    // INTRODUCTION uses three longs, at offsets 1, 5 and 9, covering 13 positions,
                    // so the argument is 14.
                    s.__n25847212264bcb4a2fbc2383(14);
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                        && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 73
                        && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) - 23081308872638537L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5U) << 1)) - 18859188516290639L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9U) << 1)) - 21955387490631764L) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(13U))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 13U;
                        // DOCUMENTATION_BLOCK.afx parses the content after 13 positions have been
                        // skipped.
                        obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out var _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(15);
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252U
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2U) << 1)) - 23081308872638537L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6U) << 1)) - 18859188516290639L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10U) << 1)) - 21955387490631764L) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                            }

                            s.__nfbf985a0b409cfd823ca7453 += 14U;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }

                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();

                    // ANNOTATIONS
                    //----------------------------------------------------------
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                    // ANNOTATIONS covers 12 positions using two longs, a uint at offset 9 and a
                    // single position at offset 11. The last test subtracts rather than XORs, and
                    // either form is zero only on equality.
                    s.__n25847212264bcb4a2fbc2383(13);
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                        && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 65
                        && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) - 22236858172702785L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5U) << 1)) - 20548034081390676L
                        | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9U) << 1)) - 5111887U
                        | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 11U) << 1)) - 83) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(12U))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 12U;
                        // ANNOTATIONS.ohw parses the content. Its flag decides whether the
                        // 13-position end tag is checked.
                        obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out var _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(14);
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252U
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2U) << 1)) - 22236858172702785L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6U) << 1)) - 20548034081390676L
                            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10U) << 1)) - 5111887U
                            | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12U) << 1)) - 83) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                            }

                            s.__nfbf985a0b409cfd823ca7453 += 13U;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }

                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();

                    // NETWORK-TIME-PROVIDER-REF
                    //----------------------------------------------------------
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NETWORK-TIME-PROVIDER-REF";
                    // NETWORK-TIME-PROVIDER-REF uses six longs starting at offset 1 and a single
                    // position at offset 25, covering 26 positions, so the argument is 27.
                    s.__n25847212264bcb4a2fbc2383(27);
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                        && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 78
                        && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) - 24488683755601998L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5U) << 1)) - 12666696079900751L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9U) << 1)) - 19422104110301268L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13U) << 1)) - 22236875352703021L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17U) << 1)) - 19422065455595606L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21U) << 1)) - 19422125583302738L
                        | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 25U) << 1)) ^ 70) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(26U))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 26U;
                        // The reference type's mnj parses the content after the cursor has moved
                        // 26 positions.
                        obj.m_NETWORK_TIME_PROVIDER_REF = SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF.mnj(s, out var _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(28);
                            // The end tag's seven comparisons cover 27 positions, which matches
                            // the skip of 27 below.
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252U
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2U) << 1)) - 24488683755601998L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6U) << 1)) - 12666696079900751L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10U) << 1)) - 19422104110301268L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14U) << 1)) - 22236875352703021L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18U) << 1)) - 19422065455595606L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22U) << 1)) - 19422125583302738L
                            | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 26U) << 1)) ^ 70) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("NETWORK-TIME-PROVIDER-REF");
                            }

                            s.__nfbf985a0b409cfd823ca7453 += 27U;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }

                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();

                    // TIME-SYNC-CORRECTION
                    //----------------------------------------------------------
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TIME-SYNC-CORRECTION";
                    // TIME-SYNC-CORRECTION uses five longs after position 0, covering 21
                    // positions, so the argument is 22.
                    s.__n25847212264bcb4a2fbc2383(22);
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                        && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) == 84
                        && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1U) << 1)) - 19422104110301268L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5U) << 1)) - 21955430440960045L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9U) << 1)) - 22236810925899843L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13U) << 1)) - 18859119797731410L
                        | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17U) << 1)) - 21955387490631764L) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(21U))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 21U;
                        // TIME_SYNC_CORRECTION.myh parses the content. The end-tag check after it
                        // covers 22 positions.
                        obj.m_TIME_SYNC_CORRECTION = ValreRex.ASLL.TIME_SYNC_CORRECTION.myh(s, out var _bScanEndTag);
                        if (_bScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(23);
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252U
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2U) << 1)) - 19422104110301268L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6U) << 1)) - 21955430440960045L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10U) << 1)) - 22236810925899843L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14U) << 1)) - 18859119797731410L
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18U) << 1)) - 21955387490631764L) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("TIME-SYNC-CORRECTION");
                            }

                            s.__nfbf985a0b409cfd823ca7453 += 22U;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                ++s.__nfbf985a0b409cfd823ca7453;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }

                    // Pops the last depth level, so the counter ends where it stood before the
                    // children were read.
                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();
                    // Ends the single pass. Whatever follows the last matched child is left at the
                    // cursor for the code that called mnk.
                    break;
                }
            }
            else
            {
                // When there is no content, only __n5e747b5623309ecb8547ce49 runs, and the object
                // carries nothing but its attribute values.
                s.__n5e747b5623309ecb8547ce49();
            }

            // Every child that was not matched stays null, so the returned object mirrors exactly
            // what ToXml would write for it.
            return obj;
        }
        #endregion
    }
}
