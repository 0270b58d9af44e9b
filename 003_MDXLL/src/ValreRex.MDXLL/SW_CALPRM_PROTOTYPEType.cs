using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRM_PROTOTYPEType;
using System;
using System.Xml;
using ValreRex.Xml.Helper;
using ds = ValreRex.Xml.Helper.Default;

namespace ValreRex.MDXLL
{
public class SW_CALPRM_PROTOTYPEType
{
  #region "Fields"
  protected string m_ID;
  protected string m_S;
  protected string m_SI;
  protected string m_T;
  protected string m_VIEW;
  protected SHORT_NAMEType m_SHORT_NAME;
  protected LONG_NAMEType m_LONG_NAME;
  protected DESCType m_DESC;
  protected CATEGORYType m_CATEGORY;
  protected ADMIN_DATAType m_ADMIN_DATA;
  protected SW_ARRAYSIZEType m_SW_ARRAYSIZE;
  protected SW_SYSCONDType m_SW_SYSCOND;
  protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
  protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
  protected string m_F_ID_CLASS = "SW-CALPRM-PROTOTYPE";
  #endregion
  #region "Properties"
  public string F_ID_CLASS {
    get {
        return m_F_ID_CLASS;
    }
    
    set {
        m_F_ID_CLASS = value;
    }
  }
  
  public string ID {
    get {
        return m_ID;
    }
    
    set {
        m_ID = value;
    }
  }
  
  public string S {
    get {
        return m_S;
    }
    
    set {
        m_S = value;
    }
  }
  
  public string SI {
    get {
        return m_SI;
    }
    
    set {
        m_SI = value;
    }
  }
  
  public string T {
    get {
        return m_T;
    }
    
    set {
        m_T = value;
    }
  }
  
  public string VIEW {
    get {
        return m_VIEW;
    }
    
    set {
        m_VIEW = value;
    }
  }
  
  public SHORT_NAMEType SHORT_NAME {
    get {
        return m_SHORT_NAME;
    }
    
    set {
        m_SHORT_NAME = value;
    }
  }
  
  public LONG_NAMEType LONG_NAME {
    get {
        return m_LONG_NAME;
    }
    
    set {
        m_LONG_NAME = value;
    }
  }
  
  public DESCType DESC {
    get {
        return m_DESC;
    }
    
    set {
        m_DESC = value;
    }
  }
  
  public CATEGORYType CATEGORY {
    get {
        return m_CATEGORY;
    }
    
    set {
        m_CATEGORY = value;
    }
  }
  
  public ADMIN_DATAType ADMIN_DATA {
    get {
        return m_ADMIN_DATA;
    }
    
    set {
        m_ADMIN_DATA = value;
    }
  }
  
  public SW_ARRAYSIZEType SW_ARRAYSIZE {
    get {
        return m_SW_ARRAYSIZE;
    }
    
    set {
        m_SW_ARRAYSIZE = value;
    }
  }
  
  public SW_SYSCONDType SW_SYSCOND {
    get {
        return m_SW_SYSCOND;
    }
    
    set {
        m_SW_SYSCOND = value;
    }
  }
  
  public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS {
    get {
        return m_SW_DATA_DEF_PROPS;
    }
    
    set {
        m_SW_DATA_DEF_PROPS = value;
    }
  }
  
  public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS {
    get {
        return m_SW_DATA_DEF_PROPS_SYSCONDS;
    }
    
    set {
        m_SW_DATA_DEF_PROPS_SYSCONDS = value;
    }
  }
  #endregion
  #region "XSD"
       #region "Serialize"
  
  public void ToXml(XmlStreamWriter sbXml, string sTag)
  {
    unsafe {
    ToXmlz(sbXml, sTag);
    sbXml.Write(Default.CR, Default.LF);
    }
  }
  
  internal unsafe void ToXmlz(XmlStreamWriter sbXml, string sTag)
  {
      int __l =
        5 + sTag.Length +                                          // <TAG
        14 + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length*8 : 0) + // attribute
        6 + (m_ID != null ? m_ID.Length*8 : 0) + // attribute
        5 + (m_S != null ? m_S.Length*8 : 0) + // attribute
        6 + (m_SI != null ? m_SI.Length*8 : 0) + // attribute
        5 + (m_T != null ? m_T.Length*8 : 0) + // attribute
        8 + (m_VIEW != null ? m_VIEW.Length*8 : 0) + // attribute
         0; // elements instances
      sbXml.AllocHint((uint)__l);
      sbXml.Write('<');
      sbXml.Write(sTag);
      if(m_F_ID_CLASS != null) {
      sbXml.Write(" F-ID-CLASS=\"");
      sbXml.WriteXML(m_F_ID_CLASS);
      sbXml.Write('"');
      }
      if(m_ID != null) {
      sbXml.Write(" ID=\"");
      sbXml.WriteXML(m_ID);
      sbXml.Write('"');
      }
      if(m_S != null) {
      sbXml.Write(" S=\"");
      sbXml.WriteXML(m_S);
      sbXml.Write('"');
      }
      if(m_SI != null) {
      sbXml.Write(" SI=\"");
      sbXml.WriteXML(m_SI);
      sbXml.Write('"');
      }
      if(m_T != null) {
      sbXml.Write(" T=\"");
      sbXml.WriteXML(m_T);
      sbXml.Write('"');
      }
      if(m_VIEW != null) {
      sbXml.Write(" VIEW=\"");
      sbXml.WriteXML(m_VIEW);
      sbXml.Write('"');
      }
      sbXml.Write('>', Default.CR, Default.LF);
  if(m_SHORT_NAME != null) {
  m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME");
  }
  if(m_LONG_NAME != null) {
  m_LONG_NAME.ToXml(sbXml,"LONG-NAME");
  }
  if(m_DESC != null) {
  m_DESC.ToXml(sbXml,"DESC");
  }
  if(m_CATEGORY != null) {
  m_CATEGORY.ToXml(sbXml,"CATEGORY");
  }
  if(m_ADMIN_DATA != null) {
  m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA");
  }
  if(m_SW_ARRAYSIZE != null) {
  m_SW_ARRAYSIZE.ToXml(sbXml,"SW-ARRAYSIZE");
  }
  if(m_SW_SYSCOND != null) {
  m_SW_SYSCOND.ToXml(sbXml,"SW-SYSCOND");
  }
  if(m_SW_DATA_DEF_PROPS != null) {
  m_SW_DATA_DEF_PROPS.ToXml(sbXml,"SW-DATA-DEF-PROPS");
  }
  if(m_SW_DATA_DEF_PROPS_SYSCONDS != null) {
  m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml,"SW-DATA-DEF-PROPS-SYSCONDS");
  }
    sbXml.TagEnd(sTag);
  }
       #endregion "Serialize"
       #region "Parser"

  public static SW_CALPRM_PROTOTYPEType FromXml(string sXml)
  {
    unsafe {
    using (XmlParser p = new XmlParser(sXml,"SW-CALPRM-PROTOTYPEType",false)) {
   bool bScanEndTag;
   return FromXmln(p, out bScanEndTag);
    }
    }
  }
  
  internal static SW_CALPRM_PROTOTYPEType FromXmln(XmlParser p, out bool bScanEndTag)
  {
     unsafe {
        SW_CALPRM_PROTOTYPEType st = new SW_CALPRM_PROTOTYPEType();
        bool bfF_ID_CLASS = false;
        bool bfID = false;
        bool bfS = false;
        bool bfSI = false;
        bool bfT = false;
        bool bfVIEW = false;
        while(true) {
            p.ScanStartTag();
            p.ElemStart(11);
            p.m_sCurName = "F-ID-CLASS";
            if (*((ushort*)p.pB+p.iB) == 'F' &&
                ((*(long*)((ushort*)p.pB+p.iB) ^ 19140611951886406L) |
                 (*(long*)((ushort*)p.pB+p.iB+4) ^ 18296199908098093L) |
                 (*(uint*)((ushort*)p.pB+p.iB+8) ^ 5439571u) |
                 (*((ushort*)p.pB+p.iB+10) ^ '=')) == 0) {
              p.iB+=11;
              //      <attribute Name="F-ID-CLASS" Type="xsd:string" Form="Default">SW-CALPRM-PROTOTYPE
              if (bfF_ID_CLASS) throw new XmlScanException(Error.E29, "F-ID-CLASS", p.sCloseTag0);
              st.m_F_ID_CLASS = p.ScanName();
              bfF_ID_CLASS = true;
            } else {
              p.m_sCurName = "ID";
              if (*(uint*)((ushort*)p.pB+p.iB) == 4456521u && p.pB[p.iB+2] == '=') {
                p.iB+=3;
                
                //      <attribute Name="ID" Type="xsd:ID" Use="required" />
                if (bfID) throw new XmlScanException(Error.E29, "ID", p.sCloseTag0);
                st.m_ID = p.ScanName();
                bfID = true;
              } else {
                p.m_sCurName = "S";
                if (*(uint*)((ushort*)p.pB+p.iB) == 3997779u) {
                  p.iB+=2;
                  
                  //      <attribute Name="S" Type="xsd:string" />
                  if (bfS) throw new XmlScanException(Error.E29, "S", p.sCloseTag0);
                  st.m_S = p.ScanName();
                  bfS = true;
                } else {
                  p.m_sCurName = "SI";
                  if (*(uint*)((ushort*)p.pB+p.iB) == 4784211u && p.pB[p.iB+2] == '=') {
                    p.iB+=3;
                    
                    //      <attribute Name="SI" Type="xsd:ID" />
                    if (bfSI) throw new XmlScanException(Error.E29, "SI", p.sCloseTag0);
                    st.m_SI = p.ScanName();
                    bfSI = true;
                  } else {
                    p.m_sCurName = "T";
                    if (*(uint*)((ushort*)p.pB+p.iB) == 3997780u) {
                      p.iB+=2;
                      
                      //      <attribute Name="T" Type="xsd:string" />
                      if (bfT) throw new XmlScanException(Error.E29, "T", p.sCloseTag0);
                      st.m_T = p.ScanName();
                      bfT = true;
                    } else {
                      p.m_sCurName = "VIEW";
                      if (*((ushort*)p.pB+p.iB) == 'V' &&
                          ((*(long*)((ushort*)p.pB+p.iB) ^ 24488619331354710L) |
                           (*((ushort*)p.pB+p.iB+4) ^ '=')) == 0) {
                        p.iB+=5;
                        
                        //      <attribute Name="VIEW" Type="xsd:string" />
                        if (bfVIEW) throw new XmlScanException( Error.E29, "VIEW", p.sCloseTag0);
                        st.m_VIEW = p.ScanName();
                        bfVIEW = true;
                      } else {
                          if (p.pB[p.iB] == '>' || (*(ushort*)(p.pB+p.iB) == '/' && *(ushort*)(p.pB+p.iB+1) == '>')) {
                              break;
                          }
                          
                          p.SkipToken();
                      }
                    }
                  }
                }
              }
            }
        }
        p.m_sCurName = null;
        bScanEndTag = true;
        if (*(ushort*)(p.pB+p.iB) == '>') {
          p.iB++;
        } else {
          bScanEndTag = p.SkipElementAttributes();
        }
        if (bScanEndTag) {
          p.ElemStart();
          p.iVarContent++; // for ScanErrorExtended
          p.aVarContent[p.iVarContent] = "SHORT-NAME";
          p.ElemStart(12);
                       //        <xsd:element name="SHORT-NAME" type="SHORT-NAMEType" minOccurs="1" maxOccurs="1">
          if (*(ushort*)(p.pB+p.iB) == '<' && 
              *(ushort*)(p.pB+p.iB+4) == 'R' &&
              ((*(long*)(p.pB+p.iB+1) ^ 23081287397408851L) |
               (*(long*)(p.pB+p.iB+5) ^ 18296208496590932L) |
               (*(uint*)(p.pB+p.iB+9) ^ 4522061u)) == 0 &&
                p.ElemCloseTag(11)) {
            p.iB+=11;
            bool bScanEndTagSHORT_NAME;
            st.m_SHORT_NAME = SHORT_NAMEType.FromXmln(p, out bScanEndTagSHORT_NAME);
            if (bScanEndTagSHORT_NAME) {
              p.ElemStart(13);
              if (((*(uint*)(p.pB+p.iB) ^ 3080252u) |
                  (*(long*)(p.pB+p.iB+2) ^ 23081287397408851L) |
                  (*(long*)(p.pB+p.iB+6) ^ 18296208496590932L) |
                  (*(uint*)(p.pB+p.iB+10) ^ 4522061u)) != 0) {
                p.GenError("SHORT-NAME");
              }
              p.iB+=12;
              if (*(ushort*)(p.pB+p.iB) == '>') {
                p.iB++;
              } else {
                p.ScanEndTag();
              }
            }
          } else {
            throw new XmlScanException(Error.E9, "SHORT-NAME", p.sCloseTag0);
          }
          p.iVarContent--;
          p.ElemStart();
          p.iVarContent++; // for ScanErrorExtended
          p.aVarContent[p.iVarContent] = "LONG-NAME";
          p.ElemStart(11);
                       //        <xsd:element name="LONG-NAME" type="LONG-NAMEType" minOccurs="0" maxOccurs="1">
          if (*(ushort*)(p.pB+p.iB) == '<' && 
              *(ushort*)(p.pB+p.iB+4) == 'G' &&
              ((*(long*)(p.pB+p.iB+1) ^ 19985058359083084L) |
               (*(long*)(p.pB+p.iB+5) ^ 21673852384706605L) |
               (*(ushort*)(p.pB+p.iB+9) ^ 'E')) == 0 &&
                p.ElemCloseTag(10)) {
            p.iB+=10;
            bool bScanEndTagLONG_NAME;
            st.m_LONG_NAME = LONG_NAMEType.FromXmln(p, out bScanEndTagLONG_NAME);
            if (bScanEndTagLONG_NAME) {
              p.ElemStart(12);
              if (((*(uint*)(p.pB+p.iB) ^ 3080252u) |
                  (*(long*)(p.pB+p.iB+2) ^ 19985058359083084L) |
                  (*(long*)(p.pB+p.iB+6) ^ 21673852384706605L) |
                  (*(ushort*)(p.pB+p.iB+10) ^ 'E')) != 0) {
                p.GenError("LONG-NAME");
              }
              p.iB+=11;
              if (*(ushort*)(p.pB+p.iB) == '>') {
                p.iB++;
              } else {
                p.ScanEndTag();
              }
            }
          }
          p.iVarContent--;
          p.ElemStart();
          p.iVarContent++; // for ScanErrorExtended
          p.aVarContent[p.iVarContent] = "DESC";
          p.ElemStart(6);
                       //        <xsd:element name="DESC" type="DESCType" minOccurs="0" maxOccurs="1">
          if (*(ushort*)(p.pB+p.iB) == '<' && 
              *(ushort*)(p.pB+p.iB+4) == 'C' &&
              (*(long*)(p.pB+p.iB+1) ^ 18859179926421572L) == 0 &&
                p.ElemCloseTag(5)) {
            p.iB+=5;
            bool bScanEndTagDESC;
            st.m_DESC = DESCType.FromXmln(p, out bScanEndTagDESC);
            if (bScanEndTagDESC) {
              p.ElemStart(7);
              if (((*(uint*)(p.pB+p.iB) ^ 3080252u) |
                  (*(long*)(p.pB+p.iB+2) ^ 18859179926421572L)) != 0) {
                p.GenError("DESC");
              }
              p.iB+=6;
              if (*(ushort*)(p.pB+p.iB) == '>') {
                p.iB++;
              } else {
                p.ScanEndTag();
              }
            }
          }
          p.iVarContent--;
          p.ElemStart();
          p.iVarContent++; // for ScanErrorExtended
          p.aVarContent[p.iVarContent] = "CATEGORY";
          p.ElemStart(10);
                       //        <xsd:element name="CATEGORY" type="CATEGORYType" minOccurs="0" maxOccurs="1">
          if (*(ushort*)(p.pB+p.iB) == '<' && 
              *(ushort*)(p.pB+p.iB+4) == 'E' &&
              ((*(long*)(p.pB+p.iB+1) ^ 19422134174548035L) |
               (*(long*)(p.pB+p.iB+5) ^ 25051625119744071L)) == 0 &&
                p.ElemCloseTag(9)) {
            p.iB+=9;
            bool bScanEndTagCATEGORY;
            st.m_CATEGORY = CATEGORYType.FromXmln(p, out bScanEndTagCATEGORY);
            if (bScanEndTagCATEGORY) {
              p.ElemStart(11);
              if (((*(uint*)(p.pB+p.iB) ^ 3080252u) |
                  (*(long*)(p.pB+p.iB+2) ^ 19422134174548035L) |
                  (*(long*)(p.pB+p.iB+6) ^ 25051625119744071L)) != 0) {
                p.GenError("CATEGORY");
              }
              p.iB+=10;
              if (*(ushort*)(p.pB+p.iB) == '>') {
                p.iB++;
              } else {
                p.ScanEndTag();
              }
            }
          }
          p.iVarContent--;
          p.ElemStart();
          p.iVarContent++; // for ScanErrorExtended
          p.aVarContent[p.iVarContent] = "ADMIN-DATA";
          p.ElemStart(12);
                       //        <xsd:element name="ADMIN-DATA" type="ADMIN-DATAType" minOccurs="0" maxOccurs="1">
          if (*(ushort*)(p.pB+p.iB) == '<' && 
              *(ushort*)(p.pB+p.iB+4) == 'I' &&
              ((*(long*)(p.pB+p.iB+1) ^ 20548004016816193L) |
               (*(long*)(p.pB+p.iB+5) ^ 18296165546917966L) |
               (*(uint*)(p.pB+p.iB+9) ^ 4259924u)) == 0 &&
                p.ElemCloseTag(11)) {
            p.iB+=11;
            bool bScanEndTagADMIN_DATA;
            st.m_ADMIN_DATA = ADMIN_DATAType.FromXmln(p, out bScanEndTagADMIN_DATA);
            if (bScanEndTagADMIN_DATA) {
              p.ElemStart(13);
              if (((*(uint*)(p.pB+p.iB) ^ 3080252u) |
                  (*(long*)(p.pB+p.iB+2) ^ 20548004016816193L) |
                  (*(long*)(p.pB+p.iB+6) ^ 18296165546917966L) |
                  (*(uint*)(p.pB+p.iB+10) ^ 4259924u)) != 0) {
                p.GenError("ADMIN-DATA");
              }
              p.iB+=12;
              if (*(ushort*)(p.pB+p.iB) == '>') {
                p.iB++;
              } else {
                p.ScanEndTag();
              }
            }
          }
          p.iVarContent--;
          p.ElemStart();
          p.iVarContent++; // for ScanErrorExtended
          p.aVarContent[p.iVarContent] = "SW-ARRAYSIZE";
          p.ElemStart(14);
                       //        <xsd:element name="SW-ARRAYSIZE" type="SW-ARRAYSIZEType" minOccurs="0" maxOccurs="1">
          if (*(ushort*)(p.pB+p.iB) == '<' && 
              *(ushort*)(p.pB+p.iB+4) == 'A' &&
              ((*(long*)(p.pB+p.iB+1) ^ 18296066765422675L) |
               (*(long*)(p.pB+p.iB+5) ^ 25051552105496658L) |
               (*(long*)(p.pB+p.iB+9) ^ 19422159944876115L)) == 0 &&
                p.ElemCloseTag(13)) {
            p.iB+=13;
            bool bScanEndTagSW_ARRAYSIZE;
            st.m_SW_ARRAYSIZE = SW_ARRAYSIZEType.FromXmln(p, out bScanEndTagSW_ARRAYSIZE);
            if (bScanEndTagSW_ARRAYSIZE) {
              p.ElemStart(15);
              if (((*(uint*)(p.pB+p.iB) ^ 3080252u) |
                  (*(long*)(p.pB+p.iB+2) ^ 18296066765422675L) |
                  (*(long*)(p.pB+p.iB+6) ^ 25051552105496658L) |
                  (*(long*)(p.pB+p.iB+10) ^ 19422159944876115L)) != 0) {
                p.GenError("SW-ARRAYSIZE");
              }
              p.iB+=14;
              if (*(ushort*)(p.pB+p.iB) == '>') {
                p.iB++;
              } else {
                p.ScanEndTag();
              }
            }
          }
          p.iVarContent--;
          p.ElemStart();
          p.iVarContent++; // for ScanErrorExtended
          p.aVarContent[p.iVarContent] = "SW-SYSCOND";
          p.ElemStart(12);
                       //        <xsd:element name="SW-SYSCOND" type="SW-SYSCONDType" minOccurs="0" maxOccurs="1">
          if (*(ushort*)(p.pB+p.iB) == '<' && 
              *(ushort*)(p.pB+p.iB+4) == 'S' &&
              ((*(long*)(p.pB+p.iB+1) ^ 23362616346214483L) |
               (*(long*)(p.pB+p.iB+5) ^ 22236810928390233L) |
               (*(uint*)(p.pB+p.iB+9) ^ 4456526u)) == 0 &&
                p.ElemCloseTag(11)) {
            p.iB+=11;
            bool bScanEndTagSW_SYSCOND;
            st.m_SW_SYSCOND = SW_SYSCONDType.FromXmln(p, out bScanEndTagSW_SYSCOND);
            if (bScanEndTagSW_SYSCOND) {
              p.ElemStart(13);
              if (((*(uint*)(p.pB+p.iB) ^ 3080252u) |
                  (*(long*)(p.pB+p.iB+2) ^ 23362616346214483L) |
                  (*(long*)(p.pB+p.iB+6) ^ 22236810928390233L) |
                  (*(uint*)(p.pB+p.iB+10) ^ 4456526u)) != 0) {
                p.GenError("SW-SYSCOND");
              }
              p.iB+=12;
              if (*(ushort*)(p.pB+p.iB) == '>') {
                p.iB++;
              } else {
                p.ScanEndTag();
              }
            }
          }
          p.iVarContent--;
          p.ElemStart();
          p.iVarContent++; // for ScanErrorExtended
          p.aVarContent[p.iVarContent] = "SW-DATA-DEF-PROPS";
          p.ElemStart(19);
                       //        <xsd:element name="SW-DATA-DEF-PROPS" type="SW-DATA-DEF-PROPSType" minOccurs="0" maxOccurs="1">
          if (*(ushort*)(p.pB+p.iB) == '<' && 
              *(ushort*)(p.pB+p.iB+4) == 'D' &&
              ((*(long*)(p.pB+p.iB+1) ^ 19140491695554643L) |
               (*(long*)(p.pB+p.iB+5) ^ 12666653130358849L) |
               (*(long*)(p.pB+p.iB+9) ^ 12666674604212292L) |
               (*(long*)(p.pB+p.iB+13) ^ 22518337444642896L) |
               (*(ushort*)(p.pB+p.iB+17) ^ 'S')) == 0 &&
                p.ElemCloseTag(18)) {
            p.iB+=18;
            bool bScanEndTagSW_DATA_DEF_PROPS;
            st.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.FromXmln(p, out bScanEndTagSW_DATA_DEF_PROPS);
            if (bScanEndTagSW_DATA_DEF_PROPS) {
              p.ElemStart(20);
              if (((*(uint*)(p.pB+p.iB) ^ 3080252u) |
                  (*(long*)(p.pB+p.iB+2) ^ 19140491695554643L) |
                  (*(long*)(p.pB+p.iB+6) ^ 12666653130358849L) |
                  (*(long*)(p.pB+p.iB+10) ^ 12666674604212292L) |
                  (*(long*)(p.pB+p.iB+14) ^ 22518337444642896L) |
                  (*(ushort*)(p.pB+p.iB+18) ^ 'S')) != 0) {
                p.GenError("SW-DATA-DEF-PROPS");
              }
              p.iB+=19;
              if (*(ushort*)(p.pB+p.iB) == '>') {
                p.iB++;
              } else {
                p.ScanEndTag();
              }
            }
          }
          p.iVarContent--;
          p.ElemStart();
          p.iVarContent++; // for ScanErrorExtended
          p.aVarContent[p.iVarContent] = "SW-DATA-DEF-PROPS-SYSCONDS";
          p.ElemStart(28);
                       //        <xsd:element name="SW-DATA-DEF-PROPS-SYSCONDS" type="SW-DATA-DEF-PROPS-SYSCONDSType" minOccurs="0" maxOccurs="1">
          if (*(ushort*)(p.pB+p.iB) == '<' && 
              *(ushort*)(p.pB+p.iB+4) == 'D' &&
              ((*(long*)(p.pB+p.iB+1) ^ 19140491695554643L) |
               (*(long*)(p.pB+p.iB+5) ^ 12666653130358849L) |
               (*(long*)(p.pB+p.iB+9) ^ 12666674604212292L) |
               (*(long*)(p.pB+p.iB+13) ^ 22518337444642896L) |
               (*(long*)(p.pB+p.iB+17) ^ 25051629412483155L) |
               (*(long*)(p.pB+p.iB+21) ^ 21955387490238547L) |
               (*(uint*)(p.pB+p.iB+25) ^ 5439556u)) == 0 &&
                p.ElemCloseTag(27)) {
            p.iB+=27;
            bool bScanEndTagSW_DATA_DEF_PROPS_SYSCONDS;
            st.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.FromXmln(p, out bScanEndTagSW_DATA_DEF_PROPS_SYSCONDS);
            if (bScanEndTagSW_DATA_DEF_PROPS_SYSCONDS) {
              p.ElemStart(29);
              if (((*(uint*)(p.pB+p.iB) ^ 3080252u) |
                  (*(long*)(p.pB+p.iB+2) ^ 19140491695554643L) |
                  (*(long*)(p.pB+p.iB+6) ^ 12666653130358849L) |
                  (*(long*)(p.pB+p.iB+10) ^ 12666674604212292L) |
                  (*(long*)(p.pB+p.iB+14) ^ 22518337444642896L) |
                  (*(long*)(p.pB+p.iB+18) ^ 25051629412483155L) |
                  (*(long*)(p.pB+p.iB+22) ^ 21955387490238547L) |
                  (*(uint*)(p.pB+p.iB+26) ^ 5439556u)) != 0) {
                p.GenError("SW-DATA-DEF-PROPS-SYSCONDS");
              }
              p.iB+=28;
              if (*(ushort*)(p.pB+p.iB) == '>') {
                p.iB++;
              } else {
                p.ScanEndTag();
              }
            }
          }
          p.iVarContent--;
          p.ElemStart();
        } else {
          p.ElemStart();
        }
        return st;
    }
  }
       #endregion "Parser"
  #endregion "XSD"
}
}
