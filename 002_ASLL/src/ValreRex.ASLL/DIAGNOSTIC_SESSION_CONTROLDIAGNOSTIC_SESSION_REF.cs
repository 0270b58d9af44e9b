/*
 * Two reference classes write themselves to XML and read themselves back from it. ToXml adds up a
 * length from fixed counts and any attribute strings that are present, passes it to the writer,
 * then writes a start tag with DEST and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes, the text content, a closing tag and a line break. FromXml opens a scanner over a
 * string and passes it to ezd or eze. These loop over attributes by comparing raw 16-bit units at
 * the scanner's cursor, reject repeats, require DEST and then read the element text. The two
 * classes differ only in their DEST enum, lookup, tag names and two length constants.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;

    
    
    public partial class DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF : ARRefBase {
        
        /// <summary>
        /// Required when reading: ezd throws if no DEST attribute was scanned. A new instance
        /// starts at enum value 0 until it is set.
        /// </summary>
        protected DIAGNOSTIC_SESSION__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Text content of the element. It stays null after reading when the scanner reports no
        /// content to read, and writing skips it when null.
        /// </summary>
        protected string m_Value;
        
        /// <summary>
        /// Plain pass-through with no range check. Only values below 1 produce text in the DEST
        /// attribute when writing.
        /// </summary>
        public DIAGNOSTIC_SESSION__SUBTYPES_ENUM DEST {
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
        /// Writes the element, then a line break, so consecutive calls put each element on its own
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        /// <summary>
        /// Builds the element in a fixed order: the computed length, the tag open, an optional
        /// xsi:type, DEST, the five optional attributes, the text and the close.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Element overhead: 5 + sTag + 8 + type
            int length = 5 + sTag.Length + 8+18;
            // Each present string adds 8 per character on top of the fixed count for its
            // attribute. For example, a 10-character S adds 5 + 80 = 85, and a null S adds only 5.
            length += 5 + (this.m_S != null ? this.m_S.Length*8 /* unicode */ : 0);
            length += 5 + (this.m_T != null ? this.m_T.Length*8 /* unicode */ : 0);
            length += 8 + (this.m_BASE != null ? this.m_BASE.Length*8 /* unicode */ : 0);
            length += 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length*8 /* unicode */ : 0);
            length += 9 + (this.m_INDEX != null ? this.m_INDEX.Length*8 /* unicode */ : 0);
            // With all strings null and sTag "DIAGNOSTIC-SESSION-REF" (22 characters), the sum is
            // 5+22+8+18 = 53, then +46 for the five fixed attribute counts = 99, +48 = 147, and
            // +12 = 159.
            length += 8 + 40;
            length += 12 /* for writing xsi:type */;
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // This is an ordinal, case-sensitive comparison, so any other sType writes the type
            // attribute, including null. Only an exact match leaves it out.
            if ((sType != "DIAGNOSTIC-SESSION-CONTROLDIAGNOSTIC-SESSION-REF"))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-SESSION-CONTROLDIAGNOSTIC-SESSION-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only enum values below 1 index the lookup. A value of 1 or more leaves the attribute
            // written as DEST="" with nothing between the quotes.
            if ((((int)(this.m_DEST)) < 1)) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.hv[((int)(this.m_DEST))]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its string is non-null. An empty string
            // still produces the attribute with an empty value.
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
            // The start tag is always closed with a separate close call, even when Value is null
            // and the element has no text.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if ((this.m_Value != null)) {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Parses a standalone XML string. The scanner is disposed when the using block ends, and
        /// the end-tag flag from ezd is discarded.
        /// </summary>
        public static DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF FromXml(string sXml) {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // The tag name given to the scanner is "DIAGNOSTIC-SESSION-REF", not the longer name
            // that ToXml writes as xsi:type.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-SESSION-REF", false)) {
                global::ValreRex.ASLL.DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF oTmp;
                bool unusedScanEndTag;
                oTmp = global::ValreRex.ASLL.DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF.ezd(s, out unusedScanEndTag);
                return oTmp;
            }
        }
        
        /// <summary>
        /// Reads attributes until a stopping pattern is found, then reads the text. The out flag
        /// tells callers whether the text and end-tag reading ran.
        /// </summary>
        internal unsafe static global::ValreRex.ASLL.DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF ezd(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            global::ValreRex.ASLL.DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF oTmp = new global::ValreRex.ASLL.DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF();
            // One flag per attribute. A second occurrence of the same name throws
            // DuplicateAttribute instead of overwriting the earlier value.
            bool bDestRead = false;
            bool bSRead = false;
            bool bTRead = false;
            bool bBaseRead = false;
            bool bBlueprintValueRead = false;
            bool bIndexRead = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                // The 16 matches the widest comparison below: the BLUEPRINT-VALUE test reads units
                // at offsets 0 through 15 from the cursor.
                s.__n25847212264bcb4a2fbc2383(16);
                // The scanner field holds the name of the candidate being tested. Each test sets
                // it in turn, and it is cleared to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The cursor is an index of 16-bit units, so it is doubled to get a byte offset.
                // Because of short-circuit &&, the single-unit test at offset 1 rejects most other
                // names before the wider reads. Each subtracted difference is zero only on a
                // match, so the OR is zero only when every part matches.
                if (((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 69) 
                            && (((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) - 23644254530502724) 
                            | (long)((uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-61))) == 0))) {
                    // On a match the cursor moves past five units before the value is read.
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if (bDestRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner maps the value through the same lookup that ToXml uses, and the
                    // result is cast to the DEST enum.
                    oTmp.m_DEST = ((DIAGNOSTIC_SESSION__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(c.e.hv)));
                    bDestRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // S and T are each checked by a single 32-bit read of two units, and a match
                // advances the cursor by two.
                if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 3997779)) {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if (bSRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    oTmp.m_S = s.__n895a7a184db74916e849a5ff();
                    bSRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 3997780)) {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if (bTRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    oTmp.m_T = s.__n895a7a184db74916e849a5ff();
                    bTRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 65) 
                            && (((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) - 19422129879580738) 
                            | (long)((uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-61))) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if (bBaseRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    oTmp.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBaseRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 units, and a match advances the cursor by 16.
                if (((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 76) 
                            && (((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) - 19422138470236226) 
                            | ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)) - 21955361721417808) 
                            | ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2)) - 18296242856329300) 
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)*2)) - 17170269937664076)))) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453+=16;
                    if (bBlueprintValueRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    oTmp.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBlueprintValueRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // One 64-bit read and one 32-bit read cover six units, and a match advances the
                // cursor by six.
                if (((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 78) 
                            && (((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) - 19422065455923273) 
                            | (uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)) - 3997784))) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453+=6;
                    if (bIndexRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    oTmp.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bIndexRead = true;
                    continue;
                }
                // When no attribute matched, the loop stops on either of the two stopping patterns
                // tested here. The first is a single unit, and the second is a pair of adjacent
                // units.
                if (((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 62) 
                            || ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 47) 
                            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 62)))) {
                    break;
                }
                // Any text at the cursor that is not a known attribute or a stopping pattern is
                // passed to this scanner call, and the loop then starts over.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. S, T, BASE, BLUEPRINT-VALUE and INDEX stay null
            // when absent.
            if (!bDestRead) {
                throw new XmlScanException(Error.MissingMandatoryAttribute, "DIAGNOSTIC-SESSION-CONTROLDIAGNOSTIC-SESSION-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // This defaults to true. It becomes false only when the single-unit stopping pattern
            // is not at the cursor and the scanner call returns false.
            bScanEndTag = true;
            // For the single-unit pattern the cursor steps past it, and text reading follows.
            if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 62)) {
                s.__nfbf985a0b409cfd823ca7453+=1;
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Both branches end with the same scanner call. Only the true branch reads text, so
            // Value stays null otherwise.
            if (bScanEndTag) {
                string text;
                text = s.__n07a82d4871b7af9b64a27f37();
                // The element text is the result of two scanner reads joined in order.
                oTmp.m_Value = (text + s.__n2b556f842dd784d15915e97c());
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return oTmp;
        }
    }
    
    public partial class DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF : ARRefBase {
        
        /// <summary>
        /// Same role as DEST in the first class, but typed with the control-class enum and mapped
        /// through its own lookup.
        /// </summary>
        protected DIAGNOSTIC_SESSION_CONTROL_CLASS__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Text content. It is null after reading when no content was scanned.
        /// </summary>
        protected string m_Value;
        
        public DIAGNOSTIC_SESSION_CONTROL_CLASS__SUBTYPES_ENUM DEST {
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
        /// Same write sequence as the first class: the element, then a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        /// <summary>
        /// Same attribute order and null rules as the first class. Only the fixed length constants,
        /// the lookup and the type name differ.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Element overhead: 5 + sTag + 8 + type
            int length = 5 + sTag.Length + 8+32;
            length += 5 + (this.m_S != null ? this.m_S.Length*8 /* unicode */ : 0);
            length += 5 + (this.m_T != null ? this.m_T.Length*8 /* unicode */ : 0);
            length += 8 + (this.m_BASE != null ? this.m_BASE.Length*8 /* unicode */ : 0);
            length += 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length*8 /* unicode */ : 0);
            length += 9 + (this.m_INDEX != null ? this.m_INDEX.Length*8 /* unicode */ : 0);
            // With all strings null and sTag "SESSION-CONTROL-CLASS-REF" (25 characters), the sum
            // is 5+25+8+32 = 70, +46 = 116, +51 = 167, and +12 = 179.
            length += 8 + 43;
            length += 12 /* for writing xsi:type */;
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The type attribute is written for any sType other than this exact string, including
            // null.
            if ((sType != "DIAGNOSTIC-SESSION-CONTROLSESSION-CONTROL-CLASS-REF"))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-SESSION-CONTROLSESSION-CONTROL-CLASS-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // As in the first class, only values below 1 produce text, and other values leave DEST
            // empty between its quotes.
            if ((((int)(this.m_DEST)) < 1)) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.la[((int)(this.m_DEST))]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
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
            if ((this.m_Value != null)) {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// The scanner is disposed when the using block ends, and the end-tag flag from eze is not
        /// used.
        /// </summary>
        public static DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF FromXml(string sXml) {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner's tag name here is "SESSION-CONTROL-CLASS-REF", which differs from the
            // xsi:type name that ToXml writes.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SESSION-CONTROL-CLASS-REF", false)) {
                global::ValreRex.ASLL.DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF oTmp;
                bool unusedScanEndTag;
                oTmp = global::ValreRex.ASLL.DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF.eze(s, out unusedScanEndTag);
                return oTmp;
            }
        }
        
        /// <summary>
        /// Same scan as ezd: per-attribute flags, fixed-width unit comparisons and the same cursor
        /// advances. It differs only in the DEST lookup and cast.
        /// </summary>
        internal unsafe static global::ValreRex.ASLL.DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF eze(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            global::ValreRex.ASLL.DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF oTmp = new global::ValreRex.ASLL.DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF();
            bool bDestRead = false;
            bool bSRead = false;
            bool bTRead = false;
            bool bBaseRead = false;
            bool bBlueprintValueRead = false;
            bool bIndexRead = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The same DEST test as in ezd. The single unit at offset 1 is checked first, then
                // a 64-bit read and the unit at offset 4.
                if (((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 69) 
                            && (((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) - 23644254530502724) 
                            | (long)((uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-61))) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if (bDestRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value is mapped through this class's lookup, the same one ToXml indexes,
                    // and cast to the control-class enum.
                    oTmp.m_DEST = ((DIAGNOSTIC_SESSION_CONTROL_CLASS__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(c.e.la)));
                    bDestRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 3997779)) {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if (bSRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    oTmp.m_S = s.__n895a7a184db74916e849a5ff();
                    bSRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 3997780)) {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if (bTRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    oTmp.m_T = s.__n895a7a184db74916e849a5ff();
                    bTRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 65) 
                            && (((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) - 19422129879580738) 
                            | (long)((uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-61))) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if (bBaseRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    oTmp.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBaseRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // A 16-unit match for BLUEPRINT-VALUE, which accounts for the 16 passed to the
                // scanner at the top of each pass.
                if (((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 76) 
                            && (((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) - 19422138470236226) 
                            | ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)) - 21955361721417808) 
                            | ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2)) - 18296242856329300) 
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)*2)) - 17170269937664076)))) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453+=16;
                    if (bBlueprintValueRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    oTmp.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBlueprintValueRead = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 78) 
                            && (((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) - 19422065455923273) 
                            | (uint)((*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2)) - 3997784))) == 0))) {
                    s.__nfbf985a0b409cfd823ca7453+=6;
                    if (bIndexRead) {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    oTmp.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bIndexRead = true;
                    continue;
                }
                // The loop stops only on one of the two stopping patterns. Anything else goes to
                // the scanner call below and the loop repeats.
                if (((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 62) 
                            || ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 47) 
                            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 62)))) {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // A missing DEST throws with this class's type name, not the attribute name.
            if (!bDestRead) {
                throw new XmlScanException(Error.MissingMandatoryAttribute, "DIAGNOSTIC-SESSION-CONTROLSESSION-CONTROL-CLASS-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // Only this single-unit pattern advances the cursor directly. Otherwise the scanner
            // call decides whether text is read.
            if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 62)) {
                s.__nfbf985a0b409cfd823ca7453+=1;
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Value is set only on this path, and the scanner call that follows runs in both
            // branches.
            if (bScanEndTag) {
                string text;
                text = s.__n07a82d4871b7af9b64a27f37();
                oTmp.m_Value = (text + s.__n2b556f842dd784d15915e97c());
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            // The returned object has DEST set and any attributes and text that were found.
            // Everything absent stays null.
            return oTmp;
        }
    }
}
