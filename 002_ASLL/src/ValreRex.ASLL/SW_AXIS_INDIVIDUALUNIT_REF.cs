/*
 * Writes and reads one reference element carrying a required DEST attribute of type
 * UNIT__SUBTYPES_ENUM, optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and a text body
 * held in Value. ToXml emits the start tag, the attributes that are set, the escaped body and the
 * end tag. FromXml consumes attributes from a scanner until '>' or '/>', throws on duplicates or a
 * missing DEST, and then collects the content. DEST names come from
 * Converter.UNIT__SUBTYPES_ENUM_BY_INDEX in both directions.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALUNIT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SW_AXIS_INDIVIDUALUNIT_REF : ARRefBase
  {
    /// <summary>
    /// Position of the DEST name within Converter.UNIT__SUBTYPES_ENUM_BY_INDEX. Parsing fails if
    /// the attribute is absent.
    /// </summary>
    protected UNIT__SUBTYPES_ENUM  m_DEST;
    public UNIT__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    /// <summary>
    /// Body text of the element. It stays null when FromXml reads no content, and a null body is
    /// written as nothing between the tags.
    /// </summary>
    protected string  m_Value;
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    /// <summary>
    /// Writes the object as XML into the given writer
    /// </summary>
    /// <param name="sTag">Optional XML-tag used as a replacementfor the default</param>
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
    {
        Global.oop.StartProfiler( );
        ToXmlInternal( sbXml, sTag, sType);
        // The line break is added here rather than in ToXmlInternal, so output from ToXmlInternal
        // alone ends right after the closing tag.
        sbXml.AppendCrLf( );
    }
    internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Capacity hint built from literal lengths and eight characters per attribute value
        // character. For example, 9 covers ' INDEX="' plus the closing quote, and 26 matches the
        // length of the type name. INDEX = "12" adds 9 + 16 = 25.
        int  nInitSize = 5 + sTag.Length + 8 + 4 
                                 + 5 + (m_S == null ? 0 : m_S.Length * 8)  
                                 + 5 + (m_T == null ? 0 : m_T.Length * 8) 
                                 + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) 
                                 + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)  
                                 + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) 
                                 + 26
                                 + 12;
        sbXml.EnsureCapacity( ( uint)nInitSize );
        sbXml.Append( '<');
        sbXml.Append(sTag);
        // The xsi:type attribute is added only when the expected type passed in differs, so
        // writing under the matching type omits it.
        if ( sType != "SW-AXIS-INDIVIDUALUNIT-REF")
        {
            sbXml.Append( " xsi:type=\"SW-AXIS-INDIVIDUALUNIT-REF\"");
        }
        // Add attribute DEST
        sbXml.Append( " DEST=\"");
        // The name is appended only for DEST values below 1. Larger values leave an empty DEST=""
        // in the output.
        if ( ( int)m_DEST < (int)(UNIT__SUBTYPES_ENUM)1) sbXml.Append( global::ValreRex.ASLL.Converter.UNIT__SUBTYPES_ENUM_BY_INDEX[ (int)m_DEST]);
        sbXml.Append( '"');
        // If we have a S attribute
        if (m_S != null)
        {
            sbXml.Append( " S=\"");
            sbXml.WriteEscaped( m_S);
            sbXml.Append( '"');
        }
        // If we have a T attribute
        if (m_T != null)
        {
            sbXml.Append( " T=\"");
            sbXml.WriteEscaped( m_T);
            sbXml.Append( '"');
        }
        // If we have a BASE attribute
        if (m_BASE != null)
        {
            sbXml.Append( " BASE=\"");
            sbXml.WriteEscaped( m_BASE);
            sbXml.Append( '"');
        }
        // If we have a BLUEPRINT_VALUE attribute
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.Append( " BLUEPRINT-VALUE=\"");
            sbXml.WriteEscaped( m_BLUEPRINT_VALUE);
            sbXml.Append( '"');
        }
        // If we have a INDEX attribute
        if (m_INDEX != null)
        {
            sbXml.Append( " INDEX=\"");
            sbXml.WriteEscaped( m_INDEX);
            sbXml.Append( '"');
        }
        sbXml.Append( '>');
        // The body is escaped like the attributes. When Value is null, the start tag is followed
        // directly by the close tag.
        if (m_Value != null) sbXml.WriteEscaped( m_Value);
        // Finalize Element
        sbXml.Append( "</");
        sbXml.Append( sTag);
        sbXml.Append( '>');
    }
    /// <summary>
    /// Converts a XML string with the corresponding contents of the ArXml
    /// and returns a created object of that type
    /// </summary>
    /// <returns>The created object</returns>
    public static SW_AXIS_INDIVIDUALUNIT_REF FromXml( string sXml)
    {
      Global.oop.StartProfiler( );
      // The using block disposes the scanner after parsing, and only the object is returned. The
      // end-tag flag is discarded.
      using ( XmlScanner s = new XmlScanner( sXml, "UNIT-REF", false))
      {
          bool bScanEndTag;
          return FromXml( s, out bScanEndTag);
      }
    }
      internal static SW_AXIS_INDIVIDUALUNIT_REF FromXml( XmlScanner s, out bool bScanEndTag)
      {
          SW_AXIS_INDIVIDUALUNIT_REF o = new SW_AXIS_INDIVIDUALUNIT_REF();
          // Seen-flags for each attribute. A repeat throws XML_ATTRIBUTE_MULTIPLE_DEFINITION with
          // the current attribute name.
          bool bDest = false, bS = false, bT = false, bBase = false;
          bool bBLUEPRINT_VALUE = false, bINDEX = false ;
          // First attributes
          while ( true )
          {
          s.SkipWhiteSpace( );
          // 16 characters are enough for the longest prefix compared, "BLUEPRINT-VALUE=".
          s.EnsureBuffer( 16);
          // The attribute name is assigned before its test so that the exception thrown on a
          // duplicate names it.
          s.m_sAttributeName = "DEST";
          if ( s.StringEquals( s.m_nScanIndex, @"DEST=") )
          {
            s.m_nScanIndex += 5;
            if ( bDest ) throw new XmlScanException( Error.XML_ATTRIBUTE_MULTIPLE_DEFINITION, s.m_sAttributeName, s.m_nScanOffset);
            // The quoted DEST text is looked up in Converter.UNIT__SUBTYPES_ENUM_BY_INDEX, and the
            // matching index is cast to the enum.
            o.m_DEST = ( UNIT__SUBTYPES_ENUM)s.ScanStringArrayIndex( global::ValreRex.ASLL.Converter.UNIT__SUBTYPES_ENUM_BY_INDEX);
            bDest = true;
          }
          else
          {
          s.m_sAttributeName = "S";
          if ( s.StringEquals( s.m_nScanIndex, @"S="))
          {
            // The scan index moves past exactly the matched prefix, for example 2 for "S=", 5 for
            // "BASE=" and 6 for "INDEX=", before the value is read.
            s.m_nScanIndex += 2;
            if ( bS ) throw new XmlScanException( Error.XML_ATTRIBUTE_MULTIPLE_DEFINITION, s.m_sAttributeName, s.m_nScanOffset);
            o.m_S = s.ScanString( );
            bS = true;
          }
          else
          {
          s.m_sAttributeName = "T";
          if ( s.StringEquals( s.m_nScanIndex, @"T="))
          {
            s.m_nScanIndex += 2;
            if ( bT ) throw new XmlScanException( Error.XML_ATTRIBUTE_MULTIPLE_DEFINITION, s.m_sAttributeName, s.m_nScanOffset);
            o.m_T = s.ScanString( );
            bT = true;
          }
          else
          {
          s.m_sAttributeName = "BASE";
          if ( s.StringEquals( s.m_nScanIndex, @"BASE=") )
          {
            s.m_nScanIndex += 5;
            if ( bBase ) throw new XmlScanException( Error.XML_ATTRIBUTE_MULTIPLE_DEFINITION, s.m_sAttributeName, s.m_nScanOffset);
            o.m_BASE = s.ScanString( );
            bBase = true;
          }
          else
          {
          s.m_sAttributeName = "BLUEPRINT-VALUE";
          if ( s.StringEquals( s.m_nScanIndex, @"BLUEPRINT-VALUE=") )
          {
            s.m_nScanIndex += 16;
            if ( bBLUEPRINT_VALUE ) throw new XmlScanException( Error.XML_ATTRIBUTE_MULTIPLE_DEFINITION, s.m_sAttributeName, s.m_nScanOffset);
            o.m_BLUEPRINT_VALUE = s.ScanString( );
            bBLUEPRINT_VALUE = true;
          }
          else
          {
          s.m_sAttributeName = "INDEX";
          if ( s.StringEquals( s.m_nScanIndex, @"INDEX=") )
          {
            s.m_nScanIndex += 6;
            if ( bINDEX ) throw new XmlScanException( Error.XML_ATTRIBUTE_MULTIPLE_DEFINITION, s.m_sAttributeName, s.m_nScanOffset);
            o.m_INDEX = s.ScanString( );
            bINDEX = true;
          }
          else if ( s.StringEquals( s.m_nScanIndex, @">") || s.StringEquals( s.m_nScanIndex, @"/>"))
          {
              // Neither '>' nor '/>' is consumed here. The content step checks which one ends the
              // start tag.
              break;
          }
          else
          {
            // Any attribute not in the known set is passed over without error.
            s.SkipUnknownAttribute();
          }
          }
          }
          }
          }
          }
          }
      s.m_sAttributeName = null;
      // Without DEST the element is invalid and XML_TAG_INVALID is thrown with this type's name.
      if ( !( bDest ) ) throw new XmlScanException( Error.XML_TAG_INVALID, "SW-AXIS-INDIVIDUALUNIT-REF", s.m_nScanOffset);
      // Now going for content
      bScanEndTag = true;
      // A plain '>' is consumed and content is expected. Otherwise, MoveToContentEnd determines
      // bScanEndTag.
      if ( s.StringEquals( s.m_nScanIndex, @">") )
      {
        s.m_nScanIndex++;
      }
      else
      {
        bScanEndTag = s.MoveToContentEnd();
      }

      if ( bScanEndTag)
      {
        string   sContent = s.ScanTextOrCData();
        // The body is the text-or-CDATA part concatenated with the result of ScanTextRemainder.
        o.m_Value = sContent + s.ScanTextRemainder();
        // and finally set up the new index
        s.SkipWhiteSpace();
      }
      else
      {
        s.SkipWhiteSpace();
      }
      // bScanEndTag is reported to the caller: true after '>', otherwise the result of
      // MoveToContentEnd. When it is false, Value remains null.
      return o;
    }
  }
}
