/*
 * Serializes and parses an element whose body is a sequence of child elements of twelve timing
 * kinds, kept in Choice as ARIdentifiable. ToXml and WriteXml write the list in its stored order,
 * handing each element to its concrete type's ToXml under that type's tag. FromXml wraps a string
 * in a scanner and passes it to ReadXml. ReadXml advances the scanner's shared position, depth and
 * tag stack, matches each child start tag against fixed constants, lets the child type's ReadXml
 * read the body, and checks the child's end tag only when the child reports one. ReadXml leaves
 * its own end tag to the caller and reports through bScanEndTag whether one follows; FromXml
 * discards that flag.
 */
using XmlSubset = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_TIMINGTIMING_GUARANTEES;
using System;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class SERVICE_TIMINGTIMING_GUARANTEES
{
    /// <summary>
    /// Stays null until ReadXml reads a first child, so an element with no children leaves it null
    /// rather than empty.
    /// </summary>
    protected List<ARIdentifiable> m_Choice;
    /// <summary>
    /// Exposes the backing list itself, so changes made through the returned list show up in later
    /// WriteXml output.
    /// </summary>
    public List<ARIdentifiable> Choice
    {
        get { return(m_Choice);  }
        set { m_Choice = value; }
    }
public void ToXml(XmlStreamWriter sbXml,
                                 string sTag)
{
    // RuntimeCheck.Verify runs before anything is written; the same call guards FromXml.
    RuntimeCheck.Verify();
    // WriteXml emits no trailing line break after the end tag, so ToXml adds one here.
    WriteXml(sbXml, sTag);
    sbXml.Append("\r\n");
}

/// <summary>
/// Writes the start tag, one child element per list entry and the end tag into sbXml, and is the
/// form used when this element is nested inside another.
/// </summary>
internal void WriteXml(XmlStreamWriter sbXml,
                                         string sTag)
{
    // Requests room for at least the opening tag, which is '<', the tag and '>\r\n', i.e.
    // sTag.Length + 4 characters, before those pieces are appended.
    sbXml.IncreaseCapacity((uint)(5+sTag.Length));
    sbXml.Append("<");
    sbXml.Append(sTag);
    sbXml.Append(">\r\n");
    // A null Choice is written as an empty element with only the start and end tags.
    if (m_Choice != null) {
        // Output order follows the list order, not the order of the type tests below; a
        // three-entry list gives three child elements in that order.
        foreach (ARIdentifiable elem in m_Choice){
            // Each type test stands alone rather than forming an else-if chain; an entry of none
            // of the twelve types produces no output. Each child receives the same tag for both
            // name arguments.
            if (elem as AGE_CONSTRAINT is var x0 && x0 != null) {
                x0.ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
            }
            if (elem as ARBITRARY_EVENT_TRIGGERING is var x1 && x1 != null) {
                x1.ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
            }
            if (elem as BURST_PATTERN_EVENT_TRIGGERING is var x2 && x2 != null) {
                x2.ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
            }
            if (elem as CONCRETE_PATTERN_EVENT_TRIGGERING is var x3 && x3 != null) {
                x3.ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
            }
            if (elem as EXECUTION_ORDER_CONSTRAINT is var x4 && x4 != null) {
                x4.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
            }
            if (elem as EXECUTION_TIME_CONSTRAINT is var x5 && x5 != null) {
                x5.ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
            }
            if (elem as LATENCY_TIMING_CONSTRAINT is var x6 && x6 != null) {
                x6.ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
            }
            if (elem as OFFSET_TIMING_CONSTRAINT is var x7 && x7 != null) {
                x7.ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
            }
            if (elem as PERIODIC_EVENT_TRIGGERING is var x8 && x8 != null) {
                x8.ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
            }
            if (elem as SPORADIC_EVENT_TRIGGERING is var x9 && x9 != null) {
                x9.ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
            }
            if (elem as SYNCHRONIZATION_POINT_CONSTRAINT is var xa && xa != null) {
                xa.ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
            }
            if (elem as SYNCHRONIZATION_TIMING_CONSTRAINT is var xb && xb != null) {
                xb.ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
            }
        }
    }
    // Closes the element with the same tag that opened it.
    sbXml.AppendEndTag(sTag);
}
    /// <summary>
    /// Parses a complete document string whose root is expected to be TIMING-GUARANTEES.
    /// </summary>
    public static SERVICE_TIMINGTIMING_GUARANTEES FromXml(string sXml)
    {
        RuntimeCheck.Verify();
        // The scanner is disposed when FromXml returns, including when ReadXml throws.
        using var s = new XmlSubset(sXml, "TIMING-GUARANTEES", false);
        // The end-tag flag is discarded, so FromXml does not check the root's end tag.
        return ReadXml(s, out _);
    }

    /// <summary>
    /// Expects s.Pos to sit just after the element name inside its start tag, the same position
    /// this method leaves each child at before calling that child's ReadXml. bScanEndTag tells the
    /// caller whether content and an end tag follow, so the caller knows whether to match one.
    /// </summary>
    internal static unsafe SERVICE_TIMINGTIMING_GUARANTEES ReadXml(XmlSubset s, out bool bScanEndTag)
    {

        // The result is returned even when no child is found; Choice is then null.
        var x = new SERVICE_TIMINGTIMING_GUARANTEES();
    bScanEndTag = true;
    // A '>' right after the name ends the start tag directly, and content follows.
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        // Otherwise, ScanStartTagEnd consumes the rest of the start tag, such as attributes or
        // whitespace, and its result decides whether children and an end tag follow.
        bScanEndTag = s.ScanStartTagEnd();
    }
// When this is false, no children are read and Choice stays null.
if (bScanEndTag) {
    // Each pass reads at most one child. The loop ends at the first token that is none of the
    // twelve start tags, which is normally this element's own end tag.
    for (;;) {
        s.SkipWhitespace();

        // Holds the child read in this pass. The alternatives below are tried in a fixed order,
        // and each one runs only while x0 is still null, so the first match wins.
        ARIdentifiable x0 = null;
// The child's name is pushed on the tag stack before matching so that s.XmlPath names it in any
// error raised while it is read. It is popped again whether or not the tag matched.
s.Depth++; s.Tags[s.Depth] = "AGE-CONSTRAINT";
// The requested capacity is one more than the 15 positions a match consumes. Each later
// alternative follows the same rule, for example 28 against 27.
s.IncreaseCapacity(16);
// Checking '<' and a single character first rejects most other tags cheaply, because && skips the
// wide reads. Each subtraction is zero only when the value read equals its constant, so the OR of
// all of them is zero only if every compared word matches.
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'G' && (s.ReadLong(s.Pos+1)-12666670309376065|s.ReadLong(s.Pos+5)-23362758079610947|s.ReadLong(s.Pos+9)-20547952478126164|s.ReadUInt(s.Pos+13)-5505102) == 0 && s.HasRemaining(15))
{
    // Moves past '<' and the 14 characters of AGE-CONSTRAINT, leaving Pos just after the name as
    // the child's ReadXml expects.
    s.Pos += 15;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "AGE-CONSTRAINT", s.XmlPath);
    }
    // The child reads its own attributes and body. _b reports whether an end tag follows, and it
    // is false for a start tag that also closes the element.
    x0 = AGE_CONSTRAINT.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(17);
    // Checks the end tag. The leading word has its own constant, and the remaining reads reuse the
    // start-tag constants at offsets one higher, matching the extra character an end tag carries
    // before its name. Any difference goes to EndTagMismatch.
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-12666670309376065|s.ReadLong(s.Pos+6)-23362758079610947|s.ReadLong(s.Pos+10)-20547952478126164|s.ReadUInt(s.Pos+14)-5505102) != 0)) {
        s.EndTagMismatch("AGE-CONSTRAINT");
    }
    // 16 covers the two characters before the name plus its 14 characters.
    s.Pos += 16;
    // A '>' directly after the name closes the end tag; otherwise, SkipToTagEnd moves past
    // whatever comes before the '>'.
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
// Restores the depth whether or not the tag matched, so the stack is back at this element's level
// before the next alternative pushes its own name.
s.Depth--;
// Every later alternative repeats the same steps with its own name, lengths and constants; only
// the checks differ.
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "ARBITRARY-EVENT-TRIGGERING";
s.IncreaseCapacity(28);
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'R' && (s.ReadLong(s.Pos+1)-20547956773093441|s.ReadLong(s.Pos+5)-23081227268522068|s.ReadLong(s.Pos+9)-24207144352809049|s.ReadLong(s.Pos+13)-12666734734344261|s.ReadLong(s.Pos+17)-19985036884443220|s.ReadLong(s.Pos+21)-20548025491718215|s.ReadUInt(s.Pos+25)-4653134) == 0 && s.HasRemaining(27))
{
    s.Pos += 27;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "ARBITRARY-EVENT-TRIGGERING", s.XmlPath);
    }
    x0 = ARBITRARY_EVENT_TRIGGERING.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(29);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-20547956773093441|s.ReadLong(s.Pos+6)-23081227268522068|s.ReadLong(s.Pos+10)-24207144352809049|s.ReadLong(s.Pos+14)-12666734734344261|s.ReadLong(s.Pos+18)-19985036884443220|s.ReadLong(s.Pos+22)-20548025491718215|s.ReadUInt(s.Pos+26)-4653134) != 0)) {
        s.EndTagMismatch("ARBITRARY-EVENT-TRIGGERING");
    }
    s.Pos += 28;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "BURST-PATTERN-EVENT-TRIGGERING";
s.IncreaseCapacity(32);
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'U' && (s.ReadLong(s.Pos+1)-23362775259873346|s.ReadLong(s.Pos+5)-18296217086525524|s.ReadLong(s.Pos+9)-23081244448522324|s.ReadLong(s.Pos+13)-24207144352809038|s.ReadLong(s.Pos+17)-12666734734344261|s.ReadLong(s.Pos+21)-19985036884443220|s.ReadLong(s.Pos+25)-20548025491718215|s.ReadUInt(s.Pos+29)-4653134) == 0 && s.HasRemaining(31))
{
    s.Pos += 31;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "BURST-PATTERN-EVENT-TRIGGERING", s.XmlPath);
    }
    x0 = BURST_PATTERN_EVENT_TRIGGERING.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(33);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-23362775259873346|s.ReadLong(s.Pos+6)-18296217086525524|s.ReadLong(s.Pos+10)-23081244448522324|s.ReadLong(s.Pos+14)-24207144352809038|s.ReadLong(s.Pos+18)-12666734734344261|s.ReadLong(s.Pos+22)-19985036884443220|s.ReadLong(s.Pos+26)-20548025491718215|s.ReadUInt(s.Pos+30)-4653134) != 0)) {
        s.EndTagMismatch("BURST-PATTERN-EVENT-TRIGGERING");
    }
    s.Pos += 32;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
s.IncreaseCapacity(35);
// With an odd length, the name's last character is compared on its own as a single buffer
// character, and it is included in the same OR.
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'O' && (s.ReadLong(s.Pos+1)-18859158452240451|s.ReadLong(s.Pos+5)-19422134174810194|s.ReadLong(s.Pos+9)-23644177221812269|s.ReadLong(s.Pos+13)-21955400375271508|s.ReadLong(s.Pos+17)-19422142764744749|s.ReadLong(s.Pos+21)-23644091322728526|s.ReadLong(s.Pos+25)-19985028293918802|s.ReadLong(s.Pos+29)-21955361721417797|(s.Buffer[s.Pos+33]-71)) == 0 && s.HasRemaining(34))
{
    s.Pos += 34;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "CONCRETE-PATTERN-EVENT-TRIGGERING", s.XmlPath);
    }
    x0 = CONCRETE_PATTERN_EVENT_TRIGGERING.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(36);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-18859158452240451|s.ReadLong(s.Pos+6)-19422134174810194|s.ReadLong(s.Pos+10)-23644177221812269|s.ReadLong(s.Pos+14)-21955400375271508|s.ReadLong(s.Pos+18)-19422142764744749|s.ReadLong(s.Pos+22)-23644091322728526|s.ReadLong(s.Pos+26)-19985028293918802|s.ReadLong(s.Pos+30)-21955361721417797|(s.Buffer[s.Pos+34]-71)) != 0)) {
        s.EndTagMismatch("CONCRETE-PATTERN-EVENT-TRIGGERING");
    }
    s.Pos += 35;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "EXECUTION-ORDER-CONSTRAINT";
s.IncreaseCapacity(28);
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'X' && (s.ReadLong(s.Pos+1)-18859119798124613|s.ReadLong(s.Pos+5)-22236836698259541|s.ReadLong(s.Pos+9)-23081287395639374|s.ReadLong(s.Pos+13)-12666726143819844|s.ReadLong(s.Pos+17)-23362758079610947|s.ReadLong(s.Pos+21)-20547952478126164|s.ReadUInt(s.Pos+25)-5505102) == 0 && s.HasRemaining(27))
{
    s.Pos += 27;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "EXECUTION-ORDER-CONSTRAINT", s.XmlPath);
    }
    x0 = EXECUTION_ORDER_CONSTRAINT.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(29);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-18859119798124613|s.ReadLong(s.Pos+6)-22236836698259541|s.ReadLong(s.Pos+10)-23081287395639374|s.ReadLong(s.Pos+14)-12666726143819844|s.ReadLong(s.Pos+18)-23362758079610947|s.ReadLong(s.Pos+22)-20547952478126164|s.ReadUInt(s.Pos+26)-5505102) != 0)) {
        s.EndTagMismatch("EXECUTION-ORDER-CONSTRAINT");
    }
    s.Pos += 28;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "EXECUTION-TIME-CONSTRAINT";
s.IncreaseCapacity(27);
// EXECUTION-ORDER-CONSTRAINT and EXECUTION-TIME-CONSTRAINT pass the same single-character check
// and the same first two words, so only the later words tell them apart.
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'X' && (s.ReadLong(s.Pos+1)-18859119798124613|s.ReadLong(s.Pos+5)-22236836698259541|s.ReadLong(s.Pos+9)-20548034080079950|s.ReadLong(s.Pos+13)-18859016717664333|s.ReadLong(s.Pos+17)-23644254531092559|s.ReadLong(s.Pos+21)-21955361720303698|(s.Buffer[s.Pos+25]-84)) == 0 && s.HasRemaining(26))
{
    s.Pos += 26;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "EXECUTION-TIME-CONSTRAINT", s.XmlPath);
    }
    x0 = EXECUTION_TIME_CONSTRAINT.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(28);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-18859119798124613|s.ReadLong(s.Pos+6)-22236836698259541|s.ReadLong(s.Pos+10)-20548034080079950|s.ReadLong(s.Pos+14)-18859016717664333|s.ReadLong(s.Pos+18)-23644254531092559|s.ReadLong(s.Pos+22)-21955361720303698|(s.Buffer[s.Pos+26]-84)) != 0)) {
        s.EndTagMismatch("EXECUTION-TIME-CONSTRAINT");
    }
    s.Pos += 27;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "LATENCY-TIMING-CONSTRAINT";
s.IncreaseCapacity(27);
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'A' && (s.ReadLong(s.Pos+1)-19422134174548044|s.ReadLong(s.Pos+5)-12666756208459854|s.ReadLong(s.Pos+9)-20548004017143892|s.ReadLong(s.Pos+13)-18859016717795406|s.ReadLong(s.Pos+17)-23644254531092559|s.ReadLong(s.Pos+21)-21955361720303698|(s.Buffer[s.Pos+25]-84)) == 0 && s.HasRemaining(26))
{
    s.Pos += 26;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "LATENCY-TIMING-CONSTRAINT", s.XmlPath);
    }
    x0 = LATENCY_TIMING_CONSTRAINT.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(28);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-19422134174548044|s.ReadLong(s.Pos+6)-12666756208459854|s.ReadLong(s.Pos+10)-20548004017143892|s.ReadLong(s.Pos+14)-18859016717795406|s.ReadLong(s.Pos+18)-23644254531092559|s.ReadLong(s.Pos+22)-21955361720303698|(s.Buffer[s.Pos+26]-84)) != 0)) {
        s.EndTagMismatch("LATENCY-TIMING-CONSTRAINT");
    }
    s.Pos += 27;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "OFFSET-TIMING-CONSTRAINT";
s.IncreaseCapacity(26);
// The words read here cover the whole name, so no single-character term follows.
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'F' && (s.ReadLong(s.Pos+1)-23362723719282767|s.ReadLong(s.Pos+5)-23644091322728517|s.ReadLong(s.Pos+9)-21955361721090121|s.ReadLong(s.Pos+13)-22236810925899847|s.ReadLong(s.Pos+17)-23081308872966222|s.ReadLong(s.Pos+21)-23644233055928385) == 0 && s.HasRemaining(25))
{
    s.Pos += 25;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "OFFSET-TIMING-CONSTRAINT", s.XmlPath);
    }
    x0 = OFFSET_TIMING_CONSTRAINT.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(27);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-23362723719282767|s.ReadLong(s.Pos+6)-23644091322728517|s.ReadLong(s.Pos+10)-21955361721090121|s.ReadLong(s.Pos+14)-22236810925899847|s.ReadLong(s.Pos+18)-23081308872966222|s.ReadLong(s.Pos+22)-23644233055928385) != 0)) {
        s.EndTagMismatch("OFFSET-TIMING-CONSTRAINT");
    }
    s.Pos += 26;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "PERIODIC-EVENT-TRIGGERING";
s.IncreaseCapacity(27);
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'E' && (s.ReadLong(s.Pos+1)-20548025491718224|s.ReadLong(s.Pos+5)-18859136976683087|s.ReadLong(s.Pos+9)-19422142764744749|s.ReadLong(s.Pos+13)-23644091322728526|s.ReadLong(s.Pos+17)-19985028293918802|s.ReadLong(s.Pos+21)-21955361721417797|(s.Buffer[s.Pos+25]-71)) == 0 && s.HasRemaining(26))
{
    s.Pos += 26;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "PERIODIC-EVENT-TRIGGERING", s.XmlPath);
    }
    x0 = PERIODIC_EVENT_TRIGGERING.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(28);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-20548025491718224|s.ReadLong(s.Pos+6)-18859136976683087|s.ReadLong(s.Pos+10)-19422142764744749|s.ReadLong(s.Pos+14)-23644091322728526|s.ReadLong(s.Pos+18)-19985028293918802|s.ReadLong(s.Pos+22)-21955361721417797|(s.Buffer[s.Pos+26]-71)) != 0)) {
        s.EndTagMismatch("PERIODIC-EVENT-TRIGGERING");
    }
    s.Pos += 27;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "SPORADIC-EVENT-TRIGGERING";
s.IncreaseCapacity(27);
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'P' && (s.ReadLong(s.Pos+1)-23081287397933139|s.ReadLong(s.Pos+5)-18859136976683073|s.ReadLong(s.Pos+9)-19422142764744749|s.ReadLong(s.Pos+13)-23644091322728526|s.ReadLong(s.Pos+17)-19985028293918802|s.ReadLong(s.Pos+21)-21955361721417797|(s.Buffer[s.Pos+25]-71)) == 0 && s.HasRemaining(26))
{
    s.Pos += 26;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "SPORADIC-EVENT-TRIGGERING", s.XmlPath);
    }
    x0 = SPORADIC_EVENT_TRIGGERING.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(28);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-23081287397933139|s.ReadLong(s.Pos+6)-18859136976683073|s.ReadLong(s.Pos+10)-19422142764744749|s.ReadLong(s.Pos+14)-23644091322728526|s.ReadLong(s.Pos+18)-19985028293918802|s.ReadLong(s.Pos+22)-21955361721417797|(s.Buffer[s.Pos+26]-71)) != 0)) {
        s.EndTagMismatch("SPORADIC-EVENT-TRIGGERING");
    }
    s.Pos += 27;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "SYNCHRONIZATION-POINT-CONSTRAINT";
s.IncreaseCapacity(34);
// The two SYNCHRONIZATION alternatives share the single-character check and the first four
// compared words. The fifth word onward decides which one matches.
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'Y' && (s.ReadLong(s.Pos+1)-18859158452895827|s.ReadLong(s.Pos+5)-21955387491221576|s.ReadLong(s.Pos+9)-23644177222467657|s.ReadLong(s.Pos+13)-12666708964606025|s.ReadLong(s.Pos+17)-21955361721221200|s.ReadLong(s.Pos+21)-22236810925899860|s.ReadLong(s.Pos+25)-23081308872966222|s.ReadLong(s.Pos+29)-23644233055928385) == 0 && s.HasRemaining(33))
{
    s.Pos += 33;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "SYNCHRONIZATION-POINT-CONSTRAINT", s.XmlPath);
    }
    x0 = SYNCHRONIZATION_POINT_CONSTRAINT.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(35);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-18859158452895827|s.ReadLong(s.Pos+6)-21955387491221576|s.ReadLong(s.Pos+10)-23644177222467657|s.ReadLong(s.Pos+14)-12666708964606025|s.ReadLong(s.Pos+18)-21955361721221200|s.ReadLong(s.Pos+22)-22236810925899860|s.ReadLong(s.Pos+26)-23081308872966222|s.ReadLong(s.Pos+30)-23644233055928385) != 0)) {
        s.EndTagMismatch("SYNCHRONIZATION-POINT-CONSTRAINT");
    }
    s.Pos += 34;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
if (x0 == null) {
        s.Depth++; s.Tags[s.Depth] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
s.IncreaseCapacity(35);
if (s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos+2] == 'Y' && (s.ReadLong(s.Pos+1)-18859158452895827|s.ReadLong(s.Pos+5)-21955387491221576|s.ReadLong(s.Pos+9)-23644177222467657|s.ReadLong(s.Pos+13)-12666708964606025|s.ReadLong(s.Pos+17)-20548004017143892|s.ReadLong(s.Pos+21)-18859016717795406|s.ReadLong(s.Pos+25)-23644254531092559|s.ReadLong(s.Pos+29)-21955361720303698|(s.Buffer[s.Pos+33]-84)) == 0 && s.HasRemaining(34))
{
    s.Pos += 34;
    if (x0 != null) {
        throw new XmlScanException(Error.ASLLDuplicateFields, "SYNCHRONIZATION-TIMING-CONSTRAINT", s.XmlPath);
    }
    x0 = SYNCHRONIZATION_TIMING_CONSTRAINT.ReadXml(s, out var _b);
    if (_b) {
    s.IncreaseCapacity(36);
    if (((s.ReadUInt(s.Pos)-3080252|s.ReadLong(s.Pos+2)-18859158452895827|s.ReadLong(s.Pos+6)-21955387491221576|s.ReadLong(s.Pos+10)-23644177222467657|s.ReadLong(s.Pos+14)-12666708964606025|s.ReadLong(s.Pos+18)-20548004017143892|s.ReadLong(s.Pos+22)-18859016717795406|s.ReadLong(s.Pos+26)-23644254531092559|s.ReadLong(s.Pos+30)-21955361720303698|(s.Buffer[s.Pos+34]-84)) != 0)) {
        s.EndTagMismatch("SYNCHRONIZATION-TIMING-CONSTRAINT");
    }
    s.Pos += 35;
    if (s.Buffer[s.Pos] == '>') {
        s.Pos++;
    } else {
        s.SkipToTagEnd();
    }
    }
}
s.Depth--;
}
        // No alternative matched, so the next token is not one of the twelve children and reading
        // stops with Pos at that token.
        if (x0 == null) break;
        // The list is created only when a first child exists. This keeps an element without
        // children at a null Choice.
        x.Choice ??= new List<ARIdentifiable>();
        // Children are appended in document order, so a WriteXml after a FromXml keeps their
        // sequence.
        x.Choice.Add(x0);
    }
    // TrimExcess drops the list's unused capacity once the child count is final; the
    // null-conditional call covers the case where no child was read.
    x.Choice?.TrimExcess();
    // Leaves Pos at the next token, normally this element's end tag, which the caller matches when
    // bScanEndTag is true.
    s.SkipWhitespace();
} else {
    // For an element without content, only the whitespace after the start tag is skipped, and no
    // end tag is expected.
    s.SkipWhitespace();
}
        // The caller owns the returned object; FromXml returns it directly to its own caller.
        return x;
    }
}
}
