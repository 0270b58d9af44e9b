using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_TASK_DEADLINEType;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
    public class SW_TASK_DEADLINEType 
    {
        public string S
        {
            get{return m_S;}
            set{m_S = value;}
        }
        protected string m_S;
        public string SI
        {
            get{return m_SI;}
            set{m_SI = value;}
        }
        protected string m_SI;
        public string T
        {
            get{return m_T;}
            set{m_T = value;}
        }
        protected string m_T;
        public string VIEW
        {
            get{return m_VIEW;}
            set{m_VIEW = value;}
        }
        protected string m_VIEW;
        public CSE_CODEType CSE_CODE
        {
            get{return m_CSE_CODE;}
            set{m_CSE_CODE = value;}
        }
        protected CSE_CODEType m_CSE_CODE;
        public CSE_CODE_FACTORType CSE_CODE_FACTOR
        {
            get{return m_CSE_CODE_FACTOR;}
            set{m_CSE_CODE_FACTOR = value;}
        }
        protected CSE_CODE_FACTORType m_CSE_CODE_FACTOR;
    /// <summary>
    /// Converts the SW-TASK-DEADLINEType object to XML.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlBody(sbXml, sTag);
        sbXml.WriteLine();
    }

    internal void ToXmlBody(XmlStreamWriter sbXml, string sTag)
    {
    int iXmlLen = 
        5 + sTag.Length +
        5 + (m_S == null ? 0 : m_S.Length * 8) +
        6 + (m_SI == null ? 0 : m_SI.Length * 8) +
        5 + (m_T == null ? 0 : m_T.Length * 8) +
        8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8);
        sbXml.CheckSpace( (uint)iXmlLen );
        sbXml.WriteRawChar('<');
        sbXml.Sb.Append(sTag);
        if (m_S != null) {
            sbXml.Sb.Append(" S=\"");
            sbXml.WriteXmlStringHtmlEscapeQuot(m_S);
            sbXml.WriteRawChar('\"');
        }
        if (m_SI != null) {
            sbXml.Sb.Append(" SI=\"");
            sbXml.WriteXmlStringHtmlEscapeQuot(m_SI);
            sbXml.WriteRawChar('\"');
        }
        if (m_T != null) {
            sbXml.Sb.Append(" T=\"");
            sbXml.WriteXmlStringHtmlEscapeQuot(m_T);
            sbXml.WriteRawChar('\"');
        }
        if (m_VIEW != null) {
            sbXml.Sb.Append(" VIEW=\"");
            sbXml.WriteXmlStringHtmlEscapeQuot(m_VIEW);
            sbXml.WriteRawChar('\"');
        }
        sbXml.WriteRawChar('>');
        sbXml.WriteRawChar('\r');
        sbXml.WriteRawChar('\n');
        if (CSE_CODE != null) {
            CSE_CODE.ToXml(sbXml, "CSE-CODE");

        }
        if (CSE_CODE_FACTOR != null) {
            CSE_CODE_FACTOR.ToXml(sbXml, "CSE-CODE-FACTOR");

        }
        sbXml.Sb.Append("</");
        sbXml.Sb.Append(sTag);
        sbXml.WriteRawChar('>');

    }
    

    /// <summary>
    /// Constructs an object from XML string.
    /// </summary>
    /// <param name="sXml">XML</param>
    public static SW_TASK_DEADLINEType FromXml(string sXml)
    {
        using (XmlScan s = new XmlScan(sXml, "SW-TASK-DEADLINEType", false))
        {
            bool bScanEndTag;
            return Scan(s, out bScanEndTag);
        }
    }

    internal static SW_TASK_DEADLINEType Scan(XmlScan s, out bool bScanEndTag)
    {
        SW_TASK_DEADLINEType t = new SW_TASK_DEADLINEType();
            bool scannedS = false, scannedSI = false, scannedT = false, scannedVIEW = false;
        for (;;)
        {
            s.ScanSpace();
            s.CheckSpace(5);
            s.ScanTagName = "S";
            if (s.Match("S="))
            {
                s.Ptr += 2;
                if (scannedS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location );
                t.m_S = s.ScanString();
                scannedS = true;
                continue;
            }
            s.ScanTagName = "SI";
            if (s.Match("SI="))
            {
                s.Ptr += 3;
                if (scannedSI) throw new XmlScanException(Error.DuplicateAttribute, "SI", s.Location );
                t.m_SI = s.ScanString();
                scannedSI = true;
                continue;
            }
            s.ScanTagName = "T";
            if (s.Match("T="))
            {
                s.Ptr += 2;
                if (scannedT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location );
                t.m_T = s.ScanString();
                scannedT = true;
                continue;
            }
            s.ScanTagName = "VIEW";
            if (s.Match("VIEW="))
            {
                s.Ptr += 5;
                if (scannedVIEW) throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.Location );
                t.m_VIEW = s.ScanString();
                scannedVIEW = true;
                continue;
            }
            if (s.Match(">"))
                break;
            if (s.Match("/>"))
                break;
            s.ScanUnknownAttribute();
        }
        s.ScanTagName = null;
        bScanEndTag = true;
        if (s.Match(">"))
        {
            s.Ptr += 1;       // ">"
        }
        else
        {
            bScanEndTag = s.ScanBeginTagEnd();     // "/>" or ">"
        }
        if (bScanEndTag == true)
        {
            s.ScanSpace();
            s.FaultNestLevel++; s.FaultNest[ s.FaultNestLevel ] = "CSE-CODE";
            s.CheckSpace(10);
            if (s.Match("<CSE-CODE>") || s.Match("<CSE-CODE/>") || s.Match("<CSE-CODE ") || s.Match("<CSE-CODE\r"))
            {
                s.Ptr += 9;  // "<CSE-CODE"
                bool bScanET_CSE_CODE;
                t.m_CSE_CODE = CSE_CODEType.Scan(s, out bScanET_CSE_CODE);
                if (bScanET_CSE_CODE)
                {
                    s.CheckSpace(11);
                    if (!s.Match("</CSE-CODE"))
                    {
                        s.ScanEndTagMismatch("CSE-CODE");
                    }
                    s.Ptr += 10;  // "</CSE-CODE"
                    if (s.Match(">"))
                    {
                        s.Ptr += 1;       // ">"
                    }
                    else
                    {
                        s.ScanEndTagClose();
                    }
                }
            }
            else
            {
                throw new XmlScanException(Error.Mismatch, "CSE-CODE", s.Location);
            }
            s.FaultNestLevel--;
            s.ScanSpace();
            s.FaultNestLevel++; s.FaultNest[ s.FaultNestLevel ] = "CSE-CODE-FACTOR";
            s.CheckSpace(17);
            if (s.Match("<CSE-CODE-FACTOR>") || s.Match("<CSE-CODE-FACTOR/>") || s.Match("<CSE-CODE-FACTOR ") || s.Match("<CSE-CODE-FACTOR\r"))
            {
                s.Ptr += 16;  // "<CSE-CODE-FACTOR"
                bool bScanET_CSE_CODE_FACTOR;
                t.m_CSE_CODE_FACTOR = CSE_CODE_FACTORType.Scan(s, out bScanET_CSE_CODE_FACTOR);
                if (bScanET_CSE_CODE_FACTOR)
                {
                    s.CheckSpace(18);
                    if (!s.Match("</CSE-CODE-FACTOR"))
                    {
                        s.ScanEndTagMismatch("CSE-CODE-FACTOR");
                    }
                    s.Ptr += 17;  // "</CSE-CODE-FACTOR"
                    if (s.Match(">"))
                    {
                        s.Ptr += 1;       // ">"
                    }
                    else
                    {
                        s.ScanEndTagClose();
                    }
                }
            }
            else
            {
                throw new XmlScanException(Error.Mismatch, "CSE-CODE-FACTOR", s.Location);
            }
            s.FaultNestLevel--;
            s.ScanSpace();
        }
        else
        {
            s.ScanSpace();
        }
        return t;
    }

    
    }
}
