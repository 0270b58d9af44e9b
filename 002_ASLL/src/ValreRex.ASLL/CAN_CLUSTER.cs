/*
 * Converts a CAN-CLUSTER element to and from XML text, writing and scanning characters directly.
 * ToXml and FromXml are the public entry points. Each initializes XmlRuntime and then hands off to
 * an internal method, which parent objects call directly when this element is nested inside them.
 * Writing emits the S, T and UUID attributes and then each non-null child in a fixed order;
 * reading scans those attributes and then looks for the same children in the same order, using
 * unsafe pointer reads over the scanner's character buffer. The scanner's index, buffer and
 * element-name stack are shared by every nested FromXmlInternal call, so each step must leave the
 * cursor just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_CLUSTER;
using System.Xml.Serialization;
using System.Xml.Schema;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  //
  // Main class
  //
  public class CAN_CLUSTER : ARIdentifiable
  {
    #region Variable defintions
    /// <summary>
    /// Optional child, written and read between SHORT-NAME and LONG-NAME; null means the element is
    /// absent from the output.
    /// </summary>
    protected CAN_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Optional child, written and read right after ANNOTATIONS; null means no VARIATION-POINT
    /// element is produced.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// Optional child, the last element written and the last one scanned.
    /// </summary>
    protected CAN_CLUSTERCAN_CLUSTER_VARIANTS m_CAN_CLUSTER_VARIANTS;
    #endregion
    #region getter/setter members
    /// <summary>
    /// Plain accessors with no validation; setting null drops the element from the next ToXml
    /// output.
    /// </summary>
    public CAN_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
    public CAN_CLUSTERCAN_CLUSTER_VARIANTS CAN_CLUSTER_VARIANTS { get { return m_CAN_CLUSTER_VARIANTS; } set { m_CAN_CLUSTER_VARIANTS = value; } }
    #endregion

    //
    // XML streaming - Serialize all members of this object
    //
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // ToXmlInternal does not make this call itself, so the public entry point performs the setup
      // before any writing.
      XmlRuntime.Init();

      ToXmlInternal( sbXml, sTag, sType );

      // The trailing line break is added only at top level; nested calls through ToXmlInternal end
      // right after the closing tag.
      sbXml.Put( '\r', '\n' );
    }

    // Overriden function when called via another object
    internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // Estimates space for the start tag: fixed overhead per part plus 8 per character of each
      // attribute value. For sTag "CAN-CLUSTER" (11 characters) and all attributes null it is
      // 5+11+5+5+8+11+12 = 57; a 36-character UUID would add 288.
      int mNeedAmount =
          5 + sTag.Length
        + 5 + ( m_S == null ? 0 : m_S.Length * 8 )
        + 5 + ( m_T == null ? 0 : m_T.Length * 8 )
        + 8 + ( m_UUID == null ? 0 : m_UUID.Length * 8 )
        + 11 + ( 12 );

      // Requests the estimated capacity before the start tag is written piece by piece below.
      sbXml.Need( (uint)mNeedAmount );

      sbXml.PutChar( '<' );
      sbXml.Put( sTag );

      // xsi:type is written only when the caller's expected type differs; with sType "CAN-CLUSTER"
      // the attribute is omitted.
      if ( sType != "CAN-CLUSTER" )
        sbXml.Put( " xsi:type=\"CAN-CLUSTER\"" );

      // Each attribute appears only when non-null, so an empty string still yields S="". Values go
      // through PutEnc while names and quotes are written as they are.
      if ( m_S != null )
      {
        sbXml.Put( " S=\"" );
        sbXml.PutEnc( m_S );
        sbXml.PutChar( '"' );
      }

      if ( m_T != null )
      {
        sbXml.Put( " T=\"" );
        sbXml.PutEnc( m_T );
        sbXml.PutChar( '"' );
      }

      if ( m_UUID != null )
      {
        sbXml.Put( " UUID=\"" );
        sbXml.PutEnc( m_UUID );
        sbXml.PutChar( '"' );
      }

      // The start tag is closed with '>' and a line break even when no children follow, so this
      // writer never emits the self-closing form.
      sbXml.Put( '>', '\r', '\n' );

      // Children follow in exactly the order FromXmlInternal tests for them; SHORT-NAME,
      // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS come from base-class
      // fields. The reader requires SHORT-NAME first, so reordering these calls changes what can
      // be read back.
      if ( m_SHORT_NAME != null )
        m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );

      // The fragment and variant wrappers take only a tag, with no type name.
      if ( m_SHORT_NAME_FRAGMENTS != null )
        m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );

      if ( m_LONG_NAME != null )
        m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );

      if ( m_DESC != null )
        m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );

      if ( m_CATEGORY != null )
        m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );

      if ( m_ADMIN_DATA != null )
        m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );

      if ( m_INTRODUCTION != null )
        m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );

      if ( m_ANNOTATIONS != null )
        m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );

      if ( m_VARIATION_POINT != null )
        m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );

      if ( m_CAN_CLUSTER_VARIANTS != null )
        m_CAN_CLUSTER_VARIANTS.ToXml( sbXml, "CAN-CLUSTER-VARIANTS" );


      // Closes with the same sTag passed in, so a parent can nest this object under any element
      // name.
      sbXml.PutEnd( sTag );
    }

    //
    // XML streaming - Reconstruct a new object & its members
    //
    new public static CAN_CLUSTER FromXml( string sXml )
    {
      // Same runtime setup as ToXml, done before the scanner is created.
      XmlRuntime.Init();

      // The scanner covers the whole string with the expected root name; the using block disposes
      // it even when scanning throws.
      using ( XmlScanner s = new XmlScanner( sXml, "CAN-CLUSTER", false ) )
      {
        bool bScanEndTag;

        // bScanEndTag only matters to a parent that must check a closing tag; here it is discarded
        // and the root's end tag is left unconsumed.
        CAN_CLUSTER c = FromXmlInternal( s, out bScanEndTag );

        return c;
      }
    }

    // Overriden function when called via another object.
    internal static CAN_CLUSTER FromXmlInternal( XmlScanner s, out bool bScanEndTag )
    {
      // Fields not found in the XML keep their default null values.
      CAN_CLUSTER t = new CAN_CLUSTER();

      // Flags record which attributes were already seen, so a repeat throws instead of overwriting
      // the first value.
      bool bS, bT, bUUID;

      bS = bT = bUUID = false;
      // Reads below treat the buffer at s.ptr + s.index as characters; a uint covers two
      // characters and a ulong four, which is why multi-character comparisons advance their
      // offsets in steps of 4.
      unsafe
      {
        // Each pass consumes one attribute or stops at the end of the start tag.
        while ( true )
        {

          s.SkipWhitespace();

          // Five characters is the longest lookahead in this loop: the UUID test reads a ulong
          // (four characters) plus the character at offset 4.
          s.Need( 5 );

          // scanner_tag names the attribute being tested so an exception raised while scanning can
          // report it.
          s.scanner_tag = "S";
          if ( *( (uint*)( s.ptr + s.index ) ) == 0x3D0053 )
          {
            // Skips the one-character name and '=' so ScanString starts at the value.
            s.index += 2;
            // A second S attribute throws AlreadyHave rather than replacing the first.
            if ( bS )
              throw new XmlScanException( Error.AlreadyHave, (string)"S", s.sDoc );

            t.m_S = s.ScanString();
            bS = true;
            // continue restarts with whitespace skipping, so S, T and UUID may appear in any
            // order.
            continue;
          }

          s.scanner_tag = "T";
          if ( *( (uint*)( s.ptr + s.index ) ) == 0x3D0054 )
          {
            s.index += 2;
            if ( bT )
              throw new XmlScanException( Error.AlreadyHave, (string)"T", s.sDoc );

            t.m_T = s.ScanString();
            bT = true;
            continue;
          }

          s.scanner_tag = "UUID";
          if ( *( (ulong*)( s.ptr + s.index ) ) == 0x0044004900550055 && s.ptr[s.index + 4] == '=' )
          {
            // Skips the four-character name and '='.
            s.index += 5;
            if ( bUUID )
              throw new XmlScanException( Error.AlreadyHave, (string)"UUID", s.sDoc );

            t.m_UUID = s.ScanString();
            bUUID = true;
            continue;
          }

          //
          // Check for end of needed tag 
          //
          if ( ( s.ptr[s.index] == '>' ) || ( ( s.ptr[s.index] == '/' ) && ( s.ptr[s.index + 1] == '>' ) ) )
            break;

          // Any other attribute, xsi:type included, is consumed and discarded.
          s.ScanAttribute();
        }

        // Cleared so that errors from here on are not reported against the last attribute tested.
        s.scanner_tag = null; // For exceptions
        bScanEndTag = true;

        // '>' marks an ordinary start tag: step past it and scan children. Otherwise the tag ended
        // in '/>', and FindNextChar's result decides whether children are scanned; the same value
        // is passed back to the caller.
        if ( s.ptr[s.index] == '>' )
        {
          s.index += 1;
        }
        else
        {
          bScanEndTag = s.FindNextChar();
        }


        // When false, no child scan or end tag is expected, and the parent is told not to look for
        // a closing tag.
        if ( bScanEndTag == true )// Only find child tags if we know there could actually be some.
        {

          //
          // Local variables for class scope
          //
          bool bChildScanEndTag;

          s.SkipWhitespace();
          // Pushes the expected name onto the scanner's name stack; every push is matched by a pop
          // after the child, keeping curString balanced across nested calls.
          s.curString++; s.XmlFile[s.curString] = "SHORT-NAME";

          // Twelve characters cover offsets 0 through 11: the '<', the ten-character name and the
          // position passed to CompareAt.
          s.Need( 12 );
          // SHORT-NAME is the only child that must be present and must come first; when this test
          // fails, the else branch throws MissingChild.
          if ( s.ptr[s.index] == '<' &&
               *( (ulong*)( s.ptr + s.index + 1 ) ) == 0x0052004F00480053 &&
               *( (ulong*)( s.ptr + s.index + 5 ) ) == 0x0041004E002D0054 &&
               *( (uint*)( s.ptr + s.index + 9 ) ) == 0x0045004D &&
               s.CompareAt( 11 ) )
          {
            // Leaves the cursor at the child's attributes, which the child's FromXmlInternal scans
            // itself.
            s.index += 11;
            t.m_SHORT_NAME = IDENTIFIER.FromXmlInternal( s, out bChildScanEndTag );
            // An end tag must follow only when the child reports one; it is compared character for
            // character, and any mismatch goes to ErrorTerminate.
            if ( bChildScanEndTag )
            {
              // Thirteen characters: the two-character closing prefix, the ten-character name, and
              // the character tested after it.
              s.Need( 13 );
              if ( *( (uint*)( s.ptr + s.index ) ) != 0x002F003C ||
                   *( (ulong*)( s.ptr + s.index + 2 ) ) != 0x0052004F00480053 ||
                   *( (ulong*)( s.ptr + s.index + 6 ) ) != 0x0041004E002D0054 ||
                   *( (uint*)( s.ptr + s.index + 10 ) ) != 0x0045004D )
                s.ErrorTerminate( "SHORT-NAME" );

              // Past the closing prefix and name. A plain '>' is stepped over, and anything else
              // before it is left to SkipToTagEnd.
              s.index += 12;

              if ( s.ptr[s.index] == '>' )
                s.index += 1;
              else
                s.SkipToTagEnd();
            }
          }
          else
            throw new XmlScanException( Error.MissingChild, (string)"SHORT-NAME", s.sDoc );

          // Pops the name pushed for this child before moving to the next one.
          s.curString--;
          s.SkipWhitespace();
          // This child and every later one is optional: a failed match leaves the cursor
          // untouched, and scanning moves on to the next expected name.
          s.curString++; s.XmlFile[s.curString] = "SHORT-NAME-FRAGMENTS";

          // Same layout with a 20-character name: index += 21 skips '<' and the name, and the
          // closing check needs 23 characters.
          s.Need( 22 );
          if ( s.ptr[s.index] == '<' &&
               *( (ulong*)( s.ptr + s.index + 1 ) ) == 0x0052004F00480053 &&
               *( (ulong*)( s.ptr + s.index + 5 ) ) == 0x0041004E002D0054 &&
               *( (ulong*)( s.ptr + s.index + 9 ) ) == 0x0046002D0045004D &&
               *( (ulong*)( s.ptr + s.index + 13 ) ) == 0x004D004700410052 &&
               *( (ulong*)( s.ptr + s.index + 17 ) ) == 0x00530054004E0045 &&
               s.CompareAt( 21 ) )
          {
            s.index += 21;
            t.m_SHORT_NAME_FRAGMENTS = CAN_CLUSTERSHORT_NAME_FRAGMENTS.FromXmlInternal( s, out bChildScanEndTag );
            if ( bChildScanEndTag )
            {
              s.Need( 23 );
              if ( *( (uint*)( s.ptr + s.index ) ) != 0x002F003C ||
                   *( (ulong*)( s.ptr + s.index + 2 ) ) != 0x0052004F00480053 ||
                   *( (ulong*)( s.ptr + s.index + 6 ) ) != 0x0041004E002D0054 ||
                   *( (ulong*)( s.ptr + s.index + 10 ) ) != 0x0046002D0045004D ||
                   *( (ulong*)( s.ptr + s.index + 14 ) ) != 0x004D004700410052 ||
                   *( (ulong*)( s.ptr + s.index + 18 ) ) != 0x00530054004E0045 )
                s.ErrorTerminate( "SHORT-NAME-FRAGMENTS" );

              // Skips the two-character closing prefix plus the 20-character name.
              s.index += 22;

              if ( s.ptr[s.index] == '>' )
                s.index += 1;
              else
                s.SkipToTagEnd();
            }
          }
          s.curString--;
          s.SkipWhitespace();
          s.curString++; s.XmlFile[s.curString] = "LONG-NAME";

          s.Need( 11 );
          // A name whose length isn't a multiple of four ends with a uint or single-character
          // test, as with the ninth character here.
          if ( s.ptr[s.index] == '<' &&
               *( (ulong*)( s.ptr + s.index + 1 ) ) == 0x0047004E004F004C &&
               *( (ulong*)( s.ptr + s.index + 5 ) ) == 0x004D0041004E002D &&
               s.ptr[s.index + 9] == 'E' &&
               s.CompareAt( 10 ) )
          {
            s.index += 10;
            t.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal( s, out bChildScanEndTag );
            if ( bChildScanEndTag )
            {
              s.Need( 12 );
              // The closing check repeats the opening pattern, shifted by one because the closing
              // prefix is one character longer than '<'.
              if ( *( (uint*)( s.ptr + s.index ) ) != 0x002F003C ||
                   *( (ulong*)( s.ptr + s.index + 2 ) ) != 0x0047004E004F004C ||
                   *( (ulong*)( s.ptr + s.index + 6 ) ) != 0x004D0041004E002D ||
                   s.ptr[s.index + 10] != 'E' )
                s.ErrorTerminate( "LONG-NAME" );

              s.index += 11;

              if ( s.ptr[s.index] == '>' )
                s.index += 1;
              else
                s.SkipToTagEnd();
            }
          }
          s.curString--;
          s.SkipWhitespace();
          s.curString++; s.XmlFile[s.curString] = "DESC";

          s.Need( 6 );
          // A four-character name fits a single ulong comparison.
          if ( s.ptr[s.index] == '<' &&
               *( (ulong*)( s.ptr + s.index + 1 ) ) == 0x0043005300450044 &&
               s.CompareAt( 5 ) )
          {
            s.index += 5;
            t.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal( s, out bChildScanEndTag );
            if ( bChildScanEndTag )
            {
              s.Need( 7 );
              if ( *( (uint*)( s.ptr + s.index ) ) != 0x002F003C ||
                   *( (ulong*)( s.ptr + s.index + 2 ) ) != 0x0043005300450044 )
                s.ErrorTerminate( "DESC" );

              s.index += 6;

              if ( s.ptr[s.index] == '>' )
                s.index += 1;
              else
                s.SkipToTagEnd();
            }
          }
          s.curString--;
          s.SkipWhitespace();
          s.curString++; s.XmlFile[s.curString] = "CATEGORY";

          s.Need( 10 );
          if ( s.ptr[s.index] == '<' &&
               *( (ulong*)( s.ptr + s.index + 1 ) ) == 0x0045005400410043 &&
               *( (ulong*)( s.ptr + s.index + 5 ) ) == 0x00590052004F0047 &&
               s.CompareAt( 9 ) )
          {
            s.index += 9;
            // Each optional child's FromXmlInternal result is stored even if its end-tag check
            // later calls ErrorTerminate.
            t.m_CATEGORY = CATEGORY_STRING.FromXmlInternal( s, out bChildScanEndTag );
            if ( bChildScanEndTag )
            {
              s.Need( 11 );
              if ( *( (uint*)( s.ptr + s.index ) ) != 0x002F003C ||
                   *( (ulong*)( s.ptr + s.index + 2 ) ) != 0x0045005400410043 ||
                   *( (ulong*)( s.ptr + s.index + 6 ) ) != 0x00590052004F0047 )
                s.ErrorTerminate( "CATEGORY" );

              s.index += 10;

              if ( s.ptr[s.index] == '>' )
                s.index += 1;
              else
                s.SkipToTagEnd();
            }
          }
          s.curString--;
          s.SkipWhitespace();
          s.curString++; s.XmlFile[s.curString] = "ADMIN-DATA";

          s.Need( 12 );
          if ( s.ptr[s.index] == '<' &&
               *( (ulong*)( s.ptr + s.index + 1 ) ) == 0x0049004D00440041 &&
               *( (ulong*)( s.ptr + s.index + 5 ) ) == 0x00410044002D004E &&
               *( (uint*)( s.ptr + s.index + 9 ) ) == 0x00410054 &&
               s.CompareAt( 11 ) )
          {
            s.index += 11;
            t.m_ADMIN_DATA = ADMIN_DATA.FromXmlInternal( s, out bChildScanEndTag );
            if ( bChildScanEndTag )
            {
              s.Need( 13 );
              if ( *( (uint*)( s.ptr + s.index ) ) != 0x002F003C ||
                   *( (ulong*)( s.ptr + s.index + 2 ) ) != 0x0049004D00440041 ||
                   *( (ulong*)( s.ptr + s.index + 6 ) ) != 0x00410044002D004E ||
                   *( (uint*)( s.ptr + s.index + 10 ) ) != 0x00410054 )
                s.ErrorTerminate( "ADMIN-DATA" );

              s.index += 12;

              if ( s.ptr[s.index] == '>' )
                s.index += 1;
              else
                s.SkipToTagEnd();
            }
          }
          s.curString--;
          s.SkipWhitespace();
          s.curString++; s.XmlFile[s.curString] = "INTRODUCTION";

          s.Need( 14 );
          if ( s.ptr[s.index] == '<' &&
               *( (ulong*)( s.ptr + s.index + 1 ) ) == 0x00520054004E0049 &&
               *( (ulong*)( s.ptr + s.index + 5 ) ) == 0x004300550044004F &&
               *( (ulong*)( s.ptr + s.index + 9 ) ) == 0x004E004F00490054 &&
               s.CompareAt( 13 ) )
          {
            s.index += 13;
            t.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal( s, out bChildScanEndTag );
            if ( bChildScanEndTag )
            {
              s.Need( 15 );
              if ( *( (uint*)( s.ptr + s.index ) ) != 0x002F003C ||
                   *( (ulong*)( s.ptr + s.index + 2 ) ) != 0x00520054004E0049 ||
                   *( (ulong*)( s.ptr + s.index + 6 ) ) != 0x004300550044004F ||
                   *( (ulong*)( s.ptr + s.index + 10 ) ) != 0x004E004F00490054 )
                s.ErrorTerminate( "INTRODUCTION" );

              s.index += 14;

              if ( s.ptr[s.index] == '>' )
                s.index += 1;
              else
                s.SkipToTagEnd();
            }
          }
          s.curString--;
          s.SkipWhitespace();
          s.curString++; s.XmlFile[s.curString] = "ANNOTATIONS";

          s.Need( 13 );
          // Eleven characters split into two ulongs, one uint and one single character, which
          // together take offsets 1 through 11.
          if ( s.ptr[s.index] == '<' &&
               *( (ulong*)( s.ptr + s.index + 1 ) ) == 0x004F004E004E0041 &&
               *( (ulong*)( s.ptr + s.index + 5 ) ) == 0x0049005400410054 &&
               *( (uint*)( s.ptr + s.index + 9 ) ) == 0x004E004F &&
               s.ptr[s.index + 11] == 'S' &&
               s.CompareAt( 12 ) )
          {
            s.index += 12;
            t.m_ANNOTATIONS = ANNOTATIONS.FromXmlInternal( s, out bChildScanEndTag );
            if ( bChildScanEndTag )
            {
              s.Need( 14 );
              if ( *( (uint*)( s.ptr + s.index ) ) != 0x002F003C ||
                   *( (ulong*)( s.ptr + s.index + 2 ) ) != 0x004F004E004E0041 ||
                   *( (ulong*)( s.ptr + s.index + 6 ) ) != 0x0049005400410054 ||
                   *( (uint*)( s.ptr + s.index + 10 ) ) != 0x004E004F ||
                   s.ptr[s.index + 12] != 'S' )
                s.ErrorTerminate( "ANNOTATIONS" );

              s.index += 13;

              if ( s.ptr[s.index] == '>' )
                s.index += 1;
              else
                s.SkipToTagEnd();
            }
          }
          s.curString--;
          s.SkipWhitespace();
          s.curString++; s.XmlFile[s.curString] = "VARIATION-POINT";

          s.Need( 17 );
          // Fifteen characters: three ulongs, one uint and a final single character.
          if ( s.ptr[s.index] == '<' &&
               *( (ulong*)( s.ptr + s.index + 1 ) ) == 0x0049005200410056 &&
               *( (ulong*)( s.ptr + s.index + 5 ) ) == 0x004F004900540041 &&
               *( (ulong*)( s.ptr + s.index + 9 ) ) == 0x004F0050002D004E &&
               *( (uint*)( s.ptr + s.index + 13 ) ) == 0x004E0049 &&
               s.ptr[s.index + 15] == 'T' &&
               s.CompareAt( 16 ) )
          {
            s.index += 16;
            t.m_VARIATION_POINT = VARIATION_POINT.FromXmlInternal( s, out bChildScanEndTag );
            if ( bChildScanEndTag )
            {
              s.Need( 18 );
              if ( *( (uint*)( s.ptr + s.index ) ) != 0x002F003C ||
                   *( (ulong*)( s.ptr + s.index + 2 ) ) != 0x0049005200410056 ||
                   *( (ulong*)( s.ptr + s.index + 6 ) ) != 0x004F004900540041 ||
                   *( (ulong*)( s.ptr + s.index + 10 ) ) != 0x004F0050002D004E ||
                   *( (uint*)( s.ptr + s.index + 14 ) ) != 0x004E0049 ||
                   s.ptr[s.index + 16] != 'T' )
                s.ErrorTerminate( "VARIATION-POINT" );

              s.index += 17;

              if ( s.ptr[s.index] == '>' )
                s.index += 1;
              else
                s.SkipToTagEnd();
            }
          }
          s.curString--;
          s.SkipWhitespace();
          s.curString++; s.XmlFile[s.curString] = "CAN-CLUSTER-VARIANTS";

          s.Need( 22 );
          // The last expected child; an element placed after it, or out of order earlier, is not
          // consumed by this method.
          if ( s.ptr[s.index] == '<' &&
               *( (ulong*)( s.ptr + s.index + 1 ) ) == 0x002D004E00410043 &&
               *( (ulong*)( s.ptr + s.index + 5 ) ) == 0x00530055004C0043 &&
               *( (ulong*)( s.ptr + s.index + 9 ) ) == 0x002D005200450054 &&
               *( (ulong*)( s.ptr + s.index + 13 ) ) == 0x0049005200410056 &&
               *( (ulong*)( s.ptr + s.index + 17 ) ) == 0x00530054004E0041 &&
               s.CompareAt( 21 ) )
          {
            s.index += 21;
            t.m_CAN_CLUSTER_VARIANTS = CAN_CLUSTERCAN_CLUSTER_VARIANTS.FromXmlInternal( s, out bChildScanEndTag );
            if ( bChildScanEndTag )
            {
              s.Need( 23 );
              if ( *( (uint*)( s.ptr + s.index ) ) != 0x002F003C ||
                   *( (ulong*)( s.ptr + s.index + 2 ) ) != 0x002D004E00410043 ||
                   *( (ulong*)( s.ptr + s.index + 6 ) ) != 0x00530055004C0043 ||
                   *( (ulong*)( s.ptr + s.index + 10 ) ) != 0x002D005200450054 ||
                   *( (ulong*)( s.ptr + s.index + 14 ) ) != 0x0049005200410056 ||
                   *( (ulong*)( s.ptr + s.index + 18 ) ) != 0x00530054004E0041 )
                s.ErrorTerminate( "CAN-CLUSTER-VARIANTS" );

              s.index += 22;

              if ( s.ptr[s.index] == '>' )
                s.index += 1;
              else
                s.SkipToTagEnd();
            }
          }
          s.curString--;

          // Leaves the cursor at the next non-whitespace character, where the parent's end-tag
          // check for this element begins.
          s.SkipWhitespace();
        }
        else
          s.SkipWhitespace();
      }

      // The returned object holds only the children that matched in order; absent optional
      // children stay null.
      return t;
    }
    #region Standard constructors
    #endregion
  }
}
