using ValreRex.Xml.Dialects.File_SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REFFromXml;
namespace ValreRex.ASLL
{
    using Helper = Xml.Helper;

    public partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF
    {
        public static SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF FromXml(string sXml)
        {
            //=================================================================
            #if Protect
            Env.check();
            #endif

            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml, "SECURITY-EVENT-DEFINITION-REF", false))
            {
                bool bScanEndTag;
                return SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REFFromXml(s, out bScanEndTag);
            } // using
        } // static SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF FromXml(string sXml) 

        internal static SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REFFromXml (global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            unsafe
            {     
                SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF curr = new SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF ();
                //------------------------------------------------------------------
                //属性の検索
                //------------------------------------------------------------------
                bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
                while (true)
                {
                    s.SkipSpace (); 
                    s.Fit (16);

                    s.DebugAttributeName = "DEST";
                    if (
                        (s.DataP[s.CurrIndex + 0] == 'D')
                        && (s.DataP[s.CurrIndex + 1] == 'E')
                        && (s.DataP[s.CurrIndex + 2] == 'S')
                        && (s.DataP[s.CurrIndex + 3] == 'T')
                        && (s.DataP[s.CurrIndex + 4] == '=')
                        )
                    {
                        s.CurrIndex += 5u;
                        if (bDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeRedefined, "DEST", s.CurrLineTop); 
                        curr.m_DEST = (SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM)s.GetEnumObTypeAttributeWrap(EnumNameTables.SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM);
                        bDEST = true;
                    }//if (
                    else
                    {
                        s.DebugAttributeName = "S";
                        if ((s.DataP[s.CurrIndex + 0] == 'S') && (s.DataP[s.CurrIndex + 1] == '='))
                        {
                            s.CurrIndex += 2u;

                            if (bS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeRedefined, "S", s.CurrLineTop); 
                            curr.m_S = s.ScanTextAttribute();
                            bS = true;
                        }//if (
                        else
                        {
                            s.DebugAttributeName = "T";
                            if ((s.DataP[s.CurrIndex + 0] == 'T') && (s.DataP[s.CurrIndex + 1] == '='))
                            {
                                s.CurrIndex += 2u;

                                if (bT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeRedefined, "T", s.CurrLineTop);
                                curr.m_T = s.ScanTextAttribute();
                                bT = true;
                            }//if (
                            else
                            {
                                s.DebugAttributeName = "BASE";
                                if (
                                    (s.DataP[s.CurrIndex + 0] == 'B')
                                    && (s.DataP[s.CurrIndex + 1] == 'A')
                                    && (s.DataP[s.CurrIndex + 2] == 'S')
                                    && (s.DataP[s.CurrIndex + 3] == 'E')
                                    && (s.DataP[s.CurrIndex + 4] == '=')
                                    )
                                {
                                    s.CurrIndex += 5u;

                                    if (bBASE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeRedefined, "BASE", s.CurrLineTop);
                                    curr.m_BASE = s.ScanTextAttribute();
                                    bBASE = true;
                                }//if (
                                else
                                {
                                    s.DebugAttributeName = "BLUEPRINT-VALUE";
                                    if (
                                        (s.DataP[s.CurrIndex + 0] == 'B')
                                        && (s.DataP[s.CurrIndex + 1] == 'L')
                                        && (s.DataP[s.CurrIndex + 2] == 'U')
                                        && (s.DataP[s.CurrIndex + 3] == 'E')
                                        && (s.DataP[s.CurrIndex + 4] == 'P')
                                        && (s.DataP[s.CurrIndex + 5] == 'R')
                                        && (s.DataP[s.CurrIndex + 6] == 'I')
                                        && (s.DataP[s.CurrIndex + 7] == 'N')
                                        && (s.DataP[s.CurrIndex + 8] == 'T')
                                        && (s.DataP[s.CurrIndex + 9] == '-')
                                        && (s.DataP[s.CurrIndex + 10] == 'V')
                                        && (s.DataP[s.CurrIndex + 11] == 'A')
                                        && (s.DataP[s.CurrIndex + 12] == 'L')
                                        && (s.DataP[s.CurrIndex + 13] == 'U')
                                        && (s.DataP[s.CurrIndex + 14] == 'E')
                                        && (s.DataP[s.CurrIndex + 15] == '=')
                                        )
                                    {
                                        s.CurrIndex += 16u;

                                        if (bBLUEPRINT_VALUE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeRedefined, "BLUEPRINT-VALUE", s.CurrLineTop);
                                        curr.m_BLUEPRINT_VALUE = s.ScanTextAttribute();
                                        bBLUEPRINT_VALUE = true;
                                    }//if (
                                    else
                                    {
                                        s.DebugAttributeName = "INDEX";
                                        if (
                                            (s.DataP[s.CurrIndex + 0] == 'I')
                                            && (s.DataP[s.CurrIndex + 1] == 'N')
                                            && (s.DataP[s.CurrIndex + 2] == 'D')
                                            && (s.DataP[s.CurrIndex + 3] == 'E')
                                            && (s.DataP[s.CurrIndex + 4] == 'X')
                                            && (s.DataP[s.CurrIndex + 5] == '=')
                                            )
                                        {
                                            s.CurrIndex += 6u;

                                            if (bINDEX) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeRedefined, "INDEX", s.CurrLineTop);
                                            curr.m_INDEX = s.ScanTextAttribute();
                                            bINDEX = true;
                                        }//if (
                                        else
                                        {
                                            if (
                                                (s.DataP[s.CurrIndex + 0] == '>')
                                                || ((s.DataP[s.CurrIndex + 0] == '/')
                                                && (s.DataP[s.CurrIndex + 1] == '>'))
                                                )
                                            {
                                                break; // 属性の終わり
                                            }

                                            s.UnknownAttribute();
                                        } // else
                                    } // else
                                } // else
                            } // else
                        } // else
                    } // else
                } // while (true)
                s.DebugAttributeName = null;

                if (!bDEST)
                {
                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MandatoryMissing, "SECURITY-EVENT-REPORT-TO-SECURITY-EVENT-DEFINITION-MAPPINGSECURITY-EVENT-DEFINITION-REF", s.CurrLineTop);
                } // if

                bScanEndTag = true;
                if (s.DataP[s.CurrIndex] != '>')
                {
                    bScanEndTag = s.GetEndTagChar ();
                } 
                else s.CurrIndex++;

                if (bScanEndTag)
                {
                    string sText = s.ScanElementText ();
                    curr.m_Value = string.Concat(sText, s.ScanElementTextTail ());
                    s.SkipSpace (); 
                } // if (bScanEndTag)   
                else s.SkipSpace ();

                return curr;

            } // unsafe
        } //  SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REFFromXml (XmlScanner s, out bool bScanEndTag) 
    } // public partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF
} // namespace ASLL
