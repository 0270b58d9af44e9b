/*
 * Reads and writes one POSSIBLE-ERROR-REF entry. It has a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, which it inherits from
 * ARRefBase, and text content. Writing first reserves an estimated size, then writes an xsi:type
 * attribute only for a different type name, then each non-null attribute escaped through
 * AppendForXml, then the content and the end tag. Reading matches attribute names by comparing
 * characters at the cursor against fixed constants, rejects duplicates and requires DEST. It then
 * reads the content and leaves the end tag for the list parser to check.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF : ARRefBase
    {
        /// <summary>
        /// Holds the enum's zero value until DEST is parsed.
        /// </summary>
        protected APPLICATION_ERROR__SUBTYPES_ENUM m_DEST;
        public APPLICATION_ERROR__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, String sType)
        {
            ALLBaseClass._DecodingDLL.NoOp();
            ToXmlWithoutNewLine(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlWithoutNewLine(XmlStreamWriter sbXml, string sTag, String sType)
        {
            // Adds fixed overheads to each non-null attribute length times 8. With the tag
            // POSSIBLE-ERROR-REF and every string null, this gives 5+18+8+17+5+5+8+19+9+60+12 =
            // 166.
            int iSize = (5 + sTag.Length + 8 + 17 + 5 + ((null != m_S) ? m_S.Length * (8) : 0) + 5 + ((null != m_T) ? m_T.Length * (8) : 0) + 8 + ((null != m_BASE) ? m_BASE.Length * (8) : 0) + 19 + ((null != m_BLUEPRINT_VALUE) ? m_BLUEPRINT_VALUE.Length * (8) : 0) + 9 + ((null != m_INDEX) ? m_INDEX.Length * (8) : 0) + 60 + 12);

            sbXml.EnsureCapacity((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Compares the strings by value. The list writer passes exactly this name, so entries
            // written through a list get no xsi:type.
            if(sType != "CLIENT-SERVER-OPERATIONPOSSIBLE-ERROR-REFSPOSSIBLE-ERROR-REF")
            {
                sbXml.Append(" xsi:type=\"CLIENT-SERVER-OPERATIONPOSSIBLE-ERROR-REFSPOSSIBLE-ERROR-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only a DEST value below 1 is looked up in the description table; any other value is
            // written as an empty DEST="".
            if((long)m_DEST < 1L)
            {
                sbXml.AppendRaw(BsbwXmlReflection.g_aEnumDescrFor_APPLICATION_ERROR__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Append('\"');
            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendForXml(m_S);
                sbXml.Append('\"');
            }
            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendForXml(m_T);
                sbXml.Append('\"');
            }
            if(m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendForXml(m_BASE);
                sbXml.Append('\"');
            }
            if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendForXml(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if(m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendForXml(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if(m_Value != null)
            {
                sbXml.AppendForXml(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        public static CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF FromXml(string sXml)
        {
            ALLBaseClass._DecodingDLL.NoOp();
            using (XmlScanner s=new XmlScanner(sXml, "POSSIBLE-ERROR-REF", false))
            {
                bool bScanEndTag; return FromXml(s, out bScanEndTag);
            }
        }
        internal static unsafe CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF m=new CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF();
            // One flag per attribute, so a repeated attribute throws ExistsAlready and a missing
            // DEST can be detected after the loop.
            bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;
            // Each pass skips whitespace, then tests the known names in turn. Context is set
            // before each test and is cleared once the loop ends.
            while(true)
            {
                s.SkipWhiteSpace();
                // Sixteen characters cover the longest test, BLUEPRINT-VALUE followed by '=', so
                // that test stays within the loaded data.
                s.EnsureBuffer(16);
                s.Context = "DEST";
                // Checking one character first filters out non-matches before the 64-bit compare
                // of four characters. The '=' test at offset 4 means the name must be followed
                // directly by '=', with no whitespace. The step of 5 skips the name and the '='.
                if(s.m_p[s.iPos+1]=='E'
                    && *(long*)(s.m_p+s.iPos)==0x0054005300450044L
                    && s.m_p[s.iPos+4]=='=')
                {
                    s.iPos+=5;
                    if(bDEST) throw new XmlScanException(Error.ExistsAlready, "DEST", s.StreamName);
                    m.m_DEST=(APPLICATION_ERROR__SUBTYPES_ENUM)s.GetCurrentEnumValue(BsbwXmlReflection.g_aEnumDescrFor_APPLICATION_ERROR__SUBTYPES);
                    bDEST = true;
                }
                else
                {
                    s.Context = "S";
                    // A single 32-bit read covers the one-character name and its '='. The step of
                    // 2 moves past both.
                    if(*(uint*)(s.m_p+s.iPos)==0x003D0053u)
                    {
                        s.iPos+=2;
                        if(bS) throw new XmlScanException(Error.ExistsAlready, "S", s.StreamName);
                        m.m_S=s.ScanAttribValue();
                        bS=true;
                    }
                    else
                    {
                        s.Context = "T";
                        if(*(uint*)(s.m_p+s.iPos)==0x003D0054u)
                        {
                            s.iPos+=2;
                            if(bT) throw new XmlScanException(Error.ExistsAlready, "T", s.StreamName);
                            m.m_T=s.ScanAttribValue();
                            bT=true;
                        }
                        else
                        {
                            s.Context = "BASE";
                            if(s.m_p[s.iPos+1]=='A'
                                && *(long*)(s.m_p+s.iPos)==0x0045005300410042L
                                && s.m_p[s.iPos+4]=='=')
                            {
                                s.iPos+=5;
                                if(bBASE) throw new XmlScanException(Error.ExistsAlready, "BASE", s.StreamName);
                                m.m_BASE=s.ScanAttribValue();
                                bBASE=true;
                            }
                            else
                            {
                                s.Context = "BLUEPRINT-VALUE";
                                // Sixteen characters, 15 for the name and 1 for '=', are compared
                                // in four 64-bit reads, so the step is 16.
                                if(s.m_p[s.iPos+1]=='L'
                                    && *(long*)(s.m_p+s.iPos)==0x00450055004C0042L
                                    && *(long*)(s.m_p+s.iPos+4)==0x004E004900520050L
                                    && *(long*)(s.m_p+s.iPos+8)==0x00410056002D0054L
                                    && *(long*)(s.m_p+s.iPos+12)==0x003D00450055004CL)
                                {
                                    s.iPos+=16;
                                    if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.ExistsAlready, "BLUEPRINT-VALUE", s.StreamName);
                                    m.m_BLUEPRINT_VALUE=s.ScanAttribValue();
                                    bBLUEPRINT_VALUE=true;
                                }
                                else
                                {
                                    s.Context = "INDEX";
                                    // The name's five characters and the '=' are compared as one
                                    // 64-bit read plus one 32-bit read, so the step is 6.
                                    if(s.m_p[s.iPos+1]=='N'
                                        && *(long*)(s.m_p+s.iPos)==0x00450044004E0049L
                                        && *(uint*)(s.m_p+s.iPos+4)==0x003D0058u)
                                    {
                                        s.iPos+=6;
                                        if(bINDEX) throw new XmlScanException(Error.ExistsAlready, "INDEX", s.StreamName);
                                        m.m_INDEX=s.ScanAttribValue();
                                        bINDEX=true;
                                    }
                                    else
                                    {
                                        // The loop ends at '>' or "/>". Any other text goes to
                                        // FireEvent and the loop tries again.
                                        if(s.m_p[s.iPos]=='>' || (s.m_p[s.iPos]=='/' && s.m_p[s.iPos+1]=='>')) break;
                                        s.FireEvent();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.Context = null;


            // A missing DEST throws NotFound with the type name.
            if(bDEST == false) throw new XmlScanException(Error.NotFound, "CLIENT-SERVER-OPERATIONPOSSIBLE-ERROR-REFSPOSSIBLE-ERROR-REF", s.StreamName);

            bScanEndTag = true;
            // With '>' directly at the cursor, content follows. Otherwise VerifyCurrentEndTag
            // decides; if it returns false, Value stays null.
            if(s.m_p[s.iPos+0] == '>') s.iPos++;
            else
            {
                bScanEndTag = s.VerifyCurrentEndTag();
            }
            if(bScanEndTag)
            {
                string sValue = s.ScanContentDataAsString();
                // Value joins the content data with the string that ScanCurrentEndTag returns. The
                // list parser then expects this entry's end tag at the cursor.
                m.m_Value = string.Concat(sValue, s.ScanCurrentEndTag());
                s.SkipWhiteSpace();
            }else
            {
                s.SkipWhiteSpace();
            }
            return m;
        }
        public CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF(){}
    }
}
