/*
 * Reads and writes an XML container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. ToXml and WriteXml write the start tag, each non-null child (which serializes itself)
 * and the end tag. FromXml opens a scanner over the string and passes it to ScanFromXml.
 * ScanFromXml loops while the next tag is a child start tag, hands each child to
 * SHORT_NAME_FRAGMENT.ScanFromXml, then consumes that child's closing tag. The scanner's position
 * and its closing-tag stack are shared with the child parser, and ScanFromXml must leave the stack
 * balanced.
 */
using XmlStringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS  
    {

        /// <summary>
        /// Stays null until a child is parsed or the list is assigned; a null or empty list both
        /// produce an element with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            // Only the top-level ToXml adds this CRLF; nested callers use WriteXml and get none.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            const int START_TAG_EXTRA = 5;
            // Reserves room for the start tag before appending; for example, a 20-character tag
            // reserves 25.
            sbXml.Addlength((uint)(START_TAG_EXTRA + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list containing nulls reads back shorter.
                    if (x != null)
                    {
                        x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlStringReader s = new XmlStringReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS oTemp = ScanFromXml(s, out bScanEndTag);
                return oTemp;
            }

        }
        internal static unsafe FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS ScanFromXml(XmlStringReader s, out bool bScanEndTag)
        {
            FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS oTemp6403 = new FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If '>' follows the tag name, the body is scanned; otherwise FindNextTag's result
            // decides whether there is a body and an end tag to scan.
            switch (s.m_UnsafeBuffer[s.m_uPosistion])
            {
            case '>':
                {
                    s.m_uPosistion++;
                    break;
                }
            default:
                {
                    bScanEndTag = s.FindNextTag();
                    break;
                }
            }

            if (bScanEndTag)
            {
                s.m_uTrackClosingPosition++;
                // Pushed here and popped after the loop, so the stack depth is restored before
                // returning.
                s.m_sClosingTags[s.m_uTrackClosingPosition] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.IgnoreWhitespace();
                    s.Addlength(21);
                    // '<SHORT-NAME-FRAGMENT'
                    if (s.m_UnsafeBuffer[s.m_uPosistion] != '<' || s.m_UnsafeBuffer[s.m_uPosistion + 1] != 'S'
                        || ((*(long*)(s.m_UnsafeBuffer + s.m_uPosistion + 1) ^ 0x0052004F00480053L)
                            | (*(long*)(s.m_UnsafeBuffer + s.m_uPosistion + 5) ^ 0x0041004E002D0054L)
                            | (*(long*)(s.m_UnsafeBuffer + s.m_uPosistion + 9) ^ 0x0046002D0045004DL)
                            | (*(long*)(s.m_UnsafeBuffer + s.m_uPosistion + 13) ^ 0x004D004700410052L)
                            | (*(uint*)(s.m_UnsafeBuffer + s.m_uPosistion + 17) ^ 0x004E0045u)
                            | (s.m_UnsafeBuffer[s.m_uPosistion + 19] ^ 'T')) != 0L
                        || !s.Checklength(20))
                    {
                        // The loop ends at the first text that is not the child start tag in the
                        // comment above. Each wide read is XORed with the expected characters and
                        // the results are ORed, so any mismatch gives a nonzero value. The leading
                        // single-character tests fail fast before the wide reads.
                        break;
                    }
                    // Skips '<' plus the 19-character name, 20 in total, leaving the child parser
                    // at its '>' or attributes.
                    s.m_uPosistion += 20;
                    // Expects a list
                    if (oTemp6403.m_SHORT_NAME_FRAGMENT == null)
                    {
                        oTemp6403.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndTag64_10;
                    // The child reports through its out flag whether it still has a closing tag to
                    // consume here.
                    oTemp6403.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanFromXml(s, out bScanEndTag64_10));
                    if (bScanEndTag64_10)
                    {
                        s.Addlength(22);
                        // '</SHORT-NAME-FRAGMENT'
                        if (((*(uint*)(s.m_UnsafeBuffer + s.m_uPosistion) ^ 0x002F003Cu)
                            | (*(long*)(s.m_UnsafeBuffer + s.m_uPosistion + 2) ^ 0x0052004F00480053L)
                            | (*(long*)(s.m_UnsafeBuffer + s.m_uPosistion + 6) ^ 0x0041004E002D0054L)
                            | (*(long*)(s.m_UnsafeBuffer + s.m_uPosistion + 10) ^ 0x0046002D0045004DL)
                            | (*(long*)(s.m_UnsafeBuffer + s.m_uPosistion + 14) ^ 0x004D004700410052L)
                            | (*(uint*)(s.m_UnsafeBuffer + s.m_uPosistion + 18) ^ 0x004E0045u)
                            | (s.m_UnsafeBuffer[s.m_uPosistion + 20] ^ 'T')) != 0L)
                        {
                            // Closing text that does not match the expected child end tag throws.
                            s.Throwemptytag(@"SHORT-NAME-FRAGMENT");
                        }
                        // Skips '</' plus the 19-character name, 21 in total; the next character
                        // must be '>'.
                        s.m_uPosistion += 21;
                        switch (s.m_UnsafeBuffer[s.m_uPosistion])
                        {
                        case '>':
                            {
                                s.m_uPosistion++;
                                break;
                            }
                        default:
                            {
                                s.ThrowMissingEndTag();
                                break;
                            }
                        }
                    }
                }
                // Trim excess
                if (oTemp6403.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops unused list capacity once all children have been read.
                    oTemp6403.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_uTrackClosingPosition--;
                s.IgnoreWhitespace();
            }
            else
            {
                s.IgnoreWhitespace();
            }
            // With no children, the result is still a new object whose list is null.
            return oTemp6403;
        }
    }
}
