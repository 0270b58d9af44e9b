/*
 * Writes an element with S, T and UUID attributes and twelve possible child elements as XML text,
 * and reads it back from a scanner. ToXml writes the start tag and its attributes, then each
 * non-null child in a fixed order, then the end tag. The scan method reads the attributes in any
 * order, then the children in that same order, each through its own type's scan method. The parent
 * and child scan methods share the scanner's position, nesting counter and tag-name stack, so each
 * child call has to leave the position just after its own content. The flag a scan method returns
 * tells its caller whether it still has to match the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
/// <summary>
/// Declares five members of its own; SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
/// INTRODUCTION, ANNOTATIONS and the S, T and UUID attributes are not declared here, so they come
/// from ARIdentifiable, and both directions read and write them directly.
/// </summary>
public class SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS:ARIdentifiable {
/// <summary>
/// A null field means the child element is absent: ToXmlCore skips null fields, and the scanner
/// assigns a field only when its tag matches.
/// </summary>
protected SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
protected VARIATION_POINT m_VARIATION_POINT;
protected SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPES m_DATA_PROTOTYPES;
/// <summary>
/// The field name and its XML type differ: it is written under the tag NETWORK-REPRESENTATION with
/// the type name SW-DATA-DEF-PROPS.
/// </summary>
protected SW_DATA_DEF_PROPS m_NETWORK_REPRESENTATION;
protected SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF m_SOMEIP_TRANSFORMATION_PROPS_REF;

/// <summary>
/// The properties pass values straight through with no checks, so assigning null here drops that
/// child from the next ToXml output.
/// </summary>
public SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

public SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPES DATA_PROTOTYPES { get { return m_DATA_PROTOTYPES; } set { m_DATA_PROTOTYPES = value; } }

public SW_DATA_DEF_PROPS NETWORK_REPRESENTATION { get { return m_NETWORK_REPRESENTATION; } set { m_NETWORK_REPRESENTATION = value; } }

public SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF SOMEIP_TRANSFORMATION_PROPS_REF { get { return m_SOMEIP_TRANSFORMATION_PROPS_REF; } set { m_SOMEIP_TRANSFORMATION_PROPS_REF = value; } }

/// <summary>
/// Runs LibraryGuard.Check before any output, then ends the line after the closing tag; ToXmlCore
/// on its own writes no line break after EndTag.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
LibraryGuard.Check();
ToXmlCore(sbXml, sTag, sType);
sbXml.Write('\r','\n');
}

/// <summary>
/// sTag is the element name to write and sType is the type name the caller expects at that
/// position; sType only decides whether xsi:type is emitted.
/// </summary>
internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType) {
// Size estimate for the start tag only: fixed overhead plus the tag length plus eight per
// attribute character. For example, a 10-character tag with S and T null and a 36-character UUID
// gives 5+10+5+5+8+288+42+12 = 375.
int iXmlBytes=
5+sTag.Length+5+
(m_S==null?0:m_S.Length*8)+5+
(m_T==null?0:m_T.Length*8)+8+
(m_UUID==null?0:m_UUID.Length*8)+42+12;
// Children are not counted in the estimate; each child writes itself through its own ToXml call
// further down.
sbXml.PrepareData((uint)iXmlBytes);
sbXml.Write('<');
sbXml.Write(sTag);
// Any sType other than the exact string compared here, null included, makes the element carry an
// explicit xsi:type attribute.
if(sType!="SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPS") {
sbXml.Write(" xsi:type=\"SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPS\"");
}
// An attribute is written only when its field is non-null; an empty string still produces the
// attribute with an empty value.
if(m_S!=null) {
sbXml.Write(" S=\"");
sbXml.WriteAttValue(m_S);
sbXml.Write('"');
}
if(m_T!=null) {
sbXml.Write(" T=\"");
sbXml.WriteAttValue(m_T);
sbXml.Write('"');
}
if(m_UUID!=null) {
sbXml.Write(" UUID=\"");
sbXml.WriteAttValue(m_UUID);
sbXml.Write('"');
}
sbXml.Write('>','\r','\n');
// The children must be written in the same order the scan method expects them, because the scanner
// tests for each tag once, in sequence, and does not search ahead.
if(m_SHORT_NAME!=null) {
m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
}
if(m_SHORT_NAME_FRAGMENTS!=null) {
// SHORT-NAME-FRAGMENTS, ANNOTATIONS and DATA-PROTOTYPES use a two-argument ToXml that takes no
// type name.
m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
}
if(m_LONG_NAME!=null) {
m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
}
if(m_DESC!=null) {
m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
}
if(m_CATEGORY!=null) {
m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
}
if(m_ADMIN_DATA!=null) {
m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
}
if(m_INTRODUCTION!=null) {
m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
}
if(m_ANNOTATIONS!=null) {
m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
}
if(m_VARIATION_POINT!=null) {
m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
}
if(m_DATA_PROTOTYPES!=null) {
m_DATA_PROTOTYPES.ToXml(sbXml, "DATA-PROTOTYPES");
}
if(m_NETWORK_REPRESENTATION!=null) {
m_NETWORK_REPRESENTATION.ToXml(sbXml, "NETWORK-REPRESENTATION", "SW-DATA-DEF-PROPS");
}
if(m_SOMEIP_TRANSFORMATION_PROPS_REF!=null) {
m_SOMEIP_TRANSFORMATION_PROPS_REF.ToXml(sbXml, "SOMEIP-TRANSFORMATION-PROPS-REF", "SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPSSOMEIP-TRANSFORMATION-PROPS-REF");
}
sbXml.EndTag(sTag);
}

/// <summary>
/// Hides the base FromXml with "new", so the static type used at the call site decides which parser
/// runs. The scanner is created with this element's name as the root and is disposed on return; the
/// end-tag flag from the scan is discarded.
/// </summary>
public new static SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS FromXml(string sXml) {
LibraryGuard.Check();
using(XmlScanner s=new XmlScanner(sXml, "SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPS", false)) {
bool bDecSERelevant;
return ScanSOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS(s, out bDecSERelevant);
}
}

/// <summary>
/// Expects the scanner positioned just after the element name in the start tag. Fills a new object
/// from the attributes and children, and sets bScanEndTag to false when the element has no content,
/// in which case the caller must not look for a closing tag.
/// </summary>
internal static unsafe SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS ScanSOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS(XmlScanner s, out bool bScanEndTag) {
SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS ob=new SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS();
bool bS_=false;
bool bT_=false;
bool bUUID=false;
// Each pass skips blanks, makes sure at least five units are buffered, then tries S, T and UUID in
// turn. A repeated attribute throws AttributeRedefined, an unrecognized one goes to UnknownAtt,
// and the loop exits only through the break below.
while(true) {
s.ScanBlanks();
s.TestBufferLen(5);
// m_sAttName is set before each test so that it names the attribute being tried; it is reset to
// null once the attribute list ends.
s.m_sAttName="S";
// Names are matched by reading several buffer units at once as an integer and comparing with a
// constant, not char by char; the position then moves past the matched text so that ScanEqAttValue
// reads the value that follows.
if(*(uint*)(s.m_pBuffer+s.m_nPos)==3997779u) {
s.m_nPos+=2;
if(bS_) {
throw new XmlScanException(Error.AttributeRedefined, "S", s.m_pTag);
}
ob.m_S=s.ScanEqAttValue();
bS_=true;
} else {
s.m_sAttName="T";
if(*(uint*)(s.m_pBuffer+s.m_nPos)==3997780u) {
s.m_nPos+=2;
if(bT_) {
throw new XmlScanException(Error.AttributeRedefined, "T", s.m_pTag);
}
ob.m_T=s.ScanEqAttValue();
bT_=true;
} else {
s.m_sAttName="UUID";
// The differences of each chunk are OR-ed together, so a single test against zero requires every
// chunk to match.
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==85&&(*(long*)(s.m_pBuffer+s.m_nPos)-19140611954507861L|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+4))-61))==0L) {
s.m_nPos+=5;
if(bUUID) {
throw new XmlScanException(Error.AttributeRedefined, "UUID", s.m_pTag);
}
ob.m_UUID=s.ScanEqAttValue();
bUUID=true;
} else {
// This test is the only way out of the loop; anything else that matches no name is treated as an
// unknown attribute.
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62||*(ushort*)(s.m_pBuffer+s.m_nPos)==47&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==62) {
break;
}
s.UnknownAtt();
}
}
}
}
s.m_sAttName=null;
// Defaults to true; if the first test passes, the position advances by one unit, otherwise
// ScanEmptyTag decides the flag.
bScanEndTag=true;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
bScanEndTag=s.ScanEmptyTag();
}
// Each child block follows one pattern: push the expected name onto m_asTagM, test the start tag,
// call the child scan, match the child's closing tag if the child asks for it, then pop the
// nesting level.
if(bScanEndTag) {
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="SHORT-NAME";
// The buffer check asks for one unit more than the eleven the start tag test consumes, because
// TestTagEnd(11) looks at the unit just past them. The SHORT-NAME-FRAGMENTS test begins with the
// same constants, so the constants alone do not tell the two tags apart.
s.TestBufferLen(12);
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==83&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-23081287397408851L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-18296208496590932L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+9))-4522061u))==0L&&s.TestTagEnd(11)) {
s.m_nPos+=11;
bool bDecSERelevant;
ob.m_SHORT_NAME=IDENTIFIER.ScanIDENTIFIER(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(13);
// Closing-tag check: one leading word, then the same constants shifted by one unit. A mismatch
// raises DesynchroError; on a match the position skips twelve units and the next unit must pass
// the terminator test or EmptyTagError is raised.
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-23081287397408851L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-18296208496590932L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+10))-4522061u))!=0L) {
s.DesynchroError("SHORT-NAME");
}
s.m_nPos+=12;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
} else {
// SHORT-NAME is the only child whose absence throws; every later block just leaves its field
// unassigned when the tag does not match.
throw new XmlScanException(Error.WrongStartTag, "SHORT-NAME", s.m_pTag);
}
// Pops the nesting level whether or not the child was present, so m_nCurNest is the same before
// and after each block.
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="SHORT-NAME-FRAGMENTS";
s.TestBufferLen(22);
// Same scheme with larger counts: 22 units buffered, 21 matched, and 23 and 22 for the closing
// tag.
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==83&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-23081287397408851L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-18296208496590932L|*(long*)(s.m_pBuffer+(s.m_nPos+9))-19703441647796301L|*(long*)(s.m_pBuffer+(s.m_nPos+13))-21673878153658450L|*(long*)(s.m_pBuffer+(s.m_nPos+17))-23362783849349189L)==0L&&s.TestTagEnd(21)) {
s.m_nPos+=21;
bool bDecSERelevant;
ob.m_SHORT_NAME_FRAGMENTS=SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS.ScanSHORT_NAME_FRAGMENTS(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(23);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-23081287397408851L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-18296208496590932L|*(long*)(s.m_pBuffer+(s.m_nPos+10))-19703441647796301L|*(long*)(s.m_pBuffer+(s.m_nPos+14))-21673878153658450L|*(long*)(s.m_pBuffer+(s.m_nPos+18))-23362783849349189L)!=0L) {
s.DesynchroError("SHORT-NAME-FRAGMENTS");
}
s.m_nPos+=22;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="LONG-NAME";
s.TestBufferLen(11);
// The last chunk of a name can be a single unit, compared separately and widened so that it can
// join the OR.
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==76&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-19985058359083084L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-21673852384706605L|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+9))-69))==0L&&s.TestTagEnd(10)) {
s.m_nPos+=10;
bool bDecSERelevant;
ob.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.ScanMULTILANGUAGE_LONG_NAME(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(12);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-19985058359083084L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-21673852384706605L|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+10))-69))!=0L) {
s.DesynchroError("LONG-NAME");
}
s.m_nPos+=11;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="DESC";
s.TestBufferLen(6);
// DESC is short enough for one long compare: 6 units buffered, 5 matched, and 7 and 6 for the
// closing tag.
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==68&&*(long*)(s.m_pBuffer+(s.m_nPos+1))-18859179926421572L==0L&&s.TestTagEnd(5)) {
s.m_nPos+=5;
bool bDecSERelevant;
ob.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(7);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-18859179926421572L)!=0L) {
s.DesynchroError("DESC");
}
s.m_nPos+=6;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="CATEGORY";
s.TestBufferLen(10);
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==67&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-19422134174548035L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-25051625119744071L)==0L&&s.TestTagEnd(9)) {
s.m_nPos+=9;
bool bDecSERelevant;
ob.m_CATEGORY=CATEGORY_STRING.ScanCATEGORY_STRING(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(11);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-19422134174548035L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-25051625119744071L)!=0L) {
s.DesynchroError("CATEGORY");
}
s.m_nPos+=10;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="ADMIN-DATA";
s.TestBufferLen(12);
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==65&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-20548004016816193L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-18296165546917966L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+9))-4259924u))==0L&&s.TestTagEnd(11)) {
s.m_nPos+=11;
bool bDecSERelevant;
ob.m_ADMIN_DATA=ADMIN_DATA.ScanADMIN_DATA(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(13);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-20548004016816193L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-18296165546917966L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+10))-4259924u))!=0L) {
s.DesynchroError("ADMIN-DATA");
}
s.m_nPos+=12;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="INTRODUCTION";
s.TestBufferLen(14);
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==73&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-23081308872638537L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-18859188516290639L|*(long*)(s.m_pBuffer+(s.m_nPos+9))-21955387490631764L)==0L&&s.TestTagEnd(13)) {
s.m_nPos+=13;
bool bDecSERelevant;
ob.m_INTRODUCTION=DOCUMENTATION_BLOCK.ScanDOCUMENTATION_BLOCK(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(15);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-23081308872638537L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-18859188516290639L|*(long*)(s.m_pBuffer+(s.m_nPos+10))-21955387490631764L)!=0L) {
s.DesynchroError("INTRODUCTION");
}
s.m_nPos+=14;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="ANNOTATIONS";
s.TestBufferLen(13);
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==65&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-22236858172702785L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-20548034081390676L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+9))-5111887u)|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+11))-83))==0L&&s.TestTagEnd(12)) {
s.m_nPos+=12;
bool bDecSERelevant;
ob.m_ANNOTATIONS=ANNOTATIONS.ScanANNOTATIONS(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(14);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-22236858172702785L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-20548034081390676L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+10))-5111887u)|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+12))-83))!=0L) {
s.DesynchroError("ANNOTATIONS");
}
s.m_nPos+=13;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="VARIATION-POINT";
s.TestBufferLen(17);
// VARIATION-POINT comes after the inherited children and before the three members declared in this
// class, matching the order in ToXmlCore.
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==86&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-20548025491456086L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-22236836698259521L|*(long*)(s.m_pBuffer+(s.m_nPos+9))-22236866760474702L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+13))-5111881u)|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+15))-84))==0L&&s.TestTagEnd(16)) {
s.m_nPos+=16;
bool bDecSERelevant;
ob.m_VARIATION_POINT=VARIATION_POINT.ScanVARIATION_POINT(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(18);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-20548025491456086L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-22236836698259521L|*(long*)(s.m_pBuffer+(s.m_nPos+10))-22236866760474702L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+14))-5111881u)|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+16))-84))!=0L) {
s.DesynchroError("VARIATION-POINT");
}
s.m_nPos+=17;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="DATA-PROTOTYPES";
s.TestBufferLen(17);
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==68&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-18296234267705412L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-22236875352703021L|*(long*)(s.m_pBuffer+(s.m_nPos+9))-25051633709678676L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+13))-4522064u)|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+15))-83))==0L&&s.TestTagEnd(16)) {
s.m_nPos+=16;
bool bDecSERelevant;
ob.m_DATA_PROTOTYPES=SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPES.ScanDATA_PROTOTYPES(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(18);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-18296234267705412L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-22236875352703021L|*(long*)(s.m_pBuffer+(s.m_nPos+10))-25051633709678676L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+14))-4522064u)|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+16))-83))!=0L) {
s.DesynchroError("DATA-PROTOTYPES");
}
s.m_nPos+=17;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="NETWORK-REPRESENTATION";
s.TestBufferLen(24);
// NETWORK-REPRESENTATION is parsed by SW_DATA_DEF_PROPS, the type named in ToXmlCore, not by a
// type named after the tag.
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==78&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-24488683755601998L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-12666696079900751L|*(long*)(s.m_pBuffer+(s.m_nPos+9))-23081291692179538L|*(long*)(s.m_pBuffer+(s.m_nPos+13))-21955344541614149L|*(long*)(s.m_pBuffer+(s.m_nPos+17))-20548034081390676L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+21))-5111887u))==0L&&s.TestTagEnd(23)) {
s.m_nPos+=23;
bool bDecSERelevant;
ob.m_NETWORK_REPRESENTATION=SW_DATA_DEF_PROPS.ScanSW_DATA_DEF_PROPS(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(25);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-24488683755601998L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-12666696079900751L|*(long*)(s.m_pBuffer+(s.m_nPos+10))-23081291692179538L|*(long*)(s.m_pBuffer+(s.m_nPos+14))-21955344541614149L|*(long*)(s.m_pBuffer+(s.m_nPos+18))-20548034081390676L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+22))-5111887u))!=0L) {
s.DesynchroError("NETWORK-REPRESENTATION");
}
s.m_nPos+=24;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
s.m_nCurNest--;
s.ScanBlanks();
s.m_nCurNest++;
s.m_asTagM[s.m_nCurNest]="SOMEIP-TRANSFORMATION-PROPS-REF";
s.TestBufferLen(33);
// The longest tag here needs 33 buffered units for the start test and 34 for the closing test.
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==60&&*(ushort*)(s.m_pBuffer+(s.m_nPos+1))==83&&(*(long*)(s.m_pBuffer+(s.m_nPos+1))-19422104110694483L|*(long*)(s.m_pBuffer+(s.m_nPos+5))-23644091322466377L|*(long*)(s.m_pBuffer+(s.m_nPos+9))-23362758078693458L|*(long*)(s.m_pBuffer+(s.m_nPos+13))-21673925399216198L|*(long*)(s.m_pBuffer+(s.m_nPos+17))-22236836698259521L|*(long*)(s.m_pBuffer+(s.m_nPos+21))-23081291690606670L|*(long*)(s.m_pBuffer+(s.m_nPos+25))-12666730439508047L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+29))-4522066u)|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+31))-70))==0L&&s.TestTagEnd(32)) {
s.m_nPos+=32;
bool bDecSERelevant;
ob.m_SOMEIP_TRANSFORMATION_PROPS_REF=SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF.ScanSOMEIP_TRANSFORMATION_PROPS_REF(s, out bDecSERelevant);
if(bDecSERelevant) {
s.TestBufferLen(34);
if(((long)(ulong)(*(uint*)(s.m_pBuffer+s.m_nPos)-3080252u)|*(long*)(s.m_pBuffer+(s.m_nPos+2))-19422104110694483L|*(long*)(s.m_pBuffer+(s.m_nPos+6))-23644091322466377L|*(long*)(s.m_pBuffer+(s.m_nPos+10))-23362758078693458L|*(long*)(s.m_pBuffer+(s.m_nPos+14))-21673925399216198L|*(long*)(s.m_pBuffer+(s.m_nPos+18))-22236836698259521L|*(long*)(s.m_pBuffer+(s.m_nPos+22))-23081291690606670L|*(long*)(s.m_pBuffer+(s.m_nPos+26))-12666730439508047L|(long)(ulong)(*(uint*)(s.m_pBuffer+(s.m_nPos+30))-4522066u)|(long)(ulong)(uint)(*(ushort*)(s.m_pBuffer+(s.m_nPos+32))-70))!=0L) {
s.DesynchroError("SOMEIP-TRANSFORMATION-PROPS-REF");
}
s.m_nPos+=33;
if(*(ushort*)(s.m_pBuffer+s.m_nPos)==62) {
s.m_nPos++;
} else {
s.EmptyTagError();
}
}
}
// After the last child, trailing blanks are skipped so that the caller finds this element's
// closing tag at the current position.
s.m_nCurNest--;
s.ScanBlanks();
} else {
// Empty-element form: only blanks are skipped, and every child field stays unassigned.
s.ScanBlanks();
}
// This element's own closing tag has not been consumed; when bScanEndTag is true the caller
// matches it, just as this method does for its children.
return ob;
}
}
}
