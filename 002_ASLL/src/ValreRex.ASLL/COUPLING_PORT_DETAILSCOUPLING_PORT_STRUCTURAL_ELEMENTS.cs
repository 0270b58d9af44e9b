/*
 * Serializes and parses an element whose content is a sequence of child elements, each of one of
 * three coupling-port kinds, kept in one list of the common base type. Writing walks the list and
 * lets each child write itself under its own tag. Reading loops over the content, trying the three
 * kinds in a fixed order at the scanner's current position, and stops at the first element that
 * matches none of them. The scanner is shared with the children's ArmFromXml methods, which
 * continue from wherever this method leaves iCurPos. The name pushed on m_sScannedTag around each
 * attempt is popped again whatever the outcome.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS
    {
        /// <summary>
        /// Holds the children in document order; it stays null when parsing finds none, so readers
        /// must handle null as well as an empty list.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;

        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Public entry point: checks VToolbox.INSTANCE before writing, then adds a line break
        /// after the closing tag, which Wr itself does not emit.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            Wr(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        /// <param name="sbXml">Xml string to be updated.</param>
        /// <param name="sTag">xml Tag in which this elements to serialized</param>
        internal void Wr(ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                           string sTag)
        {
            // Reserves room for the opening tag's markup plus the tag name before the first
            // appends.
            int iLen = 1 + 2 + 2 + sTag.Length;
            sbXml.IncreaseBuffer((uint)iLen);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (this.m_Choice != null)
            {
                // Each child is tested against the three kinds in turn. A child that is none of
                // them, or a null entry (for which as yields null), writes nothing and is skipped
                // silently.
                foreach (ARIdentifiable child in this.m_Choice)
                {
                    COUPLING_PORT_FIFO _COUPLING_PORT_FIFO = child as COUPLING_PORT_FIFO;
                    if (_COUPLING_PORT_FIFO != null)
                        _COUPLING_PORT_FIFO.ToXml(sbXml, @"COUPLING-PORT-FIFO", @"COUPLING-PORT-FIFO");
                    COUPLING_PORT_SCHEDULER _COUPLING_PORT_SCHEDULER = child as COUPLING_PORT_SCHEDULER;
                    if (_COUPLING_PORT_SCHEDULER != null)
                        _COUPLING_PORT_SCHEDULER.ToXml(sbXml, @"COUPLING-PORT-SCHEDULER", @"COUPLING-PORT-SCHEDULER");
                    COUPLING_PORT_SHAPER _COUPLING_PORT_SHAPER = child as COUPLING_PORT_SHAPER;
                    if (_COUPLING_PORT_SHAPER != null)
                        _COUPLING_PORT_SHAPER.ToXml(sbXml, @"COUPLING-PORT-SHAPER", @"COUPLING-PORT-SHAPER");
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        /// <summary>
        /// COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTSFromXml
        /// </summary>
        public static ValreRex.ASLL.COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is created for the root tag name and disposed when parsing returns; the
            // end-tag flag from ArmFromXml is not needed here.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "COUPLING-PORT-STRUCTURAL-ELEMENTS", false))
                return ArmFromXml(scanner, out bool bScanEndTag);
        }

        /// <summary>
        /// Expects iCurPos just past the start tag's name, and sets bScanEndTag to false when the
        /// element has no content to scan, so the caller must not look for a closing tag.
        /// </summary>
        internal static unsafe ValreRex.ASLL.COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS ArmFromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            ValreRex.ASLL.COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS spl = new ValreRex.ASLL.COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS();
            bScanEndTag = true;

            // A '>' here means the start tag ends with no attributes; otherwise StartTag reads the
            // rest of it and reports whether content and a closing tag follow.
            if (scanner.s[scanner.iCurPos] == 62 /*'>'*/)
                scanner.iCurPos++;
            else
                bScanEndTag = scanner.StartTag();

            // No content: return an empty object whose Choice stays null.
            if (!bScanEndTag)
            {
                scanner.skip0xA0();
                return spl;
            }

            // Each pass reads at most one child. The loop ends at the first element that is not
            // one of the three kinds, leaving iCurPos at that element for the caller.
            while (true)
            {
                scanner.skip0xA0();
                ARIdentifiable _nextChild = null;

                // Pushes the expected name for this attempt; the matching pop after the attempt
                // keeps iFilePos balanced even when nothing matched.
                scanner.iFilePos++;
                scanner.m_sScannedTag[scanner.iFilePos] = @"COUPLING-PORT-FIFO";
                // TagSpace is given the span that the comparisons below read, before the raw
                // buffers are indexed.
                scanner.TagSpace(20);
                // Two single-character checks reject most elements cheaply. Each wide read then
                // has the expected chunk subtracted from it, and OR-ing all the differences gives
                // zero only if every chunk matches. SearchXmlNsPart receives the same length that
                // the cursor then advances by.
                if (scanner.s[scanner.iCurPos] == 60 && scanner.s[scanner.iCurPos + 16] == 73 &&
               ((0x00500055004F0043L - scanner.ui64[scanner.iCurPos + 1] | 0x0047004E0049004CL - scanner.ui64[scanner.iCurPos + 5] |
                0x0052004F0050002DL - scanner.ui64[scanner.iCurPos + 9] | 0x00490046002D0054L - scanner.ui64[scanner.iCurPos + 13] |
                (0x004F0046L - scanner.ui32[scanner.iCurPos + 17])) == 0) &&
                scanner.SearchXmlNsPart(19))
                {
                    // 19 is the opening bracket plus the 18 characters of COUPLING-PORT-FIFO, so
                    // iCurPos lands just after the name, where the child's ArmFromXml expects to
                    // start.
                    scanner.iCurPos += 19;
                    bool bScanEndFifoTag;
                    _nextChild = ValreRex.ASLL.COUPLING_PORT_FIFO.ArmFromXml(scanner, out bScanEndFifoTag);
                    if (bScanEndFifoTag)
                    {
                        scanner.TagSpace(21);
                        // The closing tag is compared the same way, shifted one further position
                        // for the slash. A mismatch is passed to EndTag with the expected name,
                        // and the cursor still advances by 20, which is 2 for the bracket and
                        // slash plus the 18-character name.
                        if (((0x002F003CL - scanner.ui32[scanner.iCurPos]) | 0x00500055004F0043L - scanner.ui64[scanner.iCurPos + 2] |
                            0x0047004E0049004CL - scanner.ui64[scanner.iCurPos + 6] | 0x0052004F0050002DL - scanner.ui64[scanner.iCurPos + 10] |
                            0x00490046002D0054L - scanner.ui64[scanner.iCurPos + 14] |
                            (0x004F0046L - scanner.ui32[scanner.iCurPos + 18])) != 0)
                        {
                            scanner.EndTag(@"COUPLING-PORT-FIFO");
                        }
                        scanner.iCurPos += 20;
                        // After the name, either '>' closes the tag directly or EndTag handles
                        // what remains.
                        if (scanner.s[scanner.iCurPos] == 62 /*'>'*/)
                            scanner.iCurPos++;
                        else
                            scanner.EndTag();
                    }
                }
                --scanner.iFilePos;

                // The later kinds are tried only when no earlier kind matched, so each pass
                // consumes a single element.
                if (_nextChild == null)
                {
                    scanner.iFilePos++;
                    scanner.m_sScannedTag[scanner.iFilePos] = @"COUPLING-PORT-SCHEDULER";
                    scanner.TagSpace(25);
                    if (scanner.s[scanner.iCurPos] == 60 && scanner.s[scanner.iCurPos + 16] == 67 &&
                   ((0x00500055004F0043L - scanner.ui64[scanner.iCurPos + 1] | 0x0047004E0049004CL - scanner.ui64[scanner.iCurPos + 5] |
                    0x0052004F0050002DL - scanner.ui64[scanner.iCurPos + 9] | 0x00430053002D0054L - scanner.ui64[scanner.iCurPos + 13] |
                    0x0055004400450048L - scanner.ui64[scanner.iCurPos + 17] | (0x0045004CL - scanner.ui32[scanner.iCurPos + 21]) |
                    (82 - scanner.s[scanner.iCurPos + 23])) == 0) &&
                    scanner.SearchXmlNsPart(24))
                    {
                        // 24 is the bracket plus the 23-character COUPLING-PORT-SCHEDULER; the
                        // closing check below advances by 25.
                        scanner.iCurPos += 24;
                        bool bScanEndSchedulerTag;
                        _nextChild = ValreRex.ASLL.COUPLING_PORT_SCHEDULER.ArmFromXml(scanner, out bScanEndSchedulerTag);
                        if (bScanEndSchedulerTag)
                        {
                            scanner.TagSpace(26);
                            if (((0x002F003CL - scanner.ui32[scanner.iCurPos]) | 0x00500055004F0043L - scanner.ui64[scanner.iCurPos + 2] |
                                0x0047004E0049004CL - scanner.ui64[scanner.iCurPos + 6] | 0x0052004F0050002DL - scanner.ui64[scanner.iCurPos + 10] |
                                0x00430053002D0054L - scanner.ui64[scanner.iCurPos + 14] | 0x0055004400450048L - scanner.ui64[scanner.iCurPos + 18] |
                                (0x0045004CL - scanner.ui32[scanner.iCurPos + 22]) |
                                (82 - scanner.s[scanner.iCurPos + 24])) != 0)
                            {
                                scanner.EndTag(@"COUPLING-PORT-SCHEDULER");
                            }
                            scanner.iCurPos += 25;
                            if (scanner.s[scanner.iCurPos] == 62 /*'>'*/)
                                scanner.iCurPos++;
                            else
                                scanner.EndTag();
                        }
                    }
                    --scanner.iFilePos;
                }

                if (_nextChild == null)
                {
                    scanner.iFilePos++;
                    scanner.m_sScannedTag[scanner.iFilePos] = @"COUPLING-PORT-SHAPER";
                    scanner.TagSpace(22);
                    if (scanner.s[scanner.iCurPos] == 60 && scanner.s[scanner.iCurPos + 16] == 72 &&
                   ((0x00500055004F0043L - scanner.ui64[scanner.iCurPos + 1] | 0x0047004E0049004CL - scanner.ui64[scanner.iCurPos + 5] |
                    0x0052004F0050002DL - scanner.ui64[scanner.iCurPos + 9] | 0x00480053002D0054L - scanner.ui64[scanner.iCurPos + 13] |
                    0x0052004500500041L - scanner.ui64[scanner.iCurPos + 17]) == 0) &&
                    scanner.SearchXmlNsPart(21))
                    {
                        // 21 covers the bracket plus the 20-character COUPLING-PORT-SHAPER; its
                        // closing tag advances by 22.
                        scanner.iCurPos += 21;
                        bool bScanEndShaperTag;
                        _nextChild = ValreRex.ASLL.COUPLING_PORT_SHAPER.ArmFromXml(scanner, out bScanEndShaperTag);
                        if (bScanEndShaperTag)
                        {
                            scanner.TagSpace(23);
                            if (((0x002F003CL - scanner.ui32[scanner.iCurPos]) | 0x00500055004F0043L - scanner.ui64[scanner.iCurPos + 2] |
                                0x0047004E0049004CL - scanner.ui64[scanner.iCurPos + 6] | 0x0052004F0050002DL - scanner.ui64[scanner.iCurPos + 10] |
                                0x00480053002D0054L - scanner.ui64[scanner.iCurPos + 14] |
                                0x0052004500500041L - scanner.ui64[scanner.iCurPos + 18]) != 0)
                            {
                                scanner.EndTag(@"COUPLING-PORT-SHAPER");
                            }
                            scanner.iCurPos += 22;
                            if (scanner.s[scanner.iCurPos] == 62 /*'>'*/)
                                scanner.iCurPos++;
                            else
                                scanner.EndTag();
                        }
                    }
                    --scanner.iFilePos;
                }

                if (_nextChild == null)
                    break;

                // The list is created only for the first child, which is why an element without
                // children yields a null Choice.
                if (null == spl.m_Choice)
                    spl.m_Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARIdentifiable>(); ;
                spl.m_Choice.Add(_nextChild);
            }
            // Releases the spare capacity left by Add growth; skip0xA0 is then called before
            // returning, as on the empty path.
            if (spl.m_Choice != null)
                spl.m_Choice.TrimExcess();
            scanner.skip0xA0();
            return spl;
        }
    }
}
