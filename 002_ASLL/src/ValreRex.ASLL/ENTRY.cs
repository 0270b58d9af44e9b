/*
 * Converts an ENTRY element between XML text and an object with a set of attribute fields plus an
 * ordered list of mixed child objects. ToXml sizes the writer buffer, writes the attributes in a
 * fixed order, and then hands each child to its own ToXml with the element name for its type.
 * FromXml works in the other direction. It first matches attribute names at the parser cursor
 * using packed character comparisons. It then reads child elements repeatedly, trying each allowed
 * child type in a fixed order, until none matches. The parser's cursor (_i), its buffer and its
 * cfStack are shared across these nested calls, so each step leaves the cursor just past what it
 * consumed.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ENTRY;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
public
partial class ENTRY : ARObjectBase {
protected  ALIGN_ENUM__SIMPLE m_ALIGN;
/// <summary>
/// True only when ALIGN was assigned through its setter, set directly, or read by the parser; ToXml
/// writes ALIGN only when this is true.
/// </summary>
protected  bool m_ALIGNSpecified;
protected  string m_BGCOLOR;
protected  string m_COLNAME;
protected  string m_COLSEP;
protected  string m_MOREROWS;
protected  string m_NAMEEND;
protected  string m_NAMEST;
protected  string m_ROTATE;
protected  string m_ROWSEP;
protected  string m_SPANNAME;
protected  VALIGN_ENUM__SIMPLE m_VALIGN;
/// <summary>
/// Plays the same role for VALIGN as m_ALIGNSpecified does for ALIGN.
/// </summary>
protected  bool m_VALIGNSpecified;
/// <summary>
/// Holds the child elements in document order as plain objects; stays null when the parser found no
/// children, and ToXml writes only objects of the eleven types it tests for.
/// </summary>
protected  List<object> m_Choice;
public
ALIGN_ENUM__SIMPLE ALIGN
{
get { return m_ALIGN; }
// Assigning any value, including the enum's default, marks the attribute as present, so it will be
// serialized.
set {
m_ALIGN = value;
m_ALIGNSpecified = true;
}
}

/// <summary>
/// Setting this to false hides ALIGN from ToXml without clearing the stored value, and setting it
/// to true writes whatever m_ALIGN currently holds.
/// </summary>
public
bool ALIGNSpecified
{
get { return m_ALIGNSpecified; }
set { m_ALIGNSpecified = value; }
}

public
string BGCOLOR  /* CDATA */
{
get { return m_BGCOLOR; }
set { m_BGCOLOR = value; }
}

public
string COLNAME  /* CDATA */
{
get { return m_COLNAME; }
set { m_COLNAME = value; }
}

/// <summary>
/// Returns the pattern without anchors; COLSEPCheck adds ^ and $, so the whole value must be
/// exactly one character in that range.
/// </summary>
public
string COLSEPPattern { get { return "[0-1]"; } }

public
string COLSEP  /* CDATA */
{
get { return m_COLSEP; }
set {
// Null is always accepted, and other values are checked only while XmlSettings.AccessChecks is on.
// The parser assigns m_COLSEP directly, so this check applies only to callers of the property.
if (value != null && XmlSettings.AccessChecks && !COLSEPCheck(value)) throw new XmlScanException(Error.InvalidAttributeValue, "COLSEP");
m_COLSEP = value;
}
}

/// <summary>
/// Builds a fresh Regex on every call and anchors it at both ends: "0" and "1" return true, while
/// "", "2" and "10" return false.
/// </summary>
public bool COLSEPCheck(string s)
{
Regex x_;
x_ = new Regex("^[0-1]$");
return x_.IsMatch(s);
}

public
string MOREROWS  /* CDATA */
{
get { return m_MOREROWS; }
set { m_MOREROWS = value; }
}

public
string NAMEEND  /* CDATA */
{
get { return m_NAMEEND; }
set { m_NAMEEND = value; }
}

public
string NAMEST  /* CDATA */
{
get { return m_NAMEST; }
set { m_NAMEST = value; }
}

public
string ROTATE  /* CDATA */
{
get { return m_ROTATE; }
set { m_ROTATE = value; }
}

public
string ROWSEPPattern { get { return "[0-1]"; } }

public
string ROWSEP  /* CDATA */
{
get { return m_ROWSEP; }
set {
// Follows the same rule as COLSEP: null passes, and otherwise the value must be a single 0 or 1
// when AccessChecks is on, or the setter throws XmlScanException naming ROWSEP.
if (value != null && XmlSettings.AccessChecks && !ROWSEPCheck(value)) throw new XmlScanException(Error.InvalidAttributeValue, "ROWSEP");
m_ROWSEP = value;
}
}

/// <summary>
/// Same anchored test as COLSEPCheck, also rebuilt on each call.
/// </summary>
public bool ROWSEPCheck(string s)
{
Regex x_;
x_ = new Regex("^[0-1]$");
return x_.IsMatch(s);
}

public
string SPANNAME  /* CDATA */
{
get { return m_SPANNAME; }
set { m_SPANNAME = value; }
}

public
VALIGN_ENUM__SIMPLE VALIGN
{
get { return m_VALIGN; }
// Like ALIGN, any assignment sets VALIGNSpecified, so the value is written by ToXml.
set {
m_VALIGN = value;
m_VALIGNSpecified = true;
}
}

public
bool VALIGNSpecified
{
get { return m_VALIGNSpecified; }
set { m_VALIGNSpecified = value; }
}

/// <summary>
/// The setter stores the list reference as given, so later changes the caller makes to that list
/// show up in the next ToXml call.
/// </summary>
public  List<object> Choice
{
get { return m_Choice; }
set
{
m_Choice = value;
}
}

/// <summary>
/// Writes the whole element through Body_ToXml and then a CRLF after its end tag.
/// </summary>
public override  void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
XmlRuntime.Process();
Body_ToXml(sbXml, sTag, sType);
sbXml.Append('\r', '\n');
}

internal void Body_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
// Upper-bound estimate of the output size, made of a fixed count per attribute plus eight per
// character of each string value. With sTag "ENTRY", every string null and sTag length 5, the
// constants add up to 161, giving 166; a COLSEP of "1" adds 8, giving 174.
int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 9 + 7 + 11 + (m_BGCOLOR != null ? m_BGCOLOR.Length * 8 : 0) + 11 + (m_COLNAME != null ? m_COLNAME.Length * 8 : 0) + 10 + (m_COLSEP != null ? m_COLSEP.Length * 8 : 0) + 12 + (m_MOREROWS != null ? m_MOREROWS.Length * 8 : 0) + 11 + (m_NAMEEND != null ? m_NAMEEND.Length * 8 : 0) + 10 + (m_NAMEST != null ? m_NAMEST.Length * 8 : 0) + 10 + (m_ROTATE != null ? m_ROTATE.Length * 8 : 0) + 10 + (m_ROWSEP != null ? m_ROWSEP.Length * 8 : 0) + 12 + (m_SPANNAME != null ? m_SPANNAME.Length * 8 : 0) + 10 + 6 + 5 + 12;
// Reserves the estimated space before anything is appended.
sbXml.Buffer((uint) (iLength));
sbXml.Append('<');
sbXml.Append(sTag);
// Adds an xsi:type marker whenever the caller expects a different declared type. Children are
// written with both names equal, so their declared and actual types match and no marker appears.
if (sType != "ENTRY") {
sbXml.Append(" xsi:type=\"ENTRY\"");
}
// Each string attribute is written only when non-null; an empty string still produces the
// attribute with empty quotes, and values go through AppendEscaped.
if (m_S != null) {
sbXml.Append(" S=\"");
sbXml.AppendEscaped(m_S);
sbXml.Append('"');
}
if (m_T != null) {
sbXml.Append(" T=\"");
sbXml.AppendEscaped(m_T);
sbXml.Append('"');
}
if (m_ALIGNSpecified) {
sbXml.Append(" ALIGN=\"");
// Only enum values 0 to 3 are looked up in EnumNames.ALIGN; any other value leaves the quotes
// empty, producing ALIGN="".
if ((int) m_ALIGN < 4) {
sbXml.AppendName(EnumNames.ALIGN[(int) m_ALIGN]);
}

sbXml.Append('"');
}
if (m_BGCOLOR != null) {
sbXml.Append(" BGCOLOR=\"");
sbXml.AppendEscaped(m_BGCOLOR);
sbXml.Append('"');
}
if (m_COLNAME != null) {
sbXml.Append(" COLNAME=\"");
sbXml.AppendEscaped(m_COLNAME);
sbXml.Append('"');
}
if (m_COLSEP != null) {
sbXml.Append(" COLSEP=\"");
sbXml.AppendEscaped(m_COLSEP);
sbXml.Append('"');
}
if (m_MOREROWS != null) {
sbXml.Append(" MOREROWS=\"");
sbXml.AppendEscaped(m_MOREROWS);
sbXml.Append('"');
}
if (m_NAMEEND != null) {
sbXml.Append(" NAMEEND=\"");
sbXml.AppendEscaped(m_NAMEEND);
sbXml.Append('"');
}
if (m_NAMEST != null) {
sbXml.Append(" NAMEST=\"");
sbXml.AppendEscaped(m_NAMEST);
sbXml.Append('"');
}
if (m_ROTATE != null) {
sbXml.Append(" ROTATE=\"");
sbXml.AppendEscaped(m_ROTATE);
sbXml.Append('"');
}
if (m_ROWSEP != null) {
sbXml.Append(" ROWSEP=\"");
sbXml.AppendEscaped(m_ROWSEP);
sbXml.Append('"');
}
if (m_SPANNAME != null) {
sbXml.Append(" SPANNAME=\"");
sbXml.AppendEscaped(m_SPANNAME);
sbXml.Append('"');
}
if (m_VALIGNSpecified) {
sbXml.Append(" VALIGN=\"");
// VALIGN accepts only values 0 to 2 as table indices; out-of-range values emit VALIGN="".
if ((int) m_VALIGN < 3) {
sbXml.AppendName(EnumNames.VALIGN[(int) m_VALIGN]);
}

sbXml.Append('"');
}
// The start tag is closed with '>' and a line break even when there are no children, so the
// element is never written in self-closing form.
sbXml.Append('>', '\r', '\n');
if (m_Choice != null) {
// Each child is tested against every type in turn. An object matching none of them writes nothing,
// and the tag name passed here pairs each type with the element name that FromXml recognizes for
// it.
foreach (object _objChoice in m_Choice)
{
MSR_QUERY_P_2 _msrQueryP2Choice = _objChoice as MSR_QUERY_P_2;
if (_msrQueryP2Choice != null) {
_msrQueryP2Choice.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");
}
MULTI_LANGUAGE_PARAGRAPH _PChoice = _objChoice as MULTI_LANGUAGE_PARAGRAPH;
if (_PChoice != null) {
_PChoice.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");
}
MULTI_LANGUAGE_VERBATIM _VERBATIMChoice = _objChoice as MULTI_LANGUAGE_VERBATIM;
if (_VERBATIMChoice != null) {
_VERBATIMChoice.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");
}
LIST _LISTChoice = _objChoice as LIST;
if (_LISTChoice != null) {
_LISTChoice.ToXml(sbXml, "LIST", "LIST");
}
DEF_LIST _DEFLISTChoice = _objChoice as DEF_LIST;
if (_DEFLISTChoice != null) {
_DEFLISTChoice.ToXml(sbXml, "DEF-LIST", "DEF-LIST");
}
LABELED_LIST _LABELEDLISTChoice = _objChoice as LABELED_LIST;
if (_LABELEDLISTChoice != null) {
_LABELEDLISTChoice.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");
}
ML_FORMULA _FORMULAChoice = _objChoice as ML_FORMULA;
if (_FORMULAChoice != null) {
_FORMULAChoice.ToXml(sbXml, "FORMULA", "ML-FORMULA");
}
ML_FIGURE _FIGUREChoice = _objChoice as ML_FIGURE;
if (_FIGUREChoice != null) {
_FIGUREChoice.ToXml(sbXml, "FIGURE", "ML-FIGURE");
}
NOTE _NOTEChoice = _objChoice as NOTE;
if (_NOTEChoice != null) {
_NOTEChoice.ToXml(sbXml, "NOTE", "NOTE");
}
TRACEABLE_TEXT _TRACEChoice = _objChoice as TRACEABLE_TEXT;
if (_TRACEChoice != null) {
_TRACEChoice.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");
}
STRUCTURED_REQ _STRUCTUREDREQChoice = _objChoice as STRUCTURED_REQ;
if (_STRUCTUREDREQChoice != null) {
_STRUCTUREDREQChoice.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");
}
}
}
// The end tag uses the same sTag the caller passed, so the open and close names always agree.
sbXml.AppendEndTag(sTag);
}

/// <summary>
/// Parses a complete XML string whose root is expected to be ENTRY and returns the filled object.
/// </summary>
public
static ENTRY FromXml(string sXml)
{
XmlRuntime.Process();
// The using block disposes the parser even when parsing throws XmlScanException.
using(XmlParser xs = new XmlParser(sXml, "ENTRY", false))
{
bool _bScanEndTag;
// The end-tag flag is not needed at the top level and is discarded.
return FromXml(xs, out _bScanEndTag);
}
}

/// <summary>
/// Expects the cursor to sit just after the element name in the start tag. On return, the cursor is
/// past the start tag and the children but before this element's own end tag. bScanEndTag tells the
/// caller whether that end tag must still be checked, which the caller does just as this method
/// does for its children.
/// </summary>
internal
static unsafe ENTRY FromXml(XmlParser xs, out bool bScanEndTag)
{
ENTRY a_ = new ENTRY();
// One flag per attribute makes a repeated attribute throw AttributeMustBeUnique instead of
// silently overwriting the earlier value.
bool _bScannedAlreadyS = false;
bool _bScannedAlreadyT = false;
bool _bScannedAlreadyALIGN = false;
bool _bScannedAlreadyBGCOLOR = false;
bool _bScannedAlreadyCOLNAME = false;
bool _bScannedAlreadyCOLSEP = false;
bool _bScannedAlreadyMOREROWS = false;
bool _bScannedAlreadyNAMEEND = false;
bool _bScannedAlreadyNAMEST = false;
bool _bScannedAlreadyROTATE = false;
bool _bScannedAlreadyROWSEP = false;
bool _bScannedAlreadySPANNAME = false;
bool _bScannedAlreadyVALIGN = false;
// The raw char pointer into the parser buffer lets several UTF-16 characters be compared at once
// by reading them as a uint (two chars) or a long (four chars).
char* p;
// Each pass consumes one attribute and continues, or exits at the end of the start tag.
while(true)
{

xs.CollectDocumentationElements();
// Nine characters are the most any attribute test below reads (four-char blocks at p and p+4 plus
// p[8]), so all those reads stay inside the buffered data.
xs.Buffer(9);
p = xs.buf + xs._i;

xs.NextAttribute = "S";
// Compares the next two characters with a packed constant in a single uint read; on a match the
// cursor moves past them and GetAttributeString reads the value.
if (*(uint*)p == 3997779u) {
xs._i += 2;
// The duplicate check comes after the cursor moves, so the exception is raised with the parser
// positioned inside the offending attribute.
if (_bScannedAlreadyS)
throw new XmlScanException(Error.AttributeMustBeUnique, "S", xs.Context);
a_.m_S = xs.GetAttributeString();
_bScannedAlreadyS = true;
continue;
}

xs.NextAttribute = "T";
if (*(uint*)p == 3997780u) {
xs._i += 2;
if (_bScannedAlreadyT)
throw new XmlScanException(Error.AttributeMustBeUnique, "T", xs.Context);
a_.m_T = xs.GetAttributeString();
_bScannedAlreadyT = true;
continue;
}

xs.NextAttribute = "ALIGN";
// The single-character test on p[0] rejects most inputs cheaply. The expression then ORs the
// differences of two wider reads against constants, and it is zero only when every compared block
// matches exactly.
if (p[0] == 65 && (*(long*)p - 19985036884049985L | (long)(*(uint*)(p + 4) - 3997774u)) == 0L) {
xs._i += 6;
if (_bScannedAlreadyALIGN)
throw new XmlScanException(Error.AttributeMustBeUnique, "ALIGN", xs.Context);
// The value is mapped through the same EnumNames.ALIGN table ToXml uses, so a parsed name writes
// back out unchanged.
a_.m_ALIGN = (ALIGN_ENUM__SIMPLE) xs.GetAttributeEnum(EnumNames.ALIGN);
a_.m_ALIGNSpecified = true;
_bScannedAlreadyALIGN = true;
continue;
}

xs.NextAttribute = "BGCOLOR";
if (p[0] == 66 && (*(long*)p - 22236810927603778L | *(long*)(p + 4) - 17170325771845708L) == 0L) {
xs._i += 8;
if (_bScannedAlreadyBGCOLOR)
throw new XmlScanException(Error.AttributeMustBeUnique, "BGCOLOR", xs.Context);
a_.m_BGCOLOR = xs.GetAttributeString();
_bScannedAlreadyBGCOLOR = true;
continue;
}

xs.NextAttribute = "COLNAME";
if (p[0] == 67 && (*(long*)p - 21955374606123075L | *(long*)(p + 4) - 17170269937139777L) == 0L) {
xs._i += 8;
if (_bScannedAlreadyCOLNAME)
throw new XmlScanException(Error.AttributeMustBeUnique, "COLNAME", xs.Context);
a_.m_COLNAME = xs.GetAttributeString();
_bScannedAlreadyCOLNAME = true;
continue;
}

xs.NextAttribute = "COLSEP";
// COLSEP, NAMEST, ROTATE, ROWSEP and VALIGN each compare seven characters: four in a long, two in
// a uint, and one more single character. Seven is also the amount their branches advance the
// cursor.
if (p[0] == 67 && (*(long*)p - 23362749489676355L | (long)(*(uint*)(p + 4) - 5242949u) | (long)(p[6] - 61)) == 0L) {
xs._i += 7;
if (_bScannedAlreadyCOLSEP)
throw new XmlScanException(Error.AttributeMustBeUnique, "COLSEP", xs.Context);
a_.m_COLSEP = xs.GetAttributeString();
_bScannedAlreadyCOLSEP = true;
continue;
}

xs.NextAttribute = "MOREROWS";
if (p[0] == 77 && (*(long*)p - 19422125585530957L | *(long*)(p + 4) - 23362796734316626L | (long)(p[8] - 61)) == 0L) {
xs._i += 9;
if (_bScannedAlreadyMOREROWS)
throw new XmlScanException(Error.AttributeMustBeUnique, "MOREROWS", xs.Context);
a_.m_MOREROWS = xs.GetAttributeString();
_bScannedAlreadyMOREROWS = true;
continue;
}

xs.NextAttribute = "NAMEEND";
if (p[0] == 78 && (*(long*)p - 19422104109776974L | *(long*)(p + 4) - 17170265642238021L) == 0L) {
xs._i += 8;
if (_bScannedAlreadyNAMEEND)
throw new XmlScanException(Error.AttributeMustBeUnique, "NAMEEND", xs.Context);
a_.m_NAMEEND = xs.GetAttributeString();
_bScannedAlreadyNAMEEND = true;
continue;
}

xs.NextAttribute = "NAMEST";
// NAMEST shares its first four-character block with NAMEEND and is distinguished only by the
// remaining characters, so both tests must keep their full comparisons.
if (p[0] == 78 && (*(long*)p - 19422104109776974L | (long)(*(uint*)(p + 4) - 5505107u) | (long)(p[6] - 61)) == 0L) {
xs._i += 7;
if (_bScannedAlreadyNAMEST)
throw new XmlScanException(Error.AttributeMustBeUnique, "NAMEST", xs.Context);
a_.m_NAMEST = xs.GetAttributeString();
_bScannedAlreadyNAMEST = true;
continue;
}

xs.NextAttribute = "ROTATE";
if (p[0] == 82 && (*(long*)p - 18296234268622930L | (long)(*(uint*)(p + 4) - 4522068u) | (long)(p[6] - 61)) == 0L) {
xs._i += 7;
if (_bScannedAlreadyROTATE)
throw new XmlScanException(Error.AttributeMustBeUnique, "ROTATE", xs.Context);
a_.m_ROTATE = xs.GetAttributeString();
_bScannedAlreadyROTATE = true;
continue;
}

xs.NextAttribute = "ROWSEP";
if (p[0] == 82 && (*(long*)p - 23362796734316626L | (long)(*(uint*)(p + 4) - 5242949u) | (long)(p[6] - 61)) == 0L) {
xs._i += 7;
if (_bScannedAlreadyROWSEP)
throw new XmlScanException(Error.AttributeMustBeUnique, "ROWSEP", xs.Context);
a_.m_ROWSEP = xs.GetAttributeString();
_bScannedAlreadyROWSEP = true;
continue;
}

xs.NextAttribute = "SPANNAME";
if (p[0] == 83 && (*(long*)p - 21955327361548371L | *(long*)(p + 4) - 19422104109776974L | (long)(p[8] - 61)) == 0L) {
xs._i += 9;
if (_bScannedAlreadySPANNAME)
throw new XmlScanException(Error.AttributeMustBeUnique, "SPANNAME", xs.Context);
a_.m_SPANNAME = xs.GetAttributeString();
_bScannedAlreadySPANNAME = true;
continue;
}

xs.NextAttribute = "VALIGN";
if (p[0] == 86 && (*(long*)p - 20547999721652310L | (long)(*(uint*)(p + 4) - 5111879u) | (long)(p[6] - 61)) == 0L) {
xs._i += 7;
if (_bScannedAlreadyVALIGN)
throw new XmlScanException(Error.AttributeMustBeUnique, "VALIGN", xs.Context);
a_.m_VALIGN = (VALIGN_ENUM__SIMPLE) xs.GetAttributeEnum(EnumNames.VALIGN);
a_.m_VALIGNSpecified = true;
_bScannedAlreadyVALIGN = true;
continue;
}

// A '>' or the pair "/>" ends the attribute list; the cursor is left on that character for the
// code after the loop.
if (p[0] == 62 || p[0] == 47 && p[1] == 62)
break;
// Any unrecognized attribute is skipped rather than rejected, so unknown attributes are dropped on
// parse and not written back by ToXml.
xs.SkipAttribute();
}

xs.NextAttribute = null;
// The default assumes a body follows. A plain '>' is consumed here, and in any other case TagClose
// decides whether children are read.
bScanEndTag = true;
if (xs.buf[xs._i] == 62)
{
xs._i++;
}
else
bScanEndTag = xs.TagClose();
    if (bScanEndTag)
    {
        // Each pass reads at most one child. The alternatives are tried in the same order ToXml
        // uses, and the first match wins.
        while(true)
        {

            xs.CollectDocumentationElements();
            object _objFoundInChoice = null;
            // The expected child name is pushed on cfStack for the duration of the attempt and
            // popped afterwards whether or not it matched, so the stack depth is unchanged after
            // each alternative.
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "MSR-QUERY-P-2";
            xs.Buffer(15);
            p = xs.buf + xs._i;
            // Matches the opening bracket, the full element name and the extra Len condition
            // before committing; the cursor is advanced only after all of them succeed.
            if (p[0] == 60 && p[1] == 77 && (*(long*)(p + 1) - 12666726144737357L | *(long*)(p + 5) - 23081244448587857L | *(long*)(p + 9) - 12666717552312409L | (long)(p[13] - 50)) == 0L && xs.Len(14u))
            {
                xs._i += 14;
                bool _bScanEndTagInChoice;
                // The child parser is called with the cursor just past the child's name and
                // returns with its own flag saying whether the child had a body.
                _objFoundInChoice = MSR_QUERY_P_2.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    // After a child with a body, its closing tag must follow immediately. A
                    // mismatch is reported through TagIsNotProcessed with the child's name before
                    // the cursor is advanced past it.
                    xs.Buffer(16);
                    p = xs.buf + xs._i;
                    if(((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 12666726144737357L | *(long*)(p + 6) - 23081244448587857L | *(long*)(p + 10) - 12666717552312409L | (long)(p[14] - 50)) != 0L)
                        xs.TagIsNotProcessed("MSR-QUERY-P-2");

                    xs._i += 15;
                    // The closing tag ends with either a direct '>', which is consumed, or
                    // something EndTagClose must handle, the same pattern used after the
                    // attributes.
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;

            // Later alternatives are attempted only while no earlier one has matched, which keeps
            // at most one child parsed per pass.
            if (_objFoundInChoice == null)
            {
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "P";
            xs.Buffer(3);
            p = xs.buf + xs._i;
            // This short name is accepted only when the Len condition also holds, since the
            // bracket and one letter alone could begin other element names.
            if (p[0] == 60 && p[1] == 80 && xs.Len(2u))
            {
                xs._i += 2;
                bool _bScanEndTagInChoice;
                _objFoundInChoice = MULTI_LANGUAGE_PARAGRAPH.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    xs.Buffer(4);
                    p = xs.buf + xs._i;
                    if(*(uint*)p != 3080252u || p[2] != 80)
                        xs.TagIsNotProcessed("P");

                    xs._i += 3;
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;
            }

            if (_objFoundInChoice == null)
            {
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "VERBATIM";
            xs.Buffer(10);
            p = xs.buf + xs._i;
            if (p[0] == 60 && p[1] == 86 && (*(long*)(p + 1) - 18577700654743638L | *(long*)(p + 5) - 21673886744838209L) == 0L && xs.Len(9u))
            {
                xs._i += 9;
                bool _bScanEndTagInChoice;
                _objFoundInChoice = MULTI_LANGUAGE_VERBATIM.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    xs.Buffer(11);
                    p = xs.buf + xs._i;
                    if(((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 18577700654743638L | *(long*)(p + 6) - 21673886744838209L) != 0L)
                        xs.TagIsNotProcessed("VERBATIM");

                    xs._i += 10;
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;
            }

            if (_objFoundInChoice == null)
            {
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "LIST";
            xs.Buffer(6);
            p = xs.buf + xs._i;
            if (p[0] == 60 && p[1] == 76 && *(long*)(p + 1) - 23644254530764876L == 0L && xs.Len(5u))
            {
                xs._i += 5;
                bool _bScanEndTagInChoice;
                _objFoundInChoice = LIST.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    xs.Buffer(7);
                    p = xs.buf + xs._i;
                    if(((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 23644254530764876L) != 0L)
                        xs.TagIsNotProcessed("LIST");

                    xs._i += 6;
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;
            }

            if (_objFoundInChoice == null)
            {
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "DEF-LIST";
            xs.Buffer(10);
            p = xs.buf + xs._i;
            if (p[0] == 60 && p[1] == 68 && (*(long*)(p + 1) - 12666674604212292L | *(long*)(p + 5) - 23644254530764876L) == 0L && xs.Len(9u))
            {
                xs._i += 9;
                bool _bScanEndTagInChoice;
                _objFoundInChoice = DEF_LIST.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    xs.Buffer(11);
                    p = xs.buf + xs._i;
                    if(((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 12666674604212292L | *(long*)(p + 6) - 23644254530764876L) != 0L)
                        xs.TagIsNotProcessed("DEF-LIST");

                    xs._i += 10;
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;
            }

            if (_objFoundInChoice == null)
            {
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "LABELED-LIST";
            xs.Buffer(14);
            p = xs.buf + xs._i;
            if (p[0] == 60 && p[1] == 76 && (*(long*)(p + 1) - 19422056865136716L | *(long*)(p + 5) - 12666666014277708L | *(long*)(p + 9) - 23644254530764876L) == 0L && xs.Len(13u))
            {
                xs._i += 13;
                bool _bScanEndTagInChoice;
                _objFoundInChoice = LABELED_LIST.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    xs.Buffer(15);
                    p = xs.buf + xs._i;
                    if(((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 19422056865136716L | *(long*)(p + 6) - 12666666014277708L | *(long*)(p + 10) - 23644254530764876L) != 0L)
                        xs.TagIsNotProcessed("LABELED-LIST");

                    xs._i += 14;
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;
            }

            if (_objFoundInChoice == null)
            {
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "FORMULA";
            xs.Buffer(9);
            p = xs.buf + xs._i;
            if (p[0] == 60 && p[1] == 70 && (*(long*)(p + 1) - 21673925399216198L | (long)(*(uint*)(p + 5) - 4980821u) | (long)(p[7] - 65)) == 0L && xs.Len(8u))
            {
                xs._i += 8;
                bool _bScanEndTagInChoice;
                _objFoundInChoice = ML_FORMULA.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    xs.Buffer(10);
                    p = xs.buf + xs._i;
                    if(((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 21673925399216198L | (long)(*(uint*)(p + 6) - 4980821u) | (long)(p[8] - 65)) != 0L)
                        xs.TagIsNotProcessed("FORMULA");

                    xs._i += 9;
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;
            }

            if (_objFoundInChoice == null)
            {
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "FIGURE";
            xs.Buffer(8);
            p = xs.buf + xs._i;
            if (p[0] == 60 && p[1] == 70 && (*(long*)(p + 1) - 23925677967867974L | (long)(*(uint*)(p + 5) - 4522066u)) == 0L && xs.Len(7u))
            {
                xs._i += 7;
                bool _bScanEndTagInChoice;
                _objFoundInChoice = ML_FIGURE.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    xs.Buffer(9);
                    p = xs.buf + xs._i;
                    if(((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 23925677967867974L | (long)(*(uint*)(p + 6) - 4522066u)) != 0L)
                        xs.TagIsNotProcessed("FIGURE");

                    xs._i += 8;
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;
            }

            if (_objFoundInChoice == null)
            {
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "NOTE";
            xs.Buffer(6);
            p = xs.buf + xs._i;
            if (p[0] == 60 && p[1] == 78 && *(long*)(p + 1) - 19422134175465550L == 0L && xs.Len(5u))
            {
                xs._i += 5;
                bool _bScanEndTagInChoice;
                _objFoundInChoice = NOTE.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    xs.Buffer(7);
                    p = xs.buf + xs._i;
                    if(((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 19422134175465550L) != 0L)
                        xs.TagIsNotProcessed("NOTE");

                    xs._i += 6;
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;
            }

            if (_objFoundInChoice == null)
            {
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "TRACE";
            xs.Buffer(7);
            p = xs.buf + xs._i;
            if (p[0] == 60 && p[1] == 84 && (*(long*)(p + 1) - 18859102617862228L | (long)(p[5] - 69)) == 0L && xs.Len(6u))
            {
                xs._i += 6;
                bool _bScanEndTagInChoice;
                _objFoundInChoice = TRACEABLE_TEXT.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    xs.Buffer(8);
                    p = xs.buf + xs._i;
                    if(((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 18859102617862228L | (long)(p[6] - 69)) != 0L)
                        xs.TagIsNotProcessed("TRACE");

                    xs._i += 7;
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;
            }

            if (_objFoundInChoice == null)
            {
            xs.cfStackTop++;
            xs.cfStack[xs.cfStackTop] = "STRUCTURED-REQ";
            xs.Buffer(16);
            p = xs.buf + xs._i;
            if (p[0] == 60 && p[1] == 83 && (*(long*)(p + 1) - 23925725213229139L | *(long*)(p + 5) - 23081313167999043L | *(long*)(p + 9) - 23081141368258629L | (long)(*(uint*)(p + 13) - 5308485u)) == 0L && xs.Len(15u))
            {
                xs._i += 15;
                bool _bScanEndTagInChoice;
                _objFoundInChoice = STRUCTURED_REQ.FromXml(xs, out _bScanEndTagInChoice);
                if (_bScanEndTagInChoice)
                {
                    xs.Buffer(17);
                    p = xs.buf + xs._i;
                    if(((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 23925725213229139L | *(long*)(p + 6) - 23081313167999043L | *(long*)(p + 10) - 23081141368258629L | (long)(*(uint*)(p + 14) - 5308485u)) != 0L)
                        xs.TagIsNotProcessed("STRUCTURED-REQ");

                    xs._i += 16;
                    if (xs.buf[xs._i] == 62)
                    {
                        xs._i++;
                    }
                    else
                        xs.EndTagClose();
                }
            }
            xs.cfStackTop--;
            }

            // When no alternative matches, the child list ends and the cursor stays on the
            // unmatched text, normally this element's end tag, for the caller to check.
            if (_objFoundInChoice == null)
            {
                break;
            }


            // The list is created lazily, so an ENTRY without children keeps Choice null rather
            // than holding an empty list.
            if (a_.m_Choice == null)
                a_.m_Choice = new List<object>();
            a_.m_Choice.Add(_objFoundInChoice);
        }

        if (a_.m_Choice != null)
        {
            // Shrinks the list's capacity to its final count once reading is finished.
            a_.m_Choice.TrimExcess();
        }
        xs.CollectDocumentationElements();

    }
    else
    {
        // Runs the same CollectDocumentationElements call on the path where no body was read, so
        // both paths end with it.
        xs.CollectDocumentationElements();
    }
    // The object is returned with every attribute that was found set directly on its fields,
    // bypassing the property setters and their checks.
    return a_;
}
}
}
