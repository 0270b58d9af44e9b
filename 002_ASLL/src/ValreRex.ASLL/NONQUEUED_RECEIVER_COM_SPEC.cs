/*
 * Holds the settings of one receiver communication spec as optional child objects, and turns them
 * into XML and back. WriteXml writes a start tag, with an optional xsi:type and the S and T
 * attributes. It then writes every non-null setting as a child element in a fixed order and leaves
 * null ones out. FromXml reads through an unsafe pointer scanner: first the attributes, where a
 * repeated S or T throws, then the children in the same fixed order the writer uses. Each child is
 * optional and is looked for once, and the scanner's Depth and OpenTags are pushed and popped
 * around each child.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPEC;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public 
    partial class NONQUEUED_RECEIVER_COM_SPEC: ARObjectBase
{

    /// <summary>
    /// Null means there is no COMPOSITE-NETWORK-REPRESENTATIONS child. WriteXml writes it first
    /// among the children, passing only the tag name, and FromXml fills it only when that element
    /// opens the child list.
    /// </summary>
    protected NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS m_COMPOSITE_NETWORK_REPRESENTATIONS;

    /// <summary>Gets/sets COMPOSITE-NETWORK-REPRESENTATIONS</summary>
    public 
        NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS COMPOSITE_NETWORK_REPRESENTATIONS
    {
        get { return m_COMPOSITE_NETWORK_REPRESENTATIONS; }
        // The setter has no checks, so assigning null just drops the element from the next
        // WriteXml.
        set { m_COMPOSITE_NETWORK_REPRESENTATIONS = value; }
    }

    /// <summary>
    /// Second child in both the write and read order. It is written with the type name
    /// NONQUEUED-RECEIVER-COM-SPECDATA-ELEMENT-REF, which differs from its tag name.
    /// </summary>
    protected NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF m_DATA_ELEMENT_REF;

    /// <summary>Gets/sets DATA-ELEMENT-REF</summary>
    public 
        NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF DATA_ELEMENT_REF
    {
        get { return m_DATA_ELEMENT_REF; }
        set { m_DATA_ELEMENT_REF = value; }
    }

    /// <summary>
    /// Third child, with the type name TIME-VALUE; the same type is used for m_ALIVE_TIMEOUT
    /// further down the order.
    /// </summary>
    protected TIME_VALUE m_DATA_UPDATE_PERIOD;

    /// <summary>Gets/sets DATA-UPDATE-PERIOD</summary>
    public 
        TIME_VALUE DATA_UPDATE_PERIOD
    {
        get { return m_DATA_UPDATE_PERIOD; }
        set { m_DATA_UPDATE_PERIOD = value; }
    }

    /// <summary>
    /// Fourth child, with its own nested-class type name
    /// NONQUEUED-RECEIVER-COM-SPECEXTERNAL-REPLACEMENT-REF.
    /// </summary>
    protected NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF m_EXTERNAL_REPLACEMENT_REF;

    /// <summary>Gets/sets EXTERNAL-REPLACEMENT-REF</summary>
    public 
        NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF EXTERNAL_REPLACEMENT_REF
    {
        get { return m_EXTERNAL_REPLACEMENT_REF; }
        set { m_EXTERNAL_REPLACEMENT_REF = value; }
    }

    /// <summary>
    /// Fifth child. Even though its type name ends in ENUM, WriteXml tests this field against null
    /// like every other field and skips it when null.
    /// </summary>
    protected HANDLE_OUT_OF_RANGE_ENUM m_HANDLE_OUT_OF_RANGE;

    /// <summary>Gets/sets HANDLE-OUT-OF-RANGE</summary>
    public 
        HANDLE_OUT_OF_RANGE_ENUM HANDLE_OUT_OF_RANGE
    {
        get { return m_HANDLE_OUT_OF_RANGE; }
        set { m_HANDLE_OUT_OF_RANGE = value; }
    }

    /// <summary>
    /// Sixth child, read and written directly after HANDLE-OUT-OF-RANGE, whose tag name is a prefix
    /// of this one.
    /// </summary>
    protected HANDLE_OUT_OF_RANGE_STATUS_ENUM m_HANDLE_OUT_OF_RANGE_STATUS;

    /// <summary>Gets/sets HANDLE-OUT-OF-RANGE-STATUS</summary>
    public 
        HANDLE_OUT_OF_RANGE_STATUS_ENUM HANDLE_OUT_OF_RANGE_STATUS
    {
        get { return m_HANDLE_OUT_OF_RANGE_STATUS; }
        set { m_HANDLE_OUT_OF_RANGE_STATUS = value; }
    }

    /// <summary>
    /// Seventh child, with the type name POSITIVE-INTEGER-VALUE-VARIATION-POINT.
    /// </summary>
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_MAX_DELTA_COUNTER_INIT;

    /// <summary>Gets/sets MAX-DELTA-COUNTER-INIT</summary>
    public 
        POSITIVE_INTEGER_VALUE_VARIATION_POINT MAX_DELTA_COUNTER_INIT
    {
        get { return m_MAX_DELTA_COUNTER_INIT; }
        set { m_MAX_DELTA_COUNTER_INIT = value; }
    }

    /// <summary>
    /// Eighth child, with the type name POSITIVE-INTEGER, which is shared with m_SYNC_COUNTER_INIT.
    /// </summary>
    protected POSITIVE_INTEGER m_MAX_NO_NEW_OR_REPEATED_DATA;

    /// <summary>Gets/sets MAX-NO-NEW-OR-REPEATED-DATA</summary>
    public 
        POSITIVE_INTEGER MAX_NO_NEW_OR_REPEATED_DATA
    {
        get { return m_MAX_NO_NEW_OR_REPEATED_DATA; }
        set { m_MAX_NO_NEW_OR_REPEATED_DATA = value; }
    }

    /// <summary>
    /// Ninth child, written under the tag NETWORK-REPRESENTATION with the type name
    /// SW-DATA-DEF-PROPS.
    /// </summary>
    protected SW_DATA_DEF_PROPS m_NETWORK_REPRESENTATION;

    /// <summary>Gets/sets NETWORK-REPRESENTATION</summary>
    public 
        SW_DATA_DEF_PROPS NETWORK_REPRESENTATION
    {
        get { return m_NETWORK_REPRESENTATION; }
        set { m_NETWORK_REPRESENTATION = value; }
    }

    /// <summary>
    /// Tenth child, with the type name RECEIVER-INTENT-ENUM.
    /// </summary>
    protected RECEIVER_INTENT_ENUM m_RECEIVER_INTENT;

    /// <summary>Gets/sets RECEIVER-INTENT</summary>
    public 
        RECEIVER_INTENT_ENUM RECEIVER_INTENT
    {
        get { return m_RECEIVER_INTENT; }
        set { m_RECEIVER_INTENT = value; }
    }

    /// <summary>
    /// Eleventh child, written under the tag RECEPTION-PROPS with the type name
    /// RECEPTION-COM-SPEC-PROPS.
    /// </summary>
    protected RECEPTION_COM_SPEC_PROPS m_RECEPTION_PROPS;

    /// <summary>Gets/sets RECEPTION-PROPS</summary>
    public 
        RECEPTION_COM_SPEC_PROPS RECEPTION_PROPS
    {
        get { return m_RECEPTION_PROPS; }
        set { m_RECEPTION_PROPS = value; }
    }

    /// <summary>
    /// Twelfth child, written under the tag REPLACE-WITH with the type name VARIABLE-ACCESS.
    /// </summary>
    protected VARIABLE_ACCESS m_REPLACE_WITH;

    /// <summary>Gets/sets REPLACE-WITH</summary>
    public 
        VARIABLE_ACCESS REPLACE_WITH
    {
        get { return m_REPLACE_WITH; }
        set { m_REPLACE_WITH = value; }
    }

    /// <summary>
    /// Thirteenth child, with the type name POSITIVE-INTEGER.
    /// </summary>
    protected POSITIVE_INTEGER m_SYNC_COUNTER_INIT;

    /// <summary>Gets/sets SYNC-COUNTER-INIT</summary>
    public 
        POSITIVE_INTEGER SYNC_COUNTER_INIT
    {
        get { return m_SYNC_COUNTER_INIT; }
        set { m_SYNC_COUNTER_INIT = value; }
    }

    /// <summary>
    /// Fourteenth child. Like the composite representations, the init value and the timeout
    /// substitution value, it is written with the two-argument ToXml, so no type name is passed for
    /// it.
    /// </summary>
    protected NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS m_TRANSFORMATION_COM_SPEC_PROPSS;

    /// <summary>Gets/sets TRANSFORMATION-COM-SPEC-PROPSS</summary>
    public 
        NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS TRANSFORMATION_COM_SPEC_PROPSS
    {
        get { return m_TRANSFORMATION_COM_SPEC_PROPSS; }
        set { m_TRANSFORMATION_COM_SPEC_PROPSS = value; }
    }

    /// <summary>
    /// Fifteenth child, with the type name BOOLEAN-VALUE-VARIATION-POINT.
    /// </summary>
    protected BOOLEAN_VALUE_VARIATION_POINT m_USES_END_TO_END_PROTECTION;

    /// <summary>Gets/sets USES-END-TO-END-PROTECTION</summary>
    public 
        BOOLEAN_VALUE_VARIATION_POINT USES_END_TO_END_PROTECTION
    {
        get { return m_USES_END_TO_END_PROTECTION; }
        set { m_USES_END_TO_END_PROTECTION = value; }
    }

    /// <summary>
    /// Sixteenth child, with the type name TIME-VALUE.
    /// </summary>
    protected TIME_VALUE m_ALIVE_TIMEOUT;

    /// <summary>Gets/sets ALIVE-TIMEOUT</summary>
    public 
        TIME_VALUE ALIVE_TIMEOUT
    {
        get { return m_ALIVE_TIMEOUT; }
        set { m_ALIVE_TIMEOUT = value; }
    }

    /// <summary>
    /// Seventeenth child. It is one of the three BOOLEAN fields, along with HANDLE-DATA-STATUS and
    /// HANDLE-NEVER-RECEIVED.
    /// </summary>
    protected BOOLEAN m_ENABLE_UPDATE;

    /// <summary>Gets/sets ENABLE-UPDATE</summary>
    public 
        BOOLEAN ENABLE_UPDATE
    {
        get { return m_ENABLE_UPDATE; }
        set { m_ENABLE_UPDATE = value; }
    }

    /// <summary>
    /// Eighteenth child, written under the tag FILTER with the type name DATA-FILTER; FILTER is the
    /// shortest child tag name here, at six characters.
    /// </summary>
    protected DATA_FILTER m_FILTER;

    /// <summary>Gets/sets FILTER</summary>
    public 
        DATA_FILTER FILTER
    {
        get { return m_FILTER; }
        set { m_FILTER = value; }
    }

    /// <summary>
    /// Nineteenth child, with the type name BOOLEAN.
    /// </summary>
    protected BOOLEAN m_HANDLE_DATA_STATUS;

    /// <summary>Gets/sets HANDLE-DATA-STATUS</summary>
    public 
        BOOLEAN HANDLE_DATA_STATUS
    {
        get { return m_HANDLE_DATA_STATUS; }
        set { m_HANDLE_DATA_STATUS = value; }
    }

    /// <summary>
    /// Twentieth child, with the type name BOOLEAN.
    /// </summary>
    protected BOOLEAN m_HANDLE_NEVER_RECEIVED;

    /// <summary>Gets/sets HANDLE-NEVER-RECEIVED</summary>
    public 
        BOOLEAN HANDLE_NEVER_RECEIVED
    {
        get { return m_HANDLE_NEVER_RECEIVED; }
        set { m_HANDLE_NEVER_RECEIVED = value; }
    }

    /// <summary>
    /// Twenty-first child, written under the tag HANDLE-TIMEOUT-TYPE with the type name
    /// HANDLE-TIMEOUT-ENUM.
    /// </summary>
    protected HANDLE_TIMEOUT_ENUM m_HANDLE_TIMEOUT_TYPE;

    /// <summary>Gets/sets HANDLE-TIMEOUT-TYPE</summary>
    public 
        HANDLE_TIMEOUT_ENUM HANDLE_TIMEOUT_TYPE
    {
        get { return m_HANDLE_TIMEOUT_TYPE; }
        set { m_HANDLE_TIMEOUT_TYPE = value; }
    }

    /// <summary>
    /// Twenty-second child, written with the two-argument ToXml and no type name.
    /// </summary>
    protected NONQUEUED_RECEIVER_COM_SPECINIT_VALUE m_INIT_VALUE;

    /// <summary>Gets/sets INIT-VALUE</summary>
    public 
        NONQUEUED_RECEIVER_COM_SPECINIT_VALUE INIT_VALUE
    {
        get { return m_INIT_VALUE; }
        set { m_INIT_VALUE = value; }
    }

    /// <summary>
    /// Last child in both the write and read order, written with the two-argument ToXml.
    /// </summary>
    protected NONQUEUED_RECEIVER_COM_SPECTIMEOUT_SUBSTITUTION_VALUE m_TIMEOUT_SUBSTITUTION_VALUE;

    /// <summary>Gets/sets TIMEOUT-SUBSTITUTION-VALUE</summary>
    public 
        NONQUEUED_RECEIVER_COM_SPECTIMEOUT_SUBSTITUTION_VALUE TIMEOUT_SUBSTITUTION_VALUE
    {
        get { return m_TIMEOUT_SUBSTITUTION_VALUE; }
        set { m_TIMEOUT_SUBSTITUTION_VALUE = value; }
    }

    /// <summary>
    /// Serializes this instance to an XML-tag
    /// </summary>
    /// <param name="sbXml">The character stream to append the tag to</param>
    /// <param name="sTag">Name of the enclosing tag</param>
    /// <param name="sType">Name of the XML Schema data type, defaults to the type name</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // RuntimeGuard.Check runs before anything is appended to the writer; the string overload
        // of FromXml calls it in the same place.
        RuntimeGuard.Check();
        // WriteXml stops right after the closing tag, so the carriage return and line feed pair
        // below is added only on this public path. Code that calls WriteXml directly gets no line
        // break after the element.
        WriteXml(sbXml, sTag, sType);
        sbXml.Write('\r', '\n');
    }

    /// <summary>
    /// Writes the XML-tag of this instance without the trailing line break
    /// </summary>
    /// <param name="sbXml">The character stream to append the tag to</param>
    /// <param name="sTag">Name of the enclosing tag</param>
    /// <param name="sType">Name of the XML Schema data type</param>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        //count the number of characters to be written to allocate exactly enough memory
        int iMemSize =  5
                     +  sTag.Length                                    // tag-name
                     +  5                                              // " S=\""
                     + (m_S == null? 0: m_S.Length * 8)                // attribute 'S'
                     +  5                                              // " T=\""
                     + (m_T == null? 0: m_T.Length * 8)                // attribute 'T'
                     + 27                                              // type name
                     + 12                                              // room for escaping quotes
                     ;
        // Reserves room from the estimate above. For example, with sTag "ITEM" (4 characters), m_S
        // "ab" (2 characters) and m_T null, it reserves 5+4+5+16+5+0+27+12 = 74. Attribute text is
        // counted at 8 per character, and a null attribute adds nothing.
        sbXml.EnsureCapacity( (UInt32)iMemSize);

        sbXml.Write('<');
        sbXml.Write(sTag);
// The type attribute is written whenever sType is not exactly this element's own type name under
// C#'s ordinal string comparison. So a null sType, or one that differs only in letter case, still
// gets xsi:type="NONQUEUED-RECEIVER-COM-SPEC" added.
if ( sType != "NONQUEUED-RECEIVER-COM-SPEC")
        {
        sbXml.Write(" xsi:type=\"NONQUEUED-RECEIVER-COM-SPEC\"");}
        // S appears only when m_S is not null; FromXml stores it back into the same field.
        if (m_S != null)
        {
        sbXml.Write(" S=\"");
        // The value goes through WriteEscapingQuotes instead of plain Write, because it sits
        // between the double quotes written around it.
        sbXml.WriteEscapingQuotes(m_S);
        sbXml.Write('\"');}
        // T follows S in the same way, so when both are set the start tag always carries S before
        // T.
        if (m_T != null)
        {
        sbXml.Write(" T=\"");
        sbXml.WriteEscapingQuotes(m_T);
        sbXml.Write('\"');}
        // The start tag is closed with '>' even when every field is null. In that case nothing is
        // written between it and the EndElement call, so the element never comes out self-closing
        // from this method.
        sbXml.Write('>', '\r', '\n');
{
    // From here on, each block writes one field only when it is not null, in the order FromXml
    // reads them. Moving a block here without moving the matching block in FromXml puts that child
    // where the reader's fixed sequence no longer looks for it.
    if (m_COMPOSITE_NETWORK_REPRESENTATIONS != null)
    {
        // Two-argument call: the child is given only its tag name, with no XML Schema type name.
        m_COMPOSITE_NETWORK_REPRESENTATIONS.ToXml(sbXml, "COMPOSITE-NETWORK-REPRESENTATIONS");
    }
}
{
    if (m_DATA_ELEMENT_REF != null)
    {
        // The type name passed here is the nested-class name, not the tag name, so the child's own
        // writer can decide whether an xsi:type is needed.
        m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "NONQUEUED-RECEIVER-COM-SPECDATA-ELEMENT-REF");
    }
}
{
    if (m_DATA_UPDATE_PERIOD != null)
    {
        // The same TIME-VALUE type name is passed again for ALIVE-TIMEOUT later on; only the tag
        // name tells the two apart.
        m_DATA_UPDATE_PERIOD.ToXml(sbXml, "DATA-UPDATE-PERIOD", "TIME-VALUE");
    }
}
{
    if (m_EXTERNAL_REPLACEMENT_REF != null)
    {
        m_EXTERNAL_REPLACEMENT_REF.ToXml(sbXml, "EXTERNAL-REPLACEMENT-REF", "NONQUEUED-RECEIVER-COM-SPECEXTERNAL-REPLACEMENT-REF");
    }
}
{
    if (m_HANDLE_OUT_OF_RANGE != null)
    {
        // Each ENUM-typed child serializes itself through its own ToXml, with the tag name and
        // type name given here.
        m_HANDLE_OUT_OF_RANGE.ToXml(sbXml, "HANDLE-OUT-OF-RANGE", "HANDLE-OUT-OF-RANGE-ENUM");
    }
}
{
    if (m_HANDLE_OUT_OF_RANGE_STATUS != null)
    {
        // It must come right after HANDLE-OUT-OF-RANGE, because FromXml tests the two names in
        // this order.
        m_HANDLE_OUT_OF_RANGE_STATUS.ToXml(sbXml, "HANDLE-OUT-OF-RANGE-STATUS", "HANDLE-OUT-OF-RANGE-STATUS-ENUM");
    }
}
{
    if (m_MAX_DELTA_COUNTER_INIT != null)
    {
        m_MAX_DELTA_COUNTER_INIT.ToXml(sbXml, "MAX-DELTA-COUNTER-INIT", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
    }
}
{
    if (m_MAX_NO_NEW_OR_REPEATED_DATA != null)
    {
        // POSITIVE-INTEGER is used again for SYNC-COUNTER-INIT, so the tag string is what keeps
        // these two apart in the output.
        m_MAX_NO_NEW_OR_REPEATED_DATA.ToXml(sbXml, "MAX-NO-NEW-OR-REPEATED-DATA", "POSITIVE-INTEGER");
    }
}
{
    if (m_NETWORK_REPRESENTATION != null)
    {
        // The tag NETWORK-REPRESENTATION and the type SW-DATA-DEF-PROPS differ, so the child
        // receives both.
        m_NETWORK_REPRESENTATION.ToXml(sbXml, "NETWORK-REPRESENTATION", "SW-DATA-DEF-PROPS");
    }
}
{
    if (m_RECEIVER_INTENT != null)
    {
        m_RECEIVER_INTENT.ToXml(sbXml, "RECEIVER-INTENT", "RECEIVER-INTENT-ENUM");
    }
}
{
    if (m_RECEPTION_PROPS != null)
    {
        m_RECEPTION_PROPS.ToXml(sbXml, "RECEPTION-PROPS", "RECEPTION-COM-SPEC-PROPS");
    }
}
{
    if (m_REPLACE_WITH != null)
    {
        m_REPLACE_WITH.ToXml(sbXml, "REPLACE-WITH", "VARIABLE-ACCESS");
    }
}
{
    if (m_SYNC_COUNTER_INIT != null)
    {
        m_SYNC_COUNTER_INIT.ToXml(sbXml, "SYNC-COUNTER-INIT", "POSITIVE-INTEGER");
    }
}
{
    if (m_TRANSFORMATION_COM_SPEC_PROPSS != null)
    {
        // Two-argument call, as for the first child; no type name is handed down.
        m_TRANSFORMATION_COM_SPEC_PROPSS.ToXml(sbXml, "TRANSFORMATION-COM-SPEC-PROPSS");
    }
}
{
    if (m_USES_END_TO_END_PROTECTION != null)
    {
        m_USES_END_TO_END_PROTECTION.ToXml(sbXml, "USES-END-TO-END-PROTECTION", "BOOLEAN-VALUE-VARIATION-POINT");
    }
}
{
    if (m_ALIVE_TIMEOUT != null)
    {
        m_ALIVE_TIMEOUT.ToXml(sbXml, "ALIVE-TIMEOUT", "TIME-VALUE");
    }
}
{
    if (m_ENABLE_UPDATE != null)
    {
        // One of the three BOOLEAN children; ENABLE-UPDATE, HANDLE-DATA-STATUS and
        // HANDLE-NEVER-RECEIVED pass the same type name.
        m_ENABLE_UPDATE.ToXml(sbXml, "ENABLE-UPDATE", "BOOLEAN");
    }
}
{
    if (m_FILTER != null)
    {
        // FILTER is written between ENABLE-UPDATE and HANDLE-DATA-STATUS, matching the reader's
        // sequence.
        m_FILTER.ToXml(sbXml, "FILTER", "DATA-FILTER");
    }
}
{
    if (m_HANDLE_DATA_STATUS != null)
    {
        m_HANDLE_DATA_STATUS.ToXml(sbXml, "HANDLE-DATA-STATUS", "BOOLEAN");
    }
}
{
    if (m_HANDLE_NEVER_RECEIVED != null)
    {
        m_HANDLE_NEVER_RECEIVED.ToXml(sbXml, "HANDLE-NEVER-RECEIVED", "BOOLEAN");
    }
}
{
    if (m_HANDLE_TIMEOUT_TYPE != null)
    {
        m_HANDLE_TIMEOUT_TYPE.ToXml(sbXml, "HANDLE-TIMEOUT-TYPE", "HANDLE-TIMEOUT-ENUM");
    }
}
{
    if (m_INIT_VALUE != null)
    {
        // Two-argument call: the init value child gets only its tag.
        m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE");
    }
}
{
    if (m_TIMEOUT_SUBSTITUTION_VALUE != null)
    {
        // This is the last child written, and the reader also tests for it last.
        m_TIMEOUT_SUBSTITUTION_VALUE.ToXml(sbXml, "TIMEOUT-SUBSTITUTION-VALUE");
    }
}
        // Closes the element with the same sTag that opened it, after every non-null child has
        // been written.
        sbXml.EndElement(sTag);
    }

	/// <summary>
	/// Deserializes this instance from an XML-string
	/// </summary>
	/// <param name="sXml">The XML-string to be deserialized</param>
    static public NONQUEUED_RECEIVER_COM_SPEC FromXml(string sXml)
    {
        // The same RuntimeGuard.Check call as in ToXml runs before the scanner is created.
        RuntimeGuard.Check();
        // The using block disposes the scanner when parsing returns, and also when a scan
        // exception leaves FromXml.
        using (XmlScanStream s = new XmlScanStream(sXml, "NONQUEUED-RECEIVER-COM-SPEC", false))
        {
            bool bScanEndTag;
            // Only the instance is returned; whether the root needed an end tag scan is dropped,
            // because nothing follows the root in this string.
            return FromXml(s, out bScanEndTag);
        }
    }

    // Continuous scan loop that does not unnecessarily go back and forth
    // across tag start positions
#pragma warning disable 164
        unsafe static internal NONQUEUED_RECEIVER_COM_SPEC FromXml(XmlScanStream s, out bool bScanEndTag)
        {
            // Every field stays null unless its element or attribute is found. On return,
            // bScanEndTag tells the caller whether this element had a body whose end tag the
            // caller must check, as each child block below does with its own bScan.
            NONQUEUED_RECEIVER_COM_SPEC instance = new NONQUEUED_RECEIVER_COM_SPEC();

            // These flags record whether S and T were already read, so that a repeated attribute
            // can be rejected.
            bool bS = false;
            bool bT = false;
            // Each pass reads one attribute of the start tag. The loop exits only through the
            // break on '>' or "/>", or by throwing on a repeated S or T.
            while (true)
            {
                 s.StartScanningAt();
                 // Guarantees two units past SPos before the wider reads below, which look at the
                 // attribute name and the character after it at once.
                 s.EnsureCapacity(2);

                // ScanStr is set to the attribute name before each comparison and cleared after
                // the loop.
                s.ScanStr = "S";
                // A single 32-bit read tests the current position against a fixed constant. A
                // match moves the scan two units forward, to the attribute value.
                if (*(UInt32*)(s.pPosition + s.SPos) == 3997779u )
                {
                    s.SPos += 2;
                    // A second S in the same start tag throws AttrValueAlreadySet with the
                    // scanner's current line number, instead of overwriting the first value.
                    if (bS)
                    throw new XmlScanException(Error.AttrValueAlreadySet, "S", s.LineNumber);
                    // ScanStringAttr reads the value after the name; the stored string is what
                    // WriteXml later escapes and writes back as S.
                    instance.m_S = s.ScanStringAttr();
                    bS = true;

                }
                else
                {
                s.ScanStr = "T";
                // The same test is repeated for T, with its own constant and duplicate flag.
                if (*(UInt32*)(s.pPosition + s.SPos) == 3997780u )
                {
                    s.SPos += 2;
                    // A repeated T throws in the same way as a repeated S.
                    if (bT)
                    throw new XmlScanException(Error.AttrValueAlreadySet, "T", s.LineNumber);
                    instance.m_T = s.ScanStringAttr();
                    bT = true;
}
                else
{
                // The loop stops at the end of the start tag. That is either a plain '>' or '/'
                // followed by '>'; a '/' that is not followed by '>' does not stop it.
                if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */		||
                   (*(UInt16*)(s.pPosition + s.SPos) == 0x2F	/* '/' */		&&
                    *(UInt16*)(s.pPosition + s.SPos + 1) == 0x3E/* '>' */))
                    break;

                // Any other attribute is passed to ScanAttribute and is not stored in any field
                // here.
                s.ScanAttribute();
}
            }
}
            // ScanStr is cleared once the attribute loop ends, before the body is examined.
            s.ScanStr = null;
            // Starts as true. It stays true when the start tag ends in a plain '>', meaning a body
            // and end tag follow. Otherwise the result of ScanTag decides, for example for "/>".
            bScanEndTag = true;
// same as '>' == UInt16, but faster so
            if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E)	/* '>' */
                s.SPos++;

            else
                bScanEndTag = s.ScanTag();

            // Child elements are looked for only when the start tag was not closed by the branch
            // where ScanTag returned false. In that case the else branch below only
            // re-synchronises with StartScanningAt.
            if (bScanEndTag)
            {
                // Every child block has the same shape: sync the position, push the child name
                // onto OpenTags at Depth+1, test for the start tag, parse, check the end tag, then
                // pop Depth. Each block runs once, in this fixed order, so a child is found only
                // when it comes after the children tested before it.
                s.StartScanningAt();
                s.Depth++;
                // The name is recorded before the match test, and Depth is restored at the end of
                // the block whether or not the element was there.
                s.OpenTags[s.Depth] = "COMPOSITE-NETWORK-REPRESENTATIONS";
                // 35 = '<' plus the 33-character name plus one more unit, which IsTagNameEnd(34u)
                // inspects.
                s.EnsureCapacity(35);

                // The cheap '<' and first-letter tests come first, so most positions fail before
                // the wider constant reads. IsTagNameEnd(34u) rejects a longer name that only
                // begins with this one.
                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x43	/* 'C' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0050004D004F0043 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x005400490053004F &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x0045004E002D0045 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x0052004F00570054 &&
                     *(UInt64*)(s.pPosition+s.SPos+17) == 0x00450052002D004B &&
                     *(UInt64*)(s.pPosition+s.SPos+21) == 0x0053004500520050 &&
                     *(UInt64*)(s.pPosition+s.SPos+25) == 0x00410054004E0045 &&
                     *(UInt64*)(s.pPosition+s.SPos+29) == 0x004E004F00490054 &&
                     *(UInt16*)(s.pPosition+s.SPos+33) == 0x0053 &&
                     s.IsTagNameEnd(34u))
                {
                    // Moves SPos to just past the 34 units of '<' and the name, where the child's
                    // FromXml starts reading its attributes.
                    s.SPos += 34; // 35-1;
                    bool bScan;
                    // bScan comes back true when the child had a body, and only then is a matching
                    // end tag required here.
                    instance.m_COMPOSITE_NETWORK_REPRESENTATIONS = NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 36 = '</' plus the 33-character name plus the unit checked for '>'
                        // afterwards.
                        s.EnsureCapacity(36);
                        // Any mismatch in the 35 units of '</' and the name is reported through
                        // ErrorEndTag with this child's name.
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0050004D004F0043 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x005400490053004F ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x0045004E002D0045 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x0052004F00570054 ||
                             *(UInt64*)(s.pPosition+s.SPos+18) != 0x00450052002D004B ||
                             *(UInt64*)(s.pPosition+s.SPos+22) != 0x0053004500520050 ||
                             *(UInt64*)(s.pPosition+s.SPos+26) != 0x00410054004E0045 ||
                             *(UInt64*)(s.pPosition+s.SPos+30) != 0x004E004F00490054 ||
                             *(UInt16*)(s.pPosition+s.SPos+34) != 0x0053)
                            s.ErrorEndTag("COMPOSITE-NETWORK-REPRESENTATIONS");
                        // Skips '</' and the name (2 + 33 = 35 units).
                        s.SPos += 35;

                        // A '>' right after the name is stepped over directly; anything else, such
                        // as spaces before '>', goes through SkipToTagEnd.
                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops the depth pushed for this child, so the next block records its name at the
                // same level.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // The second candidate child; if the first one was absent, this test runs at the
                // same position.
                s.OpenTags[s.Depth] = "DATA-ELEMENT-REF";
                // DATA-ELEMENT-REF has 16 characters: '<' plus 16 is 17 units for the match, plus
                // 1 for the name-end check, giving 18.
                s.EnsureCapacity(18);

                // IsTagNameEnd(17u) checks the unit right after the name, so a longer tag that
                // starts the same way is not taken here.
                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x44	/* 'D' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0041005400410044 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x0045004C0045002D &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x0054004E0045004D &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x004600450052002D &&
                     s.IsTagNameEnd(17u))
                {
                    // SPos moves 17 units, past '<' and the 16-character name.
                    s.SPos += 17; // 18-1;
                    bool bScan;
                    instance.m_DATA_ELEMENT_REF = NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 19 units cover '</', the 16 name characters and the following unit.
                        s.EnsureCapacity(19);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0041005400410044 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x0045004C0045002D ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x0054004E0045004D ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x004600450052002D)
                            s.ErrorEndTag("DATA-ELEMENT-REF");
                        // Skips '</' plus 16 = 18 units, then expects '>' or lets SkipToTagEnd
                        // find it.
                        s.SPos += 18;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Restores the depth whether or not DATA-ELEMENT-REF was present.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // DATA-UPDATE-PERIOD begins with the same five characters as DATA-ELEMENT-REF, so
                // only the full comparison plus IsTagNameEnd tells them apart.
                s.OpenTags[s.Depth] = "DATA-UPDATE-PERIOD";
                // The 18-character name plus '<' plus the end check gives 20.
                s.EnsureCapacity(20);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x44	/* 'D' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0041005400410044 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x004400500055002D &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x002D004500540041 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x0049005200450050 &&
                     *(UInt32*)(s.pPosition+s.SPos+17) == 0x0044004F &&
                     s.IsTagNameEnd(19u))
                {
                    // 19 = '<' plus 18; the TIME-VALUE parser continues from the end of the name.
                    s.SPos += 19; // 20-1;
                    bool bScan;
                    instance.m_DATA_UPDATE_PERIOD = TIME_VALUE.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // The end tag needs '</' plus 18 = 20 units, plus 1 for the '>' test.
                        s.EnsureCapacity(21);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0041005400410044 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x004400500055002D ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x002D004500540041 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x0049005200450050 ||
                             *(UInt32*)(s.pPosition+s.SPos+18) != 0x0044004F)
                            s.ErrorEndTag("DATA-UPDATE-PERIOD");
                        // Skips the 20 units of the end tag name.
                        s.SPos += 20;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops DATA-UPDATE-PERIOD from the scanner depth.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // EXTERNAL-REPLACEMENT-REF, 24 characters.
                s.OpenTags[s.Depth] = "EXTERNAL-REPLACEMENT-REF";
                // 26 = 1 for '<' + 24 for the name + 1 for the name-end check.
                s.EnsureCapacity(26);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x45	/* 'E' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0045005400580045 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x004C0041004E0052 &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x005000450052002D &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x004500430041004C &&
                     *(UInt64*)(s.pPosition+s.SPos+17) == 0x0054004E0045004D &&
                     *(UInt64*)(s.pPosition+s.SPos+21) == 0x004600450052002D &&
                     s.IsTagNameEnd(25u))
                {
                    // Advances 25 units to the end of the name before handing over to the
                    // nested-class parser.
                    s.SPos += 25; // 26-1;
                    bool bScan;
                    instance.m_EXTERNAL_REPLACEMENT_REF = NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 27 units are guaranteed before the 26-unit end tag comparison and the
                        // '>' test that follows it.
                        s.EnsureCapacity(27);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0045005400580045 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x004C0041004E0052 ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x005000450052002D ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x004500430041004C ||
                             *(UInt64*)(s.pPosition+s.SPos+18) != 0x0054004E0045004D ||
                             *(UInt64*)(s.pPosition+s.SPos+22) != 0x004600450052002D)
                            s.ErrorEndTag("EXTERNAL-REPLACEMENT-REF");
                        // Skips the 26 units of '</' and the name.
                        s.SPos += 26;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops EXTERNAL-REPLACEMENT-REF.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // HANDLE-OUT-OF-RANGE, 19 characters.
                s.OpenTags[s.Depth] = "HANDLE-OUT-OF-RANGE";
                // 21 = '<' + 19 + 1 for the end check.
                s.EnsureCapacity(21);

                // When the input holds HANDLE-OUT-OF-RANGE-STATUS instead, this same prefix test
                // can succeed, so it is IsTagNameEnd(20u) that sends that element on to the next
                // block.
                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x48	/* 'H' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0044004E00410048 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x004F002D0045004C &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x004F002D00540055 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x00410052002D0046 &&
                     *(UInt32*)(s.pPosition+s.SPos+17) == 0x0047004E &&
                     *(UInt16*)(s.pPosition+s.SPos+19) == 0x0045 &&
                     s.IsTagNameEnd(20u))
                {
                    // Advances 20 units, past '<' and the 19-character name.
                    s.SPos += 20; // 21-1;
                    bool bScan;
                    instance.m_HANDLE_OUT_OF_RANGE = HANDLE_OUT_OF_RANGE_ENUM.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 22 units: '</' plus 19, plus the following unit.
                        s.EnsureCapacity(22);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0044004E00410048 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x004F002D0045004C ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x004F002D00540055 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x00410052002D0046 ||
                             *(UInt32*)(s.pPosition+s.SPos+18) != 0x0047004E ||
                             *(UInt16*)(s.pPosition+s.SPos+20) != 0x0045)
                            s.ErrorEndTag("HANDLE-OUT-OF-RANGE");
                        // Skips 21 units for '</' and the name.
                        s.SPos += 21;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops HANDLE-OUT-OF-RANGE, so the STATUS block below pushes its name at the same
                // level.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // HANDLE-OUT-OF-RANGE-STATUS, 26 characters; it is tested right after the shorter
                // name it begins with.
                s.OpenTags[s.Depth] = "HANDLE-OUT-OF-RANGE-STATUS";
                // 28 = 1 + 26 + 1.
                s.EnsureCapacity(28);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x48	/* 'H' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0044004E00410048 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x004F002D0045004C &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x004F002D00540055 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x00410052002D0046 &&
                     *(UInt64*)(s.pPosition+s.SPos+17) == 0x002D00450047004E &&
                     *(UInt64*)(s.pPosition+s.SPos+21) == 0x0054004100540053 &&
                     *(UInt32*)(s.pPosition+s.SPos+25) == 0x00530055 &&
                     s.IsTagNameEnd(27u))
                {
                    // Advances 27 units to the end of the name.
                    s.SPos += 27; // 28-1;
                    bool bScan;
                    instance.m_HANDLE_OUT_OF_RANGE_STATUS = HANDLE_OUT_OF_RANGE_STATUS_ENUM.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 29 units for '</', the 26 name characters and the following unit.
                        s.EnsureCapacity(29);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0044004E00410048 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x004F002D0045004C ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x004F002D00540055 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x00410052002D0046 ||
                             *(UInt64*)(s.pPosition+s.SPos+18) != 0x002D00450047004E ||
                             *(UInt64*)(s.pPosition+s.SPos+22) != 0x0054004100540053 ||
                             *(UInt32*)(s.pPosition+s.SPos+26) != 0x00530055)
                            s.ErrorEndTag("HANDLE-OUT-OF-RANGE-STATUS");
                        // Skips the 28 units of '</' and the name.
                        s.SPos += 28;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops HANDLE-OUT-OF-RANGE-STATUS.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // MAX-DELTA-COUNTER-INIT, 22 characters.
                s.OpenTags[s.Depth] = "MAX-DELTA-COUNTER-INIT";
                // 24 = '<' + 22 + 1.
                s.EnsureCapacity(24);

                // Shares its first four characters with MAX-NO-NEW-OR-REPEATED-DATA; the later
                // constant reads decide between them.
                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x4D	/* 'M' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x002D00580041004D &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x0054004C00450044 &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x004F0043002D0041 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x00450054004E0055 &&
                     *(UInt64*)(s.pPosition+s.SPos+17) == 0x004E0049002D0052 &&
                     *(UInt32*)(s.pPosition+s.SPos+21) == 0x00540049 &&
                     s.IsTagNameEnd(23u))
                {
                    // Advances 23 units before the variation-point parser reads attributes.
                    s.SPos += 23; // 24-1;
                    bool bScan;
                    instance.m_MAX_DELTA_COUNTER_INIT = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 25 units for the end-tag comparison and the '>' test after it.
                        s.EnsureCapacity(25);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x002D00580041004D ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x0054004C00450044 ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x004F0043002D0041 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x00450054004E0055 ||
                             *(UInt64*)(s.pPosition+s.SPos+18) != 0x004E0049002D0052 ||
                             *(UInt32*)(s.pPosition+s.SPos+22) != 0x00540049)
                            s.ErrorEndTag("MAX-DELTA-COUNTER-INIT");
                        // Skips '</' plus 22 = 24 units.
                        s.SPos += 24;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops MAX-DELTA-COUNTER-INIT.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // MAX-NO-NEW-OR-REPEATED-DATA, at 27 characters the third longest name in the
                // child list.
                s.OpenTags[s.Depth] = "MAX-NO-NEW-OR-REPEATED-DATA";
                // 29 = 1 + 27 + 1.
                s.EnsureCapacity(29);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x4D	/* 'M' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x002D00580041004D &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x004E002D004F004E &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x004F002D00570045 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x00450052002D0052 &&
                     *(UInt64*)(s.pPosition+s.SPos+17) == 0x0054004100450050 &&
                     *(UInt64*)(s.pPosition+s.SPos+21) == 0x0044002D00440045 &&
                     *(UInt32*)(s.pPosition+s.SPos+25) == 0x00540041 &&
                     *(UInt16*)(s.pPosition+s.SPos+27) == 0x0041 &&
                     s.IsTagNameEnd(28u))
                {
                    // Advances 28 units, past '<' and the name.
                    s.SPos += 28; // 29-1;
                    bool bScan;
                    instance.m_MAX_NO_NEW_OR_REPEATED_DATA = POSITIVE_INTEGER.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 30 units cover '</', the 27 name characters and the following unit.
                        s.EnsureCapacity(30);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x002D00580041004D ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x004E002D004F004E ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x004F002D00570045 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x00450052002D0052 ||
                             *(UInt64*)(s.pPosition+s.SPos+18) != 0x0054004100450050 ||
                             *(UInt64*)(s.pPosition+s.SPos+22) != 0x0044002D00440045 ||
                             *(UInt32*)(s.pPosition+s.SPos+26) != 0x00540041 ||
                             *(UInt16*)(s.pPosition+s.SPos+28) != 0x0041)
                            s.ErrorEndTag("MAX-NO-NEW-OR-REPEATED-DATA");
                        // Skips the 29 units of '</' and the name.
                        s.SPos += 29;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops MAX-NO-NEW-OR-REPEATED-DATA.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // NETWORK-REPRESENTATION, 22 characters, the same length as
                // MAX-DELTA-COUNTER-INIT; that is why both blocks use the numbers 23, 24 and 25.
                s.OpenTags[s.Depth] = "NETWORK-REPRESENTATION";
                // 24 = '<' + 22 + 1.
                s.EnsureCapacity(24);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x4E	/* 'N' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x005700540045004E &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x002D004B0052004F &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x0052005000450052 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x004E004500530045 &&
                     *(UInt64*)(s.pPosition+s.SPos+17) == 0x0049005400410054 &&
                     *(UInt32*)(s.pPosition+s.SPos+21) == 0x004E004F &&
                     s.IsTagNameEnd(23u))
                {
                    // Advances 23 units; the SW-DATA-DEF-PROPS parser continues from there.
                    s.SPos += 23; // 24-1;
                    bool bScan;
                    instance.m_NETWORK_REPRESENTATION = SW_DATA_DEF_PROPS.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 25 units for the end tag check.
                        s.EnsureCapacity(25);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x005700540045004E ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x002D004B0052004F ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x0052005000450052 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x004E004500530045 ||
                             *(UInt64*)(s.pPosition+s.SPos+18) != 0x0049005400410054 ||
                             *(UInt32*)(s.pPosition+s.SPos+22) != 0x004E004F)
                            s.ErrorEndTag("NETWORK-REPRESENTATION");
                        // Skips 24 units.
                        s.SPos += 24;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops NETWORK-REPRESENTATION.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // RECEIVER-INTENT, 15 characters. RECEPTION-PROPS, tested next, has the same
                // length and the same first four letters.
                s.OpenTags[s.Depth] = "RECEIVER-INTENT";
                // 17 = 1 + 15 + 1.
                s.EnsureCapacity(17);

                // The leading constant read is the same for RECEIVER-INTENT and RECEPTION-PROPS;
                // the reads that follow differ.
                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x52	/* 'R' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0045004300450052 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x0052004500560049 &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x0054004E0049002D &&
                     *(UInt32*)(s.pPosition+s.SPos+13) == 0x004E0045 &&
                     *(UInt16*)(s.pPosition+s.SPos+15) == 0x0054 &&
                     s.IsTagNameEnd(16u))
                {
                    // Advances 16 units to the end of the name.
                    s.SPos += 16; // 17-1;
                    bool bScan;
                    instance.m_RECEIVER_INTENT = RECEIVER_INTENT_ENUM.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 18 units: '</' plus 15, plus the following unit.
                        s.EnsureCapacity(18);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0045004300450052 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x0052004500560049 ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x0054004E0049002D ||
                             *(UInt32*)(s.pPosition+s.SPos+14) != 0x004E0045 ||
                             *(UInt16*)(s.pPosition+s.SPos+16) != 0x0054)
                            s.ErrorEndTag("RECEIVER-INTENT");
                        // Skips 17 units.
                        s.SPos += 17;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops RECEIVER-INTENT.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // RECEPTION-PROPS, also 15 characters, so its offsets match the block above.
                s.OpenTags[s.Depth] = "RECEPTION-PROPS";
                // 17 = '<' + 15 + 1.
                s.EnsureCapacity(17);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x52	/* 'R' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0045004300450052 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x004F004900540050 &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x00520050002D004E &&
                     *(UInt32*)(s.pPosition+s.SPos+13) == 0x0050004F &&
                     *(UInt16*)(s.pPosition+s.SPos+15) == 0x0053 &&
                     s.IsTagNameEnd(16u))
                {
                    // Advances 16 units before RECEPTION-COM-SPEC-PROPS parses the child.
                    s.SPos += 16; // 17-1;
                    bool bScan;
                    instance.m_RECEPTION_PROPS = RECEPTION_COM_SPEC_PROPS.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 18 units for the 17-unit end tag and its '>' test.
                        s.EnsureCapacity(18);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0045004300450052 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x004F004900540050 ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x00520050002D004E ||
                             *(UInt32*)(s.pPosition+s.SPos+14) != 0x0050004F ||
                             *(UInt16*)(s.pPosition+s.SPos+16) != 0x0053)
                            s.ErrorEndTag("RECEPTION-PROPS");
                        // Skips 17 units.
                        s.SPos += 17;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops RECEPTION-PROPS.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // REPLACE-WITH, 12 characters.
                s.OpenTags[s.Depth] = "REPLACE-WITH";
                // 14 = 1 + 12 + 1.
                s.EnsureCapacity(14);

                // Three wide reads cover this name, so no narrower tail read is needed.
                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x52	/* 'R' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x004C005000450052 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x002D004500430041 &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x0048005400490057 &&
                     s.IsTagNameEnd(13u))
                {
                    // Advances 13 units to the end of the name.
                    s.SPos += 13; // 14-1;
                    bool bScan;
                    instance.m_REPLACE_WITH = VARIABLE_ACCESS.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 15 units: '</' plus 12, plus the following unit.
                        s.EnsureCapacity(15);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x004C005000450052 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x002D004500430041 ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x0048005400490057)
                            s.ErrorEndTag("REPLACE-WITH");
                        // Skips 14 units.
                        s.SPos += 14;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops REPLACE-WITH.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // SYNC-COUNTER-INIT, 17 characters.
                s.OpenTags[s.Depth] = "SYNC-COUNTER-INIT";
                // 19 = '<' + 17 + 1.
                s.EnsureCapacity(19);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x53	/* 'S' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0043004E00590053 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x0055004F0043002D &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x005200450054004E &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x0049004E0049002D &&
                     *(UInt16*)(s.pPosition+s.SPos+17) == 0x0054 &&
                     s.IsTagNameEnd(18u))
                {
                    // Advances 18 units; the POSITIVE-INTEGER parser is the same one used for
                    // MAX-NO-NEW-OR-REPEATED-DATA.
                    s.SPos += 18; // 19-1;
                    bool bScan;
                    instance.m_SYNC_COUNTER_INIT = POSITIVE_INTEGER.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 20 units for the end tag check.
                        s.EnsureCapacity(20);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0043004E00590053 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x0055004F0043002D ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x005200450054004E ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x0049004E0049002D ||
                             *(UInt16*)(s.pPosition+s.SPos+18) != 0x0054)
                            s.ErrorEndTag("SYNC-COUNTER-INIT");
                        // Skips 19 units.
                        s.SPos += 19;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops SYNC-COUNTER-INIT.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // TRANSFORMATION-COM-SPEC-PROPSS, 30 characters.
                s.OpenTags[s.Depth] = "TRANSFORMATION-COM-SPEC-PROPSS";
                // 32 = 1 + 30 + 1.
                s.EnsureCapacity(32);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x54	/* 'T' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x004E004100520054 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x0052004F00460053 &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x004900540041004D &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x0043002D004E004F &&
                     *(UInt64*)(s.pPosition+s.SPos+17) == 0x0053002D004D004F &&
                     *(UInt64*)(s.pPosition+s.SPos+21) == 0x002D004300450050 &&
                     *(UInt64*)(s.pPosition+s.SPos+25) == 0x0050004F00520050 &&
                     *(UInt32*)(s.pPosition+s.SPos+29) == 0x00530053 &&
                     s.IsTagNameEnd(31u))
                {
                    // Advances 31 units past '<' and the name.
                    s.SPos += 31; // 32-1;
                    bool bScan;
                    instance.m_TRANSFORMATION_COM_SPEC_PROPSS = NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 33 units for '</', the 30 name characters and the following unit.
                        s.EnsureCapacity(33);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x004E004100520054 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x0052004F00460053 ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x004900540041004D ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x0043002D004E004F ||
                             *(UInt64*)(s.pPosition+s.SPos+18) != 0x0053002D004D004F ||
                             *(UInt64*)(s.pPosition+s.SPos+22) != 0x002D004300450050 ||
                             *(UInt64*)(s.pPosition+s.SPos+26) != 0x0050004F00520050 ||
                             *(UInt32*)(s.pPosition+s.SPos+30) != 0x00530053)
                            s.ErrorEndTag("TRANSFORMATION-COM-SPEC-PROPSS");
                        // Skips 32 units.
                        s.SPos += 32;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops TRANSFORMATION-COM-SPEC-PROPSS.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // USES-END-TO-END-PROTECTION, 26 characters.
                s.OpenTags[s.Depth] = "USES-END-TO-END-PROTECTION";
                // 28 = '<' + 26 + 1.
                s.EnsureCapacity(28);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x55	/* 'U' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0053004500530055 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x0044004E0045002D &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x002D004F0054002D &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x002D0044004E0045 &&
                     *(UInt64*)(s.pPosition+s.SPos+17) == 0x0054004F00520050 &&
                     *(UInt64*)(s.pPosition+s.SPos+21) == 0x0049005400430045 &&
                     *(UInt32*)(s.pPosition+s.SPos+25) == 0x004E004F &&
                     s.IsTagNameEnd(27u))
                {
                    // Advances 27 units before the boolean variation-point parser runs.
                    s.SPos += 27; // 28-1;
                    bool bScan;
                    instance.m_USES_END_TO_END_PROTECTION = BOOLEAN_VALUE_VARIATION_POINT.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 29 units for the end tag and the '>' test.
                        s.EnsureCapacity(29);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0053004500530055 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x0044004E0045002D ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x002D004F0054002D ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x002D0044004E0045 ||
                             *(UInt64*)(s.pPosition+s.SPos+18) != 0x0054004F00520050 ||
                             *(UInt64*)(s.pPosition+s.SPos+22) != 0x0049005400430045 ||
                             *(UInt32*)(s.pPosition+s.SPos+26) != 0x004E004F)
                            s.ErrorEndTag("USES-END-TO-END-PROTECTION");
                        // Skips 28 units.
                        s.SPos += 28;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops USES-END-TO-END-PROTECTION.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // ALIVE-TIMEOUT, 13 characters.
                s.OpenTags[s.Depth] = "ALIVE-TIMEOUT";
                // 15 = 1 + 13 + 1.
                s.EnsureCapacity(15);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x41	/* 'A' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x00560049004C0041 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x00490054002D0045 &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x0055004F0045004D &&
                     *(UInt16*)(s.pPosition+s.SPos+13) == 0x0054 &&
                     s.IsTagNameEnd(14u))
                {
                    // Advances 14 units; the TIME-VALUE parser is the same one used for
                    // DATA-UPDATE-PERIOD.
                    s.SPos += 14; // 15-1;
                    bool bScan;
                    instance.m_ALIVE_TIMEOUT = TIME_VALUE.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 16 units: '</' plus 13, plus the following unit.
                        s.EnsureCapacity(16);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x00560049004C0041 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x00490054002D0045 ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x0055004F0045004D ||
                             *(UInt16*)(s.pPosition+s.SPos+14) != 0x0054)
                            s.ErrorEndTag("ALIVE-TIMEOUT");
                        // Skips 15 units.
                        s.SPos += 15;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops ALIVE-TIMEOUT.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // ENABLE-UPDATE, 13 characters, so it uses the same offsets as ALIVE-TIMEOUT.
                s.OpenTags[s.Depth] = "ENABLE-UPDATE";
                // 15 = '<' + 13 + 1.
                s.EnsureCapacity(15);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x45	/* 'E' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x00420041004E0045 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x0055002D0045004C &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x0054004100440050 &&
                     *(UInt16*)(s.pPosition+s.SPos+13) == 0x0045 &&
                     s.IsTagNameEnd(14u))
                {
                    // Advances 14 units to the end of the name.
                    s.SPos += 14; // 15-1;
                    bool bScan;
                    instance.m_ENABLE_UPDATE = BOOLEAN.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 16 units for the end tag check.
                        s.EnsureCapacity(16);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x00420041004E0045 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x0055002D0045004C ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x0054004100440050 ||
                             *(UInt16*)(s.pPosition+s.SPos+14) != 0x0045)
                            s.ErrorEndTag("ENABLE-UPDATE");
                        // Skips 15 units.
                        s.SPos += 15;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops ENABLE-UPDATE.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // FILTER, 6 characters, the shortest name in the list.
                s.OpenTags[s.Depth] = "FILTER";
                // 8 = 1 + 6 + 1.
                s.EnsureCapacity(8);

                // One wide read and one 32-bit read cover the name after the first-letter test.
                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x46	/* 'F' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0054004C00490046 &&
                     *(UInt32*)(s.pPosition+s.SPos+5) ==  0x00520045 &&
                     s.IsTagNameEnd(7u))
                {
                    // Advances 7 units, past '<' and the six letters.
                    s.SPos += 7; // 8-1;
                    bool bScan;
                    instance.m_FILTER = DATA_FILTER.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 9 units: '</' plus 6, plus the following unit.
                        s.EnsureCapacity(9);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0054004C00490046 ||
                             *(UInt32*)(s.pPosition+s.SPos+6) !=  0x00520045)
                            s.ErrorEndTag("FILTER");
                        // Skips 8 units, then looks for '>'.
                        s.SPos += 8;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops FILTER.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // HANDLE-DATA-STATUS, 18 characters. It is the first of three HANDLE- children in
                // a row, all sharing the same leading constant read.
                s.OpenTags[s.Depth] = "HANDLE-DATA-STATUS";
                // 20 = '<' + 18 + 1.
                s.EnsureCapacity(20);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x48	/* 'H' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0044004E00410048 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x0044002D0045004C &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x002D004100540041 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x0054004100540053 &&
                     *(UInt32*)(s.pPosition+s.SPos+17) == 0x00530055 &&
                     s.IsTagNameEnd(19u))
                {
                    // Advances 19 units before the BOOLEAN parser runs.
                    s.SPos += 19; // 20-1;
                    bool bScan;
                    instance.m_HANDLE_DATA_STATUS = BOOLEAN.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 21 units for the end tag check.
                        s.EnsureCapacity(21);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0044004E00410048 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x0044002D0045004C ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x002D004100540041 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x0054004100540053 ||
                             *(UInt32*)(s.pPosition+s.SPos+18) != 0x00530055)
                            s.ErrorEndTag("HANDLE-DATA-STATUS");
                        // Skips 20 units.
                        s.SPos += 20;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops HANDLE-DATA-STATUS.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // HANDLE-NEVER-RECEIVED, 21 characters.
                s.OpenTags[s.Depth] = "HANDLE-NEVER-RECEIVED";
                // 23 = 1 + 21 + 1.
                s.EnsureCapacity(23);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x48	/* 'H' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0044004E00410048 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x004E002D0045004C &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x0052004500560045 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x004300450052002D &&
                     *(UInt64*)(s.pPosition+s.SPos+17) == 0x0045005600490045 &&
                     *(UInt16*)(s.pPosition+s.SPos+21) == 0x0044 &&
                     s.IsTagNameEnd(22u))
                {
                    // Advances 22 units to the end of the name.
                    s.SPos += 22; // 23-1;
                    bool bScan;
                    instance.m_HANDLE_NEVER_RECEIVED = BOOLEAN.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 24 units: '</' plus 21, plus the following unit.
                        s.EnsureCapacity(24);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0044004E00410048 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x004E002D0045004C ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x0052004500560045 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x004300450052002D ||
                             *(UInt64*)(s.pPosition+s.SPos+18) != 0x0045005600490045 ||
                             *(UInt16*)(s.pPosition+s.SPos+22) != 0x0044)
                            s.ErrorEndTag("HANDLE-NEVER-RECEIVED");
                        // Skips 23 units.
                        s.SPos += 23;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops HANDLE-NEVER-RECEIVED.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // HANDLE-TIMEOUT-TYPE, 19 characters, the same length as HANDLE-OUT-OF-RANGE.
                s.OpenTags[s.Depth] = "HANDLE-TIMEOUT-TYPE";
                // 21 = '<' + 19 + 1.
                s.EnsureCapacity(21);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x48	/* 'H' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0044004E00410048 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x0054002D0045004C &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x004F0045004D0049 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x0054002D00540055 &&
                     *(UInt32*)(s.pPosition+s.SPos+17) == 0x00500059 &&
                     *(UInt16*)(s.pPosition+s.SPos+19) == 0x0045 &&
                     s.IsTagNameEnd(20u))
                {
                    // Advances 20 units before HANDLE_TIMEOUT_ENUM parses the child.
                    s.SPos += 20; // 21-1;
                    bool bScan;
                    instance.m_HANDLE_TIMEOUT_TYPE = HANDLE_TIMEOUT_ENUM.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 22 units for the end tag and the '>' test.
                        s.EnsureCapacity(22);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0044004E00410048 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x0054002D0045004C ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x004F0045004D0049 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x0054002D00540055 ||
                             *(UInt32*)(s.pPosition+s.SPos+18) != 0x00500059 ||
                             *(UInt16*)(s.pPosition+s.SPos+20) != 0x0045)
                            s.ErrorEndTag("HANDLE-TIMEOUT-TYPE");
                        // Skips 21 units.
                        s.SPos += 21;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops HANDLE-TIMEOUT-TYPE.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // INIT-VALUE, 10 characters.
                s.OpenTags[s.Depth] = "INIT-VALUE";
                // 12 = 1 + 10 + 1.
                s.EnsureCapacity(12);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x49	/* 'I' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x00540049004E0049 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x004C00410056002D &&
                     *(UInt32*)(s.pPosition+s.SPos+9) ==  0x00450055 &&
                     s.IsTagNameEnd(11u))
                {
                    // Advances 11 units to the end of the name.
                    s.SPos += 11; // 12-1;
                    bool bScan;
                    instance.m_INIT_VALUE = NONQUEUED_RECEIVER_COM_SPECINIT_VALUE.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 13 units: '</' plus 10, plus the following unit.
                        s.EnsureCapacity(13);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x00540049004E0049 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x004C00410056002D ||
                             *(UInt32*)(s.pPosition+s.SPos+10) != 0x00450055)
                            s.ErrorEndTag("INIT-VALUE");
                        // Skips 12 units.
                        s.SPos += 12;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops INIT-VALUE.
                s.Depth--;

                s.StartScanningAt();
                s.Depth++;
                // TIMEOUT-SUBSTITUTION-VALUE, 26 characters, the last child this method tests for.
                s.OpenTags[s.Depth] = "TIMEOUT-SUBSTITUTION-VALUE";
                // 28 = '<' + 26 + 1.
                s.EnsureCapacity(28);

                if ( *(UInt16*)(s.pPosition+s.SPos) == 0x3C		/* '<' */ &&
                     *(UInt16*)(s.pPosition+s.SPos+1)==  0x54	/* 'T' */&&
                     *(UInt64*)(s.pPosition+s.SPos+1) ==  0x0045004D00490054 &&
                     *(UInt64*)(s.pPosition+s.SPos+5) ==  0x002D00540055004F &&
                     *(UInt64*)(s.pPosition+s.SPos+9) ==  0x0053004200550053 &&
                     *(UInt64*)(s.pPosition+s.SPos+13) == 0x0055005400490054 &&
                     *(UInt64*)(s.pPosition+s.SPos+17) == 0x004E004F00490054 &&
                     *(UInt64*)(s.pPosition+s.SPos+21) == 0x004C00410056002D &&
                     *(UInt32*)(s.pPosition+s.SPos+25) == 0x00450055 &&
                     s.IsTagNameEnd(27u))
                {
                    // Advances 27 units before the nested-class parser runs.
                    s.SPos += 27; // 28-1;
                    bool bScan;
                    instance.m_TIMEOUT_SUBSTITUTION_VALUE = NONQUEUED_RECEIVER_COM_SPECTIMEOUT_SUBSTITUTION_VALUE.FromXml(s, out bScan);

                    if (bScan)
                    {
                        // 29 units for '</', the 26 name characters and the following unit.
                        s.EnsureCapacity(29);
                        if ( *(UInt32*)(s.pPosition+s.SPos) != 0x002F003C /* '</' */ ||
                             *(UInt64*)(s.pPosition+s.SPos+2) !=  0x0045004D00490054 ||
                             *(UInt64*)(s.pPosition+s.SPos+6) !=  0x002D00540055004F ||
                             *(UInt64*)(s.pPosition+s.SPos+10) != 0x0053004200550053 ||
                             *(UInt64*)(s.pPosition+s.SPos+14) != 0x0055005400490054 ||
                             *(UInt64*)(s.pPosition+s.SPos+18) != 0x004E004F00490054 ||
                             *(UInt64*)(s.pPosition+s.SPos+22) != 0x004C00410056002D ||
                             *(UInt32*)(s.pPosition+s.SPos+26) != 0x00450055)
                            s.ErrorEndTag("TIMEOUT-SUBSTITUTION-VALUE");
                        // Skips 28 units.
                        s.SPos += 28;

                        if (*(UInt16*)(s.pPosition + s.SPos) == 0x3E	/* '>' */)
                            s.SPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops the last child, which returns Depth to the level it had before the child
                // list.
                s.Depth--;
                // Re-synchronises the scan position after the last child block, so the caller's
                // end tag check for this element starts from the current spot.
                s.StartScanningAt();

            }
    else
                s.StartScanningAt();
            // Returned whether or not a body was scanned; fields whose elements were absent stay
            // null.
            return instance;
        }
#pragma warning restore 164
}

}
