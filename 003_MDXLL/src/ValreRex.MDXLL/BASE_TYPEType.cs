using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BASE_TYPEType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
  public class BASE_TYPEType
  {
    protected string m_F_ID_CLASS = "BASE-TYPE";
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
    protected object m_Choice;
    protected BASE_TYPE_ENCODINGType m_BASE_TYPE_ENCODING;
    protected MEM_ALIGNMENTType m_MEM_ALIGNMENT;
    protected BYTE_ORDERType m_BYTE_ORDER;

    public String F_ID_CLASS
    {
      get { return m_F_ID_CLASS; }
      set { m_F_ID_CLASS = value; }
    }
    public String ID
    {
      get { return m_ID; }
      set { m_ID = value; }
    }
    public String S
    {
      get { return m_S; }
      set { m_S = value; }
    }
    public String SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }
    public String T
    {
      get { return m_T; }
      set { m_T = value; }
    }
    public String VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }
    public SHORT_NAMEType SHORT_NAME
    {
      get { return m_SHORT_NAME; }
      set { m_SHORT_NAME = value; }
    }
    public LONG_NAMEType LONG_NAME
    {
      get { return m_LONG_NAME; }
      set { m_LONG_NAME = value; }
    }
    public DESCType DESC
    {
      get { return m_DESC; }
      set { m_DESC = value; }
    }
    public CATEGORYType CATEGORY
    {
      get { return m_CATEGORY; }
      set { m_CATEGORY = value; }
    }
    public ADMIN_DATAType ADMIN_DATA
    {
      get { return m_ADMIN_DATA; }
      set { m_ADMIN_DATA = value; }
    }

    public Object Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }
    public BASE_TYPE_ENCODINGType BASE_TYPE_ENCODING
    {
      get { return m_BASE_TYPE_ENCODING; }
      set { m_BASE_TYPE_ENCODING = value; }
    }
    public MEM_ALIGNMENTType MEM_ALIGNMENT
    {
      get { return m_MEM_ALIGNMENT; }
      set { m_MEM_ALIGNMENT = value; }
    }
    public BYTE_ORDERType BYTE_ORDER
    {
      get { return m_BYTE_ORDER; }
      set { m_BYTE_ORDER = value; }
    }


    public BASE_TYPEType()
    {
    }

    internal void WriteElement(XmlStreamWriter sbXml, String sTag)
    {
      int iLenFld = (sTag.Length);
      int iLenXml = 5 + iLenFld + 14 + (m_F_ID_CLASS==null? 0 : 8 * m_F_ID_CLASS.Length)
      + 6 + (m_ID==null? 0 : 8 * m_ID.Length)
      + 5 + (m_S==null? 0 : 8 * m_S.Length)
      + 6 + (m_SI==null? 0 : 8 * m_SI.Length)
      + 5 + (m_T==null? 0 : 8 * m_T.Length)
      + 8 + (m_VIEW==null? 0 : 8 * m_VIEW.Length);
      sbXml.ReserveCapacity((uint)iLenXml);
      sbXml.Write('<');
      sbXml.Write(sTag);
      if(m_F_ID_CLASS!=null) {
        sbXml.Write(" F-ID-CLASS=\"");
        sbXml.WriteXml(m_F_ID_CLASS);
        sbXml.Write('"');
      }
      if(m_ID!=null) {
        sbXml.Write(" ID=\"");
        sbXml.WriteXml(m_ID);
        sbXml.Write('"');
      }
      if(m_S!=null) {
        sbXml.Write(" S=\"");
        sbXml.WriteXml(m_S);
        sbXml.Write('"');
      }
      if(m_SI!=null) {
        sbXml.Write(" SI=\"");
        sbXml.WriteXml(m_SI);
        sbXml.Write('"');
      }
      if(m_T!=null) {
        sbXml.Write(" T=\"");
        sbXml.WriteXml(m_T);
        sbXml.Write('"');
      }
      if(m_VIEW!=null) {
        sbXml.Write(" VIEW=\"");
        sbXml.WriteXml(m_VIEW);
        sbXml.Write('"');
      }
      sbXml.Write('>', '\r', '\n');
      if(m_SHORT_NAME!=null) {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
      }
      if(m_LONG_NAME!=null) {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
      }
      if(m_DESC!=null) {
        m_DESC.ToXml(sbXml, "DESC");
      }
      if(m_CATEGORY!=null) {
        m_CATEGORY.ToXml(sbXml, "CATEGORY");
      }
      if(m_ADMIN_DATA!=null) {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
      }
      if((m_Choice as BASE_TYPE_SIZEType)!=null) {
        ((BASE_TYPE_SIZEType)m_Choice).ToXml(sbXml, "BASE-TYPE-SIZE");
      }
      if((m_Choice as MAX_BASE_TYPE_SIZEType)!=null) {
        ((MAX_BASE_TYPE_SIZEType)m_Choice).ToXml(sbXml, "MAX-BASE-TYPE-SIZE");
      }
      if(m_BASE_TYPE_ENCODING!=null) {
        m_BASE_TYPE_ENCODING.ToXml(sbXml, "BASE-TYPE-ENCODING");
      }
      if(m_MEM_ALIGNMENT!=null) {
        m_MEM_ALIGNMENT.ToXml(sbXml, "MEM-ALIGNMENT");
      }
      if(m_BYTE_ORDER!=null) {
        m_BYTE_ORDER.ToXml(sbXml, "BYTE-ORDER");
      }
      sbXml.Write("</");
      sbXml.Write(sTag);
      sbXml.Write(">");
    }
    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
      WriteElement(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }
    internal unsafe static BASE_TYPEType FromXml(XmlScanner s, out bool bScanEndTag)
    {
      BASE_TYPEType ret = new BASE_TYPEType();
      bool bF_ID_CLASS = false;
      bool bID = false;
      bool bS = false;
      bool bSI = false;
      bool bT = false;
      bool bVIEW = false;
      while(true) {
        s.ScanBeginTag();
        s.ReserveCapacity(11);
        s.m_sScanTag = "F-ID-CLASS";
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==70 && ((*(UInt64*)(s.m_pchBase+s.m_iPos*2)^0x440049002D0046UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+4)*2)^0x41004C0043002DUL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+8)*2)^0x530053U)|(*(UInt16*)(s.m_pchBase+(s.m_iPos+10)*2)^0x3DU))==0){
          s.m_iPos+=11;
          if(bF_ID_CLASS){
            throw new XmlScanException(Error.CM_DBLATT,"F-ID-CLASS",s.m_sXml);
          }
          ret.m_F_ID_CLASS = s.ScanString();
          bF_ID_CLASS = true;
        } else {
          s.m_sScanTag = "ID";
          if(*(UInt32*)(s.m_pchBase+s.m_iPos*2)==4456521U && *(UInt16*)(s.m_pchBase+(s.m_iPos+2)*2)==61){
            s.m_iPos+=3;
            if(bID){
              throw new XmlScanException(Error.CM_DBLATT,"ID",s.m_sXml);
            }
            ret.m_ID = s.ScanString();
            bID = true;
          } else {
            s.m_sScanTag = "S";
            if(*(UInt32*)(s.m_pchBase+s.m_iPos*2)==3997779U){
              s.m_iPos+=2;
              if(bS){
                throw new XmlScanException(Error.CM_DBLATT,"S",s.m_sXml);
              }
              ret.m_S = s.ScanString();
              bS = true;
            } else {
              s.m_sScanTag = "SI";
              if(*(UInt32*)(s.m_pchBase+s.m_iPos*2)==4784211U && *(UInt16*)(s.m_pchBase+(s.m_iPos+2)*2)==61){
                s.m_iPos+=3;
                if(bSI){
                  throw new XmlScanException(Error.CM_DBLATT,"SI",s.m_sXml);
                }
                ret.m_SI = s.ScanString();
                bSI = true;
              } else {
                s.m_sScanTag = "T";
                if(*(UInt32*)(s.m_pchBase+s.m_iPos*2)==3997780U){
                  s.m_iPos+=2;
                  if(bT){
                    throw new XmlScanException(Error.CM_DBLATT,"T",s.m_sXml);
                  }
                  ret.m_T = s.ScanString();
                  bT = true;
                } else {
                  s.m_sScanTag = "VIEW";
                  if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==86 && ((*(UInt64*)(s.m_pchBase+s.m_iPos*2)^0x57004500490056UL)|(*(UInt16*)(s.m_pchBase+(s.m_iPos+4)*2)^0x3DU))==0){
                    s.m_iPos+=5;
                    if(bVIEW){
                      throw new XmlScanException(Error.CM_DBLATT,"VIEW",s.m_sXml);
                    }
                    ret.m_VIEW = s.ScanString();
                    bVIEW = true;
                  } else
                  if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62 || *(UInt16*)(s.m_pchBase+s.m_iPos*2)==47 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==62){
                    break;
                  } else {
                    s.ScanAttFail();
                  }
                }
              }
            }
          }
        }
      }
      s.m_sScanTag=null;
      bScanEndTag = true;
      if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
        s.m_iPos++;
      } else
      {
        bScanEndTag = s.ScanEndTag();
      }
      if(bScanEndTag)
      {
        s.ScanBeginTag();
        s.m_iLevel++;
        s.m_asTagStk[s.m_iLevel]="SHORT-NAME";
        s.ReserveCapacity(12);
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==60 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==83 && ((*(UInt64*)(s.m_pchBase+(s.m_iPos+1)*2)^0x52004F00480053UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+5)*2)^0x41004E002D0054UL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+9)*2)^0x45004DU))==0 && s.ScanAvailable(11)){
          s.m_iPos+=11;
          bool bChildEndTag;
          ret.m_SHORT_NAME = SHORT_NAMEType.FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.ReserveCapacity(13);
            if(((*(UInt32*)(s.m_pchBase+s.m_iPos*2)^0x2F003CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+2)*2)^0x52004F00480053UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+6)*2)^0x41004E002D0054UL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+10)*2)^0x45004DU))!=0)
            {
              s.ScanMismatch("SHORT-NAME");
            }
            s.m_iPos+=12;
            if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
              s.m_iPos++;
            } else
            {
              s.ScanCharFail();
            }
          }
        } else {
          throw new XmlScanException(Error.CM_MANDATORY,"SHORT-NAME",s.m_sXml);
        }
        s.m_iLevel--;
        s.ScanBeginTag();
        s.m_iLevel++;
        s.m_asTagStk[s.m_iLevel]="LONG-NAME";
        s.ReserveCapacity(11);
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==60 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==76 && ((*(UInt64*)(s.m_pchBase+(s.m_iPos+1)*2)^0x47004E004F004CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+5)*2)^0x4D0041004E002DUL)|(*(UInt16*)(s.m_pchBase+(s.m_iPos+9)*2)^0x45UL))==0 && s.ScanAvailable(10)){
          s.m_iPos+=10;
          bool bChildEndTag;
          ret.m_LONG_NAME = LONG_NAMEType.FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.ReserveCapacity(12);
            if(((*(UInt32*)(s.m_pchBase+s.m_iPos*2)^0x2F003CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+2)*2)^0x47004E004F004CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+6)*2)^0x4D0041004E002DUL)|(*(UInt16*)(s.m_pchBase+(s.m_iPos+10)*2)^0x45UL))!=0)
            {
              s.ScanMismatch("LONG-NAME");
            }
            s.m_iPos+=11;
            if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
              s.m_iPos++;
            } else
            {
              s.ScanCharFail();
            }
          }
        }
        s.m_iLevel--;
        s.ScanBeginTag();
        s.m_iLevel++;
        s.m_asTagStk[s.m_iLevel]="DESC";
        s.ReserveCapacity(6);
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==60 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==68 && ((*(UInt64*)(s.m_pchBase+(s.m_iPos+1)*2)^0x43005300450044UL))==0 && s.ScanAvailable(5)){
          s.m_iPos+=5;
          bool bChildEndTag;
          ret.m_DESC = DESCType.FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.ReserveCapacity(7);
            if(((*(UInt32*)(s.m_pchBase+s.m_iPos*2)^0x2F003CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+2)*2)^0x43005300450044UL))!=0)
            {
              s.ScanMismatch("DESC");
            }
            s.m_iPos+=6;
            if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
              s.m_iPos++;
            } else
            {
              s.ScanCharFail();
            }
          }
        }
        s.m_iLevel--;
        s.ScanBeginTag();
        s.m_iLevel++;
        s.m_asTagStk[s.m_iLevel]="CATEGORY";
        s.ReserveCapacity(10);
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==60 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==67 && ((*(UInt64*)(s.m_pchBase+(s.m_iPos+1)*2)^0x45005400410043UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+5)*2)^0x590052004F0047UL))==0 && s.ScanAvailable(9)){
          s.m_iPos+=9;
          bool bChildEndTag;
          ret.m_CATEGORY = CATEGORYType.FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.ReserveCapacity(11);
            if(((*(UInt32*)(s.m_pchBase+s.m_iPos*2)^0x2F003CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+2)*2)^0x45005400410043UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+6)*2)^0x590052004F0047UL))!=0)
            {
              s.ScanMismatch("CATEGORY");
            }
            s.m_iPos+=10;
            if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
              s.m_iPos++;
            } else
            {
              s.ScanCharFail();
            }
          }
        }
        s.m_iLevel--;
        s.ScanBeginTag();
        s.m_iLevel++;
        s.m_asTagStk[s.m_iLevel]="ADMIN-DATA";
        s.ReserveCapacity(12);
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==60 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==65 && ((*(UInt64*)(s.m_pchBase+(s.m_iPos+1)*2)^0x49004D00440041UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+5)*2)^0x410044002D004EUL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+9)*2)^0x410054U))==0 && s.ScanAvailable(11)){
          s.m_iPos+=11;
          bool bChildEndTag;
          ret.m_ADMIN_DATA = ADMIN_DATAType.FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.ReserveCapacity(13);
            if(((*(UInt32*)(s.m_pchBase+s.m_iPos*2)^0x2F003CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+2)*2)^0x49004D00440041UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+6)*2)^0x410044002D004EUL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+10)*2)^0x410054U))!=0)
            {
              s.ScanMismatch("ADMIN-DATA");
            }
            s.m_iPos+=12;
            if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
              s.m_iPos++;
            } else
            {
              s.ScanCharFail();
            }
          }
        }
        s.m_iLevel--;
        Object m_Choice = null;
        s.ScanBeginTag();
        s.m_iLevel++;
        s.m_asTagStk[s.m_iLevel]="BASE-TYPE-SIZE";
        s.ReserveCapacity(16);
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==60 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==66 && ((*(UInt64*)(s.m_pchBase+(s.m_iPos+1)*2)^0x45005300410042UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+5)*2)^0x5000590054002DUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+9)*2)^0x490053002D0045UL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+13)*2)^0x45005AU))==0 && s.ScanAvailable(15)){
          s.m_iPos+=15;
          if(m_Choice != null){
            throw new XmlScanException(Error.CM_DBLCHOICE,"BASE-TYPE-SIZE",s.m_sXml);
          } else
          {
            bool bChildEndTag;
            m_Choice = BASE_TYPE_SIZEType.FromXml(s, out bChildEndTag);
            if(bChildEndTag)
            {
              s.ReserveCapacity(17);
              if(((*(UInt32*)(s.m_pchBase+s.m_iPos*2)^0x2F003CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+2)*2)^0x45005300410042UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+6)*2)^0x5000590054002DUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+10)*2)^0x490053002D0045UL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+14)*2)^0x45005AU))!=0)
              {
                s.ScanMismatch("BASE-TYPE-SIZE");
              }
              s.m_iPos+=16;
              if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
                s.m_iPos++;
              } else
              {
                s.ScanCharFail();
              }
            }
          }
        }
        s.m_iLevel--;
        s.m_iLevel++;
        s.m_asTagStk[s.m_iLevel]="MAX-BASE-TYPE-SIZE";
        s.ReserveCapacity(20);
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==60 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==77 && ((*(UInt64*)(s.m_pchBase+(s.m_iPos+1)*2)^0x2D00580041004DUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+5)*2)^0x45005300410042UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+9)*2)^0x5000590054002DUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+13)*2)^0x490053002D0045UL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+17)*2)^0x45005AU))==0 && s.ScanAvailable(19)){
          s.m_iPos+=19;
          if(m_Choice != null){
            throw new XmlScanException(Error.CM_DBLCHOICE,"MAX-BASE-TYPE-SIZE",s.m_sXml);
          } else
          {
            bool bChildEndTag;
            m_Choice = MAX_BASE_TYPE_SIZEType.FromXml(s, out bChildEndTag);
            if(bChildEndTag)
            {
              s.ReserveCapacity(21);
              if(((*(UInt32*)(s.m_pchBase+s.m_iPos*2)^0x2F003CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+2)*2)^0x2D00580041004DUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+6)*2)^0x45005300410042UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+10)*2)^0x5000590054002DUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+14)*2)^0x490053002D0045UL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+18)*2)^0x45005AU))!=0)
              {
                s.ScanMismatch("MAX-BASE-TYPE-SIZE");
              }
              s.m_iPos+=20;
              if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
                s.m_iPos++;
              } else
              {
                s.ScanCharFail();
              }
            }
          }
        }
        s.m_iLevel--;
        if(m_Choice == null){
          throw new XmlScanException(Error.CM_NOCHOICE,"BASE-TYPEType",s.m_sXml);
        } else
        {
          ret.m_Choice = m_Choice;
        }
        s.ScanBeginTag();
        s.m_iLevel++;
        s.m_asTagStk[s.m_iLevel]="BASE-TYPE-ENCODING";
        s.ReserveCapacity(20);
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==60 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==66 && ((*(UInt64*)(s.m_pchBase+(s.m_iPos+1)*2)^0x45005300410042UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+5)*2)^0x5000590054002DUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+9)*2)^0x4E0045002D0045UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+13)*2)^0x490044004F0043UL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+17)*2)^0x47004EU))==0 && s.ScanAvailable(19)){
          s.m_iPos+=19;
          bool bChildEndTag;
          ret.m_BASE_TYPE_ENCODING = BASE_TYPE_ENCODINGType.FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.ReserveCapacity(21);
            if(((*(UInt32*)(s.m_pchBase+s.m_iPos*2)^0x2F003CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+2)*2)^0x45005300410042UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+6)*2)^0x5000590054002DUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+10)*2)^0x4E0045002D0045UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+14)*2)^0x490044004F0043UL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+18)*2)^0x47004EU))!=0)
            {
              s.ScanMismatch("BASE-TYPE-ENCODING");
            }
            s.m_iPos+=20;
            if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
              s.m_iPos++;
            } else
            {
              s.ScanCharFail();
            }
          }
        } else {
          throw new XmlScanException(Error.CM_MANDATORY,"BASE-TYPE-ENCODING",s.m_sXml);
        }
        s.m_iLevel--;
        s.ScanBeginTag();
        s.m_iLevel++;
        s.m_asTagStk[s.m_iLevel]="MEM-ALIGNMENT";
        s.ReserveCapacity(15);
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==60 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==77 && ((*(UInt64*)(s.m_pchBase+(s.m_iPos+1)*2)^0x2D004D0045004DUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+5)*2)^0x470049004C0041UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+9)*2)^0x4E0045004D004EUL)|(*(UInt16*)(s.m_pchBase+(s.m_iPos+13)*2)^0x54UL))==0 && s.ScanAvailable(14)){
          s.m_iPos+=14;
          bool bChildEndTag;
          ret.m_MEM_ALIGNMENT = MEM_ALIGNMENTType.FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.ReserveCapacity(16);
            if(((*(UInt32*)(s.m_pchBase+s.m_iPos*2)^0x2F003CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+2)*2)^0x2D004D0045004DUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+6)*2)^0x470049004C0041UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+10)*2)^0x4E0045004D004EUL)|(*(UInt16*)(s.m_pchBase+(s.m_iPos+14)*2)^0x54UL))!=0)
            {
              s.ScanMismatch("MEM-ALIGNMENT");
            }
            s.m_iPos+=15;
            if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
              s.m_iPos++;
            } else
            {
              s.ScanCharFail();
            }
          }
        }
        s.m_iLevel--;
        s.ScanBeginTag();
        s.m_iLevel++;
        s.m_asTagStk[s.m_iLevel]="BYTE-ORDER";
        s.ReserveCapacity(12);
        if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==60 && *(UInt16*)(s.m_pchBase+(s.m_iPos+1)*2)==66 && ((*(UInt64*)(s.m_pchBase+(s.m_iPos+1)*2)^0x45005400590042UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+5)*2)^0x440052004F002DUL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+9)*2)^0x520045U))==0 && s.ScanAvailable(11)){
          s.m_iPos+=11;
          bool bChildEndTag;
          ret.m_BYTE_ORDER = BYTE_ORDERType.FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.ReserveCapacity(13);
            if(((*(UInt32*)(s.m_pchBase+s.m_iPos*2)^0x2F003CUL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+2)*2)^0x45005400590042UL)|(*(UInt64*)(s.m_pchBase+(s.m_iPos+6)*2)^0x440052004F002DUL)|(*(UInt32*)(s.m_pchBase+(s.m_iPos+10)*2)^0x520045U))!=0)
            {
              s.ScanMismatch("BYTE-ORDER");
            }
            s.m_iPos+=12;
            if(*(UInt16*)(s.m_pchBase+s.m_iPos*2)==62){
              s.m_iPos++;
            } else
            {
              s.ScanCharFail();
            }
          }
        }
        s.m_iLevel--;
        s.ScanBeginTag();
      } else
      {
        s.ScanBeginTag();
      }
      return ret;
    }
    public static BASE_TYPEType FromXml(String sXml)
    {
      using (XmlScanner s=new XmlScanner(sXml, "BASE-TYPEType", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }
 }
}
