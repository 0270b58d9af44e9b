/*
 * Holds a major and a minor version, each a POSITIVE_INTEGER, plus the S and T attribute strings,
 * and converts them to and from XML text. ToXml and FromXml are the public entry points: each
 * calls VToolbox.INSTANCE.require() and then hands off to _ToXml or _FromXml. _ToXml writes the
 * start tag with its optional xsi:type, S and T attributes, then the MAJOR-VERSION and
 * MINOR-VERSION children, then the end tag. _FromXml reads the attributes first and then the two
 * children in that fixed order. It matches tag names by comparing the scanner buffer's 16-bit
 * characters in 64-bit blocks, and it passes each child to POSITIVE_INTEGER._FromXml on the same
 * scanner.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_VERSION;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public unsafe partial class DDS_SERVICE_VERSION : ARObjectBase
    {
        /// <summary>
        /// Null means the MAJOR-VERSION child is absent: _ToXml then writes nothing for it, and
        /// _FromXml leaves it null when no MAJOR-VERSION element stands at its expected position.
        /// </summary>
        protected POSITIVE_INTEGER m_MAJOR_VERSION;
        /// <summary>
        /// Null means the MINOR-VERSION child is absent, with the same effect on writing and
        /// reading as for MAJOR-VERSION.
        /// </summary>
        protected POSITIVE_INTEGER m_MINOR_VERSION;

        public POSITIVE_INTEGER MAJOR_VERSION
        {
            get { return this.m_MAJOR_VERSION; }
            set { this.m_MAJOR_VERSION = value; }
        }

        public POSITIVE_INTEGER MINOR_VERSION
        {
            get { return this.m_MINOR_VERSION; }
            set { this.m_MINOR_VERSION = value; }
        }

        /// <summary>
        /// sType is the type name the caller's context expects; if it differs from
        /// DDS-SERVICE-VERSION, _ToXml adds an xsi:type attribute. The trailing CRLF is written
        /// only here, not by _ToXml.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this._ToXml(sbXml, sTag, sType);
            sbXml.Append((char) '\r', (char) '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Reserves room for the start tag only: fixed overheads, the tag, and eight characters
            // for each character of S and T. With sTag "DDS-SERVICE-VERSION" (19 chars) and both
            // attributes null, this is 5+19+5+0+5+0+19+2+10 = 65, and an S of length 3 adds 24.
            int nMaxCharsToAppend =
                5 + sTag.Length +
                5 + (m_S == null ? 0 : m_S.Length * 8) +
                5 + (m_T == null ? 0 : m_T.Length * 8) + 19 +
                2 + 10;

            sbXml.EnsureCapacity((uint)nMaxCharsToAppend);

            sbXml.Append((char) '<');
            sbXml.Append(sTag);

            // The xsi:type attribute is written only when the expected type differs, so an element
            // in its plain context carries no type annotation.
            if (sType != "DDS-SERVICE-VERSION")
                sbXml.Append(" xsi:type=\"DDS-SERVICE-VERSION\"");

            // A null S or T writes no attribute at all; a value that is present goes through
            // AppendEscaped before the closing quote.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append((char) '\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append((char) '\"');
            }

            // The start tag is closed with '>' and CRLF even when both children are null, so an
            // empty object is written as an open tag followed by WriteXmlEndTag, not as a
            // self-closing tag.
            sbXml.Append((char) '>', (char) '\r', (char) '\n');

            // Children are written in the order MAJOR, then MINOR, the same order _FromXml expects
            // when it reads them back.
            if (m_MAJOR_VERSION != null)
                m_MAJOR_VERSION.ToXml(sbXml, "MAJOR-VERSION", "POSITIVE-INTEGER");

            if (m_MINOR_VERSION != null)
                m_MINOR_VERSION.ToXml(sbXml, "MINOR-VERSION", "POSITIVE-INTEGER");
            sbXml.WriteXmlEndTag(sTag);
        }

        /// <summary>
        /// Parses one document whose root is expected to be DDS-SERVICE-VERSION; the using block
        /// disposes of the scanner after _FromXml returns, and the end-tag flag is dropped.
        /// </summary>
        public static DDS_SERVICE_VERSION FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            {
                using (XmlStreamScanner scanXml = new XmlStreamScanner(sXml, "DDS-SERVICE-VERSION", false))
                {
                    bool bEndTagScanned;
                    return _FromXml(scanXml, out bEndTagScanned);
                }
            }

        }

        /// <summary>
        /// Entered with the cursor just past the element name inside the start tag. It returns with
        /// the cursor after the last recognised child and sets bScanEndTag, which callers, as in
        /// this file, check to decide whether a closing tag still has to be matched.
        /// </summary>
        internal static DDS_SERVICE_VERSION _FromXml(XmlStreamScanner scanXml, out bool bScanEndTag)
        {
            DDS_SERVICE_VERSION ddsSERVICE_VERSION = new DDS_SERVICE_VERSION();
            // These flags catch a repeated S or T attribute in the same start tag.
            bool bTestXmlSerializer_SSet = false;
            bool bTestXmlSerializer_TSet = false;

            // Each pass handles one attribute or stops at the end of the start tag. Whitespace and
            // comments are skipped first, so the tests look at the first significant character.
            for (; ; )
            {
                scanXml.SkipWhiteSpaceAndXmlComments();

                scanXml.EnsureBytesCanBeScanned(2); //SkipWhiteSpaceAndXmlComments skipped even 2 Chars


                //▌▌▌<attributeName S="
                //                                                    ^^^

                scanXml.sCurrentAttributeName = "S";
                // Reads the two characters at the cursor as one 32-bit value, with the first
                // character in the low half on a little-endian machine, so it matches only the
                // exact text S= with nothing between S and '='. An attribute such as SX=... fails
                // here and falls through to SkipAttribute.
                if (*(uint*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == ('S' | ('=' << 16)))
                {
                    // Steps past the two characters S= before the value is read.
                    scanXml.nCurrentIdx += 2;

                    // A second S in one start tag raises ERR2_ATTRIBUTE_SPECIFIED_TWICE instead of
                    // overwriting the first value.
                    if (bTestXmlSerializer_SSet)
                        throw new XmlScanException(Error.ERR2_ATTRIBUTE_SPECIFIED_TWICE, "S", scanXml.chrBuffer);

                    ddsSERVICE_VERSION.m_S = scanXml.ScanAttributeValue();
                    bTestXmlSerializer_SSet = true;
                }

                //▌▌▌<attributeName T="
                //                                                    ^^^

                else
                {
                    scanXml.sCurrentAttributeName = "T";
                    if (*(uint*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == ('T' | ('=' << 16)))
                    {
                        scanXml.nCurrentIdx += 2;

                        if (bTestXmlSerializer_TSet)
                            throw new XmlScanException(Error.ERR2_ATTRIBUTE_SPECIFIED_TWICE, "T", scanXml.chrBuffer);

                        ddsSERVICE_VERSION.m_T = scanXml.ScanAttributeValue();
                        bTestXmlSerializer_TSet = true;
                    }

                    //▌▌▌>
                    //                                                    ^

                    else if (*(ushort*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == '>' ||
                             *(ushort*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == '/' &&
                             *(ushort*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + 1)) == '>')
                        break;
                    else
                        scanXml.SkipAttribute();
                }
            }


            scanXml.sCurrentAttributeName = null; //We know "<xxx>" or "<xxx "..."/>" or "<xxx ... >"

            //▌▌▌>
            //                                                    ^
            bScanEndTag = true;
            // '>' means content follows: consume it and keep bScanEndTag true. Otherwise the
            // cursor is at '/>', and the result of TestScanForward2Chars decides both whether
            // children are read here and what the caller is told.
            if (*(ushort*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == '>')
                scanXml.nCurrentIdx++;
            else
                bScanEndTag = scanXml.TestScanForward2Chars();


            // When bScanEndTag is false, no children are read and both versions stay null.
            if (bScanEndTag)
            {
                scanXml.SkipWhiteSpaceAndXmlComments();

                // The nesting level and the expected child name are pushed before the match
                // attempt and popped after it whether or not the child is found, so the scanner's
                // stack is unchanged once both children are handled.
                scanXml.nElementNestingLevel++;
                scanXml.asElemNestingNames[scanXml.nElementNestingLevel] = "MAJOR-VERSION";
                // Ensures 15 characters so the match test can read up to offset 13. The test
                // checks '<' and, as a quick filter, 'A' at offset 2, then XORs three 64-bit loads
                // of four characters each (offsets 1, 5, 9) and the character at 13 against
                // MAJOR-VERSION. The OR of these is zero only when all 13 characters match, and
                // TestScanForward2Chars(14) then tests what follows the name.
                scanXml.EnsureBytesCanBeScanned(2 + 13); //SkipWhiteSpaceAndXmlComments skipped even 2 Chars

                //▌▌▌<MAJOR-VERSION
                //   ^^^^^^^^^^^^^^
                if (*(ushort*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == '<' &&
                    *(ushort*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + 2)) == 'A' &&
                    (
                        ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + 1))) ^
                         ('M' | ('A' << 16) | ((long) 'J') << 32 | ((long) 'O') << 48)) |
                        ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4)))) ^
                         ('R' | ('-' << 16) | ((long) 'V') << 32 | ((long) 'E') << 48)) |
                        ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4 + 4)))) ^
                         ('R' | ('S' << 16) | ((long) 'I') << 32 | ((long) 'O') << 48)) |
                        ((*(ushort*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4 + 4 + 4)))) ^ 'N')
                    ) == 0 && scanXml.TestScanForward2Chars(14)
                )
                {
                    // Steps over '<' and the 13-character name (14 characters), so
                    // POSITIVE_INTEGER._FromXml starts just after the name, inside the start tag,
                    // as this method itself does.
                    scanXml.nCurrentIdx += (1 + 4 + 4 + 4 + 1);
                    bool bScanEndTag_Inner;
                    // The inner flag reports whether the child element was opened with '>' and so
                    // needs its closing tag matched here.
                    ddsSERVICE_VERSION.m_MAJOR_VERSION = POSITIVE_INTEGER._FromXml(scanXml, out bScanEndTag_Inner);
                    if (bScanEndTag_Inner)
                    {
                        // 2 + 14 covers '</', the 13-character name and one more character. The
                        // test XORs '</' as one 32-bit value and the name in the same blocks
                        // shifted by one; any difference passes control to ScanEndTag with the
                        // expected name.
                        scanXml.EnsureBytesCanBeScanned(2 + 14);
                        //▌▌▌</MAJOR-VERSION >
                        //   ^^^^^^^^^^^^^^^
                        if ((((*(uint*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx)) ^ 
                             ('<' | ('/' << 16))) |
                            (
                                ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + 2))) ^
                                 ('M' | ('A' << 16) | ((long) 'J') << 32 | ((long) 'O') << 48)) |
                                ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4)))) ^
                                 ('R' | ('-' << 16) | ((long) 'V') << 32 | ((long) 'E') << 48)) |
                                ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4 + 4)))) ^
                                 ('R' | ('S' << 16) | ((long) 'I') << 32 | ((long) 'O') << 48)) |
                                ((*(ushort*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4 + 4 + 4)))) ^ 'N')
                            )) != 0)
                            scanXml.ScanEndTag("MAJOR-VERSION");
                        // Steps over '</' and the name (15 characters). A '>' right after is
                        // consumed; anything else, such as a space before '>', is left to
                        // SkipEndTagCthAfter2Chars.
                        scanXml.nCurrentIdx += (2 + 4 + 4 + 4 + 1);

                        if (*(ushort*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == '>')
                            scanXml.nCurrentIdx++;
                        else
                            scanXml.SkipEndTagCthAfter2Chars();
                    }
                }
                // Popped even when MAJOR-VERSION was absent; the cursor then still points where
                // the MINOR-VERSION test looks next.
                scanXml.nElementNestingLevel--;

                scanXml.SkipWhiteSpaceAndXmlComments();

                scanXml.nElementNestingLevel++;
                scanXml.asElemNestingNames[scanXml.nElementNestingLevel] = "MINOR-VERSION";
                // Same pattern for MINOR-VERSION, with 'I' at offset 2 as the quick filter.
                // Because MAJOR is tested first, a MINOR-VERSION placed before MAJOR-VERSION is
                // read, but the MAJOR-VERSION after it is not matched here and the cursor stops on
                // it.
                scanXml.EnsureBytesCanBeScanned(2 + 13); //SkipWhiteSpaceAndXmlComments skipped even 2 Chars

                //▌▌▌<MINOR-VERSION
                //   ^^^^^^^^^^^^^^
                if (*(ushort*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == '<' &&
                    *(ushort*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + 2)) == 'I' &&
                    (
                        ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + 1))) ^
                         ('M' | ('I' << 16) | ((long) 'N') << 32 | ((long) 'O') << 48)) |
                        ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4)))) ^
                         ('R' | ('-' << 16) | ((long) 'V') << 32 | ((long) 'E') << 48)) |
                        ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4 + 4)))) ^
                         ('R' | ('S' << 16) | ((long) 'I') << 32 | ((long) 'O') << 48)) |
                        ((*(ushort*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4 + 4 + 4)))) ^ 'N')
                    ) == 0 && scanXml.TestScanForward2Chars(14)
                )
                {
                    scanXml.nCurrentIdx += (1 + 4 + 4 + 4 + 1);
                    bool bScanEndTag_Inner;
                    ddsSERVICE_VERSION.m_MINOR_VERSION = POSITIVE_INTEGER._FromXml(scanXml, out bScanEndTag_Inner);
                    if (bScanEndTag_Inner)
                    {
                        scanXml.EnsureBytesCanBeScanned(2 + 14);
                        //▌▌▌</MINOR-VERSION >
                        //   ^^^^^^^^^^^^^^^
                        if ((((*(uint*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx)) ^ 
                             ('<' | ('/' << 16))) |
                            (
                                ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + 2))) ^
                                 ('M' | ('I' << 16) | ((long) 'N') << 32 | ((long) 'O') << 48)) |
                                ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4)))) ^
                                 ('R' | ('-' << 16) | ((long) 'V') << 32 | ((long) 'E') << 48)) |
                                ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4 + 4)))) ^
                                 ('R' | ('S' << 16) | ((long) 'I') << 32 | ((long) 'O') << 48)) |
                                ((*(ushort*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4 + 4 + 4)))) ^ 'N')
                            )) != 0)
                            scanXml.ScanEndTag("MINOR-VERSION");
                        scanXml.nCurrentIdx += (2 + 4 + 4 + 4 + 1);

                        if (*(ushort*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == '>')
                            scanXml.nCurrentIdx++;
                        else
                            scanXml.SkipEndTagCthAfter2Chars();
                    }
                }
                scanXml.nElementNestingLevel--;

                // Leaves the cursor on the next significant character, where callers in this file
                // expect this element's end tag.
                scanXml.SkipWhiteSpaceAndXmlComments();
            }
            else
                scanXml.SkipWhiteSpaceAndXmlComments();


            return ddsSERVICE_VERSION;
        }
    }
}
