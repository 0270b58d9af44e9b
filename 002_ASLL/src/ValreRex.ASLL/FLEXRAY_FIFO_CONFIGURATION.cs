/*
 * Maps a FLEXRAY-FIFO-CONFIGURATION XML element to and from an object that holds eight optional
 * child values plus the S and T attribute strings. ToXml writes the start tag with its attributes,
 * then each non-null child through that child's own ToXml in a fixed order, then the end tag.
 * FromXml wraps the text in a scanner and hands it to gsd. gsd reads attributes until '>' or '/>',
 * and only when the start tag ended with '>' (or the scanner call allowed it) does it try each
 * child tag once, in the same order. The child content is delegated to BOOLEAN, INTEGER and the
 * two nested reference and range types. The scanner's char offset, its tag-name array and that
 * array's index are shared state that every step reads and advances.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_FIFO_CONFIGURATION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class FLEXRAY_FIFO_CONFIGURATION : ARObjectBase
{
/// <summary>
/// Each child field stays null when its element is absent from the input, and ToXml then writes
/// nothing for it; the same holds for the seven fields below.
/// </summary>
protected BOOLEAN m_ADMIT_WITHOUT_MESSAGE_ID;

public BOOLEAN ADMIT_WITHOUT_MESSAGE_ID {
get {
return(m_ADMIT_WITHOUT_MESSAGE_ID);
}
set{
m_ADMIT_WITHOUT_MESSAGE_ID = value;
}
}

protected INTEGER m_BASE_CYCLE;

public INTEGER BASE_CYCLE {
get {
return(m_BASE_CYCLE);
}
set{
m_BASE_CYCLE = value;
}
}

/// <summary>
/// Read by FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF.gsa and written with the CHANNEL-REF tag and its
/// own type name.
/// </summary>
protected FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF m_CHANNEL_REF;

public FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF CHANNEL_REF {
get {
return(m_CHANNEL_REF);
}
set{
m_CHANNEL_REF = value;
}
}

protected INTEGER m_CYCLE_REPETITION;

public INTEGER CYCLE_REPETITION {
get {
return(m_CYCLE_REPETITION);
}
set{
m_CYCLE_REPETITION = value;
}
}

protected INTEGER m_FIFO_DEPTH;

public INTEGER FIFO_DEPTH {
get {
return(m_FIFO_DEPTH);
}
set{
m_FIFO_DEPTH = value;
}
}

/// <summary>
/// Unlike the other children, this one is written through a ToXml overload that takes only the tag,
/// with no type name, and it is read by FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES.gsc.
/// </summary>
protected FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES m_FIFO_RANGES;

public FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES FIFO_RANGES {
get {
return(m_FIFO_RANGES);
}
set{
m_FIFO_RANGES = value;
}
}

protected INTEGER m_MSG_ID_MASK;

public INTEGER MSG_ID_MASK {
get {
return(m_MSG_ID_MASK);
}
set{
m_MSG_ID_MASK = value;
}
}

protected INTEGER m_MSG_ID_MATCH;

public INTEGER MSG_ID_MATCH {
get {
return(m_MSG_ID_MATCH);
}
set{
m_MSG_ID_MATCH = value;
}
}

/// <summary>
/// Writes the whole element through the internal writer below and then a CR LF pair, so an element
/// written this way ends its own line.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) {
d.h.oop.__n27e57941036901c1dd22e0d4();
this.__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
}

internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType) {
// Sums fixed counts with eight per char of S and T. For sTag FLEXRAY-FIFO-CONFIGURATION (26 chars)
// with both strings null, the sum is 5+26+5+5+26+12 = 79.
int nAllocLen = 5
+sTag.Length
+5
+((this.m_S!=null)?this.m_S.Length*8:0)
+5
+((this.m_T!=null)?this.m_T.Length*8:0)
+26
+12;
// The sum is passed to the writer before any text of this element is written.
sbXml.__n25847212264bcb4a2fbc2383((uint)nAllocLen);
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);//write type
// The type attribute is written only when sType differs from FLEXRAY-FIFO-CONFIGURATION; callers
// that pass that exact name get a bare tag.
if(sType!="FLEXRAY-FIFO-CONFIGURATION")
{
sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-FIFO-CONFIGURATION\"");
}//write subtype
// S and T are written through a different writer call than the fixed text, and each is omitted
// when null.
if(this.m_S!=null) {//string
sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
sbXml.__n3a49d911419a67196df561c9(this.m_S);
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
if(this.m_T!=null) {//string
sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
sbXml.__n3a49d911419a67196df561c9(this.m_T);
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');//tag end + line break
// Children are written in the same order that gsd tries them, so output from this method is read
// back in one pass; a null child is skipped entirely.
if(this.m_ADMIT_WITHOUT_MESSAGE_ID!=null) {
this.m_ADMIT_WITHOUT_MESSAGE_ID.ToXml(sbXml,"ADMIT-WITHOUT-MESSAGE-ID" ,"BOOLEAN");
}
if(this.m_BASE_CYCLE!=null) {
this.m_BASE_CYCLE.ToXml(sbXml,"BASE-CYCLE" ,"INTEGER");
}
if(this.m_CHANNEL_REF!=null) {
this.m_CHANNEL_REF.ToXml(sbXml,"CHANNEL-REF" ,"FLEXRAY-FIFO-CONFIGURATIONCHANNEL-REF");
}
if(this.m_CYCLE_REPETITION!=null) {
this.m_CYCLE_REPETITION.ToXml(sbXml,"CYCLE-REPETITION" ,"INTEGER");
}
if(this.m_FIFO_DEPTH!=null) {
this.m_FIFO_DEPTH.ToXml(sbXml,"FIFO-DEPTH" ,"INTEGER");
}
if(this.m_FIFO_RANGES!=null) {
this.m_FIFO_RANGES.ToXml(sbXml,"FIFO-RANGES");
}
if(this.m_MSG_ID_MASK!=null) {
this.m_MSG_ID_MASK.ToXml(sbXml,"MSG-ID-MASK" ,"INTEGER");
}
if(this.m_MSG_ID_MATCH!=null) {
this.m_MSG_ID_MATCH.ToXml(sbXml,"MSG-ID-MATCH" ,"INTEGER");
}
// Closes with the same tag name that the start tag used.
sbXml.__n6d83278b37037cb5896dce68(sTag);
}

/// <summary>
/// The using block disposes the scanner even when gsd throws. Whether an end tag was scanned is
/// dropped, because only the object is returned.
/// </summary>
public static FLEXRAY_FIFO_CONFIGURATION FromXml(string sXml) {
d.h.oop.__n27e57941036901c1dd22e0d4();
using(global::Native.XmlStreamScanner szrConf=new global::Native.XmlStreamScanner(sXml,"FLEXRAY-FIFO-CONFIGURATION",false)) {
bool bScanEndTag;
return(FLEXRAY_FIFO_CONFIGURATION.gsd(szrConf,out bScanEndTag));
}//using
}

/// <summary>
/// Builds the object from the scanner's current position in the start tag. bScanEndTag is true when
/// that tag ended with '&gt;'; otherwise it is whatever the scanner call in the '/' branch returns.
/// </summary>
internal static unsafe FLEXRAY_FIFO_CONFIGURATION gsd(global::Native.XmlStreamScanner s,out bool bScanEndTag) {
FLEXRAY_FIFO_CONFIGURATION o=new FLEXRAY_FIFO_CONFIGURATION();
// These flags record whether S and T were already seen, so a repeated attribute throws
// XmlScanException with Error.S01_02 instead of overwriting the first value.
bool bbNSMN=false;
bool bvNSMN=false;
while(true) {
s.__n5e747b5623309ecb8547ce49();
// Each pass passes the count of chars about to be read, then stores the attribute name it is
// trying in the scanner field before comparing.
s.__n25847212264bcb4a2fbc2383(2);
s.__n24ab43d3dfc57203cd8291af="S";
// One uint read compares two chars at the current offset with the value annotated S. On a match,
// the offset skips those two chars and the value that follows is read into m_S.
if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==3997779/*S*/)
{
s.__nfbf985a0b409cfd823ca7453 += 2;
if(bbNSMN) {
throw new XmlScanException(Error.S01_02,"S",s.__nc56c8504fd170a4b9af90909);
}
o.m_S = s.__n895a7a184db74916e849a5ff();
bbNSMN = true;
}
else {
s.__n24ab43d3dfc57203cd8291af="T";
if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==3997780/*T*/)
{
s.__nfbf985a0b409cfd823ca7453 += 2;
if(bvNSMN) {
throw new XmlScanException(Error.S01_02,"T",s.__nc56c8504fd170a4b9af90909);
}
o.m_T = s.__n895a7a184db74916e849a5ff();
bvNSMN = true;
}
else if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// ">"
62
||(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// "/"
47
&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*sizeof(Char)))==// ">"
62)) {
break;
}
else {
// Any other text is handed to this scanner call before the next pass.
s.__n81a45d805e05f83160c284ff();
}//else
}//else
}
// Clears the stored attribute name once the attribute loop is done.
s.__n24ab43d3dfc57203cd8291af=null;
bScanEndTag=true;
// The loop left the offset on '>' or '/'. After '>', child elements may follow; in the '/' case
// the result comes from the scanner call.
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// ">"
62)
{
s.__nfbf985a0b409cfd823ca7453++;
}
else
{
bScanEndTag = s.__nfe493f531edc16447b242354();
}
// Each child is tried once, in the fixed order below. A child that appears out of this order is
// not matched at its turn, and a missing child leaves its field null.
if(bScanEndTag) {
s.__n5e747b5623309ecb8547ce49();
// The index is raised before each child and lowered after it, and the tag name stored at the new
// index names the child being looked for.
++s.__n422bc3492ff34cb974613531;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ADMIT-WITHOUT-MESSAGE-ID";
s.__n25847212264bcb4a2fbc2383(26);
// Opening-tag test: '<', then the char at offset 7, then six eight-byte reads of four chars each,
// covering offsets 1 to 24 for the 24-char name. Subtracting each expected constant and OR-ing the
// differences gives zero only if every chunk matches. Because of &&, a mismatch at '<' or at
// offset 7 skips the wider reads, and the final scanner call with 25 runs only after the text
// matched.
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// "<"
60
&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*sizeof(Char)))==//ADMIT-WITHOUT-MESSAGE-ID
87
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*sizeof(Char)))-20548004016816193l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*sizeof(Char)))-20548046964981844l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*sizeof(Char)))-23925712327540820l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*sizeof(Char)))-19422104108466260l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*sizeof(Char)))-19985002524770387l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+21)*sizeof(Char)))-19140611951886405l))==0l
&& s.__nc8d19c0233e2ff22d8e08c18(25)) {
// 25 is the '<' plus the 24-char name, which leaves the offset on whatever follows the name in the
// child's start tag.
s.__nfbf985a0b409cfd823ca7453 += 25;
bool bAdmitWithoutMessageIdEnd;
// BOOLEAN.nvw reads the child from there and reports in its out flag whether an end tag still has
// to be matched; when the flag is false, nothing more is consumed here.
o.m_ADMIT_WITHOUT_MESSAGE_ID = BOOLEAN.nvw(s,out bAdmitWithoutMessageIdEnd);
if(bAdmitWithoutMessageIdEnd) {
// 27 chars are needed: '</', 24 name chars and the closing '>'.
s.__n25847212264bcb4a2fbc2383(27);
// Here the first read is a uint covering '</', so the name starts at offset 2; any difference
// sends the expected name to the error call below.
if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))-3080252/*</*/)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*sizeof(Char)))-20548004016816193l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*sizeof(Char)))-20548046964981844l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*sizeof(Char)))-23925712327540820l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*sizeof(Char)))-19422104108466260l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*sizeof(Char)))-19985002524770387l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+22)*sizeof(Char)))-19140611951886405l))!=0l) {
s.__ne0e72642323c3b9944a1ee93("ADMIT-WITHOUT-MESSAGE-ID");
}
// Skips '</' and the name (26 chars). A '>' is consumed directly; anything else goes to the
// scanner call.
s.__nfbf985a0b409cfd823ca7453 += 26;
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// ">"
62)
{
s.__nfbf985a0b409cfd823ca7453++;
}
else
{
s.__nf4a8642634f5dd9ed1159f35();
}
}//if(bAdmitWithoutMessageIdEnd)
}//if
// Lowers the index again, so each child leaves it where it was before that child.
--s.__n422bc3492ff34cb974613531;
s.__n5e747b5623309ecb8547ce49();
++s.__n422bc3492ff34cb974613531;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="BASE-CYCLE";
// Same pattern for a 10-char name: two longs cover offsets 1 to 8 and a uint covers 9 and 10, so
// 12 chars are needed and 11 are consumed on a match.
s.__n25847212264bcb4a2fbc2383(12);
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// "<"
60
&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*sizeof(Char)))==//BASE-CYCLE
89
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*sizeof(Char)))-19422129879580738l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*sizeof(Char)))-18859205696094253l)
|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*sizeof(Char)))-4522060/*LE*/))==0l
&& s.__nc8d19c0233e2ff22d8e08c18(11)) {
s.__nfbf985a0b409cfd823ca7453 += 11;
bool bBaseCycleEnd;
// INTEGER.obl reads the value; its out flag decides whether '</BASE-CYCLE' (12 chars, 13 with '>')
// must follow.
o.m_BASE_CYCLE = INTEGER.obl(s,out bBaseCycleEnd);
if(bBaseCycleEnd) {
s.__n25847212264bcb4a2fbc2383(13);
if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))-3080252/*</*/)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*sizeof(Char)))-19422129879580738l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*sizeof(Char)))-18859205696094253l)
|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*sizeof(Char)))-4522060/*LE*/))!=0l) {
s.__ne0e72642323c3b9944a1ee93("BASE-CYCLE");
}
s.__nfbf985a0b409cfd823ca7453 += 12;
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// ">"
62)
{
s.__nfbf985a0b409cfd823ca7453++;
}
else
{
s.__nf4a8642634f5dd9ed1159f35();
}
}//if(bBaseCycleEnd)
}//if
--s.__n422bc3492ff34cb974613531;
s.__n5e747b5623309ecb8547ce49();
++s.__n422bc3492ff34cb974613531;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CHANNEL-REF";
// For 11 chars, the tail is a uint for offsets 9 and 10 and a ushort for offset 11, so a match
// consumes 12 chars.
s.__n25847212264bcb4a2fbc2383(13);
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// "<"
60
&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*sizeof(Char)))==//CHANNEL-REF
76
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*sizeof(Char)))-21955327361024067l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*sizeof(Char)))-12666700374016078l)
|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*sizeof(Char)))-4522066/*RE*/)
|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+11)*sizeof(Char)))-70/*F*/))==0l
&& s.__nc8d19c0233e2ff22d8e08c18(12)) {
s.__nfbf985a0b409cfd823ca7453 += 12;
bool bChannelRefEnd;
// gsa parses the reference contents and sets bChannelRefEnd the same way the other child readers
// set their flags.
o.m_CHANNEL_REF = FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF.gsa(s,out bChannelRefEnd);
if(bChannelRefEnd) {
s.__n25847212264bcb4a2fbc2383(14);
if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))-3080252/*</*/)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*sizeof(Char)))-21955327361024067l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*sizeof(Char)))-12666700374016078l)
|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*sizeof(Char)))-4522066/*RE*/)
|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)*sizeof(Char)))-70/*F*/))!=0l) {
s.__ne0e72642323c3b9944a1ee93("CHANNEL-REF");
}
s.__nfbf985a0b409cfd823ca7453 += 13;
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// ">"
62)
{
s.__nfbf985a0b409cfd823ca7453++;
}
else
{
s.__nf4a8642634f5dd9ed1159f35();
}
}//if(bChannelRefEnd)
}//if
--s.__n422bc3492ff34cb974613531;
s.__n5e747b5623309ecb8547ce49();
++s.__n422bc3492ff34cb974613531;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CYCLE-REPETITION";
// 16 chars split evenly into four longs, so no uint or ushort tail is needed; a match consumes 17
// chars.
s.__n25847212264bcb4a2fbc2383(18);
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// "<"
60
&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*sizeof(Char)))==//CYCLE-REPETITION
82
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*sizeof(Char)))-21392385998651459l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*sizeof(Char)))-19422125583302725l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*sizeof(Char)))-20548034081652816l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*sizeof(Char)))-21955387490631764l))==0l
&& s.__nc8d19c0233e2ff22d8e08c18(17)) {
s.__nfbf985a0b409cfd823ca7453 += 17;
bool bCycleRepetitionEnd;
o.m_CYCLE_REPETITION = INTEGER.obl(s,out bCycleRepetitionEnd);
if(bCycleRepetitionEnd) {
s.__n25847212264bcb4a2fbc2383(19);
if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))-3080252/*</*/)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*sizeof(Char)))-21392385998651459l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*sizeof(Char)))-19422125583302725l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*sizeof(Char)))-20548034081652816l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*sizeof(Char)))-21955387490631764l))!=0l) {
s.__ne0e72642323c3b9944a1ee93("CYCLE-REPETITION");
}
s.__nfbf985a0b409cfd823ca7453 += 18;
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// ">"
62)
{
s.__nfbf985a0b409cfd823ca7453++;
}
else
{
s.__nf4a8642634f5dd9ed1159f35();
}
}//if(bCycleRepetitionEnd)
}//if
--s.__n422bc3492ff34cb974613531;
s.__n5e747b5623309ecb8547ce49();
++s.__n422bc3492ff34cb974613531;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="FIFO-DEPTH";
// Same layout as BASE-CYCLE, since both names have 10 chars; only the constants differ.
s.__n25847212264bcb4a2fbc2383(12);
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// "<"
60
&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*sizeof(Char)))==//FIFO-DEPTH
69
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*sizeof(Char)))-22236823812636742l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*sizeof(Char)))-22518294494052397l)
|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*sizeof(Char)))-4718676/*TH*/))==0l
&& s.__nc8d19c0233e2ff22d8e08c18(11)) {
s.__nfbf985a0b409cfd823ca7453 += 11;
bool bFifoDepthEnd;
o.m_FIFO_DEPTH = INTEGER.obl(s,out bFifoDepthEnd);
if(bFifoDepthEnd) {
s.__n25847212264bcb4a2fbc2383(13);
if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))-3080252/*</*/)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*sizeof(Char)))-22236823812636742l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*sizeof(Char)))-22518294494052397l)
|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*sizeof(Char)))-4718676/*TH*/))!=0l) {
s.__ne0e72642323c3b9944a1ee93("FIFO-DEPTH");
}
s.__nfbf985a0b409cfd823ca7453 += 12;
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// ">"
62)
{
s.__nfbf985a0b409cfd823ca7453++;
}
else
{
s.__nf4a8642634f5dd9ed1159f35();
}
}//if(bFifoDepthEnd)
}//if
--s.__n422bc3492ff34cb974613531;
s.__n5e747b5623309ecb8547ce49();
++s.__n422bc3492ff34cb974613531;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="FIFO-RANGES";
s.__n25847212264bcb4a2fbc2383(13);
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// "<"
60
&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*sizeof(Char)))==//FIFO-RANGES
65
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*sizeof(Char)))-22236823812636742l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*sizeof(Char)))-21955327361679405l)
|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*sizeof(Char)))-4522055/*GE*/)
|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+11)*sizeof(Char)))-83/*S*/))==0l
&& s.__nc8d19c0233e2ff22d8e08c18(12)) {
s.__nfbf985a0b409cfd823ca7453 += 12;
bool bFifoRangesEnd;
// gsc parses the nested ranges element and, like the other child readers, reports whether its end
// tag must be matched here.
o.m_FIFO_RANGES = FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES.gsc(s,out bFifoRangesEnd);
if(bFifoRangesEnd) {
s.__n25847212264bcb4a2fbc2383(14);
if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))-3080252/*</*/)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*sizeof(Char)))-22236823812636742l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*sizeof(Char)))-21955327361679405l)
|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*sizeof(Char)))-4522055/*GE*/)
|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)*sizeof(Char)))-83/*S*/))!=0l) {
s.__ne0e72642323c3b9944a1ee93("FIFO-RANGES");
}
s.__nfbf985a0b409cfd823ca7453 += 13;
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// ">"
62)
{
s.__nfbf985a0b409cfd823ca7453++;
}
else
{
s.__nf4a8642634f5dd9ed1159f35();
}
}//if(bFifoRangesEnd)
}//if
--s.__n422bc3492ff34cb974613531;
s.__n5e747b5623309ecb8547ce49();
++s.__n422bc3492ff34cb974613531;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MSG-ID-MASK";
// MSG-ID-MASK and MSG-ID-MATCH share their first eight chars and the char at offset 7, so their
// first two constants are equal and only the later reads tell the two apart.
s.__n25847212264bcb4a2fbc2383(13);
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// "<"
60
&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*sizeof(Char)))==//MSG-ID-MASK
45
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*sizeof(Char)))-12666678900097101l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*sizeof(Char)))-21673766484705353l)
|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*sizeof(Char)))-5439553/*AS*/)
|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+11)*sizeof(Char)))-75/*K*/))==0l
&& s.__nc8d19c0233e2ff22d8e08c18(12)) {
s.__nfbf985a0b409cfd823ca7453 += 12;
bool bMsgIdMaskEnd;
o.m_MSG_ID_MASK = INTEGER.obl(s,out bMsgIdMaskEnd);
if(bMsgIdMaskEnd) {
s.__n25847212264bcb4a2fbc2383(14);
if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))-3080252/*</*/)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*sizeof(Char)))-12666678900097101l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*sizeof(Char)))-21673766484705353l)
|(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*sizeof(Char)))-5439553/*AS*/)
|(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)*sizeof(Char)))-75/*K*/))!=0l) {
s.__ne0e72642323c3b9944a1ee93("MSG-ID-MASK");
}
s.__nfbf985a0b409cfd823ca7453 += 13;
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// ">"
62)
{
s.__nfbf985a0b409cfd823ca7453++;
}
else
{
s.__nf4a8642634f5dd9ed1159f35();
}
}//if(bMsgIdMaskEnd)
}//if
--s.__n422bc3492ff34cb974613531;
s.__n5e747b5623309ecb8547ce49();
++s.__n422bc3492ff34cb974613531;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MSG-ID-MATCH";
// 12 chars fit exactly into three longs; a match consumes 13.
s.__n25847212264bcb4a2fbc2383(14);
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// "<"
60
&&*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*sizeof(Char)))==//MSG-ID-MATCH
45
&&((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*sizeof(Char)))-12666678900097101l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*sizeof(Char)))-21673766484705353l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*sizeof(Char)))-20266486091481153l))==0l
&& s.__nc8d19c0233e2ff22d8e08c18(13)) {
s.__nfbf985a0b409cfd823ca7453 += 13;
bool bMsgIdMatchEnd;
o.m_MSG_ID_MATCH = INTEGER.obl(s,out bMsgIdMatchEnd);
if(bMsgIdMatchEnd) {
s.__n25847212264bcb4a2fbc2383(15);
if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))-3080252/*</*/)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*sizeof(Char)))-12666678900097101l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*sizeof(Char)))-21673766484705353l)
|(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*sizeof(Char)))-20266486091481153l))!=0l) {
s.__ne0e72642323c3b9944a1ee93("MSG-ID-MATCH");
}
s.__nfbf985a0b409cfd823ca7453 += 14;
if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*sizeof(Char)))==// ">"
62)
{
s.__nfbf985a0b409cfd823ca7453++;
}
else
{
s.__nf4a8642634f5dd9ed1159f35();
}
}//if(bMsgIdMatchEnd)
}//if
// The last child is done: the index is back to its value on entry, and the scanner call runs once
// more.
--s.__n422bc3492ff34cb974613531;
s.__n5e747b5623309ecb8547ce49();
}//if(bScan
else {
// An element that ended with '/>' and got false from the scanner call keeps only the attributes
// read above.
s.__n5e747b5623309ecb8547ce49();
}
// Fields whose child element was not found remain null.
return(o);
}//gsd
}//class
}//namespace ValreRex.ASLL
