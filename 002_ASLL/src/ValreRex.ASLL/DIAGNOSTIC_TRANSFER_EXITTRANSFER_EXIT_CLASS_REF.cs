/*
 * Writes and reads one XML element for a diagnostic transfer-exit reference. The element has a
 * required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes,
 * and optional text content kept in Value. ToXml wraps the internal writer, which sizes its
 * output, opens the tag, emits each non-null attribute in a fixed order, then writes the text and
 * the end tag. FromXml builds a scanner over the input string and hands it to fbn, which reads
 * attributes straight from the scanner's character buffer and then reads the content. Both
 * directions convert DEST through c.e.lc: ToXml indexes it by DEST, and fbn passes it to the
 * scanner.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF;
namespace ValreRex.ASLL {
    using static __ne1bf3cb5cc3d292e69c859c8;
    using d.h;
    using ValreRex.Xml.Helper;
    
    
    /// <summary>
    ///Diagnostic reference to an exit to another state in ServiceModel:  
    ///1) DEST references a particular state in ServiceModel;
    ///2) S references a state used for transferring in ServiceModel;
    ///3) T references a state used for transferring in ServiceModel;.
    ///4) BASE indicates the basic LocalID without checksum of the next sensible state to which the transfer is to go
    ///(example:
    ///In ServiceModel there are 4 possible destinations for this transfer;.
    ///5) BLUEPRINT-VALUE original platform or project value of the S or T shifted 1 byte to the right.
    ///6) INDEX Unsigned index pointing to the following transition(s) associated with this declared state
    ///index 0 points to the first transition (as listed in the ArML file)
    ///index 1 points to the second transition
    ///etc.
    ///7) TRANSITION EXIT type.
    ///</summary>
    public partial class DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF : ARRefBase {
        
        /// <summary>
        /// Required when reading: fbn throws if DEST is absent. When writing, its integer value
        /// decides whether any text goes inside DEST="".
        /// </summary>
        protected DIAGNOSTIC_TRANSFER_EXIT_CLASS__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Text content of the element. When it is null on write, nothing is written between the
        /// start and end tags.
        /// </summary>
        protected string m_Value;
        
        public DIAGNOSTIC_TRANSFER_EXIT_CLASS__SUBTYPES_ENUM DEST {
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
        ///ToXml method.
        ///</summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            oop.__n27e57941036901c1dd22e0d4();
            // The worker writes no trailing newline, so this public entry point adds CR LF after
            // the end tag.
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        /// <summary>
        ///ToXml method.
        ///</summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // The estimate adds fixed counts for the tag punctuation and attribute names, plus 8
            // per character of each non-null attribute. For example, with sTag "X", S "abc" and
            // the other attributes null, the sum is 5+1+8+30+5+24+5+8+19+9+47+12 = 173.
            int num = 5 + sTag.Length + 8 + 30 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 47 + 12;
            // The estimate is handed to the writer as a uint before any character of the element
            // is written.
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(num)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // class's XML type name.
            if ((sType != "DIAGNOSTIC-TRANSFER-EXITTRANSFER-EXIT-CLASS-REF")) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-TRANSFER-EXITTRANSFER-EXIT-CLASS-REF\"");
            }
            // The DEST attribute is always written, even when it ends up with an empty value.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only an enum value whose integer is below 1 indexes c.e.lc. For example, 0 writes
            // entry 0, while 1 or higher leaves DEST="" with nothing between the quotes.
            if (((int)(this.m_DEST) < 1)) {
                {
                    sbXml.__nb34cdb7d35bdf9c33b336216(c.e.lc[((int)(this.m_DEST))]);
                }
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Optional attributes appear only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with an empty
            // value.
            if ((null != this.m_S)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((null != this.m_T)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((null != this.m_BASE)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((null != this.m_BLUEPRINT_VALUE)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if ((null != this.m_INDEX)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // This closes the start tag. The content and the end tag follow whether or not Value
            // is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if ((null != this.m_Value)) {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        ///FromXml method.
        ///</summary>
        public static DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF FromXml(string sXml) {
            oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner when parsing ends, including on an exception.
            // The bScanEndTag result from fbn is dropped because this entry point returns only the
            // object.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "TRANSFER-EXIT-CLASS-REF", false)) {
                bool bScanEndTag;
                return DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF.fbn(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        ///FromXml method.
        ///</summary>
        internal static unsafe DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF fbn(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
            // There is one flag per attribute, so a repeated attribute can be detected and
            // rejected.
            DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF result = new DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF();
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            // This is an endless loop. Each pass tests every attribute name at the cursor in turn,
            // so attributes may appear in any order, and only the end of the start tag leaves the
            // loop.
            for (; ((1 != 0)); ) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(1 << 4);
                // This scanner field holds the name of the attribute currently being tested. It is
                // set before each test and cleared to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Characters are read as UTF-16 from the buffer pointer plus the index shifted
                // left by 1, at two bytes per char. The single char at index+1 is checked first as
                // a quick rejection. A 64-bit block and the char at index+4 are then each
                // subtracted from a constant and ORed together, so the result is zero only when
                // every part matches. On a match the cursor advances by 5.
                if ((((*((ushort*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 1)) << 1)))) == 'E') 
                            && ((((*((long*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453)) << 1)))) - 0x0054005300450044L) 
                                            | ((long)((ulong)((uint)((*((ushort*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 4)) << 1)))) - '='))))) 
                        == 0L))) {
                    s.__nfbf985a0b409cfd823ca7453 = ((uint)((s.__nfbf985a0b409cfd823ca7453 + 5)));
                    // A second DEST throws BASE_ELT_DUPLIQUE, passing the scanner's
                    // __nc56c8504fd170a4b9af90909 value.
                    if (bDest) {
                        throw new XmlScanException(Error.BASE_ELT_DUPLIQUE, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner converts the attribute text using c.e.lc, and the integer result
                    // is cast directly to the enum.
                    result.m_DEST = ((DIAGNOSTIC_TRANSFER_EXIT_CLASS__SUBTYPES_ENUM)((int)(s.__n94e3eb4631c0de35e1c1c7c6(c.e.lc))));
                    bDest = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // One 32-bit read compares two chars at once. On a match the cursor moves past
                // both of them.
                if (((*((uint*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453)) << 1)))) == 0x003D0053u)) {
                    s.__nfbf985a0b409cfd823ca7453 = ((uint)((s.__nfbf985a0b409cfd823ca7453 + 2)));
                    if (bS) {
                        throw new XmlScanException(Error.BASE_ELT_DUPLIQUE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (((*((uint*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453)) << 1)))) == 0x003D0054u)) {
                    s.__nfbf985a0b409cfd823ca7453 = ((uint)((s.__nfbf985a0b409cfd823ca7453 + 2)));
                    if (bT) {
                        throw new XmlScanException(Error.BASE_ELT_DUPLIQUE, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // BASE and BLUEPRINT-VALUE start with the same char. The char at index+1 ('A'
                // here, 'L' below) tells them apart before the wider reads.
                if ((((*((ushort*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 1)) << 1)))) == 'A') 
                            && ((((*((long*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453)) << 1)))) - 0x0045005300410042L) 
                                            | ((long)((ulong)((uint)((*((ushort*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 4)) << 1)))) - '='))))) 
                        == 0L))) {
                    s.__nfbf985a0b409cfd823ca7453 = ((uint)((s.__nfbf985a0b409cfd823ca7453 + 5)));
                    if (bBase) {
                        throw new XmlScanException(Error.BASE_ELT_DUPLIQUE, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBase = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 64-bit blocks cover 16 chars, and all of them must match before the cursor
                // advances by 16.
                if ((((*((ushort*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 1)) << 1)))) == 'L') 
                            && ((((*((long*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453)) << 1)))) - 0x0045005500_4C0042L) 
                                            | ((*((long*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 4)) << 1)))) - 0x004E004900520050L) 
                                            | ((*((long*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 8)) << 1)))) - 0x00410056002D0054L) 
                                            | ((*((long*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 12)) << 1)))) - 0x003D00450055004CL)) 
                        == 0L))) {
                    s.__nfbf985a0b409cfd823ca7453 = ((uint)((s.__nfbf985a0b409cfd823ca7453 + 16)));
                    if (bBlueprintValue) {
                        throw new XmlScanException(Error.BASE_ELT_DUPLIQUE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBlueprintValue = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // One 64-bit block and one 32-bit block cover 6 chars, and the cursor advances by
                // 6 on a match.
                if ((((*((ushort*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 1)) << 1)))) == 'N') 
                            && ((((*((long*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453)) << 1)))) - 0x00450044004E0049L) 
                                            | ((long)((ulong)((*((uint*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 4)) << 1)))) - 0x003D0058u)))) 
                        == 0L))) {
                    s.__nfbf985a0b409cfd823ca7453 = ((uint)((s.__nfbf985a0b409cfd823ca7453 + 6)));
                    if (bIndex) {
                        throw new XmlScanException(Error.BASE_ELT_DUPLIQUE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bIndex = true;
                    continue;
                }
                // The start tag ends at '>' or at "/>", and only these two cases break out of the
                // loop.
                if (((*((ushort*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453)) << 1)))) == '>') 
                            || (((*((ushort*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453)) << 1)))) == '/') 
                            && ((*((ushort*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453 + 1)) << 1)))) == '>'))) {
                    break;
                }
                // Any text that matches no attribute name and does not end the tag goes to this
                // scanner call, and the loop then tests again.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is checked only after every attribute has been read. A missing DEST throws
            // ELT_OBLIGATOIRE_ABSENT with the full type name.
            if (!(bDest)) {
                throw new XmlScanException(Error.ELT_OBLIGATOIRE_ABSENT, "DIAGNOSTIC-TRANSFER-EXITTRANSFER-EXIT-CLASS-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // A '>' means content follows, so it is consumed and bScanEndTag stays true.
            // Otherwise, which is the "/>" case, the scanner's return value decides whether
            // content and an end tag are read.
            if (((*((ushort*)(((long)(s.__nc02178d24f5ed778c06f45b1)) + (((long)(s.__nfbf985a0b409cfd823ca7453)) << 1)))) == '>')) {
                s.__nfbf985a0b409cfd823ca7453 = ((uint)((s.__nfbf985a0b409cfd823ca7453 + 1)));
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                // The stored Value is the prefix concatenated with the rest of the content text.
                string sPrefix = s.__n07a82d4871b7af9b64a27f37();
                string text = (sPrefix + s.__n2b556f842dd784d15915e97c());
                result.m_Value = text;
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                // Both branches end with the same scanner call, so the scanner is left in the same
                // state whether or not content was read.
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
