/*
 * Reads and writes the DDS-FIELD-DEPLOYMENT XML element. ToXml wraps WriteXml, which writes the
 * start tag with the S, T and UUID attributes, then each non-null child in a fixed order, then
 * closes the element through FinishElement. FromXml(string) opens an XmlScanner on the text and
 * passes it to the internal FromXml. That method scans attributes in any order, then reads
 * children in the same fixed order the writer uses, calling each child type's own FromXml on the
 * same scanner. It reads UTF-16 characters directly through a pointer at s.Bp + Pos * 2. The
 * boolean it returns through out tells the calling parser whether it still has to read this
 * element's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_FIELD_DEPLOYMENT;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class DDS_FIELD_DEPLOYMENT: ARIdentifiable
{
    /// <summary>
    /// Backing fields for the three properties below. A null field means the child element is
    /// absent, and WriteXml skips it.
    /// </summary>
    protected DDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected DDS_FIELD_DEPLOYMENTFIELD_REF m_FIELD_REF;
    protected DDS_EVENT_DEPLOYMENT m_NOTIFIER;
    public DDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    public DDS_FIELD_DEPLOYMENTFIELD_REF FIELD_REF { get { return m_FIELD_REF; } set { m_FIELD_REF = value; } }
    public DDS_EVENT_DEPLOYMENT NOTIFIER { get { return m_NOTIFIER; } set { m_NOTIFIER = value; } }

    /// <summary>
    /// Public entry point. It writes the element through WriteXml and then adds a CRLF after the
    /// closing tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeCheck.Verify();
        WriteXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }
    /// <summary>
    /// Writes only the element itself, with no trailing CRLF. sType is the type name the caller
    /// expects, and it decides whether an xsi:type attribute is needed.
    /// </summary>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Capacity estimate for the start tag: fixed overheads plus 8 per attribute character. For
        // example, a 10-character tag, null S and T, and a 36-character UUID give
        // 5+10+5+0+5+0+8+288+20+12 = 353.
        int iNewPos = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8: 0) + 5 + (m_T != null ? m_T.Length * 8: 0) + 8 + (m_UUID != null ? m_UUID.Length * 8: 0) + 20 + 12;
        sbXml.EnsureCapacity((uint) iNewPos);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the caller's expected type differs from this element's own
        // type name.
        if (sType != "DDS-FIELD-DEPLOYMENT")
            sbXml.Append(" xsi:type=\"DDS-FIELD-DEPLOYMENT\"");
        // Each attribute is written only when set, and its value is escaped before it goes into
        // the quotes.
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
        // The start tag is closed and the line ends before any child is written, so each child
        // begins on its own line.
        sbXml.Append('>', '\r', '\n');
        // Children go out in the same order FromXml expects them. Reordering these calls would
        // produce XML this class's own reader skips or rejects.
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
        if (m_FIELD_REF != null)
            m_FIELD_REF.ToXml(sbXml, "FIELD-REF", "DDS-FIELD-DEPLOYMENTFIELD-REF");
        if (m_NOTIFIER != null)
            m_NOTIFIER.ToXml(sbXml, "NOTIFIER", "DDS-EVENT-DEPLOYMENT");
        // Writes the closing tag named by sTag, so it matches whatever tag name the caller chose.
        sbXml.FinishElement(sTag);
    }
    public static DDS_FIELD_DEPLOYMENT FromXml(string sXml)
    {
        RuntimeCheck.Verify();
        // The using block disposes the scanner even when parsing throws.
        using (XmlScanner s = new XmlScanner(sXml, "DDS-FIELD-DEPLOYMENT", false))
        {
            bool bScanEndTag;
            // The end-tag flag is not needed at the top level, so it is discarded.
            return FromXml(s, out bScanEndTag);
        }
    }
    /// <summary>
    /// Parses starting just after the tag name of an opened element. It returns a new instance
    /// filled from the attributes and children found.
    /// </summary>
    internal static unsafe DDS_FIELD_DEPLOYMENT FromXml(XmlScanner s, out bool bScanEndTag)
    {
        DDS_FIELD_DEPLOYMENT New = new DDS_FIELD_DEPLOYMENT();
        // One flag per attribute, so that a second occurrence of the same attribute throws
        // Error.Duplicate.
        bool bS = false;
        bool bT = false;
        bool bUUID = false;

        while (true)
        {
            s.SkipComment();
            // Five characters cover the longest attribute prefix tested here, which is UUID=.
            s.CheckLength(5);
            s.TagNameBeg = "S";
            // Tests two UTF-16 characters in a single 32-bit read. On a little-endian machine the
            // low half is the first character, so this matches 'S' followed by '='.
            if (*(uint*)(s.Bp + s.Pos * 2) == ((uint) '=' << 16) + 'S')
            {
                // Skips past the name and '=', so ScanXsdNMTOKEN starts at the value.
                s.Pos += 2;
                if (bS)
                    throw new XmlScanException(Error.Duplicate, "S", s.Location );
                New.m_S = s.ScanXsdNMTOKEN();
                bS = true;
                continue;
            }
            s.TagNameBeg = "T";
            if (*(uint*)(s.Bp + s.Pos * 2) == ((uint) '=' << 16) + 'T')
            {
                s.Pos += 2;
                if (bT)
                    throw new XmlScanException(Error.Duplicate, "T", s.Location );
                New.m_T = s.ScanXsdNMTOKEN();
                bT = true;
                continue;
            }
            s.TagNameBeg = "UUID";
            // A cheap test of the first character comes first. Then four characters are compared
            // in one 64-bit read and the fifth is compared with '='. The differences are ORed, so
            // any mismatch makes the result nonzero.
            if (*(ushort*)(s.Bp + s.Pos * 2) == 'U' && ((*(ulong*)(s.Bp + s.Pos * 2) - 0x0044004900550055) | (uint)(*(ushort*)(s.Bp + (s.Pos + 4) * 2) - '=')) == 0)
            {
                s.Pos += 5;
                if (bUUID)
                    throw new XmlScanException(Error.Duplicate, "UUID", s.Location );
                New.m_UUID = s.ScanXsdNMTOKEN();
                bUUID = true;
                continue;
            }
            // The attribute loop ends at '>' or '/>'. Neither is consumed here.
            if (*(ushort*)(s.Bp + s.Pos * 2) == '>' || (*(ushort*)(s.Bp + s.Pos * 2) == '/' && *(ushort*)(s.Bp + (s.Pos + 1) * 2) == '>'))
                break;
            // Any other attribute is handed to SkipUnknownAttr, and the loop goes on.
            s.SkipUnknownAttr();
        }
        // The attribute name is cleared once attribute scanning is over.
        s.TagNameBeg = null;
        bScanEndTag = true;
        // A '>' means content follows, so it is consumed and the flag stays true. Otherwise, in
        // the '/>' case, IsEndTag decides the flag.
        if (*(ushort*)(s.Bp + s.Pos * 2) != '>')
            bScanEndTag = s.IsEndTag();
        else
            s.Pos++;
        // Children are parsed only when the element has content. Each one is tried once, in order.
        // An element out of order is not consumed at its slot.
        if (bScanEndTag)
        {
            s.SkipComment();
            // The child's name is pushed on the scanner's stack before it is tried and popped
            // afterwards, so nesting depth stays balanced.
            s.Spos++;
            s.Stack[s.Spos] = "SHORT-NAME";
            // Twelve characters: '<', the ten characters of SHORT-NAME, and the one that follows.
            s.CheckLength(12);
            // The '<' and first letter are checked first for a fast reject. The rest of the name
            // is then compared in 64-bit and 32-bit chunks with ORed differences. SHORT-NAME is
            // required, so a failed match throws Error.Obliged.
            if ((*(ushort*)(s.Bp + s.Pos * 2) == (ushort) '<' && *(ushort*)(s.Bp + (s.Pos+1) * 2) == (ushort) 'S' && ((*(ulong*)(s.Bp + (s.Pos+1) * 2) - 0x0052004F00480053) | (*(ulong*)(s.Bp + (s.Pos+5) * 2) - 0x0041004E002D0054) | (*(uint*)(s.Bp + (s.Pos+9) * 2) - 0x0045004Du)) == 0) && s.SkipCheck(11))
            {
                // Skips '<' plus the ten name characters, leaving the scanner at the child's
                // attributes.
                s.Pos += 11;
                bool b;
                New.m_SHORT_NAME = IDENTIFIER.FromXml(s, out b);
                // When the child reports true, its closing tag is still unread. It is verified
                // here as twelve characters, the close prefix plus the name, followed by '>'.
                if (b )
                {
                    s.CheckLength(13);
                    // A mismatched closing name calls Invalidate. The scanner is still advanced by
                    // the expected length afterwards.
                    if (((*(uint*)(s.Bp + s.Pos * 2) - 0x002F003Cu) | (*(ulong*)(s.Bp + (s.Pos+2) * 2) - 0x0052004F00480053) | (*(ulong*)(s.Bp + (s.Pos+6) * 2) - 0x0041004E002D0054) | (*(uint*)(s.Bp + (s.Pos+10) * 2) - 0x0045004Du)) != 0)
                        s.Invalidate("SHORT-NAME");
                    s.Pos += 12;
                    // Anything other than '>' after the closing name goes to StopBad.
                    if (*(ushort*)(s.Bp + s.Pos * 2) == '>')
                        s.Pos++;
                    else
                        s.StopBad();
                }
            }
            else
                throw new XmlScanException(Error.Obliged, "SHORT-NAME", s.Location );
            s.Spos--;
            s.SkipComment();

            s.Spos++;
            s.Stack[s.Spos] = "SHORT-NAME-FRAGMENTS";
            s.CheckLength(22);
            // This child is optional and there is no else branch. If the match fails, the position
            // is unchanged and the next child is tried. Matching uses '<' plus twenty name
            // characters.
            if ((*(ushort*)(s.Bp + s.Pos * 2) == (ushort) '<' && *(ushort*)(s.Bp + (s.Pos+1) * 2) == (ushort) 'S' && ((*(ulong*)(s.Bp + (s.Pos+1) * 2) - 0x0052004F00480053) | (*(ulong*)(s.Bp + (s.Pos+5) * 2) - 0x0041004E002D0054) | (*(ulong*)(s.Bp + (s.Pos+9) * 2) - 0x0046002D0045004D) | (*(ulong*)(s.Bp + (s.Pos+13) * 2) - 0x004D004700410052) | (*(ulong*)(s.Bp + (s.Pos+17) * 2) - 0x00530054004E0045)) == 0) && s.SkipCheck(21))
            {
                s.Pos += 21;
                bool b;
                New.m_SHORT_NAME_FRAGMENTS = DDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.FromXml(s, out b);
                if (b )
                {
                    // Twenty-three characters: the close prefix, the twenty-character name, and
                    // '>'.
                    s.CheckLength(23);
                    if (((*(uint*)(s.Bp + s.Pos * 2) - 0x002F003Cu) | (*(ulong*)(s.Bp + (s.Pos+2) * 2) - 0x0052004F00480053) | (*(ulong*)(s.Bp + (s.Pos+6) * 2) - 0x0041004E002D0054) | (*(ulong*)(s.Bp + (s.Pos+10) * 2) - 0x0046002D0045004D) | (*(ulong*)(s.Bp + (s.Pos+14) * 2) - 0x004D004700410052) | (*(ulong*)(s.Bp + (s.Pos+18) * 2) - 0x00530054004E0045)) != 0)
                        s.Invalidate("SHORT-NAME-FRAGMENTS");
                    s.Pos += 22;
                    if (*(ushort*)(s.Bp + s.Pos * 2) == '>')
                        s.Pos++;
                    else
                        s.StopBad();
                }
            }
            s.Spos--;
            s.SkipComment();

            s.Spos++;
            s.Stack[s.Spos] = "LONG-NAME";
            s.CheckLength(11);
            // Optional child. The ten-character match is '<' plus nine name characters, the last
            // of which is compared as a single character.
            if ((*(ushort*)(s.Bp + s.Pos * 2) == (ushort) '<' && *(ushort*)(s.Bp + (s.Pos+1) * 2) == (ushort) 'L' && ((*(ulong*)(s.Bp + (s.Pos+1) * 2) - 0x0047004E004F004C) | (*(ulong*)(s.Bp + (s.Pos+5) * 2) - 0x004D0041004E002D) | (uint)(*(ushort*)(s.Bp + (s.Pos+9) * 2) - 'E')) == 0) && s.SkipCheck(10))
            {
                s.Pos += 10;
                bool b;
                New.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out b);
                if (b )
                {
                    s.CheckLength(12);
                    if (((*(uint*)(s.Bp + s.Pos * 2) - 0x002F003Cu) | (*(ulong*)(s.Bp + (s.Pos+2) * 2) - 0x0047004E004F004C) | (*(ulong*)(s.Bp + (s.Pos+6) * 2) - 0x004D0041004E002D) | (uint)(*(ushort*)(s.Bp + (s.Pos+10) * 2) - 'E')) != 0)
                        s.Invalidate("LONG-NAME");
                    s.Pos += 11;
                    if (*(ushort*)(s.Bp + s.Pos * 2) == '>')
                        s.Pos++;
                    else
                        s.StopBad();
                }
            }
            s.Spos--;
            s.SkipComment();

            s.Spos++;
            s.Stack[s.Spos] = "DESC";
            s.CheckLength(6);
            // DESC needs only one 64-bit compare, because its four characters fit in one read.
            if ((*(ushort*)(s.Bp + s.Pos * 2) == (ushort) '<' && *(ushort*)(s.Bp + (s.Pos+1) * 2) == (ushort) 'D' && (*(ulong*)(s.Bp + (s.Pos+1) * 2) - 0x0043005300450044) == 0) && s.SkipCheck(5))
            {
                s.Pos += 5;
                bool b;
                New.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out b);
                if (b )
                {
                    s.CheckLength(7);
                    // The closing check for a four-character name reads one 32-bit prefix and one
                    // 64-bit word, seven characters in all with '>'.
                    if (((*(uint*)(s.Bp + s.Pos * 2) - 0x002F003Cu) | (*(ulong*)(s.Bp + (s.Pos+2) * 2) - 0x0043005300450044)) != 0)
                        s.Invalidate("DESC");
                    s.Pos += 6;
                    if (*(ushort*)(s.Bp + s.Pos * 2) == '>')
                        s.Pos++;
                    else
                        s.StopBad();
                }
            }
            s.Spos--;
            s.SkipComment();

            s.Spos++;
            s.Stack[s.Spos] = "CATEGORY";
            s.CheckLength(10);
            // Optional child, matched as '<' plus eight characters in two 64-bit reads.
            if ((*(ushort*)(s.Bp + s.Pos * 2) == (ushort) '<' && *(ushort*)(s.Bp + (s.Pos+1) * 2) == (ushort) 'C' && ((*(ulong*)(s.Bp + (s.Pos+1) * 2) - 0x0045005400410043) | (*(ulong*)(s.Bp + (s.Pos+5) * 2) - 0x00590052004F0047)) == 0) && s.SkipCheck(9))
            {
                s.Pos += 9;
                bool b;
                New.m_CATEGORY = CATEGORY_STRING.FromXml(s, out b);
                if (b )
                {
                    s.CheckLength(11);
                    if (((*(uint*)(s.Bp + s.Pos * 2) - 0x002F003Cu) | (*(ulong*)(s.Bp + (s.Pos+2) * 2) - 0x0045005400410043) | (*(ulong*)(s.Bp + (s.Pos+6) * 2) - 0x00590052004F0047)) != 0)
                        s.Invalidate("CATEGORY");
                    s.Pos += 10;
                    if (*(ushort*)(s.Bp + s.Pos * 2) == '>')
                        s.Pos++;
                    else
                        s.StopBad();
                }
            }
            s.Spos--;
            s.SkipComment();

            s.Spos++;
            s.Stack[s.Spos] = "ADMIN-DATA";
            s.CheckLength(12);
            // Optional child, matched as '<' plus ten characters using two 64-bit reads and one
            // 32-bit read.
            if ((*(ushort*)(s.Bp + s.Pos * 2) == (ushort) '<' && *(ushort*)(s.Bp + (s.Pos+1) * 2) == (ushort) 'A' && ((*(ulong*)(s.Bp + (s.Pos+1) * 2) - 0x0049004D00440041) | (*(ulong*)(s.Bp + (s.Pos+5) * 2) - 0x00410044002D004E) | (*(uint*)(s.Bp + (s.Pos+9) * 2) - 0x00410054u)) == 0) && s.SkipCheck(11))
            {
                s.Pos += 11;
                bool b;
                New.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out b);
                if (b )
                {
                    s.CheckLength(13);
                    if (((*(uint*)(s.Bp + s.Pos * 2) - 0x002F003Cu) | (*(ulong*)(s.Bp + (s.Pos+2) * 2) - 0x0049004D00440041) | (*(ulong*)(s.Bp + (s.Pos+6) * 2) - 0x00410044002D004E) | (*(uint*)(s.Bp + (s.Pos+10) * 2) - 0x00410054u)) != 0)
                        s.Invalidate("ADMIN-DATA");
                    s.Pos += 12;
                    if (*(ushort*)(s.Bp + s.Pos * 2) == '>')
                        s.Pos++;
                    else
                        s.StopBad();
                }
            }
            s.Spos--;
            s.SkipComment();

            s.Spos++;
            s.Stack[s.Spos] = "INTRODUCTION";
            s.CheckLength(14);
            // Optional child, matched as '<' plus twelve characters in three 64-bit reads.
            if ((*(ushort*)(s.Bp + s.Pos * 2) == (ushort) '<' && *(ushort*)(s.Bp + (s.Pos+1) * 2) == (ushort) 'I' && ((*(ulong*)(s.Bp + (s.Pos+1) * 2) - 0x00520054004E0049) | (*(ulong*)(s.Bp + (s.Pos+5) * 2) - 0x004300550044004F) | (*(ulong*)(s.Bp + (s.Pos+9) * 2) - 0x004E004F00490054)) == 0) && s.SkipCheck(13))
            {
                s.Pos += 13;
                bool b;
                New.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b);
                if (b )
                {
                    s.CheckLength(15);
                    if (((*(uint*)(s.Bp + s.Pos * 2) - 0x002F003Cu) | (*(ulong*)(s.Bp + (s.Pos+2) * 2) - 0x00520054004E0049) | (*(ulong*)(s.Bp + (s.Pos+6) * 2) - 0x004300550044004F) | (*(ulong*)(s.Bp + (s.Pos+10) * 2) - 0x004E004F00490054)) != 0)
                        s.Invalidate("INTRODUCTION");
                    s.Pos += 14;
                    if (*(ushort*)(s.Bp + s.Pos * 2) == '>')
                        s.Pos++;
                    else
                        s.StopBad();
                }
            }
            s.Spos--;
            s.SkipComment();

            s.Spos++;
            s.Stack[s.Spos] = "ANNOTATIONS";
            s.CheckLength(13);
            // Optional child, matched as '<' plus eleven characters, the last of which is compared
            // on its own.
            if ((*(ushort*)(s.Bp + s.Pos * 2) == (ushort) '<' && *(ushort*)(s.Bp + (s.Pos+1) * 2) == (ushort) 'A' && ((*(ulong*)(s.Bp + (s.Pos+1) * 2) - 0x004F004E004E0041) | (*(ulong*)(s.Bp + (s.Pos+5) * 2) - 0x0049005400410054) | (*(uint*)(s.Bp + (s.Pos+9) * 2) - 0x004E004Fu) | (uint)(*(ushort*)(s.Bp + (s.Pos+11) * 2) - 'S')) == 0) && s.SkipCheck(12))
            {
                s.Pos += 12;
                bool b;
                New.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out b);
                if (b )
                {
                    s.CheckLength(14);
                    if (((*(uint*)(s.Bp + s.Pos * 2) - 0x002F003Cu) | (*(ulong*)(s.Bp + (s.Pos+2) * 2) - 0x004F004E004E0041) | (*(ulong*)(s.Bp + (s.Pos+6) * 2) - 0x0049005400410054) | (*(uint*)(s.Bp + (s.Pos+10) * 2) - 0x004E004Fu) | (uint)(*(ushort*)(s.Bp + (s.Pos+12) * 2) - 'S')) != 0)
                        s.Invalidate("ANNOTATIONS");
                    s.Pos += 13;
                    if (*(ushort*)(s.Bp + s.Pos * 2) == '>')
                        s.Pos++;
                    else
                        s.StopBad();
                }
            }
            s.Spos--;
            s.SkipComment();

            s.Spos++;
            s.Stack[s.Spos] = "FIELD-REF";
            s.CheckLength(11);
            // Optional child, matched as '<' plus nine characters. Its type is the reference class
            // declared alongside this one.
            if ((*(ushort*)(s.Bp + s.Pos * 2) == (ushort) '<' && *(ushort*)(s.Bp + (s.Pos+1) * 2) == (ushort) 'F' && ((*(ulong*)(s.Bp + (s.Pos+1) * 2) - 0x004C004500490046) | (*(ulong*)(s.Bp + (s.Pos+5) * 2) - 0x00450052002D0044) | (uint)(*(ushort*)(s.Bp + (s.Pos+9) * 2) - 'F')) == 0) && s.SkipCheck(10))
            {
                s.Pos += 10;
                bool b;
                New.m_FIELD_REF = DDS_FIELD_DEPLOYMENTFIELD_REF.FromXml(s, out b);
                if (b )
                {
                    s.CheckLength(12);
                    if (((*(uint*)(s.Bp + s.Pos * 2) - 0x002F003Cu) | (*(ulong*)(s.Bp + (s.Pos+2) * 2) - 0x004C004500490046) | (*(ulong*)(s.Bp + (s.Pos+6) * 2) - 0x00450052002D0044) | (uint)(*(ushort*)(s.Bp + (s.Pos+10) * 2) - 'F')) != 0)
                        s.Invalidate("FIELD-REF");
                    s.Pos += 11;
                    if (*(ushort*)(s.Bp + s.Pos * 2) == '>')
                        s.Pos++;
                    else
                        s.StopBad();
                }
            }
            s.Spos--;
            s.SkipComment();

            s.Spos++;
            s.Stack[s.Spos] = "NOTIFIER";
            s.CheckLength(10);
            // Last optional child. It is parsed as a nested DDS-EVENT-DEPLOYMENT on the same
            // scanner.
            if ((*(ushort*)(s.Bp + s.Pos * 2) == (ushort) '<' && *(ushort*)(s.Bp + (s.Pos+1) * 2) == (ushort) 'N' && ((*(ulong*)(s.Bp + (s.Pos+1) * 2) - 0x00490054004F004E) | (*(ulong*)(s.Bp + (s.Pos+5) * 2) - 0x0052004500490046)) == 0) && s.SkipCheck(9))
            {
                s.Pos += 9;
                bool b;
                New.m_NOTIFIER = DDS_EVENT_DEPLOYMENT.FromXml(s, out b);
                if (b )
                {
                    s.CheckLength(11);
                    if (((*(uint*)(s.Bp + s.Pos * 2) - 0x002F003Cu) | (*(ulong*)(s.Bp + (s.Pos+2) * 2) - 0x00490054004F004E) | (*(ulong*)(s.Bp + (s.Pos+6) * 2) - 0x0052004500490046)) != 0)
                        s.Invalidate("NOTIFIER");
                    s.Pos += 10;
                    if (*(ushort*)(s.Bp + s.Pos * 2) == '>')
                        s.Pos++;
                    else
                        s.StopBad();
                }
            }
            // Pops the final child name and skips trailing comments, leaving the scanner where the
            // caller reads this element's closing tag.
            s.Spos--;
            s.SkipComment();
        }
        else
            s.SkipComment();

        // Every child that was absent stays null in the result.
        return New;
    }
}

}
