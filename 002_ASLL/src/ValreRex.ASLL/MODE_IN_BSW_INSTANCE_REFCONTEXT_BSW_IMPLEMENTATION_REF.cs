/*
 * Writes and reads two XML reference elements that differ only in their DEST enum type, its name
 * table and their type strings. ToXml calls VToolbox.INSTANCE.require() and then ToXml_Workaround.
 * ToXml_Workaround reserves writer space from an estimated length, then writes the start tag with
 * DEST and each non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attribute, the text value and the
 * end tag. FromXml wraps a string in a scanner and hands it to FromXml_Workaround.
 * FromXml_Workaround reads the attributes in any order until the start tag ends, then reads the
 * element text.
 */
using XMLReaderScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF;
using static ValreRex.Xml.Dialects.File_MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF.T2EnumStrings;
using System;
using System.Collections.Concurrent;
using System.IO.MemoryMappedFiles;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF:ARRefBase
{
/// <summary>
/// FromXml_Workaround fills this field by casting ScanSubType's result against the same name table
/// that ToXml_Workaround indexes with it.
/// </summary>
protected BSW_IMPLEMENTATION__SUBTYPES_ENUM m_DEST;
/// <summary>
/// Element text. When it is null, an empty body is written between the tags. The parser leaves it
/// null when ScanEndTag returns false.
/// </summary>
protected string m_Value;
 public BSW_IMPLEMENTATION__SUBTYPES_ENUM DEST
 {
    get
    {
        return m_DEST;
    }
    set
    {
        m_DEST = value;
    }
 }
 public string Value
 {
    get
    {
        return m_Value;
    }
    set
    {
        m_Value = value;
    }
 }
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
ToXml_Workaround(sbXml, sTag, sType);
// The CR LF is appended only on this public path, so callers of ToXml_Workaround decide their own
// line breaks.
sbXml.Write('\r', '\n');
}
internal void ToXml_Workaround(XmlStreamWriter sbXml, string sTag, string sType)
{
// Upper estimate of the output size: fixed counts for tag syntax and names, plus 8 per character
// of each present string value. With sTag "CTX", m_S "ab" and the other strings null, this is 143
// + 3 + 16 = 162.
int nLength = 5 + sTag.Length + 8 + 18 + 5 + (m_S != null ?m_S.Length *8 :0) + 5 + (m_T != null ?m_T.Length *8 :0) + 8 + (m_BASE != null ?m_BASE.Length *8 :0) + 19 + (m_BLUEPRINT_VALUE != null ?m_BLUEPRINT_VALUE.Length *8 :0) + 9 + (m_INDEX != null ?m_INDEX.Length *8 :0) + 54 + 12;
// The estimate is reserved once up front, before any of the writes below.
sbXml.WriteToXmlFilePackReserve((uint)nLength);
sbXml.Write('<');
sbXml.Write(sTag);
// The xsi:type attribute is written only when the caller's expected type differs from this
// element's own type name.
if (sType !="MODE-IN-BSW-INSTANCE-REFCONTEXT-BSW-IMPLEMENTATION-REF")
{
sbXml.Write(" xsi:type=\"MODE-IN-BSW-INSTANCE-REFCONTEXT-BSW-IMPLEMENTATION-REF\"");
}
sbXml.Write(" DEST=\"");
// A name is looked up only for enum values below 1. Any other value is written as an empty DEST
// attribute.
if((int)m_DEST< 1)
{
sbXml.Write(s_ssBSW_IMPLEMENTATION__SUBTYPES_ENUM[(int)m_DEST]);
}
sbXml.Write('"');
// Optional attributes are written in fixed order and only when non-null. Values go through
// WriteToXmlFile rather than plain Write.
if (m_S != null)
{
sbXml.Write(" S=\"");
sbXml.WriteToXmlFile(m_S);
sbXml.Write('"');
}
if (m_T != null)
{
sbXml.Write(" T=\"");
sbXml.WriteToXmlFile(m_T);
sbXml.Write('"');
}
if (m_BASE != null)
{
sbXml.Write(" BASE=\"");
sbXml.WriteToXmlFile(m_BASE);
sbXml.Write('"');
}
if (m_BLUEPRINT_VALUE != null)
{
sbXml.Write(" BLUEPRINT-VALUE=\"");
sbXml.WriteToXmlFile(m_BLUEPRINT_VALUE);
sbXml.Write('"');
}
if (m_INDEX != null)
{
sbXml.Write(" INDEX=\"");
sbXml.WriteToXmlFile(m_INDEX);
sbXml.Write('"');
}
sbXml.Write('>');
if (m_Value != null)
{
sbXml.WriteToXmlFile(m_Value);
}
// The end tag is always written, even when m_Value is null.
sbXml.WriteEndTag(sTag);
}
public static MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF FromXml(string sXml)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
// The scanner is disposed by the using block after parsing, whether parsing returns or throws.
using (XMLReaderScanner scanner = new XMLReaderScanner(sXml, "CONTEXT-BSW-IMPLEMENTATION-REF", false))
{
bool bScanEndTag;
// The end-tag flag is discarded here, because only the parsed object is returned.
return FromXml_Workaround(scanner, out bScanEndTag);
}}
internal unsafe static MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF FromXml_Workaround(XMLReaderScanner scanner, out bool bScanEndTag)
{
MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF this1 = new MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF();
// One flag per attribute. A second occurrence throws XmlFormat, and bDEST also gates the
// required-property check after the loop.
bool bDEST = false;
bool bS = false;
bool bT = false;
bool bBASE = false;
bool bBLUEPRINT_VALUE = false;
bool bINDEX = false;
while (true)
{
// Each pass skips comments and then tests the scan position against every known attribute. A match
// parses that attribute and restarts the loop, so attributes may appear in any order.
scanner.ScanComment();
// Called with 16, the widest span read below: the BLUEPRINT-VALUE test reads code units 0 through
// 15 from iScan.
scanner.ScanCheck(16);
// m_ssScanSource holds the name of the attribute currently being tested, and is reset to null once
// the loop ends.
scanner.m_ssScanSource ="DEST";
// The packed constants are compared as several code units at once. A match advances by one more
// than the length of the name in m_ssScanSource, here 5.
if (*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 1u) *2)) == 69 && ((*(long*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) - 23644254530502724L | (uint)(*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 4u) *2)) - 61)) == 0))
{
scanner.iScan += 5;
if (bDEST)
{
throw new XmlScanException(Error.XmlFormat, "DEST", scanner.iScan);
}
// ScanSubType turns the attribute text into the enum value using the same name table the writer
// indexes.
this1.m_DEST = (BSW_IMPLEMENTATION__SUBTYPES_ENUM)scanner.ScanSubType(s_ssBSW_IMPLEMENTATION__SUBTYPES_ENUM);
bDEST = true;
continue;
}
scanner.m_ssScanSource ="S";
// The S and T tests read only two code units as one uint, matching their one-character names.
if (*(uint*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) == 3997779)
{
scanner.iScan += 2;
if (bS)
{
throw new XmlScanException(Error.XmlFormat, "S", scanner.iScan);
}
this1.m_S = scanner.ScanString();
bS = true;
continue;
}
scanner.m_ssScanSource ="T";
if (*(uint*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) == 3997780)
{
scanner.iScan += 2;
if (bT)
{
throw new XmlScanException(Error.XmlFormat, "T", scanner.iScan);
}
this1.m_T = scanner.ScanString();
bT = true;
continue;
}
scanner.m_ssScanSource ="BASE";
if (*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 1u) *2)) == 65 && ((*(long*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) - 19422129879580738L | (uint)(*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 4u) *2)) - 61)) == 0))
{
scanner.iScan += 5;
if (bBASE)
{
throw new XmlScanException(Error.XmlFormat, "BASE", scanner.iScan);
}
this1.m_BASE = scanner.ScanString();
bBASE = true;
continue;
}
scanner.m_ssScanSource ="BLUEPRINT-VALUE";
// This four-long comparison covers 16 code units, the most of any test, and the advance below is
// 16.
if (*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 1u) *2)) == 76 && ((*(long*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) - 19422138470236226L | *(long*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 4u) *2)) - 21955361721417808L | *(long*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 8u) *2)) - 18296242856329300L | *(long*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 12u) *2)) - 17170269937664076L) == 0))
{
scanner.iScan += 16;
if (bBLUEPRINT_VALUE)
{
throw new XmlScanException(Error.XmlFormat, "BLUEPRINT-VALUE", scanner.iScan);
}
this1.m_BLUEPRINT_VALUE = scanner.ScanString();
bBLUEPRINT_VALUE = true;
continue;
}
scanner.m_ssScanSource ="INDEX";
// The INDEX test combines a long with a uint to cover six code units and advances by 6.
if (*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 1u) *2)) == 78 && ((*(long*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) - 19422065455923273L | (uint)(*(uint*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 4u) *2))- 3997784)) == 0))
{
scanner.iScan += 6;
if (bINDEX)
{
throw new XmlScanException(Error.XmlFormat, "INDEX", scanner.iScan);
}
this1.m_INDEX = scanner.ScanString();
bINDEX = true;
continue;
}
// The loop stops only on one of the two terminator patterns tested here. Any other input reaches
// ScanError.
if (*(ushort*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) == 62 || (*(ushort*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) == 47 && *(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 1u) *2)) == 62))
{
break;
}
scanner.ScanError();
}
scanner.m_ssScanSource =null;
// DEST is the only required attribute. Missing it throws MissingProperty naming this element type.
if (!(bDEST ))
{
throw new XmlScanException(Error.MissingProperty, "MODE-IN-BSW-INSTANCE-REFCONTEXT-BSW-IMPLEMENTATION-REF", scanner.iScan);
}
// bScanEndTag starts true for the single-unit terminator, which is skipped by one. The other
// terminator lets ScanEndTag decide the flag.
bScanEndTag = true;
if (*(ushort*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) == 62)
{
scanner.iScan += 1;
}
else
{
bScanEndTag = scanner.ScanEndTag();
}
if (bScanEndTag)
{
// Text before the first nested start tag is joined with the rest up to the end tag, so m_Value
// holds the whole content.
string sValue = scanner.ScanStringUntilStartTag();
this1.m_Value = sValue + scanner.ScanStringTillEndTag();
scanner.ScanComment();
}
else
{
// With no content to read, only trailing comments are skipped and m_Value stays null.
scanner.ScanComment();
}
return this1;
}
}
public partial class MODE_IN_BSW_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF:ARRefBase
{
/// <summary>
/// Same role as the first class's DEST, but typed over the mode declaration group prototype
/// subtypes and their name table.
/// </summary>
protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
protected string m_Value;
 public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
 {
    get
    {
        return m_DEST;
    }
    set
    {
        m_DEST = value;
    }
 }
 public string Value
 {
    get
    {
        return m_Value;
    }
    set
    {
        m_Value = value;
    }
 }
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
ToXml_Workaround(sbXml, sTag, sType);
sbXml.Write('\r', '\n');
}
internal void ToXml_Workaround(XmlStreamWriter sbXml, string sTag, string sType)
{
// The estimate has the same form as the first class, but its name-dependent constants are 32 and
// 68, giving a fixed part of 171.
int nLength = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ?m_S.Length *8 :0) + 5 + (m_T != null ?m_T.Length *8 :0) + 8 + (m_BASE != null ?m_BASE.Length *8 :0) + 19 + (m_BLUEPRINT_VALUE != null ?m_BLUEPRINT_VALUE.Length *8 :0) + 9 + (m_INDEX != null ?m_INDEX.Length *8 :0) + 68 + 12;
sbXml.WriteToXmlFilePackReserve((uint)nLength);
sbXml.Write('<');
sbXml.Write(sTag);
if (sType !="MODE-IN-BSW-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF")
{
sbXml.Write(" xsi:type=\"MODE-IN-BSW-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF\"");
}
sbXml.Write(" DEST=\"");
// As in the first class, only enum values below 1 are looked up. Other values produce an empty
// DEST attribute.
if((int)m_DEST< 1)
{
sbXml.Write(s_ssMODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
}
sbXml.Write('"');
if (m_S != null)
{
sbXml.Write(" S=\"");
sbXml.WriteToXmlFile(m_S);
sbXml.Write('"');
}
if (m_T != null)
{
sbXml.Write(" T=\"");
sbXml.WriteToXmlFile(m_T);
sbXml.Write('"');
}
if (m_BASE != null)
{
sbXml.Write(" BASE=\"");
sbXml.WriteToXmlFile(m_BASE);
sbXml.Write('"');
}
if (m_BLUEPRINT_VALUE != null)
{
sbXml.Write(" BLUEPRINT-VALUE=\"");
sbXml.WriteToXmlFile(m_BLUEPRINT_VALUE);
sbXml.Write('"');
}
if (m_INDEX != null)
{
sbXml.Write(" INDEX=\"");
sbXml.WriteToXmlFile(m_INDEX);
sbXml.Write('"');
}
sbXml.Write('>');
if (m_Value != null)
{
sbXml.WriteToXmlFile(m_Value);
}
sbXml.WriteEndTag(sTag);
}
public static MODE_IN_BSW_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF FromXml(string sXml)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
// The scanner is opened with this element's own tag name. The parse otherwise follows the same
// steps as the first class.
using (XMLReaderScanner scanner = new XMLReaderScanner(sXml, "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", false))
{
bool bScanEndTag;
return FromXml_Workaround(scanner, out bScanEndTag);
}}
internal unsafe static MODE_IN_BSW_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF FromXml_Workaround(XMLReaderScanner scanner, out bool bScanEndTag)
{
MODE_IN_BSW_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF this1 = new MODE_IN_BSW_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF();
bool bDEST = false;
bool bS = false;
bool bT = false;
bool bBASE = false;
bool bBLUEPRINT_VALUE = false;
bool bINDEX = false;
while (true)
{
scanner.ScanComment();
// The widest test here reads 16 code units as well, so the check uses the same count.
scanner.ScanCheck(16);
scanner.m_ssScanSource ="DEST";
if (*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 1u) *2)) == 69 && ((*(long*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) - 23644254530502724L | (uint)(*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 4u) *2)) - 61)) == 0))
{
scanner.iScan += 5;
if (bDEST)
{
throw new XmlScanException(Error.XmlFormat, "DEST", scanner.iScan);
}
// The DEST value is cast to this class's enum, using this class's name table for lookup.
this1.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)scanner.ScanSubType(s_ssMODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM);
bDEST = true;
continue;
}
scanner.m_ssScanSource ="S";
if (*(uint*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) == 3997779)
{
scanner.iScan += 2;
if (bS)
{
throw new XmlScanException(Error.XmlFormat, "S", scanner.iScan);
}
this1.m_S = scanner.ScanString();
bS = true;
continue;
}
scanner.m_ssScanSource ="T";
if (*(uint*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) == 3997780)
{
scanner.iScan += 2;
if (bT)
{
throw new XmlScanException(Error.XmlFormat, "T", scanner.iScan);
}
this1.m_T = scanner.ScanString();
bT = true;
continue;
}
scanner.m_ssScanSource ="BASE";
if (*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 1u) *2)) == 65 && ((*(long*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) - 19422129879580738L | (uint)(*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 4u) *2)) - 61)) == 0))
{
scanner.iScan += 5;
if (bBASE)
{
throw new XmlScanException(Error.XmlFormat, "BASE", scanner.iScan);
}
this1.m_BASE = scanner.ScanString();
bBASE = true;
continue;
}
scanner.m_ssScanSource ="BLUEPRINT-VALUE";
if (*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 1u) *2)) == 76 && ((*(long*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) - 19422138470236226L | *(long*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 4u) *2)) - 21955361721417808L | *(long*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 8u) *2)) - 18296242856329300L | *(long*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 12u) *2)) - 17170269937664076L) == 0))
{
scanner.iScan += 16;
if (bBLUEPRINT_VALUE)
{
throw new XmlScanException(Error.XmlFormat, "BLUEPRINT-VALUE", scanner.iScan);
}
this1.m_BLUEPRINT_VALUE = scanner.ScanString();
bBLUEPRINT_VALUE = true;
continue;
}
scanner.m_ssScanSource ="INDEX";
// INDEX matching and its advance of 6 mirror the first class.
if (*(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 1u) *2)) == 78 && ((*(long*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) - 19422065455923273L | (uint)(*(uint*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 4u) *2))- 3997784)) == 0))
{
scanner.iScan += 6;
if (bINDEX)
{
throw new XmlScanException(Error.XmlFormat, "INDEX", scanner.iScan);
}
this1.m_INDEX = scanner.ScanString();
bINDEX = true;
continue;
}
if (*(ushort*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) == 62 || (*(ushort*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) == 47 && *(ushort*)((byte*)scanner.pAvail + (nuint)((scanner.iScan + 1u) *2)) == 62))
{
break;
}
scanner.ScanError();
}
scanner.m_ssScanSource =null;
// A missing DEST throws MissingProperty naming this element type.
if (!(bDEST ))
{
throw new XmlScanException(Error.MissingProperty, "MODE-IN-BSW-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", scanner.iScan);
}
bScanEndTag = true;
if (*(ushort*)((byte*)scanner.pAvail + (nuint)(scanner.iScan *2)) == 62)
{
scanner.iScan += 1;
}
else
{
bScanEndTag = scanner.ScanEndTag();
}
if (bScanEndTag)
{
// The content is read exactly as in the first class: leading text plus the rest up to the end tag.
string sValue = scanner.ScanStringUntilStartTag();
this1.m_Value = sValue + scanner.ScanStringTillEndTag();
scanner.ScanComment();
}
else
{
scanner.ScanComment();
}
return this1;
}
}

}
