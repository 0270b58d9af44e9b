using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDType;
using System;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.MDXLL
{
  public class SDType
  {
    protected string m_GID;
    protected string m_SI;
    protected string m_S;
    protected string m_T;
    protected string m_VIEW;
    protected string m_Value;

    /// <summary>CChErsatz_GID</summary>
    public string GID { get { return m_GID; } set { m_GID = value; } }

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

    public void ToXml( XmlStreamWriter sbXml, string sTag ) // SDType
    {
      ToXml_Detail( sbXml, sTag ); // SDType
      sbXml.Add( "\r\n" );
    }


    internal void ToXml_Detail( XmlStreamWriter sbXml, string sTag ) // SDType
    {
      int iLenCounter = 5 + sTag.Length + 7 + (null != m_GID ? m_GID.Length * 8 : 0) + 6 + (null != m_SI ? m_SI.Length * 8 : 0) + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_VIEW ? m_VIEW.Length * 8 : 0); // SDType
      sbXml.Ensure( (uint)iLenCounter );
      sbXml.Add( '<' );
      sbXml.Add( sTag );
      sbXml.Add( " GID=\"" );
      sbXml.Add_Quoted( m_GID );
      sbXml.Add( '"' );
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

    public static SDType FromXml( string sXml )
    {
      using ( XmlScanner s = new XmlScanner( sXml, "SDType", false ) )
      {
        return SDType.FromXml_Detail( s, out bool bScanEndTag ); // SDType
      }
    }


    internal static unsafe SDType FromXml_Detail( XmlScanner s, out bool bScanEndTag ) // SDType
    {
      SDType result = new SDType();

      // --- Expected Attribute Data ---
      bool tf_GID = false;
      bool tf_SI = false;
      bool tf_S = false;
      bool tf_T = false;
      bool tf_VIEW = false;

      // --- Access Helper ---
      while ( true )
      {
        s.EatWhitespaces();
        s.Ensure( 5 );
        char* pc = s.m_pData + s.m_uPos;

        #region Read special Attributes

        s.s_szCurrentField = "GID";
        if ( *(long*)pc == 0x003D004400490047L ) // "GID="
        {
          s.m_uPos += 4;
          if ( tf_GID )
            throw new XmlScanException( Error.AttributeDuplicate, "GID", s.Location );
          result.m_GID = s.ReadText(); tf_GID = true; continue;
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

      if ( !tf_GID )
        throw new XmlScanException( Error.AttributeMissing, "SDType", s.Location );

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
  } // Class SDType
} // namespace ValreRex.MDXLL
