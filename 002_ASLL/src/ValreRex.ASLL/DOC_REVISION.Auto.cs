/*
 * Converts a DOC_REVISION element to and from XML text. ToXml writes the opening tag with optional
 * S and T attributes, then each non-null child element in a fixed order, then the closing tag.
 * FromXml wraps the string in an XmlStreamScanner and calls ScanInner. ScanInner reads the
 * attributes first, then looks for each child once in the same order ToXml writes them, and fills
 * only the fields whose elements it finds. Both directions treat a null field as an absent child,
 * so an object read back keeps the children that were written.
 */
using ValreRex.Xml.Dialects.File_DOC_REVISION_Auto;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
/// <summary>
/// Each property is a plain get/set over a protected field, with no validation. A null field is
/// skipped when writing and stays null when reading if its element is missing.
/// </summary>
public class DOC_REVISION : ARObjectBase {


#line hidden
/// <summary>
/// REVISION_LABEL, REVISION_LABEL_P_1 and REVISION_LABEL_P_2 share the type REVISION_LABEL_STRING.
/// They are kept apart only by the element names used in ToXml and ScanInner, so those names must
/// stay distinct and in step on both sides.
/// </summary>
protected REVISION_LABEL_STRING m_REVISION_LABEL;
public REVISION_LABEL_STRING REVISION_LABEL {
get { return m_REVISION_LABEL; } 
set { m_REVISION_LABEL = value; } 
} // end property REVISION_LABEL
protected REVISION_LABEL_STRING m_REVISION_LABEL_P_1;
public REVISION_LABEL_STRING REVISION_LABEL_P_1 {
get { return m_REVISION_LABEL_P_1; } 
set { m_REVISION_LABEL_P_1 = value; } 
} // end property REVISION_LABEL_P_1
protected REVISION_LABEL_STRING m_REVISION_LABEL_P_2;
public REVISION_LABEL_STRING REVISION_LABEL_P_2 {
get { return m_REVISION_LABEL_P_2; } 
set { m_REVISION_LABEL_P_2 = value; } 
} // end property REVISION_LABEL_P_2
protected NMTOKEN_STRING m_STATE;
public NMTOKEN_STRING STATE {
get { return m_STATE; } 
set { m_STATE = value; } 
} // end property STATE
protected STRING m_ISSUED_BY;
public STRING ISSUED_BY {
get { return m_ISSUED_BY; } 
set { m_ISSUED_BY = value; } 
} // end property ISSUED_BY
protected DATE m_DATE;
public DATE DATE {
get { return m_DATE; } 
set { m_DATE = value; } 
} // end property DATE
/// <summary>
/// Unlike the other children, this one is written by a ToXml call that passes no type name.
/// </summary>
protected DOC_REVISIONMODIFICATIONS m_MODIFICATIONS;
public DOC_REVISIONMODIFICATIONS MODIFICATIONS {
get { return m_MODIFICATIONS; } 
set { m_MODIFICATIONS = value; } 
} // end property MODIFICATIONS

/// <summary>
/// Calls VToolbox.INSTANCE.require before writing anything. It then writes the whole element
/// through the internal helper and ends with a carriage return and line feed, so the next output
/// starts on a new line.
/// </summary>
public override void ToXml (XmlStreamWriter sbXml,
string sTag, string sType) {
 global::ValreRex.ASLL.VToolbox.INSTANCE.require () ;
 
 __n2db1beb22c24b1d2b270bcc3 (sbXml,
sTag,
sType) ;
 // The helper already breaks the line after the opening tag, and each child's ToXml adds its own
 // output; this pair ends the line after the closing tag.
 sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r',
'\n') ;
}  // end method ToXml

/// <summary>
/// Shared writer for the element, which ToXml wraps. It computes a size estimate, writes the start
/// tag and attributes, delegates each present child to its own ToXml with a fixed tag and type
/// name, then writes the end tag for sTag.
/// </summary>
internal void __n2db1beb22c24b1d2b270bcc3 (XmlStreamWriter sbXml,
string sTag, string sType) {
 // The estimate is the fixed overhead plus the tag length plus eight per character of S and T. For
 // example, with sTag "DOC-REVISION" (12 characters), S null and a 4-character T: 5 + 12 + 5 + 0 +
 // 5 + 32 + 12 + 12 = 83.
 int nCapacity = 5 + sTag.Length + 5
 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 12 + 12  ;
sbXml.__n25847212264bcb4a2fbc2383 ((uint) nCapacity) ;sbXml.__n34ba19e9bfdbd1b774bd8080 ('<') ;
// The type attribute is emitted only when the caller's expected type name differs from
// "DOC-REVISION". So a parent that declares this exact type gets no xsi:type, and any other sType
// value adds it.
sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag) ;if (sType != "DOC-REVISION") {
sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"DOC-REVISION\"") ;
}
// S and T are written only when non-null. The value goes through __n3a49d911419a67196df561c9
// rather than the plain append used for the surrounding literal text.
if (m_S != null) {
sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"") ;
sbXml.__n3a49d911419a67196df561c9 (m_S) ;
sbXml.__n34ba19e9bfdbd1b774bd8080 ('"') ;
}
if (m_T != null) {
sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"") ;
sbXml.__n3a49d911419a67196df561c9 (m_T) ;
sbXml.__n34ba19e9bfdbd1b774bd8080 ('"') ;
}
sbXml.__n34ba19e9bfdbd1b774bd8080 ('>', '\r', '\n') ;
// The child order here must match the order of checks in ScanInner. The reader tests for each name
// only once, in sequence, so a child written out of that order is not picked up at its slot there.
if (m_REVISION_LABEL != null)
{
	 m_REVISION_LABEL.ToXml (sbXml,
	"REVISION-LABEL",
	"REVISION-LABEL-STRING") ;
}
if (m_REVISION_LABEL_P_1 != null)
{
	 m_REVISION_LABEL_P_1.ToXml (sbXml,
	"REVISION-LABEL-P-1",
	"REVISION-LABEL-STRING") ;
}
if (m_REVISION_LABEL_P_2 != null)
{
	 m_REVISION_LABEL_P_2.ToXml (sbXml,
	"REVISION-LABEL-P-2",
	"REVISION-LABEL-STRING") ;
}
if (m_STATE != null)
{
	 m_STATE.ToXml (sbXml,
	"STATE",
	"NMTOKEN-STRING") ;
}
if (m_ISSUED_BY != null)
{
	 m_ISSUED_BY.ToXml (sbXml,
	"ISSUED-BY",
	"STRING") ;
}
if (m_DATE != null)
{
	 m_DATE.ToXml (sbXml,
	"DATE",
	"DATE") ;
}
if (m_MODIFICATIONS != null)
{
	 m_MODIFICATIONS.ToXml (sbXml,
	"MODIFICATIONS") ;
}
// Closes with the same sTag used for the opening tag, so callers that pass a different tag name
// still get matching tags.
sbXml.__n6d83278b37037cb5896dce68 (sTag) ;
}  // end method ToXml

// BEGIN STATICFROMXML
public static DOC_REVISION FromXml (string sXml) {
global::ValreRex.ASLL.VToolbox.INSTANCE.require () ;
// The scanner is created over the whole string with the root name "DOC-REVISION" and false as its
// flag. The using block disposes it even if ScanInner throws.
using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml,
"DOC-REVISION",
false)) {
bool bScanEndTag ;
// The end-tag flag matters only to callers that nest this element; at the top level it is
// discarded.
return ScanInner (s, out bScanEndTag) ;
} // end using
} // end method
// END STATICFROMXML

// BEGIN STATICSCANINNER
internal static unsafe DOC_REVISION ScanInner (global::Native.XmlStreamScanner s, out bool bScanEndTag) {

 // Builds a new object and fills it straight from the scanner's buffer. The steps are an attribute
 // loop, a decision on whether element content follows, then one optional check per child in fixed
 // order. Throws XmlScanException when an attribute appears twice.
 DOC_REVISION thiss = new DOC_REVISION () ;
bool bHasS = false ;
bool bHasT = false ;
// Loops until the start tag's terminating characters are found. Each pass calls
// __n5e747b5623309ecb8547ce49, then handles one attribute.
while (true) {
s.__n5e747b5623309ecb8547ce49 () ;
s.__n25847212264bcb4a2fbc2383 (2) ;
// The scanner's current-name field is set to the attribute being tested before each comparison. It
// is reset to null once the loop ends.
s.__n24ab43d3dfc57203cd8291af = "S" ;
// Reads two 16-bit units at once as a 32-bit value; offsets are the cursor scaled by two. A match
// with the packed constant selects the S branch, and a different constant selects T.
if (*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779) {
// The cursor skips the two matched units before the value is read. The bHasS flag turns a second S
// into an AttributeAlreadySpecified error; T uses bHasT the same way.
s.__nfbf985a0b409cfd823ca7453 += (uint) 2 ;if (bHasS) {
throw new XmlScanException (Error.AttributeAlreadySpecified , "S" , s.__nc56c8504fd170a4b9af90909) ;
}
thiss.m_S = s.__n895a7a184db74916e849a5ff () ;
bHasS = true ;
}
else {
s.__n24ab43d3dfc57203cd8291af = "T" ;
if (*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780) {
s.__nfbf985a0b409cfd823ca7453 += (uint) 2 ;if (bHasT) {
throw new XmlScanException (Error.AttributeAlreadySpecified , "T" , s.__nc56c8504fd170a4b9af90909) ;
}
thiss.m_T = s.__n895a7a184db74916e849a5ff () ;
bHasT = true ;
}
else if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || *(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 47 &&
*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)
break;
else {
// Any attribute that matches neither S nor T, and is not the tag terminator, is passed to
// __n81a45d805e05f83160c284ff, and the loop continues.
s.__n81a45d805e05f83160c284ff () ;
}}
}
// bScanEndTag starts true. It stays true when the single-unit terminator (62) is found and
// consumed; otherwise __nfe493f531edc16447b242354 decides the value.
s.__n24ab43d3dfc57203cd8291af = null ;
bScanEndTag = true ;
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
s.__nfbf985a0b409cfd823ca7453 ++ ;
}
else {
bScanEndTag = s.__nfe493f531edc16447b242354 () ;
}
if (bScanEndTag) {
// When content follows, each child is handled the same way. The counter
// __n422bc3492ff34cb974613531 is raised and the child's name is stored at that depth. Then a
// packed comparison runs, the child's own ScanInner is called on a match, and the counter is
// lowered again.
s.__n5e747b5623309ecb8547ce49 () ;
s.__n422bc3492ff34cb974613531 ++ ;
s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "REVISION-LABEL" ;
// The count passed is the element name's length plus two: "REVISION-LABEL" has 14 characters,
// giving 16. The later counts follow the same rule, such as 7 for "STATE" and 6 for "DATE".
s.__n25847212264bcb4a2fbc2383 (16) ;
// Two single units are tested first, then several packed words. Each word is subtracted from its
// constant and the results are OR-ed, so the total is zero only if every word matches.
// __nc8d19c0233e2ff22d8e08c18 must also return true before the child is taken.
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 60 &&
*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 82 && (*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548042671587410L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21955387490631763L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 18577627640758317L |
(long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 4980805)) == 0L &&
s.__nc8d19c0233e2ff22d8e08c18 ((uint) 15)) {
// Advances past the matched start of the child, which is the name length plus one (14 + 1 = 15).
// The child's own ScanInner reads from there.
s.__nfbf985a0b409cfd823ca7453 += (uint) 15 ;
bool bScanLabelEnd ;
 thiss.m_REVISION_LABEL = REVISION_LABEL_STRING.ScanInner (s, out bScanLabelEnd) ;
if (bScanLabelEnd) {
// If the child reports that an end tag remains, the name's length plus three units (17) are
// compared against the expected closing sequence. A mismatch is reported through
// __ne0e72642323c3b9944a1ee93 with the child's name.
s.__n25847212264bcb4a2fbc2383 (17) ;
if (((long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548042671587410L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21955387490631763L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 18577627640758317L |
(long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 4980805)) != 0)
s.__ne0e72642323c3b9944a1ee93 ("REVISION-LABEL") ;
// Skips the closing sequence checked above, which is the name length plus two (16). If the next
// unit is the terminator (62) it is consumed; otherwise __nf4a8642634f5dd9ed1159f35 handles what
// follows.
s.__nfbf985a0b409cfd823ca7453 += (uint) 16 ;
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
s.__nfbf985a0b409cfd823ca7453 ++ ;
}
else {
s.__nf4a8642634f5dd9ed1159f35 () ;
}
}
}
// The decrement runs whether or not the child matched, so the counter returns to its value on
// entry before the next child raises it again.
s.__n422bc3492ff34cb974613531 -- ;
s.__n5e747b5623309ecb8547ce49 () ;
s.__n422bc3492ff34cb974613531 ++ ;
s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "REVISION-LABEL-P-1" ;
s.__n25847212264bcb4a2fbc2383 (20) ;
// Same pattern for "REVISION-LABEL-P-1" (18 characters): count 20, advance 19 on a match, compare
// 21 and skip 20 at the close. Only the last 32-bit constant differs from the P-2 check below.
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 60 &&
*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 82 && (*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548042671587410L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21955387490631763L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 18577627640758317L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 22518191415361605L |
(long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 3211309)) == 0L &&
s.__nc8d19c0233e2ff22d8e08c18 ((uint) 19)) {
s.__nfbf985a0b409cfd823ca7453 += (uint) 19 ;
bool bScanLabelP1End ;
 thiss.m_REVISION_LABEL_P_1 = REVISION_LABEL_STRING.ScanInner (s, out bScanLabelP1End) ;
if (bScanLabelP1End) {
s.__n25847212264bcb4a2fbc2383 (21) ;
if (((long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548042671587410L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21955387490631763L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 18577627640758317L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 22518191415361605L |
(long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 3211309)) != 0)
s.__ne0e72642323c3b9944a1ee93 ("REVISION-LABEL-P-1") ;
s.__nfbf985a0b409cfd823ca7453 += (uint) 20 ;
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
s.__nfbf985a0b409cfd823ca7453 ++ ;
}
else {
s.__nf4a8642634f5dd9ed1159f35 () ;
}
}
}
s.__n422bc3492ff34cb974613531 -- ;
s.__n5e747b5623309ecb8547ce49 () ;
s.__n422bc3492ff34cb974613531 ++ ;
s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "REVISION-LABEL-P-2" ;
s.__n25847212264bcb4a2fbc2383 (20) ;
// The P-2 check shares every packed word with P-1 except the final 32-bit constant, which alone
// tells the two suffixes apart.
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 60 &&
*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 82 && (*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548042671587410L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21955387490631763L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 18577627640758317L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 22518191415361605L |
(long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 3276845)) == 0L &&
s.__nc8d19c0233e2ff22d8e08c18 ((uint) 19)) {
s.__nfbf985a0b409cfd823ca7453 += (uint) 19 ;
bool bScanLabelP2End ;
 thiss.m_REVISION_LABEL_P_2 = REVISION_LABEL_STRING.ScanInner (s, out bScanLabelP2End) ;
if (bScanLabelP2End) {
s.__n25847212264bcb4a2fbc2383 (21) ;
if (((long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548042671587410L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21955387490631763L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 18577627640758317L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 22518191415361605L |
(long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 3276845)) != 0)
s.__ne0e72642323c3b9944a1ee93 ("REVISION-LABEL-P-2") ;
s.__nfbf985a0b409cfd823ca7453 += (uint) 20 ;
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
s.__nfbf985a0b409cfd823ca7453 ++ ;
}
else {
s.__nf4a8642634f5dd9ed1159f35 () ;
}
}
}
s.__n422bc3492ff34cb974613531 -- ;
s.__n5e747b5623309ecb8547ce49 () ;
s.__n422bc3492ff34cb974613531 ++ ;
s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "STATE" ;
s.__n25847212264bcb4a2fbc2383 (7) ;
// "STATE" (5 characters) uses counts 7, 6, 8 and 7, and is read as an NMTOKEN_STRING.
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 60 &&
*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 83 && (*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23644177222074451L |
(long) (ulong)(*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 69)) == 0L &&
s.__nc8d19c0233e2ff22d8e08c18 ((uint) 6)) {
s.__nfbf985a0b409cfd823ca7453 += (uint) 6 ;
bool bScanStateEnd ;
 thiss.m_STATE = NMTOKEN_STRING.ScanInner (s, out bScanStateEnd) ;
if (bScanStateEnd) {
s.__n25847212264bcb4a2fbc2383 (8) ;
if (((long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23644177222074451L |
(long) (ulong)(*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 69)) != 0)
s.__ne0e72642323c3b9944a1ee93 ("STATE") ;
s.__nfbf985a0b409cfd823ca7453 += (uint) 7 ;
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
s.__nfbf985a0b409cfd823ca7453 ++ ;
}
else {
s.__nf4a8642634f5dd9ed1159f35 () ;
}
}
}
s.__n422bc3492ff34cb974613531 -- ;
s.__n5e747b5623309ecb8547ce49 () ;
s.__n422bc3492ff34cb974613531 ++ ;
s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "ISSUED-BY" ;
s.__n25847212264bcb4a2fbc2383 (11) ;
// "ISSUED-BY" (9 characters) uses counts 11, 10, 12 and 11, and is read as a STRING.
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 60 &&
*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 73 && (*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23925729508130889L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18577541740888133L |
(long) (ulong)(*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 89)) == 0L &&
s.__nc8d19c0233e2ff22d8e08c18 ((uint) 10)) {
s.__nfbf985a0b409cfd823ca7453 += (uint) 10 ;
bool bScanIssuedByEnd ;
 thiss.m_ISSUED_BY = STRING.ScanInner (s, out bScanIssuedByEnd) ;
if (bScanIssuedByEnd) {
s.__n25847212264bcb4a2fbc2383 (12) ;
if (((long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23925729508130889L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18577541740888133L |
(long) (ulong)(*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 89)) != 0)
s.__ne0e72642323c3b9944a1ee93 ("ISSUED-BY") ;
s.__nfbf985a0b409cfd823ca7453 += (uint) 11 ;
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
s.__nfbf985a0b409cfd823ca7453 ++ ;
}
else {
s.__nf4a8642634f5dd9ed1159f35 () ;
}
}
}
s.__n422bc3492ff34cb974613531 -- ;
s.__n5e747b5623309ecb8547ce49 () ;
s.__n422bc3492ff34cb974613531 ++ ;
s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "DATE" ;
s.__n25847212264bcb4a2fbc2383 (6) ;
// "DATE" is short enough to compare with one 64-bit word after the first unit, with no OR chain.
// It uses counts 6, 5, 7 and 6.
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 60 &&
*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 68 && *(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422134174548036L == 0 &&
s.__nc8d19c0233e2ff22d8e08c18 ((uint) 5)) {
s.__nfbf985a0b409cfd823ca7453 += (uint) 5 ;
bool bScanDateEnd ;
 thiss.m_DATE = DATE.ScanInner (s, out bScanDateEnd) ;
if (bScanDateEnd) {
s.__n25847212264bcb4a2fbc2383 (7) ;
if (((long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422134174548036L) != 0)
s.__ne0e72642323c3b9944a1ee93 ("DATE") ;
s.__nfbf985a0b409cfd823ca7453 += (uint) 6 ;
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
s.__nfbf985a0b409cfd823ca7453 ++ ;
}
else {
s.__nf4a8642634f5dd9ed1159f35 () ;
}
}
}
s.__n422bc3492ff34cb974613531 -- ;
s.__n5e747b5623309ecb8547ce49 () ;
s.__n422bc3492ff34cb974613531 ++ ;
s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "MODIFICATIONS" ;
s.__n25847212264bcb4a2fbc2383 (15) ;
// "MODIFICATIONS" (13 characters) uses counts 15, 14, 16 and 15. It is the last child checked, so
// anything after it is left to __n5e747b5623309ecb8547ce49 below.
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 60 &&
*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 77 && (*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20547965362831437L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296161253785670L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 21955387490631764L |
(long) (ulong)(*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 83)) == 0L &&
s.__nc8d19c0233e2ff22d8e08c18 ((uint) 14)) {
s.__nfbf985a0b409cfd823ca7453 += (uint) 14 ;
bool bScanModificationsEnd ;
 thiss.m_MODIFICATIONS = DOC_REVISIONMODIFICATIONS.ScanInner (s, out bScanModificationsEnd) ;
if (bScanModificationsEnd) {
s.__n25847212264bcb4a2fbc2383 (16) ;
if (((long) (ulong)(*(uint*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20547965362831437L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296161253785670L |
*(long*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 21955387490631764L |
(long) (ulong)(*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
(s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 83)) != 0)
s.__ne0e72642323c3b9944a1ee93 ("MODIFICATIONS") ;
s.__nfbf985a0b409cfd823ca7453 += (uint) 15 ;
if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 +
s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
s.__nfbf985a0b409cfd823ca7453 ++ ;
}
else {
s.__nf4a8642634f5dd9ed1159f35 () ;
}
}
}
// After the final child the counter is back at its entry value, and a last call to
// __n5e747b5623309ecb8547ce49 follows.
s.__n422bc3492ff34cb974613531 -- ;
s.__n5e747b5623309ecb8547ce49 () ;
}
else {
// When no content follows the start tag, only attributes have been read, and every child field is
// left null.
s.__n5e747b5623309ecb8547ce49 () ;
}
// Returns the object whether or not any children were found; absent ones stay null, as ToXml
// expects.
return thiss ;
} // end method
// END STATICSCANINNER

} // end class DOC_REVISION

} // end namespace
