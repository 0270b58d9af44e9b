using ValreRex.Xml.Dialects.File_SW_SERVICE_IMPLSType;
namespace ValreRex.MDXLL
{
using System;
using System.Collections.Generic;
using XmlHelper = ValreRex.Xml.Helper.XmlHelper;
using XmlStreamWriter = ValreRex.Xml.Helper.XmlStreamWriter;
using XmlScanner = global::Native.XmlStreamScanner;
using XmlScanException = ValreRex.Xml.Helper.XmlScanException;
using Error = ValreRex.Xml.Helper.Error;
public class SW_SERVICE_IMPLSType
{
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected List<SW_SERVICE_IMPLType> m_SW_SERVICE_IMPL;
    public string S
    {
        get
        {
            return m_S;
        }
        set
        {
            m_S = value;
        }
    }

    public string SI
    {
        get
        {
            return m_SI;
        }
        set
        {
            m_SI = value;
        }
    }

    public string T
    {
        get
        {
            return m_T;
        }
        set
        {
            m_T = value;
        }
    }

    public string VIEW
    {
        get
        {
            return m_VIEW;
        }
        set
        {
            m_VIEW = value;
        }
    }

    public List<SW_SERVICE_IMPLType> SW_SERVICE_IMPL
    {
        get
        {
            return m_SW_SERVICE_IMPL;
        }
        set
        {
            m_SW_SERVICE_IMPL = value;
        }
    }

    public void ToXml( XmlStreamWriter sbXml, string sTag)
    {
        unsafe
        {
            ToXmlImpl(sbXml, sTag);
        }
        sbXml.Append(XmlHelper.LineFeed);
    }

    internal unsafe void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
    {
        int nCounter =
            5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) +
            6 + (m_SI != null ? m_SI.Length * 8 : 0) +
            5 + (m_T != null ? m_T.Length * 8 : 0) +
            8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
        sbXml.Reserve((UInt32) nCounter);
        sbXml.Append('<');
        sbXml.Append(sTag);
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('\"');
        }
        if (m_SI != null)
        {
            sbXml.Append(" SI=\"");
            sbXml.AppendEscaped(m_SI);
            sbXml.Append('\"');
        }
        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('\"');
        }
        if (m_VIEW != null)
        {
            sbXml.Append(" VIEW=\"");
            sbXml.AppendEscaped(m_VIEW);
            sbXml.Append('\"');
        }
        sbXml.Append('>', XmlHelper.LineFeed);
        if (m_SW_SERVICE_IMPL != null)
        {
            foreach (SW_SERVICE_IMPLType o in m_SW_SERVICE_IMPL)
            {
                if (o != null)
                {
                    o.ToXml( sbXml, "SW-SERVICE-IMPL");
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }
    public static SW_SERVICE_IMPLSType FromXml(string sXml)
    {
        unsafe
        {
            using (XmlScanner s = new XmlScanner(sXml, "SW-SERVICE-IMPLSType", false))
            {
                bool bScanEndTag_unused;
                return FromXmlImpl(s, out bScanEndTag_unused);
            }
        }
    }

    internal static unsafe SW_SERVICE_IMPLSType FromXmlImpl(XmlScanner s, out bool bScanEndTag)
    {
        SW_SERVICE_IMPLSType o = new SW_SERVICE_IMPLSType();
        bool f_S = false;
        bool f_SI = false;
        bool f_T = false;
        bool f_VIEW = false;
        for ( ; ; )
        {
            s.SkipWhiteSpaces(); s.Reserve(5); s.m_sLastTag = "S";
            if (*(UInt32*)(s.m_pBuf + s.m_iCursor) == 3997779)
            {
                s.m_iCursor += 2;
                if (f_S)
                {
                    throw new XmlScanException(Error.MultipleOccurrence, "S", s.m_sFilename);
                }
                o.m_S = s.ScanQuotedStringValue();
                f_S = true;
            }
            else
            { s.m_sLastTag = "SI";
                if (*(UInt32*)(s.m_pBuf + s.m_iCursor) == 4784211 && *(UInt16*)(s.m_pBuf + s.m_iCursor + 2) == 61)
                {
                    s.m_iCursor += 3;
                    if (f_SI)
                    {
                        throw new XmlScanException(Error.MultipleOccurrence, "SI", s.m_sFilename);
                    }
                    o.m_SI = s.ScanQuotedStringValue();
                    f_SI = true;
                }
                else
                { s.m_sLastTag = "T";
                    if (*(UInt32*)(s.m_pBuf + s.m_iCursor) == 3997780)
                    {
                        s.m_iCursor += 2;
                        if (f_T)
                        {
                            throw new XmlScanException(Error.MultipleOccurrence, "T", s.m_sFilename);
                        }
                        o.m_T = s.ScanQuotedStringValue();
                        f_T = true;
                    }
                    else
                    { s.m_sLastTag = "VIEW";
                        if (*(UInt16*)(s.m_pBuf + s.m_iCursor) == 86 && (*(Int64*)(s.m_pBuf + s.m_iCursor) ^ 24488619331354710L | *(UInt16*)(s.m_pBuf + s.m_iCursor + 4) ^ 61) == 0)
                        {
                            s.m_iCursor += 5;
                            if (f_VIEW)
                            {
                                throw new XmlScanException(Error.MultipleOccurrence, "VIEW", s.m_sFilename);
                            }
                            o.m_VIEW = s.ScanQuotedStringValue();
                            f_VIEW = true;
                        }
                        else
                        {
                            if (*(UInt16*)(s.m_pBuf + s.m_iCursor) == 62 || *(UInt16*)(s.m_pBuf + s.m_iCursor) == 47 && *(UInt16*)(s.m_pBuf + s.m_iCursor + 1) == 62)
                            {
                                break;
                            }
                            else
                            {
                                s.ScanUnknownAttribute();
                            }
                        }
                    }
                }
            }
        }

        s.m_sLastTag = null;
        bScanEndTag = true;
        if (*(UInt16*)(s.m_pBuf + s.m_iCursor) == 62)
        {
            s.m_iCursor++;
        }
        else
        {
            bScanEndTag = s.ScanEndTag();
        }

        if (bScanEndTag)
        {
            s.m_iTagLevel++;
            s.m_sTags[s.m_iTagLevel] = "SW-SERVICE-IMPL";
            for ( ; ; )
            {
                s.SkipWhiteSpaces(); s.Reserve(17);
                if (*(UInt16*)(s.m_pBuf + s.m_iCursor) != 60 || *(UInt16*)(s.m_pBuf + s.m_iCursor + 1) != 83 || (*(Int64*)(s.m_pBuf + s.m_iCursor + 1) ^ 23362616346214483L | *(Int64*)(s.m_pBuf + s.m_iCursor + 5) ^ 20548042672439365L | *(Int64*)(s.m_pBuf + s.m_iCursor + 9) ^ 20547866577928259L | *(UInt32*)(s.m_pBuf + s.m_iCursor + 13) ^ 5242957 | *(UInt16*)(s.m_pBuf + s.m_iCursor + 15) ^ 76) != 0 || !s.TryToReserve(16))
                {
                    break;
                }
                s.m_iCursor += 16;
                if (o.m_SW_SERVICE_IMPL == null)
                {
                    o.m_SW_SERVICE_IMPL = new List<SW_SERVICE_IMPLType>();
                }
                bool SW_SERVICE_IMPL_bScanEndTag;
                o.m_SW_SERVICE_IMPL.Add(SW_SERVICE_IMPLType.FromXmlImpl(s, out SW_SERVICE_IMPL_bScanEndTag));
                if (SW_SERVICE_IMPL_bScanEndTag)
                {
                    s.Reserve(18);
                    if ((*(UInt32*)(s.m_pBuf + s.m_iCursor) ^ 3080252 | *(Int64*)(s.m_pBuf + s.m_iCursor + 2) ^ 23362616346214483L | *(Int64*)(s.m_pBuf + s.m_iCursor + 6) ^ 20548042672439365L | *(Int64*)(s.m_pBuf + s.m_iCursor + 10) ^ 20547866577928259L | *(UInt32*)(s.m_pBuf + s.m_iCursor + 14) ^ 5242957 | *(UInt16*)(s.m_pBuf + s.m_iCursor + 16) ^ 76) != 0)
                    {
                        s.ScanWrongEndTag("SW-SERVICE-IMPL");
                    }
                    s.m_iCursor += 17;
                    if (*(UInt16*)(s.m_pBuf + s.m_iCursor) == 62)
                    {
                        s.m_iCursor++;
                    }
                    else
                    {
                        s.ScanEndTagOfUnknownField();
                    }
                }
            }

            if (o.m_SW_SERVICE_IMPL != null)
            {
                o.m_SW_SERVICE_IMPL.TrimExcess();
            }
            s.m_iTagLevel--;
            s.SkipWhiteSpaces();
        }
        else
        {
            s.SkipWhiteSpaces();
        }

        return o;
    }
}
}
