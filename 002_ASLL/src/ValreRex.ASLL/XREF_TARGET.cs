/*
 * Converts an XREF_TARGET to XML and reads one back from a shared scanner. The element carries
 * optional S and T attributes and up to three children: the inherited SHORT-NAME,
 * SHORT-NAME-FRAGMENTS and LONG-NAME-1. ToXml2 writes the opening tag and attributes, hands each
 * non-null child to that child's own ToXml, then closes the tag. FromXml2 reads attributes first,
 * then children in a fixed order, passing the same scanner to each child's FromXml2 and continuing
 * from where the child stopped. The public ToXml and FromXml call
 * d.h.oop.__n27e57941036901c1dd22e0d4 before delegating to these internal methods.
 */
using ValreRex.Xml.Dialects.File_XREF_TARGET;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
using XmlTextScanner = global::Native.XmlStreamScanner;


    public partial class XREF_TARGET : ARReferrable {
        /// <summary>
        /// Optional child. It is written and read after SHORT-NAME and before LONG-NAME-1, and
        /// stays null when absent.
        /// </summary>
        protected  XREF_TARGETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected  SINGLE_LANGUAGE_LONG_NAME m_LONG_NAME_1;

        public  XREF_TARGETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public  SINGLE_LANGUAGE_LONG_NAME LONG_NAME_1 { get { return m_LONG_NAME_1; } set { m_LONG_NAME_1 = value; } }

        /// <summary>
        /// sType is the type name the caller's slot expects. After the element, the two line-break
        /// characters are passed to the writer.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ToXml2(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves room for the fixed markup plus eight units per attribute character. For
            // example, sTag "XREF-TARGET" (11 chars) with a 2-char m_S and a null m_T gives
            // 5+11+5+16+5+0+11+12 = 65.
            int iBufMax = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 11 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iBufMax);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added only when the expected type differs from
            // XREF-TARGET. With sType "XREF-TARGET" it is left out.
            if (sType != "XREF-TARGET") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"XREF-TARGET\"");
            // A null attribute is left out entirely rather than written as an empty value.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in the same order that FromXml2 checks for them. Reordering
            // these blocks would produce output that this parser skips or rejects.
            if (m_SHORT_NAME != null) { // reference to a data type
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null) { // reference to a data type
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME_1 != null) { // reference to a data type
                m_LONG_NAME_1.ToXml(sbXml, "LONG-NAME-1", "SINGLE-LANGUAGE-LONG-NAME");
            }
            // Closes the element with the same sTag that opened it.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is expected to be XREF-TARGET. The using block disposes
        /// the scanner even when parsing throws, and the end-tag flag is discarded.
        /// </summary>
        public  static XREF_TARGET FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlTextScanner xmlScanner = new XmlTextScanner(sXml, "XREF-TARGET", false)) {
                bool bEndTag;
                return FromXml2(xmlScanner, out bEndTag);
            }
        }
        /// <summary>
        /// Starts right after the element name. bScanEndTag tells the caller whether a body was
        /// read. When it is true, this method leaves the matching closing tag unread, and the
        /// caller must check it, as this method itself does for its own children.
        /// </summary>
        internal  static unsafe XREF_TARGET FromXml2(XmlTextScanner s, out bool bScanEndTag) {
            XREF_TARGET item = new XREF_TARGET();
            bool bHasS = false;
            bool bHasT = false;
            // Each pass handles one attribute: S and T are stored, and any other attribute goes to
            // __n81a45d805e05f83160c284ff. The loop exits only at 62, or at 47 followed by 62.
            for (;;) { // skip unknown attributes
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // __n24ab43d3dfc57203cd8291af holds the name of the attribute being tested and is
                // reset to null after the loop.
                s.__n24ab43d3dfc57203cd8291af   = "S";
                // The cursor is an index of UTF-16 units into the buffer at
                // __nc02178d24f5ed778c06f45b1, so each unit is scaled by two bytes. This 32-bit
                // read compares two units at once, and a match advances the cursor past both.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 3997779u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    // A repeated S attribute throws MULTIPLE_ATTRIBUTES instead of overwriting the
                    // first value. T is handled the same way below.
                    if (bHasS) {
                        throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    item.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                }
                else {
                    s.__n24ab43d3dfc57203cd8291af   = "T";
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 3997780u) {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bHasT) {
                            throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        item.m_T = s.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                    }
                    else {
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 62)) break;
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af   = null;
            bScanEndTag = true;
            // A body exists when the cursor is on 62, which is consumed here. Otherwise
            // __nfe493f531edc16447b242354 decides, and its result becomes bScanEndTag.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // __n422bc3492ff34cb974613531 indexes __n47583fe7b7ca5a7c666238e6. Each child is
                // tried with its expected name stored one level deeper, and the level is lowered
                // again afterwards, so the depth is unchanged when this method returns.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                s.__n25847212264bcb4a2fbc2383(12);
                // After two single-unit checks, chunks covering units 1 to 10 are OR-ed as
                // differences from constants. The result is zero only if every chunk matches.
                // __nc8d19c0233e2ff22d8e08c18(11u) must also succeed before the 11 units are
                // skipped.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 83 && ((*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23081287397408851ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 18296208496590932ul) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 4522061ul)) == 0ul && s.__nc8d19c0233e2ff22d8e08c18(11u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bShortNameEndTag;
                    // The child reads its own attributes and body. This method then checks the
                    // child's closing tag only when the child reports a body.
                    item.m_SHORT_NAME = IDENTIFIER.FromXml2(s, out bShortNameEndTag);
                    if (bShortNameEndTag) {
                        s.__n25847212264bcb4a2fbc2383(13);
                        // Compares 12 units of the closing tag (offsets 0 to 11). On a mismatch it
                        // calls __ne0e72642323c3b9944a1ee93 with the expected name, and the cursor
                        // then skips those 12 units.
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23081287397408851ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 18296208496590932ul) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 4522061u)) != 0ul) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        // A 62 right after the closing name is consumed directly. Anything else
                        // goes to __nf4a8642634f5dd9ed1159f35.
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else {
                    // SHORT-NAME is mandatory. If the first child does not match it, parsing stops
                    // with TAG_EXPECTED.
                    throw new XmlScanException(Error.TAG_EXPECTED, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22);
                // This block has no else branch, so a non-matching tag leaves the cursor where it
                // is for the LONG-NAME-1 test. The open tag spans 21 units (offsets 0 to 20).
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 83 && ((*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23081287397408851ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 18296208496590932ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 19703441647796301ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 21673878153658450ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul) - 23362783849349189ul)) == 0ul && s.__nc8d19c0233e2ff22d8e08c18(21u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    bool bFragmentsEndTag;
                    item.m_SHORT_NAME_FRAGMENTS = XREF_TARGETSHORT_NAME_FRAGMENTS.FromXml2(s, out bFragmentsEndTag);
                    if (bFragmentsEndTag) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        // The closing check covers 22 units, and the cursor advances by the same
                        // count.
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23081287397408851ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 18296208496590932ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 19703441647796301ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 21673878153658450ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul) - 23362783849349189ul)) != 0ul) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME-1";
                s.__n25847212264bcb4a2fbc2383(13);
                // LONG-NAME-1 is also optional, and its open tag is matched over 12 units (offsets
                // 0 to 11).
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 76 && ((*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19985058359083084ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 21673852384706605ul) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 2949189ul) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11u) * 2ul) - 49ul)) == 0ul && s.__nc8d19c0233e2ff22d8e08c18(12u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    bool bLongNameEndTag;
                    item.m_LONG_NAME_1 = SINGLE_LANGUAGE_LONG_NAME.FromXml2(s, out bLongNameEndTag);
                    if (bLongNameEndTag) {
                        s.__n25847212264bcb4a2fbc2383(14);
                        // The closing check covers 13 units. After it, the cursor advances by 13.
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19985058359083084ul) | (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 21673852384706605ul) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 2949189u) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul) - 49ul)) != 0ul) s.__ne0e72642323c3b9944a1ee93("LONG-NAME-1");
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The last child's level is lowered before the final scanner call, matching every
                // earlier increment.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                // With no body, only the scanner call runs. The item keeps any S and T values, and
                // all child fields remain null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return item;
        }
    }
}
