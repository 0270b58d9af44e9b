/*
 * Writes and reads one reference element that carries a required DEST enum attribute, the optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml calls ToXmlPart and
 * then adds a line break. The string FromXml opens a scanner and passes it to the unsafe overload.
 * That overload compares raw characters at the scanner position to find each attribute, rejects
 * any repeated attribute, and requires DEST. It then reads the element text into Value.
 */
using XmlFastScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF : ARRefBase
{
public BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF()
{
}
protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
{
get { return m_DEST; }
set { m_DEST = value; }
}
public string Value
{
get { return m_Value; }
set { m_Value = value; }
}
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
RuntimeGuard.Check();
ToXmlPart(sbXml, sTag, sType);
sbXml.Append('\r', '\n');
}
internal void ToXmlPart(XmlStreamWriter sbC, string sTag, string sType)
{
// The estimate adds fixed literal lengths to eight units per character of each optional string, so
// that CheckCapacity can reserve room before any append.
int nC = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 43 + 12;
sbC.CheckCapacity((uint)nC);
sbC.Append('<');
sbC.Append(sTag);
// xsi:type is written only when the caller's expected type name differs from this element's own
// type name.
if (sType != "BSW-EXCLUSIVE-AREA-POLICYEXCLUSIVE-AREA-REF") sbC.Append(" xsi:type=\"BSW-EXCLUSIVE-AREA-POLICYEXCLUSIVE-AREA-REF\"");
sbC.Append(" DEST=\"");
// DEST is written as text by indexing the same EXCLUSIVE_AREA__SUBTYPES table that FromXml
// searches with FindList.
if ((int)m_DEST <= 0) sbC.AppendString(EnumStrings.EXCLUSIVE_AREA__SUBTYPES[(int)m_DEST]);
sbC.Append('"');
if (m_S != null)
{
sbC.Append(" S=\"");
sbC.AppendEscaped(m_S);
sbC.Append('"');
}
if (m_T != null)
{
sbC.Append(" T=\"");
sbC.AppendEscaped(m_T);
sbC.Append('"');
}
if (m_BASE != null)
{
sbC.Append(" BASE=\"");
sbC.AppendEscaped(m_BASE);
sbC.Append('"');
}
if (m_BLUEPRINT_VALUE != null)
{
sbC.Append(" BLUEPRINT-VALUE=\"");
sbC.AppendEscaped(m_BLUEPRINT_VALUE);
sbC.Append('"');
}
if (m_INDEX != null)
{
sbC.Append(" INDEX=\"");
sbC.AppendEscaped(m_INDEX);
sbC.Append('"');
}
sbC.Append('>');
// A null Value leaves the element body empty before AppendEndT closes the tag.
if (m_Value != null) sbC.AppendEscaped(m_Value);
sbC.AppendEndT(sTag);
}

public static BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF FromXml(string sXml)
{
RuntimeGuard.Check();
using (XmlFastScan s = new XmlFastScan(sXml, "EXCLUSIVE-AREA-REF", false))
{
bool bScanEndTag;
// The public overload discards bScanEndTag and returns only the parsed object.
return FromXml(s, out bScanEndTag);
}
}
internal static unsafe BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF FromXml(XmlFastScan s, out bool bScanEndTag)
{
BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF a = new BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF();
// Each flag marks that one attribute was seen, so a repeat throws DoubleTag. Only DEST is checked
// afterward as required.
bool bMandatory1 = false, bMandatory2 = false, bMandatory3 = false, bMandatory4 = false;
bool bMandatory5 = false, bMandatory6 = false;
for (; ; )
{
s.SkipX();
s.CheckSpace(16);
// sTypeFound holds the name of the attribute under test and is cleared to null once the loop ends.
s.stSearch.sTypeFound = "DEST";
// Characters are read straight from chX, two bytes each, at offset iP. The single ushort compare
// is a cheap first filter. The OR of the differences is zero only when every compared part
// matches.
if ((*(ushort*)(s.chX + (ulong)((s.iP + 1) * 2)) == 69) && 
((*(long*)(s.chX + (ulong)(s.iP * 2)) - 0x0054005300450044L | (long)(uint)(*(ushort*)(s.chX + (ulong)((s.iP + 4) * 2)) - 61)) == 0))
{
// iP moves past exactly the characters the test matched, so ScanValue or FindList starts at the
// value.
s.iP += 5;
if (bMandatory1) throw new XmlScanException(Error.DoubleTag, "DEST", s.sXml);
a.m_DEST = (EXCLUSIVE_AREA__SUBTYPES_ENUM)s.FindList(EnumStrings.EXCLUSIVE_AREA__SUBTYPES);
bMandatory1 = true;
}
else
{
s.stSearch.sTypeFound = "S";
if (*(uint*)(s.chX + (ulong)(s.iP * 2)) == 0x003D0053U)
{
s.iP += 2;
if (bMandatory2) throw new XmlScanException(Error.DoubleTag, "S", s.sXml);
a.m_S = s.ScanValue();
bMandatory2 = true;
}
else
{
s.stSearch.sTypeFound = "T";
if (*(uint*)(s.chX + (ulong)(s.iP * 2)) == 0x003D0054U)
{
s.iP += 2;
if (bMandatory3) throw new XmlScanException(Error.DoubleTag, "T", s.sXml);
a.m_T = s.ScanValue();
bMandatory3 = true;
}
else
{
s.stSearch.sTypeFound = "BASE";
if ((*(ushort*)(s.chX + (ulong)((s.iP + 1) * 2)) == 65) && 
((*(long*)(s.chX + (ulong)(s.iP * 2)) - 0x0045005300410042L | (long)(uint)(*(ushort*)(s.chX + (ulong)((s.iP + 4) * 2)) - 61)) == 0))
{
s.iP += 5;
if (bMandatory4) throw new XmlScanException(Error.DoubleTag, "BASE", s.sXml);
a.m_BASE = s.ScanValue();
bMandatory4 = true;
}
else
{
s.stSearch.sTypeFound = "BLUEPRINT-VALUE";
if ((*(ushort*)(s.chX + (ulong)((s.iP + 1) * 2)) == 76) && 
((*(long*)(s.chX + (ulong)(s.iP * 2)) - 0x00450055004C0042L | *(long*)(s.chX + (ulong)((s.iP + 4) * 2)) - 0x004E004900520050L | *(long*)(s.chX + (ulong)((s.iP + 8) * 2)) - 0x00410056002D0054L | *(long*)(s.chX + (ulong)((s.iP + 12) * 2)) - 0x003D00450055004CL) == 0))
{
s.iP += 16;
if (bMandatory5) throw new XmlScanException(Error.DoubleTag, "BLUEPRINT-VALUE", s.sXml);
a.m_BLUEPRINT_VALUE = s.ScanValue();
bMandatory5 = true;
}
else
{
s.stSearch.sTypeFound = "INDEX";
if ((*(ushort*)(s.chX + (ulong)((s.iP + 1) * 2)) == 78) && 
((*(long*)(s.chX + (ulong)(s.iP * 2)) - 0x00450044004E0049L | (long)(*(uint*)(s.chX + (ulong)((s.iP + 4) * 2)) - 0x003D0058U)) == 0))
{
s.iP += 6;
if (bMandatory6) throw new XmlScanException(Error.DoubleTag, "INDEX", s.sXml);
a.m_INDEX = s.ScanValue();
bMandatory6 = true;
}
else
{
// When no attribute test matches, this condition ends the attribute loop. Otherwise Search moves
// the scanner on past unknown content.
if (*(ushort*)(s.chX + (ulong)(s.iP * 2)) == 62 || 
		(*(ushort*)(s.chX + (ulong)(s.iP * 2)) == 47) && 
		(*(ushort*)(s.chX + (ulong)((s.iP + 1) * 2)) == 62))
break;
s.Search();
}
}
}
}
}
}
}
s.stSearch.sTypeFound = null;
// A missing DEST attribute throws NoTag, naming this element type.
if (!bMandatory1) throw new XmlScanException(Error.NoTag, "BSW-EXCLUSIVE-AREA-POLICYEXCLUSIVE-AREA-REF", s.sXml);
bScanEndTag = true;
// bScanEndTag stays true when the start tag ends here. In every other case FindBeginTagEnd decides
// its value.
if (*(ushort*)(s.chX + (ulong)(s.iP * 2)) == 62) s.iP++;
else bScanEndTag = s.FindBeginTagEnd();
if (bScanEndTag) 
{
// Value is built from sScanLast followed by sTextF, and only when bScanEndTag is true. In the
// other case Value stays null.
string sLast = s.sScanLast();
a.m_Value = sLast + s.sTextF();
s.SkipX();
}
else s.SkipX();
return a;
}
}
}
