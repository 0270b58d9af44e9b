using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_METHOD_REF_SYSCONDType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{ 
  public class COMPU_METHOD_REF_SYSCONDType
  {       
    protected string m_S;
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
    protected string m_SI;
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
    protected string m_T;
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
    protected string m_VIEW;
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
    protected COMPU_METHOD_REFType m_COMPU_METHOD_REF;
    public COMPU_METHOD_REFType COMPU_METHOD_REF
    {
      get
      {
        return m_COMPU_METHOD_REF;
      }
      set
      {
        m_COMPU_METHOD_REF = value;
      }
    }
    protected SW_SYSCONDType m_SW_SYSCOND;
    public SW_SYSCONDType SW_SYSCOND
    {
      get
      {
        return m_SW_SYSCOND;
      }
      set
      {
        m_SW_SYSCOND = value;
      }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXmlBase(sbXml, sTag);
      sbXml.Write((char)13, (char)10);
    }
    internal void ToXmlBase(XmlStreamWriter sbXml, string sTag)
    {
      int iLength = (5+sTag.Length+5+((m_S != null) ? (m_S.Length * 8) : 0)+6+((m_SI != null) ? (m_SI.Length * 8) : 0)+5+((m_T != null) ? (m_T.Length * 8) : 0)+8+((m_VIEW != null) ? (m_VIEW.Length * 8) : 0));
      sbXml.Grow((uint)(iLength));      
      sbXml.Write('<');
      sbXml.Write(sTag);
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEncoded(m_S);
        sbXml.Write('"');
      }
      
      if (m_SI != null)
      {
        sbXml.Write(" SI=\"");
        sbXml.WriteEncoded(m_SI);
        sbXml.Write('"');
      }
      
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEncoded(m_T);
        sbXml.Write('"');
      }
      
      if (m_VIEW != null)
      {
        sbXml.Write(" VIEW=\"");
        sbXml.WriteEncoded(m_VIEW);
        sbXml.Write('"');
      }
      
      sbXml.Write((char)62, (char)13, (char)10);
      if (m_COMPU_METHOD_REF != null)        
      {
        m_COMPU_METHOD_REF.ToXml(sbXml, "COMPU-METHOD-REF");
      }
      
      if (m_SW_SYSCOND != null)        
      {
        m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
      }
      
      sbXml.WriteEndString(sTag);
    }
    public static COMPU_METHOD_REF_SYSCONDType FromXml(string sXml)
    {
      using(XmlScanner s = new XmlScanner(sXml, "COMPU-METHOD-REF-SYSCONDType", false))
      {
        bool dummy;
        return FromXmlBase(s, out dummy);
      }
    }
    internal static unsafe COMPU_METHOD_REF_SYSCONDType FromXmlBase(XmlScanner s, out bool bScanEndTag)
    {
      COMPU_METHOD_REF_SYSCONDType _COMPU_METHOD_REF_SYSCONDType = new COMPU_METHOD_REF_SYSCONDType();
      bool SDefined = false;
      bool SIDefined = false;
      bool TDefined = false;
      bool VIEWDefined = false;
      while (true)
      {        
        s.SkipWhitespace();
        s.Grow(5);
        fixed(char* pBuf = s.CharArray)
        {
          s.CharScanning = "S";
          if(*((uint*)(pBuf+s.CharPos)) == 3997779)
          {
            s.CharPos += 2;
            if (SDefined)
            {
              throw new XmlScanException(Error.TWICE, "S", s.CurSeg);
            }
            
            _COMPU_METHOD_REF_SYSCONDType.m_S = s.ScanValue();
            SDefined = true;
          }
          else
          {
            s.CharScanning = "SI";
            if(((*((uint*)(pBuf+s.CharPos))) == 4784211) && ((*((ushort*)(pBuf+s.CharPos+2))) == 61))
            {
              s.CharPos += 3;
              if (SIDefined)
              {
                throw new XmlScanException(Error.TWICE, "SI", s.CurSeg);
              }
              
              _COMPU_METHOD_REF_SYSCONDType.m_SI = s.ScanValue();
              SIDefined = true;
            }
            else
            {
              s.CharScanning = "T";
              if(*((uint*)(pBuf+s.CharPos)) == 3997780)
              {
                s.CharPos += 2;
                if (TDefined)
                {
                  throw new XmlScanException(Error.TWICE, "T", s.CurSeg);
                }
                
                _COMPU_METHOD_REF_SYSCONDType.m_T = s.ScanValue();
                TDefined = true;
              }
              else
              {
                s.CharScanning = "VIEW";
                if(((*((ushort*)(pBuf+s.CharPos))) == 86) && ((((*((long*)(pBuf+s.CharPos))) ^ 0x0057004500490056) | ((*((ushort*)(pBuf+s.CharPos+4))) ^ 0x003d)) == 0))
                {
                  s.CharPos += 5;
                  if (VIEWDefined)
                  {
                    throw new XmlScanException(Error.TWICE, "VIEW", s.CurSeg);
                  }
                  
                  _COMPU_METHOD_REF_SYSCONDType.m_VIEW = s.ScanValue();
                  VIEWDefined = true;
                }
                else if(((*((ushort*)(pBuf+s.CharPos))) == 62) || (((*((uint*)(pBuf+s.CharPos))) == 4063279)))
                {
                  break;
                }
                else
                {
                  s.SkipToNext();
                }
              }
            }
          }
        }
      }
      
      s.CharScanning = null;
      bScanEndTag = true;
      if ((*((ushort*)s.CP(s.CharPos))) != 62)
      {
        bScanEndTag = s.Scan_IsOneOf_EmptyTag_etc();
      }
      else
      {
        s.CharPos++;
      }
      
      if (bScanEndTag)
      {
        s.SkipWhitespace();
        s.Level++;
        s.Tags[s.Level] = "COMPU-METHOD-REF";
        s.Grow(18);
        fixed(char* pBuf = s.CharArray)
        {
          if(((*((ushort*)(pBuf+s.CharPos))) == 60) && ((*((ushort*)(pBuf+s.CharPos+1))) == 67) && ((((*((long*)(pBuf+s.CharPos+1))) ^ 0x0050004d004f0043) | ((*((long*)(pBuf+s.CharPos+5))) ^ 0x0045004d002d0055) | ((*((long*)(pBuf+s.CharPos+9))) ^ 0x0044004f00480054) | ((*((long*)(pBuf+s.CharPos+13))) ^ 0x004600450052002d)) == 0) && s.IsTagNameEnd(17))
          {
            s.CharPos+=17;
            bool dummy;
            _COMPU_METHOD_REF_SYSCONDType.m_COMPU_METHOD_REF = COMPU_METHOD_REFType.FromXmlBase(s, out dummy);
            if (dummy)
            {
              s.Grow(19);
              if((((*((uint*)s.CP(s.CharPos))) ^ 0x002f003c) | ((*((long*)s.CP(s.CharPos+2))) ^ 0x0050004d004f0043) | ((*((long*)s.CP(s.CharPos+6))) ^ 0x0045004d002d0055) | ((*((long*)s.CP(s.CharPos+10))) ^ 0x0044004f00480054) | ((*((long*)s.CP(s.CharPos+14))) ^ 0x004600450052002d)) != 0)
              {
                s.GenerateEndTagError("COMPU-METHOD-REF");
              }
              
              s.CharPos+=18;
              if ((*((ushort*)s.CP(s.CharPos))) != 62)
              {
                s.Scan_CloseTag();
              }
              else
              {
                s.CharPos++;
              }
              
            }
          }
          else
          {
            throw new XmlScanException(Error.MISSING, "COMPU-METHOD-REF", s.CurSeg);
          }
        }
        
        s.Level--;
        s.SkipWhitespace();
        s.Level++;
        s.Tags[s.Level] = "SW-SYSCOND";
        s.Grow(12);
        fixed(char* pBuf = s.CharArray)
        {
          if(((*((ushort*)(pBuf+s.CharPos))) == 60) && ((*((ushort*)(pBuf+s.CharPos+1))) == 83) && ((((*((long*)(pBuf+s.CharPos+1))) ^ 0x0053002d00570053) | ((*((long*)(pBuf+s.CharPos+5))) ^ 0x004f004300530059) | ((*((uint*)(pBuf+s.CharPos+9))) ^ 0x0044004e)) == 0) && s.IsTagNameEnd(11))
          {
            s.CharPos+=11;
            bool dummy;
            _COMPU_METHOD_REF_SYSCONDType.m_SW_SYSCOND = SW_SYSCONDType.FromXmlBase(s, out dummy);
            if (dummy)
            {
              s.Grow(13);
              if((((*((uint*)s.CP(s.CharPos))) ^ 0x002f003c) | ((*((long*)s.CP(s.CharPos+2))) ^ 0x0053002d00570053) | ((*((long*)s.CP(s.CharPos+6))) ^ 0x004f004300530059) | ((*((uint*)s.CP(s.CharPos+10))) ^ 0x0044004e)) != 0)
              {
                s.GenerateEndTagError("SW-SYSCOND");
              }
              
              s.CharPos+=12;
              if ((*((ushort*)s.CP(s.CharPos))) != 62)
              {
                s.Scan_CloseTag();
              }
              else
              {
                s.CharPos++;
              }
              
            }
          }
        }
        
        s.Level--;
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      
      return _COMPU_METHOD_REF_SYSCONDType;
    }
  }
}
