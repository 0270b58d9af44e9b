/*
 * Writes and reads an XML element whose children are a list of LIFE-CYCLE-STATE elements. Writing
 * emits the open tag, each non-null item through LIFE_CYCLE_STATE.ToXml, then the closing tail.
 * Reading advances a shared scanner through its buffer. It matches each child start tag, hands the
 * child's body to LIFE_CYCLE_STATE.FromXml, then consumes that child's end tag. Scanner position,
 * depth and tag stack are shared with the child parsers, so each step must leave the position just
 * past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_STATE_DEFINITION_GROUPLC_STATES;
using System;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class LIFE_CYCLE_STATE_DEFINITION_GROUPLC_STATES
    {
        #region Member Variable
        /// <summary>
        /// Stays null until the first child is parsed, so after parsing, null means the element had
        /// no LIFE-CYCLE-STATE children.
        /// </summary>
        protected List<LIFE_CYCLE_STATE> m_LIFE_CYCLE_STATE;
        #endregion Member Variable

        #region Member Properties
        public List<LIFE_CYCLE_STATE> LIFE_CYCLE_STATE
        {
            get { return m_LIFE_CYCLE_STATE; }
            set { m_LIFE_CYCLE_STATE = value; }
        }
        #endregion Member Properties

        #region Member Functions

        /// <summary>
        /// Serializes class to Xml text.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
                WriteXml(sbXml, sTag);
                // The line break follows only the top-level element; nested writes call WriteXml
                // directly.
                sbXml.WriteChars('\r', '\n');
        }

        /// <summary>
        /// Parses this class from XML-String
        /// </summary>
        static public LIFE_CYCLE_STATE_DEFINITION_GROUPLC_STATES FromXml(string sXml)
        {
            {

                using (XmlScanner scanner = new XmlScanner(sXml, "LC-STATES", false))
                {
                    bool bScanEndTag;
                    return FromXml(scanner, out bScanEndTag);
                }
        }
        }
        #endregion Member Functions

        #region Internal Functions
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
                // Reserves room for the tag plus its punctuation and line break, e.g. 14
                // characters for a nine-character tag.
                uint uCharUsage = (uint)(5 + sTag.Length);
                sbXml.EnsureCharsAvailable(uCharUsage);
                sbXml.WriteChar('<');
                sbXml.WriteString(sTag);
                sbXml.WriteChars('>','\r','\n');
                if (m_LIFE_CYCLE_STATE != null)
                {
                    foreach (LIFE_CYCLE_STATE value in m_LIFE_CYCLE_STATE)
                    {
                        // Null items are skipped, so a write-then-read round trip drops them.
                        if (value != null)
                        {
                            value.ToXml(sbXml, "LIFE-CYCLE-STATE", "LIFE-CYCLE-STATE");
                        }
                    }
                }
                sbXml.WriteTail(sTag);
        }

        static internal unsafe LIFE_CYCLE_STATE_DEFINITION_GROUPLC_STATES FromXml(XmlScanner scanner, out bool bScanEndTag)
        {
            LIFE_CYCLE_STATE_DEFINITION_GROUPLC_STATES p_this = new LIFE_CYCLE_STATE_DEFINITION_GROUPLC_STATES();
                bScanEndTag = true;

                // The caller leaves the position just after the tag name; a '>' here means no
                // attributes, otherwise ScanAttributes decides whether child content follows.
                if (scanner.m_pBuff[scanner.m_uBuffPos] == '>')
                    ++scanner.m_uBuffPos;
                else
                    bScanEndTag = scanner.ScanAttributes();
                if (bScanEndTag)
                {
                    // Pushes the expected child tag one level deeper; it is popped again after the
                    // loop.
                    ++scanner.m_uDeepth;
                    scanner.m_aTag[scanner.m_uDeepth] = "LIFE-CYCLE-STATE";
                    // Ends at the first item that is not a LIFE-CYCLE-STATE start tag, e.g. the
                    // parent's end tag, which is left for the caller.
                    for (; ; )
                    {
                        scanner.ScanBlank();
                        // 17 characters for the start tag plus one more for the IsTagEnd check.
                        scanner.EnsureCurTextLen(18U);
                        // "<LIFE-CYCLE-STATE"
                        if (scanner.m_pBuff[scanner.m_uBuffPos] != '<' ||
                            scanner.m_pBuff[scanner.m_uBuffPos + 1] != 'L' ||
                            *((long*)(&scanner.m_pBuff[scanner.m_uBuffPos + 1])) != 0x004500460049004CL ||
                            *((long*)(&scanner.m_pBuff[scanner.m_uBuffPos + 5])) != 0x004300590043002DL ||
                            *((long*)(&scanner.m_pBuff[scanner.m_uBuffPos + 9])) != 0x0053002D0045004CL ||
                            *((long*)(&scanner.m_pBuff[scanner.m_uBuffPos + 13])) != 0x0045005400410054L ||
                            !scanner.IsTagEnd(17U))
                            break;

                        // Leaves the position right after the child's tag name, where the child
                        // parser expects attributes or '>'.
                        scanner.m_uBuffPos += 17;

                        if (p_this.m_LIFE_CYCLE_STATE == null)
                        {
                            p_this.m_LIFE_CYCLE_STATE = new List<LIFE_CYCLE_STATE>();
                        }
                        bool bLocalScanEndTag;
                        p_this.m_LIFE_CYCLE_STATE.Add(ValreRex.ASLL.LIFE_CYCLE_STATE.FromXml(scanner,
                                                                  out bLocalScanEndTag
                                                 ));
                        // False when the child closed itself, so there is no separate end tag to
                        // consume.
                        if (bLocalScanEndTag)
                        {
                            // 18 characters of end tag plus the closing '>'.
                            scanner.EnsureCurTextLen(19U);
                            // "</LIFE-CYCLE-STATE"
                            if (*((uint*)(&scanner.m_pBuff[scanner.m_uBuffPos])) != 0x002F003CU ||
                                *((long*)(&scanner.m_pBuff[scanner.m_uBuffPos + 2])) != 0x004500460049004CL ||
                                *((long*)(&scanner.m_pBuff[scanner.m_uBuffPos + 6])) != 0x004300590043002DL ||
                                *((long*)(&scanner.m_pBuff[scanner.m_uBuffPos + 10])) != 0x0053002D0045004CL ||
                                *((long*)(&scanner.m_pBuff[scanner.m_uBuffPos + 14])) != 0x0045005400410054L)
                                scanner.ScanEndError("LIFE-CYCLE-STATE");

                            scanner.m_uBuffPos += 18;

                            // Only '>' may follow the end-tag name.
                            if (scanner.m_pBuff[scanner.m_uBuffPos] == '>')
                                scanner.m_uBuffPos++;
                            else
                                scanner.ScanInvalidAttribute();
                        }
                    }

                    // Frees spare list capacity once no more items will be added.
                    if (p_this.m_LIFE_CYCLE_STATE != null)
                        p_this.m_LIFE_CYCLE_STATE.TrimExcess();

                    // Restores the depth and skips whitespace so the caller sees its own end tag
                    // next.
                    --scanner.m_uDeepth;
                    scanner.ScanBlank();
                }
                else
                   scanner.ScanBlank();

            // With no children, returns an object whose list is still null.
            return p_this;
        }
        #endregion Internal Functions
    }
}
