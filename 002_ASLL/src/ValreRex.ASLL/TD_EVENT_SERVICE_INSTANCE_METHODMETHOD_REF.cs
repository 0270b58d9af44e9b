/*
 * Writes and reads one XML reference element whose DEST attribute holds an enum value and whose
 * text content holds Value. ToXml writes the start tag, an xsi:type attribute when the given type
 * name differs, DEST, then S, T, BASE, BLUEPRINT-VALUE and INDEX for each that is non-null,
 * followed by the escaped text, the end tag and a CRLF. FromXml wraps the string in a scanner and
 * passes it to From_Xml. From_Xml reads attributes in any order, skips unknown ones, and rejects
 * duplicates and a missing DEST before reading the text content.
 */
using XmlFastScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_METHODMETHOD_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
public partial class TD_EVENT_SERVICE_INSTANCE_METHODMETHOD_REF : ARRefBase {
/// <summary>
/// Enum value written as the DEST attribute; From_Xml throws if the attribute is absent.
/// </summary>
protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST {
get {
return m_DEST;
} set {
m_DEST = value;
}
}
public string Value {
get {
return m_Value;
} set {
m_Value = value;
}
}
public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) {
ValreRex.Toolbox.DevTools.d.h.oop.__n27e57941036901c1dd22e0d4();
__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
sbXml.Append('\r','\n');
}

internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType) {
// Size estimate passed to Ensure before any appending: fixed counts cover punctuation and
// attribute names, and each present string adds eight per character; m_Value is not counted.
int i4=5+sTag.Length+8+23+5+(m_S!=null?m_S.Length*8:0)+
  5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+
  19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+
  (m_INDEX!=null?m_INDEX.Length*8:0)+42+12; sbXml.Ensure((uint)i4);
  sbXml.Append('<'); sbXml.Append(sTag);
// The xsi:type attribute is written only when the caller's sType differs from this element's own
// type name.
if (sType!="TD-EVENT-SERVICE-INSTANCE-METHODMETHOD-REF") sbXml.Append(" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-METHODMETHOD-REF\"");
sbXml.Append(" DEST=\"");
if((int)m_DEST<1) sbXml.AppendRaw(CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Helper.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Enum_Strings[(int)m_DEST]);
sbXml.Append('"');
if (m_S!=null)
{
sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('"');
}
if (m_T!=null)
{
sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('"');
}
if (m_BASE!=null)
{
sbXml.Append(" BASE=\"");sbXml.AppendEscaped(m_BASE);sbXml.Append('"');
}
if (m_BLUEPRINT_VALUE!=null)
{
sbXml.Append(" BLUEPRINT-VALUE=\"");sbXml.AppendEscaped(m_BLUEPRINT_VALUE);sbXml.Append('"');
}
if (m_INDEX!=null)
{
sbXml.Append(" INDEX=\"");sbXml.AppendEscaped(m_INDEX);sbXml.Append('"');
}
sbXml.Append('>');
if (m_Value!=null) sbXml.AppendEscaped(m_Value);
sbXml.AppendEndTag(sTag);
}
public static TD_EVENT_SERVICE_INSTANCE_METHODMETHOD_REF FromXml(string sXml) {
ValreRex.Toolbox.DevTools.d.h.oop.__n27e57941036901c1dd22e0d4();
// The scanner is disposed once parsing returns, and the bScanEndTag result is not used here.
using (XmlFastScanner s=new XmlFastScanner(sXml,@"METHOD-REF",false)) {
bool bScanEndTag;
return From_Xml(s,out bScanEndTag);
}}
internal static unsafe TD_EVENT_SERVICE_INSTANCE_METHODMETHOD_REF From_Xml(XmlFastScanner s,out bool bScanEndTag) {
TD_EVENT_SERVICE_INSTANCE_METHODMETHOD_REF obj=new TD_EVENT_SERVICE_INSTANCE_METHODMETHOD_REF();
bool bDEST=false;
bool bS=false; bool bT=false;
bool bBASE=false;
bool bBLUEPRINT_VALUE=false;
bool bINDEX=false;
while (true) {
s.SkipWs();
// The pointer reads below look at up to 16 characters from iC, since the BLUEPRINT-VALUE test
// reads four 8-byte blocks.
s.Verify(16u);
// Each branch sets xpectedAttribute to the name it is about to test, so it holds the last name
// tried.
s.xpectedAttribute="DEST";
// Each test compares packed characters, including the following '=', against constants; on a match
// iC moves past the name and '=', for example by 5 for DEST and 2 for S.
if(s.pC[s.iC+1u]=='E'&&(*(long *)(s.pC+s.iC)-23644254530502724L|s.pC[s.iC+4u]-'=')==0L) {
s.iC+=5u;
// A second occurrence of any known attribute throws DUPLIZED_ATTRIBUTE at position s.p.
if (bDEST) throw new XmlScanException(Error.DUPLIZED_ATTRIBUTE,"DEST",s.p);
obj.m_DEST=(CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.Id(CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Helper.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Enum_Strings);
bDEST=true;
} else {
s.xpectedAttribute="S";
if(*(uint *)(s.pC+s.iC)==3997779u) {
s.iC+=2u;
if (bS) throw new XmlScanException(Error.DUPLIZED_ATTRIBUTE,"S",s.p);
obj.m_S=s.ParseText_e();
bS=true;
} else {
s.xpectedAttribute="T";
if(*(uint *)(s.pC+s.iC)==3997780u) {
s.iC+=2u;
if (bT) throw new XmlScanException(Error.DUPLIZED_ATTRIBUTE,"T",s.p);
obj.m_T=s.ParseText_e();
bT=true;
} else {
s.xpectedAttribute="BASE";
if(s.pC[s.iC+1u]=='A'&&(*(long *)(s.pC+s.iC)-19422129879580738L|s.pC[s.iC+4u]-'=')==0L) {
s.iC+=5u;
if (bBASE) throw new XmlScanException(Error.DUPLIZED_ATTRIBUTE,"BASE",s.p);
obj.m_BASE=s.ParseText_e();
bBASE=true;
} else {
s.xpectedAttribute="BLUEPRINT-VALUE";
if(s.pC[s.iC+1u]=='L'&&(*(long *)(s.pC+s.iC)-19422138470236226L|*(long *)(s.pC+s.iC+4u)-21955361721417808L|*(long *)(s.pC+s.iC+8u)-18296242856329300L|*(long *)(s.pC+s.iC+12u)-17170269937664076L)==0L) {
s.iC+=16u;
if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DUPLIZED_ATTRIBUTE,"BLUEPRINT-VALUE",s.p);
obj.m_BLUEPRINT_VALUE=s.ParseText_e();
bBLUEPRINT_VALUE=true;
} else {
s.xpectedAttribute="INDEX";
if(s.pC[s.iC+1u]=='N'&&(*(long *)(s.pC+s.iC)-19422065455923273L|*(uint *)(s.pC+s.iC+4u)-3997784u)==0L) {
s.iC+=6u;
if (bINDEX) throw new XmlScanException(Error.DUPLIZED_ATTRIBUTE,"INDEX",s.p);
obj.m_INDEX=s.ParseText_e();
bINDEX=true;
} else {
// Input that matches no known name either ends the start tag and leaves the loop, or is passed
// over by SkipAttribute.
if (s.pC[s.iC]=='>'||(*(ushort *)(s.pC+s.iC)==0x2f&&s.pC[s.iC+1u]=='>')) break;
s.SkipAttribute();
}}}}}}
}
s.xpectedAttribute=null;
// DEST is required; without it EMPTY_ATTRIBUTE is thrown, naming the element type.
if (!bDEST) throw new XmlScanException(Error.EMPTY_ATTRIBUTE,"TD-EVENT-SERVICE-INSTANCE-METHODMETHOD-REF",s.p);
bScanEndTag=true;
// A plain '>' means text content follows; otherwise the result of ScanEndTag decides whether any
// text is read.
if(s.pC[s.iC]=='>') s.iC++;
else bScanEndTag=s.ScanEndTag();
if (bScanEndTag) {
string s_=s.ParseText();
// Value is the text from ParseText joined with whatever ParseRemainder returns.
obj.m_Value=s_+s.ParseRemainder();
s.SkipWs();
}else s.SkipWs();
return obj;
}}}
