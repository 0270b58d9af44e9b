using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_INTERNAL_TO_PHYSType;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.MDXLL {
    /// <summary>Type "COMPU-INTERNAL-TO-PHYSType"</summary>
    public class COMPU_INTERNAL_TO_PHYSType {
        /// <summary>Field for <see cref="S"/> property.</summary>
        protected string m_S;
        /// <summary>Field for <see cref="SI"/> property.</summary>
        protected string m_SI;
        /// <summary>Field for <see cref="T"/> property.</summary>
        protected string m_T;
        /// <summary>Field for <see cref="VIEW"/> property.</summary>
        protected string m_VIEW;
        /// <summary>Field for <see cref="COMPU_SCALES"/> property.</summary>
        protected COMPU_SCALESType m_COMPU_SCALES;
        /// <summary>Field for <see cref="COMPU_DEFAULT_VALUE"/> property.</summary>
        protected COMPU_DEFAULT_VALUEType m_COMPU_DEFAULT_VALUE;

        /// <summary>Property for attribute <c>S</c>.</summary>
        public string S {
            get { return m_S; }
            set { m_S = value; }
        }

        /// <summary>Property for attribute <c>SI</c>.</summary>
        public string SI {
            get { return m_SI; }
            set { m_SI = value; }
        }

        /// <summary>Property for attribute <c>T</c>.</summary>
        public string T {
            get { return m_T; }
            set { m_T = value; }
        }

        /// <summary>Property for attribute <c>VIEW</c>.</summary>
        public string VIEW {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        /// <summary>Property for element <c>COMPU-SCALES</c>.</summary>
        public COMPU_SCALESType COMPU_SCALES {
            get { return m_COMPU_SCALES; }
            set { m_COMPU_SCALES = value; }
        }

        /// <summary>Property for element <c>COMPU-DEFAULT-VALUE</c>.</summary>
        public COMPU_DEFAULT_VALUEType COMPU_DEFAULT_VALUE {
            get { return m_COMPU_DEFAULT_VALUE; }
            set { m_COMPU_DEFAULT_VALUE = value; }
        }

        /// <summary>Generate XML string.</summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ToXmlLocal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlLocal(XmlStreamWriter sbXml, string sTag) {
            int __capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            sbXml.Reserve((uint)__capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEncoded(m_S);
                sbXml.Append('\"');
            }
            if (m_SI != null) {
                sbXml.Append(" SI=\"");
                sbXml.AppendEncoded(m_SI);
                sbXml.Append('\"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEncoded(m_T);
                sbXml.Append('\"');
            }
            if (m_VIEW != null) {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEncoded(m_VIEW);
                sbXml.Append('\"');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_COMPU_SCALES != null) m_COMPU_SCALES.ToXml(sbXml, "COMPU-SCALES");
            if (m_COMPU_DEFAULT_VALUE != null) m_COMPU_DEFAULT_VALUE.ToXml(sbXml, "COMPU-DEFAULT-VALUE");
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>Create and initialize an object from a string containing a XML document.</summary>
        public static COMPU_INTERNAL_TO_PHYSType FromXml(string sXml) {
            using (var s = new XmlScanner(sXml, "COMPU-INTERNAL-TO-PHYSType", false)) {
                return FromXmlCore(s, out _);
            }
        }

        internal static unsafe COMPU_INTERNAL_TO_PHYSType FromXmlCore(XmlScanner s, out bool bScanEndTag) {
            // 1:S, 2:SI, 3:T, 4:VIEW, 5:COMPU-SCALES, 6:COMPU-DEFAULT-VALUE
            var x = new COMPU_INTERNAL_TO_PHYSType();
            bool bSFound = false, bSIFound = false, bTFound = false, bVIEWFound = false;
            byte* sc = (byte*)s.Chars;
            for (;;) {
                s.SkipWs();
                s.CppRequire(5);
                s.Location = "S"; // Token:"S"
                if (*(uint*) (sc + (s.Index << 1)) == 3997779 /*S=*/) {
                    s.Index += 2;
                    if (bSFound) throw new XmlScanException(Error.Duplicate_attribute, "S", s.LineInfo);
                    x.m_S = s.ScanValue();
                    bSFound = true;
                    continue;
                }
                s.Location = "SI"; // Token:"SI"
                if (*(uint*) (sc + (s.Index << 1)) == 4784211 && *(ushort*) (sc + ((s.Index + 2) << 1)) == 61u /*SI=*/) {
                    s.Index += 3;
                    if (bSIFound) throw new XmlScanException(Error.Duplicate_attribute, "SI", s.LineInfo);
                    x.m_SI = s.ScanValue();
                    bSIFound = true;
                    continue;
                }
                s.Location = "T"; // Token:"T"
                if (*(uint*) (sc + (s.Index << 1)) == 3997780 /*T=*/) {
                    s.Index += 2;
                    if (bTFound) throw new XmlScanException(Error.Duplicate_attribute, "T", s.LineInfo);
                    x.m_T = s.ScanValue();
                    bTFound = true;
                    continue;
                }
                s.Location = "VIEW"; // Token:"VIEW"
                if (((*(ulong*) (sc + (s.Index << 1)) - 24488619331354710) | (uint) (*(ushort*) (sc + ((s.Index + 4) << 1)) - 61u)) == 0 /*VIEW=*/) {
                    s.Index += 5;
                    if (bVIEWFound) throw new XmlScanException(Error.Duplicate_attribute, "VIEW", s.LineInfo);
                    x.m_VIEW = s.ScanValue();
                    bVIEWFound = true;
                    continue;
                }
                if (*(ushort*) (sc + (s.Index << 1)) == 62u /*'>'*/ || (*(ushort*) (sc + (s.Index << 1)) == 47u && *(ushort*) (sc + ((s.Index + 1) << 1)) == 62u /*"/>"*/)) break;
                s.ScanToken();
            }
            s.Location = null;
            bScanEndTag = true;
            if (*(ushort*) (sc + (s.Index << 1)) != '>') bScanEndTag = s.ScanEndTag();
            else s.Index += 1;
            if (bScanEndTag == false) {
                s.SkipWs();
                return x;
            }
            s.SkipWs();
            s.OpenTags[++s.OpenTagCount] = "COMPU-SCALES";
            s.CppRequire(14);
            if (*(ushort*) (sc + (s.Index << 1)) == 60u && *(ushort*) (sc + ((s.Index + 7) << 1)) == 83u /*<COMPU-S*/ && ((*(ulong*) (sc + ((s.Index + 1) << 1)) - 22518328854511683u) | (*(ulong*) (sc + ((s.Index + 5) << 1)) - 18859179924848725u) | (*(ulong*) (sc + ((s.Index + 9) << 1)) - 23362719424708673u)) == 0 /*<COMPU-SCALES>*/ && s.ScanStartTag(13)) {
                s.Index += 13;
                x.m_COMPU_SCALES = COMPU_SCALESType.FromXmlCore(s, out var __sEnd);
                if (__sEnd) {
                    s.CppRequire(15);
                    if (((ulong) (*(uint*) (sc + (s.Index << 1)) - 3080252) | (*(ulong*) (sc + ((s.Index + 2) << 1)) - 22518328854511683u) | (*(ulong*) (sc + ((s.Index + 6) << 1)) - 18859179924848725u) | (*(ulong*) (sc + ((s.Index + 10) << 1)) - 23362719424708673u)) != 0 /*</COMPU-SCALES>*/) s.ScanEndTagError("COMPU-SCALES");
                    s.Index += 14;
                    if (*(ushort*) (sc + (s.Index << 1)) != 62u /*'>'*/) s.SkipToTagEnd();
                    else s.Index += 1;
                }
            } else throw new XmlScanException(Error.Missing_element, "COMPU-SCALES", s.LineInfo);
            s.OpenTagCount--;
            s.SkipWs();
            s.OpenTags[++s.OpenTagCount] = "COMPU-DEFAULT-VALUE";
            s.CppRequire(21);
            if (*(ushort*) (sc + (s.Index << 1)) == 60u && *(ushort*) (sc + ((s.Index + 7) << 1)) == 68u /*<COMPU-D*/ && ((*(ulong*) (sc + ((s.Index + 1) << 1)) - 22518328854511683u) | (*(ulong*) (sc + ((s.Index + 5) << 1)) - 19422065453760597u) | (*(ulong*) (sc + ((s.Index + 9) << 1)) - 21392463306489926u) | (*(ulong*) (sc + ((s.Index + 13) << 1)) - 18296242856329300u) | ((uint) (*(uint*) (sc + ((s.Index + 17) << 1)) - 5570636u) | (uint) (*(ushort*) (sc + ((s.Index + 19) << 1)) - 69u))) == 0 /*<COMPU-DEFAULT-VALUE>*/ && s.ScanStartTag(20)) {
                s.Index += 20;
                x.m_COMPU_DEFAULT_VALUE = COMPU_DEFAULT_VALUEType.FromXmlCore(s, out var __sEnd);
                if (__sEnd) {
                    s.CppRequire(22);
                    if (((ulong) (*(uint*) (sc + (s.Index << 1)) - 3080252) | (*(ulong*) (sc + ((s.Index + 2) << 1)) - 22518328854511683u) | (*(ulong*) (sc + ((s.Index + 6) << 1)) - 19422065453760597u) | (*(ulong*) (sc + ((s.Index + 10) << 1)) - 21392463306489926u) | (*(ulong*) (sc + ((s.Index + 14) << 1)) - 18296242856329300u) | ((uint) (*(uint*) (sc + ((s.Index + 18) << 1)) - 5570636u) | (uint) (*(ushort*) (sc + ((s.Index + 20) << 1)) - 69u))) != 0) /*</COMPU-DEFAULT-VALUE>*/ s.ScanEndTagError("COMPU-DEFAULT-VALUE");
                    s.Index += 21;
                    if (*(ushort*) (sc + (s.Index << 1)) != 62u /*'>'*/) s.SkipToTagEnd();
                    else s.Index += 1;
                }
            }
            s.OpenTagCount--;
            s.SkipWs();
            return x;
        }
    } // end of class COMPU_INTERNAL_TO_PHYSType
} // end of root namespace
