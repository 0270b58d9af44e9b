/*
 * Holds a list of SHORT-NAME-FRAGMENT elements and converts it to and from XML. Writing emits an
 * opening tag without attributes, then each non-null entry, then the end tag. Scanning reads
 * consecutive SHORT-NAME-FRAGMENT children until a different element appears.
 */
using XMLScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_KEYWORDSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
namespace ValreRex.ASLL {
public partial class KEYWORDSHORT_NAME_FRAGMENTS {
protected List<SHORT_NAME_FRAGMENT>m_SHORT_NAME_FRAGMENT;
public List<SHORT_NAME_FRAGMENT>SHORT_NAME_FRAGMENT {
get{
return m_SHORT_NAME_FRAGMENT;
}
set{
m_SHORT_NAME_FRAGMENT=value;
}
}
public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag){
WriteElement(sbXml,sTag);
sbXml.Write('\r','\n');
}
internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag){
int iTagLength;
int iLength;
iTagLength=sTag.Length;
iLength=5+iTagLength;
sbXml.Allocate((uint)iLength);
sbXml.Write('<');
sbXml.Write(sTag);
sbXml.Write('>','\r','\n');
if(m_SHORT_NAME_FRAGMENT!=null){
foreach(SHORT_NAME_FRAGMENT pSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT){
// Null entries are skipped, so they are not written to the XML.
if(pSHORT_NAME_FRAGMENT!=null){
pSHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
}
}
}
sbXml.WriteEndTag(sTag);
}
public static KEYWORDSHORT_NAME_FRAGMENTS FromXml(string sXml){
using(XMLScanner s=new XMLScanner(sXml,"SHORT-NAME-FRAGMENTS",false)){
bool bScanEndTag;
return ScanElement(s,out bScanEndTag);
}
}
private static unsafe bool IsAt(XMLScanner s,string sText){
char* p=(char*)(void*)s.m_pBuffer+s.m_curs;
for(int i=0;i<sText.Length;i++){
if(p[i]!=sText[i]){
return false;
}
}
return true;
}
internal static KEYWORDSHORT_NAME_FRAGMENTS ScanElement(XMLScanner s,out bool bScanEndTag){
var _this=new KEYWORDSHORT_NAME_FRAGMENTS();
bScanEndTag=true;
// Scanning starts at the end of the start tag. There are no attributes here to read.
if(IsAt(s,">")){
s.m_curs++;
}
else{
bScanEndTag=s.ScanContentEnd();
}
if(bScanEndTag){
s.m_iLevel++;
s.m_asTagHierarchy[s.m_iLevel]="SHORT-NAME-FRAGMENT";
// The loop stops at the first element that is not "<SHORT-NAME-FRAGMENT".
for(;;){
s.NextElement();
s.Require(21);
if(!(IsAt(s,"<SHORT-NAME-FRAGMENT")&&s.IsNameEnd(20u))){
break;
}
s.m_curs+=20u;
// The list is created on the first match, so a wrapper with no children leaves the property null
// rather than empty.
if(_this.m_SHORT_NAME_FRAGMENT==null){
_this.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
}
bool bScanEndTag_SHORT_NAME_FRAGMENT;
_this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanElement(s,out bScanEndTag_SHORT_NAME_FRAGMENT));
if(bScanEndTag_SHORT_NAME_FRAGMENT){
s.Require(22);
if(!IsAt(s,"</SHORT-NAME-FRAGMENT")){
s.EndTagError("SHORT-NAME-FRAGMENT");
}
s.m_curs+=21u;
if(IsAt(s,">")){
s.m_curs++;
}
else{
s.ClosingBracketError();
}
}
}
if(_this.m_SHORT_NAME_FRAGMENT!=null){
// The list is trimmed once all children have been added.
_this.m_SHORT_NAME_FRAGMENT.TrimExcess();
}
s.m_iLevel--;
s.NextElement();
}else{
s.NextElement();
}
return _this;
}
}
}
