using ASLLReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NAME_TOKEN_VALUE_VARIATION_POINT;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class NAME_TOKEN_VALUE_VARIATION_POINT: ARObjectBase
    {
        protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
        protected bool m_BINDING_TIMESpecified;

        protected string m_BLUEPRINT_VALUE;

        protected string m_SD;

        protected string m_SHORT_LABEL;

        protected List<object> m_Choice;

        public BINDING_TIME_ENUM__SIMPLE BINDING_TIME
        {
            get { return m_BINDING_TIME; }
            set { m_BINDING_TIME = value; m_BINDING_TIMESpecified = true; }
        }

        public bool BINDING_TIMESpecified
        {
            get { return m_BINDING_TIMESpecified; }
            set { m_BINDING_TIMESpecified = value; }
        }

        public string BLUEPRINT_VALUE
        {
            get { return m_BLUEPRINT_VALUE; }
            set { m_BLUEPRINT_VALUE = value; }
        }

        public string SD
        {
            get { return m_SD; }
            set { m_SD = value; }
        }

        public string SHORT_LABELPattern
        {
            get { return "[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"; }
        }

        public string SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set 
            {
                if (value != null)
                {
                    if (XmlSettings.bValidateStrings && !SHORT_LABELCheck(value))
                        throw new XmlScanException(Error.PropertyRegexFail, "SHORT_LABEL");
                }
                m_SHORT_LABEL = value; 
            }
        }

        public bool SHORT_LABELCheck(string s)
        {
            Regex r = new Regex("^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
            return r.IsMatch(s);
        }

        public List<object> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			#if DEBUG_SOURCE_INDEX
			g_oDebug.Update();
			#endif
            ToXmlImplementation( sbXml,  sTag,  sType);
            sbXml.Write("\r\n");
        }
        internal void ToXmlImplementation(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iLen = 5 + sTag.Length + 5 +(m_S  != null ? m_S.Length * 8: 0) + 5 +(m_T  != null ? m_T.Length * 8: 0) + 16 + 20 + 19 +(m_BLUEPRINT_VALUE  != null ? m_BLUEPRINT_VALUE.Length * 8: 0) + 6 +(m_SD  != null ? m_SD.Length * 8: 0) + 15 +(m_SHORT_LABEL  != null ? m_SHORT_LABEL.Length * 8: 0) + 32 + 12;
            sbXml.LengthCheck((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if(sType != "NAME-TOKEN-VALUE-VARIATION-POINT")
                sbXml.Write(" xsi:type=\"NAME-TOKEN-VALUE-VARIATION-POINT\"");
            if(m_S  != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteQuotedSecure(m_S);
                sbXml.Write('\"');
            }
            if(m_T  != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteQuotedSecure(m_T);
                sbXml.Write('\"');
            }
            if(m_BINDING_TIMESpecified)
            {
                sbXml.Write(" BINDING-TIME=\"");
                if((int)m_BINDING_TIME < 4)
                    sbXml.Write(LabelTables.BINDING_TIME_ENUM__SIMPLEMembers[(int)m_BINDING_TIME]);                sbXml.Write('\"');
            }
            if(m_BLUEPRINT_VALUE  != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteQuotedSecure(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if(m_SD  != null)
            {
                sbXml.Write(" SD=\"");
                sbXml.WriteQuotedSecure(m_SD);
                sbXml.Write('\"');
            }
            if(m_SHORT_LABEL  != null)
            {
                sbXml.Write(" SHORT-LABEL=\"");
                sbXml.WriteQuotedSecure(m_SHORT_LABEL);
                sbXml.Write('\"');
            }
            sbXml.Write('>');

            if(m_Choice != null)
            {
                foreach (var item in m_Choice)
                {
                    var aSYSCSTRINGREF = item as ValreRex.ASLL.SYSC_STRING_REF;
                    if(aSYSCSTRINGREF != null)
                    {
                        aSYSCSTRINGREF.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
                    }

                    var aSYSCREF = item as ValreRex.ASLL.SYSC_REF;
                    if(aSYSCREF != null)
                    {
                        aSYSCREF.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
                    }

                    if(item is XString)
                    {
                        XString xs = (XString)item;
                        sbXml.WriteQuotedSecure(xs);
                    }

                }
            }
            sbXml.Write("</");
            sbXml.Write(sTag);
            sbXml.Write('>');
        }

        public static NAME_TOKEN_VALUE_VARIATION_POINT FromXml(string sXml)
        {
            #if DEBUG_SOURCE_INDEX
			g_oDebug.Update();
			#endif
            using (ASLLReader s = new ASLLReader(sXml, "NAME-TOKEN-VALUE-VARIATION-POINT", false))
                return FromXml(s, out _);
        }
        internal static unsafe NAME_TOKEN_VALUE_VARIATION_POINT FromXml(ASLLReader s, out bool bScanEndTag)
        {
            NAME_TOKEN_VALUE_VARIATION_POINT c = new NAME_TOKEN_VALUE_VARIATION_POINT();
            bool bS = false;
            bool bT = false;
            bool bBINDING_TIME = false;
            bool bBLUEPRINT_VALUE = false;
            bool bSD = false;
            bool bSHORT_LABEL = false;
            while(true) 
            { 
                s.SkipBlanksAndComments();
                s.ScanCheck(16);
                s.sCurElement = "S";
                if(*(uint*)(s.pRead + s.iRead * 2) == 3997779)
                {
                    s.iRead += 2;
                    if(bS)
                        throw new XmlScanException(Error.ElementMultipleOccurence, "S", s.iLine);
                    c.m_S = s.ScanElementString();
                    bS = true;
                }
                else
                {
                    s.sCurElement = "T";
                    if(*(uint*)(s.pRead + s.iRead * 2) == 3997780)
                    {
                        s.iRead += 2;
                        if(bT)
                            throw new XmlScanException(Error.ElementMultipleOccurence, "T", s.iLine);
                        c.m_T = s.ScanElementString();
                        bT = true;
                    }
                    else
                    {
                        s.sCurElement = "BINDING-TIME";
                        if(*(ushort*)(s.pRead + (s.iRead + 1) * 2) == 73 && ((*(long*)(s.pRead + s.iRead * 2)) - 19140633428557890 | (*(long*)(s.pRead + (s.iRead + 4) * 2)) - 12666678899769417 | (*(long*)(s.pRead + (s.iRead + 8) * 2)) - 19422104110301268 | (uint)(*(ushort*)(s.pRead + (s.iRead + 12) * 2) - '=')) == 0)
                        {
                            s.iRead += 13;
                            if(bBINDING_TIME)
                                throw new XmlScanException(Error.ElementMultipleOccurence, "BINDING-TIME", s.iLine);
                            c.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)s.ScanEnumeration(LabelTables.BINDING_TIME_ENUM__SIMPLEMembers);
                            c.m_BINDING_TIMESpecified = true;
                            bBINDING_TIME = true;
                        }
                        else
                        {
                            s.sCurElement = "BLUEPRINT-VALUE";
                            if(*(ushort*)(s.pRead + (s.iRead + 1) * 2) == 76 && ((*(long*)(s.pRead + s.iRead * 2)) - 19422138470236226 | (*(long*)(s.pRead + (s.iRead + 4) * 2)) - 21955361721417808 | (*(long*)(s.pRead + (s.iRead + 8) * 2)) - 18296242856329300 | (*(long*)(s.pRead + (s.iRead + 12) * 2)) - 17170269937664076) == 0)
                            {
                                s.iRead += 16;
                                if(bBLUEPRINT_VALUE)
                                    throw new XmlScanException(Error.ElementMultipleOccurence, "BLUEPRINT-VALUE", s.iLine);
                                c.m_BLUEPRINT_VALUE = s.ScanElementString();
                                bBLUEPRINT_VALUE = true;
                            }
                            else
                            {
                                s.sCurElement = "SD";
                                if(*(uint*)(s.pRead + s.iRead * 2) == 4456531 && *(ushort*)(s.pRead + (s.iRead + 2) * 2) == '=')
                                {
                                    s.iRead += 3;
                                    if(bSD)
                                        throw new XmlScanException(Error.ElementMultipleOccurence, "SD", s.iLine);
                                    c.m_SD = s.ScanElementString();
                                    bSD = true;
                                }
                                else
                                {
                                    s.sCurElement = "SHORT-LABEL";
                                    if(*(ushort*)(s.pRead + (s.iRead + 1) * 2) == 72 && ((*(long*)(s.pRead + s.iRead * 2)) - 23081287397408851 | (*(long*)(s.pRead + (s.iRead + 4) * 2)) - 18296199906656340 | (*(long*)(s.pRead + (s.iRead + 8) * 2)) - 17170300001386562) == 0)
                                    {
                                        s.iRead += 12;
                                        if(bSHORT_LABEL)
                                            throw new XmlScanException(Error.ElementMultipleOccurence, "SHORT-LABEL", s.iLine);
                                        c.m_SHORT_LABEL = s.ScanElementString();
                                        bSHORT_LABEL = true;
                                    }
                                    else
                                    {
                                        if(*(ushort*)(s.pRead + s.iRead * 2) == '>' || (*(ushort*)(s.pRead + s.iRead * 2) == '/' && *(ushort*)(s.pRead + (s.iRead + 1) * 2) == '>'))
                                            break;
                                        s.ScanNonElement();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sCurElement = null;
            {
                bScanEndTag = true;
                if(*(ushort*)(s.pRead + s.iRead * 2) == '>')
                {
                    ++s.iRead;
                }
                else bScanEndTag = s. ScanStartTagEnd();

                if(bScanEndTag)
                {
                    while(true)//SYSC-STRING-REF||SYSC-REF||XString
                    {
                        string s_g_x55_ = s.ScanLeadingText();
                        object oElement = null;
                        ++s.iVariationAction;
                        s.sVariations[s.iVariationAction] = "SYSC-STRING-REF";
                        s.ScanCheck(17);
                        if(*(ushort*)(s.pRead + s.iRead * 2) == '<' && *(ushort*)(s.pRead + (s.iRead + 6) * 2) == 'S' && ((*(long*)(s.pRead + (s.iRead + 1) * 2)) - 18859179927732307 | (*(long*)(s.pRead + (s.iRead + 5) * 2)) - 23081308872966189 | (*(long*)(s.pRead + (s.iRead + 9) * 2)) - 12666678899769417 | (uint)(*(uint*)(s.pRead + (s.iRead + 13) * 2) - 4522066) | (uint)(*(ushort*)(s.pRead + (s.iRead + 15) * 2) - 'F')) == 0 && s.ScanCheck(16))
                        {
                            s.iRead += 16;
                            if(oElement != null)
                                throw new XmlScanException(Error.ElementVariationMultipleOccurence, "SYSC-STRING-REF", s.iLine);
                            bool bTag;
                            oElement = SYSC_STRING_REF.FromXml(s, out bTag);
                            if(bTag)
                            {
                                s.ScanCheck(18);
                                if(((uint)(*(uint*)(s.pRead + s.iRead * 2) - 3080252) | (*(long*)(s.pRead + (s.iRead + 2) * 2)) - 18859179927732307 | (*(long*)(s.pRead + (s.iRead + 6) * 2)) - 23081308872966189 | (*(long*)(s.pRead + (s.iRead + 10) * 2)) - 12666678899769417 | (uint)(*(uint*)(s.pRead + (s.iRead + 14) * 2) - 4522066) | (uint)(*(ushort*)(s.pRead + (s.iRead + 16) * 2) - 'F')) != 0)
                                    s.TagException("SYSC-STRING-REF");
                                s.iRead += 17;
                                if(*(ushort*)(s.pRead + s.iRead * 2) == '>')
                                    ++s.iRead;
                                else s.ScanException();
                            }
                        }
                        --s.iVariationAction;

                        if(oElement == null)
                        {
                            ++s.iVariationAction;
                            s.sVariations[s.iVariationAction] = "SYSC-REF";
                            s.ScanCheck(10);
                            if(*(ushort*)(s.pRead + s.iRead * 2) == '<' && *(ushort*)(s.pRead + (s.iRead + 6) * 2) == 'R' && ((*(long*)(s.pRead + (s.iRead + 1) * 2)) - 18859179927732307 | (*(long*)(s.pRead + (s.iRead + 5) * 2)) - 19703544727863341) == 0 && s.ScanCheck(9))
                            {
                                s.iRead += 9;
                                if(oElement != null)
                                    throw new XmlScanException(Error.ElementVariationMultipleOccurence, "SYSC-REF", s.iLine);
                                bool bTag;
                                oElement = SYSC_REF.FromXml(s, out bTag);
                                if(bTag)
                                {
                                    s.ScanCheck(11);
                                    if(((uint)(*(uint*)(s.pRead + s.iRead * 2) - 3080252) | (*(long*)(s.pRead + (s.iRead + 2) * 2)) - 18859179927732307 | (*(long*)(s.pRead + (s.iRead + 6) * 2)) - 19703544727863341) != 0)
                                        s.TagException("SYSC-REF");
                                    s.iRead += 10;
                                    if(*(ushort*)(s.pRead + s.iRead * 2) == '>')
                                        ++s.iRead;
                                    else s.ScanException();
                                }
                            }
                            --s.iVariationAction;
                        }

                        if(oElement == null)
                        {
                            ++s.iVariationAction;
                            s.sVariations[s.iVariationAction] = "XString";
                            s.ScanCheck(1);
                            if(*(ushort*)(s.pRead + s.iRead * 2) != '<')
                            {
                                if(oElement != null)
                                    throw new XmlScanException(Error.ElementVariationMultipleOccurence, "", s.iLine);
                                if(s_g_x55_ != null)
                                {
XString xsd = s.ScanXString();
                                    xsd.S = s_g_x55_ + xsd.S;
                                    oElement = xsd;
                                
}
                                else oElement = s.ScanXString();
                            }
                            --s.iVariationAction;
                        }
                        if(oElement == null)
                            break;
                        if(c.m_Choice == null)
                            c.m_Choice = new List<object>();
                        c.m_Choice.Add(oElement);
                    } 
                    if(c.m_Choice != null)
                        c.m_Choice.TrimExcess();
                    s.SkipBlanksAndComments();
                }
                else
                {
                    s.SkipBlanksAndComments();
                }
            }
            return c;
        }
    }
}
