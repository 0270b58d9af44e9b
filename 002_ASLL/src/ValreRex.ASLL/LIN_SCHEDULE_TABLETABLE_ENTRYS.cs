/*
 * Serializes and parses a container element whose content is a sequence of child elements, each of
 * one of nine element types. ToXml writes a start tag, hands each list entry to that entry's own
 * ToXml with the matching tag name, and closes with an end tag. FromXml wraps a string in a
 * scanner and passes it to FromXmlNew. FromXmlNew reads children one at a time, trying the nine
 * tag names in a fixed order at the scanner position, and appends each parsed child to m_Choice
 * until no name matches. All parsing state lives in the scanner shared between these methods and
 * the child FromXmlNew calls: the position s.n, the buffer s.ptr and the tag stack s.vTag/s.nTag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SCHEDULE_TABLETABLE_ENTRYS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIN_SCHEDULE_TABLETABLE_ENTRYS
    {   protected List<ARObjectBase> m_Choice; 
        /// <summary>
        /// Returns the list itself, not a copy. It is null when nothing was parsed or assigned, and
        /// ToXml treats null as having no children. Entries keep their order, and that order is the
        /// order in which they are written back.
        /// </summary>
        public List<ARObjectBase> Choice
        { 
            get
            { 
                return m_Choice;
            }
            set
            { 
                m_Choice = value;
            }
        }
        
        /// <summary>
        /// Public entry point: writes the element through ToXmlInternal and then a CR LF pair, so
        /// the output ends on its own line. ToXmlInternal on its own leaves this line break out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DevToolsGlbl.ProcessHit();
            ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room sized from the tag before the start tag is written. For the
            // 12-character tag "TABLE-ENTRYS" this reserves 17.
            int nLen = 5 + sTag.Length;
            sbXml.Reserve((uint)nLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The start tag is always followed by a line break and later closed by WriteEndTag. A
            // null or empty list therefore still produces a start and end tag pair.
            sbXml.Write('>', '\r', '\n'); 
            if (m_Choice != null)
            { 
                // Each entry is tested against the nine types and written with the tag name of the
                // type it matches. An entry of any other type writes nothing and does not appear
                // in the output.
                foreach(ARObjectBase o in m_Choice)
                { 
                    if (o is APPLICATION_ENTRY apapplication_entry) 
                        apapplication_entry.ToXml(sbXml, "APPLICATION-ENTRY", "APPLICATION-ENTRY");
                    if (o is ASSIGN_FRAME_ID asassign_frame_id) 
                        asassign_frame_id.ToXml(sbXml, "ASSIGN-FRAME-ID", "ASSIGN-FRAME-ID");
                    if (o is ASSIGN_FRAME_ID_RANGE asassign_frame_id_range) 
                        asassign_frame_id_range.ToXml(sbXml, "ASSIGN-FRAME-ID-RANGE", "ASSIGN-FRAME-ID-RANGE");
                    if (o is ASSIGN_NAD asassign_nad) 
                        asassign_nad.ToXml(sbXml, "ASSIGN-NAD", "ASSIGN-NAD");
                    if (o is CONDITIONAL_CHANGE_NAD asconditional_change_nad) 
                        asconditional_change_nad.ToXml(sbXml, "CONDITIONAL-CHANGE-NAD", "CONDITIONAL-CHANGE-NAD");
                    if (o is DATA_DUMP_ENTRY asdata_dump_entry) 
                        asdata_dump_entry.ToXml(sbXml, "DATA-DUMP-ENTRY", "DATA-DUMP-ENTRY");
                    if (o is FREE_FORMAT asfree_format) 
                        asfree_format.ToXml(sbXml, "FREE-FORMAT", "FREE-FORMAT");
                    if (o is SAVE_CONFIGURATION_ENTRY assave_configuration_entry) 
                        assave_configuration_entry.ToXml(sbXml, "SAVE-CONFIGURATION-ENTRY", "SAVE-CONFIGURATION-ENTRY");
                    if (o is UNASSIGN_FRAME_ID asunassign_frame_id) 
                        asunassign_frame_id.ToXml(sbXml, "UNASSIGN-FRAME-ID", "UNASSIGN-FRAME-ID");
                }
            }
            
            sbXml.WriteEndTag(sTag); 
        }
        /// <summary>
        /// Parses a whole string whose root is expected to be a TABLE-ENTRYS element. The scanner
        /// is created for that tag name and is disposed by the using block once parsing returns.
        /// The end-tag flag reported by FromXmlNew is not used here.
        /// </summary>
        public static LIN_SCHEDULE_TABLETABLE_ENTRYS FromXml(string sXml)
        {
            DevToolsGlbl.ProcessHit();
            using (XmlScan s = new XmlScan(sXml, "TABLE-ENTRYS", false))
            {
                bool bScanEnd;
                return FromXmlNew(s, out bScanEnd);
            }
        }
        /// <summary>
        /// Precondition: s.n sits just past the container's own start-tag name, at '&gt;' or at
        /// whatever ScanEnd reads. Returns a new object, never null. bScanEndTag tells the caller
        /// whether content followed the start tag, so that a matching end tag must still be read.
        /// </summary>
        internal unsafe static LIN_SCHEDULE_TABLETABLE_ENTRYS FromXmlNew(XmlScan s, out bool bScanEndTag)
        {
            LIN_SCHEDULE_TABLETABLE_ENTRYS o = new LIN_SCHEDULE_TABLETABLE_ENTRYS();
            bScanEndTag = true;
            // A bare '>' is consumed directly. Otherwise ScanEnd handles the rest of the start
            // tag, and its result decides whether there is content to parse.
            if (s.ptr[s.n] == '>')
                s.n++;
            else
                bScanEndTag = s.ScanEnd();
            // When this is false, no children are read and Choice stays null.
            if (bScanEndTag)
            { 
                // Each pass reads at most one child. The tries below run in a fixed order and the
                // first whose start tag matches wins; it leaves t1 set, so every later try in the
                // same pass is skipped.
                while(true)
                {
                    s.SkipWs();
                    ARObjectBase t1 = null;
                    // Pushes the candidate name onto the scanner's tag stack for the length of
                    // this try. The matching s.nTag-- afterwards pops it whether or not the match
                    // succeeded, so the depth is back where it was before the next candidate is
                    // tried.
                    s.nTag++;
                    s.vTag[s.nTag] = "APPLICATION-ENTRY";
                    // Ensures 19 characters are readable from s.n: the 18 characters of '<' plus
                    // the 17-character name are compared, and one more lies past them, at the
                    // offset given to ValidateFast.
                    s.CheckCapacity(19);
                    // Compares the start tag in blocks as well as with single-character tests:
                    // each 8-byte read covers four UTF-16 characters, and each 4-byte read covers
                    // two. The tag is consumed only if ValidateFast(18) also succeeds; otherwise
                    // t1 stays null and the next candidate is tried at the same position.
                    if (s.ptr[s.n] == '<' && s.ptr[s.n + 9] == 'I' && *(ulong*)(s.ptr + (s.n + 1)) == 0x004C005000500041ul && *(ulong*)(s.ptr + (s.n + 5)) == 0x0054004100430049ul && *(ulong*)(s.ptr + (s.n + 9)) == 0x002D004E004F0049ul && *(ulong*)(s.ptr + (s.n + 13)) == 0x00520054004E0045ul && s.ptr[s.n + 17] == 'Y' && s.ValidateFast(18))
                    { 
                        // Skips '<' and the name, leaving s.n on what follows so the child's
                        // parser can read it.
                        s.n += 18;
                        if (t1 != null)
                            throw new XmlScanException(Error.DuplicatedXmlElement, "APPLICATION-ENTRY", s.xizSource);
                        // The child parser reads its own start tag remainder and content. It
                        // reports through bScanEndChild whether its end tag still has to be
                        // consumed here.
                        t1 = (APPLICATION_ENTRY.FromXmlNew(s, out bool bScanEndChild));
                        if (bScanEndChild)
                        { 
                            // The end tag needs '</' plus 17 name characters, 19 in all, and one
                            // more character is read after them. That gives the capacity of 20.
                            s.CheckCapacity(20);
                            // Any mismatch in the end tag raises an error naming the expected
                            // element, and parsing does not continue.
                            if (s.ptr[s.n] != '<' || s.ptr[s.n + 1] != '/' || *(ulong*)(s.ptr + (s.n + 2)) != 0x004C005000500041ul || *(ulong*)(s.ptr + (s.n + 6)) != 0x0054004100430049ul || *(ulong*)(s.ptr + (s.n + 10)) != 0x002D004E004F0049ul || *(ulong*)(s.ptr + (s.n + 14)) != 0x00520054004E0045ul || s.ptr[s.n + 18] != 'Y')
                                s.ThrowExpectedEndTag("APPLICATION-ENTRY");
                            s.n += 19;
                            // A '>' directly after the name closes the end tag. Otherwise
                            // TryScanEnd deals with whatever stands there.
                            if (s.ptr[s.n] == '>')
                                s.n++;
                            else
                                s.TryScanEnd();
                        }
                    }
                    s.nTag--;
                    // Reached only when APPLICATION-ENTRY did not match. Each later block follows
                    // the same pattern with its own lengths.
                    if (t1 == null)
                    {
                        s.nTag++;
                        s.vTag[s.nTag] = "ASSIGN-FRAME-ID";
                        // ASSIGN-FRAME-ID has 15 characters, so 16 are matched and consumed with
                        // the '<', and 17 are made readable. Its end tag takes 17 characters, with
                        // 18 made readable.
                        s.CheckCapacity(17);
                        if (s.ptr[s.n] == '<' && s.ptr[s.n + 9] == 'R' && *(ulong*)(s.ptr + (s.n + 1)) == 0x0049005300530041ul && *(ulong*)(s.ptr + (s.n + 5)) == 0x0046002D004E0047ul && *(ulong*)(s.ptr + (s.n + 9)) == 0x0045004D00410052ul && *(uint*)(s.ptr + (s.n + 13)) == 0x0049002Du && s.ptr[s.n + 15] == 'D' && s.ValidateFast(16))
                        { 
                            s.n += 16;
                            if (t1 != null)
                                throw new XmlScanException(Error.DuplicatedXmlElement, "ASSIGN-FRAME-ID", s.xizSource);
                            t1 = (ASSIGN_FRAME_ID.FromXmlNew(s, out bool bScanEndChild));
                            if (bScanEndChild)
                            { 
                                s.CheckCapacity(18);
                                if (s.ptr[s.n] != '<' || s.ptr[s.n + 1] != '/' || *(ulong*)(s.ptr + (s.n + 2)) != 0x0049005300530041ul || *(ulong*)(s.ptr + (s.n + 6)) != 0x0046002D004E0047ul || *(ulong*)(s.ptr + (s.n + 10)) != 0x0045004D00410052ul || *(uint*)(s.ptr + (s.n + 14)) != 0x0049002Du || s.ptr[s.n + 16] != 'D')
                                    s.ThrowExpectedEndTag("ASSIGN-FRAME-ID");
                                s.n += 17;
                                if (s.ptr[s.n] == '>')
                                    s.n++;
                                else
                                    s.TryScanEnd();
                            }
                        }
                        s.nTag--;
                    }
                    if (t1 == null)
                    {
                        s.nTag++;
                        s.vTag[s.nTag] = "ASSIGN-FRAME-ID-RANGE";
                        // ASSIGN-FRAME-ID-RANGE has 21 characters, so 22 are matched and consumed
                        // and 23 are made readable. Its end tag takes 23 characters, with 24 made
                        // readable.
                        s.CheckCapacity(23);
                        if (s.ptr[s.n] == '<' && s.ptr[s.n + 9] == 'R' && *(ulong*)(s.ptr + (s.n + 1)) == 0x0049005300530041ul && *(ulong*)(s.ptr + (s.n + 5)) == 0x0046002D004E0047ul && *(ulong*)(s.ptr + (s.n + 9)) == 0x0045004D00410052ul && *(ulong*)(s.ptr + (s.n + 13)) == 0x002D00440049002Dul && *(ulong*)(s.ptr + (s.n + 17)) == 0x0047004E00410052ul && s.ptr[s.n + 21] == 'E' && s.ValidateFast(22))
                        { 
                            s.n += 22;
                            if (t1 != null)
                                throw new XmlScanException(Error.DuplicatedXmlElement, "ASSIGN-FRAME-ID-RANGE", s.xizSource);
                            t1 = (ASSIGN_FRAME_ID_RANGE.FromXmlNew(s, out bool bScanEndChild));
                            if (bScanEndChild)
                            { 
                                s.CheckCapacity(24);
                                if (s.ptr[s.n] != '<' || s.ptr[s.n + 1] != '/' || *(ulong*)(s.ptr + (s.n + 2)) != 0x0049005300530041ul || *(ulong*)(s.ptr + (s.n + 6)) != 0x0046002D004E0047ul || *(ulong*)(s.ptr + (s.n + 10)) != 0x0045004D00410052ul || *(ulong*)(s.ptr + (s.n + 14)) != 0x002D00440049002Dul || *(ulong*)(s.ptr + (s.n + 18)) != 0x0047004E00410052ul || s.ptr[s.n + 22] != 'E')
                                    s.ThrowExpectedEndTag("ASSIGN-FRAME-ID-RANGE");
                                s.n += 23;
                                if (s.ptr[s.n] == '>')
                                    s.n++;
                                else
                                    s.TryScanEnd();
                            }
                        }
                        s.nTag--;
                    }
                    if (t1 == null)
                    {
                        s.nTag++;
                        s.vTag[s.nTag] = "ASSIGN-NAD";
                        // ASSIGN-NAD is the shortest name here, at 10 characters. 11 are matched
                        // and consumed and 12 are made readable; its end tag takes 12, with 13
                        // made readable.
                        s.CheckCapacity(12);
                        if (s.ptr[s.n] == '<' && s.ptr[s.n + 9] == 'A' && *(ulong*)(s.ptr + (s.n + 1)) == 0x0049005300530041ul && *(ulong*)(s.ptr + (s.n + 5)) == 0x004E002D004E0047ul && *(uint*)(s.ptr + (s.n + 9)) == 0x00440041u && s.ValidateFast(11))
                        { 
                            s.n += 11;
                            if (t1 != null)
                                throw new XmlScanException(Error.DuplicatedXmlElement, "ASSIGN-NAD", s.xizSource);
                            t1 = (ASSIGN_NAD.FromXmlNew(s, out bool bScanEndChild));
                            if (bScanEndChild)
                            { 
                                s.CheckCapacity(13);
                                if (s.ptr[s.n] != '<' || s.ptr[s.n + 1] != '/' || *(ulong*)(s.ptr + (s.n + 2)) != 0x0049005300530041ul || *(ulong*)(s.ptr + (s.n + 6)) != 0x004E002D004E0047ul || *(uint*)(s.ptr + (s.n + 10)) != 0x00440041u)
                                    s.ThrowExpectedEndTag("ASSIGN-NAD");
                                s.n += 12;
                                if (s.ptr[s.n] == '>')
                                    s.n++;
                                else
                                    s.TryScanEnd();
                            }
                        }
                        s.nTag--;
                    }
                    if (t1 == null)
                    {
                        s.nTag++;
                        s.vTag[s.nTag] = "CONDITIONAL-CHANGE-NAD";
                        // CONDITIONAL-CHANGE-NAD is the longest name in the loop but one, at 22
                        // characters. 23 are matched and consumed and 24 are made readable; its
                        // end tag takes 24, with 25 made readable.
                        s.CheckCapacity(24);
                        if (s.ptr[s.n] == '<' && s.ptr[s.n + 9] == 'N' && *(ulong*)(s.ptr + (s.n + 1)) == 0x0044004E004F0043ul && *(ulong*)(s.ptr + (s.n + 5)) == 0x004F004900540049ul && *(ulong*)(s.ptr + (s.n + 9)) == 0x002D004C0041004Eul && *(ulong*)(s.ptr + (s.n + 13)) == 0x004E004100480043ul && *(ulong*)(s.ptr + (s.n + 17)) == 0x004E002D00450047ul && *(uint*)(s.ptr + (s.n + 21)) == 0x00440041u && s.ValidateFast(23))
                        { 
                            s.n += 23;
                            if (t1 != null)
                                throw new XmlScanException(Error.DuplicatedXmlElement, "CONDITIONAL-CHANGE-NAD", s.xizSource);
                            t1 = (CONDITIONAL_CHANGE_NAD.FromXmlNew(s, out bool bScanEndChild));
                            if (bScanEndChild)
                            { 
                                s.CheckCapacity(25);
                                if (s.ptr[s.n] != '<' || s.ptr[s.n + 1] != '/' || *(ulong*)(s.ptr + (s.n + 2)) != 0x0044004E004F0043ul || *(ulong*)(s.ptr + (s.n + 6)) != 0x004F004900540049ul || *(ulong*)(s.ptr + (s.n + 10)) != 0x002D004C0041004Eul || *(ulong*)(s.ptr + (s.n + 14)) != 0x004E004100480043ul || *(ulong*)(s.ptr + (s.n + 18)) != 0x004E002D00450047ul || *(uint*)(s.ptr + (s.n + 22)) != 0x00440041u)
                                    s.ThrowExpectedEndTag("CONDITIONAL-CHANGE-NAD");
                                s.n += 24;
                                if (s.ptr[s.n] == '>')
                                    s.n++;
                                else
                                    s.TryScanEnd();
                            }
                        }
                        s.nTag--;
                    }
                    if (t1 == null)
                    {
                        s.nTag++;
                        s.vTag[s.nTag] = "DATA-DUMP-ENTRY";
                        // DATA-DUMP-ENTRY has 15 characters, so 16 are matched and consumed and 17
                        // are made readable. Its end tag takes 17 characters, with 18 made
                        // readable.
                        s.CheckCapacity(17);
                        if (s.ptr[s.n] == '<' && s.ptr[s.n + 9] == 'P' && *(ulong*)(s.ptr + (s.n + 1)) == 0x0041005400410044ul && *(ulong*)(s.ptr + (s.n + 5)) == 0x004D00550044002Dul && *(ulong*)(s.ptr + (s.n + 9)) == 0x004E0045002D0050ul && *(uint*)(s.ptr + (s.n + 13)) == 0x00520054u && s.ptr[s.n + 15] == 'Y' && s.ValidateFast(16))
                        { 
                            s.n += 16;
                            if (t1 != null)
                                throw new XmlScanException(Error.DuplicatedXmlElement, "DATA-DUMP-ENTRY", s.xizSource);
                            t1 = (DATA_DUMP_ENTRY.FromXmlNew(s, out bool bScanEndChild));
                            if (bScanEndChild)
                            { 
                                s.CheckCapacity(18);
                                if (s.ptr[s.n] != '<' || s.ptr[s.n + 1] != '/' || *(ulong*)(s.ptr + (s.n + 2)) != 0x0041005400410044ul || *(ulong*)(s.ptr + (s.n + 6)) != 0x004D00550044002Dul || *(ulong*)(s.ptr + (s.n + 10)) != 0x004E0045002D0050ul || *(uint*)(s.ptr + (s.n + 14)) != 0x00520054u || s.ptr[s.n + 16] != 'Y')
                                    s.ThrowExpectedEndTag("DATA-DUMP-ENTRY");
                                s.n += 17;
                                if (s.ptr[s.n] == '>')
                                    s.n++;
                                else
                                    s.TryScanEnd();
                            }
                        }
                        s.nTag--;
                    }
                    if (t1 == null)
                    {
                        s.nTag++;
                        s.vTag[s.nTag] = "FREE-FORMAT";
                        // FREE-FORMAT has 11 characters, so 12 are matched and consumed and 13 are
                        // made readable. Its end tag takes 13 characters, with 14 made readable.
                        s.CheckCapacity(13);
                        if (s.ptr[s.n] == '<' && s.ptr[s.n + 9] == 'M' && *(ulong*)(s.ptr + (s.n + 1)) == 0x0045004500520046ul && *(ulong*)(s.ptr + (s.n + 5)) == 0x0052004F0046002Dul && *(uint*)(s.ptr + (s.n + 9)) == 0x0041004Du && s.ptr[s.n + 11] == 'T' && s.ValidateFast(12))
                        { 
                            s.n += 12;
                            if (t1 != null)
                                throw new XmlScanException(Error.DuplicatedXmlElement, "FREE-FORMAT", s.xizSource);
                            t1 = (FREE_FORMAT.FromXmlNew(s, out bool bScanEndChild));
                            if (bScanEndChild)
                            { 
                                s.CheckCapacity(14);
                                if (s.ptr[s.n] != '<' || s.ptr[s.n + 1] != '/' || *(ulong*)(s.ptr + (s.n + 2)) != 0x0045004500520046ul || *(ulong*)(s.ptr + (s.n + 6)) != 0x0052004F0046002Dul || *(uint*)(s.ptr + (s.n + 10)) != 0x0041004Du || s.ptr[s.n + 12] != 'T')
                                    s.ThrowExpectedEndTag("FREE-FORMAT");
                                s.n += 13;
                                if (s.ptr[s.n] == '>')
                                    s.n++;
                                else
                                    s.TryScanEnd();
                            }
                        }
                        s.nTag--;
                    }
                    if (t1 == null)
                    {
                        s.nTag++;
                        s.vTag[s.nTag] = "SAVE-CONFIGURATION-ENTRY";
                        // SAVE-CONFIGURATION-ENTRY has 24 characters, so 25 are matched and
                        // consumed and 26 are made readable. Its end tag takes 26, with 27 made
                        // readable. Here the 8-byte reads cover the whole name, so no trailing
                        // single-character test comes before ValidateFast.
                        s.CheckCapacity(26);
                        if (s.ptr[s.n] == '<' && s.ptr[s.n + 9] == 'F' && *(ulong*)(s.ptr + (s.n + 1)) == 0x0045005600410053ul && *(ulong*)(s.ptr + (s.n + 5)) == 0x004E004F0043002Dul && *(ulong*)(s.ptr + (s.n + 9)) == 0x0055004700490046ul && *(ulong*)(s.ptr + (s.n + 13)) == 0x0049005400410052ul && *(ulong*)(s.ptr + (s.n + 17)) == 0x0045002D004E004Ful && *(ulong*)(s.ptr + (s.n + 21)) == 0x005900520054004Eul && s.ValidateFast(25))
                        { 
                            s.n += 25;
                            if (t1 != null)
                                throw new XmlScanException(Error.DuplicatedXmlElement, "SAVE-CONFIGURATION-ENTRY", s.xizSource);
                            t1 = (SAVE_CONFIGURATION_ENTRY.FromXmlNew(s, out bool bScanEndChild));
                            if (bScanEndChild)
                            { 
                                s.CheckCapacity(27);
                                if (s.ptr[s.n] != '<' || s.ptr[s.n + 1] != '/' || *(ulong*)(s.ptr + (s.n + 2)) != 0x0045005600410053ul || *(ulong*)(s.ptr + (s.n + 6)) != 0x004E004F0043002Dul || *(ulong*)(s.ptr + (s.n + 10)) != 0x0055004700490046ul || *(ulong*)(s.ptr + (s.n + 14)) != 0x0049005400410052ul || *(ulong*)(s.ptr + (s.n + 18)) != 0x0045002D004E004Ful || *(ulong*)(s.ptr + (s.n + 22)) != 0x005900520054004Eul)
                                    s.ThrowExpectedEndTag("SAVE-CONFIGURATION-ENTRY");
                                s.n += 26;
                                if (s.ptr[s.n] == '>')
                                    s.n++;
                                else
                                    s.TryScanEnd();
                            }
                        }
                        s.nTag--;
                    }
                    if (t1 == null)
                    {
                        s.nTag++;
                        s.vTag[s.nTag] = "UNASSIGN-FRAME-ID";
                        // UNASSIGN-FRAME-ID is the last candidate. It has 17 characters, so 18 are
                        // matched and consumed and 19 are made readable. Its end tag takes 19,
                        // with 20 made readable.
                        s.CheckCapacity(19);
                        if (s.ptr[s.n] == '<' && s.ptr[s.n + 9] == '-' && *(ulong*)(s.ptr + (s.n + 1)) == 0x00530041004E0055ul && *(ulong*)(s.ptr + (s.n + 5)) == 0x004E004700490053ul && *(ulong*)(s.ptr + (s.n + 9)) == 0x004100520046002Dul && *(ulong*)(s.ptr + (s.n + 13)) == 0x0049002D0045004Dul && s.ptr[s.n + 17] == 'D' && s.ValidateFast(18))
                        { 
                            s.n += 18;
                            if (t1 != null)
                                throw new XmlScanException(Error.DuplicatedXmlElement, "UNASSIGN-FRAME-ID", s.xizSource);
                            t1 = (UNASSIGN_FRAME_ID.FromXmlNew(s, out bool bScanEndChild));
                            if (bScanEndChild)
                            { 
                                s.CheckCapacity(20);
                                if (s.ptr[s.n] != '<' || s.ptr[s.n + 1] != '/' || *(ulong*)(s.ptr + (s.n + 2)) != 0x00530041004E0055ul || *(ulong*)(s.ptr + (s.n + 6)) != 0x004E004700490053ul || *(ulong*)(s.ptr + (s.n + 10)) != 0x004100520046002Dul || *(ulong*)(s.ptr + (s.n + 14)) != 0x0049002D0045004Dul || s.ptr[s.n + 18] != 'D')
                                    s.ThrowExpectedEndTag("UNASSIGN-FRAME-ID");
                                s.n += 19;
                                if (s.ptr[s.n] == '>')
                                    s.n++;
                                else
                                    s.TryScanEnd();
                            }
                        }
                        s.nTag--;
                    }
                    // No candidate matched at s.n, so the content loop ends. s.n is left on
                    // whatever stopped it, after the whitespace skipped at the top of the pass.
                    if (t1 == null)
                        break;
                    // The list is created only when the first child arrives. Content with no
                    // matching children therefore leaves Choice null rather than empty.
                    if (o.m_Choice == null)
                        o.m_Choice = new List<ARObjectBase>();
                    o.m_Choice.Add(t1);
                }
                // Releases spare list capacity once all children have been added.
                if (o.m_Choice != null)
                    o.m_Choice.TrimExcess();
                // Whitespace after the last child is skipped, so the caller continues at the next
                // markup.
                s.SkipWs();
            }
            else
                s.SkipWs();
            // Both branches skip whitespace before the object is returned. In the branch without
            // content, Choice is still null.
            return o;
        }
    }
}
