using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_TYPE_MAPPINGARGUMENT_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  #region CLIENT_SERVER_RECORD_TYPE_MAPPINGARGUMENT_REF class

  /// <summary>
  /// CLIENT_SERVER_RECORD_TYPE_MAPPINGARGUMENT_REF
  /// </summary>
  public partial class CLIENT_SERVER_RECORD_TYPE_MAPPINGARGUMENT_REF : ARRefBase
  {

    #region Data Members

    protected ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Argument data prototype type [*1]
    /// </summary>
    public ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    protected string m_Value;

    /// <summary>
    /// String [*1]
    /// </summary>
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    #endregion

    #region ToXml Method

    /// <summary>
    /// Serialize properties into the stream
    /// </summary>
    /// <param name="sbXml">stream used for storing the serialized content plus required indent</param>
    /// <param name="sTag">xml tag for the element</param>
    /// <param name="sType">xsi type string for the element, or "" if the element could represent only one type</param>
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
#if DEBUG
      try
#endif
      {
        ToXmlImplementation( sbXml, sTag, sType );
        sbXml.Append( '\r', '\n' );
      }
#if DEBUG
      catch ( Exception ex )
      {
        throw new XmlStreamWriteException(sbXml, sTag, sType, this, ex);
      }
#endif
    }

    #region ToXmlImplementation

    internal void ToXmlImplementation( XmlStreamWriter sbXml, string sTag, string sType )
    {
      int sblen = 5 + sTag.Length + 8 + 23 + 5 + ( m_S == null ? 0 : m_S.Length*8 + 0 ) + 5 + ( m_T == null ? 0 : m_T.Length*8 + 0 ) + 8 + ( m_BASE == null ? 0 : m_BASE.Length*8 + 0 ) + 19 + ( m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8 + 0 ) + 9 + ( m_INDEX == null ? 0 : m_INDEX.Length*8 + 0 ) + 45 + 12;
      sbXml.AssureLength( (uint)sblen );
      sbXml.Append( '<' );
      sbXml.Append( sTag );
      if ( sType != "CLIENT-SERVER-RECORD-TYPE-MAPPINGARGUMENT-REF" )
        sbXml.Append( " xsi:type=\"CLIENT-SERVER-RECORD-TYPE-MAPPINGARGUMENT-REF\"" );

      sbXml.Append( " DEST=\"" );
      if ( m_DEST < (ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)1 )
        sbXml.AppendToken( cArgumentDataPrototypeSubtypes.text[(int)m_DEST] );
      sbXml.Append( '"' );
      if ( m_S != null )
      {
        sbXml.Append( " S=\"" );
        sbXml.AppendTextValue( m_S );
        sbXml.Append( '"' );
      }
      if ( m_T != null )
      {
        sbXml.Append( " T=\"" );
        sbXml.AppendTextValue( m_T );
        sbXml.Append( '"' );
      }
      if ( m_BASE != null )
      {
        sbXml.Append( " BASE=\"" );
        sbXml.AppendTextValue( m_BASE );
        sbXml.Append( '"' );
      }
      if ( m_BLUEPRINT_VALUE != null )
      {
        sbXml.Append( " BLUEPRINT-VALUE=\"" );
        sbXml.AppendTextValue( m_BLUEPRINT_VALUE );
        sbXml.Append( '"' );
      }
      if ( m_INDEX != null )
      {
        sbXml.Append( " INDEX=\"" );
        sbXml.AppendTextValue( m_INDEX );
        sbXml.Append( '"' );
      }
      sbXml.Append( '>' );
      if ( m_Value != null )
        sbXml.AppendTextValue( m_Value );
      sbXml.Append( "</" );
      sbXml.Append( sTag );
      sbXml.Append( '>' );
    }

    #endregion

    #endregion

    #region FromXml Method

    /// <summary>
    /// Create a new instance from the given xml string 
    /// </summary>
    /// <param name="sXml">XML string which shall be parsed</param>
    /// <returns>A new instance, containing all data which was held in the given string</returns>
    /// <exception cref="XmlScanException">The given string could not be parsed.</exception>
    public static CLIENT_SERVER_RECORD_TYPE_MAPPINGARGUMENT_REF FromXml( string sXml )
    {
      using ( XmlScanner s = new XmlScanner( sXml, "ARGUMENT-REF", false ) )
        return FromXml( s, out bool bScanEndTag );
    }

    #region FromXml Internal Method

    internal static unsafe CLIENT_SERVER_RECORD_TYPE_MAPPINGARGUMENT_REF FromXml(XmlScanner s, out bool bScanEndTag )
    {
      var a = new CLIENT_SERVER_RECORD_TYPE_MAPPINGARGUMENT_REF();

      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while ( true )
      {
        s.SkipXmlWhitespaces();
        s.AssureLength( 16 );
        s.Element = "DEST";
        if ( s.charP[s.cp + 1] == 'E' && ( ((long*)(s.charP + s.cp))[0] - 23644254530502724L | (uint)( s.charP[s.cp + 4] - 61 ) ) == 0 )
        {
          s.cp += 5;
          if ( bDEST )
            throw new XmlScanException( Error.DuplicateElement, s.Element, s.mem );

          a.m_DEST = (ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnumToken( cArgumentDataPrototypeSubtypes.text );
          bDEST = true;
          continue;
        }

        s.Element = "S";
        if ( ((uint*)(s.charP + s.cp))[0] == 3997779 )
        {
          s.cp += 2;
          if ( bS )
            throw new XmlScanException( Error.DuplicateElement, s.Element, s.mem );

          a.m_S = s.ScanTextValue();
          bS = true;
          continue;
        }

        s.Element = "T";
        if ( ((uint*)(s.charP + s.cp))[0] == 3997780 )
        {
          s.cp += 2;
          if ( bT )
            throw new XmlScanException( Error.DuplicateElement, s.Element, s.mem );

          a.m_T = s.ScanTextValue();
          bT = true;
          continue;
        }

        s.Element = "BASE";
        if ( s.charP[s.cp + 1] == 'A' && ( ((long*)(s.charP + s.cp))[0] - 19422129879580738L | (uint)( s.charP[s.cp + 4] - 61 ) ) == 0 )
        {
          s.cp += 5;
          if ( bBASE )
            throw new XmlScanException( Error.DuplicateElement, s.Element, s.mem );

          a.m_BASE = s.ScanTextValue();
          bBASE = true;
          continue;
        }

        s.Element = "BLUEPRINT-VALUE";
        if ( s.charP[s.cp + 1] == 'L' && ( ((long*)(s.charP + s.cp))[0] - 19422138470236226L | ((long*)(s.charP + s.cp))[1] - 21955361721417808L | ((long*)(s.charP + s.cp))[2] - 18296242856329300L | ((long*)(s.charP + s.cp))[3] - 17170269937664076L ) == 0 )
        {
          s.cp += 16;
          if ( bBLUEPRINT_VALUE )
            throw new XmlScanException( Error.DuplicateElement, s.Element, s.mem );

          a.m_BLUEPRINT_VALUE = s.ScanTextValue();
          bBLUEPRINT_VALUE = true;
          continue;
        }

        s.Element = "INDEX";
        if ( s.charP[s.cp + 1] == 'N' && ( ((long*)(s.charP + s.cp))[0] - 19422065455923273L | ((uint*)(s.charP + s.cp))[2] - 3997784u ) == 0 )
        {
          s.cp += 6;
          if ( bINDEX )
            throw new XmlScanException( Error.DuplicateElement, s.Element, s.mem );

          a.m_INDEX = s.ScanTextValue();
          bINDEX = true;
          continue;
        }

        if ( s.charP[s.cp] == '>' || s.charP[s.cp] == '/' && s.charP[s.cp + 1] == '>' )
          break;

        s.SkipUnknownAttribute();
      }

      s.Element = null;

      if ( !bDEST )
        throw new XmlScanException( Error.MissingAttribute, "CLIENT-SERVER-RECORD-TYPE-MAPPINGARGUMENT-REF", s.mem );

      bScanEndTag = true;
      if ( s.charP[s.cp] == '>' )
        s.cp++;
      else
        bScanEndTag = s.ScanSelfClosingElement();
      if (  bScanEndTag )
      {
        string sValue = s.ScanTextValueWithPreservedWhiteSpaces();
        a.m_Value = sValue + s.EndElement();
        s.SkipXmlWhitespaces();
      }
      else
        s.SkipXmlWhitespaces();

      return a;
    }

    #endregion

    #endregion

  }

  #endregion

}
