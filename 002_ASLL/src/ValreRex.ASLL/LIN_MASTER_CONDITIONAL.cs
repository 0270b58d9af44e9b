/*
 * Holds the optional children of a LIN-MASTER-CONDITIONAL element and converts the element to and
 * from XML text. ToXml writes the start tag with the optional S and T attributes, and an xsi:type
 * when the caller's expected type differs. It then writes each non-null child through that child's
 * own ToXml in a fixed order, followed by the end tag. FromXml wraps the string in a scanner and
 * hands it to ScanXml, which reads the attributes and then tries each child in that same order.
 * For each child it delegates the content to the child type's ScanXml and matches the child's end
 * tag itself; children missing from the input stay null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_MASTER_CONDITIONAL;
#pragma warning disable CS0109        // new member hides inherited member

namespace ValreRex.ASLL
{
using System;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

public partial class LIN_MASTER_CONDITIONAL : ARObjectBase
    {
    /// <summary>
    /// Stays null when the child was absent from scanned XML or never assigned; ToXml then emits
    /// nothing for it, and the same holds for every child field below.
    /// </summary>
    protected BOOLEAN m_WAKE_UP_BY_CONTROLLER_SUPPORTED;

    public BOOLEAN WAKE_UP_BY_CONTROLLER_SUPPORTED
        {
        get => m_WAKE_UP_BY_CONTROLLER_SUPPORTED;
        set => m_WAKE_UP_BY_CONTROLLER_SUPPORTED = value;
        }

    protected STRING m_PROTOCOL_VERSION;

    public STRING PROTOCOL_VERSION
        {
        get => m_PROTOCOL_VERSION;
        set => m_PROTOCOL_VERSION = value;
        }

    /// <summary>
    /// Unlike the other children, this type's ToXml takes only the tag name, with no type name
    /// argument.
    /// </summary>
    protected LIN_MASTER_CONDITIONALLIN_SLAVES m_LIN_SLAVES;

    public LIN_MASTER_CONDITIONALLIN_SLAVES LIN_SLAVES
        {
        get => m_LIN_SLAVES;
        set => m_LIN_SLAVES = value;
        }

    protected TIME_VALUE m_TIME_BASE;

    public TIME_VALUE TIME_BASE
        {
        get => m_TIME_BASE;
        set => m_TIME_BASE = value;
        }

    protected TIME_VALUE m_TIME_BASE_JITTER;

    public TIME_VALUE TIME_BASE_JITTER
        {
        get => m_TIME_BASE_JITTER;
        set => m_TIME_BASE_JITTER = value;
        }

    /// <summary>
    /// The property has the same name as its type. Inside this class that simple name resolves to
    /// the property, which is why ScanXml calls the type's ScanXml by its fully qualified name.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;

    public VARIATION_POINT VARIATION_POINT
        {
        get => m_VARIATION_POINT;
        set => m_VARIATION_POINT = value;
        }


    /// <summary>
    /// Runs RuntimeCheck.Verify before producing any output. The trailing CR LF puts whatever
    /// follows this element on a new line.
    /// </summary>
    public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {
        RuntimeCheck.Verify ();

        this.ToXmlPhaseThree (sbXml, sTag, sType);
        sbXml.Append ('\r', '\n');
        }

    internal void ToXmlPhaseThree
                (XmlStreamWriter sbXml, string sTag, string sType)
        {
        // Pre-sizes the writer from the tag length and 8 chars per attribute character, plus fixed
        // allowances. For example, sTag "LIN-MASTER-CONDITIONAL" (22 chars) with no S and no T
        // gives 5+22+5+5+22+12 = 71; an S of 3 chars adds 24, for 95. Children are not counted, so
        // their own writes must grow the buffer as needed.
        int nTotalChars = 5 + sTag.Length         // <TAG>
                               + (5 + ((m_S == null) ? 0 : 8 * m_S.Length))
                               + (5 + ((m_T == null) ? 0 : 8 * m_T.Length))
                               + 22                // termination
                               + 12
                                ;
        sbXml.EnsureCapacity ((uint)(nTotalChars));

        sbXml.Append ('<');
        sbXml.Append (sTag);
        // xsi:type is written only when the caller expects another type name, so a reader can
        // still tell this element's real type.
        if (sType != "LIN-MASTER-CONDITIONAL")
            sbXml.Append (" xsi:type=\"LIN-MASTER-CONDITIONAL\"");
        // Each attribute is written only when set, and its value passes through XmlEncode before
        // being wrapped in quotes.
        if (m_S != null)
            {
            sbXml.Append (" S=\"");
            sbXml.XmlEncode (m_S);
            sbXml.Append ('"');
            }
        if (m_T != null)
            {
            sbXml.Append (" T=\"");
            sbXml.XmlEncode (m_T);
            sbXml.Append ('"');
            }
        sbXml.Append ('>',(char) 13,(char) 10);
        // The order here must match the order ScanXml tries the children in. The scanner looks for
        // each child only once, in sequence, so reordering one side would drop data on a round
        // trip.
        if (m_WAKE_UP_BY_CONTROLLER_SUPPORTED != null)
            m_WAKE_UP_BY_CONTROLLER_SUPPORTED.ToXml (sbXml,
                "WAKE-UP-BY-CONTROLLER-SUPPORTED",
                "BOOLEAN");

        if (m_PROTOCOL_VERSION != null)
            m_PROTOCOL_VERSION.ToXml (sbXml,
                "PROTOCOL-VERSION",
                "STRING");

        if (m_LIN_SLAVES != null)
            m_LIN_SLAVES.ToXml (sbXml,
                "LIN-SLAVES");

        if (m_TIME_BASE != null)
            m_TIME_BASE.ToXml (sbXml,
                "TIME-BASE",
                "TIME-VALUE");

        if (m_TIME_BASE_JITTER != null)
            m_TIME_BASE_JITTER.ToXml (sbXml,
                "TIME-BASE-JITTER",
                "TIME-VALUE");

        if (m_VARIATION_POINT != null)
            m_VARIATION_POINT.ToXml (sbXml,
                "VARIATION-POINT",
                "VARIATION-POINT");

        // Closes with the same tag name the caller passed, not the element's own type name.
        sbXml.EndTag (sTag);
        return;
        }



    /// <summary>
    /// The scanner is built with the expected root name and disposed by the using statement. The
    /// end-tag flag from ScanXml is discarded because there is no enclosing element left to match.
    /// </summary>
    public static LIN_MASTER_CONDITIONAL FromXml (string sXml)
        {
        RuntimeCheck.Verify ();

        using (var s = new XmlScanner (sXml, "LIN-MASTER-CONDITIONAL", false))
            return ScanXml (s, out bool _);
        }

    /// <summary>
    /// Expects the scanner positioned just after the element's name inside its start tag. On
    /// return, bScanEndTag tells the caller whether this element had content, so the caller must
    /// match its end tag; the children below follow the same contract.
    /// </summary>
    internal static unsafe LIN_MASTER_CONDITIONAL ScanXml (XmlScanner s, out bool bScanEndTag)
        {
        var a = new LIN_MASTER_CONDITIONAL ();

        // The flags turn a second S or T into an ATTRIBUTE_DUPLICATE error instead of a silent
        // overwrite.
        bool bS = false;
        bool bT = false;
        for (;;)
            {
            s.SkipSpaces ();

            // Attribute 'S'
            s.EnsureCapacity (2);
            s.m_sBufferName = "S";
            // Tests the attribute name and the '=' as two chars. The EnsureCapacity(2) call above
            // makes both indexes readable.
            if (s.m_p [s.m_nPtr] == 'S' && s.m_p [s.m_nPtr + 1] == '=')
                {
                s.m_nPtr += 2;
                if (bS)
                    throw new XmlScanException (Error.ATTRIBUTE_DUPLICATE, "S", s.m_sXml);
                a.m_S = s.ScanAttributeContent ();
                bS = true;
                // Restarting the loop lets S and T appear in either order, with spaces between
                // them.
                continue;
                }

            // Attribute 'T'
            s.m_sBufferName = "T";
            if (s.m_p [s.m_nPtr] == 'T' && s.m_p [s.m_nPtr + 1] == '=')
                {
                s.m_nPtr += 2;
                if (bT)
                    throw new XmlScanException (Error.ATTRIBUTE_DUPLICATE, "T", s.m_sXml);
                a.m_T = s.ScanAttributeContent ();
                bT = true;
                continue;
                }

            // Only '>' or '/>' ends the attribute list. Any other text, including an unknown
            // attribute, goes to ReportBadAttributeOrEnd.
            if (s.m_p [s.m_nPtr] == '>'
            || (s.m_p [s.m_nPtr] == '/' && s.m_p [s.m_nPtr + 1] == '>'))
                break;
            s.ReportBadAttributeOrEnd ();
            }
        // Exit loop means this element instance has no attributes left.

        s.m_sBufferName = null;

        // A plain '>' means content follows, so the flag stays true. For '/>' the flag comes from
        // ScanEndOfElementTag, and a false result skips all child scanning.
        bScanEndTag = true;
        if (s.m_p [s.m_nPtr] == '>')
            s.m_nPtr++;
        else
            bScanEndTag = s.ScanEndOfElementTag ();
        if (bScanEndTag)
            {
            s.SkipSpaces ();


            // Scan subelement WAKE-UP-BY-CONTROLLER-SUPPORTED
            s.m_nStackDepth++;
            // Pushes the child's name onto the tag stack for the length of its scan. The matching
            // decrement runs whether or not the child was found, keeping the stack depth in step
            // with the nesting.
            s.m_aTagStack [s.m_nStackDepth] = "WAKE-UP-BY-CONTROLLER-SUPPORTED";
            // Requests 33 chars, enough for the reads up to offset 31 and the name-end check at
            // offset 32.
            s.EnsureCapacity (33);
            // After the '<' and first-letter tests, reads the following chars in 8-byte and 4-byte
            // blocks and subtracts fixed constants. The results are ORed so that any single
            // mismatch leaves the total non-zero; IsEndOfName then checks the position just after
            // the name.
            if (s.m_p [s.m_nPtr] == '<'
                    && s.m_p [s.m_nPtr + 1] == 'W'
                    && (*(long*) (s.m_p + s.m_nPtr + 1) - 19422095519842391L
                       | *(long*) (s.m_p + s.m_nPtr + 5) - 12666717554933805L
                       | *(long*) (s.m_p + s.m_nPtr + 9) - 18859016718975042L
                       | *(long*) (s.m_p + s.m_nPtr + 13) - 23081308872638543L
                       | *(long*) (s.m_p + s.m_nPtr + 17) - 19422099815530575L
                       | *(long*) (s.m_p + s.m_nPtr + 21) - 23925729505640530L
                       | *(long*) (s.m_p + s.m_nPtr + 25) - 23081287397933136L
                       | *(uint*) (s.m_p + s.m_nPtr + 29) - 4522068U
                       | (uint) (s.m_p [s.m_nPtr + 31] - 68))
                        == 0
                    && s.IsEndOfName (32))
                {
                // Advances past '<' and the 31-char name, so BOOLEAN.ScanXml starts where this
                // method started, just after the name.
                s.m_nPtr += 32;

                bool bWAKE_UP_BY_CONTROLLER_SUPPORTED;
                a.m_WAKE_UP_BY_CONTROLLER_SUPPORTED =
                        BOOLEAN.ScanXml (s, out bWAKE_UP_BY_CONTROLLER_SUPPORTED);
                // A true flag means the child had content and its end tag must come next. A false
                // flag means the child closed itself and nothing more is consumed.
                if (bWAKE_UP_BY_CONTROLLER_SUPPORTED)
                    {
                    // Expecting end tag.
                    s.EnsureCapacity (34);
                    // Compares the end tag with fixed constants the same way as the start tag. A
                    // mismatch is reported under this child's name.
                    if ((*(uint*) (s.m_p + s.m_nPtr) - 3080252U
                       | *(long*) (s.m_p + s.m_nPtr + 2) - 19422095519842391L
                       | *(long*) (s.m_p + s.m_nPtr + 6) - 12666717554933805L
                       | *(long*) (s.m_p + s.m_nPtr + 10) - 18859016718975042L
                       | *(long*) (s.m_p + s.m_nPtr + 14) - 23081308872638543L
                       | *(long*) (s.m_p + s.m_nPtr + 18) - 19422099815530575L
                       | *(long*) (s.m_p + s.m_nPtr + 22) - 23925729505640530L
                       | *(long*) (s.m_p + s.m_nPtr + 26) - 23081287397933136L
                       | *(uint*) (s.m_p + s.m_nPtr + 30) - 4522068U
                       | (uint) (s.m_p [s.m_nPtr + 32] - 68))
                        != 0)
                        s.ReportUnexpectedTag ("WAKE-UP-BY-CONTROLLER-SUPPORTED");

                    // Skips 2 + 31 chars of the end tag. A '>' right after is consumed here;
                    // anything else is left to ScanCloseOfEndTag.
                    s.m_nPtr += 33;
                    if (s.m_p [s.m_nPtr] == '>')
                        s.m_nPtr++;
                    else
                        s.ScanCloseOfEndTag ();
                    }
                }
            // If the child was absent, nothing was consumed, and the next child is tried at the
            // same position.
            s.m_nStackDepth--;
            s.SkipSpaces ();


            // Scan subelement PROTOCOL-VERSION
            s.m_nStackDepth++;
            s.m_aTagStack [s.m_nStackDepth] = "PROTOCOL-VERSION";
            s.EnsureCapacity (18);
            // Same scheme for a 16-char name: the match advances 17 chars, and the end tag
            // advances 18.
            if (s.m_p [s.m_nPtr] == '<'
                    && s.m_p [s.m_nPtr + 1] == 'P'
                    && (*(long*) (s.m_p + s.m_nPtr + 1) - 23644237351485520L
                       | *(long*) (s.m_p + s.m_nPtr + 5) - 21392437536817231L
                       | *(long*) (s.m_p + s.m_nPtr + 9) - 23081244448653357L
                       | *(long*) (s.m_p + s.m_nPtr + 13) - 21955387490631763L)
                        == 0
                    && s.IsEndOfName (17))
                {
                s.m_nPtr += 17;

                bool bPROTOCOL_VERSION;
                // A missing PROTOCOL-VERSION leaves the field null rather than an empty STRING.
                a.m_PROTOCOL_VERSION = STRING.ScanXml (s, out bPROTOCOL_VERSION);
                if (bPROTOCOL_VERSION)
                    {
                    // Expecting end tag.
                    s.EnsureCapacity (19);
                    if ((*(uint*) (s.m_p + s.m_nPtr) - 3080252U
                       | *(long*) (s.m_p + s.m_nPtr + 2) - 23644237351485520L
                       | *(long*) (s.m_p + s.m_nPtr + 6) - 21392437536817231L
                       | *(long*) (s.m_p + s.m_nPtr + 10) - 23081244448653357L
                       | *(long*) (s.m_p + s.m_nPtr + 14) - 21955387490631763L)
                        != 0)
                        s.ReportUnexpectedTag ("PROTOCOL-VERSION");

                    s.m_nPtr += 18;
                    if (s.m_p [s.m_nPtr] == '>')
                        s.m_nPtr++;
                    else
                        s.ScanCloseOfEndTag ();
                    }
                }
            s.m_nStackDepth--;
            s.SkipSpaces ();


            // Scan subelement LIN-SLAVES
            s.m_nStackDepth++;
            s.m_aTagStack [s.m_nStackDepth] = "LIN-SLAVES";
            s.EnsureCapacity (12);
            // LIN-SLAVES has 10 chars, so the start advances 11 and the end tag 12. The child
            // type's ScanXml handles its own inner list.
            if (s.m_p [s.m_nPtr] == '<'
                    && s.m_p [s.m_nPtr + 1] == 'L'
                    && (*(long*) (s.m_p + s.m_nPtr + 1) - 12666708964212812L
                       | *(long*) (s.m_p + s.m_nPtr + 5) - 24207127174971475L
                       | *(uint*) (s.m_p + s.m_nPtr + 9) - 5439557U)
                        == 0
                    && s.IsEndOfName (11))
                {
                s.m_nPtr += 11;

                bool bLIN_SLAVES;
                a.m_LIN_SLAVES =
                        LIN_MASTER_CONDITIONALLIN_SLAVES.ScanXml (s, out bLIN_SLAVES);
                if (bLIN_SLAVES)
                    {
                    // Expecting end tag.
                    s.EnsureCapacity (13);
                    if ((*(uint*) (s.m_p + s.m_nPtr) - 3080252U
                       | *(long*) (s.m_p + s.m_nPtr + 2) - 12666708964212812L
                       | *(long*) (s.m_p + s.m_nPtr + 6) - 24207127174971475L
                       | *(uint*) (s.m_p + s.m_nPtr + 10) - 5439557U)
                        != 0)
                        s.ReportUnexpectedTag ("LIN-SLAVES");

                    s.m_nPtr += 12;
                    if (s.m_p [s.m_nPtr] == '>')
                        s.m_nPtr++;
                    else
                        s.ScanCloseOfEndTag ();
                    }
                }
            s.m_nStackDepth--;
            s.SkipSpaces ();


            // Scan subelement TIME-BASE
            s.m_nStackDepth++;
            s.m_aTagStack [s.m_nStackDepth] = "TIME-BASE";
            s.EnsureCapacity (11);
            // TIME-BASE-JITTER begins with this 9-char name, so this match depends on the
            // IsEndOfName(10) test at the position just after it.
            if (s.m_p [s.m_nPtr] == '<'
                    && s.m_p [s.m_nPtr + 1] == 'T'
                    && (*(long*) (s.m_p + s.m_nPtr + 1) - 19422104110301268L
                       | *(long*) (s.m_p + s.m_nPtr + 5) - 23362702244184109L
                       | (uint) (s.m_p [s.m_nPtr + 9] - 69))
                        == 0
                    && s.IsEndOfName (10))
                {
                s.m_nPtr += 10;

                bool bTIME_BASE;
                // The same TIME_VALUE scanner fills both TIME-BASE and TIME-BASE-JITTER; only the
                // tag name differs.
                a.m_TIME_BASE = TIME_VALUE.ScanXml (s, out bTIME_BASE);
                if (bTIME_BASE)
                    {
                    // Expecting end tag.
                    s.EnsureCapacity (12);
                    if ((*(uint*) (s.m_p + s.m_nPtr) - 3080252U
                       | *(long*) (s.m_p + s.m_nPtr + 2) - 19422104110301268L
                       | *(long*) (s.m_p + s.m_nPtr + 6) - 23362702244184109L
                       | (uint) (s.m_p [s.m_nPtr + 10] - 69))
                        != 0)
                        s.ReportUnexpectedTag ("TIME-BASE");

                    s.m_nPtr += 11;
                    if (s.m_p [s.m_nPtr] == '>')
                        s.m_nPtr++;
                    else
                        s.ScanCloseOfEndTag ();
                    }
                }
            s.m_nStackDepth--;
            s.SkipSpaces ();


            // Scan subelement TIME-BASE-JITTER
            s.m_nStackDepth++;
            s.m_aTagStack [s.m_nStackDepth] = "TIME-BASE-JITTER";
            s.EnsureCapacity (18);
            // Tried only after TIME-BASE, so a JITTER element placed before TIME-BASE is not
            // recognised as either child here.
            if (s.m_p [s.m_nPtr] == '<'
                    && s.m_p [s.m_nPtr + 1] == 'T'
                    && (*(long*) (s.m_p + s.m_nPtr + 1) - 19422104110301268L
                       | *(long*) (s.m_p + s.m_nPtr + 5) - 23362702244184109L
                       | *(long*) (s.m_p + s.m_nPtr + 9) - 20547991130406981L
                       | *(long*) (s.m_p + s.m_nPtr + 13) - 23081244448522324L)
                        == 0
                    && s.IsEndOfName (17))
                {
                s.m_nPtr += 17;

                bool bTIME_BASE_JITTER;
                a.m_TIME_BASE_JITTER = TIME_VALUE.ScanXml (s, out bTIME_BASE_JITTER);
                if (bTIME_BASE_JITTER)
                    {
                    // Expecting end tag.
                    s.EnsureCapacity (19);
                    if ((*(uint*) (s.m_p + s.m_nPtr) - 3080252U
                       | *(long*) (s.m_p + s.m_nPtr + 2) - 19422104110301268L
                       | *(long*) (s.m_p + s.m_nPtr + 6) - 23362702244184109L
                       | *(long*) (s.m_p + s.m_nPtr + 10) - 20547991130406981L
                       | *(long*) (s.m_p + s.m_nPtr + 14) - 23081244448522324L)
                        != 0)
                        s.ReportUnexpectedTag ("TIME-BASE-JITTER");

                    s.m_nPtr += 18;
                    if (s.m_p [s.m_nPtr] == '>')
                        s.m_nPtr++;
                    else
                        s.ScanCloseOfEndTag ();
                    }
                }
            s.m_nStackDepth--;
            s.SkipSpaces ();


            // Scan subelement VARIATION-POINT
            s.m_nStackDepth++;
            s.m_aTagStack [s.m_nStackDepth] = "VARIATION-POINT";
            s.EnsureCapacity (17);
            // VARIATION-POINT has 15 chars, so the start advances 16 and the end tag 17.
            if (s.m_p [s.m_nPtr] == '<'
                    && s.m_p [s.m_nPtr + 1] == 'V'
                    && (*(long*) (s.m_p + s.m_nPtr + 1) - 20548025491456086L
                       | *(long*) (s.m_p + s.m_nPtr + 5) - 22236836698259521L
                       | *(long*) (s.m_p + s.m_nPtr + 9) - 22236866760474702L
                       | *(uint*) (s.m_p + s.m_nPtr + 13) - 5111881U
                       | (uint) (s.m_p [s.m_nPtr + 15] - 84))
                        == 0
                    && s.IsEndOfName (16))
                {
                s.m_nPtr += 16;

                bool bVARIATION_POINT;
                a.m_VARIATION_POINT =
                        ValreRex.ASLL.VARIATION_POINT.ScanXml (s, out bVARIATION_POINT);
                if (bVARIATION_POINT)
                    {
                    // Expecting end tag.
                    s.EnsureCapacity (18);
                    if ((*(uint*) (s.m_p + s.m_nPtr) - 3080252U
                       | *(long*) (s.m_p + s.m_nPtr + 2) - 20548025491456086L
                       | *(long*) (s.m_p + s.m_nPtr + 6) - 22236836698259521L
                       | *(long*) (s.m_p + s.m_nPtr + 10) - 22236866760474702L
                       | *(uint*) (s.m_p + s.m_nPtr + 14) - 5111881U
                       | (uint) (s.m_p [s.m_nPtr + 16] - 84))
                        != 0)
                        s.ReportUnexpectedTag ("VARIATION-POINT");

                    s.m_nPtr += 17;
                    if (s.m_p [s.m_nPtr] == '>')
                        s.m_nPtr++;
                    else
                        s.ScanCloseOfEndTag ();
                    }
                }
            s.m_nStackDepth--;
            s.SkipSpaces ();
            }
        else
            s.SkipSpaces ();
        // For a self-closing element, only S and T can be set, and every child field stays null.
        return a;
        }
    }
}
