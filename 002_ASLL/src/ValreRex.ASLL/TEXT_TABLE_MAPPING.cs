/*
 * Reads one element's attributes and child elements from a streaming XML scanner into a new
 * TEXT_TABLE_MAPPING. The attribute loop stores the two recognised attributes and skips any
 * others. When the start tag has content, five optional child elements are tried in a fixed order,
 * and each child's body is handed to that child type's own FromXml method. Around every child, the
 * expected name is pushed onto the scanner's tag stack and popped afterwards. The element's own
 * closing tag is left for the caller, in the same way that this method consumes the closing tags
 * of its children.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TEXT_TABLE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class TEXT_TABLE_MAPPING
{
    /// <summary>
    /// bScanEndTag is true when the start tag ended with '&gt;', and otherwise holds what
    /// ScanEndTag returned; callers use it to decide whether a closing tag must be matched.
    /// </summary>
    internal unsafe static TEXT_TABLE_MAPPING FromXml_TEXT_TABLE_MAPPING(XmlScanner s, out bool bScanEndTag)
    {
        TEXT_TABLE_MAPPING o = new TEXT_TABLE_MAPPING();
        // These flags track which attributes have been seen, so that a second occurrence of the
        // same attribute is rejected rather than overwriting the first value.
        bool m_S_bFound = false;
        bool m_T_bFound = false;
        char* p;
        while (true)
        {
            s.SkipWhiteSpaceDirect();
            // Two characters must be available, both for the paired 32-bit compare below and for
            // the two-character '/>' test.
            s.EnsureLength((int)2);
            p = s.m_pBuffer + s.m_uIndex;
            // The candidate attribute name is recorded before each test and cleared once the
            // attribute list ends.
            s.m_pLastValue = "S";
            // Compares the next two characters as a single 32-bit value against a fixed pair; on a
            // match, both characters are skipped and the quoted value is read.
            if (*(uint*)p == 0x003D0053u)
            {
                s.m_uIndex += 2;
                // A repeated attribute throws with the scanner's current line, so only the first
                // occurrence is ever stored.
                if (m_S_bFound)
                {
                    throw new XmlScanException(Error.Xml_AttributeAlreadySet, "S", s.m_iLine);
                }
                o.m_S = s.ScanQValue();
                m_S_bFound = true;
                continue;
            }
            s.m_pLastValue = "T";
            if (*(uint*)p == 0x003D0054u)
            {
                s.m_uIndex += 2;
                if (m_T_bFound)
                {
                    throw new XmlScanException(Error.Xml_AttributeAlreadySet, "T", s.m_iLine);
                }
                o.m_T = s.ScanQValue();
                m_T_bFound = true;
                continue;
            }
            // The loop exits only at '>' or '/>'; the index is left on that character so the code
            // after the loop can tell the two cases apart.
            if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
            {
                break;
            }
            // Any other attribute is skipped whole, so unknown attributes never end the loop or
            // raise an error.
            s.Scan_SkipAttribute();
        }
        s.m_pLastValue = null;
        bScanEndTag = true;
        p = s.m_pBuffer + s.m_uIndex;
        // A plain '>' means the element has content, so bScanEndTag stays true and the index steps
        // past it; otherwise ScanEndTag decides.
        if (*p == '>')
        {
            s.m_uIndex += 1;
        }
        else
        {
            bScanEndTag = s.ScanEndTag();
        }
        if (bScanEndTag)
        {
            s.SkipWhiteSpaceDirect();
            // The index is pre-incremented, so the stack slot for this child sits one above the
            // parent's.
            s.sStringBuilderTagStack[++s.uTagStackIndex] = "BITFIELD-TEXT-TABLE-MASK-FIRST";
            // The 32 characters are the 31 compared below plus one more that IsNameEnd inspects.
            s.EnsureLength((int)32);
            p = s.m_pBuffer + s.m_uIndex;
            // The p[0] and p[1] tests reject most input cheaply. The XOR/OR chain is zero only
            // when every block matches; the blocks cover characters 1 to 30. IsNameEnd(31) makes
            // sure a longer name that merely starts the same way is not accepted.
            if (p[0] == '<' && p[1] == 'B'
               && ((*(ulong*)(p + 1) ^ 0x0046005400490042ul)
                 | (*(ulong*)(p + 5) ^ 0x0044004C00450049ul)
                 | (*(ulong*)(p + 9) ^ 0x005800450054002Dul)
                 | (*(ulong*)(p + 13) ^ 0x00410054002D0054ul)
                 | (*(ulong*)(p + 17) ^ 0x002D0045004C0042ul)
                 | (*(ulong*)(p + 21) ^ 0x004B00530041004Dul)
                 | (*(ulong*)(p + 25) ^ 0x005200490046002Dul)
                 | ((ulong)*(uint*)(p + 29) ^ 0x00540053ul)) == 0ul
               && s.IsNameEnd(31u))
            {
                // 31 is '<' plus the 30 characters of the name pushed above; the child's
                // attributes start right after it.
                s.m_uIndex += 31;
                bool bScanEndTag2;
                o.m_BITFIELD_TEXT_TABLE_MASK_FIRST = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml_POSITIVE_INTEGER_VALUE_VARIATION_POINT(s, out bScanEndTag2);
                // The closing tag is matched only when the child reported content; otherwise
                // nothing more is read for this child.
                if (bScanEndTag2)
                {
                    // 33 characters cover '</', the 30-character name, and the following character
                    // tested for '>'.
                    s.EnsureLength((int)33);
                    p = s.m_pBuffer + s.m_uIndex;
                    // Any block differing from the expected closing tag makes the chain non-zero,
                    // which throws with this child's name.
                    if ((((ulong)*(uint*)p ^ 0x002F003Cul)
                        | (*(ulong*)(p + 2) ^ 0x0046005400490042ul)
                        | (*(ulong*)(p + 6) ^ 0x0044004C00450049ul)
                        | (*(ulong*)(p + 10) ^ 0x005800450054002Dul)
                        | (*(ulong*)(p + 14) ^ 0x00410054002D0054ul)
                        | (*(ulong*)(p + 18) ^ 0x002D0045004C0042ul)
                        | (*(ulong*)(p + 22) ^ 0x004B00530041004Dul)
                        | (*(ulong*)(p + 26) ^ 0x005200490046002Dul)
                        | ((ulong)*(uint*)(p + 30) ^ 0x00540053ul)) != 0ul)
                    {
                        s.ThrowXmlScanEndTagException("BITFIELD-TEXT-TABLE-MASK-FIRST");
                    }
                    // 32 skips '</' and the name; a '>' is then consumed directly, and anything
                    // else goes through Scan_SkipBetweenTag.
                    s.m_uIndex += 32;
                    p = s.m_pBuffer + s.m_uIndex;
                    if (*p == '>')
                    {
                        s.m_uIndex += 1;
                    }
                    else
                    {
                        s.Scan_SkipBetweenTag();
                    }
                }
            }
            // The pop runs whether or not the child matched. An absent child leaves its field at
            // its default value and raises no error, and scanning continues with the next expected
            // child.
            --s.uTagStackIndex;
            s.SkipWhiteSpaceDirect();
            s.sStringBuilderTagStack[++s.uTagStackIndex] = "BITFIELD-TEXT-TABLE-MASK-SECOND";
            // This name has 31 characters, so the open tag spans 32 and 33 characters are ensured;
            // the comparison adds a final 16-bit block for the last character.
            s.EnsureLength((int)33);
            p = s.m_pBuffer + s.m_uIndex;
            if (p[0] == '<' && p[1] == 'B'
               && ((*(ulong*)(p + 1) ^ 0x0046005400490042ul)
                 | (*(ulong*)(p + 5) ^ 0x0044004C00450049ul)
                 | (*(ulong*)(p + 9) ^ 0x005800450054002Dul)
                 | (*(ulong*)(p + 13) ^ 0x00410054002D0054ul)
                 | (*(ulong*)(p + 17) ^ 0x002D0045004C0042ul)
                 | (*(ulong*)(p + 21) ^ 0x004B00530041004Dul)
                 | (*(ulong*)(p + 25) ^ 0x004300450053002Dul)
                 | ((ulong)*(uint*)(p + 29) ^ 0x004E004Ful)
                 | ((ulong)*(ushort*)(p + 31) ^ 0x0044ul)) == 0ul
               && s.IsNameEnd(32u))
            {
                // 32 is '<' plus the 31-character name.
                s.m_uIndex += 32;
                bool bScanEndTag2;
                o.m_BITFIELD_TEXT_TABLE_MASK_SECOND = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml_POSITIVE_INTEGER_VALUE_VARIATION_POINT(s, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    s.EnsureLength((int)34);
                    p = s.m_pBuffer + s.m_uIndex;
                    if ((((ulong)*(uint*)p ^ 0x002F003Cul)
                        | (*(ulong*)(p + 2) ^ 0x0046005400490042ul)
                        | (*(ulong*)(p + 6) ^ 0x0044004C00450049ul)
                        | (*(ulong*)(p + 10) ^ 0x005800450054002Dul)
                        | (*(ulong*)(p + 14) ^ 0x00410054002D0054ul)
                        | (*(ulong*)(p + 18) ^ 0x002D0045004C0042ul)
                        | (*(ulong*)(p + 22) ^ 0x004B00530041004Dul)
                        | (*(ulong*)(p + 26) ^ 0x004300450053002Dul)
                        | ((ulong)*(uint*)(p + 30) ^ 0x004E004Ful)
                        | ((ulong)*(ushort*)(p + 32) ^ 0x0044ul)) != 0ul)
                    {
                        s.ThrowXmlScanEndTagException("BITFIELD-TEXT-TABLE-MASK-SECOND");
                    }
                    // 33 skips '</' plus the 31-character name.
                    s.m_uIndex += 33;
                    p = s.m_pBuffer + s.m_uIndex;
                    if (*p == '>')
                    {
                        s.m_uIndex += 1;
                    }
                    else
                    {
                        s.Scan_SkipBetweenTag();
                    }
                }
            }
            --s.uTagStackIndex;
            s.SkipWhiteSpaceDirect();
            s.sStringBuilderTagStack[++s.uTagStackIndex] = "IDENTICAL-MAPPING";
            // Both names in this and the next block have 17 characters: the open tag spans 18, and
            // 19 characters are ensured for the IsNameEnd check.
            s.EnsureLength((int)19);
            p = s.m_pBuffer + s.m_uIndex;
            if (p[0] == '<' && p[1] == 'I'
               && ((*(ulong*)(p + 1) ^ 0x004E004500440049ul)
                 | (*(ulong*)(p + 5) ^ 0x0041004300490054ul)
                 | (*(ulong*)(p + 9) ^ 0x0041004D002D004Cul)
                 | (*(ulong*)(p + 13) ^ 0x004E004900500050ul)
                 | ((ulong)*(ushort*)(p + 17) ^ 0x0047ul)) == 0ul
               && s.IsNameEnd(18u))
            {
                s.m_uIndex += 18;
                bool bScanEndTag2;
                // This child's content is read by BOOLEAN's own reader, and its end-tag result
                // feeds the closing-tag check below.
                o.m_IDENTICAL_MAPPING = BOOLEAN.FromXml_BOOLEAN(s, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    s.EnsureLength((int)20);
                    p = s.m_pBuffer + s.m_uIndex;
                    if ((((ulong)*(uint*)p ^ 0x002F003Cul)
                        | (*(ulong*)(p + 2) ^ 0x004E004500440049ul)
                        | (*(ulong*)(p + 6) ^ 0x0041004300490054ul)
                        | (*(ulong*)(p + 10) ^ 0x0041004D002D004Cul)
                        | (*(ulong*)(p + 14) ^ 0x004E004900500050ul)
                        | ((ulong)*(ushort*)(p + 18) ^ 0x0047ul)) != 0ul)
                    {
                        s.ThrowXmlScanEndTagException("IDENTICAL-MAPPING");
                    }
                    s.m_uIndex += 19;
                    p = s.m_pBuffer + s.m_uIndex;
                    if (*p == '>')
                    {
                        s.m_uIndex += 1;
                    }
                    else
                    {
                        s.Scan_SkipBetweenTag();
                    }
                }
            }
            --s.uTagStackIndex;
            s.SkipWhiteSpaceDirect();
            s.sStringBuilderTagStack[++s.uTagStackIndex] = "MAPPING-DIRECTION";
            s.EnsureLength((int)19);
            p = s.m_pBuffer + s.m_uIndex;
            if (p[0] == '<' && p[1] == 'M'
               && ((*(ulong*)(p + 1) ^ 0x005000500041004Dul)
                 | (*(ulong*)(p + 5) ^ 0x002D0047004E0049ul)
                 | (*(ulong*)(p + 9) ^ 0x0045005200490044ul)
                 | (*(ulong*)(p + 13) ^ 0x004F004900540043ul)
                 | ((ulong)*(ushort*)(p + 17) ^ 0x004Eul)) == 0ul
               && s.IsNameEnd(18u))
            {
                s.m_uIndex += 18;
                bool bScanEndTag2;
                // This child's content is read by the enum type's reader, and its result is
                // handled the same way as the other children.
                o.m_MAPPING_DIRECTION = MAPPING_DIRECTION_ENUM.FromXml_ENUM(s, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    s.EnsureLength((int)20);
                    p = s.m_pBuffer + s.m_uIndex;
                    if ((((ulong)*(uint*)p ^ 0x002F003Cul)
                        | (*(ulong*)(p + 2) ^ 0x005000500041004Dul)
                        | (*(ulong*)(p + 6) ^ 0x002D0047004E0049ul)
                        | (*(ulong*)(p + 10) ^ 0x0045005200490044ul)
                        | (*(ulong*)(p + 14) ^ 0x004F004900540043ul)
                        | ((ulong)*(ushort*)(p + 18) ^ 0x004Eul)) != 0ul)
                    {
                        s.ThrowXmlScanEndTagException("MAPPING-DIRECTION");
                    }
                    s.m_uIndex += 19;
                    p = s.m_pBuffer + s.m_uIndex;
                    if (*p == '>')
                    {
                        s.m_uIndex += 1;
                    }
                    else
                    {
                        s.Scan_SkipBetweenTag();
                    }
                }
            }
            --s.uTagStackIndex;
            s.SkipWhiteSpaceDirect();
            s.sStringBuilderTagStack[++s.uTagStackIndex] = "VALUE-PAIRS";
            // The name has 11 characters: '<' plus the name is 12, and one more character is
            // needed for IsNameEnd.
            s.EnsureLength((int)13);
            p = s.m_pBuffer + s.m_uIndex;
            if (p[0] == '<' && p[1] == 'V'
               && ((*(ulong*)(p + 1) ^ 0x0055004C00410056ul)
                 | (*(ulong*)(p + 5) ^ 0x00410050002D0045ul)
                 | ((ulong)*(uint*)(p + 9) ^ 0x00520049ul)
                 | ((ulong)*(ushort*)(p + 11) ^ 0x0053ul)) == 0ul
               && s.IsNameEnd(12u))
            {
                s.m_uIndex += 12;
                bool bScanEndTag2;
                // The pair list is read by its own type's reader, which owns everything between
                // this child's start tag and its closing tag.
                o.m_VALUE_PAIRS = TEXT_TABLE_MAPPINGVALUE_PAIRS.FromXml_VALUE_PAIRS(s, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    s.EnsureLength((int)14);
                    p = s.m_pBuffer + s.m_uIndex;
                    if ((((ulong)*(uint*)p ^ 0x002F003Cul)
                        | (*(ulong*)(p + 2) ^ 0x0055004C00410056ul)
                        | (*(ulong*)(p + 6) ^ 0x00410050002D0045ul)
                        | ((ulong)*(uint*)(p + 10) ^ 0x00520049ul)
                        | ((ulong)*(ushort*)(p + 12) ^ 0x0053ul)) != 0ul)
                    {
                        s.ThrowXmlScanEndTagException("VALUE-PAIRS");
                    }
                    s.m_uIndex += 13;
                    p = s.m_pBuffer + s.m_uIndex;
                    if (*p == '>')
                    {
                        s.m_uIndex += 1;
                    }
                    else
                    {
                        s.Scan_SkipBetweenTag();
                    }
                }
            }
            --s.uTagStackIndex;
            // After the last child, only whitespace is skipped. Any other content, and the
            // parent's closing tag, are left at the current index for the caller.
            s.SkipWhiteSpaceDirect();
        }
        else
        {
            // On the path that skips the children, the stored attributes are the only data
            // returned.
            s.SkipWhiteSpaceDirect();
        }
        // The returned object may have any subset of its fields set, depending on which attributes
        // and children were present in the input.
        return o;
    }
}
}
