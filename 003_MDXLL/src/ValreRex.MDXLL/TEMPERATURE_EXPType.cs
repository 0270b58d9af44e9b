using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TEMPERATURE_EXPType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
  public class TEMPERATURE_EXPType {

    protected string  m_S;
    protected string  m_SI;
    protected string  m_T;
    protected string  m_VIEW;
    protected string  m_Value;

    /// <summary>Unit-type name used in the unit of the field</summary>
    public string S { 
        get { return m_S; }  
        set { m_S = value; }
    }

    /// <summary>Unit-type sub-index used in the unit of the field</summary>
    public string SI { 
        get { return m_SI; }  
        set { m_SI = value; }
    }

    /// <summary>Transformation name used in the unit of the field</summary>
    public string T { 
        get { return m_T; }  
        set { m_T = value; }
    }

    /// <summary>View name used in the unit of the field</summary>
    public string VIEW { 
        get { return m_VIEW; }  
        set { m_VIEW = value; }
    }
    
    /// <summary>Value in the specified unit</summary>
   public string Value { 
        get { return m_Value; }  
        set { m_Value = value; }
    }

    public void ToXml( XmlStreamWriter sbXml, string sTag ) {
    
      TRACELOGGER.TraceFunction(3);

      ToXmlInner( sbXml, sTag );

      sbXml.Append( '\r', '\n' );

    }

    internal void ToXmlInner( XmlStreamWriter sbXml, string sTag ) {

      unsafe {
      int iNeedOut = 5+sTag.Length
                    +5+((m_S != null)?(m_S.Length * 8):0)
                    +6+((m_SI != null)?(m_SI.Length * 8):0)
                    +5+((m_T != null)?(m_T.Length * 8):0)
                    +8+((m_VIEW != null)?(m_VIEW.Length * 8):0)
                    +(24+ 80) * 8;

      sbXml.FixLength( (uint)iNeedOut );

      sbXml.Append('<');
      sbXml.Append(sTag);
      
      if ( m_S != null ) {
         sbXml.Append(" S=\"");
         sbXml.Append(this.m_S);
         sbXml.Append('"');
       
      }

      if ( m_SI != null ) {
         sbXml.Append(" SI=\"");
         sbXml.Append(this.m_SI);
         sbXml.Append('"');
       
      }

      if ( m_T != null ) {
         sbXml.Append(" T=\"");
         sbXml.Append(this.m_T);
         sbXml.Append('"');
       
      }

      if ( m_VIEW != null ) {
         sbXml.Append(" VIEW=\"");
         sbXml.Append(this.m_VIEW);
         sbXml.Append('"');
       
      }

      sbXml.Append('>');
      
      if (m_Value != null) {
         sbXml.Append(this.m_Value);
       }

      sbXml.Append("</");
      sbXml.Append(sTag);
      sbXml.Append('>');

    }
    }
    
    public static TEMPERATURE_EXPType FromXml( string sXml ) {
    
      TRACELOGGER.TraceFunction(3);

      using ( var scan = new XmlScan( sXml, "TEMPERATURE-EXPType", false ) ) {

        return FromXmlInner(scan, out bool b/* ignored*/);
                 
      }

    }

    internal unsafe static TEMPERATURE_EXPType FromXmlInner( XmlScan s, out bool bScanEndTag ) {

      TEMPERATURE_EXPType  thiz = new TEMPERATURE_EXPType();

      bool bS=false;
      bool bSI=false;
      bool bT=false;
      bool bVIEW=false;
      

      while (true) {

        s.SkipIgnorable();

        s.Need(5);

        s.dbg_sNextExpected = "S";
        if ( *(uint*)((byte*)s.ptrBuf + s.iBuf * 2) == 0x003D0053 /* "S=" */ ) {
          s.iBuf += 2;
          if (bS) throw new XmlScanException( Error.INVALID_RDIRECTIVE, "S", s.iLocator );
          thiz.m_S = s.GetValueUptoMax4006chars();
          bS = true;
          continue;          
        }
      
        s.dbg_sNextExpected = "SI";
        if ( *(uint*)((byte*)s.ptrBuf + s.iBuf * 2) == 0x00490053 /* "SI" */ &&
             *(ushort*)((byte*)s.ptrBuf + (s.iBuf + 2) * 2) == 0x3D   /* "=" */ 
           ) {
          s.iBuf += 3;
          if (bSI) throw new XmlScanException( Error.INVALID_RDIRECTIVE, "SI", s.iLocator );
          thiz.m_SI = s.GetValueUptoMax4006chars();
          bSI = true;
          continue;          
        }
      
        s.dbg_sNextExpected = "T";
        if ( *(uint*)((byte*)s.ptrBuf + s.iBuf * 2) == 0x003D0054 /* "T=" */ ) {
          s.iBuf += 2;
          if (bT) throw new XmlScanException( Error.INVALID_RDIRECTIVE, "T", s.iLocator );
          thiz.m_T = s.GetValueUptoMax4006chars();
          bT = true;
          continue;          
        }
      
        s.dbg_sNextExpected = "VIEW";
        if ( *(ushort*)((byte*)s.ptrBuf + s.iBuf * 2) == 0x56 &&       /* "V" */ 
             ( ( *(ulong*)((byte*)s.ptrBuf + s.iBuf * 2) ^ 0x0057004500490056UL ) |  /* "VIEW" */
               (ulong)( *(ushort*)((byte*)s.ptrBuf + (s.iBuf + 4) * 2) ^ 0x3D )      /* "=" */
             ) == 0 
           ) {
          s.iBuf += 5;
          if (bVIEW) throw new XmlScanException( Error.INVALID_RDIRECTIVE, "VIEW", s.iLocator );
          thiz.m_VIEW=s.GetValueUptoMax4006chars();
          bVIEW = true;
          continue;          
        }
        if ( *(ushort*)((byte*)s.ptrBuf + s.iBuf * 2) == 0x3E ||   // ">"
            (*(ushort*)((byte*)s.ptrBuf + s.iBuf * 2) == 0x2F &&   // "/>"
             *(ushort*)((byte*)s.ptrBuf + (s.iBuf + 1) * 2) == 0x3E) ) break;
        s.SkipUntilGT();
      }

      s.dbg_sNextExpected = null;
      
      bScanEndTag = true;
      if (*(ushort*)((byte*)s.ptrBuf + s.iBuf * 2) == 0x3E) {
        s.iBuf += 1;
      } else {
        bScanEndTag = s.StartsEND();
      }

      if (bScanEndTag) {
        string sc = s.GetQNameInSameBuffer();
        thiz.m_Value = sc + s.Got_This_EndTag();
        s.SkipIgnorable();

      } else {
        s.SkipIgnorable();
        
      }

      return thiz;

    }// FromXmlInner

  }// TEMPERATURE_EXPType

}
