using ValreRex.Xml.Dialects.File_SYSC_REFType;
namespace ValreRex.MDXLL
{
public class SYSC_REFType {
    public string BASE {
      get { return this.m_BASE; }
      set { this.m_BASE = value; }
    }

    public DEST DEST {
      get { return this.m_DEST; }
      set { this.m_DEST = value; this.m_DESTSpecified = true; }
    }

    public bool DESTSpecified {
      get { return this.m_DESTSpecified; }
      set { this.m_DESTSpecified = value; }
    }

    protected string m_F_ID_CLASS = "SW-SYSTEMCONST";
    public string F_ID_CLASS {
      get { return this.m_F_ID_CLASS; }
      set { this.m_F_ID_CLASS = value; }
    }

    public string ID_REF {
      get { return this.m_ID_REF; }
      set { this.m_ID_REF = value; }
    }

    public string SI {
      get { return this.m_SI; }
      set { this.m_SI = value; }
    }

    public string S {
      get { return this.m_S; }
      set { this.m_S = value; }
    }

    public string T {
      get { return this.m_T; }
      set { this.m_T = value; }
    }

    public string VIEW {
      get { return this.m_VIEW; }
      set { this.m_VIEW = value; }
    }

    public string Value {
      get { return this.m_Value; }
      set { this.m_Value = value; }
    }

    protected string m_BASE;

    protected DEST m_DEST;

    protected bool m_DESTSpecified;

    protected string m_ID_REF;

    protected string m_SI;

    protected string m_S;

    protected string m_T;

    protected string m_VIEW;

    protected string m_Value;
    public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag ) {
      Xml.XmlRuntime.EnsureInit();
      ToXml2( sbXml, sTag );
      sbXml.WriteBuf( '\r', '\n' );
    }
    internal void ToXml2( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag ) {
      int nCapacity = 5 + sTag.Length + 8 + ( m_BASE != null ? ( m_BASE.Length * 8 ) : 0 ) + 8 + 12 + 14 + ( m_F_ID_CLASS != null ? ( m_F_ID_CLASS.Length * 8 ) : 0 ) + 10 + ( m_ID_REF != null ? ( m_ID_REF.Length * 8 ) : 0 ) + 6 + ( m_SI != null ? ( m_SI.Length * 8 ) : 0 ) + 5 + ( m_S != null ? ( m_S.Length * 8 ) : 0 ) + 5 + ( m_T != null ? ( m_T.Length * 8 ) : 0 ) + 8 + ( m_VIEW != null ? ( m_VIEW.Length * 8 ) : 0 );
      sbXml.EnsureLength( (uint)nCapacity );
      sbXml.WriteBuf( '<' );
      sbXml.WriteBuf( sTag );
      if ( m_BASE != null ) {
        sbXml.WriteBuf( " BASE=\"" ); sbXml.WriteStrNoChk( m_BASE ); sbXml.WriteBuf( '\"' );
      }
      if ( m_DESTSpecified ) {
        sbXml.WriteBuf( " DEST=\"" );
        if ( 1 > (int)m_DEST ) { sbXml.WriteBufNoChk( Xml.XmlAttrs.arrsDEST[(int)m_DEST] ); }
        sbXml.WriteBuf( '\"' );
      }
      if ( m_F_ID_CLASS != null ) {
        sbXml.WriteBuf( " F-ID-CLASS=\"" ); sbXml.WriteStrNoChk( m_F_ID_CLASS ); sbXml.WriteBuf( '\"' );
      }
      if ( m_ID_REF != null ) {
        sbXml.WriteBuf( " ID-REF=\"" ); sbXml.WriteStrNoChk( m_ID_REF ); sbXml.WriteBuf( '\"' );
      }
      if ( m_SI != null ) {
        sbXml.WriteBuf( " SI=\"" ); sbXml.WriteStrNoChk( m_SI ); sbXml.WriteBuf( '\"' );
      }
      if ( m_S != null ) {
        sbXml.WriteBuf( " S=\"" ); sbXml.WriteStrNoChk( m_S ); sbXml.WriteBuf( '\"' );
      }
      if ( m_T != null ) {
        sbXml.WriteBuf( " T=\"" ); sbXml.WriteStrNoChk( m_T ); sbXml.WriteBuf( '\"' );
      }
      if ( m_VIEW != null ) {
        sbXml.WriteBuf( " VIEW=\"" ); sbXml.WriteStrNoChk( m_VIEW ); sbXml.WriteBuf( '\"' );
      }
      sbXml.WriteBuf( '>' ); if ( m_Value != null ) sbXml.WriteStrNoChk( m_Value ); sbXml.WriteBufCloseTag( sTag );
    }
    public static SYSC_REFType FromXml( string sXml ) {
      Xml.XmlRuntime.EnsureInit();
      using ( global::Native.XmlStreamScanner sc = new global::Native.XmlStreamScanner( sXml, "SYSC-REFType", false ) ) {
        bool b; return FromXml2( sc, out b );
      }
    }
    internal static unsafe SYSC_REFType FromXml2( global::Native.XmlStreamScanner sc, out bool bScanEndTag ) {
      var retval = new SYSC_REFType();
      bool bSet__BASE = false, bSet__DEST = false, bSet__F_ID_CLASS = false, bSet__ID_REF = false, bSet__SI = false, bSet__S = false, bSet__T = false, bSet__VIEW = false;
      while ( true ) {
        sc.SkipWhitespace();
        sc.EnsureLength( 11 );
        sc._sCurAttr = "BASE";
        if ( 66 == sc._ucEnd[sc._nPos] && ( 0 == ( *(long*)( sc._ucEnd + sc._nPos ) - 0x0045005300410042L | ( *(ushort*)( sc._ucEnd + sc._nPos + 4 ) - 61 ) ) ) ) {
          sc._nPos += 5;
          if ( bSet__BASE ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.WrongTag, "BASE", sc.m_xmlBeg );
          retval.m_BASE = sc.PullRestore_Value();
          bSet__BASE = true;
        } else {
          sc._sCurAttr = "DEST";
          if ( 68 == sc._ucEnd[sc._nPos] && ( 0 == ( *(long*)( sc._ucEnd + sc._nPos ) - 0x0054005300450044L | ( *(ushort*)( sc._ucEnd + sc._nPos + 4 ) - 61 ) ) ) ) {
            sc._nPos += 5;
            if ( bSet__DEST ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.WrongTag, "DEST", sc.m_xmlBeg );
            retval.m_DEST = (DEST)sc.ScanAndResolveAttrValMax( Xml.XmlAttrs.arrsDEST );
            retval.m_DESTSpecified = true;
            bSet__DEST = true;
          } else {
            sc._sCurAttr = "F-ID-CLASS";
            if ( 70 == sc._ucEnd[sc._nPos] && ( 0 == ( *(long*)( sc._ucEnd + sc._nPos ) - 0x00440049002D0046L | *(long*)( sc._ucEnd + sc._nPos + 4 ) - 0x0041004C0043002DL | (long)( *(uint*)( sc._ucEnd + sc._nPos + 8 ) - 0x00530053u ) | ( *(ushort*)( sc._ucEnd + sc._nPos + 10 ) - 61 ) ) ) ) {
              sc._nPos += 11;
              if ( bSet__F_ID_CLASS ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.WrongTag, "F-ID-CLASS", sc.m_xmlBeg );
              retval.m_F_ID_CLASS = sc.PullRestore_Value();
              bSet__F_ID_CLASS = true;
            } else {
              sc._sCurAttr = "ID-REF";
              if ( 73 == sc._ucEnd[sc._nPos] && ( 0 == ( *(long*)( sc._ucEnd + sc._nPos ) - 0x0052002D00440049L | (long)( *(uint*)( sc._ucEnd + sc._nPos + 4 ) - 0x00460045u ) | ( *(ushort*)( sc._ucEnd + sc._nPos + 6 ) - 61 ) ) ) ) {
                sc._nPos += 7;
                if ( bSet__ID_REF ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.WrongTag, "ID-REF", sc.m_xmlBeg );
                retval.m_ID_REF = sc.PullRestore_Value();
                bSet__ID_REF = true;
              } else {
                sc._sCurAttr = "SI";
                if ( 0x00490053u == *(uint*)( sc._ucEnd + sc._nPos ) && ( 61 == sc._ucEnd[sc._nPos + 2] ) ) {
                  sc._nPos += 3;
                  if ( bSet__SI ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.WrongTag, "SI", sc.m_xmlBeg );
                  retval.m_SI = sc.PullRestore_Value();
                  bSet__SI = true;
                } else {
                  sc._sCurAttr = "S";
                  if ( 0x003D0053u == *(uint*)( sc._ucEnd + sc._nPos ) ) {
                    sc._nPos += 2;
                    if ( bSet__S ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.WrongTag, "S", sc.m_xmlBeg );
                    retval.m_S = sc.PullRestore_Value();
                    bSet__S = true;
                  } else {
                    sc._sCurAttr = "T";
                    if ( 0x003D0054u == *(uint*)( sc._ucEnd + sc._nPos ) ) {
                      sc._nPos += 2;
                      if ( bSet__T ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.WrongTag, "T", sc.m_xmlBeg );
                      retval.m_T = sc.PullRestore_Value();
                      bSet__T = true;
                    } else {
                      sc._sCurAttr = "VIEW";
                      if ( 86 == sc._ucEnd[sc._nPos] && ( 0 == ( *(long*)( sc._ucEnd + sc._nPos ) - 0x0057004500490056L | ( *(ushort*)( sc._ucEnd + sc._nPos + 4 ) - 61 ) ) ) ) {
                        sc._nPos += 5;
                        if ( bSet__VIEW ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.WrongTag, "VIEW", sc.m_xmlBeg );
                        retval.m_VIEW = sc.PullRestore_Value();
                        bSet__VIEW = true;
                      } else {
                        if ( 0x3e == *(ushort*)( sc._ucEnd + sc._nPos ) || 0x2f == *(ushort*)( sc._ucEnd + sc._nPos ) && 0x3e == *(ushort*)( sc._ucEnd + sc._nPos + 1 ) ) break;
                        sc.FlushAttrNext();
                      } } } } } } } }
      }
      sc._sCurAttr = null;
      bScanEndTag = true;
      if ( 62 == sc._ucEnd[sc._nPos] ) {
        sc._nPos++;
      }
      else {
        bScanEndTag = sc.TestN4_A();
      }
      if ( bScanEndTag ) {
        string sBuf = sc.PullValue_BufStr(); retval.m_Value = sBuf + sc.PullValueBuf();
      }
      sc.SkipWhitespace();
      return retval;
    }
  }
}
