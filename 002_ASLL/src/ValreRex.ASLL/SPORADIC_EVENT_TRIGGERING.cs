/*
 * Writes one element carrying the S, T and UUID attributes plus a fixed sequence of optional
 * children to an XmlStreamWriter, and reads such an element back from a string. Both directions
 * use the same order. ToXml checks its writer and calls m_ToXml, which writes the start tag, each
 * non-null child, then the end tag. FromXml wraps the string in an XmlScanner and calls _FromXml,
 * which reads attributes in any order and then children strictly in that same order. It finds each
 * child by comparing characters at the scanner's cursor. Child types parse through their own
 * _FromXml and report, through an out flag, whether the caller must match a closing tag; _FromXml
 * offers callers the same contract.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SPORADIC_EVENT_TRIGGERING;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class SPORADIC_EVENT_TRIGGERING: ARIdentifiable {
    /// <summary>
    /// Null means the SHORT-NAME-FRAGMENTS element is left out on write, and stays null after a
    /// read that finds no such element at its place in the sequence.
    /// </summary>
    protected SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS; // min=0 max=1

    public SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
        get {
            return this.m_SHORT_NAME_FRAGMENTS; }
        set {
            this.m_SHORT_NAME_FRAGMENTS = value; }
    }

    /// <summary>
    /// Filled from TRACE-REFS during a read; like SHORT-NAME-FRAGMENTS and ANNOTATIONS, its ToXml
    /// is called with a tag only and no type name.
    /// </summary>
    protected SPORADIC_EVENT_TRIGGERINGTRACE_REFS m_TRACE_REFS; // min=0 max=1

    public SPORADIC_EVENT_TRIGGERINGTRACE_REFS TRACE_REFS {
        get {
            return this.m_TRACE_REFS; }
        set {
            this.m_TRACE_REFS = value; }
    }

    /// <summary>
    /// Written as TIMING-CONDITION-REF with type name
    /// SPORADIC-EVENT-TRIGGERINGTIMING-CONDITION-REF, and read back only if it follows TRACE-REFS
    /// in the sequence.
    /// </summary>
    protected SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF m_TIMING_CONDITION_REF; // min=0 max=1

    public SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF TIMING_CONDITION_REF {
        get {
            return this.m_TIMING_CONDITION_REF; }
        set {
            this.m_TIMING_CONDITION_REF = value; }
    }

    /// <summary>
    /// Written and read as VARIATION-POINT, between TIMING-CONDITION-REF and EVENT-REF; a null
    /// value simply omits the element.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT; // min=0 max=1

    public VARIATION_POINT VARIATION_POINT {
        get {
            return this.m_VARIATION_POINT; }
        set {
            this.m_VARIATION_POINT = value; }
    }

    /// <summary>
    /// Written as EVENT-REF with type name SPORADIC-EVENT-TRIGGERINGEVENT-REF; on read it is
    /// matched only after VARIATION-POINT has had its chance.
    /// </summary>
    protected SPORADIC_EVENT_TRIGGERINGEVENT_REF m_EVENT_REF; // min=0 max=1

    public SPORADIC_EVENT_TRIGGERINGEVENT_REF EVENT_REF {
        get {
            return this.m_EVENT_REF; }
        set {
            this.m_EVENT_REF = value; }
    }

    /// <summary>
    /// One of four MULTIDIMENSIONAL_TIME fields that share one parser; it is told apart from
    /// MAXIMUM-INTER-ARRIVAL-TIME only by the characters at offsets 2 to 4 of the start tag.
    /// </summary>
    protected MULTIDIMENSIONAL_TIME m_MINIMUM_INTER_ARRIVAL_TIME; // min=0 max=1

    public MULTIDIMENSIONAL_TIME MINIMUM_INTER_ARRIVAL_TIME {
        get {
            return this.m_MINIMUM_INTER_ARRIVAL_TIME; }
        set {
            this.m_MINIMUM_INTER_ARRIVAL_TIME = value; }
    }

    /// <summary>
    /// Written directly after MINIMUM-INTER-ARRIVAL-TIME, with the same MULTIDIMENSIONAL-TIME type
    /// name, and read in that same position.
    /// </summary>
    protected MULTIDIMENSIONAL_TIME m_MAXIMUM_INTER_ARRIVAL_TIME; // min=0 max=1

    public MULTIDIMENSIONAL_TIME MAXIMUM_INTER_ARRIVAL_TIME {
        get {
            return this.m_MAXIMUM_INTER_ARRIVAL_TIME; }
        set {
            this.m_MAXIMUM_INTER_ARRIVAL_TIME = value; }
    }

    /// <summary>
    /// Written as JITTER, after both inter-arrival times and before PERIOD; null leaves it out.
    /// </summary>
    protected MULTIDIMENSIONAL_TIME m_JITTER; // min=0 max=1

    public MULTIDIMENSIONAL_TIME JITTER {
        get {
            return this.m_JITTER; }
        set {
            this.m_JITTER = value; }
    }

    /// <summary>
    /// PERIOD is the last child in the sequence, both when writing and when reading.
    /// </summary>
    protected MULTIDIMENSIONAL_TIME m_PERIOD; // min=0 max=1

    public MULTIDIMENSIONAL_TIME PERIOD {
        get {
            return this.m_PERIOD; }
        set {
            this.m_PERIOD = value; }
    }

    /// <summary>
    /// Public entry for writing: the whole element followed by a line break, so that sibling output
    /// starts on a new line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
        // Only the writer is checked here; a null sTag fails later, at sTag.Length inside m_ToXml,
        // with a NullReferenceException.
        if (sbXml == null)
            throw new ArgumentNullException();
        // m_ToXml does not append the trailing "\r\n", so nested callers that need the bare
        // element can use it directly.
        m_ToXml(sbXml, sTag, sType);
        // Line break after the end tag that m_ToXml wrote.
        sbXml.WriteTag("\r\n");
    }

    /// <summary>
    /// Writes the start tag with the attributes that are set, then every non-null child in a fixed
    /// order, then the end tag. _FromXml expects exactly this order, so moving a child here without
    /// moving its section there makes round trips lose that child.
    /// </summary>
    internal void m_ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
        // Size passed to Reserve, summed from the tag length, each present attribute's length
        // times 8, and fixed constants. With sTag "SPORADIC-EVENT-TRIGGERING" (25 characters) and
        // S, T and UUID all null: 5+25+5+5+8+25+12 = 85. A 36-character UUID adds 288, giving 373.
        uint u = (uint)(
            5 + sTag.Length +
            5 + (m_S == null ? 0 : m_S.Length * 8) +
            5 + (m_T == null ? 0 : m_T.Length * 8) +
            8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
            25 + 12
            );

        // Called once, before any write for this element; child elements are written after it by
        // their own ToXml calls.
        sbXml.Reserve(u);
        sbXml.WriteTag("<");
        sbXml.WriteTag(sTag);
        // The xsi:type attribute is added only when the caller's expected type name differs. If
        // the element is written under a tag declared with another type, the output records the
        // real type; if sType already matches, no attribute is written.
        if (sType != "SPORADIC-EVENT-TRIGGERING") {
            sbXml.WriteTag(" xsi:type=\"SPORADIC-EVENT-TRIGGERING\"");
        }
        // Each attribute is written only when its value is non-null, and its value goes through
        // XmlEntity.Entity before being quoted, so an empty string still yields S="".
        if (m_S != null) {
            sbXml.WriteTag(" S=\"");
            sbXml.WriteTag(XmlEntity.Entity(m_S));
            sbXml.WriteTag("\"");
        }
        if (m_T != null) {
            sbXml.WriteTag(" T=\"");
            sbXml.WriteTag(XmlEntity.Entity(m_T));
            sbXml.WriteTag("\"");
        }
        if (m_UUID != null) {
            sbXml.WriteTag(" UUID=\"");
            sbXml.WriteTag(XmlEntity.Entity(m_UUID));
            sbXml.WriteTag("\"");
        }
        // The start tag is always closed with '>' and a line break, even when no child follows;
        // this method never writes a self-closing form.
        sbXml.WriteTag(">\r\n");
        // SHORT-NAME is skipped here when null, although _FromXml throws when the element is
        // absent, so output from an object without it cannot be read back.
        if (m_SHORT_NAME != null)
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        // SHORT-NAME-FRAGMENTS, ANNOTATIONS and TRACE-REFS pass only a tag to their ToXml, with no
        // type name.
        if (m_SHORT_NAME_FRAGMENTS != null)
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        if (m_LONG_NAME != null)
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        if (m_DESC != null)
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        if (m_CATEGORY != null)
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        if (m_ADMIN_DATA != null)
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        if (m_INTRODUCTION != null)
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        if (m_ANNOTATIONS != null)
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        if (m_TRACE_REFS != null)
            m_TRACE_REFS.ToXml(sbXml, "TRACE-REFS");
        if (m_TIMING_CONDITION_REF != null)
            m_TIMING_CONDITION_REF.ToXml(sbXml, "TIMING-CONDITION-REF", "SPORADIC-EVENT-TRIGGERINGTIMING-CONDITION-REF");
        if (m_VARIATION_POINT != null)
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        if (m_EVENT_REF != null)
            m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "SPORADIC-EVENT-TRIGGERINGEVENT-REF");
        // The three time values and PERIOD are written with the same MULTIDIMENSIONAL-TIME type
        // name and differ only in their tag.
        if (m_MINIMUM_INTER_ARRIVAL_TIME != null)
            m_MINIMUM_INTER_ARRIVAL_TIME.ToXml(sbXml, "MINIMUM-INTER-ARRIVAL-TIME", "MULTIDIMENSIONAL-TIME");
        if (m_MAXIMUM_INTER_ARRIVAL_TIME != null)
            m_MAXIMUM_INTER_ARRIVAL_TIME.ToXml(sbXml, "MAXIMUM-INTER-ARRIVAL-TIME", "MULTIDIMENSIONAL-TIME");
        if (m_JITTER != null)
            m_JITTER.ToXml(sbXml, "JITTER", "MULTIDIMENSIONAL-TIME");
        if (m_PERIOD != null)
            m_PERIOD.ToXml(sbXml, "PERIOD", "MULTIDIMENSIONAL-TIME");
        // The closing tag uses the same sTag as the opening one, so both always match.
        sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete element from a string; the root name passed to the scanner is
    /// SPORADIC-EVENT-TRIGGERING.
    /// </summary>
    static public SPORADIC_EVENT_TRIGGERING FromXml(string sXml) {
        if (sXml == null)
            throw new ArgumentNullException();
        // The using block disposes the scanner even when _FromXml throws an XmlScanException.
        using (XmlScanner s = new XmlScanner(sXml, "SPORADIC-EVENT-TRIGGERING", false)) {
            bool bScanEndTag;
            // The end-tag flag is discarded here; nothing after the last child is checked by this
            // method.
            return _FromXml(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Reads from the scanner's current position, just after the tag name, and leaves the cursor
    /// after the last child and any whitespace. bScanEndTag is true when the start tag ended in
    /// '&gt;' or Skip returned true; the caller then matches the closing tag itself, as the child
    /// sections below do with their own b flags.
    /// </summary>
    unsafe static internal SPORADIC_EVENT_TRIGGERING _FromXml(XmlScanner s, out bool bScanEndTag) {
        // Every field the sections below do not fill stays null.
        SPORADIC_EVENT_TRIGGERING obj = new SPORADIC_EVENT_TRIGGERING();
        // These flags make a second S, T or UUID attribute an error instead of silently replacing
        // the first value.
        bool bHadS = false;
        bool bHadT = false;
        bool bHadUUID = false;
        // Attributes may come in any order. Each pass either consumes one attribute and continues,
        // stops at '>' or "/>", or hands whatever is at the cursor to ScanBadAttr.
        while (true) {
            s.SkipWs();
            // 5 is the length of the longest prefix compared below, "UUID=", whose test reads src
            // from crsr+0 to crsr+4.
            s.Reserve(5);
            s.EXP = "S";
            // The name must be followed directly by '='. "S =" with a space fails this test, as
            // does "SX=", and both end up in ScanBadAttr.
            if (s.src[s.crsr + 0] == 'S' && s.src[s.crsr + 1] == '=') {
                s.crsr += 2;
                // The cursor is already past "S=" when the duplicate is found; the exception
                // carries the attribute name and the scanner's current line.
                if (bHadS)
                    throw new XmlScanException(Error.ERR_ATTR_REPEAT, "S", s.line);
                obj.m_S = s.ScanString();
                bHadS = true;
                continue;
            }
            s.EXP = "T";
            if (s.src[s.crsr + 0] == 'T' && s.src[s.crsr + 1] == '=') {
                s.crsr += 2;
                if (bHadT)
                    throw new XmlScanException(Error.ERR_ATTR_REPEAT, "T", s.line);
                obj.m_T = s.ScanString();
                bHadT = true;
                continue;
            }
            s.EXP = "UUID";
            // UUID is tested after S and T. Its first character 'U' cannot satisfy those earlier
            // tests, so the order of the three tests does not change which attribute matches.
            if (s.src[s.crsr + 0] == 'U' && s.src[s.crsr + 1] == 'U' && s.src[s.crsr + 2] == 'I' && s.src[s.crsr + 3] == 'D' && s.src[s.crsr + 4] == '=') {
                s.crsr += 5;
                if (bHadUUID)
                    throw new XmlScanException(Error.ERR_ATTR_REPEAT, "UUID", s.line);
                obj.m_UUID = s.ScanString();
                bHadUUID = true;
                continue;
            }
            // '>' ends a start tag that has content; "/>" ends an empty element. Both stop
            // attribute scanning with the cursor still on that character.
            if (s.src[s.crsr + 0] == '>' || (s.src[s.crsr + 0] == '/' && s.src[s.crsr + 1] == '>'))
                break;
            // Anything that is not S, T, UUID or a tag end goes here, and the loop then looks at
            // the cursor again.
            s.ScanBadAttr();
        }

        // Reset once attribute matching is over.
        s.EXP = null;
        bScanEndTag = true;
        // After '>' the element has content and a closing tag, so the flag stays true. For "/>"
        // the flag comes from Skip.
        if (s.src[s.crsr] == '>')
            s.crsr += 1;
        else
            bScanEndTag = s.Skip();
        // When there is no content to read, the object is returned with attributes only. This
        // applies even to the required SHORT-NAME, which is enforced only for elements with
        // content.
        if (!bScanEndTag) {
            s.SkipWs();
            return obj;
        }

        // <SHORT-NAME>
        s.SkipWs();
        // Each section pushes its name at ++depth and pops it with depth-- at its end, whether or
        // not the element was found. This keeps path and depth balanced for the next section.
        s.path[++s.depth] = "SHORT-NAME";
        s.Reserve("<SHORT-NAME>".Length);
        // The character test and IsNameEnd(11) together keep "<SHORT-NAME-FRAGMENTS" from being
        // taken as "<SHORT-NAME": in that longer tag, offset 11 holds '-'. If the test fails, this
        // required element throws ERR_GP_NO_ELEM with the current line.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'S' && s.src[s.crsr + 2] == 'H' && s.src[s.crsr + 3] == 'O' && s.src[s.crsr + 4] == 'R' && s.src[s.crsr + 5] == 'T' && s.src[s.crsr + 6] == '-' && s.src[s.crsr + 7] == 'N' && s.src[s.crsr + 8] == 'A' && s.src[s.crsr + 9] == 'M' && s.src[s.crsr + 10] == 'E' && s.IsNameEnd(11)) {
            // Only "<SHORT-NAME" is consumed; the child parser reads the attributes and the '>' or
            // "/>" that follow.
            s.crsr += "<SHORT-NAME".Length;
            bool b;
            // b tells whether the child had content and so a closing tag to match; the same
            // pattern repeats in every later section.
            obj.m_SHORT_NAME = IDENTIFIER._FromXml(s, out b);
            // A self-closed child returns false, and no end tag is looked for.
            if (b) {
                s.Reserve("</SHORT-NAME>".Length);
                // The end tag is compared character by character. On any mismatch EndTag is called
                // with the expected name, and the cursor is then moved past the expected length.
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'S' || s.src[s.crsr + 3] != 'H' || s.src[s.crsr + 4] != 'O' || s.src[s.crsr + 5] != 'R' || s.src[s.crsr + 6] != 'T' || s.src[s.crsr + 7] != '-' || s.src[s.crsr + 8] != 'N' || s.src[s.crsr + 9] != 'A' || s.src[s.crsr + 10] != 'M' || s.src[s.crsr + 11] != 'E')
                    s.EndTag("SHORT-NAME");
                // The length of "</SHORT-NAME" is 12, so the cursor lands on the character that
                // should be '>'.
                s.crsr += "</SHORT-NAME".Length;
                // Something other than '>' right after the name, such as a space in "</SHORT-NAME
                // >", leads to SkipToClose instead of a single-character step.
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        else
            throw new XmlScanException(Error.ERR_GP_NO_ELEM, "SHORT-NAME", s.line);
        // The pop happens after the throw check, so it runs only when SHORT-NAME was found.
        s.depth--;

        // <SHORT-NAME-FRAGMENTS>
        s.SkipWs();
        // Optional children: if the start tag is not at the cursor, the field stays null and only
        // depth is restored. An element placed out of sequence is not found by its own section.
        s.path[++s.depth] = "SHORT-NAME-FRAGMENTS";
        s.Reserve("<SHORT-NAME-FRAGMENTS>".Length);
        // Offset 21, right after "<SHORT-NAME-FRAGMENTS", is where IsNameEnd is tested.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'S' && s.src[s.crsr + 2] == 'H' && s.src[s.crsr + 3] == 'O' && s.src[s.crsr + 4] == 'R' && s.src[s.crsr + 5] == 'T' && s.src[s.crsr + 6] == '-' && s.src[s.crsr + 7] == 'N' && s.src[s.crsr + 8] == 'A' && s.src[s.crsr + 9] == 'M' && s.src[s.crsr + 10] == 'E' && s.src[s.crsr + 11] == '-' && s.src[s.crsr + 12] == 'F' && s.src[s.crsr + 13] == 'R' && s.src[s.crsr + 14] == 'A' && s.src[s.crsr + 15] == 'G' && s.src[s.crsr + 16] == 'M' && s.src[s.crsr + 17] == 'E' && s.src[s.crsr + 18] == 'N' && s.src[s.crsr + 19] == 'T' && s.src[s.crsr + 20] == 'S' && s.IsNameEnd(21)) {
            s.crsr += "<SHORT-NAME-FRAGMENTS".Length;
            bool b;
            // This nested type reads the fragments' content and leaves the cursor at its closing
            // tag, which is matched when b is true.
            obj.m_SHORT_NAME_FRAGMENTS = SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS._FromXml(s, out b);
            if (b) {
                s.Reserve("</SHORT-NAME-FRAGMENTS>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'S' || s.src[s.crsr + 3] != 'H' || s.src[s.crsr + 4] != 'O' || s.src[s.crsr + 5] != 'R' || s.src[s.crsr + 6] != 'T' || s.src[s.crsr + 7] != '-' || s.src[s.crsr + 8] != 'N' || s.src[s.crsr + 9] != 'A' || s.src[s.crsr + 10] != 'M' || s.src[s.crsr + 11] != 'E' || s.src[s.crsr + 12] != '-' || s.src[s.crsr + 13] != 'F' || s.src[s.crsr + 14] != 'R' || s.src[s.crsr + 15] != 'A' || s.src[s.crsr + 16] != 'G' || s.src[s.crsr + 17] != 'M' || s.src[s.crsr + 18] != 'E' || s.src[s.crsr + 19] != 'N' || s.src[s.crsr + 20] != 'T' || s.src[s.crsr + 21] != 'S')
                    s.EndTag("SHORT-NAME-FRAGMENTS");
                s.crsr += "</SHORT-NAME-FRAGMENTS".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        // Pop for SHORT-NAME-FRAGMENTS, done whether or not the element matched.
        s.depth--;

        // <LONG-NAME>
        s.SkipWs();
        s.path[++s.depth] = "LONG-NAME";
        s.Reserve("<LONG-NAME>".Length);
        // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS follow in the order
        // m_ToXml writes them. Each has the same optional match, end-tag check and pop.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'L' && s.src[s.crsr + 2] == 'O' && s.src[s.crsr + 3] == 'N' && s.src[s.crsr + 4] == 'G' && s.src[s.crsr + 5] == '-' && s.src[s.crsr + 6] == 'N' && s.src[s.crsr + 7] == 'A' && s.src[s.crsr + 8] == 'M' && s.src[s.crsr + 9] == 'E' && s.IsNameEnd(10)) {
            s.crsr += "<LONG-NAME".Length;
            bool b;
            obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(s, out b);
            if (b) {
                s.Reserve("</LONG-NAME>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'L' || s.src[s.crsr + 3] != 'O' || s.src[s.crsr + 4] != 'N' || s.src[s.crsr + 5] != 'G' || s.src[s.crsr + 6] != '-' || s.src[s.crsr + 7] != 'N' || s.src[s.crsr + 8] != 'A' || s.src[s.crsr + 9] != 'M' || s.src[s.crsr + 10] != 'E')
                    s.EndTag("LONG-NAME");
                s.crsr += "</LONG-NAME".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <DESC>
        s.SkipWs();
        s.path[++s.depth] = "DESC";
        s.Reserve("<DESC>".Length);
        // With 5 characters, "<DESC" is the shortest tag tested, and IsNameEnd(5) rejects a longer
        // name that begins with it.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'D' && s.src[s.crsr + 2] == 'E' && s.src[s.crsr + 3] == 'S' && s.src[s.crsr + 4] == 'C' && s.IsNameEnd(5)) {
            s.crsr += "<DESC".Length;
            bool b;
            obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(s, out b);
            if (b) {
                s.Reserve("</DESC>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'D' || s.src[s.crsr + 3] != 'E' || s.src[s.crsr + 4] != 'S' || s.src[s.crsr + 5] != 'C')
                    s.EndTag("DESC");
                s.crsr += "</DESC".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <CATEGORY>
        s.SkipWs();
        s.path[++s.depth] = "CATEGORY";
        s.Reserve("<CATEGORY>".Length);
        // CATEGORY is parsed by CATEGORY_STRING, the type whose name m_ToXml writes for this tag.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'C' && s.src[s.crsr + 2] == 'A' && s.src[s.crsr + 3] == 'T' && s.src[s.crsr + 4] == 'E' && s.src[s.crsr + 5] == 'G' && s.src[s.crsr + 6] == 'O' && s.src[s.crsr + 7] == 'R' && s.src[s.crsr + 8] == 'Y' && s.IsNameEnd(9)) {
            s.crsr += "<CATEGORY".Length;
            bool b;
            obj.m_CATEGORY = CATEGORY_STRING._FromXml(s, out b);
            if (b) {
                s.Reserve("</CATEGORY>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'C' || s.src[s.crsr + 3] != 'A' || s.src[s.crsr + 4] != 'T' || s.src[s.crsr + 5] != 'E' || s.src[s.crsr + 6] != 'G' || s.src[s.crsr + 7] != 'O' || s.src[s.crsr + 8] != 'R' || s.src[s.crsr + 9] != 'Y')
                    s.EndTag("CATEGORY");
                s.crsr += "</CATEGORY".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <ADMIN-DATA>
        s.SkipWs();
        s.path[++s.depth] = "ADMIN-DATA";
        s.Reserve("<ADMIN-DATA>".Length);
        // The ADMIN-DATA tag name is checked through offset 10, and IsNameEnd at offset 11.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'A' && s.src[s.crsr + 2] == 'D' && s.src[s.crsr + 3] == 'M' && s.src[s.crsr + 4] == 'I' && s.src[s.crsr + 5] == 'N' && s.src[s.crsr + 6] == '-' && s.src[s.crsr + 7] == 'D' && s.src[s.crsr + 8] == 'A' && s.src[s.crsr + 9] == 'T' && s.src[s.crsr + 10] == 'A' && s.IsNameEnd(11)) {
            s.crsr += "<ADMIN-DATA".Length;
            bool b;
            obj.m_ADMIN_DATA = ADMIN_DATA._FromXml(s, out b);
            if (b) {
                s.Reserve("</ADMIN-DATA>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'A' || s.src[s.crsr + 3] != 'D' || s.src[s.crsr + 4] != 'M' || s.src[s.crsr + 5] != 'I' || s.src[s.crsr + 6] != 'N' || s.src[s.crsr + 7] != '-' || s.src[s.crsr + 8] != 'D' || s.src[s.crsr + 9] != 'A' || s.src[s.crsr + 10] != 'T' || s.src[s.crsr + 11] != 'A')
                    s.EndTag("ADMIN-DATA");
                s.crsr += "</ADMIN-DATA".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <INTRODUCTION>
        s.SkipWs();
        s.path[++s.depth] = "INTRODUCTION";
        s.Reserve("<INTRODUCTION>".Length);
        // INTRODUCTION fills m_INTRODUCTION through DOCUMENTATION_BLOCK.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'I' && s.src[s.crsr + 2] == 'N' && s.src[s.crsr + 3] == 'T' && s.src[s.crsr + 4] == 'R' && s.src[s.crsr + 5] == 'O' && s.src[s.crsr + 6] == 'D' && s.src[s.crsr + 7] == 'U' && s.src[s.crsr + 8] == 'C' && s.src[s.crsr + 9] == 'T' && s.src[s.crsr + 10] == 'I' && s.src[s.crsr + 11] == 'O' && s.src[s.crsr + 12] == 'N' && s.IsNameEnd(13)) {
            s.crsr += "<INTRODUCTION".Length;
            bool b;
            obj.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(s, out b);
            if (b) {
                s.Reserve("</INTRODUCTION>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'I' || s.src[s.crsr + 3] != 'N' || s.src[s.crsr + 4] != 'T' || s.src[s.crsr + 5] != 'R' || s.src[s.crsr + 6] != 'O' || s.src[s.crsr + 7] != 'D' || s.src[s.crsr + 8] != 'U' || s.src[s.crsr + 9] != 'C' || s.src[s.crsr + 10] != 'T' || s.src[s.crsr + 11] != 'I' || s.src[s.crsr + 12] != 'O' || s.src[s.crsr + 13] != 'N')
                    s.EndTag("INTRODUCTION");
                s.crsr += "</INTRODUCTION".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <ANNOTATIONS>
        s.SkipWs();
        s.path[++s.depth] = "ANNOTATIONS";
        s.Reserve("<ANNOTATIONS>".Length);
        // ANNOTATIONS comes right before TRACE-REFS; swapping them in the input leaves TRACE-REFS
        // unread by its section.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'A' && s.src[s.crsr + 2] == 'N' && s.src[s.crsr + 3] == 'N' && s.src[s.crsr + 4] == 'O' && s.src[s.crsr + 5] == 'T' && s.src[s.crsr + 6] == 'A' && s.src[s.crsr + 7] == 'T' && s.src[s.crsr + 8] == 'I' && s.src[s.crsr + 9] == 'O' && s.src[s.crsr + 10] == 'N' && s.src[s.crsr + 11] == 'S' && s.IsNameEnd(12)) {
            s.crsr += "<ANNOTATIONS".Length;
            bool b;
            obj.m_ANNOTATIONS = ANNOTATIONS._FromXml(s, out b);
            if (b) {
                s.Reserve("</ANNOTATIONS>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'A' || s.src[s.crsr + 3] != 'N' || s.src[s.crsr + 4] != 'N' || s.src[s.crsr + 5] != 'O' || s.src[s.crsr + 6] != 'T' || s.src[s.crsr + 7] != 'A' || s.src[s.crsr + 8] != 'T' || s.src[s.crsr + 9] != 'I' || s.src[s.crsr + 10] != 'O' || s.src[s.crsr + 11] != 'N' || s.src[s.crsr + 12] != 'S')
                    s.EndTag("ANNOTATIONS");
                s.crsr += "</ANNOTATIONS".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <TRACE-REFS>
        s.SkipWs();
        s.path[++s.depth] = "TRACE-REFS";
        s.Reserve("<TRACE-REFS>".Length);
        // The first section for a field declared in this class; all sections before it fill fields
        // used by m_ToXml but not declared here.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'T' && s.src[s.crsr + 2] == 'R' && s.src[s.crsr + 3] == 'A' && s.src[s.crsr + 4] == 'C' && s.src[s.crsr + 5] == 'E' && s.src[s.crsr + 6] == '-' && s.src[s.crsr + 7] == 'R' && s.src[s.crsr + 8] == 'E' && s.src[s.crsr + 9] == 'F' && s.src[s.crsr + 10] == 'S' && s.IsNameEnd(11)) {
            s.crsr += "<TRACE-REFS".Length;
            bool b;
            obj.m_TRACE_REFS = SPORADIC_EVENT_TRIGGERINGTRACE_REFS._FromXml(s, out b);
            if (b) {
                s.Reserve("</TRACE-REFS>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'T' || s.src[s.crsr + 3] != 'R' || s.src[s.crsr + 4] != 'A' || s.src[s.crsr + 5] != 'C' || s.src[s.crsr + 6] != 'E' || s.src[s.crsr + 7] != '-' || s.src[s.crsr + 8] != 'R' || s.src[s.crsr + 9] != 'E' || s.src[s.crsr + 10] != 'F' || s.src[s.crsr + 11] != 'S')
                    s.EndTag("TRACE-REFS");
                s.crsr += "</TRACE-REFS".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <TIMING-CONDITION-REF>
        s.SkipWs();
        s.path[++s.depth] = "TIMING-CONDITION-REF";
        s.Reserve("<TIMING-CONDITION-REF>".Length);
        // TIMING-CONDITION-REF is a 21-character match plus IsNameEnd(21) before its reference
        // type parses it.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'T' && s.src[s.crsr + 2] == 'I' && s.src[s.crsr + 3] == 'M' && s.src[s.crsr + 4] == 'I' && s.src[s.crsr + 5] == 'N' && s.src[s.crsr + 6] == 'G' && s.src[s.crsr + 7] == '-' && s.src[s.crsr + 8] == 'C' && s.src[s.crsr + 9] == 'O' && s.src[s.crsr + 10] == 'N' && s.src[s.crsr + 11] == 'D' && s.src[s.crsr + 12] == 'I' && s.src[s.crsr + 13] == 'T' && s.src[s.crsr + 14] == 'I' && s.src[s.crsr + 15] == 'O' && s.src[s.crsr + 16] == 'N' && s.src[s.crsr + 17] == '-' && s.src[s.crsr + 18] == 'R' && s.src[s.crsr + 19] == 'E' && s.src[s.crsr + 20] == 'F' && s.IsNameEnd(21)) {
            s.crsr += "<TIMING-CONDITION-REF".Length;
            bool b;
            obj.m_TIMING_CONDITION_REF = SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF._FromXml(s, out b);
            if (b) {
                s.Reserve("</TIMING-CONDITION-REF>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'T' || s.src[s.crsr + 3] != 'I' || s.src[s.crsr + 4] != 'M' || s.src[s.crsr + 5] != 'I' || s.src[s.crsr + 6] != 'N' || s.src[s.crsr + 7] != 'G' || s.src[s.crsr + 8] != '-' || s.src[s.crsr + 9] != 'C' || s.src[s.crsr + 10] != 'O' || s.src[s.crsr + 11] != 'N' || s.src[s.crsr + 12] != 'D' || s.src[s.crsr + 13] != 'I' || s.src[s.crsr + 14] != 'T' || s.src[s.crsr + 15] != 'I' || s.src[s.crsr + 16] != 'O' || s.src[s.crsr + 17] != 'N' || s.src[s.crsr + 18] != '-' || s.src[s.crsr + 19] != 'R' || s.src[s.crsr + 20] != 'E' || s.src[s.crsr + 21] != 'F')
                    s.EndTag("TIMING-CONDITION-REF");
                s.crsr += "</TIMING-CONDITION-REF".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <VARIATION-POINT>
        s.SkipWs();
        s.path[++s.depth] = "VARIATION-POINT";
        s.Reserve("<VARIATION-POINT>".Length);
        // VARIATION-POINT is parsed by the type of the same name, which is also the type of the
        // field it fills.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'V' && s.src[s.crsr + 2] == 'A' && s.src[s.crsr + 3] == 'R' && s.src[s.crsr + 4] == 'I' && s.src[s.crsr + 5] == 'A' && s.src[s.crsr + 6] == 'T' && s.src[s.crsr + 7] == 'I' && s.src[s.crsr + 8] == 'O' && s.src[s.crsr + 9] == 'N' && s.src[s.crsr + 10] == '-' && s.src[s.crsr + 11] == 'P' && s.src[s.crsr + 12] == 'O' && s.src[s.crsr + 13] == 'I' && s.src[s.crsr + 14] == 'N' && s.src[s.crsr + 15] == 'T' && s.IsNameEnd(16)) {
            s.crsr += "<VARIATION-POINT".Length;
            bool b;
            obj.m_VARIATION_POINT = VARIATION_POINT._FromXml(s, out b);
            if (b) {
                s.Reserve("</VARIATION-POINT>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'V' || s.src[s.crsr + 3] != 'A' || s.src[s.crsr + 4] != 'R' || s.src[s.crsr + 5] != 'I' || s.src[s.crsr + 6] != 'A' || s.src[s.crsr + 7] != 'T' || s.src[s.crsr + 8] != 'I' || s.src[s.crsr + 9] != 'O' || s.src[s.crsr + 10] != 'N' || s.src[s.crsr + 11] != '-' || s.src[s.crsr + 12] != 'P' || s.src[s.crsr + 13] != 'O' || s.src[s.crsr + 14] != 'I' || s.src[s.crsr + 15] != 'N' || s.src[s.crsr + 16] != 'T')
                    s.EndTag("VARIATION-POINT");
                s.crsr += "</VARIATION-POINT".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <EVENT-REF>
        s.SkipWs();
        s.path[++s.depth] = "EVENT-REF";
        s.Reserve("<EVENT-REF>".Length);
        // EVENT-REF is matched only at this position, after VARIATION-POINT.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'E' && s.src[s.crsr + 2] == 'V' && s.src[s.crsr + 3] == 'E' && s.src[s.crsr + 4] == 'N' && s.src[s.crsr + 5] == 'T' && s.src[s.crsr + 6] == '-' && s.src[s.crsr + 7] == 'R' && s.src[s.crsr + 8] == 'E' && s.src[s.crsr + 9] == 'F' && s.IsNameEnd(10)) {
            s.crsr += "<EVENT-REF".Length;
            bool b;
            obj.m_EVENT_REF = SPORADIC_EVENT_TRIGGERINGEVENT_REF._FromXml(s, out b);
            if (b) {
                s.Reserve("</EVENT-REF>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'E' || s.src[s.crsr + 3] != 'V' || s.src[s.crsr + 4] != 'E' || s.src[s.crsr + 5] != 'N' || s.src[s.crsr + 6] != 'T' || s.src[s.crsr + 7] != '-' || s.src[s.crsr + 8] != 'R' || s.src[s.crsr + 9] != 'E' || s.src[s.crsr + 10] != 'F')
                    s.EndTag("EVENT-REF");
                s.crsr += "</EVENT-REF".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <MINIMUM-INTER-ARRIVAL-TIME>
        s.SkipWs();
        s.path[++s.depth] = "MINIMUM-INTER-ARRIVAL-TIME";
        s.Reserve("<MINIMUM-INTER-ARRIVAL-TIME>".Length);
        // The test for MINIMUM and the one for MAXIMUM differ only at offsets 2 to 4 ("MIN"
        // against "MAX"), so each matches just its own tag.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'M' && s.src[s.crsr + 2] == 'I' && s.src[s.crsr + 3] == 'N' && s.src[s.crsr + 4] == 'I' && s.src[s.crsr + 5] == 'M' && s.src[s.crsr + 6] == 'U' && s.src[s.crsr + 7] == 'M' && s.src[s.crsr + 8] == '-' && s.src[s.crsr + 9] == 'I' && s.src[s.crsr + 10] == 'N' && s.src[s.crsr + 11] == 'T' && s.src[s.crsr + 12] == 'E' && s.src[s.crsr + 13] == 'R' && s.src[s.crsr + 14] == '-' && s.src[s.crsr + 15] == 'A' && s.src[s.crsr + 16] == 'R' && s.src[s.crsr + 17] == 'R' && s.src[s.crsr + 18] == 'I' && s.src[s.crsr + 19] == 'V' && s.src[s.crsr + 20] == 'A' && s.src[s.crsr + 21] == 'L' && s.src[s.crsr + 22] == '-' && s.src[s.crsr + 23] == 'T' && s.src[s.crsr + 24] == 'I' && s.src[s.crsr + 25] == 'M' && s.src[s.crsr + 26] == 'E' && s.IsNameEnd(27)) {
            s.crsr += "<MINIMUM-INTER-ARRIVAL-TIME".Length;
            bool b;
            obj.m_MINIMUM_INTER_ARRIVAL_TIME = MULTIDIMENSIONAL_TIME._FromXml(s, out b);
            if (b) {
                s.Reserve("</MINIMUM-INTER-ARRIVAL-TIME>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'M' || s.src[s.crsr + 3] != 'I' || s.src[s.crsr + 4] != 'N' || s.src[s.crsr + 5] != 'I' || s.src[s.crsr + 6] != 'M' || s.src[s.crsr + 7] != 'U' || s.src[s.crsr + 8] != 'M' || s.src[s.crsr + 9] != '-' || s.src[s.crsr + 10] != 'I' || s.src[s.crsr + 11] != 'N' || s.src[s.crsr + 12] != 'T' || s.src[s.crsr + 13] != 'E' || s.src[s.crsr + 14] != 'R' || s.src[s.crsr + 15] != '-' || s.src[s.crsr + 16] != 'A' || s.src[s.crsr + 17] != 'R' || s.src[s.crsr + 18] != 'R' || s.src[s.crsr + 19] != 'I' || s.src[s.crsr + 20] != 'V' || s.src[s.crsr + 21] != 'A' || s.src[s.crsr + 22] != 'L' || s.src[s.crsr + 23] != '-' || s.src[s.crsr + 24] != 'T' || s.src[s.crsr + 25] != 'I' || s.src[s.crsr + 26] != 'M' || s.src[s.crsr + 27] != 'E')
                    s.EndTag("MINIMUM-INTER-ARRIVAL-TIME");
                s.crsr += "</MINIMUM-INTER-ARRIVAL-TIME".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <MAXIMUM-INTER-ARRIVAL-TIME>
        s.SkipWs();
        s.path[++s.depth] = "MAXIMUM-INTER-ARRIVAL-TIME";
        s.Reserve("<MAXIMUM-INTER-ARRIVAL-TIME>".Length);
        // Same length and same parser as the section above; only the target field and the letters
        // at offsets 2 to 4 differ.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'M' && s.src[s.crsr + 2] == 'A' && s.src[s.crsr + 3] == 'X' && s.src[s.crsr + 4] == 'I' && s.src[s.crsr + 5] == 'M' && s.src[s.crsr + 6] == 'U' && s.src[s.crsr + 7] == 'M' && s.src[s.crsr + 8] == '-' && s.src[s.crsr + 9] == 'I' && s.src[s.crsr + 10] == 'N' && s.src[s.crsr + 11] == 'T' && s.src[s.crsr + 12] == 'E' && s.src[s.crsr + 13] == 'R' && s.src[s.crsr + 14] == '-' && s.src[s.crsr + 15] == 'A' && s.src[s.crsr + 16] == 'R' && s.src[s.crsr + 17] == 'R' && s.src[s.crsr + 18] == 'I' && s.src[s.crsr + 19] == 'V' && s.src[s.crsr + 20] == 'A' && s.src[s.crsr + 21] == 'L' && s.src[s.crsr + 22] == '-' && s.src[s.crsr + 23] == 'T' && s.src[s.crsr + 24] == 'I' && s.src[s.crsr + 25] == 'M' && s.src[s.crsr + 26] == 'E' && s.IsNameEnd(27)) {
            s.crsr += "<MAXIMUM-INTER-ARRIVAL-TIME".Length;
            bool b;
            obj.m_MAXIMUM_INTER_ARRIVAL_TIME = MULTIDIMENSIONAL_TIME._FromXml(s, out b);
            if (b) {
                s.Reserve("</MAXIMUM-INTER-ARRIVAL-TIME>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'M' || s.src[s.crsr + 3] != 'A' || s.src[s.crsr + 4] != 'X' || s.src[s.crsr + 5] != 'I' || s.src[s.crsr + 6] != 'M' || s.src[s.crsr + 7] != 'U' || s.src[s.crsr + 8] != 'M' || s.src[s.crsr + 9] != '-' || s.src[s.crsr + 10] != 'I' || s.src[s.crsr + 11] != 'N' || s.src[s.crsr + 12] != 'T' || s.src[s.crsr + 13] != 'E' || s.src[s.crsr + 14] != 'R' || s.src[s.crsr + 15] != '-' || s.src[s.crsr + 16] != 'A' || s.src[s.crsr + 17] != 'R' || s.src[s.crsr + 18] != 'R' || s.src[s.crsr + 19] != 'I' || s.src[s.crsr + 20] != 'V' || s.src[s.crsr + 21] != 'A' || s.src[s.crsr + 22] != 'L' || s.src[s.crsr + 23] != '-' || s.src[s.crsr + 24] != 'T' || s.src[s.crsr + 25] != 'I' || s.src[s.crsr + 26] != 'M' || s.src[s.crsr + 27] != 'E')
                    s.EndTag("MAXIMUM-INTER-ARRIVAL-TIME");
                s.crsr += "</MAXIMUM-INTER-ARRIVAL-TIME".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <JITTER>
        s.SkipWs();
        s.path[++s.depth] = "JITTER";
        s.Reserve("<JITTER>".Length);
        // JITTER and PERIOD are each 7 characters, so both sections test IsNameEnd(7).
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'J' && s.src[s.crsr + 2] == 'I' && s.src[s.crsr + 3] == 'T' && s.src[s.crsr + 4] == 'T' && s.src[s.crsr + 5] == 'E' && s.src[s.crsr + 6] == 'R' && s.IsNameEnd(7)) {
            s.crsr += "<JITTER".Length;
            bool b;
            obj.m_JITTER = MULTIDIMENSIONAL_TIME._FromXml(s, out b);
            if (b) {
                s.Reserve("</JITTER>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'J' || s.src[s.crsr + 3] != 'I' || s.src[s.crsr + 4] != 'T' || s.src[s.crsr + 5] != 'T' || s.src[s.crsr + 6] != 'E' || s.src[s.crsr + 7] != 'R')
                    s.EndTag("JITTER");
                s.crsr += "</JITTER".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        s.depth--;

        // <PERIOD>
        s.SkipWs();
        s.path[++s.depth] = "PERIOD";
        s.Reserve("<PERIOD>".Length);
        // Last child section; anything still unread after PERIOD is left for the caller.
        if (s.src[s.crsr + 0] == '<' && s.src[s.crsr + 1] == 'P' && s.src[s.crsr + 2] == 'E' && s.src[s.crsr + 3] == 'R' && s.src[s.crsr + 4] == 'I' && s.src[s.crsr + 5] == 'O' && s.src[s.crsr + 6] == 'D' && s.IsNameEnd(7)) {
            s.crsr += "<PERIOD".Length;
            bool b;
            obj.m_PERIOD = MULTIDIMENSIONAL_TIME._FromXml(s, out b);
            if (b) {
                s.Reserve("</PERIOD>".Length);
                if (s.src[s.crsr + 0] != '<' || s.src[s.crsr + 1] != '/' || s.src[s.crsr + 2] != 'P' || s.src[s.crsr + 3] != 'E' || s.src[s.crsr + 4] != 'R' || s.src[s.crsr + 5] != 'I' || s.src[s.crsr + 6] != 'O' || s.src[s.crsr + 7] != 'D')
                    s.EndTag("PERIOD");
                s.crsr += "</PERIOD".Length;
                if (s.src[s.crsr] == '>') {
                    s.crsr++;
                    // Scanned end tag.
                }
                else
                    s.SkipToClose();
            }
        }
        // Pop for PERIOD, bringing depth back to its value from before the child sections.
        s.depth--;
        // Skips whitespace so the caller's closing-tag check starts on the '<' of the enclosing
        // end tag.
        s.SkipWs();

        // Returns the object with every element found so far; missing optional children remain
        // null.
        return obj;
    }
}
}
