/*
 * Reads and writes one reference element. The element has a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml hands
 * the tag, the non-null attributes and the text to an XmlStreamWriter in document order, then ends
 * with CRLF. FromXml wraps a string in an XmlParser_UCS2 scanner and passes it to FromScanner.
 * FromScanner matches attribute names straight from the scanner's character buffer, rejects
 * repeats and a missing DEST, and then reads the element text into Value. Both paths use
 * PROCESS_DESIGN__SUBTYPES_ENUM_Helper.fr for DEST.
 */
using XmlParser_UCS2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
    // using C = ValreRex.Xml.Helper.XmlStringHelper;
    // using I = ValreRex.Xml.Helper.XmlErrHandlerInterface;
    
    public partial class DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF : ARRefBase {
        
        /// <summary>
        /// Required on read: FromScanner throws MISSING_ATTR when the DEST attribute is absent.
        /// </summary>
        protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Element text content; on write, null means nothing is passed between the start and end
        /// tag.
        /// </summary>
        protected string m_Value;

        public PROCESS_DESIGN__SUBTYPES_ENUM DEST {
            get {
                return this.m_DEST;
            }
            set {
                this.m_DEST = value;
            }
        }
        
        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }
        
        /// <summary>
        /// The public entry adds '\r','\n' after the element, while the internal routine it calls
        /// does not.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Size figure: fixed counts plus 8 per character of each non-null optional attribute.
            // Value is not counted. Example: sTag "PROCESS-REF" (11 chars) with all optionals null
            // gives 5+11+8+14+5+5+8+19+9+45+12 = 141, and an S of "abc" adds 24 for 165.
            int sn = (5 + sTag.Length + 8 + 14 + 5 + (((object)(this.m_S) != null) ? (this.m_S.Length * 8):0) + 5 + (((object)(this.m_T) != null) ? (this.m_T.Length * 8):0) + 8 + (((object)(this.m_BASE) != null) ? (this.m_BASE.Length * 8):0) + 19 + (((object)(this.m_BLUEPRINT_VALUE) != null) ? (this.m_BLUEPRINT_VALUE.Length * 8):0) + 9 + (((object)(this.m_INDEX) != null) ? (this.m_INDEX.Length * 8):0) + 45 + 12);
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(sn)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's sType differs from this
            // element's own type name.
            if ((sType != "DIAGNOSTIC-SERVICE-GENERIC-MAPPINGPROCESS-REF")) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-SERVICE-GENERIC-MAPPINGPROCESS-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // A DEST of 0 writes fr[0]; a value of 1 or higher leaves the quotes empty.
            if (((int)(this.m_DEST) < ((int)(1)))) {
                sbXml.__nb34cdb7d35bdf9c33b336216(PROCESS_DESIGN__SUBTYPES_ENUM_Helper.fr[((int)(this.m_DEST))]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // A null optional attribute is left out entirely, while a non-null empty string still
            // produces name="".
            if (((object)(this.m_S) != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (((object)(this.m_T) != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (((object)(this.m_BASE) != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (((object)(this.m_BLUEPRINT_VALUE) != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (((object)(this.m_INDEX) != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value writes no text, so the start tag is followed directly by the call that
            // takes sTag.
            if (((object)(this.m_Value) != null)) {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF FromXml(string sXml) {
            // The scanner is built with the name "PROCESS-REF" and false, and is disposed after
            // parsing. The bUglyField result is discarded, so FromXml callers cannot see whether
            // element text was read.
            using (XmlParser_UCS2 scanner = new XmlParser_UCS2(sXml, "PROCESS-REF", false)) {
                bool bUglyField;
                return DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF.FromScanner(scanner, out bUglyField);
            }
        }
        
        /// <summary>
        /// Unsafe because attribute names are compared by reading the scanner's buffer through raw
        /// char, int and long pointers at position times 2 bytes.
        /// </summary>
        internal unsafe static DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF FromScanner(XmlParser_UCS2 s, out bool bScanEndTag) {
            DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF x = new DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF();
            // One flag per attribute, used to reject repeats and to check DEST after the loop.
            bool b__DEST = false;
            bool b__S = false;
            bool b__T = false;
            bool b__BASE = false;
            bool b__BLUEPRINT_VALUE = false;
            bool b__INDEX = false;
            while (true) {
                // Each pass calls these two scanner members before any name test. The name under
                // test is stored in __n24ab43d3dfc57203cd8291af and cleared to null after the
                // loop.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16u);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Several characters are compared at once as whole words. The differences are
                // ORed, so the result is zero only when every part matches. On a match the
                // position advances 5 characters.
                if ((((((((*((char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))) == 69) && ((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 23644254530502724) | (((long)((ulong)((int)((*((char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)))) - 61))))) == 0)))))) {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    // A repeated attribute throws ATTR_INCOMPLETE naming it, so a second
                    // occurrence never overwrites the first value.
                    if (b__DEST) {
                        throw new XmlScanException(Error.ATTR_INCOMPLETE, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    x.m_DEST = ((PROCESS_DESIGN__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(PROCESS_DESIGN__SUBTYPES_ENUM_Helper.fr)));
                    b__DEST = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A single int read covers two characters, and a match advances 2.
                if ((((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 3997779))) {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (b__S) {
                        throw new XmlScanException(Error.ATTR_INCOMPLETE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    x.m_S = s.__n895a7a184db74916e849a5ff();
                    b__S = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if ((((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 3997780))) {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (b__T) {
                        throw new XmlScanException(Error.ATTR_INCOMPLETE, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    x.m_T = s.__n895a7a184db74916e849a5ff();
                    b__T = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // The tests run in this fixed order and the first match wins, after which continue
                // restarts the loop.
                if ((((((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422129879580738) | (((long)((ulong)((int)((*((char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)))) - 61))))) == 0)))) {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (b__BASE) {
                        throw new XmlScanException(Error.ATTR_INCOMPLETE, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    x.m_BASE = s.__n895a7a184db74916e849a5ff();
                    b__BASE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four long reads cover 16 characters, matched in one combined test, and the
                // position advances 16.
                if ((((((((((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422138470236226) | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 21955361721417808) | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8u) * 2)) - 18296242856329300) | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2)) - 17170269937664076)) == 0)))))))) {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (b__BLUEPRINT_VALUE) {
                        throw new XmlScanException(Error.ATTR_INCOMPLETE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    x.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    b__BLUEPRINT_VALUE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // One long plus one int read covers 6 characters.
                if ((((((((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422065455923273) | (((long)((ulong)((*((int*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))) - 3997784))))) == 0)))))) {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (b__INDEX) {
                        throw new XmlScanException(Error.ATTR_INCOMPLETE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    x.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    b__INDEX = true;
                    continue;
                }
                // The attribute loop ends at '>' or '/>'.
                if ((((*((char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62) || ((((*((char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 47) && ((*((char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))) == 62))))) {
                    break;
                }
                // Any other content calls __n81a45d805e05f83160c284ff and the loop tries again, so
                // only '>' or '/>' ends it.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // The error names the element type rather than the attribute.
            if (!b__DEST) {
                throw new XmlScanException(Error.MISSING_ATTR, "DIAGNOSTIC-SERVICE-GENERIC-MAPPINGPROCESS-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // At '>' the code steps past it and keeps true. Otherwise the position is at '/>' and
            // the flag comes from __nfe493f531edc16447b242354.
            bScanEndTag = true;
            if ((((*((char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62))) {
                s.__nfbf985a0b409cfd823ca7453 += 1u;
            }
            else {
                bScanEndTag = (s.__nfe493f531edc16447b242354() != false);
            }
            // When true, Value is the first call's string concatenated with the second's. When
            // false, Value stays null.
            if (bScanEndTag) {  
                string sText = s.__n07a82d4871b7af9b64a27f37();
                x.m_Value = (sText + s.__n2b556f842dd784d15915e97c());
                s.__n5e747b5623309ecb8547ce49();
                return x;
            }
            // Both return paths call __n5e747b5623309ecb8547ce49 once before returning x.
            s.__n5e747b5623309ecb8547ce49();
            return x;
        }
    }
}
