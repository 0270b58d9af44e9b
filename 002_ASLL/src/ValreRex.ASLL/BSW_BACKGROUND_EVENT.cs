/*
 * Turns a BSW_BACKGROUND_EVENT object into a BSW-BACKGROUND-EVENT XML element and reads one back.
 * On output, ToXml sets the string encoding and calls __ToXml, which writes the start tag with its
 * optional S, T and UUID attributes and then each non-null child in a fixed order. On input,
 * FromXml wraps the text in a scanner and calls __FromXml, which reads attributes in a loop and
 * then tries each child once in that same order. Each child is matched by comparing two-byte
 * characters at the scanner's offset against constants and is handed to its own type's __FromXml.
 * The scanner's offset, its scope stack (nScopes, sTags) and cTag are shared by every step, so a
 * child that appears out of sequence is not read into its field here.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_BACKGROUND_EVENT;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class BSW_BACKGROUND_EVENT : ARIdentifiable
{
/// <summary>
/// Each m_ field backs the public property beneath it; null means the child element is absent, so
/// __ToXml skips it and __FromXml leaves it null when the tag is not found.
/// </summary>
protected BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
public BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
protected BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
public BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF { get { return m_ACTIVATION_REASON_REPRESENTATION_REF; } set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; } }
protected BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;
public BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS { get { return m_CONTEXT_LIMITATION_REFS; } set { m_CONTEXT_LIMITATION_REFS = value; } }
protected BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS m_DISABLED_IN_MODE_IREFS;
public BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS DISABLED_IN_MODE_IREFS { get { return m_DISABLED_IN_MODE_IREFS; } set { m_DISABLED_IN_MODE_IREFS = value; } }
protected BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF m_STARTS_ON_EVENT_REF;
public BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF STARTS_ON_EVENT_REF { get { return m_STARTS_ON_EVENT_REF; } set { m_STARTS_ON_EVENT_REF = value; } }
protected VARIATION_POINT m_VARIATION_POINT;
public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
/// <summary>
/// __ToXml writes the element without a trailing line break; this public entry point sets the
/// encoding first and adds CR LF after the end tag.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
ASCString.SetEncoding();
__ToXml(sbXml, sTag, sType);
sbXml.Write('\r', '\n');
}
internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
// Reserves room for the start tag only: fixed overheads, the tag length and eight slots per
// attribute character; child output is not counted. Example: tag "BSW-BACKGROUND-EVENT" (20), S
// and T null, 36-character UUID gives 5+20+5+0+5+0+8+288+20+12 = 363.
int n = 5 + sTag.Length + 5 + (m_S != null? m_S.Length * 8: 0) + 5 + (m_T != null? m_T.Length * 8: 0) + 8 + (m_UUID != null? m_UUID.Length * 8: 0) + 20 + 12;
sbXml.EnsureCapacity((uint)n);
sbXml.Write('<');
sbXml.Write(sTag);
// The concrete type is written as xsi:type only when the caller's expected type name differs, so
// an element written under a base type can still be read back as this type.
if (sType != "BSW-BACKGROUND-EVENT")
{
sbXml.Write(" xsi:type=\"BSW-BACKGROUND-EVENT\"");
}
// Attributes come out in S, T, UUID order, each only when its field is non-null.
if (m_S != null)
{
sbXml.Write(" S=\"");
sbXml.WriteAttribute(m_S);
sbXml.Write('"');
}
if (m_T != null)
{
sbXml.Write(" T=\"");
sbXml.WriteAttribute(m_T);
sbXml.Write('"');
}
if (m_UUID != null)
{
sbXml.Write(" UUID=\"");
sbXml.WriteAttribute(m_UUID);
sbXml.Write('"');
}
sbXml.Write('>', '\r', '\n');
// Children are written in exactly the order __FromXml tries them; changing this order would
// produce XML whose later children are not read back into their fields.
if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
// Children written without a type name take only the tag argument, while the others also receive
// the type name they compare against when deciding on xsi:type.
if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
if (m_ACTIVATION_REASON_REPRESENTATION_REF != null) { m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "BSW-BACKGROUND-EVENTACTIVATION-REASON-REPRESENTATION-REF"); }
if (m_CONTEXT_LIMITATION_REFS != null) { m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS"); }
if (m_DISABLED_IN_MODE_IREFS != null) { m_DISABLED_IN_MODE_IREFS.ToXml(sbXml, "DISABLED-IN-MODE-IREFS"); }
if (m_STARTS_ON_EVENT_REF != null) { m_STARTS_ON_EVENT_REF.ToXml(sbXml, "STARTS-ON-EVENT-REF", "BSW-BACKGROUND-EVENTSTARTS-ON-EVENT-REF"); }
if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
// The end tag reuses the caller's sTag, so start and end tag always carry the same name.
sbXml.WriteEndTag(sTag);
}
/// <summary>
/// The scanner gets the expected root tag name, and the using block disposes it after parsing; the
/// end-tag flag returned by __FromXml is not used here.
/// </summary>
public static BSW_BACKGROUND_EVENT FromXml(string sXml)
{
ASCString.SetEncoding();

using (XmlScanner s = new XmlScanner(sXml, "BSW-BACKGROUND-EVENT", false))
{
bool bScanEndTag;
return __FromXml(s, out bScanEndTag);
}
}
/// <summary>
/// Expects the scanner to sit just after the element's tag name, with attributes or the end of the
/// start tag next. bScanEndTag tells the caller whether the element has a body and end tag still to
/// be consumed; this method reads its own children's flags the same way.
/// </summary>
internal static unsafe BSW_BACKGROUND_EVENT __FromXml(XmlScanner s, out bool bScanEndTag)
{
BSW_BACKGROUND_EVENT o = new BSW_BACKGROUND_EVENT();
// One flag per known attribute, used to reject the same attribute appearing twice.
bool b_S = false;
bool b_T = false;
bool bUUID = false;
while (true)
{
// Five characters are buffered each pass because the longest check, the UUID one, reads a
// four-character block plus the character after it.
s.SkipWhitespaces();
s.EnsureDataSize(5);
// cTag records which attribute is being examined during each check and is cleared once the loop
// ends.
s.cTag = "S";
// Two characters are read as one uint and compared in a single step; on a match the offset moves
// past both, and ScanString reads the value.
if (*(uint*)(s.szData + s.nOffset*2) == 3997779)
{
s.nOffset += 2;
// A repeated attribute throws ATTRIBUTE_ALREADY_SCANNED instead of silently overwriting the first
// value.
if (b_S)
{
throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "S", s.sScannedData);
}
o.m_S = s.ScanString();
b_S = true;
continue;
}
s.cTag = "T";
if ((*(uint*)(s.szData + s.nOffset*2) == 3997780))
{
s.nOffset += 2;
if (b_T)
{
throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "T", s.sScannedData);
}
o.m_T = s.ScanString();
b_T = true;
continue;
}
s.cTag = "UUID";
// The UUID test runs in stages, with one character first as a cheap filter, then a four-character
// block, then the fifth character, and the offset advances five on success.
if (*(ushort*)(s.szData + s.nOffset*2) == 85)
{
if (*(long*)(s.szData + s.nOffset*2) - 19140611954507861L == 0L)
{
if (((uint)*(ushort*)(s.szData + (s.nOffset + 4)*2) - 61) == 0)
{
s.nOffset += 5;
if (bUUID)
{
throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "UUID", s.sScannedData);
}
o.m_UUID = s.ScanString();
bUUID = true;
continue;
}
}
}
// The loop stops on either of two fixed patterns that end the start tag, one a single character
// and the other a two-character sequence.
if (*(ushort*)(s.szData + s.nOffset*2) == 62 || (*(ushort*)(s.szData + s.nOffset*2) == 47 && *(ushort*)(s.szData + (s.nOffset + 1)*2) == 62))
{
break;
}
// Any other attribute is skipped by SkipTillEndOf_Element, so unknown attributes are ignored
// rather than rejected.
s.SkipTillEndOf_Element();
}
s.cTag = null;
bScanEndTag = true;
// The single-character ending means a body follows, and bScanEndTag stays true; for the other
// ending, CheckEndOfTag decides whether an end tag must still be scanned.
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
bScanEndTag = s.CheckEndOfTag();
}


// Children are read only when a body exists; otherwise just whitespace is skipped and the object
// carries attributes only.
if (bScanEndTag)
{
s.SkipWhitespaces();
// Each child block pushes the expected child name onto the scope stack before matching and pops it
// afterwards, so nScopes is unchanged after every block.
s.nScopes++;
s.sTags[s.nScopes] = "SHORT-NAME";
// Twelve characters cover the opening character, the ten-character name and the one character
// after it that CheckWhiteSpaceOrEndOfTag_1(11) inspects, which stops a longer tag sharing this
// prefix from matching.
s.EnsureDataSize(12);
// Two single characters are tested first as a quick reject; the wider reads are then subtracted
// from constants and ORed together, so the whole expression is zero only when every part matches.
// Reads may overlap.
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 72 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 23081287397408851L | *(long*)(s.szData + (s.nOffset + 5)*2) - 18296208496590932L | ((uint)*(uint*)(s.szData + (s.nOffset + 9)*2) - 4522061u)) == 0L && s.CheckWhiteSpaceOrEndOfTag_1(11))
{
s.nOffset += 11;
bool bSHORT_NAME_Found;
// After the offset moves 11 (opening character plus name), IDENTIFIER.__FromXml reads from the
// child's attributes and reports whether an end tag follows.
o.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out bSHORT_NAME_Found);
if (bSHORT_NAME_Found)
{
s.EnsureDataSize(13);
// The end tag is checked as a two-character prefix plus the name in one OR expression; any
// difference throws ThrowEndTagMismatch. The offset then advances 12, which is 2 plus 10.
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 23081287397408851L | *(long*)(s.szData + (s.nOffset + 6)*2) - 18296208496590932L | ((uint)*(uint*)(s.szData + (s.nOffset + 10)*2) - 4522061u)) != 0L)
{
s.ThrowEndTagMismatch("SHORT-NAME");
}
s.nOffset += 12;
// If the closing character follows the name directly it is consumed; otherwise ScanEndOfEndTag
// consumes the rest of the end tag.
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
else
{
// SHORT-NAME is the one required child: without it parsing fails with NODE_NOT_FOUND_IN, while
// every later child is optional and simply stays null.
throw new XmlScanException(Error.NODE_NOT_FOUND_IN, "SHORT-NAME", s.sScannedData);
}
s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "SHORT-NAME-FRAGMENTS";
s.EnsureDataSize(22);
// Here the following-character check sits in a nested if rather than in the same condition, with
// the same effect: no match leaves the field null and the offset unchanged.
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 72 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 23081287397408851L | *(long*)(s.szData + (s.nOffset + 5)*2) - 18296208496590932L | *(long*)(s.szData + (s.nOffset + 9)*2) - 19703441647796301L | *(long*)(s.szData + (s.nOffset + 13)*2) - 21673878153658450L | *(long*)(s.szData + (s.nOffset + 17)*2) - 23362783849349189L) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(21))
{
s.nOffset += 21;
bool bSHORT_NAME_FRAGMENTS_Found;
o.m_SHORT_NAME_FRAGMENTS = BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS.__FromXml(s, out bSHORT_NAME_FRAGMENTS_Found);
if (bSHORT_NAME_FRAGMENTS_Found)
{
s.EnsureDataSize(23);
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 23081287397408851L | *(long*)(s.szData + (s.nOffset + 6)*2) - 18296208496590932L | *(long*)(s.szData + (s.nOffset + 10)*2) - 19703441647796301L | *(long*)(s.szData + (s.nOffset + 14)*2) - 21673878153658450L | *(long*)(s.szData + (s.nOffset + 18)*2) - 23362783849349189L) != 0L)
{
s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
}
s.nOffset += 22;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}

s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "LONG-NAME";
s.EnsureDataSize(11);
// A nine-character name is read as two four-character blocks plus one ushort, hence eleven
// characters buffered: the opening character, the name and one after.
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 79 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 19985058359083084L | *(long*)(s.szData + (s.nOffset + 5)*2) - 21673852384706605L | ((uint)*(ushort*)(s.szData + (s.nOffset + 9)*2) - 69)) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(10))
{
s.nOffset += 10;
bool bLONG_NAME_Found;
o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out bLONG_NAME_Found);
if (bLONG_NAME_Found)
{
s.EnsureDataSize(12);
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 19985058359083084L | *(long*)(s.szData + (s.nOffset + 6)*2) - 21673852384706605L | ((uint)*(ushort*)(s.szData + (s.nOffset + 10)*2) - 69)) != 0L)
{
s.ThrowEndTagMismatch("LONG-NAME");
}
s.nOffset += 11;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}
s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "DESC";
s.EnsureDataSize(6);
// The four-character name fits in a single long read, so six characters are buffered: the opening
// character, the name and one after.
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 69 && *(long*)(s.szData + (s.nOffset + 1)*2) - 18859179926421572L == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(5))
{
s.nOffset += 5;
bool bDESC_Found;
o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out bDESC_Found);
if (bDESC_Found)
{
s.EnsureDataSize(7);
// The end-tag form needs seven characters: the two-character prefix, four for the name and one for
// the closing check.
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 18859179926421572L) != 0L)
{
s.ThrowEndTagMismatch("DESC");
}
s.nOffset += 6;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}

s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "CATEGORY";
s.EnsureDataSize(10);
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 65 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 19422134174548035L | *(long*)(s.szData + (s.nOffset + 5)*2) - 25051625119744071L) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(9))
{
s.nOffset += 9;
bool bCATEGORY_Found;
o.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out bCATEGORY_Found);
if (bCATEGORY_Found)
{
s.EnsureDataSize(11);
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 19422134174548035L | *(long*)(s.szData + (s.nOffset + 6)*2) - 25051625119744071L) != 0L)
{
s.ThrowEndTagMismatch("CATEGORY");
}
s.nOffset += 10;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}

s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "ADMIN-DATA";
s.EnsureDataSize(12);
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 68 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 20548004016816193L | *(long*)(s.szData + (s.nOffset + 5)*2) - 18296165546917966L | ((uint)*(uint*)(s.szData + (s.nOffset + 9)*2) - 4259924u)) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(11))
{
s.nOffset += 11;
bool bADMIN_DATA_Found;
// The type is named with its full namespace when its name matches a member name in scope.
o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml(s, out bADMIN_DATA_Found);
if (bADMIN_DATA_Found)
{
s.EnsureDataSize(13);
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 20548004016816193L | *(long*)(s.szData + (s.nOffset + 6)*2) - 18296165546917966L | ((uint)*(uint*)(s.szData + (s.nOffset + 10)*2) - 4259924u)) != 0L)
{
s.ThrowEndTagMismatch("ADMIN-DATA");
}
s.nOffset += 12;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}

s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "INTRODUCTION";
s.EnsureDataSize(14);
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 78 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 23081308872638537L | *(long*)(s.szData + (s.nOffset + 5)*2) - 18859188516290639L | *(long*)(s.szData + (s.nOffset + 9)*2) - 21955387490631764L) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(13))
{
s.nOffset += 13;
bool bINTRODUCTION_Found;
o.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out bINTRODUCTION_Found);
if (bINTRODUCTION_Found)
{
s.EnsureDataSize(15);
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 23081308872638537L | *(long*)(s.szData + (s.nOffset + 6)*2) - 18859188516290639L | *(long*)(s.szData + (s.nOffset + 10)*2) - 21955387490631764L) != 0L)
{
s.ThrowEndTagMismatch("INTRODUCTION");
}
s.nOffset += 14;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}
s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "ANNOTATIONS";
s.EnsureDataSize(13);
// The eleven-character name ends with a uint and a ushort read, so the end-tag check below mirrors
// that same split shifted by one.
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 78 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 22236858172702785L | *(long*)(s.szData + (s.nOffset + 5)*2) - 20548034081390676L | ((uint)*(uint*)(s.szData + (s.nOffset + 9)*2) - 5111887u) | ((uint)*(ushort*)(s.szData + (s.nOffset + 11)*2) - 83)) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(12))
{
s.nOffset += 12;
bool bANNOTATIONS_Found;
o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml(s, out bANNOTATIONS_Found);
if (bANNOTATIONS_Found)
{
s.EnsureDataSize(14);
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 22236858172702785L | *(long*)(s.szData + (s.nOffset + 6)*2) - 20548034081390676L | ((uint)*(uint*)(s.szData + (s.nOffset + 10)*2) - 5111887u) | ((uint)*(ushort*)(s.szData + (s.nOffset + 12)*2) - 83)) != 0L)
{
s.ThrowEndTagMismatch("ANNOTATIONS");
}
s.nOffset += 13;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}

s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "ACTIVATION-REASON-REPRESENTATION-REF";
s.EnsureDataSize(38);
// This is the longest child name, at 36 characters, so 38 characters are buffered and the offset
// advances 37 before the child parser runs.
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 67 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 20548034081521729L | *(long*)(s.szData + (s.nOffset + 5)*2) - 20548034081390678L | *(long*)(s.szData + (s.nOffset + 9)*2) - 23081141368913999L | *(long*)(s.szData + (s.nOffset + 13)*2) - 22236879646687301L | *(long*)(s.szData + (s.nOffset + 17)*2) - 19422125583302734L | *(long*)(s.szData + (s.nOffset + 21)*2) - 23362719425101904L | *(long*)(s.szData + (s.nOffset + 25)*2) - 18296234268557381L | *(long*)(s.szData + (s.nOffset + 29)*2) - 21955387490631764L | *(long*)(s.szData + (s.nOffset + 33)*2) - 19703544727863341L) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(37))
{
s.nOffset += 37;
bool bACTIVATION_REASON_REPRESENTATION_REF_Found;
o.m_ACTIVATION_REASON_REPRESENTATION_REF = BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF.__FromXml(s, out bACTIVATION_REASON_REPRESENTATION_REF_Found);
if (bACTIVATION_REASON_REPRESENTATION_REF_Found)
{
s.EnsureDataSize(39);
// The end tag needs 39 characters buffered: the two-character prefix, the 36-character name and
// the closing check; the offset then advances 38.
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 20548034081521729L | *(long*)(s.szData + (s.nOffset + 6)*2) - 20548034081390678L | *(long*)(s.szData + (s.nOffset + 10)*2) - 23081141368913999L | *(long*)(s.szData + (s.nOffset + 14)*2) - 22236879646687301L | *(long*)(s.szData + (s.nOffset + 18)*2) - 19422125583302734L | *(long*)(s.szData + (s.nOffset + 22)*2) - 23362719425101904L | *(long*)(s.szData + (s.nOffset + 26)*2) - 18296234268557381L | *(long*)(s.szData + (s.nOffset + 30)*2) - 21955387490631764L | *(long*)(s.szData + (s.nOffset + 34)*2) - 19703544727863341L) != 0L)
{
s.ThrowEndTagMismatch("ACTIVATION-REASON-REPRESENTATION-REF");
}
s.nOffset += 38;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}
s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "CONTEXT-LIMITATION-REFS";
s.EnsureDataSize(25);
// The 23-character name needs 25 characters buffered, and the offset moves 24 before
// CONTEXT-LIMITATION-REFS content is read.
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 79 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 23644233056321603L | *(long*)(s.szData + (s.nOffset + 5)*2) - 12666734734999621L | *(long*)(s.szData + (s.nOffset + 9)*2) - 20548004017143884L | *(long*)(s.szData + (s.nOffset + 13)*2) - 20548034081390676L | *(long*)(s.szData + (s.nOffset + 17)*2) - 23081141368913999L | ((uint)*(uint*)(s.szData + (s.nOffset + 21)*2) - 4587589u) | ((uint)*(ushort*)(s.szData + (s.nOffset + 23)*2) - 83)) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(24))
{
s.nOffset += 24;
bool bCONTEXT_LIMITATION_REFS_Found;
o.m_CONTEXT_LIMITATION_REFS = BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS.__FromXml(s, out bCONTEXT_LIMITATION_REFS_Found);
if (bCONTEXT_LIMITATION_REFS_Found)
{
s.EnsureDataSize(26);
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 23644233056321603L | *(long*)(s.szData + (s.nOffset + 6)*2) - 12666734734999621L | *(long*)(s.szData + (s.nOffset + 10)*2) - 20548004017143884L | *(long*)(s.szData + (s.nOffset + 14)*2) - 20548034081390676L | *(long*)(s.szData + (s.nOffset + 18)*2) - 23081141368913999L | ((uint)*(uint*)(s.szData + (s.nOffset + 22)*2) - 4587589u) | ((uint)*(ushort*)(s.szData + (s.nOffset + 24)*2) - 83)) != 0L)
{
s.ThrowEndTagMismatch("CONTEXT-LIMITATION-REFS");
}
s.nOffset += 25;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}

s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "DISABLED-IN-MODE-IREFS";
s.EnsureDataSize(24);
// The 22-character name is covered by five long reads and one uint, and the offset advances 23 on
// a match.
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 73 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 18296229973262404L | *(long*)(s.szData + (s.nOffset + 5)*2) - 19140594774048834L | *(long*)(s.szData + (s.nOffset + 9)*2) - 12666708964212781L | *(long*)(s.szData + (s.nOffset + 13)*2) - 19422065455988813L | *(long*)(s.szData + (s.nOffset + 17)*2) - 19422125585137709L | ((uint)*(uint*)(s.szData + (s.nOffset + 21)*2) - 5439558u)) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(23))
{
s.nOffset += 23;
bool bDISABLED_IN_MODE_IREFS_Found;
o.m_DISABLED_IN_MODE_IREFS = BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS.__FromXml(s, out bDISABLED_IN_MODE_IREFS_Found);
if (bDISABLED_IN_MODE_IREFS_Found)
{
s.EnsureDataSize(25);
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 18296229973262404L | *(long*)(s.szData + (s.nOffset + 6)*2) - 19140594774048834L | *(long*)(s.szData + (s.nOffset + 10)*2) - 12666708964212781L | *(long*)(s.szData + (s.nOffset + 14)*2) - 19422065455988813L | *(long*)(s.szData + (s.nOffset + 18)*2) - 19422125585137709L | ((uint)*(uint*)(s.szData + (s.nOffset + 22)*2) - 5439558u)) != 0L)
{
s.ThrowEndTagMismatch("DISABLED-IN-MODE-IREFS");
}
s.nOffset += 24;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}

s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "STARTS-ON-EVENT-REF";
s.EnsureDataSize(21);
// The 19-character name needs 21 characters buffered; its end tag below needs 22, the extra
// character being the second prefix character.
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 84 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 23081227268653139L | *(long*)(s.szData + (s.nOffset + 5)*2) - 22236716439109716L | *(long*)(s.szData + (s.nOffset + 9)*2) - 24207144352809038L | *(long*)(s.szData + (s.nOffset + 13)*2) - 12666734734344261L | ((uint)*(uint*)(s.szData + (s.nOffset + 17)*2) - 4522066u) | ((uint)*(ushort*)(s.szData + (s.nOffset + 19)*2) - 70)) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(20))
{
s.nOffset += 20;
bool bSTARTS_ON_EVENT_REF_Found;
o.m_STARTS_ON_EVENT_REF = BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF.__FromXml(s, out bSTARTS_ON_EVENT_REF_Found);
if (bSTARTS_ON_EVENT_REF_Found)
{
s.EnsureDataSize(22);
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 23081227268653139L | *(long*)(s.szData + (s.nOffset + 6)*2) - 22236716439109716L | *(long*)(s.szData + (s.nOffset + 10)*2) - 24207144352809038L | *(long*)(s.szData + (s.nOffset + 14)*2) - 12666734734344261L | ((uint)*(uint*)(s.szData + (s.nOffset + 18)*2) - 4522066u) | ((uint)*(ushort*)(s.szData + (s.nOffset + 20)*2) - 70)) != 0L)
{
s.ThrowEndTagMismatch("STARTS-ON-EVENT-REF");
}
s.nOffset += 21;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}

s.nScopes--;
s.SkipWhitespaces();
s.nScopes++;
s.sTags[s.nScopes] = "VARIATION-POINT";
s.EnsureDataSize(17);
if (*(ushort*)(s.szData + s.nOffset*2) == 60 && *(ushort*)(s.szData + (s.nOffset + 2)*2) == 65 && (*(long*)(s.szData + (s.nOffset + 1)*2) - 20548025491456086L | *(long*)(s.szData + (s.nOffset + 5)*2) - 22236836698259521L | *(long*)(s.szData + (s.nOffset + 9)*2) - 22236866760474702L | ((uint)*(uint*)(s.szData + (s.nOffset + 13)*2) - 5111881u) | ((uint)*(ushort*)(s.szData + (s.nOffset + 15)*2) - 84)) == 0L)
{
if (s.CheckWhiteSpaceOrEndOfTag_1(16))
{
s.nOffset += 16;
bool bVARIATION_POINT_Found;
// The type is qualified with its namespace because this class also declares a property named
// VARIATION_POINT.
o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml(s, out bVARIATION_POINT_Found);
if (bVARIATION_POINT_Found)
{
s.EnsureDataSize(18);
if ((((uint)*(uint*)(s.szData + s.nOffset*2) - 3080252u) | *(long*)(s.szData + (s.nOffset + 2)*2) - 20548025491456086L | *(long*)(s.szData + (s.nOffset + 6)*2) - 22236836698259521L | *(long*)(s.szData + (s.nOffset + 10)*2) - 22236866760474702L | ((uint)*(uint*)(s.szData + (s.nOffset + 14)*2) - 5111881u) | ((uint)*(ushort*)(s.szData + (s.nOffset + 16)*2) - 84)) != 0L)
{
s.ThrowEndTagMismatch("VARIATION-POINT");
}
s.nOffset += 17;
if (*(ushort*)(s.szData + s.nOffset*2) == 62)
{
s.nOffset += 1;
}
else
{
s.ScanEndOfEndTag();
}
}
}
}
// Pops the last child scope and skips whitespace, leaving the offset at the next non-whitespace
// character for the caller.
s.nScopes--;
s.SkipWhitespaces();
}
else
{
// With no body there are no children to read, so only trailing whitespace is consumed.
s.SkipWhitespaces();
}
// Every optional child not found stays null in the returned object.
return o;
}
}
}
