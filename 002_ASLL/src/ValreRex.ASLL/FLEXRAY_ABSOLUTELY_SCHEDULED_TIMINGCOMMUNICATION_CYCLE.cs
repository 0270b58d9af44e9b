/*
 * Holds and serializes a choice between a CYCLE-COUNTER element and a CYCLE-REPETITION element
 * inside a COMMUNICATION-CYCLE wrapper. ToXml_0 writes a bare start tag, then the child whose
 * runtime type matches, then the end tag. FromXml_0 probes for each alternative in turn at the
 * scanner's shared offset, keeps at most one and stores it in Choice; finding the second
 * alternative as well raises ChoiceRedefined. As in the parent element, each child reader returns
 * a flag that tells this code whether to verify that child's closing tag.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE;
using System;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

#pragma warning disable IDE0060
#pragma warning disable IDE1006
#pragma warning disable CA1822
#pragma warning disable CA1812

namespace ValreRex.ASLL
{
    public class FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE
    {
        /// <summary>
        /// After parsing this holds a CYCLE_COUNTER or a CYCLE_REPETITION, or null when neither was
        /// present. The setter accepts any ARObjectBase, but ToXml_0 writes only those two types,
        /// so any other value produces an empty wrapper.
        /// </summary>
        protected ARObjectBase m_Choice;

        public ARObjectBase Choice { get => m_Choice; set => m_Choice = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_0(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }

        internal void ToXml_0(XmlStreamWriter sbXml, string sTag)
        {
            // The wrapper has no attributes, so only the tag needs reserving; for
            // "COMMUNICATION-CYCLE", which is 19 characters, this is 24.
            Int32 iReqd = 5 + sTag.Length;

            sbXml.CheckBufferSpace((UInt32)iReqd);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);

            // Each line writes only if Choice is of that type, and the element name is passed as
            // both tag and type; a null Choice writes an empty wrapper.
            if (m_Choice as CYCLE_COUNTER is CYCLE_COUNTER pCYCLE_COUNTER) { pCYCLE_COUNTER.ToXml(sbXml, "CYCLE-COUNTER", "CYCLE-COUNTER"); }
            if (m_Choice as CYCLE_REPETITION is CYCLE_REPETITION pCYCLE_REPETITION) { pCYCLE_REPETITION.ToXml(sbXml, "CYCLE-REPETITION", "CYCLE-REPETITION"); }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone COMMUNICATION-CYCLE document; the scanner is disposed afterwards and
        /// the end-tag flag is dropped.
        /// </summary>
        public static FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE FromXml(String sXml)
        {
            FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE ret;
            using (XmlScanState XmlState = new XmlScanState(sXml, "COMMUNICATION-CYCLE", false))
            {
                Boolean bScanEndTag;
                ret = FromXml_0(XmlState, out bScanEndTag);
            }
            return ret;
        }

        /// <summary>
        /// Unlike the parent reader, this one has no attribute loop. If the terminator follows at
        /// once it is consumed; otherwise ScanAttributes handles the rest, and its result decides
        /// whether content and a closing tag follow.
        /// </summary>
        internal static unsafe FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE FromXml_0(XmlScanState s, out Boolean bScanEndTag)
        {
            FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE ret = new FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE();

            // --------------------------------------------------------------------
            // Skipping attributes (if any) for this element...
            bScanEndTag = true;
            if (*(UInt16*)(s.pS + s.uOffset) == 0x3E)
            {
                s.uOffset++;
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }
            // --------------------------------------------------------------------
            if (bScanEndTag == true)
            {
                s.SkipWhiteSpace();
                // Local holder for whichever alternative is found; it is stored into m_Choice only
                // after both probes, so when neither is found Choice ends up null.
                ARObjectBase pChoice = null;

                // ----------------------------------------------------------------
                // Scanning inner element #2 - CYCLE-COUNTER - 0‥1
                s.uLevel++;
                s.sLevel[s.uLevel] = "CYCLE-COUNTER";

                s.CheckBufferSpace(15);
                // Both alternatives share the same first 64-bit constant, so the character at
                // offset 7, where the two names diverge, is tested first to reject the other
                // alternative cheaply. Reads at 1, 5 and 9, plus the 16-bit read at 13, cover
                // characters 1 to 13, which gives the advance of 14.
                if (*(UInt16*)(s.pS + s.uOffset) == 0x3C && 
                    *(UInt16*)(s.pS + s.uOffset + 7) == 'C' && 
                    ((
                        *(Int64*)(s.pS + s.uOffset + 1) - 21392385998651459L |
                        *(Int64*)(s.pS + s.uOffset + 5) - 22236810925899845L |
                        *(Int64*)(s.pS + s.uOffset + 9) - 19422134175400021L |
                        (Int64)(UInt32)(*(UInt16*)(s.pS + s.uOffset + 13) - 'R')
                        ) == 0) && s.TagCodeOk(14))
                {
                    s.uOffset += 14;
                    if (pChoice != null)
                    {
                        throw new XmlScanException(Error.ChoiceRedefined, "CYCLE-COUNTER", s.sScanSource);
                    }

                    pChoice = CYCLE_COUNTER.FromXml_1(s, out Boolean bScanEndTag_1);

                    // ------------------------------------------------------------
                    // We're about to scan the current element's end tag. But
                    // *only* if we've just finished scanning the embedded element.
                    if (bScanEndTag_1 == true)
                    {
                        // On the closing tag, a 32-bit read at 0 covers the first two characters
                        // and the same name constants follow one position later, so 15 characters
                        // are consumed.
                        s.CheckBufferSpace(16);
                        if (((Int64)(*(UInt32*)(s.pS + s.uOffset) - 3080252u) |
                            *(Int64*)(s.pS + s.uOffset + 2) - 21392385998651459L |
                            *(Int64*)(s.pS + s.uOffset + 6) - 22236810925899845L |
                            *(Int64*)(s.pS + s.uOffset + 10) - 19422134175400021L |
                            (Int64)(UInt32)(*(UInt16*)(s.pS + s.uOffset + 14) - 'R')) != 0)
                        {
                            s.ThrowException("CYCLE-COUNTER");
                        }
                        s.uOffset += 15;
                        // ------------------------------------------------------------
                        // Skipping attributes (if any) for this element...
                        
                        if (*(UInt16*)(s.pS + s.uOffset) == 0x3E)
                        {
                            s.uOffset++;
                        }
                        else
                        {
                            // Any character other than the terminator right after the name is left
                            // to ScanEndTag.
                            s.ScanEndTag();
                        }
                        // ------------------------------------------------------------
                    }
                }
                s.uLevel--;

                // ----------------------------------------------------------------
                // Scanning inner element #3 - CYCLE-REPETITION - 0‥1
                s.uLevel++;
                s.sLevel[s.uLevel] = "CYCLE-REPETITION";

                s.CheckBufferSpace(18);
                // CYCLE-REPETITION's opening text is 17 characters: four 64-bit reads at 1, 5, 9
                // and 13 cover characters 1 to 16, with no shorter tail read, and the buffer check
                // adds one for 18.
                if (*(UInt16*)(s.pS + s.uOffset) == 0x3C && 
                    *(UInt16*)(s.pS + s.uOffset + 7) == 'R' && 
                    ((
                        *(Int64*)(s.pS + s.uOffset + 1) - 21392385998651459L |
                        *(Int64*)(s.pS + s.uOffset + 5) - 19422125583302725L |
                        *(Int64*)(s.pS + s.uOffset + 9) - 20548034081652816L |
                        *(Int64*)(s.pS + s.uOffset + 13) - 21955387490631764L
                        ) == 0) && s.TagCodeOk(17))
                {
                    s.uOffset += 17;
                    // Reaching this point with a choice already set means both alternatives
                    // appeared. For example, CYCLE-COUNTER followed by CYCLE-REPETITION throws
                    // ChoiceRedefined here rather than keeping either one.
                    if (pChoice != null)
                    {
                        throw new XmlScanException(Error.ChoiceRedefined, "CYCLE-REPETITION", s.sScanSource);
                    }

                    pChoice = CYCLE_REPETITION.FromXml_1(s, out Boolean bScanEndTag_2);

                    // ------------------------------------------------------------
                    // We're about to scan the current element's end tag. But
                    // *only* if we've just finished scanning the embedded element.
                    if (bScanEndTag_2 == true)
                    {
                        // This closing tag is one character longer than its opening text, so 18
                        // characters are consumed, with 19 buffered for the check.
                        s.CheckBufferSpace(19);
                        if (((Int64)(*(UInt32*)(s.pS + s.uOffset) - 3080252u) |
                            *(Int64*)(s.pS + s.uOffset + 2) - 21392385998651459L |
                            *(Int64*)(s.pS + s.uOffset + 6) - 19422125583302725L |
                            *(Int64*)(s.pS + s.uOffset + 10) - 20548034081652816L |
                            *(Int64*)(s.pS + s.uOffset + 14) - 21955387490631764L) != 0)
                        {
                            s.ThrowException("CYCLE-REPETITION");
                        }
                        s.uOffset += 18;
                        // ------------------------------------------------------------
                        // Skipping attributes (if any) for this element...
                        
                        if (*(UInt16*)(s.pS + s.uOffset) == 0x3E)
                        {
                            s.uOffset++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                        // ------------------------------------------------------------
                    }
                }
                s.uLevel--;
                // Choice is set only now, after both probes; if neither tag matched, it is null.
                ret.m_Choice = pChoice;

                s.SkipWhiteSpace();
            }
            else
            {
                // When the wrapper has no content, Choice stays null.
                s.SkipWhiteSpace();
            }
            return ret;
        }
    }
}
