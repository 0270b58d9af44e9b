/*
 * Reads and writes the PORT-INTERFACE-MAPPINGS XML element, whose content is an ordered list of
 * child elements of four mapping kinds, held in Choice as ARATPBluePrint items. Writing walks
 * Choice and hands each item to its own type's ToXml along with that child's tag name. Reading
 * goes from FromXml to FromXmlInternal, which works on a shared XmlScanner and advances its
 * position s.i, its buffer s.seq and its tag stack linestack/nLinePtr in place. Each loop pass
 * tries the four child tags in a fixed order, lets that type's FromUntaggedXmlInternal read the
 * body, then checks the matching end tag. The loop stops at the first position where no child tag
 * matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_MAPPING_SETPORT_INTERFACE_MAPPINGS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PORT_INTERFACE_MAPPING_SETPORT_INTERFACE_MAPPINGS
    {
        /// <summary>
        /// Holds the child mappings in document order; it is null when none were read or set, and
        /// ToXmlInternal then writes no children.
        /// </summary>
        protected List<ARATPBluePrint> m_Choice;
        /// <summary>
        /// Gets and stores the list by reference, so later changes made through it appear in later
        /// ToXml output.
        /// </summary>
        public List<ARATPBluePrint> Choice
        {
            set { m_Choice = value; }
            get { return m_Choice; }
        }

        /// <summary>
        /// Writes the element under the tag sTag and then a line break; ToXmlInternal does the same
        /// work but leaves that break out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag);
            sbXml.AppendText('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Passes the tag length plus five to BeginAppendText; for the tag
            // "PORT-INTERFACE-MAPPINGS" (23 characters) that is 28.
            int nTagLength = 5 + sTag.Length;
            sbXml.BeginAppendText((uint)nTagLength);
            sbXml.AppendText('<');
            sbXml.AppendText(sTag);
            sbXml.AppendText('>', '\r', '\n');
            // When Choice is null or empty, only the opening tag and the EndAppendText call
            // remain.
            if (m_Choice != null)
            {
                for (int k = 0; k < m_Choice.Count; k++)
                {
                    // Each item is tested against all four types with as, and an item of none of
                    // them writes nothing; each child's ToXml gets the tag name twice.
                    CLIENT_SERVER_INTERFACE_MAPPING ccs_CLIENT_SERVER_INTERFACE_MAPPING = m_Choice[k] as CLIENT_SERVER_INTERFACE_MAPPING;
                    if (ccs_CLIENT_SERVER_INTERFACE_MAPPING != null)
                    {
                        ccs_CLIENT_SERVER_INTERFACE_MAPPING.ToXml(sbXml, "CLIENT-SERVER-INTERFACE-MAPPING", "CLIENT-SERVER-INTERFACE-MAPPING");
                    }

                    MODE_INTERFACE_MAPPING ccs_MODE_INTERFACE_MAPPING = m_Choice[k] as MODE_INTERFACE_MAPPING;
                    if (ccs_MODE_INTERFACE_MAPPING != null)
                    {
                        ccs_MODE_INTERFACE_MAPPING.ToXml(sbXml, "MODE-INTERFACE-MAPPING", "MODE-INTERFACE-MAPPING");
                    }

                    TRIGGER_INTERFACE_MAPPING ccs_TRIGGER_INTERFACE_MAPPING = m_Choice[k] as TRIGGER_INTERFACE_MAPPING;
                    if (ccs_TRIGGER_INTERFACE_MAPPING != null)
                    {
                        ccs_TRIGGER_INTERFACE_MAPPING.ToXml(sbXml, "TRIGGER-INTERFACE-MAPPING", "TRIGGER-INTERFACE-MAPPING");
                    }

                    VARIABLE_AND_PARAMETER_INTERFACE_MAPPING ccs_VARIABLE_AND_PARAMETER_INTERFACE_MAPPING = m_Choice[k] as VARIABLE_AND_PARAMETER_INTERFACE_MAPPING;
                    if (ccs_VARIABLE_AND_PARAMETER_INTERFACE_MAPPING != null)
                    {
                        ccs_VARIABLE_AND_PARAMETER_INTERFACE_MAPPING.ToXml(sbXml, "VARIABLE-AND-PARAMETER-INTERFACE-MAPPING", "VARIABLE-AND-PARAMETER-INTERFACE-MAPPING");
                    }

                }
            }
            // EndAppendText receives the same tag that opened the element.
            sbXml.EndAppendText(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is PORT-INTERFACE-MAPPINGS; the using block disposes
        /// the scanner on return or on an exception, and the end-tag flag is dropped.
        /// </summary>
        public static PORT_INTERFACE_MAPPING_SETPORT_INTERFACE_MAPPINGS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "PORT-INTERFACE-MAPPINGS", false))
            {
                return FromXmlInternal(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects s.i at the point where the opening tag should close; bScanEndTag tells the
        /// caller whether the body was scanned.
        /// </summary>
        internal static unsafe PORT_INTERFACE_MAPPING_SETPORT_INTERFACE_MAPPINGS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            PORT_INTERFACE_MAPPING_SETPORT_INTERFACE_MAPPINGS ccs_THIS = new PORT_INTERFACE_MAPPING_SETPORT_INTERFACE_MAPPINGS();
            bScanEndTag = true;
            // A '>' right here is consumed directly; otherwise FAILSearchTagClose decides, and a
            // false result skips the body, so an object with Choice null is returned.
            if (s.seq[s.i] == '>') { s.i++; } else { bScanEndTag = s.FAILSearchTagClose(); }
            if (bScanEndTag)
            {
                for (; ; )
                {
                    // CheckTimeout is polled once per child pass, so a long list is checked many
                    // times.
                    s.CheckTimeout();

                    // One local serves all four alternatives and holds whichever child was parsed
                    // in this pass; it is reset to null at the start of each pass.
                    ARATPBluePrint ccs_CLIENT_SERVER_INTERFACE_MAPPING = null;
                    // Pushes the expected tag name onto linestack for this attempt; each push is
                    // paired with the nLinePtr-- after the attempt, whether or not it matched.
                    s.nLinePtr++;
                    s.linestack[s.nLinePtr] = "CLIENT-SERVER-INTERFACE-MAPPING";
                    // BeginTagScan gets one more than the 32 characters consumed on a match, which
                    // are '<' plus the 31-character name.
                    s.BeginTagScan(33);
                    // The '<' and first-letter tests short-circuit before the wide reads. The
                    // remaining tests read the buffer as 64-, 32- and 16-bit integers, and each
                    // must equal its constant. ScanStartPatternSure(32) must also succeed before
                    // the tag counts as found.
                    if ((s.seq[s.i + 0] == '<' && s.seq[s.i + 1] == 'C' && *((Int64*)(s.seq + s.i + 1)) - 0x00450049004C0043L == 0 &&
                        *((Int64*)(s.seq + s.i + 5)) - 0x0053002D0054004EL == 0 && *((Int64*)(s.seq + s.i + 9)) - 0x0045005600520045L == 0 &&
                        *((Int64*)(s.seq + s.i + 13)) - 0x004E0049002D0052L == 0 && *((Int64*)(s.seq + s.i + 17)) - 0x0046005200450054L == 0 &&
                        *((Int64*)(s.seq + s.i + 21)) - 0x002D004500430041L == 0 && *((Int64*)(s.seq + s.i + 25)) - 0x005000500041004DL == 0 &&
                        *((UInt32*)(s.seq + s.i + 29)) - 0x004E0049u == 0 && *((UInt16*)(s.seq + s.i + 31)) - 0x47u == 0) &&
                        s.ScanStartPatternSure(32))
                    {
                        s.i += 32U;
                        if (ccs_CLIENT_SERVER_INTERFACE_MAPPING != null)
                        {
                            throw new XmlScanException(Error.MULTIPLE_CHOICE_OCCURRENCE, "CLIENT-SERVER-INTERFACE-MAPPING", s.nRowPtr);
                        }
                        // The child parser reads what follows the name, and its flag says whether
                        // an end tag still has to be checked here.
                        ccs_CLIENT_SERVER_INTERFACE_MAPPING = CLIENT_SERVER_INTERFACE_MAPPING.FromUntaggedXmlInternal(s, out bool bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.BeginTagScan(34);
                            // The differences of all the chunks are ORed together, so a mismatch
                            // in any one makes the result nonzero and FAILEndTagScan is called
                            // with the expected name; the check covers the two characters before
                            // the name plus the name.
                            if ((*((UInt32*)(s.seq + s.i)) - 0x002F003Cu | *((Int64*)(s.seq + s.i + 2)) - 0x00450049004C0043L | *((Int64*)(s.seq + s.i + 6)) - 0x0053002D0054004EL | *((Int64*)(s.seq + s.i + 10)) - 0x0045005600520045L | *((Int64*)(s.seq + s.i + 14)) - 0x004E0049002D0052L | *((Int64*)(s.seq + s.i + 18)) - 0x0046005200450054L | *((Int64*)(s.seq + s.i + 22)) - 0x002D004500430041L | *((Int64*)(s.seq + s.i + 26)) - 0x005000500041004DL | *((UInt32*)(s.seq + s.i + 30)) - 0x004E0049u | *((UInt16*)(s.seq + s.i + 32)) - 0x47u) != 0) { s.FAILEndTagScan("CLIENT-SERVER-INTERFACE-MAPPING"); }
                            // Moves past those 33 characters: two before the name and the
                            // 31-character name.
                            s.i += 33U;
                            // The end tag must close with '>'; otherwise FAILEndTagClose is
                            // called.
                            if (s.seq[s.i] == '>') { s.i++; } else { s.FAILEndTagClose(); }
                        }
                    }
                    s.nLinePtr--;
                    // Later alternatives are tried only while no earlier one matched, so each pass
                    // consumes at most one child, tried in the order client-server, mode, trigger,
                    // variable-and-parameter.
                    if (ccs_CLIENT_SERVER_INTERFACE_MAPPING == null)
                    {
                        s.nLinePtr++;
                        s.linestack[s.nLinePtr] = "MODE-INTERFACE-MAPPING";
                        // Same scheme for the 22-character name: 23 characters are consumed on the
                        // opening tag and 24 on the end-tag check, each one less than the
                        // BeginTagScan argument.
                        s.BeginTagScan(24);
                        if ((s.seq[s.i + 0] == '<' && s.seq[s.i + 1] == 'M' && *((Int64*)(s.seq + s.i + 1)) - 0x00450044004F004DL == 0 &&
                            *((Int64*)(s.seq + s.i + 5)) - 0x0054004E0049002DL == 0 && *((Int64*)(s.seq + s.i + 9)) - 0x0041004600520045L == 0 &&
                            *((Int64*)(s.seq + s.i + 13)) - 0x004D002D00450043L == 0 && *((Int64*)(s.seq + s.i + 17)) - 0x0049005000500041L == 0 &&
                            *((UInt32*)(s.seq + s.i + 21)) - 0x0047004Eu == 0) &&
                            s.ScanStartPatternSure(23))
                        {
                            s.i += 23U;
                            if (ccs_CLIENT_SERVER_INTERFACE_MAPPING != null)
                            {
                                throw new XmlScanException(Error.MULTIPLE_CHOICE_OCCURRENCE, "MODE-INTERFACE-MAPPING", s.nRowPtr);
                            }
                            // The result goes into the same shared local, whatever its type.
                            ccs_CLIENT_SERVER_INTERFACE_MAPPING = MODE_INTERFACE_MAPPING.FromUntaggedXmlInternal(s, out bool bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                s.BeginTagScan(25);
                                if ((*((UInt32*)(s.seq + s.i)) - 0x002F003Cu | *((Int64*)(s.seq + s.i + 2)) - 0x00450044004F004DL | *((Int64*)(s.seq + s.i + 6)) - 0x0054004E0049002DL | *((Int64*)(s.seq + s.i + 10)) - 0x0041004600520045L | *((Int64*)(s.seq + s.i + 14)) - 0x004D002D00450043L | *((Int64*)(s.seq + s.i + 18)) - 0x0049005000500041L | *((UInt32*)(s.seq + s.i + 22)) - 0x0047004Eu) != 0) { s.FAILEndTagScan("MODE-INTERFACE-MAPPING"); }
                                s.i += 24U;
                                if (s.seq[s.i] == '>') { s.i++; } else { s.FAILEndTagClose(); }
                            }
                        }
                        s.nLinePtr--;
                    }
                    if (ccs_CLIENT_SERVER_INTERFACE_MAPPING == null)
                    {
                        s.nLinePtr++;
                        s.linestack[s.nLinePtr] = "TRIGGER-INTERFACE-MAPPING";
                        // For the 25-character name, 26 characters are consumed on the opening tag
                        // and 27 on the end tag.
                        s.BeginTagScan(27);
                        if ((s.seq[s.i + 0] == '<' && s.seq[s.i + 1] == 'T' && *((Int64*)(s.seq + s.i + 1)) - 0x0047004900520054L == 0 &&
                            *((Int64*)(s.seq + s.i + 5)) - 0x002D005200450047L == 0 && *((Int64*)(s.seq + s.i + 9)) - 0x00450054004E0049L == 0 &&
                            *((Int64*)(s.seq + s.i + 13)) - 0x0043004100460052L == 0 && *((Int64*)(s.seq + s.i + 17)) - 0x0041004D002D0045L == 0 &&
                            *((Int64*)(s.seq + s.i + 21)) - 0x004E004900500050L == 0 &&
                            *((UInt16*)(s.seq + s.i + 25)) - 0x47u == 0) &&
                            s.ScanStartPatternSure(26))
                        {
                            s.i += 26U;
                            if (ccs_CLIENT_SERVER_INTERFACE_MAPPING != null)
                            {
                                throw new XmlScanException(Error.MULTIPLE_CHOICE_OCCURRENCE, "TRIGGER-INTERFACE-MAPPING", s.nRowPtr);
                            }
                            ccs_CLIENT_SERVER_INTERFACE_MAPPING = TRIGGER_INTERFACE_MAPPING.FromUntaggedXmlInternal(s, out bool bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                s.BeginTagScan(28);
                                if ((*((UInt32*)(s.seq + s.i)) - 0x002F003Cu | *((Int64*)(s.seq + s.i + 2)) - 0x0047004900520054L | *((Int64*)(s.seq + s.i + 6)) - 0x002D005200450047L | *((Int64*)(s.seq + s.i + 10)) - 0x00450054004E0049L | *((Int64*)(s.seq + s.i + 14)) - 0x0043004100460052L | *((Int64*)(s.seq + s.i + 18)) - 0x0041004D002D0045L | *((Int64*)(s.seq + s.i + 22)) - 0x004E004900500050L | *((UInt16*)(s.seq + s.i + 26)) - 0x47u) != 0) { s.FAILEndTagScan("TRIGGER-INTERFACE-MAPPING"); }
                                s.i += 27U;
                                if (s.seq[s.i] == '>') { s.i++; } else { s.FAILEndTagClose(); }
                            }
                        }
                        s.nLinePtr--;
                    }
                    if (ccs_CLIENT_SERVER_INTERFACE_MAPPING == null)
                    {
                        s.nLinePtr++;
                        s.linestack[s.nLinePtr] = "VARIABLE-AND-PARAMETER-INTERFACE-MAPPING";
                        // For the 40-character name, 41 characters are consumed on the opening tag
                        // and 42 on the end tag.
                        s.BeginTagScan(42);
                        if ((s.seq[s.i + 0] == '<' && s.seq[s.i + 1] == 'V' && *((Int64*)(s.seq + s.i + 1)) - 0x0049005200410056L == 0 &&
                            *((Int64*)(s.seq + s.i + 5)) - 0x0045004C00420041L == 0 && *((Int64*)(s.seq + s.i + 9)) - 0x0044004E0041002DL == 0 &&
                            *((Int64*)(s.seq + s.i + 13)) - 0x005200410050002DL == 0 && *((Int64*)(s.seq + s.i + 17)) - 0x00540045004D0041L == 0 &&
                            *((Int64*)(s.seq + s.i + 21)) - 0x0049002D00520045L == 0 && *((Int64*)(s.seq + s.i + 25)) - 0x005200450054004EL == 0 &&
                            *((Int64*)(s.seq + s.i + 29)) - 0x0045004300410046L == 0 && *((Int64*)(s.seq + s.i + 33)) - 0x00500041004D002DL == 0 &&
                            *((Int64*)(s.seq + s.i + 37)) - 0x0047004E00490050L == 0) &&
                            s.ScanStartPatternSure(41))
                        {
                            s.i += 41U;
                            if (ccs_CLIENT_SERVER_INTERFACE_MAPPING != null)
                            {
                                throw new XmlScanException(Error.MULTIPLE_CHOICE_OCCURRENCE, "VARIABLE-AND-PARAMETER-INTERFACE-MAPPING", s.nRowPtr);
                            }
                            ccs_CLIENT_SERVER_INTERFACE_MAPPING = VARIABLE_AND_PARAMETER_INTERFACE_MAPPING.FromUntaggedXmlInternal(s, out bool bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                s.BeginTagScan(43);
                                if ((*((UInt32*)(s.seq + s.i)) - 0x002F003Cu | *((Int64*)(s.seq + s.i + 2)) - 0x0049005200410056L | *((Int64*)(s.seq + s.i + 6)) - 0x0045004C00420041L | *((Int64*)(s.seq + s.i + 10)) - 0x0044004E0041002DL | *((Int64*)(s.seq + s.i + 14)) - 0x005200410050002DL | *((Int64*)(s.seq + s.i + 18)) - 0x00540045004D0041L | *((Int64*)(s.seq + s.i + 22)) - 0x0049002D00520045L | *((Int64*)(s.seq + s.i + 26)) - 0x005200450054004EL | *((Int64*)(s.seq + s.i + 30)) - 0x0045004300410046L | *((Int64*)(s.seq + s.i + 34)) - 0x00500041004D002DL | *((Int64*)(s.seq + s.i + 38)) - 0x0047004E00490050L) != 0) { s.FAILEndTagScan("VARIABLE-AND-PARAMETER-INTERFACE-MAPPING"); }
                                s.i += 42U;
                                if (s.seq[s.i] == '>') { s.i++; } else { s.FAILEndTagClose(); }
                            }
                        }
                        s.nLinePtr--;
                    }
                    // When no alternative matches at the current position the list ends, and s.i
                    // is left on what follows for the caller to read.
                    if (ccs_CLIENT_SERVER_INTERFACE_MAPPING == null) { break; }
                    // The list is created for the first child, so an element without children
                    // leaves Choice null rather than empty.
                    if (ccs_THIS.Choice == null) { ccs_THIS.Choice = new List<ARATPBluePrint>(); }
                    ccs_THIS.Choice.Add(ccs_CLIENT_SERVER_INTERFACE_MAPPING); 
                }
                // TrimExcess drops the spare capacity left over from growth during Add.
                if (ccs_THIS.Choice != null) { ccs_THIS.Choice.TrimExcess(); }
                // Polled once more after the loop ends.
                s.CheckTimeout();
            }
            else { s.CheckTimeout(); }
            // The object is returned even when the body was not scanned; bScanEndTag tells the
            // caller which case happened.
            return ccs_THIS;
        }
    }
}
