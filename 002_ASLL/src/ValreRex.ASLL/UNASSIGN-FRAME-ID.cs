/*
 * Maps an UNASSIGN-FRAME-ID XML element to an object with seven optional child values, and maps it
 * back. WriteXmlElement writes the start tag with optional S and T attributes. It then asks each
 * non-null child to write itself, in a fixed order, and ToXml adds a line break after the closing
 * tag. FromXml(string) opens a scanner over the text and passes it to the internal FromXml, which
 * reads the attributes and then tries each child tag once, in that same order. Each child's
 * content is read by that child type's own FromXml, which shares this scanner's position, buffer
 * and tag stack.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNASSIGN_FRAME_ID;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL;
public partial class UNASSIGN_FRAME_ID : ARObjectBase
{
    /// <summary>
    /// Each of these seven fields is null until it is set through its property or filled by
    /// FromXml, and a null field means its child element is left out when writing.
    /// </summary>
    protected DOCUMENTATION_BLOCK m_INTRODUCTION;

    protected TIME_VALUE m_DELAY;

    protected INTEGER m_POSITION_IN_TABLE;

    protected UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF m_ASSIGNED_CONTROLLER_REF;

    protected UNASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF m_ASSIGNED_LIN_SLAVE_CONFIG_REF;

    protected POSITIVE_INTEGER m_MESSAGE_ID;

    protected UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF m_UNASSIGNED_FRAME_TRIGGERING_REF;

    public DOCUMENTATION_BLOCK INTRODUCTION
    {
        get
        {
            return m_INTRODUCTION;
        }
        set
        {
            m_INTRODUCTION = value;
        }
    }

    public TIME_VALUE DELAY
    {
        get
        {
            return m_DELAY;
        }
        set
        {
            m_DELAY = value;
        }
    }

    public INTEGER POSITION_IN_TABLE
    {
        get
        {
            return m_POSITION_IN_TABLE;
        }
        set
        {
            m_POSITION_IN_TABLE = value;
        }
    }

    public UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF ASSIGNED_CONTROLLER_REF
    {
        get
        {
            return m_ASSIGNED_CONTROLLER_REF;
        }
        set
        {
            m_ASSIGNED_CONTROLLER_REF = value;
        }
    }

    public UNASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF ASSIGNED_LIN_SLAVE_CONFIG_REF
    {
        get
        {
            return m_ASSIGNED_LIN_SLAVE_CONFIG_REF;
        }
        set
        {
            m_ASSIGNED_LIN_SLAVE_CONFIG_REF = value;
        }
    }

    public POSITIVE_INTEGER MESSAGE_ID
    {
        get
        {
            return m_MESSAGE_ID;
        }
        set
        {
            m_MESSAGE_ID = value;
        }
    }

    public UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF UNASSIGNED_FRAME_TRIGGERING_REF
    {
        get
        {
            return m_UNASSIGNED_FRAME_TRIGGERING_REF;
        }
        set
        {
            m_UNASSIGNED_FRAME_TRIGGERING_REF = value;
        }
    }

    /// <summary>
    /// Writes the whole element and ends it with a CR LF pair, so each element written this way is
    /// followed by a line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        WriteXmlElement(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// The sType check adds xsi:type only when the type name the caller expects differs from
    /// "UNASSIGN-FRAME-ID". Unlike ToXml, this method adds no trailing line break.
    /// </summary>
    internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // The capacity covers only the start tag, since each child reserves its own space. Each
        // attribute character is counted eight times to leave room for AppendEscape. Example: a
        // 10-character tag, a 4-character S and a null T give 5+10+5+32+5+0+17+12 = 86.
        sbXml.AssureCapacity((uint)(5 + sTag.Length + 5 + (m_S?.Length ?? 0) * 8 + 5 + (m_T?.Length ?? 0) * 8 + 17 + 12));
        sbXml.Append('<');
        sbXml.Append(sTag);
        if (sType != "UNASSIGN-FRAME-ID")
        {
            sbXml.Append(" xsi:type=\"UNASSIGN-FRAME-ID\"");
        }
        // An attribute is written only when its value is non-null, so a null value leaves the
        // attribute out instead of writing an empty one.
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscape(m_S);
            sbXml.Append('"');
        }
        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscape(m_T);
            sbXml.Append('"');
        }
        // The start tag is always closed with a line break, even when every child is null, so an
        // empty object still gets separate start and end tags.
        sbXml.Append('>', '\r', '\n');
        // The children are written in the same order in which FromXml tries them. FromXml matches
        // each child only once and in sequence, so changing one order without the other breaks the
        // round trip.
        if (m_INTRODUCTION != null)
        {
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }
        if (m_DELAY != null)
        {
            m_DELAY.ToXml(sbXml, "DELAY", "TIME-VALUE");
        }
        if (m_POSITION_IN_TABLE != null)
        {
            m_POSITION_IN_TABLE.ToXml(sbXml, "POSITION-IN-TABLE", "INTEGER");
        }
        if (m_ASSIGNED_CONTROLLER_REF != null)
        {
            m_ASSIGNED_CONTROLLER_REF.ToXml(sbXml, "ASSIGNED-CONTROLLER-REF", "UNASSIGN-FRAME-IDASSIGNED-CONTROLLER-REF");
        }
        if (m_ASSIGNED_LIN_SLAVE_CONFIG_REF != null)
        {
            m_ASSIGNED_LIN_SLAVE_CONFIG_REF.ToXml(sbXml, "ASSIGNED-LIN-SLAVE-CONFIG-REF", "UNASSIGN-FRAME-IDASSIGNED-LIN-SLAVE-CONFIG-REF");
        }
        if (m_MESSAGE_ID != null)
        {
            m_MESSAGE_ID.ToXml(sbXml, "MESSAGE-ID", "POSITIVE-INTEGER");
        }
        if (m_UNASSIGNED_FRAME_TRIGGERING_REF != null)
        {
            m_UNASSIGNED_FRAME_TRIGGERING_REF.ToXml(sbXml, "UNASSIGNED-FRAME-TRIGGERING-REF", "UNASSIGN-FRAME-IDUNASSIGNED-FRAME-TRIGGERING-REF");
        }
        // No line break follows the end tag here, because ToXml adds one.
        sbXml.Append("</", sTag, ">");
    }

    /// <summary>
    /// Parses a complete string whose root is expected to be UNASSIGN-FRAME-ID. The using
    /// declaration disposes the scanner on return or on an exception, and the end-tag flag is
    /// discarded because no enclosing element remains to be closed.
    /// </summary>
    public static UNASSIGN_FRAME_ID FromXml(string sXml)
    {
        using XmlScan s = new XmlScan(sXml, "UNASSIGN-FRAME-ID", false);
        return FromXml(s, out var _);
    }

    /// <summary>
    /// Reads one element, starting just after its tag name. bScanEndTag tells the caller whether it
    /// must still consume this element's end tag (true) or not (false), which is how this method
    /// treats its own children.
    /// </summary>
    internal unsafe static UNASSIGN_FRAME_ID FromXml(XmlScan s, out bool bScanEndTag)
    {
        UNASSIGN_FRAME_ID uNASSIGN_FRAME_ID = new UNASSIGN_FRAME_ID();
        // flag and flag2 record whether S and T have already been read, so a repeated attribute
        // throws MultipleAttributeWithSameName instead of overwriting the first value.
        bool flag = false;
        bool flag2 = false;
        while (true)
        {
            // Each pass handles one attribute. The scanner skips whitespace, makes sure two code
            // units are in the buffer, and compares those two units as one uint against a fixed
            // constant.
            s.ScanWhitespaceAndComments();
            s.AssureBuffer(2u);
            s.lastTagScanned = "S";
            if (*(uint*)(s.pData + s.iPos * 2) == 3997779)
            {
                // The match covers two code units, so iPos skips both before ScanString reads the
                // value.
                s.iPos += 2u;
                if (flag)
                {
                    throw new XmlScanException(Error.MultipleAttributeWithSameName, "S", s.CurrentLocation);
                }
                uNASSIGN_FRAME_ID.m_S = s.ScanString();
                flag = true;
                continue;
            }
            s.lastTagScanned = "T";
            if (*(uint*)(s.pData + s.iPos * 2) == 3997780)
            {
                s.iPos += 2u;
                if (flag2)
                {
                    throw new XmlScanException(Error.MultipleAttributeWithSameName, "T", s.CurrentLocation);
                }
                uNASSIGN_FRAME_ID.m_T = s.ScanString();
                flag2 = true;
                continue;
            }
            // Anything that matches neither of the two ending patterns tested here goes to
            // ScanUnrecognizedAttribute, so the loop runs until the start tag ends. The second
            // pattern also reads iPos+1, which the earlier AssureBuffer(2) covers.
            if (*(ushort*)(s.pData + s.iPos * 2) != 62 && (*(ushort*)(s.pData + s.iPos * 2) != 47 || *(ushort*)(s.pData + (s.iPos + 1) * 2) != 62))
            {
                s.ScanUnrecognizedAttribute();
                continue;
            }
            break;
        }
        s.lastTagScanned = null;
        // bScanEndTag stays true for the single-unit ending. For the other ending,
        // ScanTagEndAndScanEndTag decides its value.
        bScanEndTag = true;
        if (*(ushort*)(s.pData + s.iPos * 2) == 62)
        {
            s.iPos++;
        }
        else
        {
            bScanEndTag = s.ScanTagEndAndScanEndTag();
        }
        // When bScanEndTag is false, every child stays null and only trailing whitespace is
        // skipped.
        if (bScanEndTag)
        {
            s.ScanWhitespaceAndComments();
            // Each child name is pushed onto stackTags before the attempt and popped after it,
            // whether or not it matched, which keeps sp balanced across nested FromXml calls.
            s.stackTags[++s.sp] = "INTRODUCTION";
            // INTRODUCTION has 12 characters, so 14 = 1 + 12 + 1 units are buffered: the opening
            // unit, the name and one unit after it for the checks that follow.
            s.AssureBuffer(14u);
            // pData points to UTF-16 text as bytes, hence iPos*2. Each long read compares four
            // code units and each uint read compares two. ORing the differences gives zero only
            // when every chunk matches, and VerifyRemainingTag then checks what follows the 13
            // units about to be skipped.
            if (*(ushort*)(s.pData + s.iPos * 2) == 60 && *(ushort*)(s.pData + (s.iPos + 1) * 2) == 73 && (*(long*)(s.pData + (s.iPos + 1) * 2) - 23081308872638537L | *(long*)(s.pData + (s.iPos + 5) * 2) - 18859188516290639L | *(long*)(s.pData + (s.iPos + 9) * 2) - 21955387490631764L) == 0L && s.VerifyRemainingTag(13u))
            {
                s.iPos += 13u;
                // The child parser continues from just after the tag name and reports whether this
                // method must consume the child's end tag.
                uNASSIGN_FRAME_ID.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var bScanEndTag2);
                if (bScanEndTag2)
                {
                    // The end tag needs 15 = 2 + 12 + 1 units. If the fast comparison finds any
                    // mismatch, ScanVerifyEndTag is given the expected name. The advance of 14 = 2
                    // + 12 below runs after either path.
                    s.AssureBuffer(15u);
                    if (*(uint*)(s.pData + s.iPos * 2) - 3080252 != 0 || *(long*)(s.pData + (s.iPos + 2) * 2) - 23081308872638537L != 0L || *(long*)(s.pData + (s.iPos + 6) * 2) - 18859188516290639L != 0L || *(long*)(s.pData + (s.iPos + 10) * 2) - 21955387490631764L != 0L)
                    {
                        s.ScanVerifyEndTag("INTRODUCTION");
                    }
                    s.iPos += 14u;
                    // After the name, one matching unit ends the end tag. Otherwise
                    // UnrecognizedTagsScanEndCurrentTag handles what remains.
                    if (*(ushort*)(s.pData + s.iPos * 2) == 62)
                    {
                        s.iPos++;
                    }
                    else
                    {
                        s.UnrecognizedTagsScanEndCurrentTag();
                    }
                }
            }
            // The tag is popped whether or not INTRODUCTION was present. An absent optional child
            // consumes nothing, so DELAY is tried at the same position.
            s.sp--;
            s.ScanWhitespaceAndComments();
            s.stackTags[++s.sp] = "DELAY";
            // DELAY has 5 characters, which gives 7 units buffered, an advance of 6, and 8 and 7
            // for the end tag, the same pattern as INTRODUCTION.
            s.AssureBuffer(7u);
            if (*(ushort*)(s.pData + s.iPos * 2) == 60 && *(ushort*)(s.pData + (s.iPos + 1) * 2) == 68 && (*(long*)(s.pData + (s.iPos + 1) * 2) - 18296199908229188L | (long)(*(ushort*)(s.pData + (s.iPos + 5) * 2) - 89u)) == 0L && s.VerifyRemainingTag(6u))
            {
                s.iPos += 6u;
                uNASSIGN_FRAME_ID.m_DELAY = TIME_VALUE.FromXml(s, out var bScanEndTag3);
                if (bScanEndTag3)
                {
                    s.AssureBuffer(8u);
                    if (*(uint*)(s.pData + s.iPos * 2) - 3080252 != 0 || *(long*)(s.pData + (s.iPos + 2) * 2) - 18296199908229188L != 0L || (long)(*(ushort*)(s.pData + (s.iPos + 6) * 2) - 89u) != 0L)
                    {
                        s.ScanVerifyEndTag("DELAY");
                    }
                    s.iPos += 7u;
                    if (*(ushort*)(s.pData + s.iPos * 2) == 62)
                    {
                        s.iPos++;
                    }
                    else
                    {
                        s.UnrecognizedTagsScanEndCurrentTag();
                    }
                }
            }
            s.sp--;
            s.ScanWhitespaceAndComments();
            s.stackTags[++s.sp] = "POSITION-IN-TABLE";
            // POSITION-IN-TABLE has 17 characters, which gives 19, 18, 20 and 19 units for the
            // buffer, advance, end-tag buffer and end-tag advance.
            s.AssureBuffer(19u);
            if (*(ushort*)(s.pData + s.iPos * 2) == 60 && *(ushort*)(s.pData + (s.iPos + 1) * 2) == 80 && (*(long*)(s.pData + (s.iPos + 1) * 2) - 20548029787340880L | *(long*)(s.pData + (s.iPos + 5) * 2) - 21955387490631764L | *(long*)(s.pData + (s.iPos + 9) * 2) - 12666708964212781L | *(long*)(s.pData + (s.iPos + 13) * 2) - 21392381702111316L | (long)(*(ushort*)(s.pData + (s.iPos + 17) * 2) - 69u)) == 0L && s.VerifyRemainingTag(18u))
            {
                s.iPos += 18u;
                // The POSITION-IN-TABLE content is parsed as INTEGER, while MESSAGE-ID further
                // down uses POSITIVE_INTEGER.
                uNASSIGN_FRAME_ID.m_POSITION_IN_TABLE = INTEGER.FromXml(s, out var bScanEndTag4);
                if (bScanEndTag4)
                {
                    s.AssureBuffer(20u);
                    if (*(uint*)(s.pData + s.iPos * 2) - 3080252 != 0 || *(long*)(s.pData + (s.iPos + 2) * 2) - 20548029787340880L != 0L || *(long*)(s.pData + (s.iPos + 6) * 2) - 21955387490631764L != 0L || *(long*)(s.pData + (s.iPos + 10) * 2) - 12666708964212781L != 0L || *(long*)(s.pData + (s.iPos + 14) * 2) - 21392381702111316L != 0L || (long)(*(ushort*)(s.pData + (s.iPos + 18) * 2) - 69u) != 0L)
                    {
                        s.ScanVerifyEndTag("POSITION-IN-TABLE");
                    }
                    s.iPos += 19u;
                    if (*(ushort*)(s.pData + s.iPos * 2) == 62)
                    {
                        s.iPos++;
                    }
                    else
                    {
                        s.UnrecognizedTagsScanEndCurrentTag();
                    }
                }
            }
            s.sp--;
            s.ScanWhitespaceAndComments();
            s.stackTags[++s.sp] = "ASSIGNED-CONTROLLER-REF";
            // ASSIGNED-CONTROLLER-REF has 23 characters, which gives 25, 24, 26 and 25 units.
            s.AssureBuffer(25u);
            if (*(ushort*)(s.pData + s.iPos * 2) == 60 && *(ushort*)(s.pData + (s.iPos + 1) * 2) == 65 && (*(long*)(s.pData + (s.iPos + 1) * 2) - 20548029787603009L | *(long*)(s.pData + (s.iPos + 5) * 2) - 19140594774179911L | *(long*)(s.pData + (s.iPos + 9) * 2) - 21955387490238509L | *(long*)(s.pData + (s.iPos + 13) * 2) - 21392437537800276L | *(long*)(s.pData + (s.iPos + 17) * 2) - 12666726143819852L | (long)(*(uint*)(s.pData + (s.iPos + 21) * 2) - 4522066) | (long)(*(ushort*)(s.pData + (s.iPos + 23) * 2) - 70u)) == 0L && s.VerifyRemainingTag(24u))
            {
                s.iPos += 24u;
                // Parsing of the reference content is delegated to the reference type specific to
                // this element.
                uNASSIGN_FRAME_ID.m_ASSIGNED_CONTROLLER_REF = UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF.FromXml(s, out var bScanEndTag5);
                if (bScanEndTag5)
                {
                    s.AssureBuffer(26u);
                    if (*(uint*)(s.pData + s.iPos * 2) - 3080252 != 0 || *(long*)(s.pData + (s.iPos + 2) * 2) - 20548029787603009L != 0L || *(long*)(s.pData + (s.iPos + 6) * 2) - 19140594774179911L != 0L || *(long*)(s.pData + (s.iPos + 10) * 2) - 21955387490238509L != 0L || *(long*)(s.pData + (s.iPos + 14) * 2) - 21392437537800276L != 0L || *(long*)(s.pData + (s.iPos + 18) * 2) - 12666726143819852L != 0L || (long)(*(uint*)(s.pData + (s.iPos + 22) * 2) - 4522066) != 0L || (long)(*(ushort*)(s.pData + (s.iPos + 24) * 2) - 70u) != 0L)
                    {
                        s.ScanVerifyEndTag("ASSIGNED-CONTROLLER-REF");
                    }
                    s.iPos += 25u;
                    if (*(ushort*)(s.pData + s.iPos * 2) == 62)
                    {
                        s.iPos++;
                    }
                    else
                    {
                        s.UnrecognizedTagsScanEndCurrentTag();
                    }
                }
            }
            s.sp--;
            s.ScanWhitespaceAndComments();
            s.stackTags[++s.sp] = "ASSIGNED-LIN-SLAVE-CONFIG-REF";
            // ASSIGNED-LIN-SLAVE-CONFIG-REF has 29 characters, which gives 31, 30, 32 and 31
            // units.
            s.AssureBuffer(31u);
            // This comparison shares its first two long constants with the ASSIGNED-CONTROLLER-REF
            // test above, so both names pass those two chunks alike and are told apart only by the
            // chunks after them.
            if (*(ushort*)(s.pData + s.iPos * 2) == 60 && *(ushort*)(s.pData + (s.iPos + 1) * 2) == 65 && (*(long*)(s.pData + (s.iPos + 1) * 2) - 20548029787603009L | *(long*)(s.pData + (s.iPos + 5) * 2) - 19140594774179911L | *(long*)(s.pData + (s.iPos + 9) * 2) - 21955361721024557L | *(long*)(s.pData + (s.iPos + 13) * 2) - 18296199909146669L | *(long*)(s.pData + (s.iPos + 17) * 2) - 18859016717664342L | *(long*)(s.pData + (s.iPos + 21) * 2) - 20547973952700495L | *(long*)(s.pData + (s.iPos + 25) * 2) - 19422125583302727L | (long)(*(ushort*)(s.pData + (s.iPos + 29) * 2) - 70u)) == 0L && s.VerifyRemainingTag(30u))
            {
                s.iPos += 30u;
                uNASSIGN_FRAME_ID.m_ASSIGNED_LIN_SLAVE_CONFIG_REF = UNASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF.FromXml(s, out var bScanEndTag6);
                if (bScanEndTag6)
                {
                    s.AssureBuffer(32u);
                    if (*(uint*)(s.pData + s.iPos * 2) - 3080252 != 0 || *(long*)(s.pData + (s.iPos + 2) * 2) - 20548029787603009L != 0L || *(long*)(s.pData + (s.iPos + 6) * 2) - 19140594774179911L != 0L || *(long*)(s.pData + (s.iPos + 10) * 2) - 21955361721024557L != 0L || *(long*)(s.pData + (s.iPos + 14) * 2) - 18296199909146669L != 0L || *(long*)(s.pData + (s.iPos + 18) * 2) - 18859016717664342L != 0L || *(long*)(s.pData + (s.iPos + 22) * 2) - 20547973952700495L != 0L || *(long*)(s.pData + (s.iPos + 26) * 2) - 19422125583302727L != 0L || (long)(*(ushort*)(s.pData + (s.iPos + 30) * 2) - 70u) != 0L)
                    {
                        s.ScanVerifyEndTag("ASSIGNED-LIN-SLAVE-CONFIG-REF");
                    }
                    s.iPos += 31u;
                    if (*(ushort*)(s.pData + s.iPos * 2) == 62)
                    {
                        s.iPos++;
                    }
                    else
                    {
                        s.UnrecognizedTagsScanEndCurrentTag();
                    }
                }
            }
            s.sp--;
            s.ScanWhitespaceAndComments();
            s.stackTags[++s.sp] = "MESSAGE-ID";
            // MESSAGE-ID has 10 characters, which gives 12, 11, 13 and 12 units.
            s.AssureBuffer(12u);
            if (*(ushort*)(s.pData + s.iPos * 2) == 60 && *(ushort*)(s.pData + (s.iPos + 1) * 2) == 77 && (*(long*)(s.pData + (s.iPos + 1) * 2) - 23362779553792077L | *(long*)(s.pData + (s.iPos + 5) * 2) - 12666670309376065L | (long)(*(uint*)(s.pData + (s.iPos + 9) * 2) - 4456521)) == 0L && s.VerifyRemainingTag(11u))
            {
                s.iPos += 11u;
                uNASSIGN_FRAME_ID.m_MESSAGE_ID = POSITIVE_INTEGER.FromXml(s, out var bScanEndTag7);
                if (bScanEndTag7)
                {
                    s.AssureBuffer(13u);
                    if (*(uint*)(s.pData + s.iPos * 2) - 3080252 != 0 || *(long*)(s.pData + (s.iPos + 2) * 2) - 23362779553792077L != 0L || *(long*)(s.pData + (s.iPos + 6) * 2) - 12666670309376065L != 0L || (long)(*(uint*)(s.pData + (s.iPos + 10) * 2) - 4456521) != 0L)
                    {
                        s.ScanVerifyEndTag("MESSAGE-ID");
                    }
                    s.iPos += 12u;
                    if (*(ushort*)(s.pData + s.iPos * 2) == 62)
                    {
                        s.iPos++;
                    }
                    else
                    {
                        s.UnrecognizedTagsScanEndCurrentTag();
                    }
                }
            }
            s.sp--;
            s.ScanWhitespaceAndComments();
            s.stackTags[++s.sp] = "UNASSIGNED-FRAME-TRIGGERING-REF";
            // UNASSIGNED-FRAME-TRIGGERING-REF has 31 characters, which gives 33, 32, 34 and 33
            // units. It is the longest name, so this is the largest buffer request.
            s.AssureBuffer(33u);
            if (*(ushort*)(s.pData + s.iPos * 2) == 60 && *(ushort*)(s.pData + (s.iPos + 1) * 2) == 85 && (*(long*)(s.pData + (s.iPos + 1) * 2) - 23362702244970581L | *(long*)(s.pData + (s.iPos + 5) * 2) - 21955353130893395L | *(long*)(s.pData + (s.iPos + 9) * 2) - 19703441647730757L | *(long*)(s.pData + (s.iPos + 13) * 2) - 19422104109776978L | *(long*)(s.pData + (s.iPos + 17) * 2) - 20548025492701229L | *(long*)(s.pData + (s.iPos + 21) * 2) - 23081244447670343L | *(long*)(s.pData + (s.iPos + 25) * 2) - 12666678899769417L | (long)(*(uint*)(s.pData + (s.iPos + 29) * 2) - 4522066) | (long)(*(ushort*)(s.pData + (s.iPos + 31) * 2) - 70u)) == 0L && s.VerifyRemainingTag(32u))
            {
                s.iPos += 32u;
                uNASSIGN_FRAME_ID.m_UNASSIGNED_FRAME_TRIGGERING_REF = UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF.FromXml(s, out var bScanEndTag8);
                if (bScanEndTag8)
                {
                    s.AssureBuffer(34u);
                    if (*(uint*)(s.pData + s.iPos * 2) - 3080252 != 0 || *(long*)(s.pData + (s.iPos + 2) * 2) - 23362702244970581L != 0L || *(long*)(s.pData + (s.iPos + 6) * 2) - 21955353130893395L != 0L || *(long*)(s.pData + (s.iPos + 10) * 2) - 19703441647730757L != 0L || *(long*)(s.pData + (s.iPos + 14) * 2) - 19422104109776978L != 0L || *(long*)(s.pData + (s.iPos + 18) * 2) - 20548025492701229L != 0L || *(long*)(s.pData + (s.iPos + 22) * 2) - 23081244447670343L != 0L || *(long*)(s.pData + (s.iPos + 26) * 2) - 12666678899769417L != 0L || (long)(*(uint*)(s.pData + (s.iPos + 30) * 2) - 4522066) != 0L || (long)(*(ushort*)(s.pData + (s.iPos + 32) * 2) - 70u) != 0L)
                    {
                        s.ScanVerifyEndTag("UNASSIGNED-FRAME-TRIGGERING-REF");
                    }
                    s.iPos += 33u;
                    if (*(ushort*)(s.pData + s.iPos * 2) == 62)
                    {
                        s.iPos++;
                    }
                    else
                    {
                        s.UnrecognizedTagsScanEndCurrentTag();
                    }
                }
            }
            // A child that is out of this order, or a repeat of one already read, matches no block
            // and is left at the scanner position for the caller.
            s.sp--;
            s.ScanWhitespaceAndComments();
        }
        else
        {
            s.ScanWhitespaceAndComments();
        }
        // Children that were absent are returned as null fields.
        return uNASSIGN_FRAME_ID;
    }
}
