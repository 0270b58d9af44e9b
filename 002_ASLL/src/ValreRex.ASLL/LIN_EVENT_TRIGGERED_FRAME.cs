/*
 * Converts a LIN event-triggered frame element between XML text and an object tree. The class adds
 * six child values to the members it inherits from ARIdentifiable. WriteXml emits the start tag
 * with optional S, T and UUID attributes and then each non-null child in a fixed order. The stream
 * FromXml reads the attributes, then tests for each child at the cursor in that same order,
 * keeping s.path and s.PosPath in step as it descends. Every nested type parses itself through its
 * own FromXml and reports through an out flag whether its end tag is still left for the caller to
 * read.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_EVENT_TRIGGERED_FRAME;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL;

/// <summary>
/// Beyond the six fields declared here, WriteXml and FromXml also use m_S, m_T, m_UUID,
/// m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS,
/// which come from the base types.
/// </summary>
public class LIN_EVENT_TRIGGERED_FRAME : ARIdentifiable
{
    /// <summary>
    /// Each child field stays null until it is assigned or parsed. WriteXml leaves out every null
    /// field, so a null field and a missing element produce the same output.
    /// </summary>
    protected LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// Parsed with INTEGER.FromXml and written back with the type argument "INTEGER".
    /// </summary>
    protected INTEGER m_FRAME_LENGTH;
    protected LIN_EVENT_TRIGGERED_FRAMEPDU_TO_FRAME_MAPPINGS m_PDU_TO_FRAME_MAPPINGS;
    /// <summary>
    /// Unlike the collection-style children, this reference is written with an explicit type name
    /// argument of its own.
    /// </summary>
    protected LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF m_COLLISION_RESOLVING_SCHEDULE_REF;
    protected LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFS m_LIN_UNCONDITIONAL_FRAME_REFS;
    /// <summary>
    /// The properties are plain pass-throughs with no checks. Setting one to null drops that
    /// element from the next WriteXml output.
    /// </summary>
    public LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get
        {
            return m_SHORT_NAME_FRAGMENTS;
        }
        set
        {
            m_SHORT_NAME_FRAGMENTS = value;
        }
    }
    public VARIATION_POINT VARIATION_POINT
    {
        get
        {
            return m_VARIATION_POINT;
        }
        set
        {
            m_VARIATION_POINT = value;
        }
    }
    public INTEGER FRAME_LENGTH
    {
        get
        {
            return m_FRAME_LENGTH;
        }
        set
        {
            m_FRAME_LENGTH = value;
        }
    }
    public LIN_EVENT_TRIGGERED_FRAMEPDU_TO_FRAME_MAPPINGS PDU_TO_FRAME_MAPPINGS
    {
        get
        {
            return m_PDU_TO_FRAME_MAPPINGS;
        }
        set
        {
            m_PDU_TO_FRAME_MAPPINGS = value;
        }
    }
    public LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF COLLISION_RESOLVING_SCHEDULE_REF
    {
        get
        {
            return m_COLLISION_RESOLVING_SCHEDULE_REF;
        }
        set
        {
            m_COLLISION_RESOLVING_SCHEDULE_REF = value;
        }
    }
    public LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFS LIN_UNCONDITIONAL_FRAME_REFS
    {
        get
        {
            return m_LIN_UNCONDITIONAL_FRAME_REFS;
        }
        set
        {
            m_LIN_UNCONDITIONAL_FRAME_REFS = value;
        }
    }
    /// <summary>
    /// Public entry for writing. It calls oop.init() before any output, writes the element, and
    /// then appends a CR LF pair after the end tag. WriteXml itself ends without that pair, which
    /// lets nested writers control line breaks.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        oop.init();
        WriteXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }
    /// <summary>
    /// sType is the type name the caller expects at this position. sTag is used both for the start
    /// tag and for AppendEndTag, so the two always match.
    /// </summary>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Size estimate passed to Resize before the start tag is written. It uses fixed amounts
        // for the tag and attribute syntax plus 8 units per character of each non-null attribute.
        // Example: sTag of length 10, m_T of length 3, m_S and m_UUID null gives
        // 5+10+5+0+5+24+8+0+25+12 = 94.
        int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_UUID == null) ? 0 : m_UUID.Length * 8) + 25 + 12;
        sbXml.Resize((uint)num);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The xsi:type attribute is added only when the expected type differs from this element's
        // own type name. When a caller passes exactly that name, no type attribute is written.
        if (sType != "LIN-EVENT-TRIGGERED-FRAME")
        {
            sbXml.Append(" xsi:type=\"LIN-EVENT-TRIGGERED-FRAME\"");
        }
        // Each attribute is written only when its value is non-null. The value goes through
        // AppendEscaped, while the name and quotes are appended as they are.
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
        // The start tag is always closed as a tag with a body, even if every child below is null.
        // In that case the output is a start tag, CR LF, and the end tag.
        sbXml.Append('>', '\r', '\n');
        // The child order from here down matches the order in which FromXml tests for children.
        // The reader checks each child once, only at the current cursor, so reordering these
        // writes without reordering FromXml would leave the moved elements unread.
        if (m_SHORT_NAME != null)
        {
            // SHORT-NAME is the only child that FromXml requires, but the writer still skips it
            // when null. An object written without it cannot be read back by FromXml.
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        if (m_SHORT_NAME_FRAGMENTS != null)
        {
            // Collection-style children such as this one take only a tag name and no type
            // argument.
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        }
        if (m_LONG_NAME != null)
        {
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        }
        if (m_DESC != null)
        {
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }
        if (m_CATEGORY != null)
        {
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        }
        if (m_ADMIN_DATA != null)
        {
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        }
        if (m_INTRODUCTION != null)
        {
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }
        if (m_ANNOTATIONS != null)
        {
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        }
        if (m_VARIATION_POINT != null)
        {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        if (m_FRAME_LENGTH != null)
        {
            m_FRAME_LENGTH.ToXml(sbXml, "FRAME-LENGTH", "INTEGER");
        }
        if (m_PDU_TO_FRAME_MAPPINGS != null)
        {
            m_PDU_TO_FRAME_MAPPINGS.ToXml(sbXml, "PDU-TO-FRAME-MAPPINGS");
        }
        if (m_COLLISION_RESOLVING_SCHEDULE_REF != null)
        {
            // The type argument here is this element's own generated name for the reference type,
            // not a shared base type name.
            m_COLLISION_RESOLVING_SCHEDULE_REF.ToXml(sbXml, "COLLISION-RESOLVING-SCHEDULE-REF", "LIN-EVENT-TRIGGERED-FRAMECOLLISION-RESOLVING-SCHEDULE-REF");
        }
        if (m_LIN_UNCONDITIONAL_FRAME_REFS != null)
        {
            m_LIN_UNCONDITIONAL_FRAME_REFS.ToXml(sbXml, "LIN-UNCONDITIONAL-FRAME-REFS");
        }
        // AppendEndTag closes with the same sTag the start tag used, so renaming the element only
        // needs the caller's argument to change.
        sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Entry point for parsing a whole string. It calls oop.init(), opens an XmlScanStream over
    /// sXml with the root name and false, and delegates to the stream overload. The using
    /// declaration disposes the scanner when the method returns or throws. The bScanEndTag result
    /// is not used here.
    /// </summary>
    public static LIN_EVENT_TRIGGERED_FRAME FromXml(string sXml)
    {
        oop.init();
        using XmlScanStream s = new XmlScanStream(sXml, "LIN-EVENT-TRIGGERED-FRAME", false);
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
    }
    /// <summary>
    /// Expects the cursor just past the element name inside its start tag, because the first step
    /// reads attributes. Each child call below follows the same convention by advancing MemIdx past
    /// the matched tag before calling that child's FromXml. bScanEndTag tells the caller whether it
    /// must still read this element's end tag.
    /// </summary>
    internal unsafe static LIN_EVENT_TRIGGERED_FRAME FromXml(XmlScanStream s, out bool bScanEndTag)
    {
        LIN_EVENT_TRIGGERED_FRAME result = new LIN_EVENT_TRIGGERED_FRAME();
        // These flags mark whether S, T and UUID have been seen. A second occurrence of the same
        // attribute throws DOUBLEATTR with the current line number.
        bool flag = false;
        bool flag2 = false;
        bool flag3 = false;
        do
        {
            // Each pass calls setMemSize and Resize before the raw pointer reads at s.Mem +
            // s.MemIdx that follow.
            s.setMemSize();
            s.Resize(5);
            // CurAttr names the attribute being tested at each step. It is cleared once the
            // attribute loop ends.
            s.CurAttr = "S";
            // The raw read is compared with a fixed constant. On a match MemIdx moves 2 units
            // before ReadAttributeString is called. T does the same, and UUID moves 5 units
            // instead.
            if (*(uint*)(s.Mem + s.MemIdx) == 3997779)
            {
                s.MemIdx += 2u;
                if (flag)
                {
                    throw new XmlScanException(Error.DOUBLEATTR, "S", s.Line);
                }
                result.m_S = s.ReadAttributeString();
                flag = true;
                // continue restarts the loop, so the end-of-tag test is not reached after a
                // recognized attribute.
                continue;
            }
            s.CurAttr = "T";
            if (*(uint*)(s.Mem + s.MemIdx) == 3997780)
            {
                s.MemIdx += 2u;
                if (flag2)
                {
                    throw new XmlScanException(Error.DOUBLEATTR, "T", s.Line);
                }
                result.m_T = s.ReadAttributeString();
                flag2 = true;
                continue;
            }
            s.CurAttr = "UUID";
            // Two conditions must both hold: a leading ushort check and a combined check in which
            // the two differences are OR-ed together. The OR is zero only when both differences
            // are zero.
            if (*(ushort*)(s.Mem + s.MemIdx) == 85 && (*(long*)(s.Mem + s.MemIdx) - 19140611954507861L | (*(ushort*)(s.Mem + s.MemIdx + 4) - 61)) == 0L)
            {
                s.MemIdx += 5u;
                if (flag3)
                {
                    throw new XmlScanException(Error.DOUBLEATTR, "UUID", s.Line);
                }
                result.m_UUID = s.ReadAttributeString();
                // No continue is needed here, because the else branch holding the end-of-tag test
                // is skipped and the loop repeats.
                flag3 = true;
            }
            else
            {
                // The loop ends only when the unit at the cursor is one of the two terminating
                // forms tested here. Any other attribute, whatever its name, is passed to SkipAttr
                // rather than stored, so unknown attributes do not stop the parse.
                if (*(ushort*)(s.Mem + s.MemIdx) == 62 || (*(ushort*)(s.Mem + s.MemIdx) == 47 && *(ushort*)(s.Mem + s.MemIdx + 1) == 62))
                {
                    break;
                }
                s.SkipAttr();
            }
        }
        while (true);
        // Clearing CurAttr marks the end of attribute scanning, before any child element is read.
        s.CurAttr = null;
        bScanEndTag = true;
        // Only the first terminating form steps the cursor by one unit and keeps bScanEndTag true.
        // Otherwise SkipRestOfTag decides the flag.
        if (*(ushort*)(s.Mem + s.MemIdx) == 62)
        {
            s.MemIdx++;
        }
        else
        {
            bScanEndTag = s.SkipRestOfTag();
        }
        // When the flag is false, no child is read, even the mandatory SHORT-NAME. The result then
        // carries only the attributes found above.
        if (bScanEndTag)
        {
            // Each child test follows one pattern: setMemSize, PosPath++, name the path slot,
            // Resize, then test the cursor. PosPath-- undoes the step afterwards, so s.path lists
            // the current element chain while a child parses.
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "SHORT-NAME";
            s.Resize(12);
            // Every start-tag test in this method first checks the same leading ushort value. The
            // differences between raw reads and constants are then OR-ed, which is zero only if
            // all parts match, and s.In(11) must also hold. After a match MemIdx moves 11 units,
            // the same count passed to In.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 83 && (*(ulong*)(s.Mem + s.MemIdx + 1) - 23081287397408851L | *(ulong*)(s.Mem + s.MemIdx + 5) - 18296208496590932L | (*(uint*)(s.Mem + s.MemIdx + 9) - 4522061)) == 0L && s.In(11u))
            {
                s.MemIdx += 11u;
                // bScanEndTag2 is true when IDENTIFIER.FromXml left its end tag unread. Only then
                // does this method read that end tag itself.
                result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out var bScanEndTag2);
                if (bScanEndTag2)
                {
                    // The end-tag test is one unit longer than the start-tag test (12 against 11).
                    // It starts with a constant shared by every end-tag test in this method and
                    // reuses the start-tag constants at offsets shifted by one.
                    s.Resize(13);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(ulong*)(s.Mem + s.MemIdx + 2) - 23081287397408851L | *(ulong*)(s.Mem + s.MemIdx + 6) - 18296208496590932L | (*(uint*)(s.Mem + s.MemIdx + 10) - 4522061)) != 0L)
                    {
                        // If the expected end tag is not at the cursor, SkipElement is called with
                        // the child's name. MemIdx is still advanced by the fixed end-tag length
                        // afterwards.
                        s.SkipElement("SHORT-NAME");
                    }
                    s.MemIdx += 12u;
                    // After the end tag, one closing unit must follow. Any other value goes to
                    // ScanErr.
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            else
            {
                // SHORT-NAME is the only child whose absence throws, here with MANDATORY and the
                // current line. Every other child is optional and leaves its field null when its
                // test fails.
                throw new XmlScanException(Error.MANDATORY, "SHORT-NAME", s.Line);
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "SHORT-NAME-FRAGMENTS";
            s.Resize(22);
            // The first two eight-byte constants here equal those in the SHORT-NAME test. The test
            // covers 21 units instead of 11 and needs s.In(21). There is no else branch, because
            // this child is optional.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 83 && (*(ulong*)(s.Mem + s.MemIdx + 1) - 23081287397408851L | *(ulong*)(s.Mem + s.MemIdx + 5) - 18296208496590932L | *(ulong*)(s.Mem + s.MemIdx + 9) - 19703441647796301L | *(ulong*)(s.Mem + s.MemIdx + 13) - 21673878153658450L | *(ulong*)(s.Mem + s.MemIdx + 17) - 23362783849349189L) == 0L && s.In(21u))
            {
                s.MemIdx += 21u;
                result.m_SHORT_NAME_FRAGMENTS = LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS.FromXml(s, out var bScanEndTag3);
                if (bScanEndTag3)
                {
                    s.Resize(23);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(ulong*)(s.Mem + s.MemIdx + 2) - 23081287397408851L | *(ulong*)(s.Mem + s.MemIdx + 6) - 18296208496590932L | *(ulong*)(s.Mem + s.MemIdx + 10) - 19703441647796301L | *(ulong*)(s.Mem + s.MemIdx + 14) - 21673878153658450L | *(ulong*)(s.Mem + s.MemIdx + 18) - 23362783849349189L) != 0L)
                    {
                        s.SkipElement("SHORT-NAME-FRAGMENTS");
                    }
                    s.MemIdx += 22u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "LONG-NAME";
            s.Resize(11);
            // Same pattern: a start match moves MemIdx 10 units and parses a
            // MULTILANGUAGE_LONG_NAME. The matching end-tag step moves 11 units.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 76 && (*(long*)(s.Mem + s.MemIdx + 1) - 19985058359083084L | *(long*)(s.Mem + s.MemIdx + 5) - 21673852384706605L | (*(ushort*)(s.Mem + s.MemIdx + 9) - 69)) == 0L && s.In(10u))
            {
                s.MemIdx += 10u;
                result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out var bScanEndTag4);
                if (bScanEndTag4)
                {
                    s.Resize(12);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(long*)(s.Mem + s.MemIdx + 2) - 19985058359083084L | *(long*)(s.Mem + s.MemIdx + 6) - 21673852384706605L | (*(ushort*)(s.Mem + s.MemIdx + 10) - 69)) != 0L)
                    {
                        s.SkipElement("LONG-NAME");
                    }
                    s.MemIdx += 11u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "DESC";
            s.Resize(6);
            // The shortest child test: one eight-byte comparison. A match moves 5 units, and the
            // end tag moves 6.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 68 && *(ulong*)(s.Mem + s.MemIdx + 1) - 18859179926421572L == 0L && s.In(5u))
            {
                s.MemIdx += 5u;
                result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var bScanEndTag5);
                if (bScanEndTag5)
                {
                    s.Resize(7);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(ulong*)(s.Mem + s.MemIdx + 2) - 18859179926421572L) != 0L)
                    {
                        s.SkipElement("DESC");
                    }
                    s.MemIdx += 6u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "CATEGORY";
            s.Resize(10);
            // A match moves 9 units and parses CATEGORY_STRING. The end-tag step moves 10.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 67 && (*(ulong*)(s.Mem + s.MemIdx + 1) - 19422134174548035L | *(ulong*)(s.Mem + s.MemIdx + 5) - 25051625119744071L) == 0L && s.In(9u))
            {
                s.MemIdx += 9u;
                result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out var bScanEndTag6);
                if (bScanEndTag6)
                {
                    s.Resize(11);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(ulong*)(s.Mem + s.MemIdx + 2) - 19422134174548035L | *(ulong*)(s.Mem + s.MemIdx + 6) - 25051625119744071L) != 0L)
                    {
                        s.SkipElement("CATEGORY");
                    }
                    s.MemIdx += 10u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "ADMIN-DATA";
            s.Resize(12);
            // The call below names the type with its full namespace. A match moves 11 units, and
            // the end tag moves 12.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 65 && (*(ulong*)(s.Mem + s.MemIdx + 1) - 20548004016816193L | *(ulong*)(s.Mem + s.MemIdx + 5) - 18296165546917966L | (*(uint*)(s.Mem + s.MemIdx + 9) - 4259924)) == 0L && s.In(11u))
            {
                s.MemIdx += 11u;
                result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out var bScanEndTag7);
                if (bScanEndTag7)
                {
                    s.Resize(13);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(ulong*)(s.Mem + s.MemIdx + 2) - 20548004016816193L | *(ulong*)(s.Mem + s.MemIdx + 6) - 18296165546917966L | (*(uint*)(s.Mem + s.MemIdx + 10) - 4259924)) != 0L)
                    {
                        s.SkipElement("ADMIN-DATA");
                    }
                    s.MemIdx += 12u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "INTRODUCTION";
            s.Resize(14);
            // A match moves 13 units and parses DOCUMENTATION_BLOCK into m_INTRODUCTION. The
            // end-tag step moves 14.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 73 && (*(ulong*)(s.Mem + s.MemIdx + 1) - 23081308872638537L | *(ulong*)(s.Mem + s.MemIdx + 5) - 18859188516290639L | *(ulong*)(s.Mem + s.MemIdx + 9) - 21955387490631764L) == 0L && s.In(13u))
            {
                s.MemIdx += 13u;
                result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var bScanEndTag8);
                if (bScanEndTag8)
                {
                    s.Resize(15);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(ulong*)(s.Mem + s.MemIdx + 2) - 23081308872638537L | *(ulong*)(s.Mem + s.MemIdx + 6) - 18859188516290639L | *(ulong*)(s.Mem + s.MemIdx + 10) - 21955387490631764L) != 0L)
                    {
                        s.SkipElement("INTRODUCTION");
                    }
                    s.MemIdx += 14u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "ANNOTATIONS";
            s.Resize(13);
            // A match moves 12 units, and the end tag moves 13. The combined test mixes eight-,
            // four- and two-byte reads.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 65 && (*(long*)(s.Mem + s.MemIdx + 1) - 22236858172702785L | *(long*)(s.Mem + s.MemIdx + 5) - 20548034081390676L | (*(uint*)(s.Mem + s.MemIdx + 9) - 5111887) | (*(ushort*)(s.Mem + s.MemIdx + 11) - 83)) == 0L && s.In(12u))
            {
                s.MemIdx += 12u;
                result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out var bScanEndTag9);
                if (bScanEndTag9)
                {
                    s.Resize(14);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(long*)(s.Mem + s.MemIdx + 2) - 22236858172702785L | *(long*)(s.Mem + s.MemIdx + 6) - 20548034081390676L | (*(uint*)(s.Mem + s.MemIdx + 10) - 5111887) | (*(ushort*)(s.Mem + s.MemIdx + 12) - 83)) != 0L)
                    {
                        s.SkipElement("ANNOTATIONS");
                    }
                    s.MemIdx += 13u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "VARIATION-POINT";
            s.Resize(17);
            // The call below uses the namespace-qualified type name, while the class has a
            // property of the same name. A match moves 16 units, and the end tag moves 17.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 86 && (*(long*)(s.Mem + s.MemIdx + 1) - 20548025491456086L | *(long*)(s.Mem + s.MemIdx + 5) - 22236836698259521L | *(long*)(s.Mem + s.MemIdx + 9) - 22236866760474702L | (*(uint*)(s.Mem + s.MemIdx + 13) - 5111881) | (*(ushort*)(s.Mem + s.MemIdx + 15) - 84)) == 0L && s.In(16u))
            {
                s.MemIdx += 16u;
                result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out var bScanEndTag10);
                if (bScanEndTag10)
                {
                    s.Resize(18);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(long*)(s.Mem + s.MemIdx + 2) - 20548025491456086L | *(long*)(s.Mem + s.MemIdx + 6) - 22236836698259521L | *(long*)(s.Mem + s.MemIdx + 10) - 22236866760474702L | (*(uint*)(s.Mem + s.MemIdx + 14) - 5111881) | (*(ushort*)(s.Mem + s.MemIdx + 16) - 84)) != 0L)
                    {
                        s.SkipElement("VARIATION-POINT");
                    }
                    s.MemIdx += 17u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "FRAME-LENGTH";
            s.Resize(14);
            // A match moves 13 units and parses the value with INTEGER.FromXml. The end-tag step
            // moves 14.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 70 && (*(ulong*)(s.Mem + s.MemIdx + 1) - 21673852384968774L | *(ulong*)(s.Mem + s.MemIdx + 5) - 19422099813498949L | *(ulong*)(s.Mem + s.MemIdx + 9) - 20266559105073230L) == 0L && s.In(13u))
            {
                s.MemIdx += 13u;
                result.m_FRAME_LENGTH = INTEGER.FromXml(s, out var bScanEndTag11);
                if (bScanEndTag11)
                {
                    s.Resize(15);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(ulong*)(s.Mem + s.MemIdx + 2) - 21673852384968774L | *(ulong*)(s.Mem + s.MemIdx + 6) - 19422099813498949L | *(ulong*)(s.Mem + s.MemIdx + 10) - 20266559105073230L) != 0L)
                    {
                        s.SkipElement("FRAME-LENGTH");
                    }
                    s.MemIdx += 14u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "PDU-TO-FRAME-MAPPINGS";
            s.Resize(23);
            // A match moves 22 units and parses this class's own mappings type. The end-tag step
            // moves 23.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 80 && (*(long*)(s.Mem + s.MemIdx + 1) - 12666739028656208L | *(long*)(s.Mem + s.MemIdx + 5) - 19703441648451668L | *(long*)(s.Mem + s.MemIdx + 9) - 19422104109776978L | *(long*)(s.Mem + s.MemIdx + 13) - 22518277314773037L | *(long*)(s.Mem + s.MemIdx + 17) - 19985058358689872L | (*(ushort*)(s.Mem + s.MemIdx + 21) - 83)) == 0L && s.In(22u))
            {
                s.MemIdx += 22u;
                result.m_PDU_TO_FRAME_MAPPINGS = LIN_EVENT_TRIGGERED_FRAMEPDU_TO_FRAME_MAPPINGS.FromXml(s, out var bScanEndTag12);
                if (bScanEndTag12)
                {
                    s.Resize(24);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(long*)(s.Mem + s.MemIdx + 2) - 12666739028656208L | *(long*)(s.Mem + s.MemIdx + 6) - 19703441648451668L | *(long*)(s.Mem + s.MemIdx + 10) - 19422104109776978L | *(long*)(s.Mem + s.MemIdx + 14) - 22518277314773037L | *(long*)(s.Mem + s.MemIdx + 18) - 19985058358689872L | (*(ushort*)(s.Mem + s.MemIdx + 22) - 83)) != 0L)
                    {
                        s.SkipElement("PDU-TO-FRAME-MAPPINGS");
                    }
                    s.MemIdx += 23u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "COLLISION-RESOLVING-SCHEDULE-REF";
            s.Resize(34);
            // The longest test, with eight eight-byte comparisons. A match moves 33 units, and the
            // end tag moves 34.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 67 && (*(ulong*)(s.Mem + s.MemIdx + 1) - 21392424652701763L | *(ulong*)(s.Mem + s.MemIdx + 5) - 22236836698193993L | *(ulong*)(s.Mem + s.MemIdx + 9) - 19422125583302734L | *(ulong*)(s.Mem + s.MemIdx + 13) - 24207174419808339L | *(ulong*)(s.Mem + s.MemIdx + 17) - 12666678899769417L | *(ulong*)(s.Mem + s.MemIdx + 21) - 19422082635071571L | *(ulong*)(s.Mem + s.MemIdx + 25) - 19422099816120388L | *(ulong*)(s.Mem + s.MemIdx + 29) - 19703544727863341L) == 0L && s.In(33u))
            {
                s.MemIdx += 33u;
                result.m_COLLISION_RESOLVING_SCHEDULE_REF = LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF.FromXml(s, out var bScanEndTag13);
                if (bScanEndTag13)
                {
                    s.Resize(35);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(ulong*)(s.Mem + s.MemIdx + 2) - 21392424652701763L | *(ulong*)(s.Mem + s.MemIdx + 6) - 22236836698193993L | *(ulong*)(s.Mem + s.MemIdx + 10) - 19422125583302734L | *(ulong*)(s.Mem + s.MemIdx + 14) - 24207174419808339L | *(ulong*)(s.Mem + s.MemIdx + 18) - 12666678899769417L | *(ulong*)(s.Mem + s.MemIdx + 22) - 19422082635071571L | *(ulong*)(s.Mem + s.MemIdx + 26) - 19422099816120388L | *(ulong*)(s.Mem + s.MemIdx + 30) - 19703544727863341L) != 0L)
                    {
                        s.SkipElement("COLLISION-RESOLVING-SCHEDULE-REF");
                    }
                    s.MemIdx += 34u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            s.PosPath--;
            s.setMemSize();
            s.PosPath++;
            s.path[s.PosPath] = "LIN-UNCONDITIONAL-FRAME-REFS";
            s.Resize(30);
            // The last child tested. A match moves 29 units, and the end tag moves 30. Nothing
            // after this child is checked by this method.
            if (*(ushort*)(s.Mem + s.MemIdx) == 60 && *(ushort*)(s.Mem + s.MemIdx + 1) == 76 && (*(ulong*)(s.Mem + s.MemIdx + 1) - 12666708964212812L | *(ulong*)(s.Mem + s.MemIdx + 5) - 22236810928062549L | *(ulong*)(s.Mem + s.MemIdx + 9) - 23644211580764238L | *(ulong*)(s.Mem + s.MemIdx + 13) - 18296208498819145L | *(ulong*)(s.Mem + s.MemIdx + 17) - 23081248740933708L | *(ulong*)(s.Mem + s.MemIdx + 21) - 12666670309769281L | *(ulong*)(s.Mem + s.MemIdx + 25) - 23362723719217234L) == 0L && s.In(29u))
            {
                s.MemIdx += 29u;
                result.m_LIN_UNCONDITIONAL_FRAME_REFS = LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFS.FromXml(s, out var bScanEndTag14);
                if (bScanEndTag14)
                {
                    s.Resize(31);
                    if ((*(uint*)(s.Mem + s.MemIdx) - 3080252 | *(ulong*)(s.Mem + s.MemIdx + 2) - 12666708964212812L | *(ulong*)(s.Mem + s.MemIdx + 6) - 22236810928062549L | *(ulong*)(s.Mem + s.MemIdx + 10) - 23644211580764238L | *(ulong*)(s.Mem + s.MemIdx + 14) - 18296208498819145L | *(ulong*)(s.Mem + s.MemIdx + 18) - 23081248740933708L | *(ulong*)(s.Mem + s.MemIdx + 22) - 12666670309769281L | *(ulong*)(s.Mem + s.MemIdx + 26) - 23362723719217234L) != 0L)
                    {
                        s.SkipElement("LIN-UNCONDITIONAL-FRAME-REFS");
                    }
                    s.MemIdx += 30u;
                    if (*(ushort*)(s.Mem + s.MemIdx) == 62)
                    {
                        s.MemIdx++;
                    }
                    else
                    {
                        s.ScanErr();
                    }
                }
            }
            // This final decrement brings PosPath back to its value on entry, so the caller's path
            // depth is unchanged.
            s.PosPath--;
            s.setMemSize();
        }
        else
        {
            // With no body to read, only setMemSize runs, and the path is left untouched.
            s.setMemSize();
        }
        // Any child whose test failed keeps a null field, and its element text is left at the
        // cursor for the caller.
        return result;
    }
}
