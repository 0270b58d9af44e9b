/*
 * Converts a RAW-DATA-STREAM-SERVER-INTERFACE element between this object and XML text. ToXml
 * writes the start tag with optional xsi:type, S, T and UUID attributes, then each non-null child
 * element in a fixed order, then the end tag. FromXml reads the attributes in any order, then
 * tries each child tag once, in the same order the writer uses, by reading the scanner's buffer
 * through unsafe pointers. Because both sides follow one sequence, changing the order on one side
 * means its output or input no longer matches what the other side expects. SHORT-NAME is the only
 * child whose absence makes parsing throw.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_SERVER_INTERFACE;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL;
/// <summary>
/// Adds six child fields to those of ARATPBluePrint. The class is not partial, so m_S, m_T, m_UUID,
/// m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS and
/// m_SHORT_NAME_PATTERN, used below, come from the base class chain.
/// </summary>
public class RAW_DATA_STREAM_SERVER_INTERFACE: ARATPBluePrint
{
/// <summary>
/// Each child field stays null until the parser finds its element. ToXmlCore writes nothing for a
/// field that is null.
/// </summary>
protected RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
protected VARIATION_POINT m_VARIATION_POINT;
protected RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
protected BOOLEAN m_IS_SERVICE;
protected RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES m_NAMESPACES;
protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

/// <summary>
/// These properties read and assign the backing fields directly, with no checks. Setting one to
/// null drops that child element from the next ToXml output.
/// </summary>
public RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
{
get => m_SHORT_NAME_FRAGMENTS;
set => m_SHORT_NAME_FRAGMENTS=value;
}
public VARIATION_POINT VARIATION_POINT
{
get => m_VARIATION_POINT;
set => m_VARIATION_POINT=value;
}
public RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
{
get => m_BLUEPRINT_POLICYS;
set => m_BLUEPRINT_POLICYS=value;
}
public BOOLEAN IS_SERVICE
{
get => m_IS_SERVICE;
set => m_IS_SERVICE=value;
}
public RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES NAMESPACES
{
get => m_NAMESPACES;
set => m_NAMESPACES=value;
}
public SERVICE_PROVIDER_ENUM SERVICE_KIND
{
get => m_SERVICE_KIND;
set => m_SERVICE_KIND=value;
}
/// <summary>
/// Writes the element through ToXmlCore and then adds a CR LF after the closing tag. ToXmlCore
/// alone leaves that line break out.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
ToXmlCore(sbXml, sTag, sType);
sbXml.Append('\r', '\n');
}
internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
{
const string sTypeValue="RAW-DATA-STREAM-SERVER-INTERFACE";
// Reserves buffer space for the start tag before writing it. The fixed terms cover the markup, and
// each attribute value gets eight units per character. Example: with sTag "ELEMENT" (7
// characters), S and T null and a 36-character UUID, the reserve is 5+7+5+0+5+0+8+288+32+12 = 362.
int iLength=5+sTag.Length+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_UUID==null?0:m_UUID.Length*8)+32+12;
sbXml.CheckSpace((uint)iLength);
sbXml.Append('<');
sbXml.Append(sTag);
// The xsi:type attribute is written only when the caller's expected type differs from this
// element's own type name. When the element sits where its exact type is already expected, the
// attribute is omitted.
if(sType!=sTypeValue)
{
sbXml.Append(" xsi:type=\"");
sbXml.Append(sTypeValue);
sbXml.Append('"');
}
if(m_S!=null)
{
sbXml.Append(" S=\"");
sbXml.AppendAttributeValue(m_S);
sbXml.Append('"');
}
if(m_T!=null)
{
sbXml.Append(" T=\"");
sbXml.AppendAttributeValue(m_T);
sbXml.Append('"');
}
if(m_UUID!=null)
{
sbXml.Append(" UUID=\"");
sbXml.AppendAttributeValue(m_UUID);
sbXml.Append('"');
}
sbXml.Append('>', '\r', '\n');
// Children are written in the order FromXml expects them. Each child gets its element tag and,
// where the callee takes one, its XML type name for the same xsi:type decision.
if(m_SHORT_NAME!=null)
m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
if(m_SHORT_NAME_FRAGMENTS!=null)
m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
if(m_LONG_NAME!=null)
m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
if(m_DESC!=null)
m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
if(m_CATEGORY!=null)
m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
if(m_ADMIN_DATA!=null)
m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
if(m_INTRODUCTION!=null)
m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
if(m_ANNOTATIONS!=null)
m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
if(m_VARIATION_POINT!=null)
m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
if(m_BLUEPRINT_POLICYS!=null)
m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
if(m_SHORT_NAME_PATTERN!=null)
m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
if(m_IS_SERVICE!=null)
m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
if(m_NAMESPACES!=null)
m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
if(m_SERVICE_KIND!=null)
m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
sbXml.TagEnd(sTag);
}
/// <summary>
/// Wraps the text in a scanner for the RAW-DATA-STREAM-SERVER-INTERFACE root. The using declaration
/// disposes the scanner when the method returns. The end-tag flag from the inner parse is discarded
/// here.
/// </summary>
public static RAW_DATA_STREAM_SERVER_INTERFACE FromXml(string sXml)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
using XmlScan s=new XmlScan(sXml, "RAW-DATA-STREAM-SERVER-INTERFACE", false);
bool bScanEndTag;
return FromXml(s, out bScanEndTag);
}
/// <summary>
/// Expects the scanner to be positioned just after the element name of the start tag. On return,
/// bScanEndTag is true when the start tag ended with '&gt;', so the caller still has to consume the
/// closing tag, and otherwise holds the result of SelfTerminated.
/// </summary>
internal static unsafe RAW_DATA_STREAM_SERVER_INTERFACE FromXml(XmlScan s, out bool bScanEndTag)
{
RAW_DATA_STREAM_SERVER_INTERFACE r=new RAW_DATA_STREAM_SERVER_INTERFACE();
// These flags remember which attributes have been read, so a repeated S, T or UUID throws
// DOUBLE_ATTR instead of silently overwriting the first value.
bool bS=false;
bool bT=false;
bool bUUID=false;
char* p;
// Attributes:
while(true)
{
s.ZSkipWhiteSpace();
// Makes at least five characters available before the pointer reads below. The longest attribute
// test (UUID) reads five characters.
s.CheckSpace(5);
p=(char*)s.pStart+s.iPos;
// sSection is set to the attribute about to be tested, and cleared after the attribute loop.
s.sSection="S";
// Compares two characters at once as one 32-bit value. On a match, iPos skips both characters and
// ReadAttributeValue reads the quoted value.
if(*(uint*)p==3997779U)
{
s.iPos+=2;
if(bS)
throw new XmlScanException(Error.DOUBLE_ATTR, "S", s.sXml);
r.m_S=s.ReadAttributeValue();
bS=true;
continue;
}
s.sSection="T";
if(*(uint*)p==3997780U)
{
s.iPos+=2;
if(bT)
throw new XmlScanException(Error.DOUBLE_ATTR, "T", s.sXml);
r.m_T=s.ReadAttributeValue();
bT=true;
continue;
}
s.sSection="UUID";
// Tests the first character, then the next four characters as one 64-bit value, then the fifth
// character against '='. All differences are ORed so that only a full match gives zero.
if(p[0]=='U'&&(*(long*)p-19140611954507861L|(long)(p[4]-'='))==0)
{
s.iPos+=5;
if(bUUID)
throw new XmlScanException(Error.DOUBLE_ATTR, "UUID", s.sXml);
r.m_UUID=s.ReadAttributeValue();
bUUID=true;
continue;
}
// The loop ends at '>' or "/>". Any other attribute name is passed over by SkipAttribute, so
// unknown attributes are ignored.
if(p[0]=='>'||(p[0]=='/'&&p[1]=='>'))
break;
s.SkipAttribute();
}
s.sSection=null;
bScanEndTag=true;
// A plain '>' means content and a closing tag follow. Otherwise SelfTerminated decides whether
// there is anything left to read.
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
bScanEndTag=s.SelfTerminated();
if(bScanEndTag)
{
s.ZSkipWhiteSpace();
// Each child test pushes its tag name onto the AXpath stack (tracked by cXpath) before matching
// and pops it afterwards. The stack therefore names the current child while the child is matched
// and parsed.
s.cXpath++;
s.AXpath[s.cXpath]="SHORT-NAME";
// The buffer must hold the full opening-tag text before the unsafe reads. The count is one more
// than the characters compared.
s.CheckSpace(12);
p=(char*)s.pStart+s.iPos;
// This test shares its leading compared values with the SHORT-NAME-FRAGMENTS and
// SHORT-NAME-PATTERN tests. The match therefore also depends on s.Check(11), evaluated after the
// characters match.
if(p[0]=='<'&&p[1]=='S'&&(*(long*)(p+1)-23081287397408851L|*(long*)(p+5)-18296208496590932L|(long)(*(uint*)(p+9)-4522061U))==0&&s.Check(11))
{
s.iPos+=11;
r.m_SHORT_NAME=IDENTIFIER.FromXml(s, out bool bScanEndTag_SHORT_NAME);
if(bScanEndTag_SHORT_NAME)
{
// When the child reports an end tag to scan, the closing tag is checked in place. The same first
// 32-bit value opens every closing-tag comparison in this method, and the rest repeats the name
// values from the opening test. A mismatch calls ExpectedTag, and a missing '>' calls
// ExpectedClose.
s.CheckSpace(13);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-23081287397408851L|*(long*)(p+6)-18296208496590932L|(long)(*(uint*)(p+10)-4522061U))!=0)
s.ExpectedTag("SHORT-NAME");
s.iPos+=12;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
else
throw new XmlScanException(Error.MISSING_TAG, "SHORT-NAME", s.sXml);
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="SHORT-NAME-FRAGMENTS";
s.CheckSpace(22);
p=(char*)s.pStart+s.iPos;
// Each optional child follows the same steps as SHORT-NAME. It reserves space, compares the
// opening tag, skips the tag name, delegates to the child type's FromXml, then verifies and
// consumes the matching closing tag when that call returns true.
if(p[0]=='<'&&p[1]=='S'&&(*(long*)(p+1)-23081287397408851L|*(long*)(p+5)-18296208496590932L|*(long*)(p+9)-19703441647796301L|*(long*)(p+13)-21673878153658450L|*(long*)(p+17)-23362783849349189L)==0&&s.Check(21))
{
s.iPos+=21;
r.m_SHORT_NAME_FRAGMENTS=RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanEndTag_SHORT_NAME_FRAGMENTS);
if(bScanEndTag_SHORT_NAME_FRAGMENTS)
{
s.CheckSpace(23);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-23081287397408851L|*(long*)(p+6)-18296208496590932L|*(long*)(p+10)-19703441647796301L|*(long*)(p+14)-21673878153658450L|*(long*)(p+18)-23362783849349189L)!=0)
s.ExpectedTag("SHORT-NAME-FRAGMENTS");
s.iPos+=22;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="LONG-NAME";
s.CheckSpace(11);
p=(char*)s.pStart+s.iPos;
if(p[0]=='<'&&p[1]=='L'&&(*(long*)(p+1)-19985058359083084L|*(long*)(p+5)-21673852384706605L|(long)(p[9]-'E'))==0&&s.Check(10))
{
s.iPos+=10;
r.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScanEndTag_LONG_NAME);
if(bScanEndTag_LONG_NAME)
{
s.CheckSpace(12);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-19985058359083084L|*(long*)(p+6)-21673852384706605L|(long)(p[10]-'E'))!=0)
s.ExpectedTag("LONG-NAME");
s.iPos+=11;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="DESC";
s.CheckSpace(6);
p=(char*)s.pStart+s.iPos;
// DESC is short enough that one 64-bit read after the first two character checks covers the rest
// of its name.
if(p[0]=='<'&&p[1]=='D'&&*(long*)(p+1)-18859179926421572L==0&&s.Check(5))
{
s.iPos+=5;
r.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanEndTag_DESC);
if(bScanEndTag_DESC)
{
s.CheckSpace(7);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-18859179926421572L)!=0)
s.ExpectedTag("DESC");
s.iPos+=6;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="CATEGORY";
s.CheckSpace(10);
p=(char*)s.pStart+s.iPos;
if(p[0]=='<'&&p[1]=='C'&&(*(long*)(p+1)-19422134174548035L|*(long*)(p+5)-25051625119744071L)==0&&s.Check(9))
{
s.iPos+=9;
r.m_CATEGORY=CATEGORY_STRING.FromXml(s, out bool bScanEndTag_CATEGORY);
if(bScanEndTag_CATEGORY)
{
s.CheckSpace(11);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-19422134174548035L|*(long*)(p+6)-25051625119744071L)!=0)
s.ExpectedTag("CATEGORY");
s.iPos+=10;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="ADMIN-DATA";
s.CheckSpace(12);
p=(char*)s.pStart+s.iPos;
if(p[0]=='<'&&p[1]=='A'&&(*(long*)(p+1)-20548004016816193L|*(long*)(p+5)-18296165546917966L|(long)(*(uint*)(p+9)-4259924U))==0&&s.Check(11))
{
s.iPos+=11;
r.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bScanEndTag_ADMIN_DATA);
if(bScanEndTag_ADMIN_DATA)
{
s.CheckSpace(13);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-20548004016816193L|*(long*)(p+6)-18296165546917966L|(long)(*(uint*)(p+10)-4259924U))!=0)
s.ExpectedTag("ADMIN-DATA");
s.iPos+=12;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="INTRODUCTION";
s.CheckSpace(14);
p=(char*)s.pStart+s.iPos;
if(p[0]=='<'&&p[1]=='I'&&(*(long*)(p+1)-23081308872638537L|*(long*)(p+5)-18859188516290639L|*(long*)(p+9)-21955387490631764L)==0&&s.Check(13))
{
s.iPos+=13;
r.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s, out bool bScanEndTag_INTRODUCTION);
if(bScanEndTag_INTRODUCTION)
{
s.CheckSpace(15);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-23081308872638537L|*(long*)(p+6)-18859188516290639L|*(long*)(p+10)-21955387490631764L)!=0)
s.ExpectedTag("INTRODUCTION");
s.iPos+=14;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="ANNOTATIONS";
s.CheckSpace(13);
p=(char*)s.pStart+s.iPos;
// Names whose length does not fit whole 64-bit reads finish with a 32-bit read and/or a
// single-character comparison. All parts are ORed into one zero test.
if(p[0]=='<'&&p[1]=='A'&&(*(long*)(p+1)-22236858172702785L|*(long*)(p+5)-20548034081390676L|(long)(*(uint*)(p+9)-5111887U)|(long)(p[11]-'S'))==0&&s.Check(12))
{
s.iPos+=12;
r.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bScanEndTag_ANNOTATIONS);
if(bScanEndTag_ANNOTATIONS)
{
s.CheckSpace(14);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-22236858172702785L|*(long*)(p+6)-20548034081390676L|(long)(*(uint*)(p+10)-5111887U)|(long)(p[12]-'S'))!=0)
s.ExpectedTag("ANNOTATIONS");
s.iPos+=13;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="VARIATION-POINT";
s.CheckSpace(17);
p=(char*)s.pStart+s.iPos;
if(p[0]=='<'&&p[1]=='V'&&(*(long*)(p+1)-20548025491456086L|*(long*)(p+5)-22236836698259521L|*(long*)(p+9)-22236866760474702L|(long)(*(uint*)(p+13)-5111881U)|(long)(p[15]-'T'))==0&&s.Check(16))
{
s.iPos+=16;
r.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bScanEndTag_VARIATION_POINT);
if(bScanEndTag_VARIATION_POINT)
{
s.CheckSpace(18);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-20548025491456086L|*(long*)(p+6)-22236836698259521L|*(long*)(p+10)-22236866760474702L|(long)(*(uint*)(p+14)-5111881U)|(long)(p[16]-'T'))!=0)
s.ExpectedTag("VARIATION-POINT");
s.iPos+=17;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="BLUEPRINT-POLICYS";
s.CheckSpace(19);
p=(char*)s.pStart+s.iPos;
if(p[0]=='<'&&p[1]=='B'&&(*(long*)(p+1)-19422138470236226L|*(long*)(p+5)-21955361721417808L|*(long*)(p+9)-22236866760474708L|*(long*)(p+13)-25051560694841420L|(long)(p[17]-'S'))==0&&s.Check(18))
{
s.iPos+=18;
r.m_BLUEPRINT_POLICYS=RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out bool bScanEndTag_BLUEPRINT_POLICYS);
if(bScanEndTag_BLUEPRINT_POLICYS)
{
s.CheckSpace(20);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-19422138470236226L|*(long*)(p+6)-21955361721417808L|*(long*)(p+10)-22236866760474708L|*(long*)(p+14)-25051560694841420L|(long)(p[18]-'S'))!=0)
s.ExpectedTag("BLUEPRINT-POLICYS");
s.iPos+=19;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="SHORT-NAME-PATTERN";
s.CheckSpace(20);
p=(char*)s.pStart+s.iPos;
// SHORT-NAME-PATTERN is the last of the three SHORT-NAME-prefixed tags. By this point SHORT-NAME
// and SHORT-NAME-FRAGMENTS have already been tried.
if(p[0]=='<'&&p[1]=='S'&&(*(long*)(p+1)-23081287397408851L|*(long*)(p+5)-18296208496590932L|*(long*)(p+9)-22518191414902861L|*(long*)(p+13)-19422134175793217L|(long)(*(uint*)(p+17)-5111890U))==0&&s.Check(19))
{
s.iPos+=19;
r.m_SHORT_NAME_PATTERN=STRING.FromXml(s, out bool bScanEndTag_SHORT_NAME_PATTERN);
if(bScanEndTag_SHORT_NAME_PATTERN)
{
s.CheckSpace(21);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-23081287397408851L|*(long*)(p+6)-18296208496590932L|*(long*)(p+10)-22518191414902861L|*(long*)(p+14)-19422134175793217L|(long)(*(uint*)(p+18)-5111890U))!=0)
s.ExpectedTag("SHORT-NAME-PATTERN");
s.iPos+=20;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="IS-SERVICE";
s.CheckSpace(12);
p=(char*)s.pStart+s.iPos;
if(p[0]=='<'&&p[1]=='I'&&(*(long*)(p+1)-23362616345952329L|*(long*)(p+5)-20548042672439365L|(long)(*(uint*)(p+9)-4522051U))==0&&s.Check(11))
{
s.iPos+=11;
r.m_IS_SERVICE=BOOLEAN.FromXml(s, out bool bScanEndTag_IS_SERVICE);
if(bScanEndTag_IS_SERVICE)
{
s.CheckSpace(13);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-23362616345952329L|*(long*)(p+6)-20548042672439365L|(long)(*(uint*)(p+10)-4522051U))!=0)
s.ExpectedTag("IS-SERVICE");
s.iPos+=12;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="NAMESPACES";
s.CheckSpace(12);
p=(char*)s.pStart+s.iPos;
if(p[0]=='<'&&p[1]=='N'&&(*(long*)(p+1)-19422104109776974L|*(long*)(p+5)-18859102617731155L|(long)(*(uint*)(p+9)-5439557U))==0&&s.Check(11))
{
s.iPos+=11;
r.m_NAMESPACES=RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES.FromXml(s, out bool bScanEndTag_NAMESPACES);
if(bScanEndTag_NAMESPACES)
{
s.CheckSpace(13);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-19422104109776974L|*(long*)(p+6)-18859102617731155L|(long)(*(uint*)(p+10)-5439557U))!=0)
s.ExpectedTag("NAMESPACES");
s.iPos+=12;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
s.ZSkipWhiteSpace();
s.cXpath++;
s.AXpath[s.cXpath]="SERVICE-KIND";
s.CheckSpace(14);
p=(char*)s.pStart+s.iPos;
// SERVICE-KIND is the last child tried. Once it is consumed or skipped, parsing of the content
// ends.
if(p[0]=='<'&&p[1]=='S'&&(*(long*)(p+1)-24207200188956755L|*(long*)(p+5)-12666670309113929L|*(long*)(p+9)-19140633428557899L)==0&&s.Check(13))
{
s.iPos+=13;
r.m_SERVICE_KIND=SERVICE_PROVIDER_ENUM.FromXml(s, out bool bScanEndTag_SERVICE_KIND);
if(bScanEndTag_SERVICE_KIND)
{
s.CheckSpace(15);
p=(char*)s.pStart+s.iPos;
if(((long)(*(uint*)p-3080252U)|*(long*)(p+2)-24207200188956755L|*(long*)(p+6)-12666670309113929L|*(long*)(p+10)-19140633428557899L)!=0)
s.ExpectedTag("SERVICE-KIND");
s.iPos+=14;
if(((char*)s.pStart)[s.iPos]=='>')
s.iPos++;
else
s.ExpectedClose();
}
}
s.cXpath--;
// Leaves the scanner after trailing whitespace, so the caller finds the closing tag of this
// element at iPos.
s.ZSkipWhiteSpace();
}
else
s.ZSkipWhiteSpace();
// Returns the populated object. Tags that matched none of the tests in order are left unread at
// the scanner position for the caller.
return(r);
}
}
