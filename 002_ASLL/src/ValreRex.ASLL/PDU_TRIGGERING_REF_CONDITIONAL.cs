/*
 * Maps two XML elements to objects and back: PDU-TRIGGERING-REF-CONDITIONAL, with optional S and T
 * attributes and optional PDU-TRIGGERING-REF and VARIATION-POINT children, and the
 * PDU-TRIGGERING-REF child, which has a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content. Writing goes through ToXml, which calls
 * ToXmlInternal to emit the element and then adds a line break; the outer writer calls the child
 * writers in a fixed order. Reading starts in FromXml, which opens a scanner on a string and hands
 * it to FromXmlInternal. The outer parser calls each child parser on the same scanner, positioned
 * at the child's attributes, and then consumes the child's end tag itself, because the child
 * parser stops after its content. Both parsers throw on a repeated known attribute and skip
 * unknown ones.
 */
using ValreRex.Xml.Dialects.File_PDU_TRIGGERING_REF_CONDITIONAL;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds one reference element: DEST gives the target kind as a PDU_TRIGGERING__SUBTYPES_ENUM and
  /// Value is the element's text. The S, T, BASE, BLUEPRINT-VALUE and INDEX strings used below come
  /// from the base class.
  /// </summary>
  public class PDU_TRIGGERING_REF_CONDITIONALPDU_TRIGGERING_REF : ARRefBase
  {
    protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text between the tags. The parser leaves it null when no content is scanned, and the writer
    /// then puts nothing between the tags.
    /// </summary>
    protected string m_Value;
    public PDU_TRIGGERING__SUBTYPES_ENUM DEST
    {
      get
      {
        return m_DEST;
      }
      set
      {
        m_DEST = value;
      }
    }
    public string Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }
    /// <summary>
    /// Writes the element through ToXmlInternal and ends it with CR LF, so each element written
    /// this way sits on its own line.
    /// </summary>
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      RuntimeGuard.Check();
      ToXmlInternal( sbXml, sTag, sType );
      sbXml.AppendChars( '\r', '\n' );
    }
    internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // Estimates how many characters to reserve: fixed counts for the tag, markup and attribute
      // names, plus eight per character of each non-null string attribute. For sTag
      // "PDU-TRIGGERING-REF" (18 characters) with every optional string null, the sum is 151. The
      // length of Value is not counted.
      int nReserve = 5 + sTag.Length + 8 + 14
        + 5 + ( m_S != null ? m_S.Length * 8 : 0 )
        + 5 + ( m_T != null ? m_T.Length * 8 : 0 )
        + 8 + ( m_BASE != null ? m_BASE.Length * 8 : 0 )
        + 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0 )
        + 9 + ( m_INDEX != null ? m_INDEX.Length * 8 : 0 )
        + 48 + 12;
      sbXml.Reserve( ( uint )nReserve );
      sbXml.AppendChar( '<' );
      sbXml.AppendChars( sTag );
      // xsi:type is written only when the caller passes a different type name. The outer element
      // passes this exact name, so a nested reference carries no xsi:type.
      if ( sType != "PDU-TRIGGERING-REF-CONDITIONALPDU-TRIGGERING-REF" )
      {
        sbXml.AppendChars( " xsi:type=\"PDU-TRIGGERING-REF-CONDITIONALPDU-TRIGGERING-REF\"" );
      }
      sbXml.AppendChars( " DEST=\"" );
      // The enum text is looked up in EnumStrings.PDU_TRIGGERING__SUBTYPES by integer value only
      // when that value is below 1. For any other value the attribute is written with nothing
      // between the quotes.
      if ( ( int )m_DEST < 1 )
      {
        sbXml.AppendRawChars( EnumStrings.PDU_TRIGGERING__SUBTYPES[ ( int )m_DEST ] );
      }
      sbXml.AppendChar( '\"' );
      // Each optional attribute is written only when it is non-null, with its value passed through
      // AppendXmlChars. An empty string still produces an attribute with an empty value.
      if ( m_S != null )
      {
        sbXml.AppendChars( " S=\"" );
        sbXml.AppendXmlChars( m_S );
        sbXml.AppendChar( '\"' );
      }
      if ( m_T != null )
      {
        sbXml.AppendChars( " T=\"" );
        sbXml.AppendXmlChars( m_T );
        sbXml.AppendChar( '\"' );
      }
      if ( m_BASE != null )
      {
        sbXml.AppendChars( " BASE=\"" );
        sbXml.AppendXmlChars( m_BASE );
        sbXml.AppendChar( '\"' );
      }
      if ( m_BLUEPRINT_VALUE != null )
      {
        sbXml.AppendChars( " BLUEPRINT-VALUE=\"" );
        sbXml.AppendXmlChars( m_BLUEPRINT_VALUE );
        sbXml.AppendChar( '\"' );
      }
      if ( m_INDEX != null )
      {
        sbXml.AppendChars( " INDEX=\"" );
        sbXml.AppendXmlChars( m_INDEX );
        sbXml.AppendChar( '\"' );
      }
      sbXml.AppendChar( '>' );
      if ( m_Value != null )
      {
        sbXml.AppendXmlChars( m_Value );
      }
      sbXml.AppendEndTag( sTag );
    }
    /// <summary>
    /// Parses a standalone string whose root is expected to be PDU-TRIGGERING-REF. The using block
    /// disposes the scanner, and the end-tag flag from FromXmlInternal is not used.
    /// </summary>
    public static PDU_TRIGGERING_REF_CONDITIONALPDU_TRIGGERING_REF FromXml( string sXml )
    {
      RuntimeGuard.Check();
      using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "PDU-TRIGGERING-REF", false ) )
      {
        bool bScanEndTag;
        return FromXmlInternal( s, out bScanEndTag );
      }
    }
    /// <summary>
    /// Expects the scanner just past the tag name, at the attributes. It reads attributes until
    /// &gt; or /&gt;, then reads the text content. It returns with the scanner after that content
    /// but before the closing tag, and bScanEndTag tells the caller whether a closing tag still has
    /// to be consumed.
    /// </summary>
    internal static unsafe PDU_TRIGGERING_REF_CONDITIONALPDU_TRIGGERING_REF FromXmlInternal( global::Native.XmlStreamScanner s, out bool bScanEndTag )
    {
      PDU_TRIGGERING_REF_CONDITIONALPDU_TRIGGERING_REF that
        = new PDU_TRIGGERING_REF_CONDITIONALPDU_TRIGGERING_REF();
      // Holds one flag per known attribute, used to reject a second occurrence and, for DEST, to
      // require one.
      bool b_DEST = false;
      bool b_S = false;
      bool b_T = false;
      bool b_BASE = false;
      bool b_BLUEPRINT_VALUE = false;
      bool b_INDEX = false;
      for ( ; ; )
      {
        s.SkipSpaces();
        // Sixteen characters must be readable before the wide compares, because the longest test
        // below reads four 64-bit words, which is sixteen UTF-16 characters.
        s.ReserveChars( 16 );
        // The name of the attribute being tried is stored on the scanner before each test.
        s.m_XrefName = "DEST";
        // A single-character test rejects most other names before the 64-bit read. The differences
        // from the constants are OR-ed together, so the whole expression is zero only when every
        // part matches; the position then moves past the five matched characters.
        if ( s.m_ptr[ s.m_position + 1 ] == 'E' && ( ( ( long* )( s.m_ptr + s.m_position ) )[ 0 ] - 23644254530502724
          | s.m_ptr[ s.m_position + 4 ] - '=' ) == 0 )
        {
          s.m_position += 5;
          if ( b_DEST )
          {
            throw new XmlScanException( Error.DuplicateTag, "DEST", s.m_sXml );
          }
          // FindEnum matches the attribute text against the same string table the writer uses, and
          // its result is cast to the enum.
          that.m_DEST = ( PDU_TRIGGERING__SUBTYPES_ENUM )s.FindEnum( EnumStrings.PDU_TRIGGERING__SUBTYPES );
          b_DEST = true;
        }
        else
        {
          s.m_XrefName = "S";
          if ( ( ( uint* )( s.m_ptr + s.m_position ) )[ 0 ] == /*'S','='*/0x003d0053u )
          {
            s.m_position += 2;
            if ( b_S )
            {
              throw new XmlScanException( Error.DuplicateTag, "S", s.m_sXml );
            }
            that.m_S = s.ScanAttributeCData();
            b_S = true;
          }
          else
          {
            s.m_XrefName = "T";
            if ( ( ( uint* )( s.m_ptr + s.m_position ) )[ 0 ] == /*'T','='*/0x003d0054u )
            {
              s.m_position += 2;
              if ( b_T )
              {
                throw new XmlScanException( Error.DuplicateTag, "T", s.m_sXml );
              }
              that.m_T = s.ScanAttributeCData();
              b_T = true;
            }
            else
            {
              s.m_XrefName = "BASE";
              if ( s.m_ptr[ s.m_position + 1 ] == 'A' && ( ( ( long* )( s.m_ptr + s.m_position ) )[ 0 ]
                - 19422129879580738 | s.m_ptr[ s.m_position + 4 ] - '=' ) == 0 )
              {
                s.m_position += 5;
                if ( b_BASE )
                {
                  throw new XmlScanException( Error.DuplicateTag, "BASE", s.m_sXml );
                }
                that.m_BASE = s.ScanAttributeCData();
                b_BASE = true;
              }
              else
              {
                s.m_XrefName = "BLUEPRINT-VALUE";
                // This compare covers sixteen characters in four 64-bit words, so the position
                // advances by 16, which matches ReserveChars(16) above.
                if ( s.m_ptr[ s.m_position + 1 ] == 'L' && ( ( ( long* )( s.m_ptr + s.m_position ) )[ 0 ]
                  - 19422138470236226 | ( ( long* )( s.m_ptr + s.m_position ) )[ 1 ]
                  - 21955361721417808 | ( ( long* )( s.m_ptr + s.m_position ) )[ 2 ]
                  - 18296242856329300 | ( ( long* )( s.m_ptr + s.m_position ) )[ 3 ] - 17170269937664076 ) == 0 )
                {
                  s.m_position += 16;
                  if ( b_BLUEPRINT_VALUE )
                  {
                    throw new XmlScanException( Error.DuplicateTag, "BLUEPRINT-VALUE", s.m_sXml );
                  }
                  that.m_BLUEPRINT_VALUE = s.ScanAttributeCData();
                  b_BLUEPRINT_VALUE = true;
                }
                else
                {
                  s.m_XrefName = "INDEX";
                  // One 64-bit word and one 32-bit word cover six characters here, hence the
                  // advance by 6.
                  if ( s.m_ptr[ s.m_position + 1 ] == 'N' && ( ( ( long* )( s.m_ptr + s.m_position ) )[ 0 ]
                    - 19422065455923273 | ( ( uint* )( s.m_ptr + s.m_position ) )[ 2 ] - /*'X','='*/0x003d0058u ) == 0 )
                  {
                    s.m_position += 6;
                    if ( b_INDEX )
                    {
                      throw new XmlScanException( Error.DuplicateTag, "INDEX", s.m_sXml );
                    }
                    that.m_INDEX = s.ScanAttributeCData();
                    b_INDEX = true;
                  }
                  else
                  {
                    // Input that is neither a known attribute nor the end of the start tag is
                    // passed over by SkipAttribute, so unknown attributes are accepted and
                    // dropped.
                    if ( s.m_ptr[ s.m_position ] == '>'
                      || s.m_ptr[ s.m_position ] == '/' && s.m_ptr[ s.m_position + 1 ] == '>' )
                    {
                      break;
                    }
                    s.SkipAttribute();
                  }
                }
              }
            }
          }
        }
      }
      // A missing DEST is detected only here, after every attribute has been read, and the
      // exception names this element type rather than the attribute.
      s.m_XrefName = null;
      if ( !b_DEST )
      {
        throw new XmlScanException( Error.MissingAttribute, "PDU-TRIGGERING-REF-CONDITIONALPDU-TRIGGERING-REF", s.m_sXml );
      }
      // After >, text content follows. After />, the result of SkipDiscardableEndTag decides
      // whether content is still scanned.
      bScanEndTag = true;
      if ( s.m_ptr[ s.m_position ] == '>' )
      {
        s.m_position++;
      }
      else
      {
        bScanEndTag = s.SkipDiscardableEndTag();
      }
      if ( bScanEndTag )
      {
        // Value joins the results of ScanCData and ScanOptionalCData. The closing tag is left for
        // the caller, which checks it when bScanEndTag is true.
        string s2 = s.ScanCData();
        that. m_Value = s2 + s.ScanOptionalCData();
        s.SkipSpaces();
      }
      else
      {
        s.SkipSpaces();
      }
      return that;
    } // FromXmlInternal()
  }
  public partial class PDU_TRIGGERING_REF_CONDITIONAL : ARObjectBase
  {
    protected PDU_TRIGGERING_REF_CONDITIONALPDU_TRIGGERING_REF m_PDU_TRIGGERING_REF;
    protected VARIATION_POINT m_VARIATION_POINT;
    public PDU_TRIGGERING_REF_CONDITIONALPDU_TRIGGERING_REF PDU_TRIGGERING_REF
    {
      get
      {
        return m_PDU_TRIGGERING_REF;
      }
      set
      {
        m_PDU_TRIGGERING_REF = value;
      }
    }
    public VARIATION_POINT VARIATION_POINT
    {
      get
      {
        return m_VARIATION_POINT;
      }
      set
      {
        m_VARIATION_POINT = value;
      }
    }
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      RuntimeGuard.Check();
      ToXmlInternal( sbXml, sTag, sType );
      sbXml.AppendChars( '\r', '\n' );
    }
    internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // This reservation covers only the start tag; children reserve their own space when they are
      // written. With sTag "PDU-TRIGGERING-REF-CONDITIONAL" (30 characters), S of 4 characters and
      // T null, the sum is 5+30+5+32+5+30+12 = 119.
      int nReserve = 5 + sTag.Length
        + 5 + ( m_S != null ? m_S.Length * 8 : 0 )
        + 5 + ( m_T != null ? m_T.Length * 8 : 0 )
        + 30 + 12;
      sbXml.Reserve( ( uint )nReserve );
      sbXml.AppendChar( '<' );
      sbXml.AppendChars( sTag );
      if ( sType != "PDU-TRIGGERING-REF-CONDITIONAL" )
      {
        sbXml.AppendChars( " xsi:type=\"PDU-TRIGGERING-REF-CONDITIONAL\"" );
      }
      if ( m_S != null )
      {
        sbXml.AppendChars( " S=\"" );
        sbXml.AppendXmlChars( m_S );
        sbXml.AppendChar( '\"' );
      }
      if ( m_T != null )
      {
        sbXml.AppendChars( " T=\"" );
        sbXml.AppendXmlChars( m_T );
        sbXml.AppendChar( '\"' );
      }
      // The start tag ends with a line break and each child's ToXml adds its own, so every child
      // sits on its own line before the end tag.
      sbXml.AppendChars( '>', '\r', '\n' );
      if ( m_PDU_TRIGGERING_REF != null )
      {
        // The exact type name is passed, so the child writes no xsi:type. The reference is written
        // before the variation point, which is the order the parser looks for them.
        m_PDU_TRIGGERING_REF.ToXml( sbXml, "PDU-TRIGGERING-REF", "PDU-TRIGGERING-REF-CONDITIONALPDU-TRIGGERING-REF" );
      }
      if ( m_VARIATION_POINT != null )
      {
        m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
      }
      sbXml.AppendEndTag( sTag );
    }
    /// <summary>
    /// Parses a standalone string whose root is expected to be PDU-TRIGGERING-REF-CONDITIONAL, then
    /// disposes the scanner.
    /// </summary>
    public static PDU_TRIGGERING_REF_CONDITIONAL FromXml( string sXml )
    {
      RuntimeGuard.Check();
      using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "PDU-TRIGGERING-REF-CONDITIONAL", false ) )
      {
        bool bScanEndTag;
        return FromXmlInternal( s, out bScanEndTag );
      }
    }
    internal static unsafe PDU_TRIGGERING_REF_CONDITIONAL FromXmlInternal( global::Native.XmlStreamScanner s, out bool bScanEndTag )
    {
      PDU_TRIGGERING_REF_CONDITIONAL that
        = new PDU_TRIGGERING_REF_CONDITIONAL();
      bool b_S = false;
      bool b_T = false;
      for ( ; ; )
      {
        s.SkipSpaces();
        // Two characters are enough here because each attribute test reads one 32-bit word.
        s.ReserveChars( 2 );
        s.m_XrefName = "S";
        if ( ( ( uint* )( s.m_ptr + s.m_position ) )[ 0 ] == /*'S','='*/0x003d0053u )
        {
          s.m_position += 2;
          if ( b_S )
          {
            throw new XmlScanException( Error.DuplicateTag, "S", s.m_sXml );
          }
          that.m_S = s.ScanAttributeCData();
          b_S = true;
        }
        else
        {
          s.m_XrefName = "T";
          if ( ( ( uint* )( s.m_ptr + s.m_position ) )[ 0 ] == /*'T','='*/0x003d0054u )
          {
            s.m_position += 2;
            if ( b_T )
            {
              throw new XmlScanException( Error.DuplicateTag, "T", s.m_sXml );
            }
            that.m_T = s.ScanAttributeCData();
            b_T = true;
          }
          else
          {
            if ( s.m_ptr[ s.m_position ] == '>'
              || s.m_ptr[ s.m_position ] == '/' && s.m_ptr[ s.m_position + 1 ] == '>' )
            {
              break;
            }
            s.SkipAttribute();
          }
        }
      }
      s.m_XrefName = null;
      // When the start tag ends with />, the result of SkipDiscardableEndTag decides whether
      // children are scanned; otherwise the scanner steps past > and looks for them.
      bScanEndTag = true;
      if ( s.m_ptr[ s.m_position ] == '>' )
      {
        s.m_position++;
      }
      else
      {
        bScanEndTag = s.SkipDiscardableEndTag();
      }
      if ( bScanEndTag )
      {
        s.SkipSpaces();
        // The child's name is pushed on the scanner's element stack for the whole attempt and
        // popped at m_dep--, whether or not the child turns out to be present.
        s.m_dep++;
        s.m_stk[ s.m_dep ] = "PDU-TRIGGERING-REF";
        s.ReserveChars( 20 );
        // The open tag must be < followed by the eighteen-character name, and IsReserved(19) must
        // also hold. Otherwise the child is treated as absent and the field stays null.
        if ( s.m_ptr[ s.m_position ] == '<' && s.m_ptr[ s.m_position + 1 ] == 'P'
          && ( ( ( long* )( s.m_ptr + s.m_position + 1 ) )[ 0 ] - 12666739028656208
          | ( ( long* )( s.m_ptr + s.m_position + 1 ) )[ 1 ] - 19985036884443220
          | ( ( long* )( s.m_ptr + s.m_position + 1 ) )[ 2 ] - 20548025491718215
          | ( ( long* )( s.m_ptr + s.m_position + 1 ) )[ 3 ] - 23081141368455246
          | ( ( uint* )( s.m_ptr + s.m_position + 1 ) )[ 8 ] - /*'E','F'*/0x00460045u ) == 0
          && s.IsReserved( 19 ) )
        {
          // Moves past < and the name, so the child parser starts at the child's attributes.
          s.m_position += 19;
          bool bRefScanEndTag;
          that.m_PDU_TRIGGERING_REF
            = PDU_TRIGGERING_REF_CONDITIONALPDU_TRIGGERING_REF.FromXmlInternal(
              s, out bRefScanEndTag );
          // The child parser stops after its text, so its end tag is checked here: < and /
          // followed by the name, 20 characters in all. A mismatch goes to GenerateEndTagMismatch.
          if ( bRefScanEndTag )
          {
            s.ReserveChars( 21 );
            if ( ( ( ( uint* )( s.m_ptr + s.m_position ) )[ 0 ] - /*'<','/'*/0x002f003cu
              | ( ( long* )( s.m_ptr + s.m_position + 2 ) )[ 0 ] - 12666739028656208
              | ( ( long* )( s.m_ptr + s.m_position + 2 ) )[ 1 ] - 19985036884443220
              | ( ( long* )( s.m_ptr + s.m_position + 2 ) )[ 2 ] - 20548025491718215
              | ( ( long* )( s.m_ptr + s.m_position + 2 ) )[ 3 ] - 23081141368455246
              | ( ( uint* )( s.m_ptr + s.m_position + 2 ) )[ 8 ] - /*'E','F'*/0x00460045u ) != 0 )
            {
              s.GenerateEndTagMismatch( "PDU-TRIGGERING-REF" );
            }
            s.m_position += 20;
            // A > right after the name closes the tag. Anything else, such as spaces before >, is
            // passed by SkipToEndOfEndTag.
            if ( s.m_ptr[ s.m_position ] == '>' )
            {
              s.m_position++;
            }
            else
            {
              s.SkipToEndOfEndTag();
            }
          }
        }
        s.m_dep--;
        s.SkipSpaces();
        s.m_dep++;
        // VARIATION-POINT is tried only after the reference, so each child is looked for once and
        // in this order. The same match, advance and end-tag check apply with the
        // fifteen-character name, hence the advances of 16 and 17.
        s.m_stk[ s.m_dep ] = "VARIATION-POINT";
        s.ReserveChars( 17 );
        if ( s.m_ptr[ s.m_position ] == '<' && s.m_ptr[ s.m_position + 1 ] == 'V'
          && ( ( ( long* )( s.m_ptr + s.m_position + 1 ) )[ 0 ] - 20548025491456086
          | ( ( long* )( s.m_ptr + s.m_position + 1 ) )[ 1 ] - 22236836698259521
          | ( ( long* )( s.m_ptr + s.m_position + 1 ) )[ 2 ] - 22236866760474702
          | ( ( uint* )( s.m_ptr + s.m_position + 1 ) )[ 6 ] - /*'I','N'*/0x004e0049u
          | s.m_ptr[ s.m_position + 15 ] - 'T' ) == 0
          && s.IsReserved( 16 ) )
        {
          s.m_position += 16;
          bool bVariationPointScanEndTag;
          that.m_VARIATION_POINT
            = VARIATION_POINT.FromXmlInternal(
              s, out bVariationPointScanEndTag );
          if ( bVariationPointScanEndTag )
          {
            s.ReserveChars( 18 );
            if ( ( ( ( uint* )( s.m_ptr + s.m_position ) )[ 0 ] - /*'<','/'*/0x002f003cu
              | ( ( long* )( s.m_ptr + s.m_position + 2 ) )[ 0 ] - 20548025491456086
              | ( ( long* )( s.m_ptr + s.m_position + 2 ) )[ 1 ] - 22236836698259521
              | ( ( long* )( s.m_ptr + s.m_position + 2 ) )[ 2 ] - 22236866760474702
              | ( ( uint* )( s.m_ptr + s.m_position + 2 ) )[ 6 ] - /*'I','N'*/0x004e0049u
              | s.m_ptr[ s.m_position + 16 ] - 'T' ) != 0 )
            {
              s.GenerateEndTagMismatch( "VARIATION-POINT" );
            }
            s.m_position += 17;
            if ( s.m_ptr[ s.m_position ] == '>' )
            {
              s.m_position++;
            }
            else
            {
              s.SkipToEndOfEndTag();
            }
          }
        }
        s.m_dep--;
        s.SkipSpaces();
      }
      else
      {
        s.SkipSpaces();
      }
      // Returns with the scanner after the children and any following spaces, before this
      // element's own end tag, which is left for the caller.
      return that;
    } // FromXmlInternal()
  }
} // namespace ValreRex.ASLL
