/*
 * Serializes and parses one DATA-TRANSFORMATION-REF-CONDITIONAL XML element with optional S and T
 * attributes and two optional children, DATA-TRANSFORMATION-REF and VARIATION-POINT. ToXml writes
 * the start tag, then delegates each non-null child to that child's own ToXml, then writes the end
 * tag. FromXml wraps the string in a scanner and calls ReadXml, which reads attributes, then looks
 * for the children in a fixed order by comparing raw UTF-16 characters in the scanner buffer.
 * ReadXml leaves its own closing tag unread and reports through bScanEndTag whether one follows,
 * the same contract it relies on from the child ReadXml methods.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_TRANSFORMATION_REF_CONDITIONALDATA_TRANSFORMATION_REF;
#pragma warning disable CS0168
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL {
    public partial class DATA_TRANSFORMATION_REF_CONDITIONAL: ARObjectBase {
        protected DATA_TRANSFORMATION_REF_CONDITIONALDATA_TRANSFORMATION_REF m_DATA_TRANSFORMATION_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public DATA_TRANSFORMATION_REF_CONDITIONALDATA_TRANSFORMATION_REF DATA_TRANSFORMATION_REF {
            get {
                return m_DATA_TRANSFORMATION_REF;
            }

            set {
                m_DATA_TRANSFORMATION_REF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }

            set {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Emits the element followed by a CRLF line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            oop.EnterObject();
            this.WriteXmlElement(sbXml, sTag, sType);
            sbXml.WriteChars('\r', '\n');
        }

        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
            // Buffer estimate sized for eight output chars per attribute char. With sTag "X" and
            // both attributes null it is 5+1+5+5+35+9+1+1 = 62.
            int nReqBufferSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 35 + 9 + sTag.Length + 1;
            sbXml.PrepareBufferSize((uint) nReqBufferSize);
            sbXml.WriteChars('<');
            sbXml.WriteChars(sTag);

            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own.
            if (sType != "DATA-TRANSFORMATION-REF-CONDITIONAL") {
                sbXml.WriteChars(" xsi:type=\"DATA-TRANSFORMATION-REF-CONDITIONAL\"");
            }

            if (m_S != null) {
                sbXml.WriteChars(" S=\"");
                sbXml.WriteString(m_S);
                sbXml.WriteChars('"');
            }

            if (m_T != null) {
                sbXml.WriteChars(" T=\"");
                sbXml.WriteString(m_T);
                sbXml.WriteChars('"');
            }

            sbXml.WriteChars('>', '\r', '\n');

            // Children are written in this fixed order, which is also the only order ReadXml
            // accepts.
            if (m_DATA_TRANSFORMATION_REF != null) {
                m_DATA_TRANSFORMATION_REF.ToXml(sbXml, "DATA-TRANSFORMATION-REF", "DATA-TRANSFORMATION-REF-CONDITIONALDATA-TRANSFORMATION-REF");
            }

            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

        sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The bScanEndTag result is discarded, so any closing tag after the element is not checked
        /// here.
        /// </summary>
        public static DATA_TRANSFORMATION_REF_CONDITIONAL FromXml(string sXml) {
            oop.EnterObject();

            using (XmlStreamReader xmlReader = new XmlStreamReader(sXml, "DATA-TRANSFORMATION-REF-CONDITIONAL", false)) {
                bool bScanEndTag;
                return ReadXml(xmlReader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the scanner positioned just after the element name, inside the start tag.
        /// </summary>
        internal static unsafe DATA_TRANSFORMATION_REF_CONDITIONAL ReadXml(XmlStreamReader s, out bool bScanEndTag) {
            DATA_TRANSFORMATION_REF_CONDITIONAL o = new DATA_TRANSFORMATION_REF_CONDITIONAL();
            bool hasDefaultS = false;
            bool hasDefaultT = false;

            // Attribute loop: S and T are matched by reading two UTF-16 chars as one uint, and any
            // other attribute is skipped. The loop stops at '>' or '/>'.
            for (; ;) {
            	s.SkipWS();
                s.PrepareBufferRead(2);
                s.sVal = "S";
                
                if ((*(uint*)(s.pCharPtr + s.n + 0) - 3997779u) == 0) {
                    s.n = s.n + 2;

                    // A second S attribute in the same tag throws rather than overwriting the
                    // first value.
                    if (hasDefaultS) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedToken, "S", s.sCom); 
                    }

                    o.m_S = s.ScanAttributeValue();
                    hasDefaultS = true;
                    continue;
                }

                s.sVal = "T";
                
                if ((*(uint*)(s.pCharPtr + s.n + 0) - 3997780u) == 0) {
                    s.n = s.n + 2;

                    if (hasDefaultT) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedToken, "T", s.sCom); 
                    }

                    o.m_T = s.ScanAttributeValue();
                    hasDefaultT = true;
                    continue;
                }

                if (s.pCharPtr[s.n] == '>' || (s.pCharPtr[s.n] == '/' && s.pCharPtr[s.n + 1] == '>')) {
               		break;
                }

				s.SkipAttribute();
            }

            // A plain '>' means content and an end tag follow. Otherwise ScanTagClose decides
            // whether an end tag is expected.
            s.sVal = null;
            bScanEndTag = true;

            if (s.pCharPtr[s.n] == '>') {
            	s.n++;
            } else {
            	bScanEndTag = s.ScanTagClose();
            }

            if (bScanEndTag) {
                s.SkipWS();
				// Pushes the child name on the scanner's names stack while the child is being
				// matched and read, and pops it afterwards at the uN-- line.
				s.uN++;
                s.names[s.uN] = "DATA-TRANSFORMATION-REF";
                s.PrepareBufferRead(25);
                
                // Each chunk difference is ORed together, so the sum is zero only when every
                // compared chunk matches. AllocateAnyway runs only after a match, and the 24 chars
                // consumed cover '<' plus the name.
                if (s.pCharPtr[s.n + 0] == '<' && s.pCharPtr[s.n + 1] == 'D' && ((*(long*)(s.pCharPtr + s.n + 1) - 0x41005400410044) | (*(long*)(s.pCharPtr + s.n + 5) - 0x4100520054002D) | (*(long*)(s.pCharPtr + s.n + 9) - 0x4F00460053004E) | (*(long*)(s.pCharPtr + s.n + 13) - 0x540041004D0052) | (*(long*)(s.pCharPtr + s.n + 17) - 0x2D004E004F0049) | (*(uint*)(s.pCharPtr + s.n + 21) - 4522066u) | (s.pCharPtr[s.n + 23] - 0x46L)) == 0 && s.AllocateAnyway(24)) {
                    s.n += 24;
                    bool bRefEndTag;
                    o.m_DATA_TRANSFORMATION_REF = DATA_TRANSFORMATION_REF_CONDITIONALDATA_TRANSFORMATION_REF.ReadXml(s, out bRefEndTag);

                    // The child's end tag is checked only when the child reported one. A mismatch
                    // is reported as a missing DATA-TRANSFORMATION-REF end tag.
                    if (bRefEndTag) {
                        s.PrepareBufferRead(1 + 25);
                        if (((*(uint*)(s.pCharPtr + s.n + 0) - 3080252u) | (*(long*)(s.pCharPtr + s.n + 2) - 0x41005400410044) | (*(long*)(s.pCharPtr + s.n + 6) - 0x4100520054002D) | (*(long*)(s.pCharPtr + s.n + 10) - 0x4F00460053004E) | (*(long*)(s.pCharPtr + s.n + 14) - 0x540041004D0052) | (*(long*)(s.pCharPtr + s.n + 18) - 0x2D004E004F0049) | (*(uint*)(s.pCharPtr + s.n + 22) - 4522066u) | (s.pCharPtr[s.n + 24] - 0x46L)) != 0) {
                            s.thrECompEndTagMissing("DATA-TRANSFORMATION-REF");
                        }

                        s.n += 25;

                        // Anything between the end-tag name and '>' is passed over by skipChars.
                        if (s.pCharPtr[s.n] == '>') {
                            s.n++;
                        } else {
                            s.skipChars();
                        }
                    }
                }

				// If DATA-TRANSFORMATION-REF is absent, the scanner stays put and VARIATION-POINT
				// is tried at the same position. A DATA-TRANSFORMATION-REF placed after
				// VARIATION-POINT is not read by this method.
				s.uN--;
                s.SkipWS();
				s.uN++;
                s.names[s.uN] = "VARIATION-POINT";
                s.PrepareBufferRead(17);
                
                // Same chunked comparison as for the first child; 16 chars are consumed for '<'
                // plus the name.
                if (s.pCharPtr[s.n + 0] == '<' && s.pCharPtr[s.n + 1] == 'V' && ((*(long*)(s.pCharPtr + s.n + 1) - 0x49005200410056) | (*(long*)(s.pCharPtr + s.n + 5) - 0x4F004900540041) | (*(long*)(s.pCharPtr + s.n + 9) - 0x4F0050002D004E) | (*(uint*)(s.pCharPtr + s.n + 13) - 5111881u) | (s.pCharPtr[s.n + 15] - 0x54L)) == 0 && s.AllocateAnyway(16)) {
                    s.n += 16;
                    bool bVariationPointEndTag;
                    o.m_VARIATION_POINT = VARIATION_POINT.ReadXml(s, out bVariationPointEndTag);

                    if (bVariationPointEndTag) {
                        s.PrepareBufferRead(1 + 17);
                        // Verifies the 17-char closing tag that starts with "</", or reports
                        // VARIATION-POINT's end tag as missing.
                        if (((*(uint*)(s.pCharPtr + s.n + 0) - 3080252u) | (*(long*)(s.pCharPtr + s.n + 2) - 0x49005200410056) | (*(long*)(s.pCharPtr + s.n + 6) - 0x4F004900540041) | (*(long*)(s.pCharPtr + s.n + 10) - 0x4F0050002D004E) | (*(uint*)(s.pCharPtr + s.n + 14) - 5111881u) | (s.pCharPtr[s.n + 16] - 0x54L)) != 0) {
                            s.thrECompEndTagMissing("VARIATION-POINT");
                        }

                        s.n += 17;

                        if (s.pCharPtr[s.n] == '>') {
                            s.n++;
                        } else {
                            s.skipChars();
                        }
                    }
                }

				s.uN--;
                s.SkipWS();
            } else {
                s.SkipWS();
            }

            return o;
        }
    }
}
#pragma warning restore CS0168
