/*
 * Converts one reference element between XML text and an object that holds a DEST enum value, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the element's text. The writer
 * emits the attributes in a fixed order and escapes each string. FromXml hands a scanner to
 * ScanFromScannerInternal, which accepts the attributes in any order, rejects repeats, and
 * requires DEST before reading the body.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODEMACHINE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class FLEXRAY_NM_NODEMACHINE_REF : ARRefBase {
protected MACHINE_DESIGN__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public MACHINE_DESIGN__SUBTYPES_ENUM DEST {get { return m_DEST;} set { m_DEST = value;}}
public string Value {get { return m_Value;} set { m_Value = value;}}
public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
{
 DevTools.BeginNextCall();
ToXmlInternal( sbXml, sTag, sType);
sbXml.Add( '\r', '\n'); 
}
internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType)
{
// Capacity estimate: constants plus 8 per character of each non-null optional string. For example,
// a 6-char tag with only a 3-char INDEX gives 5+6+8+14+5+5+8+19+9+24+26+12 = 141.
int nLen = 5 + sTag.Length + 8 + 14 + 5 + (m_S == null ? 0 : m_S.Length*8) +
5 + (m_T == null ? 0 : m_T.Length*8) +
8 + (m_BASE == null ? 0 : m_BASE.Length*8) +
19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8) +
9 + (m_INDEX == null ? 0 : m_INDEX.Length*8) +
26 + 12;

sbXml.EnsureCapacity((uint)nLen);
sbXml.Add('<');
sbXml.Add(sTag);
// The type attribute is added only when the caller's expected type name differs from this one.
if(sType != "FLEXRAY-NM-NODEMACHINE-REF")
 sbXml.Add(" xsi:type=\"FLEXRAY-NM-NODEMACHINE-REF\"");
sbXml.Add(" DEST=\"");
// Only enum value 0 passes this test and is written; any other value leaves DEST empty.
if ((int)m_DEST < 1) sbXml.AddRef(EnumStrings.MachineDesignSubtypes[(int)m_DEST]);
sbXml.Add('"');
if (m_S != null)
{
sbXml.Add(" S=\"");
sbXml.AddEscaped(m_S);
sbXml.Add('"');
}
if (m_T != null)
{
sbXml.Add(" T=\"");
sbXml.AddEscaped(m_T);
sbXml.Add('"');
}
if (m_BASE != null)
{
sbXml.Add(" BASE=\"");
sbXml.AddEscaped(m_BASE);
sbXml.Add('"');
}
if (m_BLUEPRINT_VALUE != null)
{
sbXml.Add(" BLUEPRINT-VALUE=\"");
sbXml.AddEscaped(m_BLUEPRINT_VALUE);
sbXml.Add('"');
}
if (m_INDEX != null)
{
sbXml.Add(" INDEX=\"");
sbXml.AddEscaped(m_INDEX);
sbXml.Add('"');
}
sbXml.Add('>');
// With a null Value the element is still closed by a separate end tag.
if (m_Value != null)
 sbXml.AddEscaped(m_Value);
sbXml.AddEndTag(sTag);
}
/// <summary>
/// This static method is used to fill the object from an XML segment
/// </summary>
/// <param name="sXml">XML string to be scanned</param>
/// <returns>The constructed instance of this class</returns>
 public static FLEXRAY_NM_NODEMACHINE_REF FromXml(string sXml)
{
 DevTools.BeginNextCall();
// The scanner is released when the using block ends, and the end-tag flag is not used by this
// caller.
using (XmlScanner s = new XmlScanner(sXml, "MACHINE-REF", false)) { bool bScanEndTag; return ScanFromScannerInternal( s, out bScanEndTag); } 
   }
internal static unsafe FLEXRAY_NM_NODEMACHINE_REF ScanFromScannerInternal( XmlScanner s, out bool bScanEndTag)
{
FLEXRAY_NM_NODEMACHINE_REF o = new FLEXRAY_NM_NODEMACHINE_REF();
bool bDEST = false;
bool bS = false;
bool bT = false;
bool bBASE = false;
bool bBLUEPRINT_VALUE = false;
bool bINDEX = false;
for(;;)
{
s.SkipBlanks();
// Ensures sixteen characters are loaded, the widest comparison below (BLUEPRINT-VALUE=).
s.EnsureScanLength(16); /* The minimum length of a valid double tag */
// Converts the char index into a byte address because each UTF-16 char is two bytes.
char* p = (char*)((ulong)s.Inp + s.Idx * 2ul);
s.scanCurrentTag = "DEST";
if (*(long*)p == 0x0054005300450044L /* "DEST" */ && p[4] == '=')
{
// Skips five chars, the name and '=', then rejects a repeated DEST with ELEMENT_DUPLICATE.
s.Idx = s.Idx + 5;
if (bDEST) { throw new XmlScanException(Error.ELEMENT_DUPLICATE, "DEST", s.ScanEndInfo); }
o.m_DEST = (MACHINE_DESIGN__SUBTYPES_ENUM)(s.Scan(EnumStrings.MachineDesignSubtypes)); bDEST = true;
continue;
}
s.scanCurrentTag = "S";
// Two chars, the letter and '=', are tested at once, so longer names starting with S do not match
// here.
if (*(uint*)p == 0x003D0053u /* "S=" */)
{
s.Idx = s.Idx + 2;
if (bS) { throw new XmlScanException(Error.ELEMENT_DUPLICATE, "S", s.ScanEndInfo); }
o.m_S = (s.ScanValue()); bS = true;
continue;
}
s.scanCurrentTag = "T";
if (*(uint*)p == 0x003D0054u /* "T=" */)
{
s.Idx = s.Idx + 2;
if (bT) { throw new XmlScanException(Error.ELEMENT_DUPLICATE, "T", s.ScanEndInfo); }
o.m_T = (s.ScanValue()); bT = true;
continue;
}
s.scanCurrentTag = "BASE";
if (*(long*)p == 0x0045005300410042L /* "BASE" */ && p[4] == '=')
{
s.Idx = s.Idx + 5;
if (bBASE) { throw new XmlScanException(Error.ELEMENT_DUPLICATE, "BASE", s.ScanEndInfo); }
o.m_BASE = (s.ScanValue()); bBASE = true;
continue;
}
s.scanCurrentTag = "BLUEPRINT-VALUE";
if (*(long*)p == 0x00450055004C0042L /* "BLUE" */ &&
*(long*)(p + 4) == 0x004E004900520050L /* "PRIN" */ &&
*(long*)(p + 8) == 0x00410056002D0054L /* "T-VA" */ &&
*(long*)(p + 12) == 0x003D00450055004CL /* "LUE=" */)
{
s.Idx = s.Idx + 16;
if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.ELEMENT_DUPLICATE, "BLUEPRINT-VALUE", s.ScanEndInfo); }
o.m_BLUEPRINT_VALUE = (s.ScanValue()); bBLUEPRINT_VALUE = true;
continue;
}
s.scanCurrentTag = "INDEX";
if (*(long*)p == 0x00450044004E0049L /* "INDE" */ && *(uint*)(p + 4) == 0x003D0058u /* "X=" */)
{
s.Idx = s.Idx + 6;
if (bINDEX) { throw new XmlScanException(Error.ELEMENT_DUPLICATE, "INDEX", s.ScanEndInfo); }
o.m_INDEX = (s.ScanValue()); bINDEX = true;
continue;
}
// A closing '>' or '/>' ends the attribute loop; other unknown text is skipped.
if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
 s.SkipUnknownTag();
}
s.scanCurrentTag = null;
// DEST is mandatory; the other attributes may be missing.
if(!bDEST) throw new XmlScanException(Error.MANDATORY_ELEMENT_MISSING, "FLEXRAY-NM-NODEMACHINE-REF", s.ScanEndInfo);
bScanEndTag = true; // A double tag definitely needs a trailing end tag
// A plain '>' means a body and an end tag follow; otherwise the bool returned by ScanStartTagEnd
// decides.
if (*(char*)((ulong)s.Inp + s.Idx * 2ul) == '>'
) {s.Idx = s.Idx + 1;}else{bScanEndTag = s.ScanStartTagEnd();}
// The body text becomes Value; without an end tag Value stays null and only trailing blanks are
// skipped.
if(bScanEndTag) 
   { string sVal = s.ScanValueOfCurrentTag(); o.m_Value = (sVal + s.ScanValueEnd()); s.SkipBlanks(); }
 else 
  { s.SkipBlanks(); }
return o;
  }
}
}
