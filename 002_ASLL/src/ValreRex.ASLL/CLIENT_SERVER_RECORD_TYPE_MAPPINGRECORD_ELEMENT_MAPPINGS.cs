using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  #region CLIENT_SERVER_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS class

  /// <summary>
  /// CLIENT_SERVER_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS
  /// </summary>
  public partial class CLIENT_SERVER_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS
  {
    #region Data Members

    protected List<CLIENT_SERVER_RECORD_ELEMENT_MAPPING> m_CLIENT_SERVER_RECORD_ELEMENT_MAPPING;

    /// <summary>
    /// Collection of CLIENT-SERVER-RECORD-ELEMENT-MAPPING [0..*]
    /// </summary>
    public List<CLIENT_SERVER_RECORD_ELEMENT_MAPPING> CLIENT_SERVER_RECORD_ELEMENT_MAPPING
    {
      get { return m_CLIENT_SERVER_RECORD_ELEMENT_MAPPING; }
      set { m_CLIENT_SERVER_RECORD_ELEMENT_MAPPING = value; }
    }


    #endregion

    #region ToXml Method

    /// <summary>
    /// Serialize properties into the stream
    /// </summary>
    /// <param name="sbXml">stream used for storing the serialized content plus required indent</param>
    /// <param name="sTag">XML output tag</param>
    public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
#if DEBUG
      try
#endif
      {
        ToXmlImplementation( sbXml, sTag );
        sbXml.Append( '\r', '\n' );
      }
#if DEBUG
      catch ( Exception ex )
      {
        throw new XmlStreamWriteException(sbXml, sTag, "", this, ex);
      }
#endif
    }

    internal void ToXmlImplementation( XmlStreamWriter sbXml, string sTag )
    {
      int sblen = 5 + sTag.Length;
      sbXml.AssureLength( (uint)sblen );
      sbXml.Append( '<' );
      sbXml.Append( sTag  );
      sbXml.Append( '>', '\r', '\n');


      if ( m_CLIENT_SERVER_RECORD_ELEMENT_MAPPING != null ) 
        foreach ( CLIENT_SERVER_RECORD_ELEMENT_MAPPING o in m_CLIENT_SERVER_RECORD_ELEMENT_MAPPING )
          if ( o != null )
            o.ToXml( sbXml, "CLIENT-SERVER-RECORD-ELEMENT-MAPPING", "CLIENT-SERVER-RECORD-ELEMENT-MAPPING" );


      sbXml.Append( "</" );
      sbXml.Append( sTag );
      sbXml.Append( '>' );
    }

    #endregion

    #region FromXml Method

    /// <summary>
    /// Create a new instance from the given xml string 
    /// </summary>
    /// <param name="sXml">XML string which shall be parsed</param>
    /// <returns>A new instance, containing all data which was held in the given string</returns>
    /// <exception cref="XmlScanException">The given string could not be parsed.</exception>
    public static CLIENT_SERVER_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS FromXml( string sXml )
    {
      using ( XmlScanner s = new XmlScanner( sXml, "RECORD-ELEMENT-MAPPINGS", false ) )
        return FromXml( s, out bool bScanEndTag );
    }

    #region FromXml Internal Method

    internal static unsafe CLIENT_SERVER_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS FromXml(XmlScanner s, out bool bScanEndTag )
    {
      var a = new CLIENT_SERVER_RECORD_TYPE_MAPPINGRECORD_ELEMENT_MAPPINGS();

      bScanEndTag = true;
      if ( s.charP[s.cp] == '>' )
        s.cp++;
      else
        bScanEndTag = s.ScanEndOfStartTag();

      if ( bScanEndTag )
      {
        s.depth++;
        s.path[s.depth] = "CLIENT-SERVER-RECORD-ELEMENT-MAPPING";
        
        while ( true )
        {
          s.SkipXmlWhitespaces();
          s.AssureLength( 38 );
          if ( !( s.charP[s.cp] == '<' && s.charP[s.cp + 1] == 'C' && ( ((long*)(s.charP + s.cp + 1))[0] - 19422086930628675L | ((long*)(s.charP + s.cp + 1))[1] - 23362616346017870L | ((long*)(s.charP + s.cp + 1))[2] - 19422142765596741L | ((long*)(s.charP + s.cp + 1))[3] - 19422125583302738L | ((long*)(s.charP + s.cp + 1))[4] - 19140650608820291L | ((long*)(s.charP + s.cp + 1))[5] - 19422099815071789L | ((long*)(s.charP + s.cp + 1))[6] - 23644233055666253L | ((long*)(s.charP + s.cp + 1))[7] - 22518277314773037L | ((long*)(s.charP + s.cp + 1))[8] - 19985058358689872L ) == 0 && s.AreAllCharsAreNumeric( 37 ) ) )
            break;

          s.cp += 37;
          if ( a.m_CLIENT_SERVER_RECORD_ELEMENT_MAPPING == null )
            a.m_CLIENT_SERVER_RECORD_ELEMENT_MAPPING = new List<CLIENT_SERVER_RECORD_ELEMENT_MAPPING>();
          a.m_CLIENT_SERVER_RECORD_ELEMENT_MAPPING.Add( global::ValreRex.ASLL.CLIENT_SERVER_RECORD_ELEMENT_MAPPING.FromXml( s, out bool bScanEndTag1 ) );
          if ( bScanEndTag1 )
          {
            s.AssureLength( 39 );
            if ( ( ((uint*)(s.charP + s.cp))[0] - 3080252u | ((long*)(s.charP + s.cp + 2))[0] - 19422086930628675L | ((long*)(s.charP + s.cp + 2))[1] - 23362616346017870L | ((long*)(s.charP + s.cp + 2))[2] - 19422142765596741L | ((long*)(s.charP + s.cp + 2))[3] - 19422125583302738L | ((long*)(s.charP + s.cp + 2))[4] - 19140650608820291L | ((long*)(s.charP + s.cp + 2))[5] - 19422099815071789L | ((long*)(s.charP + s.cp + 2))[6] - 23644233055666253L | ((long*)(s.charP + s.cp + 2))[7] - 22518277314773037L | ((long*)(s.charP + s.cp + 2))[8] - 19985058358689872L ) != 0 )
              s.ScannedNotExpectedElement( "CLIENT-SERVER-RECORD-ELEMENT-MAPPING" );
            s.cp += 38;
            if ( s.charP[s.cp] == '>' )
              s.cp++;
            else
              s.ScanClosingToken();
          }
        }
        if ( a.m_CLIENT_SERVER_RECORD_ELEMENT_MAPPING != null) a.m_CLIENT_SERVER_RECORD_ELEMENT_MAPPING.TrimExcess();

        s.depth--;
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
