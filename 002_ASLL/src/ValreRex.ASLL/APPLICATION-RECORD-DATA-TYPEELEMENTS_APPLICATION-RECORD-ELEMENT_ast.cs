/*
 * Writes and reads an XML element whose only content is a list of APPLICATION-RECORD-ELEMENT
 * children. ToXml calls VToolbox.INSTANCE.require(), lets apl write the start tag, each non-null
 * child and the end tag, then adds a CRLF. FromXml calls the same require(), wraps the string in
 * an XmlStreamScanner and hands it to apm. apm reads the rest of the start tag, then keeps parsing
 * children through APPLICATION_RECORD_ELEMENT.apr while the next tag matches. The list field is
 * the state shared by all of these: the property exposes it, apl reads it, and apm creates it only
 * once the first child is found.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_RECORD_DATA_TYPEELEMENTS_APPLICATION_RECORD_ELEMENT_ast;
using dirty = d.h.oop;
using ValreRex.Xml.Helper;
using xml_des = __ne1bf3cb5cc3d292e69c859c8;

namespace ValreRex.ASLL {
public partial class
APPLICATION_RECORD_DATA_TYPEELEMENTS{

/// <summary>
/// Stays null until a child is parsed or the property is set. apl then writes no children, and it
/// also skips null entries.
/// </summary>
protected System.Collections.Generic.List<ValreRex.ASLL.APPLICATION_RECORD_ELEMENT> m_APPLICATION_RECORD_ELEMENT;
public System.Collections.Generic.List<ValreRex.ASLL.APPLICATION_RECORD_ELEMENT> APPLICATION_RECORD_ELEMENT {
get {
return m_APPLICATION_RECORD_ELEMENT;
}
set {
m_APPLICATION_RECORD_ELEMENT= value;
}
}
public void
ToXml(XmlStreamWriter sbXml,string sTag){
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
apl(sbXml,sTag);
// apl itself writes no trailing line break, so ToXml adds one.
sbXml.Write('\r','\n');
}

internal void
apl(XmlStreamWriter sbXml,string sTag){
// Size hint given before the characters are written: the tag length plus five. For the tag
// "ELEMENTS" (8 characters) it is 13.
int nTotalLength=sTag.Length+5;
sbXml.WriteImpliedLength((uint)nTotalLength);
sbXml.Write('<');
sbXml.Write(sTag);
sbXml.Write('>','\r','\n');
{
if(m_APPLICATION_RECORD_ELEMENT!= null){
foreach(APPLICATION_RECORD_ELEMENT m_objAPPLICATION_RECORD_ELEMENT in m_APPLICATION_RECORD_ELEMENT){
if(m_objAPPLICATION_RECORD_ELEMENT != null){
m_objAPPLICATION_RECORD_ELEMENT.ToXml(sbXml,"APPLICATION-RECORD-ELEMENT","APPLICATION-RECORD-ELEMENT");
}
}
}
}
sbXml.WriteEndTag(sTag);
}
public static APPLICATION_RECORD_DATA_TYPEELEMENTS
FromXml(string sXml){
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
using (global::Native.XmlStreamScanner descop = 
new global::Native.XmlStreamScanner(sXml,"ELEMENTS",false)){
bool bScanEndTag;
return apm(descop,out bScanEndTag);
}
}

internal static APPLICATION_RECORD_DATA_TYPEELEMENTS
apm(global::Native.XmlStreamScanner descop,out bool bScanEndTag){
unsafe{
APPLICATION_RECORD_DATA_TYPEELEMENTS created = new APPLICATION_RECORD_DATA_TYPEELEMENTS();
bScanEndTag = true;
// A '>' right here means the start tag has no attributes. Otherwise ScanAttributes reads them, and
// its result decides whether child content is scanned at all.
if(*((char*)descop.DescopeUltraFastPointer + descop.DescopeUltraFastPosition) == '>'){
descop.DescopeUltraFastPosition++;
}
else {
bScanEndTag = descop.ScanAttributes();
}
if(bScanEndTag){
descop.StackTagsIndex++;
// Debug tag stack entry. It is popped again when no further child start tag matches.
descop.TagsStackStringForDebugger[descop.StackTagsIndex] = "APPLICATION-RECORD-ELEMENT";
while(true){
descop.ScanAllBlanks();
descop.DescopeRemainingStringLength(28);
// Tests for the child start tag by subtracting constant word values from the next characters and
// OR-ing the differences. The result is zero only when every word matches, and RemainingStr(27)
// also has to succeed.
if(*((char*)descop.DescopeUltraFastPointer + descop.DescopeUltraFastPosition) == '<' && 
*((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 1)) == 'A' && 
(
*(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 1)) - 21392441832636481 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 5)) - 23644177220960329 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 9)) - 12666708964606025 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 13)) - 22236810927472722 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 17)) - 19421966671020114 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 21)) - 19422104110039116 
| *(int*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 25))- 5505102) == 0 
&& descop.RemainingStr(27)){
// Skips the matched characters so apr starts at the child's attributes or '>'.
descop.DescopeUltraFastPosition += 27;
if(created.m_APPLICATION_RECORD_ELEMENT== null){
created.m_APPLICATION_RECORD_ELEMENT= new System.Collections.Generic.List<ValreRex.ASLL.APPLICATION_RECORD_ELEMENT>();
}
bool bScanAfterEndTag1;
// The out flag says whether a closing child tag still has to be read here.
created.m_APPLICATION_RECORD_ELEMENT.Add(ValreRex.ASLL.APPLICATION_RECORD_ELEMENT.apr(descop,out bScanAfterEndTag1));
if(bScanAfterEndTag1){
descop.DescopeRemainingStringLength(29);
// Checks the closing child tag with the same word comparison. On a mismatch,
// StringIndexOutOfBounds is called with the child name.
if((*(int*)((char*)descop.DescopeUltraFastPointer +descop.DescopeUltraFastPosition) - 3080252 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 2)) - 21392441832636481 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 6)) - 23644177220960329 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 10)) - 12666708964606025 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 14)) - 22236810927472722 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 18)) - 19421966671020114 
| *(long*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 22)) - 19422104110039116 
| *(int*)((char*)descop.DescopeUltraFastPointer +(descop.DescopeUltraFastPosition + 26))- 5505102) != 0){
descop.StringIndexOutOfBounds("APPLICATION-RECORD-ELEMENT");
}
descop.DescopeUltraFastPosition += 28;
// Consumes the closing '>' directly, or scans past any extra characters up to it.
if(*((char*)descop.DescopeUltraFastPointer + descop.DescopeUltraFastPosition) == '>'){
descop.DescopeUltraFastPosition++;
}
else {
descop.ScanUntilEndOfTag();
}
}
}
else {
// Any other content ends the loop. TrimExcess drops the list capacity that was never used.
if(created.m_APPLICATION_RECORD_ELEMENT!= null){
created.m_APPLICATION_RECORD_ELEMENT.TrimExcess();
}
descop.StackTagsIndex--;
break;
}
}
descop.ScanAllBlanks();
}
else {
descop.ScanAllBlanks();
}
return created;
}
}
}
}
