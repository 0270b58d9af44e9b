/*
 * Maps one reference element between objects and XML. On the writing side, the start tag is built
 * from DEST and any non-null inherited S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, followed
 * by the escaped text and an end tag. On the reading side, attributes are scanned in any order
 * into a new object, DEST is required, and the element text becomes Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF;


namespace ValreRex.ASLL
{
public partial class MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF : ARRefBase
{
public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
public string Value { get { return m_Value; } set { m_Value = value; } }
protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
protected string m_Value;

public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag = null, string sType = null)
{
ToXmlINTERNAL(sbXml, sTag, sType);
sbXml.Append('\r', '\n');
}

internal void ToXmlINTERNAL(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
// Reserves buffer space before writing: the fixed literal lengths, plus 8 per char of each
// non-null optional attribute, or 0 when it is null. m_Value is not counted. sTag must not be
// null, because its Length is read.
int iL = 5 + sTag.Length + 8 + 23 + 5 + (null != m_S? m_S.Length * 8: 0) + 5 + (null != m_T? m_T.Length * 8: 0) + 8 + (null != m_BASE? m_BASE.Length * 8: 0) + 19 + (null != m_BLUEPRINT_VALUE? m_BLUEPRINT_VALUE.Length * 8: 0) + 9 + (null != m_INDEX? m_INDEX.Length * 8: 0) + 48 + 12;
sbXml.CheckCapacity((uint) iL);
sbXml.Append('<');
sbXml.Append(sTag);
// xsi:type is written only when the caller's expected type name differs from this class's.
if (sType != "MC-SW-EMULATION-METHOD-SUPPORTBASE-REFERENCE-REF") sbXml.Append(" xsi:type=\"MC-SW-EMULATION-METHOD-SUPPORTBASE-REFERENCE-REF\"");
sbXml.Append(" DEST=\"");
// Only DEST values below 1 are looked up in the name table. Any other value leaves the attribute
// as DEST="".
if ((int) m_DEST < 1) sbXml.AppendChars(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM__ENUM_DICTIONARY.ch[(int) m_DEST]);
sbXml.Append('\"');
if (null != m_S)
{
sbXml.Append(" S=\"");
sbXml.AppendEscaped(m_S);
sbXml.Append('\"');
}
if (null != m_T)
{
sbXml.Append(" T=\"");
sbXml.AppendEscaped(m_T);
sbXml.Append('\"');
}
if (null != m_BASE)
{
sbXml.Append(" BASE=\"");
sbXml.AppendEscaped(m_BASE);
sbXml.Append('\"');
}
if (null != m_BLUEPRINT_VALUE)
{
sbXml.Append(" BLUEPRINT-VALUE=\"");
sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
sbXml.Append('\"');
}
if (null != m_INDEX)
{
sbXml.Append(" INDEX=\"");
sbXml.AppendEscaped(m_INDEX);
sbXml.Append('\"');
}
sbXml.Append('>');
// A null Value gives an element with no text between the tags.
if (null != m_Value) sbXml.AppendEscaped(m_Value);
sbXml.AppendEndTag(sTag);
}

public new static MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF FromXml(string sXml)
{
using(XmlScanner s = new XmlScanner(sXml, "BASE-REFERENCE-REF", false))
{
return FromXmlINTERNAL(s, out bool bScanEndTag);
}
}

/// <summary>
/// Leaves bScanEndTag true when the element has content to read up to its end tag.
/// </summary>
internal new static unsafe MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF FromXmlINTERNAL(XmlScanner s, out bool bScanEndTag)
{
MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF ret = new MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF();
bool bScanned_DEST = false;
bool bScanned_S = false;
bool bScanned_T = false;
bool bScanned_BASE = false;
bool bScanned_BLUEPRINT_VALUE = false;
bool bScanned_INDEX = false;
while(true)
{
s.SkipWhitespace();
// Makes sure 16 chars are readable, since the widest test (BLUEPRINT-VALUE) reads 4 chars at
// offset 12, which is 16 chars from iPos.
s.CheckLeft(16);
// sExpect names the attribute being tried, so a thrown error can report it.
s.sExpect = "DEST";
// The cheap one-char test rejects most non-matches. The XOR of wide reads against constants is
// zero only if every compared char matches.
if(s.pXml[s.iPos + 1] == 'E' && (((*(long*) (s.pXml + s.iPos) ^ 23644254530502724L) | (uint) (s.pXml[s.iPos + 4] ^ '='))== 0))
{
// Moves past the matched name plus one char, so 4 + 1 = 5 for DEST. The value is then read from
// there.
s.iPos += 5;
// A repeated attribute throws rather than overwriting the earlier value.
if(bScanned_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kDupAttrib, s.sExpect, s.pCurrent);
ret.m_DEST = (ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM) s.GetEnum(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM__ENUM_DICTIONARY.ch);
bScanned_DEST = true;
continue;
}
s.sExpect = "S";
if(*(uint*) (s.pXml + s.iPos) == 61 * 65536 + 83)
{
s.iPos += 2;
if(bScanned_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kDupAttrib, s.sExpect, s.pCurrent);
ret.m_S = s.GetText();
bScanned_S = true;
continue;
}
s.sExpect = "T";
if(*(uint*) (s.pXml + s.iPos) == 61 * 65536 + 84)
{
s.iPos += 2;
if(bScanned_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kDupAttrib, s.sExpect, s.pCurrent);
ret.m_T = s.GetText();
bScanned_T = true;
continue;
}
s.sExpect = "BASE";
if(s.pXml[s.iPos + 1] == 'A' && (((*(long*) (s.pXml + s.iPos) ^ 19422129879580738L) | (uint) (s.pXml[s.iPos + 4] ^ '='))== 0))
{
s.iPos += 5;
if(bScanned_BASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kDupAttrib, s.sExpect, s.pCurrent);
ret.m_BASE = s.GetText();
bScanned_BASE = true;
continue;
}
s.sExpect = "BLUEPRINT-VALUE";
if(s.pXml[s.iPos + 1] == 'L' && ((*(long*) (s.pXml + s.iPos) ^ 19422138470236226L | *(long*) (s.pXml + s.iPos + 4) ^ 21955361721417808L | *(long*) (s.pXml + s.iPos + 8) ^ 18296242856329300L | *(long*) (s.pXml + s.iPos + 12) ^ 17170269937664076L)== 0))
{
s.iPos += 16;
if(bScanned_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kDupAttrib, s.sExpect, s.pCurrent);
ret.m_BLUEPRINT_VALUE = s.GetText();
bScanned_BLUEPRINT_VALUE = true;
continue;
}
s.sExpect = "INDEX";
if(s.pXml[s.iPos + 1] == 'N' && ((*(long*) (s.pXml + s.iPos) ^ 19422065455923273L | *(uint*) (s.pXml + s.iPos + 4) ^ 61 * 65536 + 88)== 0))
{
s.iPos += 6;
if(bScanned_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kDupAttrib, s.sExpect, s.pCurrent);
ret.m_INDEX = s.GetText();
bScanned_INDEX = true;
continue;
}
// Leaves the attribute loop at '>' or '/>'. Any other char that matched no name is an error.
if(s.pXml[s.iPos] == '>' || (s.pXml[s.iPos] == '/' && s.pXml[s.iPos + 1] == '>')) break;
s.ErrorUnexpectedChar();
}
s.sExpect = null;
// DEST is the one required attribute, and the check runs after all attributes are read.
if(!bScanned_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kMissingAttrib, "MC-SW-EMULATION-METHOD-SUPPORTBASE-REFERENCE-REF", s.pCurrent);
bScanEndTag = true;
// A plain '>' means content follows. Otherwise FinishAttributes decides whether an end tag must
// still be scanned.
if(s.pXml[s.iPos] == '>') s.iPos ++;
else bScanEndTag = s.FinishAttributes();
if(bScanEndTag)
{
string sAdd = s.GetContent();
// Value is the scanned content joined with whatever FinishElement returns.
ret.m_Value = (sAdd + s.FinishElement());
s.SkipWhitespace();
}
else
{
s.SkipWhitespace();
}
return ret;
}
}
}
