/*
 * Represents one reference entry: a required DEST enum attribute, optional attributes held in
 * inherited fields, and a text value, all convertible to and from XML. ToXml writes the element
 * through __n2db1beb22c24b1d2b270bcc3, which adds an xsi:type attribute only when the type name
 * the caller expects differs from this type's name. FromXml, or a parent parser such as jkx in the
 * list class, calls jkv with a scanner positioned inside the start tag. jkv reads the attributes
 * in any order, rejects repeats, requires DEST and then reads the body text into Value. The
 * scanner cursor is shared with the caller, and bScanEndTag tells the caller whether a closing tag
 * still has to be consumed.
 */
using ValreRex.Xml.Dialects.File_PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF;
namespace ValreRex.ASLL {
    public class PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF : ARRefBase {
    
        /// <summary>
        /// Required when parsing: jkv throws if this attribute is absent and also if it appears
        /// twice.
        /// </summary>
        protected PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Element text. When it is null nothing is written between the tags. jkv sets it only when
        /// the element has a body.
        /// </summary>
        protected string m_Value;
        
        public PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION__SUBTYPES_ENUM DEST {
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
        /// sType is the type name the caller expects and only decides whether xsi:type is written.
        /// A CR LF pair follows the element.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            ValreRex.Toolbox.DevTools.Checked.ThrowOnException();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Length estimate for the element. The tag adds 5 plus its length, and each optional
            // attribute adds a fixed overhead plus 8 per character of its value. For example, a
            // 3-character S adds 5 + 24 = 29. The remaining constant terms are fixed amounts for
            // the rest of the output.
            int nSize = ((((((((((5 + sTag.Length) 
                        + 8) 
                        + 39) 
                        + (5 + (this.m_S != null ? (this.m_S.Length * 8) : 0))) 
                        + (5 + (this.m_T != null ? (this.m_T.Length * 8) : 0))) 
                        + (8 + (this.m_BASE != null ? (this.m_BASE.Length * 8) : 0))) 
                        + (19 + (this.m_BLUEPRINT_VALUE != null ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0))) 
                        + (9 + (this.m_INDEX != null ? (this.m_INDEX.Length * 8) : 0))) 
                        + 76) 
                        + 12);
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(nSize)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Uses string inequality, so passing exactly this type name, as the list class does,
            // suppresses the attribute.
            if ((sType != "PHM-CONTRIBUTION-TO-MACHINE-MAPPINGPHM-CONTRIBUTION-REFSPHM-CONTRIBUTION-REF")) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PHM-CONTRIBUTION-TO-MACHINE-MAPPINGPHM-CONTRIBUTION-REFSPHM-CONTRIBUTION-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if (((((int)(this.m_DEST)) 
                        < 1)))
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION__SUBTYPES_ENUM_codec.Xmlnames[((int)(this.m_DEST))]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when it is non-null, always in the order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with
            // an empty value.
            if ((this.m_S != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if ((this.m_T != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if ((this.m_BASE != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if ((this.m_BLUEPRINT_VALUE != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if ((this.m_INDEX != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // The text goes through the same writer call as the attribute values. A null Value
            // gives an element with nothing between its start and end tags.
            if ((this.m_Value != null)) {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF FromXml(string sXml) {
            ValreRex.Toolbox.DevTools.Checked.ThrowOnException();
            // Parses a standalone string whose root element has the given name. The scanner is
            // disposed afterwards even if jkv throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PHM-CONTRIBUTION-REF", false)) {
                bool bScanEndTag;
                return PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF.jkv(s, out bScanEndTag);
            }
        }
        
        internal unsafe static PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF jkv(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF _this = new PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF();
            // One flag per attribute. Each flag is set on the first read so a second occurrence
            // throws DUPLICATE_ELEMENT, and the DEST flag is also checked after the loop.
            bool __DEST_OK = false;
            bool __S_OK = false;
            bool __T_OK = false;
            bool __BASE_OK = false;
            bool __BLUEPRINT_VALUE_OK = false;
            bool __INDEX_OK = false;
            for (;;) {
                // Each pass tries the attribute names in a fixed order. A match advances the
                // cursor by that name's matched length (5 for DEST, 2 for S), reads the value and
                // restarts the loop through continue.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // Before each comparison this scanner field is set to the name being tried, and it
                // is set to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                if (((s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1)] == 69) 
                            && ((((*((long*)((s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)))) 
                            - 23644254530502724) 
                            | ((long)((uint)((s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 4)]) 
                            - 61)))) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 5u);
                    if (__DEST_OK) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The attribute value is converted through the codec's Xmlnames table and the
                    // result is cast to the enum.
                    _this.m_DEST = ((ValreRex.ASLL.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION__SUBTYPES_ENUM_codec.Xmlnames)));
                    __DEST_OK = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // S and T are each matched with a single 32-bit comparison and skip 2 positions.
                if (((*((uint*)((s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)))) 
                            == 3997779)) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    if (__S_OK) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    _this.m_S = s.__n895a7a184db74916e849a5ff();
                    __S_OK = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (((*((uint*)((s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)))) 
                            == 3997780)) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
                    if (__T_OK) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    _this.m_T = s.__n895a7a184db74916e849a5ff();
                    __T_OK = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (((s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1)] == 65) 
                            && ((((*((long*)((s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)))) 
                            - 19422129879580738) 
                            | ((long)((uint)((s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 4)]) 
                            - 61)))) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 5u);
                    if (__BASE_OK) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    _this.m_BASE = s.__n895a7a184db74916e849a5ff();
                    __BASE_OK = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // BLUEPRINT-VALUE is checked with one character test and four 64-bit reads, and
                // the cursor then moves 16 positions.
                if (((s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1)] == 76) 
                            && ((((((*((long*)((s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)))) 
                            - 19422138470236226) 
                            | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4))))) 
                            - 21955361721417808)) 
                            | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8))))) 
                            - 18296242856329300)) 
                            | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12))))) 
                            - 17170269937664076)) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 16u);
                    if (__BLUEPRINT_VALUE_OK) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    _this.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    __BLUEPRINT_VALUE_OK = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // INDEX uses one 64-bit read plus one 32-bit read, and the cursor then moves 6
                // positions.
                if (((s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1)] == 78) 
                            && ((((*((long*)((s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)))) 
                            - 19422065455923273) 
                            | ((long)((uint)((*((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4))))) 
                            - 3997784)))) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 6u);
                    if (__INDEX_OK) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    _this.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    __INDEX_OK = true;
                    continue;
                }
                // When no name matches, a check on the current one or two characters decides
                // whether the loop stops. Otherwise the scanner call below runs and the loop tries
                // the names again.
                if (((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) 
                            || ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 47) 
                            && (s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1)] == 62)))) {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only attribute required here. A missing DEST raises MISSING_XSI_TYPE
            // with this type's name.
            if ((__DEST_OK == false)) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_XSI_TYPE, "PHM-CONTRIBUTION-TO-MACHINE-MAPPINGPHM-CONTRIBUTION-REFSPHM-CONTRIBUTION-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // Stays true when the start tag ends at the cursor. Otherwise it takes the scanner
            // call's result. The list parser checks a closing tag only when this is true.
            bScanEndTag = true;
            if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)) {
                s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 1u);
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                // Value is the concatenation of two scanner reads and stays null when there is no
                // body.
                string sBody = s.__n07a82d4871b7af9b64a27f37();
                _this.m_Value = (sBody + s.__n2b556f842dd784d15915e97c());
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return _this;
        }
    }
}
