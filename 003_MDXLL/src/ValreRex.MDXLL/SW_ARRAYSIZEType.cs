using AutoScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_ARRAYSIZEType;
using System;
using Xh = ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    /// <summary>
    /// Type for dimension of array.
    /// </summary>
    public class SW_ARRAYSIZEType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected System.Collections.Generic.List<object> m_Choice;

        public string S
        {
            get { return m_S; }
            set { m_S = value; }
        }

        public string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }

        public string T
        {
            get { return m_T; }
            set { m_T = value; }
        }

        public string VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        public System.Collections.Generic.List<object> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }

        public void ToXml(Xh.XmlStreamWriter sbXml, string sTag)
        {
            Xh.Scan.ThrowIfOutOfStack();
            ToXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlCore(Xh.XmlStreamWriter sbXml, string sTag)
        {
            int iCap = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ?
                m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            sbXml.Reserve((uint)iCap);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(m_SI);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(m_VIEW);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_Choice != null)
                foreach (object obMember in m_Choice)
                {
                    VFType oVF = obMember as VFType;
                    if (oVF != null)
                        oVF.ToXml(sbXml, "VF");
                    VType oV = obMember as VType;
                    if (oV != null)
                        oV.ToXml(sbXml, "V");
                }
            sbXml.AppendEndTag(sTag);
        }

        public static SW_ARRAYSIZEType FromXml(string sXml)
        {
            Xh.Scan.ThrowIfOutOfStack();
            using (AutoScan oS = new AutoScan(sXml, "SW-ARRAYSIZEType", false))
            {
                bool bScanEndTag; return FromXmlCore(oS, out bScanEndTag);
            }
        }

        internal static SW_ARRAYSIZEType FromXmlCore(AutoScan s, out bool bScanEndTag)
        {
            SW_ARRAYSIZEType oObj = new SW_ARRAYSIZEType(); bool bS = false, bSI = false, bT = false, bVIEW = false;
            
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureBuffered(5);
                s.m_sMember = "S";
                if (IsAt(s, 0, "S="))
                {
                    s.m_i += 2;
                    if (bS) throw new Xh.XmlScanException(Xh.Error.DuplicateAttribute, "S", s.m_pPos);
                    oObj.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.m_sMember = "SI";
                    if (IsAt(s, 0, "SI="))
                    {
                        s.m_i += 3;
                        if (bSI) throw new Xh.XmlScanException(Xh.Error.DuplicateAttribute, "SI", s.m_pPos);
                        oObj.m_SI = s.ReadAttributeValue();
                        bSI = true;
                    }
                    else
                    {
                        s.m_sMember = "T";
                        if (IsAt(s, 0, "T="))
                        {
                            s.m_i += 2;
                            if (bT) throw new Xh.XmlScanException(Xh.Error.DuplicateAttribute, "T", s.m_pPos);
                            oObj.m_T = s.ReadAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            s.m_sMember = "VIEW";
                            if (IsAt(s, 0, "VIEW="))
                            {
                                s.m_i += 5;
                                if (bVIEW) throw new Xh.XmlScanException(Xh.Error.DuplicateAttribute, "VIEW", s.m_pPos);
                                oObj.m_VIEW = s.ReadAttributeValue();
                                bVIEW = true;
                            }
                            else
                            {
                                // End of the start tag; otherwise skip an unknown attribute.
                                if (IsAt(s, 0, ">") || IsAt(s, 0, "/>")) break;
                                s.SkipUnknownAttribute();
                            }
                        }
                    }
                }
            }
            s.m_sMember = null; bScanEndTag = true;
            if (IsAt(s, 0, ">"))
            {
                s.m_i++;
            }
            else bScanEndTag = s.ScanEndOfStartTag();
            if (bScanEndTag)
            {
                while (true)
                {
                    s.SkipWhitespace();
                    object oChoice = null;
                    s.m_iDepth++;
                    s.m_asPath[s.m_iDepth] = "VF";
                    s.EnsureBuffered(4);
                    if (IsAt(s, 0, "<VF") && s.IsNameEnd(3))
                    {
                        s.m_i += 3;
                        bool bVFEnd;
                        oChoice = VFType.FromXmlCore(s, out bVFEnd);
                        if (bVFEnd)
                        {
                            s.EnsureBuffered(5);
                            if (!IsAt(s, 0, "</VF")) s.ReportEndTagMismatch("VF");
                            s.m_i += 4;
                            if (IsAt(s, 0, ">"))
                            {
                                s.m_i++;
                            }
                            else s.SkipToTagEnd();
                        }
                    }
                    s.m_iDepth--;
                    if (oChoice == null)
                    {
                        s.m_iDepth++;
                        s.m_asPath[s.m_iDepth] = "V";
                        s.EnsureBuffered(3);
                        if (IsAt(s, 0, "<V") && s.IsNameEnd(2))
                        {
                            s.m_i += 2;
                            bool bVEnd;
                            oChoice = VType.FromXmlCore(s, out bVEnd);
                            if (bVEnd)
                            {
                                s.EnsureBuffered(4);
                                if (!IsAt(s, 0, "</V")) s.ReportEndTagMismatch("V");
                                s.m_i += 3;
                                if (IsAt(s, 0, ">"))
                                {
                                    s.m_i++;
                                }
                                else s.SkipToTagEnd();
                            }
                        }
                        s.m_iDepth--;
                    }
                    if (oChoice == null) break;
                    if (oObj.m_Choice == null) oObj.m_Choice = new System.Collections.Generic.List<object>();
                    oObj.m_Choice.Add(oChoice);
                }
                if (oObj.m_Choice != null) oObj.m_Choice.TrimExcess();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return oObj;
        }

        private static unsafe bool IsAt(AutoScan s, uint uOffset, string sText)
        {
            char* p = s.m_s + s.m_i + uOffset;
            for (int i = 0; i < sText.Length; i++)
                if (p[i] != sText[i]) return false;
            return true;
        }
    }
}
