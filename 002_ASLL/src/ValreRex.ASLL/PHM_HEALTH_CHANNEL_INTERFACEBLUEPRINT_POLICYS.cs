/*
 * Converts a container element to and from XML text. Its children are any mix, in any order, of
 * three policy element kinds, kept in one list of base-typed objects. ToXml writes the opening
 * tag, then each list entry by its runtime type, then the closing tag. FromXmlScanState, reached
 * through FromXml or a parent parser, loops over child positions and tries the three kinds in a
 * fixed order. It hands each match to that kind's own parser and reads the closing tag itself when
 * the child leaves it. Parsing advances the shared scanner's position and its nesting stack, so
 * each child parser continues where the previous step stopped.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_INTERFACEBLUEPRINT_POLICYS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PHM_HEALTH_CHANNEL_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds the children in document order. Null and an empty list both serialize as an
        /// element with no children, and the parser leaves this null when no child is found.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice = null;

        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Adds a CR LF after the closing tag. ToXmlContent writes the same element without that
        /// trailing line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlContent(sbXml, sTag);
            sbXml.Append((char)'\r', (char)'\n');
        }
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves writer space before the opening tag is appended.
            int length = (5) + sTag.Length;
            sbXml.EnsureCapacity((uint)length);

            sbXml.Append((char)'<');
            sbXml.Append(sTag);
            sbXml.Append((char)'>', (char)'\r', (char)'\n');

            if (m_Choice != null)
            {
                // Entries are written in list order. An entry that is null or of any other type
                // fails every `is` test and is skipped without output.
                foreach ( ARObjectBase e in m_Choice)
                {
                    if (e is BLUEPRINT_POLICY_LIST)
                    {
                        ((BLUEPRINT_POLICY_LIST)e).ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    else if (e is BLUEPRINT_POLICY_NOT_MODIFIABLE)
                    {
                        ((BLUEPRINT_POLICY_NOT_MODIFIABLE)e).ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (e is BLUEPRINT_POLICY_SINGLE)
                    {
                        ((BLUEPRINT_POLICY_SINGLE)e).ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }

            sbXml.Append((char)'<', (char)'/');
            sbXml.Append(sTag);
            sbXml.Append((char)'>');
        }
        /// <summary>
        /// The scanner lives only for this call and is disposed afterwards. The end-tag flag from
        /// the scan is discarded here.
        /// </summary>
        public static PHM_HEALTH_CHANNEL_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner (sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return FromXmlScanState(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// The scanner must be positioned just after the element name. The method leaves it past
        /// the last child and any trailing whitespace, and sets bScanEndTag so the caller knows
        /// whether a separate closing tag still has to be read.
        /// </summary>
        internal static unsafe PHM_HEALTH_CHANNEL_INTERFACEBLUEPRINT_POLICYS FromXmlScanState(XmlScanner s, out bool bScanEndTag)
        {
            var result = new PHM_HEALTH_CHANNEL_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;

            // A '>' means the start tag is closed and content follows. Otherwise ElementEndsIn
            // decides, and a false result takes the empty-element branch below.
            if (s.input[s.inidx] == '>') ++s.inidx;
            else bScanEndTag = s.ElementEndsIn();

            // Container element detected
            if (bScanEndTag)
            {
                // Each pass reads at most one child. For example, with a SINGLE child followed by
                // a LIST child, pass one fails LIST and NOT-MODIFIABLE and matches SINGLE. Pass
                // two matches LIST. Pass three stops at the closing tag, so Choice ends as
                // [SINGLE, LIST].
                for (;;)
                {
                    s.SkipWhiteSpace();
                    {   ARObjectBase ___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else = null;
                        // Pushes the name being attempted onto the scanner's element stack. It is
                        // popped right after the attempt, whether it matched or not.
                        ++s.nest;
                        s.elemstk[s.nest]="BLUEPRINT-POLICY-LIST";

                        // Makes 23 characters available from the current index, enough for the
                        // fixed-offset reads below, which reach index inidx+22.
                        s.EnsureBuffer(23);
                            // The '<' and the single character at offset 18 are cheap rejects.
                            // Each wide read is XORed with a constant, and the OR of all results
                            // is zero only when every compared word matches exactly.
                            // ElementIsEmpty(22) then checks what follows the name.
                            if (s.input[s.inidx] == '<' && s.input[s.inidx+18] == 'L' &&
                        (*(UInt64*)(s.input+s.inidx+1) ^ 19422138470236226UL |
                        *(UInt64*)(s.input+s.inidx+5) ^ 21955361721417808UL |
                        *(UInt64*)(s.input+s.inidx+9) ^ 22236866760474708UL |
                        *(UInt64*)(s.input+s.inidx+13) ^ 25051560694841420UL |
                        *(UInt64*)(s.input+s.inidx+17) ^ 23362736604577837UL |
                        (UInt32)(s.input[s.inidx+21] ^ 84)) == 0 &&
                        s.ElementIsEmpty(22))
                    {
                        // Moves past '<' and the name, so the child parser starts on the character
                        // after the name.
                        s.inidx += 22;
                            if (___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else != null)
                                throw new XmlScanException(Error.MULTICHOICE, "BLUEPRINT-POLICY-LIST", s.beg);
                        bool bListScanEndTag;
                        // The child parser reports through bListScanEndTag whether its closing tag
                        // is still unread.
                        ___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else = BLUEPRINT_POLICY_LIST.FromXmlScanState(s, out bListScanEndTag);
                            // Read end element if not scanned by element parser
                            if (bListScanEndTag) 
                            {
                                s.EnsureBuffer(24);
                                // Reads one 32-bit word at offset 0, then wide words from offset 2
                                // and a final single character. Any difference from the expected
                                // closing tag goes to ParserError.
                                if ((*(UInt32*)(s.input+s.inidx) ^ 3080252 |
                                    *(UInt64*)(s.input+s.inidx+2) ^ 19422138470236226UL |
                                    *(UInt64*)(s.input+s.inidx+6) ^ 21955361721417808UL |
                                    *(UInt64*)(s.input+s.inidx+10) ^ 22236866760474708UL |
                                    *(UInt64*)(s.input+s.inidx+14) ^ 25051560694841420UL |
                                    *(UInt64*)(s.input+s.inidx+18) ^ 23362736604577837UL |
                                    (UInt32)(s.input[s.inidx+22] ^ 84)) != 0) 
                                    s.ParserError("BLUEPRINT-POLICY-LIST");
                                // Skips the matched closing-tag characters. The next character
                                // must be '>'.
                                s.inidx += 23;
                                
                                if (s.input[s.inidx] == '>') ++s.inidx;
                                else s.MissingAngleError();
                            }
                        }

                        --s.nest;
                        // This alternative is tried only if the previous one did not match. A
                        // failed match leaves inidx unchanged, so the same position is tested
                        // again.
                        if (___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else == null)
                        {
                            ++s.nest;
                            s.elemstk[s.nest]="BLUEPRINT-POLICY-NOT-MODIFIABLE";

                            // 33 characters cover the reads below, which reach index inidx+32.
                            s.EnsureBuffer(33);
                            if (s.input[s.inidx] == '<' && s.input[s.inidx+18] == 'N' &&
                                (*(UInt64*)(s.input+s.inidx+1) ^ 19422138470236226UL |
                                *(UInt64*)(s.input+s.inidx+5) ^ 21955361721417808UL |
                                *(UInt64*)(s.input+s.inidx+9) ^ 22236866760474708UL |
                                *(UInt64*)(s.input+s.inidx+13) ^ 25051560694841420UL |
                                *(UInt64*)(s.input+s.inidx+17) ^ 23644237351223341UL |
                                *(UInt64*)(s.input+s.inidx+21) ^ 19140637723787309UL |
                                *(UInt64*)(s.input+s.inidx+25) ^ 18296187023392841UL |
                                *(UInt32*)(s.input+s.inidx+29) ^ 4980802 |
                                (UInt32)(s.input[s.inidx+31] ^ 69)) == 0 &&
                                s.ElementIsEmpty(32))
                            {
                                // Steps past '<' and the 31-character name and its following check
                                // position, leaving the child parser on index 32.
                                s.inidx += 32;
                                if (___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else != null)
                                    throw new XmlScanException(Error.MULTICHOICE, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.beg);
                                bool bNotModifiableScanEndTag;
                                ___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlScanState(s, out bNotModifiableScanEndTag);
                                // Read end element if not scanned by element parser
                                if (bNotModifiableScanEndTag) 
                                {
                                    // 34 characters cover the closing-tag comparison, which reads
                                    // up to index inidx+32.
                                    s.EnsureBuffer(34);
                                    if ((*(UInt32*)(s.input+s.inidx) ^ 3080252 |
                                        *(UInt64*)(s.input+s.inidx+2) ^ 19422138470236226UL |
                                        *(UInt64*)(s.input+s.inidx+6) ^ 21955361721417808UL |
                                        *(UInt64*)(s.input+s.inidx+10) ^ 22236866760474708UL |
                                        *(UInt64*)(s.input+s.inidx+14) ^ 25051560694841420UL |
                                        *(UInt64*)(s.input+s.inidx+18) ^ 23644237351223341UL |
                                        *(UInt64*)(s.input+s.inidx+22) ^ 19140637723787309UL |
                                        *(UInt64*)(s.input+s.inidx+26) ^ 18296187023392841UL |
                                        *(UInt32*)(s.input+s.inidx+30) ^ 4980802 |
                                        (UInt32)(s.input[s.inidx+32] ^ 69)) != 0) 
                                        s.ParserError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                    // Skips the compared closing-tag characters. A '>' must
                                    // follow.
                                    s.inidx += 33;
                                    
                                    if (s.input[s.inidx] == '>') ++s.inidx;
                                    else s.MissingAngleError();
                                }
                            }
                            --s.nest;
                        }

                        // This is the last alternative, reached only when neither earlier kind
                        // matched at this position.
                        if (___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else == null)
                        {
                            ++s.nest;
                            s.elemstk[s.nest]="BLUEPRINT-POLICY-SINGLE";

                            // 25 characters cover the reads below, which reach index inidx+24.
                            s.EnsureBuffer(25);
                            if (s.input[s.inidx] == '<' && s.input[s.inidx+18] == 'S' &&
                                (*(UInt64*)(s.input+s.inidx+1) ^ 19422138470236226UL |
                                *(UInt64*)(s.input+s.inidx+5) ^ 21955361721417808UL |
                                *(UInt64*)(s.input+s.inidx+9) ^ 22236866760474708UL |
                                *(UInt64*)(s.input+s.inidx+13) ^ 25051560694841420UL |
                                *(UInt64*)(s.input+s.inidx+17) ^ 21955361721483309UL |
                                *(UInt32*)(s.input+s.inidx+21) ^ 4980807 |
                                (UInt32)(s.input[s.inidx+23] ^ 69)) == 0 &&
                                s.ElementIsEmpty(24))
                            {
                                // Moves past '<' and the name, to the position the child parser
                                // expects.
                                s.inidx += 24;
                                if (___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else != null)
                                    throw new XmlScanException(Error.MULTICHOICE, "BLUEPRINT-POLICY-SINGLE", s.beg);
                                bool bSingleScanEndTag;
                                ___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else = BLUEPRINT_POLICY_SINGLE.FromXmlScanState(s, out bSingleScanEndTag);
                                // Read end element if not scanned by element parser
                                if (bSingleScanEndTag) 
                                {
                                    // 26 characters cover the closing-tag comparison, up to index
                                    // inidx+24.
                                    s.EnsureBuffer(26);
                                    if ((*(UInt32*)(s.input+s.inidx) ^ 3080252 |
                                        *(UInt64*)(s.input+s.inidx+2) ^ 19422138470236226UL |
                                        *(UInt64*)(s.input+s.inidx+6) ^ 21955361721417808UL |
                                        *(UInt64*)(s.input+s.inidx+10) ^ 22236866760474708UL |
                                        *(UInt64*)(s.input+s.inidx+14) ^ 25051560694841420UL |
                                        *(UInt64*)(s.input+s.inidx+18) ^ 21955361721483309UL |
                                        *(UInt32*)(s.input+s.inidx+22) ^ 4980807 |
                                        (UInt32)(s.input[s.inidx+24] ^ 69)) != 0) 
                                        s.ParserError("BLUEPRINT-POLICY-SINGLE");
                                    // Skips the compared closing-tag characters. A '>' must
                                    // follow.
                                    s.inidx += 25;
                                    
                                    if (s.input[s.inidx] == '>') ++s.inidx;
                                    else s.MissingAngleError();
                                }
                            }
                            --s.nest;
                        }

                        // If no alternative matched, the child sequence has ended, usually at the
                        // container's own closing tag. Whitespace is skipped so the caller sees
                        // that tag next.
                        if (___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else == null) 
                        {s.SkipWhiteSpace(); break;}
                        // The list is created only when the first child is found, so a container
                        // with no children keeps Choice null.
                        if (result.m_Choice == null) result.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                        result.m_Choice.Add(___this_is_a_result_variable_name_that_never_should_not_be_used_anywhere_else);
                    }
                }

                // Drops unused list capacity once the loop has finished growing the list.
                if (result.m_Choice != null) 
                    result.m_Choice.TrimExcess();
            }

            // Empty element detected
            else
            {
                // A self-closed element has no children. Choice stays null and only the trailing
                // whitespace is consumed.
                s.SkipWhiteSpace();
            }
            return result;
        }
    }
}
