using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_DENOMINATORType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.MDXLL {
    /// <summary>Type "COMPU-DENOMINATORType"</summary>
    public class COMPU_DENOMINATORType {
        /// <summary>Field for <see cref="S"/> property.</summary>
        protected string m_S;
        /// <summary>Field for <see cref="SI"/> property.</summary>
        protected string m_SI;
        /// <summary>Field for <see cref="T"/> property.</summary>
        protected string m_T;
        /// <summary>Field for <see cref="VIEW"/> property.</summary>
        protected string m_VIEW;
        /// <summary>Field for <see cref="Choice"/> property.</summary>
        protected List<object> m_Choice;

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

        /// <summary>Property for choice group <c>£Choice</c>.</summary>
        public List<object> Choice {
            get { return m_Choice; }
            set { m_Choice = value; }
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
            if (m_Choice != null) {
                foreach (object item in m_Choice) {
                    switch (item) {
                    case VFType typedItem: // "VFType"
                        typedItem.ToXml(sbXml, "VF");
                        break;
                    case VType typedItem: // "VType"
                        typedItem.ToXml(sbXml, "V");
                        break;
                    }
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>Create and initialize an object from a string containing a XML document.</summary>
        public static COMPU_DENOMINATORType FromXml(string sXml) {
            using (var s = new XmlScanner(sXml, "COMPU-DENOMINATORType", false)) {
                return FromXmlCore(s, out _);
            }
        }

        internal static unsafe COMPU_DENOMINATORType FromXmlCore(XmlScanner s, out bool bScanEndTag) {
            // 1:S, 2:SI, 3:T, 4:VIEW, 5:Choice
            var x = new COMPU_DENOMINATORType();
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
            for (;;) {
                s.SkipWs();
                object __xo = null;
                s.OpenTags[++s.OpenTagCount] = "VF";
                s.CppRequire(4);
                if (*(ushort*) (sc + (s.Index << 1)) == 60u && *(uint*) (sc + ((s.Index + 1) << 1)) == 4587606u /*<VF*/ && s.ScanStartTag(3) /*<VF>*/) {
                    s.Index += 3;
                    if (__xo != null) throw new XmlScanException(Error.Mulitple_choice_elements_found, "VF", s.LineInfo);
                    __xo = VFType.FromXmlCore(s, out var __sEnd);
                    if (__sEnd) {
                        s.CppRequire(5);
                        if (((ulong) (*(uint*) (sc + (s.Index << 1)) - 3080252) | (ulong) (*(uint*) (sc + ((s.Index + 2) << 1)) - 4587606)) != 0 /*</VF>*/) s.ScanEndTagError("VF");
                        s.Index += 4;
                        if (*(ushort*) (sc + (s.Index << 1)) != 62u /*'>'*/) s.SkipToTagEnd();
                        else s.Index += 1;
                    }
                }
                s.OpenTagCount--;
                if (__xo == null) {
                    s.OpenTags[++s.OpenTagCount] = "V";
                    s.CppRequire(3);
                    if (*(ushort*) (sc + (s.Index << 1)) == 60u && *(ushort*) (sc + ((s.Index + 1) << 1)) == 86u /*'<' << 0 | 'V' << 16*/ && s.ScanStartTag(2) /*<V>*/) {
                        s.Index += 2;
                        if (__xo != null) throw new XmlScanException(Error.Mulitple_choice_elements_found, "V", s.LineInfo);
                        __xo = VType.FromXmlCore(s, out var __sEnd);
                        if (__sEnd) {
                            s.CppRequire(4);
                            if (((*(uint*) (sc + (s.Index << 1)) - 3080252) | (uint) (*(ushort*) (sc + ((s.Index + 2) << 1)) - 86)) != 0 /*</V>*/) s.ScanEndTagError("V");
                            s.Index += 3;
                            if (*(ushort*) (sc + (s.Index << 1)) != 62u /*'>'*/) s.SkipToTagEnd();
                            else s.Index += 1;
                        }
                    }
                    s.OpenTagCount--;
                }
                if (__xo == null) break;
                if (x.m_Choice == null) x.m_Choice = new List<object>();
                x.m_Choice.Add(__xo);
            }
            if (x.m_Choice != null) x.m_Choice.TrimExcess();

            s.SkipWs();
            return x;
        }
    } // end of class COMPU_DENOMINATORType
} // end of root namespace
