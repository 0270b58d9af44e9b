/*
 * Maps an XML reference element to an object and back: a required DEST enum attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml writes
 * the element through WriteXmlContent and then adds a line break. FromXml opens a scanner on a
 * string and hands it to Scan. Scan reads attributes in any order in a single loop, then reads the
 * text content when the scanner reports that the element has a body.
 */
using ValreRex.Xml.Dialects.File_LIN_TP_NODETP_ADDRESS_REF;
using System;
using ValreRex.Xml.Helper;
using System.Xml;

namespace ValreRex.ASLL {
public partial class LIN_TP_NODETP_ADDRESS_REF : ARRefBase {
protected global::ValreRex.ASLL.TP_ADDRESS__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public global::ValreRex.ASLL.TP_ADDRESS__SUBTYPES_ENUM DEST {get { return m_DEST; } set { m_DEST = value; }}
public string Value {get { return m_Value; } set { m_Value = value; }}
/// <summary>
/// Adds CRLF after the element. WriteXmlContent does not add one, so other writers can call it
/// directly.
/// </summary>
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
Guard.Check();
WriteXmlContent(sbXml, sTag, sType);
sbXml.Append('\r', '\n');
}
internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
// Reserves space in advance: a fixed 106 plus the tag length plus 8 per character of each non-null
// attribute string. For example, tag "TP-ADDRESS-REF" (14 characters) with only S="ab" set gives
// 106 + 14 + 16 = 136. The text value is not counted.
int a = 5 + sTag.Length + 8 + 10 + 5 + (m_S != null ? m_S.Length * 8 : 0)
+ 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 25 + 12;
sbXml.EnsureCapacity((uint)a);
sbXml.Append('<');
sbXml.Append(sTag);
// The xsi:type attribute is emitted only when the caller expects a different type name.
if (sType != "LIN-TP-NODETP-ADDRESS-REF")
{
sbXml.Append(" xsi:type=\"LIN-TP-NODETP-ADDRESS-REF\"");
}
sbXml.Append(" DEST=\"");
if ((int)m_DEST<1)
{
sbXml.AppendRaw(EnumLiterals.TP_ADDRESS__SUBTYPES[(int)m_DEST]);
}
sbXml.Append('"');
if (m_S!=null)
{
sbXml.Append(" S=\"");
// Attribute values and the text value go through AppendEscaped. DEST uses AppendRaw because its
// text comes from the fixed EnumLiterals table.
sbXml.AppendEscaped(m_S);
sbXml.Append('"');
}
if (m_T!=null)
{
sbXml.Append(" T=\"");
sbXml.AppendEscaped(m_T);
sbXml.Append('"');
}
if (m_BASE!=null)
{
sbXml.Append(" BASE=\"");
sbXml.AppendEscaped(m_BASE);
sbXml.Append('"');
}
if (m_BLUEPRINT_VALUE!=null)
{
sbXml.Append(" BLUEPRINT-VALUE=\"");
sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
sbXml.Append('"');
}
if (m_INDEX!=null)
{
sbXml.Append(" INDEX=\"");
sbXml.AppendEscaped(m_INDEX);
sbXml.Append('"');
}
sbXml.Append('>');
if (m_Value!=null)
{
sbXml.AppendEscaped(m_Value);
}
sbXml.AppendEndTag(sTag);
}

public static LIN_TP_NODETP_ADDRESS_REF FromXml(string sXml)
{
Guard.Check();
using (global::Native.XmlStreamScanner xs0 = new global::Native.XmlStreamScanner(sXml, "TP-ADDRESS-REF", false)) {
bool bScanEndTag;
return Scan(xs0, out bScanEndTag); }
}

/// <summary>
/// Each pass tries the known names in turn and skips any unknown attribute. A repeated name throws
/// MtaDtd. The loop ends at '&gt;' or "/&gt;" without consuming it.
/// </summary>
internal unsafe static LIN_TP_NODETP_ADDRESS_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
LIN_TP_NODETP_ADDRESS_REF res = new LIN_TP_NODETP_ADDRESS_REF();
bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
for (;;) {
{
s.SkipWhitespace();
    // Makes 16 characters readable. That is the widest compare below, the name "BLUEPRINT-VALUE"
    // plus '=', so the unsafe reads stay inside the buffer.
    s.EnsureCapacity(16);
    // CurrentAttribute is set before each test so that a duplicate error or a value read reports
    // that name.
    s.CurrentAttribute = "DEST";
    // The single-character check rejects most non-matches cheaply. The packed compare then checks
    // the full name together with the '=' that follows it.
    if (s.Buffer[s.Position + 1] == 'E'
    && ((*(long*)(s.Buffer + s.Position) ^ 0x0054005300450044L) | (s.Buffer[s.Position + 4] ^ ((uint)'='))) == 0)
    {
        // Moves past the name and '=', which is 5 characters for DEST, so that the value read
        // starts at the quote.
        s.Position += 5;
        if (bDEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.MtaDtd, s.CurrentAttribute, s.Location);
        res.m_DEST = (TP_ADDRESS__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumLiterals.TP_ADDRESS__SUBTYPES);
        bDEST = true;
    }
    else
    {
            s.CurrentAttribute = "S";
    if (s.Buffer[s.Position] == 'S'
    && s.Buffer[s.Position + 1] == '=')
    {
        s.Position += 2;
        if (bS) throw new XmlScanException(ValreRex.Xml.Helper.Error.MtaDtd, s.CurrentAttribute, s.Location);
        res.m_S = s.ReadAttributeValue();
        bS = true;
    }
    else
    {
            s.CurrentAttribute = "T";
    if (s.Buffer[s.Position] == 'T'
    && s.Buffer[s.Position + 1] == '=')
    {
        s.Position += 2;
        if (bT) throw new XmlScanException(ValreRex.Xml.Helper.Error.MtaDtd, s.CurrentAttribute, s.Location);
        res.m_T = s.ReadAttributeValue();
        bT = true;
    }
    else
    {
            s.CurrentAttribute = "BASE";
    if (s.Buffer[s.Position + 1] == 'A'
    && ((*(long*)(s.Buffer + s.Position) ^ 0x0045005300410042L) | (s.Buffer[s.Position + 4] ^ ((uint)'='))) == 0)
    {
        s.Position += 5;
        if (bBASE) throw new XmlScanException(ValreRex.Xml.Helper.Error.MtaDtd, s.CurrentAttribute, s.Location);
        res.m_BASE = s.ReadAttributeValue();
        bBASE = true;
    }
    else
    {
            s.CurrentAttribute = "BLUEPRINT-VALUE";
    if (s.Buffer[s.Position + 1] == 'L'
    && ((*(long*)(s.Buffer + s.Position) ^ 0x00450055004C0042L) | (*(long*)(s.Buffer + s.Position + 4) ^ 0x004E004900520050L) | (*(long*)(s.Buffer + s.Position + 8) ^ 0x00410056002D0054L) | (*(long*)(s.Buffer + s.Position + 12) ^ 0x003D00450055004CL)) == 0)
    {
        s.Position += 16;
        if (bBLUEPRINT_VALUE) throw new XmlScanException(ValreRex.Xml.Helper.Error.MtaDtd, s.CurrentAttribute, s.Location);
        res.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
        bBLUEPRINT_VALUE = true;
    }
    else
    {
            s.CurrentAttribute = "INDEX";
    if (s.Buffer[s.Position + 1] == 'N'
    && ((*(long*)(s.Buffer + s.Position) ^ 0x00450044004E0049L) | (*(uint*)(s.Buffer + s.Position + 4) ^ 0x003D0058u)) == 0)
    {
        s.Position += 6;
        if (bINDEX) throw new XmlScanException(ValreRex.Xml.Helper.Error.MtaDtd, s.CurrentAttribute, s.Location);
        res.m_INDEX = s.ReadAttributeValue();
        bINDEX = true;
    }
    else
    {
            if (s.Buffer[s.Position] == '>'
        || (s.Buffer[s.Position] == (((byte)'/')) &&
            s.Buffer[s.Position + 1] == (((byte)'>')))) {
                break; }
        s.SkipAttribute(); }
    }
    }
    }
    }
    }
}
}
// Clears the name so later errors are not attributed to an attribute.
s.CurrentAttribute = null;
// DEST is mandatory. Missing it throws MtaTag even though every other attribute is optional.
if (!bDEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.MtaTag, "LIN-TP-NODETP-ADDRESS-REF", s.Location);
bScanEndTag = true;
// When the tag closes with a plain '>', content follows. Otherwise the result of ScanTagEnd
// decides whether there is a body to read.
if (s.Buffer[s.Position] == ('>')) {
    s.Position++; }
else {
    bScanEndTag = s.ScanTagEnd(); }
if (bScanEndTag) {
    string str2 = s.ReadText();
    // The value joins the text read first with whatever ReadTextToEndTag returns up to the end
    // tag.
    res.m_Value = str2 + s.ReadTextToEndTag();
    s.SkipWhitespace();
}
    else {
    s.SkipWhitespace();
}
return res;
}
}
}

#pragma warning restore
