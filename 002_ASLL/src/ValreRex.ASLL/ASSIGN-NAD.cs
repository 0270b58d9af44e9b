/*
 * Maps the ASSIGN-NAD element to objects and back, for two optional attributes (S and T) and six
 * optional child elements that must appear in a fixed order. ToXml and WriteXml append the start
 * tag, the attributes and each non-null child to an XmlStreamWriter, then close the element.
 * FromXml wraps the string in a scanner and hands it to Scan. Scan reads raw UTF-16 code units
 * from the scanner buffer through the CharAt, PairAt and QuadAt helpers, advancing s.Index as it
 * matches tags. The write order of the children matches the order in which Scan looks for them.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASSIGN_NAD;
using System;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
/// <summary>
/// Element ASSIGN-NAD with its XML writing and reading.
/// </summary>
public partial class ASSIGN_NAD : ARObjectBase
{
    public ASSIGN_NAD() {}
    /// <summary>
    /// Each child field stays null when its element is absent: Scan sets a field only when it
    /// matched that tag, and WriteXml skips null fields, so absent children also stay absent when
    /// written back.
    /// </summary>
    protected DOCUMENTATION_BLOCK m_INTRODUCTION;
    protected TIME_VALUE m_DELAY;
    protected INTEGER m_POSITION_IN_TABLE;
    protected ASSIGN_NADASSIGNED_CONTROLLER_REF m_ASSIGNED_CONTROLLER_REF;
    protected ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF m_ASSIGNED_LIN_SLAVE_CONFIG_REF;
    protected INTEGER m_NEW_NAD;
    public DOCUMENTATION_BLOCK INTRODUCTION
    {
        get { return m_INTRODUCTION; }
        set { m_INTRODUCTION = value; }
    }
    public TIME_VALUE DELAY
    {
        get { return m_DELAY; }
        set { m_DELAY = value; }
    }
    public INTEGER POSITION_IN_TABLE
    {
        get { return m_POSITION_IN_TABLE; }
        set { m_POSITION_IN_TABLE = value; }
    }
    public ASSIGN_NADASSIGNED_CONTROLLER_REF ASSIGNED_CONTROLLER_REF
    {
        get { return m_ASSIGNED_CONTROLLER_REF; }
        set { m_ASSIGNED_CONTROLLER_REF = value; }
    }
    public ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF ASSIGNED_LIN_SLAVE_CONFIG_REF
    {
        get { return m_ASSIGNED_LIN_SLAVE_CONFIG_REF; }
        set { m_ASSIGNED_LIN_SLAVE_CONFIG_REF = value; }
    }
    public INTEGER NEW_NAD
    {
        get { return m_NEW_NAD; }
        set { m_NEW_NAD = value; }
    }
    /// <summary>
    /// Writes the messages for this class into a byte stream.
    /// </summary>
    /// <param name="sbXml">Byte stream, message writing appends.</param>
    /// <param name="sTag">Message tag indicating the element name.</param>
    /// <param name="sType">Type descriptor overriding the existing one.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        #region Runtime check
        VersionGuard.Check();
        #endregion
        // WriteXml does not end the line after the closing tag, so ToXml appends CR LF itself;
        // every child written through ToXml therefore ends on its own line.
        WriteXml(sbXml, sTag, sType);
        #region Closing tag followed by newline
        sbXml.Append('\r', '\n');
        #endregion
    } // ToXml
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // The capacity is only an estimate passed to Reserve. For sTag "ASSIGN-NAD" (10 chars)
        // with S and T both null it is 5+10+5+0+5+0+10+12 = 47; a 3-char S adds 3*8 = 24, giving
        // 71.
        int capacity =
            // XML Tag "ASSIGN-NAD"
            + 5 + sTag.Length +
              + 5 + (m_S != null ? (m_S.Length * 8) : 0) +              // ASSIGN-NADS
              + 5 + (m_T != null ? (m_T.Length * 8) : 0) +              // ASSIGN-NADT
            + 10 + 12;
        sbXml.Reserve((uint)capacity);

        #region Tag preamble and optional type attribute writing
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The xsi:type attribute is written whenever the caller's type name differs from
        // "ASSIGN-NAD", including when sType is null; passing exactly "ASSIGN-NAD" omits it.
        if (sType != @"ASSIGN-NAD")
        {
            sbXml.Append(@" xsi:type=""ASSIGN-NAD""");
        }
        #endregion
        // attributes
        if (m_S != null)              // ASSIGN-NADS
        {
            // Attribute values go through AppendEscaped so that their quotes and markup cannot end
            // the attribute early; S is always written before T.
            sbXml.Append(@" S=""");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }                                // ASSIGN-NADS
        if (m_T != null)              // ASSIGN-NADT
        {
            sbXml.Append(@" T=""");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }                                // ASSIGN-NADT
        // Closing angle Bracket and newline.
        sbXml.Append('>', '\r', '\n');
        // Children are written in the same order in which Scan tries to match them. Scan checks
        // each tag once, in turn, so reordering these blocks would make Scan skip elements on
        // read-back.
        if (m_INTRODUCTION != null)   // INTRODUCTION
        {
            m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", "DOCUMENTATION-BLOCK");
        }
        if (m_DELAY != null)          // DELAY
        {
            m_DELAY.ToXml(sbXml, @"DELAY", "TIME-VALUE");
        }
        if (m_POSITION_IN_TABLE != null)// POSITION_IN_TABLE
        {
            m_POSITION_IN_TABLE.ToXml(sbXml, @"POSITION-IN-TABLE", "INTEGER");
        }
        if (m_ASSIGNED_CONTROLLER_REF != null)// ASSIGNED-CONTROLLER-REF
        {
            m_ASSIGNED_CONTROLLER_REF.ToXml(sbXml, @"ASSIGNED-CONTROLLER-REF", "ASSIGN-NADASSIGNED-CONTROLLER-REF");
        }
        if (m_ASSIGNED_LIN_SLAVE_CONFIG_REF != null)// ASSIGNED-LIN-SLAVE-CONFIG-REF
        {
            m_ASSIGNED_LIN_SLAVE_CONFIG_REF.ToXml(sbXml, @"ASSIGNED-LIN-SLAVE-CONFIG-REF", "ASSIGN-NADASSIGNED-LIN-SLAVE-CONFIG-REF");
        }
        if (m_NEW_NAD != null)        // NEW_NAD
        {
            m_NEW_NAD.ToXml(sbXml, @"NEW-NAD", "INTEGER");
        }
        #region Tag closure
        // AppendEndTag closes the element using the same tag name that opened it, so a
        // caller-chosen sTag round-trips.
        sbXml.AppendEndTag(sTag);
        #endregion
    } // WriteXml

    #region Static constructor method FromXml
    /// <summary>
    /// Parses the messages for this class from a byte stream.
    /// </summary>
    /// <param name="sXml">String to parse.</param>
    public static new ASSIGN_NAD FromXml (string sXml)
    {
        #region Runtime check
        VersionGuard.Check();
        #endregion
        // The scanner is disposed by the using block even if Scan throws.
        using (XmlScanner scanner = new
               XmlScanner(sXml, "ASSIGN-NAD", false))
        {
            bool bScanEndTag;
            // Whether the root had content is not needed here, so the end-tag flag is dropped and
            // only the parsed object is returned.
            return Scan(scanner, out bScanEndTag);
        } // using: scanner
    } // FromXml
    #endregion

    #region Buffer access
    /// <summary>
    /// The buffer holds 2-byte code units, so the byte offset is (Index + offset) * 2; for Index 10
    /// and offset 3 that is byte 26.
    /// </summary>
    private static unsafe ushort CharAt(XmlScanner s, uint offset)
    {
        return *(ushort*)((byte*)s.Buffer + (s.Index + offset) * 2ul);
    }
    /// <summary>
    /// Reads two consecutive code units as a single uint, so one comparison tests both of them.
    /// </summary>
    private static unsafe uint PairAt(XmlScanner s, uint offset)
    {
        return *(uint*)((byte*)s.Buffer + (s.Index + offset) * 2ul);
    }
    /// <summary>
    /// Reads four consecutive code units as a single long. The callers call s.Reserve first so that
    /// every unit they read lies within the count they reserved.
    /// </summary>
    private static unsafe long QuadAt(XmlScanner s, uint offset)
    {
        return *(long*)((byte*)s.Buffer + (s.Index + offset) * 2ul);
    }
    #endregion

    #region Static method Scan
    /// <summary>
    /// Expects s.Index to be just past the element name. Reads the attributes, then, if the tag has
    /// content, the children in fixed order. bScanEndTag reports whether content followed, in which
    /// case the caller must still match this element's closing tag.
    /// </summary>
    internal static unsafe ASSIGN_NAD Scan
        (XmlScanner s,
         out bool bScanEndTag)
    {
        #region Variable declarations
        ASSIGN_NAD result = new ASSIGN_NAD();
        // These flags make a repeated S or T attribute an error instead of letting the later value
        // overwrite the earlier one.
        bool bSFound = false;
        bool bTFound = false;
        #endregion
        #region Attribute loop
        for ( ; ; )
        {
            s.SkipSpace();
            // Two units are reserved because PairAt reads units 0 and 1.
            s.Reserve(2);
            s.CurrentAttribute = @"S";
            // The two-unit read is compared with one constant, so a name and its '=' are matched
            // in a single test. After a match, Index moves past both units and ReadAttributeValue
            // continues from the quote.
            if (PairAt(s, 0) == 3997779u)   // "S="
            {
                s.Index += 2u;
                #region Check attribute name redundance
                if (bSFound)
                {
                    // A second occurrence of S throws and parsing stops.
                    throw new XmlScanException
                        (Error.ERR_ALREADY_DEF_ATTRIBUTE,
                         "S",
                         s.LineInfo);
                } // if - check attribute redundance
                #endregion
                result.m_S = s.ReadAttributeValue();
                bSFound = true;
            }
            else
            {
                s.CurrentAttribute = @"T";
                // The T check runs only when S did not match, using the same two-unit test.
                if (PairAt(s, 0) == 3997780u)   // "T="
                {
                    s.Index += 2u;
                    #region Check attribute name redundance
                    if (bTFound)
                    {
                        throw new XmlScanException
                            (Error.ERR_ALREADY_DEF_ATTRIBUTE,
                             "T",
                             s.LineInfo);
                    } // if - check attribute redundance
                    #endregion
                    result.m_T = s.ReadAttributeValue();
                    bTFound = true;
                }
                else
                {
                    // && binds tighter than ||, so the loop ends on '>' or on '/' directly
                    // followed by '>'; a lone '/' does not end it.
                    if (CharAt(s, 0) == '>' || CharAt(s, 0) == '/' && CharAt(s, 1) == '>')
                    {
                        break;
                    } // if - End detection
                    // Any other attribute is skipped without being stored, and the loop continues
                    // with the next one.
                    s.SkipAttribute();
                }
            }
        }
        // The attribute name is cleared once attribute parsing is over, so it is not carried into
        // the child parsing.
        s.CurrentAttribute = null;
        #endregion
        #region Tag closure detection
        // A plain '>' is consumed here and means content follows. In any other case ScanTagEnd
        // decides the flag.
        bScanEndTag = true;
        if (CharAt(s, 0) == '>')
        {
            s.Index++;
        }
        else
        {
            bScanEndTag = s.ScanTagEnd();
        }
        #endregion
        // With no content, no child is searched for, and the result carries only the attributes.
        if (bScanEndTag)
        {
            #region Element INTRODUCTION
            s.SkipSpace();
            // Level and ElementPath are raised and set before the child is matched, then restored
            // afterwards. This keeps the path at this depth named after the element being tried,
            // whether or not it is present.
            s.Level++;
            s.ElementPath[s.Level] = @"INTRODUCTION";
            // Fourteen units cover '<', the 12 name units at 1..12 and the unit at 13 checked by
            // IsTagNameEnd.
            s.Reserve(14);
            // The single-unit checks fail fast before the wider reads. Each wide read is
            // subtracted from its constant and the differences are ORed, so the total is 0 only
            // when every difference is 0. IsTagNameEnd then rejects a longer name that merely
            // shares this prefix.
            if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'I' &&
                (QuadAt(s, 1) - 23081308872638537L |
                 QuadAt(s, 5) - 18859188516290639L |
                 QuadAt(s, 9) - 21955387490631764L) == 0L &&
                s.IsTagNameEnd(13u))
            {
                // Skips '<' and the 12 name units, leaving Index where the child's attribute
                // parsing expects it.
                s.Index += 13u;
                bool bIntroductionEnd;
                result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bIntroductionEnd);
                // The closing tag is looked for only when the child reported content. A child
                // without content needs no separate end tag.
                if (bIntroductionEnd)
                {
                    #region Proceed with tag end detection
                    s.Reserve(15);
                    // The end tag is checked the same way: a two-unit read at 0, then the name
                    // from unit 2 onward, giving 15 units with the unit after the name.
                    if (((long)(ulong)(PairAt(s, 0) - 3080252u) |
                         QuadAt(s, 2) - 23081308872638537L |
                         QuadAt(s, 6) - 18859188516290639L |
                         QuadAt(s, 10) - 21955387490631764L) != 0L)
                    {
                        s.ReportMissingEndTag(@"INTRODUCTION");
                    } // if - tag end detection
                    // Moves past the two leading units and the 12 name units, so Index is at the
                    // unit that should be '>'.
                    s.Index += 14u;
                    if (CharAt(s, 0) == '>')
                    {
                        s.Index++;
                    }
                    else
                    {
                        // If something other than '>' follows the name, ExpectTagClose handles
                        // what comes next.
                        s.ExpectTagClose();
                    }
                    #endregion
                }
            }
            // Level is restored whether or not INTRODUCTION was present, so the next child is
            // tried at the same depth.
            s.Level--;
            #endregion
            #region Element DELAY
            s.SkipSpace();
            s.Level++;
            s.ElementPath[s.Level] = @"DELAY";
            s.Reserve(7);
            // DELAY has 5 name units: a quad covers units 1..4, CharAt covers unit 5 and unit 6
            // must end the name. Casting a difference through uint keeps it non-negative: for 'X'
            // instead of 'Y', -1 becomes 4294967295, which is non-zero and fails the match.
            if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'D' &&
                (QuadAt(s, 1) - 18296199908229188L |
                 (long)(ulong)(uint)(CharAt(s, 5) - 'Y')) == 0L &&
                s.IsTagNameEnd(6u))
            {
                s.Index += 6u;
                bool bDelayEnd;
                result.m_DELAY = TIME_VALUE.Scan(s, out bDelayEnd);
                if (bDelayEnd)
                {
                    #region Proceed with tag end detection
                    s.Reserve(8);
                    if (((long)(ulong)(PairAt(s, 0) - 3080252u) |
                         QuadAt(s, 2) - 18296199908229188L |
                         (long)(ulong)(uint)(CharAt(s, 6) - 'Y')) != 0L)
                    {
                        s.ReportMissingEndTag(@"DELAY");
                    } // if - tag end detection
                    s.Index += 7u;
                    if (CharAt(s, 0) == '>')
                    {
                        s.Index++;
                    }
                    else
                    {
                        s.ExpectTagClose();
                    }
                    #endregion
                }
            }
            s.Level--;
            #endregion
            #region Element POSITION-IN-TABLE
            s.SkipSpace();
            s.Level++;
            s.ElementPath[s.Level] = @"POSITION-IN-TABLE";
            s.Reserve(19);
            // POSITION-IN-TABLE spans units 1..17: four quads cover 1..16 and CharAt covers unit
            // 17. Hence Reserve(19) and an advance of 18 units.
            if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'P' &&
                (QuadAt(s, 1) - 20548029787340880L |
                 QuadAt(s, 5) - 21955387490631764L |
                 QuadAt(s, 9) - 12666708964212781L |
                 QuadAt(s, 13) - 21392381702111316L |
                 (long)(ulong)(uint)(CharAt(s, 17) - 'E')) == 0L &&
                s.IsTagNameEnd(18u))
            {
                s.Index += 18u;
                bool bPositionEnd;
                // The value is parsed as INTEGER, and so is the value of NEW-NAD.
                result.m_POSITION_IN_TABLE = INTEGER.Scan(s, out bPositionEnd);
                if (bPositionEnd)
                {
                    #region Proceed with tag end detection
                    s.Reserve(20);
                    if (((long)(ulong)(PairAt(s, 0) - 3080252u) |
                         QuadAt(s, 2) - 20548029787340880L |
                         QuadAt(s, 6) - 21955387490631764L |
                         QuadAt(s, 10) - 12666708964212781L |
                         QuadAt(s, 14) - 21392381702111316L |
                         (long)(ulong)(uint)(CharAt(s, 18) - 'E')) != 0L)
                    {
                        s.ReportMissingEndTag(@"POSITION-IN-TABLE");
                    } // if - tag end detection
                    s.Index += 19u;
                    if (CharAt(s, 0) == '>')
                    {
                        s.Index++;
                    }
                    else
                    {
                        s.ExpectTagClose();
                    }
                    #endregion
                }
            }
            s.Level--;
            #endregion
            #region Element ASSIGNED-CONTROLLER-REF
            s.SkipSpace();
            s.Level++;
            s.ElementPath[s.Level] = @"ASSIGNED-CONTROLLER-REF";
            s.Reserve(25);
            // This check and the ASSIGNED-LIN-SLAVE-CONFIG-REF check share the same constants for
            // units 1..8 and first differ at the quad at unit 9. Both tags are tried in turn at
            // the same position, and the wrong one fails there. This name covers units 1..23:
            // quads to 20, a pair at 21..22 and CharAt at 23.
            if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'A' &&
                (QuadAt(s, 1) - 20548029787603009L |
                 QuadAt(s, 5) - 19140594774179911L |
                 QuadAt(s, 9) - 21955387490238509L |
                 QuadAt(s, 13) - 21392437537800276L |
                 QuadAt(s, 17) - 12666726143819852L |
                 (long)(ulong)(PairAt(s, 21) - 4522066u) |
                 (long)(ulong)(uint)(CharAt(s, 23) - 'F')) == 0L &&
                s.IsTagNameEnd(24u))
            {
                s.Index += 24u;
                bool bControllerRefEnd;
                result.m_ASSIGNED_CONTROLLER_REF =
                    ASSIGN_NADASSIGNED_CONTROLLER_REF.Scan(s, out bControllerRefEnd);
                if (bControllerRefEnd)
                {
                    #region Proceed with tag end detection
                    s.Reserve(26);
                    if (((long)(ulong)(PairAt(s, 0) - 3080252u) |
                         QuadAt(s, 2) - 20548029787603009L |
                         QuadAt(s, 6) - 19140594774179911L |
                         QuadAt(s, 10) - 21955387490238509L |
                         QuadAt(s, 14) - 21392437537800276L |
                         QuadAt(s, 18) - 12666726143819852L |
                         (long)(ulong)(PairAt(s, 22) - 4522066u) |
                         (long)(ulong)(uint)(CharAt(s, 24) - 'F')) != 0L)
                    {
                        s.ReportMissingEndTag(@"ASSIGNED-CONTROLLER-REF");
                    } // if - tag end detection
                    s.Index += 25u;
                    if (CharAt(s, 0) == '>')
                    {
                        s.Index++;
                    }
                    else
                    {
                        s.ExpectTagClose();
                    }
                    #endregion
                }
            }
            s.Level--;
            #endregion
            #region Element ASSIGNED-LIN-SLAVE-CONFIG-REF
            s.SkipSpace();
            s.Level++;
            s.ElementPath[s.Level] = @"ASSIGNED-LIN-SLAVE-CONFIG-REF";
            s.Reserve(31);
            // The 29 name units are covered by seven quads (1..28) and CharAt at 29; unit 30 must
            // end the name, hence Reserve(31).
            if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'A' &&
                (QuadAt(s, 1) - 20548029787603009L |
                 QuadAt(s, 5) - 19140594774179911L |
                 QuadAt(s, 9) - 21955361721024557L |
                 QuadAt(s, 13) - 18296199909146669L |
                 QuadAt(s, 17) - 18859016717664342L |
                 QuadAt(s, 21) - 20547973952700495L |
                 QuadAt(s, 25) - 19422125583302727L |
                 (long)(ulong)(uint)(CharAt(s, 29) - 'F')) == 0L &&
                s.IsTagNameEnd(30u))
            {
                s.Index += 30u;
                bool bSlaveConfigRefEnd;
                result.m_ASSIGNED_LIN_SLAVE_CONFIG_REF =
                    ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF.Scan(s, out bSlaveConfigRefEnd);
                if (bSlaveConfigRefEnd)
                {
                    #region Proceed with tag end detection
                    s.Reserve(32);
                    if (((long)(ulong)(PairAt(s, 0) - 3080252u) |
                         QuadAt(s, 2) - 20548029787603009L |
                         QuadAt(s, 6) - 19140594774179911L |
                         QuadAt(s, 10) - 21955361721024557L |
                         QuadAt(s, 14) - 18296199909146669L |
                         QuadAt(s, 18) - 18859016717664342L |
                         QuadAt(s, 22) - 20547973952700495L |
                         QuadAt(s, 26) - 19422125583302727L |
                         (long)(ulong)(uint)(CharAt(s, 30) - 'F')) != 0L)
                    {
                        s.ReportMissingEndTag(@"ASSIGNED-LIN-SLAVE-CONFIG-REF");
                    } // if - tag end detection
                    s.Index += 31u;
                    if (CharAt(s, 0) == '>')
                    {
                        s.Index++;
                    }
                    else
                    {
                        s.ExpectTagClose();
                    }
                    #endregion
                }
            }
            s.Level--;
            #endregion
            #region Element NEW-NAD
            s.SkipSpace();
            s.Level++;
            s.ElementPath[s.Level] = @"NEW-NAD";
            s.Reserve(9);
            // NEW-NAD is 7 units: a quad at 1..4, a pair at 5..6 and CharAt at 7, with unit 8
            // ending the name.
            if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'N' &&
                (QuadAt(s, 1) - 12666747618656334L |
                 (long)(ulong)(PairAt(s, 5) - 4259918u) |
                 (long)(ulong)(uint)(CharAt(s, 7) - 'D')) == 0L &&
                s.IsTagNameEnd(8u))
            {
                s.Index += 8u;
                bool bNewNadEnd;
                result.m_NEW_NAD = INTEGER.Scan(s, out bNewNadEnd);
                if (bNewNadEnd)
                {
                    #region Proceed with tag end detection
                    s.Reserve(10);
                    if (((long)(ulong)(PairAt(s, 0) - 3080252u) |
                         QuadAt(s, 2) - 12666747618656334L |
                         (long)(ulong)(PairAt(s, 6) - 4259918u) |
                         (long)(ulong)(uint)(CharAt(s, 8) - 'D')) != 0L)
                    {
                        s.ReportMissingEndTag(@"NEW-NAD");
                    } // if - tag end detection
                    s.Index += 9u;
                    if (CharAt(s, 0) == '>')
                    {
                        s.Index++;
                    }
                    else
                    {
                        s.ExpectTagClose();
                    }
                    #endregion
                }
            }
            s.Level--;
            #endregion
            // A child tag that did not match in its turn is left unread here. It is neither stored
            // nor reported by Scan.
            s.SkipSpace();
        } // if - tag end detection
        else
        {
            s.SkipSpace();
        } // if - tag end detection
        // A new object is returned even when no attribute or child matched; all of its fields are
        // then null.
        return result;
    } // Scan
    #endregion
} // end class ASSIGN_NAD
} // end namespace ValreRex.ASLL
