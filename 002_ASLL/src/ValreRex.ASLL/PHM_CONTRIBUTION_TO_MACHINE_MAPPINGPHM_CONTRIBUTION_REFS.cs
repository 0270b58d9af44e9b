/*
 * Holds a list of reference entries and converts it to and from XML text. ToXml writes an opening
 * tag, then each non-null entry through that entry's own ToXml, then a closing tag. FromXml opens
 * a scanner on a string and hands it to jkx. jkx reads child elements one after another by calling
 * the entry type's jkv on the same scanner, so each child must leave the cursor where the next
 * check expects it. The two directions share no state apart from the list field, which stays null
 * until the first child is read or a caller assigns it.
 */
using ValreRex.Xml.Dialects.File_PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;
    
    public partial class PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS {
    
        /// <summary>
        /// Null when no child has been read or assigned. jkw then writes a wrapper with no
        /// children, and jkx leaves it null for input without children.
        /// </summary>
        protected List<ValreRex.ASLL.PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF> m_PHM_CONTRIBUTION_REF;
        
        /// <summary>
        /// Returns and stores the list object itself, so entries a caller adds after assigning it
        /// appear in the next ToXml output.
        /// </summary>
        public List<ValreRex.ASLL.PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF> PHM_CONTRIBUTION_REF {
            get {
                return this.m_PHM_CONTRIBUTION_REF;
            }
            set {
                this.m_PHM_CONTRIBUTION_REF = value;
            }
        }
        
        /// <summary>
        /// Public entry point that writes the element and then a CR LF pair after it. jkw on its
        /// own writes no trailing line break.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            ValreRex.Toolbox.DevTools.Checked.ThrowOnException();
            this.jkw(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        internal void jkw(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // Covers only this element's own text: '<', the tag, '>' and CR LF come to 5
            // characters plus the tag, so a 4-character tag gives 9. Children report their own
            // sizes in their ToXml calls.
            int nSize = (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(nSize)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080(">\r\n");
            // Null entries are skipped, so a list holding only nulls writes the same output as an
            // empty list.
            if ((this.m_PHM_CONTRIBUTION_REF != null)) {
                foreach (ValreRex.ASLL.PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF current in this.m_PHM_CONTRIBUTION_REF) {
                    if ((current != null)) {
                        // The second argument equals the type name that the entry compares
                        // against, so entries written from here get no xsi:type attribute.
                        current.ToXml(sbXml, "PHM-CONTRIBUTION-REF", "PHM-CONTRIBUTION-TO-MACHINE-MAPPINGPHM-CONTRIBUTION-REFSPHM-CONTRIBUTION-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS FromXml(string sXml) {
            ValreRex.Toolbox.DevTools.Checked.ThrowOnException();
            // The using block disposes the scanner whether parsing returns or throws. At this top
            // level the bool that jkx returns through its out parameter is not needed.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PHM-CONTRIBUTION-REFS", false)) {
                bool __ScanEndTag__;
                return ValreRex.ASLL.PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS.jkx(s, out __ScanEndTag__);
            }
        }
        
        internal unsafe static ValreRex.ASLL.PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS jkx(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS _this = new ValreRex.ASLL.PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS();
            bScanEndTag = true;
            // If the start tag ends at the cursor, the cursor steps past it and children are read.
            // Otherwise bScanEndTag takes the scanner call's result, and when that is false no
            // children are read at all.
            if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)) {
                s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 1u);
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // Raises the scanner's depth index and stores the child name in the slot at that
                // index. The decrement after the loop restores the index to its entry value.
                s.__n422bc3492ff34cb974613531 = (s.__n422bc3492ff34cb974613531 + 1u);
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PHM-CONTRIBUTION-REF";
                for (;;) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(22);
                    // Compares the text at the cursor against fixed constants using a few wide
                    // reads. Any difference, or a false result from the scanner call with 21, ends
                    // the loop. The first element that does not match therefore ends the list.
                    if (((((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != 60) 
                                || (s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1)] != 80)) 
                                || (((((((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1))))) 
                                - 12666704669179984) 
                                | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5))))) 
                                - 23644233056321603)) 
                                | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9))))) 
                                - 23925656493031506)) 
                                | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13))))) 
                                - 21955387490631764)) 
                                | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17))))) 
                                - 19703544727863341)) != 0)) 
                                || (s.__nc8d19c0233e2ff22d8e08c18(21u) == false))) {
                        break;
                    }
                    // Moves the cursor past the 21 matched positions, so jkv starts reading at the
                    // child's attributes.
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 21u);
                    // The list is created lazily, so it stays null when no child element matches.
                    if ((_this.m_PHM_CONTRIBUTION_REF == null)) {
                        _this.m_PHM_CONTRIBUTION_REF = new List<ValreRex.ASLL.PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF>();
                    }
                    bool __ScanEndTag__;
                    _this.m_PHM_CONTRIBUTION_REF.Add(ValreRex.ASLL.PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFSPHM_CONTRIBUTION_REF.jkv(s, out __ScanEndTag__));
                    // When the child had a body, the text at the cursor is compared against
                    // constants and a mismatch calls the scanner's error routine with the child
                    // name. The cursor then skips 22 positions, plus one more if the next check
                    // matches; otherwise another scanner call handles it.
                    if (__ScanEndTag__) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (((((((((*((uint*)((s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)))) 
                                    - 3080252) 
                                    | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2))))) 
                                    - 12666704669179984)) 
                                    | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6))))) 
                                    - 23644233056321603)) 
                                    | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10))))) 
                                    - 23925656493031506)) 
                                    | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14))))) 
                                    - 21955387490631764)) 
                                    | ((*((long*)((s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18))))) 
                                    - 19703544727863341)) != 0)) {
                            s.__ne0e72642323c3b9944a1ee93("PHM-CONTRIBUTION-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 22u);
                        if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)) {
                            s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 1u);
                        }
                        else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Drops spare list capacity once every child has been read.
                if ((_this.m_PHM_CONTRIBUTION_REF != null)) {
                    _this.m_PHM_CONTRIBUTION_REF.TrimExcess();
                }
                // Undoes the depth increment made before the loop.
                s.__n422bc3492ff34cb974613531 = (s.__n422bc3492ff34cb974613531 - 1u);
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return _this;
        }
    }
}
