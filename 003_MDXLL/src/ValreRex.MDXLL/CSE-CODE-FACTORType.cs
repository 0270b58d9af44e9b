using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CSE_CODE_FACTORType;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
    public class CSE_CODE_FACTORType 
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
        public string Value
        {
            get{return m_Value;}
            set{m_Value = value;}
        }
        protected string m_Value;
    /// <summary>
    /// Converts the CSE-CODE-FACTORType object to XML.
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

        if (m_Value != null) {
            sbXml.WriteXmlString(m_Value);
        }
        sbXml.Sb.Append("</");
        sbXml.Sb.Append(sTag);
        sbXml.WriteRawChar('>');

    }
    

    /// <summary>
    /// Constructs an object from XML string.
    /// </summary>
    /// <param name="sXml">XML</param>
    public static CSE_CODE_FACTORType FromXml(string sXml)
    {
        using (XmlScan s = new XmlScan(sXml, "CSE-CODE-FACTORType", false))
        {
            bool bScanEndTag;
            return Scan(s, out bScanEndTag);
        }
    }

    internal static CSE_CODE_FACTORType Scan(XmlScan s, out bool bScanEndTag)
    {
        CSE_CODE_FACTORType t = new CSE_CODE_FACTORType();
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
            string sBodyContent = s.ScanBody();
            t.m_Value = sBodyContent + s.ScanNonTagBodyEnd();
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
