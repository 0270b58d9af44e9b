/*
 * Converts a FLEXRAY-CLUSTER-CONDITIONAL XML element to an object with one optional typed field
 * per child element, and back. Writing goes from ToXml to WriteElement. WriteElement emits the
 * start tag with the optional S and T attributes and an xsi:type attribute when needed, then each
 * non-null child in a fixed order, then the end tag. Reading starts at FromXml(string), which
 * wraps the text in an XmlScanner and hands it to FromXml(scanner). That method reads the S and T
 * attributes, then tries each child in the same fixed order through BeginChild, EndChild and
 * LeaveChild, and passes each child's content to that child type's own FromXml. All helpers share
 * the scanner's Pos, Depth and ElementStack, so every BeginChild call must be matched by exactly
 * one LeaveChild call.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_CLUSTER_CONDITIONAL;
//------------------------------------------------------------------------------------------------
using System;
using ValreRex.Xml.Helper;


//------------------------------------------------------------------------------------------------
namespace ValreRex.ASLL
{
//------------------------------------------------------------------------------------------------
public partial class FLEXRAY_CLUSTER_CONDITIONAL : ARObjectBase
{
//------------------------------------------------------------------------------------------------
protected POSITIVE_UNLIMITED_INTEGER m_BAUDRATE;
/// <summary>
/// Every field stays null until its element is read, and WriteElement leaves out null fields, so
/// null here means the element is absent, not empty.
/// </summary>
protected FLEXRAY_CLUSTER_CONDITIONALPHYSICAL_CHANNELS m_PHYSICAL_CHANNELS;
protected STRING m_PROTOCOL_NAME;
protected STRING m_PROTOCOL_VERSION;
protected INTEGER m_SPEED;
protected INTEGER m_ACTION_POINT_OFFSET;
protected TIME_VALUE m_BIT;
protected INTEGER m_CAS_RX_LOW_MAX;
protected INTEGER m_COLD_START_ATTEMPTS;
protected TIME_VALUE m_CYCLE;
protected INTEGER m_CYCLE_COUNT_MAX;
protected BOOLEAN m_DETECT_NIT_ERROR;
protected INTEGER m_DYNAMIC_SLOT_IDLE_PHASE;
protected INTEGER m_IGNORE_AFTER_TX;
protected INTEGER m_LISTEN_NOISE;
protected INTEGER m_MACRO_PER_CYCLE;
protected TIME_VALUE m_MACROTICK_DURATION;
protected INTEGER m_MAX_WITHOUT_CLOCK_CORRECTION_FATAL;
protected INTEGER m_MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE;
protected INTEGER m_MINISLOT_ACTION_POINT_OFFSET;
protected INTEGER m_MINISLOT_DURATION;
protected INTEGER m_NETWORK_IDLE_TIME;
protected INTEGER m_NETWORK_MANAGEMENT_VECTOR_LENGTH;
protected INTEGER m_NUMBER_OF_MINISLOTS;
protected INTEGER m_NUMBER_OF_STATIC_SLOTS;
protected INTEGER m_OFFSET_CORRECTION_START;
protected INTEGER m_PAYLOAD_LENGTH_STATIC;
protected INTEGER m_SAFETY_MARGIN;
protected TIME_VALUE m_SAMPLE_CLOCK_PERIOD;
protected INTEGER m_STATIC_SLOT_DURATION;
protected INTEGER m_SYMBOL_WINDOW;
protected INTEGER m_SYMBOL_WINDOW_ACTION_POINT_OFFSET;
protected INTEGER m_SYNC_FRAME_ID_COUNT_MAX;
protected FLOAT m_TRANCEIVER_STANDBY_DELAY;
protected INTEGER m_TRANSMISSION_START_SEQUENCE_DURATION;
protected INTEGER m_WAKEUP_RX_IDLE;
protected INTEGER m_WAKEUP_RX_LOW;
protected INTEGER m_WAKEUP_RX_WINDOW;
protected INTEGER m_WAKEUP_TX_ACTIVE;
protected INTEGER m_WAKEUP_TX_IDLE;
protected VARIATION_POINT m_VARIATION_POINT;
//------------------------------------------------------------------------------------------------
public POSITIVE_UNLIMITED_INTEGER BAUDRATE { get { return m_BAUDRATE; } set { m_BAUDRATE = value; } }
/// <summary>
/// The setters store the given value with no checks; assigning null drops that child from the next
/// WriteElement output.
/// </summary>
public FLEXRAY_CLUSTER_CONDITIONALPHYSICAL_CHANNELS PHYSICAL_CHANNELS { get { return m_PHYSICAL_CHANNELS; } set { m_PHYSICAL_CHANNELS = value; } }
public STRING PROTOCOL_NAME { get { return m_PROTOCOL_NAME; } set { m_PROTOCOL_NAME = value; } }
public STRING PROTOCOL_VERSION { get { return m_PROTOCOL_VERSION; } set { m_PROTOCOL_VERSION = value; } }
public INTEGER SPEED { get { return m_SPEED; } set { m_SPEED = value; } }
public INTEGER ACTION_POINT_OFFSET { get { return m_ACTION_POINT_OFFSET; } set { m_ACTION_POINT_OFFSET = value; } }
public TIME_VALUE BIT { get { return m_BIT; } set { m_BIT = value; } }
public INTEGER CAS_RX_LOW_MAX { get { return m_CAS_RX_LOW_MAX; } set { m_CAS_RX_LOW_MAX = value; } }
public INTEGER COLD_START_ATTEMPTS { get { return m_COLD_START_ATTEMPTS; } set { m_COLD_START_ATTEMPTS = value; } }
public TIME_VALUE CYCLE { get { return m_CYCLE; } set { m_CYCLE = value; } }
public INTEGER CYCLE_COUNT_MAX { get { return m_CYCLE_COUNT_MAX; } set { m_CYCLE_COUNT_MAX = value; } }
public BOOLEAN DETECT_NIT_ERROR { get { return m_DETECT_NIT_ERROR; } set { m_DETECT_NIT_ERROR = value; } }
public INTEGER DYNAMIC_SLOT_IDLE_PHASE { get { return m_DYNAMIC_SLOT_IDLE_PHASE; } set { m_DYNAMIC_SLOT_IDLE_PHASE = value; } }
public INTEGER IGNORE_AFTER_TX { get { return m_IGNORE_AFTER_TX; } set { m_IGNORE_AFTER_TX = value; } }
public INTEGER LISTEN_NOISE { get { return m_LISTEN_NOISE; } set { m_LISTEN_NOISE = value; } }
public INTEGER MACRO_PER_CYCLE { get { return m_MACRO_PER_CYCLE; } set { m_MACRO_PER_CYCLE = value; } }
public TIME_VALUE MACROTICK_DURATION { get { return m_MACROTICK_DURATION; } set { m_MACROTICK_DURATION = value; } }
public INTEGER MAX_WITHOUT_CLOCK_CORRECTION_FATAL { get { return m_MAX_WITHOUT_CLOCK_CORRECTION_FATAL; } set { m_MAX_WITHOUT_CLOCK_CORRECTION_FATAL = value; } }
public INTEGER MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE { get { return m_MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE; } set { m_MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE = value; } }
public INTEGER MINISLOT_ACTION_POINT_OFFSET { get { return m_MINISLOT_ACTION_POINT_OFFSET; } set { m_MINISLOT_ACTION_POINT_OFFSET = value; } }
public INTEGER MINISLOT_DURATION { get { return m_MINISLOT_DURATION; } set { m_MINISLOT_DURATION = value; } }
public INTEGER NETWORK_IDLE_TIME { get { return m_NETWORK_IDLE_TIME; } set { m_NETWORK_IDLE_TIME = value; } }
public INTEGER NETWORK_MANAGEMENT_VECTOR_LENGTH { get { return m_NETWORK_MANAGEMENT_VECTOR_LENGTH; } set { m_NETWORK_MANAGEMENT_VECTOR_LENGTH = value; } }
public INTEGER NUMBER_OF_MINISLOTS { get { return m_NUMBER_OF_MINISLOTS; } set { m_NUMBER_OF_MINISLOTS = value; } }
public INTEGER NUMBER_OF_STATIC_SLOTS { get { return m_NUMBER_OF_STATIC_SLOTS; } set { m_NUMBER_OF_STATIC_SLOTS = value; } }
public INTEGER OFFSET_CORRECTION_START { get { return m_OFFSET_CORRECTION_START; } set { m_OFFSET_CORRECTION_START = value; } }
public INTEGER PAYLOAD_LENGTH_STATIC { get { return m_PAYLOAD_LENGTH_STATIC; } set { m_PAYLOAD_LENGTH_STATIC = value; } }
public INTEGER SAFETY_MARGIN { get { return m_SAFETY_MARGIN; } set { m_SAFETY_MARGIN = value; } }
public TIME_VALUE SAMPLE_CLOCK_PERIOD { get { return m_SAMPLE_CLOCK_PERIOD; } set { m_SAMPLE_CLOCK_PERIOD = value; } }
public INTEGER STATIC_SLOT_DURATION { get { return m_STATIC_SLOT_DURATION; } set { m_STATIC_SLOT_DURATION = value; } }
public INTEGER SYMBOL_WINDOW { get { return m_SYMBOL_WINDOW; } set { m_SYMBOL_WINDOW = value; } }
public INTEGER SYMBOL_WINDOW_ACTION_POINT_OFFSET { get { return m_SYMBOL_WINDOW_ACTION_POINT_OFFSET; } set { m_SYMBOL_WINDOW_ACTION_POINT_OFFSET = value; } }
public INTEGER SYNC_FRAME_ID_COUNT_MAX { get { return m_SYNC_FRAME_ID_COUNT_MAX; } set { m_SYNC_FRAME_ID_COUNT_MAX = value; } }
/// <summary>
/// The property name keeps the spelling of its XML tag, TRANCEIVER-STANDBY-DELAY; renaming the tag
/// string would break round-tripping of existing files.
/// </summary>
public FLOAT TRANCEIVER_STANDBY_DELAY { get { return m_TRANCEIVER_STANDBY_DELAY; } set { m_TRANCEIVER_STANDBY_DELAY = value; } }
public INTEGER TRANSMISSION_START_SEQUENCE_DURATION { get { return m_TRANSMISSION_START_SEQUENCE_DURATION; } set { m_TRANSMISSION_START_SEQUENCE_DURATION = value; } }
public INTEGER WAKEUP_RX_IDLE { get { return m_WAKEUP_RX_IDLE; } set { m_WAKEUP_RX_IDLE = value; } }
public INTEGER WAKEUP_RX_LOW { get { return m_WAKEUP_RX_LOW; } set { m_WAKEUP_RX_LOW = value; } }
public INTEGER WAKEUP_RX_WINDOW { get { return m_WAKEUP_RX_WINDOW; } set { m_WAKEUP_RX_WINDOW = value; } }
public INTEGER WAKEUP_TX_ACTIVE { get { return m_WAKEUP_TX_ACTIVE; } set { m_WAKEUP_TX_ACTIVE = value; } }
public INTEGER WAKEUP_TX_IDLE { get { return m_WAKEUP_TX_IDLE; } set { m_WAKEUP_TX_IDLE = value; } }
public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
//------------------------------------------------------------------------------------------------
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
    RuntimeGuard.Check();
    // WriteElement stops right after the end tag, and the line break is added only here, so every
    // element written through ToXml, this one and each child, ends its own line.
    this.WriteElement(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
}
/// <summary>
/// Writes the complete element without a trailing line break; ToXml is the wrapper that adds it.
/// </summary>
internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
{
    // Reserves room for the start tag only, budgeting eight output characters per character of S
    // and T; children reserve their own space. Example: tag "CLUSTER" (7 characters), S null and T
    // "ab" give 5+7+5+0+5+16+27+12 = 77.
    int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 27 + 12;
    sbXml.EnsureCapacity((uint)nCapacity);
    {
        sbXml.Append('<');
        sbXml.Append(sTag);
        // When the caller expects exactly this type name, no xsi:type is written. Any other sType,
        // including null, adds the attribute so a reader can tell the concrete type.
        if (sType != ("FLEXRAY-CLUSTER-CONDITIONAL"))
            sbXml.Append(" xsi:type=\"FLEXRAY-CLUSTER-CONDITIONAL\"");
        // A null S leaves the attribute out entirely, while an empty string still writes S="".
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
        // The start tag is always closed with '>' and a line break, so an object with every field
        // null still writes an open and close pair rather than a self-closing tag.
        sbXml.Append('>', '\r', '\n');
    }
    // The children must be written in the same order that FromXml tries them, because the reader
    // looks for each child only once, at its fixed position. For example, if PROTOCOL-NAME were
    // written before BAUDRATE, the reader would already have passed BAUDRATE and would leave it
    // unread.
    if (m_BAUDRATE != null) { m_BAUDRATE.ToXml(sbXml, ("BAUDRATE"), ("POSITIVE-UNLIMITED-INTEGER")); }
    // This child type's ToXml takes only the tag name, with no type name.
    if (m_PHYSICAL_CHANNELS != null) { m_PHYSICAL_CHANNELS.ToXml(sbXml, ("PHYSICAL-CHANNELS")); }
    if (m_PROTOCOL_NAME != null) { m_PROTOCOL_NAME.ToXml(sbXml, ("PROTOCOL-NAME"), ("STRING")); }
    if (m_PROTOCOL_VERSION != null) { m_PROTOCOL_VERSION.ToXml(sbXml, ("PROTOCOL-VERSION"), ("STRING")); }
    if (m_SPEED != null) { m_SPEED.ToXml(sbXml, ("SPEED"), ("INTEGER")); }
    if (m_ACTION_POINT_OFFSET != null) { m_ACTION_POINT_OFFSET.ToXml(sbXml, ("ACTION-POINT-OFFSET"), ("INTEGER")); }
    if (m_BIT != null) { m_BIT.ToXml(sbXml, ("BIT"), ("TIME-VALUE")); }
    if (m_CAS_RX_LOW_MAX != null) { m_CAS_RX_LOW_MAX.ToXml(sbXml, ("CAS-RX-LOW-MAX"), ("INTEGER")); }
    if (m_COLD_START_ATTEMPTS != null) { m_COLD_START_ATTEMPTS.ToXml(sbXml, ("COLD-START-ATTEMPTS"), ("INTEGER")); }
    if (m_CYCLE != null) { m_CYCLE.ToXml(sbXml, ("CYCLE"), ("TIME-VALUE")); }
    if (m_CYCLE_COUNT_MAX != null) { m_CYCLE_COUNT_MAX.ToXml(sbXml, ("CYCLE-COUNT-MAX"), ("INTEGER")); }
    if (m_DETECT_NIT_ERROR != null) { m_DETECT_NIT_ERROR.ToXml(sbXml, ("DETECT-NIT-ERROR"), ("BOOLEAN")); }
    if (m_DYNAMIC_SLOT_IDLE_PHASE != null) { m_DYNAMIC_SLOT_IDLE_PHASE.ToXml(sbXml, ("DYNAMIC-SLOT-IDLE-PHASE"), ("INTEGER")); }
    if (m_IGNORE_AFTER_TX != null) { m_IGNORE_AFTER_TX.ToXml(sbXml, ("IGNORE-AFTER-TX"), ("INTEGER")); }
    if (m_LISTEN_NOISE != null) { m_LISTEN_NOISE.ToXml(sbXml, ("LISTEN-NOISE"), ("INTEGER")); }
    if (m_MACRO_PER_CYCLE != null) { m_MACRO_PER_CYCLE.ToXml(sbXml, ("MACRO-PER-CYCLE"), ("INTEGER")); }
    if (m_MACROTICK_DURATION != null) { m_MACROTICK_DURATION.ToXml(sbXml, ("MACROTICK-DURATION"), ("TIME-VALUE")); }
    if (m_MAX_WITHOUT_CLOCK_CORRECTION_FATAL != null) { m_MAX_WITHOUT_CLOCK_CORRECTION_FATAL.ToXml(sbXml, ("MAX-WITHOUT-CLOCK-CORRECTION-FATAL"), ("INTEGER")); }
    if (m_MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE != null) { m_MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE.ToXml(sbXml, ("MAX-WITHOUT-CLOCK-CORRECTION-PASSIVE"), ("INTEGER")); }
    if (m_MINISLOT_ACTION_POINT_OFFSET != null) { m_MINISLOT_ACTION_POINT_OFFSET.ToXml(sbXml, ("MINISLOT-ACTION-POINT-OFFSET"), ("INTEGER")); }
    if (m_MINISLOT_DURATION != null) { m_MINISLOT_DURATION.ToXml(sbXml, ("MINISLOT-DURATION"), ("INTEGER")); }
    if (m_NETWORK_IDLE_TIME != null) { m_NETWORK_IDLE_TIME.ToXml(sbXml, ("NETWORK-IDLE-TIME"), ("INTEGER")); }
    if (m_NETWORK_MANAGEMENT_VECTOR_LENGTH != null) { m_NETWORK_MANAGEMENT_VECTOR_LENGTH.ToXml(sbXml, ("NETWORK-MANAGEMENT-VECTOR-LENGTH"), ("INTEGER")); }
    if (m_NUMBER_OF_MINISLOTS != null) { m_NUMBER_OF_MINISLOTS.ToXml(sbXml, ("NUMBER-OF-MINISLOTS"), ("INTEGER")); }
    if (m_NUMBER_OF_STATIC_SLOTS != null) { m_NUMBER_OF_STATIC_SLOTS.ToXml(sbXml, ("NUMBER-OF-STATIC-SLOTS"), ("INTEGER")); }
    if (m_OFFSET_CORRECTION_START != null) { m_OFFSET_CORRECTION_START.ToXml(sbXml, ("OFFSET-CORRECTION-START"), ("INTEGER")); }
    if (m_PAYLOAD_LENGTH_STATIC != null) { m_PAYLOAD_LENGTH_STATIC.ToXml(sbXml, ("PAYLOAD-LENGTH-STATIC"), ("INTEGER")); }
    if (m_SAFETY_MARGIN != null) { m_SAFETY_MARGIN.ToXml(sbXml, ("SAFETY-MARGIN"), ("INTEGER")); }
    if (m_SAMPLE_CLOCK_PERIOD != null) { m_SAMPLE_CLOCK_PERIOD.ToXml(sbXml, ("SAMPLE-CLOCK-PERIOD"), ("TIME-VALUE")); }
    if (m_STATIC_SLOT_DURATION != null) { m_STATIC_SLOT_DURATION.ToXml(sbXml, ("STATIC-SLOT-DURATION"), ("INTEGER")); }
    if (m_SYMBOL_WINDOW != null) { m_SYMBOL_WINDOW.ToXml(sbXml, ("SYMBOL-WINDOW"), ("INTEGER")); }
    if (m_SYMBOL_WINDOW_ACTION_POINT_OFFSET != null) { m_SYMBOL_WINDOW_ACTION_POINT_OFFSET.ToXml(sbXml, ("SYMBOL-WINDOW-ACTION-POINT-OFFSET"), ("INTEGER")); }
    if (m_SYNC_FRAME_ID_COUNT_MAX != null) { m_SYNC_FRAME_ID_COUNT_MAX.ToXml(sbXml, ("SYNC-FRAME-ID-COUNT-MAX"), ("INTEGER")); }
    if (m_TRANCEIVER_STANDBY_DELAY != null) { m_TRANCEIVER_STANDBY_DELAY.ToXml(sbXml, ("TRANCEIVER-STANDBY-DELAY"), ("FLOAT")); }
    if (m_TRANSMISSION_START_SEQUENCE_DURATION != null) { m_TRANSMISSION_START_SEQUENCE_DURATION.ToXml(sbXml, ("TRANSMISSION-START-SEQUENCE-DURATION"), ("INTEGER")); }
    if (m_WAKEUP_RX_IDLE != null) { m_WAKEUP_RX_IDLE.ToXml(sbXml, ("WAKEUP-RX-IDLE"), ("INTEGER")); }
    if (m_WAKEUP_RX_LOW != null) { m_WAKEUP_RX_LOW.ToXml(sbXml, ("WAKEUP-RX-LOW"), ("INTEGER")); }
    if (m_WAKEUP_RX_WINDOW != null) { m_WAKEUP_RX_WINDOW.ToXml(sbXml, ("WAKEUP-RX-WINDOW"), ("INTEGER")); }
    if (m_WAKEUP_TX_ACTIVE != null) { m_WAKEUP_TX_ACTIVE.ToXml(sbXml, ("WAKEUP-TX-ACTIVE"), ("INTEGER")); }
    if (m_WAKEUP_TX_IDLE != null) { m_WAKEUP_TX_IDLE.ToXml(sbXml, ("WAKEUP-TX-IDLE"), ("INTEGER")); }
    // VARIATION-POINT is written last, matching its place as the final child tried in FromXml.
    if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, ("VARIATION-POINT"), ("VARIATION-POINT")); }
    // The end tag reuses the sTag the caller passed, so a renamed element closes under its own
    // name.
    sbXml.AppendEndTag(sTag);
}
/// <summary>
/// Parses a complete string whose root element name is given to the scanner. The end-tag flag from
/// the inner FromXml is discarded, so the root's closing tag is not matched by this method.
/// </summary>
public static FLEXRAY_CLUSTER_CONDITIONAL FromXml(string sXml)
{
    RuntimeGuard.Check();
    // The using block disposes the scanner even when parsing throws.
    using (XmlScanner s = new XmlScanner(sXml, ("FLEXRAY-CLUSTER-CONDITIONAL"), false))
        return FromXml(s, out bool bScanEndTag);
}
//------------------------------------------------------------------------------------------------
private static unsafe char CharAt(XmlScanner s, uint nOffset)
{
    // Reads the buffer as UTF-16 characters at Pos plus the offset, with no bounds check. Every
    // caller first calls EnsureAvailable for at least as many characters as the offsets it reads.
    return ((char*)s.Buffer)[s.Pos + nOffset];
}
private static bool IsAt(XmlScanner s, string sText)
{
    // Compares character by character, ordinal and case-sensitive, and stops at the first
    // mismatch. The caller must already have made sText.Length characters available.
    for (int i = 0; i < sText.Length; i++)
    {
        if (CharAt(s, (uint)i) != sText[i])
            return false;
    }
    return true;
}
private static bool BeginChild(XmlScanner s, string sName)
{
    // Depth and ElementStack are updated before the match is tested. This is why LeaveChild must
    // run after every BeginChild, whether or not the child was found.
    s.Depth += 1U;
    s.ElementStack[s.Depth] = sName;
    // Needs the name length plus two characters: the '<', the name, and one more character for
    // IsNameEnd. For "BIT" that is 5 characters.
    s.EnsureAvailable(sName.Length + 2);
    // The name-end test blocks prefix matches. When the input holds "<CYCLE-COUNT-MAX" and no
    // CYCLE, IsAt("<CYCLE") succeeds, but the character at offset 6 is '-', so CYCLE is rejected.
    if (!IsAt(s, "<" + sName) || !s.IsNameEnd((uint)sName.Length + 1U))
        return false;
    // Pos moves past "<name" only, stopping where attributes or '>' begin. This is the state every
    // type's FromXml expects at entry.
    s.Pos += (uint)sName.Length + 1U;
    return true;
}
private static void EndChild(XmlScanner s, string sName, bool bScanEndTag)
{
    // False means the child was self-closing, so there is no end tag to consume.
    if (!bScanEndTag)
        return;
    // Needs the name length plus three characters: "</", the name, and the next character. For
    // "SPEED" that is 8 characters.
    s.EnsureAvailable(sName.Length + 3);
    if (!IsAt(s, "</" + sName))
        s.ThrowEndTagMismatch(sName);
    s.Pos += (uint)sName.Length + 2U;
    // A '>' right after the name is consumed directly. Anything else, such as "</SPEED >", is
    // skipped by SkipToTagEnd.
    if (CharAt(s, 0) == '>')
        s.Pos += 1U;
    else
        s.SkipToTagEnd();
}
private static void LeaveChild(XmlScanner s)
{
    // The depth drops whether or not BeginChild matched, which balances its unconditional
    // increment.
    s.Depth -= 1U;
    // Skipping whitespace leaves the next '<' at Pos, because BeginChild tests for '<' at offset 0
    // with no skipping of its own.
    s.SkipWhitespace();
}
//------------------------------------------------------------------------------------------------
internal static FLEXRAY_CLUSTER_CONDITIONAL FromXml(XmlScanner s, out bool bScanEndTag)
{
    // Every field starts null, and only the children actually found are filled in.
    FLEXRAY_CLUSTER_CONDITIONAL obj = new FLEXRAY_CLUSTER_CONDITIONAL();
    // These flags let the loop detect a second S or T attribute on the same element.
    bool bHasS = false, bHasT = false;
    while (true)
    {
        s.SkipWhitespace();
        // Two characters cover the longest look-ahead in the loop: "S=", "T=" or "/>".
        s.EnsureAvailable(2);
        // CurrentAttribute is set to the candidate name before each test and cleared once the loop
        // ends.
        s.CurrentAttribute = ("S");
        // The '=' must follow the name directly. "S =" does not match here and is passed to
        // SkipAttribute as an unknown attribute.
        if (IsAt(s, "S="))
        {
            s.Pos += 2U;
            // A repeated S throws at once with DUPLICATE_SUB_ELEMENT, and the object built so far
            // is discarded.
            if (bHasS)
                throw new XmlScanException(Error.DUPLICATE_SUB_ELEMENT, ("S"), s.Location);
            // Pos is now just after '=', and ReadAttributeValue reads the value. The continue
            // restarts the loop, so attributes may come in any order.
            obj.m_S = s.ReadAttributeValue();
            bHasS = true;
            continue;
        }
        s.CurrentAttribute = ("T");
        if (IsAt(s, "T="))
        {
            s.Pos += 2U;
            if (bHasT)
                throw new XmlScanException(Error.DUPLICATE_SUB_ELEMENT, ("T"), s.Location);
            obj.m_T = s.ReadAttributeValue();
            bHasT = true;
            continue;
        }
        // The start tag ends at '>' or "/>". Both characters are within the two made available
        // above.
        if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
            break;
        // Any other attribute, including an xsi:type written by WriteElement, is skipped and not
        // stored, so it does not survive a round trip.
        s.SkipAttribute();
    }
    s.CurrentAttribute = null;
    // The flag defaults to true for a plain '>'. Otherwise ScanStartTagEnd decides, and its result
    // says whether content and an end tag follow.
    bScanEndTag = true;
    if (CharAt(s, 0) == '>')
        s.Pos += 1U;
    else
        bScanEndTag = s.ScanStartTagEnd();
    // Children are tried once each, in the same order WriteElement writes them, and every child is
    // optional. A child placed out of order is not consumed and is still at Pos when this method
    // returns.
    if (bScanEndTag)
    {
        // LeaveChild only skips whitespace after a child, so whitespace before the first child is
        // skipped here.
        s.SkipWhitespace();
        if (BeginChild(s, "BAUDRATE"))
        {
            bool bChildEndTag;
            // The child's FromXml reads the rest of its start tag and its content, then reports
            // through bChildEndTag whether a closing tag follows.
            obj.m_BAUDRATE = POSITIVE_UNLIMITED_INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "BAUDRATE", bChildEndTag);
        }
        // Runs whether or not BAUDRATE was present, which keeps Depth balanced with the BeginChild
        // above.
        LeaveChild(s);
        if (BeginChild(s, "PHYSICAL-CHANNELS"))
        {
            bool bChildEndTag;
            // This child has its own nested type, which parses the contents of PHYSICAL-CHANNELS
            // by the same pattern.
            obj.m_PHYSICAL_CHANNELS = FLEXRAY_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.FromXml(s, out bChildEndTag);
            EndChild(s, "PHYSICAL-CHANNELS", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "PROTOCOL-NAME"))
        {
            bool bChildEndTag;
            obj.m_PROTOCOL_NAME = STRING.FromXml(s, out bChildEndTag);
            EndChild(s, "PROTOCOL-NAME", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "PROTOCOL-VERSION"))
        {
            bool bChildEndTag;
            obj.m_PROTOCOL_VERSION = STRING.FromXml(s, out bChildEndTag);
            EndChild(s, "PROTOCOL-VERSION", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "SPEED"))
        {
            bool bChildEndTag;
            obj.m_SPEED = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "SPEED", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "ACTION-POINT-OFFSET"))
        {
            bool bChildEndTag;
            obj.m_ACTION_POINT_OFFSET = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "ACTION-POINT-OFFSET", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "BIT"))
        {
            bool bChildEndTag;
            obj.m_BIT = TIME_VALUE.FromXml(s, out bChildEndTag);
            EndChild(s, "BIT", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "CAS-RX-LOW-MAX"))
        {
            bool bChildEndTag;
            obj.m_CAS_RX_LOW_MAX = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "CAS-RX-LOW-MAX", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "COLD-START-ATTEMPTS"))
        {
            bool bChildEndTag;
            obj.m_COLD_START_ATTEMPTS = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "COLD-START-ATTEMPTS", bChildEndTag);
        }
        LeaveChild(s);
        // No "<CYCLE" prefix mix-up is possible here, because BeginChild rejects
        // "<CYCLE-COUNT-MAX" through its name-end test.
        if (BeginChild(s, "CYCLE"))
        {
            bool bChildEndTag;
            obj.m_CYCLE = TIME_VALUE.FromXml(s, out bChildEndTag);
            EndChild(s, "CYCLE", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "CYCLE-COUNT-MAX"))
        {
            bool bChildEndTag;
            obj.m_CYCLE_COUNT_MAX = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "CYCLE-COUNT-MAX", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "DETECT-NIT-ERROR"))
        {
            bool bChildEndTag;
            obj.m_DETECT_NIT_ERROR = BOOLEAN.FromXml(s, out bChildEndTag);
            EndChild(s, "DETECT-NIT-ERROR", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "DYNAMIC-SLOT-IDLE-PHASE"))
        {
            bool bChildEndTag;
            obj.m_DYNAMIC_SLOT_IDLE_PHASE = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "DYNAMIC-SLOT-IDLE-PHASE", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "IGNORE-AFTER-TX"))
        {
            bool bChildEndTag;
            obj.m_IGNORE_AFTER_TX = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "IGNORE-AFTER-TX", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "LISTEN-NOISE"))
        {
            bool bChildEndTag;
            obj.m_LISTEN_NOISE = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "LISTEN-NOISE", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "MACRO-PER-CYCLE"))
        {
            bool bChildEndTag;
            obj.m_MACRO_PER_CYCLE = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "MACRO-PER-CYCLE", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "MACROTICK-DURATION"))
        {
            bool bChildEndTag;
            obj.m_MACROTICK_DURATION = TIME_VALUE.FromXml(s, out bChildEndTag);
            EndChild(s, "MACROTICK-DURATION", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "MAX-WITHOUT-CLOCK-CORRECTION-FATAL"))
        {
            bool bChildEndTag;
            obj.m_MAX_WITHOUT_CLOCK_CORRECTION_FATAL = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "MAX-WITHOUT-CLOCK-CORRECTION-FATAL", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "MAX-WITHOUT-CLOCK-CORRECTION-PASSIVE"))
        {
            bool bChildEndTag;
            obj.m_MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "MAX-WITHOUT-CLOCK-CORRECTION-PASSIVE", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "MINISLOT-ACTION-POINT-OFFSET"))
        {
            bool bChildEndTag;
            obj.m_MINISLOT_ACTION_POINT_OFFSET = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "MINISLOT-ACTION-POINT-OFFSET", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "MINISLOT-DURATION"))
        {
            bool bChildEndTag;
            obj.m_MINISLOT_DURATION = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "MINISLOT-DURATION", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "NETWORK-IDLE-TIME"))
        {
            bool bChildEndTag;
            obj.m_NETWORK_IDLE_TIME = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "NETWORK-IDLE-TIME", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "NETWORK-MANAGEMENT-VECTOR-LENGTH"))
        {
            bool bChildEndTag;
            obj.m_NETWORK_MANAGEMENT_VECTOR_LENGTH = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "NETWORK-MANAGEMENT-VECTOR-LENGTH", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "NUMBER-OF-MINISLOTS"))
        {
            bool bChildEndTag;
            obj.m_NUMBER_OF_MINISLOTS = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "NUMBER-OF-MINISLOTS", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "NUMBER-OF-STATIC-SLOTS"))
        {
            bool bChildEndTag;
            obj.m_NUMBER_OF_STATIC_SLOTS = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "NUMBER-OF-STATIC-SLOTS", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "OFFSET-CORRECTION-START"))
        {
            bool bChildEndTag;
            obj.m_OFFSET_CORRECTION_START = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "OFFSET-CORRECTION-START", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "PAYLOAD-LENGTH-STATIC"))
        {
            bool bChildEndTag;
            obj.m_PAYLOAD_LENGTH_STATIC = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "PAYLOAD-LENGTH-STATIC", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "SAFETY-MARGIN"))
        {
            bool bChildEndTag;
            obj.m_SAFETY_MARGIN = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "SAFETY-MARGIN", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "SAMPLE-CLOCK-PERIOD"))
        {
            bool bChildEndTag;
            obj.m_SAMPLE_CLOCK_PERIOD = TIME_VALUE.FromXml(s, out bChildEndTag);
            EndChild(s, "SAMPLE-CLOCK-PERIOD", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "STATIC-SLOT-DURATION"))
        {
            bool bChildEndTag;
            obj.m_STATIC_SLOT_DURATION = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "STATIC-SLOT-DURATION", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "SYMBOL-WINDOW"))
        {
            bool bChildEndTag;
            obj.m_SYMBOL_WINDOW = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "SYMBOL-WINDOW", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "SYMBOL-WINDOW-ACTION-POINT-OFFSET"))
        {
            bool bChildEndTag;
            obj.m_SYMBOL_WINDOW_ACTION_POINT_OFFSET = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "SYMBOL-WINDOW-ACTION-POINT-OFFSET", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "SYNC-FRAME-ID-COUNT-MAX"))
        {
            bool bChildEndTag;
            obj.m_SYNC_FRAME_ID_COUNT_MAX = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "SYNC-FRAME-ID-COUNT-MAX", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "TRANCEIVER-STANDBY-DELAY"))
        {
            bool bChildEndTag;
            // This child is parsed as FLOAT, unlike most of its neighbours, which are INTEGER; the
            // type must match the one WriteElement uses.
            obj.m_TRANCEIVER_STANDBY_DELAY = FLOAT.FromXml(s, out bChildEndTag);
            EndChild(s, "TRANCEIVER-STANDBY-DELAY", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "TRANSMISSION-START-SEQUENCE-DURATION"))
        {
            bool bChildEndTag;
            obj.m_TRANSMISSION_START_SEQUENCE_DURATION = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "TRANSMISSION-START-SEQUENCE-DURATION", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "WAKEUP-RX-IDLE"))
        {
            bool bChildEndTag;
            obj.m_WAKEUP_RX_IDLE = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "WAKEUP-RX-IDLE", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "WAKEUP-RX-LOW"))
        {
            bool bChildEndTag;
            obj.m_WAKEUP_RX_LOW = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "WAKEUP-RX-LOW", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "WAKEUP-RX-WINDOW"))
        {
            bool bChildEndTag;
            obj.m_WAKEUP_RX_WINDOW = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "WAKEUP-RX-WINDOW", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "WAKEUP-TX-ACTIVE"))
        {
            bool bChildEndTag;
            obj.m_WAKEUP_TX_ACTIVE = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "WAKEUP-TX-ACTIVE", bChildEndTag);
        }
        LeaveChild(s);
        // A missing WAKEUP-TX-IDLE leaves its field null, and WriteElement will then leave it out
        // as well.
        if (BeginChild(s, "WAKEUP-TX-IDLE"))
        {
            bool bChildEndTag;
            obj.m_WAKEUP_TX_IDLE = INTEGER.FromXml(s, out bChildEndTag);
            EndChild(s, "WAKEUP-TX-IDLE", bChildEndTag);
        }
        LeaveChild(s);
        if (BeginChild(s, "VARIATION-POINT"))
        {
            bool bChildEndTag;
            // The last child tried; after its LeaveChild, Pos should sit on this element's own
            // closing tag.
            obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bChildEndTag);
            EndChild(s, "VARIATION-POINT", bChildEndTag);
        }
        LeaveChild(s);
    }
    else
        s.SkipWhitespace();
    // This element's own end tag is not consumed here. The caller uses bScanEndTag to decide
    // whether to match it, as EndChild does for children.
    return obj;
}
//------------------------------------------------------------------------------------------------
}
//------------------------------------------------------------------------------------------------
}
