/*
 * Serializes and parses an XML element holding a list of DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL
 * children. ToXml hands off to dsn, which writes the start tag, every non-null child through the
 * child's ToXml, and the end tag. FromXml wraps the string in a SimpleXmlScanner and calls dso.
 * dso reads characters by pointer, delegates each recognised child to
 * DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL.eyp, and verifies the child's closing tag itself.
 */
using SimpleXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES;
using System.Collections.Generic;


using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
  {
  public class DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES
    {

/// <summary>
/// Null until a child is read or a list is assigned; both dsn and dso accept null and treat it as
/// no children.
/// </summary>
protected List<DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL> m_DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL;
public List<DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL> DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL
  {
get
{
   return m_DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL;
}
set
{
     m_DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL = value;
}
  }
/// <summary>
/// Writes the element through dsn and then appends a trailing CRLF.
/// </summary>
public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
__zNoop.D_000130();
  this.dsn( sbXml, sTag );
sbXml.CharAdd( ( char )0x00000D, ( char )0x00000A );
  }
  internal void dsn( XmlStreamWriter sbXml, string sTag )
{
// For sTag "SERVICE-TABLES" (14 chars) this reserves 19 characters up front.
int iLocalSize = 5 + sTag.Length; // at least size of </tag>\r\n
sbXml.SizeUpdateIncrease( ( uint )iLocalSize ); 
sbXml.CharAdd( ( char )0x00003C ); // <
sbXml.CharAdd( sTag );
sbXml.CharAdd( ( char )0x00003E, ( char )0x00000D, ( char )0x00000A); // >\r\n
// A null list yields an empty element, and null entries are skipped rather than written.
if( m_DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL != null )
  {
foreach(DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL oDIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL in m_DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL)
  if( oDIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL != null)
    oDIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL.ToXml(sbXml,"DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL","DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL" );
  }
sbXml.EndTagAdd( sTag );
}
/// <summary>
/// The scanner lives only for the dso call and is disposed afterwards; the end-tag flag from dso is
/// not used here.
/// </summary>
public static DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES FromXml(string sXml)
{
__zNoop.D_000130();
using (SimpleXmlScanner scan = new SimpleXmlScanner(sXml, "SERVICE-TABLES", false))
return dso( scan, out bool bResult );
}
  /// <summary>
  /// Requires scan.iOffset to sit just past the start tag name. It returns with this element's end
  /// tag consumed and reports through bScanEndTag how the start tag was closed.
  /// </summary>
  internal static unsafe DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES dso( SimpleXmlScanner scan, out bool bScanEndTag )
{
DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES oResult = new DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES();
bScanEndTag = true;
// Only a literal '>' is consumed here; other characters go to IsStartElementEnd, and a false
// result skips child scanning.
if( *( char* )( scan.pChar + scan.iOffset * sizeof( char ) ) == ( char )0x00003E )
   scan.iOffset++;
else
   bScanEndTag = scan.IsStartElementEnd();
if( bScanEndTag == true )
  {
// The child name is pushed on the scanner's tag stack while children are read and popped after the
// loop.
scan.iIndent++;
scan.TagNames[ scan.iIndent ] = "DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL";
while( true )
  {
scan.ScanWhitespace();
scan.ThrowNotEnoughChars( 0x00002A );
// Requires '<' at the offset, then compares the following characters as 64-bit words against
// constants. The differences are OR-ed so the result is zero only on a full match. A mismatch or a
// failed CheckAvailability breaks out, ending the child list at the first other content.
if( *( char* )( scan.pChar + scan.iOffset * sizeof( char ) ) != ( char )0x00003C || *( char* )( scan.pChar + ( scan.iOffset + 0x000001 ) * sizeof( char ) ) != ( char )0x000044 || ( *( long* )( scan.pChar + ( scan.iOffset + 0x000001 ) * sizeof( char ) ) - (long)0x0047004100490044 | *( long* )( scan.pChar + ( scan.iOffset + 0x000005 ) * sizeof( char ) ) - (long)0x00540053004F004E | *( long* )( scan.pChar + ( scan.iOffset + 0x000009 ) * sizeof( char ) ) - (long)0x0053002D00430049 | *( long* )( scan.pChar + ( scan.iOffset + 0x00000D ) * sizeof( char ) ) - (long)0x0049005600520045 | *( long* )( scan.pChar + ( scan.iOffset + 0x000011 ) * sizeof( char ) ) - (long)0x0054002D00450043 | *( long* )( scan.pChar + ( scan.iOffset + 0x000015 ) * sizeof( char ) ) - (long)0x0045004C00420041 | *( long* )( scan.pChar + ( scan.iOffset + 0x000019 ) * sizeof( char ) ) - (long)0x004600450052002D | *( long* )( scan.pChar + ( scan.iOffset + 0x00001D ) * sizeof( char ) ) - (long)0x004E004F0043002D | *( long* )( scan.pChar + ( scan.iOffset + 0x000021 ) * sizeof( char ) ) - (long)0x0049005400490044 | *( long* )( scan.pChar + ( scan.iOffset + 0x000025 ) * sizeof( char ) ) - (long)0x004C0041004E004F ) != 0 || !scan.CheckAvailability(0x000029) )
    break;
// Advances over the 41 matched chars so eyp begins right after the child's name.
scan.iOffset += 0x000029;
// The list is only allocated when a first child appears.
if( oResult.m_DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL == null )
 oResult.m_DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL = new List<DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL>();
oResult.m_DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL.Add( global::ValreRex.ASLL.DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL.eyp( scan, out bool _1 ) );
// A true flag from eyp means the child's end tag is left for this code. It is compared word by
// word like the start, and ScanEndTagException is raised on any difference.
if( _1 == true )
  {
scan.ThrowNotEnoughChars( 0x00002B );
if( ( ( long )*( uint* )( scan.pChar + ( scan.iOffset + 0x000000 ) * sizeof( char ) ) - 3080252 | *( long* )( scan.pChar + ( scan.iOffset + 0x000002 ) * sizeof( char ) ) - (long)0x0047004100490044 | *( long* )( scan.pChar + ( scan.iOffset + 0x000006 ) * sizeof( char ) ) - (long)0x00540053004F004E | *( long* )( scan.pChar + ( scan.iOffset + 0x00000A ) * sizeof( char ) ) - (long)0x0053002D00430049 | *( long* )( scan.pChar + ( scan.iOffset + 0x00000E ) * sizeof( char ) ) - (long)0x0049005600520045 | *( long* )( scan.pChar + ( scan.iOffset + 0x000012 ) * sizeof( char ) ) - (long)0x0054002D00450043 | *( long* )( scan.pChar + ( scan.iOffset + 0x000016 ) * sizeof( char ) ) - (long)0x0045004C00420041 | *( long* )( scan.pChar + ( scan.iOffset + 0x00001A ) * sizeof( char ) ) - (long)0x004600450052002D | *( long* )( scan.pChar + ( scan.iOffset + 0x00001E ) * sizeof( char ) ) - (long)0x004E004F0043002D | *( long* )( scan.pChar + ( scan.iOffset + 0x000022 ) * sizeof( char ) ) - (long)0x0049005400490044 | *( long* )( scan.pChar + ( scan.iOffset + 0x000026 ) * sizeof( char ) ) - (long)0x004C0041004E004F ) != 0 )
    scan.ScanEndTagException( "DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL" );
// Steps over the 42 compared chars and then demands '>', else ThrowTagEndExpectedException.
scan.iOffset += 0x00002A;
if( *( char* )( scan.pChar + scan.iOffset * sizeof( char ) ) == ( char )0x00003E )
   scan.iOffset++;
else
   scan.ThrowTagEndExpectedException();
  }
  }
// Trims capacity to the final child count.
if( oResult.m_DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL != null )
 oResult.m_DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL.TrimExcess();
scan.iIndent--;
// Pops the child name before reading this element's end tag.
scan.ScanEndTag();
  }
else
 scan.ScanEndTag();
return oResult;
  }
    }
  }
