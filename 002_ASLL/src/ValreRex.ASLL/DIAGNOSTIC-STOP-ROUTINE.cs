/*
 * Converts a DIAGNOSTIC-STOP-ROUTINE element between XML text and an object holding its S, T and
 * UUID attributes and eleven optional or required children. ToXml and WriteElement write the start
 * tag, then each non-null child in a fixed order, then the end tag. FromXml wraps the string in a
 * scanner and passes it to Scan. Scan reads attributes in any order, then expects the children in
 * that same fixed order, each at most once, working directly on the scanner's character buffer and
 * Position. Each child parser leaves its own closing tag for the level above, so every child block
 * here matches one after the child returns.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STOP_ROUTINE;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL;

public partial class DIAGNOSTIC_STOP_ROUTINE : ARIdentifiable
{
    /// <summary>
    /// Optional child, written right after SHORT-NAME and recognized by Scan only in that slot; it
    /// stays null when the element is absent.
    /// </summary>
    protected DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    /// <summary>
    /// Written and scanned after ANNOTATIONS and before REQUESTS; it is the only child here whose
    /// type name is built from this class's own name plus the child tag.
    /// </summary>
    protected DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

    /// <summary>
    /// REQUESTS and RESPONSES are the last two children in both the writer and the scanner, in that
    /// order.
    /// </summary>
    protected DIAGNOSTIC_STOP_ROUTINEREQUESTS m_REQUESTS;

    protected DIAGNOSTIC_STOP_ROUTINERESPONSES m_RESPONSES;

    public DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get => m_SHORT_NAME_FRAGMENTS;
        set => m_SHORT_NAME_FRAGMENTS = value;
    }

    public DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
    {
        get => m_ACCESS_PERMISSION_REF;
        set => m_ACCESS_PERMISSION_REF = value;
    }

    public DIAGNOSTIC_STOP_ROUTINEREQUESTS REQUESTS
    {
        get => m_REQUESTS;
        set => m_REQUESTS = value;
    }

    public DIAGNOSTIC_STOP_ROUTINERESPONSES RESPONSES
    {
        get => m_RESPONSES;
        set => m_RESPONSES = value;
    }

    /// <summary>
    /// Writes the complete element followed by a CRLF, so each element written through ToXml ends
    /// on its own line, while WriteElement stops right after the end tag. Registration.Check runs
    /// before anything is written, as it also does in FromXml.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        Registration.Check();
        WriteElement(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Size estimate from fixed amounts, the tag length, and eight per character of each
        // non-null attribute value. Example: tag DIAGNOSTIC-STOP-ROUTINE (23 chars), S and T null,
        // a 36-character UUID gives 5+23+5+5+8+288+23+12 = 369.
        int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 23 + 12;
        sbXml.EnsureCapacity((uint)num);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is added only when the caller's expected type differs from this element's own
        // type, so a parent that already declares DIAGNOSTIC-STOP-ROUTINE gets a bare tag. Scan
        // does not look for this attribute and skips it as unknown.
        if (sType != "DIAGNOSTIC-STOP-ROUTINE")
        {
            sbXml.Append(" xsi:type=\"DIAGNOSTIC-STOP-ROUTINE\"");
        }
        // Each attribute is written only when its field is non-null, and its value goes through
        // AppendEscaped before being placed between the quotes.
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
        // The start tag is always closed with '>' and a CRLF even when no child follows, so the
        // writer never produces the self-closing form.
        sbXml.Append('>', '\r', '\n');
        // Scan throws ChildMissing when SHORT-NAME is absent, so only a routine whose SHORT-NAME
        // is set can be read back by Scan.
        if (m_SHORT_NAME != null)
        {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        // The order of these child writes has to match the order of the checks in Scan; a child
        // written out of that order would not be recognized when reading.
        if (m_SHORT_NAME_FRAGMENTS != null)
        {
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
        if (m_ACCESS_PERMISSION_REF != null)
        {
            // The second argument is the expected type name, which the child can compare with its
            // own, as this class does with sType.
            m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-STOP-ROUTINEACCESS-PERMISSION-REF");
        }
        if (m_REQUESTS != null)
        {
            m_REQUESTS.ToXml(sbXml, "REQUESTS");
        }
        if (m_RESPONSES != null)
        {
            m_RESPONSES.ToXml(sbXml, "RESPONSES");
        }
        // All children are done, so the element is closed with the tag name the caller supplied,
        // not with a fixed name.
        sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Scans the whole string as one DIAGNOSTIC-STOP-ROUTINE element and returns the new object.
    /// The scanner is disposed when the method exits, whether it returns or throws.
    /// </summary>
    public static DIAGNOSTIC_STOP_ROUTINE FromXml(string sXml)
    {
        Registration.Check();
        using XmlScanner scanner = new XmlScanner(sXml, "DIAGNOSTIC-STOP-ROUTINE", false);
        // The end-tag flag is discarded because no enclosing element is left to match a closing
        // tag against.
        return Scan(scanner, out var _);
    }

    /// <summary>
    /// Compares text character by character with the buffer starting at Position, without moving
    /// Position. It does no bounds check of its own; each caller first calls EnsureCapacity with
    /// one more than the text length, because after advancing past the text it reads the next
    /// character to test for '&gt;'.
    /// </summary>
    private static unsafe bool MatchesAt(XmlScanner s, string text)
    {
        for (int i = 0; i < text.Length; i++)
        {
            if (s.Buffer[s.Position + i] != text[i])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Parses one DIAGNOSTIC-STOP-ROUTINE starting right after the element name in its start tag;
    /// callers advance Position past "&lt;NAME" before calling, as this method does for its own
    /// children. bScanEndTag is set when the element has content, and in that case the caller must
    /// match this element's closing tag.
    /// </summary>
    internal static unsafe DIAGNOSTIC_STOP_ROUTINE Scan(XmlScanner s, out bool bScanEndTag)
    {
        DIAGNOSTIC_STOP_ROUTINE routine = new DIAGNOSTIC_STOP_ROUTINE();
        bool hasS = false;
        bool hasT = false;
        bool hasUuid = false;
        // Attribute loop: each pass skips whitespace, then either reads one known attribute, stops
        // at '>' or '/>', or skips one unknown attribute.
        while (true)
        {
            s.SkipWhitespace();
            // Five characters cover the longest lookahead in this loop, "UUID=".
            s.EnsureCapacity(5);
            s.CurrentAttribute = "S";
            // A match needs the name to be followed directly by '='; "S =" or a longer name
            // starting with S does not match here and ends up in SkipAttribute.
            if (s.Buffer[s.Position] == 'S' && s.Buffer[s.Position + 1] == '=')
            {
                s.Position += 2;
                if (hasS)
                {
                    // Any repeat of S, T or UUID within one start tag raises AttributeDoubled
                    // instead of overwriting the first value.
                    throw new XmlScanException(Error.AttributeDoubled, "S", s.Location);
                }
                routine.m_S = s.ReadAttributeValue();
                hasS = true;
                continue;
            }
            s.CurrentAttribute = "T";
            if (s.Buffer[s.Position] == 'T' && s.Buffer[s.Position + 1] == '=')
            {
                s.Position += 2;
                if (hasT)
                {
                    throw new XmlScanException(Error.AttributeDoubled, "T", s.Location);
                }
                routine.m_T = s.ReadAttributeValue();
                hasT = true;
                continue;
            }
            s.CurrentAttribute = "UUID";
            // All five characters must match, so a name such as "UUIDX" is not read as UUID.
            if (s.Buffer[s.Position] == 'U' && s.Buffer[s.Position + 1] == 'U' && s.Buffer[s.Position + 2] == 'I' && s.Buffer[s.Position + 3] == 'D' && s.Buffer[s.Position + 4] == '=')
            {
                s.Position += 5;
                if (hasUuid)
                {
                    throw new XmlScanException(Error.AttributeDoubled, "UUID", s.Location);
                }
                routine.m_UUID = s.ReadAttributeValue();
                hasUuid = true;
            }
            else
            {
                // Neither '>' nor '/>' is consumed here; the code after the loop decides how the
                // start tag closes.
                if (s.Buffer[s.Position] == '>')
                {
                    break;
                }
                if (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')
                {
                    break;
                }
                // Unknown attributes, including xsi:type, are skipped rather than rejected.
                s.SkipAttribute();
            }
        }
        // CurrentAttribute was set before each test above and is cleared here once attribute
        // scanning is done.
        s.CurrentAttribute = null;
        // A plain '>' means children and a closing tag follow; any other close (the loop stopped
        // at '/>') is left to ReadStartTagClose, whose result decides whether children are
        // scanned.
        bScanEndTag = true;
        if (s.Buffer[s.Position] == '>')
        {
            s.Position++;
        }
        else
        {
            bScanEndTag = s.ReadStartTagClose();
        }
        // Children are read only when the start tag left the element open; otherwise all child
        // fields stay null.
        if (bScanEndTag)
        {
            s.SkipWhitespace();
            // Each child slot pushes its expected name onto ElementStack one level deeper and pops
            // it after the attempt, so Depth is back to its entry value when Scan returns.
            s.Depth++;
            s.ElementStack[s.Depth] = "SHORT-NAME";
            s.EnsureCapacity(12);
            // IsNameEnd is tested at offset 11, right after the 11 characters of "<SHORT-NAME";
            // without it the same comparison would also accept "<SHORT-NAME-FRAGMENTS" as
            // SHORT-NAME.
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'S' && s.Buffer[s.Position + 2] == 'H' && s.Buffer[s.Position + 3] == 'O' && s.Buffer[s.Position + 4] == 'R' && s.Buffer[s.Position + 5] == 'T' && s.Buffer[s.Position + 6] == '-' && s.Buffer[s.Position + 7] == 'N' && s.Buffer[s.Position + 8] == 'A' && s.Buffer[s.Position + 9] == 'M' && s.Buffer[s.Position + 10] == 'E' && s.IsNameEnd(11u))
            {
                s.Position += 11;
                // Like this method, the child scanner reports through its out flag whether its
                // closing tag still has to be consumed here.
                routine.m_SHORT_NAME = IDENTIFIER.Scan(s, out var bScanEndTag2);
                if (bScanEndTag2)
                {
                    // 13 characters: the 12 of "</SHORT-NAME" plus the one tested for '>' after
                    // Position moves past them.
                    s.EnsureCapacity(13);
                    if (!MatchesAt(s, "</SHORT-NAME"))
                    {
                        s.EndTagMismatch("SHORT-NAME");
                    }
                    s.Position += 12;
                    // A closing tag ended directly by '>' is consumed here; any other character is
                    // handed to SkipEndTag.
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            else
            {
                // SHORT-NAME is the only required child; a routine with content but without
                // SHORT-NAME as its first child fails here.
                throw new XmlScanException(Error.ChildMissing, "SHORT-NAME", s.Location);
            }
            // From here on the children are optional: when a tag does not match, nothing is
            // consumed and the field keeps its null value.
            s.Depth--;
            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
            s.EnsureCapacity(22);
            // 21 characters of "<SHORT-NAME-FRAGMENTS" plus one for IsNameEnd at offset 21 make
            // the 22 asked for just above.
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'S' && s.Buffer[s.Position + 2] == 'H' && s.Buffer[s.Position + 3] == 'O' && s.Buffer[s.Position + 4] == 'R' && s.Buffer[s.Position + 5] == 'T' && s.Buffer[s.Position + 6] == '-' && s.Buffer[s.Position + 7] == 'N' && s.Buffer[s.Position + 8] == 'A' && s.Buffer[s.Position + 9] == 'M' && s.Buffer[s.Position + 10] == 'E' && s.Buffer[s.Position + 11] == '-' && s.Buffer[s.Position + 12] == 'F' && s.Buffer[s.Position + 13] == 'R' && s.Buffer[s.Position + 14] == 'A' && s.Buffer[s.Position + 15] == 'G' && s.Buffer[s.Position + 16] == 'M' && s.Buffer[s.Position + 17] == 'E' && s.Buffer[s.Position + 18] == 'N' && s.Buffer[s.Position + 19] == 'T' && s.Buffer[s.Position + 20] == 'S' && s.IsNameEnd(21u))
            {
                s.Position += 21;
                routine.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS.Scan(s, out var bScanEndTag3);
                if (bScanEndTag3)
                {
                    s.EnsureCapacity(23);
                    // "</SHORT-NAME-FRAGMENTS" is 22 characters, matching the Position advance of
                    // 22 that follows and the 23 requested before the check.
                    if (!MatchesAt(s, "</SHORT-NAME-FRAGMENTS"))
                    {
                        s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
                    }
                    s.Position += 22;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[s.Depth] = "LONG-NAME";
            s.EnsureCapacity(11);
            // The same pattern repeats for each remaining child: lookahead length is the tag
            // length plus one, then the closing tag is matched with a length one greater than the
            // opening name.
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'L' && s.Buffer[s.Position + 2] == 'O' && s.Buffer[s.Position + 3] == 'N' && s.Buffer[s.Position + 4] == 'G' && s.Buffer[s.Position + 5] == '-' && s.Buffer[s.Position + 6] == 'N' && s.Buffer[s.Position + 7] == 'A' && s.Buffer[s.Position + 8] == 'M' && s.Buffer[s.Position + 9] == 'E' && s.IsNameEnd(10u))
            {
                s.Position += 10;
                routine.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out var bScanEndTag4);
                if (bScanEndTag4)
                {
                    s.EnsureCapacity(12);
                    if (!MatchesAt(s, "</LONG-NAME"))
                    {
                        s.EndTagMismatch("LONG-NAME");
                    }
                    s.Position += 11;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[s.Depth] = "DESC";
            s.EnsureCapacity(6);
            // "<DESC" is five characters, so IsNameEnd at offset 5 keeps a longer tag beginning
            // with DESC from matching.
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'D' && s.Buffer[s.Position + 2] == 'E' && s.Buffer[s.Position + 3] == 'S' && s.Buffer[s.Position + 4] == 'C' && s.IsNameEnd(5u))
            {
                s.Position += 5;
                routine.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out var bScanEndTag5);
                if (bScanEndTag5)
                {
                    s.EnsureCapacity(7);
                    if (!MatchesAt(s, "</DESC"))
                    {
                        s.EndTagMismatch("DESC");
                    }
                    s.Position += 6;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[s.Depth] = "CATEGORY";
            s.EnsureCapacity(10);
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'C' && s.Buffer[s.Position + 2] == 'A' && s.Buffer[s.Position + 3] == 'T' && s.Buffer[s.Position + 4] == 'E' && s.Buffer[s.Position + 5] == 'G' && s.Buffer[s.Position + 6] == 'O' && s.Buffer[s.Position + 7] == 'R' && s.Buffer[s.Position + 8] == 'Y' && s.IsNameEnd(9u))
            {
                s.Position += 9;
                routine.m_CATEGORY = CATEGORY_STRING.Scan(s, out var bScanEndTag6);
                if (bScanEndTag6)
                {
                    s.EnsureCapacity(11);
                    if (!MatchesAt(s, "</CATEGORY"))
                    {
                        s.EndTagMismatch("CATEGORY");
                    }
                    s.Position += 10;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[s.Depth] = "ADMIN-DATA";
            s.EnsureCapacity(12);
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'A' && s.Buffer[s.Position + 2] == 'D' && s.Buffer[s.Position + 3] == 'M' && s.Buffer[s.Position + 4] == 'I' && s.Buffer[s.Position + 5] == 'N' && s.Buffer[s.Position + 6] == '-' && s.Buffer[s.Position + 7] == 'D' && s.Buffer[s.Position + 8] == 'A' && s.Buffer[s.Position + 9] == 'T' && s.Buffer[s.Position + 10] == 'A' && s.IsNameEnd(11u))
            {
                s.Position += 11;
                // The namespace-qualified name makes the call resolve to the type, not to any
                // member of this class that has the same name.
                routine.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out var bScanEndTag7);
                if (bScanEndTag7)
                {
                    s.EnsureCapacity(13);
                    if (!MatchesAt(s, "</ADMIN-DATA"))
                    {
                        s.EndTagMismatch("ADMIN-DATA");
                    }
                    s.Position += 12;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[s.Depth] = "INTRODUCTION";
            s.EnsureCapacity(14);
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'I' && s.Buffer[s.Position + 2] == 'N' && s.Buffer[s.Position + 3] == 'T' && s.Buffer[s.Position + 4] == 'R' && s.Buffer[s.Position + 5] == 'O' && s.Buffer[s.Position + 6] == 'D' && s.Buffer[s.Position + 7] == 'U' && s.Buffer[s.Position + 8] == 'C' && s.Buffer[s.Position + 9] == 'T' && s.Buffer[s.Position + 10] == 'I' && s.Buffer[s.Position + 11] == 'O' && s.Buffer[s.Position + 12] == 'N' && s.IsNameEnd(13u))
            {
                s.Position += 13;
                routine.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out var bScanEndTag8);
                if (bScanEndTag8)
                {
                    s.EnsureCapacity(15);
                    if (!MatchesAt(s, "</INTRODUCTION"))
                    {
                        s.EndTagMismatch("INTRODUCTION");
                    }
                    s.Position += 14;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[s.Depth] = "ANNOTATIONS";
            s.EnsureCapacity(13);
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'A' && s.Buffer[s.Position + 2] == 'N' && s.Buffer[s.Position + 3] == 'N' && s.Buffer[s.Position + 4] == 'O' && s.Buffer[s.Position + 5] == 'T' && s.Buffer[s.Position + 6] == 'A' && s.Buffer[s.Position + 7] == 'T' && s.Buffer[s.Position + 8] == 'I' && s.Buffer[s.Position + 9] == 'O' && s.Buffer[s.Position + 10] == 'N' && s.Buffer[s.Position + 11] == 'S' && s.IsNameEnd(12u))
            {
                s.Position += 12;
                // Qualified for the same reason as ADMIN_DATA above.
                routine.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out var bScanEndTag9);
                if (bScanEndTag9)
                {
                    s.EnsureCapacity(14);
                    if (!MatchesAt(s, "</ANNOTATIONS"))
                    {
                        s.EndTagMismatch("ANNOTATIONS");
                    }
                    s.Position += 13;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[s.Depth] = "ACCESS-PERMISSION-REF";
            s.EnsureCapacity(23);
            // "<ACCESS-PERMISSION-REF" is 22 characters, the longest opening name checked here, so
            // the request is 23.
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'A' && s.Buffer[s.Position + 2] == 'C' && s.Buffer[s.Position + 3] == 'C' && s.Buffer[s.Position + 4] == 'E' && s.Buffer[s.Position + 5] == 'S' && s.Buffer[s.Position + 6] == 'S' && s.Buffer[s.Position + 7] == '-' && s.Buffer[s.Position + 8] == 'P' && s.Buffer[s.Position + 9] == 'E' && s.Buffer[s.Position + 10] == 'R' && s.Buffer[s.Position + 11] == 'M' && s.Buffer[s.Position + 12] == 'I' && s.Buffer[s.Position + 13] == 'S' && s.Buffer[s.Position + 14] == 'S' && s.Buffer[s.Position + 15] == 'I' && s.Buffer[s.Position + 16] == 'O' && s.Buffer[s.Position + 17] == 'N' && s.Buffer[s.Position + 18] == '-' && s.Buffer[s.Position + 19] == 'R' && s.Buffer[s.Position + 20] == 'E' && s.Buffer[s.Position + 21] == 'F' && s.IsNameEnd(22u))
            {
                s.Position += 22;
                routine.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF.Scan(s, out var bScanEndTag10);
                if (bScanEndTag10)
                {
                    s.EnsureCapacity(24);
                    if (!MatchesAt(s, "</ACCESS-PERMISSION-REF"))
                    {
                        s.EndTagMismatch("ACCESS-PERMISSION-REF");
                    }
                    s.Position += 23;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[s.Depth] = "REQUESTS";
            s.EnsureCapacity(10);
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'R' && s.Buffer[s.Position + 2] == 'E' && s.Buffer[s.Position + 3] == 'Q' && s.Buffer[s.Position + 4] == 'U' && s.Buffer[s.Position + 5] == 'E' && s.Buffer[s.Position + 6] == 'S' && s.Buffer[s.Position + 7] == 'T' && s.Buffer[s.Position + 8] == 'S' && s.IsNameEnd(9u))
            {
                s.Position += 9;
                // REQUESTS and RESPONSES use types specific to this element, like
                // SHORT-NAME-FRAGMENTS and ACCESS-PERMISSION-REF.
                routine.m_REQUESTS = DIAGNOSTIC_STOP_ROUTINEREQUESTS.Scan(s, out var bScanEndTag11);
                if (bScanEndTag11)
                {
                    s.EnsureCapacity(11);
                    if (!MatchesAt(s, "</REQUESTS"))
                    {
                        s.EndTagMismatch("REQUESTS");
                    }
                    s.Position += 10;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[s.Depth] = "RESPONSES";
            s.EnsureCapacity(11);
            // A child that appears out of order, or a second time, matches none of these checks
            // and is still unread when Scan returns.
            if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'R' && s.Buffer[s.Position + 2] == 'E' && s.Buffer[s.Position + 3] == 'S' && s.Buffer[s.Position + 4] == 'P' && s.Buffer[s.Position + 5] == 'O' && s.Buffer[s.Position + 6] == 'N' && s.Buffer[s.Position + 7] == 'S' && s.Buffer[s.Position + 8] == 'E' && s.Buffer[s.Position + 9] == 'S' && s.IsNameEnd(10u))
            {
                s.Position += 10;
                routine.m_RESPONSES = DIAGNOSTIC_STOP_ROUTINERESPONSES.Scan(s, out var bScanEndTag12);
                if (bScanEndTag12)
                {
                    s.EnsureCapacity(12);
                    if (!MatchesAt(s, "</RESPONSES"))
                    {
                        s.EndTagMismatch("RESPONSES");
                    }
                    s.Position += 11;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }
            // After the last slot, Depth is back at its entry value and only whitespace is
            // skipped; this element's own closing tag is left for the caller.
            s.Depth--;
            s.SkipWhitespace();
        }
        else
        {
            // When the start tag closed without content, only trailing whitespace is skipped and
            // the object keeps just its attributes.
            s.SkipWhitespace();
        }
        // On return Position sits after the start tag or after the last recognized child, ready
        // for the caller to match the closing tag when bScanEndTag is true.
        return routine;
    }
}
