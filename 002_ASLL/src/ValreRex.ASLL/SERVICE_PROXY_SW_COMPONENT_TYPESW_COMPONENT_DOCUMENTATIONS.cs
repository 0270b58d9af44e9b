/*
 * Serializes and parses three XML container elements, each holding a repeated list of child
 * elements. ToXml writes the element and then a line break through ToXmlC. ToXmlC writes the
 * opening tag, each non-null child through the child's own ToXml, and then the closing tag.
 * FromXml wraps a string in a scanner and calls the static ...C parser, which also accepts a
 * scanner shared with a parent parser. Each parser starts with the cursor just past the element
 * name. It advances s.iCurrent over s.pchCurrent, keeps the expected child name on aTagNames
 * through iTag while children are parsed, and stops at the first content that is not a recognised
 * child start tag.
 */
using ValreRex.Xml.Dialects.File_SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
namespace ValreRex.ASLL;

using char16_t = System.Char;

using char8_t = System.Byte;

using critical_section = System.Threading.Monitor;

using nint32_t = System.Int32;

using nint64_t = System.Int64;

using uint32_t = System.UInt32;

using uint64_t = System.UInt64;

/// <summary>
/// A class to represent service proxy for element SW-COMPONENT-DOCUMENTATIONS.
/// </summary>
public partial class SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
{
    /// <summary>
    /// Stays null until the parser meets the first child or a caller assigns it; the writer treats
    /// null as having no children.
    /// </summary>
    protected global::System.Collections.Generic.List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;

    /// <summary>
    /// Gets and sets the list itself, so a caller's edits to it appear in the next ToXmlC output.
    /// </summary>
    public global::System.Collections.Generic.List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION
    {
        get { return m_SW_COMPONENT_DOCUMENTATION; }
        set { m_SW_COMPONENT_DOCUMENTATION = value; }
    }

    /// <summary>
    /// Type-dependent member function to generate formatted xml output.
    /// </summary>
    public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        // ToXmlC is the form without this trailing CR LF, for callers that write their own line
        // ends.
        ToXmlC(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void ToXmlC(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        // '<', '>', CR and LF need 4 characters beyond the tag, and 5 leaves one spare; for a
        // 27-character tag such as "SW-COMPONENT-DOCUMENTATIONS" this gives 32.
        var iLen = 5 + sTag.Length;

        // Reserves room before the three appends below write the opening tag.
        sbXml.ReserveCapacity((uint32_t) iLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        // A null list produces an element with only its opening and closing tags.
        if (m_SW_COMPONENT_DOCUMENTATION != null)
        {
            foreach (var _it in m_SW_COMPONENT_DOCUMENTATION)
            {
                // Null entries are skipped rather than written. The child name is passed twice
                // because the child's ToXml takes two tag arguments.
                if (_it != null) _it.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATION", "SW-COMPONENT-DOCUMENTATION");
            }
        }
        sbXml.AppendClosingTag(sTag);
    }

    /// <summary>
    /// Type-dependent member function to extract an element from an xml snippet.
    /// </summary>
    public static SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml(string sXml)
    {
        // The using declaration disposes the scanner when FromXml returns, and the end-tag flag
        // reported by the parser is discarded.
        using var s = new global::Native.XmlStreamScanner(sXml, "SW-COMPONENT-DOCUMENTATIONS", false);
        return SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONSC(s, out var _);
    }

    /// <summary>
    /// bScanEndTag stays true when the start tag ends with a bare '&gt;', and otherwise takes
    /// ScanEndTag's result. Children are parsed only when it is true, and callers in this file use
    /// it to decide whether to match a closing tag.
    /// </summary>
    internal static unsafe SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONSC(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        var _self = new SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS();
        bScanEndTag = true;
        // A bare '>' right after the name completes the start tag in one step; any other character
        // is left for ScanEndTag to handle.
        if (s.pchCurrent[s.iCurrent] == '>')
        {
            s.iCurrent++;
        }
        else
        {
            bScanEndTag = s.ScanEndTag();
        }

        if (bScanEndTag)
        {
            // Pushes the child name onto the scanner's tag stack for the duration of the loop, and
            // it is popped again once the loop ends.
            s.iTag++;
            s.aTagNames[s.iTag] = "SW-COMPONENT-DOCUMENTATION";

            while (true)
            {
                s.SkipHint();
                // The start-tag test below reads 27 characters from the cursor, and
                // ScanStartTag(27) looks at the next one, which makes 28.
                s.ReserveCapacity(28);

                // The code checks '<' and the first letter cheaply, then subtracts a constant from
                // each overlapping wide read: 64-bit reads at offsets 1, 5, 9, 13, 17 and 21 and a
                // 32-bit read at 25 cover characters 0 to 26. The differences are ORed together,
                // so the result is zero only when every read equals its constant, and
                // ScanStartTag(27) gets the final say.
                if ((*(ushort*) (s.pchCurrent + s.iCurrent) == '<') &&
                    (*(ushort*) (s.pchCurrent + s.iCurrent + 1) == 'S') &&
                    ((*(nint64_t*) (s.pchCurrent + s.iCurrent + 1) - 0x0043002D00570053) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 5) - 0x004F0050004D004F) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 9) - 0x0054004E0045004E) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 13) - 0x0043004F0044002D) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 17) - 0x004E0045004D0055) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 21) - 0x0049005400410054) |
                    (*(uint32_t*) (s.pchCurrent + s.iCurrent + 25) - 0x4E004Fu)) == 0 &&
                    s.ScanStartTag(27))
                {
                    // Moves past the 27 characters just matched, leaving the cursor where the
                    // child parser expects it, just after the name.
                    s.iCurrent += 27;
                    // The list is created lazily so an element with no children keeps a null list.
                    _self.m_SW_COMPONENT_DOCUMENTATION ??= new global::System.Collections.Generic.List<SW_COMPONENT_DOCUMENTATION>();
                    // The child parser consumes the child's content, and _local1 reports whether a
                    // closing tag still has to be matched here.
                    _self.m_SW_COMPONENT_DOCUMENTATION.Add(global::ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.SW_COMPONENT_DOCUMENTATIONC(s, out var _local1));
                    if (_local1)
                    {
                        // The closing-tag test covers 28 characters: a 32-bit read of 2 characters
                        // at offset 0, then 64-bit reads at offsets 2 to 22 covering characters 2
                        // to 25, then a 32-bit read of characters 26 and 27.
                        s.ReserveCapacity(29);
                        // The same OR-of-differences test as for the start tag: any read that does
                        // not equal its constant makes the result non-zero and sends the scanner
                        // to SkipError with the expected name.
                        if (((*(uint32_t*) (s.pchCurrent + s.iCurrent) - 0x2F003Cu) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 2) - 0x0043002D00570053) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 6) - 0x004F0050004D004F) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 10) - 0x0054004E0045004E) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 14) - 0x0043004F0044002D) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 18) - 0x004E0045004D0055) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 22) - 0x0049005400410054) |
                            (*(uint32_t*) (s.pchCurrent + s.iCurrent + 26) - 0x4E004Fu)) != 0)
                        {
                            s.SkipError("SW-COMPONENT-DOCUMENTATION");
                        }

                        // Steps over the 28-character closing name so that the cursor sits on
                        // whatever ends the tag.
                        s.iCurrent += 28;
                        // A bare '>' finishes the closing tag at once; anything else, such as
                        // whitespace before '>', is left to SkipTagEnd.
                        if (s.pchCurrent[s.iCurrent] == '>')
                        {
                            s.iCurrent++;
                        }
                        else
                        {
                            s.SkipTagEnd();
                        }
                    }
                }
                else
                {/* done */
                    // The loop ends at the first content that is not this child's start tag, and
                    // the cursor stays on it for the caller.
                    break;
                }
            }
            if (_self.m_SW_COMPONENT_DOCUMENTATION != null)
            {
                // Drops the spare capacity once no more children can be added.
                _self.m_SW_COMPONENT_DOCUMENTATION.TrimExcess();
            }

            // Pops the child name pushed before the loop, which restores the caller's stack depth.
            s.iTag--;
            s.SkipHint();
        }
        else
        {
            // With no content to read, only SkipHint runs, and the returned object keeps a null
            // list.
            s.SkipHint();
        }
        return _self;
    }
}

/// <summary>
/// A class to represent service proxy for element CONSISTENCY-NEEDSS.
/// </summary>
public partial class SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
{
    /// <summary>
    /// Same lazy-null convention as the other list fields: null means no child was parsed or
    /// assigned.
    /// </summary>
    protected global::System.Collections.Generic.List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;

    public global::System.Collections.Generic.List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS
    {
        get { return m_CONSISTENCY_NEEDS; }
        set { m_CONSISTENCY_NEEDS = value; }
    }

    /// <summary>
    /// Type-dependent member function to generate formatted xml output.
    /// </summary>
    public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        ToXmlC(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void ToXmlC(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        var iLen = 5 + sTag.Length;

        sbXml.ReserveCapacity((uint32_t) iLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (m_CONSISTENCY_NEEDS != null)
        {
            foreach (var _it in m_CONSISTENCY_NEEDS)
            {
                // Null entries are skipped, and the child name is passed for both tag arguments of
                // the child's ToXml.
                if (_it != null) _it.ToXml(sbXml, "CONSISTENCY-NEEDS", "CONSISTENCY-NEEDS");
            }
        }
        sbXml.AppendClosingTag(sTag);
    }

    /// <summary>
    /// Type-dependent member function to extract an element from an xml snippet.
    /// </summary>
    public static SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml(string sXml)
    {
        // The using declaration disposes the scanner when FromXml returns, and the parser's
        // end-tag flag is discarded.
        using var s = new global::Native.XmlStreamScanner(sXml, "CONSISTENCY-NEEDSS", false);
        return SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSSC(s, out var _);
    }

    internal static unsafe SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSS SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSSC(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        var _self = new SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSS();
        bScanEndTag = true;
        if (s.pchCurrent[s.iCurrent] == '>')
        {
            s.iCurrent++;
        }
        else
        {
            bScanEndTag = s.ScanEndTag();
        }

        if (bScanEndTag)
        {
            s.iTag++;
            s.aTagNames[s.iTag] = "CONSISTENCY-NEEDS";

            while (true)
            {
                s.SkipHint();
                // The test below spans 18 characters, and ScanStartTag(18) checks one more, which
                // makes 19.
                s.ReserveCapacity(19);

                // Overlapping reads: '<' at offset 0, 64-bit reads at offsets 1, 5, 9 and 13
                // covering characters 1 to 16, and a 16-bit read at offset 17 widened to 32 bits
                // so it can join the OR. The whole test is zero only when all of these match.
                if ((*(ushort*) (s.pchCurrent + s.iCurrent) == '<') &&
                    (*(ushort*) (s.pchCurrent + s.iCurrent + 1) == 'C') &&
                    ((*(nint64_t*) (s.pchCurrent + s.iCurrent + 1) - 0x0053004E004F0043) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 5) - 0x0045005400530049) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 9) - 0x002D00590043004E) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 13) - 0x004400450045004E) |
                    (uint32_t) (*(ushort*) (s.pchCurrent + s.iCurrent + 17) - 0x53)) == 0 &&
                    s.ScanStartTag(18))
                {
                    // Skips the 18 matched characters so the child parser starts right after the
                    // name.
                    s.iCurrent += 18;
                    _self.m_CONSISTENCY_NEEDS ??= new global::System.Collections.Generic.List<CONSISTENCY_NEEDS>();
                    _self.m_CONSISTENCY_NEEDS.Add(global::ValreRex.ASLL.CONSISTENCY_NEEDS.CONSISTENCY_NEEDSC(s, out var _local1));
                    if (_local1)
                    {
                        // The closing test reads 20 characters: 2 from the 32-bit read, 16 from
                        // four 64-bit reads at offsets 2 to 14, and 1 from the 16-bit read at
                        // offset 18 make 19, plus the character checked for '>'.
                        s.ReserveCapacity(20);
                        if (((*(uint32_t*) (s.pchCurrent + s.iCurrent) - 0x2F003Cu) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 2) - 0x0053004E004F0043) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 6) - 0x0045005400530049) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 10) - 0x002D00590043004E) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 14) - 0x004400450045004E) |
                            (uint32_t) (*(ushort*) (s.pchCurrent + s.iCurrent + 18) - 0x53)) != 0)
                        {
                            s.SkipError("CONSISTENCY-NEEDS");
                        }

                        // Steps over the 19-character closing name and leaves the cursor on the
                        // tag terminator.
                        s.iCurrent += 19;
                        if (s.pchCurrent[s.iCurrent] == '>')
                        {
                            s.iCurrent++;
                        }
                        else
                        {
                            s.SkipTagEnd();
                        }
                    }
                }
                else
                {/* done */
                    // Any other content, including this element's own closing tag, ends the loop
                    // without consuming anything.
                    break;
                }
            }
            if (_self.m_CONSISTENCY_NEEDS != null)
            {
                _self.m_CONSISTENCY_NEEDS.TrimExcess();
            }

            // Pops the name pushed before the loop, keeping the tag stack balanced with the
            // caller's.
            s.iTag--;
            s.SkipHint();
        }
        else
        {
            s.SkipHint();
        }
        return _self;
    }
}

/// <summary>
/// A class to represent service proxy for element PORTS.
/// </summary>
public partial class SERVICE_PROXY_SW_COMPONENT_TYPEPORTS
{
    /// <summary>
    /// Holds port children of three concrete kinds in document order under their common base type,
    /// and both writer and parser accept only those three kinds.
    /// </summary>
    protected global::System.Collections.Generic.List<ARIdentifiable> m_Choice;

    public global::System.Collections.Generic.List<ARIdentifiable> Choice
    {
        get { return m_Choice; }
        set { m_Choice = value; }
    }

    /// <summary>
    /// Type-dependent member function to generate formatted xml output.
    /// </summary>
    public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        ToXmlC(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void ToXmlC(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        var iLen = 5 + sTag.Length;

        sbXml.ReserveCapacity((uint32_t) iLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (m_Choice != null)
        {
            foreach (var _it in m_Choice)
            {
                // Each entry is tested against all three types in turn, so an entry of another
                // ARIdentifiable type writes nothing.
                if (_it is P_PORT_PROTOTYPE _p_) _p_.ToXml(sbXml, "P-PORT-PROTOTYPE", "P-PORT-PROTOTYPE");
                if (_it is PR_PORT_PROTOTYPE _pr) _pr.ToXml(sbXml, "PR-PORT-PROTOTYPE", "PR-PORT-PROTOTYPE");
                if (_it is R_PORT_PROTOTYPE _r) _r.ToXml(sbXml, "R-PORT-PROTOTYPE", "R-PORT-PROTOTYPE");
            }
        }
        sbXml.AppendClosingTag(sTag);
    }

    /// <summary>
    /// Type-dependent member function to extract an element from an xml snippet.
    /// </summary>
    public static SERVICE_PROXY_SW_COMPONENT_TYPEPORTS FromXml(string sXml)
    {
        using var s = new global::Native.XmlStreamScanner(sXml, "PORTS", false);
        return SERVICE_PROXY_SW_COMPONENT_TYPEPORTSC(s, out var _);
    }

    internal static unsafe SERVICE_PROXY_SW_COMPONENT_TYPEPORTS SERVICE_PROXY_SW_COMPONENT_TYPEPORTSC(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        var _self = new SERVICE_PROXY_SW_COMPONENT_TYPEPORTS();
        bScanEndTag = true;
        if (s.pchCurrent[s.iCurrent] == '>')
        {
            s.iCurrent++;
        }
        else
        {
            bScanEndTag = s.ScanEndTag();
        }

        if (bScanEndTag)
        {
            // Each pass reads at most one child by trying three tag names in a fixed order, and a
            // pass that matches none of them ends the loop.
            while (true)
            {
                s.SkipHint();
                // Reset on every pass; the later alternatives are tried only while no earlier one
                // has produced an item.
                ARIdentifiable _it = null;
                // Each alternative pushes its own name and pops it again, so aTagNames names the
                // candidate only while that candidate is being matched and parsed.
                s.iTag++;
                s.aTagNames[s.iTag] = "P-PORT-PROTOTYPE";
                s.ReserveCapacity(18);
                // Covers 17 characters: '<' plus four 64-bit reads at offsets 1, 5, 9 and 13.
                // ScanStartTag(17) then checks the character after them, which is why 18
                // characters are reserved.
                if ((*(ushort*) (s.pchCurrent + s.iCurrent) == '<') &&
                    (*(ushort*) (s.pchCurrent + s.iCurrent + 1) == 'P') &&
                    ((*(nint64_t*) (s.pchCurrent + s.iCurrent + 1) - 0x004F0050002D0050) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 5) - 0x0050002D00540052) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 9) - 0x004F0054004F0052) |
                    (*(nint64_t*) (s.pchCurrent + s.iCurrent + 13) - 0x0045005000590054)) == 0 &&
                    s.ScanStartTag(17))
                {
                    s.iCurrent += 17;
                    if (_it != null)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.duplicateChoiceFound, "P-PORT-PROTOTYPE", s.iLine);
                    }

                    // The child parser returns the concrete port object as the base type, and
                    // _local1 tells whether a closing tag must be matched.
                    _it = global::ValreRex.ASLL.P_PORT_PROTOTYPE.P_PORT_PROTOTYPEC(s, out var _local1);
                    if (_local1)
                    {
                        s.ReserveCapacity(19);
                        // The closing test covers 18 characters: a 32-bit read at offset 0 plus
                        // four 64-bit reads at offsets 2 to 14. This matches the 18 the cursor
                        // then skips.
                        if (((*(uint32_t*) (s.pchCurrent + s.iCurrent) - 0x2F003Cu) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 2) - 0x004F0050002D0050) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 6) - 0x0050002D00540052) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 10) - 0x004F0054004F0052) |
                            (*(nint64_t*) (s.pchCurrent + s.iCurrent + 14) - 0x0045005000590054)) != 0)
                        {
                            s.SkipError("P-PORT-PROTOTYPE");
                        }

                        s.iCurrent += 18;
                        if (s.pchCurrent[s.iCurrent] == '>')
                        {
                            s.iCurrent++;
                        }
                        else
                        {
                            s.SkipTagEnd();
                        }
                    }
                }
                // Pops this alternative's name whether it matched or not, before the next one is
                // tried.
                s.iTag--;
                if (_it == null)
                {
                    s.iTag++;
                    s.aTagNames[s.iTag] = "PR-PORT-PROTOTYPE";
                    s.ReserveCapacity(19);
                    // This candidate spans 18 characters, one more than the others: the four
                    // 64-bit reads end at character 16, and a 16-bit read at offset 17 finishes
                    // the name.
                    if ((*(ushort*) (s.pchCurrent + s.iCurrent) == '<') &&
                        (*(ushort*) (s.pchCurrent + s.iCurrent + 1) == 'P') &&
                        ((*(nint64_t*) (s.pchCurrent + s.iCurrent + 1) - 0x0050002D00520050) |
                        (*(nint64_t*) (s.pchCurrent + s.iCurrent + 5) - 0x002D00540052004F) |
                        (*(nint64_t*) (s.pchCurrent + s.iCurrent + 9) - 0x0054004F00520050) |
                        (*(nint64_t*) (s.pchCurrent + s.iCurrent + 13) - 0x005000590054004F) |
                        (uint32_t) (*(ushort*) (s.pchCurrent + s.iCurrent + 17) - 0x45)) == 0 &&
                        s.ScanStartTag(18))
                    {
                        s.iCurrent += 18;
                        if (_it != null)
                        {
                            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.duplicateChoiceFound, "PR-PORT-PROTOTYPE", s.iLine);
                        }

                        _it = global::ValreRex.ASLL.PR_PORT_PROTOTYPE.PR_PORT_PROTOTYPEC(s, out var _local1);
                        if (_local1)
                        {
                            s.ReserveCapacity(20);
                            if (((*(uint32_t*) (s.pchCurrent + s.iCurrent) - 0x2F003Cu) |
                                (*(nint64_t*) (s.pchCurrent + s.iCurrent + 2) - 0x0050002D00520050) |
                                (*(nint64_t*) (s.pchCurrent + s.iCurrent + 6) - 0x002D00540052004F) |
                                (*(nint64_t*) (s.pchCurrent + s.iCurrent + 10) - 0x0054004F00520050) |
                                (*(nint64_t*) (s.pchCurrent + s.iCurrent + 14) - 0x005000590054004F) |
                                (uint32_t) (*(ushort*) (s.pchCurrent + s.iCurrent + 18) - 0x45)) != 0)
                            {
                                s.SkipError("PR-PORT-PROTOTYPE");
                            }

                            // The closing test covers 19 characters, so the cursor steps 19 here
                            // against 18 for the shorter names.
                            s.iCurrent += 19;
                            if (s.pchCurrent[s.iCurrent] == '>')
                            {
                                s.iCurrent++;
                            }
                            else
                            {
                                s.SkipTagEnd();
                            }
                        }
                    }
                    s.iTag--;
                }
                if (_it == null)
                {
                    s.iTag++;
                    s.aTagNames[s.iTag] = "R-PORT-PROTOTYPE";
                    s.ReserveCapacity(18);
                    // The constants here differ from the first alternative's only in the first
                    // 64-bit read, and the first-letter check differs too; the two names share
                    // their remaining characters.
                    if ((*(ushort*) (s.pchCurrent + s.iCurrent) == '<') &&
                        (*(ushort*) (s.pchCurrent + s.iCurrent + 1) == 'R') &&
                        ((*(nint64_t*) (s.pchCurrent + s.iCurrent + 1) - 0x004F0050002D0052) |
                        (*(nint64_t*) (s.pchCurrent + s.iCurrent + 5) - 0x0050002D00540052) |
                        (*(nint64_t*) (s.pchCurrent + s.iCurrent + 9) - 0x004F0054004F0052) |
                        (*(nint64_t*) (s.pchCurrent + s.iCurrent + 13) - 0x0045005000590054)) == 0 &&
                        s.ScanStartTag(17))
                    {
                        s.iCurrent += 17;
                        if (_it != null)
                        {
                            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.duplicateChoiceFound, "R-PORT-PROTOTYPE", s.iLine);
                        }

                        _it = global::ValreRex.ASLL.R_PORT_PROTOTYPE.R_PORT_PROTOTYPEC(s, out var _local1);
                        if (_local1)
                        {
                            s.ReserveCapacity(19);
                            if (((*(uint32_t*) (s.pchCurrent + s.iCurrent) - 0x2F003Cu) |
                                (*(nint64_t*) (s.pchCurrent + s.iCurrent + 2) - 0x004F0050002D0052) |
                                (*(nint64_t*) (s.pchCurrent + s.iCurrent + 6) - 0x0050002D00540052) |
                                (*(nint64_t*) (s.pchCurrent + s.iCurrent + 10) - 0x004F0054004F0052) |
                                (*(nint64_t*) (s.pchCurrent + s.iCurrent + 14) - 0x0045005000590054)) != 0)
                            {
                                s.SkipError("R-PORT-PROTOTYPE");
                            }

                            s.iCurrent += 18;
                            if (s.pchCurrent[s.iCurrent] == '>')
                            {
                                s.iCurrent++;
                            }
                            else
                            {
                                s.SkipTagEnd();
                            }
                        }
                    }
                    s.iTag--;
                }
                // No alternative matched, so the content at the cursor is not a port, and parsing
                // stops with the cursor left on it.
                if (_it == null)
                {
                    break;
                }
                else
                {
                    // Created on the first port so an empty PORTS element keeps a null list.
                    _self.m_Choice ??= new global::System.Collections.Generic.List<ARIdentifiable>();
                    _self.m_Choice.Add(_it);
                }
            }
            if (_self.m_Choice != null)
            {
                _self.m_Choice.TrimExcess();
            }
            // No tag pop is needed after the loop, because each alternative already balanced its
            // own push.
            s.SkipHint();
        }
        else
        {
            s.SkipHint();
        }
        return _self;
    }
}
