/*
 * Reads and writes the ECU-COMM-PORT-INSTANCES element, whose children are a repeated choice of
 * FRAME-PORT, I-PDU-PORT and I-SIGNAL-PORT entries held in one list of ARIdentifiable. ToXml
 * writes the start tag, hands each list entry to its own type's ToXml by runtime type, then closes
 * the tag. FromXml wraps a string in a scanner and calls ScanSelf. ScanSelf reads children in a
 * loop by comparing raw UTF-16 buffer contents against packed constants, passes each match to that
 * child type's Scan, and verifies the closing tag. The CharAt, IntAt and LongAt helpers read one,
 * two or four UTF-16 units at the scanner position plus an offset.
 */
using CReadXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES 
    {
        /// <summary>
        /// Holds the child ports in document order; after ScanSelf it is null rather than empty
        /// when no child matched.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        #region Serializer

        /// <summary>
        /// Writes the whole element followed by a CRLF; ToXmlInternal alone leaves the line open
        /// after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CRLF, so a 23-character tag asks for 28
            // units.
            int nRequiredBufferSize = 5 + sTag.Length;
            sbXml.Expand((uint)nRequiredBufferSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_Choice != null)
            {
                // Each entry is tested against all three types; an entry of any other type writes
                // nothing, and the start and closing tags are still written when the list is null.
                for (int i = 0; i < m_Choice.Count; i++)
                {
                    FRAME_PORT framePort = m_Choice[i] as FRAME_PORT;
                    framePort?.ToXml(sbXml, "FRAME-PORT", "FRAME-PORT");
                    I_PDU_PORT iPduPort = m_Choice[i] as I_PDU_PORT;
                    iPduPort?.ToXml(sbXml, "I-PDU-PORT", "I-PDU-PORT");
                    I_SIGNAL_PORT iSignalPort = m_Choice[i] as I_SIGNAL_PORT;
                    iSignalPort?.ToXml(sbXml, "I-SIGNAL-PORT", "I-SIGNAL-PORT");
                }
            }

            sbXml.FillClosingTag(sTag);
        }
        #endregion

        #region Deserializer

        public static CAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml(string sXml)
        {
            // The scanner is disposed on return, and the end-tag flag from ScanSelf is discarded.
            using (CReadXmlScanner s = new CReadXmlScanner(sXml, "ECU-COMM-PORT-INSTANCES", false))
            {
                 return ScanSelf(s, out _);
            }
        }

        private static unsafe ushort CharAt(CReadXmlScanner s, ulong nOffset)
        {
            // Offsets count UTF-16 units, so the sum is doubled to get a byte offset from pBuffer;
            // the read has no range check of its own.
            return *(ushort*)((byte*)s.pBuffer + (s.nPos + nOffset) * 2ul);
        }

        private static unsafe uint IntAt(CReadXmlScanner s, ulong nOffset)
        {
            // Reads two consecutive UTF-16 units as one 32-bit value, so one comparison tests two
            // characters.
            return *(uint*)((byte*)s.pBuffer + (s.nPos + nOffset) * 2ul);
        }

        private static unsafe long LongAt(CReadXmlScanner s, ulong nOffset)
        {
            // Reads four units as one 64-bit value; LongAt(s, 1) covers units 1 to 4.
            return *(long*)((byte*)s.pBuffer + (s.nPos + nOffset) * 2ul);
        }
        
        internal static CAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES ScanSelf(CReadXmlScanner s, out bool bScanEndTag)
        {
            bScanEndTag = true;
            var ECU_COMM_PORT_INSTANCES = new CAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES();
            // A '>' here ends the start tag directly; otherwise ScanTagEnd handles the rest of the
            // tag, and its result decides whether children are read.
            if (CharAt(s, 0) == '>')
            {
                s.nPos++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }

            if (bScanEndTag)
            {
                // Each pass tries FRAME-PORT, then I-PDU-PORT, then I-SIGNAL-PORT at the current
                // position; the first match is kept, and a pass with no match ends the loop.
                do
                {
                    s.PlaceProcessMark();
                    ARIdentifiable choice = null;
                    // The candidate name is pushed on the tag stack while its child is scanned,
                    // and it is popped afterwards whether or not it matched, so the depth stays
                    // balanced.
                    s.nTagDepth++;
                    s.aTagStack[s.nTagDepth] = "FRAME-PORT";
                    s.RequireBufferSize(12);
                    // Each subtraction is zero only when the buffer words equal the constant, so
                    // the OR is zero only if all of them match; units 0 to 10 are checked, which
                    // is why nPos then moves by 11.
                    if (CharAt(s, 0) == '<' && CharAt(s, 3) == 'A' && ((LongAt(s, 1) - 21673852384968774L) | (LongAt(s, 5) - 22236866760474693L) | (long)(IntAt(s, 9) - 5505106u)) == 0L && s.AllowGrow(11u))
                    {
                        s.nPos += 11u;
                        choice = FRAME_PORT.Scan(s, out bool bScanEnded);
                        // The closing tag is checked only when the child's Scan reports an end
                        // tag; IntAt(s, 0) through IntAt(s, 10) cover 12 units, so nPos moves by
                        // 12 and the next unit is either '>' or handed to SkipTagEnd.
                        if (bScanEnded)
                        {
                            s.RequireBufferSize(13);
                            if (((long)(IntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 21673852384968774L) | (LongAt(s, 6) - 22236866760474693L) | (long)(IntAt(s, 10) - 5505106u)) != 0L)
                            {
                                s.ThrowClosingTagMismatch("FRAME-PORT");
                            }

                            s.nPos += 12u;
                            if (CharAt(s, 0) == '>')
                            {
                                s.nPos++;
                            }
                            else
                            {
                                s.SkipTagEnd();
                            }
                        }
                    }

                    s.nTagDepth--;
                    if (choice == null)
                    {
                        s.nTagDepth++;
                        s.aTagStack[s.nTagDepth] = "I-PDU-PORT";
                        s.RequireBufferSize(12);
                        if (CharAt(s, 0) == '<' && CharAt(s, 3) == 'P' && ((LongAt(s, 1) - 19140642016657481L) | (LongAt(s, 5) - 22236866760474709L) | (long)(IntAt(s, 9) - 5505106u)) == 0L && s.AllowGrow(11u))
                        {
                            s.nPos += 11u;
                            choice = I_PDU_PORT.Scan(s, out bool bScanEnded1);
                            if (bScanEnded1)
                            {
                                s.RequireBufferSize(13);
                                if (((long)(IntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 19140642016657481L) | (LongAt(s, 6) - 22236866760474709L) | (long)(IntAt(s, 10) - 5505106u)) != 0L)
                                {
                                    s.ThrowClosingTagMismatch("I-PDU-PORT");
                                }

                                s.nPos += 12u;
                                if (CharAt(s, 0) == '>')
                                {
                                    s.nPos++;
                                }
                                else
                                {
                                    s.SkipTagEnd();
                                }
                            }
                        }

                        s.nTagDepth--;
                    }

                    if (choice == null)
                    {
                        s.nTagDepth++;
                        s.aTagStack[s.nTagDepth] = "I-SIGNAL-PORT";
                        s.RequireBufferSize(15);
                        // This start tag is checked over 14 units: '<' at unit 0, three longs over
                        // units 1 to 12 and one unit at 13, hence RequireBufferSize(15) and the
                        // 14-unit advance.
                        if (CharAt(s, 0) == '<' && CharAt(s, 3) == 'S' && ((LongAt(s, 1) - 20548029785112649L) | (LongAt(s, 5) - 21392377407995975L) | (LongAt(s, 9) - 23081287397933101L) | (long)(uint)(CharAt(s, 13) - 'T')) == 0L && s.AllowGrow(14u))
                        {
                            s.nPos += 14u;
                            choice = I_SIGNAL_PORT.Scan(s, out bool bScanEnded2);
                            if (bScanEnded2)
                            {
                                s.RequireBufferSize(16);
                                // The closing check spans 15 units, one more than the start tag,
                                // so the advance is 15.
                                if (((long)(IntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 20548029785112649L) | (LongAt(s, 6) - 21392377407995975L) | (LongAt(s, 10) - 23081287397933101L) | (long)(uint)(CharAt(s, 14) - 'T')) != 0L)
                                {
                                    s.ThrowClosingTagMismatch("I-SIGNAL-PORT");
                                }

                                s.nPos += 15u;
                                if (CharAt(s, 0) == '>')
                                {
                                    s.nPos++;
                                }
                                else
                                {
                                    s.SkipTagEnd();
                                }
                            }
                        }

                        s.nTagDepth--;
                    }

                    if (choice == null)
                    {
                        break;
                    }

                    // The list is created lazily, so an element with no matching children leaves
                    // Choice null.
                    if (ECU_COMM_PORT_INSTANCES.m_Choice == null)
                    {
                        ECU_COMM_PORT_INSTANCES.m_Choice = new List<ARIdentifiable>();
                    }

                    ECU_COMM_PORT_INSTANCES.m_Choice.Add(choice);
                } while (true);

                if (ECU_COMM_PORT_INSTANCES.m_Choice != null)
                {
                    // Shrinks the list's capacity to its count once all children are read.
                    ECU_COMM_PORT_INSTANCES.m_Choice.TrimExcess();
                }

                s.PlaceProcessMark();
            }
            else
            {
                // No children are read when ScanTagEnd returned false, and that false value
                // reaches the caller through bScanEndTag.
                s.PlaceProcessMark();
            }

            return ECU_COMM_PORT_INSTANCES;
        }

        #endregion
    }
}
