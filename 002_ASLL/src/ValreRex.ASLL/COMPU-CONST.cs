/*
 * Converts a COMPU-CONST element to and from XML: the S and T attributes plus content that is one
 * of three nested sequence types, stored untyped in Choice. ToXmlCore writes the start tag and
 * then the nested sequence that matches m_Choice's runtime type. ReadXml parses the attributes and
 * start-tag ending the same way as the content classes, then offers the shared scanner to each
 * nested sequence reader in turn. At most one of the readers may return a value, and that value
 * becomes the choice.
 */
using XmlReaderUnsafe = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_CONST;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  // ###################################################################################################
  public partial class    COMPU_CONST                          : ARObjectBase
  {
    // === Fields ===
    protected       object       m_Choice             ;

    // === Properties ===
    public          object                   Choice             { get { return m_Choice            ; } set { m_Choice             = value; } }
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
      // The capacity estimate uses 11 for the type name. For example, tag "COMPU-CONST" with S and
      // T both null gives 5+11+5+0+5+0+11+12 = 49.
      int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 11 + 12;
      sbXml.Reserve( (uint)num );
      sbXml.Append( '<' );
      sbXml.Append( sTag );

      // Passing "COMPU-CONST" as sType suppresses the xsi:type attribute.
      if ( sType != "COMPU-CONST" )
      {
        sbXml.Append( " xsi:type=\"COMPU-CONST\"" );
      }

      // Null S or T values are left out; empty strings are still written.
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
      // m_Choice is tested against each nested sequence type and written with an empty tag
      // argument. A null choice, or an object of any other type, writes nothing between the tags.
      COMPU_CONST_NESTED_SEQ nestedSeq = m_Choice as COMPU_CONST_NESTED_SEQ;
      if ( nestedSeq != null )
      {
        nestedSeq.ToXml( sbXml, "" );
      }

      COMPU_CONST_NESTED_SEQ2 nestedSeq2 = m_Choice as COMPU_CONST_NESTED_SEQ2;
      if ( nestedSeq2 != null )
      {
        nestedSeq2.ToXml( sbXml, "" );
      }

      COMPU_CONST_NESTED_SEQ3 nestedSeq3 = m_Choice as COMPU_CONST_NESTED_SEQ3;
      if ( nestedSeq3 != null )
      {
        nestedSeq3.ToXml( sbXml, "" );
      }

      sbXml.AppendEndTag( sTag );
    }

    // ###################################################################################################
    public static COMPU_CONST FromXml( string sXml )
    {
      RuntimeGuard.Check();
      // The scanner is disposed at the end. The end-tag flag from ReadXml is discarded, so the
      // root's closing tag is not checked here.
      using ( XmlReaderUnsafe xmlReader = new XmlReaderUnsafe( sXml, "COMPU-CONST", false ) )
      {
        bool bScanEndTag;
        return ReadXml( xmlReader, out bScanEndTag );
      }
    }

    // ###################################################################################################
    internal static unsafe COMPU_CONST ReadXml( XmlReaderUnsafe s, out bool bScanEndTag )
    {
      // The scanner must be positioned after the element name inside the start tag. This element's
      // end tag is left to the caller, as reported through bScanEndTag.
      COMPU_CONST compuConst = new COMPU_CONST();
      bool bHasS = false;
      bool bHasT = false;
      while ( true )
      {
        s.SkipWhitespace();
        s.Reserve( 2u );
        s.CurrentAttribute = "S";
        // The next two UTF-16 units, read as one 32-bit value, are compared with the S constant,
        // and then with the T constant below.
        if ( *(uint*)((byte*)s.Buffer + s.Position * 2) == 3997779 )
        {
          s.Position += 2;
          // A repeated S or T throws DuplicateAttribute.
          if ( bHasS )
          {
            throw new XmlScanException( Error.DuplicateAttribute, "S", s.Location );
          }

          compuConst.m_S = s.ReadAttributeValue();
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

          compuConst.m_T = s.ReadAttributeValue();
          bHasT = true;
          continue;
        }

        // Text that matches no attribute and neither start-tag ending is skipped as an unknown
        // attribute.
        if ( *(ushort*)((byte*)s.Buffer + s.Position * 2) != 62 && (*(ushort*)((byte*)s.Buffer + s.Position * 2) != 47 || *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) != 62) )
        {
          s.SkipUnknownAttribute();
          continue;
        }

        break;
      }

      s.CurrentAttribute = null;
      // CloseEmptyTag decides bScanEndTag unless the single-unit terminator closes the tag; false
      // means a self-closed element with no choice.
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
        // Unlike the classes with a named child, this block changes neither Depth nor TagStack;
        // the nested sequence readers run at this element's depth.
        object choice = null;
        bool bScanEndTag2;
        // Each nested reader is tried in order. A non-null result is kept as the choice, and any
        // later non-null result throws InvalidMultipleChoice, so a second alternative is rejected.
        object nestedSeq = COMPU_CONST_NESTED_SEQ.ReadXml( s, out bScanEndTag2 );
        if ( nestedSeq != null )
        {
          if ( choice != null )
          {
            throw new XmlScanException( Error.InvalidMultipleChoice, "", s.Location );
          }

          choice = nestedSeq;
        }

        // The end-tag flags returned by the nested sequence readers are not used here.
        _ = bScanEndTag2;
        bool bScanEndTag3;
        object nestedSeq2 = COMPU_CONST_NESTED_SEQ2.ReadXml( s, out bScanEndTag3 );
        if ( nestedSeq2 != null )
        {
          if ( choice != null )
          {
            throw new XmlScanException( Error.InvalidMultipleChoice, "", s.Location );
          }

          choice = nestedSeq2;
        }

        _ = bScanEndTag3;
        bool bScanEndTag4;
        object nestedSeq3 = COMPU_CONST_NESTED_SEQ3.ReadXml( s, out bScanEndTag4 );
        if ( nestedSeq3 != null )
        {
          if ( choice != null )
          {
            throw new XmlScanException( Error.InvalidMultipleChoice, "", s.Location );
          }

          choice = nestedSeq3;
        }

        _ = bScanEndTag4;
        // When all three readers return null, m_Choice stays null.
        compuConst.m_Choice = choice;
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }

      return compuConst;
    }
  }
}
