/*
 * Serializes and parses an XML element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and text content, along with a container that holds a list
 * of such elements. Writing runs from ToXml to WriteContent on a shared XmlStreamWriter: the
 * container writes its start tag, then each non-null child under the tag LET-INTERVAL-REF, then
 * its end tag. Reading runs from FromXml to Read on one XmlStreamScanner, and both classes advance
 * its Position, Depth and ExpectedTags in turn. The child's Read reports through bScanEndTag
 * whether a closing tag follows, and the container's Read then consumes that tag.
 */
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF;
namespace ValreRex.ASLL
{
/// <summary>
/// The S, T, BASE, BLUEPRINT-VALUE and INDEX fields are inherited from ARRefBase; this class adds
/// the DEST value and the element text.
/// </summary>
public class EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF : ValreRex.ASLL.ARRefBase
{
protected ValreRex.ASLL.TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM m_DEST;
protected string m_Value;

public ValreRex.ASLL.TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
public string Value { get { return m_Value; } set { m_Value = value; } }

public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
ToolboxGuard.Verify();
WriteContent(sbXml, sTag, sType);
// The trailing CRLF puts each sibling written by the container on its own line.
sbXml.Append('\r', '\n');
}
internal void WriteContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
// Estimates the capacity to reserve as a fixed overhead plus 8 per character of each non-null
// optional attribute. For sTag "LET-INTERVAL-REF" (16 characters) with every optional attribute
// null, the sum is 165 + 16 = 181; a 3-character S adds 24, giving 205.
int moXml=5 + sTag.Length + 8 + 30 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 
19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 64 + 12;
sbXml.EnsureCapacity((uint)moXml);
sbXml.Append('<');
sbXml.Append(sTag);
// xsi:type is written only when the caller expects a different type. The container passes exactly
// this name, so its children omit it.
if (sType != "EOC-EXECUTABLE-ENTITY-REF-GROUPLET-INTERVAL-REFSLET-INTERVAL-REF")
{
sbXml.Append(" xsi:type=\"EOC-EXECUTABLE-ENTITY-REF-GROUPLET-INTERVAL-REFSLET-INTERVAL-REF\"");
}
sbXml.Append(" DEST=\"");
// The DEST attribute is always written, but its enum text only for values below 1; for any other
// value the quotes stay empty.
if ((int)m_DEST < 1)
{
sbXml.AppendEnumValue(EnumStrings.TimingDescriptionEventChainSubtypes[(int)m_DEST]);
}
sbXml.Append('"');
// Each optional attribute is omitted when null, so an empty string gives an empty attribute while
// null gives none.
if (m_S != null)
{
sbXml.Append(" S=\"");
sbXml.AppendEscaped(m_S);
sbXml.Append('"');
}
if (m_T != null)
{
sbXml.Append(" T=\"");
sbXml.AppendEscaped(m_T);
sbXml.Append('"');
}
if (m_BASE != null)
{
sbXml.Append(" BASE=\"");
sbXml.AppendEscaped(m_BASE);
sbXml.Append('"');
}
if (m_BLUEPRINT_VALUE != null)
{
sbXml.Append(" BLUEPRINT-VALUE=\"");
sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
sbXml.Append('"');
}
if (m_INDEX != null)
{
sbXml.Append(" INDEX=\"");
sbXml.AppendEscaped(m_INDEX);
sbXml.Append('"');
}
sbXml.Append('>');
if (m_Value != null)
{
sbXml.AppendEscaped(m_Value);
}
sbXml.AppendEndTag(sTag);
}

public static ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF FromXml(string sXml)
{
ToolboxGuard.Verify();
// The scanner is opened for the root tag LET-INTERVAL-REF and disposed after Read, and the end-tag
// flag is discarded.
using (global::Native.XmlStreamScanner ml = new global::Native.XmlStreamScanner(sXml, "LET-INTERVAL-REF", false))
{
bool scan = false;
return Read(ml, out scan);
}
}
internal unsafe static ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF Read(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF item = new ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF();
// One flag per attribute records whether it has been seen, so a repeat throws AttributeDuplicate
// and a missing DEST can be detected after the loop.
bool bDEST = false;
bool bS = false;
bool bT = false;
bool bBASE = false;
bool bBLUEPRINT_VALUE = false;
bool bINDEX = false;
// Each pass skips whitespace, buffers at least 16 characters and tries the known names in turn. A
// match consumes the name, reads the value and restarts the loop, so attributes may come in any
// order.
while (true)
{
s.SkipWhitespace();
s.EnsureCapacity(16);
s.CurrentAttribute = "DEST";
// The single 16-bit check at Position+1 is a quick filter. The full test subtracts the buffered
// 64-bit and 16-bit words from fixed constants and ORs the differences, which is zero only when
// every word matches; Position then moves past the five compared characters.
if (*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) == 69 && (23644254530502724 - *(long*)((byte*)s.Buffer + (nint)(s.Position * 2)) | 61 - * (ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2))) == 0)
{
s.Position += 5;
if (bDEST)
{
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "DEST", s.Xml);
}
item.m_DEST = (ValreRex.ASLL.TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.TimingDescriptionEventChainSubtypes);
bDEST = true;
continue;
}
s.CurrentAttribute = "S";
// S and T are each matched by one 32-bit comparison covering two characters, which is why Position
// advances by 2.
if (*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 3997779)
{
s.Position += 2;
if (bS)
{
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "S", s.Xml);
}
item.m_S = s.ReadAttributeValue();
bS = true;
continue;
}
s.CurrentAttribute = "T";
if (*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 3997780)
{
s.Position += 2;
if (bT)
{
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "T", s.Xml);
}
item.m_T = s.ReadAttributeValue();
bT = true;
continue;
}
s.CurrentAttribute = "BASE";
if (*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) == 65 && (19422129879580738 - *(long*)((byte*)s.Buffer + (nint)(s.Position * 2)) | 61 - * (ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2))) == 0)
{
s.Position += 5;
if (bBASE)
{
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "BASE", s.Xml);
}
item.m_BASE = s.ReadAttributeValue();
bBASE = true;
continue;
}
s.CurrentAttribute = "BLUEPRINT-VALUE";
// This name spans four 64-bit words, sixteen characters, which matches the 16 requested by
// EnsureCapacity at the top of the loop.
if (*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) == 76 && (19422138470236226 - *(long*)((byte*)s.Buffer + (nint)(s.Position * 2)) | 21955361721417808 - * (long*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) | 18296242856329300 - * (long*)((byte*)s.Buffer + (nint)((s.Position + 8) * 2)) | 17170269937664076 - * (long*)((byte*)s.Buffer + (nint)((s.Position + 12) * 2))) == 0)
{
s.Position += 16;
if (bBLUEPRINT_VALUE)
{
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "BLUEPRINT-VALUE", s.Xml);
}
item.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
bBLUEPRINT_VALUE = true;
continue;
}
s.CurrentAttribute = "INDEX";
if (*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) == 78 && (19422065455923273 - *(long*)((byte*)s.Buffer + (nint)(s.Position * 2)) | 3997784 - * (uint*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2))) == 0)
{
s.Position += 6;
if (bINDEX)
{
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "INDEX", s.Xml);
}
item.m_INDEX = s.ReadAttributeValue();
bINDEX = true;
continue;
}
// When the position matches neither tested ending pattern, the attribute is unknown and
// SkipAttribute discards it; otherwise the attribute list is finished.
if (*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) != 62 && (*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) != 47 || *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) != 62))
{
s.SkipAttribute();
continue;
}
break;
}
s.CurrentAttribute = null;
// DEST is required; without it the whole element is rejected with XmlTagMissing.
if (!bDEST)
{
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlTagMissing, "EOC-EXECUTABLE-ENTITY-REF-GROUPLET-INTERVAL-REFSLET-INTERVAL-REF", s.Xml);
}
bScanEndTag = true;
// A match with the constant consumes one character and means content follows; otherwise
// ReadElementStartEnd decides whether an end tag follows.
if (*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 62)
{
s.Position++;
}
else
{
bScanEndTag = s.ReadElementStartEnd();
}
if (bScanEndTag)
{
// The end tag is not consumed here; the caller checks it when bScanEndTag is true.
string Value = s.ReadText();
item.m_Value = (Value + s.ReadTextToEndTag());
s.SkipWhitespace();
}
else
{
s.SkipWhitespace();
}
return item;
}
}
}
namespace ValreRex.ASLL
{
public partial class EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS
{
/// <summary>
/// Stays null until the first child is read, so both Read and WriteContent must null-check it.
/// </summary>
protected System.Collections.Generic.List<ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF> m_LET_INTERVAL_REF;

public System.Collections.Generic.List<ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF> LET_INTERVAL_REF { get { return m_LET_INTERVAL_REF; } set { m_LET_INTERVAL_REF = value; } }

public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
ToolboxGuard.Verify();
WriteContent(sbXml, sTag);
sbXml.Append('\r', '\n');
}
internal void WriteContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
int moXml=5 + sTag.Length;
sbXml.EnsureCapacity((uint)moXml);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>', '\r', '\n');
// A null list and null entries are skipped, so an empty container still writes its start and end
// tags.
if (m_LET_INTERVAL_REF != null)
{
foreach (var item in m_LET_INTERVAL_REF)
{
if (item != null)
{
item.ToXml(sbXml, "LET-INTERVAL-REF", "EOC-EXECUTABLE-ENTITY-REF-GROUPLET-INTERVAL-REFSLET-INTERVAL-REF");
}
}
}
sbXml.AppendEndTag(sTag);
}

public static ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS FromXml(string sXml)
{
ToolboxGuard.Verify();
using (global::Native.XmlStreamScanner ml = new global::Native.XmlStreamScanner(sXml, "LET-INTERVAL-REFS", false))
{
bool scan = false;
return Read(ml, out scan);
}
}
internal unsafe static ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS Read(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS item = new ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS();
bScanEndTag = true;
// When no content follows, the container is returned with a null list.
if (*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 62)
{
s.Position++;
}
else
{
bScanEndTag = s.ReadContainerStartEnd();
}
if (bScanEndTag)
{
// Depth is raised for the child loop and lowered after it, so the increment and decrement must
// stay paired.
s.Depth++;
s.ExpectedTags[s.Depth] = "LET-INTERVAL-REF";
while (true)
{
s.SkipWhitespace();
s.EnsureCapacity(18);
// Compares the buffer to fixed constants, then IsTagNameEnd(17) requires the tag name to stop
// there. A longer tag that shares the same prefix therefore ends the loop instead of matching.
if (*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) != 60 || *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) != 76 || (12666734733754444 - *(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) | 19422134175400009 - * (long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) | 21392377408520274 - * (long*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) | 19703544727863341 - * (long*)((byte*)s.Buffer + (nint)((s.Position + 13) * 2))) != 0 || !s.IsTagNameEnd(17))
{
break;
}
s.Position += 17;
if (item.m_LET_INTERVAL_REF == null)
{
item.m_LET_INTERVAL_REF = new System.Collections.Generic.List<ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF>();
}
bool flag;
item.m_LET_INTERVAL_REF.Add(ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF.Read(s, out flag));
// A child without content has no end tag, so the loop moves straight to the next child.
if (!flag)
{
continue;
}
s.EnsureCapacity(19);
// The next 18 characters must match the child's closing tag, or ThrowEndTagMismatch is called.
// After them, either one character is consumed or SkipToTagEnd moves past the rest of the tag.
if ((3080252 - *(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) | 12666734733754444 - * (long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) | 19422134175400009 - * (long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) | 21392377408520274 - * (long*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) | 19703544727863341 - * (long*)((byte*)s.Buffer + (nint)((s.Position + 14) * 2))) != 0)
{
s.ThrowEndTagMismatch("LET-INTERVAL-REF");
}
s.Position += 18;
if (*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 62)
{
s.Position++;
}
else
{
s.SkipToTagEnd();
}
}
if (item.m_LET_INTERVAL_REF != null)
{
item.m_LET_INTERVAL_REF.TrimExcess();
}
s.Depth--;
s.SkipWhitespace();
}
else
{
s.SkipWhitespace();
}
return item;
}
}
}
