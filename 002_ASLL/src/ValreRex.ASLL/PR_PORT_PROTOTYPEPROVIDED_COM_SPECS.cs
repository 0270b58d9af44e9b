/*
 * Converts a list of seven alternative child element kinds to and from XML text. ToXml writes a
 * start tag, then each list item under the tag that matches its runtime type, then the end tag.
 * FromXml reads children one by one from a scanner over a buffer of 16-bit characters, moving a
 * shared scan position. For each child it tries the seven kinds in a fixed order, hands the
 * matched child to that type's own FromXml, and then consumes the child's end tag itself. It stops
 * at the first content that matches none of them, leaving the parent's end tag to the caller
 * through an out flag.
 */
using ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPEPROVIDED_COM_SPECS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds one ordered, mixed list of child objects, where each element's runtime type decides
    /// which tag it is written under and which reader produced it.
    /// </summary>
    public class PR_PORT_PROTOTYPEPROVIDED_COM_SPECS
    {
        /// <summary>
        /// Stays null when no child was read or assigned, so null means the element had no
        /// children, and an empty list is never built by the reader.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        /// <summary>
        /// Returns and stores the list reference itself, so changes made through the returned list
        /// show up in the next ToXml call.
        /// </summary>
        public List<ARObjectBase> Choice
        {
            get { return this.m_Choice; }
            set { this.m_Choice = value; }
        }

        /// <summary>
        /// Writes the whole element with no trailing line break, then adds exactly one CR LF after
        /// the end tag, so the public output always ends with a single line break.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ToXml(sbXml, sTag, false);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Emits the start tag and a line break, each child in list order, and the end tag, adding
        /// a line break only when bAppendCRLF is true so a nesting caller can choose.
        /// </summary>
        internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, bool bAppendCRLF)
        {
            // The writes that follow take tag length + 4 characters (the tag, its two brackets, CR
            // and LF), and this reserves tag length + 5; for a tag of 18 characters that is 23.
            int iNeededCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)(iNeededCapacity));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The line break after the start tag is written unconditionally, so even an element
            // with no children spans two lines.
            sbXml.Write('>', '\r', '\n');

            // With a null list, only the start tag, its line break and the end tag are written.
            if (this.m_Choice != null)
            {
                foreach (ARObjectBase o in this.m_Choice)
                {
                    // Each item is tested against all seven types in turn with separate checks,
                    // and an item that is none of them writes nothing and is passed over without
                    // error.
                    var ChoiceAs_FIELD_SENDER_COM_SPEC = o as FIELD_SENDER_COM_SPEC;
                    if (ChoiceAs_FIELD_SENDER_COM_SPEC != null)
                    {
                        // The same literal serves as both tag arguments of the child's ToXml.
                        ChoiceAs_FIELD_SENDER_COM_SPEC.ToXml(sbXml, "FIELD-SENDER-COM-SPEC", "FIELD-SENDER-COM-SPEC");
                    }

                    var ChoiceAs_MODE_SWITCH_SENDER_COM_SPEC = o as MODE_SWITCH_SENDER_COM_SPEC;
                    if (ChoiceAs_MODE_SWITCH_SENDER_COM_SPEC != null)
                    {
                        ChoiceAs_MODE_SWITCH_SENDER_COM_SPEC.ToXml(sbXml, "MODE-SWITCH-SENDER-COM-SPEC", "MODE-SWITCH-SENDER-COM-SPEC");
                    }

                    var ChoiceAs_NONQUEUED_SENDER_COM_SPEC = o as NONQUEUED_SENDER_COM_SPEC;
                    if (ChoiceAs_NONQUEUED_SENDER_COM_SPEC != null)
                    {
                        ChoiceAs_NONQUEUED_SENDER_COM_SPEC.ToXml(sbXml, "NONQUEUED-SENDER-COM-SPEC", "NONQUEUED-SENDER-COM-SPEC");
                    }

                    var ChoiceAs_NV_PROVIDE_COM_SPEC = o as NV_PROVIDE_COM_SPEC;
                    if (ChoiceAs_NV_PROVIDE_COM_SPEC != null)
                    {
                        ChoiceAs_NV_PROVIDE_COM_SPEC.ToXml(sbXml, "NV-PROVIDE-COM-SPEC", "NV-PROVIDE-COM-SPEC");
                    }

                    var ChoiceAs_PARAMETER_PROVIDE_COM_SPEC = o as PARAMETER_PROVIDE_COM_SPEC;
                    if (ChoiceAs_PARAMETER_PROVIDE_COM_SPEC != null)
                    {
                        ChoiceAs_PARAMETER_PROVIDE_COM_SPEC.ToXml(sbXml, "PARAMETER-PROVIDE-COM-SPEC", "PARAMETER-PROVIDE-COM-SPEC");
                    }

                    var ChoiceAs_QUEUED_SENDER_COM_SPEC = o as QUEUED_SENDER_COM_SPEC;
                    if (ChoiceAs_QUEUED_SENDER_COM_SPEC != null)
                    {
                        ChoiceAs_QUEUED_SENDER_COM_SPEC.ToXml(sbXml, "QUEUED-SENDER-COM-SPEC", "QUEUED-SENDER-COM-SPEC");
                    }

                    var ChoiceAs_SERVER_COM_SPEC = o as SERVER_COM_SPEC;
                    if (ChoiceAs_SERVER_COM_SPEC != null)
                    {
                        ChoiceAs_SERVER_COM_SPEC.ToXml(sbXml, "SERVER-COM-SPEC", "SERVER-COM-SPEC");
                    }

                }
            }

            // Closes the element whether or not any child was written.
            sbXml.WriteEndTag(sTag);

            // Only the internal overload with bAppendCRLF set, or the public overload, ends the
            // output with a line break.
            if (bAppendCRLF)
                sbXml.Write('\r', '\n');
        }

        //-----------------


        public static PR_PORT_PROTOTYPEPROVIDED_COM_SPECS FromXml(string sXml)
        {
            // The scanner is created over the whole string and disposed when parsing returns or
            // throws, so the parsed object holds no reference into its buffer.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PROVIDED-COM-SPECS", false))
            {
                bool bScanEndTag;

                // The out flag is not inspected here, and the object is returned as soon as the
                // content loop ends.
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scan position just past the element name in the start tag. It returns with
        /// bScanEndTag telling the caller whether content and an end tag follow that the caller
        /// still has to consume, the same contract this method relies on when it calls each child's
        /// FromXml.
        /// </summary>
        internal unsafe static PR_PORT_PROTOTYPEPROVIDED_COM_SPECS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Is returned with a null Choice when the start tag has no content or no child is
            // recognized.
            PR_PORT_PROTOTYPEPROVIDED_COM_SPECS ret = new PR_PORT_PROTOTYPEPROVIDED_COM_SPECS();

            // Defaults to true, so the plain case of a start tag closed by the next character
            // always goes on to read content.
            bScanEndTag = true;
            // Reads the 16-bit character at the scan position, at byte offset position × 2, and
            // consumes it directly in the common case so that m_ScanNonEmptyTagStart only runs for
            // anything else after the name.
            if (*(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == '>')
            {
                s.m_uiScanPos++;
            }
            else
            {
                // Its result decides between reading children and returning an empty object.
                bScanEndTag = s.m_ScanNonEmptyTagStart();
            }
            if (bScanEndTag == true)
            {
                // Each pass reads at most one child, and the loop only ends through the break once
                // no alternative matches.
                while (true)
                {
                    // Skipping whitespace first lets children be separated by line breaks and
                    // indentation, like the output of ToXml.
                    s.m_IgnoreWhitespaces();
                    // Stays null until one of the seven alternatives matches. Every later
                    // alternative is tried only while it is still null, so at most one child is
                    // taken per pass.
                    ARObjectBase e = null;

                    // Pushes the candidate name onto the scanner's tag-context stack for this
                    // attempt. The matching decrement after the attempt restores the depth before
                    // the next candidate is pushed.
                    s.m_uiTagCtx++;
                    s.m_pTagCtx[s.m_uiTagCtx] = @"FIELD-SENDER-COM-SPEC";
                    // Requests one character more than the compare reads, which is positions 0
                    // through 21 of the start tag text.
                    s.EnsureReadAhead(23); // overhang, till (rem), otherwise does not work!
                    // A cheap test of positions 0 and 4 runs first. The wide test subtracts each
                    // expected 64-, 32- or 16-bit block from the buffer and ORs the differences,
                    // so a single test against zero proves that every block matched.
                    if (
                        *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == 0x3c && *(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 4) * 2) == 0x4C
                        && ((*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 1) * 2) - 0x004C004500490046)
                            | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 5) * 2) - 0x00450053002D0044)
                            | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 9) * 2) - 0x005200450044004E)
                            | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 13) * 2) - 0x004D004F0043002D)
                            | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 17) * 2) - 0x004500500053002D)
                            | (*(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 21) * 2) - 0x43)) == 0
                        && s.m_TestRemaining(22)
                    )
                    {
                        // Skips the opening bracket plus the 21-character name (1 + 21 = 22) and
                        // lands on whatever follows the name, which is where the child's FromXml
                        // expects to start.
                        s.m_uiScanPos += 22;
                        if (e != null)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleArrayElement, @"FIELD-SENDER-COM-SPEC", s.TailBuffer);
                        }
                        bool bScanEndTagLocal;
                        // The child parser moves the scan position over the child's attributes and
                        // content, and reports whether its end tag is still to be consumed here.
                        e = FIELD_SENDER_COM_SPEC.FromXml(s, out bScanEndTagLocal);
                        // When the child reported no end tag to consume, the scan position is left
                        // where the child parser put it.
                        if (bScanEndTagLocal)
                        {
                            // The end tag compare reads positions 0 through 22, which is 23
                            // characters for "</" plus 21, and this again requests one more.
                            s.EnsureReadAhead(24); // overhang, till (rem), otherwise does not work!
                            // Applies the same subtract-and-OR test, now against the end tag, so
                            // anything other than this child's own end tag at the position is
                            // rejected.
                            if (((*(uint*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) - 0x002F003Cu)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 2) * 2) - 0x004C004500490046)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 6) * 2) - 0x00450053002D0044)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 10) * 2) - 0x005200450044004E)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 14) * 2) - 0x004D004F0043002D)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 18) * 2) - 0x004500500053002D)
                                | (*(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 22) * 2) - 0x43)) != 0)
                            {
                                // Ends parsing of the whole document, since the child's element is
                                // not closed where it must be.
                                s.m_ThrowMissingEndTagException(@"FIELD-SENDER-COM-SPEC");
                            }
                            // so "</Tag" has been read (23 chars)
                            s.m_uiScanPos += (uint)(@"FIELD-SENDER-COM-SPEC".Length + 2);
                            // test for ">" need this double check, cause ScanEndTag already scans forward!
                            if (
                            *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == '>')
                            {
                                // The closing bracket immediately after the name is consumed here.
                                s.m_uiScanPos++;
                            }
                            else
                            {
                                // Any other character, such as whitespace before the bracket, is
                                // left to m_ScanEndTag.
                                s.m_ScanEndTag();
                            }
                        }
                    }
                    // Pops the context whether or not this candidate matched.
                    s.m_uiTagCtx--;
                    // Tried only when the previous alternative did not match; the same holds for
                    // each alternative below.
                    if (e == null)
                    {
                        s.m_uiTagCtx++;
                        s.m_pTagCtx[s.m_uiTagCtx] = @"MODE-SWITCH-SENDER-COM-SPEC";
                        // The name has 27 characters, so the compare covers 28 positions and
                        // requests 29.
                        s.EnsureReadAhead(29); // overhang, till (rem), otherwise does not work!
                        if (
                            *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == 0x3c && *(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 4) * 2) == 0x45
                            && ((*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 1) * 2) - 0x00450044004F004D)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 5) * 2) - 0x004900570053002D)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 9) * 2) - 0x002D004800430054)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 13) * 2) - 0x0044004E00450053)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 17) * 2) - 0x0043002D00520045)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 21) * 2) - 0x0053002D004D004F)
                                | (*(uint*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 25) * 2) - 0x00450050u)
                                | (*(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 27) * 2) - 0x43)) == 0
                            && s.m_TestRemaining(28)
                        )
                        {
                            // Skips the bracket and the 27-character name, 1 + 27 = 28.
                            s.m_uiScanPos += 28;
                            if (e != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleArrayElement, @"MODE-SWITCH-SENDER-COM-SPEC", s.TailBuffer);
                            }
                            bool bScanEndTagLocal;
                            // Parses one child of this kind and reports whether its end tag still
                            // has to be consumed here.
                            e = MODE_SWITCH_SENDER_COM_SPEC.FromXml(s, out bScanEndTagLocal);
                            if (bScanEndTagLocal)
                            {
                                // The end tag is "</" plus 27, which is 29 characters, and 30 are
                                // requested.
                                s.EnsureReadAhead(30); // overhang, till (rem), otherwise does not work!
                                if (((*(uint*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) - 0x002F003Cu)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 2) * 2) - 0x00450044004F004D)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 6) * 2) - 0x004900570053002D)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 10) * 2) - 0x002D004800430054)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 14) * 2) - 0x0044004E00450053)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 18) * 2) - 0x0043002D00520045)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 22) * 2) - 0x0053002D004D004F)
                                    | (*(uint*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 26) * 2) - 0x00450050u)
                                    | (*(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 28) * 2) - 0x43)) != 0)
                                {
                                    // Ends parsing when this child's end tag is not found at the
                                    // position.
                                    s.m_ThrowMissingEndTagException(@"MODE-SWITCH-SENDER-COM-SPEC");
                                }
                                // so "</Tag" has been read (29 chars)
                                s.m_uiScanPos += (uint)(@"MODE-SWITCH-SENDER-COM-SPEC".Length + 2);
                                // test for ">" need this double check, cause ScanEndTag already scans forward!
                                if (
                                *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == '>')
                                {
                                    // Consumes a bracket that directly follows the end tag name,
                                    // otherwise m_ScanEndTag takes over.
                                    s.m_uiScanPos++;
                                }
                                else
                                {
                                    s.m_ScanEndTag();
                                }
                            }
                        }
                        // Restores the tag-context depth before the next alternative.
                        s.m_uiTagCtx--;
                    }
                    if (e == null)
                    {
                        s.m_uiTagCtx++;
                        s.m_pTagCtx[s.m_uiTagCtx] = @"NONQUEUED-SENDER-COM-SPEC";
                        // The name has 25 characters, so the compare covers 26 positions and
                        // requests 27.
                        s.EnsureReadAhead(27); // overhang, till (rem), otherwise does not work!
                        if (
                            *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == 0x3c && *(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 4) * 2) == 0x51
                            && ((*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 1) * 2) - 0x0051004E004F004E)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 5) * 2) - 0x0045005500450055)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 9) * 2) - 0x00450053002D0044)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 13) * 2) - 0x005200450044004E)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 17) * 2) - 0x004D004F0043002D)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 21) * 2) - 0x004500500053002D)
                                | (*(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 25) * 2) - 0x43)) == 0
                            && s.m_TestRemaining(26)
                        )
                        {
                            // Skips the bracket and the 25-character name, 1 + 25 = 26.
                            s.m_uiScanPos += 26;
                            if (e != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleArrayElement, @"NONQUEUED-SENDER-COM-SPEC", s.TailBuffer);
                            }
                            bool bScanEndTagLocal;
                            // Parses one child of this kind, with the end tag left to this method
                            // when the out flag is true.
                            e = NONQUEUED_SENDER_COM_SPEC.FromXml(s, out bScanEndTagLocal);
                            if (bScanEndTagLocal)
                            {
                                // The end tag is "</" plus 25, which is 27 characters, and 28 are
                                // requested.
                                s.EnsureReadAhead(28); // overhang, till (rem), otherwise does not work!
                                if (((*(uint*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) - 0x002F003Cu)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 2) * 2) - 0x0051004E004F004E)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 6) * 2) - 0x0045005500450055)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 10) * 2) - 0x00450053002D0044)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 14) * 2) - 0x005200450044004E)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 18) * 2) - 0x004D004F0043002D)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 22) * 2) - 0x004500500053002D)
                                    | (*(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 26) * 2) - 0x43)) != 0)
                                {
                                    // Ends parsing when this child is not closed by its own end
                                    // tag.
                                    s.m_ThrowMissingEndTagException(@"NONQUEUED-SENDER-COM-SPEC");
                                }
                                // so "</Tag" has been read (27 chars)
                                s.m_uiScanPos += (uint)(@"NONQUEUED-SENDER-COM-SPEC".Length + 2);
                                // test for ">" need this double check, cause ScanEndTag already scans forward!
                                if (
                                *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == '>')
                                {
                                    s.m_uiScanPos++;
                                }
                                else
                                {
                                    s.m_ScanEndTag();
                                }
                            }
                        }
                        // Restores the tag-context depth before the next alternative.
                        s.m_uiTagCtx--;
                    }
                    if (e == null)
                    {
                        s.m_uiTagCtx++;
                        s.m_pTagCtx[s.m_uiTagCtx] = @"NV-PROVIDE-COM-SPEC";
                        // The name has 19 characters, so the compare covers 20 positions and
                        // requests 21.
                        s.EnsureReadAhead(21); // overhang, till (rem), otherwise does not work!
                        if (
                            *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == 0x3c && *(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 4) * 2) == 0x50
                            && ((*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 1) * 2) - 0x0050002D0056004E)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 5) * 2) - 0x00490056004F0052)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 9) * 2) - 0x0043002D00450044)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 13) * 2) - 0x0053002D004D004F)
                                | (*(uint*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 17) * 2) - 0x00450050u)
                                | (*(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 19) * 2) - 0x43)) == 0
                            && s.m_TestRemaining(20)
                        )
                        {
                            // Skips the bracket and the 19-character name, 1 + 19 = 20.
                            s.m_uiScanPos += 20;
                            if (e != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleArrayElement, @"NV-PROVIDE-COM-SPEC", s.TailBuffer);
                            }
                            bool bScanEndTagLocal;
                            // Parses one child of this kind, with the same end tag contract as the
                            // alternatives above.
                            e = NV_PROVIDE_COM_SPEC.FromXml(s, out bScanEndTagLocal);
                            if (bScanEndTagLocal)
                            {
                                // The end tag is "</" plus 19, which is 21 characters, and 22 are
                                // requested.
                                s.EnsureReadAhead(22); // overhang, till (rem), otherwise does not work!
                                if (((*(uint*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) - 0x002F003Cu)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 2) * 2) - 0x0050002D0056004E)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 6) * 2) - 0x00490056004F0052)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 10) * 2) - 0x0043002D00450044)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 14) * 2) - 0x0053002D004D004F)
                                    | (*(uint*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 18) * 2) - 0x00450050u)
                                    | (*(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 20) * 2) - 0x43)) != 0)
                                {
                                    // Ends parsing when this child is not closed by its own end
                                    // tag.
                                    s.m_ThrowMissingEndTagException(@"NV-PROVIDE-COM-SPEC");
                                }
                                // so "</Tag" has been read (21 chars)
                                s.m_uiScanPos += (uint)(@"NV-PROVIDE-COM-SPEC".Length + 2);
                                // test for ">" need this double check, cause ScanEndTag already scans forward!
                                if (
                                *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == '>')
                                {
                                    s.m_uiScanPos++;
                                }
                                else
                                {
                                    s.m_ScanEndTag();
                                }
                            }
                        }
                        // Restores the tag-context depth before the next alternative.
                        s.m_uiTagCtx--;
                    }
                    if (e == null)
                    {
                        s.m_uiTagCtx++;
                        s.m_pTagCtx[s.m_uiTagCtx] = @"PARAMETER-PROVIDE-COM-SPEC";
                        // The name has 26 characters, so the compare covers 27 positions and
                        // requests 28. Because the length is even, the last block is a 32-bit read
                        // with no trailing 16-bit one.
                        s.EnsureReadAhead(28); // overhang, till (rem), otherwise does not work!
                        if (
                            *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == 0x3c && *(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 4) * 2) == 0x41
                            && ((*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 1) * 2) - 0x0041005200410050)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 5) * 2) - 0x004500540045004D)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 9) * 2) - 0x00520050002D0052)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 13) * 2) - 0x004400490056004F)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 17) * 2) - 0x004F0043002D0045)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 21) * 2) - 0x00500053002D004D)
                                | (*(uint*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 25) * 2) - 0x00430045u)) == 0
                            && s.m_TestRemaining(27)
                        )
                        {
                            // Skips the bracket and the 26-character name, 1 + 26 = 27.
                            s.m_uiScanPos += 27;
                            if (e != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleArrayElement, @"PARAMETER-PROVIDE-COM-SPEC", s.TailBuffer);
                            }
                            bool bScanEndTagLocal;
                            // Parses one child of this kind, with the same end tag contract.
                            e = PARAMETER_PROVIDE_COM_SPEC.FromXml(s, out bScanEndTagLocal);
                            if (bScanEndTagLocal)
                            {
                                // The end tag is "</" plus 26, which is 28 characters, and 29 are
                                // requested.
                                s.EnsureReadAhead(29); // overhang, till (rem), otherwise does not work!
                                if (((*(uint*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) - 0x002F003Cu)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 2) * 2) - 0x0041005200410050)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 6) * 2) - 0x004500540045004D)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 10) * 2) - 0x00520050002D0052)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 14) * 2) - 0x004400490056004F)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 18) * 2) - 0x004F0043002D0045)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 22) * 2) - 0x00500053002D004D)
                                    | (*(uint*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 26) * 2) - 0x00430045u)) != 0)
                                {
                                    // Ends parsing when this child is not closed by its own end
                                    // tag.
                                    s.m_ThrowMissingEndTagException(@"PARAMETER-PROVIDE-COM-SPEC");
                                }
                                // so "</Tag" has been read (28 chars)
                                s.m_uiScanPos += (uint)(@"PARAMETER-PROVIDE-COM-SPEC".Length + 2);
                                // test for ">" need this double check, cause ScanEndTag already scans forward!
                                if (
                                *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == '>')
                                {
                                    s.m_uiScanPos++;
                                }
                                else
                                {
                                    s.m_ScanEndTag();
                                }
                            }
                        }
                        // Restores the tag-context depth before the next alternative.
                        s.m_uiTagCtx--;
                    }
                    if (e == null)
                    {
                        s.m_uiTagCtx++;
                        s.m_pTagCtx[s.m_uiTagCtx] = @"QUEUED-SENDER-COM-SPEC";
                        // The name has 22 characters, so the compare covers 23 positions and
                        // requests 24.
                        s.EnsureReadAhead(24); // overhang, till (rem), otherwise does not work!
                        if (
                            *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == 0x3c && *(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 4) * 2) == 0x55
                            && ((*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 1) * 2) - 0x0055004500550051)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 5) * 2) - 0x0053002D00440045)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 9) * 2) - 0x00450044004E0045)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 13) * 2) - 0x004F0043002D0052)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 17) * 2) - 0x00500053002D004D)
                                | (*(uint*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 21) * 2) - 0x00430045u)) == 0
                            && s.m_TestRemaining(23)
                        )
                        {
                            // Skips the bracket and the 22-character name, 1 + 22 = 23.
                            s.m_uiScanPos += 23;
                            if (e != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleArrayElement, @"QUEUED-SENDER-COM-SPEC", s.TailBuffer);
                            }
                            bool bScanEndTagLocal;
                            // Parses one child of this kind, with the same end tag contract.
                            e = QUEUED_SENDER_COM_SPEC.FromXml(s, out bScanEndTagLocal);
                            if (bScanEndTagLocal)
                            {
                                // The end tag is "</" plus 22, which is 24 characters, and 25 are
                                // requested.
                                s.EnsureReadAhead(25); // overhang, till (rem), otherwise does not work!
                                if (((*(uint*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) - 0x002F003Cu)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 2) * 2) - 0x0055004500550051)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 6) * 2) - 0x0053002D00440045)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 10) * 2) - 0x00450044004E0045)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 14) * 2) - 0x004F0043002D0052)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 18) * 2) - 0x00500053002D004D)
                                    | (*(uint*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 22) * 2) - 0x00430045u)) != 0)
                                {
                                    // Ends parsing when this child is not closed by its own end
                                    // tag.
                                    s.m_ThrowMissingEndTagException(@"QUEUED-SENDER-COM-SPEC");
                                }
                                // so "</Tag" has been read (24 chars)
                                s.m_uiScanPos += (uint)(@"QUEUED-SENDER-COM-SPEC".Length + 2);
                                // test for ">" need this double check, cause ScanEndTag already scans forward!
                                if (
                                *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == '>')
                                {
                                    s.m_uiScanPos++;
                                }
                                else
                                {
                                    s.m_ScanEndTag();
                                }
                            }
                        }
                        // Restores the tag-context depth before the last alternative.
                        s.m_uiTagCtx--;
                    }
                    if (e == null)
                    {
                        s.m_uiTagCtx++;
                        s.m_pTagCtx[s.m_uiTagCtx] = @"SERVER-COM-SPEC";
                        // The name has 15 characters, so the compare covers 16 positions and
                        // requests 17.
                        s.EnsureReadAhead(17); // overhang, till (rem), otherwise does not work!
                        if (
                            *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == 0x3c && *(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 4) * 2) == 0x56
                            && ((*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 1) * 2) - 0x0056005200450053)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 5) * 2) - 0x0043002D00520045)
                                | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 9) * 2) - 0x0053002D004D004F)
                                | (*(uint*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 13) * 2) - 0x00450050u)
                                | (*(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 15) * 2) - 0x43)) == 0
                            && s.m_TestRemaining(16)
                        )
                        {
                            // Skips the bracket and the 15-character name, 1 + 15 = 16.
                            s.m_uiScanPos += 16;
                            if (e != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleArrayElement, @"SERVER-COM-SPEC", s.TailBuffer);
                            }
                            bool bScanEndTagLocal;
                            // Parses one child of this kind, with the same end tag contract.
                            e = SERVER_COM_SPEC.FromXml(s, out bScanEndTagLocal);
                            if (bScanEndTagLocal)
                            {
                                // The end tag is "</" plus 15, which is 17 characters, and 18 are
                                // requested.
                                s.EnsureReadAhead(18); // overhang, till (rem), otherwise does not work!
                                if (((*(uint*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) - 0x002F003Cu)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 2) * 2) - 0x0056005200450053)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 6) * 2) - 0x0043002D00520045)
                                    | (*(long*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 10) * 2) - 0x0053002D004D004F)
                                    | (*(uint*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 14) * 2) - 0x00450050u)
                                    | (*(ushort*)((byte*)s.m_pchBuffer + (s.m_uiScanPos + 16) * 2) - 0x43)) != 0)
                                {
                                    // Ends parsing when this child is not closed by its own end
                                    // tag.
                                    s.m_ThrowMissingEndTagException(@"SERVER-COM-SPEC");
                                }
                                // so "</Tag" has been read (17 chars)
                                s.m_uiScanPos += (uint)(@"SERVER-COM-SPEC".Length + 2);
                                // test for ">" need this double check, cause ScanEndTag already scans forward!
                                if (
                                *(ushort*)((byte*)s.m_pchBuffer + s.m_uiScanPos * 2) == '>')
                                {
                                    s.m_uiScanPos++;
                                }
                                else
                                {
                                    s.m_ScanEndTag();
                                }
                            }
                        }
                        // Restores the tag-context depth, so after the seventh attempt it is back
                        // where the pass began.
                        s.m_uiTagCtx--;
                    }
                    // Content that starts none of the seven children, such as the parent's own end
                    // tag, ends the loop with the scan position left on it for the caller.
                    if (e == null)
                        break;
                    // Creates the list lazily, so an element without recognized children keeps a
                    // null Choice, matching what ToXml treats as empty.
                    if (ret.m_Choice == null)
                    {
                        ret.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }
                    // Children are appended in document order, which is the order ToXml writes
                    // them back.
                    ret.m_Choice.Add(e);
                }
                if (ret.m_Choice != null)
                {
                    // Shrinks the list's storage to its final count once no more children will be
                    // added.
                    ret.m_Choice.TrimExcess();
                }

                // Leaves the position on the next markup, which the caller expects to be this
                // element's end tag.
                s.m_IgnoreWhitespaces();
            }
            // synchronize with condition that NO end tag is present at all
            else
            {
                // Skips whitespace after a start tag without content, so the caller resumes at the
                // next markup in both branches.
                s.m_IgnoreWhitespaces();
            }

            // Returns the object without having consumed this element's own end tag. The caller
            // does that when bScanEndTag is true.
            return ret;
        }


    }
}
