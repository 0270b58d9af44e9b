/*
 * Maps one XML element to an object and back by hand, with no general XML library. Writing is a
 * single pass: ToXml reserves buffer room and writes the start tag with the optional S, T and UUID
 * attributes, then each non-null child element in a fixed order, then the end tag. Reading runs
 * _FromXml over a shared Scanner cursor (pCh, iCh). It loops over attributes until '>' or '/>',
 * then tries each child element once, in the same fixed order the writer uses. Tag names are
 * matched by comparing several UTF-16 characters at a time as packed integers. SHORT-NAME is the
 * only required child; a missing optional child leaves its field null.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

/// <summary>Needs of a diagnostic request for file transfer</summary>
public class DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDS : ARIdentifiable
{
    /// <summary>
    /// Holds the SHORT-NAME-FRAGMENTS child. Null means the element is absent: _ToXml then writes
    /// nothing for it, and _FromXml leaves it null when no such element appears at its slot.
    /// </summary>
    protected DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS
        m_SHORT_NAME_FRAGMENTS;

    /// <summary>Short Name Fragment List Definition</summary>
    public DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get { return m_SHORT_NAME_FRAGMENTS; }
        set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    /// <summary>
    /// Holds the AUDIENCES child. Null means absent and nothing is written. The parser fills it
    /// only when AUDIENCES comes after ANNOTATIONS and before DIAG-REQUIREMENT.
    /// </summary>
    protected DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSAUDIENCES m_AUDIENCES;

    /// <summary>Audiences</summary>
    public DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSAUDIENCES AUDIENCES
    {
        get { return m_AUDIENCES; }
        set { m_AUDIENCES = value; }
    }

    /// <summary>
    /// Holds the DIAG-REQUIREMENT child. When set, it is written with the type name
    /// DIAG-REQUIREMENT-ID-STRING. When null, nothing is emitted.
    /// </summary>
    protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;

    /// <summary>Diagnostic Requirement</summary>
    public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
    {
        get { return m_DIAG_REQUIREMENT; }
        set { m_DIAG_REQUIREMENT = value; }
    }

    /// <summary>
    /// Holds the SECURITY-ACCESS-LEVEL child. It is the last child in both write and parse order,
    /// so it can only be read if everything before it is either in order or absent.
    /// </summary>
    protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;

    /// <summary>Security Access Level</summary>
    public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
    {
        get { return m_SECURITY_ACCESS_LEVEL; }
        set { m_SECURITY_ACCESS_LEVEL = value; }
    }

    /// <summary>write this instance to XML</summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // _ToXml does the element work. This wrapper adds a CR LF after the end tag that _ToXml
        // writes.
        AllocationHarness.Cache();
        _ToXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Estimates how much room to reserve for the start tag, the attributes and the closing
        // tag. For example, with a 10-character tag and S, T and UUID all null, this gives
        // 5+10+5+5+8+38+12 = 83. Each non-null attribute adds its length times 8.
        uint __uCapacity =
            (uint)(
            // opening tag
            5 + sTag.Length
            // 'S' attribute
            + 5 + (m_S != null ? m_S.Length * 8 : 0)
            // 'T' attribute
            + 5 + (m_T != null ? m_T.Length * 8 : 0)
            // 'UUID' attribute
            + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
            + 38
            // closing tag
            + 12);
        // Reserves the estimated room once, before any of the appends below.
        sbXml.GrowBy(__uCapacity);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // Adds an xsi:type attribute naming this element's own type only when the caller expects a
        // different type name. When sType already matches, the attribute is left out.
        if (sType != "DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS")
            sbXml.Append(@" xsi:type=""DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS""");
        // S, T and UUID are not declared in this class, so they are inherited. Each one is written
        // only when non-null, and always in the order S, T, UUID.
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendStr(m_S);
            sbXml.Append('"');
        }
        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendStr(m_T);
            sbXml.Append('"');
        }
        if (m_UUID != null)
        {
            sbXml.Append(" UUID=\"");
            sbXml.AppendStr(m_UUID);
            sbXml.Append('"');
        }
        // Closes the start tag and starts a new line. The element is never written in self-closing
        // form, even when every child is null.
        sbXml.Append('>', '\r', '\n');
        // Children go out in the same order that _FromXml expects them. Keep the two orders in
        // step, because the parser tries each child only once, at its own slot. Any child placed
        // elsewhere would not be picked up when read back.
        if (m_SHORT_NAME != null)
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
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
        if (m_AUDIENCES != null)
            m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
        if (m_DIAG_REQUIREMENT != null)
            m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
        if (m_SECURITY_ACCESS_LEVEL != null)
            m_SECURITY_ACCESS_LEVEL.ToXml(
                sbXml,
                "SECURITY-ACCESS-LEVEL",
                "POSITIVE-INTEGER");
        // Writes the matching end tag for sTag. Every path through this method opens and closes
        // the element.
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>Create a new instance of <see cref="DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDS" /> from an XML string</summary>
    public static DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDS FromXml(string sXml)
    {
        // Builds a Scanner over the whole string and names DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS
        // as the element to read. The using declaration disposes the scanner when this method
        // returns.
        AllocationHarness.Cache();
        using Scanner __s = new(sXml, "DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS", false);
        // The end-tag flag from _FromXml is not used by this entry point. Only the built object is
        // returned.
        return _FromXml(__s, out bool __bScanEndTag);
    }

    internal static unsafe DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDS _FromXml(
        Scanner __s,
        out bool __bScanEndTag)
    {
        // The new object starts with every field null. The three flags track which attributes have
        // already been seen, so that a repeated attribute can be rejected.
        DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDS __o = new();
        bool
            __bGot_S = false,
            __bGot_T = false,
            __bGot_UUID = false;
        // Attribute loop. Each pass skips whitespace, then tries S=, T= and UUID= in turn. It
        // stops at '>' or '/>' and skips any other attribute.
        while (true)
        {
            __s.SkipSpace();
            // Asks the scanner for five characters before the raw reads below. Five is the widest
            // read in the loop: the four letters of UUID plus '='.
            __s.Need(5);
            // 'S' attribute
            __s.m_sAttName = "S";
            // Reads two UTF-16 characters as one uint. The constant puts 'S' in the low 16 bits
            // and '=' in the high 16 bits, which matches how the characters "S=" lie in memory on
            // a little-endian machine.
            if (*(uint*)(__s.pCh + __s.iCh) == ('S' | (uint)'=' << 16))
            {
                // Moves past "S=" so that GetValue starts at the value itself.
                __s.iCh += 2;
                // A second S attribute throws MultipleAttribute with the current line number. The
                // first value has already been stored by then.
                if (__bGot_S)
                    throw new XmlScanException(
                        Error.MultipleAttribute,
                        "S",
                        __s.m_iLineNumber);
                __o.m_S = __s.GetValue();
                __bGot_S = true;
            }
            else
            {
                // 'T' attribute
                __s.m_sAttName = "T";
                // Same two-character test as for S, here for "T=". It is tried only after the S
                // test has failed.
                if (*(uint*)(__s.pCh + __s.iCh) == ('T' | (uint)'=' << 16))
                {
                    __s.iCh += 2;
                    if (__bGot_T)
                        throw new XmlScanException(
                            Error.MultipleAttribute,
                            "T",
                            __s.m_iLineNumber);
                    __o.m_T = __s.GetValue();
                    __bGot_T = true;
                }
                else
                {
                    // 'UUID' attribute
                    __s.m_sAttName = "UUID";
                    // Checks the first character alone as a quick reject. It then compares four
                    // characters as one ulong against U, U, I, D, and checks for '=' at offset 4.
                    // All three must pass before iCh moves by 5.
                    if (*(ushort*)(__s.pCh + __s.iCh) == 'U'
                        && *(ulong*)(__s.pCh + __s.iCh)
                        == ((ulong)'U' | (ulong)'U' << 16 | (ulong)'I' << 32 | (ulong)'D' << 48)
                        && *(ushort*)(__s.pCh + __s.iCh + 4) == '=')
                    {
                        __s.iCh += 5;
                        if (__bGot_UUID)
                            throw new XmlScanException(
                                Error.MultipleAttribute,
                                "UUID",
                                __s.m_iLineNumber);
                        __o.m_UUID = __s.GetValue();
                        __bGot_UUID = true;
                    }
                    else if (*(ushort*)(__s.pCh + __s.iCh) == '>' || *(ushort*)(__s.pCh + __s.iCh) == '/'
                        && *(ushort*)(__s.pCh + __s.iCh + 1) == '>')
                        break;
                    else
                        __s.SkipAttribute();
                }
            }
        }
        // Clears the attribute name once the attribute list has ended.
        __s.m_sAttName = null;
        // __bScanEndTag starts true, which covers the plain '>' case. If the tag ends some other
        // way, the result of EndTagOfAttlessElem replaces it.
        __bScanEndTag = true;
        // On '>', only that character is consumed. Otherwise the tag ended with '/>', and
        // EndTagOfAttlessElem decides the flag. Only a true flag leads into the child parsing
        // below.
        if (*(ushort*)(__s.pCh + __s.iCh) == '>')
            __s.iCh++;
        else
            __bScanEndTag = __s.EndTagOfAttlessElem();
        // Children are parsed only when __bScanEndTag is true. This method does not consume its
        // own closing tag; the flag tells the caller whether one is still pending. This method
        // uses the same rule for each child's __bRecurse below.
        if (__bScanEndTag)
        {
            __s.SkipSpace();
            // Pushes the expected child name onto asName at a new depth. The matching m_iName--
            // after each child restores the depth. Every child block follows this push, try, pop
            // pattern.
            __s.m_iName++;
            __s.asName[__s.m_iName] = "SHORT-NAME";
            // Twelve characters cover '<', the ten letters of SHORT-NAME, and one more character
            // after them.
            __s.Need(12);
            // SHORT-NAME is required; if the tag does not match here, the else branch throws
            // NeedStartTag. The single-character 'H' test at offset 2 rejects most other tags
            // early. The two ulongs and one uint then cover offsets 1 to 10. NeedSS is called only
            // after the whole name has matched, because && stops at the first false.
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'H' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 5)
                == ((ulong)'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48) &&
                *(uint*)(__s.pCh + __s.iCh + 9) == ('M' | (uint)'E' << 16) &&
                __s.NeedSS(11))
            {
                // Skips '<' and the ten-letter name, then hands the rest of the start tag to
                // IDENTIFIER._FromXml.
                __s.iCh += 11;
                // __bRecurse is the child's own end-tag flag. When it is true, the closing tag is
                // consumed here. When it is false, the child had no closing tag to consume.
                __o.m_SHORT_NAME = IDENTIFIER._FromXml(__s, out bool __bRecurse);
                if (__bRecurse)
                {
                    // Thirteen characters cover "</", the ten-letter name and '>'. The comparisons
                    // below start at offset 2, just past "</".
                    __s.Need(13);
                    // Any mismatch with "</SHORT-NAME" goes to OnEndTag with the expected name.
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 6)
                        != ((ulong)'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48)
                        || *(uint*)(__s.pCh + __s.iCh + 10) != ('M' | (uint)'E' << 16))
                        __s.OnEndTag("SHORT-NAME");
                    // Moves past "</SHORT-NAME", which is 12 characters. A '>' is then consumed
                    // directly; anything else is handled by EndAttlessElem.
                    __s.iCh += 12;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            else
                throw new XmlScanException(
                    Error.NeedStartTag,
                    "SHORT-NAME",
                    __s.m_iLineNumber);
            // Pops SHORT-NAME. From here on every child is optional: when a tag does not match,
            // nothing is consumed and the field stays null.
            __s.m_iName--;
            __s.SkipSpace();
            __s.m_iName++;
            __s.asName[__s.m_iName] = "SHORT-NAME-FRAGMENTS";
            __s.Need(22);
            // SHORT-NAME-FRAGMENTS is 20 characters long. The five packed reads cover offsets 1 to
            // 20, so Need(22) is '<' plus the name plus one character. There is no else branch, so
            // a missing element is simply skipped.
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'H' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 5)
                == ((ulong)'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 9)
                == ((ulong)'M' | (ulong)'E' << 16 | (ulong)'-' << 32 | (ulong)'F' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 13)
                == ((ulong)'R' | (ulong)'A' << 16 | (ulong)'G' << 32 | (ulong)'M' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 17)
                == ((ulong)'E' | (ulong)'N' << 16 | (ulong)'T' << 32 | (ulong)'S' << 48) &&
                __s.NeedSS(21))
            {
                __s.iCh += 21;
                // Parses the child list with its own type. The end tag is then checked over 22
                // characters: "</" plus the 20-character name.
                __o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS._FromXml(
                    __s,
                    out bool __bRecurse);
                if (__bRecurse)
                {
                    __s.Need(23);
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 6)
                        != ((ulong)'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 10)
                        != ((ulong)'M' | (ulong)'E' << 16 | (ulong)'-' << 32 | (ulong)'F' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 14)
                        != ((ulong)'R' | (ulong)'A' << 16 | (ulong)'G' << 32 | (ulong)'M' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 18)
                        != ((ulong)'E' | (ulong)'N' << 16 | (ulong)'T' << 32 | (ulong)'S' << 48))
                        __s.OnEndTag("SHORT-NAME-FRAGMENTS");
                    __s.iCh += 22;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            __s.m_iName--;
            __s.SkipSpace();
            __s.m_iName++;
            __s.asName[__s.m_iName] = "LONG-NAME";
            __s.Need(11);
            // LONG-NAME is nine characters: two ulongs cover offsets 1 to 8, and a single check at
            // offset 9 covers the last 'E'. After a match, iCh moves by 10.
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'O' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'L' | (ulong)'O' << 16 | (ulong)'N' << 32 | (ulong)'G' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 5)
                == ((ulong)'-' | (ulong)'N' << 16 | (ulong)'A' << 32 | (ulong)'M' << 48) &&
                *(ushort*)(__s.pCh + __s.iCh + 9) == 'E' && __s.NeedSS(10))
            {
                __s.iCh += 10;
                // The child is read as MULTILANGUAGE_LONG_NAME. This matches the type name that
                // _ToXml writes for LONG-NAME.
                __o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(
                    __s,
                    out bool __bRecurse);
                if (__bRecurse)
                {
                    __s.Need(12);
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'L' | (ulong)'O' << 16 | (ulong)'N' << 32 | (ulong)'G' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 6)
                        != ((ulong)'-' | (ulong)'N' << 16 | (ulong)'A' << 32 | (ulong)'M' << 48)
                        || *(ushort*)(__s.pCh + __s.iCh + 10) != 'E')
                        __s.OnEndTag("LONG-NAME");
                    __s.iCh += 11;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            __s.m_iName--;
            __s.SkipSpace();
            __s.m_iName++;
            __s.asName[__s.m_iName] = "DESC";
            __s.Need(6);
            // DESC has four letters, so one ulong at offset 1 covers the whole name. Need(6) is
            // '<', the four letters and one more character.
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'E' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'D' | (ulong)'E' << 16 | (ulong)'S' << 32 | (ulong)'C' << 48) &&
                __s.NeedSS(5))
            {
                __s.iCh += 5;
                __o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(
                    __s,
                    out bool __bRecurse);
                if (__bRecurse)
                {
                    // Seven characters are "</DESC>". The comparison is a uint for "</" and a
                    // ulong for the name; after it, iCh moves by 6.
                    __s.Need(7);
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'D' | (ulong)'E' << 16 | (ulong)'S' << 32 | (ulong)'C' << 48))
                        __s.OnEndTag("DESC");
                    __s.iCh += 6;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            __s.m_iName--;
            __s.SkipSpace();
            __s.m_iName++;
            __s.asName[__s.m_iName] = "CATEGORY";
            __s.Need(10);
            // CATEGORY has eight letters and is covered by two ulongs at offsets 1 and 5. Both the
            // start and end checks use this split.
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'A' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'C' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'E' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 5)
                == ((ulong)'G' | (ulong)'O' << 16 | (ulong)'R' << 32 | (ulong)'Y' << 48) &&
                __s.NeedSS(9))
            {
                __s.iCh += 9;
                __o.m_CATEGORY = CATEGORY_STRING._FromXml(
                    __s,
                    out bool __bRecurse);
                if (__bRecurse)
                {
                    __s.Need(11);
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'C' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'E' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 6)
                        != ((ulong)'G' | (ulong)'O' << 16 | (ulong)'R' << 32 | (ulong)'Y' << 48))
                        __s.OnEndTag("CATEGORY");
                    __s.iCh += 10;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            __s.m_iName--;
            __s.SkipSpace();
            __s.m_iName++;
            __s.asName[__s.m_iName] = "ADMIN-DATA";
            __s.Need(12);
            // ADMIN-DATA has ten characters: two ulongs cover offsets 1 to 8, and one uint covers
            // offsets 9 and 10 ('T', 'A').
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'D' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'A' | (ulong)'D' << 16 | (ulong)'M' << 32 | (ulong)'I' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 5)
                == ((ulong)'N' | (ulong)'-' << 16 | (ulong)'D' << 32 | (ulong)'A' << 48) &&
                *(uint*)(__s.pCh + __s.iCh + 9) == ('T' | (uint)'A' << 16) &&
                __s.NeedSS(11))
            {
                __s.iCh += 11;
                __o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml(__s, out bool __bRecurse);
                if (__bRecurse)
                {
                    __s.Need(13);
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'A' | (ulong)'D' << 16 | (ulong)'M' << 32 | (ulong)'I' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 6)
                        != ((ulong)'N' | (ulong)'-' << 16 | (ulong)'D' << 32 | (ulong)'A' << 48)
                        || *(uint*)(__s.pCh + __s.iCh + 10) != ('T' | (uint)'A' << 16))
                        __s.OnEndTag("ADMIN-DATA");
                    __s.iCh += 12;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            __s.m_iName--;
            __s.SkipSpace();
            __s.m_iName++;
            __s.asName[__s.m_iName] = "INTRODUCTION";
            __s.Need(14);
            // INTRODUCTION has twelve letters and is matched as three ulongs at offsets 1, 5 and
            // 9. After a match, iCh moves by 13.
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'N' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'I' | (ulong)'N' << 16 | (ulong)'T' << 32 | (ulong)'R' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 5)
                == ((ulong)'O' | (ulong)'D' << 16 | (ulong)'U' << 32 | (ulong)'C' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 9)
                == ((ulong)'T' | (ulong)'I' << 16 | (ulong)'O' << 32 | (ulong)'N' << 48) &&
                __s.NeedSS(13))
            {
                __s.iCh += 13;
                // The INTRODUCTION content is parsed as DOCUMENTATION_BLOCK. This is the same type
                // name that _ToXml writes for this child.
                __o.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(
                    __s,
                    out bool __bRecurse);
                if (__bRecurse)
                {
                    __s.Need(15);
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'I' | (ulong)'N' << 16 | (ulong)'T' << 32 | (ulong)'R' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 6)
                        != ((ulong)'O' | (ulong)'D' << 16 | (ulong)'U' << 32 | (ulong)'C' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 10)
                        != ((ulong)'T' | (ulong)'I' << 16 | (ulong)'O' << 32 | (ulong)'N' << 48))
                        __s.OnEndTag("INTRODUCTION");
                    __s.iCh += 14;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            __s.m_iName--;
            __s.SkipSpace();
            __s.m_iName++;
            __s.asName[__s.m_iName] = "ANNOTATIONS";
            __s.Need(13);
            // ANNOTATIONS has eleven letters, split as two ulongs, a uint and a single char at
            // offset 11. Need(13) counts '<', the name and one character.
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'N' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'A' | (ulong)'N' << 16 | (ulong)'N' << 32 | (ulong)'O' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 5)
                == ((ulong)'T' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'I' << 48) &&
                *(uint*)(__s.pCh + __s.iCh + 9) == ('O' | (uint)'N' << 16) &&
                *(ushort*)(__s.pCh + __s.iCh + 11) == 'S' && __s.NeedSS(12))
            {
                __s.iCh += 12;
                __o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml(__s, out bool __bRecurse);
                if (__bRecurse)
                {
                    __s.Need(14);
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'A' | (ulong)'N' << 16 | (ulong)'N' << 32 | (ulong)'O' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 6)
                        != ((ulong)'T' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'I' << 48)
                        || *(uint*)(__s.pCh + __s.iCh + 10) != ('O' | (uint)'N' << 16)
                        || *(ushort*)(__s.pCh + __s.iCh + 12) != 'S')
                        __s.OnEndTag("ANNOTATIONS");
                    __s.iCh += 13;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            __s.m_iName--;
            __s.SkipSpace();
            __s.m_iName++;
            __s.asName[__s.m_iName] = "AUDIENCES";
            __s.Need(11);
            // AUDIENCES has nine letters: two ulongs, then a single 'S' at offset 9.
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'U' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'A' | (ulong)'U' << 16 | (ulong)'D' << 32 | (ulong)'I' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 5)
                == ((ulong)'E' | (ulong)'N' << 16 | (ulong)'C' << 32 | (ulong)'E' << 48) &&
                *(ushort*)(__s.pCh + __s.iCh + 9) == 'S' && __s.NeedSS(10))
            {
                __s.iCh += 10;
                __o.m_AUDIENCES = DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSAUDIENCES._FromXml(
                    __s,
                    out bool __bRecurse);
                if (__bRecurse)
                {
                    __s.Need(12);
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'A' | (ulong)'U' << 16 | (ulong)'D' << 32 | (ulong)'I' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 6)
                        != ((ulong)'E' | (ulong)'N' << 16 | (ulong)'C' << 32 | (ulong)'E' << 48)
                        || *(ushort*)(__s.pCh + __s.iCh + 10) != 'S')
                        __s.OnEndTag("AUDIENCES");
                    __s.iCh += 11;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            __s.m_iName--;
            __s.SkipSpace();
            __s.m_iName++;
            __s.asName[__s.m_iName] = "DIAG-REQUIREMENT";
            __s.Need(18);
            // DIAG-REQUIREMENT has sixteen characters and is matched as four ulongs at offsets 1,
            // 5, 9 and 13. Need(18) is '<' plus 16 plus one more.
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'I' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'D' | (ulong)'I' << 16 | (ulong)'A' << 32 | (ulong)'G' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 5)
                == ((ulong)'-' | (ulong)'R' << 16 | (ulong)'E' << 32 | (ulong)'Q' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 9)
                == ((ulong)'U' | (ulong)'I' << 16 | (ulong)'R' << 32 | (ulong)'E' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 13)
                == ((ulong)'M' | (ulong)'E' << 16 | (ulong)'N' << 32 | (ulong)'T' << 48) &&
                __s.NeedSS(17))
            {
                __s.iCh += 17;
                __o.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING._FromXml(
                    __s,
                    out bool __bRecurse);
                if (__bRecurse)
                {
                    __s.Need(19);
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'D' | (ulong)'I' << 16 | (ulong)'A' << 32 | (ulong)'G' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 6)
                        != ((ulong)'-' | (ulong)'R' << 16 | (ulong)'E' << 32 | (ulong)'Q' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 10)
                        != ((ulong)'U' | (ulong)'I' << 16 | (ulong)'R' << 32 | (ulong)'E' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 14)
                        != ((ulong)'M' | (ulong)'E' << 16 | (ulong)'N' << 32 | (ulong)'T' << 48))
                        __s.OnEndTag("DIAG-REQUIREMENT");
                    __s.iCh += 18;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            __s.m_iName--;
            __s.SkipSpace();
            __s.m_iName++;
            __s.asName[__s.m_iName] = "SECURITY-ACCESS-LEVEL";
            __s.Need(23);
            // SECURITY-ACCESS-LEVEL has 21 characters: five ulongs cover offsets 1 to 20, and a
            // single 'L' at offset 21 finishes the name. Need(23) counts '<', the name and one
            // more character.
            if (*(ushort*)(__s.pCh + __s.iCh) == '<' &&
                *(ushort*)(__s.pCh + __s.iCh + 2) == 'E' &&
                *(ulong*)(__s.pCh + __s.iCh + 1)
                == ((ulong)'S' | (ulong)'E' << 16 | (ulong)'C' << 32 | (ulong)'U' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 5)
                == ((ulong)'R' | (ulong)'I' << 16 | (ulong)'T' << 32 | (ulong)'Y' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 9)
                == ((ulong)'-' | (ulong)'A' << 16 | (ulong)'C' << 32 | (ulong)'C' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 13)
                == ((ulong)'E' | (ulong)'S' << 16 | (ulong)'S' << 32 | (ulong)'-' << 48) &&
                *(ulong*)(__s.pCh + __s.iCh + 17)
                == ((ulong)'L' | (ulong)'E' << 16 | (ulong)'V' << 32 | (ulong)'E' << 48) &&
                *(ushort*)(__s.pCh + __s.iCh + 21) == 'L' &&
                __s.NeedSS(22))
            {
                __s.iCh += 22;
                __o.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER._FromXml(
                    __s,
                    out bool __bRecurse);
                if (__bRecurse)
                {
                    __s.Need(24);
                    // The end-tag check shifts every offset by one for "</". The final 'L' is at
                    // offset 22, and iCh then moves by 23.
                    if (*(uint*)(__s.pCh + __s.iCh) != ('<' | (uint)'/' << 16)
                        || *(ulong*)(__s.pCh + __s.iCh + 2)
                        != ((ulong)'S' | (ulong)'E' << 16 | (ulong)'C' << 32 | (ulong)'U' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 6)
                        != ((ulong)'R' | (ulong)'I' << 16 | (ulong)'T' << 32 | (ulong)'Y' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 10)
                        != ((ulong)'-' | (ulong)'A' << 16 | (ulong)'C' << 32 | (ulong)'C' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 14)
                        != ((ulong)'E' | (ulong)'S' << 16 | (ulong)'S' << 32 | (ulong)'-' << 48)
                        || *(ulong*)(__s.pCh + __s.iCh + 18)
                        != ((ulong)'L' | (ulong)'E' << 16 | (ulong)'V' << 32 | (ulong)'E' << 48)
                        || *(ushort*)(__s.pCh + __s.iCh + 22) != 'L')
                        __s.OnEndTag("SECURITY-ACCESS-LEVEL");
                    __s.iCh += 23;
                    if (*(ushort*)(__s.pCh + __s.iCh) == '>')
                        __s.iCh++;
                    else
                        __s.EndAttlessElem();
                }
            }
            // Pops the last child name and skips trailing whitespace. This element's own closing
            // tag is left for the caller, as the returned __bScanEndTag indicates. Anything out of
            // order is left unconsumed.
            __s.m_iName--;
            __s.SkipSpace();
        }
        else
            __s.SkipSpace();
        // Returns the object. Fields for children or attributes that did not appear stay null.
        return __o;
    }
}
