/*
 * Writes and reads a container element that holds a list of ECUC validation conditions, streaming
 * through a shared scanner or writer. ToXml writes the opening tag under the caller's tag name,
 * hands each non-null list entry to ECUC_VALIDATION_CONDITION.ToXml, then closes the tag. The
 * string FromXml overload creates and disposes a scanner and delegates to the scanner overload.
 * That overload reads child elements from the current cursor, lets
 * ECUC_VALIDATION_CONDITION.FromXml parse each body, and consumes each child's end tag itself. The
 * child name is pushed on the scanner's stack while children are read and popped afterwards, so
 * that push and pop must stay paired.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFECUC_VALIDATION_CONDS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_MODULE_DEFECUC_VALIDATION_CONDS
    {
        /// <summary>
        /// Stays null until the first child is parsed; serialization skips a null list and any null
        /// entries in it.
        /// </summary>
        protected List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;
        public List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION
        {
            get { return m_ECUC_VALIDATION_CONDITION; }
            set { m_ECUC_VALIDATION_CONDITION = value; }
        }


        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            ToXmlInner(sbXml, sTag);
            // Only ToXml adds the line break after the closing tag; ToXmlInner leaves it out.
            sbXml.Append("\r\n");
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, String sTag)
        {
            // Reserves room only for the opening tag and its line break, e.g. a 21-character tag
            // reserves 26; the children's output is not counted here.
            int capacity = 5 + sTag.Length    // <sTag>
                         ;
            sbXml.EnsureExtraCapacity((uint) capacity);

            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (m_ECUC_VALIDATION_CONDITION != null)
            {
                foreach (ECUC_VALIDATION_CONDITION ecuc_validation_condition in m_ECUC_VALIDATION_CONDITION)
                {
                    if (ecuc_validation_condition != null)
                    {
                        ecuc_validation_condition.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
                    }
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        /// <summary>
        /// Parses a sequence of XML bytes to an element of type ECUC-MODULE-DEFECUC-VALIDATION-CONDS.
        /// </summary>
        /// <param name="sXml">The XML text to parse.</param>
        public static unsafe ECUC_MODULE_DEFECUC_VALIDATION_CONDS FromXml(String sXml)
        {
            // The using block disposes the scanner even when parsing throws; the end-tag flag is
            // not needed at this level and is dropped.
            using (XmlScan s = new XmlScan(sXml, "ECUC-VALIDATION-CONDS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses an XML element of type ECUC-MODULE-DEFECUC-VALIDATION-CONDS.
        /// </summary>
        /// <param name="s">The XML text scan to read the element from.</param>
        /// <param name="bScanEndTag">Reset if the XML element is not empty.</param>
        internal static unsafe ECUC_MODULE_DEFECUC_VALIDATION_CONDS FromXml(XmlScan s, out bool bScanEndTag)
        {
            ECUC_MODULE_DEFECUC_VALIDATION_CONDS newInstance = new ECUC_MODULE_DEFECUC_VALIDATION_CONDS();

            char* pszXml = s.pszXml;
            bScanEndTag = true;
            // A '>' at the cursor means the open tag has ended and content follows. Otherwise
            // FindTagCloseOrContinue decides, and a false result skips all child parsing and
            // returns an empty instance.
            if (pszXml[s.cursor] == '>')
            {
                s.cursor++;
            }
            else
            {
                bScanEndTag = s.FindTagCloseOrContinue();
            }

            if (bScanEndTag)
            {
                // The pushed child name is popped again after the loop.
                s.nXmlStackPtr++;
                s.aXmlStack[s.nXmlStackPtr] = "ECUC-VALIDATION-CONDITION";
                for (;;)
                {
                    s.SkipWhitespaces();
                    // Guarantees 27 characters remain, so the unchecked pointer reads below stay
                    // inside the buffer.
                    s.CheckMinRemaining(27);
                    // The one-character test at offset 1 rejects most other tags cheaply. The
                    // 64-bit chunk differences are ORed, so any mismatched character gives a
                    // nonzero result. FindTagOpen(26) must also succeed. Anything that fails ends
                    // the loop, leaving the cursor on that content for the caller.
                    if (pszXml[s.cursor] != '<' || pszXml[s.cursor + 1] != 'E' || (*(long*)&pszXml[s.cursor + 1] - 0x0043005500430045L | *(long*)&pszXml[s.cursor + 5] - 0x004C00410056002DL | *(long*)&pszXml[s.cursor + 9] - 0x0054004100440049L | *(long*)&pszXml[s.cursor + 13] - 0x002D004E004F0049L | *(long*)&pszXml[s.cursor + 17] - 0x0044004E004F0043L | *(long*)&pszXml[s.cursor + 21] - 0x004F004900540049L | (pszXml[s.cursor + 25] - 'N')) != 0 || !s.FindTagOpen(26))
                    {
                        break;
                    }
                    // Moves past '<' and the 25-character child name onto its attributes.
                    s.cursor += 26;
                    if (newInstance.m_ECUC_VALIDATION_CONDITION == null)
                    {
                        newInstance.m_ECUC_VALIDATION_CONDITION = new List<ECUC_VALIDATION_CONDITION>();
                    }
                    bool _ECUC_VALIDATION_CONDITION;
                    // Reports whether the child had content, which means its end tag still has to
                    // be consumed here.
                    newInstance.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.FromXml(s, out _ECUC_VALIDATION_CONDITION));
                    if (_ECUC_VALIDATION_CONDITION)
                    {
                        s.CheckMinRemaining(28);
                        // This is the fast comparison of the end tag at the cursor. If it fails,
                        // CheckEndTag checks the end tag by its name instead. Either way the
                        // cursor then skips 27 characters: "</" plus the name.
                        if ((*(uint*)&pszXml[s.cursor] - 0x002F003Cu | *(long*)&pszXml[s.cursor + 2] - 0x0043005500430045L | *(long*)&pszXml[s.cursor + 6] - 0x004C00410056002DL | *(long*)&pszXml[s.cursor + 10] - 0x0054004100440049L | *(long*)&pszXml[s.cursor + 14] - 0x002D004E004F0049L | *(long*)&pszXml[s.cursor + 18] - 0x0044004E004F0043L | *(long*)&pszXml[s.cursor + 22] - 0x004F004900540049L | (pszXml[s.cursor + 26] - 'N')) != 0)
                        {
                            s.CheckEndTag("ECUC-VALIDATION-CONDITION");
                        }
                        s.cursor += 27;
                        // A '>' right after the name is consumed directly; any other text before
                        // the close is left to SkipTagClose.
                        if (pszXml[s.cursor] == '>')
                        {
                            s.cursor++;
                        }
                        else
                        {
                            s.SkipTagClose();
                        }
                    }
                }
                if (newInstance.m_ECUC_VALIDATION_CONDITION != null)
                {
                    // The count is final at this point, so unused list capacity is released.
                    newInstance.m_ECUC_VALIDATION_CONDITION.TrimExcess();
                }
                s.nXmlStackPtr--;
                // Leaves the cursor on the container's own end tag for the caller.
                s.SkipWhitespaces();
            }
            else
            {
                s.SkipWhitespaces();
            }
            return newInstance;
        }

    }
}
