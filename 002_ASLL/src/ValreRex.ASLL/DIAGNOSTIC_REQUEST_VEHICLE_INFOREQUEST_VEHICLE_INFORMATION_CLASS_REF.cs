/*
 * Serialises and parses a reference element whose DEST attribute is an enum written and read
 * through its own string table. Its optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes are
 * plain strings. The writer and the parser use the same attribute names, and Value holds the
 * element text in both directions. FromXml creates and disposes its own scanner, while
 * FromXml_internal only borrows one and leaves it past the element content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF;
using ValreRex.Xml.Helper;
using System;
using ValreRex.ASLL;
#pragma warning disable IDE0066, IDE0060, IDE1006, CA1816, CA1502, CA1810,  IDE0028
namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF : ARRefBase
{
  // Class members
  protected DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS__SUBTYPES_ENUM m_DEST;
  /// <summary>
  /// Element text. When it is null, nothing is written between the tags, and it stays null after
  /// parsing if the scanner reports no content.
  /// </summary>
  protected string m_Value;


  // Access functions
  public DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS__SUBTYPES_ENUM DEST
  { get { return m_DEST; } set { m_DEST = value; } }

  public string Value
  { get { return m_Value; } set { m_Value = value; } }


  // Stream function
  public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
  {
    ToXml_internal( sbXml, sTag, sType );
    sbXml.Append( '\r', '\n' );
  }
  internal void ToXml_internal( XmlStreamWriter sbXml, string sTag, string sType )
  {
    // Capacity estimate: for the tag "REQUEST-VEHICLE-INFORMATION-CLASS-REF" (37 characters) with
    // all optional strings null, the sum is 5+37+8+37+5+5+8+19+9+68+12 = 213. Each non-null string
    // then adds eight per character.
    int a = 5 + sTag.Length + 8 + 37 + 5 + 
      ( m_S == null ? 0 : m_S.Length * 8 ) + 5 + 
      ( m_T == null ? 0 : m_T.Length * 8 ) + 8 + 
      ( m_BASE == null ? 0 : m_BASE.Length * 8 ) + 19 + 
      ( m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8 ) + 9 + 
      ( m_INDEX == null ? 0 : m_INDEX.Length * 8 ) + 68 + 
      12;
    sbXml.CapacityInc( ( uint )a);
    sbXml.Append( '<');
    sbXml.Append( sTag );
    if( sType != "DIAGNOSTIC-REQUEST-VEHICLE-INFOREQUEST-VEHICLE-INFORMATION-CLASS-REF" )
      sbXml.Append( " xsi:type=\"DIAGNOSTIC-REQUEST-VEHICLE-INFOREQUEST-VEHICLE-INFORMATION-CLASS-REF\"" );
    // The DEST table is indexed only for values below 1. Any other value still yields DEST="" so
    // that the attribute is present.
    sbXml.Append( " DEST=\"" );
    { if ((int)m_DEST < 1 ) sbXml.AppendRaw(EnumStrings.c_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS__SUBTYPES[(int)m_DEST]);}
    sbXml.Append('\"');
    // Each optional attribute is emitted only when non-null and is passed through AppendEncode. An
    // empty string still produces an empty attribute.
    if( m_S != null)
    {
      sbXml.Append( " S=\"" );
      sbXml.AppendEncode( m_S );
      sbXml.Append( '\"' );
    }
    if( m_T != null)
    {
      sbXml.Append( " T=\"" );
      sbXml.AppendEncode( m_T );
      sbXml.Append( '\"' );
    }
    if( m_BASE != null)
    {
      sbXml.Append( " BASE=\"" );
      sbXml.AppendEncode( m_BASE );
      sbXml.Append( '\"' );
    }
    if( m_BLUEPRINT_VALUE != null)
    {
      sbXml.Append( " BLUEPRINT-VALUE=\"" );
      sbXml.AppendEncode( m_BLUEPRINT_VALUE );
      sbXml.Append( '\"' );
    }
    if( m_INDEX != null)
    {
      sbXml.Append( " INDEX=\"" );
      sbXml.AppendEncode( m_INDEX );
      sbXml.Append( '\"' );
    }
    sbXml.Append( '>');

    // (String) or () or (Object)
    if( m_Value != null )
      sbXml.AppendEncode( m_Value );

    sbXml.AppendEndTag( sTag );
  }

  public static DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF FromXml( string sXml )
  {
    // The bScanEndTag result is discarded, so callers of FromXml cannot tell whether element
    // content was found.
    using( XmlScanner scanner = new XmlScanner( sXml, "REQUEST-VEHICLE-INFORMATION-CLASS-REF", false ) )
      return FromXml_internal( scanner, out bool bScanEndTag );
  }
  internal static unsafe DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF FromXml_internal( XmlScanner s, out bool bScanEndTag )
  {
    DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF obj = new DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF();
    bool b_DEST = false;
    bool b_S = false;
    bool b_T = false;
    bool b_BASE = false;
    bool b_BLUEPRINT_VALUE = false;
    bool b_INDEX = false;
       // Each pass consumes one attribute or stops at the end of the start tag. Whitespace between
       // attributes is skipped first.
       while(true) { 
        s.SkipWhitespace();
        s.EnsureBuffer(16);
        s.lastMemberName = "DEST";
        if (*(ushort*)(s.c + s.iNext + 1) == 69 && ((0x0054005300450044L ^ *(long*)(s.c + s.iNext + 0)) | (long)(0x003d ^ *(ushort*)(s.c + s.iNext + 4)) ) == 0)
        {
          s.iNext += 5;
          if ( b_DEST ) throw new XmlScanException(Error.XmlDoubleMemberVariable, "DEST", s.sRow );
          obj.m_DEST = (DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS__SUBTYPES_ENUM)s.DoParseEnum( EnumStrings.c_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS__SUBTYPES );
          b_DEST = true;
        }
        else {
        s.lastMemberName = "S";
        // S and T are matched with one 32-bit read covering two positions, hence the advance of 2.
        // A longer attribute starting with the same character fails because the second position
        // must match too.
        if ((0x003d0053u ^ *(uint*)(s.c + s.iNext + 0)) == 0)
        {
          s.iNext += 2;
          if ( b_S ) throw new XmlScanException(Error.XmlDoubleMemberVariable, "S", s.sRow );
          obj.m_S = s.DoParseString();
          b_S = true;
        }
        else {
        s.lastMemberName = "T";
        if ((0x003d0054u ^ *(uint*)(s.c + s.iNext + 0)) == 0)
        {
          s.iNext += 2;
          if ( b_T ) throw new XmlScanException(Error.XmlDoubleMemberVariable, "T", s.sRow );
          obj.m_T = s.DoParseString();
          b_T = true;
        }
        else {
        s.lastMemberName = "BASE";
        if (*(ushort*)(s.c + s.iNext + 1) == 65 && ((0x0045005300410042L ^ *(long*)(s.c + s.iNext + 0)) | (long)(0x003d ^ *(ushort*)(s.c + s.iNext + 4)) ) == 0)
        {
          s.iNext += 5;
          if ( b_BASE ) throw new XmlScanException(Error.XmlDoubleMemberVariable, "BASE", s.sRow );
          obj.m_BASE = s.DoParseString();
          b_BASE = true;
        }
        else {
        s.lastMemberName = "BLUEPRINT-VALUE";
        // This check ORs four overlapping 64-bit reads at offsets 0, 4, 8 and 12, covering sixteen
        // positions. That matches both the advance of 16 and the EnsureBuffer(16) call.
        if (*(ushort*)(s.c + s.iNext + 1) == 76 && ((0x00450055004C0042L ^ *(long*)(s.c + s.iNext + 0)) | (0x004E004900520050L ^ *(long*)(s.c + s.iNext + 4)) | (0x00410056002D0054L ^ *(long*)(s.c + s.iNext + 8)) | (0x003D00450055004CL ^ *(long*)(s.c + s.iNext + 12)) ) == 0)
        {
          s.iNext += 16;
          if ( b_BLUEPRINT_VALUE ) throw new XmlScanException(Error.XmlDoubleMemberVariable, "BLUEPRINT-VALUE", s.sRow );
          obj.m_BLUEPRINT_VALUE = s.DoParseString();
          b_BLUEPRINT_VALUE = true;
        }
        else {
        s.lastMemberName = "INDEX";
        // INDEX is covered by a 64-bit read plus a 32-bit read at offset 4, which is six
        // positions, hence the advance of 6.
        if (*(ushort*)(s.c + s.iNext + 1) == 78 && ((0x00450044004E0049L ^ *(long*)(s.c + s.iNext + 0)) | ((long)(0x003d0058u ^ *(uint*)(s.c + s.iNext + 4))) ) == 0)
        {
          s.iNext += 6;
          if ( b_INDEX ) throw new XmlScanException(Error.XmlDoubleMemberVariable, "INDEX", s.sRow );
          obj.m_INDEX = s.DoParseString();
          b_INDEX = true;
        }
        else if( *(ushort*)( s.c + s.iNext + 0 ) == 0x003e || ( *(ushort*)( s.c + s.iNext + 0 ) == 0x002f && *(ushort*)( s.c + s.iNext + 1 ) == 0x003e ) )
          break;
        else s.SkipAttribute();
        } } } } } }
    // lastMemberName is cleared once attribute scanning ends.
    s.lastMemberName = null;
    if ( !b_DEST ) throw new XmlScanException(Error.XmlMissingMemberVariable, "DIAGNOSTIC-REQUEST-VEHICLE-INFOREQUEST-VEHICLE-INFORMATION-CLASS-REF", s.sRow );
    // bScanEndTag stays true in the direct case. Otherwise it takes ScanBeyondStartTag's answer,
    // and false means no text is parsed.
    bScanEndTag = true;
    if( *(ushort*)( s.c + s.iNext + 0 ) == 0x003e )
    {
      s.iNext += 1;
    }
    else
      bScanEndTag = s.ScanBeyondStartTag();
    if ( bScanEndTag ) 
    {
      string sValue = s.DoParseText();
      // Value becomes the parsed text followed by whatever DoParseData returns. When no content is
      // scanned, Value keeps its null default, and trailing whitespace is skipped either way.
      obj.m_Value = sValue + s.DoParseData();
      s.SkipWhitespace();
    }
    else
      s.SkipWhitespace();

     return obj;
  }
}
}
