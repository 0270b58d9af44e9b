/*
 * Maps one TRACE-REF element: a mandatory DEST enumeration attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in fields inherited from ARRefBase, and
 * text content kept in Value. _ToXml2 writes DEST first, then each optional attribute in that
 * order and only when non-null, escaped, followed by the content and the end tag. FromXml2 runs on
 * a scanner positioned after the tag name. It reads attributes in any order until '>' or '/>',
 * rejects repeats and a missing DEST, hands unknown attributes to ScanUnknownAttr, and then reads
 * the text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STRUCTURED_REQTRACE_REFSTRACE_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public class STRUCTURED_REQTRACE_REFSTRACE_REF: ARRefBase {
        /// <summary>
        /// Always written, even when never set. It is converted through the name table
        /// rgstrTRACEABLE__SUBTYPES_ENUM, which ScanAttr_E also uses when parsing.
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Left null after parsing an element with no content, and then written as an empty body.
        /// </summary>
        protected string m_Value;
        public TRACEABLE__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }
        public string Value { get { return this.m_Value; } set { this.m_Value = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this._ToXml2(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void _ToXml2(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves an estimate up front: fixed amounts for the tag, markup and DEST, plus
            // eight per character of each non-null optional attribute. The length of Value is not
            // part of the sum.
            int iCapacity = 5 + sTag.Length + 8 + 33 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 33 + 12;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type appears only when the caller expects another type. STRUCTURED_REQTRACE_REFS
            // passes this same name, so its list entries carry none.
            if (sType != "STRUCTURED-REQTRACE-REFSTRACE-REF") {
                sbXml.Write(" xsi:type=\"STRUCTURED-REQTRACE-REFSTRACE-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Values of 18 or more get no text, which leaves DEST="" in the output.
            if ((int)this.m_DEST < 18)
                sbXml.WriteRaw(ValreRex.ASLL.ArrTRACEABLE__SUBTYPES_ENUM.rgstrTRACEABLE__SUBTYPES_ENUM[(int)this.m_DEST]);
            sbXml.Write('"');
            if (this.m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('"');
            }
            if (this.m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('"');
            }
            if (this.m_BASE != null) {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(this.m_BASE);
                sbXml.Write('"');
            }
            if (this.m_BLUEPRINT_VALUE != null) {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (this.m_INDEX != null) {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(this.m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (this.m_Value != null)
                sbXml.WriteEscaped(this.m_Value);
            sbXml.WriteEndTag(sTag);
        }
        public static STRUCTURED_REQTRACE_REFSTRACE_REF FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner scanner = new XmlScanner(sXml, "TRACE-REF", false)) {
                bool bScanEndTag_;
                return STRUCTURED_REQTRACE_REFSTRACE_REF.FromXml2(scanner, out bScanEndTag_);
            }
        }
        internal static unsafe STRUCTURED_REQTRACE_REFSTRACE_REF FromXml2(XmlScanner s, out bool bScanEndTag_) {
            STRUCTURED_REQTRACE_REFSTRACE_REF _V = new STRUCTURED_REQTRACE_REFSTRACE_REF();
            // Each attribute has one flag, and a second occurrence of that attribute throws
            // ATTRIBUTE_DUPLICATE. bScan_DEST also drives the mandatory check after the loop.
            bool bScan_DEST = false;
            bool bScan_S = false;
            bool bScan_T = false;
            bool bScan_BASE = false;
            bool bScan_BLUEPRINT_VALUE = false;
            bool bScan_INDEX = false;
            for (; ; ) {
                s.SkipWhite();
                // The longest name tested, "BLUEPRINT-VALUE=", is 16 characters.
                s.EnsureCapacity(16);
                ushort* p = (ushort*)s.Chr + s.i;
                s.strAttrName = "DEST";
                // The single-character test on p[1] rejects most names before the packed compare
                // of four characters and the following '='.
                if (p[1] == 'E' && (*(long*)p - 0x0054005300450044L | (long)(uint)(p[4] - '=')) == 0L) {
                    s.i += "DEST=".Length;
                    if (bScan_DEST)
                        throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "DEST", s.nLineNumber);
                    _V.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.ScanAttr_E(ValreRex.ASLL.ArrTRACEABLE__SUBTYPES_ENUM.rgstrTRACEABLE__SUBTYPES_ENUM);
                    bScan_DEST = true;
                } else {
                    s.strAttrName = "S";
                    // S and T are matched together with their '=' in one 32-bit read, so a longer
                    // name that starts with S or T falls through to the later tests.
                    if (*(uint*)p == 0x003D0053U) {
                        s.i += "S=".Length;
                        if (bScan_S)
                            throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "S", s.nLineNumber);
                        _V.m_S = s.ScanAttr_S();
                        bScan_S = true;
                    } else {
                        s.strAttrName = "T";
                        if (*(uint*)p == 0x003D0054U) {
                            s.i += "T=".Length;
                            if (bScan_T)
                                throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "T", s.nLineNumber);
                            _V.m_T = s.ScanAttr_S();
                            bScan_T = true;
                        } else {
                            s.strAttrName = "BASE";
                            if (p[1] == 'A' && (*(long*)p - 0x0045005300410042L | (long)(uint)(p[4] - '=')) == 0L) {
                                s.i += "BASE=".Length;
                                if (bScan_BASE)
                                    throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "BASE", s.nLineNumber);
                                _V.m_BASE = s.ScanAttr_S();
                                bScan_BASE = true;
                            } else {
                                s.strAttrName = "BLUEPRINT-VALUE";
                                if (p[1] == 'L'
                                    && (*(long*)p - 0x00450055004C0042L              // "BLUE"
                                        | *(long*)(p + 4) - 0x004E004900520050L      // "PRIN"
                                        | *(long*)(p + 8) - 0x00410056002D0054L      // "T-VA"
                                        | *(long*)(p + 12) - 0x003D00450055004CL) == 0L) { // "LUE="
                                    s.i += "BLUEPRINT-VALUE=".Length;
                                    if (bScan_BLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "BLUEPRINT-VALUE", s.nLineNumber);
                                    _V.m_BLUEPRINT_VALUE = s.ScanAttr_S();
                                    bScan_BLUEPRINT_VALUE = true;
                                } else {
                                    s.strAttrName = "INDEX";
                                    // "INDEX=" is six characters, four of them compared in the
                                    // long and two in the uint.
                                    if (p[1] == 'N' && (*(long*)p - 0x00450044004E0049L | (long)(*(uint*)(p + 4) - 0x003D0058U)) == 0L) {
                                        s.i += "INDEX=".Length;
                                        if (bScan_INDEX)
                                            throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "INDEX", s.nLineNumber);
                                        _V.m_INDEX = s.ScanAttr_S();
                                        bScan_INDEX = true;
                                    } else {
                                        // Neither a known name nor the end of the start tag, so
                                        // ScanUnknownAttr consumes the attribute and the loop goes
                                        // on.
                                        if (p[0] == '>' || p[0] == '/' && p[1] == '>')
                                            break;
                                        s.ScanUnknownAttr();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared once all attributes have been read.
            s.strAttrName = null;
            if (!bScan_DEST)
                throw new XmlScanException(Error.ATTRIBUTE_MANDATORY, "STRUCTURED-REQTRACE-REFSTRACE-REF", s.nLineNumber);
            //Simple Scan
            bScanEndTag_ = true;
            // A '>' means content follows. Otherwise ScanStartTagEnd decides, and false leaves
            // Value null and tells the caller that no end tag must be read.
            if (*((ushort*)s.Chr + s.i) == '>')
                s.i++;
            else
                bScanEndTag_ = s.ScanStartTagEnd();
            if (bScanEndTag_) {
                string st = s.ScanStringXs();
                // Value is the text from ScanStringXs joined with whatever ScanContentXs returns.
                // The end tag is left for the caller, which checks it when the out flag is true.
                _V.m_Value = String.Concat(st, s.ScanContentXs());
                s.SkipWhite();
            } else {
                s.SkipWhite();
            }
            return _V;
        }
    }
}
