/*
 * Converts one mapping element between objects and XML text. ToXml and __ToXml write the opening
 * tag with optional S, T and UUID attributes, then each non-null child element in a fixed order,
 * then the closing tag. FromXml wraps a string in a scanner and passes it to Scan. Scan reads the
 * attributes and then the child elements in that same order, handing each child to its own type's
 * Scan on the same scanner. The scanner's position iS and its tag-name stack are shared by every
 * nested call, so each call must leave iS just past what it has consumed.
 */
using __ScanStringDiag = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING;
using System;

using ValreRex.Xml.Helper;
using System.Collections.Concurrent;
// using static ValreRex.ASLL.XMLHelper;
namespace ValreRex.ASLL
{
public class DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING : ARIdentifiable
{
/// <summary>
/// Each field holds one child element. __ToXml omits a field that is null, and Scan leaves a field
/// null when its element is absent.
/// </summary>
protected DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
public DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

protected VARIATION_POINT m_VARIATION_POINT;
public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

protected DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGENABLE_CONDITION_REF m_ENABLE_CONDITION_REF;
public DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGENABLE_CONDITION_REF ENABLE_CONDITION_REF { get => m_ENABLE_CONDITION_REF; set => m_ENABLE_CONDITION_REF = value; }

protected DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF m_PROCESS_REF;
public DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF PROCESS_REF { get => m_PROCESS_REF; set => m_PROCESS_REF = value; }

protected DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF m_SWC_FLAT_SERVICE_DEPENDENCY_REF;
public DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF SWC_FLAT_SERVICE_DEPENDENCY_REF { get => m_SWC_FLAT_SERVICE_DEPENDENCY_REF; set => m_SWC_FLAT_SERVICE_DEPENDENCY_REF = value; }

/// <summary>
/// The three instance-reference fields are written and scanned after the flat dependency reference,
/// in the order executable, system, then composition.
/// </summary>
protected SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;
public SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF { get => m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF; set => m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = value; }

protected SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF;
public SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF { get => m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF; set => m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF = value; }

protected SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IREF;
public SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IREF { get => m_SWC_SERVICE_DEPENDENCY_IREF; set => m_SWC_SERVICE_DEPENDENCY_IREF = value; }


/// <summary>
/// Public entry point for writing. It calls require first, as FromXml does, then writes the element
/// and a line ending.
/// </summary>
public
override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
__ToXml(sbXml, sTag, sType);
// Only this wrapper adds CR LF after the closing tag; __ToXml on its own ends at the closing tag.
sbXml.WriteChar('\r', '\n');
}

internal
void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
// This only estimates the space to reserve, with each attribute character counted as 8. For
// example, with a 10-character tag, null S and T, and a 36-character UUID, the sum is
// 5+10+5+0+5+0+8+288+40+12 = 373.
int iCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 40 + 12;
sbXml.AddCapacity((UInt32)iCapacity);
sbXml.WriteChar('<');
sbXml.Write(sTag);
// The xsi:type attribute is written only when the caller's expected type name differs from this
// element's own name.
if (sType != "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPING")
{
sbXml.Write(" xsi:type=\"DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPING\"");
}
// Each attribute value passes through EncodeWrite, so special characters are escaped rather than
// written raw.
if (m_S != null)
{
sbXml.Write(" S=\"");
sbXml.EncodeWrite(m_S);
sbXml.WriteChar('\"');
}
if (m_T != null)
{
sbXml.Write(" T=\"");
sbXml.EncodeWrite(m_T);
sbXml.WriteChar('\"');
}
if (m_UUID != null)
{
sbXml.Write(" UUID=\"");
sbXml.EncodeWrite(m_UUID);
sbXml.WriteChar('\"');
}
// The opening tag is always closed with '>' and a line break, even when no child follows, so this
// writer never produces the empty-element form.
sbXml.WriteChar('>', '\r', '\n');
// These fields are not declared here, so they come from ARIdentifiable. They are written in
// exactly the order Scan expects; reordering these blocks would produce XML that Scan reads only
// in part.
if (m_SHORT_NAME != null)
{
m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
}
if (m_SHORT_NAME_FRAGMENTS != null)
{
m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
}
if (m_LONG_NAME != null)
{
m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
}
if (m_DESC != null)
{
m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
}
if (m_CATEGORY != null)
{
m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
}
if (m_ADMIN_DATA != null)
{
m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
}
if (m_INTRODUCTION != null)
{
m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
}
if (m_ANNOTATIONS != null)
{
m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
}
if (m_VARIATION_POINT != null)
{
m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
}
if (m_ENABLE_CONDITION_REF != null)
{
m_ENABLE_CONDITION_REF.ToXml(sbXml, "ENABLE-CONDITION-REF", "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGENABLE-CONDITION-REF");
}
if (m_PROCESS_REF != null)
{
m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGPROCESS-REF");
}
if (m_SWC_FLAT_SERVICE_DEPENDENCY_REF != null)
{
m_SWC_FLAT_SERVICE_DEPENDENCY_REF.ToXml(sbXml, "SWC-FLAT-SERVICE-DEPENDENCY-REF", "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF");
}
if (m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF != null)
{
m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF", "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF");
}
if (m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF != null)
{
m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF", "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REF");
}
if (m_SWC_SERVICE_DEPENDENCY_IREF != null)
{
m_SWC_SERVICE_DEPENDENCY_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IREF", "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REF");
}
sbXml.WriteCloseTag(sTag);
}

/// <summary>
/// Parses a complete XML string whose root is this element and returns the new object.
/// </summary>
public unsafe static
DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING FromXml(string sXml)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
using (__ScanStringDiag s = new __ScanStringDiag(sXml, "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPING", false))
{
// The end-tag flag is not used here; the scanner is disposed when the using block ends.
bool bScan_End_Tag; return Scan(s, out bScan_End_Tag);
}
}

/// <summary>
/// Compares sText with the characters at the current position without moving iS or checking bounds.
/// Each caller therefore runs Lookup first, with a count at least the text's length.
/// </summary>
private unsafe static
bool IsText(__ScanStringDiag s, string sText)
{
for (int i = 0; i < sText.Length; i++)
{
if (s.s[s.iS + i] != sText[i])
{
return false;
}
}
return true;
}

/// <summary>
/// Expects iS to be just past the element name, at its attributes. It returns the object with iS
/// after the element's content. bScanEndTag tells the caller whether a closing tag still has to be
/// matched.
/// </summary>
internal unsafe static
DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING Scan(__ScanStringDiag s, out bool bScanEndTag)
{
DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING o = new DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING();
// These flags let each attribute appear at most once.
bool bScan_S = false;
bool bScan_T = false;
bool bScan_UUID = false;
while (true)
{
s.SkipWhite();
// Lookup(5) covers the longest attribute prefix tested below, "UUID=".
s.Lookup(5);
s.scan_tag = "S";
if (IsText(s, "S="))
{
// Skipping the two characters of "S=" leaves iS at the value, which PutString reads.
s.iS += 2;
if (bScan_S)
{
// A second S attribute throws TagRedundant rather than overwriting the first value.
throw new XmlScanException(Error.TagRedundant, "S", s.xmlU8);
}
o.m_S = s.PutString();
bScan_S = true;
}
else
{
s.scan_tag = "T";
if (IsText(s, "T="))
{
s.iS += 2;
if (bScan_T)
{
throw new XmlScanException(Error.TagRedundant, "T", s.xmlU8);
}
o.m_T = s.PutString();
bScan_T = true;
}
else
{
s.scan_tag = "UUID";
if (IsText(s, "UUID="))
{
s.iS += 5;
if (bScan_UUID)
{
throw new XmlScanException(Error.TagRedundant, "UUID", s.xmlU8);
}
o.m_UUID = s.PutString();
bScan_UUID = true;
}
else
{
// The attribute loop ends at '>' or '/>'. Any other text is treated as an unknown attribute and
// skipped by SkipTag.
if (s.s[s.iS] == '>' ||
(s.s[s.iS] == '/' && s.s[s.iS + 1] == '>'))
{
break;
}
s.SkipTag();
}
}
}
}
// Error context is cleared once attribute scanning is finished.
s.scan_tag = null;
bScanEndTag = true;
// After '>' the element has content, so bScanEndTag stays true. Otherwise ScanEmptyTagEnd decides,
// and a false result skips every child below.
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
bScanEndTag = s.ScanEmptyTagEnd();
}
if (bScanEndTag)
{
s.SkipWhite();
// Before each child is tried, its name is pushed onto aNestTagName, and it is popped afterwards.
// The stack therefore names the element being examined, whether or not it is found.
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "SHORT-NAME";
// Each Lookup count is one more than the tag text's length. Here that is 12 for the 11 characters
// of "<SHORT-NAME", which covers the extra character checked by IsIdnt.
s.Lookup(12);
// IsIdnt(11) checks the character just after the name. The prefix test alone would also match a
// longer tag such as "<SHORT-NAME-FRAGMENTS".
if (IsText(s, "<SHORT-NAME") && s.IsIdnt(11))
{
// Moves iS past the 11 characters of "<SHORT-NAME", so IDENTIFIER.Scan starts at the child's
// attributes.
s.iS += 11;
bool bScan_End_Tag = false;
o.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScan_End_Tag);
// A closing tag is looked for only when the child was not empty. iS moves past the 12 characters
// of "</SHORT-NAME", and then '>' must follow, giving "</SHORT-NAME>".
if (bScan_End_Tag)
{
s.Lookup(13);
if (!IsText(s, "</SHORT-NAME"))
{
s.RaiseEndTagMismatch("SHORT-NAME");
}
s.iS += 12;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
else
{
// SHORT-NAME is the only required child; every later child is optional and is just left null when
// absent.
throw new XmlScanException(Error.TagMissing, "SHORT-NAME", s.xmlU8);
}
// Popping here keeps the stack at the same depth before and after each child.
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "SHORT-NAME-FRAGMENTS";
s.Lookup(22);
// Children are matched only at the current position and in this fixed order. A child that appears
// out of this order is not picked up by this method.
if (IsText(s, "<SHORT-NAME-FRAGMENTS") && s.IsIdnt(21))
{
s.iS += 21;
bool bScan_End_Tag_SHORT_NAME_FRAGMENTS = false;
o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS.Scan(s, out bScan_End_Tag_SHORT_NAME_FRAGMENTS);
if (bScan_End_Tag_SHORT_NAME_FRAGMENTS)
{
s.Lookup(23);
if (!IsText(s, "</SHORT-NAME-FRAGMENTS"))
{
s.RaiseEndTagMismatch("SHORT-NAME-FRAGMENTS");
}
s.iS += 22;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "LONG-NAME";
s.Lookup(11);
if (IsText(s, "<LONG-NAME") && s.IsIdnt(10))
{
s.iS += 10;
bool bScan_End_Tag_LONG_NAME = false;
o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScan_End_Tag_LONG_NAME);
if (bScan_End_Tag_LONG_NAME)
{
s.Lookup(12);
if (!IsText(s, "</LONG-NAME"))
{
s.RaiseEndTagMismatch("LONG-NAME");
}
s.iS += 11;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "DESC";
s.Lookup(6);
if (IsText(s, "<DESC") && s.IsIdnt(5))
{
s.iS += 5;
bool bScan_End_Tag_DESC = false;
o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScan_End_Tag_DESC);
if (bScan_End_Tag_DESC)
{
s.Lookup(7);
if (!IsText(s, "</DESC"))
{
s.RaiseEndTagMismatch("DESC");
}
s.iS += 6;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "CATEGORY";
s.Lookup(10);
if (IsText(s, "<CATEGORY") && s.IsIdnt(9))
{
s.iS += 9;
bool bScan_End_Tag_CATEGORY = false;
o.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScan_End_Tag_CATEGORY);
if (bScan_End_Tag_CATEGORY)
{
s.Lookup(11);
if (!IsText(s, "</CATEGORY"))
{
s.RaiseEndTagMismatch("CATEGORY");
}
s.iS += 10;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "ADMIN-DATA";
s.Lookup(12);
if (IsText(s, "<ADMIN-DATA") && s.IsIdnt(11))
{
s.iS += 11;
bool bScan_End_Tag_ADMIN_DATA = false;
o.m_ADMIN_DATA = ADMIN_DATA.Scan(s, out bScan_End_Tag_ADMIN_DATA);
if (bScan_End_Tag_ADMIN_DATA)
{
s.Lookup(13);
if (!IsText(s, "</ADMIN-DATA"))
{
s.RaiseEndTagMismatch("ADMIN-DATA");
}
s.iS += 12;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "INTRODUCTION";
s.Lookup(14);
if (IsText(s, "<INTRODUCTION") && s.IsIdnt(13))
{
s.iS += 13;
bool bScan_End_Tag_INTRODUCTION = false;
o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScan_End_Tag_INTRODUCTION);
if (bScan_End_Tag_INTRODUCTION)
{
s.Lookup(15);
if (!IsText(s, "</INTRODUCTION"))
{
s.RaiseEndTagMismatch("INTRODUCTION");
}
s.iS += 14;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "ANNOTATIONS";
s.Lookup(13);
if (IsText(s, "<ANNOTATIONS") && s.IsIdnt(12))
{
s.iS += 12;
bool bScan_End_Tag_ANNOTATIONS = false;
o.m_ANNOTATIONS = ANNOTATIONS.Scan(s, out bScan_End_Tag_ANNOTATIONS);
if (bScan_End_Tag_ANNOTATIONS)
{
s.Lookup(14);
if (!IsText(s, "</ANNOTATIONS"))
{
s.RaiseEndTagMismatch("ANNOTATIONS");
}
s.iS += 13;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "VARIATION-POINT";
s.Lookup(17);
if (IsText(s, "<VARIATION-POINT") && s.IsIdnt(16))
{
s.iS += 16;
bool bScan_End_Tag_VARIATION_POINT = false;
o.m_VARIATION_POINT = VARIATION_POINT.Scan(s, out bScan_End_Tag_VARIATION_POINT);
if (bScan_End_Tag_VARIATION_POINT)
{
s.Lookup(18);
if (!IsText(s, "</VARIATION-POINT"))
{
s.RaiseEndTagMismatch("VARIATION-POINT");
}
s.iS += 17;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "ENABLE-CONDITION-REF";
s.Lookup(22);
// The reference children follow the same steps: the tag length plus one for Lookup, the tag length
// for the first skip, and one more for the closing tag's "</".
if (IsText(s, "<ENABLE-CONDITION-REF") && s.IsIdnt(21))
{
s.iS += 21;
bool bScan_End_Tag_ENABLE_CONDITION_REF = false;
o.m_ENABLE_CONDITION_REF = DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGENABLE_CONDITION_REF.Scan(s, out bScan_End_Tag_ENABLE_CONDITION_REF);
if (bScan_End_Tag_ENABLE_CONDITION_REF)
{
s.Lookup(23);
if (!IsText(s, "</ENABLE-CONDITION-REF"))
{
s.RaiseEndTagMismatch("ENABLE-CONDITION-REF");
}
s.iS += 22;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "PROCESS-REF";
s.Lookup(13);
if (IsText(s, "<PROCESS-REF") && s.IsIdnt(12))
{
s.iS += 12;
bool bScan_End_Tag_PROCESS_REF = false;
o.m_PROCESS_REF = DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF.Scan(s, out bScan_End_Tag_PROCESS_REF);
if (bScan_End_Tag_PROCESS_REF)
{
s.Lookup(14);
if (!IsText(s, "</PROCESS-REF"))
{
s.RaiseEndTagMismatch("PROCESS-REF");
}
s.iS += 13;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "SWC-FLAT-SERVICE-DEPENDENCY-REF";
s.Lookup(33);
if (IsText(s, "<SWC-FLAT-SERVICE-DEPENDENCY-REF") && s.IsIdnt(32))
{
s.iS += 32;
bool bScan_End_Tag_SWC_FLAT_SERVICE_DEPENDENCY_REF = false;
o.m_SWC_FLAT_SERVICE_DEPENDENCY_REF = DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF.Scan(s, out bScan_End_Tag_SWC_FLAT_SERVICE_DEPENDENCY_REF);
if (bScan_End_Tag_SWC_FLAT_SERVICE_DEPENDENCY_REF)
{
s.Lookup(34);
if (!IsText(s, "</SWC-FLAT-SERVICE-DEPENDENCY-REF"))
{
s.RaiseEndTagMismatch("SWC-FLAT-SERVICE-DEPENDENCY-REF");
}
s.iS += 33;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF";
s.Lookup(43);
if (IsText(s, "<SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF") && s.IsIdnt(42))
{
s.iS += 42;
bool bScan_End_Tag_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = false;
o.m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.Scan(s, out bScan_End_Tag_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF);
if (bScan_End_Tag_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF)
{
s.Lookup(44);
if (!IsText(s, "</SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF"))
{
s.RaiseEndTagMismatch("SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF");
}
s.iS += 43;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF";
s.Lookup(39);
if (IsText(s, "<SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF") && s.IsIdnt(38))
{
s.iS += 38;
bool bScan_End_Tag_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF = false;
o.m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF = SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF.Scan(s, out bScan_End_Tag_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF);
if (bScan_End_Tag_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF)
{
s.Lookup(40);
if (!IsText(s, "</SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF"))
{
s.RaiseEndTagMismatch("SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF");
}
s.iS += 39;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
s.SkipWhite();
s.iNestTagName += 1;
s.aNestTagName[s.iNestTagName] = "SWC-SERVICE-DEPENDENCY-IREF";
// The composition reference is the last child tried. The 28 characters of
// "<SWC-SERVICE-DEPENDENCY-IREF" set the counts 29, 28, 30 and 29 used below.
s.Lookup(29);
if (IsText(s, "<SWC-SERVICE-DEPENDENCY-IREF") && s.IsIdnt(28))
{
s.iS += 28;
bool bScan_End_Tag_SWC_SERVICE_DEPENDENCY_IREF = false;
o.m_SWC_SERVICE_DEPENDENCY_IREF = SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF.Scan(s, out bScan_End_Tag_SWC_SERVICE_DEPENDENCY_IREF);
if (bScan_End_Tag_SWC_SERVICE_DEPENDENCY_IREF)
{
s.Lookup(30);
if (!IsText(s, "</SWC-SERVICE-DEPENDENCY-IREF"))
{
s.RaiseEndTagMismatch("SWC-SERVICE-DEPENDENCY-IREF");
}
s.iS += 29;
if (s.s[s.iS] == '>')
{
s.iS += 1;
}
else
{
s.RaiseScanTagEnd();
}
}
}
s.iNestTagName -= 1;
// Trailing whitespace is consumed so that the caller's closing-tag check starts at '<'.
s.SkipWhite();
}
else
{
// An empty element only has whitespace skipped, and every child field stays null, including
// SHORT-NAME, whose absence is not reported on this path.
s.SkipWhite();
}
// The object is returned even if the caller still has to match this element's own closing tag, as
// bScanEndTag signals.
return o;
}
}
}
