/*
 * Converts a COMPU-CONST-NUMERIC-CONTENT element to and from XML: the S and T attributes and an
 * optional V child held as a NUMERICAL_VALUE. Writing goes from ToXml to ToXmlCore, which emits
 * the attributes and hands V to NUMERICAL_VALUE.ToXml. Reading goes from FromXml to ReadXml, which
 * consumes the attributes, then uses the same scanner to read V and match V's end tag. The child
 * name is one unit long, so the reserve counts and Position steps here are one smaller than for
 * two-unit child names.
 */
using XmlReaderUnsafe = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_CONST_NUMERIC_CONTENT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  // ###################################################################################################
  public class    COMPU_CONST_NUMERIC_CONTENT          : ARObjectBase
  {
    // === Fields ===
    protected       NUMERICAL_VALUE       m_V                  ;

    // === Properties ===
    public          NUMERICAL_VALUE V                  { get { return m_V                 ; } set { m_V                  = value; } }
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
      // This is the capacity estimate: fixed parts, the tag length, eight units per S or T
      // character, and 27 for the type name. For example, tag "V" with S "x" and T null gives
      // 5+1+5+8+5+0+27+12 = 63.
      int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 27 + 12;
      sbXml.Reserve( (uint)num );
      sbXml.Append( '<' );
      sbXml.Append( sTag );

      // The xsi:type attribute appears only when the caller expects a different type name.
      if ( sType != "COMPU-CONST-NUMERIC-CONTENT" )
      {
        sbXml.Append( " xsi:type=\"COMPU-CONST-NUMERIC-CONTENT\"" );
      }

      // S and T are written only when not null; an empty string still produces the attribute.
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
      // A null V leaves the element with no content between its tags.
      if ( m_V != null )
      {
        m_V.ToXml( sbXml, "V", "NUMERICAL-VALUE" );
      }

      sbXml.AppendEndTag( sTag );
    }

    // ###################################################################################################
    public static COMPU_CONST_NUMERIC_CONTENT FromXml( string sXml )
    {
      RuntimeGuard.Check();
      // The scanner is disposed after parsing. The end-tag flag is discarded, so the root
      // element's closing tag is not checked here.
      using ( XmlReaderUnsafe xmlReader = new XmlReaderUnsafe( sXml, "COMPU-CONST-NUMERIC-CONTENT", false ) )
      {
        bool bScanEndTag;
        return ReadXml( xmlReader, out bScanEndTag );
      }
    }

    // ###################################################################################################
    internal static unsafe COMPU_CONST_NUMERIC_CONTENT ReadXml( XmlReaderUnsafe s, out bool bScanEndTag )
    {
      // The caller must have consumed the opening of this element's start tag. This method returns
      // with this element's end tag still unread, and bScanEndTag reports whether one is expected.
      COMPU_CONST_NUMERIC_CONTENT numericContent = new COMPU_CONST_NUMERIC_CONTENT();
      bool bHasS = false;
      bool bHasT = false;
      while ( true )
      {
        s.SkipWhitespace();
        s.Reserve( 2u );
        s.CurrentAttribute = "S";
        // Two UTF-16 units, read as one 32-bit value from the buffer at Position * 2 bytes, are
        // matched against the S constant. Reserve(2u) comes first so that both units are
        // available.
        if ( *(uint*)((byte*)s.Buffer + s.Position * 2) == 3997779 )
        {
          s.Position += 2;
          // A repeated S or T throws DuplicateAttribute.
          if ( bHasS )
          {
            throw new XmlScanException( Error.DuplicateAttribute, "S", s.Location );
          }

          numericContent.m_S = s.ReadAttributeValue();
          bHasS = true;
          continue;
        }
        else
        {
          s.CurrentAttribute = "T";
          if ( *(uint*)((byte*)s.Buffer + s.Position * 2) == 3997780 )
          {
            s.Position += 2;
            if ( bHasT )
            {
              throw new XmlScanException( Error.DuplicateAttribute, "T", s.Location );
            }

            numericContent.m_T = s.ReadAttributeValue();
            bHasT = true;
            continue;
          }

          // Anything that is neither S, T nor one of the two start-tag terminators is skipped as
          // an unknown attribute, and the loop carries on.
          if ( *(ushort*)((byte*)s.Buffer + s.Position * 2) != 62 && (*(ushort*)((byte*)s.Buffer + s.Position * 2) != 47 || *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) != 62) )
          {
            s.SkipUnknownAttribute();
            continue;
          }
        }

        break;
      }

      s.CurrentAttribute = null;
      // When the tag does not end with the single-unit terminator, CloseEmptyTag sets bScanEndTag;
      // false means the element was self-closed.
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
        // Depth and TagStack record V while it is being read and are restored afterwards, even
        // when V is absent.
        s.Depth++;
        s.TagStack[s.Depth] = "V";
        s.Reserve( 3u );
        // Because the child name is one unit, the opening check reads two 16-bit units and
        // IsTagNameEnd(2u) checks the unit after them. Reserve(3u) covers those three units.
        if ( *(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 86 && s.IsTagNameEnd( 2u ) )
        {
          s.Position += 2;
          bool bScanEndTag2;
          // If NUMERICAL_VALUE reports bScanEndTag2, its end tag is matched here: a 32-bit read
          // for the first two units and a 16-bit read for the third, then the position advances by
          // three.
          numericContent.m_V = NUMERICAL_VALUE.ReadXml( s, out bScanEndTag2 );
          if ( bScanEndTag2 )
          {
            s.Reserve( 4u );
            if ( *(uint*)((byte*)s.Buffer + s.Position * 2) != 3080252 || *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) != 86 )
            {
              // ThrowEndTagExpected("V") fires when the three units do not match V's end tag.
              s.ThrowEndTagExpected( "V" );
            }

            s.Position += 3;
            if ( *(ushort*)((byte*)s.Buffer + s.Position * 2) == 62 )
            {
              s.Position++;
            }
            else
            {
              // ScanEndTagClose handles an end tag whose terminator does not immediately follow
              // the name.
              s.ScanEndTagClose();
            }
          }
        }

        s.Depth--;
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }

      return numericContent;
    }
  }
}
