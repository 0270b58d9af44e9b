using XmlArrayScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_CONSTRType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class DATA_CONSTRType
    {
        #region Attribut F-ID-CLASS
        protected string m_F_ID_CLASS = "DATA-CONSTR";
        public string F_ID_CLASS
        {
        	get { return m_F_ID_CLASS; }
        	set { m_F_ID_CLASS = value; }
        }
        #endregion
        #region Attribut ID
        protected string m_ID;
        public string ID
        {
        	get { return m_ID; }
        	set { m_ID = value; }
        }
        #endregion
        #region Attribut S
        protected string m_S;
        public string S
        {
        	get { return m_S; }
        	set { m_S = value; }
        }
        #endregion
        #region Attribut SI
        protected string m_SI;
        public string SI
        {
        	get { return m_SI; }
        	set { m_SI = value; }
        }
        #endregion
        #region Attribut T
        protected string m_T;
        public string T
        {
        	get { return m_T; }
        	set { m_T = value; }
        }
        #endregion
        #region Attribut VIEW
        protected string m_VIEW;
        public string VIEW
        {
        	get { return m_VIEW; }
        	set { m_VIEW = value; }
        }
        #endregion
        #region Element SHORT-NAME
        protected SHORT_NAMEType m_SHORT_NAME;
        public SHORT_NAMEType SHORT_NAME
        {
        	get { return m_SHORT_NAME; }
        	set { m_SHORT_NAME = value; }
        }
        #endregion
        #region Element LONG-NAME
        protected LONG_NAMEType m_LONG_NAME;
        public LONG_NAMEType LONG_NAME
        {
        	get { return m_LONG_NAME; }
        	set { m_LONG_NAME = value; }
        }
        #endregion
        #region Element DESC
        protected DESCType m_DESC;
        public DESCType DESC
        {
        	get { return m_DESC; }
        	set { m_DESC = value; }
        }
        #endregion
        #region Element CATEGORY
        protected CATEGORYType m_CATEGORY;
        public CATEGORYType CATEGORY
        {
        	get { return m_CATEGORY; }
        	set { m_CATEGORY = value; }
        }
        #endregion
        #region Element ADMIN-DATA
        protected ADMIN_DATAType m_ADMIN_DATA;
        public ADMIN_DATAType ADMIN_DATA
        {
        	get { return m_ADMIN_DATA; }
        	set { m_ADMIN_DATA = value; }
        }
        #endregion
        #region Element DATA-CONSTR-RULES
        protected DATA_CONSTR_RULESType m_DATA_CONSTR_RULES;
        public DATA_CONSTR_RULESType DATA_CONSTR_RULES
        {
        	get { return m_DATA_CONSTR_RULES; }
        	set { m_DATA_CONSTR_RULES = value; }
        }
        #endregion
        #region Methode ToXml
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LicenseCheck.Verify();

            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int cLen = 5 + sTag.Length + 14 + (m_F_ID_CLASS == null ? 0 : m_F_ID_CLASS.Length << 3) + 6 + (m_ID == null ? 0 : m_ID.Length << 3) + 5 + (m_S == null ? 0 : m_S.Length << 3) + 6 + (m_SI == null ? 0 : m_SI.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length << 3);
            sbXml.IncSize(cLen);

            sbXml.Append('<').Append(sTag);
            if (m_F_ID_CLASS != null)
            	sbXml.Append(" F-ID-CLASS=\"").AppendXMLEncoded(m_F_ID_CLASS).Append('"');
            if (m_ID != null)
            	sbXml.Append(" ID=\"").AppendXMLEncoded(m_ID).Append('"');
            if (m_S != null)
            	sbXml.Append(" S=\"").AppendXMLEncoded(m_S).Append('"');
            if (m_SI != null)
            	sbXml.Append(" SI=\"").AppendXMLEncoded(m_SI).Append('"');
            if (m_T != null)
            	sbXml.Append(" T=\"").AppendXMLEncoded(m_T).Append('"');
            if (m_VIEW != null)
            	sbXml.Append(" VIEW=\"").AppendXMLEncoded(m_VIEW).Append('"');
            sbXml.Append(">\r\n");

            if (m_SHORT_NAME != null)
            	m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");

            if (m_LONG_NAME != null)
            	m_LONG_NAME.ToXml(sbXml, "LONG-NAME");

            if (m_DESC != null)
            	m_DESC.ToXml(sbXml, "DESC");

            if (m_CATEGORY != null)
            	m_CATEGORY.ToXml(sbXml, "CATEGORY");

            if (m_ADMIN_DATA != null)
            	m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");

            if (m_DATA_CONSTR_RULES != null)
            	m_DATA_CONSTR_RULES.ToXml(sbXml, "DATA-CONSTR-RULES");

            sbXml.Append("</").Append(sTag).Append('>');
        }
        #endregion
        
        #region Methode FromXml
        public static DATA_CONSTRType FromXml(string sXml)
        {
            LicenseCheck.Verify();

            using (XmlArrayScanner s = new XmlArrayScanner(sXml, "DATA-CONSTRType", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        internal static unsafe DATA_CONSTRType FromXml(XmlArrayScanner s, out bool bScanEndTag)
        {
            DATA_CONSTRType oThis = new DATA_CONSTRType();

            bool bF_ID_CLASS = false;
            bool bID = false;
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;

            for (;;)
            {
                s.SkipWS();
                s.EnsureSize(11);
                s.tagname = "F-ID-CLASS";
                if(*(ushort *)(s.cScan+s.iScan)==70  &&  
                   (*(long *)(s.cScan+s.iScan)-19140611951886406L| 
                   *(long *)(s.cScan+s.iScan+4)-18296199908098093L| 
                   *(int *)(s.cScan+s.iScan+8)-5439571|(int)(*(ushort *)(s.cScan+s.iScan+10)-61))==0) 
                {
                    s.iScan += 11;
                    if (bF_ID_CLASS)
                        throw new XmlScanException(Error.e29, "F-ID-CLASS", s.sXml);
                    oThis.m_F_ID_CLASS = s.ReadStringValue();
                    bF_ID_CLASS = true;
                    continue;
                }
                s.tagname = "ID";
                if(*(int *)(s.cScan+s.iScan)==4456521&&
                   *(ushort *)(s.cScan+s.iScan+2)==61) 
                {
                    s.iScan += 3;
                    if (bID)
                        throw new XmlScanException(Error.e29, "ID", s.sXml);
                    oThis.m_ID = s.ReadStringValue();
                    bID = true;
                    continue;
                }
                s.tagname = "S";
                if(*(int *)(s.cScan+s.iScan)==3997779) 
                {
                    s.iScan += 2;
                    if (bS)
                        throw new XmlScanException(Error.e29, "S", s.sXml);
                    oThis.m_S = s.ReadStringValue();
                    bS = true;
                    continue;
                }
                s.tagname = "SI";
                if(*(int *)(s.cScan+s.iScan)==4784211&&
                   *(ushort *)(s.cScan+s.iScan+2)==61) 
                {
                    s.iScan += 3;
                    if (bSI)
                        throw new XmlScanException(Error.e29, "SI", s.sXml);
                    oThis.m_SI = s.ReadStringValue();
                    bSI = true;
                    continue;
                }
                s.tagname = "T";
                if(*(int *)(s.cScan+s.iScan)==3997780) 
                {
                    s.iScan += 2;
                    if (bT)
                        throw new XmlScanException(Error.e29, "T", s.sXml);
                    oThis.m_T = s.ReadStringValue();
                    bT = true;
                    continue;
                }
                s.tagname = "VIEW";
                if(*(ushort *)(s.cScan+s.iScan)==86  &&  
                   (*(long *)(s.cScan+s.iScan)-24488619331354710L| 
                   (int)(*(ushort *)(s.cScan+s.iScan+4)-61))==0) 
                {
                    s.iScan += 5;
                    if (bVIEW)
                        throw new XmlScanException(Error.e29, "VIEW", s.sXml);
                    oThis.m_VIEW = s.ReadStringValue();
                    bVIEW = true;
                    continue;
                }
              if(*(ushort *)(s.cScan+s.iScan)==62||
                    *(ushort *)(s.cScan+s.iScan)== 47 && *(ushort *)(s.cScan+s.iScan+1) == 62)
                  break;
              s.SkipGarbage();
            }

            s.tagname = null;
            if(*(ushort *)(s.cScan+s.iScan)==62) 
            {
                s.iScan++;
                bScanEndTag = true;
            }
            else
                bScanEndTag = s.Pend_Attr();

            if (bScanEndTag)
            {
                s.SkipWS();
                s.CheckPosUp("SHORT-NAME");
                s.EnsureSize(12);
                if(*(ushort *)(s.cScan+s.iScan)==60  &&  
                   *(ushort *)(s.cScan+s.iScan+4)==82  &&  
                   (*(long *)(s.cScan+s.iScan+1)-23081287397408851L| 
                   *(long *)(s.cScan+s.iScan+5)-18296208496590932L| 
                   (int)(*(int *)(s.cScan+s.iScan+9)-4522061))==0&&
                   s.Stag_Fetch(11)) 
                {
                    s.iScan += 11;
                    bool bScanEndTag2;
                    oThis.m_SHORT_NAME = SHORT_NAMEType.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureSize(13);
                        if((*(int *)(s.cScan+s.iScan)-3080252|
                           *(long *)(s.cScan+s.iScan+2)-23081287397408851L| 
                           *(long *)(s.cScan+s.iScan+6)-18296208496590932L| 
                           (int)(*(int *)(s.cScan+s.iScan+10)-4522061))!=0) 
                          s.Put_Garbage("SHORT-NAME");
                        s.iScan += 12;
                        if(*(ushort *)(s.cScan+s.iScan)==62)
                            s.iScan++;
                        else
                            s.Pend_Name();
                    }
                }
                else
                    throw new XmlScanException(Error.e9, "SHORT-NAME", s.sXml);
        
                s.CheckPosDown("SHORT-NAME");
        
                s.SkipWS();
                s.CheckPosUp("LONG-NAME");
                s.EnsureSize(11);
                if(*(ushort *)(s.cScan+s.iScan)==60 && 
                   *(ushort *)(s.cScan+s.iScan+4)==71 && 
                   (*(long *)(s.cScan+s.iScan+1)-19985058359083084L| 
                   *(long *)(s.cScan+s.iScan+5)-21673852384706605L| 
                   (int)(*(ushort *)(s.cScan+s.iScan+9)-69))==0&&
                   s.Stag_Fetch(10)) 
                {
                    s.iScan += 10;
                    bool bScanEndTag2;
                    oThis.m_LONG_NAME = LONG_NAMEType.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureSize(12);
                        if((*(int *)(s.cScan+s.iScan)-3080252|
                           *(long *)(s.cScan+s.iScan+2)-19985058359083084L| 
                           *(long *)(s.cScan+s.iScan+6)-21673852384706605L| 
                           (int)(*(ushort *)(s.cScan+s.iScan+10)-69))!=0) 
                          s.Put_Garbage("LONG-NAME");
                        s.iScan += 11;
                        if(*(ushort *)(s.cScan+s.iScan)==62)
                            s.iScan++;
                        else
                            s.Pend_Name();
                    }
        
                }
                s.CheckPosDown("LONG-NAME");
        
                s.SkipWS();
                s.CheckPosUp("DESC");
                s.EnsureSize(6);
                if(*(ushort *)(s.cScan+s.iScan)==60 && 
                   *(ushort *)(s.cScan+s.iScan+4)==67 && 
                   (*(long *)(s.cScan+s.iScan+1)-18859179926421572L)==0&&
                   s.Stag_Fetch(5)) 
                {
                    s.iScan += 5;
                    bool bScanEndTag2;
                    oThis.m_DESC = DESCType.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureSize(7);
                        if((*(int *)(s.cScan+s.iScan)-3080252|
                           *(long *)(s.cScan+s.iScan+2)-18859179926421572L)!=0) 
                          s.Put_Garbage("DESC");
                        s.iScan += 6;
                        if(*(ushort *)(s.cScan+s.iScan)==62)
                            s.iScan++;
                        else
                            s.Pend_Name();
                    }
        
                }
                s.CheckPosDown("DESC");
        
                s.SkipWS();
                s.CheckPosUp("CATEGORY");
                s.EnsureSize(10);
                if(*(ushort *)(s.cScan+s.iScan)==60 && 
                   *(ushort *)(s.cScan+s.iScan+4)==69 && 
                   (*(long *)(s.cScan+s.iScan+1)-19422134174548035L| 
                   *(long *)(s.cScan+s.iScan+5)-25051625119744071L)==0&&
                   s.Stag_Fetch(9)) 
                {
                    s.iScan += 9;
                    bool bScanEndTag2;
                    oThis.m_CATEGORY = CATEGORYType.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureSize(11);
                        if((*(int *)(s.cScan+s.iScan)-3080252|
                           *(long *)(s.cScan+s.iScan+2)-19422134174548035L| 
                           *(long *)(s.cScan+s.iScan+6)-25051625119744071L)!=0) 
                          s.Put_Garbage("CATEGORY");
                        s.iScan += 10;
                        if(*(ushort *)(s.cScan+s.iScan)==62)
                            s.iScan++;
                        else
                            s.Pend_Name();
                    }
        
                }
                s.CheckPosDown("CATEGORY");
        
                s.SkipWS();
                s.CheckPosUp("ADMIN-DATA");
                s.EnsureSize(12);
                if(*(ushort *)(s.cScan+s.iScan)==60 && 
                   *(ushort *)(s.cScan+s.iScan+4)==73 && 
                   (*(long *)(s.cScan+s.iScan+1)-20548004016816193L| 
                   *(long *)(s.cScan+s.iScan+5)-18296165546917966L| 
                   (int)(*(int *)(s.cScan+s.iScan+9)-4259924))==0&&
                   s.Stag_Fetch(11)) 
                {
                    s.iScan += 11;
                    bool bScanEndTag2;
                    oThis.m_ADMIN_DATA = ADMIN_DATAType.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureSize(13);
                        if((*(int *)(s.cScan+s.iScan)-3080252|
                           *(long *)(s.cScan+s.iScan+2)-20548004016816193L| 
                           *(long *)(s.cScan+s.iScan+6)-18296165546917966L| 
                           (int)(*(int *)(s.cScan+s.iScan+10)-4259924))!=0) 
                          s.Put_Garbage("ADMIN-DATA");
                        s.iScan += 12;
                        if(*(ushort *)(s.cScan+s.iScan)==62)
                            s.iScan++;
                        else
                            s.Pend_Name();
                    }
        
                }
                s.CheckPosDown("ADMIN-DATA");
        
                s.SkipWS();
                s.CheckPosUp("DATA-CONSTR-RULES");
                s.EnsureSize(19);
                if(*(ushort *)(s.cScan+s.iScan)==60 && 
                   *(ushort *)(s.cScan+s.iScan+4)==65 && 
                   (*(long *)(s.cScan+s.iScan+1)-18296234267705412L| 
                   *(long *)(s.cScan+s.iScan+5)-21955387490238509L| 
                   *(long *)(s.cScan+s.iScan+9)-12666726144802899L| 
                   *(long *)(s.cScan+s.iScan+13)-19422099816120402L| 
                   (int)(*(ushort *)(s.cScan+s.iScan+17)-83))==0&&
                   s.Stag_Fetch(18)) 
                {
                    s.iScan += 18;
                    bool bScanEndTag2;
                    oThis.m_DATA_CONSTR_RULES = DATA_CONSTR_RULESType.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureSize(20);
                        if((*(int *)(s.cScan+s.iScan)-3080252|
                           *(long *)(s.cScan+s.iScan+2)-18296234267705412L| 
                           *(long *)(s.cScan+s.iScan+6)-21955387490238509L| 
                           *(long *)(s.cScan+s.iScan+10)-12666726144802899L| 
                           *(long *)(s.cScan+s.iScan+14)-19422099816120402L| 
                           (int)(*(ushort *)(s.cScan+s.iScan+18)-83))!=0) 
                          s.Put_Garbage("DATA-CONSTR-RULES");
                        s.iScan += 19;
                        if(*(ushort *)(s.cScan+s.iScan)==62)
                            s.iScan++;
                        else
                            s.Pend_Name();
                    }
        
                }
                s.CheckPosDown("DATA-CONSTR-RULES");
        
                s.SkipWS();
            }
            else
              s.SkipWS();
            return oThis;
        }
        #endregion
    }
}
