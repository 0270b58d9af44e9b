/*
 * Converts a TRACEABLE-TABLE element between objects and XML text. ToXml writes attributes and
 * then child elements in a fixed order through an XmlStreamWriter. FromXml parses the same markup
 * with an unsafe scanner that reads the attributes in a loop and then tries each child element
 * once, in that same order. The scanner is shared with the nested types' own FromXml methods, each
 * of which advances its position. Both directions first call VToolbox.INSTANCE.require().
 */
using Xh_Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRACEABLE_TABLE;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class TRACEABLE_TABLE : ARIdentifiable {

  /// <summary>
  /// Raw storage for the SI attribute; it is written only when not null and is filled by the parser
  /// without any pattern check.
  /// </summary>
  protected string m_SI;
  /// <summary>
  /// Stored VIEW value; only the VIEW setter validates it, while FromXml writes this field directly
  /// and so skips the check.
  /// </summary>
  protected string m_VIEW;

  /// <summary>
  /// Enum value for the BREAK attribute; ToXml emits it only while m_BREAKSpecified is true.
  /// </summary>
  protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
  /// <summary>
  /// Presence flag for BREAK; the BREAK setter sets it to true, and clearing it drops the attribute
  /// from the output while keeping the stored value.
  /// </summary>
  protected bool m_BREAKSpecified;
  /// <summary>
  /// Enum value for the KEEP-WITH-PREVIOUS attribute; ToXml writes it only while
  /// m_KEEP_WITH_PREVIOUSSpecified is true.
  /// </summary>
  protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
  protected bool m_KEEP_WITH_PREVIOUSSpecified;
  protected TRACEABLE_TABLESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  protected TRACEABLE_TABLETRACE_REFS m_TRACE_REFS;
  protected TABLE m_TABLE;

  public string SI {
    get { return m_SI; }
    set { m_SI = value; }
  }
  /// <summary>
  /// Returns the same expression that VIEWCheck uses, but without the ^ and $ anchors that
  /// VIEWCheck adds.
  /// </summary>
  public string VIEWPattern {
    get { return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; }
  }
  public string VIEW {
    get { return m_VIEW; }
    // Null is always accepted, and non-null values are checked only when
    // XmlSettings.PatternCheckEnabled is on. For example, "a -b" passes, while "a1" or "" throws
    // XmlScanException with Error.DataTypePattern.
    set { if ( value != null && XmlSettings.PatternCheckEnabled && !VIEWCheck( value ) ) throw new XmlScanException( Error.DataTypePattern, "VIEW" );
          m_VIEW = value; }
  }
  public bool VIEWCheck( string s ) {
    Regex r;
    // Matches one or more runs of letters or underscores, each optionally led by '-', with one or
    // more spaces between runs. For example, "x  -y_z" matches and " x" does not.
    r = new Regex( @"^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$" );
    return r.IsMatch( s );
  }
  public CHAPTER_ENUM_BREAK__SIMPLE BREAK {
    get { return m_BREAK; }
    // Assigning a value also marks the attribute as present, so ToXml will write it.
    set { m_BREAK = value; m_BREAKSpecified = true;  }
  }
  public bool BREAKSpecified {
    get { return m_BREAKSpecified; }
    set { m_BREAKSpecified = value; }
  }
  public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS {
    get { return m_KEEP_WITH_PREVIOUS; }
    set { m_KEEP_WITH_PREVIOUS = value; m_KEEP_WITH_PREVIOUSSpecified = true;  }
  }
  public bool KEEP_WITH_PREVIOUSSpecified {
    get { return m_KEEP_WITH_PREVIOUSSpecified; }
    set { m_KEEP_WITH_PREVIOUSSpecified = value; }
  }
  public TRACEABLE_TABLESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
    get { return m_SHORT_NAME_FRAGMENTS; }
    set { m_SHORT_NAME_FRAGMENTS = value; }
  }
  public TRACEABLE_TABLETRACE_REFS TRACE_REFS {
    get { return m_TRACE_REFS; }
    set { m_TRACE_REFS = value; }
  }
  public TABLE TABLE {
    get { return m_TABLE; }
    set { m_TABLE = value; }
  }
  public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
    // Runs the toolbox requirement before any output is produced.
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    ToXmlInner( sbXml, sTag, sType );
    // Only the outermost call adds this line break; nested objects are written through ToXmlInner
    // or their own ToXml.
    sbXml.Append( '\x0D', '\x0A' );
  }
  internal void ToXmlInner( XmlStreamWriter sbXml, string sTag, string sType ) {
    int iLengthEstimate;
    // Adds a fixed allowance for each attribute's markup and 8 per character of each present
    // string, on top of the tag length. Example: with tag "TRACEABLE-TABLE" and all strings null,
    // the total is 20 + 5 + 5 + 8 + 6 + 8 + 9 + 8 + 22 + 7 + 15 + 12 = 125. Setting SI to "A1"
    // adds 16, giving 141.
    iLengthEstimate = 5; iLengthEstimate = iLengthEstimate + ( sTag.Length ); iLengthEstimate += 5 + ( m_S == null ? 0 : 8 * m_S.Length );   iLengthEstimate += 5 + ( m_T == null ? 0 : 8 * m_T.Length );   iLengthEstimate += 8 + ( m_UUID == null ? 0 : 8 * m_UUID.Length );   iLengthEstimate += 6 + ( m_SI == null ? 0 : 8 * m_SI.Length );   iLengthEstimate += 8 + ( m_VIEW == null ? 0 : 8 * m_VIEW.Length );   iLengthEstimate += 9; iLengthEstimate += 8; iLengthEstimate += 22; iLengthEstimate += 7; iLengthEstimate += 15; iLengthEstimate += 12;
    sbXml.NoteGrowth( ( uint ) iLengthEstimate );

    sbXml.Append( '<' );
    sbXml.Append( sTag );

    // The type is written only when the caller's expected type name differs from this element's
    // own type.
    if ( sType != "TRACEABLE-TABLE" ) sbXml.Append( " xsi:type=\"TRACEABLE-TABLE\"" );

    // Each string attribute is written only when non-null, and its value goes through
    // AppendEncodedForXml.
    if ( m_S != null ) {
      sbXml.Append( " S=\"" );
      sbXml.AppendEncodedForXml( m_S );
      sbXml.Append( '\"' );
    }

    if ( m_T != null ) {
      sbXml.Append( " T=\"" );
      sbXml.AppendEncodedForXml( m_T );
      sbXml.Append( '\"' );
    }

    if ( m_UUID != null ) {
      sbXml.Append( " UUID=\"" );
      sbXml.AppendEncodedForXml( m_UUID );
      sbXml.Append( '\"' );
    }

    if ( m_SI != null ) {
      sbXml.Append( " SI=\"" );
      sbXml.AppendEncodedForXml( m_SI );
      sbXml.Append( '\"' );
    }

    if ( m_VIEW != null ) {
      sbXml.Append( " VIEW=\"" );
      sbXml.AppendEncodedForXml( m_VIEW );
      sbXml.Append( '\"' );
    }

    if ( m_BREAKSpecified ) {
      sbXml.Append( " BREAK=\"" );
      // The enum's integer value indexes SuX.aeBREAK, the same table the parser hashes against. A
      // value of 2 or more writes an empty BREAK="".
      if ( ( int ) ( m_BREAK ) < 2 ) sbXml.AppendName( SuX.aeBREAK[ ( int ) ( m_BREAK ) ] );
      sbXml.Append( '\"' );
    }

    if ( m_KEEP_WITH_PREVIOUSSpecified ) {
      sbXml.Append( " KEEP-WITH-PREVIOUS=\"" );
      // This uses the same indexing rule as BREAK, with SuX.aeKEEP_WITH_PREVIOUS.
      if ( ( int ) ( m_KEEP_WITH_PREVIOUS ) < 2 ) sbXml.AppendName( SuX.aeKEEP_WITH_PREVIOUS[ ( int ) ( m_KEEP_WITH_PREVIOUS ) ] );
      sbXml.Append( '\"' );
    }

    // The start tag is always closed with '>' and a line break, so even an object with no children
    // is written as a start and end tag pair.
    sbXml.Append( '>', '\x0D', '\x0A' );

    // Children are written in the same order that FromXml expects them, from SHORT-NAME through
    // TABLE, and null members are omitted.
    if ( m_SHORT_NAME != null ) m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );

    if ( m_SHORT_NAME_FRAGMENTS != null ) m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );

    if ( m_LONG_NAME != null ) m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );

    if ( m_DESC != null ) m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );

    if ( m_CATEGORY != null ) m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );

    if ( m_ADMIN_DATA != null ) m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );

    if ( m_INTRODUCTION != null ) m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );

    if ( m_ANNOTATIONS != null ) m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );

    if ( m_TRACE_REFS != null ) m_TRACE_REFS.ToXml( sbXml, "TRACE-REFS" );

    if ( m_TABLE != null ) m_TABLE.ToXml( sbXml, "TABLE", "TABLE" );

    // EndTag receives the same tag name that opened the element.
    sbXml.EndTag( sTag );
  }
  //--- Serialization ---
  public static TRACEABLE_TABLE FromXml( string sXml ) {
    // The scanner is created for the string with the root tag name, and the using block disposes
    // it even when parsing throws.
    TRACEABLE_TABLE x; bool bScanEndTag;
    Xh_Scan s;
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    using ( s = new Xh_Scan( sXml, "TRACEABLE-TABLE", false ) ) {
      // The end-tag flag is not needed at the top level and is discarded.
      x = FromXml( s, out bScanEndTag );
      return x;
    }
  }
  /// <summary>
  /// Parses starting just after the element's tag name and returns with the scanner positioned
  /// after its last recognized child. bScanEndTag reports whether the element has content to scan.
  /// </summary>
  internal unsafe static TRACEABLE_TABLE FromXml( Xh_Scan s, out bool bScanEndTag ) {
    // One flag per known attribute lets a second occurrence be reported as
    // Error.DuplicateAttributeName.
    bool b_S = false;
    bool bT = false;
    bool bUUID = false;
    bool bSI = false;
    bool bVIEW = false;
    bool bBREAK = false;
    bool bKEEP_WITH_PREVIOUS = false;
    TRACEABLE_TABLE x;

    x = new TRACEABLE_TABLE();

    // Attribute loop: each pass reads one attribute and continues, or stops at '>' or "/>".
    for ( ; ; ) {
      s.SkipWS();
      // The argument, 19, is the character count of "KEEP-WITH-PREVIOUS=", the longest name
      // compared in this loop. Later calls likewise pass the length of the markup they compare
      // next.
      s.SetDepthTag( 19 );
      // The name is matched together with its '='. This is why "S" does not claim an "SI="
      // attribute, which instead falls through to the SI test.
      s.sTag = "S"; if ( s.sdBuf[ s.iPs ] == 0x0053 && s.sdBuf[ s.iPs + 1 ] == 0x003D ) { s.iPs += 2; if ( b_S ) throw new XmlScanException( Error.DuplicateAttributeName, "S", s.iiln );  x.m_S = s.GetASCIT(  ); b_S = true; continue; }

      s.sTag = "T"; if ( s.sdBuf[ s.iPs ] == 0x0054 && s.sdBuf[ s.iPs + 1 ] == 0x003D ) { s.iPs += 2; if ( bT ) throw new XmlScanException( Error.DuplicateAttributeName, "T", s.iiln );  x.m_T = s.GetASCIT(  ); bT = true; continue; }

      // Several UTF-16 characters are compared at once by reading them as one long or uint.
      // Subtracting the expected packed value and OR-ing the differences gives zero only on an
      // exact match, and the position then skips the name and '='.
      s.sTag = "UUID"; if ( s.sdBuf[ s.iPs ] == 0x0055 && ( ( *( ( long* ) ( s.sdBuf + s.iPs ) ) - 0x0044004900550055L ) | ( ( long ) s.sdBuf[ s.iPs + 4 ] - 0x003D ) ) == 0 ) { s.iPs += 5; if ( bUUID ) throw new XmlScanException( Error.DuplicateAttributeName, "UUID", s.iiln );  x.m_UUID = s.GetASCIT(  ); bUUID = true; continue; }

      s.sTag = "SI"; if ( *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x00490053 == 0 && s.sdBuf[ s.iPs + 2 ] == 0x003D ) { s.iPs += 3; if ( bSI ) throw new XmlScanException( Error.DuplicateAttributeName, "SI", s.iiln );  x.m_SI = s.GetASCIT(  ); bSI = true; continue; }

      s.sTag = "VIEW"; if ( s.sdBuf[ s.iPs ] == 0x0056 && ( ( *( ( long* ) ( s.sdBuf + s.iPs ) ) - 0x0057004500490056L ) | ( ( long ) s.sdBuf[ s.iPs + 4 ] - 0x003D ) ) == 0 ) { s.iPs += 5; if ( bVIEW ) throw new XmlScanException( Error.DuplicateAttributeName, "VIEW", s.iiln );  x.m_VIEW = s.GetASCIT(  ); bVIEW = true; continue; }

      // Enum attributes are resolved with GetPerfectHash against the same SuX table that ToXml
      // indexes, and the setter plus BREAKSpecified mark the value as present.
      s.sTag = "BREAK"; if ( s.sdBuf[ s.iPs ] == 0x0042 && ( ( *( ( long* ) ( s.sdBuf + s.iPs ) ) - 0x0041004500520042L ) | ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs + 4 ) ) - 0x003D004BL ) ) == 0 ) { s.iPs += 6; if ( bBREAK ) throw new XmlScanException( Error.DuplicateAttributeName, "BREAK", s.iiln );  x.BREAK = ( CHAPTER_ENUM_BREAK__SIMPLE ) ( s.GetPerfectHash( SuX.aeBREAK ) ); x.BREAKSpecified = true; bBREAK = true; continue; }

      // The 19-character name and '=' are compared in four long reads, one uint read and one char,
      // and the position then advances by 19.
      s.sTag = "KEEP-WITH-PREVIOUS"; if ( s.sdBuf[ s.iPs ] == 0x004B && ( ( *( ( long* ) ( s.sdBuf + s.iPs ) ) - 0x005000450045004BL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 4 ) ) - 0x005400490057002DL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 8 ) ) - 0x00520050002D0048L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 12 ) ) - 0x004F004900560045L ) | ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs + 16 ) ) - 0x00530055L ) | ( ( long ) s.sdBuf[ s.iPs + 18 ] - 0x003D ) ) == 0 ) { s.iPs += 19; if ( bKEEP_WITH_PREVIOUS ) throw new XmlScanException( Error.DuplicateAttributeName, "KEEP-WITH-PREVIOUS", s.iiln );  x.KEEP_WITH_PREVIOUS = ( KEEP_WITH_PREVIOUS_ENUM__SIMPLE ) ( s.GetPerfectHash( SuX.aeKEEP_WITH_PREVIOUS ) ); x.KEEP_WITH_PREVIOUSSpecified = true; bKEEP_WITH_PREVIOUS = true; continue; }

      // Tag end reached: either '>' or the "/>" pair.
      if ( s.sdBuf[ s.iPs ] == 0x003E || ( s.sdBuf[ s.iPs ] == 0x002F && s.sdBuf[ s.iPs + 1 ] == 0x003E ) ) break;
      // Any attribute not listed above, such as xsi:type, is skipped rather than rejected.
      s.SkipAtr();
    }
    s.sTag = null;
    // The flag defaults to true for the '>' case; otherwise TagClose consumes the rest of the tag
    // and decides it.
    bScanEndTag = true;
    if ( s.sdBuf[ s.iPs ] == 0x003E ) s.iPs += 1; else bScanEndTag = s.TagClose(  );

    if ( bScanEndTag ) { s.SkipWS();
    // The child's name is pushed onto aeDepths before the attempt and popped afterwards, whether
    // or not the child is found.
    s.iiDepth += 1; s.aeDepths[ s.iiDepth ] = "SHORT-NAME";  s.SetDepthTag( 12 );
    // SHORT-NAME is the only mandatory child: if "<SHORT-NAME" is not next, XmlScanException with
    // Error.MandatoryElement is thrown. After the child's FromXml, "</SHORT-NAME" is checked
    // (s.Err on mismatch), its 12 characters are skipped, and then either '>' is consumed or
    // CloseCurEltInElt handles the remainder.
    if ( s.sdBuf[ s.iPs ] == 0x003C && s.sdBuf[ s.iPs + 1 ] == 0x0053 && ( ( *( ( long* ) ( s.sdBuf + s.iPs + 1 ) ) - 0x0052004F00480053L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 5 ) ) - 0x0041004E002D0054L ) | ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs + 9 ) ) - 0x0045004DL ) ) == 0 && s.SMinLen( 11 ) ) { s.iPs += 11; bool ocSHORT_NAME; x.SHORT_NAME = IDENTIFIER.FromXml( s, out ocSHORT_NAME ); if ( ocSHORT_NAME ) { s.SetDepthTag( 13 ); if ( ( ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x002F003CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 2 ) ) - 0x0052004F00480053L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 6 ) ) - 0x0041004E002D0054L ) | ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs + 10 ) ) - 0x0045004DL ) ) != 0 ) s.Err( "SHORT-NAME" ); s.iPs += 12; if ( s.sdBuf[ s.iPs ] == 0x003E )s.iPs += 1; else s.CloseCurEltInElt(  ); }} else throw new XmlScanException( Error.MandatoryElement, "SHORT-NAME", s.iiln );
    s.iiDepth -= 1;
    s.SkipWS();
    // From here each child is optional and is tried exactly once at this point in the sequence. A
    // child that is absent just leaves the field null and the position unchanged.
    s.iiDepth += 1; s.aeDepths[ s.iiDepth ] = "SHORT-NAME-FRAGMENTS";  s.SetDepthTag( 22 );
    // The opening match skips '<' plus the 20-character name, which is 21 characters. The closing
    // match skips "</" plus the name, which is 22.
    if ( s.sdBuf[ s.iPs ] == 0x003C && s.sdBuf[ s.iPs + 1 ] == 0x0053 && ( ( *( ( long* ) ( s.sdBuf + s.iPs + 1 ) ) - 0x0052004F00480053L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 5 ) ) - 0x0041004E002D0054L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 9 ) ) - 0x0046002D0045004DL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 13 ) ) - 0x004D004700410052L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 17 ) ) - 0x00530054004E0045L ) ) == 0 && s.SMinLen( 21 ) ) { s.iPs += 21; bool ocSHORT_NAME_FRAGMENTS; x.SHORT_NAME_FRAGMENTS = TRACEABLE_TABLESHORT_NAME_FRAGMENTS.FromXml( s, out ocSHORT_NAME_FRAGMENTS ); if ( ocSHORT_NAME_FRAGMENTS ) { s.SetDepthTag( 23 ); if ( ( ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x002F003CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 2 ) ) - 0x0052004F00480053L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 6 ) ) - 0x0041004E002D0054L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 10 ) ) - 0x0046002D0045004DL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 14 ) ) - 0x004D004700410052L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 18 ) ) - 0x00530054004E0045L ) ) != 0 ) s.Err( "SHORT-NAME-FRAGMENTS" ); s.iPs += 22; if ( s.sdBuf[ s.iPs ] == 0x003E )s.iPs += 1; else s.CloseCurEltInElt(  ); } }
    s.iiDepth -= 1;
    s.SkipWS();
    s.iiDepth += 1; s.aeDepths[ s.iiDepth ] = "LONG-NAME";  s.SetDepthTag( 11 );
    if ( s.sdBuf[ s.iPs ] == 0x003C && s.sdBuf[ s.iPs + 1 ] == 0x004C && ( ( *( ( long* ) ( s.sdBuf + s.iPs + 1 ) ) - 0x0047004E004F004CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 5 ) ) - 0x004D0041004E002DL ) | ( ( long ) s.sdBuf[ s.iPs + 9 ] - 0x0045 ) ) == 0 && s.SMinLen( 10 ) ) { s.iPs += 10; bool ocLONG_NAME; x.LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out ocLONG_NAME ); if ( ocLONG_NAME ) { s.SetDepthTag( 12 ); if ( ( ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x002F003CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 2 ) ) - 0x0047004E004F004CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 6 ) ) - 0x004D0041004E002DL ) | ( ( long ) s.sdBuf[ s.iPs + 10 ] - 0x0045 ) ) != 0 ) s.Err( "LONG-NAME" ); s.iPs += 11; if ( s.sdBuf[ s.iPs ] == 0x003E )s.iPs += 1; else s.CloseCurEltInElt(  ); } }
    s.iiDepth -= 1;
    s.SkipWS();
    s.iiDepth += 1; s.aeDepths[ s.iiDepth ] = "DESC";  s.SetDepthTag( 6 );
    // For DESC, the four name characters fit in a single long compare, and the close advances 6
    // characters: "</" plus "DESC".
    if ( s.sdBuf[ s.iPs ] == 0x003C && s.sdBuf[ s.iPs + 1 ] == 0x0044 && *( ( long* ) ( s.sdBuf + s.iPs + 1 ) ) - 0x0043005300450044L == 0 && s.SMinLen( 5 ) ) { s.iPs += 5; bool ocDESC; x.DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out ocDESC ); if ( ocDESC ) { s.SetDepthTag( 7 ); if ( ( ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x002F003CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 2 ) ) - 0x0043005300450044L ) ) != 0 ) s.Err( "DESC" ); s.iPs += 6; if ( s.sdBuf[ s.iPs ] == 0x003E )s.iPs += 1; else s.CloseCurEltInElt(  ); } }
    s.iiDepth -= 1;
    s.SkipWS();
    s.iiDepth += 1; s.aeDepths[ s.iiDepth ] = "CATEGORY";  s.SetDepthTag( 10 );
    if ( s.sdBuf[ s.iPs ] == 0x003C && s.sdBuf[ s.iPs + 1 ] == 0x0043 && ( ( *( ( long* ) ( s.sdBuf + s.iPs + 1 ) ) - 0x0045005400410043L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 5 ) ) - 0x00590052004F0047L ) ) == 0 && s.SMinLen( 9 ) ) { s.iPs += 9; bool ocCATEGORY; x.CATEGORY = CATEGORY_STRING.FromXml( s, out ocCATEGORY ); if ( ocCATEGORY ) { s.SetDepthTag( 11 ); if ( ( ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x002F003CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 2 ) ) - 0x0045005400410043L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 6 ) ) - 0x00590052004F0047L ) ) != 0 ) s.Err( "CATEGORY" ); s.iPs += 10; if ( s.sdBuf[ s.iPs ] == 0x003E )s.iPs += 1; else s.CloseCurEltInElt(  ); } }
    s.iiDepth -= 1;
    s.SkipWS();
    s.iiDepth += 1; s.aeDepths[ s.iiDepth ] = "ADMIN-DATA";  s.SetDepthTag( 12 );
    if ( s.sdBuf[ s.iPs ] == 0x003C && s.sdBuf[ s.iPs + 1 ] == 0x0041 && ( ( *( ( long* ) ( s.sdBuf + s.iPs + 1 ) ) - 0x0049004D00440041L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 5 ) ) - 0x00410044002D004EL ) | ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs + 9 ) ) - 0x00410054L ) ) == 0 && s.SMinLen( 11 ) ) { s.iPs += 11; bool ocADMIN_DATA; x.ADMIN_DATA = ADMIN_DATA.FromXml( s, out ocADMIN_DATA ); if ( ocADMIN_DATA ) { s.SetDepthTag( 13 ); if ( ( ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x002F003CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 2 ) ) - 0x0049004D00440041L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 6 ) ) - 0x00410044002D004EL ) | ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs + 10 ) ) - 0x00410054L ) ) != 0 ) s.Err( "ADMIN-DATA" ); s.iPs += 12; if ( s.sdBuf[ s.iPs ] == 0x003E )s.iPs += 1; else s.CloseCurEltInElt(  ); } }
    s.iiDepth -= 1;
    s.SkipWS();
    s.iiDepth += 1; s.aeDepths[ s.iiDepth ] = "INTRODUCTION";  s.SetDepthTag( 14 );
    if ( s.sdBuf[ s.iPs ] == 0x003C && s.sdBuf[ s.iPs + 1 ] == 0x0049 && ( ( *( ( long* ) ( s.sdBuf + s.iPs + 1 ) ) - 0x00520054004E0049L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 5 ) ) - 0x004300550044004FL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 9 ) ) - 0x004E004F00490054L ) ) == 0 && s.SMinLen( 13 ) ) { s.iPs += 13; bool ocINTRODUCTION; x.INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out ocINTRODUCTION ); if ( ocINTRODUCTION ) { s.SetDepthTag( 15 ); if ( ( ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x002F003CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 2 ) ) - 0x00520054004E0049L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 6 ) ) - 0x004300550044004FL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 10 ) ) - 0x004E004F00490054L ) ) != 0 ) s.Err( "INTRODUCTION" ); s.iPs += 14; if ( s.sdBuf[ s.iPs ] == 0x003E )s.iPs += 1; else s.CloseCurEltInElt(  ); } }
    s.iiDepth -= 1;
    s.SkipWS();
    s.iiDepth += 1; s.aeDepths[ s.iiDepth ] = "ANNOTATIONS";  s.SetDepthTag( 13 );
    if ( s.sdBuf[ s.iPs ] == 0x003C && s.sdBuf[ s.iPs + 1 ] == 0x0041 && ( ( *( ( long* ) ( s.sdBuf + s.iPs + 1 ) ) - 0x004F004E004E0041L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 5 ) ) - 0x0049005400410054L ) | ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs + 9 ) ) - 0x004E004FL ) | ( ( long ) s.sdBuf[ s.iPs + 11 ] - 0x0053 ) ) == 0 && s.SMinLen( 12 ) ) { s.iPs += 12; bool ocANNOTATIONS; x.ANNOTATIONS = ANNOTATIONS.FromXml( s, out ocANNOTATIONS ); if ( ocANNOTATIONS ) { s.SetDepthTag( 14 ); if ( ( ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x002F003CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 2 ) ) - 0x004F004E004E0041L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 6 ) ) - 0x0049005400410054L ) | ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs + 10 ) ) - 0x004E004FL ) | ( ( long ) s.sdBuf[ s.iPs + 12 ] - 0x0053 ) ) != 0 ) s.Err( "ANNOTATIONS" ); s.iPs += 13; if ( s.sdBuf[ s.iPs ] == 0x003E )s.iPs += 1; else s.CloseCurEltInElt(  ); } }
    s.iiDepth -= 1;
    s.SkipWS();
    s.iiDepth += 1; s.aeDepths[ s.iiDepth ] = "TRACE-REFS";  s.SetDepthTag( 12 );
    // TRACE-REFS is parsed by the table-specific TRACEABLE_TABLETRACE_REFS type, matching the
    // TRACE-REFS property's type.
    if ( s.sdBuf[ s.iPs ] == 0x003C && s.sdBuf[ s.iPs + 1 ] == 0x0054 && ( ( *( ( long* ) ( s.sdBuf + s.iPs + 1 ) ) - 0x0043004100520054L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 5 ) ) - 0x00450052002D0045L ) | ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs + 9 ) ) - 0x00530046L ) ) == 0 && s.SMinLen( 11 ) ) { s.iPs += 11; bool ocTRACE_REFS; x.TRACE_REFS = TRACEABLE_TABLETRACE_REFS.FromXml( s, out ocTRACE_REFS ); if ( ocTRACE_REFS ) { s.SetDepthTag( 13 ); if ( ( ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x002F003CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 2 ) ) - 0x0043004100520054L ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 6 ) ) - 0x00450052002D0045L ) | ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs + 10 ) ) - 0x00530046L ) ) != 0 ) s.Err( "TRACE-REFS" ); s.iPs += 12; if ( s.sdBuf[ s.iPs ] == 0x003E )s.iPs += 1; else s.CloseCurEltInElt(  ); } }
    s.iiDepth -= 1;
    s.SkipWS();
    s.iiDepth += 1; s.aeDepths[ s.iiDepth ] = "TABLE";  s.SetDepthTag( 7 );
    // TABLE is the last child tried, and it is parsed by the nested TABLE type.
    if ( s.sdBuf[ s.iPs ] == 0x003C && s.sdBuf[ s.iPs + 1 ] == 0x0054 && ( ( *( ( long* ) ( s.sdBuf + s.iPs + 1 ) ) - 0x004C004200410054L ) | ( ( long ) s.sdBuf[ s.iPs + 5 ] - 0x0045 ) ) == 0 && s.SMinLen( 6 ) ) { s.iPs += 6; bool ocTABLE; x.TABLE = TABLE.FromXml( s, out ocTABLE ); if ( ocTABLE ) { s.SetDepthTag( 8 ); if ( ( ( ( long ) *( ( uint* ) ( s.sdBuf + s.iPs ) ) - 0x002F003CL ) | ( *( ( long* ) ( s.sdBuf + s.iPs + 2 ) ) - 0x004C004200410054L ) | ( ( long ) s.sdBuf[ s.iPs + 6 ] - 0x0045 ) ) != 0 ) s.Err( "TABLE" ); s.iPs += 7; if ( s.sdBuf[ s.iPs ] == 0x003E )s.iPs += 1; else s.CloseCurEltInElt(  ); } }
    s.iiDepth -= 1;
    // Whitespace before the parent's end tag is skipped, but the end tag itself is left for the
    // caller.
    s.SkipWS();
    } else s.SkipWS();
    // The object is returned with only the members that were found set; inherited members such as
    // SHORT_NAME are filled through their property setters.
    return x;
  }

}

}
