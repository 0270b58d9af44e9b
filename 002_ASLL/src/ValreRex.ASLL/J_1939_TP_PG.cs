/*
 * Reads and writes a J-1939-TP-PG element as XML. WriteElement writes the start tag, then the S
 * and T attributes if they are set, then each non-null child in a fixed order, then the end tag.
 * FromXml opens a scanner over a string and calls ScanElement. ScanElement reads attributes up to
 * the end of the start tag, then looks for each child in the same order. For each child it hands
 * off to that child's ScanElement and consumes its closing tag. The scanner's cursor, level and
 * tag hierarchy are shared by every nested scan, and a child that is absent or out of order is not
 * read.
 */
using XMLScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_PG;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
public partial class J_1939_TP_PG: ARObjectBase{
protected J_1939_TP_PGDIRECT_PDU_REF m_DIRECT_PDU_REF;
public J_1939_TP_PGDIRECT_PDU_REF DIRECT_PDU_REF {
get {
return m_DIRECT_PDU_REF;
}
set {
m_DIRECT_PDU_REF= value;
}
}
protected INTEGER m_PGN;
public INTEGER PGN {
get {
return m_PGN;
}
set {
m_PGN= value;
}
}
protected BOOLEAN m_REQUESTABLE;
public BOOLEAN REQUESTABLE {
get {
return m_REQUESTABLE;
}
set {
m_REQUESTABLE= value;
}
}
protected J_1939_TP_PGSDU_REFS m_SDU_REFS;
public J_1939_TP_PGSDU_REFS SDU_REFS {
get {
return m_SDU_REFS;
}
set {
m_SDU_REFS= value;
}
}
protected J_1939_TP_PGTP_SDU_REF m_TP_SDU_REF;
public J_1939_TP_PGTP_SDU_REF TP_SDU_REF {
get {
return m_TP_SDU_REF;
}
set {
m_TP_SDU_REF= value;
}
}
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType){
WriteElement(sbXml,sTag,sType);
sbXml.Write('\r','\n');
}
internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType){
int iTagLength;
int iLength;
iTagLength=sTag.Length;
// This is a size estimate passed to Allocate before writing. With a 12-character tag and no S or T
// it gives 5+12+5+0+5+0+12+12 = 51.
iLength=5+iTagLength+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+12+12;
sbXml.Allocate((uint)iLength);
sbXml.Write('<');
sbXml.Write(sTag);
// The xsi:type attribute is written only when the caller expects a different type name than this
// element's own.
if(sType!="J-1939-TP-PG"){
sbXml.Write(" xsi:type=\"J-1939-TP-PG\"");
}
if(m_S!=null){
sbXml.Write(" S=\"");
sbXml.WriteStringEx(m_S);
sbXml.Write('"');
}
if(m_T!=null){
sbXml.Write(" T=\"");
sbXml.WriteStringEx(m_T);
sbXml.Write('"');
}
sbXml.Write('>','\r','\n');
if(m_DIRECT_PDU_REF!=null){
m_DIRECT_PDU_REF.ToXml(sbXml,"DIRECT-PDU-REF","J-1939-TP-PGDIRECT-PDU-REF");
}
if(m_PGN!=null){
m_PGN.ToXml(sbXml,"PGN","INTEGER");
}
if(m_REQUESTABLE!=null){
m_REQUESTABLE.ToXml(sbXml,"REQUESTABLE","BOOLEAN");
}
if(m_SDU_REFS!=null){
m_SDU_REFS.ToXml(sbXml,"SDU-REFS");
}
if(m_TP_SDU_REF!=null){
m_TP_SDU_REF.ToXml(sbXml,"TP-SDU-REF","J-1939-TP-PGTP-SDU-REF");
}
sbXml.WriteEndTag(sTag);
}
public static J_1939_TP_PG FromXml(string sXml){
using(XMLScanner s=new XMLScanner(sXml,"J-1939-TP-PG",false)){
bool bScanEndTag;
return ScanElement(s,out bScanEndTag);
}
}
/// <summary>
/// Compares characters in the scanner buffer at the cursor. Callers call Require first with at
/// least the length of the text.
/// </summary>
private static unsafe bool IsAt(XMLScanner s,string sText){
char* p=(char*)(void*)s.m_pBuffer+s.m_curs;
for(int i=0;i<sText.Length;i++){
if(p[i]!=sText[i]){
return false;
}
}
return true;
}
internal static J_1939_TP_PG ScanElement(XMLScanner s,out bool bScanEndTag){
var _this=new J_1939_TP_PG();
bool SFound=false;
bool TFound=false;
// Each pass handles one attribute. A repeated S or T throws XmlScanException, other attributes are
// skipped, and the loop stops at ">" or "/>".
for(;;){
s.NextElement();
s.Require(2);
s.m_sWhere="S";
if(IsAt(s,"S=")){
s.m_curs+=2u;
if(SFound){
throw new XmlScanException(Error.attribute,"S",s.m_starticp);
}
_this.m_S=s.Attribute();
SFound=true;
continue;
}
s.m_sWhere="T";
if(IsAt(s,"T=")){
s.m_curs+=2u;
if(TFound){
throw new XmlScanException(Error.attribute,"T",s.m_starticp);
}
_this.m_T=s.Attribute();
TFound=true;
continue;
}
if(IsAt(s,">")||IsAt(s,"/>")){
break;
}
s.SkipAttribute();
}
s.m_sWhere=null;
bScanEndTag=true;
// A plain ">" means content follows. Otherwise ScanEndTag decides whether there is content to
// scan, and the flag is passed back so the caller knows whether to expect a closing tag.
if(IsAt(s,">")){
s.m_curs++;
}
else{
bScanEndTag=s.ScanEndTag();
}
if(bScanEndTag){
s.NextElement();
// The level is raised and the tag hierarchy names the child being tried, then both are restored
// after it.
s.m_iLevel++;
s.m_asTagHierarchy[s.m_iLevel]="DIRECT-PDU-REF";
s.Require(16);
// IsNameEnd is checked at 15, the length of "<DIRECT-PDU-REF". If the tag is not there, nothing is
// consumed and the field stays null.
if(IsAt(s,"<DIRECT-PDU-REF")&&s.IsNameEnd(15u)){
s.m_curs+=15u;
bool bScanEndTag_DIRECT_PDU_REF;
_this.m_DIRECT_PDU_REF=J_1939_TP_PGDIRECT_PDU_REF.ScanElement(s,out bScanEndTag_DIRECT_PDU_REF);
if(bScanEndTag_DIRECT_PDU_REF){
// 17 covers the 16 characters of "</DIRECT-PDU-REF" plus the ">" that must follow directly.
s.Require(17);
if(!IsAt(s,"</DIRECT-PDU-REF")){
s.EndTagError("DIRECT-PDU-REF");
}
s.m_curs+=16u;
if(IsAt(s,">")){
s.m_curs++;
}
else{
s.ClosingBracketError();
}
}
}
s.m_iLevel--;
s.NextElement();
s.m_iLevel++;
s.m_asTagHierarchy[s.m_iLevel]="PGN";
s.Require(5);
if(IsAt(s,"<PGN")&&s.IsNameEnd(4u)){
s.m_curs+=4u;
bool bScanEndTag_PGN;
_this.m_PGN=INTEGER.ScanElement(s,out bScanEndTag_PGN);
if(bScanEndTag_PGN){
s.Require(6);
if(!IsAt(s,"</PGN")){
s.EndTagError("PGN");
}
s.m_curs+=5u;
if(IsAt(s,">")){
s.m_curs++;
}
else{
s.ClosingBracketError();
}
}
}
s.m_iLevel--;
s.NextElement();
s.m_iLevel++;
s.m_asTagHierarchy[s.m_iLevel]="REQUESTABLE";
s.Require(13);
if(IsAt(s,"<REQUESTABLE")&&s.IsNameEnd(12u)){
s.m_curs+=12u;
bool bScanEndTag_REQUESTABLE;
_this.m_REQUESTABLE=BOOLEAN.ScanElement(s,out bScanEndTag_REQUESTABLE);
if(bScanEndTag_REQUESTABLE){
s.Require(14);
if(!IsAt(s,"</REQUESTABLE")){
s.EndTagError("REQUESTABLE");
}
s.m_curs+=13u;
if(IsAt(s,">")){
s.m_curs++;
}
else{
s.ClosingBracketError();
}
}
}
s.m_iLevel--;
s.NextElement();
s.m_iLevel++;
s.m_asTagHierarchy[s.m_iLevel]="SDU-REFS";
s.Require(10);
if(IsAt(s,"<SDU-REFS")&&s.IsNameEnd(9u)){
s.m_curs+=9u;
bool bScanEndTag_SDU_REFS;
_this.m_SDU_REFS=J_1939_TP_PGSDU_REFS.ScanElement(s,out bScanEndTag_SDU_REFS);
if(bScanEndTag_SDU_REFS){
s.Require(11);
if(!IsAt(s,"</SDU-REFS")){
s.EndTagError("SDU-REFS");
}
s.m_curs+=10u;
if(IsAt(s,">")){
s.m_curs++;
}
else{
s.ClosingBracketError();
}
}
}
s.m_iLevel--;
s.NextElement();
s.m_iLevel++;
s.m_asTagHierarchy[s.m_iLevel]="TP-SDU-REF";
s.Require(12);
if(IsAt(s,"<TP-SDU-REF")&&s.IsNameEnd(11u)){
s.m_curs+=11u;
bool bScanEndTag_TP_SDU_REF;
_this.m_TP_SDU_REF=J_1939_TP_PGTP_SDU_REF.ScanElement(s,out bScanEndTag_TP_SDU_REF);
if(bScanEndTag_TP_SDU_REF){
s.Require(13);
if(!IsAt(s,"</TP-SDU-REF")){
s.EndTagError("TP-SDU-REF");
}
s.m_curs+=12u;
if(IsAt(s,">")){
s.m_curs++;
}
else{
s.ClosingBracketError();
}
}
}
s.m_iLevel--;
// Moves to the next element so that the caller can match this element's closing tag.
s.NextElement();
}else{
s.NextElement();
}
return _this;
}
}
}
