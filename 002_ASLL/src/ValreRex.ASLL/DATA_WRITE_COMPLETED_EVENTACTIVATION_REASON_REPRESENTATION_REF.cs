/*
 * Maps one reference element between XML and an object that holds a mandatory enum DEST attribute,
 * optional string attributes and a text value. ToXml and ToXmlCore write the start tag, the
 * attributes present, the escaped text and the close tag into an XmlStreamWriter. The FromXml pair
 * reads the same shape back from an XmlStreamScanner that is already positioned after the element
 * name. The attributes may appear in any order, and each may appear only once. The text content is
 * read only when the start tag is not self-closing.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The S, T, BASE, BLUEPRINT-VALUE and INDEX fields used below are not declared here, so they
    /// come from ARRefBase; this class adds only DEST and the text value.
    /// </summary>
    public class DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase {

        /// <summary>
        /// Written and read through
        /// ExecutableEntityActivationReasonSubtypesConverter.m_arrWritePtr, which is indexed by the
        /// enum's integer value.
        /// </summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. Null means no text is written; when parsing, it is set whenever
        /// the start tag is followed by content.
        /// </summary>
        protected string m_Value;

        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Public entry point that writes the element followed by a CRLF line break, so consecutive
        /// elements land on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            RuntimeGuard.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType) {
            // Sizes the buffer from fixed markup counts, the tag length, and eight units per
            // character of each non-null optional string. For example, tag "REF" with every
            // optional null gives 5+3+8+35+5+5+8+19+9+54+8+12 = 171, and an S of "ab" adds 16 for
            // 187.
            int nCapacity = (5 + sTag.Length + 8 + 35 + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 +
                (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) + 54 + 8 + 12);
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is only needed when the caller expects a different declared
            // type than this class's own element type.
            if (sType != "DATA-WRITE-COMPLETED-EVENTACTIVATION-REASON-REPRESENTATION-REF") {
                sbXml.Append(" xsi:type=\"DATA-WRITE-COMPLETED-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1) {
                sbXml.AppendPtr(ExecutableEntityActivationReasonSubtypesConverter.m_arrWritePtr[(int)m_DEST]);
            }
            sbXml.Append('\"');

            // Each optional attribute is written only when non-null, and its value goes through
            // AppendEscaped so quotes and markup characters stay valid inside the attribute.
            if (null != m_S) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (null != m_T) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (null != m_BASE) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (null != m_BLUEPRINT_VALUE) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (null != m_INDEX) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append(">");

            // Null text still produces a start and close tag pair with nothing between them.
            if (m_Value != null) {
                sbXml.AppendEscaped(m_Value);

            }
            sbXml.AppendClose(sTag);

        }
        /// <summary>
        /// Parses a standalone XML string. The scanner is disposed by the using block even if
        /// parsing throws.
        /// </summary>
        public static DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml) {
            RuntimeGuard.Check();
            bool bScanEndTag;
            using (XmlScan s = new XmlScan(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false)) {
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner just past the element name. It loops over attributes until '&gt;' or
        /// '/&gt;', and then reports through bScanEndTag whether element content and an end tag
        /// follow, so the caller knows whether to check a close tag.
        /// </summary>
        internal unsafe static DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(XmlScan s, out bool bScanEndTag) {
            DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF o = new DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;
            while (true) {
                s.SkipWhitespace();
                // The longest name test, BLUEPRINT-VALUE followed by '=', reads 16 characters
                // starting at m_uI, so that many must be available before any comparison.
                s.EnsureCapacity(16);
                s.m_sCurrAttrName = "DEST";
                // Each test compares the UTF-16 characters of the attribute name plus '=' in wide
                // chunks. The advance skips exactly those characters, here four name characters
                // and '='.
                if (s.m_pArr[s.m_uI + 1] == 'E' && *((Int64*)(&s.m_pArr[s.m_uI])) == 0x54005300450044L && s.m_pArr[s.m_uI + 4] == '=') {
                    s.m_uI += 5;
                    // A repeated attribute is rejected, and the error reports the row. The same
                    // pattern applies to every attribute below.
                    if (b_DEST) {
                        throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.m_uRow);
                    }
                    // Parses the value against the same table the writer uses, so written and read
                    // names stay in step.
                    o.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.CvtToEnum(ExecutableEntityActivationReasonSubtypesConverter.m_arrWritePtr);
                    b_DEST = true;
                    continue;
                }
                s.m_sCurrAttrName = "S";
                // Single-letter attributes need only one 32-bit compare covering the letter and
                // '='.
                if (*((Int32*)(&s.m_pArr[s.m_uI])) == 0x3D0053) {
                    s.m_uI += 2;
                    if (b_S) {
                        throw new XmlScanException(Error.DuplicatedAttribute, "S", s.m_uRow);
                    }
                    o.m_S = s.CvtToString();
                    b_S = true;
                    continue;
                }
                s.m_sCurrAttrName = "T";
                if (*((Int32*)(&s.m_pArr[s.m_uI])) == 0x3D0054) {
                    s.m_uI += 2;
                    if (b_T) {
                        throw new XmlScanException(Error.DuplicatedAttribute, "T", s.m_uRow);
                    }
                    o.m_T = s.CvtToString();
                    b_T = true;
                    continue;
                }
                s.m_sCurrAttrName = "BASE";
                if (s.m_pArr[s.m_uI + 1] == 'A' && *((Int64*)(&s.m_pArr[s.m_uI])) == 0x45005300410042L && s.m_pArr[s.m_uI + 4] == '=') {
                    s.m_uI += 5;
                    if (b_BASE) {
                        throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.m_uRow);
                    }
                    o.m_BASE = s.CvtToString();
                    b_BASE = true;
                    continue;
                }
                s.m_sCurrAttrName = "BLUEPRINT-VALUE";
                if (s.m_pArr[s.m_uI + 1] == 'L' && *((Int64*)(&s.m_pArr[s.m_uI])) == 0x450055004C0042L && *((Int64*)(&s.m_pArr[(s.m_uI + 4)])) == 0x4E004900520050L && *((Int64*)(&s.m_pArr[(s.m_uI + 8)])) == 0x410056002D0054L && *((Int64*)(&s.m_pArr[(s.m_uI + 12)])) == 0x3D00450055004CL) {
                    s.m_uI += 16;
                    if (b_BLUEPRINT_VALUE) {
                        throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.m_uRow);
                    }
                    o.m_BLUEPRINT_VALUE = s.CvtToString();
                    b_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sCurrAttrName = "INDEX";
                if (s.m_pArr[s.m_uI + 1] == 'N' && *((Int64*)(&s.m_pArr[s.m_uI])) == 0x450044004E0049L && *((Int32*)(&s.m_pArr[(s.m_uI + 4)])) == 0x3D0058) {
                    s.m_uI += 6;
                    if (b_INDEX) {
                        throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.m_uRow);
                    }
                    o.m_INDEX = s.CvtToString();
                    b_INDEX = true;
                    continue;
                }
                // Ends the attribute loop at '>' or at '/' followed by '>'. The position is left
                // on that character for the end-of-tag handling below.
                if (s.m_pArr[s.m_uI] == '>' || (*((UInt16*)(&s.m_pArr[s.m_uI])) == 0x2F && s.m_pArr[s.m_uI + 1] == '>')) {
                    break;
                }
                // Anything that matches no known name is consumed here, so unknown attributes do
                // not stop the parse.
                s.ScanAttrUnknown();
            }
            // Cleared once the loop is done so no attribute name lingers on the scanner for later
            // errors.
            s.m_sCurrAttrName = null;
            // Checked only after all attributes are read, so a missing DEST is reported even when
            // other attributes parsed fine.
            if (!b_DEST) {
                throw new XmlScanException(Error.MissedMandatoryAttribute, "DATA-WRITE-COMPLETED-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.m_uRow);
            }
            // A plain '>' means content follows. Otherwise ScanTextTagClose decides whether the
            // tag was self-closing.
            bScanEndTag = true;
            if (s.m_pArr[s.m_uI] == '>') {
                s.m_uI++;
            } else {
                bScanEndTag = s.ScanTextTagClose();
            }
            if (bScanEndTag) {
                string sS = s.ScanElementText();
                // Any numeric character reference the scanner finds right after the text is
                // appended to it, so the value holds both parts.
                o.m_Value = sS + s.ScanNumericCref();
                s.SkipWhitespace();
                return o;
            }
            s.SkipWhitespace();
            return o;
        }
    }

}
