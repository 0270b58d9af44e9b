using ValreRex.Xml.Dialects.File_SW_CALPRM_IMPLSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL {
    public class SW_CALPRM_IMPLSType {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected List<SW_CALPRM_IMPLType> m_SW_CALPRM_IMPL;
        public string S {
            get { return m_S; }
            set { m_S = value; }
        }
        public string SI {
            get { return m_SI; }
            set { m_SI = value; }
        }
        public string T {
            get { return m_T; }
            set { m_T = value; }
        }
        public string VIEW {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
        public List<SW_CALPRM_IMPLType> SW_CALPRM_IMPL {
            get { return m_SW_CALPRM_IMPL; }
            set { m_SW_CALPRM_IMPL = value; }
        }
        /// <summary>
        /// Serialize this object to XML in the given XmlStreamWriter
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter to write to</param>
        /// <param name="sTag">The Tag for this object</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            XmlSerializerHelper.Initialize();
            mx(sbXml, sTag);
            sbXml.Queue('\r', '\n');
        }
        internal void mx(XmlStreamWriter sbXml, string sTag) {
            // Calculate an estimate for the length of the XML data
            int estimatedLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            sbXml.GuaranteeSpace((uint)estimatedLength);
            sbXml.Queue('<');
            sbXml.Queue(sTag);
            if (m_S != null) {
                sbXml.Queue(" S=\"");
                sbXml.QueueEscaped(m_S);
                sbXml.Queue('"');
            }
            if (m_SI != null) {
                sbXml.Queue(" SI=\"");
                sbXml.QueueEscaped(m_SI);
                sbXml.Queue('"');
            }
            if (m_T != null) {
                sbXml.Queue(" T=\"");
                sbXml.QueueEscaped(m_T);
                sbXml.Queue('"');
            }
            if (m_VIEW != null) {
                sbXml.Queue(" VIEW=\"");
                sbXml.QueueEscaped(m_VIEW);
                sbXml.Queue('"');
            }
            sbXml.Queue('>', '\r', '\n');
            if (m_SW_CALPRM_IMPL != null) {
                foreach (SW_CALPRM_IMPLType mp in m_SW_CALPRM_IMPL) {
                    if (mp != null) {
                        mp.ToXml(sbXml, "SW-CALPRM-IMPL");
                    }
                }
            }
            sbXml.QueueClosingTag(sTag);
        }
        /// <summary>
        /// Deserialize an object from the given XML string
        /// </summary>
        /// <param name="sXml">The XML data to deserialize from</param>
        /// <returns>The main type deserialized from the string</returns>
        public static SW_CALPRM_IMPLSType FromXml(string sXml) {
            XmlSerializerHelper.Initialize();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SW-CALPRM-IMPLSType", false)) {
                return my(scanner, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Deserialize the contents of an object of this type from the given
        /// XMLScanner. It is assumed that the scanner has already dealt with
        /// this object&apos;s XML open tag if it needs to deserialize into multiple 
        /// objects.
        /// </summary>
        /// <param name="s">The XmlScanner to deserialize from</param>
        /// <param name="bScanEndTag">Whether the end tag has been scanned by direct scan, or handed back to the caller as a peek</param>
        /// <returns>The object deserialized from the stream</returns>
        internal static unsafe SW_CALPRM_IMPLSType my(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SW_CALPRM_IMPLSType result = new SW_CALPRM_IMPLSType();
            bool bSeenS = false; // true if we've seen the attribute
            bool bSeenSI = false; // true if we've seen the attribute
            bool bSeenT = false; // true if we've seen the attribute
            bool bSeenVIEW = false; // true if we've seen the attribute
            while (true) {
                s.SkipWhitespace();
                s.GuaranteeSpace(5);
                // Check for attribute S
                s.CurrentAttribute = "S";
                if (*(uint*)(s.Buffer + s.Position) == 3997779u) {
                    s.Position += 2;
                    if (bSeenS) throw new XmlScanException(Error.Duplicate_attribute___0_, "S", s.CurrentLocation);
                    result.m_S = s.ReadAttributeValue();
                    bSeenS = true;
                    continue;
                }
                // Check for attribute SI
                s.CurrentAttribute = "SI";
                if (*(uint*)(s.Buffer + s.Position) == 4784211u && s.Buffer[s.Position + 2] == '=') {
                    s.Position += 3;
                    if (bSeenSI) throw new XmlScanException(Error.Duplicate_attribute___0_, "SI", s.CurrentLocation);
                    result.m_SI = s.ReadAttributeValue();
                    bSeenSI = true;
                    continue;
                }
                // Check for attribute T
                s.CurrentAttribute = "T";
                if (*(uint*)(s.Buffer + s.Position) == 3997780u) {
                    s.Position += 2;
                    if (bSeenT) throw new XmlScanException(Error.Duplicate_attribute___0_, "T", s.CurrentLocation);
                    result.m_T = s.ReadAttributeValue();
                    bSeenT = true;
                    continue;
                }
                // Check for attribute VIEW
                s.CurrentAttribute = "VIEW";
                if (s.Buffer[s.Position] == 'V' && (*(long*)(s.Buffer + s.Position) - 24488619331354710L | (long)(ulong)(uint)(s.Buffer[s.Position + 4] - '=')) == 0) {
                    s.Position += 5;
                    if (bSeenVIEW) throw new XmlScanException(Error.Duplicate_attribute___0_, "VIEW", s.CurrentLocation);
                    result.m_VIEW = s.ReadAttributeValue();
                    bSeenVIEW = true;
                    continue;
                }
                if (s.Buffer[s.Position] == '>' || s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')
                    break;
                s.SkipUnknownAttribute();
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
                s.Position++;
            else
                bScanEndTag = s.ScanTagClose();
            if (bScanEndTag) {
                ++s.Depth;
                s.ElementStack[s.Depth] = "SW-CALPRM-IMPL";
                while (true) {
                    s.SkipWhitespace();
                    s.GuaranteeSpace(16);
                    if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != 'S' || (*(long*)(s.Buffer + s.Position + 1) - 18859016718843987L | *(long*)(s.Buffer + s.Position + 5) - 23081291692638273L | *(long*)(s.Buffer + s.Position + 9) - 21673886742282317L | (long)(ulong)(*(uint*)(s.Buffer + s.Position + 13) - 4980816u)) != 0 || !s.IsTagNameEnd(15u))
                        break;
                    s.Position += 15;
                    if (result.m_SW_CALPRM_IMPL == null)
                        result.m_SW_CALPRM_IMPL = new List<SW_CALPRM_IMPLType>();
                    result.m_SW_CALPRM_IMPL.Add(SW_CALPRM_IMPLType.mw(s, out bool bChildScanEndTag));
                    if (bChildScanEndTag) {
                        s.GuaranteeSpace(17);
                        if (((long)(ulong)(*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 18859016718843987L | *(long*)(s.Buffer + s.Position + 6) - 23081291692638273L | *(long*)(s.Buffer + s.Position + 10) - 21673886742282317L | (long)(ulong)(*(uint*)(s.Buffer + s.Position + 14) - 4980816u)) != 0)
                            s.ThrowUnexpectedEndTag("SW-CALPRM-IMPL");
                        s.Position += 16;
                        if (s.Buffer[s.Position] == '>')
                            s.Position++;
                        else
                            s.ScanToTagEnd();
                    }
                }
                if (result.m_SW_CALPRM_IMPL != null)
                    result.m_SW_CALPRM_IMPL.TrimExcess();
                --s.Depth;
                s.SkipWhitespace();
            } else
                s.SkipWhitespace();
            return result;
        }
    }
}
