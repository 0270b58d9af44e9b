/*
 * Serializes and parses one XML element whose DEST attribute is required and whose S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, inherited from ARRefBase, are optional, with the text
 * content kept in Value. ToXml and WriteXmlElement size the writer's buffer up front and then emit
 * the start tag, the attributes, the text and the end tag in that order. FromXml wraps a string in
 * an XmlStreamScanner and hands it to ReadXml. ReadXml reads the attributes in any order, fills a
 * new instance and then reads the text content.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_TRANSFORMATION_REF_CONDITIONALDATA_TRANSFORMATION_REF_Xml;
#pragma warning disable CS0168
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL {
    public class DATA_TRANSFORMATION_REF_CONDITIONALDATA_TRANSFORMATION_REF: ARRefBase {
        /// <summary>
        /// Required on read; on write, the enum value 1 is emitted as an empty DEST attribute.
        /// </summary>
        protected DATA_TRANSFORMATION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; stays null when the parser finds no separate end tag.
        /// </summary>
        protected string m_Value;

        public DATA_TRANSFORMATION__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }

            set {
                m_DEST = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }

            set {
                m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // After the element, a CRLF follows, so consecutive calls produce one element per
            // line.
            oop.EnterObject();
            this.WriteXmlElement(sbXml, sTag, sType);
            sbXml.WriteChars('\r', '\n');
        }

        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
            // Worst-case buffer estimate: fixed markup lengths, plus the tag twice, plus 8 per
            // character of each non-null string. For example, with sTag "X" and every string null,
            // the terms add up to 148.
            int nReqBufferSize = 5 + sTag.Length + 8 + 19 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 58 + (m_Value == null ? 0 : m_Value.Length * 8) + 9 + sTag.Length + 1;
            sbXml.PrepareBufferSize((uint) nReqBufferSize);
            sbXml.WriteChars('<');
            sbXml.WriteChars(sTag);

            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "DATA-TRANSFORMATION-REF-CONDITIONALDATA-TRANSFORMATION-REF") {
                sbXml.WriteChars(" xsi:type=\"DATA-TRANSFORMATION-REF-CONDITIONALDATA-TRANSFORMATION-REF\"");
            }

            sbXml.WriteChars(" DEST=\"");

            // Enum value 1 writes an empty DEST; any other value writes the Names entry at the
            // enum's integer index.
            if (m_DEST != (DATA_TRANSFORMATION__SUBTYPES_ENUM)1) {
                sbXml.WriteRaw(CDATA_TRANSFORMATION__SUBTYPES_ENUM.Names[(int) m_DEST]);
            }

            sbXml.WriteChars('"');

            // The optional attributes are written only when set, and always in this fixed order.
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

            if (m_BASE != null) {
                sbXml.WriteChars(" BASE=\"");
                sbXml.WriteString(m_BASE);
                sbXml.WriteChars('"');
            }

            if (m_BLUEPRINT_VALUE != null) {
                sbXml.WriteChars(" BLUEPRINT-VALUE=\"");
                sbXml.WriteString(m_BLUEPRINT_VALUE);
                sbXml.WriteChars('"');
            }

            if (m_INDEX != null) {
                sbXml.WriteChars(" INDEX=\"");
                sbXml.WriteString(m_INDEX);
                sbXml.WriteChars('"');
            }

            sbXml.WriteChars('>');

            if (m_Value != null) {
                sbXml.WriteString(m_Value);
            }

        // The end tag is written even when Value is null, so the element never self-closes.
        sbXml.WriteEndTag(sTag);
        }

        public static DATA_TRANSFORMATION_REF_CONDITIONALDATA_TRANSFORMATION_REF FromXml(string sXml) {
            oop.EnterObject();

            // The reader is disposed when the using block ends. The end-tag flag from ReadXml is
            // not used here.
            using (XmlStreamReader xmlReader = new XmlStreamReader(sXml, "DATA-TRANSFORMATION-REF", false)) {
                bool bScanEndTag;
                return ReadXml(xmlReader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Returns a new instance filled from the scanner's current position, just after the tag
        /// name. The out flag reports whether a separate end tag follows, in which case Value has
        /// also been read.
        /// </summary>
        internal static unsafe DATA_TRANSFORMATION_REF_CONDITIONALDATA_TRANSFORMATION_REF ReadXml(XmlStreamReader s, out bool bScanEndTag) {
            DATA_TRANSFORMATION_REF_CONDITIONALDATA_TRANSFORMATION_REF o = new DATA_TRANSFORMATION_REF_CONDITIONALDATA_TRANSFORMATION_REF();
            // These flags record which attributes have been seen, so a repeated attribute throws
            // UnexpectedToken instead of overwriting the earlier value.
            bool hasDefaultDEST = false;
            bool hasDefaultS = false;
            bool hasDefaultT = false;
            bool hasDefaultBASE = false;
            bool hasDefaultBLUEPRINT_VALUE = false;
            bool hasDefaultINDEX = false;

            // The loop tests each known attribute name in turn. Unknown attributes are skipped,
            // and the loop exits at '>' or '/>'.
            for (; ;) {
            	s.SkipWS();
                // At least 16 characters are made readable ahead, enough for the longest
                // multi-character comparison below.
                s.PrepareBufferRead(16);
                s.sVal = "DEST";
                
                // Several characters are read at once as a 64-bit integer and compared against a
                // constant. The differences are OR-ed, so any mismatch gives a non-zero result.
                // The single-character check first rejects most non-matching names cheaply.
                if (s.pCharPtr[s.n + 1] == 'E' && ((*(long*)(s.pCharPtr + s.n + 0) - 0x54005300450044) | (s.pCharPtr[s.n + 4] - (long) '=')) == 0) {
                    // The position moves past the matched name and the character checked after it.
                    s.n = s.n + 5;

                    if (hasDefaultDEST) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedToken, "DEST", s.sCom); 
                    }

                    // DEST is parsed as an index into the same Names table that the writer uses.
                    o.m_DEST = (DATA_TRANSFORMATION__SUBTYPES_ENUM) s.ScanEnumValue(CDATA_TRANSFORMATION__SUBTYPES_ENUM.Names);
                    hasDefaultDEST = true;
                    continue;
                }

                s.sVal = "S";
                
                if ((*(uint*)(s.pCharPtr + s.n + 0) - 3997779u) == 0) {
                    s.n = s.n + 2;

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

                s.sVal = "BASE";
                
                if (s.pCharPtr[s.n + 1] == 'A' && ((*(long*)(s.pCharPtr + s.n + 0) - 0x45005300410042) | (s.pCharPtr[s.n + 4] - (long) '=')) == 0) {
                    s.n = s.n + 5;

                    if (hasDefaultBASE) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedToken, "BASE", s.sCom); 
                    }

                    o.m_BASE = s.ScanAttributeValue();
                    hasDefaultBASE = true;
                    continue;
                }

                s.sVal = "BLUEPRINT-VALUE";
                
                if (s.pCharPtr[s.n + 1] == 'L' && ((*(long*)(s.pCharPtr + s.n + 0) - 0x450055004C0042) | (*(long*)(s.pCharPtr + s.n + 4) - 0x4E004900520050) | (*(long*)(s.pCharPtr + s.n + 8) - 0x410056002D0054) | (*(long*)(s.pCharPtr + s.n + 12) - 0x3D00450055004C)) == 0) {
                    s.n = s.n + 16;

                    if (hasDefaultBLUEPRINT_VALUE) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedToken, "BLUEPRINT-VALUE", s.sCom); 
                    }

                    o.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    hasDefaultBLUEPRINT_VALUE = true;
                    continue;
                }

                s.sVal = "INDEX";
                
                if (s.pCharPtr[s.n + 1] == 'N' && ((*(long*)(s.pCharPtr + s.n + 0) - 0x450044004E0049) | (*(uint*)(s.pCharPtr + s.n + 4) - 3997784u)) == 0) {
                    s.n = s.n + 6;

                    if (hasDefaultINDEX) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedToken, "INDEX", s.sCom); 
                    }

                    o.m_INDEX = s.ScanAttributeValue();
                    hasDefaultINDEX = true;
                    continue;
                }

                // Only the end of the start tag stops the loop. Anything else that did not match
                // is passed to SkipAttribute.
                if (s.pCharPtr[s.n] == '>' || (s.pCharPtr[s.n] == '/' && s.pCharPtr[s.n + 1] == '>')) {
               		break;
                }

				s.SkipAttribute();
            }

            // sVal held the name under test and is cleared once all attributes are read.
            s.sVal = null;

            // DEST is the only required attribute. The other five may be absent and stay null.
            if (!hasDefaultDEST) {
                throw new XmlScanException(ValreRex.Xml.Helper.Error.RequiredAttributeMissing, "DATA-TRANSFORMATION-REF-CONDITIONALDATA-TRANSFORMATION-REF", s.sCom);
            }

            bScanEndTag = true;

            // With a plain '>', content follows and bScanEndTag stays true. Otherwise ScanTagClose
            // decides whether an end tag follows.
            if (s.pCharPtr[s.n] == '>') {
            	s.n++;
            } else {
            	bScanEndTag = s.ScanTagClose();
            }

            if (bScanEndTag) {
                // Any text the scanner has already buffered is put in front of the rest of the
                // value, so no content is lost.
                string sValBuffer = s.ReadPendingText();

                o.m_Value = sValBuffer + s.ReadValue();
                s.SkipWS();
            } else {
                // Without an end tag, Value remains null.
                s.SkipWS();
            }

            return o;
        }
    }
}
#pragma warning restore CS0168
