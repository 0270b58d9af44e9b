/*
 * Serializes and parses a KEYWORDCLASSIFICATIONS element whose body is a list of NMTOKEN_STRING
 * children. ToXml writes the opening tag, each non-null child and the end tag. FromXml parses with
 * a scanner that reads its UTF-16 buffer through raw pointers at uCurPos. It repeatedly matches
 * child start tags, hands each child body to NMTOKEN_STRING.FromXmlInternal, and checks that
 * child's end tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File___KEYWORDCLASSIFICATIONS;
#pragma warning disable 1591
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;
namespace ValreRex.ASLL{
public partial class KEYWORDCLASSIFICATIONS
{
/// <summary>
/// Stays null when parsing finds no children, and null items are skipped on output.
/// </summary>
protected  List<NMTOKEN_STRING> m_CLASSIFICATION;
public  List<NMTOKEN_STRING> CLASSIFICATION{get{return m_CLASSIFICATION;} set{m_CLASSIFICATION = value;}}
public void ToXml( XmlStreamWriter sbXml, string sTag)
{
X.SC();
ToXmlInternal( sbXml, sTag );
sbXml.Append( '\r' , '\n' );
}

internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
{
// Reserves room for the opening tag markup plus the tag name; for example, a tag of 8 characters
// reserves 13.
uint uBytes = 5 + (uint) sTag.Length ;
sbXml.ExpandStream( uBytes );
sbXml.Append( '<' );
sbXml.Append( sTag ); 
sbXml.Append( '>' , '\r' , '\n' );
{ if( m_CLASSIFICATION != null){ foreach( NMTOKEN_STRING Item in m_CLASSIFICATION ){ { if( Item != null ){Item.ToXml(sbXml, "CLASSIFICATION", "NMTOKEN-STRING" );} }}} }
sbXml.AppendEndTag( sTag );
}


public static KEYWORDCLASSIFICATIONS FromXml(string sXml)
{
X.SC();
using XmlStreamReader s = new XmlStreamReader(sXml, "CLASSIFICATIONS", false);
bool bScanEndTag;

return KEYWORDCLASSIFICATIONS.FromXmlInternal( s , out bScanEndTag) ;
    }
internal static unsafe KEYWORDCLASSIFICATIONS FromXmlInternal( XmlStreamReader s , out bool bScanEndTag)
{


KEYWORDCLASSIFICATIONS Data = new KEYWORDCLASSIFICATIONS();
bScanEndTag = true ;
// Offsets are uCurPos times 2 because the buffer holds 2-byte characters. A '>' here means the
// opening tag has no attributes.
if( *(ushort*)((nint)s.pchXml + (nint)(s.uCurPos * 2ul)) == '>' ){s.uCurPos++; } else {
bScanEndTag = s.SkipAttribute();
}

if( bScanEndTag )
{
s.uTagPos++; s.stOpeningTag[s.uTagPos] = "CLASSIFICATION";


while( true )
{
s.SkipSpaces();  
s.ExpandStream( 16 ); 
// Stops at the first element that is not this child's start tag, including any element whose name
// merely shares the prefix.
if( *(ushort*)((nint)s.pchXml + (nint)(s.uCurPos * 2ul)) != '<' ||
 *(ushort*)((nint)s.pchXml + (nint)((s.uCurPos + 1u) * 2ul)) != 'C' ||
 ( *(long*)((nint)s.pchXml + (nint)((s.uCurPos + 1u) * 2ul)) - 0x0053_0041_004C_0043L |
 *(long*)((nint)s.pchXml + (nint)((s.uCurPos + 5u) * 2ul)) - 0x0049_0046_0049_0053L |
 *(long*)((nint)s.pchXml + (nint)((s.uCurPos + 9u) * 2ul)) - 0x0049_0054_0041_0043L |
 (long)(ulong)(*(uint*)((nint)s.pchXml + (nint)((s.uCurPos + 13u) * 2ul)) - 0x004E_004Fu) ) != 0L ||
 !s.ValidName(15u))
break;
// Skips '<' and the 14-character child name.
s.uCurPos += 15;
if( Data.m_CLASSIFICATION == null ){ Data.m_CLASSIFICATION = new List<NMTOKEN_STRING>();}{bool bScanEndTagChild; Data.m_CLASSIFICATION.Add(NMTOKEN_STRING.FromXmlInternal( s, out bScanEndTagChild)); if( bScanEndTagChild ){
 s.ExpandStream( 17 );
 // The child's end tag must immediately follow, with a 16-character "</" plus name prefix,
 // otherwise ErrExpecting is raised.
 if( ( (long)(ulong)(*(uint*)((nint)s.pchXml + (nint)(s.uCurPos * 2ul)) - 0x002F_003Cu) |
 *(long*)((nint)s.pchXml + (nint)((s.uCurPos + 2u) * 2ul)) - 0x0053_0041_004C_0043L |
 *(long*)((nint)s.pchXml + (nint)((s.uCurPos + 6u) * 2ul)) - 0x0049_0046_0049_0053L |
 *(long*)((nint)s.pchXml + (nint)((s.uCurPos + 10u) * 2ul)) - 0x0049_0054_0041_0043L |
 (long)(ulong)(*(uint*)((nint)s.pchXml + (nint)((s.uCurPos + 14u) * 2ul)) - 0x004E_004Fu) ) != 0L ){ s.ErrExpecting( "CLASSIFICATION" ); }
s.uCurPos +=  16; if( *(ushort*)((nint)s.pchXml + (nint)(s.uCurPos * 2ul)) == '>' ) { s.uCurPos++; }else{ s.ErrExpectingTagEnd(); }
 }}
}

if( Data.m_CLASSIFICATION != null ){ Data.m_CLASSIFICATION.TrimExcess(); }
s.uTagPos --;
s.SkipSpaces();
} else{
s.SkipSpaces();
}
return Data ;
}
}
}
#pragma warning restore 1591
