/*
 * Converts objects of this class to and from XML text. ToXmlA writes the element with its S, T and
 * UUID attributes, then each non-null child element in a fixed order. ReadXmlElement reads the
 * same layout back through a Native.XmlStreamScanner, and FromXml opens such a scanner on a string
 * and hands it to ReadXmlElement. Each child's own ReadXmlElement reports whether its end tag
 * still has to be read, and ReadEndTag then consumes that tag. IsAt compares raw characters at the
 * scan position, so every caller first calls Hold for at least as many characters as it will look
 * at.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION : ARIdentifiable
  {
    /// <summary>
    /// Child elements specific to this class. A null field means the element is absent: ToXmlA
    /// skips it, and ReadXmlElement leaves it null when the element is not in the input.
    /// </summary>
    protected SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected POSITIVE_INTEGER m_LOWER_MULTIPLICITY;
    protected POSITIVE_INTEGER m_UPPER_MULTIPLICITY;
    protected BOOLEAN m_UPPER_MULTIPLICITY_INFINITE;
    protected NMTOKEN_STRING m_GID;
    protected LIMIT_VALUE m_MAX;
    protected POSITIVE_INTEGER m_MAX_LENGTH;
    protected LIMIT_VALUE m_MIN;
    protected POSITIVE_INTEGER m_MIN_LENGTH;
    protected REGULAR_EXPRESSION m_PATTERN;
    protected BOOLEAN m_VARIATION;
    protected SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES m_VALID_BINDING_TIMES;

    /// <summary>
    /// Plain accessors with no checks, so null can be assigned, and that child is then dropped from
    /// the next ToXmlA output.
    /// </summary>
    public SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    public POSITIVE_INTEGER LOWER_MULTIPLICITY { get { return m_LOWER_MULTIPLICITY; } set { m_LOWER_MULTIPLICITY = value; } }
    public POSITIVE_INTEGER UPPER_MULTIPLICITY { get { return m_UPPER_MULTIPLICITY; } set { m_UPPER_MULTIPLICITY = value; } }
    public BOOLEAN UPPER_MULTIPLICITY_INFINITE { get { return m_UPPER_MULTIPLICITY_INFINITE; } set { m_UPPER_MULTIPLICITY_INFINITE = value; } }
    public NMTOKEN_STRING GID { get { return m_GID; } set { m_GID = value; } }
    public LIMIT_VALUE MAX { get { return m_MAX; } set { m_MAX = value; } }
    public POSITIVE_INTEGER MAX_LENGTH { get { return m_MAX_LENGTH; } set { m_MAX_LENGTH = value; } }
    public LIMIT_VALUE MIN { get { return m_MIN; } set { m_MIN = value; } }
    public POSITIVE_INTEGER MIN_LENGTH { get { return m_MIN_LENGTH; } set { m_MIN_LENGTH = value; } }
    public REGULAR_EXPRESSION PATTERN { get { return m_PATTERN; } set { m_PATTERN = value; } }
    public BOOLEAN VARIATION { get { return m_VARIATION; } set { m_VARIATION = value; } }
    public SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES VALID_BINDING_TIMES { get { return m_VALID_BINDING_TIMES; } set { m_VALID_BINDING_TIMES = value; } }

    /// <summary>
    /// Adds a CR LF after the closing tag, which ToXmlA does not write itself.
    /// </summary>
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      ToXmlA( sbXml, sTag, sType );
      sbXml.Write( '\r', '\n' );
    }
    /// <summary>
    /// Writes the whole element with no trailing line break; ToXml is the variant that adds one.
    /// </summary>
    internal void ToXmlA( XmlStreamWriter sbXml, string sTag, string sType )
    {
      //--- allocate block (may be to big or too small)
      uint nRequired =
        (uint) ( 1
        + sTag.Length
        + 1
        + 3 + ( m_S == null ? 0 : m_S.Length << 3 )
        + 3 + ( m_T == null ? 0 : m_T.Length << 3 )
        + 6 + ( m_UUID == null ? 0 : m_UUID.Length << 3 )
        + 1
        + 38
        + 3 + sTag.Length
        + 3
        + 14
        + 12
      );
      // The estimate is 2 * sTag.Length + 85 fixed characters plus eight per character of each
      // present attribute. For a ten-character tag with only a four-character S, that is 105 + 32
      // = 137. No term depends on the child elements written below.
      sbXml.Hold( nRequired );
      sbXml.Write( '<' );
      sbXml.Write( sTag );
      // xsi:type is added only when sType differs from this class's own type name, so passing
      // "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION" as sType suppresses it.
      if ( sType != "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION" )
      {
        sbXml.Write( " xsi:type=\"SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION\"" );
      }
      // Each attribute is emitted only when non-null. Its value goes through WriteAttribute, while
      // the name and quotes around it are written literally.
      if ( m_S != null )
      {
        sbXml.Write( " S=\"" );
        sbXml.WriteAttribute( m_S );
        sbXml.Write( '"' );
      }
      if ( m_T != null )
      {
        sbXml.Write( " T=\"" );
        sbXml.WriteAttribute( m_T );
        sbXml.Write( '"' );
      }
      if ( m_UUID != null )
      {
        sbXml.Write( " UUID=\"" );
        sbXml.WriteAttribute( m_UUID );
        sbXml.Write( '"' );
      }
      sbXml.Write( '>', '\r', '\n' );
      // Children go out in the order ReadXmlElement tests for them; a different order here would
      // produce elements that reader no longer matches. SHORT-NAME is the only child the reader
      // requires.
      if ( m_SHORT_NAME != null ) { m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" ); }
      // SHORT-NAME-FRAGMENTS, ANNOTATIONS and VALID-BINDING-TIMES are written with a tag only,
      // without a type name.
      if ( m_SHORT_NAME_FRAGMENTS != null ) { m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" ); }
      if ( m_LONG_NAME != null ) { m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" ); }
      if ( m_DESC != null ) { m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" ); }
      if ( m_CATEGORY != null ) { m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" ); }
      if ( m_ADMIN_DATA != null ) { m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" ); }
      if ( m_INTRODUCTION != null ) { m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" ); }
      if ( m_ANNOTATIONS != null ) { m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" ); }
      if ( m_LOWER_MULTIPLICITY != null ) { m_LOWER_MULTIPLICITY.ToXml( sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER" ); }
      if ( m_UPPER_MULTIPLICITY != null ) { m_UPPER_MULTIPLICITY.ToXml( sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER" ); }
      if ( m_UPPER_MULTIPLICITY_INFINITE != null ) { m_UPPER_MULTIPLICITY_INFINITE.ToXml( sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN" ); }
      if ( m_GID != null ) { m_GID.ToXml( sbXml, "GID", "NMTOKEN-STRING" ); }
      if ( m_MAX != null ) { m_MAX.ToXml( sbXml, "MAX", "LIMIT-VALUE" ); }
      if ( m_MAX_LENGTH != null ) { m_MAX_LENGTH.ToXml( sbXml, "MAX-LENGTH", "POSITIVE-INTEGER" ); }
      if ( m_MIN != null ) { m_MIN.ToXml( sbXml, "MIN", "LIMIT-VALUE" ); }
      if ( m_MIN_LENGTH != null ) { m_MIN_LENGTH.ToXml( sbXml, "MIN-LENGTH", "POSITIVE-INTEGER" ); }
      if ( m_PATTERN != null ) { m_PATTERN.ToXml( sbXml, "PATTERN", "REGULAR-EXPRESSION" ); }
      if ( m_VARIATION != null ) { m_VARIATION.ToXml( sbXml, "VARIATION", "BOOLEAN" ); }
      if ( m_VALID_BINDING_TIMES != null ) { m_VALID_BINDING_TIMES.ToXml( sbXml, "VALID-BINDING-TIMES" ); }
      // The closing tag reuses sTag, so the element closes under whatever name the caller chose.
      sbXml.Write( '<', '/' );
      sbXml.Write( sTag );
      sbXml.Write( '>' );
    }

    /// <summary>
    /// Creates a scanner over sXml with this element's tag name and reads one instance. The end-tag
    /// flag from ReadXmlElement is discarded, and the using block disposes the scanner even when
    /// parsing throws.
    /// </summary>
    public static SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION FromXml( string sXml )
    {
      using ( XmlStreamScan scan = new XmlStreamScan( sXml, "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION", false ) )
      {
        return ReadXmlElement( scan, out bool bScanEndTag );
      }
    }

    /// <summary>
    /// Compares sText character by character against the buffer at nPosScan + nOffset, with no
    /// bounds check, and returns false at the first mismatch. An empty sText always matches.
    /// </summary>
    private static unsafe bool IsAt( global::Native.XmlStreamScanner s, uint nOffset, string sText )
    {
      char* pch = s.pchScan + s.nPosScan + nOffset;
      for ( int i = 0; i < sText.Length; i++ )
      {
        if ( pch[ i ] != sText[ i ] ) return false;
      }
      return true;
    }

    /// <summary>
    /// Expects "&lt;/" followed by sTag at the scan position and calls DemandScanError with the tag
    /// name on a mismatch. It then skips 2 + sTag.Length characters and takes a directly following
    /// '&gt;', or else leaves the rest of the close to ScanCloseTag. For "GID" it skips the five
    /// characters of "&lt;/GID" and then the '&gt;'.
    /// </summary>
    private static unsafe void ReadEndTag( global::Native.XmlStreamScanner s, string sTag )
    {
      if ( !IsAt( s, 0, "</" ) || !IsAt( s, 2, sTag ) ) s.DemandScanError( sTag );
      s.nPosScan += (uint) ( sTag.Length + 2 );
      if ( s.pchScan[ s.nPosScan ] == '>' ) s.nPosScan++; else s.ScanCloseTag();
    }

    /// <summary>
    /// Entered with the scan position just past the element name, the same way the child calls
    /// below are entered after "&lt;NAME". It reads the attributes, then the content. bScanEndTag
    /// tells the caller whether an end tag still follows for the caller to consume with ReadEndTag.
    /// </summary>
    internal static unsafe SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION ReadXmlElement( global::Native.XmlStreamScanner s, out bool bScanEndTag )
    {
      SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION sdg = new SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION();
      // These flags reject a repeated S, T or UUID attribute with Error.ATTR and the current line.
      bool bS = false, bT = false, bUUID = false;
      while ( true )
      {
        // Hold(5) covers the longest literal tested in this pass, "UUID=". s.sXmlTag is set to
        // each attribute name before its test and cleared to null after the loop.
        s.ScanBlank(); s.Hold( 5 ); s.sXmlTag = "S";
        // The '=' is part of the match, so an attribute such as TYPE= does not match T= and falls
        // through to ScanAttribute. A space before '=' also bypasses these branches.
        if ( IsAt( s, 0, "S=" ) )
        {
          s.nPosScan += 2;
          if ( bS ) throw new XmlScanException( Error.ATTR, "S", s.nLine );
          sdg.m_S = s.QuickAttributeValue();
          bS = true;
          continue;
        }
        s.sXmlTag = "T";
        if ( IsAt( s, 0, "T=" ) )
        {
          s.nPosScan += 2;
          if ( bT ) throw new XmlScanException( Error.ATTR, "T", s.nLine );
          sdg.m_T = s.QuickAttributeValue();
          bT = true;
          continue;
        }
        s.sXmlTag = "UUID";
        if ( IsAt( s, 0, "UUID=" ) )
        {
          s.nPosScan += 5;
          if ( bUUID ) throw new XmlScanException( Error.ATTR, "UUID", s.nLine );
          sdg.m_UUID = s.QuickAttributeValue();
          bUUID = true;
          continue;
        }
        // Any other attribute goes to ScanAttribute. The loop ends at '>' or "/>", which is not
        // consumed here.
        if ( s.pchScan[ s.nPosScan ] == '>' || IsAt( s, 0, "/>" ) ) break;
        s.ScanAttribute();
      }
      s.sXmlTag = null;
      bScanEndTag = true;
      // A plain '>' means content follows, so bScanEndTag stays true. Otherwise ScanEndElement
      // decides, and a false result skips all content parsing and returns an instance with
      // attributes only.
      if ( s.pchScan[ s.nPosScan ] == '>' ) s.nPosScan++; else bScanEndTag = s.ScanEndElement();
      if ( bScanEndTag )
      {
        //--- Scan SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION contents ...

        s.ScanBlank();
        // Each child pushes its name onto asXmlStack before it is read and pops it after its end
        // tag, so nStackXml is back at its entry value once that child is done.
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "SHORT-NAME";
        s.Hold( 12 );
        // SHORT-NAME must be the first child, or Error.MIN is thrown with the current line. The
        // Hold is one more than the compared length, and the skip equals that length: 12 and 11
        // for "<SHORT-NAME".
        if ( IsAt( s, 0, "<SHORT-NAME" ) && s.CheckScanCall( 11 ) )
        {
          s.nPosScan += 11;
          sdg.m_SHORT_NAME = IDENTIFIER.ReadXmlElement( s, out bool bInTime );
          // bInTime true means the child read its content and left its end tag. Hold(13) covers
          // the thirteen characters of "</SHORT-NAME>" before ReadEndTag consumes them.
          if ( bInTime )
          {
            s.Hold( 13 );
            ReadEndTag( s, "SHORT-NAME" );
          }
        }
        else throw new XmlScanException( Error.MIN, "SHORT-NAME", s.nLine );
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "SHORT-NAME-FRAGMENTS";
        s.Hold( 22 );
        // The optional children are tested in a fixed sequence, and each leaves its field null
        // when missing. An element out of this order matches no later test and is left at the scan
        // position when the method returns.
        if ( IsAt( s, 0, "<SHORT-NAME-FRAGMENTS" ) && s.CheckScanCall( 21 ) )
        {
          s.nPosScan += 21;
          sdg.m_SHORT_NAME_FRAGMENTS = SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 23 );
            ReadEndTag( s, "SHORT-NAME-FRAGMENTS" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "LONG-NAME";
        s.Hold( 11 );
        if ( IsAt( s, 0, "<LONG-NAME" ) && s.CheckScanCall( 10 ) )
        {
          s.nPosScan += 10;
          sdg.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 12 );
            ReadEndTag( s, "LONG-NAME" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "DESC";
        s.Hold( 6 );
        if ( IsAt( s, 0, "<DESC" ) && s.CheckScanCall( 5 ) )
        {
          s.nPosScan += 5;
          sdg.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 7 );
            ReadEndTag( s, "DESC" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "CATEGORY";
        s.Hold( 10 );
        if ( IsAt( s, 0, "<CATEGORY" ) && s.CheckScanCall( 9 ) )
        {
          s.nPosScan += 9;
          sdg.m_CATEGORY = CATEGORY_STRING.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 11 );
            ReadEndTag( s, "CATEGORY" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "ADMIN-DATA";
        s.Hold( 12 );
        if ( IsAt( s, 0, "<ADMIN-DATA" ) && s.CheckScanCall( 11 ) )
        {
          s.nPosScan += 11;
          // ADMIN-DATA is read through the fully qualified type name, and its result goes to the
          // m_ADMIN_DATA field.
          sdg.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 13 );
            ReadEndTag( s, "ADMIN-DATA" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "INTRODUCTION";
        s.Hold( 14 );
        if ( IsAt( s, 0, "<INTRODUCTION" ) && s.CheckScanCall( 13 ) )
        {
          s.nPosScan += 13;
          sdg.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 15 );
            ReadEndTag( s, "INTRODUCTION" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "ANNOTATIONS";
        s.Hold( 13 );
        if ( IsAt( s, 0, "<ANNOTATIONS" ) && s.CheckScanCall( 12 ) )
        {
          s.nPosScan += 12;
          sdg.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 14 );
            ReadEndTag( s, "ANNOTATIONS" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "LOWER-MULTIPLICITY";
        s.Hold( 20 );
        // LOWER-MULTIPLICITY is read as a POSITIVE_INTEGER, the same reader used for
        // UPPER-MULTIPLICITY, MAX-LENGTH and MIN-LENGTH.
        if ( IsAt( s, 0, "<LOWER-MULTIPLICITY" ) && s.CheckScanCall( 19 ) )
        {
          s.nPosScan += 19;
          sdg.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 21 );
            ReadEndTag( s, "LOWER-MULTIPLICITY" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "UPPER-MULTIPLICITY";
        s.Hold( 20 );
        // IsAt compares only 19 characters, so "<UPPER-MULTIPLICITY" also matches the start of
        // "<UPPER-MULTIPLICITY-INFINITE". s.CheckScanCall(19) is the only other condition on this
        // branch.
        if ( IsAt( s, 0, "<UPPER-MULTIPLICITY" ) && s.CheckScanCall( 19 ) )
        {
          s.nPosScan += 19;
          sdg.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 21 );
            ReadEndTag( s, "UPPER-MULTIPLICITY" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "UPPER-MULTIPLICITY-INFINITE";
        s.Hold( 29 );
        if ( IsAt( s, 0, "<UPPER-MULTIPLICITY-INFINITE" ) && s.CheckScanCall( 28 ) )
        {
          s.nPosScan += 28;
          sdg.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 30 );
            ReadEndTag( s, "UPPER-MULTIPLICITY-INFINITE" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "GID";
        s.Hold( 5 );
        if ( IsAt( s, 0, "<GID" ) && s.CheckScanCall( 4 ) )
        {
          s.nPosScan += 4;
          sdg.m_GID = NMTOKEN_STRING.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 6 );
            ReadEndTag( s, "GID" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "MAX";
        s.Hold( 5 );
        // "<MAX" also matches the first four characters of "<MAX-LENGTH", which is tested later.
        // Here too, s.CheckScanCall(4) is the only other condition before the branch is taken.
        if ( IsAt( s, 0, "<MAX" ) && s.CheckScanCall( 4 ) )
        {
          s.nPosScan += 4;
          sdg.m_MAX = LIMIT_VALUE.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 6 );
            ReadEndTag( s, "MAX" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "MAX-LENGTH";
        s.Hold( 12 );
        if ( IsAt( s, 0, "<MAX-LENGTH" ) && s.CheckScanCall( 11 ) )
        {
          s.nPosScan += 11;
          sdg.m_MAX_LENGTH = POSITIVE_INTEGER.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 13 );
            ReadEndTag( s, "MAX-LENGTH" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "MIN";
        s.Hold( 5 );
        // The same prefix overlap holds between "<MIN" and "<MIN-LENGTH", with s.CheckScanCall(4)
        // as the only other condition.
        if ( IsAt( s, 0, "<MIN" ) && s.CheckScanCall( 4 ) )
        {
          s.nPosScan += 4;
          sdg.m_MIN = LIMIT_VALUE.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 6 );
            ReadEndTag( s, "MIN" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "MIN-LENGTH";
        s.Hold( 12 );
        if ( IsAt( s, 0, "<MIN-LENGTH" ) && s.CheckScanCall( 11 ) )
        {
          s.nPosScan += 11;
          sdg.m_MIN_LENGTH = POSITIVE_INTEGER.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 13 );
            ReadEndTag( s, "MIN-LENGTH" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "PATTERN";
        s.Hold( 9 );
        if ( IsAt( s, 0, "<PATTERN" ) && s.CheckScanCall( 8 ) )
        {
          s.nPosScan += 8;
          sdg.m_PATTERN = REGULAR_EXPRESSION.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 10 );
            ReadEndTag( s, "PATTERN" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "VARIATION";
        s.Hold( 11 );
        if ( IsAt( s, 0, "<VARIATION" ) && s.CheckScanCall( 10 ) )
        {
          s.nPosScan += 10;
          // VARIATION is read as a BOOLEAN, like UPPER-MULTIPLICITY-INFINITE.
          sdg.m_VARIATION = BOOLEAN.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 12 );
            ReadEndTag( s, "VARIATION" );
          }
        }
        s.nStackXml--;

        s.ScanBlank();
        s.nStackXml++;
        s.asXmlStack[ s.nStackXml ] = "VALID-BINDING-TIMES";
        s.Hold( 21 );
        // VALID-BINDING-TIMES is the last child tested. "<VALID-BINDING-TIMES" is 20 characters,
        // and the later Hold(22) covers the 22 characters of "</VALID-BINDING-TIMES>".
        if ( IsAt( s, 0, "<VALID-BINDING-TIMES" ) && s.CheckScanCall( 20 ) )
        {
          s.nPosScan += 20;
          sdg.m_VALID_BINDING_TIMES = SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES.ReadXmlElement( s, out bool bInTime );
          if ( bInTime )
          {
            s.Hold( 22 );
            ReadEndTag( s, "VALID-BINDING-TIMES" );
          }
        }
        s.nStackXml--;

        // Leaves the position at the next non-blank character, where the caller reads this
        // element's own end tag.
        s.ScanBlank();
      }
      else
      {
        // Self-closing case: no content is read, and bScanEndTag is false, so the caller reads no
        // end tag.
        s.ScanBlank();
      }
      // Fields for children that were not found stay null, matching what ToXmlA skips on output.
      return sdg;
    }
  }
}
