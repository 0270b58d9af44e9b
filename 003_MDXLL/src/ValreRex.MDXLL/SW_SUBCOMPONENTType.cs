using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SUBCOMPONENTType;
namespace ValreRex.MDXLL
{

using ValreRex.Xml.Helper;

public class SW_SUBCOMPONENTType
{
    protected string    m_S;
    protected string    m_SI;
    protected string    m_T;
    protected string    m_VIEW;
    protected SW_SYSCONDType   m_SW_SYSCOND;
    protected SW_FEATURE_REFType   m_SW_FEATURE_REF;
    protected SW_FEATURE_VARIANT_REFType   m_SW_FEATURE_VARIANT_REF;

    public string S
    {
        get                     { return m_S;                   }
        set                     { m_S = value;                  }
    }

    public string SI
    {
        get                     { return m_SI;                  }
        set                     { m_SI = value;                 }
    }

    public string T
    {
        get                     { return m_T;                   }
        set                     { m_T = value;                  }
    }

    public string VIEW
    {
        get                     { return m_VIEW;                }
        set                     { m_VIEW = value;               }
    }

    public SW_SYSCONDType SW_SYSCOND
    {
        get                     { return m_SW_SYSCOND;          }
        set                     { m_SW_SYSCOND = value;         }
    }

    public SW_FEATURE_REFType SW_FEATURE_REF
    {
        get                     { return m_SW_FEATURE_REF;      }
        set                     { m_SW_FEATURE_REF = value;     }
    }

    public SW_FEATURE_VARIANT_REFType SW_FEATURE_VARIANT_REF
    {
        get                     { return m_SW_FEATURE_VARIANT_REF;}
        set                     { m_SW_FEATURE_VARIANT_REF = value;}
    }

    public void ToXml(XmlStreamWriter   sbXml, string   sTag)
    {
        using (XmlMemory.Detector())
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }
    }

    internal void ToXmlInternal(XmlStreamWriter   sbXml, string   sTag)
    {
        int     iBufferSize = 0;

        iBufferSize =   5 + sTag.Length + 5                 + (null != m_S ? (m_S.Length * 8) : 0) +
                        6                 + (null != m_SI ? (m_SI.Length * 8) : 0) +
                        5                 + (null != m_T ? (m_T.Length * 8) : 0) +
                        8                 + (null != m_VIEW ? (m_VIEW.Length * 8) : 0);

        sbXml.PreAllocate(iBufferSize);

        sbXml.Append("<");
        sbXml.Append(sTag);

        if  (null != m_S)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }//End if

        if  (null != m_SI)
        {
            sbXml.Append(" SI=\"");
            sbXml.AppendEscaped(m_SI);
            sbXml.Append('"');
        }//End if

        if  (null != m_T)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }//End if

        if  (null != m_VIEW)
        {
            sbXml.Append(" VIEW=\"");
            sbXml.AppendEscaped(m_VIEW);
            sbXml.Append('"');
        }//End if

        sbXml.Append(">\r\n");

        if  (null != m_SW_SYSCOND)
        {
            m_SW_SYSCOND.ToXml  (sbXml,   "SW-SYSCOND");
        }//End if

        if  (null != m_SW_FEATURE_REF)
        {
            m_SW_FEATURE_REF.ToXml  (sbXml,   "SW-FEATURE-REF");
        }//End if

        if  (null != m_SW_FEATURE_VARIANT_REF)
        {
            m_SW_FEATURE_VARIANT_REF.ToXml  (sbXml,   "SW-FEATURE-VARIANT-REF");
        }//End if


        sbXml.Append("</");
        sbXml.Append(sTag);
        sbXml.Append('>');
    }

    public static SW_SUBCOMPONENTType FromXml(string     sXml)
    {
        using (XmlMemory.Detector())
        {
            using(var s = new XmlScanner(sXml, "SW-SUBCOMPONENTType", false))
            {
                bool bStrict;
                return FromXmlInternal(s, out bStrict);
            }
        }
    }

    internal static unsafe SW_SUBCOMPONENTType FromXmlInternal
                                        (XmlScanner   s,
                                         out bool     bScanEndTag)
    {
        SW_SUBCOMPONENTType   value = new SW_SUBCOMPONENTType();
        bool                S_found = false;
        bool                SI_found = false;
        bool                T_found = false;
        bool                VIEW_found = false;

        while(true)
        {
            s.SkipWS();
            s.PreScan(5);
            s.sFieldNameLastRead = "S";
            if  (*(uint*)(s.pTagNameLast + s.iPos) == 3997779u)
            {
                s.iPos += 2;
                if  (S_found)
                {
                    throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.FieldPath);
                }//End if
                value.m_S = s.ScanStringLiteral();
                S_found = true;
            }
            else
            {
                s.sFieldNameLastRead = "SI";
                if (*(uint*)(s.pTagNameLast + s.iPos) == 4784211u  &&
                    *(ushort*)(s.pTagNameLast + s.iPos + 2) == 61)
                {
                    s.iPos += 3;
                    if  (SI_found)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "SI", s.FieldPath);
                    }//End if
                    value.m_SI = s.ScanStringLiteral();
                    SI_found = true;
                }
                else
                {
                    s.sFieldNameLastRead = "T";
                    if  (*(uint*)(s.pTagNameLast + s.iPos) == 3997780u)
                    {
                        s.iPos += 2;
                        if  (T_found)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.FieldPath);
                        }//End if
                        value.m_T = s.ScanStringLiteral();
                        T_found = true;
                    }
                    else
                    {
                        s.sFieldNameLastRead = "VIEW";
                        if (*(ushort*)(s.pTagNameLast + s.iPos) == 86   &&
                            ((*(long*)(s.pTagNameLast + s.iPos) ^ 24488619331354710L) |
                             (*(ushort*)(s.pTagNameLast + s.iPos + 4) ^ 61)) == 0)
                        {
                            s.iPos += 5;
                            if  (VIEW_found)
                            {
                                throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "VIEW", s.FieldPath);
                            }//End if
                            value.m_VIEW = s.ScanStringLiteral();
                            VIEW_found = true;
                        }
                        else
                        {
                            if (*(ushort*)(s.pTagNameLast + s.iPos) == 62  ||
                                (*(ushort*)(s.pTagNameLast + s.iPos) == 47  &&
                                 *(ushort*)(s.pTagNameLast + s.iPos + 1) == 62))
                            {
                                break;
                            }//End if

                            s.ScanAnotherAttribute();
                        }//End if
                    }//End if
                }//End if
            }//End if
        }//End whileloop


        s.sFieldNameLastRead = null;

        bScanEndTag = true;
        if (*(ushort*)(s.pTagNameLast + s.iPos) == 62)
        {
            s.iPos += 1;
        }
        else
        {
            bScanEndTag = s.ScanForEndOfTag();
        }//End if


    //Child fields are scanned if not at end of tag.
    if(bScanEndTag)
    {

        s.SkipWS();
        s.dwElementDepth++;
        s.tagPath[s.dwElementDepth] = "SW-SYSCOND";
            s.PreScan(12);
            if (*(ushort*)(s.pTagNameLast + s.iPos) == 60   &&
                *(ushort*)(s.pTagNameLast + s.iPos +4) == 83   &&
                ((*(long*)(s.pTagNameLast + s.iPos +1) ^ 23362616346214483L) |
                 (*(long*)(s.pTagNameLast + s.iPos +5) ^ 22236810928390233L) |
                 (*(uint*)(s.pTagNameLast + s.iPos +9) ^ 4456526u)) == 0    &&
                 s.HasMoreChars(11))
            {
                s.iPos += 11; //Scan "<SW-SYSCOND"

                bool bElementStrict;
                value.m_SW_SYSCOND  = SW_SYSCONDType.FromXmlInternal(s, out bElementStrict);
                if (bElementStrict)
                {
                    s.PreScan(13);
                    if(((*(uint*)(s.pTagNameLast + s.iPos) ^ 3080252) |
                        (*(long*)(s.pTagNameLast + s.iPos + 2) ^ 23362616346214483L) |
                        (*(long*)(s.pTagNameLast + s.iPos + 6) ^ 22236810928390233L) |
                        (*(uint*)(s.pTagNameLast + s.iPos +10) ^ 4456526u)) != 0)
                    {
                        s.ScanAwayEndOfTag("SW-SYSCOND");
                    }//End if

                    s.iPos += 12; //Scan "</SW-SYSCOND"

                    if (*(ushort*)(s.pTagNameLast + s.iPos) == 62)
                    {
                        s.iPos += 1;
                    }
                    else
                    {
                        s.ScanPastEndOfTag();
                    }//End if
                }//End if
            }//End if
            s.dwElementDepth--;


            s.SkipWS();
            s.dwElementDepth++;
            s.tagPath[s.dwElementDepth] = "SW-FEATURE-REF";
            s.PreScan(16);
            if (*(ushort*)(s.pTagNameLast + s.iPos) == 60   &&
                *(ushort*)(s.pTagNameLast + s.iPos +4) == 70   &&
                ((*(long*)(s.pTagNameLast + s.iPos +1) ^ 19703441648975955L) |
                 (*(long*)(s.pTagNameLast + s.iPos +5) ^ 23925733801918533L) |
                 (*(long*)(s.pTagNameLast + s.iPos +9) ^ 23081141368324178L) |
                 (*(uint*)(s.pTagNameLast + s.iPos +13) ^ 4587589u)) == 0    &&
                 s.HasMoreChars(15))
            {
                s.iPos += 15; //Scan "<SW-FEATURE-REF"

                bool bElementStrict;
                value.m_SW_FEATURE_REF  = SW_FEATURE_REFType.FromXmlInternal(s, out bElementStrict);
                if (bElementStrict)
                {
                    s.PreScan(17);
                    if(((*(uint*)(s.pTagNameLast + s.iPos) ^ 3080252) |
                        (*(long*)(s.pTagNameLast + s.iPos + 2) ^ 19703441648975955L) |
                        (*(long*)(s.pTagNameLast + s.iPos + 6) ^ 23925733801918533L) |
                        (*(long*)(s.pTagNameLast + s.iPos +10) ^ 23081141368324178L) |
                        (*(uint*)(s.pTagNameLast + s.iPos +14) ^ 4587589u)) != 0)
                    {
                        s.ScanAwayEndOfTag("SW-FEATURE-REF");
                    }//End if

                    s.iPos += 16; //Scan "</SW-FEATURE-REF"

                    if (*(ushort*)(s.pTagNameLast + s.iPos) == 62)
                    {
                        s.iPos += 1;
                    }
                    else
                    {
                        s.ScanPastEndOfTag();
                    }//End if
                }//End if
            }//End if
            s.dwElementDepth--;


            s.SkipWS();
            s.dwElementDepth++;
            s.tagPath[s.dwElementDepth] = "SW-FEATURE-VARIANT-REF";
            s.PreScan(24);
            if (*(ushort*)(s.pTagNameLast + s.iPos) == 60   &&
                *(ushort*)(s.pTagNameLast + s.iPos +4) == 70   &&
                ((*(long*)(s.pTagNameLast + s.iPos +1) ^ 19703441648975955L) |
                 (*(long*)(s.pTagNameLast + s.iPos +5) ^ 23925733801918533L) |
                 (*(long*)(s.pTagNameLast + s.iPos +9) ^ 24207041275166802L) |
                 (*(long*)(s.pTagNameLast + s.iPos +13) ^ 18296187024179265L) |
                 (*(long*)(s.pTagNameLast + s.iPos +17) ^ 23081141369307214L) |
                 (*(uint*)(s.pTagNameLast + s.iPos +21) ^ 4587589u)) == 0    &&
                 s.HasMoreChars(23))
            {
                s.iPos += 23; //Scan "<SW-FEATURE-VARIANT-REF"

                bool bElementStrict;
                value.m_SW_FEATURE_VARIANT_REF  = SW_FEATURE_VARIANT_REFType.FromXmlInternal(s, out bElementStrict);
                if (bElementStrict)
                {
                    s.PreScan(25);
                    if(((*(uint*)(s.pTagNameLast + s.iPos) ^ 3080252) |
                        (*(long*)(s.pTagNameLast + s.iPos + 2) ^ 19703441648975955L) |
                        (*(long*)(s.pTagNameLast + s.iPos + 6) ^ 23925733801918533L) |
                        (*(long*)(s.pTagNameLast + s.iPos +10) ^ 24207041275166802L) |
                        (*(long*)(s.pTagNameLast + s.iPos +14) ^ 18296187024179265L) |
                        (*(long*)(s.pTagNameLast + s.iPos +18) ^ 23081141369307214L) |
                        (*(uint*)(s.pTagNameLast + s.iPos +22) ^ 4587589u)) != 0)
                    {
                        s.ScanAwayEndOfTag("SW-FEATURE-VARIANT-REF");
                    }//End if

                    s.iPos += 24; //Scan "</SW-FEATURE-VARIANT-REF"

                    if (*(ushort*)(s.pTagNameLast + s.iPos) == 62)
                    {
                        s.iPos += 1;
                    }
                    else
                    {
                        s.ScanPastEndOfTag();
                    }//End if
                }//End if
            }//End if
            s.dwElementDepth--;

        s.SkipWS();

    }
    else
    {
        s.SkipWS();

    }//End if


        return value;
    }

}//End class

}//End namespace
