/*
 * Holds an access-permission reference and converts it to and from XML. The reference has a
 * required enum attribute DEST, the optional string attributes S, T, BASE, BLUEPRINT-VALUE and
 * INDEX, and element text in Value. ToXml writes a start tag with an optional xsi:type and those
 * attributes, then the escaped text and the end tag. FromXml reads the attributes in any order
 * from an XmlStreamScanner, rejects duplicates and a missing DEST, and skips unknown names before
 * it reads the text. The string overload wraps the input in a scanner and disposes it once parsing
 * ends.
 */
using XmlSpan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF : ARRefBase {
	/// <summary>按索引所引用的节点类型ENUM值</summary>
protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM
 m_DEST;

/// <summary>
/// Text between the tags; ToXml leaves the body empty when it is null, and FromXml sets it only
/// when the element has a body.
/// </summary>
protected string m_Value;

	/// <summary>Element or Attribute DEST<br/>
///按索引所引用的节点类型ENUM值</summary>
public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST {
get { return m_DEST; }
set { m_DEST = value; }
}	/// <summary>Element or Attribute Value<br/>
///</summary>
public string Value {
get { return m_Value; }
set { m_Value = value; }
}
/// <summary>
/// Writes the element through ToXml_NoClear and then adds a CRLF line break.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
ToXml_NoClear(sbXml, sTag, sType);
sbXml.Append('\r', '\n');
}

internal void ToXml_NoClear(XmlStreamWriter sbXml, string sTag, string sType) {
// Reserves a byte budget before writing: fixed counts for the markup and attribute names, plus 8
// per character of each non-null string attribute; a null string adds nothing, just as its
// attribute is skipped below.
uint iBytes = 5U + (uint)sTag.Length + 8U + 28U + 5U + (m_S != null ? (uint)m_S.Length * 8U : 0) + 5U + (m_T != null ? (uint)m_T.Length * 8U : 0) + 8U + (m_BASE != null ? (uint)m_BASE.Length * 8U : 0) + 19U + (m_BLUEPRINT_VALUE != null ? (uint)m_BLUEPRINT_VALUE.Length * 8U : 0) + 9U + (m_INDEX != null ? (uint)m_INDEX.Length * 8U : 0) + 51U + 12U;

sbXml.SetLengthAndBorder(iBytes);
sbXml.Append('<');
sbXml.Append(sTag);
// xsi:type is written only when sType is some name other than this element's own type name.
if(sType!="DIAGNOSTIC-DATA-TRANSFER-CLASSACCESS-PERMISSION-REF"){sbXml.Append(" xsi:type=\"DIAGNOSTIC-DATA-TRANSFER-CLASSACCESS-PERMISSION-REF\"");}
#region DEST
sbXml.Append(" DEST=\"");
if((Int32)m_DEST<1){sbXml.AppendVertical0(ADML.ADML_Enums.Values_DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(Int32)m_DEST]);}

sbXml.Append('"');
#endregion
// Each optional attribute is escaped and written only when it is non-null, so an empty string
// still yields S="".
if(m_S != null) {
sbXml.Append(" S=\"");
sbXml.AppendEscaped(m_S);
sbXml.Append('"');
}
if(m_T != null) {
sbXml.Append(" T=\"");
sbXml.AppendEscaped(m_T);
sbXml.Append('"');
}
if(m_BASE != null) {
sbXml.Append(" BASE=\"");
sbXml.AppendEscaped(m_BASE);
sbXml.Append('"');
}
if(m_BLUEPRINT_VALUE != null) {
sbXml.Append(" BLUEPRINT-VALUE=\"");
sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
sbXml.Append('"');
}
if(m_INDEX != null) {
sbXml.Append(" INDEX=\"");
sbXml.AppendEscaped(m_INDEX);
sbXml.Append('"');
}
// The start tag always closes with '>' and an end tag always follows, even when Value is null, so
// no self-closing form is produced.
sbXml.Append('>');if(m_Value != null) {
sbXml.AppendEscaped(m_Value);
}
sbXml.AppendEndTag(sTag);}

	/// <summary>从Xml加载成一个实例</summary>
public static DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF FromXml(string sXml) {
// The scanner is built for the element name ACCESS-PERMISSION-REF, and the using block disposes
// it; the end-tag flag is not used here.
using(XmlSpan s=new XmlSpan(sXml, "ACCESS-PERMISSION-REF", false)){
bool bScanEndTag;
return FromXml(s, out bScanEndTag);}
}

internal static unsafe DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF FromXml(XmlSpan s, out bool bScanEndTag) {
var o=new DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF();
#region vars
bool bHas__DEST=false;
bool bHas__S=false;
bool bHas__T=false;
bool bHas__BASE=false;
bool bHas__BLUEPRINT_VALUE=false;
bool bHas__INDEX=false;
#endregion
// Attribute loop: each pass skips whitespace and tests the next name against DEST, S, T, BASE,
// BLUEPRINT-VALUE and INDEX in turn, each with its '=', so a name such as SX= does not match S=.
do {
s.ScanSpace();

// Ensure(16) keeps the longest comparison in the buffer, the 16 characters of BLUEPRINT-VALUE=;
// ElementDepthName is set before each name test.
s.Ensure(16);s.ElementDepthName="DEST";if(s.Text[s.Offset]=='D' && s.Text[s.Offset+1]=='E' && s.Text[s.Offset+2]=='S' && s.Text[s.Offset+3]=='T' && s.Text[s.Offset+4]=='='){
s.Offset+=5;
// A second DEST throws DuplicateAttributeName, and each attribute's bHas flag does the same for
// that attribute.
if(bHas__DEST) throw new XmlScanException(Error.DuplicateAttributeName, "DEST", s.Location);
// DEST is stored as the index that ScanEnumIndex finds in the same values table ToXml uses to
// write it back.
o.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanEnumIndex(ADML.ADML_Enums.Values_DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
bHas__DEST=true;
}
else{
s.ElementDepthName="S";if(s.Text[s.Offset]=='S' && s.Text[s.Offset+1]=='='){
s.Offset+=2;
if(bHas__S) throw new XmlScanException(Error.DuplicateAttributeName, "S", s.Location);
o.m_S = s.ScanQuoteValue_ES();
bHas__S=true;
}
else{
s.ElementDepthName="T";if(s.Text[s.Offset]=='T' && s.Text[s.Offset+1]=='='){
s.Offset+=2;
if(bHas__T) throw new XmlScanException(Error.DuplicateAttributeName, "T", s.Location);
o.m_T = s.ScanQuoteValue_ES();
bHas__T=true;
}
else{
s.ElementDepthName="BASE";if(s.Text[s.Offset]=='B' && s.Text[s.Offset+1]=='A' && s.Text[s.Offset+2]=='S' && s.Text[s.Offset+3]=='E' && s.Text[s.Offset+4]=='='){
s.Offset+=5;
if(bHas__BASE) throw new XmlScanException(Error.DuplicateAttributeName, "BASE", s.Location);
o.m_BASE = s.ScanQuoteValue_ES();
bHas__BASE=true;
}
else{
s.ElementDepthName="BLUEPRINT-VALUE";if(s.Text[s.Offset]=='B' && s.Text[s.Offset+1]=='L' && s.Text[s.Offset+2]=='U' && s.Text[s.Offset+3]=='E' 
 && s.Text[s.Offset+4]=='P' && s.Text[s.Offset+5]=='R' && s.Text[s.Offset+6]=='I' && s.Text[s.Offset+7]=='N' 
 && s.Text[s.Offset+8]=='T' && s.Text[s.Offset+9]=='-' && s.Text[s.Offset+10]=='V' && s.Text[s.Offset+11]=='A' 
 && s.Text[s.Offset+12]=='L' && s.Text[s.Offset+13]=='U' && s.Text[s.Offset+14]=='E' && s.Text[s.Offset+15]=='='){
s.Offset+=16;
if(bHas__BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttributeName, "BLUEPRINT-VALUE", s.Location);
o.m_BLUEPRINT_VALUE = s.ScanQuoteValue_ES();
bHas__BLUEPRINT_VALUE=true;
}
else{
s.ElementDepthName="INDEX";if(s.Text[s.Offset]=='I' && s.Text[s.Offset+1]=='N' && s.Text[s.Offset+2]=='D' && s.Text[s.Offset+3]=='E' && s.Text[s.Offset+4]=='X' && s.Text[s.Offset+5]=='='){
s.Offset+=6;
if(bHas__INDEX) throw new XmlScanException(Error.DuplicateAttributeName, "INDEX", s.Location);
o.m_INDEX = s.ScanQuoteValue_ES();
bHas__INDEX=true;
}
else{
// An unknown name ends the loop only at '>' or '/>'; anything else is skipped as an attribute and
// scanning goes on.
if(s.Text[s.Offset]=='>' || s.Text[s.Offset]=='/' && s.Text[s.Offset+1]=='>') break;
s.SkipAttribute();
}
}
}
}
}
}

}while(true);
s.ElementDepthName=null;
// DEST is the only required attribute, so its absence throws MissingAttribute once all attributes
// are read.
if(!bHas__DEST) throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-DATA-TRANSFER-CLASSACCESS-PERMISSION-REF", s.Location);
bScanEndTag=true;

// A plain '>' means a body follows, so bScanEndTag stays true; any other ending is left to
// ScanHasMiddle.
if(s.Text[s.Offset] == '>') {s.Offset++;
}
else 
{
bScanEndTag=s.ScanHasMiddle();
}

if(bScanEndTag) {
// The text is read up to the next tag and joined with what ScanEndName2 returns to form Value.
var vValue=s.ScanUntilStartCount1();
o.m_Value = vValue + s.ScanEndName2();
s.ScanSpace();
}
else {
s.ScanSpace();
}

return o;
}
}
}
