/*
 * Serializes and parses one XML element that locates an event instance through a chain of
 * component prototype references. ToXml writes the start tag with optional xsi:type, S and T
 * attributes, then each context reference, then the target event reference, then the closing tag.
 * hrj reads that same layout back in the same order, so both sides must keep
 * CONTEXT-COMPONENT-PROTOTYPE-REF elements before TARGET-EVENT-REF. FromXml builds a scanner over
 * a string and hands it to hrj, which works directly on the scanner's character buffer and moves
 * the scanner's position itself.
 */
using ValreRex.Xml.Dialects.File_INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF;
namespace ValreRex.ASLL {
    using System.Collections.Generic;

    using ValreRex.Xml.Helper;

    /// <summary> The actual occurrence of a certain event defined in an
    /// element inside a Prototype created by a different composition.
    /// @tags atp </summary>
    public partial class INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF : ARObjectBase {
        /// <summary>
        /// Context references in document order; null when none have been set or parsed.
        /// </summary>
        protected List<INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> m_CONTEXT_COMPONENT_PROTOTYPE_REF;

        /// <summary>
        /// Null when the element has no TARGET-EVENT-REF child, in which case ToXml writes none.
        /// </summary>
        protected INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFTARGET_EVENT_REF m_TARGET_EVENT_REF;

        /// <summary> Use of the PortPrototype and ComponentPrototype
        /// recursively describing the path where the actual occurrence of a
        /// certain event defined in an element inside a Prototype
        /// created by a different composition. </summary>
        public List<INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> CONTEXT_COMPONENT_PROTOTYPE_REF {
            get {
                return m_CONTEXT_COMPONENT_PROTOTYPE_REF;
            }
            set {
                m_CONTEXT_COMPONENT_PROTOTYPE_REF = value;
            }
        }

        /// <summary> Describes the referenced instance of an event defined in
        /// an element inside a Prototype created by a different
        /// composition. </summary>
        public INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFTARGET_EVENT_REF TARGET_EVENT_REF {
            get {
                return m_TARGET_EVENT_REF;
            }
            set {
                m_TARGET_EVENT_REF = value;
            }
        }

        /// <summary>
        /// Writes the element through the helper below, then passes a CR LF pair to the writer, so
        /// each element written this way ends with a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            // Create the XML
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Emits the element without a trailing line break; each child writes itself through its
        /// own ToXml, using the tag and type names fixed here.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Size figure passed to the writer before any output, built from the tag length plus
            // eight per character of S and T plus fixed amounts; for example, a 10-character tag
            // with a 3-character S and no T gives 5+10+5+24+5+0+42+12 = 103.
            int iLen = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 42 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint) iLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller's declared type name differs from this
            // element's own, so the output names the concrete type whenever the caller expected
            // another.
            if (sType != "INSTANCE-EVENT-IN-COMPOSITION-INSTANCE-REF") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"INSTANCE-EVENT-IN-COMPOSITION-INSTANCE-REF\"");
            }
            // Attributes appear only when set; each value goes through a separate writer call from
            // the literal markup around it.
            if (this.m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes nothing, and null entries inside it are skipped, so they do not
            // survive a round trip.
            if (this.m_CONTEXT_COMPONENT_PROTOTYPE_REF != null) {
                foreach (var oValue in this.m_CONTEXT_COMPONENT_PROTOTYPE_REF) {
                    if (oValue != null) {
                        oValue.ToXml(sbXml, "CONTEXT-COMPONENT-PROTOTYPE-REF", "INSTANCE-EVENT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF");
                    }
                }
            }
            // Written after the context references, which is the order hrj reads them in.
            if (this.m_TARGET_EVENT_REF != null) {
                this.m_TARGET_EVENT_REF.ToXml(sbXml, "TARGET-EVENT-REF", "INSTANCE-EVENT-IN-COMPOSITION-INSTANCE-REFTARGET-EVENT-REF");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is this element; the scanner is disposed whether
        /// parsing returns or throws, and the end-tag flag from hrj is discarded.
        /// </summary>
        public static INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            // hrj expects the position just past an opening tag name, as its own child calls show
            // by advancing past the name before calling the child parser.
            using (var helper = new global::Native.XmlStreamScanner(sXml, "INSTANCE-EVENT-IN-COMPOSITION-INSTANCE-REF", false)) {
                return INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF.hrj(helper, out _);
            }
        }

        /// <summary>
        /// Reads the attributes, then the children in fixed order. bScanEndTag tells the caller
        /// whether it must still match this element's end tag; callers such as this one check
        /// '&lt;/' plus the name themselves when it is true.
        /// </summary>
        internal static unsafe INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF hrj(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF oThis = new INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF();

            // Flags that catch a repeated S or T attribute.
            bool bS = false;
            bool bT = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Two characters at the position are read as one 32-bit value and compared with a
                // constant in a single step; on a match the position steps over both characters
                // before the value is read.
                if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 0x003d0053u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    // A second occurrence raises XmlScanException with code E29, naming the
                    // attribute.
                    if (bS) {
                        throw new XmlScanException(Error.E29, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    oThis.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                } else {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 0x003d0054u) {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bT) {
                            throw new XmlScanException(Error.E29, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        oThis.m_T = s.__n895a7a184db74916e849a5ff();
                        bT = true;
                    } else {
                        // Attribute scanning stops at '>' or '/>'; anything that matched neither
                        // name goes to the scanner call below, and the loop repeats.
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') {
                            break;
                        }
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>') {
                            break;
                        }
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed and child scanning is forced
            // on; otherwise the position is at '/>' and the scanner call decides.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            if (bScanEndTag) {
                // Push the closing tag
                s.__n422bc3492ff34cb974613531++;
                // The depth counter indexes an array of expected tag names; each increment here is
                // undone by the decrement after the matching scan.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-COMPONENT-PROTOTYPE-REF";

                // Scan <CONTEXT-COMPONENT-PROTOTYPE-REF> [0..*]
                while (true) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(33);
                    // Subtracts expected values from 8-byte, 4-byte and 2-byte reads and ORs the
                    // differences, giving zero only when every part matches. The reads cover '<'
                    // plus 31 name characters, 32 in all, hence the advance of 32. The scanner
                    // check with 32 runs only after the name matches.
                    if (!(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '<' &&
                          s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'C' &&
                          (
                           *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 23644233056321603L | // 'CONT'
                           *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 12666734734999621L | // 'EXT-'
                           *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 22518328854511683L | // 'COMP'
                           *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) - 21955344541286479L | // 'ONEN'
                           *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17]) - 23081291690606676L | // 'T-PR'
                           *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 21]) - 23644237351616591L | // 'OTOT'
                           *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 25]) - 12666670309965913L | // 'YPE-'
                           (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 29]) - 4522066u) |          // 'RE'
                           (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 31] - 'F')) == 0L &&
                          s.__nc8d19c0233e2ff22d8e08c18(32u))) {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 32;
                    {
                        // The list is created on the first match, so zero matches leave the
                        // property null rather than empty.
                        if (oThis.m_CONTEXT_COMPONENT_PROTOTYPE_REF == null) {
                            oThis.m_CONTEXT_COMPONENT_PROTOTYPE_REF = new List<INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF>();
                        }

                        bool bScanEndTag_5;
                        // The child parser reports through bScanEndTag_5 whether this side must
                        // now match the child's end tag.
                        oThis.m_CONTEXT_COMPONENT_PROTOTYPE_REF.Add(INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.hrh(s, out bScanEndTag_5));
                        if (bScanEndTag_5) {
                            s.__n25847212264bcb4a2fbc2383(34);
                            // The same subtract-and-OR test for '</' followed by the 31-character
                            // name, 33 characters in all, which is the amount skipped next; a
                            // mismatch goes to the scanner with the expected name.
                            if ((
                                 (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) - 3080252u) |           // '</'
                                 *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 23644233056321603L |   // 'CONT'
                                 *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 12666734734999621L |   // 'EXT-'
                                 *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 22518328854511683L |  // 'COMP'
                                 *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) - 21955344541286479L |  // 'ONEN'
                                 *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18]) - 23081291690606676L |  // 'T-PR'
                                 *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 22]) - 23644237351616591L |  // 'OTOT'
                                 *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 26]) - 12666670309965913L |  // 'YPE-'
                                 (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 30]) - 4522066u) |          // 'RE'
                                 (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 32] - 'F')) != 0L) {
                                s.__ne0e72642323c3b9944a1ee93("CONTEXT-COMPONENT-PROTOTYPE-REF");
                            }
                            s.__nfbf985a0b409cfd823ca7453 += 33;
                            // After the closing name, a '>' is consumed directly; anything else is
                            // left to the scanner call.
                            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') {
                                s.__nfbf985a0b409cfd823ca7453++;
                            } else {
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                }
                if (oThis.m_CONTEXT_COMPONENT_PROTOTYPE_REF != null) {
                    // Drops spare capacity once the list has stopped growing.
                    oThis.m_CONTEXT_COMPONENT_PROTOTYPE_REF.TrimExcess();
                }

                // Pop the closing tag
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();

                // Push the closing tag
                s.__n422bc3492ff34cb974613531++;
                // TARGET-EVENT-REF is optional and read at most once; if it is absent, the
                // property is left null.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TARGET-EVENT-REF";
                s.__n25847212264bcb4a2fbc2383(18);
                // '<' plus the 16-character name makes 17 characters, the amount the position
                // advances on a match.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '<' &&
                    s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'T' &&
                    (
                     *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 19985075538034772L | // 'TARG'
                     *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 19421966672068677L | // 'ET-E'
                     *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 23644233055666262L | // 'VENT'
                     *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) - 19703544727863341L) == 0L && // '-REF'
                    s.__nc8d19c0233e2ff22d8e08c18(17u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 17;
                    bool bScanEndTag_6;
                    oThis.m_TARGET_EVENT_REF = INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFTARGET_EVENT_REF.hri(s, out bScanEndTag_6);
                    if (bScanEndTag_6) {
                        s.__n25847212264bcb4a2fbc2383(19);
                        // End tag test: '</' plus the name is 18 characters, matching the advance
                        // of 18 below.
                        if ((
                             (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) - 3080252u) |          // '</'
                             *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 19985075538034772L |  // 'TARG'
                             *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 19421966672068677L |  // 'ET-E'
                             *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 23644233055666262L | // 'VENT'
                             *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) - 19703544727863341L) != 0L) { // '-REF'
                            s.__ne0e72642323c3b9944a1ee93("TARGET-EVENT-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 18;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // Pop the closing tag
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            } else {
                // No child scanning here, so both child properties keep their null defaults.
                s.__n5e747b5623309ecb8547ce49();
            }

            // The object holds only what was found; missing attributes and children stay null.
            return oThis;
        }
    }
}
