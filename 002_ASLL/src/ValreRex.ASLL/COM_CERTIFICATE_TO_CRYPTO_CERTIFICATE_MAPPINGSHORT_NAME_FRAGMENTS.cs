using XmlExpatReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS;
#pragma warning disable 1591 // allow undocumented methods
#pragma warning disable 162 // allow unreachable code

using System.Collections.Generic;
using System.Linq;
using ValreRex;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
  public partial class COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS
  {
    #region Fields
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
  #endregion
  #region Properties
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get{ return m_SHORT_NAME_FRAGMENT; } set{ m_SHORT_NAME_FRAGMENT = value; }}
   #endregion
    #region Serialize
    /// <summary>
    /// Serializes a 'COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS' object into XML.
    /// </summary>
    /// <param name="sbXml">The writer receiving the XML.</param>
    /// <param name="sTag">The name of the XML tag.</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag )
    {
      DynamicAllocation.Init();
      SubToXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void SubToXml(XmlStreamWriter sbXml, string sTag )
    {
      #region compute the serialized size

      int iMaxLength = 0;
      iMaxLength += 5;
      iMaxLength += sTag.Length;

      #endregion
      sbXml.SetMinSize((uint)iMaxLength);

      #region Serialize the start-tag 

      // object, write start-tag
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      #endregion
      #region Serialize lists

      if( m_SHORT_NAME_FRAGMENT != null )
      {
        foreach( SHORT_NAME_FRAGMENT oLoop in m_SHORT_NAME_FRAGMENT )
        {
          if( oLoop != null )
          {
            oLoop.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
          }
        }
      }

      #endregion
      #region Serialize the end-tag

      sbXml.AppendEndTag(sTag);

      #endregion
    }
    #endregion
    #region Deserialize
    /// <summary>
    /// Create an instance of this class from an XML string.
    /// </summary>
    /// <param name="sXml"> The XML string. </param>
    /// <returns>Returns the COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS object.</returns>
    public static COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      DynamicAllocation.Init();
      using (XmlExpatReader oExp = new XmlExpatReader(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        return FromXmlT(oExp, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Create an instance of a COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS object from an XML reader.
    /// </summary>
    /// <param name="s">The XmlExpatReader with current reading position.</param>
    /// <param name="bScanEndTag">Is the end-tag still unread? Set by deserializer.</param>
    internal static unsafe COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlT(XmlExpatReader s, out bool bScanEndTag)
    {
      COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS oRC = new COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;

      if( *( (char*) s.pEnd + s.iCurrent ) == '>' ) // ">\0"
      {
        s.iCurrent += 1; // end start tag
      }
      else
      {
        bScanEndTag = s.CheckEmptyEndTag();
      }
      if( bScanEndTag )
      { // some content other than attributes -> find the individual elements
        s.m_CurrentLevel++; s.m_LevelTags[s.m_CurrentLevel] = "SHORT-NAME-FRAGMENT";
        while(true)
      {
        s.SkipWhiteSpace();
        s.Scan(21);
        if( *( (char*) s.pEnd + s.iCurrent ) != '<' // "<\0"
          || *( (char*) s.pEnd + s.iCurrent + 1 ) != 'S' // "S\0"
          || *( (long*) ( (char*) s.pEnd + s.iCurrent + 1 ) ) != 23081287397408851L // "S\0H\0O\0R\0"
          || *( (long*) ( (char*) s.pEnd + s.iCurrent + 5 ) ) != 18296208496590932L // "T\0-\0N\0A\0"
          || *( (long*) ( (char*) s.pEnd + s.iCurrent + 9 ) ) != 19703441647796301L // "M\0E\0-\0F\0"
          || *( (long*) ( (char*) s.pEnd + s.iCurrent + 13 ) ) != 21673878153658450L // "R\0A\0G\0M\0"
          || *( (uint*) ( (char*) s.pEnd + s.iCurrent + 17 ) ) != 5111877U // "E\0N\0"
          || *( (char*) s.pEnd + s.iCurrent + 19 ) != 'T' // "T\0"
          || !s.IsTagEnd(20U) ) break;
        s.iCurrent += 20;
        if( oRC.m_SHORT_NAME_FRAGMENT == null )
        {
          oRC.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
        }
        oRC.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlT(s, out bool bChildEndTag) );
        if( bChildEndTag )
        {
          s.Scan(22); // get end tag "</SHORT-NAME-FRAGMENT"
          if( *( (uint*) ( (char*) s.pEnd + s.iCurrent ) ) != 3080252U // "<\0/\0"
            || *( (long*) ( (char*) s.pEnd + s.iCurrent + 2 ) ) != 23081287397408851L // "S\0H\0O\0R\0"
            || *( (long*) ( (char*) s.pEnd + s.iCurrent + 6 ) ) != 18296208496590932L // "T\0-\0N\0A\0"
            || *( (long*) ( (char*) s.pEnd + s.iCurrent + 10 ) ) != 19703441647796301L // "M\0E\0-\0F\0"
            || *( (long*) ( (char*) s.pEnd + s.iCurrent + 14 ) ) != 21673878153658450L // "R\0A\0G\0M\0"
            || *( (uint*) ( (char*) s.pEnd + s.iCurrent + 18 ) ) != 5111877U // "E\0N\0"
            || *( (char*) s.pEnd + s.iCurrent + 20 ) != 'T' ) // "T\0"
          {
            s.ExpectEndTag("SHORT-NAME-FRAGMENT");
          }
          s.iCurrent += 21;
          // If end tag is ">", consume it
          if( *( (char*) s.pEnd + s.iCurrent ) == '>' ) // ">\0"
          {
            s.iCurrent += 1; // got end start tag
          }
          else
          {
            s.ScanToEndOfStart( );
          }
        }
      }
      if( oRC.m_SHORT_NAME_FRAGMENT != null )
      {
        oRC.m_SHORT_NAME_FRAGMENT.TrimExcess();
      }
      s.m_CurrentLevel--;
      s.SkipWhiteSpace();
}
      else
      {
        s.SkipWhiteSpace();
      }
      return oRC;
    }
    #endregion
  }
}
