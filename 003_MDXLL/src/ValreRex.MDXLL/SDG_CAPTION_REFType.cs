using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_CAPTION_REFType;
using System;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.MDXLL
{
  public class SDG_CAPTION_REFType
  {
    protected string m_BASE;
    protected string m_F_ID_CLASS = "SDG";
    protected DEST m_DEST;
    protected bool m_DESTSpecified;
    protected string m_ID_REF;
    protected string m_SI;
    protected string m_S;
    protected string m_T;
    protected string m_VIEW;
    protected string m_Value;

    /// <summary>CChErsatz_BASE</summary>
    public string BASE { get { return m_BASE; } set { m_BASE = value; } }

    /// <summary>CChErsatz_DEST</summary>
    public DEST DEST { get { return m_DEST; } set { m_DEST = value; m_DESTSpecified = true; } }
    /// <summary>CChErsatz_DESTSpecified</summary>
    public bool DESTSpecified { get { return m_DESTSpecified; } set { m_DESTSpecified = value; } }

    /// <summary>CChErsatz_F_ID_CLASS</summary>
    public string F_ID_CLASS { get { return m_F_ID_CLASS; } set { m_F_ID_CLASS = value; } }

    /// <summary>CChErsatz_ID_REF</summary>
    public string ID_REF { get { return m_ID_REF; } set { m_ID_REF = value; } }

    /// <summary>CChErsatz_SI</summary>
    public string SI { get { return m_SI; } set { m_SI = value; } }

    /// <summary>CChErsatz_S</summary>
    public string S { get { return m_S; } set { m_S = value; } }

    /// <summary>CChErsatz_T</summary>
    public string T { get { return m_T; } set { m_T = value; } }

    /// <summary>CChErsatz_VIEW</summary>
    public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }

    /// <summary>CChErsatz_Value</summary>
    public string Value { get { return m_Value; } set { m_Value = value; } }

    public void ToXml( XmlStreamWriter sbXml, string sTag ) // SDG_CAPTION_REFType
    {
      ToXml_Detail( sbXml, sTag ); // SDG_CAPTION_REFType
      sbXml.Add( "\r\n" );
    }


    internal void ToXml_Detail( XmlStreamWriter sbXml, string sTag ) // SDG_CAPTION_REFType
    {
      int iLenCounter = 5 + sTag.Length + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 8 + 12 + 14 + (null != m_F_ID_CLASS ? m_F_ID_CLASS.Length * 8 : 0) + 10 + (null != m_ID_REF ? m_ID_REF.Length * 8 : 0) + 6 + (null != m_SI ? m_SI.Length * 8 : 0) + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_VIEW ? m_VIEW.Length * 8 : 0); // SDG_CAPTION_REFType
      sbXml.Ensure( (uint)iLenCounter );
      sbXml.Add( '<' );
      sbXml.Add( sTag );
      if ( m_BASE != null )
      {
        sbXml.Add( " BASE=\"" );
        sbXml.Add_Quoted( m_BASE );
        sbXml.Add( '"' );
      }
      if ( this.m_DESTSpecified )
      {
        sbXml.Add( " DEST=\"" );
				if ( (int)this.m_DEST < 1 )
					sbXml.Add_Enum( Mdxll.mc_sxlEnum_DEST[(int)this.m_DEST] );
        sbXml.Add( '"' );
      }
      if ( m_F_ID_CLASS != null )
      {
        sbXml.Add( " F-ID-CLASS=\"" );
        sbXml.Add_Quoted( m_F_ID_CLASS );
        sbXml.Add( '"' );
      }
      if ( m_ID_REF != null )
      {
        sbXml.Add( " ID-REF=\"" );
        sbXml.Add_Quoted( m_ID_REF );
        sbXml.Add( '"' );
      }
      if ( m_SI != null )
      {
        sbXml.Add( " SI=\"" );
        sbXml.Add_Quoted( m_SI );
        sbXml.Add( '"' );
      }
      if ( m_S != null )
      {
        sbXml.Add( " S=\"" );
        sbXml.Add_Quoted( m_S );
        sbXml.Add( '"' );
      }
      if ( m_T != null )
      {
        sbXml.Add( " T=\"" );
        sbXml.Add_Quoted( m_T );
        sbXml.Add( '"' );
      }
      if ( m_VIEW != null )
      {
        sbXml.Add( " VIEW=\"" );
        sbXml.Add_Quoted( m_VIEW );
        sbXml.Add( '"' );
      }
      sbXml.Add( '>' );
      if ( m_Value != null )
        sbXml.Add_Quoted( m_Value );
      sbXml.Add_XmlEnd( sTag );
    }

    public static SDG_CAPTION_REFType FromXml( string sXml )
    {
      using ( XmlScanner s = new XmlScanner( sXml, "SDG-CAPTION-REFType", false ) )
      {
        return SDG_CAPTION_REFType.FromXml_Detail( s, out bool bScanEndTag ); // SDG_CAPTION_REFType
      }
    }


    internal static unsafe SDG_CAPTION_REFType FromXml_Detail( XmlScanner s, out bool bScanEndTag ) // SDG_CAPTION_REFType
    {
      SDG_CAPTION_REFType result = new SDG_CAPTION_REFType();

      // --- Expected Attribute Data ---
      bool tf_BASE = false;
      bool tf_DEST = false;
      bool tf_F_ID_CLASS = false;
      bool tf_ID_REF = false;
      bool tf_SI = false;
      bool tf_S = false;
      bool tf_T = false;
      bool tf_VIEW = false;

      // --- Access Helper ---
      while ( true )
      {
        s.EatWhitespaces();
        s.Ensure( 11 );
        char* pc = s.m_pData + s.m_uPos;

        #region Read special Attributes

        s.s_szCurrentField = "BASE";
        if ( *(long*)pc == 0x0045005300410042L && pc[4] == '=' ) // "BASE="
        {
          s.m_uPos += 5;
          if ( tf_BASE )
            throw new XmlScanException( Error.AttributeDuplicate, "BASE", s.Location );
          result.m_BASE = s.ReadText(); tf_BASE = true; continue;
        }


        s.s_szCurrentField = "DEST";
        if ( *(long*)pc == 0x0054005300450044L && pc[4] == '=' ) // "DEST="
        {
          s.m_uPos += 5;
          if ( tf_DEST )
            throw new XmlScanException( Error.AttributeDuplicate, "DEST", s.Location );
          result.m_DEST = (DEST)s.ReadFromStringSet( Mdxll.mc_sxlEnum_DEST ); result.m_DESTSpecified = true; tf_DEST = true; continue;
        }


        s.s_szCurrentField = "F-ID-CLASS";
        if ( *(long*)pc == 0x00440049002D0046L && *(long*)(pc + 4) == 0x0041004C0043002DL && *(uint*)(pc + 8) == 0x00530053u && pc[10] == '=' ) // "F-ID-CLASS="
        {
          s.m_uPos += 11;
          if ( tf_F_ID_CLASS )
            throw new XmlScanException( Error.AttributeDuplicate, "F-ID-CLASS", s.Location );
          result.m_F_ID_CLASS = s.ReadText(); tf_F_ID_CLASS = true; continue;
        }


        s.s_szCurrentField = "ID-REF";
        if ( *(long*)pc == 0x0052002D00440049L && *(uint*)(pc + 4) == 0x00460045u && pc[6] == '=' ) // "ID-REF="
        {
          s.m_uPos += 7;
          if ( tf_ID_REF )
            throw new XmlScanException( Error.AttributeDuplicate, "ID-REF", s.Location );
          result.m_ID_REF = s.ReadText(); tf_ID_REF = true; continue;
        }


        s.s_szCurrentField = "SI";
        if ( *(uint*)pc == 0x00490053u && pc[2] == '=' ) // "SI="
        {
          s.m_uPos += 3;
          if ( tf_SI )
            throw new XmlScanException( Error.AttributeDuplicate, "SI", s.Location );
          result.m_SI = s.ReadText(); tf_SI = true; continue;
        }


        s.s_szCurrentField = "S";
        if ( *(uint*)pc == 0x003D0053u ) // "S="
        {
          s.m_uPos += 2;
          if ( tf_S )
            throw new XmlScanException( Error.AttributeDuplicate, "S", s.Location );
          result.m_S = s.ReadText(); tf_S = true; continue;
        }


        s.s_szCurrentField = "T";
        if ( *(uint*)pc == 0x003D0054u ) // "T="
        {
          s.m_uPos += 2;
          if ( tf_T )
            throw new XmlScanException( Error.AttributeDuplicate, "T", s.Location );
          result.m_T = s.ReadText(); tf_T = true; continue;
        }


        s.s_szCurrentField = "VIEW";
        if ( *(long*)pc == 0x0057004500490056L && pc[4] == '=' ) // "VIEW="
        {
          s.m_uPos += 5;
          if ( tf_VIEW )
            throw new XmlScanException( Error.AttributeDuplicate, "VIEW", s.Location );
          result.m_VIEW = s.ReadText(); tf_VIEW = true; continue;
        }
        #endregion Read special Attributes

        if ( pc[0] == '>' || ( pc[0] == '/' && pc[1] == '>' ) ) break;
        s.ScanAttribute();
      }
      s.s_szCurrentField = null;


      // --- Post Processing ---
      bScanEndTag = true;

      if ( s.m_pData[s.m_uPos] == '>' )
      { // [Xml-OpenTag]
        s.m_uPos++;
      }
      else
      { // [Xml-SingleTag]
        bScanEndTag = s.ScanTag();
      }

      if ( bScanEndTag )
      {
// --- ValueType Text ---
string sPreDoc = s.ScanText_PreDoc();
result.m_Value = sPreDoc + s.ScanText_PostDoc();
s.EatWhitespaces();
}
else s.EatWhitespaces();

      return result;
    }
  } // Class SDG_CAPTION_REFType
} // namespace ValreRex.MDXLL
