/*
 * Holds the child values of a CAN-FRAME element and converts it to and from XML text. ToXml writes
 * the opening tag with an optional xsi:type and the S, T and UUID attributes, then each non-null
 * child in a fixed order, then the closing tag. FromXml opens a scanner over a string and hands it
 * to bwd. bwd reads the attributes in a loop and, when bScanEndTag is true, tests for each child
 * element once, in the same order ToXml writes them, handing each child's body to that child
 * type's static reader. bwd moves the scanner's cursor, depth counter and name stack as it goes,
 * and on normal return the depth counter is back at its entry value.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_FRAME;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Besides the four fields declared below, the class reads and writes m_S, m_T, m_UUID,
    /// m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and
    /// m_ANNOTATIONS, which it gets from ARIdentifiable.
    /// </summary>
    public class CAN_FRAME : ARIdentifiable
    {
        /// <summary>
        /// A null field means the child is absent: the writer skips nulls, and the reader leaves a
        /// field null when its element is not matched.
        /// </summary>
        protected CAN_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected INTEGER m_FRAME_LENGTH;
        protected CAN_FRAMEPDU_TO_FRAME_MAPPINGS m_PDU_TO_FRAME_MAPPINGS;

        public CAN_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public INTEGER FRAME_LENGTH
        {
            get { return m_FRAME_LENGTH; }
            set { m_FRAME_LENGTH = value; }
        }

        public CAN_FRAMEPDU_TO_FRAME_MAPPINGS PDU_TO_FRAME_MAPPINGS
        {
            get { return m_PDU_TO_FRAME_MAPPINGS; }
            set { m_PDU_TO_FRAME_MAPPINGS = value; }
        }

        /// <summary>
        /// Writing goes through the internal helper so the element body is produced by one routine;
        /// this public entry then passes a carriage return and line feed after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Emits the opening tag, the attributes, every non-null child and the closing tag, in that
        /// order, to sbXml; the child order matches the order bwd tests for when reading.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate adds fixed amounts to the tag length and counts eight per
            // character of each present attribute; with sTag "CAN-FRAME" (9), m_S of length 3 and
            // m_T and m_UUID null it gives 5+9+5+24+5+0+8+0+9+12 = 77.
            int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 9 + 12;
            // The int estimate is cast to uint for this call; it is computed before any text is
            // passed to sbXml.
            sbXml.__n25847212264bcb4a2fbc2383((uint) nCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type name differs from
            // "CAN-FRAME", so a slot already declared as CAN-FRAME gets a bare tag.
            if (sType != "CAN-FRAME") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CAN-FRAME\"");
            }

            // Each attribute is written only when set; its value goes through a separate call from
            // the fixed quote and name pieces around it.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_UUID != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            // The tag is closed and followed by a line break before any child, so an element with
            // no children still gets an opening and a closing tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Each child is given its own tag name and a type name; the calls for
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and PDU-TO-FRAME-MAPPINGS take only a tag name.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null) {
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

            // The three children declared in this class are written last, after all the children
            // from the base type.
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_FRAME_LENGTH != null) {
                m_FRAME_LENGTH.ToXml(sbXml, "FRAME-LENGTH", "INTEGER");
            }

            if (m_PDU_TO_FRAME_MAPPINGS != null) {
                m_PDU_TO_FRAME_MAPPINGS.ToXml(sbXml, "PDU-TO-FRAME-MAPPINGS");
            }

            // The same sTag that opened the element is passed here, so the opening and closing
            // names match for any tag the caller chooses.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Reads a single CAN-FRAME from a whole XML string; the bScanEndTag result from bwd is not
        /// used here.
        /// </summary>
        public static CAN_FRAME FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built with the expected root name "CAN-FRAME" and false, and is
            // disposed by the using block once bwd returns or throws.
            using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "CAN-FRAME", false)) { CAN_FRAME result = bwd(scanner, out var bScanEndTag);
                return result; }
        }

        /// <summary>
        /// Reads the attributes and then the children from the scanner's current position. The
        /// scanner's text is read as 16-bit code units: the cursor counts code units, and each
        /// pointer read is at byte offset cursor*2 from the buffer base. The OR of several
        /// differences is zero only when every difference is zero, so each chain of subtractions
        /// matches only if every chunk equals its constant.
        /// </summary>
        internal unsafe static CAN_FRAME bwd(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            CAN_FRAME result = new CAN_FRAME();
            // These flags track which attributes have been seen, so a repeated attribute can be
            // rejected within this one element.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass either consumes one recognised attribute and continues, stops at one of
            // the two terminating patterns, or hands the text at the cursor to the scanner call at
            // the bottom and loops again.
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                // 5 equals the widest attribute test below (UUID reads five code units), and the
                // call comes before any of the pointer reads.
                s.__n25847212264bcb4a2fbc2383(5u);
                // This scanner field is set to the name of the attribute being tested before each
                // test and cleared to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A uint read covers two code units, so S is recognised from a two-unit match and
                // the cursor moves by 2.
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779) {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    // A second S throws XmlScanException with code 29 and the name "S", after the
                    // cursor has already moved past the match.
                    if (bHasS) {
                        throw new XmlScanException((Error) 29, "S", s.__nc56c8504fd170a4b9af90909);
                    }

                    // The value is read by a scanner call after the cursor has moved past the
                    // matched attribute name.
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780) {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bHasT) {
                        throw new XmlScanException((Error) 29, "T", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    bHasT = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "UUID";
                // The single-unit test is checked first, and && stops the wider long-plus-ushort
                // comparison of five code units unless it passes; on a match the cursor moves by
                // 5.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 85 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19140611954507861L | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0) {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bHasUUID) {
                        throw new XmlScanException((Error) 29, "UUID", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_UUID = s.__n895a7a184db74916e849a5ff();
                    bHasUUID = true;
                    continue;
                }

                // The first pattern is one code unit and the second is two; either one ends
                // attribute scanning without moving the cursor.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)) {
                    break;
                }

                // Text that matches no attribute and no terminator goes to this scanner call, and
                // the loop then runs the attribute tests again.
                s.__n81a45d805e05f83160c284ff();
            }

            // bScanEndTag starts as true; the one-unit terminator just steps the cursor past it,
            // while the two-unit form lets the scanner call decide the value.
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            // Children are read only when bScanEndTag is true; otherwise just the final scanner
            // call at the else branch runs.
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // The depth counter goes up by one and the child name is stored in the name stack
                // at that index, so the stack slot tracks which child is being tested.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // The count is one more than the 11 code units the opening test reads; each later
                // child uses the same pattern (its opening length plus one, then its closing
                // length plus one).
                s.__n25847212264bcb4a2fbc2383(12u);
                // SHORT-NAME is tested over 11 code units (the first two singly, then long, long
                // and uint chunks), and the extra scanner check with 11 must also pass before the
                // cursor advances.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 83 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L | (long)((ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4522061))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    // IDENTIFIER.aed reads the child body from the shared scanner and reports
                    // through its own flag whether the closing tag has to be matched here.
                    result.m_SHORT_NAME = IDENTIFIER.aed(s, out var bScanEndTag2);
                    if (bScanEndTag2) {
                        s.__n25847212264bcb4a2fbc2383(13u);
                        // The closing test spans 12 code units: a leading uint of two units, then
                        // the same chunks as the opening test shifted one unit along; on a
                        // mismatch the scanner call is given the child name.
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L | (long)((ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4522061))) != 0) {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }

                        // The cursor moves past all 12 closing units; it moves by this amount even
                        // when the closing test failed and the call above returned.
                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        // If the unit after the closing name matches the one-unit terminator
                        // value, the cursor steps over it; otherwise the scanner call handles what
                        // follows.
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                } else {
                    // SHORT-NAME is the only required child: if it is missing, XmlScanException
                    // with code 9 is thrown, and no later child is read.
                    throw new XmlScanException((Error) 9, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }

                // The counter is stepped back before the scanner call and forward again before the
                // next name is stored, so every child name goes into the same slot, one above the
                // depth at entry.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // Every optional child from here on follows the same steps: store the name, test
                // the opening text, call the child reader, check and skip the closing text. A
                // child that is absent leaves its field null and no exception is thrown.
                s.__n25847212264bcb4a2fbc2383(22u);
                // Each child is tested once in this fixed sequence, so a child is matched only
                // when it appears after the children tested before it.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 83 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647796301L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673878153658450L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    // This child reader belongs to the CAN_FRAMESHORT_NAME_FRAGMENTS type; like
                    // the others, it returns the object and sets its own end-tag flag.
                    result.m_SHORT_NAME_FRAGMENTS = CAN_FRAMESHORT_NAME_FRAGMENTS.bwa(s, out var bScanEndTag3);
                    if (bScanEndTag3) {
                        s.__n25847212264bcb4a2fbc2383(23u);
                        // As with SHORT-NAME, the closing test covers one unit more than the
                        // 21-unit opening test (22 units), and the cursor then advances by 22.
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647796301L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673878153658450L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23362783849349189L) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11u);
                // LONG-NAME matches over 10 units with a trailing ushort chunk, so the cursor
                // advances by 10 and the closing test covers 11.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 76 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19985058359083084L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21673852384706605L | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 69)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(10u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 10u;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out var bScanEndTag4);
                    if (bScanEndTag4) {
                        s.__n25847212264bcb4a2fbc2383(12u);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19985058359083084L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21673852384706605L | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 69)) != 0) {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 11u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6u);
                // DESC needs only the first-unit test, the second-unit test and one long chunk
                // over units 1 to 4, which is 5 units in all.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 68 && *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 18859179926421572L == 0 && s.__nc8d19c0233e2ff22d8e08c18(5u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out var bScanEndTag5);
                    if (bScanEndTag5) {
                        s.__n25847212264bcb4a2fbc2383(7u);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 18859179926421572L) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10u);
                // CATEGORY uses two long chunks after the first unit, so it matches over 9 units.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 67 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422134174548035L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 9u;
                    result.m_CATEGORY = CATEGORY_STRING.afb(s, out var bScanEndTag6);
                    if (bScanEndTag6) {
                        s.__n25847212264bcb4a2fbc2383(11u);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422134174548035L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 25051625119744071L) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 10u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12u);
                // The type is written with its full namespace here, because ADMIN_DATA is also the
                // name of a member inherited by this class.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548004016816193L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296165546917966L | (long)((ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4259924))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out var bScanEndTag7);
                    if (bScanEndTag7) {
                        s.__n25847212264bcb4a2fbc2383(13u);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548004016816193L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296165546917966L | (long)((ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4259924))) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14u);
                // INTRODUCTION is 13 units: the first unit plus three long chunks; its reader is
                // DOCUMENTATION_BLOCK.afx.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 73 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081308872638537L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18859188516290639L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out var bScanEndTag8);
                    if (bScanEndTag8) {
                        s.__n25847212264bcb4a2fbc2383(15u);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081308872638537L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18859188516290639L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 21955387490631764L) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 14u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13u);
                // ANNOTATIONS ends with a uint chunk and then a ushort chunk, so the opening test
                // covers 12 units and the closing test 13.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236858172702785L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 20548034081390676L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 5111887) | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 83)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(12u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 12u;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out var bScanEndTag9);
                    if (bScanEndTag9) {
                        s.__n25847212264bcb4a2fbc2383(14u);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236858172702785L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 20548034081390676L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 5111887) | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 83)) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 13u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17u);
                // VARIATION-POINT is tested over 16 units, and the cursor moves by 17 after the
                // closing test.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 86 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548025491456086L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 22236836698259521L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 22236866760474702L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 5111881) | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2) - 84)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(16u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out var bScanEndTag10);
                    if (bScanEndTag10) {
                        s.__n25847212264bcb4a2fbc2383(18u);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548025491456086L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 22236836698259521L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 22236866760474702L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 5111881) | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2) - 84)) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FRAME-LENGTH";
                s.__n25847212264bcb4a2fbc2383(14u);
                // FRAME-LENGTH is read by INTEGER.obl into the field declared in this class.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 70 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 21673852384968774L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19422099813498949L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 20266559105073230L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    result.m_FRAME_LENGTH = INTEGER.obl(s, out var bScanEndTag11);
                    if (bScanEndTag11) {
                        s.__n25847212264bcb4a2fbc2383(15u);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 21673852384968774L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19422099813498949L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 20266559105073230L) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("FRAME-LENGTH");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 14u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PDU-TO-FRAME-MAPPINGS";
                s.__n25847212264bcb4a2fbc2383(23u);
                // PDU-TO-FRAME-MAPPINGS is the widest test here: the first unit, five long chunks
                // and a ushort chunk make 22 units, and the count passed before it is 23.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 80 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 12666739028656208L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19703441648451668L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19422104109776978L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 22518277314773037L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 19985058358689872L | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 83)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(22u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 22u;
                    result.m_PDU_TO_FRAME_MAPPINGS = CAN_FRAMEPDU_TO_FRAME_MAPPINGS.bwc(s, out var bScanEndTag12);
                    if (bScanEndTag12) {
                        s.__n25847212264bcb4a2fbc2383(24u);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 12666739028656208L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19703441648451668L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19422104109776978L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 22518277314773037L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 19985058358689872L | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 83)) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("PDU-TO-FRAME-MAPPINGS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 23u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // This undoes the increment made before SHORT-NAME, so the depth counter returns
                // to its value at entry before the last scanner call.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            } else {
                // When children are not read, the depth counter and name stack are never touched,
                // and only this scanner call runs.
                s.__n5e747b5623309ecb8547ce49();
            }

            // Fields for children that were not matched stay null; the caller gets bScanEndTag
            // through the out parameter.
            return result;
        }
    }
}
