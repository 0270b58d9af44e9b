/*
 * Reads and writes three wrapper elements, each holding a repeated child list:
 * SW-COMPONENT-DOCUMENTATION items, CONSISTENCY-NEEDS items, and P-, PR- and R-PORT-PROTOTYPE
 * items mixed in one ARIdentifiable list. Writing goes ToXml → WriteXmlContent. That path emits
 * the open tag, lets each non-null child write itself, then closes the tag. Reading goes FromXml →
 * ScanXml on a shared XmlStreamScanner, moving its iOffset through a 16-bit character buffer and
 * matching child start tags by comparing raw 16-, 32- and 64-bit words in place. Each match is
 * handed to the child type's scan method, and trailing whitespace is skipped before returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS 
    {
        /// <summary>
        /// Children in the order they were scanned; stays null when scanning finds none, and
        /// WriteXmlContent writes only the two wrapper tags for a null list and an empty list
        /// alike.
        /// </summary>
        protected List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;
        public List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION
        {
            get { return m_SW_COMPONENT_DOCUMENTATION; }
            set { m_SW_COMPONENT_DOCUMENTATION = value; }
        }

        /// <summary>
        /// Writes the whole element and then a CRLF; the internal WriteXmlContent writes the same
        /// element without that trailing line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }


        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 characters beyond the tag name before writing '<', the name, '>' and
            // CRLF; for example a 25-character tag reserves 30.
            int iBufferSize = 5 + sTag.Length;

            sbXml.IncreaseBufferSpaceIfNeeded((uint)iBufferSize);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_SW_COMPONENT_DOCUMENTATION != null)
            {
                foreach (SW_COMPONENT_DOCUMENTATION elem in m_SW_COMPONENT_DOCUMENTATION)
                {
                    // Null entries are skipped, not written as empty elements, so reading the
                    // output back yields a list without them.
                    if (elem != null)
                        elem.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATION", "SW-COMPONENT-DOCUMENTATION");
                }
            }
            sbXml.WriteClosingTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over sXml, naming SW-COMPONENT-DOCUMENTATIONS to it; the scanner is
        /// disposed when the using block ends, and the end-tag flag from ScanXml is discarded.
        /// </summary>
        public static ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner Scanner = new XmlScanner(sXml, "SW-COMPONENT-DOCUMENTATIONS", false))
            {
                bool temp;
                return ScanXml(Scanner, out temp);
            }
        }


        /// <summary>
        /// bScanEndTag tells the caller whether it still has to scan this element's closing tag;
        /// the loop below relies on the same contract from the child scanner it calls.
        /// </summary>
        internal static ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS Result = new ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS();

                bScanEndTag = true;
                // A plain '>' closes the start tag and is stepped over; otherwise ScanEmptyXmlTag
                // decides, and when it returns false no children are read and an empty Result is
                // returned.
                if (s.pStartOfBuffer[s.iOffset] == '>')
                {
                    ++s.iOffset;
                }
                else
                {
                    bScanEndTag = s.ScanEmptyXmlTag();
                }

                if (bScanEndTag)
                {
                    // Pushes the child tag name onto the scanner's Tags array for the whole loop;
                    // it is popped after the loop ends.
                    ++s.iCurrentTagIdx;
                    s.Tags[s.iCurrentTagIdx] = "SW-COMPONENT-DOCUMENTATION";
                    while (true)
                    {
                        s.SkipWhiteSpaces();
                        // Advance gets 28, one more than the 27 characters the start-tag test
                        // reads: '<' followed by the 26-character child name.
                        s.Advance(28);
                        // Reads one 16-bit '<', six 64-bit words of four characters each and one
                        // 32-bit word of two, and EndOfBuffer(27) must also hold; any text that
                        // fails, such as a closing tag starting with '</', ends the loop.
                        if (*((ushort*)&s.pStartOfBuffer[s.iOffset]) == (ushort)0x003C
                            && (*(UInt64*)&s.pStartOfBuffer[s.iOffset + 1] == 0x0043002D00570053
                            && *(UInt64*)&s.pStartOfBuffer[s.iOffset + 5] == 0x004F0050004D004F
                            && *(UInt64*)&s.pStartOfBuffer[s.iOffset + 9] == 0x0054004E0045004E
                            && *(UInt64*)&s.pStartOfBuffer[s.iOffset + 13] == 0x0043004F0044002D
                            && *(UInt64*)&s.pStartOfBuffer[s.iOffset + 17] == 0x004E0045004D0055
                            && *(UInt64*)&s.pStartOfBuffer[s.iOffset + 21] == 0x0049005400410054
                            && *(uint*)&s.pStartOfBuffer[s.iOffset + 25] == 0x004E004F
                            && s.EndOfBuffer(27)))
                        {
                            s.iOffset += 27;

                            // The list is created on the first match only, so Result keeps a null
                            // list when no child is present.
                            if (Result.m_SW_COMPONENT_DOCUMENTATION == null)
                                Result.m_SW_COMPONENT_DOCUMENTATION = new List<SW_COMPONENT_DOCUMENTATION>();
                            bool i1;
                            // The child scanner starts just past '<' and the name; its out flag
                            // says whether the closing-tag check below must still run here.
                            Result.m_SW_COMPONENT_DOCUMENTATION.Add(ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.mbr(s, out i1));

                            if (i1)
                            {
                                // Closing-tag test reads 28 characters, '</' as one 32-bit word
                                // and then the same six 64-bit and one 32-bit words shifted by one
                                // character; Advance gets 29.
                                s.Advance(29);
                                if (*((uint*)&s.pStartOfBuffer[s.iOffset]) != 0x002F003C
                                   || *(UInt64*)&s.pStartOfBuffer[s.iOffset + 2] != 0x0043002D00570053
                                   || *(UInt64*)&s.pStartOfBuffer[s.iOffset + 6] != 0x004F0050004D004F
                                   || *(UInt64*)&s.pStartOfBuffer[s.iOffset + 10] != 0x0054004E0045004E
                                   || *(UInt64*)&s.pStartOfBuffer[s.iOffset + 14] != 0x0043004F0044002D
                                   || *(UInt64*)&s.pStartOfBuffer[s.iOffset + 18] != 0x004E0045004D0055
                                   || *(UInt64*)&s.pStartOfBuffer[s.iOffset + 22] != 0x0049005400410054
                                   || *(uint*)&s.pStartOfBuffer[s.iOffset + 26] != 0x004E004F)
                                {
                                    // Any mismatch throws naming the child element, so leftover
                                    // content before its closing tag is not skipped over.
                                    s.ThrowXmlScanExceptionForClosingTag("SW-COMPONENT-DOCUMENTATION");
                                }
                                // Steps past '</' and the 26-character name; a plain '>' is
                                // consumed here, anything else is handed to
                                // ScanXmlClosingTagXXXXMultiByte.
                                s.iOffset += 28;
                                if (s.pStartOfBuffer[s.iOffset] == '>')
                                {
                                    ++s.iOffset;
                                }
                                else
                                {
                                    s.ScanXmlClosingTagXXXXMultiByte();
                                }
                            }
                        }
                        else break;
                    }

                    // Shrinks capacity to the element count once no more children can be added.
                    if (Result.m_SW_COMPONENT_DOCUMENTATION != null)
                        Result.m_SW_COMPONENT_DOCUMENTATION.TrimExcess();

                    // Pops the child name pushed before the loop and skips whitespace so the
                    // caller's next test starts on a token.
                    --s.iCurrentTagIdx;
                    s.SkipWhiteSpaces();
                }
                else
                {
                    // Signal advance to start tag of subsequent scanner code.
                    s.SkipWhiteSpaces();
                }

                return Result;
            }
        }
    }


    public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS 
    {
        /// <summary>
        /// Children in scanned order, created lazily by ScanXml and filled through
        /// CONSISTENCY_NEEDS.cqj; null when none were read.
        /// </summary>
        protected List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;
        public List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS
        {
            get { return m_CONSISTENCY_NEEDS; }
            set { m_CONSISTENCY_NEEDS = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }


        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Same 5-character reserve beyond the name; for the tag CONSISTENCY-NEEDSS (18
            // characters) this is 23.
            int iBufferSize = 5 + sTag.Length;

            sbXml.IncreaseBufferSpaceIfNeeded((uint)iBufferSize);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_CONSISTENCY_NEEDS != null)
            {
                foreach (CONSISTENCY_NEEDS elem in m_CONSISTENCY_NEEDS)
                {
                    if (elem != null)
                        elem.ToXml(sbXml, "CONSISTENCY-NEEDS", "CONSISTENCY-NEEDS");
                }
            }
            sbXml.WriteClosingTag(sTag);
        }

        public static ECU_ABSTRACTION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is given the name CONSISTENCY-NEEDSS and disposed when the using block
            // ends; the end-tag flag is discarded.
            using (XmlScanner Scanner = new XmlScanner(sXml, "CONSISTENCY-NEEDSS", false))
            {
                bool temp;
                return ScanXml(Scanner, out temp);
            }
        }


        internal static ECU_ABSTRACTION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                ECU_ABSTRACTION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS Result = new ECU_ABSTRACTION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS();

                bScanEndTag = true;
                if (s.pStartOfBuffer[s.iOffset] == '>')
                {
                    ++s.iOffset;
                }
                else
                {
                    bScanEndTag = s.ScanEmptyXmlTag();
                }

                // When ScanEmptyXmlTag returned false no children are read and the list stays
                // null.
                if (bScanEndTag)
                {
                    ++s.iCurrentTagIdx;
                    s.Tags[s.iCurrentTagIdx] = "CONSISTENCY-NEEDS";
                    while (true)
                    {
                        s.SkipWhiteSpaces();
                        // '<' plus the 17-character CONSISTENCY-NEEDS name is 18 characters, so
                        // Advance gets 19 and the test ends with a single 16-bit read after four
                        // 64-bit words.
                        s.Advance(19);
                        if (*((ushort*)&s.pStartOfBuffer[s.iOffset]) == (ushort)0x003C
                            && (*(UInt64*)&s.pStartOfBuffer[s.iOffset + 1] == 0x0053004E004F0043
                            && *(UInt64*)&s.pStartOfBuffer[s.iOffset + 5] == 0x0045005400530049
                            && *(UInt64*)&s.pStartOfBuffer[s.iOffset + 9] == 0x002D00590043004E
                            && *(UInt64*)&s.pStartOfBuffer[s.iOffset + 13] == 0x004400450045004E
                            && (ushort)0x0053 == *(UInt16*)&s.pStartOfBuffer[s.iOffset + 17])
                            && s.EndOfBuffer(18))
                        {
                            s.iOffset += 18;

                            if (Result.m_CONSISTENCY_NEEDS == null)
                                Result.m_CONSISTENCY_NEEDS = new List<CONSISTENCY_NEEDS>();
                            bool i1;
                            // The out flag i1 decides whether this loop still has to check the
                            // closing tag of the child just read.
                            Result.m_CONSISTENCY_NEEDS.Add(ValreRex.ASLL.CONSISTENCY_NEEDS.cqj(s, out i1));

                            if (i1)
                            {
                                // '</' plus 17 characters is 19, hence Advance(20), the compare
                                // below, and the 19-character step after a match.
                                s.Advance(20);
                                if (*((uint*)&s.pStartOfBuffer[s.iOffset]) != 0x002F003C
                                   || *(UInt64*)&s.pStartOfBuffer[s.iOffset + 2] != 0x0053004E004F0043
                                   || *(UInt64*)&s.pStartOfBuffer[s.iOffset + 6] != 0x0045005400530049
                                   || *(UInt64*)&s.pStartOfBuffer[s.iOffset + 10] != 0x002D00590043004E
                                   || *(UInt64*)&s.pStartOfBuffer[s.iOffset + 14] != 0x004400450045004E
                                   || (ushort)0x0053 != *(UInt16*)&s.pStartOfBuffer[s.iOffset + 18])
                                {
                                    // A mismatch throws naming CONSISTENCY-NEEDS instead of
                                    // skipping unknown content.
                                    s.ThrowXmlScanExceptionForClosingTag("CONSISTENCY-NEEDS");
                                }
                                s.iOffset += 19;
                                if (s.pStartOfBuffer[s.iOffset] == '>')
                                {
                                    ++s.iOffset;
                                }
                                else
                                {
                                    s.ScanXmlClosingTagXXXXMultiByte();
                                }
                            }
                        }
                        else break;
                    }

                    // Trims capacity after the last append; a null list means no children were
                    // found.
                    if (Result.m_CONSISTENCY_NEEDS != null)
                        Result.m_CONSISTENCY_NEEDS.TrimExcess();

                    // Pops the name pushed before the loop so the tag stack matches the caller's
                    // depth again.
                    --s.iCurrentTagIdx;
                    s.SkipWhiteSpaces();
                }
                else
                {
                    // Signal advance to start tag of subsequent scanner code.
                    s.SkipWhiteSpaces();
                }

                return Result;
            }
        }
    }


    public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEPORTS 
    {
        /// <summary>
        /// Holds P_PORT_PROTOTYPE, PR_PORT_PROTOTYPE and R_PORT_PROTOTYPE items mixed in scanned
        /// order, each stored as ARIdentifiable; null when none were read.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }


        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // For the tag PORTS (5 characters) this reserves 10.
            int iBufferSize = 5 + sTag.Length;

            sbXml.IncreaseBufferSpaceIfNeeded((uint)iBufferSize);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_Choice != null)
            {
                foreach (ARIdentifiable elem in m_Choice)
                {
                    // Each element is tested against all three types and written under the tag of
                    // every type it is an instance of; null or an element of none of these types
                    // writes nothing.
                    P_PORT_PROTOTYPE tempP_PORT_PROTOTYPE;
                    if ((tempP_PORT_PROTOTYPE = elem as P_PORT_PROTOTYPE) != null)
                    {
                        tempP_PORT_PROTOTYPE.ToXml(sbXml, "P-PORT-PROTOTYPE", "P-PORT-PROTOTYPE");
                    }

                    PR_PORT_PROTOTYPE tempPR_PORT_PROTOTYPE;
                    if ((tempPR_PORT_PROTOTYPE = elem as PR_PORT_PROTOTYPE) != null)
                    {
                        tempPR_PORT_PROTOTYPE.ToXml(sbXml, "PR-PORT-PROTOTYPE", "PR-PORT-PROTOTYPE");
                    }

                    R_PORT_PROTOTYPE tempR_PORT_PROTOTYPE;
                    if ((tempR_PORT_PROTOTYPE = elem as R_PORT_PROTOTYPE) != null)
                    {
                        tempR_PORT_PROTOTYPE.ToXml(sbXml, "R-PORT-PROTOTYPE", "R-PORT-PROTOTYPE");
                    }
                }
            }
            sbXml.WriteClosingTag(sTag);
        }

        public static ECU_ABSTRACTION_SW_COMPONENT_TYPEPORTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is given the name PORTS and disposed when the using block ends; the
            // end-tag flag is discarded.
            using (XmlScanner Scanner = new XmlScanner(sXml, "PORTS", false))
            {
                bool temp;
                return ScanXml(Scanner, out temp);
            }
        }


        internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEPORTS ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                ECU_ABSTRACTION_SW_COMPONENT_TYPEPORTS Result = new ECU_ABSTRACTION_SW_COMPONENT_TYPEPORTS();

                bScanEndTag = true;
                if (s.pStartOfBuffer[s.iOffset] == '>')
                {
                    ++s.iOffset;
                }
                else
                {
                    bScanEndTag = s.ScanEmptyXmlTag();
                }

                if (bScanEndTag)
                {
                    // Each pass tries the alternatives in fixed order P, PR, R, stops at the first
                    // match and appends it; a pass where none matches ends the loop.
                    while (true)
                    {
                        s.SkipWhiteSpaces();
                        // obj is reset every pass, so it holds only the item found in the current
                        // pass.
                        object obj = null;
                    // Here the tag stack is pushed and popped around each alternative separately,
                    // naming the element currently being tried rather than one name for the whole
                    // loop.
                    ++s.iCurrentTagIdx;
                    s.Tags[s.iCurrentTagIdx] = "P-PORT-PROTOTYPE";
                    // '<' plus the 16-character P-PORT-PROTOTYPE name is 17 characters; Advance
                    // gets 18.
                    s.Advance(18);
                    if ((*((System.UInt16*)&s.pStartOfBuffer[s.iOffset]) == (System.UInt16)'<'
                        && *(ulong*)&s.pStartOfBuffer[s.iOffset + 1] == 0x004F0050002D0050
                        && *(ulong*)&s.pStartOfBuffer[s.iOffset + 5] == 0x0050002D00540052
                        && *(ulong*)&s.pStartOfBuffer[s.iOffset + 9] == 0x004F0054004F0052
                        && *(ulong*)&s.pStartOfBuffer[s.iOffset + 13] == 0x0045005000590054 &&
                        s.EndOfBuffer(17)))
                    {
                        s.iOffset += 17;
                        if (obj != null)
                            throw new XmlScanException(Error.DuplicateChoiceElement, "P-PORT-PROTOTYPE", s.Source);
                        bool i1;
                        // i1 follows the child-scanner contract: true means the closing tag is
                        // checked right here.
                        obj = P_PORT_PROTOTYPE.jbv(s, out i1);
                        if (i1)
                        {
                            // '</' plus 16 characters is 18, compared with one 32-bit and four
                            // 64-bit reads; Advance gets 19.
                            s.Advance(19);
                            if (*((uint*)&s.pStartOfBuffer[s.iOffset]) != 0x002F003C || *(ulong*)&s.pStartOfBuffer[s.iOffset + 2] != 0x004F0050002D0050
                                || *(ulong*)&s.pStartOfBuffer[s.iOffset + 6] != 0x0050002D00540052
                                || *(ulong*)&s.pStartOfBuffer[s.iOffset + 10] != 0x004F0054004F0052
                                || *(ulong*)&s.pStartOfBuffer[s.iOffset + 14] != 0x0045005000590054)
                                s.ThrowXmlScanExceptionForClosingTag("P-PORT-PROTOTYPE");
                            // Steps past '</' and the name; a plain '>' is consumed, anything else
                            // goes to ScanXmlClosingTagXXXXMultiByte.
                            s.iOffset += 18;
                            if (s.pStartOfBuffer[s.iOffset] == '>')
                            {
                                ++s.iOffset;
                            }
                            else
                                s.ScanXmlClosingTagXXXXMultiByte();
                        }
                    }
                    // Pops P-PORT-PROTOTYPE whether or not it matched, before the next alternative
                    // pushes its own name.
                    --s.iCurrentTagIdx;
                    // PR-PORT-PROTOTYPE is tried only when the P alternative found nothing in this
                    // pass.
                    if (obj == null)
                    {
                        ++s.iCurrentTagIdx;
                        s.Tags[s.iCurrentTagIdx] = "PR-PORT-PROTOTYPE";
                        // '<' plus the 17-character name is 18 characters: four 64-bit reads and
                        // one extra 16-bit character; Advance gets 19.
                        s.Advance(19);
                        if ((*((System.UInt16*)&s.pStartOfBuffer[s.iOffset]) == (System.UInt16)'<'
                            && *(ulong*)&s.pStartOfBuffer[s.iOffset + 1] == 0x0050002D00520050
                            && *(ulong*)&s.pStartOfBuffer[s.iOffset + 5] == 0x002D00540052004F
                            && *(ulong*)&s.pStartOfBuffer[s.iOffset + 9] == 0x0054004F00520050
                            && *(ulong*)&s.pStartOfBuffer[s.iOffset + 13] == 0x005000590054004F
                            && *((System.UInt16*)&s.pStartOfBuffer[s.iOffset + 17]) == (System.UInt16)0x0045 &&
                            s.EndOfBuffer(18)))
                        {
                            s.iOffset += 18;
                            if (obj != null)
                                throw new XmlScanException(Error.DuplicateChoiceElement, "PR-PORT-PROTOTYPE", s.Source);
                            bool oik;
                            // oik decides whether the closing tag of this PR item still has to be
                            // checked below.
                            obj = PR_PORT_PROTOTYPE.jto(s, out oik);
                            if (oik)
                            {
                                // '</' plus 17 characters is 19, ending with a 16-bit read;
                                // Advance gets 20 and a match steps 19 characters.
                                s.Advance(20);
                                if (*((uint*)&s.pStartOfBuffer[s.iOffset]) != 0x002F003C || *(ulong*)&s.pStartOfBuffer[s.iOffset + 2] != 0x0050002D00520050
                                    || *(ulong*)&s.pStartOfBuffer[s.iOffset + 6] != 0x002D00540052004F
                                    || *(ulong*)&s.pStartOfBuffer[s.iOffset + 10] != 0x0054004F00520050
                                    || *(ulong*)&s.pStartOfBuffer[s.iOffset + 14] != 0x005000590054004F
                                    || *((System.UInt16*)&s.pStartOfBuffer[s.iOffset + 18]) != (System.UInt16)0x0045)
                                    s.ThrowXmlScanExceptionForClosingTag("PR-PORT-PROTOTYPE");
                                s.iOffset += 19;
                                if (s.pStartOfBuffer[s.iOffset] == '>')
                                {
                                    ++s.iOffset;
                                }
                                else
                                    s.ScanXmlClosingTagXXXXMultiByte();
                            }
                        }
                        // Pops PR-PORT-PROTOTYPE so the stack is back at the wrapper's depth.
                        --s.iCurrentTagIdx;
                    }
                    // R-PORT-PROTOTYPE is tried only when neither P nor PR matched in this pass.
                    if (obj == null)
                    {
                        ++s.iCurrentTagIdx;
                        s.Tags[s.iCurrentTagIdx] = "R-PORT-PROTOTYPE";
                        // '<' plus the 16-character name is 17 characters, the same lengths as the
                        // P alternative; Advance gets 18.
                        s.Advance(18);
                        if ((*((System.UInt16*)&s.pStartOfBuffer[s.iOffset]) == (System.UInt16)'<'
                            && *(ulong*)&s.pStartOfBuffer[s.iOffset + 1] == 0x004F0050002D0052
                            && *(ulong*)&s.pStartOfBuffer[s.iOffset + 5] == 0x0050002D00540052
                            && *(ulong*)&s.pStartOfBuffer[s.iOffset + 9] == 0x004F0054004F0052
                            && *(ulong*)&s.pStartOfBuffer[s.iOffset + 13] == 0x0045005000590054 &&
                            s.EndOfBuffer(17)))
                        {
                            s.iOffset += 17;
                            if (obj != null)
                                throw new XmlScanException(Error.DuplicateChoiceElement, "R-PORT-PROTOTYPE", s.Source);
                            bool ondi;
                            // ondi decides whether the closing tag of this R item is checked
                            // below.
                            obj = R_PORT_PROTOTYPE.kbi(s, out ondi);
                            if (ondi)
                            {
                                // '</' plus 16 characters is 18; Advance gets 19 and a match steps
                                // 18 characters.
                                s.Advance(19);
                                if (*((uint*)&s.pStartOfBuffer[s.iOffset]) != 0x002F003C || *(ulong*)&s.pStartOfBuffer[s.iOffset + 2] != 0x004F0050002D0052
                                    || *(ulong*)&s.pStartOfBuffer[s.iOffset + 6] != 0x0050002D00540052
                                    || *(ulong*)&s.pStartOfBuffer[s.iOffset + 10] != 0x004F0054004F0052
                                    || *(ulong*)&s.pStartOfBuffer[s.iOffset + 14] != 0x0045005000590054)
                                    s.ThrowXmlScanExceptionForClosingTag("R-PORT-PROTOTYPE");
                                s.iOffset += 18;
                                if (s.pStartOfBuffer[s.iOffset] == '>')
                                {
                                    ++s.iOffset;
                                }
                                else
                                    s.ScanXmlClosingTagXXXXMultiByte();
                            }
                        }
                        // Pops R-PORT-PROTOTYPE whether or not it matched.
                        --s.iCurrentTagIdx;
                    }
                    // A found item is appended to the lazily created list; when all three
                    // alternatives fail, the loop stops with the scanner still before that
                    // unmatched text.
                    if (obj != null)
                    {
                        if (Result.m_Choice == null)
                            Result.m_Choice = new List<ARIdentifiable>();
                        Result.m_Choice.Add((ARIdentifiable)obj);
                    }
                    else break;

                    }

                    // Trims capacity after the last append; a null list means no port element was
                    // read.
                    if (Result.m_Choice != null)
                        Result.m_Choice.TrimExcess();

                    // No pop is needed here because each alternative already popped its own tag
                    // entry.
                    s.SkipWhiteSpaces();
                }
                else
                {
                    // Signal advance to start tag of subsequent scanner code.
                    s.SkipWhiteSpaces();
                }

                return Result;
            }
        }
    }


}
