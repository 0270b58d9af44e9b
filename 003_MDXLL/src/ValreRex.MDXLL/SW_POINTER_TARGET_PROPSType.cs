using ValreRex.Xml.Dialects.File_SW_POINTER_TARGET_PROPSType;
namespace ValreRex.MDXLL
{
    #region SW_POINTER_TARGET_PROPSType

    public class SW_POINTER_TARGET_PROPSType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected TARGET_CATEGORYType m_TARGET_CATEGORY;
        protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
        protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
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
        public TARGET_CATEGORYType TARGET_CATEGORY
        {
            get { return m_TARGET_CATEGORY; }
            set { m_TARGET_CATEGORY = value; }
        }
        public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS
        {
            get { return m_SW_DATA_DEF_PROPS; }
            set { m_SW_DATA_DEF_PROPS = value; }
        }
        public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS
        {
            get { return m_SW_DATA_DEF_PROPS_SYSCONDS; }
            set { m_SW_DATA_DEF_PROPS_SYSCONDS = value; }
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
            sbXml.WriteChars('>', '\r', '\n');
            if (this.m_TARGET_CATEGORY != null)
            {
                this.m_TARGET_CATEGORY.ToXml(sbXml, "TARGET-CATEGORY");
            }
            if (this.m_SW_DATA_DEF_PROPS != null)
            {
                this.m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS");
            }
            if (this.m_SW_DATA_DEF_PROPS_SYSCONDS != null)
            {
                this.m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
            }
            sbXml.WriteEndTag(sTag);
        }
        public static SW_POINTER_TARGET_PROPSType FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner objScanner = new global::Native.XmlStreamScanner(sXml, "SW-POINTER-TARGET-PROPSType", false))
            {
                bool bScanEndTag;
                return FromXml(objScanner, out bScanEndTag);
            }
        }
        internal unsafe static SW_POINTER_TARGET_PROPSType FromXml(global::Native.XmlStreamScanner objScanner, out bool bScanEndTag)
        {
            SW_POINTER_TARGET_PROPSType objInst = new SW_POINTER_TARGET_PROPSType();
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
                objScanner.ScanBeginTag();
                ++objScanner.m_iStack;
                objScanner.m_psStack[objScanner.m_iStack] = "TARGET-CATEGORY";
                objScanner.Check4Size(17); // <TARGET-CATEGORY>
                if (((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 0)))) == 60 /*<*/ && ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 1)))) == 84 /*T*/ && (*((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 1))) ^ 19985075538034772 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 5))) ^ 18859016718647365 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 9))) ^ 19985019704705089 | ((uint)(uint)*((uint*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 13)))) ^ 5374031 | ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 15)))) ^ 89 /*Y*/) == 0 && objScanner.StackAllows(16))
                {
                    objScanner.m_istartTag += 16;
                    bool _bScanEndTag;
                    objInst.m_TARGET_CATEGORY = TARGET_CATEGORYType.FromXml(objScanner, out _bScanEndTag);
                    if (_bScanEndTag)
                    {
                        objScanner.Check4Size(18); // </TARGET-CATEGORY>
                        if ((*((uint*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 0))) ^ 3080252 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 2))) ^ 19985075538034772 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 6))) ^ 18859016718647365 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 10))) ^ 19985019704705089 | ((uint)(uint)*((uint*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 14)))) ^ 5374031 | ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 16)))) ^ 89 /*Y*/) != 0)
                        {
                            objScanner.FailMultipleElements("TARGET-CATEGORY");
                        }
                        objScanner.m_istartTag += 17;
                        if (((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 0)))) == 62 /*>*/)
                        {
                            ++objScanner.m_istartTag;
                        }
                        else
                        {
                            objScanner.ScanEndOfTag();
                        }
                    }
                }
                --objScanner.m_iStack;
                objScanner.ScanBeginTag();
                ++objScanner.m_iStack;
                objScanner.m_psStack[objScanner.m_iStack] = "SW-DATA-DEF-PROPS";
                objScanner.Check4Size(19); // <SW-DATA-DEF-PROPS>
                if (((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 0)))) == 60 /*<*/ && ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 1)))) == 83 /*S*/ && (*((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 1))) ^ 19140491695554643 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 5))) ^ 12666653130358849 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 9))) ^ 12666674604212292 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 13))) ^ 22518337444642896 | ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 17)))) ^ 83 /*S*/) == 0 && objScanner.StackAllows(18))
                {
                    objScanner.m_istartTag += 18;
                    bool _bScanEndTag;
                    objInst.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.FromXml(objScanner, out _bScanEndTag);
                    if (_bScanEndTag)
                    {
                        objScanner.Check4Size(20); // </SW-DATA-DEF-PROPS>
                        if ((*((uint*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 0))) ^ 3080252 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 2))) ^ 19140491695554643 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 6))) ^ 12666653130358849 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 10))) ^ 12666674604212292 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 14))) ^ 22518337444642896 | ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 18)))) ^ 83 /*S*/) != 0)
                        {
                            objScanner.FailMultipleElements("SW-DATA-DEF-PROPS");
                        }
                        objScanner.m_istartTag += 19;
                        if (((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 0)))) == 62 /*>*/)
                        {
                            ++objScanner.m_istartTag;
                        }
                        else
                        {
                            objScanner.ScanEndOfTag();
                        }
                    }
                }
                --objScanner.m_iStack;
                objScanner.ScanBeginTag();
                ++objScanner.m_iStack;
                objScanner.m_psStack[objScanner.m_iStack] = "SW-DATA-DEF-PROPS-SYSCONDS";
                objScanner.Check4Size(28); // <SW-DATA-DEF-PROPS-SYSCONDS>
                if (((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 0)))) == 60 /*<*/ && ((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 1)))) == 83 /*S*/ && (*((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 1))) ^ 19140491695554643 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 5))) ^ 12666653130358849 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 9))) ^ 12666674604212292 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 13))) ^ 22518337444642896 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 17))) ^ 25051629412483155 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 21))) ^ 21955387490238547 | ((uint)(uint)*((uint*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 25)))) ^ 5439556) == 0 && objScanner.StackAllows(27))
                {
                    objScanner.m_istartTag += 27;
                    bool _bScanEndTag;
                    objInst.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.FromXml(objScanner, out _bScanEndTag);
                    if (_bScanEndTag)
                    {
                        objScanner.Check4Size(29); // </SW-DATA-DEF-PROPS-SYSCONDS>
                        if ((*((uint*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 0))) ^ 3080252 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 2))) ^ 19140491695554643 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 6))) ^ 12666653130358849 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 10))) ^ 12666674604212292 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 14))) ^ 22518337444642896 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 18))) ^ 25051629412483155 | *((long*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 22))) ^ 21955387490238547 | ((uint)(uint)*((uint*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 26)))) ^ 5439556) != 0)
                        {
                            objScanner.FailMultipleElements("SW-DATA-DEF-PROPS-SYSCONDS");
                        }
                        objScanner.m_istartTag += 28;
                        if (((uint)(uint)*((ushort*)(objScanner.m_pStartTag + (objScanner.m_istartTag + 0)))) == 62 /*>*/)
                        {
                            ++objScanner.m_istartTag;
                        }
                        else
                        {
                            objScanner.ScanEndOfTag();
                        }
                    }
                }
                --objScanner.m_iStack;
                objScanner.ScanBeginTag();
            }
            else
                objScanner.ScanBeginTag();
            return objInst;
        }
    }

    #endregion SW_POINTER_TARGET_PROPSType
}
