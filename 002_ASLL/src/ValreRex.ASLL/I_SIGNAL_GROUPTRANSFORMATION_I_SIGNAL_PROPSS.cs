/*
 * Converts an element that holds an ordered list of child objects between XML text and objects,
 * where each child is one of three kinds. ToXml writes the open tag, then each item under the tag
 * that matches its runtime type, then the end tag. FromXml opens a scanner over a string and hands
 * it to FromXml_Internal. FromXml_Internal repeatedly tries the three child tags in a fixed order
 * at the scanner's position. It passes the scanner to the matching child type's parser, which
 * shares the position, tag stack and depth, and stops at the first position where no child tag
 * matches.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;

    public partial class I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS {
        /// <summary>
        /// Items in their document order; stays null when parsing finds no child, and ToXml accepts
        /// null as an empty element.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        /// <summary>
        /// Public entry for writing: emits the element through ToXml_Internal and then ends the
        /// line with CR and LF, which the internal form does not add.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) { unchecked {
            Guard.Check();
            ToXml_Internal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        } }
        internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) { unchecked {
            // Space reserved for the open tag is the tag length plus five, so a 30-character tag
            // reserves 35 characters before '<', the tag, '>' and CR LF are appended.
            int nLen = 5 + sTag.Length;
            sbXml.Reserve((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // With a null list only the open and end tags are written; an item whose type matches
            // none of the three checks below writes nothing.
            if ((this.m_Choice != null)) {
                foreach (ARObjectBase oItem in this.m_Choice) {
                    if ((oItem is END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS)) {
                        ((END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS) oItem).ToXml(sbXml, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS", "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS");
                    }
                    if ((oItem is SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS)) {
                        ((SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS) oItem).ToXml(sbXml, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS", "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS");
                    }
                    if ((oItem is USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS)) {
                        ((USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS) oItem).ToXml(sbXml, "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS", "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS");
                    }
                }
            }
            // The closing tag is written through the writer's End with the same tag name that
            // opened the element.
            sbXml.End(sTag);
        } }
        /// <summary>
        /// Parses a complete string whose root element is expected to be the tag given to the
        /// scanner; the end-tag flag from the internal parser is not needed here.
        /// </summary>
        public static I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS FromXml(string sXml) { unchecked {
            Guard.Check();
            using (XmlStreamReader s = new XmlStreamReader(sXml, "TRANSFORMATION-I-SIGNAL-PROPSS", false)) {
                bool bScanEndTag;
                return FromXml_Internal(s, out bScanEndTag);
            }
        } }
        /// <summary>
        /// Reads raw UTF-16 characters through the scanner's pointer, always at byte offset m_nLoI
        /// times two, so m_nLoI counts characters and every match step advances it by the
        /// characters consumed.
        /// </summary>
        internal unsafe static I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS FromXml_Internal(XmlStreamReader s, out bool bScanEndTag) { unchecked {
            I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS o = new I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS();
            bScanEndTag = true;
            // If the start tag closes right at the read position, step past '>' and go on to
            // children; otherwise the scanner handles the rest of the start tag and its return
            // value decides whether any content follows.
            if (((*((char*) (((byte*) s.m_sXmlAsPointer) + ((int) s.m_nLoI * 2)))) == '>')) {
                s.m_nLoI++;
            }
            else {
                bScanEndTag = s.CreateNodeAsXmlPointerFrom(true);
            }
            // When false, no child loop runs and the element is returned with Choice still null.
            if (bScanEndTag) {
                for (;;) {
                    s.GetHi();
                    ARObjectBase oNode = null;
                    // The candidate name is pushed onto the scanner's tag stack before the match
                    // attempt and popped right after it, matched or not, so the depth is the same
                    // at the start of each attempt.
                    s.m_nStackDepth++;
                    s.m_asTagStack[s.m_nStackDepth] = "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS";
                    // The match below reads 41 characters from the position: '<' plus ten 64-bit
                    // reads of four characters each, covering offsets 1 through 40; the
                    // reservation asks for one more than that.
                    s.Reserve(42);
                    // The first two characters are tested on their own to reject quickly. Each
                    // 64-bit read then has a fixed constant subtracted, and the results are ORed,
                    // so the whole value is zero only when every read equals its constant; IsTag
                    // is also called with the matched length.
                    if ((*((char*) (((byte*) s.m_sXmlAsPointer) + ((int) s.m_nLoI * 2))) == '<') && (*((char*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 1)) * 2))) == 'E') && (((*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 1)) * 2))) - 12666666014867525) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 5)) * 2))) - 19421966671741012) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 9)) * 2))) - 23644091321679950) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 13)) * 2))) - 23362758078693458) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 17)) * 2))) - 21673925399216198) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 21)) * 2))) - 22236836698259521) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 25)) * 2))) - 12666687487541326) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 29)) * 2))) - 21955353130893395) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 33)) * 2))) - 22518191415361601) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 37)) * 2))) - 23362766669545554)) == 0) && s.IsTag(41)) {
                        // Moves past '<' and the 40 name characters, leaving the position where
                        // the child's own parser expects '>' or the rest of its start tag.
                        s.m_nLoI += 41;
                        if ((oNode != null)) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlOneChildOnly, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS", s.m_nSourceLineNumberStart);
                        }
                        bool bScanEndTag2;
                        // The child parser consumes the child's content; a false flag means no
                        // separate end tag is left to check.
                        oNode = END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS.FromXml_Internal(s, out bScanEndTag2);
                        if (bScanEndTag2) {
                            s.Reserve(43);
                            // The end-tag check covers 42 characters: one 32-bit read of two
                            // characters at the position, then ten 64-bit reads from offset 2; a
                            // mismatch reports that this child's end tag was expected.
                            if ((((long) (*((uint*) (((byte*) s.m_sXmlAsPointer) + ((int) s.m_nLoI * 2))) - 3080252u)) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 2)) * 2))) - 12666666014867525) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 6)) * 2))) - 19421966671741012) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 10)) * 2))) - 23644091321679950) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 14)) * 2))) - 23362758078693458) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 18)) * 2))) - 21673925399216198) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 22)) * 2))) - 22236836698259521) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 26)) * 2))) - 12666687487541326) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 30)) * 2))) - 21955353130893395) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 34)) * 2))) - 22518191415361601) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 38)) * 2))) - 23362766669545554)) != 0) {
                                s.ReportExpectedTagError("END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS");
                            }
                            // Steps past the 42 checked characters; a '>' right there is consumed,
                            // anything else is left to SkipTagContents.
                            s.m_nLoI += 42;
                            if (((*((char*) (((byte*) s.m_sXmlAsPointer) + ((int) s.m_nLoI * 2)))) == '>')) {
                                s.m_nLoI++;
                            }
                            else {
                                s.SkipTagContents();
                            }
                        }
                    }
                    s.m_nStackDepth--;
                    // Each later candidate is tried only if no earlier one matched, so the order
                    // is fixed: this first, then the second and third kinds below.
                    if ((oNode == null)) {
                        s.m_nStackDepth++;
                        s.m_asTagStack[s.m_nStackDepth] = "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS";
                        // Nine 64-bit reads cover offsets 1 through 36, so with '<' the match
                        // spans 37 characters and the end-tag check spans 2 plus 36, which is 38.
                        s.Reserve(38);
                        if ((*((char*) (((byte*) s.m_sXmlAsPointer) + ((int) s.m_nLoI * 2))) == '<') && (*((char*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 1)) * 2))) == 'S') && (((*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 1)) * 2))) - 19422104110694483) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 5)) * 2))) - 23644091322466377) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 9)) * 2))) - 23362758078693458) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 13)) * 2))) - 21673925399216198) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 17)) * 2))) - 22236836698259521) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 21)) * 2))) - 12666687487541326) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 25)) * 2))) - 21955353130893395) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 29)) * 2))) - 22518191415361601) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 33)) * 2))) - 23362766669545554)) == 0) && s.IsTag(37)) {
                            s.m_nLoI += 37;
                            if ((oNode != null)) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlOneChildOnly, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS", s.m_nSourceLineNumberStart);
                            }
                            bool bScanEndTag3;
                            oNode = SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS.FromXml_Internal(s, out bScanEndTag3);
                            if (bScanEndTag3) {
                                s.Reserve(39);
                                if ((((long) (*((uint*) (((byte*) s.m_sXmlAsPointer) + ((int) s.m_nLoI * 2))) - 3080252u)) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 2)) * 2))) - 19422104110694483) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 6)) * 2))) - 23644091322466377) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 10)) * 2))) - 23362758078693458) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 14)) * 2))) - 21673925399216198) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 18)) * 2))) - 22236836698259521) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 22)) * 2))) - 12666687487541326) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 26)) * 2))) - 21955353130893395) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 30)) * 2))) - 22518191415361601) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 34)) * 2))) - 23362766669545554)) != 0) {
                                    s.ReportExpectedTagError("SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS");
                                }
                                s.m_nLoI += 38;
                                if (((*((char*) (((byte*) s.m_sXmlAsPointer) + ((int) s.m_nLoI * 2)))) == '>')) {
                                    s.m_nLoI++;
                                }
                                else {
                                    s.SkipTagContents();
                                }
                            }
                        }
                        s.m_nStackDepth--;
                    }
                    if ((oNode == null)) {
                        s.m_nStackDepth++;
                        s.m_asTagStack[s.m_nStackDepth] = "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS";
                        // Ten 64-bit reads plus a trailing 32-bit read at offset 41 give 1 + 40 +
                        // 2 = 43 characters for the open tag and 2 + 40 + 2 = 44 for the end tag.
                        s.Reserve(44);
                        if ((*((char*) (((byte*) s.m_sXmlAsPointer) + ((int) s.m_nLoI * 2))) == '<') && (*((char*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 1)) * 2))) == 'U') && (((*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 1)) * 2))) - 23081244448456789) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 5)) * 2))) - 19703544726945837) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 9)) * 2))) - 19140594774179913) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 13)) * 2))) - 18296225679015981) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 17)) * 2))) - 22236823813292110) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 21)) * 2))) - 23644177221615698) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 25)) * 2))) - 12666708964606025) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 29)) * 2))) - 20548029785112649) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 33)) * 2))) - 21392377407995975) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 37)) * 2))) - 22236875352703021) | ((long) (*((uint*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 41)) * 2))) - 5439568u))) == 0) && s.IsTag(43)) {
                            s.m_nLoI += 43;
                            if ((oNode != null)) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlOneChildOnly, "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS", s.m_nSourceLineNumberStart);
                            }
                            bool bScanEndTag4;
                            oNode = USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS.FromXml_Internal(s, out bScanEndTag4);
                            if (bScanEndTag4) {
                                s.Reserve(45);
                                if ((((long) (*((uint*) (((byte*) s.m_sXmlAsPointer) + ((int) s.m_nLoI * 2))) - 3080252u)) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 2)) * 2))) - 23081244448456789) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 6)) * 2))) - 19703544726945837) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 10)) * 2))) - 19140594774179913) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 14)) * 2))) - 18296225679015981) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 18)) * 2))) - 22236823813292110) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 22)) * 2))) - 23644177221615698) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 26)) * 2))) - 12666708964606025) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 30)) * 2))) - 20548029785112649) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 34)) * 2))) - 21392377407995975) | (*((long*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 38)) * 2))) - 22236875352703021) | ((long) (*((uint*) (((byte*) s.m_sXmlAsPointer) + (((int) (s.m_nLoI + 42)) * 2))) - 5439568u))) != 0) {
                                    s.ReportExpectedTagError("USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS");
                                }
                                s.m_nLoI += 44;
                                if (((*((char*) (((byte*) s.m_sXmlAsPointer) + ((int) s.m_nLoI * 2)))) == '>')) {
                                    s.m_nLoI++;
                                }
                                else {
                                    s.SkipTagContents();
                                }
                            }
                        }
                        s.m_nStackDepth--;
                    }
                    // Anything at the position other than the three child tags ends the loop,
                    // including the parent's own closing tag, which this loop never consumes.
                    if ((oNode == null)) {
                        break;
                    }
                    // The list is made only when the first child is found, so an element with no
                    // children keeps a null Choice.
                    if ((o.m_Choice == null)) {
                        o.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }
                    o.m_Choice.Add(oNode);
                }
                // Shrinks the list's capacity to its count once parsing adds no more items.
                if ((o.m_Choice != null)) {
                    o.m_Choice.TrimExcess();
                }
                // Called after the loop and in the no-content branch, so both paths make this call
                // before returning.
                s.GetHi();
            }
            else {
                s.GetHi();
            }
            return o;
        } }
    }
}
