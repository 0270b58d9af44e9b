/*
 * Writes and reads one reference element: a required DEST attribute naming a machine-design
 * subtype, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body. _ToXml
 * sizes the writer, writes the start tag, text and end tag, and ToXml adds a CRLF after it.
 * FromXml wraps a string in a scanner and calls _FromXmlInner, which reads attributes in any order
 * and then the text, leaving the scanner at the next '<'.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF;
namespace ValreRex.ASLL {
public partial class SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF : ARRefBase {
/// <summary>
/// Held as an index into EnumStrings.MachineDesignSubtypes, which both writing and reading use to
/// turn the enum into text and back.
/// </summary>
protected ValreRex.ASLL.MACHINE_DESIGN__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public ValreRex.ASLL.MACHINE_DESIGN__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = (value);}}
public string Value { get { return this.m_Value; } set { this.m_Value = (value);}}
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
ValreRex.Xml.Helper.Utils.Asrt();
_ToXml(sbXml, sTag, sType);
sbXml.Append('\r', '\n');
}
internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
// Upper estimate of the output: fixed overhead plus 8 per character of each present string. A
// 27-character tag with every optional string null gives 5+27+8+14+5+5+8+19+9+50+12 = 162, and a
// 10-character S adds 80 more.
int iSize = 5 + sTag.Length
+ 8/* DEST=""*/ + 14
+ 5/* S=""*/ + (m_S == null ? 0 : m_S.Length * 8)
+ 5/* T=""*/ + (m_T == null ? 0 : m_T.Length * 8)
+ 8/* BASE=""*/ + (m_BASE == null ? 0 : m_BASE.Length * 8)
+ 19/* BLUEPRINT-VALUE=""*/ + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
+ 9/* INDEX=""*/ + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
+ 50/*SOFTWARE-CLUSTER-DESIGNINTENDED-TARGET-MACHINE-REF*/
+ 12/*>...</{tag}{LF}*/;
sbXml.Ensure((uint)iSize);
sbXml.Append('<');
sbXml.Append(sTag);
// xsi:type is written only when the caller's expected type differs from this element's own type
// name.
if (sType != "SOFTWARE-CLUSTER-DESIGNINTENDED-TARGET-MACHINE-REF")
{
sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTER-DESIGNINTENDED-TARGET-MACHINE-REF\"");
}
sbXml.Append(" DEST=\"");
// Only an enum value whose integer is below 1 is looked up in the table; any other value leaves
// DEST written as DEST="".
if ((int)m_DEST < 1)
{
sbXml._WriteStringA(EnumStrings.MachineDesignSubtypes[(int)m_DEST]);
}
sbXml.Append('"');
// An optional attribute is written, escaped, only when it is non-null, so an empty string still
// gives an attribute with an empty value.
if (m_S != null)
{
sbXml.Append(" S=\"");
sbXml._WriteStringAndQuotes6Escapes((string)m_S);
sbXml.Append('"');
}
if (m_T != null)
{
sbXml.Append(" T=\"");
sbXml._WriteStringAndQuotes6Escapes((string)m_T);
sbXml.Append('"');
}
if (m_BASE != null)
{
sbXml.Append(" BASE=\"");
sbXml._WriteStringAndQuotes6Escapes((string)m_BASE);
sbXml.Append('"');
}
if (m_BLUEPRINT_VALUE != null)
{
sbXml.Append(" BLUEPRINT-VALUE=\"");
sbXml._WriteStringAndQuotes6Escapes((string)m_BLUEPRINT_VALUE);
sbXml.Append('"');
}
if (m_INDEX != null)
{
sbXml.Append(" INDEX=\"");
sbXml._WriteStringAndQuotes6Escapes((string)m_INDEX);
sbXml.Append('"');
}
sbXml.Append('>');
if (m_Value != null)
{
sbXml._WriteStringAndQuotes6Escapes(m_Value);
}
sbXml.AppendEndTag(sTag);}
public static ValreRex.ASLL.SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF FromXml(string sXml) {
ValreRex.Xml.Helper.Utils.Asrt();
using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "INTENDED-TARGET-MACHINE-REF", false))
{
bool bScanEndTagTemp;
return _FromXmlInner(scanner, out bScanEndTagTemp);
}}
/// <summary>
/// There is one bHaveRead flag per attribute, numbered 0 DEST, 1 S, 2 T, 3 BASE, 4 BLUEPRINT-VALUE
/// and 5 INDEX. A flag that is already set means the attribute repeats, and the flag for DEST must
/// be set when the loop ends.
/// </summary>
internal static unsafe ValreRex.ASLL.SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF _FromXmlInner(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
ValreRex.ASLL.SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF result = new ValreRex.ASLL.SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF();
bool bHaveRead0 = false;
bool bHaveRead1 = false;
bool bHaveRead2 = false;
bool bHaveRead3 = false;
bool bHaveRead4 = false;
bool bHaveRead5 = false;
for(;;) {
s.FindAtLt();
// The widest test below, for BLUEPRINT-VALUE=, spans 16 positions from ulIndex, so 16 are ensured
// before any test runs.
s.Ensure(16);
s._sLocation = "DEST";
// The second element is checked first as a cheap filter. The whole word is then subtracted from
// its constant and the next element from '='. The OR of the two differences is zero only when
// every part matches.
if ((s.pArray[s.ulIndex +1] == 69L)
&& (((*(long*)&s.pArray[s.ulIndex] - 23644254530502724L/*DEST*/) | (long)(uint)(s.pArray[s.ulIndex +4] - 61/*=*/)) == 0L))
{
// Consume "DEST="...
s.ulIndex += 5;
if (bHaveRead0) {
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttributeOccurence, "DEST", s.arrname);
} // end if
result.m_DEST = (ValreRex.ASLL.MACHINE_DESIGN__SUBTYPES_ENUM)
s._ReadQuotedEnumValueA(
EnumStrings.MachineDesignSubtypes);
bHaveRead0 = true;
} else {
s._sLocation = "S";
// Two adjacent elements are packed into one int, the second shifted up 16 bits, so a one-letter
// name and the character after it are matched with a single compare.
if (((s.pArray[s.ulIndex +1] << 16) | s.pArray[s.ulIndex]) == 3997779)
{
s.ulIndex += 2;
if (bHaveRead1) {
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttributeOccurence, "S", s.arrname);
} // end if
result.m_S = s._ReadQuotedStringValueA();
bHaveRead1 = true;
} else {
s._sLocation = "T";
if (((s.pArray[s.ulIndex +1] << 16) | s.pArray[s.ulIndex]) == 3997780)
{
s.ulIndex += 2;
if (bHaveRead2) {
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttributeOccurence, "T", s.arrname);
} // end if
result.m_T = s._ReadQuotedStringValueA();
bHaveRead2 = true;
} else {
s._sLocation = "BASE";
if ((s.pArray[s.ulIndex +1] == 65L)
&& (((*(long*)&s.pArray[s.ulIndex] - 19422129879580738L/*BASE*/) | (long)(uint)(s.pArray[s.ulIndex +4] - 61/*=*/)) == 0L))
{
// Consume "BASE="...
s.ulIndex += 5;
if (bHaveRead3) {
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttributeOccurence, "BASE", s.arrname);
} // end if
result.m_BASE = s._ReadQuotedStringValueA();
bHaveRead3 = true;
} else {
s._sLocation = "BLUEPRINT-VALUE";
if ((s.pArray[s.ulIndex +1] == 76L)
&& (((*(long*)&s.pArray[s.ulIndex] - 19422138470236226L/*BLUE*/)
| (*(long*)&s.pArray[s.ulIndex +4] - 21955361721417808L/*PRIN*/)
| (*(long*)&s.pArray[s.ulIndex +8] - 18296242856329300L/*T-VA*/)
| (*(long*)&s.pArray[s.ulIndex +12] - 17170269937664076L/*LUE=*/)) == 0L))
{
// Consume "BLUEPRINT-VALUE="...
s.ulIndex += 16;
if (bHaveRead4) {
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttributeOccurence, "BLUEPRINT-VALUE", s.arrname);
} // end if
result.m_BLUEPRINT_VALUE = s._ReadQuotedStringValueA();
bHaveRead4 = true;
} else {
s._sLocation = "INDEX";
if ((s.pArray[s.ulIndex +1] == 78L)
&& (((*(long*)&s.pArray[s.ulIndex] - 19422065455923273L/*INDE*/) | (long)(*(uint*)&s.pArray[s.ulIndex +4] - 3997784u/*X=*/)) == 0L))
{
// Consume "INDEX="...
s.ulIndex += 6;
if (bHaveRead5) {
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttributeOccurence, "INDEX", s.arrname);
} // end if
result.m_INDEX = s._ReadQuotedStringValueA();
bHaveRead5 = true;
} else
if (s.pArray[s.ulIndex] == 62
|| (s.pArray[s.ulIndex] == 47 && s.pArray[s.ulIndex +1] == 62))
{
break;
}
else
{
s._ScanAndSkipAttributeAndValueA();
}
}
}
}
}
}
} // End for
s._sLocation = null;
// DEST is required, and a tag without it fails only after all of its attributes have been scanned.
if (!bHaveRead0)
{
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRequired, "SOFTWARE-CLUSTER-DESIGNINTENDED-TARGET-MACHINE-REF", s.arrname);
}
bScanEndTag = true;
// On '>' the body is read. Otherwise the result of _Attribute_CommandAppendTagA decides whether
// text follows.
if (s.pArray[s.ulIndex] == /* > */62)
{
s.ulIndex++;
}
else
{
bScanEndTag = s._Attribute_CommandAppendTagA();
}
if (bScanEndTag)
{
// Read Text Tokens.............
string baValue = s._ReadUntilStringAA7_SkipSubstitute3_Empty();
result.m_Value = baValue + s._ReadToNextTagRetStringEmptyA();
s.FindAtLt();
}
else
{
s.FindAtLt();
}
return result;}
}
}
