/*
 * Writes this element to XML and reads it back, with two optional attributes S and T and three
 * optional child elements in a fixed order. ToXml calls WriteXml and then ends the line. WriteXml
 * writes the start tag and attributes, hands each non-null child to that child's own ToXml, and
 * then closes the tag. FromXml wraps a string in an XmlStreamScanner and calls ScanXml, which
 * reads the attributes in a loop and then tries each child in turn, passing it to the child type's
 * ScanXml. Before each child, ScanXml increments the scanner counter __n422bc3492ff34cb974613531
 * and stores the child's name in __n47583fe7b7ca5a7c666238e6 at that index, then decrements the
 * counter, so each increment needs its matching decrement.
 */
using ValreRex.Xml.Dialects.File_MC_PARAMETER_ELEMENT_GROUP;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
    
    /// <remarks/>
    public partial class MC_PARAMETER_ELEMENT_GROUP : ValreRex.ASLL.ARObjectBase {
        
        /// <remarks/>
        protected ValreRex.ASLL.IDENTIFIER m_SHORT_LABEL;

        /// <remarks/>
        protected ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF m_RAM_LOCATION_REF;

        /// <remarks/>
        protected ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUPROM_LOCATION_REF m_ROM_LOCATION_REF;

        /// <remarks/>
        public ValreRex.ASLL.IDENTIFIER SHORT_LABEL {
            get { return m_SHORT_LABEL; }
            set { m_SHORT_LABEL = value; }
        }

        /// <remarks/>
        public ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF RAM_LOCATION_REF {
            get { return m_RAM_LOCATION_REF; }
            set { m_RAM_LOCATION_REF = value; }
        }

        /// <remarks/>
        public ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUPROM_LOCATION_REF ROM_LOCATION_REF {
            get { return m_ROM_LOCATION_REF; }
            set { m_ROM_LOCATION_REF = value; }
        }

        /// <remarks/>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // WriteXml ends at the closing tag, so the line break after it is added only here;
            // WriteXml on its own leaves the writer in the middle of a line.
            WriteXml(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <remarks/>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // The value passed is 5 + tag length + 5 + 8 per character of S + 5 + 8 per character
            // of T + 26 + 12; for a tag of 26 characters, no S and a 3-character T, it is
            // 5+26+5+0+5+24+26+12 = 103.
            sbXml.__n25847212264bcb4a2fbc2383((uint)(5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 26 + 12));
            
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the type name the caller passes differs
            // from this element's own type name, so the output records the actual type.
            if (sType != "MC-PARAMETER-ELEMENT-GROUP") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MC-PARAMETER-ELEMENT-GROUP\"");
            }
            // Each attribute is written only when its value is non-null, and its value goes
            // through __n3a49d911419a67196df561c9 rather than the plain write call used for the
            // markup.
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
            // The start tag ends with a line break, so each child begins on a new line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            
            // Null children are left out. The order here must match the order ScanXml checks them
            // in, because ScanXml looks for each child only once and in this sequence.
            if (m_SHORT_LABEL != null) {
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
            }
            if (m_RAM_LOCATION_REF != null) {
                m_RAM_LOCATION_REF.ToXml(sbXml, "RAM-LOCATION-REF", "MC-PARAMETER-ELEMENT-GROUPRAM-LOCATION-REF");
            }
            if (m_ROM_LOCATION_REF != null) {
                m_ROM_LOCATION_REF.ToXml(sbXml, "ROM-LOCATION-REF", "MC-PARAMETER-ELEMENT-GROUPROM-LOCATION-REF");
            }
            // The closing tag uses the same sTag as the opening tag, so the caller's element name
            // is written for both.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <remarks/>
        public static new ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUP FromXml(string sXml) {
            // The scanner is given the expected root name and is disposed by the using block, even
            // if scanning throws.
            using (global::Native.XmlStreamScanner c = new global::Native.XmlStreamScanner(sXml, "MC-PARAMETER-ELEMENT-GROUP", false)) {
                bool bScanEndTag;
                // Only the parsed object is returned; the end-tag flag is not needed at the top
                // level and is dropped.
                return ScanXml(c, out bScanEndTag);
            }
        }
        
        internal static unsafe ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUP ScanXml(
            global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            // Every field of a new instance starts as null, and any attribute or child missing
            // from the input stays null.
            ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUP result = new ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUP();
            // These flags let a second S or T be reported as an error, instead of silently
            // replacing the first value.
            bool bHasS = false;
            bool bHasT = false;
            while (true) {
                // Each pass calls __n5e747b5623309ecb8547ce49 and passes 2 to
                // __n25847212264bcb4a2fbc2383, and only then reads the buffer. Reads take the base
                // pointer plus the character index times 2, because each char is two bytes.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                
                // The attribute name is stored on the scanner before each test, and it is reset to
                // null once the attribute loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The next two characters are read as one 32-bit value and compared against a
                // constant, so both are checked in a single comparison.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3D0053) {
                    // The index moves past the two matched characters before
                    // __n895a7a184db74916e849a5ff reads the value.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS) {
                        // A repeated S throws XmlScanException with XTR_DUPLICATE_ATTRIBUTE and
                        // the scanner's __nc56c8504fd170a4b9af90909 value.
                        throw new XmlScanException(global::ValreRex.Xml.Helper.Error.XTR_DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                } else {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3D0054) {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bHasT) {
                            throw new XmlScanException(global::ValreRex.Xml.Helper.Error.XTR_DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_T = s.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                    } else {
                        // Because && binds tighter than ||, the loop stops on either a lone '>' or
                        // on '/' followed by '>'.
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'>' ||
                            *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'/' &&
                            *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (char)'>') {
                            break;
                        }
                        // Any other attribute goes to __n81a45d805e05f83160c284ff and the loop
                        // runs again, so it ends only through the break above or an exception.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            
            s.__n24ab43d3dfc57203cd8291af = null;
            // A '>' means content follows, so it is consumed and bScanEndTag stays true. Otherwise
            // the tag ends in "/>", and __nfe493f531edc16447b242354 decides the flag.
            bScanEndTag = true;
            
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'>') {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            
            // Children are looked for only when the element has content. For an element ending in
            // "/>" the else branch just makes the same trailing call.
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-LABEL";
                // The check below tests '<' and one letter directly, then XORs wide reads against
                // constants and ORs the results; the whole is zero only if every chunk matches,
                // and __nc8d19c0233e2ff22d8e08c18(12) must also succeed.
                s.__n25847212264bcb4a2fbc2383(13);
                /* <<SHORT-LABEL>> */
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == (char)'H' &&
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 23081287397408851L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 18296199906656340L |
                    *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 4522050 |
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) ^ (char)'L') == 0 &&
                    s.__nc8d19c0233e2ff22d8e08c18(12)) {
                    // 12 is '<' plus the 11-character name, so the child's ScanXml starts right
                    // after the name, where its own attributes would be.
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    bool bShortLabelEndTag;
                    // The child parses its own attributes and content, and its out flag says
                    // whether a separate closing tag still has to be consumed here.
                    result.m_SHORT_LABEL = (ValreRex.ASLL.IDENTIFIER)ValreRex.ASLL.IDENTIFIER.ScanXml(s, out bShortLabelEndTag);
                    if (bShortLabelEndTag) {
                        s.__n25847212264bcb4a2fbc2383(14);
                        
                        // The 13 characters at the index are compared with the closing tag; a
                        // mismatch goes to __ne0e72642323c3b9944a1ee93 with the expected name.
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) ^ 3080252) |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 23081287397408851L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 18296199906656340L |
                            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 4522050 |
                            *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) ^ (char)'L') != 0) {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-LABEL");
                        }
                        // After moving past the closing name, a '>' is consumed directly; anything
                        // else goes to __nf4a8642634f5dd9ed1159f35.
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'>') {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The counter is decremented whether or not the child matched, which keeps the
                // increment and decrement balanced.
                s.__n422bc3492ff34cb974613531--;
                
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RAM-LOCATION-REF";
                s.__n25847212264bcb4a2fbc2383(18);
                /* <<RAM-LOCATION-REF>> */
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == (char)'A' &&
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 12666704668721234L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 18296161254178892L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 21955387490631764L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) ^ 19703544727863341L) == 0 &&
                    s.__nc8d19c0233e2ff22d8e08c18(17)) {
                    // 17 is '<' plus the 16-character name. If RAM-LOCATION-REF is absent, nothing
                    // is consumed and the ROM check runs at the same index.
                    s.__nfbf985a0b409cfd823ca7453 += 17;
                    bool bRamLocationEndTag;
                    result.m_RAM_LOCATION_REF = (ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF)ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF.ScanXml(s, out bRamLocationEndTag);
                    if (bRamLocationEndTag) {
                        s.__n25847212264bcb4a2fbc2383(19);
                        
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) ^ 3080252) |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 12666704668721234L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 18296161254178892L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 21955387490631764L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) ^ 19703544727863341L) != 0) {
                            s.__ne0e72642323c3b9944a1ee93("RAM-LOCATION-REF");
                        }
                        // 18 covers the closing tag checked above; the closing '>' is handled
                        // next.
                        s.__nfbf985a0b409cfd823ca7453 += 18;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'>') {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ROM-LOCATION-REF";
                s.__n25847212264bcb4a2fbc2383(18);
                /* <<ROM-LOCATION-REF>> */
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'<' &&
                    *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == (char)'O' &&
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 12666704669638738L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 18296161254178892L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 21955387490631764L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) ^ 19703544727863341L) == 0 &&
                    s.__nc8d19c0233e2ff22d8e08c18(17)) {
                    // As with the RAM child, this is '<' plus the 16-character name; the two tests
                    // differ in one checked letter and in the first constant.
                    s.__nfbf985a0b409cfd823ca7453 += 17;
                    bool bRomLocationEndTag;
                    result.m_ROM_LOCATION_REF = (ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUPROM_LOCATION_REF)ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUPROM_LOCATION_REF.ScanXml(s, out bRomLocationEndTag);
                    if (bRomLocationEndTag) {
                        s.__n25847212264bcb4a2fbc2383(19);
                        
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) ^ 3080252) |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 12666704669638738L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 18296161254178892L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 21955387490631764L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) ^ 19703544727863341L) != 0) {
                            s.__ne0e72642323c3b9944a1ee93("ROM-LOCATION-REF");
                        }
                        // The index moves past the 18 characters of the closing tag before the
                        // closing '>' is handled.
                        s.__nfbf985a0b409cfd823ca7453 += 18;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (char)'>') {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                
                // After the last child this call runs once more and the method returns, so a child
                // that appears out of order is not read here.
                s.__n5e747b5623309ecb8547ce49();
                
            } else {
                
                s.__n5e747b5623309ecb8547ce49();
                
            }
            // The result may have any mix of null and set fields, depending on what the input
            // held.
            return result;
        }
    }
}
