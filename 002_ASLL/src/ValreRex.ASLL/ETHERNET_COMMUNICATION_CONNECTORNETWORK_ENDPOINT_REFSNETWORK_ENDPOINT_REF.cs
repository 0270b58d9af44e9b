/*
 * Serializes and parses an XML element holding a list of NETWORK-ENDPOINT-REF children. ToXml
 * writes the open tag, each non-null child, then the close tag. FromXmlImp reads children from an
 * XmlScanner until the next bytes stop matching the child start tag, then hands the scanner back
 * positioned after trailing space.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS
 {
 /// <summary>
 /// Stays null until the parser meets a first child or a caller assigns it; a null list serializes
 /// as an empty element.
 /// </summary>
 protected List<ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF> m_NETWORK_ENDPOINT_REF	;
 public 	List<ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF> 	NETWORK_ENDPOINT_REF 
 {
 get { return m_NETWORK_ENDPOINT_REF; }
 set { m_NETWORK_ENDPOINT_REF = value; }
 }


public   void ToXml(XmlStreamWriter sbXml, string sTag)
{
Guard.Check();
ToXmlImp(sbXml, sTag);
sbXml.Append('\r', '\n');
}

internal void ToXmlImp(XmlStreamWriter sbXml, string sTag)
{
// Reserves buffer room for the opening tag and line break before they are appended.
int _2076_ = 5 + sTag.Length;
sbXml.EnsureAdditionalBytes((uint)_2076_);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>', '\r', '\n');
if (m_NETWORK_ENDPOINT_REF != null)
{
for (int _2071_ = 0; _2071_ < m_NETWORK_ENDPOINT_REF.Count; _2071_++)
{
// Null entries are skipped, so they leave no element in the output.
if (m_NETWORK_ENDPOINT_REF[_2071_] != null)
{
m_NETWORK_ENDPOINT_REF[_2071_].ToXml(sbXml, "NETWORK-ENDPOINT-REF", "ETHERNET-COMMUNICATION-CONNECTORNETWORK-ENDPOINT-REFSNETWORK-ENDPOINT-REF");
}
}
}
sbXml.AppendEndTag(sTag);
}

/// <exception cref="XmlScanException"></exception>
public static ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS FromXml(string sXml)
{
Guard.Check();
using (XmlScanner sc = new XmlScanner(sXml, "NETWORK-ENDPOINT-REFS", false))
{
bool bScanEndTag;
return FromXmlImp(sc, out bScanEndTag);
}
}

internal static unsafe ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS FromXmlImp(XmlScanner s, out bool bScanEndTag)
{
ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS _obj = new ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS();
bScanEndTag = true;
// A '>' right away means the start tag ends here; otherwise the scanner finishes the tag and
// reports whether content and an end tag follow.
if (s.m_ptr[s.m_pos] == '>')
{
s.m_pos++;
}
else
{
bScanEndTag = s.BackHalfScanStartTagEnd();
}
if (bScanEndTag)
{
s.m_depth++;
// Records the expected name at the new depth for the scanner's well-formedness checks; depth is
// restored after the loop.
s.m_wellFormnessCheck[s.m_depth] = "NETWORK-ENDPOINT-REF";
for (; ; )
{
s.SkipSpace();
s.EnsureRemainBytes(22);
// Compares the next bytes against fixed constants as 64-bit words ORed together; any difference,
// or the buffer check failing, ends the loop.
if (s.m_ptr[s.m_pos] != '<' || s.m_ptr[s.m_pos + 1] != 'N' || (((*(long*)(s.m_ptr + s.m_pos + 1) - 24488683755601998) | (*(long*)(s.m_ptr + s.m_pos + 5) - 12666696079900751) | (*(long*)(s.m_ptr + s.m_pos + 9) - 22518290199740485) | (*(long*)(s.m_ptr + s.m_pos + 13) - 23644233055928399) | (*(long*)(s.m_ptr + s.m_pos + 17) - 19703544727863341)) != 0) || !s.ConfirmStringBuffer(21))
{
break;
}
s.m_pos += 21;
if (_obj.m_NETWORK_ENDPOINT_REF == null)
{
_obj.m_NETWORK_ENDPOINT_REF = new List<ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF>();
}
bool __pp;
_obj.m_NETWORK_ENDPOINT_REF.Add(ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF.FromXmlImp(s, out __pp));
// The child reports whether its own close tag is still pending; only then is it matched and
// consumed here.
if (__pp)
{
s.EnsureRemainBytes(23);
if ((((long)(*(uint*)(s.m_ptr + s.m_pos) - 3080252u)) | (*(long*)(s.m_ptr + s.m_pos + 2) - 24488683755601998) | (*(long*)(s.m_ptr + s.m_pos + 6) - 12666696079900751) | (*(long*)(s.m_ptr + s.m_pos + 10) - 22518290199740485) | (*(long*)(s.m_ptr + s.m_pos + 14) - 23644233055928399) | (*(long*)(s.m_ptr + s.m_pos + 18) - 19703544727863341)) != 0)
{
s.ScanEndTag("NETWORK-ENDPOINT-REF");
}
s.m_pos += 22;
if (s.m_ptr[s.m_pos] == '>')
{
s.m_pos++;
}
else
{
s.BackHalfScanCloseTagEnd();
}
}
}
// Shrinks the list's capacity to its count once no more children are read.
if (_obj.m_NETWORK_ENDPOINT_REF != null)
{
_obj.m_NETWORK_ENDPOINT_REF.TrimExcess();
}
s.m_depth--;
s.SkipSpace();
}
 else 
 {
 // No content was reported, so the object is returned with its list still null.
 s.SkipSpace();
 return _obj;
 }
return _obj;
}

}
}
