/*
 * Writes and reads two XML container elements: one holds a list of SHORT-NAME-FRAGMENT children,
 * the other a mixed list of BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE and
 * BLUEPRINT-POLICY-SINGLE children. Each ToXml writes the start tag, hands every child to that
 * child's own ToXml, then writes the end tag and a line break. Each FromXml wraps the string in a
 * Fragment and calls the internal reader. The reader moves a position through the Fragment's
 * character buffer, matches child start tags by comparing characters, passes the child body to the
 * child type's reader, and then checks the child's closing tag.
 */
using ValreRex.Xml.Dialects.File_SENSOR_ACTUATOR_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using Fragment = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL {
    								////////////////////
								// XMLヘルパープロパティ //
								////////////////////
								public partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
{
#region メンバー
/// <summary>
/// Stays null until the first child is parsed or a caller sets it, and ToXml writes no children
/// while it is null.
/// </summary>
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT ;
#endregion
#region メソッド
															#region プロパティ
																  /// <summary>
/// {"ja":"複数の'SHORT-NAME-FRAGMENT'を指定できる", "en":"Multiple 'SHORT-NAME-FRAGMENT' can be specified"}
/// </summary>
public List<SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
{
get
{
		return m_SHORT_NAME_FRAGMENT;
}
set
{
		m_SHORT_NAME_FRAGMENT = value;
}
}
#endregion
public void ToXml ( XmlStreamWriter sbXml, string  sTag )
{
d.h.oop.__n27e57941036901c1dd22e0d4 () ;
// Call Internal
lci ( sbXml, sTag ) ;
// Line Feed
sbXml.__n34ba19e9bfdbd1b774bd8080 ( '\r', '\n' ) ;
}
internal void lci ( XmlStreamWriter sbXml, string  sTag )
{
// Requests room before writing '<', the tag, '>' and CR LF; for the tag "SHORT-NAME-FRAGMENTS" (20
// characters), n is 25.
int n = 5 + sTag.Length ;
// Requests increase in a capacity
sbXml.__n25847212264bcb4a2fbc2383 ( (uint)n ) ;
// Start Tag Write
sbXml.__n34ba19e9bfdbd1b774bd8080 ( '<' ) ;
sbXml.__n34ba19e9bfdbd1b774bd8080 ( sTag ) ;
sbXml.__n34ba19e9bfdbd1b774bd8080 ( '>','\r','\n' ) ;
{
if ( m_SHORT_NAME_FRAGMENT != null ) {
foreach ( SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT ) {
// Null entries are skipped, so a list [a, null, b] writes two child elements.
if ( o != null ) {
o.ToXml ( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" ) ;
}
}
}
}
// Ending Tag writing
sbXml.__n6d83278b37037cb5896dce68 ( sTag ) ;
}
public static SENSOR_ACTUATOR_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS	FromXml( string  sXml )
{
d.h.oop.__n27e57941036901c1dd22e0d4 () ;
using ( Fragment s = new Fragment( sXml, "SHORT-NAME-FRAGMENTS", false ) ){
bool bScanEndTag ;
return lcj( s, out bScanEndTag ) ;
}
}
/// <summary>
/// Starts with the position just after the container's tag name, as the child loops here leave it
/// before they call a child reader. bScanEndTag tells the caller whether a separate closing tag
/// must still be checked.
/// </summary>
internal static unsafe SENSOR_ACTUATOR_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS	lcj( Fragment s, out bool bScanEndTag )
{
SENSOR_ACTUATOR_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS o = new SENSOR_ACTUATOR_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS ( ) ;
bScanEndTag = true ;
// Selfclosing tag? or.. Get '>'
if(  s.__nc02178d24f5ed778c06f45b1 [ s.__nfbf985a0b409cfd823ca7453 ] == 62) { // '>'
s.__nfbf985a0b409cfd823ca7453++ ;
}
else {
bScanEndTag = s.__nb20b79d72fb45f4d02c9b038 () ;
}
if ( bScanEndTag ) {
	// Puts the expected child name into the name array one level deeper; the matching decrement
	// follows the loop.
	s.__n422bc3492ff34cb974613531++ ;
	s.__n47583fe7b7ca5a7c666238e6 [ s.__n422bc3492ff34cb974613531 ] = "SHORT-NAME-FRAGMENT";
	while ( true ) {
		s.__n5e747b5623309ecb8547ce49 () ;
		// 21 is the length of "<SHORT-NAME-FRAGMENT" (20) plus one more character.
		s.__n25847212264bcb4a2fbc2383 ( 21 ) ;
		// The loop ends on the first sibling that fails the '<' test, the 19-letter name test or
		// the __nc8d19c0233e2ff22d8e08c18 check at 20, and the position is left at that sibling.
		if( s.__nc02178d24f5ed778c06f45b1 [s.__nfbf985a0b409cfd823ca7453 ] != 60  // '<'
		|| !IsText ( s, 1, "SHORT-NAME-FRAGMENT" )
		|| !s.__nc8d19c0233e2ff22d8e08c18 ( 20 ) ) {
		break ;
		}
		// Skips "<SHORT-NAME-FRAGMENT" so that the child reader starts right after the name.
		s.__nfbf985a0b409cfd823ca7453 += 20 ;
		if ( o.m_SHORT_NAME_FRAGMENT == null ) {
				o.m_SHORT_NAME_FRAGMENT = new List < SHORT_NAME_FRAGMENT > ( ) ;
		}
		bool bScanEndTag2 ;
		o.m_SHORT_NAME_FRAGMENT.Add (  ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef ( s, out bScanEndTag2 ) ) ;
		if ( bScanEndTag2 ) {
			s.__n25847212264bcb4a2fbc2383 ( 22 ) ; // 21+1
			// The closing tag "</SHORT-NAME-FRAGMENT" is '</' plus the 19-letter name, 21
			// characters. A mismatch goes to __ne0e72642323c3b9944a1ee93 with the name.
			if ( !IsText ( s, 0, "</SHORT-NAME-FRAGMENT" ) ) {
				s.__ne0e72642323c3b9944a1ee93 ( "SHORT-NAME-FRAGMENT" );
			}
			s.__nfbf985a0b409cfd823ca7453 += 21 ;
			// A '>' right after the closing name is consumed here; anything else goes to
			// __nf4a8642634f5dd9ed1159f35.
			if ( s.__nc02178d24f5ed778c06f45b1 [ s.__nfbf985a0b409cfd823ca7453 ] == 62) { // '>'
			s.__nfbf985a0b409cfd823ca7453++ ;
			}
			else {
			s.__nf4a8642634f5dd9ed1159f35 () ;
			}
		}
	}
		// The list stays null when no child matched, so an element with no children reads back as
		// null, not as an empty list.
		if ( o.m_SHORT_NAME_FRAGMENT != null ) {
			o.m_SHORT_NAME_FRAGMENT.TrimExcess () ;
		}
	s.__n422bc3492ff34cb974613531-- ;
	s.__n5e747b5623309ecb8547ce49 () ;
}
else {
		s.__n5e747b5623309ecb8547ce49 () ;
}
return o ;
}
/// <summary>
/// Compares sText character by character with the buffer, starting nOffset past the current
/// position, and does not move the position. An empty sText gives true.
/// </summary>
private static unsafe bool IsText ( Fragment s, uint nOffset, string sText )
{
for ( int i = 0 ; i < sText.Length ; i++ ) {
if ( s.__nc02178d24f5ed778c06f45b1 [ s.__nfbf985a0b409cfd823ca7453 + nOffset + (uint)i ] != sText [ i ] ) {
return false ;
}
}
return true ;
}
#endregion
}
								////////////////////
								// XMLヘルパープロパティ //
								////////////////////
								public partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
{
#region メンバー
																  /// <summary>
																  /// Keeps the parsed policy elements in document
																  /// order. ToXml writes only entries of the three
																  /// BLUEPRINT-POLICY types; any other ARObjectBase
																  /// gives no output.
																  /// </summary>
																  protected List<ARObjectBase> m_Choice;
#endregion
#region メソッド
															#region プロパティ
																  /// <summary>
/// {"ja":"複数の'全てChoice系'を指定できる", "en":"Multiple 'All Choice system' can be specified"}
/// </summary>
public List<ARObjectBase> Choice
{
get
{
		return m_Choice;
}
set
{
		m_Choice = value;
}
}
#endregion
public void ToXml( XmlStreamWriter sbXml, string  sTag )

{
d.h.oop.__n27e57941036901c1dd22e0d4 () ;
// Call Internal
lck ( sbXml, sTag ) ;
// Line Feed
sbXml.__n34ba19e9bfdbd1b774bd8080 ( '\r', '\n' ) ;
}
internal void lck( XmlStreamWriter sbXml, string  sTag )

{
int n = 5 + sTag.Length ;
// Requests increase in a capacity
sbXml.__n25847212264bcb4a2fbc2383 ( (uint)n ) ;
// Start Tag Write
sbXml.__n34ba19e9bfdbd1b774bd8080 ( '<' ) ;
sbXml.__n34ba19e9bfdbd1b774bd8080 ( sTag ) ;
sbXml.__n34ba19e9bfdbd1b774bd8080 ( '>','\r','\n' ) ;
{
if ( m_Choice != null ) {
foreach ( ARObjectBase o in m_Choice ) {
// The three type tests are separate ifs, and each entry is written under the tag of the type it
// matches.
if ( o is BLUEPRINT_POLICY_LIST ) {
((BLUEPRINT_POLICY_LIST)o).ToXml ( sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST" );
}
if ( o is BLUEPRINT_POLICY_NOT_MODIFIABLE ) {
((BLUEPRINT_POLICY_NOT_MODIFIABLE)o).ToXml ( sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE" );
}
if ( o is BLUEPRINT_POLICY_SINGLE ) {
((BLUEPRINT_POLICY_SINGLE)o).ToXml ( sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE" );
}
}
}
}
// Ending Tag writing
sbXml.__n6d83278b37037cb5896dce68 ( sTag ) ;
}
public static SENSOR_ACTUATOR_SW_COMPONENT_TYPEBLUEPRINT_POLICYS	FromXml( string  sXml )
{
d.h.oop.__n27e57941036901c1dd22e0d4 () ;
using ( Fragment s = new Fragment( sXml, "BLUEPRINT-POLICYS", false ) ){
bool bScanEndTag ;
return lcl( s, out bScanEndTag ) ;
}
}
/// <summary>
/// Each pass of the loop tries the three policy names in a fixed order. The first match supplies
/// that pass's element, and a pass where none matches ends the loop.
/// </summary>
internal static unsafe SENSOR_ACTUATOR_SW_COMPONENT_TYPEBLUEPRINT_POLICYS	lcl( Fragment s, out bool bScanEndTag )

{
SENSOR_ACTUATOR_SW_COMPONENT_TYPEBLUEPRINT_POLICYS o = new SENSOR_ACTUATOR_SW_COMPONENT_TYPEBLUEPRINT_POLICYS ( ) ;
bScanEndTag = true ;
// Selfclosing tag? or.. Get '>'
if(  s.__nc02178d24f5ed778c06f45b1 [ s.__nfbf985a0b409cfd823ca7453 ] == 62) { // '>'
s.__nfbf985a0b409cfd823ca7453++ ;
}
else {
bScanEndTag = s.__nb20b79d72fb45f4d02c9b038 () ;
}
if ( bScanEndTag ) {
while ( true )
{
s.__n5e747b5623309ecb8547ce49 () ;
ARObjectBase objA = null ;
s.__n422bc3492ff34cb974613531++ ;
// Each attempt sets its own name one level deeper and removes it again right after, whether or not
// it matched.
s.__n47583fe7b7ca5a7c666238e6 [ s.__n422bc3492ff34cb974613531 ] = "BLUEPRINT-POLICY-LIST";
s.__n25847212264bcb4a2fbc2383 ( 23 ) ;
// Offset 18 is the character after "<BLUEPRINT-POLICY-", which is 'L', 'N' or 'S' for the three
// alternatives. That single comparison rejects the wrong names before the full IsText runs.
if( s.__nc02178d24f5ed778c06f45b1 [s.__nfbf985a0b409cfd823ca7453 ] == 60  // '<'
&& s.__nc02178d24f5ed778c06f45b1 [s.__nfbf985a0b409cfd823ca7453 + 18 ] == 76  // 'L'
&& IsText ( s, 1, "BLUEPRINT-POLICY-LIST" )
&& s.__nc8d19c0233e2ff22d8e08c18 ( 22 ) ) {
// 22 is '<' plus the 21-character name BLUEPRINT-POLICY-LIST.
s.__nfbf985a0b409cfd823ca7453 += 22 ;
if ( objA != null ) {
throw new XmlScanException ( Error.Bust ,"BLUEPRINT-POLICY-LIST" ,s.__nc56c8504fd170a4b9af90909 ) ;
}
bool bScanEndTag2 ;
objA = BLUEPRINT_POLICY_LIST.aww ( s, out bScanEndTag2 ) ;
if ( bScanEndTag2 ) {
s.__n25847212264bcb4a2fbc2383 ( 24 ) ; // 23+1
// The closing tag is '</' plus the 21-character name, 23 characters, which the step below skips.
if ( !IsText ( s, 0, "</BLUEPRINT-POLICY-LIST" ) ) {
s.__ne0e72642323c3b9944a1ee93 ( "BLUEPRINT-POLICY-LIST" );
}
s.__nfbf985a0b409cfd823ca7453 += 23 ;
if ( s.__nc02178d24f5ed778c06f45b1 [ s.__nfbf985a0b409cfd823ca7453 ] == 62) { // '>'
s.__nfbf985a0b409cfd823ca7453++ ;
}
else {
s.__nf4a8642634f5dd9ed1159f35 () ;
}
}
}
s.__n422bc3492ff34cb974613531-- ;
// This alternative is tried only when BLUEPRINT-POLICY-LIST did not match in this pass.
if ( objA == null )
{
s.__n422bc3492ff34cb974613531++ ;
s.__n47583fe7b7ca5a7c666238e6 [ s.__n422bc3492ff34cb974613531 ] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
s.__n25847212264bcb4a2fbc2383 ( 33 ) ;
if( s.__nc02178d24f5ed778c06f45b1 [s.__nfbf985a0b409cfd823ca7453 ] == 60  // '<'
&& s.__nc02178d24f5ed778c06f45b1 [s.__nfbf985a0b409cfd823ca7453 + 18 ] == 78  // 'N'
&& IsText ( s, 1, "BLUEPRINT-POLICY-NOT-MODIFIABLE" )
&& s.__nc8d19c0233e2ff22d8e08c18 ( 32 ) ) {
// 32 is '<' plus the 31-character name BLUEPRINT-POLICY-NOT-MODIFIABLE.
s.__nfbf985a0b409cfd823ca7453 += 32 ;
if ( objA != null ) {
throw new XmlScanException ( Error.Bust ,"BLUEPRINT-POLICY-NOT-MODIFIABLE" ,s.__nc56c8504fd170a4b9af90909 ) ;
}
bool bScanEndTag2 ;
objA = BLUEPRINT_POLICY_NOT_MODIFIABLE.awx ( s, out bScanEndTag2 ) ;
if ( bScanEndTag2 ) {
s.__n25847212264bcb4a2fbc2383 ( 34 ) ; // 33+1
if ( !IsText ( s, 0, "</BLUEPRINT-POLICY-NOT-MODIFIABLE" ) ) {
s.__ne0e72642323c3b9944a1ee93 ( "BLUEPRINT-POLICY-NOT-MODIFIABLE" );
}
s.__nfbf985a0b409cfd823ca7453 += 33 ;
if ( s.__nc02178d24f5ed778c06f45b1 [ s.__nfbf985a0b409cfd823ca7453 ] == 62) { // '>'
s.__nfbf985a0b409cfd823ca7453++ ;
}
else {
s.__nf4a8642634f5dd9ed1159f35 () ;
}
}
}
s.__n422bc3492ff34cb974613531-- ;
}
if ( objA == null )
{
s.__n422bc3492ff34cb974613531++ ;
s.__n47583fe7b7ca5a7c666238e6 [ s.__n422bc3492ff34cb974613531 ] = "BLUEPRINT-POLICY-SINGLE";
s.__n25847212264bcb4a2fbc2383 ( 25 ) ;
if( s.__nc02178d24f5ed778c06f45b1 [s.__nfbf985a0b409cfd823ca7453 ] == 60  // '<'
&& s.__nc02178d24f5ed778c06f45b1 [s.__nfbf985a0b409cfd823ca7453 + 18 ] == 83  // 'S'
&& IsText ( s, 1, "BLUEPRINT-POLICY-SINGLE" )
&& s.__nc8d19c0233e2ff22d8e08c18 ( 24 ) ) {
// 24 is '<' plus the 23-character name BLUEPRINT-POLICY-SINGLE.
s.__nfbf985a0b409cfd823ca7453 += 24 ;
if ( objA != null ) {
throw new XmlScanException ( Error.Bust ,"BLUEPRINT-POLICY-SINGLE" ,s.__nc56c8504fd170a4b9af90909 ) ;
}
bool bScanEndTag2 ;
objA = BLUEPRINT_POLICY_SINGLE.awy ( s, out bScanEndTag2 ) ;
if ( bScanEndTag2 ) {
s.__n25847212264bcb4a2fbc2383 ( 26 ) ; // 25+1
if ( !IsText ( s, 0, "</BLUEPRINT-POLICY-SINGLE" ) ) {
s.__ne0e72642323c3b9944a1ee93 ( "BLUEPRINT-POLICY-SINGLE" );
}
s.__nfbf985a0b409cfd823ca7453 += 25 ;
if ( s.__nc02178d24f5ed778c06f45b1 [ s.__nfbf985a0b409cfd823ca7453 ] == 62) { // '>'
s.__nfbf985a0b409cfd823ca7453++ ;
}
else {
s.__nf4a8642634f5dd9ed1159f35 () ;
}
}
}
s.__n422bc3492ff34cb974613531-- ;
}
// The position now sits at a sibling that is not a policy element, and it is left there.
if ( objA == null ) break;
// The list is created lazily, so the container stays null when the element has no policy children.
if (o.m_Choice == null) {
o.m_Choice = new List<ARObjectBase>();
}
o.m_Choice.Add(objA);
}
if ( o.m_Choice != null ) {
o.m_Choice.TrimExcess () ;
}
s.__n5e747b5623309ecb8547ce49 () ;
} else {
		s.__n5e747b5623309ecb8547ce49 () ;
}
return o ;
}
private static unsafe bool IsText ( Fragment s, uint nOffset, string sText )
{
for ( int i = 0 ; i < sText.Length ; i++ ) {
if ( s.__nc02178d24f5ed778c06f45b1 [ s.__nfbf985a0b409cfd823ca7453 + nOffset + (uint)i ] != sText [ i ] ) {
return false ;
}
}
return true ;
}
#endregion
}
}
