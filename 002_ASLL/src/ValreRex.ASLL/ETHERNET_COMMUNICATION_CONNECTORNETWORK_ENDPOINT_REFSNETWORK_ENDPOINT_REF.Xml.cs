/*
 * Serializes and parses one XML reference element whose attributes are DEST, S, T, BASE,
 * BLUEPRINT-VALUE and INDEX and whose text content is stored in Value. ToXml and ToXmlImp write
 * the start tag, the attributes that are set, the text and the end tag into an XmlStreamWriter.
 * FromXml wraps a string in a scanner and passes it to FromXmlImp, which reads attributes in any
 * order, then the text content, into a new instance.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF_Xml;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public class ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF : ARRefBase
 {
 protected NETWORK_ENDPOINT__SUBTYPES_ENUM m_DEST	;

 protected string m_Value	;
 public 	NETWORK_ENDPOINT__SUBTYPES_ENUM 	DEST 
 {
 get { return m_DEST; }
 set { m_DEST = value; }
 }
 public 	string 	Value 
 {
 get { return m_Value; }
 set { m_Value = value; }
 }


/// <summary>
/// Adds a CRLF after the element; ToXmlImp alone writes none.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
Guard.Check();
ToXmlImp(sbXml, sTag, sType);
sbXml.Append('\r', '\n');
}

internal void ToXmlImp(XmlStreamWriter sbXml, string sTag, string sType)
{
// Upper bound of bytes to reserve: fixed parts plus 8 bytes per character of each set string. With
// sTag "X" and only m_S = "ab" set, it is 177.
int _2075_ = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 73 + 12;
sbXml.EnsureAdditionalBytes((uint)_2075_);
sbXml.Append('<');
sbXml.Append(sTag);
// xsi:type is written only when the caller's expected type name differs from this element's type
// name.
if ("ETHERNET-COMMUNICATION-CONNECTORNETWORK-ENDPOINT-REFSNETWORK-ENDPOINT-REF" != sType)
{
sbXml.Append(" xsi:type=\"ETHERNET-COMMUNICATION-CONNECTORNETWORK-ENDPOINT-REFSNETWORK-ENDPOINT-REF\"");
}
sbXml.Append(" DEST=\"");
if ((int)this.m_DEST < 1)
{
sbXml.AppendRaw(ASLConverter.NETWORK_ENDPOINT__SUBTYPES_ENUM_ARRAY[(int)this.m_DEST]);
}
sbXml.Append('"');
// Unset (null) attributes are left out of the output entirely.
if (m_S != null)
{
sbXml.Append(" S=\"");
sbXml.AppendInlStr(m_S);
sbXml.Append('"');
}
if (m_T != null)
{
sbXml.Append(" T=\"");
sbXml.AppendInlStr(m_T);
sbXml.Append('"');
}
if (m_BASE != null)
{
sbXml.Append(" BASE=\"");
sbXml.AppendInlStr(m_BASE);
sbXml.Append('"');
}
if (m_BLUEPRINT_VALUE != null)
{
sbXml.Append(" BLUEPRINT-VALUE=\"");
sbXml.AppendInlStr(m_BLUEPRINT_VALUE);
sbXml.Append('"');
}
if (m_INDEX != null)
{
sbXml.Append(" INDEX=\"");
sbXml.AppendInlStr(m_INDEX);
sbXml.Append('"');
}
sbXml.Append('>');
if (m_Value != null)
{
sbXml.AppendInlStr(m_Value);
}
sbXml.AppendEndTag(sTag);
}

/// <exception cref="XmlScanException"></exception>
public static ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF FromXml(string sXml)
{
Guard.Check();
// The using block disposes the scanner; the end-tag flag from FromXmlImp is not used here.
using (XmlScanner sc = new XmlScanner(sXml, "NETWORK-ENDPOINT-REF", false))
{
bool bScanEndTag;
return FromXmlImp(sc, out bScanEndTag);
}
}

internal static unsafe ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF FromXmlImp(XmlScanner s, out bool bScanEndTag)
{
ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF _obj = new ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF();
// One flag per attribute, so a repeated attribute throws WrongAttributeCount instead of
// overwriting the earlier value.
bool __DEST_read = false;
bool __S_read = false;
bool __T_read = false;
bool __BASE_read = false;
bool __BLUEPRINT_VALUE_read = false;
bool __INDEX_read = false;
for (; ; )
{
s.SkipSpace();
// Reserves look-ahead before the multi-byte reads of the name tests below.
s.EnsureRemainBytes(16);
// Set before each test so an exception thrown during that branch reports this attribute name.
s.m_sourceTagInfo = "DEST";
// Compares the bytes at the cursor against packed constants in one expression; a match moves the
// cursor past the 5 matched bytes.
if (s.m_ptr[s.m_pos + 1] == 'E' && (((*(long*)(s.m_ptr + s.m_pos) - 23644254530502724) | (long)(s.m_ptr[s.m_pos + 4] - '=')) == 0))
{
s.m_pos += 5;
if (__DEST_read)
{
throw new XmlScanException(Error.WrongAttributeCount, s.m_sourceTagInfo, s.m_sourceStart);
}
// ScanEnum maps the attribute text to an index into the same array ToXmlImp writes from.
_obj.m_DEST = (NETWORK_ENDPOINT__SUBTYPES_ENUM)s.ScanEnum(ASLConverter.NETWORK_ENDPOINT__SUBTYPES_ENUM_ARRAY);
__DEST_read = true;
}
else
{
s.m_sourceTagInfo = "S";
if (*(uint*)(s.m_ptr + s.m_pos) == 3997779)
{
s.m_pos += 2;
if (__S_read)
{
throw new XmlScanException(Error.WrongAttributeCount, s.m_sourceTagInfo, s.m_sourceStart);
}
_obj.m_S = s.ScanAttributeValue();
__S_read = true;
}
else
{
s.m_sourceTagInfo = "T";
if (*(uint*)(s.m_ptr + s.m_pos) == 3997780)
{
s.m_pos += 2;
if (__T_read)
{
throw new XmlScanException(Error.WrongAttributeCount, s.m_sourceTagInfo, s.m_sourceStart);
}
_obj.m_T = s.ScanAttributeValue();
__T_read = true;
}
else
{
s.m_sourceTagInfo = "BASE";
if (s.m_ptr[s.m_pos + 1] == 'A' && (((*(long*)(s.m_ptr + s.m_pos) - 19422129879580738) | (long)(s.m_ptr[s.m_pos + 4] - '=')) == 0))
{
s.m_pos += 5;
if (__BASE_read)
{
throw new XmlScanException(Error.WrongAttributeCount, s.m_sourceTagInfo, s.m_sourceStart);
}
_obj.m_BASE = s.ScanAttributeValue();
__BASE_read = true;
}
else
{
s.m_sourceTagInfo = "BLUEPRINT-VALUE";
if (s.m_ptr[s.m_pos + 1] == 'L' && (((*(long*)(s.m_ptr + s.m_pos) - 19422138470236226) | (*(long*)(s.m_ptr + s.m_pos + 4) - 21955361721417808) | (*(long*)(s.m_ptr + s.m_pos + 8) - 18296242856329300) | (*(long*)(s.m_ptr + s.m_pos + 12) - 17170269937664076)) == 0))
{
s.m_pos += 16;
if (__BLUEPRINT_VALUE_read)
{
throw new XmlScanException(Error.WrongAttributeCount, s.m_sourceTagInfo, s.m_sourceStart);
}
_obj.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
__BLUEPRINT_VALUE_read = true;
}
else
{
s.m_sourceTagInfo = "INDEX";
if (s.m_ptr[s.m_pos + 1] == 'N' && (((*(long*)(s.m_ptr + s.m_pos) - 19422065455923273) | (*(uint*)(s.m_ptr + s.m_pos + 4) - 3997784)) == 0))
{
s.m_pos += 6;
if (__INDEX_read)
{
throw new XmlScanException(Error.WrongAttributeCount, s.m_sourceTagInfo, s.m_sourceStart);
}
_obj.m_INDEX = s.ScanAttributeValue();
__INDEX_read = true;
}
else
{
// Attributes end at '>' or '/>'; any other unrecognized name is skipped and the loop continues.
if (s.m_ptr[s.m_pos] == '>' || (s.m_ptr[s.m_pos] == '/' && s.m_ptr[s.m_pos + 1] == '>'))
{
break;
}
s.SkipAttributeName();
}
}
}
}
}
}
}
s.m_sourceTagInfo = null;
// DEST is the only required attribute; a missing DEST throws even when all others are present.
if (__DEST_read == false)
{
throw new XmlScanException(Error.MissingRequiredAttribute, "ETHERNET-COMMUNICATION-CONNECTORNETWORK-ENDPOINT-REFSNETWORK-ENDPOINT-REF", s.m_sourceStart);
}
bScanEndTag = true;
// A plain '>' is consumed directly; otherwise BackHalfScanAttrValueEnd decides whether content and
// an end tag follow.
if (s.m_ptr[s.m_pos] == '>')
{
s.m_pos++;
}
else
{
bScanEndTag = s.BackHalfScanAttrValueEnd();
}
if (bScanEndTag)
{
string str_ = s.BackHalfScanInlineStr();
// Value is the inline text joined with whatever BackHalfScanEndTag returns.
_obj.m_Value = string.Concat(str_, s.BackHalfScanEndTag());
s.SkipSpace();
}
 else 
 {
 // When no content follows, Value stays null.
 s.SkipSpace();
 return _obj;
 }
return _obj;
}

}
}
