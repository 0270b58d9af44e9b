/*
 * Reads one GLOBAL-TIME-MASTERS XML element into an object by walking the character buffer of an
 * XmlStreamScanner and advancing its position as each tag is matched. FromXml builds the scanner
 * over the whole string and hands it to m_FromXml, which finishes the opening tag, then repeatedly
 * tries four child element kinds and passes each match to that kind's own m_FromXml. Matched
 * children are kept in document order in m_Choice. The scanner's m_uPos and its tag-depth stack
 * are shared by every step: each step leaves m_uPos just past what it consumed, and each pushed
 * tag name is popped before the next attempt.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS_Deserialize;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS 
    {
        /// <summary>
        /// The scanner is disposed by the using block once parsing returns or throws.
        /// </summary>
        public static GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS FromXml(string sXml)
        {
            RuntimeGuard.m_tick();
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "GLOBAL-TIME-MASTERS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded, so this method does not consume the root
                // element's closing tag.
                return GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS.m_FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares the characters at the current position with sText without moving m_uPos, so a
        /// failed test leaves the scanner where it was; an empty sText returns true. Callers call
        /// m_cap with a count at least the text length before testing.
        /// </summary>
        private static unsafe bool m_IsAt(XmlStreamScanner s, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (s.m_pC[s.m_uPos + (uint)i] != sText[i]) return false;
            }
            return true;
        }
        
        /// <summary>
        /// Expects m_uPos just after the element name. The out flag is true when the element has
        /// content, and the caller then consumes the closing tag, as this method does for its own
        /// children.
        /// </summary>
        internal static unsafe GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS m_FromXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS ous = new GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS();
            bScanEndTag = true;
            // A bare '>' means content follows; any other character is left to m_IsStartTagEnd to
            // decide.
            if (s.m_pC[s.m_uPos] == '>')
            {
                s.m_uPos += 1;
            }
            else
            {
                bScanEndTag = s.m_IsStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Each pass adds at most one child, and the loop ends on the first pass where no
                // child kind matches.
                for (;;)
                {
                    s.m_Eat1Ws();
                    ARIdentifiable ouParentChoice = null;
                    // The expected name is pushed at a new depth while the child is tried and
                    // popped afterwards, so the depth is the same whether or not it matched.
                    s.m_iTagDepth++;
                    s.m_asTags[s.m_iTagDepth] = "GLOBAL-TIME-CAN-MASTER";
                    // 24 is the 23-character "<GLOBAL-TIME-CAN-MASTER" plus one.
                    s.m_cap(24);
                    // m_IsAt is only a prefix test, so the name-end check at offset 23 decides
                    // between this tag and a longer name that starts the same way.
                    if (m_IsAt(s, "<GLOBAL-TIME-CAN-MASTER") && s.m_IsTagNameEnd(23))
                    {
                        s.m_uPos += 23;
                        bool bEndTagOu_GLOBAL_TIME_CAN_MASTER;
                        ouParentChoice = GLOBAL_TIME_CAN_MASTER.m_FromXml(s, out bEndTagOu_GLOBAL_TIME_CAN_MASTER);
                        // The closing tag is consumed only when the child reported content.
                        if (bEndTagOu_GLOBAL_TIME_CAN_MASTER)
                        {
                            s.m_cap(25);
                            if (!m_IsAt(s, "</GLOBAL-TIME-CAN-MASTER")) s.m_Eat1EndTag("GLOBAL-TIME-CAN-MASTER");
                            // Skips the 24 characters of "</GLOBAL-TIME-CAN-MASTER", then a '>' or
                            // whitespace.
                            s.m_uPos += 24;
                            if ('>' == s.m_pC[s.m_uPos])
                            {
                                s.m_uPos += 1;
                            }
                            else
                            {
                                s.m_EatZeroOrMoreWs();
                            }
                        }
                    }
                    s.m_iTagDepth--;
                    // Later kinds are tried only if the earlier kinds did not match, so the first
                    // match in this fixed order wins.
                    if (ouParentChoice == null)
                    {
                        s.m_iTagDepth++;
                        s.m_asTags[s.m_iTagDepth] = "GLOBAL-TIME-ETH-MASTER";
                        s.m_cap(24);
                        if (m_IsAt(s, "<GLOBAL-TIME-ETH-MASTER") && s.m_IsTagNameEnd(23))
                        {
                            s.m_uPos += 23;
                            bool bEndTagOu_GLOBAL_TIME_ETH_MASTER;
                            ouParentChoice = GLOBAL_TIME_ETH_MASTER.m_FromXml(s, out bEndTagOu_GLOBAL_TIME_ETH_MASTER);
                            if (bEndTagOu_GLOBAL_TIME_ETH_MASTER)
                            {
                                s.m_cap(25);
                                if (!m_IsAt(s, "</GLOBAL-TIME-ETH-MASTER")) s.m_Eat1EndTag("GLOBAL-TIME-ETH-MASTER");
                                s.m_uPos += 24;
                                if ('>' == s.m_pC[s.m_uPos])
                                {
                                    s.m_uPos += 1;
                                }
                                else
                                {
                                    s.m_EatZeroOrMoreWs();
                                }
                            }
                        }
                        s.m_iTagDepth--;
                    }
                    if (ouParentChoice == null)
                    {
                        s.m_iTagDepth++;
                        s.m_asTags[s.m_iTagDepth] = "GLOBAL-TIME-FR-MASTER";
                        // This name is one character shorter, so the counts are 23 and 22 instead
                        // of 24 and 23.
                        s.m_cap(23);
                        if (m_IsAt(s, "<GLOBAL-TIME-FR-MASTER") && s.m_IsTagNameEnd(22))
                        {
                            s.m_uPos += 22;
                            bool bEndTagOu_GLOBAL_TIME_FR_MASTER;
                            ouParentChoice = GLOBAL_TIME_FR_MASTER.m_FromXml(s, out bEndTagOu_GLOBAL_TIME_FR_MASTER);
                            if (bEndTagOu_GLOBAL_TIME_FR_MASTER)
                            {
                                s.m_cap(24);
                                if (!m_IsAt(s, "</GLOBAL-TIME-FR-MASTER")) s.m_Eat1EndTag("GLOBAL-TIME-FR-MASTER");
                                s.m_uPos += 23;
                                if ('>' == s.m_pC[s.m_uPos])
                                {
                                    s.m_uPos += 1;
                                }
                                else
                                {
                                    s.m_EatZeroOrMoreWs();
                                }
                            }
                        }
                        s.m_iTagDepth--;
                    }
                    if (ouParentChoice == null)
                    {
                        s.m_iTagDepth++;
                        s.m_asTags[s.m_iTagDepth] = "USER-DEFINED-GLOBAL-TIME-MASTER";
                        // "<USER-DEFINED-GLOBAL-TIME-MASTER" is 32 characters, so the count is 33
                        // and the closing tag skipped below is 33.
                        s.m_cap(33);
                        if (m_IsAt(s, "<USER-DEFINED-GLOBAL-TIME-MASTER") && s.m_IsTagNameEnd(32))
                        {
                            s.m_uPos += 32;
                            bool bEndTagOu_USER_DEFINED_GLOBAL_TIME_MASTER;
                            ouParentChoice = USER_DEFINED_GLOBAL_TIME_MASTER.m_FromXml(s, out bEndTagOu_USER_DEFINED_GLOBAL_TIME_MASTER);
                            if (bEndTagOu_USER_DEFINED_GLOBAL_TIME_MASTER)
                            {
                                s.m_cap(34);
                                if (!m_IsAt(s, "</USER-DEFINED-GLOBAL-TIME-MASTER")) s.m_Eat1EndTag("USER-DEFINED-GLOBAL-TIME-MASTER");
                                s.m_uPos += 33;
                                if ('>' == s.m_pC[s.m_uPos])
                                {
                                    s.m_uPos += 1;
                                }
                                else
                                {
                                    s.m_EatZeroOrMoreWs();
                                }
                            }
                        }
                        s.m_iTagDepth--;
                    }
                    if (ouParentChoice == null) break;
                    // The list is created only when the first child is found, so an element with
                    // no children leaves m_Choice null.
                    if (ous.m_Choice == null) ous.m_Choice = new List<ARIdentifiable>();
                    ous.m_Choice.Add(ouParentChoice);
                }
                // Frees unused list capacity once the number of children is known.
                if (ous.m_Choice != null) { ous.m_Choice.TrimExcess(); }
                s.m_Eat1Ws();
            }
            else
            {
                // No content was parsed here, so only whitespace is consumed.
                s.m_Eat1Ws();
            }
            return ous;
        }
    }
}
