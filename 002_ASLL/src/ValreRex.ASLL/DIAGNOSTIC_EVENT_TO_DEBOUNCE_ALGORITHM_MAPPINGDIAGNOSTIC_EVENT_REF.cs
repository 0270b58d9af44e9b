/*
 * Serializes one DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPINGDIAGNOSTIC-EVENT-REF element to XML
 * and parses it back: a required DEST enum attribute, the optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX string attributes, and text content held in Value. ToXml and FromXml(string) check
 * VToolbox first and then hand off to ToXml2 and the scanner-based FromXml. The scanner-based
 * parser reads attributes in any order, rejects a repeated one, and needs DEST to be present.
 */
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF;
using static ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF.LabelTables;
using System;
namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF:ARRefBase
{
protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST
{
get {return m_DEST;}
set {m_DEST = value;}
}
public string Value
{
get {return m_Value;}
set {m_Value = value;}
}
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
ToXml2(sbXml, sTag, sType);
// Only the top-level ToXml adds a CRLF after the element; ToXml2 writes none, so other writers can
// call it inline.
sbXml.Append('\r','\n');
}
internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
// Reserves space before writing: fixed overhead for the tag and attribute names, plus eight per
// character of each optional attribute that is set.
int nLen = 5+sTag.Length+8+16+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+66+12;
sbXml.EnsureCapacity((uint)nLen);
sbXml.Append('<');
sbXml.Append(sTag);
// An xsi:type attribute is written only when the caller expects a different type name than this
// one.
if (sType!="DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPINGDIAGNOSTIC-EVENT-REF")
{
sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPINGDIAGNOSTIC-EVENT-REF\"");
}
sbXml.Append(" DEST=\"");
// Only enum value 0 is mapped through the name table. For example, m_DEST = 0 writes table entry
// 0, and any other value writes DEST="".
if (m_DEST >= 0 && m_DEST < (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)1)
{
sbXml.Append((DIAGNOSTIC_EVENT__SUBTYPES_ENUM_ToS[(int) m_DEST]));
}
sbXml.Append('\"');
if (m_S!=null)
{
sbXml.Append(" S=\"");
XmlEncoder.Encode(m_S, sbXml);
sbXml.Append('\"');
}
if (m_T!=null)
{
sbXml.Append(" T=\"");
XmlEncoder.Encode(m_T, sbXml);
sbXml.Append('\"');
}
if (m_BASE!=null)
{
sbXml.Append(" BASE=\"");
XmlEncoder.Encode(m_BASE, sbXml);
sbXml.Append('\"');
}
if (m_BLUEPRINT_VALUE!=null)
{
sbXml.Append(" BLUEPRINT-VALUE=\"");
XmlEncoder.Encode(m_BLUEPRINT_VALUE, sbXml);
sbXml.Append('\"');
}
if (m_INDEX!=null)
{
sbXml.Append(" INDEX=\"");
XmlEncoder.Encode(m_INDEX, sbXml);
sbXml.Append('\"');
}
sbXml.Append('>');
if (m_Value!=null)
{
XmlEncoder.Encode(m_Value, sbXml);
}
sbXml.AppendStringWithLength("</", sTag);
}
public static DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(string sXml)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
// The scanner expects a DIAGNOSTIC-EVENT-REF root, and the end-tag flag is not used here.
using (XmlScanner sc = new XmlScanner(sXml, "DIAGNOSTIC-EVENT-REF",false))
{
bool bScanEndTag;
return FromXml(sc, out bScanEndTag);
}
}
internal static unsafe DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(XmlScanner sc, out bool bScanEndTag)
{
DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF m = new DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF();
XmlScanner sv = sc;
bool bDEST = false;
bool bS = false;
bool bT = false;
bool bBASE = false;
bool bBLUEPRINT_VALUE = false;
bool bINDEX = false;
for(;;)
{
// Each pass skips whitespace and ensures 16 characters of lookahead so the wide pointer reads
// below stay in the buffer. m_sHelper names the attribute currently being tried.
sv.ScanWhiteSpace();
sv.EnsureData(16);
sv.m_sHelper = "DEST";
if (sv.Peek(1)==69 &&  (*(Int64*)(sv.m_pStart+sv.m_nOffset)^23644254530502724L|sv.Peek(4)^61)==0)
{
sv.m_nOffset+=5;
if (bDEST)
{
// A repeated attribute fails with error 29.
throw new XmlScanException((ValreRex.Xml.Helper.Error)29, "DEST",sv.m_sXml);
}
m.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)sv.ScanEnum(DIAGNOSTIC_EVENT__SUBTYPES_ENUM_ss);
bDEST = true;
continue;
}
sv.m_sHelper = "S";
if (((*(UInt32*)(sv.m_pStart+sv.m_nOffset))^3997779)==0)
{
sv.m_nOffset+=2;
if (bS)
{
throw new XmlScanException((ValreRex.Xml.Helper.Error)29, "S",sv.m_sXml);
}
m.m_S = sv.ScanCString();
bS = true;
continue;
}
sv.m_sHelper = "T";
if (((*(UInt32*)(sv.m_pStart+sv.m_nOffset))^3997780)==0)
{
sv.m_nOffset+=2;
if (bT)
{
throw new XmlScanException((ValreRex.Xml.Helper.Error)29, "T",sv.m_sXml);
}
m.m_T = sv.ScanCString();
bT = true;
continue;
}
sv.m_sHelper = "BASE";
if (sv.Peek(1)==65 &&  (*(Int64*)(sv.m_pStart+sv.m_nOffset)^19422129879580738L|sv.Peek(4)^61)==0)
{
sv.m_nOffset+=5;
if (bBASE)
{
throw new XmlScanException((ValreRex.Xml.Helper.Error)29, "BASE",sv.m_sXml);
}
m.m_BASE = sv.ScanCString();
bBASE = true;
continue;
}
sv.m_sHelper = "BLUEPRINT-VALUE";
if (sv.Peek(1)==76 &&  (*(Int64*)(sv.m_pStart+sv.m_nOffset)^19422138470236226L|*(Int64*)(sv.m_pStart+sv.m_nOffset+4)^21955361721417808L|*(Int64*)(sv.m_pStart+sv.m_nOffset+8)^18296242856329300L|*(Int64*)(sv.m_pStart+sv.m_nOffset+12)^17170269937664076L)==0)
{
sv.m_nOffset+=16;
if (bBLUEPRINT_VALUE)
{
throw new XmlScanException((ValreRex.Xml.Helper.Error)29, "BLUEPRINT-VALUE",sv.m_sXml);
}
m.m_BLUEPRINT_VALUE = sv.ScanCString();
bBLUEPRINT_VALUE = true;
continue;
}
sv.m_sHelper = "INDEX";
if (sv.Peek(1)==78 &&  (*(Int64*)(sv.m_pStart+sv.m_nOffset)^19422065455923273L|*(UInt32*)(sv.m_pStart+sv.m_nOffset+4)^3997784)==0)
{
sv.m_nOffset+=6;
if (bINDEX)
{
throw new XmlScanException((ValreRex.Xml.Helper.Error)29, "INDEX",sv.m_sXml);
}
m.m_INDEX = sv.ScanCString();
bINDEX = true;
continue;
}
// The attribute loop ends at '>' or '/>'. Any other text is passed to UnknownAttribute.
if (sv.Peek(0) == '>' || (sv.Peek(0) == '/' && sv.Peek(1) == '>')) break;
sv.UnknownAttribute();
}
sv.m_sHelper = null;
// DEST is mandatory; without it the parse fails with error 8.
if (!bDEST)
{
throw new XmlScanException((ValreRex.Xml.Helper.Error)8, "DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPINGDIAGNOSTIC-EVENT-REF", sv.m_sXml);
}
bScanEndTag = true;
// After '>', content follows. For '/>', ScanEmptyTagEnd decides whether content follows.
if (sv.Peek(0) == '>')
{
sv.m_nOffset++;
}
else 
{
bScanEndTag = sv.ScanEmptyTagEnd();
}
if (bScanEndTag)
{
// Value is the scanned text joined with whatever ScanEndTag returns, so an element with content
// gets a non-null Value.
string sBefore = sv.ScanCString();
m.m_Value = sBefore + sv.ScanEndTag();
sv.ScanWhiteSpace();
}
else 
{
sv.ScanWhiteSpace();
}
return m;
}
}
}
