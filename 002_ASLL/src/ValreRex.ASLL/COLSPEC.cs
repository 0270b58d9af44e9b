/*
 * Holds the attributes of a COLSPEC element as strings plus an ALIGN enum value, and converts them
 * to and from an XML element that has attributes but no content. ToXml estimates a buffer size,
 * then SubToXml writes a self-closing start tag with each non-null attribute. FromXml opens a
 * scanner over a string, and FromXmlT reads attributes until it reaches '>' or '/>'. The COLSEP
 * and ROWSEP setters reject values that fail COLSEPCheck or ROWSEPCheck when XmlSettings.Validate
 * is on, but FromXmlT writes the backing fields directly, so parsed values skip that check. ALIGN
 * is written only while m_ALIGNSpecified is true, which both its setter and the parser set.
 */
using XmlExpatReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COLSPEC;
#pragma warning disable 1591 // allow undocumented methods
#pragma warning disable 162 // allow unreachable code

using System.Text;
using System.Linq;
using ValreRex;
using ValreRex.Xml.Helper;


using System.Text.RegularExpressions;

namespace ValreRex.ASLL
{
  public partial class COLSPEC : ARObjectBase
  {
    #region Fields
    /// <summary>
    /// m_ALIGN is paired with m_ALIGNSpecified, which decides whether SubToXml writes the
    /// attribute, so an unset default value is never written on its own.
    /// </summary>
    protected ALIGN_ENUM__SIMPLE m_ALIGN;
    protected bool m_ALIGNSpecified;
    protected string m_COLNAME;
    protected string m_COLNUM;
    protected string m_COLSEP;
    protected string m_COLWIDTH;
    protected string m_ROWSEP;
  #endregion
  #region Properties
    /// <summary>
    /// Assigning any value, including the default, marks ALIGN as specified; setting ALIGNSpecified
    /// to false later hides the value from serialization without clearing it.
    /// </summary>
    public ALIGN_ENUM__SIMPLE ALIGN { get{ return m_ALIGN; } set{ m_ALIGN = value; m_ALIGNSpecified = true; } }
    public bool ALIGNSpecified { get{ return m_ALIGNSpecified; } set{m_ALIGNSpecified = value;}}
    public string COLNAME { get{ return m_COLNAME; } set{ m_COLNAME = value; }}
    public string COLNUM { get{ return m_COLNUM; } set{ m_COLNUM = value; }}
    /// <summary>
    /// Returns the pattern without anchors; COLSEPCheck adds ^ and $ so the whole string must match
    /// rather than merely contain a 0 or 1.
    /// </summary>
    public string COLSEPPattern 
    { 
      get 
      { 
        return @"[0-1]";
      }
    }
    public string COLSEP 
    { 
      get 
      { 
        return m_COLSEP; 
      } 
      set 
      { 
        // A null value skips the check and clears the attribute, so SubToXml then omits COLSEP.
        if( value != null ) 
        {
          // With XmlSettings.Validate off any string is stored, e.g. "2" is kept and later written
          // as COLSEP="2".
          if( XmlSettings.Validate 
          && !COLSEPCheck(value) )
          {
            throw new XmlScanException(Error.PATTERN, "COLSEP" );
          }
        }
        m_COLSEP = value; 
      }
    }

    /// <summary>
    /// Is the string a valid value?
    /// </summary>
    public bool COLSEPCheck(string s)
    {
      // The anchors make "10" fail even though each of its characters is in the range.
      Regex rx = new Regex("^[0-1]$");
      return rx.IsMatch(s);
    }
    public string COLWIDTH { get{ return m_COLWIDTH; } set{ m_COLWIDTH = value; }}
    public string ROWSEPPattern 
    { 
      get 
      { 
        return @"[0-1]";
      }
    }
    public string ROWSEP 
    { 
      get 
      { 
        return m_ROWSEP; 
      } 
      set 
      { 
        if( value != null ) 
        {
          // Same rule as COLSEP: null clears the value, and only with validation on is a value
          // failing ROWSEPCheck rejected with Error.PATTERN naming ROWSEP.
          if( XmlSettings.Validate 
          && !ROWSEPCheck(value) )
          {
            throw new XmlScanException(Error.PATTERN, "ROWSEP" );
          }
        }
        m_ROWSEP = value; 
      }
    }

    /// <summary>
    /// Is the string a valid value?
    /// </summary>
    public bool ROWSEPCheck(string s)
    {
      Regex rx = new Regex("^[0-1]$");
      return rx.IsMatch(s);
    }
    #endregion
    #region Serialize
    /// <summary>
    /// Serialize a 'COLSPEC' object into XML.
    /// </summary>
    /// <param name="sbXml">The writer receiving the XML.</param>
    /// <param name="sTag">The name of the XML tag.</param>
    /// <param name="sType">The type of the object.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // SubToXml already ends the element with \r\n, so a top-level element written here is
      // followed by two line breaks.
      DynamicAllocation.Init();
      SubToXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void SubToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      #region compute the serialized size

      // Example: with tag "COLSPEC" (7 chars) and every string null the fixed parts sum to
      // 5+7+5+5+9+7+11+10+10+12+10+7+12 = 110; setting COLSEP to "1" adds 8, giving 118.
      int iMaxLength = 0;
      iMaxLength += 5;
      iMaxLength += sTag.Length;
      iMaxLength += 5;
      // Each present string adds 8 units per character on top of the fixed count for its attribute
      // text; a null string adds only the fixed part.
      iMaxLength += (m_S == null) ? 0 : (8 * m_S.Length);
      iMaxLength += 5;
      iMaxLength += (m_T == null) ? 0 : (8 * m_T.Length);
      iMaxLength += 9;
      iMaxLength += 7;
      iMaxLength += 11;
      iMaxLength += (m_COLNAME == null) ? 0 : (8 * m_COLNAME.Length);
      iMaxLength += 10;
      iMaxLength += (m_COLNUM == null) ? 0 : (8 * m_COLNUM.Length);
      iMaxLength += 10;
      iMaxLength += (m_COLSEP == null) ? 0 : (8 * m_COLSEP.Length);
      iMaxLength += 12;
      iMaxLength += (m_COLWIDTH == null) ? 0 : (8 * m_COLWIDTH.Length);
      iMaxLength += 10;
      iMaxLength += (m_ROWSEP == null) ? 0 : (8 * m_ROWSEP.Length);
      iMaxLength += 7;
      iMaxLength += 12;

      #endregion
      // The estimate is handed to SetMinSize before any append, so it must be computed from the
      // same fields that are written below.
      sbXml.SetMinSize((uint)iMaxLength);

      #region Serialize the start-tag with attributes

      sbXml.Append('<');
      sbXml.Append(sTag);
      // When the caller's type name differs from COLSPEC, an xsi:type attribute records the real
      // type; passing "COLSPEC" as sType omits it.
      if( sType != "COLSPEC" ) // add the type name if not alias
      {
        sbXml.Append(" xsi:type=\"COLSPEC\"");
      }
      if(m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
      if(m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
      if(m_ALIGNSpecified)
      {
        sbXml.Append(" ALIGN=\"");
        // Only enum values below 4 are looked up in ALIGN_ENUM__SIMPLE_map; any other value writes
        // the ALIGN attribute with an empty value.
        if( (int)m_ALIGN < 4 )
        {
          sbXml.AppendRaw(EnumMaps.ALIGN_ENUM__SIMPLE_map[(int)m_ALIGN]);
        }
        sbXml.Append('"');
      }
      if(m_COLNAME != null) { sbXml.Append(" COLNAME=\""); sbXml.AppendEscaped(m_COLNAME); sbXml.Append('"'); }
      if(m_COLNUM != null) { sbXml.Append(" COLNUM=\""); sbXml.AppendEscaped(m_COLNUM); sbXml.Append('"'); }
      if(m_COLSEP != null) { sbXml.Append(" COLSEP=\""); sbXml.AppendEscaped(m_COLSEP); sbXml.Append('"'); }
      if(m_COLWIDTH != null) { sbXml.Append(" COLWIDTH=\""); sbXml.AppendEscaped(m_COLWIDTH); sbXml.Append('"'); }
      if(m_ROWSEP != null) { sbXml.Append(" ROWSEP=\""); sbXml.AppendEscaped(m_ROWSEP); sbXml.Append('"'); }
      // The element is always closed as an empty tag, since nothing besides attributes is
      // serialized.
      sbXml.Append('/', '>', '\r', '\n');

      #endregion
    }

    #endregion
    #region Deserialize
    /// <summary>
    /// Create an instance of this class from an XML string.
    /// </summary>
    /// <param name="sXml"> The XML string. </param>
    /// <returns>Returns the COLSPEC object.</returns>
    public static COLSPEC FromXml(string sXml)
    {
      DynamicAllocation.Init();
      // The using block disposes the scanner after parsing; the end-tag flag from FromXmlT is
      // discarded because the string holds only this element.
      using (XmlExpatReader oExp = new XmlExpatReader(sXml, "COLSPEC", false))
      {
        return FromXmlT(oExp, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Create an instance of a COLSPEC object from an XML reader.
    /// </summary>
    /// <param name="s">The XmlExpatReader with current reading position.</param>
    /// <param name="bScanEndTag">Is the end-tag still unread? Set by deserializer.</param>
    internal static unsafe COLSPEC FromXmlT(XmlExpatReader s, out bool bScanEndTag)
    {
      COLSPEC oRC = new COLSPEC();
      // One flag per attribute lets the loop detect a repeated attribute, which throws Error.MANY
      // with the attribute name and line number.
      bool ObRC_has_S = false;
      bool ObRC_has_T = false;
      bool ObRC_has_ALIGN = false;
      bool ObRC_has_COLNAME = false;
      bool ObRC_has_COLNUM = false;
      bool ObRC_has_COLSEP = false;
      bool ObRC_has_COLWIDTH = false;
      bool ObRC_has_ROWSEP = false;

      // process attributes
      while(true)
      {
        s.SkipWhiteSpace();
        // 9 is the length of the longest text compared below, COLWIDTH followed by '='.
        s.Scan(9);
        // s.key is set before each comparison so a duplicate exception names the attribute being
        // read; it is reset to null once the attributes end.
        s.key = "S";
        if( *( (uint*) ( (char*) s.pEnd + s.iCurrent ) ) == 3997779U ) // "S\0=\0"
        {
          // The cursor moves past the name and '=' (2 chars for S=) before GetString reads the
          // quoted value.
          s.iCurrent += 2;
          if( ObRC_has_S ) 
          { 
            throw new XmlScanException( Error.MANY, s.key, s.LineNumber );
          }
          oRC.m_S = s.GetString();
          ObRC_has_S = true; 
          continue;
        }
        s.key = "T";
        if( *( (uint*) ( (char*) s.pEnd + s.iCurrent ) ) == 3997780U ) // "T\0=\0"
        {
          s.iCurrent += 2;
          if( ObRC_has_T ) 
          { 
            throw new XmlScanException( Error.MANY, s.key, s.LineNumber );
          }
          oRC.m_T = s.GetString();
          ObRC_has_T = true; 
          continue;
        }
        s.key = "ALIGN";
        // The single-character compare fails fast before the wider reads; COLNAME and COLNUM share
        // their first four characters and are told apart only by the read that follows.
        if(  *( (char*) s.pEnd + s.iCurrent ) == 'A'
          && *( (long*) ( (char*) s.pEnd + s.iCurrent ) ) == 19985036884049985L // "A\0L\0I\0G\0"
          && *( (uint*) ( (char*) s.pEnd + s.iCurrent + 4 ) ) == 3997774U // "N\0=\0"
           )
        {
          // Skips 6 chars, ALIGN plus '='.
          s.iCurrent += 6;
          if( ObRC_has_ALIGN ) 
          { 
            throw new XmlScanException( Error.MANY, s.key, s.LineNumber );
          }
          // GetEnum resolves the text through the same EnumMaps table SubToXml writes from, so a
          // written value reads back as the same enum member.
          oRC.m_ALIGN = (ALIGN_ENUM__SIMPLE)s.GetEnum(EnumMaps.ALIGN_ENUM__SIMPLE_map);
          oRC.m_ALIGNSpecified = true;
          ObRC_has_ALIGN = true; 
          continue;
        }
        s.key = "COLNAME";
        if(  *( (char*) s.pEnd + s.iCurrent ) == 'C'
          && *( (long*) ( (char*) s.pEnd + s.iCurrent ) ) == 21955374606123075L // "C\0O\0L\0N\0"
          && *( (long*) ( (char*) s.pEnd + s.iCurrent + 4 ) ) == 17170269937139777L // "A\0M\0E\0=\0"
           )
        {
          s.iCurrent += 8;
          if( ObRC_has_COLNAME ) 
          { 
            throw new XmlScanException( Error.MANY, s.key, s.LineNumber );
          }
          oRC.m_COLNAME = s.GetString();
          ObRC_has_COLNAME = true; 
          continue;
        }
        s.key = "COLNUM";
        if(  *( (char*) s.pEnd + s.iCurrent ) == 'C'
          && *( (long*) ( (char*) s.pEnd + s.iCurrent ) ) == 21955374606123075L // "C\0O\0L\0N\0"
          && *( (uint*) ( (char*) s.pEnd + s.iCurrent + 4 ) ) == 5046357U // "U\0M\0"
          && *( (char*) s.pEnd + s.iCurrent + 6 ) == '=' // "=\0"
           )
        {
          // Skips 7 chars, COLNUM plus '='.
          s.iCurrent += 7;
          if( ObRC_has_COLNUM ) 
          { 
            throw new XmlScanException( Error.MANY, s.key, s.LineNumber );
          }
          oRC.m_COLNUM = s.GetString();
          ObRC_has_COLNUM = true; 
          continue;
        }
        s.key = "COLSEP";
        if(  *( (char*) s.pEnd + s.iCurrent ) == 'C'
          && *( (long*) ( (char*) s.pEnd + s.iCurrent ) ) == 23362749489676355L // "C\0O\0L\0S\0"
          && *( (uint*) ( (char*) s.pEnd + s.iCurrent + 4 ) ) == 5242949U // "E\0P\0"
          && *( (char*) s.pEnd + s.iCurrent + 6 ) == '=' // "=\0"
           )
        {
          s.iCurrent += 7;
          if( ObRC_has_COLSEP ) 
          { 
            throw new XmlScanException( Error.MANY, s.key, s.LineNumber );
          }
          oRC.m_COLSEP = s.GetString();
          ObRC_has_COLSEP = true; 
          continue;
        }
        s.key = "COLWIDTH";
        if(  *( (char*) s.pEnd + s.iCurrent ) == 'C'
          && *( (long*) ( (char*) s.pEnd + s.iCurrent ) ) == 24488649396518979L // "C\0O\0L\0W\0"
          && *( (long*) ( (char*) s.pEnd + s.iCurrent + 4 ) ) == 20266559104876617L // "I\0D\0T\0H\0"
          && *( (char*) s.pEnd + s.iCurrent + 8 ) == '=' // "=\0"
           )
        {
          // Skips 9 chars, COLWIDTH plus '='.
          s.iCurrent += 9;
          if( ObRC_has_COLWIDTH ) 
          { 
            throw new XmlScanException( Error.MANY, s.key, s.LineNumber );
          }
          oRC.m_COLWIDTH = s.GetString();
          ObRC_has_COLWIDTH = true; 
          continue;
        }
        s.key = "ROWSEP";
        if(  *( (char*) s.pEnd + s.iCurrent ) == 'R'
          && *( (long*) ( (char*) s.pEnd + s.iCurrent ) ) == 23362796734316626L // "R\0O\0W\0S\0"
          && *( (uint*) ( (char*) s.pEnd + s.iCurrent + 4 ) ) == 5242949U // "E\0P\0"
          && *( (char*) s.pEnd + s.iCurrent + 6 ) == '=' // "=\0"
           )
        {
          s.iCurrent += 7;
          if( ObRC_has_ROWSEP ) 
          { 
            throw new XmlScanException( Error.MANY, s.key, s.LineNumber );
          }
          oRC.m_ROWSEP = s.GetString();
          ObRC_has_ROWSEP = true; 
          continue;
        }
        // Reached only when no known attribute matched; '>' or '/>' ends the loop, and any other
        // text goes to MatchAttribute before the loop tries again.
        if( *( (char*) s.pEnd + s.iCurrent ) == '>' // ">\0"
        || ( *( (char*) s.pEnd + s.iCurrent ) == '/' && *( (char*) s.pEnd + s.iCurrent + 1 ) == '>' ) ) // "/\0>\0"
        { // end of start tag
          break; 
        }
        s.MatchAttribute();
      }

      s.key = null;
      bScanEndTag = true;
      // On '>' the flag stays true and the caller must read the end tag; on '/>'
      // CheckSimpleEmptyEndTagAndHeader decides the flag.
      if( *( (char*) s.pEnd + s.iCurrent ) == '>' ) // ">\0"
      {
        s.iCurrent += 1; // end start tag
      }
      else
      {
        bScanEndTag = s.CheckSimpleEmptyEndTagAndHeader();
      }
      // Whitespace after the tag is skipped so the caller's next scan starts at the following
      // markup.
      s.SkipWhiteSpace();
      return oRC;
    }
    #endregion
  }
}
