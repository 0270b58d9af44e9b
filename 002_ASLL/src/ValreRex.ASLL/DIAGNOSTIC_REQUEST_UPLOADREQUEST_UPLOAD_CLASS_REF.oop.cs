/*
 * Serializes the reference to XML and parses it back with a character-level scanner. ToXml and
 * WriteElement write one element: DEST first, then S, T, BASE, BLUEPRINT-VALUE and INDEX when
 * non-null, then the escaped Value as text. FromXml opens a scanner over the string and hands it
 * to etp. etp reads the attributes in any order, requires DEST, and then reads the element
 * content. Both entry points call SerializerRuntime.Enter first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF_oop;
using ValreRex.Xml.Helper;


#pragma warning disable 162, 219
namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF : ARRefBase
{
/// <summary>
/// Writes the element and then a CRLF line break; WriteElement alone writes no trailing break.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
  SerializerRuntime.Enter();
  this.WriteElement(sbXml, sTag, sType);
  sbXml.Append('\r', '\n');
}
internal unsafe void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
{
int __;
// Size estimate for Reserve: fixed counts for tag and attribute text plus eight per character of
// each present string. For a three-character tag with only S set to two characters,
// 5+3+8+31+5+16+5+8+19+9+49+12 gives 170.
__ = 5 + sTag.Length
 + 8 + 31 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
 + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
 + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
 + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
 + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
 + 49
 + 12;
sbXml.Reserve((uint)__);
sbXml.Append('<');
sbXml.Append(sTag);
// The xsi:type attribute is written only when the caller's expected type differs from this class's
// type name.
if (sType != "DIAGNOSTIC-REQUEST-UPLOADREQUEST-UPLOAD-CLASS-REF")
{
  sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-UPLOADREQUEST-UPLOAD-CLASS-REF\"");
}
sbXml.Append(" DEST=\"");
if ((int)m_DEST < 1)
{
sbXml.AppendRaw(ValreRex.ASLL.enumstr.DIAGNOSTIC_REQUEST_UPLOAD_CLASS__SUBTYPES_ENUM[(uint)m_DEST]);
}
sbXml.Append('"');
// Optional attributes are written only when non-null; an empty string still produces an empty
// attribute.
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
  // A null Value yields an element with no text before the end tag.
  if (m_Value != null)
  {
    sbXml.AppendEscaped(m_Value);
  }
sbXml.AddEndTag(sTag);
}
/// <summary>
/// The end-tag flag from etp is discarded; the using block disposes the scanner whether parsing
/// returns or throws.
/// </summary>
public static DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF FromXml(string sXml)
{
  SerializerRuntime.Enter();
  using(XmlScanner s = new XmlScanner(sXml, "REQUEST-UPLOAD-CLASS-REF", false))
  {
    bool __bScanEndTag;

    return etp(s, out __bScanEndTag);
  }
}

internal static unsafe DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF etp(XmlScanner s, out bool bScanEndTag)
{
  DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF _e = new DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF();
bool __fnexist_DEST= false;
bool __fnexist_S= false;
bool __fnexist_T= false;
bool __fnexist_BASE= false;
bool __fnexist_BLUEPRINT_VALUE= false;
bool __fnexist_INDEX= false;
while(true)
{
  s.SkipWhitespace();
  // Reserve comes before comparisons that read up to 16 characters past pos.
  s.Reserve(16);
  s.scanattribstart = "DEST";
  if (s.wptr[s.pos + 1] == 'E' && *(long*)(s.wptr + s.pos) == 23644254530502724L && *(ushort*)(s.wptr + s.pos + 4) == '=')
  {
    s.pos += 5;
    // Each known attribute may appear once; a repeat throws ExistMoreThenOneAttribute.
    if (__fnexist_DEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.ExistMoreThenOneAttribute, "DEST", s.aposchar);
    _e.m_DEST = (DIAGNOSTIC_REQUEST_UPLOAD_CLASS__SUBTYPES_ENUM) s.scanenum(ValreRex.ASLL.enumstr.DIAGNOSTIC_REQUEST_UPLOAD_CLASS__SUBTYPES_ENUM);
    __fnexist_DEST= true;
    continue;
  }
  s.scanattribstart = "S";
  if (*(int*)(s.wptr + s.pos) == 3997779)
  {
    s.pos += 2;
    if (__fnexist_S) throw new XmlScanException(ValreRex.Xml.Helper.Error.ExistMoreThenOneAttribute, "S", s.aposchar);
    _e.m_S = s.scanattribstring();
    __fnexist_S= true;
    continue;
  }
  s.scanattribstart = "T";
  if (*(int*)(s.wptr + s.pos) == 3997780)
  {
    s.pos += 2;
    if (__fnexist_T) throw new XmlScanException(ValreRex.Xml.Helper.Error.ExistMoreThenOneAttribute, "T", s.aposchar);
    _e.m_T = s.scanattribstring();
    __fnexist_T= true;
    continue;
  }
  s.scanattribstart = "BASE";
  if (s.wptr[s.pos + 1] == 'A' && *(long*)(s.wptr + s.pos) == 19422129879580738L && *(ushort*)(s.wptr + s.pos + 4) == '=')
  {
    s.pos += 5;
    if (__fnexist_BASE) throw new XmlScanException(ValreRex.Xml.Helper.Error.ExistMoreThenOneAttribute, "BASE", s.aposchar);
    _e.m_BASE = s.scanattribstring();
    __fnexist_BASE= true;
    continue;
  }
  s.scanattribstart = "BLUEPRINT-VALUE";
  if (s.wptr[s.pos + 1] == 'L' && *(long*)(s.wptr + s.pos) == 19422138470236226L && *(long*)(s.wptr + s.pos + 4) == 21955361721417808L && *(long*)(s.wptr + s.pos + 8) == 18296242856329300L && *(long*)(s.wptr + s.pos + 12) == 17170269937664076L)
  {
    s.pos += 16;
    if (__fnexist_BLUEPRINT_VALUE) throw new XmlScanException(ValreRex.Xml.Helper.Error.ExistMoreThenOneAttribute, "BLUEPRINT-VALUE", s.aposchar);
    _e.m_BLUEPRINT_VALUE = s.scanattribstring();
    __fnexist_BLUEPRINT_VALUE= true;
    continue;
  }
  s.scanattribstart = "INDEX";
  if (s.wptr[s.pos + 1] == 'N' && *(long*)(s.wptr + s.pos) == 19422065455923273L && (*(int*)(s.wptr + s.pos + 4) == 3997784))
  {
    s.pos += 6;
    if (__fnexist_INDEX) throw new XmlScanException(ValreRex.Xml.Helper.Error.ExistMoreThenOneAttribute, "INDEX", s.aposchar);
    _e.m_INDEX = s.scanattribstring();
    __fnexist_INDEX= true;
    continue;
  }
  // The loop ends at '>' or '/>'; anything not matched above goes to skipunknownattrib, so unknown
  // attributes are ignored.
  if (s.wptr[s.pos] == '>' || s.wptr[s.pos] == '/' && s.wptr[s.pos + 1] == '>') break;
  s.skipunknownattrib();
}
s.scanattribstart = null;
// DEST is the only required attribute; its absence throws AttributeMissing after all attributes
// are read.
if (! __fnexist_DEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissing, "DIAGNOSTIC-REQUEST-UPLOADREQUEST-UPLOAD-CLASS-REF", s.aposchar);
bScanEndTag= true;
// After '>' content follows; otherwise skipslashendtag decides whether content is scanned.
if (s.wptr[s.pos] == '>')
{
  s.pos++;
}
else
{
 bScanEndTag= s.skipslashendtag();
}
if (bScanEndTag)
  {
    string sValue;

    sValue = s.scancontentstring();
    // Value is the content string followed by any CDATA text; when no content is scanned, Value is
    // never assigned.
    _e.m_Value= sValue + s.scancdata();
    s.SkipWhitespace();
  }
else
{
s.SkipWhitespace();
}
  return _e;
}
}
}
