/*
 * Converts a USER-DEFINED-METHOD-DEPLOYMENT element to XML text and reads it back. ToXml hands off
 * to an internal writer. That writer emits the start tag with the optional S, T and UUID
 * attributes, then each non-null child element in a fixed order, then passes the tag name once
 * more. FromXml wraps the input string in an XmlScanner and calls nnc. nnc reads the attributes in
 * a loop, then looks for the children in that same fixed order, moving a character cursor on the
 * shared scanner. While a child is being read, nnc pushes that child's name onto the scanner's
 * name stack. Each child parser takes the same scanner and sets an out flag; when it is true, the
 * caller still has to match the child's closing tag.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_METHOD_DEPLOYMENT;
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;
#pragma warning disable 109
namespace ValreRex.ASLL
{
public partial class USER_DEFINED_METHOD_DEPLOYMENT : ARIdentifiable
{
    /// <summary>
    /// Holds the SHORT-NAME-FRAGMENTS child. Null means the element is absent: ToXml skips it, and
    /// nnc leaves it null when the tag is not found.
    /// </summary>
    protected USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Holds the METHOD-REF child. Null means absent, as for the field above.
    /// </summary>
    protected USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF m_METHOD_REF;

    public USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get { return m_SHORT_NAME_FRAGMENTS; }
        set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF METHOD_REF
    {
        get { return m_METHOD_REF; }
        set { m_METHOD_REF = value; }
    }

    /// <summary>
    /// Writes this object as one element named sTag. sType is the type name the caller expects; the
    /// internal writer compares it with this element's own type name. The trailing line break is
    /// written here, after the internal writer returns.
    /// </summary>
    public override void ToXml(
        XmlStreamWriter sbXml,
        string sTag,
        string sType)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        this.__n2db1beb22c24b1d2b270bcc3(
            sbXml,
            sTag,
            sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080(
            '\r',
            '\n');
    }

    /// <summary>
    /// Writes the start tag, attributes, children and the final tag-name call. It does not write
    /// the line break that ToXml appends.
    /// </summary>
    internal unsafe void __n2db1beb22c24b1d2b270bcc3(
        XmlStreamWriter sbXml,
        string sTag,
        string sType)
    {
        // Sizes the output as the tag length, plus fixed counts, plus eight per character of each
        // present attribute value. The 5, 5 and 8 beside the attributes equal the lengths of the
        // quoted S, T and UUID pieces. 30 + 12 equals the 42 characters of the xsi:type text.
        // Example: sTag "USER-DEFINED-METHOD-DEPLOYMENT" with all three attributes null gives
        // 5+30+5+5+8+30+12 = 95.
        int ncb =
            5 +
            sTag.Length +
            5 +
            (this.m_S != null ? this.m_S.Length * 8 : 0) +
            5 +
            (this.m_T != null ? this.m_T.Length * 8 : 0) +
            8 +
            (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) +
            30 +
            12;
        // The estimate is passed to the writer before any character of this element.
        sbXml.__n25847212264bcb4a2fbc2383(
            (uint)ncb);
        sbXml.__n34ba19e9bfdbd1b774bd8080(
            '<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(
            sTag);
        // An xsi:type attribute is added only when the caller expected a different type name.
        // Writing this object as its own type therefore omits it.
        if (sType != "USER-DEFINED-METHOD-DEPLOYMENT")
            sbXml.__n34ba19e9bfdbd1b774bd8080(
                " xsi:type=\"USER-DEFINED-METHOD-DEPLOYMENT\"");
        // Attributes are written in the order S, T, UUID, each only when non-null. The value goes
        // through a different writer method than the fixed quote text around it.
        if (this.m_S != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(
                " S=\"");
            sbXml.__n3a49d911419a67196df561c9(
                this.m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080(
                '"');
        }
        if (this.m_T != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(
                " T=\"");
            sbXml.__n3a49d911419a67196df561c9(
                this.m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080(
                '"');
        }
        if (this.m_UUID != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(
                " UUID=\"");
            sbXml.__n3a49d911419a67196df561c9(
                this.m_UUID);
            sbXml.__n34ba19e9bfdbd1b774bd8080(
                '"');
        }
        // Closes the start tag and ends the line, so each child starts on its own line.
        sbXml.__n34ba19e9bfdbd1b774bd8080(
            '>',
            '\r',
            '\n');
        // Children are written in the same order that nnc looks for them. Each gets its tag name
        // and, except SHORT-NAME-FRAGMENTS and ANNOTATIONS, the type name its own writer receives
        // as sType.
        if (this.m_SHORT_NAME != null)
            this.m_SHORT_NAME.ToXml(
                sbXml,
                "SHORT-NAME",
                "IDENTIFIER");
        if (this.m_SHORT_NAME_FRAGMENTS != null)
            this.m_SHORT_NAME_FRAGMENTS.ToXml(
                sbXml,
                "SHORT-NAME-FRAGMENTS");
        if (this.m_LONG_NAME != null)
            this.m_LONG_NAME.ToXml(
                sbXml,
                "LONG-NAME",
                "MULTILANGUAGE-LONG-NAME");
        if (this.m_DESC != null)
            this.m_DESC.ToXml(
                sbXml,
                "DESC",
                "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        if (this.m_CATEGORY != null)
            this.m_CATEGORY.ToXml(
                sbXml,
                "CATEGORY",
                "CATEGORY-STRING");
        if (this.m_ADMIN_DATA != null)
            this.m_ADMIN_DATA.ToXml(
                sbXml,
                "ADMIN-DATA",
                "ADMIN-DATA");
        if (this.m_INTRODUCTION != null)
            this.m_INTRODUCTION.ToXml(
                sbXml,
                "INTRODUCTION",
                "DOCUMENTATION-BLOCK");
        if (this.m_ANNOTATIONS != null)
            this.m_ANNOTATIONS.ToXml(
                sbXml,
                "ANNOTATIONS");
        if (this.m_METHOD_REF != null)
            this.m_METHOD_REF.ToXml(
                sbXml,
                "METHOD-REF",
                "USER-DEFINED-METHOD-DEPLOYMENTMETHOD-REF");
        // The element's tag name is passed once more after all children.
        sbXml.__n6d83278b37037cb5896dce68(
            sTag);
    }

    /// <summary>
    /// Parses one element from a complete XML string and returns the new object.
    /// </summary>
    public static USER_DEFINED_METHOD_DEPLOYMENT FromXml(
        string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The scanner is given the expected root name and is disposed by the using block,
        // including when parsing throws.
        using (var s = new XmlScanner(
                   sXml,
                   "USER-DEFINED-METHOD-DEPLOYMENT",
                   false))
        {
            // The end-tag flag is discarded; this method only needs the object.
            return USER_DEFINED_METHOD_DEPLOYMENT.nnc(
                s,
                out bool _);
        }
    }

    /// <summary>
    /// Expects the cursor just past the element name, the same position this method leaves when it
    /// calls its own children's parsers. bScanEndTag is true when the start tag ended with '&gt;'.
    /// Otherwise it is the result of the scanner call for the other ending, and the caller matches
    /// a closing tag only when it is true.
    /// </summary>
    internal static unsafe USER_DEFINED_METHOD_DEPLOYMENT nnc(
        XmlScanner s,
        out bool bScanEndTag)
    {
        // "</" read as two UTF-16 chars
        const uint END_TAG_START = 0x002F003CU;

        // Reads one UTF-16 character at cursor plus nOffset. The byte address is the buffer base
        // plus twice the character index; for example, cursor 10 and offset 3 read bytes 26 and
        // 27.
        ushort PeekChar(uint nOffset) =>
            *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2UL));

        // Reads two characters as one uint, with the first character in the low 16 bits.
        // END_TAG_START shows this: '<' sits in the low half, '/' in the high half.
        uint PeekTwoChars(uint nOffset) =>
            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2UL));

        // Reads four characters as one long, so one subtraction compares four letters at once.
        long PeekFourChars(uint nOffset) =>
            *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2UL));

        // Increments the stack index before storing, so the name lands one slot above the previous
        // top. Each push is undone by the decrement after that child's block.
        void PushElement(string sElement)
        {
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = sElement;
        }

        // Consumes '>' directly when it is at the cursor; any other character goes to the
        // scanner's other method.
        void FinishEndTag()
        {
            if (PeekChar(0U) == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
                s.__nf4a8642634f5dd9ed1159f35();
        }

        // The three flags record which attributes have been seen, so a repeated attribute can be
        // detected.
        var nvo = new USER_DEFINED_METHOD_DEPLOYMENT();
        bool bHasS = false;
        bool bHasT = false;
        bool bHasUUID = false;
        // Each iteration reads at most one attribute. continue restarts the loop, so S, T and UUID
        // may appear in any order.
        while (true)
        {
            s.__n5e747b5623309ecb8547ce49();
            // The argument equals the number of characters the tests below read: up to five for
            // the UUID test.
            s.__n25847212264bcb4a2fbc2383(
                5);
            // The attribute name is stored on the scanner before each test and reset to null after
            // the loop.
            s.__n24ab43d3dfc57203cd8291af = "S";
            // Compares the two characters at the cursor with a packed name-and-equals constant. On
            // a match, the cursor skips both and the value is read.
            if (PeekTwoChars(0U) == 0x003D0053U)
            {
                s.__nfbf985a0b409cfd823ca7453 += 2U;
                // A second S throws before the value is read. The cursor is already past the name
                // at that point.
                if (bHasS)
                    throw new XmlScanException(
                        Error.DUPLICATE_ATTRIBUTE,
                        "S",
                        s.__nc56c8504fd170a4b9af90909);
                nvo.m_S = s.__n895a7a184db74916e849a5ff();
                bHasS = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "T";
            if (PeekTwoChars(0U) == 0x003D0054U)
            {
                s.__nfbf985a0b409cfd823ca7453 += 2U;
                if (bHasT)
                    throw new XmlScanException(
                        Error.DUPLICATE_ATTRIBUTE,
                        "T",
                        s.__nc56c8504fd170a4b9af90909);
                nvo.m_T = s.__n895a7a184db74916e849a5ff();
                bHasT = true;
                continue;
            }
            s.__n24ab43d3dfc57203cd8291af = "UUID";
            // The single-character test rejects most input before the four-character read. ORing
            // the two differences gives zero only when both are zero.
            if (PeekChar(0U) == 'U' &&
                (PeekFourChars(0U) - 0x0044004900550055L |
                 (long)(PeekChar(4U) - '=')) == 0L)
            {
                s.__nfbf985a0b409cfd823ca7453 += 5U;
                if (bHasUUID)
                    throw new XmlScanException(
                        Error.DUPLICATE_ATTRIBUTE,
                        "UUID",
                        s.__nc56c8504fd170a4b9af90909);
                nvo.m_UUID = s.__n895a7a184db74916e849a5ff();
                bHasUUID = true;
                continue;
            }
            // The loop stops at '>' or "/>" without consuming them.
            if (PeekChar(0U) == '>' ||
                PeekChar(0U) == '/' && PeekChar(1U) == '>')
                break;
            // Any other input goes to this scanner call, and the loop continues.
            s.__n81a45d805e05f83160c284ff();
        }

        s.__n24ab43d3dfc57203cd8291af = null;
        bScanEndTag = true;
        // With '>', content follows, so the cursor steps past it and bScanEndTag stays true.
        if (PeekChar(0U) == '>')
            s.__nfbf985a0b409cfd823ca7453++;
        else
            bScanEndTag = s.__nfe493f531edc16447b242354();

        // Each child is looked for once, at the position the previous child left, so the children
        // are matched in this sequence.
        if (bScanEndTag)
        {
            s.__n5e747b5623309ecb8547ce49();
            PushElement("SHORT-NAME");
            // 12 covers '<', the ten name characters and the character after them that the last
            // call below examines.
            s.__n25847212264bcb4a2fbc2383(
                12);
            // The first two characters are tested alone before the wide reads. The OR of all
            // differences is zero only when every part matches. SHORT-NAME is mandatory: if the
            // test fails, a MANDATORY_ELEMENT exception is thrown.
            if (PeekChar(0U) == '<' && PeekChar(1U) == 'S' &&
                (PeekFourChars(1U) - 0x0052004F00480053L |
                 PeekFourChars(5U) - 0x0041004E002D0054L |
                 (long)(PeekTwoChars(9U) - 0x0045004DU)) == 0L &&
                s.__nc8d19c0233e2ff22d8e08c18(11U))
            {
                // Skips '<' plus the ten name characters, 11 in all, leaving the cursor where the
                // child parser expects it.
                s.__nfbf985a0b409cfd823ca7453 += 11U;
                bool bEndTag;
                nvo.m_SHORT_NAME = IDENTIFIER.aed(
                    s,
                    out bEndTag);
                // The closing tag is checked only when the child parser asks for it. 13 covers
                // "</", ten letters and the character after them.
                if (bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(
                        13);
                    // A mismatch passes the expected name to the scanner. The cursor then still
                    // advances by the same amount.
                    if (((long)(PeekTwoChars(0U) - END_TAG_START) |
                         PeekFourChars(2U) - 0x0052004F00480053L |
                         PeekFourChars(6U) - 0x0041004E002D0054L |
                         (long)(PeekTwoChars(10U) - 0x0045004DU)) != 0L)
                        s.__ne0e72642323c3b9944a1ee93(
                            "SHORT-NAME");
                    // Skips "</" and the name, 12 characters, so FinishEndTag sees the character
                    // after the name.
                    s.__nfbf985a0b409cfd823ca7453 += 12U;
                    FinishEndTag();
                }
            }
            else
                throw new XmlScanException(
                    Error.MANDATORY_ELEMENT,
                    "SHORT-NAME",
                    s.__nc56c8504fd170a4b9af90909);
            // Pops SHORT-NAME, whether or not the tag was found.
            s.__n422bc3492ff34cb974613531--;

            // SHORT-NAME-FRAGMENTS is optional: if the test fails, nothing is thrown and the field
            // stays null.
            s.__n5e747b5623309ecb8547ce49();
            PushElement("SHORT-NAME-FRAGMENTS");
            s.__n25847212264bcb4a2fbc2383(
                22);
            if (PeekChar(0U) == '<' && PeekChar(1U) == 'S' &&
                (PeekFourChars(1U) - 0x0052004F00480053L |
                 PeekFourChars(5U) - 0x0041004E002D0054L |
                 PeekFourChars(9U) - 0x0046002D0045004DL |
                 PeekFourChars(13U) - 0x004D004700410052L |
                 PeekFourChars(17U) - 0x00530054004E0045L) == 0L &&
                s.__nc8d19c0233e2ff22d8e08c18(21U))
            {
                // Skips '<' plus twenty name characters.
                s.__nfbf985a0b409cfd823ca7453 += 21U;
                bool bEndTag;
                nvo.m_SHORT_NAME_FRAGMENTS = USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS.nna(
                    s,
                    out bEndTag);
                if (bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(
                        23);
                    if (((long)(PeekTwoChars(0U) - END_TAG_START) |
                         PeekFourChars(2U) - 0x0052004F00480053L |
                         PeekFourChars(6U) - 0x0041004E002D0054L |
                         PeekFourChars(10U) - 0x0046002D0045004DL |
                         PeekFourChars(14U) - 0x004D004700410052L |
                         PeekFourChars(18U) - 0x00530054004E0045L) != 0L)
                        s.__ne0e72642323c3b9944a1ee93(
                            "SHORT-NAME-FRAGMENTS");
                    // "</" plus twenty characters is 22; the check count above is one more.
                    s.__nfbf985a0b409cfd823ca7453 += 22U;
                    FinishEndTag();
                }
            }
            // Each optional child's pop also runs when the tag was absent, matching its
            // unconditional push.
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();
            PushElement("LONG-NAME");
            // Counts here follow the same rule: tag length plus one for the start test, one more
            // for the end test.
            s.__n25847212264bcb4a2fbc2383(
                11);
            if (PeekChar(0U) == '<' && PeekChar(1U) == 'L' &&
                (PeekFourChars(1U) - 0x0047004E004F004CL |
                 PeekFourChars(5U) - 0x004D0041004E002DL |
                 (long)(PeekChar(9U) - 'E')) == 0L &&
                s.__nc8d19c0233e2ff22d8e08c18(10U))
            {
                // '<' plus nine letters, so 10.
                s.__nfbf985a0b409cfd823ca7453 += 10U;
                bool bEndTag;
                nvo.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(
                    s,
                    out bEndTag);
                if (bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(
                        12);
                    if (((long)(PeekTwoChars(0U) - END_TAG_START) |
                         PeekFourChars(2U) - 0x0047004E004F004CL |
                         PeekFourChars(6U) - 0x004D0041004E002DL |
                         (long)(PeekChar(10U) - 'E')) != 0L)
                        s.__ne0e72642323c3b9944a1ee93(
                            "LONG-NAME");
                    s.__nfbf985a0b409cfd823ca7453 += 11U;
                    FinishEndTag();
                }
            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();
            PushElement("DESC");
            s.__n25847212264bcb4a2fbc2383(
                6);
            // DESC fits in one four-character read after the '<' test.
            if (PeekChar(0U) == '<' && PeekChar(1U) == 'D' &&
                PeekFourChars(1U) - 0x0043005300450044L == 0L &&
                s.__nc8d19c0233e2ff22d8e08c18(5U))
            {
                // '<' plus four letters.
                s.__nfbf985a0b409cfd823ca7453 += 5U;
                bool bEndTag;
                nvo.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(
                    s,
                    out bEndTag);
                if (bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(
                        7);
                    if (((long)(PeekTwoChars(0U) - END_TAG_START) |
                         PeekFourChars(2U) - 0x0043005300450044L) != 0L)
                        s.__ne0e72642323c3b9944a1ee93(
                            "DESC");
                    s.__nfbf985a0b409cfd823ca7453 += 6U;
                    FinishEndTag();
                }
            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();
            PushElement("CATEGORY");
            s.__n25847212264bcb4a2fbc2383(
                10);
            if (PeekChar(0U) == '<' && PeekChar(1U) == 'C' &&
                (PeekFourChars(1U) - 0x0045005400410043L |
                 PeekFourChars(5U) - 0x00590052004F0047L) == 0L &&
                s.__nc8d19c0233e2ff22d8e08c18(9U))
            {
                // '<' plus eight letters.
                s.__nfbf985a0b409cfd823ca7453 += 9U;
                bool bEndTag;
                nvo.m_CATEGORY = CATEGORY_STRING.afb(
                    s,
                    out bEndTag);
                if (bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(
                        11);
                    if (((long)(PeekTwoChars(0U) - END_TAG_START) |
                         PeekFourChars(2U) - 0x0045005400410043L |
                         PeekFourChars(6U) - 0x00590052004F0047L) != 0L)
                        s.__ne0e72642323c3b9944a1ee93(
                            "CATEGORY");
                    s.__nfbf985a0b409cfd823ca7453 += 10U;
                    FinishEndTag();
                }
            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();
            PushElement("ADMIN-DATA");
            s.__n25847212264bcb4a2fbc2383(
                12);
            if (PeekChar(0U) == '<' && PeekChar(1U) == 'A' &&
                (PeekFourChars(1U) - 0x0049004D00440041L |
                 PeekFourChars(5U) - 0x00410044002D004EL |
                 (long)(PeekTwoChars(9U) - 0x00410054U)) == 0L &&
                s.__nc8d19c0233e2ff22d8e08c18(11U))
            {
                s.__nfbf985a0b409cfd823ca7453 += 11U;
                bool bEndTag;
                // The type name is fully qualified here, since ADMIN_DATA is also the name of a
                // field.
                nvo.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(
                    s,
                    out bEndTag);
                if (bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(
                        13);
                    if (((long)(PeekTwoChars(0U) - END_TAG_START) |
                         PeekFourChars(2U) - 0x0049004D00440041L |
                         PeekFourChars(6U) - 0x00410044002D004EL |
                         (long)(PeekTwoChars(10U) - 0x00410054U)) != 0L)
                        s.__ne0e72642323c3b9944a1ee93(
                            "ADMIN-DATA");
                    s.__nfbf985a0b409cfd823ca7453 += 12U;
                    FinishEndTag();
                }
            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();
            PushElement("INTRODUCTION");
            s.__n25847212264bcb4a2fbc2383(
                14);
            if (PeekChar(0U) == '<' && PeekChar(1U) == 'I' &&
                (PeekFourChars(1U) - 0x00520054004E0049L |
                 PeekFourChars(5U) - 0x004300550044004FL |
                 PeekFourChars(9U) - 0x004E004F00490054L) == 0L &&
                s.__nc8d19c0233e2ff22d8e08c18(13U))
            {
                // '<' plus twelve letters.
                s.__nfbf985a0b409cfd823ca7453 += 13U;
                bool bEndTag;
                nvo.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(
                    s,
                    out bEndTag);
                if (bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(
                        15);
                    if (((long)(PeekTwoChars(0U) - END_TAG_START) |
                         PeekFourChars(2U) - 0x00520054004E0049L |
                         PeekFourChars(6U) - 0x004300550044004FL |
                         PeekFourChars(10U) - 0x004E004F00490054L) != 0L)
                        s.__ne0e72642323c3b9944a1ee93(
                            "INTRODUCTION");
                    s.__nfbf985a0b409cfd823ca7453 += 14U;
                    FinishEndTag();
                }
            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();
            PushElement("ANNOTATIONS");
            s.__n25847212264bcb4a2fbc2383(
                13);
            // The eleven letters after '<' are compared as four, two and one characters, ORed
            // together.
            if (PeekChar(0U) == '<' && PeekChar(1U) == 'A' &&
                (PeekFourChars(1U) - 0x004F004E004E0041L |
                 PeekFourChars(5U) - 0x0049005400410054L |
                 (long)(PeekTwoChars(9U) - 0x004E004FU) |
                 (long)(PeekChar(11U) - 'S')) == 0L &&
                s.__nc8d19c0233e2ff22d8e08c18(12U))
            {
                s.__nfbf985a0b409cfd823ca7453 += 12U;
                bool bEndTag;
                // Fully qualified for the same reason as ADMIN_DATA.
                nvo.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(
                    s,
                    out bEndTag);
                if (bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(
                        14);
                    if (((long)(PeekTwoChars(0U) - END_TAG_START) |
                         PeekFourChars(2U) - 0x004F004E004E0041L |
                         PeekFourChars(6U) - 0x0049005400410054L |
                         (long)(PeekTwoChars(10U) - 0x004E004FU) |
                         (long)(PeekChar(12U) - 'S')) != 0L)
                        s.__ne0e72642323c3b9944a1ee93(
                            "ANNOTATIONS");
                    s.__nfbf985a0b409cfd823ca7453 += 13U;
                    FinishEndTag();
                }
            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();
            PushElement("METHOD-REF");
            s.__n25847212264bcb4a2fbc2383(
                12);
            // METHOD-REF is the last child looked for.
            if (PeekChar(0U) == '<' && PeekChar(1U) == 'M' &&
                (PeekFourChars(1U) - 0x004800540045004DL |
                 PeekFourChars(5U) - 0x0052002D0044004FL |
                 (long)(PeekTwoChars(9U) - 0x00460045U)) == 0L &&
                s.__nc8d19c0233e2ff22d8e08c18(11U))
            {
                s.__nfbf985a0b409cfd823ca7453 += 11U;
                bool bEndTag;
                // Read by the METHOD-REF child's own parser, which shares this scanner.
                nvo.m_METHOD_REF = USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF.nnb(
                    s,
                    out bEndTag);
                if (bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(
                        13);
                    if (((long)(PeekTwoChars(0U) - END_TAG_START) |
                         PeekFourChars(2U) - 0x004800540045004DL |
                         PeekFourChars(6U) - 0x0052002D0044004FL |
                         (long)(PeekTwoChars(10U) - 0x00460045U)) != 0L)
                        s.__ne0e72642323c3b9944a1ee93(
                            "METHOD-REF");
                    s.__nfbf985a0b409cfd823ca7453 += 12U;
                    FinishEndTag();
                }
            }
            s.__n422bc3492ff34cb974613531--;

            // After the last child, the scanner is called once more before returning; the
            // self-closing branch makes the same call.
            s.__n5e747b5623309ecb8547ce49();
        }
        else
            s.__n5e747b5623309ecb8547ce49();
        // The returned object has null fields for every optional child or attribute that was not
        // found.
        return nvo;
    }
}
}
