/*
 * Three partial classes turn their data into XML text through an XmlStreamWriter and build
 * themselves back from a global::Native.XmlStreamScanner, whose text each parser reads through raw
 * pointers at the index __nfbf985a0b409cfd823ca7453. Each public ToXml calls an internal writer
 * that emits the element and asks each child to write itself, then appends CR LF. Each public
 * FromXml opens a scanner on a fixed root tag and hands it to an internal parser. The parser moves
 * the shared cursor forward as it matches text and delegates each child element to the child
 * type's own parser. The two list parsers push a child tag name onto the scanner's array before
 * reading children and pop it afterwards, so these calls must stay paired. Each public ToXml and
 * FromXml calls d.h.oop.__n27e57941036901c1dd22e0d4 before doing any other work.
 */
using ValreRex.Xml.Dialects.File_ECUC_FUNCTION_NAME_DEFSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class ECUC_FUNCTION_NAME_DEFSHORT_NAME_FRAGMENTS
{
/// <summary>
/// Stays null until a child is parsed or the property is set; with a null list fun writes an empty
/// element and fuo returns it unset.
/// </summary>
protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
public void ToXml(XmlStreamWriter sbXml, string sTag)
{
d.h.oop.__n27e57941036901c1dd22e0d4();
fun(sbXml, sTag);
sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
}
internal void fun(XmlStreamWriter sbXml, string sTag)
{
// With sTag "SHORT-NAME-FRAGMENTS" (20 characters), n is 5 + 20 = 25, which is passed to the
// writer as an unsigned value before any text is written.
int n = 5 + sTag.Length;
sbXml.__n25847212264bcb4a2fbc2383((uint)n);
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
// Items are written in list order, null entries are skipped, and each child gets the same string
// as its tag and its type.
if (m_SHORT_NAME_FRAGMENT != null)
{foreach (SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT)
{if (i != null)
{i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");}}}
sbXml.__n6d83278b37037cb5896dce68(sTag);
}
public static ECUC_FUNCTION_NAME_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
d.h.oop.__n27e57941036901c1dd22e0d4();
// The using block disposes the scanner even when parsing throws, and the end-tag flag from the
// parser is discarded here.
using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
{bool bScanEndTag; return fuo(s, out bScanEndTag); }
}
internal unsafe static ECUC_FUNCTION_NAME_DEFSHORT_NAME_FRAGMENTS fuo(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
ECUC_FUNCTION_NAME_DEFSHORT_NAME_FRAGMENTS x = new ECUC_FUNCTION_NAME_DEFSHORT_NAME_FRAGMENTS();
bScanEndTag = true;
// When the unit at the cursor differs from 62, the result of __nb20b79d72fb45f4d02c9b038 decides
// whether any content follows; otherwise the cursor just steps past that unit. A false flag skips
// the child loop and leaves the list null.
if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 62)
{bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();}
else {s.__nfbf985a0b409cfd823ca7453 += 1;}
if (bScanEndTag)
{
s.__n422bc3492ff34cb974613531 += 1;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
while (true)
{
s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383(21);
// The test short-circuits, so the two single-unit checks reject most input before the wide reads.
// The wide part subtracts fixed constants from four 64-bit reads, one 32-bit read and one 16-bit
// read and ORs the results, which is zero only when every read matches. Counted from offset 1 that
// is 16 + 2 + 1 = 19 units, plus the unit at offset 0, giving the 20 units the cursor then skips.
if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 60 ||
*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 83 ||
(
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647796301L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673878153658450L |
(long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 5111877) |
(long)*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * 2) - 84
) != 0 ||
!s.__nc8d19c0233e2ff22d8e08c18(20)
) {break;}s.__nfbf985a0b409cfd823ca7453 += 20;if (x.m_SHORT_NAME_FRAGMENT == null)
{x.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();}
bool b;
// The list is created only once the first child matches, so content with no child elements leaves
// it null instead of empty.
x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out b));
// When the child reports more to scan, 21 units are compared the same way: 2 from the 32-bit read
// at offset 0, 16 from four longs, 2 from a 32-bit read and 1 from a 16-bit read. A mismatch
// passes the child tag name to __ne0e72642323c3b9944a1ee93, and the cursor still moves 21 units.
if (b)
{
s.__n25847212264bcb4a2fbc2383(22);if (
(
(long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647796301L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673878153658450L |
(long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 5111877) |
(long)*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2) - 84
) != 0
) {s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");}s.__nfbf985a0b409cfd823ca7453 += 21;if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 62)
{s.__nf4a8642634f5dd9ed1159f35();}
else {s.__nfbf985a0b409cfd823ca7453 += 1;}}}
// TrimExcess shrinks the list's capacity to its final count once no more children will be added.
if (x.m_SHORT_NAME_FRAGMENT != null)
{x.m_SHORT_NAME_FRAGMENT.TrimExcess();}
s.__n422bc3492ff34cb974613531 -= 1;
s.__n5e747b5623309ecb8547ce49();
}
else {s.__n5e747b5623309ecb8547ce49();}
// The returned object has a null list whenever no matching child element was found.
return x;
}
}
public partial class ECUC_FUNCTION_NAME_DEFRELATED_TRACE_ITEM_REF : ARRefBase
{
/// <summary>
/// Parsing requires DEST to be present. An object built in code keeps the enum's default value
/// until it is assigned.
/// </summary>
protected TRACEABLE__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public TRACEABLE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
public string Value { get { return m_Value; } set { m_Value = value; } }
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
d.h.oop.__n27e57941036901c1dd22e0d4();
__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
}
internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
{
// With sTag "RELATED-TRACE-ITEM-REF" (22 characters) and every optional string null, n is
// 5+22+8+33+5+5+8+19+9+44+12 = 170. Each non-null optional string adds eight per character, so m_S
// = "ab" raises it to 186.
int n = 5 + sTag.Length + 8 + 33 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 44 + 12;
sbXml.__n25847212264bcb4a2fbc2383((uint)n);
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
// The xsi:type attribute is written only when the caller's type name differs from this class's own
// name.
if (sType != "ECUC-FUNCTION-NAME-DEFRELATED-TRACE-ITEM-REF")
{sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECUC-FUNCTION-NAME-DEFRELATED-TRACE-ITEM-REF\"");}
// The DEST attribute is always written. For an enum value of 18 or more, nothing is placed between
// its quotes.
sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");if ((int)m_DEST < 18) {sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ar[(int)m_DEST]);}
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
// The optional attributes follow in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX, each only
// when non-null, and each value goes through __n3a49d911419a67196df561c9.
if (m_S != null)
{
sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
sbXml.__n3a49d911419a67196df561c9(m_S);
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
if (m_T != null)
{
sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
sbXml.__n3a49d911419a67196df561c9(m_T);
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
if (m_BASE != null)
{
sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
sbXml.__n3a49d911419a67196df561c9(m_BASE);
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
if (m_BLUEPRINT_VALUE != null)
{
sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
if (m_INDEX != null)
{
sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
sbXml.__n3a49d911419a67196df561c9(m_INDEX);
sbXml.__n34ba19e9bfdbd1b774bd8080('"');
}
sbXml.__n34ba19e9bfdbd1b774bd8080('>');
// A null Value produces an element with no text between its opening and closing tags.
if (m_Value != null)
{sbXml.__n3a49d911419a67196df561c9(m_Value);}
sbXml.__n6d83278b37037cb5896dce68(sTag);
}
public static ECUC_FUNCTION_NAME_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
{
d.h.oop.__n27e57941036901c1dd22e0d4();
using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RELATED-TRACE-ITEM-REF", false))
{bool bScanEndTag; return fup(s, out bScanEndTag); }
}
internal unsafe static ECUC_FUNCTION_NAME_DEFRELATED_TRACE_ITEM_REF fup(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
ECUC_FUNCTION_NAME_DEFRELATED_TRACE_ITEM_REF x = new ECUC_FUNCTION_NAME_DEFRELATED_TRACE_ITEM_REF();
// These locals reuse the field names but only record which attributes were already read, so
// attributes may come in any order but none may repeat.
bool m_DEST = false;
bool m_S = false;
bool m_T = false;
bool m_BASE = false;
bool m_BLUEPRINT_VALUE = false;
bool m_INDEX = false;
while (true)
{
// Each pass matches at most one attribute through the else chain and keeps going until the tag
// ends.
s.__n5e747b5623309ecb8547ce49();
// The name of the attribute being tried is stored in __n24ab43d3dfc57203cd8291af before its test
// and cleared once the loop ends. For DEST, a single-unit check at offset 1 runs before one 64-bit
// and one 16-bit compare covering 5 units.
s.__n25847212264bcb4a2fbc2383(16);s.__n24ab43d3dfc57203cd8291af = "DEST";if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 69 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724L | (long)*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61) == 0)
{
s.__nfbf985a0b409cfd823ca7453 += 5;
// A second DEST throws ATTRIBUTE_ALREADY_INITIALIZED with the scanner's
// __nc56c8504fd170a4b9af90909 value, before the new value is read.
if (m_DEST) {throw new XmlScanException(Error.ATTRIBUTE_ALREADY_INITIALIZED, "DEST", s.__nc56c8504fd170a4b9af90909);}
x.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ar);
m_DEST = true;
}
else {s.__n24ab43d3dfc57203cd8291af = "S";if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
{
// The S and T tests each compare one 32-bit read, so a match covers 2 units.
s.__nfbf985a0b409cfd823ca7453 += 2;
if (m_S) {throw new XmlScanException(Error.ATTRIBUTE_ALREADY_INITIALIZED, "S", s.__nc56c8504fd170a4b9af90909);}
x.m_S = s.__n895a7a184db74916e849a5ff();
m_S = true;
}
else {s.__n24ab43d3dfc57203cd8291af = "T";if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
{
s.__nfbf985a0b409cfd823ca7453 += 2;
if (m_T) {throw new XmlScanException(Error.ATTRIBUTE_ALREADY_INITIALIZED, "T", s.__nc56c8504fd170a4b9af90909);}
x.m_T = s.__n895a7a184db74916e849a5ff();
m_T = true;
}
else {s.__n24ab43d3dfc57203cd8291af = "BASE";if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738L | (long)*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61) == 0)
{
// BASE uses the same 5-unit pattern as DEST, with a different single-unit check and different
// constants.
s.__nfbf985a0b409cfd823ca7453 += 5;
if (m_BASE) {throw new XmlScanException(Error.ATTRIBUTE_ALREADY_INITIALIZED, "BASE", s.__nc56c8504fd170a4b9af90909);}
x.m_BASE = s.__n895a7a184db74916e849a5ff();
m_BASE = true;
}
else {s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
// BLUEPRINT-VALUE compares four 64-bit reads, 16 units in all, after its single-unit check at
// offset 1.
if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 76 &&
(
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 21955361721417808L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 18296242856329300L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 17170269937664076
) == 0
) {
s.__nfbf985a0b409cfd823ca7453 += 16;
if (m_BLUEPRINT_VALUE) {throw new XmlScanException(Error.ATTRIBUTE_ALREADY_INITIALIZED, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);}
x.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
m_BLUEPRINT_VALUE = true;
}
else {s.__n24ab43d3dfc57203cd8291af = "INDEX";if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 78 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273L | (long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 3997784)) == 0)
{
// INDEX covers 6 units: one 64-bit read plus one 32-bit read.
s.__nfbf985a0b409cfd823ca7453 += 6;
if (m_INDEX) {throw new XmlScanException(Error.ATTRIBUTE_ALREADY_INITIALIZED, "INDEX", s.__nc56c8504fd170a4b9af90909);}
x.m_INDEX = s.__n895a7a184db74916e849a5ff();
m_INDEX = true;
}
else {if (
*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 ||
*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 &&
*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62
) {break;}
// Text that matches no attribute goes to __n81a45d805e05f83160c284ff. The loop ends only when the
// cursor holds unit 62, or unit 47 followed by 62.
s.__n81a45d805e05f83160c284ff();
}}}}}}}s.__n24ab43d3dfc57203cd8291af = null;
// A missing DEST throws MISSING_MANDATORY_ATTRIBUTE with the class's element name, after all
// attributes have been read.
if (!m_DEST)
{throw new XmlScanException(Error.MISSING_MANDATORY_ATTRIBUTE, "ECUC-FUNCTION-NAME-DEFRELATED-TRACE-ITEM-REF", s.__nc56c8504fd170a4b9af90909);}
// The end-of-tag handling mirrors fuo but calls __nfe493f531edc16447b242354 instead.
bScanEndTag = true;
if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 62)
{bScanEndTag = s.__nfe493f531edc16447b242354();}
else {s.__nfbf985a0b409cfd823ca7453 += 1;}
if (bScanEndTag)
{
// The text is joined from two scanner reads in this order. When there is no body, Value stays
// null.
string v = s.__n07a82d4871b7af9b64a27f37();
x.m_Value = v + s.__n2b556f842dd784d15915e97c();
s.__n5e747b5623309ecb8547ce49();
}
else {s.__n5e747b5623309ecb8547ce49();}
return x;
}
}
public partial class ECUC_FUNCTION_NAME_DEFECUC_VALIDATION_CONDS
{
/// <summary>
/// Like the fragment list, this stays null when parsing finds no matching child.
/// </summary>
protected System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;
public System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION { get { return m_ECUC_VALIDATION_CONDITION; } set { m_ECUC_VALIDATION_CONDITION = value; } }
public void ToXml(XmlStreamWriter sbXml, string sTag)
{
d.h.oop.__n27e57941036901c1dd22e0d4();
fuq(sbXml, sTag);
sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
}
internal void fuq(XmlStreamWriter sbXml, string sTag)
{
// With sTag "ECUC-VALIDATION-CONDS" (21 characters), n is 5 + 21 = 26.
int n = 5 + sTag.Length;
sbXml.__n25847212264bcb4a2fbc2383((uint)n);
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
if (m_ECUC_VALIDATION_CONDITION != null)
{foreach (ECUC_VALIDATION_CONDITION i in m_ECUC_VALIDATION_CONDITION)
{if (i != null)
{i.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");}}}
sbXml.__n6d83278b37037cb5896dce68(sTag);
}
public static ECUC_FUNCTION_NAME_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
{
d.h.oop.__n27e57941036901c1dd22e0d4();
// The scanner opens on the root tag "ECUC-VALIDATION-CONDS" and is disposed when the using block
// exits.
using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECUC-VALIDATION-CONDS", false))
{bool bScanEndTag; return fur(s, out bScanEndTag); }
}
internal unsafe static ECUC_FUNCTION_NAME_DEFECUC_VALIDATION_CONDS fur(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
ECUC_FUNCTION_NAME_DEFECUC_VALIDATION_CONDS x = new ECUC_FUNCTION_NAME_DEFECUC_VALIDATION_CONDS();
bScanEndTag = true;
if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 62)
{bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();}
else {s.__nfbf985a0b409cfd823ca7453 += 1;}
if (bScanEndTag)
{
s.__n422bc3492ff34cb974613531 += 1;
s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECUC-VALIDATION-CONDITION";
while (true)
{
s.__n5e747b5623309ecb8547ce49();
s.__n25847212264bcb4a2fbc2383(27);
// After two single-unit checks, six 64-bit reads (24 units) and one 16-bit read are compared from
// offset 1. With the unit at offset 0 that makes 26 units, which the cursor skips on a match.
if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 60 ||
*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 69 ||
(
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 18859188516225093L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21392377408520237L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23644177221025865L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 12666708964606025L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 19140633428951107L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 22236836698259529L |
(long)*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 78
) != 0 ||
!s.__nc8d19c0233e2ff22d8e08c18(26)
) {break;}s.__nfbf985a0b409cfd823ca7453 += 26;if (x.m_ECUC_VALIDATION_CONDITION == null)
{x.m_ECUC_VALIDATION_CONDITION = new System.Collections.Generic.List<ECUC_VALIDATION_CONDITION>();}
bool b;
// Each child is parsed by ECUC_VALIDATION_CONDITION.gbr, which reports in b whether a closing tag
// still has to be scanned.
x.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.gbr(s, out b));
if (b)
{
// The closing check covers 27 units: 2 from the 32-bit read at offset 0, 24 from six longs and 1
// from the final 16-bit read. A mismatch calls __ne0e72642323c3b9944a1ee93 with the child tag
// name.
s.__n25847212264bcb4a2fbc2383(28);if (
(
(long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 18859188516225093L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21392377408520237L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23644177221025865L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 12666708964606025L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 19140633428951107L |
*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 22236836698259529L |
(long)*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 78
) != 0
) {s.__ne0e72642323c3b9944a1ee93("ECUC-VALIDATION-CONDITION");}s.__nfbf985a0b409cfd823ca7453 += 27;if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 62)
{s.__nf4a8642634f5dd9ed1159f35();}
else {s.__nfbf985a0b409cfd823ca7453 += 1;}}}
if (x.m_ECUC_VALIDATION_CONDITION != null)
{x.m_ECUC_VALIDATION_CONDITION.TrimExcess();}
s.__n422bc3492ff34cb974613531 -= 1;
s.__n5e747b5623309ecb8547ce49();
}
else {s.__n5e747b5623309ecb8547ce49();}
// Empty or self-closed content returns an object whose list is still null.
return x;
}
}
}
