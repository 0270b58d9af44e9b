/*
 * Parses a PHYSICAL-CHANNELS element of an ETHERNET_CLUSTER_CONDITIONAL from XML text into an
 * object whose m_Choice list holds one entry per child channel element. The public overload
 * prepares a scanner and delegates to the internal overload, which other generated parsers can
 * call directly with a shared scanner. Each pass of the internal loop tries six channel tag names
 * in a fixed order, and the first match is handed to that channel type's own FromXml. The loop
 * stops at the first position where none of the six names matches. The element-name stack on the
 * scanner is pushed and popped around every attempt so that errors can report the path.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS_FromXml;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
        /// <summary>
        /// Entry point for a standalone XML string. It returns the parsed object and discards the
        /// flag that says whether a closing tag had to be scanned.
        /// </summary>
        public static ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXml(string sXml)
        {
            // Runs before the scanner is created, so any setup it performs is in place before
            // parsing begins.
            AsllDgg.Asll20170420_V49_0_0_CFG();
            // The scanner is declared with using var, so it is disposed when this method returns,
            // including when a parse error is thrown.
            using var s = new XmlScan(sXml, "PHYSICAL-CHANNELS", false);
            // The end-tag flag is discarded because a top-level caller has no enclosing element
            // whose scan depends on it.
            return FromXml(s, out var _);
        }

        /// <summary>
        /// Shared overload used when PHYSICAL-CHANNELS is nested in a larger document. The scanner
        /// must be positioned just after the element name, because the first step checks for '&gt;'
        /// there. bScanEndTag tells the caller whether it still has to match a closing tag: true
        /// after a normal start tag, and the result of ScanStartTagEnd otherwise.
        /// </summary>
        internal static ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXml(XmlScan s, out bool bScanEndTag)
        {
            // The object is created first and returned even when no children are found. In that
            // case m_Choice stays null rather than becoming an empty list.
            var x = new ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS();
            // Defaults to true for the fast case below, where the start tag ends directly with
            // '>'.
            bScanEndTag = true;
            // A bare '>' is consumed inline. Anything else, such as attributes or whitespace, is
            // left to ScanStartTagEnd, and its result decides whether child content and a closing
            // tag follow.
            if (s.Char() == '>') s.CharInc(); else bScanEndTag = s.ScanStartTagEnd();
            // When the start-tag scan returns false, no children are read and only trailing
            // whitespace is skipped.
            if (bScanEndTag)
            {
                // Each iteration consumes at most one child element of any of the six kinds. Kinds
                // may repeat and interleave, because every match is appended to the same list.
                for (; ; )
                {
                    // Skips whitespace between sibling elements so that each tag comparison starts
                    // exactly at '<'.
                    s.ScanSpaces();
                    // Reset on every pass. After each alternative, null means no match yet and the
                    // next name is tried. Null after all six means the loop ends.
                    ARIdentifiable i = null;
                    // The candidate name is pushed before the comparison and popped afterward
                    // whether or not it matched. This keeps the stack balanced and lets s.Stack in
                    // exceptions include the name while the child is parsed.
                    s.PushStack("CAN-PHYSICAL-CHANNEL");
                    // The argument is one more than the 21 characters compared below. Every
                    // alternative follows this same pattern, for example 27 for the 26-character
                    // ETHERNET tag text.
                    s.ScanCharCmp(22);
                    // "<CAN-PHYSICAL-CHANNEL"
                    if (s.Char() == '<' && s.Char(1) == 'C' && s.Char(2) == 'A' && s.Char(3) == 'N' && s.Char(4) == '-'
                     && s.Char(5) == 'P' && s.Char(6) == 'H' && s.Char(7) == 'Y' && s.Char(8) == 'S' && s.Char(9) == 'I'
                     && s.Char(10) == 'C' && s.Char(11) == 'A' && s.Char(12) == 'L' && s.Char(13) == '-' && s.Char(14) == 'C'
                     && s.Char(15) == 'H' && s.Char(16) == 'A' && s.Char(17) == 'N' && s.Char(18) == 'N' && s.Char(19) == 'E' && s.Char(20) == 'L' && s.LookForBuffer(21))
                    {
                        // Moves past the 21 characters of "<CAN-PHYSICAL-CHANNEL", leaving the
                        // scanner at whatever follows the name. The child parser's own start-tag
                        // check expects that position.
                        s.CharInc(21);
                        if (i is not null)
                        {
                            throw new XmlScanException(Error.XmlTagRepeated, "CAN-PHYSICAL-CHANNEL", s.Stack);
                        }
                        // The child parser returns the element as an ARIdentifiable. Its out flag
                        // says whether a closing tag follows, in the same way as this method's
                        // bScanEndTag.
                        i = CAN_PHYSICAL_CHANNEL.FromXml(s, out var bScanEndTag2);
                        // When the flag is false, there is no closing tag to match, so the scan
                        // continues directly with the next sibling.
                        if (bScanEndTag2)
                        {
                            // "</CAN-PHYSICAL-CHANNEL"
                            s.ScanCharCmp(23);
                            // Any text other than the matching closing name at this point goes to
                            // ScanAsllMineMineTagEndErrorException, which receives the expected
                            // tag name.
                            if (!(s.Char() == '<' && s.Char(1) == '/' && s.Char(2) == 'C' && s.Char(3) == 'A' && s.Char(4) == 'N'
                               && s.Char(5) == '-' && s.Char(6) == 'P' && s.Char(7) == 'H' && s.Char(8) == 'Y' && s.Char(9) == 'S'
                               && s.Char(10) == 'I' && s.Char(11) == 'C' && s.Char(12) == 'A' && s.Char(13) == 'L' && s.Char(14) == '-'
                               && s.Char(15) == 'C' && s.Char(16) == 'H' && s.Char(17) == 'A' && s.Char(18) == 'N' && s.Char(19) == 'N'
                               && s.Char(20) == 'E' && s.Char(21) == 'L'))
                                s.ScanAsllMineMineTagEndErrorException("CAN-PHYSICAL-CHANNEL");
                            // Skips the 22 characters of "</CAN-PHYSICAL-CHANNEL", which is one
                            // more than the opening text because of the '/'.
                            s.CharInc(22);
                            // A '>' immediately after the name is consumed inline. Otherwise
                            // ScanEndTag is left to finish the closing tag.
                            if (s.Char() == '>') s.CharInc(); else s.ScanEndTag();
                        }
                    }
                    // Pops the name pushed before the CAN comparison, whether or not the
                    // comparison matched.
                    s.PopStack();
                    // Each later alternative runs only if every earlier one failed. CAN is tried
                    // first, then ETHERNET, FLEXRAY, LIN, TTCAN and USER-DEFINED.
                    if (i is null)
                    {
                        // Same steps as the CAN branch, with offsets 26 for the opening text and
                        // 27 for the closing text.
                        s.PushStack("ETHERNET-PHYSICAL-CHANNEL");
                        s.ScanCharCmp(27);
                        // "<ETHERNET-PHYSICAL-CHANNEL"
                        if (s.Char() == '<' && s.Char(1) == 'E' && s.Char(2) == 'T' && s.Char(3) == 'H' && s.Char(4) == 'E'
                         && s.Char(5) == 'R' && s.Char(6) == 'N' && s.Char(7) == 'E' && s.Char(8) == 'T' && s.Char(9) == '-'
                         && s.Char(10) == 'P' && s.Char(11) == 'H' && s.Char(12) == 'Y' && s.Char(13) == 'S' && s.Char(14) == 'I'
                         && s.Char(15) == 'C' && s.Char(16) == 'A' && s.Char(17) == 'L' && s.Char(18) == '-' && s.Char(19) == 'C'
                         && s.Char(20) == 'H' && s.Char(21) == 'A' && s.Char(22) == 'N' && s.Char(23) == 'N' && s.Char(24) == 'E'
                         && s.Char(25) == 'L' && s.LookForBuffer(26))
                        {
                            s.CharInc(26);
                            if (i is not null)
                            {
                                throw new XmlScanException(Error.XmlTagRepeated, "ETHERNET-PHYSICAL-CHANNEL", s.Stack);
                            }
                            i = ETHERNET_PHYSICAL_CHANNEL.FromXml(s, out var bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                // "</ETHERNET-PHYSICAL-CHANNEL"
                                s.ScanCharCmp(28);
                                if (!(s.Char() == '<' && s.Char(1) == '/' && s.Char(2) == 'E' && s.Char(3) == 'T' && s.Char(4) == 'H'
                                   && s.Char(5) == 'E' && s.Char(6) == 'R' && s.Char(7) == 'N' && s.Char(8) == 'E' && s.Char(9) == 'T'
                                   && s.Char(10) == '-' && s.Char(11) == 'P' && s.Char(12) == 'H' && s.Char(13) == 'Y' && s.Char(14) == 'S'
                                   && s.Char(15) == 'I' && s.Char(16) == 'C' && s.Char(17) == 'A' && s.Char(18) == 'L' && s.Char(19) == '-'
                                   && s.Char(20) == 'C' && s.Char(21) == 'H' && s.Char(22) == 'A' && s.Char(23) == 'N' && s.Char(24) == 'N'
                                   && s.Char(25) == 'E' && s.Char(26) == 'L'))
                                    s.ScanAsllMineMineTagEndErrorException("ETHERNET-PHYSICAL-CHANNEL");
                                s.CharInc(27);
                                if (s.Char() == '>') s.CharInc(); else s.ScanEndTag();
                            }
                        }
                        s.PopStack();
                    }
                    // FLEXRAY uses 25 characters for the opening text and 26 for the closing text.
                    if (i is null)
                    {
                        s.PushStack("FLEXRAY-PHYSICAL-CHANNEL");
                        s.ScanCharCmp(26);
                        // "<FLEXRAY-PHYSICAL-CHANNEL"
                        if (s.Char() == '<' && s.Char(1) == 'F' && s.Char(2) == 'L' && s.Char(3) == 'E' && s.Char(4) == 'X'
                         && s.Char(5) == 'R' && s.Char(6) == 'A' && s.Char(7) == 'Y' && s.Char(8) == '-' && s.Char(9) == 'P'
                         && s.Char(10) == 'H' && s.Char(11) == 'Y' && s.Char(12) == 'S' && s.Char(13) == 'I' && s.Char(14) == 'C'
                         && s.Char(15) == 'A' && s.Char(16) == 'L' && s.Char(17) == '-' && s.Char(18) == 'C' && s.Char(19) == 'H'
                         && s.Char(20) == 'A' && s.Char(21) == 'N' && s.Char(22) == 'N' && s.Char(23) == 'E' && s.Char(24) == 'L'
                         && s.LookForBuffer(25))
                        {
                            s.CharInc(25);
                            if (i is not null)
                            {
                                throw new XmlScanException(Error.XmlTagRepeated, "FLEXRAY-PHYSICAL-CHANNEL", s.Stack);
                            }
                            i = FLEXRAY_PHYSICAL_CHANNEL.FromXml(s, out var bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                // "</FLEXRAY-PHYSICAL-CHANNEL"
                                s.ScanCharCmp(27);
                                if (!(s.Char() == '<' && s.Char(1) == '/' && s.Char(2) == 'F' && s.Char(3) == 'L' && s.Char(4) == 'E'
                                   && s.Char(5) == 'X' && s.Char(6) == 'R' && s.Char(7) == 'A' && s.Char(8) == 'Y' && s.Char(9) == '-'
                                   && s.Char(10) == 'P' && s.Char(11) == 'H' && s.Char(12) == 'Y' && s.Char(13) == 'S' && s.Char(14) == 'I'
                                   && s.Char(15) == 'C' && s.Char(16) == 'A' && s.Char(17) == 'L' && s.Char(18) == '-' && s.Char(19) == 'C'
                                   && s.Char(20) == 'H' && s.Char(21) == 'A' && s.Char(22) == 'N' && s.Char(23) == 'N' && s.Char(24) == 'E'
                                   && s.Char(25) == 'L'))
                                    s.ScanAsllMineMineTagEndErrorException("FLEXRAY-PHYSICAL-CHANNEL");
                                s.CharInc(26);
                                if (s.Char() == '>') s.CharInc(); else s.ScanEndTag();
                            }
                        }
                        s.PopStack();
                    }
                    // The LIN tag text has the same length as CAN, so this branch uses the same 21
                    // and 22 offsets.
                    if (i is null)
                    {
                        s.PushStack("LIN-PHYSICAL-CHANNEL");
                        s.ScanCharCmp(22);
                        // "<LIN-PHYSICAL-CHANNEL"
                        if (s.Char() == '<' && s.Char(1) == 'L' && s.Char(2) == 'I' && s.Char(3) == 'N' && s.Char(4) == '-'
                         && s.Char(5) == 'P' && s.Char(6) == 'H' && s.Char(7) == 'Y' && s.Char(8) == 'S' && s.Char(9) == 'I'
                         && s.Char(10) == 'C' && s.Char(11) == 'A' && s.Char(12) == 'L' && s.Char(13) == '-' && s.Char(14) == 'C'
                         && s.Char(15) == 'H' && s.Char(16) == 'A' && s.Char(17) == 'N' && s.Char(18) == 'N' && s.Char(19) == 'E' && s.Char(20) == 'L' && s.LookForBuffer(21))
                        {
                            s.CharInc(21);
                            if (i is not null)
                            {
                                throw new XmlScanException(Error.XmlTagRepeated, "LIN-PHYSICAL-CHANNEL", s.Stack);
                            }
                            i = LIN_PHYSICAL_CHANNEL.FromXml(s, out var bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                // "</LIN-PHYSICAL-CHANNEL"
                                s.ScanCharCmp(23);
                                if (!(s.Char() == '<' && s.Char(1) == '/' && s.Char(2) == 'L' && s.Char(3) == 'I' && s.Char(4) == 'N'
                                   && s.Char(5) == '-' && s.Char(6) == 'P' && s.Char(7) == 'H' && s.Char(8) == 'Y' && s.Char(9) == 'S'
                                   && s.Char(10) == 'I' && s.Char(11) == 'C' && s.Char(12) == 'A' && s.Char(13) == 'L' && s.Char(14) == '-'
                                   && s.Char(15) == 'C' && s.Char(16) == 'H' && s.Char(17) == 'A' && s.Char(18) == 'N' && s.Char(19) == 'N'
                                   && s.Char(20) == 'E' && s.Char(21) == 'L'))
                                    s.ScanAsllMineMineTagEndErrorException("LIN-PHYSICAL-CHANNEL");
                                s.CharInc(22);
                                if (s.Char() == '>') s.CharInc(); else s.ScanEndTag();
                            }
                        }
                        s.PopStack();
                    }
                    // TTCAN uses 23 characters for the opening text and 24 for the closing text.
                    if (i is null)
                    {
                        s.PushStack("TTCAN-PHYSICAL-CHANNEL");
                        s.ScanCharCmp(24);
                        // "<TTCAN-PHYSICAL-CHANNEL"
                        if (s.Char() == '<' && s.Char(1) == 'T' && s.Char(2) == 'T' && s.Char(3) == 'C' && s.Char(4) == 'A'
                         && s.Char(5) == 'N' && s.Char(6) == '-' && s.Char(7) == 'P' && s.Char(8) == 'H' && s.Char(9) == 'Y'
                         && s.Char(10) == 'S' && s.Char(11) == 'I' && s.Char(12) == 'C' && s.Char(13) == 'A' && s.Char(14) == 'L'
                         && s.Char(15) == '-' && s.Char(16) == 'C' && s.Char(17) == 'H' && s.Char(18) == 'A' && s.Char(19) == 'N'
                         && s.Char(20) == 'N' && s.Char(21) == 'E' && s.Char(22) == 'L' && s.LookForBuffer(23))
                        {
                            s.CharInc(23);
                            if (i is not null)
                            {
                                throw new XmlScanException(Error.XmlTagRepeated, "TTCAN-PHYSICAL-CHANNEL", s.Stack);
                            }
                            i = TTCAN_PHYSICAL_CHANNEL.FromXml(s, out var bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                // "</TTCAN-PHYSICAL-CHANNEL"
                                s.ScanCharCmp(25);
                                if (!(s.Char() == '<' && s.Char(1) == '/' && s.Char(2) == 'T' && s.Char(3) == 'T' && s.Char(4) == 'C'
                                   && s.Char(5) == 'A' && s.Char(6) == 'N' && s.Char(7) == '-' && s.Char(8) == 'P' && s.Char(9) == 'H'
                                   && s.Char(10) == 'Y' && s.Char(11) == 'S' && s.Char(12) == 'I' && s.Char(13) == 'C' && s.Char(14) == 'A'
                                   && s.Char(15) == 'L' && s.Char(16) == '-' && s.Char(17) == 'C' && s.Char(18) == 'H' && s.Char(19) == 'A'
                                   && s.Char(20) == 'N' && s.Char(21) == 'N' && s.Char(22) == 'E' && s.Char(23) == 'L'))
                                    s.ScanAsllMineMineTagEndErrorException("TTCAN-PHYSICAL-CHANNEL");
                                s.CharInc(24);
                                if (s.Char() == '>') s.CharInc(); else s.ScanEndTag();
                            }
                        }
                        s.PopStack();
                    }
                    // USER-DEFINED is the last alternative, using 30 characters for the opening
                    // text and 31 for the closing text. If it also fails, i stays null and the
                    // loop ends.
                    if (i is null)
                    {
                        s.PushStack("USER-DEFINED-PHYSICAL-CHANNEL");
                        s.ScanCharCmp(31);
                        // "<USER-DEFINED-PHYSICAL-CHANNEL"
                        if (s.Char() == '<' && s.Char(1) == 'U' && s.Char(2) == 'S' && s.Char(3) == 'E' && s.Char(4) == 'R'
                         && s.Char(5) == '-' && s.Char(6) == 'D' && s.Char(7) == 'E' && s.Char(8) == 'F' && s.Char(9) == 'I'
                         && s.Char(10) == 'N' && s.Char(11) == 'E' && s.Char(12) == 'D' && s.Char(13) == '-' && s.Char(14) == 'P'
                         && s.Char(15) == 'H' && s.Char(16) == 'Y' && s.Char(17) == 'S' && s.Char(18) == 'I' && s.Char(19) == 'C'
                         && s.Char(20) == 'A' && s.Char(21) == 'L' && s.Char(22) == '-' && s.Char(23) == 'C' && s.Char(24) == 'H'
                         && s.Char(25) == 'A' && s.Char(26) == 'N' && s.Char(27) == 'N' && s.Char(28) == 'E' && s.Char(29) == 'L' && s.LookForBuffer(30))
                        {
                            s.CharInc(30);
                            if (i is not null)
                            {
                                throw new XmlScanException(Error.XmlTagRepeated, "USER-DEFINED-PHYSICAL-CHANNEL", s.Stack);
                            }
                            i = USER_DEFINED_PHYSICAL_CHANNEL.FromXml(s, out var bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                // "</USER-DEFINED-PHYSICAL-CHANNEL"
                                s.ScanCharCmp(32);
                                if (!(s.Char() == '<' && s.Char(1) == '/' && s.Char(2) == 'U' && s.Char(3) == 'S' && s.Char(4) == 'E'
                                   && s.Char(5) == 'R' && s.Char(6) == '-' && s.Char(7) == 'D' && s.Char(8) == 'E' && s.Char(9) == 'F'
                                   && s.Char(10) == 'I' && s.Char(11) == 'N' && s.Char(12) == 'E' && s.Char(13) == 'D' && s.Char(14) == '-'
                                   && s.Char(15) == 'P' && s.Char(16) == 'H' && s.Char(17) == 'Y' && s.Char(18) == 'S' && s.Char(19) == 'I'
                                   && s.Char(20) == 'C' && s.Char(21) == 'A' && s.Char(22) == 'L' && s.Char(23) == '-' && s.Char(24) == 'C'
                                   && s.Char(25) == 'H' && s.Char(26) == 'A' && s.Char(27) == 'N' && s.Char(28) == 'N' && s.Char(29) == 'E'
                                   && s.Char(30) == 'L'))
                                    s.ScanAsllMineMineTagEndErrorException("USER-DEFINED-PHYSICAL-CHANNEL");
                                s.CharInc(31);
                                if (s.Char() == '>') s.CharInc(); else s.ScanEndTag();
                            }
                        }
                        s.PopStack();
                    }
                    // The loop ends at the first position that does not start with one of the six
                    // names. This includes the parent's own closing tag, which is left for the
                    // caller to match.
                    if (i is null)
                        break;
                    // The list is created only when the first child is found, so an element with
                    // no children leaves m_Choice null.
                    x.m_Choice ??= new();
                    // Children are stored in document order. For example, CAN, ETHERNET, CAN
                    // yields a three-entry list in that same order.
                    x.m_Choice.Add(i);
                }
                // The null check is needed because an element with no channel children never
                // created the list.
                if (x.m_Choice is not null)
                {
                    // Shrinks the list's capacity to its count once parsing is done, since no more
                    // children will be added.
                    x.m_Choice.TrimExcess();
                }
                // Skips whitespace after the last child so that the caller sees the closing tag at
                // the current position.
                s.ScanSpaces();
            }
            else
            {
                // Even without child content, trailing whitespace is skipped so that both paths
                // leave the scanner at the same kind of position.
                s.ScanSpaces();
            }
            // Returns the object in both cases. The caller uses bScanEndTag to decide whether to
            // match "</PHYSICAL-CHANNELS".
            return x;
        }
    }
}
