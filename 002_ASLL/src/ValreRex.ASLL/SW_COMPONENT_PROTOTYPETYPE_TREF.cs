/*
 * Serializes and parses a reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml delegates to
 * __n2db1beb22c24b1d2b270bcc3, which writes the attributes in that fixed order and then the text.
 * FromXml builds a native XmlStreamScanner, and ReadElement loops over the attributes in any order
 * before reading the text content. Both directions use c.e.qj for DEST.
 */
using ValreRex.Xml.Dialects.File_SW_COMPONENT_PROTOTYPETYPE_TREF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class SW_COMPONENT_PROTOTYPETYPE_TREF : ARRefBase {
        /// <summary>
        /// ReadElement sets this from the DEST attribute and throws when that attribute is absent.
        /// </summary>
        protected SW_COMPONENT_TYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null when the element had no content, in which case nothing is written between '&gt;'
        /// and the closing call.
        /// </summary>
        protected String m_Value;
        public SW_COMPONENT_TYPE__SUBTYPES_ENUM DEST {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public String Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Adds CR LF after the element, which __n2db1beb22c24b1d2b270bcc3 alone does not.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType) {
            {
                // The fixed parts add up to 141, plus the tag length, plus 8 per character of each
                // non-null optional attribute. For example, tag "TYPE-TREF" with only S = "ab"
                // gives 141 + 9 + 16 = 166.
                int nSize = 5 + sTag.Length + 8 + 39 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 31 + 12;
                sbXml.__n25847212264bcb4a2fbc2383((UInt32)nSize);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own name.
            if (sType != "SW-COMPONENT-PROTOTYPETYPE-TREF") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SW-COMPONENT-PROTOTYPETYPE-TREF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // DEST is always written, and values of 12 and above leave the quotes empty, producing
            // DEST="".
            if ((int)m_DEST < 12) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.qj[(int)m_DEST]); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Each optional attribute is written only when non-null; an empty string still writes
            // the attribute with empty quotes.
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
            if (m_BASE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_INDEX != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value writes nothing between '>' and the closing call.
            if (m_Value != null) { sbXml.__n3a49d911419a67196df561c9(m_Value); }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SW_COMPONENT_PROTOTYPETYPE_TREF FromXml(String sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Passes the root name "TYPE-TREF" and discards the end-tag flag from ReadElement; the
            // using block disposes the scanner.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TYPE-TREF", false)) {
                bool bEndTag;
                return ReadElement(scanner, out bEndTag);
            }
        }
        internal unsafe static SW_COMPONENT_PROTOTYPETYPE_TREF ReadElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag) {
            SW_COMPONENT_PROTOTYPETYPE_TREF result = new SW_COMPONENT_PROTOTYPETYPE_TREF();
            // One flag per attribute rejects repeats and, for DEST, detects absence after the
            // loop.
            bool bDestFound = false;
            bool bSFound = false;
            bool bTFound = false;
            bool bBaseFound = false;
            bool bBlueprintValueFound = false;
            bool bIndexFound = false;
            // Each pass tests the cursor against every known attribute in a fixed order, so the
            // input may list attributes in any order. The loop exits only at '>' or "/>".
            while (true) {
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n25847212264bcb4a2fbc2383(16);
                // The current attribute name is stored in a scanner field before each test and
                // reset to null after the loop.
                scanner.__n24ab43d3dfc57203cd8291af = "DEST";
                // A single-character check at offset 1 rejects most mismatches before the wider
                // XOR comparison. A match moves the cursor 5 units.
                if (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E' && ((*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x0054005300450044) | (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) ^ '=')) == 0) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 5;
                    // A second DEST throws MultipleOccurrence with the scanner's
                    // __nc56c8504fd170a4b9af90909 value, and every other attribute follows the
                    // same pattern.
                    if (bDestFound)
                        throw new XmlScanException(Error.MultipleOccurrence, "DEST", scanner.__nc56c8504fd170a4b9af90909);
                    // The value is read by __n94e3eb4631c0de35e1c1c7c6 with c.e.qj and cast to the
                    // enum.
                    result.m_DEST = (SW_COMPONENT_TYPE__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.qj);
                    bDestFound = true;
                }
                else {
                    scanner.__n24ab43d3dfc57203cd8291af = "S";
                    // S and T are each matched with one 32-bit read covering two UTF-16 units, and
                    // a match advances the cursor by 2.
                    if (*(UInt32*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0053U) {
                        scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bSFound)
                            throw new XmlScanException(Error.MultipleOccurrence, "S", scanner.__nc56c8504fd170a4b9af90909);
                        result.m_S = scanner.__n895a7a184db74916e849a5ff();
                        bSFound = true;
                    }
                    else {
                        scanner.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(UInt32*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0054U) {
                            scanner.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bTFound)
                                throw new XmlScanException(Error.MultipleOccurrence, "T", scanner.__nc56c8504fd170a4b9af90909);
                            result.m_T = scanner.__n895a7a184db74916e849a5ff();
                            bTFound = true;
                        }
                        else {
                            scanner.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && ((*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x0045005300410042) | (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) ^ '=')) == 0) {
                                scanner.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bBaseFound)
                                    throw new XmlScanException(Error.MultipleOccurrence, "BASE", scanner.__nc56c8504fd170a4b9af90909);
                                result.m_BASE = scanner.__n895a7a184db74916e849a5ff();
                                bBaseFound = true;
                            }
                            else {
                                scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // This match spans 16 units, read as four 64-bit values, and the
                                // cursor advances by all 16.
                                if (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L' && ((*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x00450055004C0042) | (*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) ^ 0x004E004900520050) | (*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 8) * 2) ^ 0x00410056002D0054) | (*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12) * 2) ^ 0x003D00450055004C)) == 0) {
                                    scanner.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bBlueprintValueFound)
                                        throw new XmlScanException(Error.MultipleOccurrence, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
                                    result.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
                                    bBlueprintValueFound = true;
                                }
                                else {
                                    scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // INDEX compares one 64-bit and one 32-bit read, 6 units in
                                    // total, then advances by 6.
                                    if (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N' && ((*(Int64*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x00450044004E0049) | (*(UInt32*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) ^ 0x003D0058)) == 0) {
                                        scanner.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bIndexFound)
                                            throw new XmlScanException(Error.MultipleOccurrence, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
                                        result.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
                                        bIndexFound = true;
                                    }
                                    else {
                                        // When no known attribute matches, '>' or "/>" ends the
                                        // loop. Anything else goes to __n81a45d805e05f83160c284ff,
                                        // and the next pass tries again from the new position.
                                        if (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == '>' || (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>'))
                                            break;
                                        scanner.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            scanner.__n24ab43d3dfc57203cd8291af = null;
            // A missing DEST throws RequiredAttributeMissing naming the element type; the optional
            // attributes stay null when absent.
            if (!bDestFound)
                throw new XmlScanException(Error.RequiredAttributeMissing, "SW-COMPONENT-PROTOTYPETYPE-TREF", scanner.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // A '>' is consumed and content follows; otherwise __nfe493f531edc16447b242354
            // decides, and a false result leaves m_Value null.
            if (*(UInt16*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == '>') { scanner.__nfbf985a0b409cfd823ca7453 += 1; }
            else { bScanEndTag = scanner.__nfe493f531edc16447b242354(); }
            if (bScanEndTag) {
                // The value is the result of __n07a82d4871b7af9b64a27f37 followed by
                // __n2b556f842dd784d15915e97c, called in that order.
                String sText = scanner.__n07a82d4871b7af9b64a27f37();
                result.m_Value = sText + scanner.__n2b556f842dd784d15915e97c();
                scanner.__n5e747b5623309ecb8547ce49();
            }
            else { scanner.__n5e747b5623309ecb8547ce49(); }
            return result;
        }
    }
}
