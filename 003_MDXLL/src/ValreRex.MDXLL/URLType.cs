using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_URLType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
public class URLType {
    protected String m_MIME_TYPE;
    protected String m_S;
    protected String m_SI;
    protected String m_T;
    protected String m_VIEW;
    protected String m_Value;
    public String MIME_TYPE {
        get { return m_MIME_TYPE; }
        set { m_MIME_TYPE = value; }
    }
    public String S {
        get { return m_S; }
        set { m_S = value; }
    }
    public String SI {
        get { return m_SI; }
        set { m_SI = value; }
    }
    public String T {
        get { return m_T; }
        set { m_T = value; }
    }
    public String VIEW {
        get { return m_VIEW; }
        set { m_VIEW = value; }
    }
    public String Value {
        get { return m_Value; }
        set { m_Value = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, String sTag) {
        wp(sbXml, sTag);
        sbXml.Write((char)'\r', (char)'\n');
    }
    internal void wp(XmlStreamWriter sbXml, String sTag) {
        int nReserveBufferSize = 5 + sTag.Length + 13 + (m_MIME_TYPE != null ? (m_MIME_TYPE.Length * 8) : 0) + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 6 + (m_SI != null ? (m_SI.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_VIEW != null ? (m_VIEW.Length * 8) : 0);
        sbXml.ReserveBuffer((uint) nReserveBufferSize);
        sbXml.Write((char)'<');
        sbXml.Write(sTag);
        if (m_MIME_TYPE != null) {
            sbXml.Write(" MIME-TYPE=\"");
            sbXml.WriteEscape(m_MIME_TYPE);
            sbXml.Write((char)'"');
        }
        if (m_S != null) {
            sbXml.Write(" S=\"");
            sbXml.WriteEscape(m_S);
            sbXml.Write((char)'"');
        }
        if (m_SI != null) {
            sbXml.Write(" SI=\"");
            sbXml.WriteEscape(m_SI);
            sbXml.Write((char)'"');
        }
        if (m_T != null) {
            sbXml.Write(" T=\"");
            sbXml.WriteEscape(m_T);
            sbXml.Write((char)'"');
        }
        if (m_VIEW != null) {
            sbXml.Write(" VIEW=\"");
            sbXml.WriteEscape(m_VIEW);
            sbXml.Write((char)'"');
        }
        sbXml.Write((char)'>');
        if (m_Value != null) {
            sbXml.WriteEscape(m_Value);
        }
        sbXml.Write("</");
        sbXml.Write(sTag);
        sbXml.Write((char)'>');
    }
    public static URLType FromXml(String sXml) {
        using (XmlScanner s = new XmlScanner(sXml, "URLType", false)) {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
        }
    }
    internal static unsafe URLType FromXml(XmlScanner s, out bool bScanEndTag) {
        URLType tInstance = new URLType();
        bool bMIME_TYPEExists = false;
        bool bSExists = false;
        bool bSIExists = false;
        bool bTExists = false;
        bool bVIEWExists = false;
        while (true) {
            s.SkipWhitespaces();
            s.ReserveContent(10);
            s.sCurTag = "MIME-TYPE";
            if (*(ushort*)((byte*)s.pszText + (s.iTextPos * 2)) == 77 && ((*(long*)((byte*)s.pszText + (s.iTextPos * 2)) - 19422104110301261L | *(long*)((byte*)s.pszText + (s.iTextPos + 4) * 2) - 22518380394446893L | *(uint*)((byte*)s.pszText + (s.iTextPos + 8) * 2) - 3997765U) == 0)) {
                s.iTextPos += 10u;
                if (bMIME_TYPEExists) {
                    throw new XmlScanException(Error.DoubleAttribute, "MIME-TYPE", s.psz);
                }
                tInstance.m_MIME_TYPE = s.ScanAttributeValue();
                bMIME_TYPEExists = true;
                continue;
            }
            s.sCurTag = "S";
            if (*(uint*)((byte*)s.pszText + (s.iTextPos * 2)) == 3997779U) {
                s.iTextPos += 2u;
                if (bSExists) {
                    throw new XmlScanException(Error.DoubleAttribute, "S", s.psz);
                }
                tInstance.m_S = s.ScanAttributeValue();
                bSExists = true;
                continue;
            }
            s.sCurTag = "SI";
            if (*(uint*)((byte*)s.pszText + (s.iTextPos * 2)) == 4784211U && *(ushort*)((byte*)s.pszText + (s.iTextPos + 2) * 2) == 61) {
                s.iTextPos += 3u;
                if (bSIExists) {
                    throw new XmlScanException(Error.DoubleAttribute, "SI", s.psz);
                }
                tInstance.m_SI = s.ScanAttributeValue();
                bSIExists = true;
                continue;
            }
            s.sCurTag = "T";
            if (*(uint*)((byte*)s.pszText + (s.iTextPos * 2)) == 3997780U) {
                s.iTextPos += 2u;
                if (bTExists) {
                    throw new XmlScanException(Error.DoubleAttribute, "T", s.psz);
                }
                tInstance.m_T = s.ScanAttributeValue();
                bTExists = true;
                continue;
            }
            s.sCurTag = "VIEW";
            if (*(ushort*)((byte*)s.pszText + (s.iTextPos * 2)) == 86 && ((*(long*)((byte*)s.pszText + (s.iTextPos * 2)) - 24488619331354710L | *(ushort*)((byte*)s.pszText + (s.iTextPos + 4) * 2) - 61) == 0)) {
                s.iTextPos += 5u;
                if (bVIEWExists) {
                    throw new XmlScanException(Error.DoubleAttribute, "VIEW", s.psz);
                }
                tInstance.m_VIEW = s.ScanAttributeValue();
                bVIEWExists = true;
                continue;
            }
            if (*(ushort*)((byte*)s.pszText + (s.iTextPos * 2)) == 62 || *(ushort*)((byte*)s.pszText + (s.iTextPos * 2)) == 47 && *(ushort*)((byte*)s.pszText + (s.iTextPos + 1) * 2) == 62) {
                break;
            }
            s.SkipClosedTag();
            continue;
        }
        s.sCurTag = null;
        bScanEndTag = true;
        if (*(ushort*)((byte*)s.pszText + (s.iTextPos * 2)) == 62) {
            s.iTextPos += 1u;
        } else {
            bScanEndTag = s.ScanClosingOfTag();
        }
        if (bScanEndTag) {
            String sText = s.ScanUntil();
            tInstance.m_Value = sText + s.ReplaceEscSeqWithChars();
            s.SkipWhitespaces();
        }
        else {
            s.SkipWhitespaces();
        }
        return tInstance;
    }
}

}
