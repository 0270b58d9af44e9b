/*
 * Converts a COMPU-CONST-FORMULA-CONTENT element to and from XML: the S and T attributes plus an
 * optional VF child held as a NUMERICAL_VALUE_VARIATION_POINT. ToXml calls ToXmlCore and then adds
 * a line break, and ToXmlCore hands the child to its own ToXml. FromXml wraps the string in a
 * scanner and calls ReadXml. ReadXml scans the attributes, closes the start tag, passes the same
 * scanner to the child's ReadXml and then checks the child's end tag. The scanner's Position,
 * Depth and TagStack are shared by every ReadXml in the chain; each call advances Position and
 * leaves Depth as it found it.
 */
using XmlReaderUnsafe = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_CONST_FORMULA_CONTENT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  // ###################################################################################################
  public class    COMPU_CONST_FORMULA_CONTENT          : ARObjectBase
  {
    // === Fields ===
    protected       NUMERICAL_VALUE_VARIATION_POINT       m_VF                 ;

    // === Properties ===
    public          NUMERICAL_VALUE_VARIATION_POINT VF                 { get { return m_VF                ; } set { m_VF                 = value; } }
    // ###################################################################################################
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      RuntimeGuard.Check();
      ToXmlCore( sbXml, sTag, sType );
      sbXml.Append( '\r', '\n' );
    }

    // ###################################################################################################
    internal void ToXmlCore( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // This estimates the capacity to reserve: fixed overheads, the tag length, eight units for
      // each S or T character, and 27 for the type name. For example, tag "VALUE" with S null and
      // T "ab" gives 5+5+5+0+5+16+27+12 = 75.
      int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 27 + 12;
      sbXml.Reserve( (uint)num );
      sbXml.Append( '<' );
      sbXml.Append( sTag );

      // xsi:type is written only when the caller's expected type differs from this type's name, so
      // a caller that passes "COMPU-CONST-FORMULA-CONTENT" gets a tag without it.
      if ( sType != "COMPU-CONST-FORMULA-CONTENT" )
      {
        sbXml.Append( " xsi:type=\"COMPU-CONST-FORMULA-CONTENT\"" );
      }

      // Only null is tested, so an empty S still writes an empty S attribute; the value goes
      // through AppendEscaped.
      if ( m_S != null )
      {
        sbXml.Append( " S=\"" );
        sbXml.AppendEscaped( m_S );
        sbXml.Append( '"' );
      }

      if ( m_T != null )
      {
        sbXml.Append( " T=\"" );
        sbXml.AppendEscaped( m_T );
        sbXml.Append( '"' );
      }

      sbXml.Append( '>', '\r', '\n' );
      // When VF is null the content is empty and the end tag follows the start tag directly.
      if ( m_VF != null )
      {
        m_VF.ToXml( sbXml, "VF", "NUMERICAL-VALUE-VARIATION-POINT" );
      }

      sbXml.AppendEndTag( sTag );
    }

    // ###################################################################################################
    public static COMPU_CONST_FORMULA_CONTENT FromXml( string sXml )
    {
      RuntimeGuard.Check();
      // The scanner is disposed when parsing ends. The end-tag flag from ReadXml is dropped, so
      // this method never matches the root element's closing tag.
      using ( XmlReaderUnsafe xmlReader = new XmlReaderUnsafe( sXml, "COMPU-CONST-FORMULA-CONTENT", false ) )
      {
        bool bScanEndTag;
        return ReadXml( xmlReader, out bScanEndTag );
      }
    }

    // ###################################################################################################
    internal static unsafe COMPU_CONST_FORMULA_CONTENT ReadXml( XmlReaderUnsafe s, out bool bScanEndTag )
    {
      // ReadXml starts with the scanner just after the element name, inside the start tag. It
      // reads the attributes and the content but leaves this element's own end tag to the caller,
      // and bScanEndTag tells the caller whether that end tag follows.
      COMPU_CONST_FORMULA_CONTENT formulaContent = new COMPU_CONST_FORMULA_CONTENT();
      bool bHasS = false;
      bool bHasT = false;
      // Each pass skips whitespace and compares the next two UTF-16 units, read as one 32-bit
      // value at byte offset Position * 2, with the constants for S and then T. On a match
      // Position moves past those two units and the value is read.
      while ( true )
      {
        s.SkipWhitespace();
        s.Reserve( 2u );
        s.CurrentAttribute = "S";
        if ( *(uint*)((byte*)s.Buffer + s.Position * 2) == 3997779 )
        {
          s.Position += 2;
          // A second S throws DuplicateAttribute instead of overwriting the first value; T gets
          // the same check below.
          if ( bHasS )
          {
            throw new XmlScanException( Error.DuplicateAttribute, "S", s.Location );
          }

          formulaContent.m_S = s.ReadAttributeValue();
          bHasS = true;
          continue;
        }

        s.CurrentAttribute = "T";
        if ( *(uint*)((byte*)s.Buffer + s.Position * 2) == 3997780 )
        {
          s.Position += 2;
          if ( bHasT )
          {
            throw new XmlScanException( Error.DuplicateAttribute, "T", s.Location );
          }

          formulaContent.m_T = s.ReadAttributeValue();
          bHasT = true;
          continue;
        }

        // If neither start-tag terminator check matches, the text is treated as an unrecognised
        // attribute and skipped, so unknown attributes do not stop parsing.
        if ( *(ushort*)((byte*)s.Buffer + s.Position * 2) != 62 && (*(ushort*)((byte*)s.Buffer + s.Position * 2) != 47 || *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) != 62) )
        {
          s.SkipUnknownAttribute();
          continue;
        }

        break;
      }

      s.CurrentAttribute = null;
      // bScanEndTag stays true when the single-unit terminator closes the tag. Otherwise
      // CloseEmptyTag decides, and false means no content and no end tag follow.
      bScanEndTag = true;
      if ( *(ushort*)((byte*)s.Buffer + s.Position * 2) == 62 )
      {
        s.Position++;
      }
      else
      {
        bScanEndTag = s.CloseEmptyTag();
      }

      if ( bScanEndTag )
      {
        s.SkipWhitespace();
        // Depth and TagStack are raised for the VF child before the attempt and lowered
        // afterwards, whether or not VF was found.
        s.Depth++;
        s.TagStack[s.Depth] = "VF";
        s.Reserve( 4u );
        // VF is optional. Unless the three-unit opening matches and IsTagNameEnd confirms that the
        // name ends there, Position does not move and m_VF stays null. Reserve(4u) covers the
        // three units compared plus the one IsTagNameEnd checks.
        if ( *(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(uint*)((byte*)s.Buffer + (s.Position + 1) * 2) == 4587606u && s.IsTagNameEnd( 3u ) )
        {
          s.Position += 3;
          bool bScanEndTag2;
          // The child reads its own attributes and content. When it reports bScanEndTag2, this
          // method has to consume the child's end tag: four units, then a terminator.
          formulaContent.m_VF = NUMERICAL_VALUE_VARIATION_POINT.ReadXml( s, out bScanEndTag2 );
          if ( bScanEndTag2 )
          {
            s.Reserve( 5u );
            if ( *(uint*)((byte*)s.Buffer + s.Position * 2) != 3080252 || *(uint*)((byte*)s.Buffer + (s.Position + 2) * 2) != 4587606 )
            {
              // This is reached when the four units after the child's content are not the expected
              // VF end tag.
              s.ThrowEndTagExpected( "VF" );
            }

            s.Position += 4;
            // If the terminator is not the very next unit, ScanEndTagClose handles the rest of the
            // end tag.
            if ( *(ushort*)((byte*)s.Buffer + s.Position * 2) == 62 )
            {
              s.Position++;
            }
            else
            {
              s.ScanEndTagClose();
            }
          }
        }

        s.Depth--;
        s.SkipWhitespace();
      }
      else
      {
        // A self-closed element has no content, so only the trailing whitespace is skipped.
        s.SkipWhitespace();
      }

      return formulaContent;
    }
  }
}
