/*
 * Reads and writes one CONSISTENCY-NEEDS XML element as a CONSISTENCY_NEEDS object. ToXml writes
 * the start tag with an optional xsi:type and the S, T and UUID attributes, then each non-null
 * child in a fixed order, and ends with the closing tag. FromXml wraps a string in a scanner
 * (aliased Cooker here) and passes it to ScanXml. ScanXml walks the scanner's character buffer by
 * index, first through an attribute loop and then through one attempt per child element, in the
 * same order ToXml writes them. Each child is parsed by its own type's static method, which shares
 * the scanner and moves its position forward. SHORT-NAME is required and throws when absent; every
 * other child is simply not assigned when missing.
 */
using Cooker = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDS;
namespace ValreRex.ASLL {
    using System;
    
    using ValreRex.Xml.Helper;

    
    public partial class CONSISTENCY_NEEDS: ARATPBluePrint {
        
        /// <summary>
        /// Holds the SHORT-NAME-FRAGMENTS child. ScanXml fills it only when that element comes
        /// right after SHORT-NAME, and ToXml writes it in that same second position, and only when
        /// it is non-null.
        /// </summary>
        protected CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Holds the BLUEPRINT-POLICYS child. Its slot comes after ANNOTATIONS and before
        /// SHORT-NAME-PATTERN when writing and when scanning; null leaves the element out.
        /// </summary>
        protected CONSISTENCY_NEEDSBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

        /// <summary>
        /// Holds the DPG-DOES-NOT-REQUIRE-COHERENCYS child. Its slot comes directly after
        /// SHORT-NAME-PATTERN in both directions.
        /// </summary>
        protected CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYS m_DPG_DOES_NOT_REQUIRE_COHERENCYS;

        /// <summary>
        /// Holds the DPG-REQUIRES-COHERENCYS child. Its slot follows
        /// DPG-DOES-NOT-REQUIRE-COHERENCYS in both ToXml and ScanXml.
        /// </summary>
        protected CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS m_DPG_REQUIRES_COHERENCYS;

        /// <summary>
        /// Holds the REG-DOES-NOT-REQUIRE-STABILITYS child. Its slot follows the two DPG children.
        /// </summary>
        protected CONSISTENCY_NEEDSREG_DOES_NOT_REQUIRE_STABILITYS m_REG_DOES_NOT_REQUIRE_STABILITYS;

        /// <summary>
        /// Holds the REG-REQUIRES-STABILITYS child. Its slot comes just before VARIATION-POINT.
        /// </summary>
        protected CONSISTENCY_NEEDSREG_REQUIRES_STABILITYS m_REG_REQUIRES_STABILITYS;

        /// <summary>
        /// Holds the VARIATION-POINT child. It is the last child that is written and the last one
        /// that is scanned.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Like every property here, this one reads and writes its field directly with no check.
        /// Setting it to null removes the element from the next ToXml output.
        /// </summary>
        public CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public CONSISTENCY_NEEDSBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
            get {
                return m_BLUEPRINT_POLICYS;
            }
            set {
                m_BLUEPRINT_POLICYS = value;
            }
        }

        public CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYS DPG_DOES_NOT_REQUIRE_COHERENCYS {
            get {
                return m_DPG_DOES_NOT_REQUIRE_COHERENCYS;
            }
            set {
                m_DPG_DOES_NOT_REQUIRE_COHERENCYS = value;
            }
        }

        public CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS DPG_REQUIRES_COHERENCYS {
            get {
                return m_DPG_REQUIRES_COHERENCYS;
            }
            set {
                m_DPG_REQUIRES_COHERENCYS = value;
            }
        }

        public CONSISTENCY_NEEDSREG_DOES_NOT_REQUIRE_STABILITYS REG_DOES_NOT_REQUIRE_STABILITYS {
            get {
                return m_REG_DOES_NOT_REQUIRE_STABILITYS;
            }
            set {
                m_REG_DOES_NOT_REQUIRE_STABILITYS = value;
            }
        }

        public CONSISTENCY_NEEDSREG_REQUIRES_STABILITYS REG_REQUIRES_STABILITYS {
            get {
                return m_REG_REQUIRES_STABILITYS;
            }
            set {
                m_REG_REQUIRES_STABILITYS = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Writes the whole element and then a line break. The actual output is produced by the
        /// internal method, which other ToXml code in the same assembly could call without the
        /// trailing break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // This call comes before any output is written; FromXml starts with the same call.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The CR LF pair goes after the closing tag, so the next element written to sbXml
            // starts on a new line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, the children and the closing tag, in that order.
        /// sTag becomes the element name, so one object can be written under different tags such as
        /// VARIATION-POINT or any parent's own name for it.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Each attribute value counts 8 per character on top of fixed amounts. For example,
            // with sTag "CONSISTENCY-NEEDS" (17 characters), S and T null and a 36-character UUID:
            // 5+17+5+0+5+0+8+288+17+12 gives 357.
            int iLen = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 17 + 12;
            // The estimate is passed as uint before the first character is written; it covers only
            // the start tag and attributes, not the children.
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)'<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // CONSISTENCY-NEEDS. Passing "CONSISTENCY-NEEDS" as sType omits it, and any other
            // value, null included, emits it.
            if ((sType != "CONSISTENCY-NEEDS")) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CONSISTENCY-NEEDS\"");
            }
            // Attributes are always emitted in the order S, T, UUID, and each null one is skipped.
            // The literal parts go through __n34ba19e9bfdbd1b774bd8080, while the value goes
            // through __n3a49d911419a67196df561c9.
            if ((this.m_S != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((this.m_T != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((this.m_UUID != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // The start tag is always closed with '>' and CR LF, even when no child follows, so
            // this method never writes a self-closing tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // SHORT-NAME goes first. ScanXml throws when SHORT-NAME is absent, so output written
            // while this field is null is not accepted by this class's FromXml.
            if ((this.m_SHORT_NAME != null)) {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if ((this.m_SHORT_NAME_FRAGMENTS != null)) {
                // Collection-style children are written with a tag only and no type argument;
                // single-value children also get their expected type name.
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if ((this.m_LONG_NAME != null)) {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if ((this.m_DESC != null)) {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if ((this.m_CATEGORY != null)) {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if ((this.m_ADMIN_DATA != null)) {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if ((this.m_INTRODUCTION != null)) {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if ((this.m_ANNOTATIONS != null)) {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // This slot must stay between ANNOTATIONS and SHORT-NAME-PATTERN, because ScanXml
            // tries them in exactly that order.
            if ((this.m_BLUEPRINT_POLICYS != null)) {
                this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if ((this.m_SHORT_NAME_PATTERN != null)) {
                this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            if ((this.m_DPG_DOES_NOT_REQUIRE_COHERENCYS != null)) {
                this.m_DPG_DOES_NOT_REQUIRE_COHERENCYS.ToXml(sbXml, "DPG-DOES-NOT-REQUIRE-COHERENCYS");
            }
            if ((this.m_DPG_REQUIRES_COHERENCYS != null)) {
                this.m_DPG_REQUIRES_COHERENCYS.ToXml(sbXml, "DPG-REQUIRES-COHERENCYS");
            }
            if ((this.m_REG_DOES_NOT_REQUIRE_STABILITYS != null)) {
                this.m_REG_DOES_NOT_REQUIRE_STABILITYS.ToXml(sbXml, "REG-DOES-NOT-REQUIRE-STABILITYS");
            }
            if ((this.m_REG_REQUIRES_STABILITYS != null)) {
                this.m_REG_REQUIRES_STABILITYS.ToXml(sbXml, "REG-REQUIRES-STABILITYS");
            }
            if ((this.m_VARIATION_POINT != null)) {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The closing tag uses the same sTag as the start tag, so the two always agree.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Because of the static new modifier, this hides the base class FromXml. A call made
        /// through ARATPBluePrint does not reach this parser.
        /// </summary>
        public static new CONSISTENCY_NEEDS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner after ScanXml returns and also when it throws.
            using (Cooker s = new Cooker(sXml, "CONSISTENCY-NEEDS", false)) {
                bool bScanEndTag_NotNeeded;
                // The end-tag flag is discarded here. It only matters to a parent that has to
                // consume a closing tag after this element.
                return CONSISTENCY_NEEDS.ScanXml(s, out bScanEndTag_NotNeeded);
            }
        }

        // True when the text at the current scan position starts with the given characters.
        private static unsafe bool IsAt(Cooker s, string text) {
            // The buffer field is treated as a byte pointer and the position as a count of 2-byte
            // chars, so position 3 starts at byte 6. Indexing p[i] then reads the characters that
            // follow.
            char* p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2));
            // The loop stops at the first character that differs. It never moves the scan
            // position; each caller advances the position by the length it matched.
            for (int i = 0; i < text.Length; i++) {
                if (p[i] != text[i]) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a new CONSISTENCY_NEEDS from the scanner's current position: attributes first,
        /// then children if the start tag is not self-closed. bScanEndTag tells the caller whether
        /// to go on and check for a closing tag, as the child blocks below do with their own flags.
        /// </summary>
        internal static unsafe CONSISTENCY_NEEDS ScanXml(Cooker s, out bool bScanEndTag) {
            CONSISTENCY_NEEDS me = new CONSISTENCY_NEEDS();
            // These flags reject a second S, T or UUID. Without them a repeated attribute would
            // silently overwrite the first value.
            bool S_ActionDone = false;
            bool T_ActionDone = false;
            bool UUID_ActionDone = false;
            // Each pass tries all three attribute names again, so S, T and UUID are accepted in
            // any order.
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                // The argument 5 equals the length of "UUID=", the longest text compared in this
                // pass.
                s.__n25847212264bcb4a2fbc2383(5);
                // Before each check, this scanner field is set to the name of the attribute being
                // tried. After the loop it is reset to null.
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (IsAt(s, "S=")) {
                    // Attribute prefix found: S
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (S_ActionDone) {
                        // The exception carries the attribute name and the scanner's
                        // __nc56c8504fd170a4b9af90909 value.
                        throw new XmlScanException(Error.Double_Attribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    me.m_S = s.__n895a7a184db74916e849a5ff();
                    S_ActionDone = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (IsAt(s, "T=")) {
                    // Attribute prefix found: T
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (T_ActionDone) {
                        throw new XmlScanException(Error.Double_Attribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    me.m_T = s.__n895a7a184db74916e849a5ff();
                    T_ActionDone = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "UUID";
                if (IsAt(s, "UUID=")) {
                    // Attribute prefix found: UUID
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (UUID_ActionDone) {
                        throw new XmlScanException(Error.Double_Attribute, "UUID", s.__nc56c8504fd170a4b9af90909);
                    }
                    me.m_UUID = s.__n895a7a184db74916e849a5ff();
                    UUID_ActionDone = true;
                    continue;
                }
                // The loop stops with the position still on '>' or on the '/' of "/>". The code
                // after the loop decides which of the two it is.
                if (IsAt(s, ">") || IsAt(s, "/>")) {
                    // No more attributes, or no attribute at all.
                    break;
                }
                // Any other text goes to __n81a45d805e05f83160c284ff, and then all three names are
                // tried again.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // When '>' follows, the position steps past it and bScanEndTag stays true. Otherwise
            // the flag comes from __nfe493f531edc16447b242354.
            if (IsAt(s, ">")) {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Children are scanned only when bScanEndTag is true. Otherwise only the final scanner
            // call runs and every child field is left unassigned.
            if (bScanEndTag) {
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                // Before each child slot, this counter goes up and the slot's element name is
                // stored at that index; it goes back down after the slot. The net change after
                // every slot is zero.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // The argument is one more than the length of the text compared next: 12 against
                // the 11 characters of "<SHORT-NAME".
                s.__n25847212264bcb4a2fbc2383(12);
                // IsAt alone would also accept "<SHORT-NAME-FRAGMENTS" or "<SHORT-NAME-PATTERN",
                // so whether this slot matches also depends on the extra call with the length 11.
                if (IsAt(s, "<SHORT-NAME") && s.__nc8d19c0233e2ff22d8e08c18(11)) {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool __notNeeded;
                    // The child parser continues from just after "<SHORT-NAME" and reports through
                    // __notNeeded whether this method must still consume "</SHORT-NAME".
                    me.m_SHORT_NAME = IDENTIFIER.aed(s, out __notNeeded);
                    if (__notNeeded) {
                        s.__n25847212264bcb4a2fbc2383(13);
                        // The closing text "</SHORT-NAME" is 12 characters, checked against the 13
                        // passed just before. When it does not match, the element name goes to
                        // __ne0e72642323c3b9944a1ee93.
                        if (!IsAt(s, "</SHORT-NAME")) {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        // The position moves past the 12 characters of "</SHORT-NAME". A following
                        // '>' is then stepped over, and anything else goes to
                        // __nf4a8642634f5dd9ed1159f35.
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else {
                    // SHORT-NAME is the only required child here. If it is absent, scanning stops
                    // with Expected_Element_Not_Found before any other child is tried.
                    throw new XmlScanException(Error.Expected_Element_Not_Found, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22);
                // From this slot on, every child is optional: when the tag does not match, the
                // field stays unassigned and the next slot is tried.
                if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.__nc8d19c0233e2ff22d8e08c18(21)) {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    bool __notNeeded1;
                    // The closing check below uses 22, the length of "</SHORT-NAME-FRAGMENTS",
                    // after passing 23 to the scanner.
                    me.m_SHORT_NAME_FRAGMENTS = CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS.cpy(s, out __notNeeded1);
                    if (__notNeeded1) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENTS")) {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11);
                // "<LONG-NAME" has 10 characters, and its closing form "</LONG-NAME" has 11; the
                // scanner calls get 11 and 12, one more each.
                if (IsAt(s, "<LONG-NAME") && s.__nc8d19c0233e2ff22d8e08c18(10)) {
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    bool __notNeeded2;
                    me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out __notNeeded2);
                    if (__notNeeded2) {
                        s.__n25847212264bcb4a2fbc2383(12);
                        if (!IsAt(s, "</LONG-NAME")) {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                // "<DESC" has 5 characters and "</DESC" has 6, which gives the 6 and 7 passed to
                // the scanner.
                if (IsAt(s, "<DESC") && s.__nc8d19c0233e2ff22d8e08c18(5)) {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    bool __notNeeded3;
                    me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out __notNeeded3);
                    if (__notNeeded3) {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if (!IsAt(s, "</DESC")) {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10);
                // CATEGORY follows the same pattern: 9 characters to open, 10 to close.
                if (IsAt(s, "<CATEGORY") && s.__nc8d19c0233e2ff22d8e08c18(9)) {
                    s.__nfbf985a0b409cfd823ca7453 += 9;
                    bool __notNeeded4;
                    me.m_CATEGORY = CATEGORY_STRING.afb(s, out __notNeeded4);
                    if (__notNeeded4) {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if (!IsAt(s, "</CATEGORY")) {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12);
                // ADMIN-DATA: 11 characters to open, 12 to close.
                if (IsAt(s, "<ADMIN-DATA") && s.__nc8d19c0233e2ff22d8e08c18(11)) {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool __notNeeded5;
                    me.m_ADMIN_DATA = ADMIN_DATA.agd(s, out __notNeeded5);
                    if (__notNeeded5) {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (!IsAt(s, "</ADMIN-DATA")) {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14);
                // INTRODUCTION: 13 characters to open, 14 to close.
                if (IsAt(s, "<INTRODUCTION") && s.__nc8d19c0233e2ff22d8e08c18(13)) {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    bool __notNeeded6;
                    me.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out __notNeeded6);
                    if (__notNeeded6) {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if (!IsAt(s, "</INTRODUCTION")) {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13);
                // ANNOTATIONS: 12 characters to open, 13 to close.
                if (IsAt(s, "<ANNOTATIONS") && s.__nc8d19c0233e2ff22d8e08c18(12)) {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    bool __notNeeded7;
                    me.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out __notNeeded7);
                    if (__notNeeded7) {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (!IsAt(s, "</ANNOTATIONS")) {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICYS";
                s.__n25847212264bcb4a2fbc2383(19);
                // BLUEPRINT-POLICYS: 18 characters to open, 19 to close. This slot must stay
                // between ANNOTATIONS and SHORT-NAME-PATTERN to match ToXml.
                if (IsAt(s, "<BLUEPRINT-POLICYS") && s.__nc8d19c0233e2ff22d8e08c18(18)) {
                    s.__nfbf985a0b409cfd823ca7453 += 18;
                    bool __notNeeded8;
                    me.m_BLUEPRINT_POLICYS = CONSISTENCY_NEEDSBLUEPRINT_POLICYS.cqa(s, out __notNeeded8);
                    if (__notNeeded8) {
                        s.__n25847212264bcb4a2fbc2383(20);
                        if (!IsAt(s, "</BLUEPRINT-POLICYS")) {
                            s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICYS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 19;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-PATTERN";
                s.__n25847212264bcb4a2fbc2383(20);
                // SHORT-NAME-PATTERN is tried here, long after the SHORT-NAME slot. If it appears
                // earlier in the text, it is not picked up at this point.
                if (IsAt(s, "<SHORT-NAME-PATTERN") && s.__nc8d19c0233e2ff22d8e08c18(19)) {
                    s.__nfbf985a0b409cfd823ca7453 += 19;
                    bool __notNeeded9;
                    me.m_SHORT_NAME_PATTERN = STRING.aee(s, out __notNeeded9);
                    if (__notNeeded9) {
                        s.__n25847212264bcb4a2fbc2383(21);
                        if (!IsAt(s, "</SHORT-NAME-PATTERN")) {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-PATTERN");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DPG-DOES-NOT-REQUIRE-COHERENCYS";
                s.__n25847212264bcb4a2fbc2383(33);
                // The two 32-character names, DPG-DOES-NOT-REQUIRE-COHERENCYS here and
                // REG-DOES-NOT-REQUIRE-STABILITYS below, both give 33 to the scanner; their
                // closing forms give 34.
                if (IsAt(s, "<DPG-DOES-NOT-REQUIRE-COHERENCYS") && s.__nc8d19c0233e2ff22d8e08c18(32)) {
                    s.__nfbf985a0b409cfd823ca7453 += 32;
                    bool __notNeeded10;
                    me.m_DPG_DOES_NOT_REQUIRE_COHERENCYS = CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYS.cqc(s, out __notNeeded10);
                    if (__notNeeded10) {
                        s.__n25847212264bcb4a2fbc2383(34);
                        if (!IsAt(s, "</DPG-DOES-NOT-REQUIRE-COHERENCYS")) {
                            s.__ne0e72642323c3b9944a1ee93("DPG-DOES-NOT-REQUIRE-COHERENCYS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 33;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DPG-REQUIRES-COHERENCYS";
                s.__n25847212264bcb4a2fbc2383(25);
                // DPG-REQUIRES-COHERENCYS: 24 characters to open, 25 to close.
                if (IsAt(s, "<DPG-REQUIRES-COHERENCYS") && s.__nc8d19c0233e2ff22d8e08c18(24)) {
                    s.__nfbf985a0b409cfd823ca7453 += 24;
                    bool __notNeeded11;
                    me.m_DPG_REQUIRES_COHERENCYS = CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS.cqe(s, out __notNeeded11);
                    if (__notNeeded11) {
                        s.__n25847212264bcb4a2fbc2383(26);
                        if (!IsAt(s, "</DPG-REQUIRES-COHERENCYS")) {
                            s.__ne0e72642323c3b9944a1ee93("DPG-REQUIRES-COHERENCYS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 25;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REG-DOES-NOT-REQUIRE-STABILITYS";
                s.__n25847212264bcb4a2fbc2383(33);
                // The opening "<REG-DOES-NOT-REQUIRE-STABILITYS" has 32 characters.
                if (IsAt(s, "<REG-DOES-NOT-REQUIRE-STABILITYS") && s.__nc8d19c0233e2ff22d8e08c18(32)) {
                    s.__nfbf985a0b409cfd823ca7453 += 32;
                    bool __notNeeded12;
                    me.m_REG_DOES_NOT_REQUIRE_STABILITYS = CONSISTENCY_NEEDSREG_DOES_NOT_REQUIRE_STABILITYS.cqg(s, out __notNeeded12);
                    if (__notNeeded12) {
                        s.__n25847212264bcb4a2fbc2383(34);
                        if (!IsAt(s, "</REG-DOES-NOT-REQUIRE-STABILITYS")) {
                            s.__ne0e72642323c3b9944a1ee93("REG-DOES-NOT-REQUIRE-STABILITYS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 33;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REG-REQUIRES-STABILITYS";
                s.__n25847212264bcb4a2fbc2383(25);
                // REG-REQUIRES-STABILITYS: 24 characters to open, 25 to close.
                if (IsAt(s, "<REG-REQUIRES-STABILITYS") && s.__nc8d19c0233e2ff22d8e08c18(24)) {
                    s.__nfbf985a0b409cfd823ca7453 += 24;
                    bool __notNeeded13;
                    me.m_REG_REQUIRES_STABILITYS = CONSISTENCY_NEEDSREG_REQUIRES_STABILITYS.cqi(s, out __notNeeded13);
                    if (__notNeeded13) {
                        s.__n25847212264bcb4a2fbc2383(26);
                        if (!IsAt(s, "</REG-REQUIRES-STABILITYS")) {
                            s.__ne0e72642323c3b9944a1ee93("REG-REQUIRES-STABILITYS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 25;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // Looking for an element...
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                // VARIATION-POINT is the last slot: 16 characters to open, 17 to close. Its parser
                // is the same afy used by SW_COMPONENT_DOCUMENTATION.
                if (IsAt(s, "<VARIATION-POINT") && s.__nc8d19c0233e2ff22d8e08c18(16)) {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    bool __notNeeded14;
                    me.m_VARIATION_POINT = VARIATION_POINT.afy(s, out __notNeeded14);
                    if (__notNeeded14) {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (!IsAt(s, "</VARIATION-POINT")) {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (IsAt(s, ">")) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // After the last child, this final scanner call runs with the counter back at its
                // starting value.
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                // For a self-closed element, only this call runs and no child is read.
                s.__n5e747b5623309ecb8547ce49();
            }
            // The returned object holds only what was found. bScanEndTag has already been set on
            // both paths.
            return me;
        }
    }
}
