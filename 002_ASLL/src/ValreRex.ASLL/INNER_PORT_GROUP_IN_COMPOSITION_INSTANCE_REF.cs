/*
 * Writes and reads one XML element that has optional S and T attributes, a run of CONTEXT-REF
 * children and at most one TARGET-REF child. ToXml emits the start tag, the attributes, each child
 * through the child's own ToXml, and then the end tag. FromXml(string) wraps the text in a scanner
 * and hands it to FromXml(XmlScan, out bool), which reads the attributes and then the children in
 * a fixed order, passing each child to its type's FromXml. The parse methods share one scanner and
 * move its Asc_pos past everything they match. The out flag tells the caller whether a closing tag
 * is still left to consume.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF;
namespace ValreRex.ASLL {
    using System.Diagnostics;
    using ValreRex.Xml.Helper;


    public partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF : ARObjectBase {
        /// <summary>
        /// List of CONTEXT-REF children. It stays null until the first one is parsed; ToXml skips a
        /// null list and any null entries in it.
        /// </summary>
        protected System.Collections.Generic.List<INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF> m_CONTEXT_REF;
        /// <summary>
        /// Single TARGET-REF child, or null when the element has none.
        /// </summary>
        protected INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF m_TARGET_REF;
        public System.Collections.Generic.List<INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF> CONTEXT_REF {
            get {
                return m_CONTEXT_REF;
            }
            set {
                m_CONTEXT_REF = value;
            }
        }
        public INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF TARGET_REF {
            get {
                return m_TARGET_REF;
            }
            set {
                m_TARGET_REF = value;
            }
        }


        /// <summary>
        /// Writes the element and then a CRLF, so sibling elements each start on their own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            Debug.Assert(sTag != null);
            Debug.Assert(sType != null);
            ToXml__imp(sbXml, sTag, sType);
            sbXml.Put( '\r', '\n');
        }

        [System.Diagnostics.DebuggerStepThrough()]
        internal void ToXml__imp(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves buffer space ahead of the writes, counting 8 bytes per attribute character.
            // With a tag "X", an S of 3 characters and a null T, the estimate is
            // 5+1+5+24+5+0+44+12 = 96.
            int iEstimatedXmlByteSize = 5 + sTag.Length + 5 
            + (m_S != null ? m_S.Length * 8 : 0) + 5 
            + (m_T != null ? m_T.Length * 8 : 0) + 44 
            + 12;
            sbXml.Reserve((System.UInt32)(iEstimatedXmlByteSize));
            sbXml.Put('<');
            sbXml.Put(sTag);
            // The xsi:type attribute is added only when the caller expects a type name other than
            // this element's own.
            if (sType != "INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REF") {
                sbXml.Put(" xsi:type=\"INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REF\"");
            }
            if (m_S != null) {
                sbXml.Put(" S=\"");
                sbXml.PutEsc(m_S);
                sbXml.Put('"');
            }
            if (m_T != null) {
                sbXml.Put(" T=\"");
                sbXml.PutEsc(m_T);
                sbXml.Put('"');
            }
            // The start tag ends with CRLF so that the children begin on new lines.
            sbXml.Put('>','\r','\n');
            // Children are written in list order. Null entries are dropped silently, so they do
            // not survive a write and re-read.
            if (m_CONTEXT_REF != null) {
                foreach (INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF obj in m_CONTEXT_REF) {
                    if (obj != null) {
                        obj.ToXml(sbXml, "CONTEXT-REF", "INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REFCONTEXT-REF");
                    }
                }
            }
            if (m_TARGET_REF != null) {
                m_TARGET_REF.ToXml(sbXml, "TARGET-REF", "INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-REF");
            }
            sbXml.PutEndTag4(sTag);
        }
        #region FromXml: read XML file or string into hierarchical .NET objects

        public static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF FromXml(string sXml) {
            Debug.Assert(sXml != null);
            // The scanner is given the expected root element name.
            using (XmlScan xs = new XmlScan(sXml, "INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REF", false)) {
                bool bScanEndTag;
                // The end-tag flag is not needed here, because the caller only wants the object.
                return FromXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares each character of sText with the scanner bytes at Asc_pos+uOffset and stops at
        /// the first mismatch. It does no bounds check of its own, so every caller first calls
        /// xs.Reserve with at least the length of sText.
        /// </summary>
        private static unsafe bool IsAt(XmlScan xs, uint uOffset, string sText) {
            for (int i = 0; i < sText.Length; i++) {
                if (xs.Asc_ptr[xs.Asc_pos + uOffset + (uint)i] != sText[i]) {
                    return false;
                }
            }
            return true;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF FromXml(XmlScan xs, out bool bScanEndTag) {
            var me = new INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF();
            bool bFound_S = false;
            bool bFound_T = false;

            // Attribute loop: S and T may come in either order, and the loop stops at the end of
            // the start tag.
            while (true) {
                xs.SkipWhiteSpace();
                xs.Reserve(2);
                xs.Name = "S";

                // After "S=" the position moves past those 2 characters and GetContent reads the
                // value. A second S throws E_XML_TAG_TWICE with the line number.
                if (IsAt(xs, 0, "S=")) {
                    xs.Asc_pos += 2;
                    if (bFound_S == true) {
                        throw new XmlScanException(Error.E_XML_TAG_TWICE, "S", xs.LineNumber);
                    }
                    me.m_S = xs.GetContent();
                    bFound_S = true;
                    continue;
                }

                xs.Name = "T";

                if (IsAt(xs, 0, "T=")) {
                    xs.Asc_pos += 2;
                    if (bFound_T == true) {
                        throw new XmlScanException(Error.E_XML_TAG_TWICE, "T", xs.LineNumber);
                    }
                    me.m_T = xs.GetContent();
                    bFound_T = true;
                    continue;
                }

                // '>' or "/>" ends the attribute list. Any other text goes to xs.ToEndTag, and the
                // loop tries again.
                if (xs.Asc_ptr[xs.Asc_pos] == '>' || IsAt(xs, 0, "/>")) {
                    break;
                }

                xs.ToEndTag();
                continue;
            }
            xs.Name = null;

            // A plain '>' means content follows, and it is consumed here. Otherwise ParseTagEnd3
            // decides whether children and a closing tag are read.
            bScanEndTag = true;
            if (xs.Asc_ptr[xs.Asc_pos] == '>') {
                xs.Asc_pos++;
            }
            else {
                bScanEndTag = xs.ParseTagEnd3();
            }

            if (bScanEndTag == true) {
                // The column index goes up and the child name is stored in TagNames while children
                // are parsed. It goes back down afterwards, and the increments and decrements must
                // stay balanced.
                xs.IndexStack_column ++;
                xs.TagNames[xs.IndexStack_column] = "CONTEXT-REF";

                while (true) {
                    xs.SkipWhiteSpace();
                    xs.Reserve(13);
                    // Reads consecutive <CONTEXT-REF elements and stops at the first one that does
                    // not match. Moving past the 12 characters of "<CONTEXT-REF" leaves any
                    // attributes or the '>' for the child parser.
                    if (!IsAt(xs, 0, "<CONTEXT-REF")
                        || xs.IsMoreChars(12) == false) {
                        break;
                    }
                    xs.Asc_pos += 12;

                    // The list is created on first use, so an element without CONTEXT-REF children
                    // keeps a null list.
                    if (me.m_CONTEXT_REF == null) {
                        me.m_CONTEXT_REF = new System.Collections.Generic.List<INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF>();
                    }
                    bool bScanEndTagCONTEXT_REF;
                    var parsedCONTEXT_REF = INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF.FromXml(xs, out bScanEndTagCONTEXT_REF);
                    if(parsedCONTEXT_REF != null) {
                        me.m_CONTEXT_REF.Add(parsedCONTEXT_REF);
                    }
                    // When the child reported content, its closing tag must follow. The code moves
                    // 13 characters past "</CONTEXT-REF" and then consumes '>' or skips to the end
                    // of the tag.
                    if (bScanEndTagCONTEXT_REF == true) {
                        xs.Reserve(14);
                        if (!IsAt(xs, 0, "</CONTEXT-REF")) {
                            xs.UnexpectedEndTag("CONTEXT-REF");
                        }
                        xs.Asc_pos += 13;
                        if (xs.Asc_ptr[xs.Asc_pos] == '>') {
                            xs.Asc_pos++;
                        }
                        else {
                            xs.SkipToTagEnd();
                        }
                    }
                }

                if (me.m_CONTEXT_REF != null) {
                    // Trims the list to its final count once the run ends.
                    me.m_CONTEXT_REF.TrimExcess();
                }
                xs.IndexStack_column --;

                // read optional XML element
                xs.SkipWhiteSpace();
                xs.IndexStack_column ++;
                xs.TagNames[xs.IndexStack_column] = "TARGET-REF";
                xs.Reserve(12);

                // TARGET-REF is looked for only once, after the CONTEXT-REF run has ended.
                if (IsAt(xs, 0, "<TARGET-REF")
                        && xs.IsMoreChars(11) == true) {
                    xs.Asc_pos += 11;
                    bool bScanEndTagTARGET_REF;
                    var parsedTARGET_REF = INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF.FromXml(xs, out bScanEndTagTARGET_REF);
                    if(parsedTARGET_REF != null) {
                        me.m_TARGET_REF = parsedTARGET_REF; 
                    }
                    if (bScanEndTagTARGET_REF == true) {
                        xs.Reserve(13);
                        if (!IsAt(xs, 0, "</TARGET-REF")) {
                            xs.UnexpectedEndTag("TARGET-REF");
                        }
                        // 12 is the length of "</TARGET-REF".
                        xs.Asc_pos += 12;
                        if (xs.Asc_ptr[xs.Asc_pos] == '>') {
                            xs.Asc_pos++;
                        }
                        else {
                            xs.SkipToTagEnd();
                        }
                    }
                }

                xs.IndexStack_column --;
                xs.SkipWhiteSpace();

            }
            else {
                // A self-closing element has no children, so only the trailing whitespace is
                // skipped.
                xs.SkipWhiteSpace();
            }

            // When bScanEndTag is true, this element's own closing tag is left for the caller to
            // consume.
            return me;
        }
        #endregion
    }
}
