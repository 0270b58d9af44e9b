/*
 * Writes and reads two reference elements, each with a required enum DEST attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. On output, ToXml calls
 * WriteXmlElement, which reserves buffer space once and then appends the start tag, attributes,
 * escaped text and end tag; ToXml then adds a CRLF. On input, FromXml(string) opens a scanner and
 * hands it to the scanner overload. That overload reads attributes in any order until the tag
 * closes, rejects duplicates and a missing DEST, then reads the content. The two classes differ
 * only in the DEST enum, its table bound and the type name they use.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF : ARRefBase
  {
    /// <summary>
    /// Holds the DEST enum value; the parser sets it from the enum table and the writer maps it
    /// back to text through the same table.
    /// </summary>
    protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text content of the element; it stays null when the parsed element is empty (self-closing).
    /// </summary>
    protected string m_Value;


    public PORT_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
    public string Value { get => m_Value; set => m_Value = value; }

    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // The element is written without a line break, so callers that embed it inline can call
      // WriteXmlElement directly.
      WriteXmlElement( sbXml, sTag, sType );

      sbXml.append( '\r', '\n' );
    }

    internal void WriteXmlElement( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // Reserves space up front so the appends below can follow without further checks: fixed
      // terms cover the tag and markup, and each optional string adds room in proportion to its
      // length. A null attribute adds only its fixed term.
      int nSize = 5 + sTag.Length + 8 + 32
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 59 + 12;
      sbXml.checkBufferSpace( (uint)nSize );

      sbXml.append( '<' );
      sbXml.append( sTag );

      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this class's own, so a plain reference gets no type annotation.
      if (sType != "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFPORT-PROTOTYPE-REF")
        sbXml.append( " xsi:type=\"PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFPORT-PROTOTYPE-REF\"" );

      sbXml.append( " DEST=\"" );
      // Only enum values below 6 are looked up in the table; any other value leaves DEST as an
      // empty quoted string rather than indexing the table.
      if ((int)m_DEST < 6)
        sbXml.appendRaw( EnumTables._PORT_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST] );
      sbXml.append( '"' );

      // Each optional attribute is written only when non-null, and its value is escaped, so an
      // empty string still produces the attribute with empty quotes.
      if (m_S != null)
      {
        sbXml.append( " S=\"" );
        sbXml.appendEscaped( m_S );
        sbXml.append( '"' );
      }

      if (m_T != null)
      {
        sbXml.append( " T=\"" );
        sbXml.appendEscaped( m_T );
        sbXml.append( '"' );
      }

      if (m_BASE != null)
      {
        sbXml.append( " BASE=\"" );
        sbXml.appendEscaped( m_BASE );
        sbXml.append( '"' );
      }

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.append( " BLUEPRINT-VALUE=\"" );
        sbXml.appendEscaped( m_BLUEPRINT_VALUE );
        sbXml.append( '"' );
      }

      if (m_INDEX != null)
      {
        sbXml.append( " INDEX=\"" );
        sbXml.appendEscaped( m_INDEX );
        sbXml.append( '"' );
      }

      sbXml.append( '>' );

      // A null Value produces an element with no content, but the start and end tags are still
      // written.
      if (m_Value != null)
        sbXml.appendEscaped( m_Value );

      sbXml.appendEndTag( sTag );
    }

    public static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF FromXml( string sXml )
    {
      // The scanner is disposed when parsing ends, and the end-tag flag from the inner overload is
      // discarded because a whole string has no enclosing caller.
      using (XmlStringScanner s = new XmlStringScanner( sXml, "PORT-PROTOTYPE-REF", false ))
        return FromXml( s, out _ );
    }

    /// <summary>
    /// Expects the scanner positioned just after the element name. It leaves the scanner after the
    /// element's content and trailing whitespace, and reports through bScanEndTag whether the
    /// element had a separate end tag.
    /// </summary>
    unsafe internal static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF FromXml( XmlStringScanner s, out bool bScanEndTag )
    {
      PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF Object = new PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF();

      // One flag per attribute catches repeats: a second occurrence of any known attribute throws
      // AtrributeDefinedTwice.
      bool bDestSet = false;
      bool bSSet = false;
      bool bTSet = false;
      bool bBaseSet = false;
      bool bBlueprint_valueSet = false;
      bool bIndexSet = false;

      while (true)
      {
        s.skipWhitespaces();
        // At least 16 code units must be available, because the widest test below reads four
        // 64-bit words starting at position, up to position+15.
        s.checkBufferSpace( 16 );

        s.sName = "DEST";
        // A cheap test on the second code unit rejects most names first. The 64-bit read then
        // compares four UTF-16 units, and the single-unit test compares the fifth. Subtracting the
        // expected value and OR-ing the differences gives zero only when every part matches, so
        // the name and its '=' are matched together.
        if (s.buffer[s.position + 1] == 0x45/*E*/ && ((   *(Int64*)(s.buffer + s.position + 0) - 0x0054005300450044L
                                                        | (Int64)(UInt32)(s.buffer[s.position + 4] - 0x3D))) == 0)
        {
          // Skips the four name characters and the '=', leaving the scanner at the quoted value.
          s.position += 5;
          if (bDestSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "DEST", s.nLine );
          Object.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.scanEnum( EnumTables._PORT_PROTOTYPE__SUBTYPES_ENUM );
          bDestSet = true;
          continue;
        }

        s.sName = "S";
        // One 32-bit read covers two UTF-16 units, the one-letter name and its '='. This means a
        // longer name that merely starts with that letter does not match.
        if (*(UInt32*)(s.buffer + s.position) == 0x3D0053U)
        {
          s.position += 2;
          if (bSSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "S", s.nLine );
          Object.m_S = s.scanString();
          bSSet = true;
          continue;
        }

        s.sName = "T";
        if (*(UInt32*)(s.buffer + s.position) == 0x3D0054U)
        {
          s.position += 2;
          if (bTSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "T", s.nLine );
          Object.m_T = s.scanString();
          bTSet = true;
          continue;
        }

        s.sName = "BASE";
        // Uses the same shape as the DEST test: a pre-check on the second unit, then four units
        // plus a fifth for the '='.
        if (s.buffer[s.position + 1] == 0x41/*A*/ && ((   *(Int64*)(s.buffer + s.position + 0) - 0x0045005300410042L
                                                        | (Int64)(UInt32)(s.buffer[s.position + 4] - 0x3D))) == 0)
        {
          s.position += 5;
          if (bBaseSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "BASE", s.nLine );
          Object.m_BASE = s.scanString();
          bBaseSet = true;
          continue;
        }

        s.sName = "BLUEPRINT-VALUE";
        // Four 64-bit reads cover sixteen UTF-16 units: the fifteen-character name plus '='. This
        // is the widest read and is why 16 units are reserved above.
        if (s.buffer[s.position + 1] == 0x4C/*L*/ && ((   *(Int64*)(s.buffer + s.position + 0) - 0x00450055004C0042L
                                                        | *(Int64*)(s.buffer + s.position + 4) - 0x004E004900520050L
                                                        | *(Int64*)(s.buffer + s.position + 8) - 0x00410056002D0054L
                                                        | *(Int64*)(s.buffer + s.position + 12) - 0x003D00450055004CL)) == 0)
        {
          s.position += 16;
          if (bBlueprint_valueSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "BLUEPRINT-VALUE", s.nLine );
          Object.m_BLUEPRINT_VALUE = s.scanString();
          bBlueprint_valueSet = true;
          continue;
        }

        s.sName = "INDEX";
        // One 64-bit read covers four units, and one 32-bit read covers the fifth letter plus '=',
        // giving six units in all.
        if (s.buffer[s.position + 1] == 0x4E/*N*/ && ((   *(Int64*)(s.buffer + s.position + 0) - 0x00450044004E0049L
                                                        | (Int64)(*(UInt32*)(s.buffer + s.position + 4) - 0x003D0058U))) == 0)
        {
          s.position += 6;
          if (bIndexSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "INDEX", s.nLine );
          Object.m_INDEX = s.scanString();
          bIndexSet = true;
          continue;
        }
        // Attribute scanning stops at either '>' or '/>'. Whitespace was already skipped, so the
        // check sees the first significant character.
        if (s.buffer[s.position + 0] == 0x003e /* '>' */ ||
              (s.buffer[s.position + 0] == 0x002f /* '/' */ &&
                s.buffer[s.position + 1] == 0x003e /* '>' */))
          break;

        // Any attribute that none of the tests above matched is passed to ScanAttribute.
        s.ScanAttribute();
      }

      s.sName = null;

      // DEST is checked only after every attribute has been read, so it may appear anywhere in the
      // tag. Without it, the error names the element type.
      if (!bDestSet)
        throw new XmlScanException( Error.MissingRequiredAttribute, "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFPORT-PROTOTYPE-REF", s.nLine );

      // A bare '>' means content and an end tag follow. Otherwise the '/>' form is left to
      // scanEmptyElementTag, whose result decides whether content is read.
      if (s.buffer[s.position + 0] == 0x003e /* '>' */)
      {
        bScanEndTag = true;
        s.position++;
      }
      else
        bScanEndTag = s.scanEmptyElementTag();

      if (bScanEndTag)
      {
        // The content is built by joining the leading character data with whatever
        // scanElementValue returns.
        string sValue1 = s.scanCharData();
        Object.m_Value = sValue1 + s.scanElementValue();

        s.skipWhitespaces();
      }
      else
        s.skipWhitespaces();

      // For an empty element such as a self-closing tag with only DEST, the returned object has
      // DEST set and Value null.
      return Object;
    }
  }

  public partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF : ARRefBase
  {
    /// <summary>
    /// Uses the DATA_PROTOTYPE enum; the parser and writer convert it through that enum's table.
    /// </summary>
    protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    public DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
    public string Value { get => m_Value; set => m_Value = value; }

    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // As in the first class, the line break is added only here, not in WriteXmlElement.
      WriteXmlElement( sbXml, sTag, sType );

      sbXml.append( '\r', '\n' );
    }

    internal void WriteXmlElement( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // Works like the first class's estimate, with larger fixed terms because this type name is
      // longer.
      int nSize = 5 + sTag.Length + 8 + 44
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 74 + 12;
      sbXml.checkBufferSpace( (uint)nSize );

      sbXml.append( '<' );
      sbXml.append( sTag );

      // The longer type name is written as xsi:type only when the caller expects a different type.
      if (sType != "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFROOT-PARAMETER-DATA-PROTOTYPE-REF")
        sbXml.append( " xsi:type=\"PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFROOT-PARAMETER-DATA-PROTOTYPE-REF\"" );

      sbXml.append( " DEST=\"" );
      // The bound here is 11, not 6, because this class indexes the DATA_PROTOTYPE table; other
      // values leave DEST empty.
      if ((int)m_DEST < 11)
        sbXml.appendRaw( EnumTables._DATA_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST] );
      sbXml.append( '"' );

      if (m_S != null)
      {
        sbXml.append( " S=\"" );
        sbXml.appendEscaped( m_S );
        sbXml.append( '"' );
      }

      if (m_T != null)
      {
        sbXml.append( " T=\"" );
        sbXml.appendEscaped( m_T );
        sbXml.append( '"' );
      }

      if (m_BASE != null)
      {
        sbXml.append( " BASE=\"" );
        sbXml.appendEscaped( m_BASE );
        sbXml.append( '"' );
      }

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.append( " BLUEPRINT-VALUE=\"" );
        sbXml.appendEscaped( m_BLUEPRINT_VALUE );
        sbXml.append( '"' );
      }

      if (m_INDEX != null)
      {
        sbXml.append( " INDEX=\"" );
        sbXml.appendEscaped( m_INDEX );
        sbXml.append( '"' );
      }

      sbXml.append( '>' );

      if (m_Value != null)
        sbXml.appendEscaped( m_Value );

      sbXml.appendEndTag( sTag );
    }

    public static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF FromXml( string sXml )
    {
      // Opens the scanner with this element's own tag name, then parses and disposes it as in the
      // first class.
      using (XmlStringScanner s = new XmlStringScanner( sXml, "ROOT-PARAMETER-DATA-PROTOTYPE-REF", false ))
        return FromXml( s, out _ );
    }

    unsafe internal static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF FromXml( XmlStringScanner s, out bool bScanEndTag )
    {
      PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF Object = new PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF();

      bool bDestSet = false;
      bool bSSet = false;
      bool bTSet = false;
      bool bBaseSet = false;
      bool bBlueprint_valueSet = false;
      bool bIndexSet = false;

      while (true)
      {
        s.skipWhitespaces();
        // The same 16-unit reservation protects the four-word BLUEPRINT-VALUE read below.
        s.checkBufferSpace( 16 );

        s.sName = "DEST";
        // The name tests are identical to the first class's because both elements share the same
        // attribute names.
        if (s.buffer[s.position + 1] == 0x45/*E*/ && ((   *(Int64*)(s.buffer + s.position + 0) - 0x0054005300450044L
                                                        | (Int64)(UInt32)(s.buffer[s.position + 4] - 0x3D))) == 0)
        {
          s.position += 5;
          if (bDestSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "DEST", s.nLine );
          // Only the enum table differs from the first class; the value is read through the
          // DATA_PROTOTYPE table.
          Object.m_DEST = (DATA_PROTOTYPE__SUBTYPES_ENUM)s.scanEnum( EnumTables._DATA_PROTOTYPE__SUBTYPES_ENUM );
          bDestSet = true;
          continue;
        }

        s.sName = "S";
        if (*(UInt32*)(s.buffer + s.position) == 0x3D0053U)
        {
          s.position += 2;
          if (bSSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "S", s.nLine );
          Object.m_S = s.scanString();
          bSSet = true;
          continue;
        }

        s.sName = "T";
        if (*(UInt32*)(s.buffer + s.position) == 0x3D0054U)
        {
          s.position += 2;
          if (bTSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "T", s.nLine );
          Object.m_T = s.scanString();
          bTSet = true;
          continue;
        }

        s.sName = "BASE";
        if (s.buffer[s.position + 1] == 0x41/*A*/ && ((   *(Int64*)(s.buffer + s.position + 0) - 0x0045005300410042L
                                                        | (Int64)(UInt32)(s.buffer[s.position + 4] - 0x3D))) == 0)
        {
          s.position += 5;
          if (bBaseSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "BASE", s.nLine );
          Object.m_BASE = s.scanString();
          bBaseSet = true;
          continue;
        }

        s.sName = "BLUEPRINT-VALUE";
        if (s.buffer[s.position + 1] == 0x4C/*L*/ && ((   *(Int64*)(s.buffer + s.position + 0) - 0x00450055004C0042L
                                                        | *(Int64*)(s.buffer + s.position + 4) - 0x004E004900520050L
                                                        | *(Int64*)(s.buffer + s.position + 8) - 0x00410056002D0054L
                                                        | *(Int64*)(s.buffer + s.position + 12) - 0x003D00450055004CL)) == 0)
        {
          s.position += 16;
          if (bBlueprint_valueSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "BLUEPRINT-VALUE", s.nLine );
          Object.m_BLUEPRINT_VALUE = s.scanString();
          bBlueprint_valueSet = true;
          continue;
        }

        s.sName = "INDEX";
        if (s.buffer[s.position + 1] == 0x4E/*N*/ && ((   *(Int64*)(s.buffer + s.position + 0) - 0x00450044004E0049L
                                                        | (Int64)(*(UInt32*)(s.buffer + s.position + 4) - 0x003D0058U))) == 0)
        {
          s.position += 6;
          if (bIndexSet)
            throw new XmlScanException( Error.AtrributeDefinedTwice, "INDEX", s.nLine );
          Object.m_INDEX = s.scanString();
          bIndexSet = true;
          continue;
        }

        // Stops at '>' or '/>', exactly as the first class does.
        if (s.buffer[s.position + 0] == 0x003e /* '>' */ ||
            (s.buffer[s.position + 0] == 0x002f /* '/' */ &&
             s.buffer[s.position + 1] == 0x003e /* '>' */))
          break;

        s.ScanAttribute();
      }

      s.sName = null;

      // A missing DEST is reported with this class's type name once the tag has closed.
      if (!bDestSet)
        throw new XmlScanException( Error.MissingRequiredAttribute, "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFROOT-PARAMETER-DATA-PROTOTYPE-REF", s.nLine );

      // Decides between content-with-end-tag and the empty form, as in the first class.
      if (s.buffer[s.position + 0] == 0x003e /* '>' */)
      {
        bScanEndTag = true;
        s.position++;
      }
      else
        bScanEndTag = s.scanEmptyElementTag();

      if (bScanEndTag)
      {
        // The content is built the same way: character data followed by the rest of the element
        // value.
        string sValue2 = s.scanCharData();
        Object.m_Value = sValue2 + s.scanElementValue();

        s.skipWhitespaces();
      }
      else
        s.skipWhitespaces();

      // An empty element again yields a null Value, with DEST and any attributes present filled
      // in.
      return Object;
    }
  }
}
