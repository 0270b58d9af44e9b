/*
 * Reads and writes an XML element whose only content is a list of
 * DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL children. Writing runs from ToXml into dsl, which
 * emits the start tag, then each non-null child through that child's own ToXml, then the end tag.
 * Reading runs from FromXml into dsm. dsm walks a shared SimpleXmlScanner by raw character pointer
 * and hands each matching child to DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL.dqp. It then checks
 * that child's end tag itself. The only state the two paths share is the one list field.
 */
using SimpleXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTRIBUTION_SETELEMENTS;
using System.Collections.Generic;


using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
  {
  public class DIAGNOSTIC_CONTRIBUTION_SETELEMENTS
    {

/// <summary>
/// Stays null until a child is parsed or a list is assigned; dsl and dsm both treat null as an
/// element with no children rather than failing.
/// </summary>
protected List<DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL> m_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL;
public List<DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL> DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL
  {
get
{
   return m_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL;
}
set
{
     m_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL = value;
}
  }
/// <summary>
/// Public entry for writing: dsl produces the whole element and this adds one more CRLF after its
/// end tag.
/// </summary>
public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
__zNoop.D_000130();
  this.dsl( sbXml, sTag );
sbXml.CharAdd( ( char )0x00000D, ( char )0x00000A );
  }
  internal void dsl( XmlStreamWriter sbXml, string sTag )
{
// For sTag "ELEMENTS" (8 chars) this reserves 13 characters before any are written.
int iLocalSize = 5 + sTag.Length; // at least size of </tag>\r\n
sbXml.SizeUpdateIncrease( ( uint )iLocalSize ); 
sbXml.CharAdd( ( char )0x00003C ); // <
sbXml.CharAdd( sTag );
sbXml.CharAdd( ( char )0x00003E, ( char )0x00000D, ( char )0x00000A); // >\r\n
// A null list writes an empty element. Null entries inside the list are skipped, so they are gone
// after a later read.
if( m_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL != null )
  {
foreach(DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL oDIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL in m_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL)
  if( oDIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL != null)
    oDIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL.ToXml(sbXml,"DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL","DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL" );
  }
sbXml.EndTagAdd( sTag );
}
/// <summary>
/// Parses a whole string: the scanner is disposed when dsm returns, and the out flag is discarded.
/// </summary>
public static DIAGNOSTIC_CONTRIBUTION_SETELEMENTS FromXml(string sXml)
{
__zNoop.D_000130();
using (SimpleXmlScanner scan = new SimpleXmlScanner(sXml, "ELEMENTS", false))
return dsm( scan, out bool bResult );
}
  /// <summary>
  /// Expects scan.iOffset at the character right after the start tag name. On return this element's
  /// end tag has been consumed, and bScanEndTag reports which way the start tag ended.
  /// </summary>
  internal static unsafe DIAGNOSTIC_CONTRIBUTION_SETELEMENTS dsm( SimpleXmlScanner scan, out bool bScanEndTag )
{
DIAGNOSTIC_CONTRIBUTION_SETELEMENTS oResult = new DIAGNOSTIC_CONTRIBUTION_SETELEMENTS();
bScanEndTag = true;
// A '>' at the offset is consumed directly; any other character is left to IsStartElementEnd,
// whose result decides whether children are scanned at all.
if( *( char* )( scan.pChar + scan.iOffset * sizeof( char ) ) == ( char )0x00003E )
   scan.iOffset++;
else
   bScanEndTag = scan.IsStartElementEnd();
if( bScanEndTag == true )
  {
// Pushes the expected child name onto the scanner's tag stack for the length of the loop; iIndent
// is popped again once the loop ends.
scan.iIndent++;
scan.TagNames[ scan.iIndent ] = "DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL";
while( true )
  {
scan.ScanWhitespace();
scan.ThrowNotEnoughChars( 0x00002B );
// The next character must be '<'. The characters after it are compared against fixed constants
// four chars (one long) at a time, and OR-ing every difference gives zero only if all match. Any
// mismatch, or CheckAvailability failing, ends the loop, so the first content that is not this
// child closes the list.
if( *( char* )( scan.pChar + scan.iOffset * sizeof( char ) ) != ( char )0x00003C || *( char* )( scan.pChar + ( scan.iOffset + 0x000001 ) * sizeof( char ) ) != ( char )0x000044 || ( *( long* )( scan.pChar + ( scan.iOffset + 0x000001 ) * sizeof( char ) ) - (long)0x0047004100490044 | *( long* )( scan.pChar + ( scan.iOffset + 0x000005 ) * sizeof( char ) ) - (long)0x00540053004F004E | *( long* )( scan.pChar + ( scan.iOffset + 0x000009 ) * sizeof( char ) ) - (long)0x0043002D00430049 | *( long* )( scan.pChar + ( scan.iOffset + 0x00000D ) * sizeof( char ) ) - (long)0x004F004D004D004F | *( long* )( scan.pChar + ( scan.iOffset + 0x000011 ) * sizeof( char ) ) - (long)0x004C0045002D004E | *( long* )( scan.pChar + ( scan.iOffset + 0x000015 ) * sizeof( char ) ) - (long)0x004E0045004D0045 | *( long* )( scan.pChar + ( scan.iOffset + 0x000019 ) * sizeof( char ) ) - (long)0x00450052002D0054 | *( long* )( scan.pChar + ( scan.iOffset + 0x00001D ) * sizeof( char ) ) - (long)0x004F0043002D0046 | *( long* )( scan.pChar + ( scan.iOffset + 0x000021 ) * sizeof( char ) ) - (long)0x005400490044004E | *( long* )( scan.pChar + ( scan.iOffset + 0x000025 ) * sizeof( char ) ) - (long)0x0041004E004F0049 | ( long )*( char* )( scan.pChar + ( scan.iOffset + 0x000029 ) * sizeof( char ) ) - (long)0x00004C ) != 0 || !scan.CheckAvailability(0x00002A) )
    break;
// Skips the whole 42-char matched prefix, so the child parser starts after its name, the same
// position dsm itself expects.
scan.iOffset += 0x00002A;
// The list is created on the first child, which keeps it null for an element without children.
if( oResult.m_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL == null )
 oResult.m_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL = new List<DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL>();
oResult.m_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL.Add( global::ValreRex.ASLL.DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL.dqp( scan, out bool _1 ) );
// When the child reports true, its end tag is still unread. It is checked here against constants
// in the same OR-of-differences way, and a mismatch raises ScanEndTagException naming the child.
if( _1 == true )
  {
scan.ThrowNotEnoughChars( 0x00002C );
if( ( ( long )*( uint* )( scan.pChar + ( scan.iOffset + 0x000000 ) * sizeof( char ) ) - 3080252 | *( long* )( scan.pChar + ( scan.iOffset + 0x000002 ) * sizeof( char ) ) - (long)0x0047004100490044 | *( long* )( scan.pChar + ( scan.iOffset + 0x000006 ) * sizeof( char ) ) - (long)0x00540053004F004E | *( long* )( scan.pChar + ( scan.iOffset + 0x00000A ) * sizeof( char ) ) - (long)0x0043002D00430049 | *( long* )( scan.pChar + ( scan.iOffset + 0x00000E ) * sizeof( char ) ) - (long)0x004F004D004D004F | *( long* )( scan.pChar + ( scan.iOffset + 0x000012 ) * sizeof( char ) ) - (long)0x004C0045002D004E | *( long* )( scan.pChar + ( scan.iOffset + 0x000016 ) * sizeof( char ) ) - (long)0x004E0045004D0045 | *( long* )( scan.pChar + ( scan.iOffset + 0x00001A ) * sizeof( char ) ) - (long)0x00450052002D0054 | *( long* )( scan.pChar + ( scan.iOffset + 0x00001E ) * sizeof( char ) ) - (long)0x004F0043002D0046 | *( long* )( scan.pChar + ( scan.iOffset + 0x000022 ) * sizeof( char ) ) - (long)0x005400490044004E | *( long* )( scan.pChar + ( scan.iOffset + 0x000026 ) * sizeof( char ) ) - (long)0x0041004E004F0049 | ( long )*( char* )( scan.pChar + ( scan.iOffset + 0x00002A ) * sizeof( char ) ) - (long)0x00004C ) != 0 )
    scan.ScanEndTagException( "DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL" );
// Moves past the 43 compared chars; the next one must be '>' or ThrowTagEndExpectedException is
// raised.
scan.iOffset += 0x00002B;
if( *( char* )( scan.pChar + scan.iOffset * sizeof( char ) ) == ( char )0x00003E )
   scan.iOffset++;
else
   scan.ThrowTagEndExpectedException();
  }
  }
// Drops spare list capacity once no more children can be added.
if( oResult.m_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL != null )
 oResult.m_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL.TrimExcess();
scan.iIndent--;
// Pops the child name first, then consumes this element's own end tag.
scan.ScanEndTag();
  }
else
 scan.ScanEndTag();
return oResult;
  }
    }
  }
