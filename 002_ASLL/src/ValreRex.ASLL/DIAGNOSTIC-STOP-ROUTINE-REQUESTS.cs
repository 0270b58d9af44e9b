/*
 * Reads and writes a container element in XML that holds a sequence of DIAGNOSTIC-PARAMETER
 * children. WriteXml writes the start tag, each non-null child through its own ToXml, and then the
 * closing tag. ParseXml hands each child to DIAGNOSTIC_PARAMETER.ParseXml and checks that child's
 * closing tag itself. An element with no children parses to a null list.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STOP_ROUTINE_REQUESTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_STOP_ROUTINEREQUESTS
    {
        /// <summary>
        /// Created only when the first child is parsed, so an empty element leaves it null; null
        /// entries are skipped when writing.
        /// </summary>
        protected List<DIAGNOSTIC_PARAMETER> m_DIAGNOSTIC_PARAMETER;
        public List<DIAGNOSTIC_PARAMETER> DIAGNOSTIC_PARAMETER { set { m_DIAGNOSTIC_PARAMETER = value; } get { return m_DIAGNOSTIC_PARAMETER; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.Check()
;
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for '<', the tag and the '>' with CR LF; each child reserves its
            // own space when it writes.
            int iLen = 5 + (sTag.Length);
            sbXml.EnsureCapacity((UInt32)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_DIAGNOSTIC_PARAMETER != null)
            {
                for(int i=0; i < m_DIAGNOSTIC_PARAMETER.Count; i++)
                {
                    if (m_DIAGNOSTIC_PARAMETER[i] != null)
                        m_DIAGNOSTIC_PARAMETER[i].ToXml(sbXml, "DIAGNOSTIC-PARAMETER", "DIAGNOSTIC-PARAMETER");
                }
            }
            sbXml.CloseTag(sTag);
        }
        public static DIAGNOSTIC_STOP_ROUTINEREQUESTS FromXml(string sXml)
        {
            LibraryGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "REQUESTS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// The container has no attributes of its own, so anything before the end of the start tag
        /// is left to ScanTagEnd.
        /// </summary>
        internal static unsafe DIAGNOSTIC_STOP_ROUTINEREQUESTS ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_STOP_ROUTINEREQUESTS pRet = new DIAGNOSTIC_STOP_ROUTINEREQUESTS();
            bScanEndTag = true;
            if (s.pPtr[s.iPtr] == '>')
                s.iPtr++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack for the child loop
                // and pops it at the end; the push and pop must stay paired.
                s.iTag++;
                s.aTagStack[s.iTag] = "DIAGNOSTIC-PARAMETER";
                while (true)
                {
                    s.SkipWhitespace();
                    // Twenty-two characters cover the packed reads up to offset 20 and the
                    // IsTagNameEnd check at offset 21. That check stops a longer name that merely
                    // begins with the child name from matching.
                    s.EnsureCapacity(22);
                    // Anything that is not this child's start tag, such as another element or the
                    // container's closing tag, ends the loop with the cursor left on it.
                    if (s.pPtr[s.iPtr] != '<' ||
                        s.pPtr[s.iPtr + 1] != 'D' ||
                        ((*(Int64*)&s.pPtr[s.iPtr + 1] ^ 0x0047004100490044) |
                         (*(Int64*)&s.pPtr[s.iPtr + 5] ^ 0x00540053004F004E) |
                         (*(Int64*)&s.pPtr[s.iPtr + 9] ^ 0x0050002D00430049) |
                         (*(Int64*)&s.pPtr[s.iPtr + 13] ^ 0x004D004100520041) |
                         (*(Int64*)&s.pPtr[s.iPtr + 17] ^ 0x0052004500540045)) != 0 ||
                        !s.IsTagNameEnd(21))
                        break;
                    // Skips the '<' and the 20-character name, so that the child's ParseXml starts
                    // at its attributes.
                    s.iPtr += 21;
                    if (pRet.m_DIAGNOSTIC_PARAMETER == null)
                        pRet.m_DIAGNOSTIC_PARAMETER = new List<DIAGNOSTIC_PARAMETER>();
                    bool bScanEndTag2;
                    pRet.m_DIAGNOSTIC_PARAMETER.Add(ValreRex.ASLL.DIAGNOSTIC_PARAMETER.ParseXml(s, out bScanEndTag2));
                    // When the child expects an end tag, the next text must be exactly its closing
                    // tag or ThrowEndTagMismatch is raised. The 23-character reserve covers the 22
                    // compared characters and the check made after advancing.
                    if (bScanEndTag2)
                    {
                        s.EnsureCapacity(23);
                        if (((*(UInt32*)&s.pPtr[s.iPtr] ^ 0x002F003Cu) |
                            (*(Int64*)&s.pPtr[s.iPtr + 2] ^ 0x0047004100490044) |
                            (*(Int64*)&s.pPtr[s.iPtr + 6] ^ 0x00540053004F004E) |
                            (*(Int64*)&s.pPtr[s.iPtr + 10] ^ 0x0050002D00430049) |
                            (*(Int64*)&s.pPtr[s.iPtr + 14] ^ 0x004D004100520041) |
                            (*(Int64*)&s.pPtr[s.iPtr + 18] ^ 0x0052004500540045)) != 0)
                            s.ThrowEndTagMismatch("DIAGNOSTIC-PARAMETER");
                        s.iPtr += 22;
                        // A '>' directly after the name is consumed; otherwise SkipToTagClose
                        // moves past whatever comes before the tag close.
                        if (s.pPtr[s.iPtr] == '>')
                            s.iPtr++;
                        else
                            s.SkipToTagClose();
                    }
                }
                // Drops unused list capacity once all children have been read.
                if (pRet.m_DIAGNOSTIC_PARAMETER != null)
                    pRet.m_DIAGNOSTIC_PARAMETER.TrimExcess();
                s.iTag--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return pRet;
        }
    }
}
