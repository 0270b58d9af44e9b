/*
 * Reads and writes one SW-COMPONENT-DOCUMENTATION XML element as an object holding seven named
 * CHAPTER children, a list of further CHAPTER elements and a VARIATION-POINT. ToXml writes the
 * start tag with an optional xsi:type and the S and T attributes, then every non-null child in a
 * fixed order, then the closing tag. FromXml creates a scanner over a string and hands it to mbr,
 * which reads the attributes and then tries each child once, in the same order ToXml writes them.
 * Each tag is compared by reading several UTF-16 characters at once from the scanner buffer and
 * checking them against numeric constants. Every child is optional, and repeated CHAPTER elements
 * are gathered into a list that stays null when none appear.
 */
using ValreRex.Xml.Dialects.File_SW_COMPONENT_DOCUMENTATION;
namespace ValreRex.ASLL {
    
    
    /// <summary>
    /// Class definition for SW_COMPONENT_DOCUMENTATION.
    /// </summary>
    public partial class SW_COMPONENT_DOCUMENTATION : ValreRex.ASLL.ARObjectBase {
        
        #region class member variables
        
        /// <summary>
        /// Holds the SW-FEATURE-DEF chapter, the first child both written and scanned; null leaves
        /// it out.
        /// </summary>
        protected ValreRex.ASLL.CHAPTER m_SW_FEATURE_DEF;
        
        /// <summary>
        /// Holds the SW-FEATURE-DESC chapter, the second child slot.
        /// </summary>
        protected ValreRex.ASLL.CHAPTER m_SW_FEATURE_DESC;
        
        /// <summary>
        /// Holds the SW-TEST-DESC chapter, the third child slot.
        /// </summary>
        protected ValreRex.ASLL.CHAPTER m_SW_TEST_DESC;
        
        /// <summary>
        /// Holds the SW-CALIBRATION-NOTES chapter, the fourth child slot.
        /// </summary>
        protected ValreRex.ASLL.CHAPTER m_SW_CALIBRATION_NOTES;
        
        /// <summary>
        /// Holds the SW-MAINTENANCE-NOTES chapter, the fifth child slot.
        /// </summary>
        protected ValreRex.ASLL.CHAPTER m_SW_MAINTENANCE_NOTES;
        
        /// <summary>
        /// Holds the SW-DIAGNOSTICS-NOTES chapter, the sixth child slot.
        /// </summary>
        protected ValreRex.ASLL.CHAPTER m_SW_DIAGNOSTICS_NOTES;
        
        /// <summary>
        /// Holds the SW-CARB-DOC chapter, the last single chapter before the repeated CHAPTER
        /// elements.
        /// </summary>
        protected ValreRex.ASLL.CHAPTER m_SW_CARB_DOC;
        
        /// <summary>
        /// Holds the repeated CHAPTER elements in document order. mbr leaves it null when there are
        /// none and creates it on the first match; ToXml treats null and empty alike.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.CHAPTER> m_CHAPTER;
        
        /// <summary>
        /// Holds the VARIATION-POINT child, which is written and scanned after all chapters.
        /// </summary>
        protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
        #endregion
        
        #region Member functions
        
        /// <summary>
        /// Each property reads and writes its field directly with no check; null removes that
        /// element from the next ToXml output.
        /// </summary>
        public ValreRex.ASLL.CHAPTER SW_FEATURE_DEF {
            
            get {
                return this.m_SW_FEATURE_DEF;
            }
            set {
                this.m_SW_FEATURE_DEF = value;
            }
        }
        
        public ValreRex.ASLL.CHAPTER SW_FEATURE_DESC {
            
            get {
                return this.m_SW_FEATURE_DESC;
            }
            set {
                this.m_SW_FEATURE_DESC = value;
            }
        }
        
        public ValreRex.ASLL.CHAPTER SW_TEST_DESC {
            
            get {
                return this.m_SW_TEST_DESC;
            }
            set {
                this.m_SW_TEST_DESC = value;
            }
        }
        
        public ValreRex.ASLL.CHAPTER SW_CALIBRATION_NOTES {
            
            get {
                return this.m_SW_CALIBRATION_NOTES;
            }
            set {
                this.m_SW_CALIBRATION_NOTES = value;
            }
        }
        
        public ValreRex.ASLL.CHAPTER SW_MAINTENANCE_NOTES {
            
            get {
                return this.m_SW_MAINTENANCE_NOTES;
            }
            set {
                this.m_SW_MAINTENANCE_NOTES = value;
            }
        }
        
        public ValreRex.ASLL.CHAPTER SW_DIAGNOSTICS_NOTES {
            
            get {
                return this.m_SW_DIAGNOSTICS_NOTES;
            }
            set {
                this.m_SW_DIAGNOSTICS_NOTES = value;
            }
        }
        
        public ValreRex.ASLL.CHAPTER SW_CARB_DOC {
            
            get {
                return this.m_SW_CARB_DOC;
            }
            set {
                this.m_SW_CARB_DOC = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored list itself, not a copy, so changes a caller makes to it
        /// show up in the next ToXml.
        /// </summary>
        public System.Collections.Generic.List<ValreRex.ASLL.CHAPTER> CHAPTER {
            
            get {
                return this.m_CHAPTER;
            }
            set {
                this.m_CHAPTER = value;
            }
        }
        
        public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT {
            
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }
        #endregion
        
        #region Interface functions
        
        /// <summary>
        /// Writes the whole element and then CR LF, so the next element written to sbXml starts on
        /// a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // This call comes before any output is written; FromXml starts with the same call.
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        /// <summary>
        /// Writes the start tag, the S and T attributes, the children in fixed order and then the
        /// closing tag named by sTag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // The estimate counts each attribute character as 8 plus fixed amounts. For example,
            // with sTag "SW-COMPONENT-DOCUMENTATION" (26 characters), S one character long and T
            // null: 5+26+5+8+5+0+26+12 gives 87.
            int nSize = 5;
            nSize += sTag.Length;
            nSize += 5;
            nSize += this.m_S == null ? 0 : this.m_S.Length * 8;
            nSize += 5;
            nSize += this.m_T == null ? 0 : this.m_T.Length * 8;
            nSize += 26;
            nSize += 12;
            // The estimate goes to the writer as uint before the '<' is written, and covers only
            // the start tag.
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(nSize)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is emitted only when sType differs from
            // "SW-COMPONENT-DOCUMENTATION"; any other value, null included, emits it.
            if ((sType != "SW-COMPONENT-DOCUMENTATION")) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SW-COMPONENT-DOCUMENTATION\"");
            }
            // Only S and T are written here, in that order, and each one only when it is non-null.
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
            // The start tag always ends with '>' and CR LF, so no self-closing form is written
            // even when there are no children.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // The seven named chapters are each written as type CHAPTER under their own tag. This
            // order must match the order mbr tries them in.
            if ((this.m_SW_FEATURE_DEF != null)) {
                this.m_SW_FEATURE_DEF.ToXml(sbXml, "SW-FEATURE-DEF", "CHAPTER");
            }
            if ((this.m_SW_FEATURE_DESC != null)) {
                this.m_SW_FEATURE_DESC.ToXml(sbXml, "SW-FEATURE-DESC", "CHAPTER");
            }
            if ((this.m_SW_TEST_DESC != null)) {
                this.m_SW_TEST_DESC.ToXml(sbXml, "SW-TEST-DESC", "CHAPTER");
            }
            if ((this.m_SW_CALIBRATION_NOTES != null)) {
                this.m_SW_CALIBRATION_NOTES.ToXml(sbXml, "SW-CALIBRATION-NOTES", "CHAPTER");
            }
            if ((this.m_SW_MAINTENANCE_NOTES != null)) {
                this.m_SW_MAINTENANCE_NOTES.ToXml(sbXml, "SW-MAINTENANCE-NOTES", "CHAPTER");
            }
            if ((this.m_SW_DIAGNOSTICS_NOTES != null)) {
                this.m_SW_DIAGNOSTICS_NOTES.ToXml(sbXml, "SW-DIAGNOSTICS-NOTES", "CHAPTER");
            }
            if ((this.m_SW_CARB_DOC != null)) {
                this.m_SW_CARB_DOC.ToXml(sbXml, "SW-CARB-DOC", "CHAPTER");
            }
            // Null entries in the list are skipped. A null list and an empty list both write
            // nothing.
            if ((this.m_CHAPTER != null)) {
                foreach (ValreRex.ASLL.CHAPTER chapter in this.m_CHAPTER) {
                    if ((chapter != null)) {
                        // Every list entry uses the same tag CHAPTER, which is the tag the repeat
                        // loop in mbr looks for.
                        chapter.ToXml(sbXml, "CHAPTER", "CHAPTER");
                    }
                }
            }
            if ((this.m_VARIATION_POINT != null)) {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The closing tag reuses sTag, so it always matches the start tag.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Parses a string into a new object. The end-tag flag mbr returns is not used here.
        /// </summary>
        public static ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION FromXml(string sXml) {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SW-COMPONENT-DOCUMENTATION", false)) {
                bool bScanEndTag;
                // The result is returned from inside the using block, so the scanner is disposed
                // after mbr finishes or throws.
                ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION res = ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.mbr(scanner, out bScanEndTag);
                return res;
            }
        }
        
        /// <summary>
        /// Builds a new object from the scanner's current position: attributes, then children when
        /// the start tag is not self-closed. bScanEndTag tells the caller whether to go on and
        /// check for a closing tag, in the way the child blocks below use their own flags.
        /// </summary>
        internal unsafe static ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION mbr(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION x = new ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION();
            bool bHasS = false;
            bool bHasT = false;
            // Each attribute check reads two characters at once as one uint and compares them with
            // one of these constants; nAttrT is nAttrS plus one.
            const uint nAttrS = ((uint)(3997779u));
            const uint nAttrT = ((uint)(3997780u));
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                // The 2 matches the two characters each attribute check reads.
                s.__n25847212264bcb4a2fbc2383(((uint)(2)));
                // Before each check, this scanner field is set to the attribute name being tried.
                // After the loop it is reset to null.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The buffer pointer plus position times 2 gives the byte address of the current
                // character. Reading a uint there covers that character and the next one.
                if ((*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == nAttrS)) {
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(2));
                    // A second S throws DuplicatedAttribute; without the flag, the later value
                    // would replace the earlier one.
                    if (bHasS) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    x.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    // continue restarts the pass with both checks, so S and T may come in either
                    // order.
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if ((*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == nAttrT)) {
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(2));
                    if (bHasT) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    x.m_T = s.__n895a7a184db74916e849a5ff();
                    bHasT = true;
                    continue;
                }
                // The loop stops on a lone '>' or on '/' followed by '>', leaving the position on
                // the first of those characters.
                if (((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>'))) 
                            || ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('/'))) 
                            && (*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))))) == ((ushort)('>')))))) {
                    break;
                }
                // Any other text goes to __n81a45d805e05f83160c284ff before both attribute checks
                // run again.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A '>' is stepped over and bScanEndTag stays true; otherwise the flag comes from
            // __nfe493f531edc16447b242354.
            if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>')))) {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Children are scanned only when bScanEndTag is true. A self-closed start tag leaves
            // every child field unassigned.
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // The counter goes up and the slot's element name is stored at that index before
                // each slot; it goes down after the slot, so every slot leaves it unchanged.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-FEATURE-DEF";
                // 16 is one more than the 15 characters the opening check compares.
                s.__n25847212264bcb4a2fbc2383(16);
                // The characters at offsets 0 and 4 are compared alone first; && skips the wider
                // reads on a mismatch. Longs at 1, 5 and 9 (four characters each) and a uint at 13
                // (two) each have a constant subtracted, and the results are OR-ed together; zero
                // means every part matched, covering offsets 0 to 14, or 15 characters.
                if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('<'))) 
                            && (*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))))) == ((ushort)('F'))) 
                            && (((*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))))) - 19703441648975955L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2))))) - 23925733801918533L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2))))) - 19140491694374994L) 
                            | ((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2))))) - 4587589u)))) == 0L) 
                            && s.__nc8d19c0233e2ff22d8e08c18(15)) {
                    // The position moves 15, the same count the opening check covered, and the
                    // chapter parser continues from there.
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(15));
                    bool bEndTag;
                    // CHAPTER.cac parses the chapter body and reports through bEndTag whether this
                    // method must still match its closing tag.
                    x.m_SW_FEATURE_DEF = ValreRex.ASLL.CHAPTER.cac(s, out bEndTag);
                    if (bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(17);
                        // The closing check reads a uint at offset 0 against 3080252u, a constant
                        // every closing check in this method shares. It then uses the same long
                        // constants as the opening check, each one character later, and ends at
                        // offset 15, 16 characters in all.
                        if (((((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) - 3080252u))) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2))))) - 19703441648975955L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2))))) - 23925733801918533L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2))))) - 19140491694374994L) 
                                        | ((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2))))) - 4587589u)))) != 0L)) {
                            // When the closing check does not match, the element name goes to
                            // __ne0e72642323c3b9944a1ee93.
                            s.__ne0e72642323c3b9944a1ee93("SW-FEATURE-DEF");
                        }
                        // The position moves 16, which is exactly the span the closing check
                        // compared.
                        s.__nfbf985a0b409cfd823ca7453 += ((uint)(16));
                        if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>')))) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            // If '>' does not come right after the closing name,
                            // __nf4a8642634f5dd9ed1159f35 handles the rest.
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-FEATURE-DESC";
                s.__n25847212264bcb4a2fbc2383(17);
                // The longs at 1, 5 and 9 reuse SW-FEATURE-DEF's constants, so the two tags differ
                // only from offset 13: here a different uint and an extra ushort at 15 give 16
                // characters.
                if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('<'))) 
                            && (*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))))) == ((ushort)('F'))) 
                            && (((*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))))) - 19703441648975955L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2))))) - 23925733801918533L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2))))) - 19140491694374994L) 
                            | ((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2))))) - 5439557u))) 
                            | ((long)((ulong)((uint)(*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 15u) * 2))))) - 67))))) == 0L) 
                            && s.__nc8d19c0233e2ff22d8e08c18(16)) {
                    // The position moves 16 to match the 16 characters compared; the closing check
                    // below covers 17.
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(16));
                    bool bEndTag;
                    x.m_SW_FEATURE_DESC = ValreRex.ASLL.CHAPTER.cac(s, out bEndTag);
                    if (bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (((((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) - 3080252u))) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2))))) - 19703441648975955L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2))))) - 23925733801918533L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2))))) - 19140491694374994L) 
                                        | ((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2))))) - 5439557u))) 
                                        | ((long)((ulong)((uint)(*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 16u) * 2))))) - 67))))) != 0L)) {
                            s.__ne0e72642323c3b9944a1ee93("SW-FEATURE-DESC");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += ((uint)(17));
                        if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>')))) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-TEST-DESC";
                s.__n25847212264bcb4a2fbc2383(14);
                // Three longs at 1, 5 and 9 plus the leading '<' cover offsets 0 to 12, which is
                // 13 characters, the advance used below.
                if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('<'))) 
                            && (*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))))) == ((ushort)('T'))) 
                            && (((*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))))) - 23644091322925139L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2))))) - 12666734734671941L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2))))) - 18859179926421572L)) == 0L) 
                            && s.__nc8d19c0233e2ff22d8e08c18(13)) {
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(13));
                    bool bEndTag;
                    x.m_SW_TEST_DESC = ValreRex.ASLL.CHAPTER.cac(s, out bEndTag);
                    if (bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(15);
                        // The closing form adds the shared two-character prefix, which gives 14
                        // characters checked and skipped.
                        if (((((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) - 3080252u))) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2))))) - 23644091322925139L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2))))) - 12666734734671941L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2))))) - 18859179926421572L)) != 0L)) {
                            s.__ne0e72642323c3b9944a1ee93("SW-TEST-DESC");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += ((uint)(14));
                        if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>')))) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-CALIBRATION-NOTES";
                s.__n25847212264bcb4a2fbc2383(22);
                // Five longs at 1 through 17 cover offsets 0 to 20, 21 characters. The scanner is
                // given 22 first.
                if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('<'))) 
                            && (*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))))) == ((ushort)('C'))) 
                            && (((*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))))) - 18859016718843987L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2))))) - 18577662000496705L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2))))) - 20548034081390674L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2))))) - 21955241462071375L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2))))) - 23362719425232975L)) == 0L) 
                            && s.__nc8d19c0233e2ff22d8e08c18(21)) {
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(21));
                    bool bEndTag;
                    x.m_SW_CALIBRATION_NOTES = ValreRex.ASLL.CHAPTER.cac(s, out bEndTag);
                    if (bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        // The closing check shifts those five longs by one after the shared
                        // prefix: 22 characters.
                        if (((((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) - 3080252u))) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2))))) - 18859016718843987L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2))))) - 18577662000496705L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2))))) - 20548034081390674L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2))))) - 21955241462071375L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2))))) - 23362719425232975L)) != 0L)) {
                            s.__ne0e72642323c3b9944a1ee93("SW-CALIBRATION-NOTES");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += ((uint)(22));
                        if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>')))) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-MAINTENANCE-NOTES";
                s.__n25847212264bcb4a2fbc2383(22);
                // The last long at offset 17 uses the same constant as SW-CALIBRATION-NOTES, so
                // the two tags end alike; the earlier longs tell them apart.
                if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('<'))) 
                            && (*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))))) == ((ushort)('M'))) 
                            && (((*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))))) - 21673766485950547L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2))))) - 23644233055928385L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2))))) - 21955327361417285L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2))))) - 21955241461481539L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2))))) - 23362719425232975L)) == 0L) 
                            && s.__nc8d19c0233e2ff22d8e08c18(21)) {
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(21));
                    bool bEndTag;
                    x.m_SW_MAINTENANCE_NOTES = ValreRex.ASLL.CHAPTER.cac(s, out bEndTag);
                    if (bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (((((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) - 3080252u))) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2))))) - 21673766485950547L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2))))) - 23644233055928385L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2))))) - 21955327361417285L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2))))) - 21955241461481539L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2))))) - 23362719425232975L)) != 0L)) {
                            s.__ne0e72642323c3b9944a1ee93("SW-MAINTENANCE-NOTES");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += ((uint)(22));
                        if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>')))) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-DIAGNOSTICS-NOTES";
                s.__n25847212264bcb4a2fbc2383(22);
                // SW-DIAGNOSTICS-NOTES also spans 21 characters and shares that final constant; it
                // is matched only after SW-MAINTENANCE-NOTES has been tried.
                if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('<'))) 
                            && (*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))))) == ((ushort)('D'))) 
                            && (((*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))))) - 19140491695554643L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2))))) - 21955353130369097L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2))))) - 20548034082570319L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2))))) - 21955241462399043L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2))))) - 23362719425232975L)) == 0L) 
                            && s.__nc8d19c0233e2ff22d8e08c18(21)) {
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(21));
                    bool bEndTag;
                    x.m_SW_DIAGNOSTICS_NOTES = ValreRex.ASLL.CHAPTER.cac(s, out bEndTag);
                    if (bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (((((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) - 3080252u))) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2))))) - 19140491695554643L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2))))) - 21955353130369097L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2))))) - 20548034082570319L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2))))) - 21955241462399043L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2))))) - 23362719425232975L)) != 0L)) {
                            s.__ne0e72642323c3b9944a1ee93("SW-DIAGNOSTICS-NOTES");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += ((uint)(22));
                        if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>')))) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-CARB-DOC";
                s.__n25847212264bcb4a2fbc2383(13);
                // Two longs, a uint at 9 and a ushort at 11 cover offsets 0 to 11: 12 characters
                // to open and 13 to close.
                if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('<'))) 
                            && (*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))))) == ((ushort)('C'))) 
                            && (((*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))))) - 18859016718843987L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2))))) - 12666657425195073L) 
                            | ((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2))))) - 5177412u))) 
                            | ((long)((ulong)((uint)(*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 11u) * 2))))) - 67))))) == 0L) 
                            && s.__nc8d19c0233e2ff22d8e08c18(12)) {
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(12));
                    bool bEndTag;
                    x.m_SW_CARB_DOC = ValreRex.ASLL.CHAPTER.cac(s, out bEndTag);
                    if (bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (((((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) - 3080252u))) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2))))) - 18859016718843987L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2))))) - 12666657425195073L) 
                                        | ((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2))))) - 5177412u))) 
                                        | ((long)((ulong)((uint)(*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2))))) - 67))))) != 0L)) {
                            s.__ne0e72642323c3b9944a1ee93("SW-CARB-DOC");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += ((uint)(13));
                        if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>')))) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // The counter goes back up right away with no __n5e747b5623309ecb8547ce49 call in
                // between, because the loop body makes that call at the start of each pass
                // instead. It is raised once for all CHAPTER repeats.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CHAPTER";
                // Each pass reads one CHAPTER element. The loop ends on the first pass whose text
                // does not match, so zero matches is allowed.
                for (; true; ) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(9);
                    // A long at 1, a uint at 5 and a ushort at 7 cover offsets 0 to 7, 8
                    // characters. The whole match being false is what breaks the loop.
                    if ((((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('<'))) 
                                && (*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))))) == ((ushort)('P'))) 
                                && (((*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))))) - 22518277314445379L) 
                                | ((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2))))) - 4522068u))) 
                                | ((long)((ulong)((uint)(*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 7u) * 2))))) - 82))))) == 0L) 
                                && s.__nc8d19c0233e2ff22d8e08c18(8)) == false)) {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(8));
                    // The list is created only on the first match, so a document with no CHAPTER
                    // elements leaves m_CHAPTER null.
                    if ((x.m_CHAPTER == null)) {
                        x.m_CHAPTER = new System.Collections.Generic.List<ValreRex.ASLL.CHAPTER>();
                    }
                    bool bEndTag;
                    // Each parsed chapter is appended in the order it appears, and ToXml writes
                    // the list in that same order.
                    x.m_CHAPTER.Add(ValreRex.ASLL.CHAPTER.cac(s, out bEndTag));
                    if (bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(10);
                        // The closing check covers 9 characters, from the shared prefix at 0
                        // through the ushort at 8, which is the advance used below.
                        if (((((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) - 3080252u))) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2))))) - 22518277314445379L) 
                                        | ((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2))))) - 4522068u))) 
                                        | ((long)((ulong)((uint)(*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2))))) - 82))))) != 0L)) {
                            s.__ne0e72642323c3b9944a1ee93("CHAPTER");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += ((uint)(9));
                        if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>')))) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // TrimExcess lowers the list's capacity to its count when the list is less than
                // about 90% full. For example, 5 chapters in a list grown to capacity 8 end up
                // with capacity 5.
                if ((x.m_CHAPTER != null)) {
                    x.m_CHAPTER.TrimExcess();
                }
                // The counter comes back down once after the whole repeat loop.
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                // The character at offset 4 is checked alone first. Three longs, a uint at 13 and
                // a ushort at 15 then cover 16 characters.
                if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('<'))) 
                            && (*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))))) == ((ushort)('I'))) 
                            && (((*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))))) - 20548025491456086L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2))))) - 22236836698259521L) 
                            | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2))))) - 22236866760474702L) 
                            | ((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2))))) - 5111881u))) 
                            | ((long)((ulong)((uint)(*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 15u) * 2))))) - 84))))) == 0L) 
                            && s.__nc8d19c0233e2ff22d8e08c18(16)) {
                    s.__nfbf985a0b409cfd823ca7453 += ((uint)(16));
                    bool bEndTag;
                    // This is the same VARIATION_POINT.afy parser that CONSISTENCY_NEEDS uses.
                    x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bEndTag);
                    if (bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(18);
                        // The closing check spans 17 characters: the shared prefix, then the
                        // opening constants one character later.
                        if (((((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) - 3080252u))) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2))))) - 20548025491456086L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2))))) - 22236836698259521L) 
                                        | (*(((long*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2))))) - 22236866760474702L) 
                                        | ((long)((ulong)(*(((uint*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2))))) - 5111881u))) 
                                        | ((long)((ulong)((uint)(*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 16u) * 2))))) - 84))))) != 0L)) {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += ((uint)(17));
                        if ((*(((ushort*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) == ((ushort)('>')))) {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                // After the last slot, the counter is back at its starting value when this final
                // scanner call runs.
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                // For a self-closed element this is the only scanner call after the attributes,
                // and no child is read.
                s.__n5e747b5623309ecb8547ce49();
            }
            // Children that were absent stay null, and m_CHAPTER is null if no CHAPTER was found.
            return x;
        }
        #endregion
    }
}
