/*
 * Converts one XML element, with optional S, T and UUID attributes and a fixed sequence of child
 * elements, to and from an object derived from ARIdentifiable. Writing goes through ToXml_intern,
 * which emits the attributes and then each non-null child through that child's own ToXml, in the
 * same order FromXml reads them. Parsing uses a scanner that FromXml(string) opens and disposes;
 * the scanner overload reads the attributes, then the children one at a time, and hands each child
 * to its own type's FromXml. Both public entry points call VToolbox.INSTANCE.require() before any
 * other work.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// Declares only the children this element adds to ARIdentifiable; the attributes and the name,
/// description, category, admin and annotation children are base-class fields that this class reads
/// and writes directly.
/// </summary>
public class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG : ARIdentifiable
{
/// <summary>
/// Each field stays null when its element was absent from the parsed input or was never set, and
/// ToXml_intern leaves out any null field.
/// </summary>
protected SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
protected VARIATION_POINT m_VARIATION_POINT;
protected REQUEST_RESPONSE_DELAY m_REQUEST_RESPONSE_DELAY;
/// <summary>
/// TIME_VALUE is used only by this child; the two POSITIVE_INTEGER fields below share a type and
/// are told apart only by their tag names.
/// </summary>
protected TIME_VALUE m_SUBSCRIBE_EVENTGROUP_RETRY_DELAY;
protected POSITIVE_INTEGER m_SUBSCRIBE_EVENTGROUP_RETRY_MAX;
protected POSITIVE_INTEGER m_TIME_TO_LIVE;
/// <summary>
/// The accessors do no validation, so assigning null removes that child from later output.
/// </summary>
public SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
{
get { return m_SHORT_NAME_FRAGMENTS;}
set { m_SHORT_NAME_FRAGMENTS = value;}
}

public VARIATION_POINT VARIATION_POINT
{
get { return m_VARIATION_POINT;}
set { m_VARIATION_POINT = value;}
}

public REQUEST_RESPONSE_DELAY REQUEST_RESPONSE_DELAY
{
get { return m_REQUEST_RESPONSE_DELAY;}
set { m_REQUEST_RESPONSE_DELAY = value;}
}

public TIME_VALUE SUBSCRIBE_EVENTGROUP_RETRY_DELAY
{
get { return m_SUBSCRIBE_EVENTGROUP_RETRY_DELAY;}
set { m_SUBSCRIBE_EVENTGROUP_RETRY_DELAY = value;}
}

public POSITIVE_INTEGER SUBSCRIBE_EVENTGROUP_RETRY_MAX
{
get { return m_SUBSCRIBE_EVENTGROUP_RETRY_MAX;}
set { m_SUBSCRIBE_EVENTGROUP_RETRY_MAX = value;}
}

public POSITIVE_INTEGER TIME_TO_LIVE
{
get { return m_TIME_TO_LIVE;}
set { m_TIME_TO_LIVE = value;}
}

/// <summary>
/// Public write path: checks the toolbox first, writes the element, then ends the line.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
ToXml_intern(sbXml, sTag, sType);
// ToXml_intern does not write this trailing CRLF, so nested calls to it do not add blank lines.
sbXml.Append('\r', '\n');
}

/// <summary>
/// Writes the start tag and attributes, every non-null child, and the end tag, without the toolbox
/// check or the trailing line break.
/// </summary>
internal void ToXml_intern(XmlStreamWriter sbXml, string sTag, string sType)
{
var uSize = (uint)(5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 42 + 12);
sbXml.Reserve(uSize);
sbXml.Append('<');
sbXml.Append(sTag);
// The type attribute is written only when the caller's expected type differs from this element's
// own type name.
if (sType != "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG") sbXml.Append(" xsi:type=\"SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG\"");
// A null attribute is left out entirely, while an empty string is not null and is still written,
// as S="".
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

if (m_UUID != null)
{
sbXml.Append(" UUID=\"");
sbXml.AppendEscaped(m_UUID);
sbXml.Append('"');
}
// The start tag is always closed with '>', never as an empty element, even when no child is
// written.
sbXml.Append('>', '\r', '\n');
// This order must match the order FromXml checks the children in, or a written file will not read
// back completely.
if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
// These child types take no type name, so no xsi:type choice is made for them.
if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
if (m_REQUEST_RESPONSE_DELAY != null) m_REQUEST_RESPONSE_DELAY.ToXml(sbXml, "REQUEST-RESPONSE-DELAY", "REQUEST-RESPONSE-DELAY");
if (m_SUBSCRIBE_EVENTGROUP_RETRY_DELAY != null) m_SUBSCRIBE_EVENTGROUP_RETRY_DELAY.ToXml(sbXml, "SUBSCRIBE-EVENTGROUP-RETRY-DELAY", "TIME-VALUE");
if (m_SUBSCRIBE_EVENTGROUP_RETRY_MAX != null) m_SUBSCRIBE_EVENTGROUP_RETRY_MAX.ToXml(sbXml, "SUBSCRIBE-EVENTGROUP-RETRY-MAX", "POSITIVE-INTEGER");
if (m_TIME_TO_LIVE != null) m_TIME_TO_LIVE.ToXml(sbXml, "TIME-TO-LIVE", "POSITIVE-INTEGER");
sbXml.End(sTag);
return;
}

/// <summary>
/// Parses a complete XML string whose root is this element and discards the end-tag flag.
/// </summary>
public static SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG FromXml(string sXml)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
// The using block disposes the scanner even when parsing throws.
using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG", false))
return FromXml(s, out _);
}

/// <summary>
/// Expects the scanner to sit just after the element name; bScanEndTag tells the caller whether the
/// element had content, so that the caller must still match its closing tag.
/// </summary>
internal static unsafe SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
// Fields stay null until a matching attribute or child is read.
SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG f = new SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG();
// These flags let a repeated attribute be rejected with e29_Dup instead of silently replacing the
// earlier value.
bool b_S = false;
bool b_T = false;
bool b_UUID = false;
// Each pass matches at most one attribute; the loop ends only at '>' or '/>'.
for(;;)
{
// loop to read attributes
s.SkipWhitespaces();
// S
s.Reserve(5);
s.sAttribName = "S";
// The two characters are compared in one 4-byte read, and uInput then advances by 2 to skip "S=".
if(*(uint *)(s.pInput + s.uInput) == 0x003D0053u) // S=
{
s.uInput += 2;
// The duplicate check follows the advance, so the error is raised after the name has already been
// consumed.
if(b_S) throw new XmlScanException(Error.e29_Dup, "S", s.uLine);
f.m_S = s.SAttribValue();
b_S = true;
continue;
}
// T
s.sAttribName = "T";
if(*(uint *)(s.pInput + s.uInput) == 0x003D0054u) // T=
{
s.uInput += 2;
if(b_T) throw new XmlScanException(Error.e29_Dup, "T", s.uLine);
f.m_T = s.SAttribValue();
b_T = true;
continue;
}
// UUID
s.sAttribName = "UUID";
// "UUID=" is five characters: an 8-byte read covers the first four and a 2-byte read checks the
// '='.
if(*(long *)(s.pInput + s.uInput) == 0x0044004900550055L && *(ushort *)(s.pInput + s.uInput + 4) == '=') // UUID=
{
s.uInput += 5;
if(b_UUID) throw new XmlScanException(Error.e29_Dup, "UUID", s.uLine);
f.m_UUID = s.SAttribValue();
b_UUID = true;
continue;
}
// An attribute matching none of the three names is passed to SkipAttribute and ignored, so the
// loop moves on instead of stopping.
if(*(ushort *)(s.pInput + s.uInput) == '>' || *(uint *)(s.pInput + s.uInput) == 0x003E002Fu) break; // > or />
s.SkipAttribute();
}

// The attribute name is cleared once attribute scanning ends.
s.sAttribName = null;
bScanEndTag = true;
// After '>' children follow; otherwise CheckScanEndTag decides, and when it returns false the
// whole child block is skipped, so the SHORT-NAME requirement is not checked.
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else
bScanEndTag = s.CheckScanEndTag();
if(bScanEndTag)
{
s.SkipWhitespaces();
// Each child pushes its tag name onto sElems before its check and pops it with uElem-- afterwards,
// keeping the stack depth unchanged between children.
s.uElem ++;
s.sElems[s.uElem] = "SHORT-NAME";
// The reserved count is one more than the 11 characters of "<SHORT-NAME", which covers the
// character that IsXmlNameAfter(11) inspects.
s.Reserve(12);
// The IsXmlNameAfter test separates this tag from longer names with the same prefix, such as
// SHORT-NAME-FRAGMENTS, which is checked next.
if(*(uint *)(s.pInput + s.uInput) == 0x0053003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0052004F00480053L && *(long *)(s.pInput + s.uInput + 5) == 0x0041004E002D0054L && *(uint *)(s.pInput + s.uInput + 9) == 0x0045004Du && s.IsXmlNameAfter(11)) // <SHORT-NAME
{
s.uInput += 11;
// bScan reports whether the child had content, so that its closing tag must be matched here.
f.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScan); // ARIdentifiable
if(bScan)
{
s.Reserve(13);
// Any mismatch in "</SHORT-NAME" is reported through ScanEndError.
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0052004F00480053L || *(long *)(s.pInput + s.uInput + 6) != 0x0041004E002D0054L || *(uint *)(s.pInput + s.uInput + 10) != 0x0045004Du) s.ScanEndError("SHORT-NAME"); // </SHORT-NAME>
// 12 is the length of "</SHORT-NAME"; the following '>' is consumed separately, and other
// characters are handed to SkipExtra.
s.uInput += 12;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "SHORT-NAME"
else
throw new XmlScanException(Error.e09_ExpectTag, "SHORT-NAME", s.uLine); // SHORT-NAME
// SHORT-NAME is the only child that throws e09_ExpectTag when absent; the children after it are
// optional and have no else branch.
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "SHORT-NAME-FRAGMENTS";
s.Reserve(22);
// This check runs whether or not SHORT-NAME-FRAGMENTS is present, and a non-match simply moves on
// to LONG-NAME.
if(*(uint *)(s.pInput + s.uInput) == 0x0053003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0052004F00480053L && *(long *)(s.pInput + s.uInput + 5) == 0x0041004E002D0054L && *(long *)(s.pInput + s.uInput + 9) == 0x0046002D0045004DL && *(long *)(s.pInput + s.uInput + 13) == 0x004D004700410052L && *(long *)(s.pInput + s.uInput + 17) == 0x00530054004E0045L && s.IsXmlNameAfter(21)) // <SHORT-NAME-FRAGMENTS
{
s.uInput += 21;
f.m_SHORT_NAME_FRAGMENTS = SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScan);
if(bScan)
{
s.Reserve(23);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0052004F00480053L || *(long *)(s.pInput + s.uInput + 6) != 0x0041004E002D0054L || *(long *)(s.pInput + s.uInput + 10) != 0x0046002D0045004DL || *(long *)(s.pInput + s.uInput + 14) != 0x004D004700410052L || *(long *)(s.pInput + s.uInput + 18) != 0x00530054004E0045L) s.ScanEndError("SHORT-NAME-FRAGMENTS"); // </SHORT-NAME-FRAGMENTS>
s.uInput += 22;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "SHORT-NAME-FRAGMENTS"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "LONG-NAME";
s.Reserve(11);
// Ten characters are matched for "<LONG-NAME", with the final 'E' compared as one 2-byte read.
if(*(uint *)(s.pInput + s.uInput) == 0x004C003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0047004E004F004CL && *(long *)(s.pInput + s.uInput + 5) == 0x004D0041004E002DL && *(ushort *)(s.pInput + s.uInput + 9) == 'E' && s.IsXmlNameAfter(10)) // <LONG-NAME
{
s.uInput += 10;
f.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScan); // ARIdentifiable
if(bScan)
{
s.Reserve(12);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0047004E004F004CL || *(long *)(s.pInput + s.uInput + 6) != 0x004D0041004E002DL || *(ushort *)(s.pInput + s.uInput + 10) != 'E') s.ScanEndError("LONG-NAME"); // </LONG-NAME>
s.uInput += 11;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "LONG-NAME"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "DESC";
s.Reserve(6);
// "<DESC" fits in a 4-byte and an 8-byte read, and Reserve(6) leaves room for one more character.
if(*(uint *)(s.pInput + s.uInput) == 0x0044003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0043005300450044L && s.IsXmlNameAfter(5)) // <DESC
{
s.uInput += 5;
f.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScan); // ARIdentifiable
if(bScan)
{
s.Reserve(7);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0043005300450044L) s.ScanEndError("DESC"); // </DESC>
s.uInput += 6;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "DESC"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "CATEGORY";
s.Reserve(10);
// CATEGORY is parsed as a CATEGORY_STRING.
if(*(uint *)(s.pInput + s.uInput) == 0x0043003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0045005400410043L && *(long *)(s.pInput + s.uInput + 5) == 0x00590052004F0047L && s.IsXmlNameAfter(9)) // <CATEGORY
{
s.uInput += 9;
f.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScan); // ARIdentifiable
if(bScan)
{
s.Reserve(11);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0045005400410043L || *(long *)(s.pInput + s.uInput + 6) != 0x00590052004F0047L) s.ScanEndError("CATEGORY"); // </CATEGORY>
s.uInput += 10;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "CATEGORY"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "ADMIN-DATA";
s.Reserve(12);
if(*(uint *)(s.pInput + s.uInput) == 0x0041003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0049004D00440041L && *(long *)(s.pInput + s.uInput + 5) == 0x00410044002D004EL && *(uint *)(s.pInput + s.uInput + 9) == 0x00410054u && s.IsXmlNameAfter(11)) // <ADMIN-DATA
{
s.uInput += 11;
// The namespace-qualified name refers to the type, not to the inherited ADMIN_DATA member.
f.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bScan); // ARIdentifiable
if(bScan)
{
s.Reserve(13);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0049004D00440041L || *(long *)(s.pInput + s.uInput + 6) != 0x00410044002D004EL || *(uint *)(s.pInput + s.uInput + 10) != 0x00410054u) s.ScanEndError("ADMIN-DATA"); // </ADMIN-DATA>
s.uInput += 12;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "ADMIN-DATA"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "INTRODUCTION";
s.Reserve(14);
if(*(uint *)(s.pInput + s.uInput) == 0x0049003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x00520054004E0049L && *(long *)(s.pInput + s.uInput + 5) == 0x004300550044004FL && *(long *)(s.pInput + s.uInput + 9) == 0x004E004F00490054L && s.IsXmlNameAfter(13)) // <INTRODUCTION
{
s.uInput += 13;
f.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScan); // ARIdentifiable
if(bScan)
{
s.Reserve(15);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x00520054004E0049L || *(long *)(s.pInput + s.uInput + 6) != 0x004300550044004FL || *(long *)(s.pInput + s.uInput + 10) != 0x004E004F00490054L) s.ScanEndError("INTRODUCTION"); // </INTRODUCTION>
s.uInput += 14;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "INTRODUCTION"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "ANNOTATIONS";
s.Reserve(13);
// ANNOTATIONS is parsed without a type name.
if(*(uint *)(s.pInput + s.uInput) == 0x0041003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x004F004E004E0041L && *(long *)(s.pInput + s.uInput + 5) == 0x0049005400410054L && *(uint *)(s.pInput + s.uInput + 9) == 0x004E004Fu && *(ushort *)(s.pInput + s.uInput + 11) == 'S' && s.IsXmlNameAfter(12)) // <ANNOTATIONS
{
s.uInput += 12;
f.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bScan);
if(bScan)
{
s.Reserve(14);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x004F004E004E0041L || *(long *)(s.pInput + s.uInput + 6) != 0x0049005400410054L || *(uint *)(s.pInput + s.uInput + 10) != 0x004E004Fu || *(ushort *)(s.pInput + s.uInput + 12) != 'S') s.ScanEndError("ANNOTATIONS"); // </ANNOTATIONS>
s.uInput += 13;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "ANNOTATIONS"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "VARIATION-POINT";
s.Reserve(17);
if(*(uint *)(s.pInput + s.uInput) == 0x0056003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0049005200410056L && *(long *)(s.pInput + s.uInput + 5) == 0x004F004900540041L && *(long *)(s.pInput + s.uInput + 9) == 0x004F0050002D004EL && *(uint *)(s.pInput + s.uInput + 13) == 0x004E0049u && *(ushort *)(s.pInput + s.uInput + 15) == 'T' && s.IsXmlNameAfter(16)) // <VARIATION-POINT
{
s.uInput += 16;
// The namespace-qualified name refers to the type, not to this class's VARIATION_POINT property.
f.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bScan);
if(bScan)
{
s.Reserve(18);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0049005200410056L || *(long *)(s.pInput + s.uInput + 6) != 0x004F004900540041L || *(long *)(s.pInput + s.uInput + 10) != 0x004F0050002D004EL || *(uint *)(s.pInput + s.uInput + 14) != 0x004E0049u || *(ushort *)(s.pInput + s.uInput + 16) != 'T') s.ScanEndError("VARIATION-POINT"); // </VARIATION-POINT>
s.uInput += 17;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "VARIATION-POINT"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "REQUEST-RESPONSE-DELAY";
s.Reserve(24);
if(*(uint *)(s.pInput + s.uInput) == 0x0052003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0055005100450052L && *(long *)(s.pInput + s.uInput + 5) == 0x002D005400530045L && *(long *)(s.pInput + s.uInput + 9) == 0x0050005300450052L && *(long *)(s.pInput + s.uInput + 13) == 0x00450053004E004FL && *(long *)(s.pInput + s.uInput + 17) == 0x004C00450044002DL && *(uint *)(s.pInput + s.uInput + 21) == 0x00590041u && s.IsXmlNameAfter(23)) // <REQUEST-RESPONSE-DELAY
{
s.uInput += 23;
// Qualified for the same reason as above, since this class also has a REQUEST_RESPONSE_DELAY
// property.
f.m_REQUEST_RESPONSE_DELAY = ValreRex.ASLL.REQUEST_RESPONSE_DELAY.FromXml(s, out bool bScan);
if(bScan)
{
s.Reserve(25);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0055005100450052L || *(long *)(s.pInput + s.uInput + 6) != 0x002D005400530045L || *(long *)(s.pInput + s.uInput + 10) != 0x0050005300450052L || *(long *)(s.pInput + s.uInput + 14) != 0x00450053004E004FL || *(long *)(s.pInput + s.uInput + 18) != 0x004C00450044002DL || *(uint *)(s.pInput + s.uInput + 22) != 0x00590041u) s.ScanEndError("REQUEST-RESPONSE-DELAY"); // </REQUEST-RESPONSE-DELAY>
s.uInput += 24;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "REQUEST-RESPONSE-DELAY"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "SUBSCRIBE-EVENTGROUP-RETRY-DELAY";
s.Reserve(34);
// Reserve(34) is the 33 characters of the opening tag plus one; the next child shares the prefix
// up to "RETRY-", and the two are told apart only by the reads after it.
if(*(uint *)(s.pInput + s.uInput) == 0x0053003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0053004200550053L && *(long *)(s.pInput + s.uInput + 5) == 0x0042004900520043L && *(long *)(s.pInput + s.uInput + 9) == 0x00560045002D0045L && *(long *)(s.pInput + s.uInput + 13) == 0x00470054004E0045L && *(long *)(s.pInput + s.uInput + 17) == 0x00500055004F0052L && *(long *)(s.pInput + s.uInput + 21) == 0x005400450052002DL && *(long *)(s.pInput + s.uInput + 25) == 0x0044002D00590052L && *(long *)(s.pInput + s.uInput + 29) == 0x00590041004C0045L && s.IsXmlNameAfter(33)) // <SUBSCRIBE-EVENTGROUP-RETRY-DELAY
{
s.uInput += 33;
// The retry delay is read as a TIME_VALUE, while the retry maximum below is read as a
// POSITIVE_INTEGER.
f.m_SUBSCRIBE_EVENTGROUP_RETRY_DELAY = TIME_VALUE.FromXml(s, out bool bScan);
if(bScan)
{
s.Reserve(35);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0053004200550053L || *(long *)(s.pInput + s.uInput + 6) != 0x0042004900520043L || *(long *)(s.pInput + s.uInput + 10) != 0x00560045002D0045L || *(long *)(s.pInput + s.uInput + 14) != 0x00470054004E0045L || *(long *)(s.pInput + s.uInput + 18) != 0x00500055004F0052L || *(long *)(s.pInput + s.uInput + 22) != 0x005400450052002DL || *(long *)(s.pInput + s.uInput + 26) != 0x0044002D00590052L || *(long *)(s.pInput + s.uInput + 30) != 0x00590041004C0045L) s.ScanEndError("SUBSCRIBE-EVENTGROUP-RETRY-DELAY"); // </SUBSCRIBE-EVENTGROUP-RETRY-DELAY>
s.uInput += 34;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "SUBSCRIBE-EVENTGROUP-RETRY-DELAY"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "SUBSCRIBE-EVENTGROUP-RETRY-MAX";
s.Reserve(32);
// If RETRY-MAX appears before RETRY-DELAY in the input, the earlier check fails on the differing
// reads, so the delay stays null.
if(*(uint *)(s.pInput + s.uInput) == 0x0053003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0053004200550053L && *(long *)(s.pInput + s.uInput + 5) == 0x0042004900520043L && *(long *)(s.pInput + s.uInput + 9) == 0x00560045002D0045L && *(long *)(s.pInput + s.uInput + 13) == 0x00470054004E0045L && *(long *)(s.pInput + s.uInput + 17) == 0x00500055004F0052L && *(long *)(s.pInput + s.uInput + 21) == 0x005400450052002DL && *(long *)(s.pInput + s.uInput + 25) == 0x004D002D00590052L && *(uint *)(s.pInput + s.uInput + 29) == 0x00580041u && s.IsXmlNameAfter(31)) // <SUBSCRIBE-EVENTGROUP-RETRY-MAX
{
s.uInput += 31;
f.m_SUBSCRIBE_EVENTGROUP_RETRY_MAX = POSITIVE_INTEGER.FromXml(s, out bool bScan);
if(bScan)
{
s.Reserve(33);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0053004200550053L || *(long *)(s.pInput + s.uInput + 6) != 0x0042004900520043L || *(long *)(s.pInput + s.uInput + 10) != 0x00560045002D0045L || *(long *)(s.pInput + s.uInput + 14) != 0x00470054004E0045L || *(long *)(s.pInput + s.uInput + 18) != 0x00500055004F0052L || *(long *)(s.pInput + s.uInput + 22) != 0x005400450052002DL || *(long *)(s.pInput + s.uInput + 26) != 0x004D002D00590052L || *(uint *)(s.pInput + s.uInput + 30) != 0x00580041u) s.ScanEndError("SUBSCRIBE-EVENTGROUP-RETRY-MAX"); // </SUBSCRIBE-EVENTGROUP-RETRY-MAX>
s.uInput += 32;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "SUBSCRIBE-EVENTGROUP-RETRY-MAX"
s.uElem --;
s.SkipWhitespaces();
s.uElem ++;
s.sElems[s.uElem] = "TIME-TO-LIVE";
s.Reserve(14);
// TIME-TO-LIVE is the last child checked; any element after it is not read into this object.
if(*(uint *)(s.pInput + s.uInput) == 0x0054003Cu && *(long *)(s.pInput + s.uInput + 1) == 0x0045004D00490054L && *(long *)(s.pInput + s.uInput + 5) == 0x002D004F0054002DL && *(long *)(s.pInput + s.uInput + 9) == 0x004500560049004CL && s.IsXmlNameAfter(13)) // <TIME-TO-LIVE
{
s.uInput += 13;
f.m_TIME_TO_LIVE = POSITIVE_INTEGER.FromXml(s, out bool bScan);
if(bScan)
{
s.Reserve(15);
if(*(uint *)(s.pInput + s.uInput) != 0x002F003Cu || *(long *)(s.pInput + s.uInput + 2) != 0x0045004D00490054L || *(long *)(s.pInput + s.uInput + 6) != 0x002D004F0054002DL || *(long *)(s.pInput + s.uInput + 10) != 0x004500560049004CL) s.ScanEndError("TIME-TO-LIVE"); // </TIME-TO-LIVE>
s.uInput += 14;
if(*(ushort *)(s.pInput + s.uInput) == '>') s.uInput ++; else s.SkipExtra();
}
} // if tag "TIME-TO-LIVE"
// The stack is popped and whitespace skipped, leaving the scanner at the element's own closing tag
// for the caller to match.
s.uElem --;
s.SkipWhitespaces();
} // if bScanEndTag
else
s.SkipWhitespaces();
// When the element has no content, only the attributes are set and every child field stays null.
return f;
}
}
}
