/*
 * Maps one XML element to and from an object extending ARIdentifiable: S, T and UUID attributes
 * plus a fixed sequence of child elements. ToXml writes the attributes, then each non-null child
 * in a fixed order, then the end tag. FromXml reads a scanner placed just after the start-tag
 * name, collects the attributes, and tries each child once in that same order, handing each to its
 * own type's FromXml. Both directions share the fields, where null means the element is absent.
 * Reading requires SHORT-NAME as the first child; the other children are optional.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_EVENT_GRANT_DESIGN;
using System;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
/// <summary>
/// Fields such as m_S, m_T, m_UUID, m_SHORT_NAME and m_DESC are used here but not declared in this
/// class, so they come from the base class. Only the children below are added here.
/// </summary>
public class COM_EVENT_GRANT_DESIGN : ARIdentifiable {
/// <summary>
/// Each child field stays null when its element was absent on read, and ToXml skips null fields, so
/// assigning null removes the element from the output.
/// </summary>
protected COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
public COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
get {
return m_SHORT_NAME_FRAGMENTS;
}
set {
m_SHORT_NAME_FRAGMENTS = value;
}
}
protected VARIATION_POINT m_VARIATION_POINT;
public VARIATION_POINT VARIATION_POINT {
get {
return m_VARIATION_POINT;
}
set {
m_VARIATION_POINT = value;
}
}
protected COM_EVENT_GRANT_DESIGNPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF;
public COM_EVENT_GRANT_DESIGNPROCESS_DESIGN_REF PROCESS_DESIGN_REF {
get {
return m_PROCESS_DESIGN_REF;
}
set {
m_PROCESS_DESIGN_REF = value;
}
}
protected COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF m_REMOTE_SUBJECT_REF;
public COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF REMOTE_SUBJECT_REF {
get {
return m_REMOTE_SUBJECT_REF;
}
set {
m_REMOTE_SUBJECT_REF = value;
}
}
protected EVENT_IN_EXECUTABLE_INSTANCE_REF m_EVENT_IREF;
public EVENT_IN_EXECUTABLE_INSTANCE_REF EVENT_IREF {
get {
return m_EVENT_IREF;
}
set {
m_EVENT_IREF = value;
}
}
/// <summary>
/// Writes the element through ToXmlBody and then ends the line. Nested children are written through
/// the same pattern, so each element ends on its own line.
/// </summary>
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType) {
ToolboxRuntime.Check();
ToXmlBody(sbXml,sTag,sType);
sbXml.Append('\r','\n');
}
/// <summary>
/// Writes the start tag, the attributes, the children in schema order and the end tag. The order
/// here must match the order FromXml checks, or the output could not be read back.
/// </summary>
internal void ToXmlBody(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType) {
// Sizes one reservation from the tag length, the attribute lengths at eight units per character,
// and fixed extras. Example: tag "COM-EVENT-GRANT-DESIGN" (22), S and T null, UUID of length 3
// gives (5+22)+5+5+(8+24)+22+12 = 103.
int num = (5+sTag.Length)+(5+((m_S != null)?(m_S.Length*8):0))+(5+((m_T != null)?(m_T.Length*8):0))+(8+((m_UUID != null)?(m_UUID.Length*8):0))+22+12;
sbXml.Reserve((uint)(num));
sbXml.Append('<');
sbXml.Append(sTag);
// An xsi:type attribute is written only when the caller's expected type name differs from this
// element's own. When it matches, the type is implied by context.
if (sType != "COM-EVENT-GRANT-DESIGN") {
sbXml.Append(" xsi:type=\"COM-EVENT-GRANT-DESIGN\"");
}
// Attribute values pass through AppendEscaped, while the fixed tag and attribute names are
// appended as they are.
if(m_S != null) {
sbXml.Append(" S=\"");
sbXml.AppendEscaped(m_S);
sbXml.Append('\"');
}
if(m_T != null) {
sbXml.Append(" T=\"");
sbXml.AppendEscaped(m_T);
sbXml.Append('\"');
}
if(m_UUID != null) {
sbXml.Append(" UUID=\"");
sbXml.AppendEscaped(m_UUID);
sbXml.Append('\"');
}
sbXml.Append('>','\r','\n');
// Each child is written only when non-null, with its element name and its type name. The type name
// lets the child decide, by the same rule as above, whether to add xsi:type.
if(m_SHORT_NAME != null) {
m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
}
if(m_SHORT_NAME_FRAGMENTS != null) {
m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
}
if(m_LONG_NAME != null) {
m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
}
if(m_DESC != null) {
m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
}
if(m_CATEGORY != null) {
m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
}
if(m_ADMIN_DATA != null) {
m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
}
if(m_INTRODUCTION != null) {
m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
}
if(m_ANNOTATIONS != null) {
m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
}
if(m_VARIATION_POINT != null) {
m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
}
if(m_PROCESS_DESIGN_REF != null) {
m_PROCESS_DESIGN_REF.ToXml(sbXml,"PROCESS-DESIGN-REF","COM-EVENT-GRANT-DESIGNPROCESS-DESIGN-REF");
}
if(m_REMOTE_SUBJECT_REF != null) {
m_REMOTE_SUBJECT_REF.ToXml(sbXml,"REMOTE-SUBJECT-REF","COM-EVENT-GRANT-DESIGNREMOTE-SUBJECT-REF");
}
if(m_EVENT_IREF != null) {
m_EVENT_IREF.ToXml(sbXml,"EVENT-IREF","EVENT-IN-EXECUTABLE-INSTANCE-REF");
}
sbXml.AppendEndTag(sTag);
}
/// <summary>
/// Parses a whole string whose root element is named COM-EVENT-GRANT-DESIGN. The scanner is
/// disposed when parsing ends, and the flag for whether the root had separate content is not
/// returned.
/// </summary>
public static COM_EVENT_GRANT_DESIGN FromXml(string sXml) {
ToolboxRuntime.Check();
using(XmlStreamScan s = new XmlStreamScan(sXml,"COM-EVENT-GRANT-DESIGN",false)) {
bool bScanEndTag;
return FromXml(s,out bScanEndTag);
}
}
/// <summary>
/// Core reader. It expects s to sit just past the element name of the start tag. It returns the
/// object and reports in bScanEndTag whether content and an end tag follow; when false, only
/// attributes were read.
/// </summary>
internal static unsafe COM_EVENT_GRANT_DESIGN FromXml(global::Native.XmlStreamScanner s,out bool bScanEndTag) {
COM_EVENT_GRANT_DESIGN o = new COM_EVENT_GRANT_DESIGN();
bool bS = false,
  bT = false,
  bUUID = false;
// Each pass skips whitespace and tests the next units against the known attribute names. The loop
// exits at the end of the start tag, and SkipAttribute silently passes over any attribute not
// recognised.
while(true) {
s.SkipWhitespace();
// Reserve is called with the number of 16-bit units the following comparisons read, so the raw
// pointer reads stay inside the buffer. Offsets use Pos*2 because Buffer holds two-byte units.
s.Reserve(5);
// CurrentAttribute is set before each test so the scanner knows which attribute is being examined,
// and is cleared once the loop ends.
s.CurrentAttribute = "S";
// A four-byte read compares two units at once, the name and the unit after it, so Pos advances by
// 2 on a match.
if(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003D0053u) {
s.Pos += 2;
// A repeated attribute is rejected with Error.dupAttr rather than letting the later value
// overwrite the earlier one.
if(bS) throw new XmlScanException(Error.dupAttr,"S",s.LineInfo);
o.m_S = s.ReadAttributeValue();
bS = true;
continue;
}
s.CurrentAttribute = "T";
if(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003D0054u) {
s.Pos += 2;
if(bT) throw new XmlScanException(Error.dupAttr,"T",s.LineInfo);
o.m_T = s.ReadAttributeValue();
bT = true;
continue;
}
s.CurrentAttribute = "UUID";
// The first-unit test rejects most inputs cheaply. The second compares four units as one long and
// a fifth unit, subtracts the constants and ORs the differences, so the whole result is zero only
// when all five units match.
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x0055 && (*(long*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x0044004900550055L|(long)(*(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+4)*2)-0x003D)) == 0) {
s.Pos += 5;
if(bUUID) throw new XmlScanException(Error.dupAttr,"UUID",s.LineInfo);
o.m_UUID = s.ReadAttributeValue();
bUUID = true;
continue;
}
// Leaves the loop at either form of start-tag end so the code below can tell them apart.
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3E || (*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x2F && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x3E)) break;
s.SkipAttribute();
}
s.CurrentAttribute = null;
bScanEndTag = true;
// The one-unit form is consumed directly and keeps bScanEndTag true. The other form goes through
// ScanStartTagEnd, whose result decides whether children are read.
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else bScanEndTag = s.ScanStartTagEnd();
// With no content to read, the object is returned holding only its attributes, and every child
// field stays null.
if(!bScanEndTag) {
s.SkipWhitespace();
return o;
}
s.SkipWhitespace();
// Each child is tried inside a Depth++/Depth-- pair, and ElementPath at that depth records which
// element is being matched. Depth is restored before the next child is tried.
s.Depth++;
s.ElementPath[s.Depth] = "SHORT-NAME";
s.Reserve(12);
// The start-tag test matches the opening units, the name in long and short chunks combined by OR
// to one zero test, then IsNameEnd right after the name. Without that last test, a longer name
// starting the same way, such as SHORT-NAME-FRAGMENTS against SHORT-NAME, would also match.
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x53 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x0052004F00480053L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x0041004E002D0054L|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+9)*2)-0x0045004Du)) == 0 && s.IsNameEnd(11)) {
s.Pos += 11;
bool validElem;
// The child parser consumes the child's attributes and content. validElem false means no end tag
// is checked here.
o.m_SHORT_NAME = IDENTIFIER.FromXml(s,out validElem);
if(validElem) {
s.Reserve(13);
// The end tag must repeat the same name directly. Any difference in the OR of chunk differences
// raises ThrowEndTagMismatch for SHORT-NAME.
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x0052004F00480053L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x0041004E002D0054L|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+10)*2)-0x0045004Du)) != 0) s.ThrowEndTagMismatch("SHORT-NAME");
s.Pos += 12;
// Steps over the closing unit when it follows at once. Otherwise SkipToTagEnd moves past whatever
// lies before the tag ends.
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
else throw new XmlScanException(Error.missAttr,"SHORT-NAME",s.LineInfo);
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
s.Reserve(22);
// Optional child: if the next element is not SHORT-NAME-FRAGMENTS, nothing is consumed and the
// field stays null. The same holds for every later child.
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x53 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x0052004F00480053L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x0041004E002D0054L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+9)*2)-0x0046002D0045004DL|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+13)*2)-0x004D004700410052L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+17)*2)-0x00530054004E0045L) == 0 && s.IsNameEnd(21)) {
s.Pos += 21;
bool validElem;
o.m_SHORT_NAME_FRAGMENTS = COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS.FromXml(s,out validElem);
if(validElem) {
s.Reserve(23);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x0052004F00480053L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x0041004E002D0054L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+10)*2)-0x0046002D0045004DL|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+14)*2)-0x004D004700410052L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+18)*2)-0x00530054004E0045L) != 0) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
s.Pos += 22;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
// Whitespace after each child is skipped so the next start-tag test sees the element's first unit.
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "LONG-NAME";
s.Reserve(11);
// Each child is tried only once and only at this point. A child placed out of the fixed order is
// not matched here and is still unconsumed when the method returns.
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x4C && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x0047004E004F004CL|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x004D0041004E002DL|(long)(*(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+9)*2)-0x0045)) == 0 && s.IsNameEnd(10)) {
s.Pos += 10;
bool validElem;
o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s,out validElem);
if(validElem) {
s.Reserve(12);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x0047004E004F004CL|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x004D0041004E002DL|(long)(*(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+10)*2)-0x0045)) != 0) s.ThrowEndTagMismatch("LONG-NAME");
s.Pos += 11;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "DESC";
s.Reserve(6);
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x44 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x0043005300450044L) == 0 && s.IsNameEnd(5)) {
s.Pos += 5;
bool validElem;
// Each child type parses through its own static FromXml with the same scanner, so the position
// keeps advancing through nested content.
o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out validElem);
if(validElem) {
s.Reserve(7);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x0043005300450044L) != 0) s.ThrowEndTagMismatch("DESC");
s.Pos += 6;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "CATEGORY";
s.Reserve(10);
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x43 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x0045005400410043L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x00590052004F0047L) == 0 && s.IsNameEnd(9)) {
s.Pos += 9;
bool validElem;
o.m_CATEGORY = CATEGORY_STRING.FromXml(s,out validElem);
if(validElem) {
s.Reserve(11);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x0045005400410043L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x00590052004F0047L) != 0) s.ThrowEndTagMismatch("CATEGORY");
s.Pos += 10;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "ADMIN-DATA";
s.Reserve(12);
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x41 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x0049004D00440041L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x00410044002D004EL|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+9)*2)-0x00410054u)) == 0 && s.IsNameEnd(11)) {
s.Pos += 11;
bool validElem;
o.m_ADMIN_DATA = ADMIN_DATA.FromXml(s,out validElem);
if(validElem) {
s.Reserve(13);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x0049004D00440041L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x00410044002D004EL|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+10)*2)-0x00410054u)) != 0) s.ThrowEndTagMismatch("ADMIN-DATA");
s.Pos += 12;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "INTRODUCTION";
s.Reserve(14);
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x49 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x00520054004E0049L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x004300550044004FL|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+9)*2)-0x004E004F00490054L) == 0 && s.IsNameEnd(13)) {
s.Pos += 13;
bool validElem;
o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s,out validElem);
if(validElem) {
s.Reserve(15);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x00520054004E0049L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x004300550044004FL|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+10)*2)-0x004E004F00490054L) != 0) s.ThrowEndTagMismatch("INTRODUCTION");
s.Pos += 14;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "ANNOTATIONS";
s.Reserve(13);
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x41 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x004F004E004E0041L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x0049005400410054L|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+9)*2)-0x004E004Fu)|(long)(*(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+11)*2)-0x0053)) == 0 && s.IsNameEnd(12)) {
s.Pos += 12;
bool validElem;
// The type name is written with its full namespace, since a property of the same name comes from
// the base class.
o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s,out validElem);
if(validElem) {
s.Reserve(14);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x004F004E004E0041L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x0049005400410054L|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+10)*2)-0x004E004Fu)|(long)(*(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+12)*2)-0x0053)) != 0) s.ThrowEndTagMismatch("ANNOTATIONS");
s.Pos += 13;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "VARIATION-POINT";
s.Reserve(17);
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x56 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x0049005200410056L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x004F004900540041L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+9)*2)-0x004F0050002D004EL|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+13)*2)-0x004E0049u)|(long)(*(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+15)*2)-0x0054)) == 0 && s.IsNameEnd(16)) {
s.Pos += 16;
bool validElem;
// Fully qualified for the same reason: the VARIATION_POINT property declared above would otherwise
// shadow the type name.
o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s,out validElem);
if(validElem) {
s.Reserve(18);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x0049005200410056L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x004F004900540041L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+10)*2)-0x004F0050002D004EL|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+14)*2)-0x004E0049u)|(long)(*(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+16)*2)-0x0054)) != 0) s.ThrowEndTagMismatch("VARIATION-POINT");
s.Pos += 17;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "PROCESS-DESIGN-REF";
s.Reserve(20);
// PROCESS-DESIGN-REF and REMOTE-SUBJECT-REF both reserve 20 units, since their names are the same
// length and the test reads up to unit 19.
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x50 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x0043004F00520050L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x002D005300530045L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+9)*2)-0x0049005300450044L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+13)*2)-0x0052002D004E0047L|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+17)*2)-0x00460045u)) == 0 && s.IsNameEnd(19)) {
s.Pos += 19;
bool validElem;
o.m_PROCESS_DESIGN_REF = COM_EVENT_GRANT_DESIGNPROCESS_DESIGN_REF.FromXml(s,out validElem);
if(validElem) {
s.Reserve(21);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x0043004F00520050L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x002D005300530045L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+10)*2)-0x0049005300450044L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+14)*2)-0x0052002D004E0047L|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+18)*2)-0x00460045u)) != 0) s.ThrowEndTagMismatch("PROCESS-DESIGN-REF");
s.Pos += 20;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "REMOTE-SUBJECT-REF";
s.Reserve(20);
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x52 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x004F004D00450052L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x0053002D00450054L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+9)*2)-0x0045004A00420055L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+13)*2)-0x0052002D00540043L|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+17)*2)-0x00460045u)) == 0 && s.IsNameEnd(19)) {
s.Pos += 19;
bool validElem;
o.m_REMOTE_SUBJECT_REF = COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF.FromXml(s,out validElem);
if(validElem) {
s.Reserve(21);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x004F004D00450052L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x0053002D00450054L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+10)*2)-0x0045004A00420055L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+14)*2)-0x0052002D00540043L|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+18)*2)-0x00460045u)) != 0) s.ThrowEndTagMismatch("REMOTE-SUBJECT-REF");
s.Pos += 20;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
s.Depth--;
s.SkipWhitespace();
s.Depth++;
s.ElementPath[s.Depth] = "EVENT-IREF";
s.Reserve(12);
// Last child in the order. Anything left after it, including the parent's end tag, is left for the
// caller to scan.
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x3C && *(ushort*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2) == 0x45 && (*(long*)((IntPtr)s.Buffer+(int)(s.Pos+1)*2)-0x004E004500560045L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+5)*2)-0x00520049002D0054L|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+9)*2)-0x00460045u)) == 0 && s.IsNameEnd(11)) {
s.Pos += 11;
bool validElem;
o.m_EVENT_IREF = EVENT_IN_EXECUTABLE_INSTANCE_REF.FromXml(s,out validElem);
if(validElem) {
s.Reserve(13);
if(((long)(*(uint*)((IntPtr)s.Buffer+(int)s.Pos*2)-0x002F003Cu)|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+2)*2)-0x004E004500560045L|*(long*)((IntPtr)s.Buffer+(int)(s.Pos+6)*2)-0x00520049002D0054L|(long)(*(uint*)((IntPtr)s.Buffer+(int)(s.Pos+10)*2)-0x00460045u)) != 0) s.ThrowEndTagMismatch("EVENT-IREF");
s.Pos += 12;
if(*(ushort*)((IntPtr)s.Buffer+(int)s.Pos*2) == 0x003E) ++s.Pos;
else s.SkipToTagEnd();
}
}
s.Depth--;
s.SkipWhitespace();
// The trailing whitespace is already skipped, so the caller's end-tag check begins at the next
// markup.
return o;
}
/// <summary>
/// The parameterless constructor leaves every field null. FromXml fills in only the attributes and
/// children it finds.
/// </summary>
public COM_EVENT_GRANT_DESIGN() {
}
}
}
