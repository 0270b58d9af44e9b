using ValreRex.Xml.Dialects.File_TARGET_CATEGORYType;
namespace ValreRex.MDXLL
{
    #region TARGET_CATEGORYType

    public class TARGET_CATEGORYType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;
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
            get { return m_Value; }
            set { m_Value = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ToXml(sbXml, sTag, null);
            sbXml.WriteChars('\r', '\n');
        }
        internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, object obj)
        {
            int iLength = 5 + sTag.Length + 5 + ((m_S != null) ? ((m_S.Length * 8)) : ((0))) + 6 + ((m_SI != null) ? ((m_SI.Length * 8)) : ((0))) + 5 + ((m_T != null) ? ((m_T.Length * 8)) : ((0))) + 8 + ((m_VIEW != null) ? ((m_VIEW.Length * 8)) : ((0)));
            sbXml.Check4Size(((uint)(iLength)));
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            if (this.m_S != null)
            {
                sbXml.WriteString(" S=\"");
                sbXml.WriteStringEscape(this.m_S);
                sbXml.WriteChar('"');
            }
            if (this.m_SI != null)
            {
                sbXml.WriteString(" SI=\"");
                sbXml.WriteStringEscape(this.m_SI);
                sbXml.WriteChar('"');
            }
            if (this.m_T != null)
            {
                sbXml.WriteString(" T=\"");
                sbXml.WriteStringEscape(this.m_T);
                sbXml.WriteChar('"');
            }
            if (this.m_VIEW != null)
            {
                sbXml.WriteString(" VIEW=\"");
                sbXml.WriteStringEscape(this.m_VIEW);
                sbXml.WriteChar('"');
            }
            sbXml.WriteChar('>');
            if (this.m_Value != null)
            {
                sbXml.WriteStringEscape(this.m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        public static TARGET_CATEGORYType FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner objScanner = new global::Native.XmlStreamScanner(sXml, "TARGET-CATEGORYType", false))
            {
                bool bScanEndTag;
                return FromXml(objScanner, out bScanEndTag);
            }
        }
        internal unsafe static TARGET_CATEGORYType FromXml(global::Native.XmlStreamScanner objScanner, out bool bScanEndTag)
        {
            TARGET_CATEGORYType objInst = new TARGET_CATEGORYType();
            bool bHasS = false;
            bool bHasSI = false;
            bool bHasT = false;
            bool bHasVIEW = false;
            for (; ; )
            {
                objScanner.ScanBeginTag();
                objScanner.Check4Size(5);
                objScanner.m_sDebugScannedText = "S";
                if (*((uint*)(objScanner.m_pStartTag + objScanner.m_istartTag)) == 3997779 /*S=*/)
                {
                    objScanner.m_istartTag += 2;
                    if (!(!bHasS))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", objScanner.m_sXmlContent);
                    }
                    objInst.m_S = objScanner.ScanAttributeString();
                    bHasS = true;
                    continue;
                }
                objScanner.m_sDebugScannedText = "SI";
                if (*((uint*)(objScanner.m_pStartTag + objScanner.m_istartTag)) == 4784211 /*SI*/ && ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 2)))) == 61 /*=*/)
                {
                    objScanner.m_istartTag += 3;
                    if (!(!bHasSI))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "SI", objScanner.m_sXmlContent);
                    }
                    objInst.m_SI = objScanner.ScanAttributeString();
                    bHasSI = true;
                    continue;
                }
                objScanner.m_sDebugScannedText = "T";
                if (*((uint*)(objScanner.m_pStartTag + objScanner.m_istartTag)) == 3997780 /*T=*/)
                {
                    objScanner.m_istartTag += 2;
                    if (!(!bHasT))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", objScanner.m_sXmlContent);
                    }
                    objInst.m_T = objScanner.ScanAttributeString();
                    bHasT = true;
                    continue;
                }
                objScanner.m_sDebugScannedText = "VIEW";
                if (((uint)(uint)*((ushort*)(objScanner.m_pStartTag + objScanner.m_istartTag))) == 86 /*V*/ && (*((long*)(objScanner.m_pStartTag + objScanner.m_istartTag)) ^ 24488619331354710 /*VIEW*/ | ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 4)))) ^ 61) == 0)
                {
                    objScanner.m_istartTag += 5;
                    if (!(!bHasVIEW))
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "VIEW", objScanner.m_sXmlContent);
                    }
                    objInst.m_VIEW = objScanner.ScanAttributeString();
                    bHasVIEW = true;
                    continue;
                }
                else if (((uint)(uint)*((ushort*)(objScanner.m_pStartTag + objScanner.m_istartTag))) == 62 /*>*/ || ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + objScanner.m_istartTag))) == 47 /*/*/ && ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 1)))) == 62 /*>*/)
                {
                    break;
                }
                objScanner.SkipAttribute();
                // Skip over unknown attributes to allow for newer input XML documents
            }
            objScanner.m_sDebugScannedText = null;
            bScanEndTag = true;
            if (((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 0)))) == 62 /*>*/)
            {
                ++objScanner.m_istartTag;
            }
            else
            {
                bScanEndTag = objScanner.ScanEndOfEmptyTag();
            }
            if (bScanEndTag)
            {
                string sValue = objScanner.ScanContentString();
                objInst.m_Value = sValue + objScanner.ScanEndTag();
                objScanner.ScanBeginTag();
            }
            else
                objScanner.ScanBeginTag();
            return objInst;
        }
    }

    #endregion TARGET_CATEGORYType
}
