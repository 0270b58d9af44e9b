/*
 * Writes and reads one element type as XML text. The writer emits a start tag with an optional
 * xsi:type and three optional attributes, then each non-null child in a fixed order, and finally
 * the close tag. The reader runs over a scanner's character buffer. It first loops over the
 * attributes, then, only when the start tag has content, tries each child at its fixed position
 * and hands it to that child type's own parser. Both directions use the same child order. A child
 * that appears out of that order is not matched where it stands.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_PARTITION;
using System;

namespace ValreRex.ASLL {

  /// <summary>
  /// Adds two child elements to the fields it inherits. The other child fields and the m_S, m_T and
  /// m_UUID values used below are not declared here, so they come from the base class chain.
  /// </summary>
  public class APPLICATION_PARTITION : ARIdentifiable {

    #region Member Variables

    /// <summary>
    /// Optional child; left null when the reader finds no matching tag, and skipped by the writer
    /// when null.
    /// </summary>
    protected APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    
    /// <summary>
    /// Optional child, the last one in both the write and the read order.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;

    #endregion

    #region Public Properties

    public APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    #endregion

    #region ToXml method

    /// <summary>
    /// Public write entry point: writes the whole element, then a CR LF pair after the close tag.
    /// </summary>
    public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType ) {
      // Both public entry points make this call before any work; the internal writer and reader
      // overloads do not, so internal callers rely on it having been made already.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
      sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n');
    }

    /// <summary>
    /// Writes the start tag, the attributes, the children and the close tag with no trailing line
    /// break, so a parent can place the element itself.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3( ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType ) {
      // Size estimate handed to the writer before anything is written. Each attribute value counts
      // eight units per character. For sTag "APPLICATION-PARTITION" (21 chars) and no attributes,
      // it is 5+21+5+5+8+21+12 = 77; an S value of 3 chars adds 24.
      int iLen = 5 + sTag.Length + 5 + ( m_S == null ? 0 : m_S.Length * 8 ) + 5 + ( m_T == null ? 0 : m_T.Length * 8 ) + 8 + ( m_UUID == null ? 0 : m_UUID.Length * 8 ) + 21 + 12;
      sbXml.__n25847212264bcb4a2fbc2383( (uint)iLen );
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // When the caller's expected type name differs from this element's own, the actual type is
      // stated with xsi:type so that a reader can tell which type it is.
      if( sType != "APPLICATION-PARTITION" ) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"APPLICATION-PARTITION\"");
      }
      // Each attribute is written only when its value is non-null. Values go through a different
      // writer call than the literal markup around them, in the fixed order S, T, UUID.
      if( m_S != null ) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if( m_T != null ) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if( m_UUID != null ) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
        sbXml.__n3a49d911419a67196df561c9(m_UUID);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080( '>','\r','\n' );

      // Children are written in the same order the reader expects them. A null child is simply
      // left out, including SHORT-NAME, even though the reader rejects its absence.
      if( m_SHORT_NAME != null ) {
        m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
      }

      // This child type and ANNOTATIONS take only a tag, while the other children are also given a
      // type name for their own xsi:type decision.
      if( m_SHORT_NAME_FRAGMENTS != null ) {
        m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
      }

      if( m_LONG_NAME != null ) {
        m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
      }

      if( m_DESC != null ) {
        m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
      }

      if( m_CATEGORY != null ) {
        m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
      }

      if( m_ADMIN_DATA != null ) {
        m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
      }

      if( m_INTRODUCTION != null ) {
        m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
      }

      if( m_ANNOTATIONS != null ) {
        m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
      }

      if( m_VARIATION_POINT != null ) {
        m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
      }
      // Given the tag so it can finish the element that began with the same tag above.
      sbXml.__n6d83278b37037cb5896dce68( sTag );
    }
    #endregion

    #region FromXml method

    /// <summary>
    /// Parses a complete string whose root element must be APPLICATION-PARTITION. The end-tag flag
    /// is discarded here, and the using block disposes the scanner even when parsing throws.
    /// </summary>
    public static APPLICATION_PARTITION FromXml( System.String sXml ) {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      using( global::Native.XmlStreamScanner xmlner = new global::Native.XmlStreamScanner( sXml, "APPLICATION-PARTITION", false ) ) {
        bool dummy;
        return FromXml( xmlner, out dummy );
      }
    }

    /// <summary>
    /// Reads one element from the scanner's current position, which lies just after the tag name.
    /// The character buffer is read in place through pointers. The offset is a character index, so
    /// it is doubled to give a byte offset, and each long read covers four characters. bScanEndTag
    /// tells the caller whether content followed, in which case the caller must match this
    /// element's close tag itself. That is the same way this method treats bChildEndTag for its
    /// children.
    /// </summary>
    internal unsafe static APPLICATION_PARTITION FromXml( global::Native.XmlStreamScanner s, out bool bScanEndTag ) {
      APPLICATION_PARTITION sar = new APPLICATION_PARTITION();

      // Each flag records that its attribute was already read, so a second occurrence throws
      // DuplicateAttribute instead of overwriting the value.
      bool bS = false;
      bool bT = false;
      bool bUUID = false;

      // The loop ends only on > or />. Every other position is either a known attribute or
      // something handled by the fallback call, which must move the scanner forward for the loop
      // to advance.
      while( true ) {
        s.__n5e747b5623309ecb8547ce49();
        // The count of 5 covers the widest read in this loop, which is the five characters of the
        // UUID test.
        s.__n25847212264bcb4a2fbc2383( 5 );
        s.__n24ab43d3dfc57203cd8291af = "S";
        // Reads two characters as one uint and compares them with a single constant. On a match
        // the offset moves past those 2 characters, and the value is read from there.
        if( *(uint*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 3997779 ) {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if( bS ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909 ); }
          sar.m_S = s.__n895a7a184db74916e849a5ff();
          bS = true;
        }
        else {
          s.__n24ab43d3dfc57203cd8291af = "T";
          if( *(uint*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 3997780 ) {
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if( bT ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909 ); }
            sar.m_T = s.__n895a7a184db74916e849a5ff();
            bT = true;
          }
          else {
            s.__n24ab43d3dfc57203cd8291af = "UUID";
            // A first-character test rejects most positions cheaply. Then one long covers
            // characters 0 to 3 and a UInt16 covers character 4. The differences are OR-ed
            // together, so the result is zero only if all 5 characters match, and the offset then
            // advances by 5.
            if( ( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 85 ) && ( ( ( ( *(long*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 19140611954507861L ) | ( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 4 ) * 2 ) - 61 ) ) == 0 ) ) ) { // "UUID"
              s.__nfbf985a0b409cfd823ca7453 += 5;
              if( bUUID ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909 ); }
              sar.m_UUID = s.__n895a7a184db74916e849a5ff();
              bUUID = true;
            }
            else {

              // Stops at the end of the start tag without consuming it, so the end-tag decision
              // below can inspect the same character.
              if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ||
                  *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 47 && *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 62 ) { // > or />
                break;
              }
              // Reached for any attribute that is not S, T or UUID; that attribute is left to this
              // call, and the loop tries again.
              s.__n81a45d805e05f83160c284ff();
            }
          }
        }
      }
      // The field named each attribute while it was being tried; it is cleared now that no
      // attribute is being read.
      s.__n24ab43d3dfc57203cd8291af = null;

      // A plain > means content follows, so it is consumed here. Otherwise the other call decides
      // the flag and handles the rest of the tag.
      if( ( bScanEndTag = (bool)( ( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) ) ) ) { // >
        s.__nfbf985a0b409cfd823ca7453++;
      }
      else {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      // Children are read only when content follows. For an element closed without content, every
      // child stays null, including SHORT-NAME, and no MissingRequiredElement is raised.
      if( bScanEndTag ) {

        s.__n5e747b5623309ecb8547ce49();
        // Stores the child's name in the array at the next index. The index is lowered again after
        // the child, so each child section leaves the index where it found it.
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
        s.__n25847212264bcb4a2fbc2383( 12 );
        // The first-character tests reject other tags early. The wide reads then check characters
        // 1 to 10 (two longs and an int), making 11 characters in all. The call with 11 inspects
        // what follows, so a longer tag name that starts the same way does not match.
        if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 60 && *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 83 && ( ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) - 23081287397408851L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2 ) - 18296208496590932L ) | ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2 ) - 4522061 ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 11 ) ) { // "<SHORT-NAME"
          s.__nfbf985a0b409cfd823ca7453 += 11;
          bool bChildEndTag;
          // The child parser reports separately whether its own content followed. Only then must
          // the close tag be matched here.
          sar.m_SHORT_NAME = IDENTIFIER.aed( s, out bChildEndTag );
          if( bChildEndTag ) {
            s.__n25847212264bcb4a2fbc2383( 13 );
            // The close tag has one more leading character. An int covers characters 0 and 1, and
            // the same constants as the opening test, read one position later, cover characters 2
            // to 11: 12 characters, then a separate check of character 12, which is why 13 was
            // requested.
            if( ( ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 3080252 ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2 ) - 23081287397408851L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2 ) - 18296208496590932L ) | ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2 ) - 4522061 ) ) != 0 ) { // "</SHORT-NAME>"
              // Called with the expected name when the close tag differs; the offset still
              // advances by 12 afterwards.
              s.__ne0e72642323c3b9944a1ee93( "SHORT-NAME" );
            }
            s.__nfbf985a0b409cfd823ca7453 += 12;
            if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
              // Reached when the close tag is followed by something other than the expected final
              // character, which is left to this call.
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else {
          // SHORT-NAME is the only required child: if the content does not begin with it, parsing
          // fails here.
          throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MissingRequiredElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909 );
        }
        // Lowers the index before the shared call, so that call runs at this element's own level
        // between children.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
        s.__n25847212264bcb4a2fbc2383( 22 );
        // Five longs cover characters 1 to 20, so the opening form is 21 characters long and 22
        // are requested. The close form is 22 characters long, followed by a check of character
        // 22, so 23 are requested.
        if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 60 && *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 83 && ( ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) - 23081287397408851L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2 ) - 18296208496590932L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2 ) - 19703441647796301L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 13 ) * 2 ) - 21673878153658450L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 17 ) * 2 ) - 23362783849349189L ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 21 ) ) { // "<SHORT-NAME-FRAGMENTS"
          s.__nfbf985a0b409cfd823ca7453 += 21;
          bool bChildEndTag;
          // Optional: when the tag does not match, the field stays null and the scanner is left at
          // the same position for the next child test.
          sar.m_SHORT_NAME_FRAGMENTS = APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS.aot( s, out bChildEndTag );
          if( bChildEndTag ) {
            s.__n25847212264bcb4a2fbc2383( 23 );
            if( ( ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 3080252 ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2 ) - 23081287397408851L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2 ) - 18296208496590932L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2 ) - 19703441647796301L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 14 ) * 2 ) - 21673878153658450L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 18 ) * 2 ) - 23362783849349189L ) ) != 0 ) { // "</SHORT-NAME-FRAGMENTS>"
              s.__ne0e72642323c3b9944a1ee93( "SHORT-NAME-FRAGMENTS" );
            }
            s.__nfbf985a0b409cfd823ca7453 += 22;
            if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
        s.__n25847212264bcb4a2fbc2383( 11 );
        // One 10-character opening form (two longs and a UInt16) and one 11-character close form,
        // so 11 and then 12 characters are requested.
        if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 60 && *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 76 && ( ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) - 19985058359083084L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2 ) - 21673852384706605L ) | ( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2 ) - 69 ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 10 ) ) { // "<LONG-NAME"
          s.__nfbf985a0b409cfd823ca7453 += 10;
          bool bChildEndTag;
          sar.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo( s, out bChildEndTag );
          if( bChildEndTag ) {
            s.__n25847212264bcb4a2fbc2383( 12 );
            if( ( ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 3080252 ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2 ) - 19985058359083084L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2 ) - 21673852384706605L ) | ( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2 ) - 69 ) ) != 0 ) { // "</LONG-NAME>"
              s.__ne0e72642323c3b9944a1ee93( "LONG-NAME" );
            }
            s.__nfbf985a0b409cfd823ca7453 += 11;
            if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
        s.__n25847212264bcb4a2fbc2383( 6 );
        // The shortest child: a single long covers characters 1 to 4, giving 5 characters for the
        // opening form and 6 for the close form.
        if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 60 && *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 68 && ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) - 18859179926421572L ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 5 ) ) { // "<DESC"
          s.__nfbf985a0b409cfd823ca7453 += 5;
          bool bChildEndTag;
          sar.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa( s, out bChildEndTag );
          if( bChildEndTag ) {
            s.__n25847212264bcb4a2fbc2383( 7 );
            if( ( ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 3080252 ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2 ) - 18859179926421572L ) ) != 0 ) { // "</DESC>"
              s.__ne0e72642323c3b9944a1ee93( "DESC" );
            }
            s.__nfbf985a0b409cfd823ca7453 += 6;
            if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
        s.__n25847212264bcb4a2fbc2383( 10 );
        // Two longs give a 9-character opening form; its 10-character close form advances the
        // offset by 10.
        if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 60 && *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 67 && ( ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) - 19422134174548035L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2 ) - 25051625119744071L ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 9 ) ) { // "<CATEGORY"
          s.__nfbf985a0b409cfd823ca7453 += 9;
          bool bChildEndTag;
          sar.m_CATEGORY = CATEGORY_STRING.afb( s, out bChildEndTag );
          if( bChildEndTag ) {
            s.__n25847212264bcb4a2fbc2383( 11 );
            if( ( ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 3080252 ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2 ) - 19422134174548035L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2 ) - 25051625119744071L ) ) != 0 ) { // "</CATEGORY>"
              s.__ne0e72642323c3b9944a1ee93( "CATEGORY" );
            }
            s.__nfbf985a0b409cfd823ca7453 += 10;
            if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
        s.__n25847212264bcb4a2fbc2383( 12 );
        // The same widths as SHORT-NAME (11 and 12) but with different constants, and the child is
        // optional here.
        if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 60 && *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 65 && ( ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) - 20548004016816193L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2 ) - 18296165546917966L ) | ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2 ) - 4259924 ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 11 ) ) { // "<ADMIN-DATA"
          s.__nfbf985a0b409cfd823ca7453 += 11;
          bool bChildEndTag;
          sar.m_ADMIN_DATA = ADMIN_DATA.agd( s, out bChildEndTag );
          if( bChildEndTag ) {
            s.__n25847212264bcb4a2fbc2383( 13 );
            if( ( ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 3080252 ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2 ) - 20548004016816193L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2 ) - 18296165546917966L ) | ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2 ) - 4259924 ) ) != 0 ) { // "</ADMIN-DATA>"
              s.__ne0e72642323c3b9944a1ee93( "ADMIN-DATA" );
            }
            s.__nfbf985a0b409cfd823ca7453 += 12;
            if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
        s.__n25847212264bcb4a2fbc2383( 14 );
        // Three longs give a 13-character opening form; the close form is 14 characters long, so
        // 15 characters are requested before it.
        if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 60 && *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 73 && ( ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) - 23081308872638537L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2 ) - 18859188516290639L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2 ) - 21955387490631764L ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 13 ) ) { // "<INTRODUCTION"
          s.__nfbf985a0b409cfd823ca7453 += 13;
          bool bChildEndTag;
          sar.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx( s, out bChildEndTag );
          if( bChildEndTag ) {
            s.__n25847212264bcb4a2fbc2383( 15 );
            if( ( ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 3080252 ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2 ) - 23081308872638537L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2 ) - 18859188516290639L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2 ) - 21955387490631764L ) ) != 0 ) { // "</INTRODUCTION>"
              s.__ne0e72642323c3b9944a1ee93( "INTRODUCTION" );
            }
            s.__nfbf985a0b409cfd823ca7453 += 14;
            if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
        s.__n25847212264bcb4a2fbc2383( 13 );
        // Two longs, an int and a UInt16 give a 12-character opening form; the close form is 13
        // characters long.
        if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 60 && *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 65 && ( ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) - 22236858172702785L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2 ) - 20548034081390676L ) | ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2 ) - 5111887 ) | ( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 11 ) * 2 ) - 83 ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 12 ) ) { // "<ANNOTATIONS"
          s.__nfbf985a0b409cfd823ca7453 += 12;
          bool bChildEndTag;
          sar.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw( s, out bChildEndTag );
          if( bChildEndTag ) {
            s.__n25847212264bcb4a2fbc2383( 14 );
            if( ( ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 3080252 ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2 ) - 22236858172702785L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2 ) - 20548034081390676L ) | ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2 ) - 5111887 ) | ( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 12 ) * 2 ) - 83 ) ) != 0 ) { // "</ANNOTATIONS>"
              s.__ne0e72642323c3b9944a1ee93( "ANNOTATIONS" );
            }
            s.__nfbf985a0b409cfd823ca7453 += 13;
            if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
        s.__n25847212264bcb4a2fbc2383( 17 );
        // Three longs, an int and a UInt16 give a 16-character opening form. The close form is 17
        // characters long, so 18 characters are requested before it.
        if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 60 && *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 86 && ( ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) - 20548025491456086L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 5 ) * 2 ) - 22236836698259521L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 9 ) * 2 ) - 22236866760474702L ) | ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 13 ) * 2 ) - 5111881 ) | ( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 15 ) * 2 ) - 84 ) ) == 0 && s.__nc8d19c0233e2ff22d8e08c18( 16 ) ) { // "<VARIATION-POINT"
          s.__nfbf985a0b409cfd823ca7453 += 16;
          bool bChildEndTag;
          sar.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy( s, out bChildEndTag );
          if( bChildEndTag ) {
            s.__n25847212264bcb4a2fbc2383( 18 );
            if( ( ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 3080252 ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 2 ) * 2 ) - 20548025491456086L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 6 ) * 2 ) - 22236836698259521L ) | ( *(Int64*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 10 ) * 2 ) - 22236866760474702L ) | ( *(Int32*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 14 ) * 2 ) - 5111881 ) | ( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 16 ) * 2 ) - 84 ) ) != 0 ) { // "</VARIATION-POINT>"
              s.__ne0e72642323c3b9944a1ee93( "VARIATION-POINT" );
            }
            s.__nfbf985a0b409cfd823ca7453 += 17;
            if( *(UInt16*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 62 ) {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // The final lowering of the index brings it back to its value on entry, so the caller's
        // array index is unchanged.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      }
      else {
        // Empty-element path: no children are tried, but the same shared call still runs before
        // returning.
        s.__n5e747b5623309ecb8547ce49();
      }
      // Returns the filled element; the caller uses bScanEndTag to decide whether to match this
      // element's close tag.
      return sar;
    }
    #endregion
  }
}
