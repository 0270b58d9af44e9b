using AutoScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_ADDR_METHOD_REFType;
using System;
using Xh = ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    /// <summary>
    /// Type for SW-ADDR-METHOD-REF.
    /// </summary>
    public class SW_ADDR_METHOD_REFType
    {
        protected string m_BASE;
        protected DEST m_DEST;
        protected bool m_DESTSpecified;
        protected string m_F_ID_CLASS = "SW-ADDR-METHOD";
        protected string m_ID_REF;
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;

        public string BASE
        {
            get { return m_BASE; }
            set { m_BASE = value; }
        }

        public DEST DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; m_DESTSpecified = true; }
        }

        // No need to set
        public bool DESTSpecified
        {
            get { return m_DESTSpecified; }
            set { m_DESTSpecified = value; }
        }

        public string F_ID_CLASS
        {
            get { return m_F_ID_CLASS; }
            set { m_F_ID_CLASS = value; }
        }

        public string ID_REF
        {
            get { return m_ID_REF; }
            set { m_ID_REF = value; }
        }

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

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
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
            int iCap = 5 + sTag.Length + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 8 + 12 + 14 + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0) +
                10 + (m_ID_REF != null ? m_ID_REF.Length * 8 : 0) + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ?
                m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            sbXml.Reserve((uint)iCap);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_DESTSpecified)
            {
                sbXml.Append(" DEST=\"");
                if ((int)m_DEST < 1)
                {
                    sbXml.AppendRaw(EnumStrings.DEST[(int)m_DEST]);
                }
                sbXml.Append('"');
            }
            if (m_F_ID_CLASS != null)
            {
                sbXml.Append(" F-ID-CLASS=\"");
                sbXml.AppendEscaped(m_F_ID_CLASS);
                sbXml.Append('"');
            }
            if (m_ID_REF != null)
            {
                sbXml.Append(" ID-REF=\"");
                sbXml.AppendEscaped(m_ID_REF);
                sbXml.Append('"');
            }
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
            sbXml.Append('>');
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        public static SW_ADDR_METHOD_REFType FromXml(string sXml)
        {
            Xh.Scan.ThrowIfOutOfStack();
            using (AutoScan oS = new AutoScan(sXml, "SW-ADDR-METHOD-REFType", false))
            {
                bool bScanEndTag; return FromXmlCore(oS, out bScanEndTag);
            }
        }

        internal static SW_ADDR_METHOD_REFType FromXmlCore(AutoScan s, out bool bScanEndTag)
        {
            SW_ADDR_METHOD_REFType oObj = new SW_ADDR_METHOD_REFType(); bool bBASE = false, bDEST = false, bF_ID_CLASS = false, bID_REF = false,
                bS = false, bSI = false, bT = false, bVIEW = false;
            
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureBuffered(11);
                s.m_sMember = "BASE";
                if (IsAt(s, 0, "BASE="))
                {
                    s.m_i += 5;
                    if (bBASE) throw new Xh.XmlScanException(Xh.Error.DuplicateAttribute, "BASE", s.m_pPos);
                    oObj.m_BASE = s.ReadAttributeValue();
                    bBASE = true;
                }
                else
                {
                    s.m_sMember = "DEST";
                    if (IsAt(s, 0, "DEST="))
                    {
                        s.m_i += 5;
                        if (bDEST) throw new Xh.XmlScanException(Xh.Error.DuplicateAttribute, "DEST", s.m_pPos);
                        oObj.m_DEST = (DEST)s.ReadEnumAttribute(EnumStrings.DEST);
                        oObj.m_DESTSpecified = true;
                        
                        bDEST = true;
                    }
                    else
                    {
                        s.m_sMember = "F-ID-CLASS";
                        if (IsAt(s, 0, "F-ID-CLASS="))
                        {
                            s.m_i += 11;
                            if (bF_ID_CLASS) throw new Xh.XmlScanException(Xh.Error.DuplicateAttribute, "F-ID-CLASS", s.m_pPos);
                            oObj.m_F_ID_CLASS = s.ReadAttributeValue();
                            bF_ID_CLASS = true;
                        }
                        else
                        {
                            s.m_sMember = "ID-REF";
                            if (IsAt(s, 0, "ID-REF="))
                            {
                                s.m_i += 7;
                                if (bID_REF) throw new Xh.XmlScanException(Xh.Error.DuplicateAttribute, "ID-REF", s.m_pPos);
                                oObj.m_ID_REF = s.ReadAttributeValue();
                                bID_REF = true;
                            }
                            else
                            {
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
                string s0 = s.ReadContent();
                oObj.m_Value = s0 + s.ReadContentEnd();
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
