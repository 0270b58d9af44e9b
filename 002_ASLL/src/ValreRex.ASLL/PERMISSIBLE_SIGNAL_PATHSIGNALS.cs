/*
 * Writes and parses an element that holds a list of SWC_TO_SWC_SIGNAL children. WriteXml writes
 * the opening tag, hands each non-null child to that child's ToXml, then writes the closing tag;
 * ToXml adds a trailing CRLF. Parsing works on one shared XmlScanner. The string overload creates
 * the scanner. The pointer-based overload moves its m_iIndex, m_iTagLevel and m_Stack forward and
 * calls SWC_TO_SWC_SIGNAL.FromXml for each child. When that call reports that the child's closing
 * tag was left unread, this overload consumes it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERMISSIBLE_SIGNAL_PATHSIGNALS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class PERMISSIBLE_SIGNAL_PATHSIGNALS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns a list; WriteXml treats
        /// null as an element with no children.
        /// </summary>
        protected List<SWC_TO_SWC_SIGNAL> m_SWC_TO_SWC_SIGNAL;
        public List<SWC_TO_SWC_SIGNAL> SWC_TO_SWC_SIGNAL
        {
            get
            {
                return m_SWC_TO_SWC_SIGNAL;
            }
            set
            {
                m_SWC_TO_SWC_SIGNAL = value;
            }
        }
        /// <summary>
        /// WriteXml ends right after the closing tag, so the CRLF is added only by this public
        /// wrapper.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Space is reserved only for the opening tag and its line break; the children and the
            // closing tag are written afterwards.
            sbXml.VerifyWriteable((uint)(5 + sTag.Length));
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // A null list and null entries are both skipped, so the output is still an opening and
            // closing pair with only non-null children between them.
            if (m_SWC_TO_SWC_SIGNAL != null)
            foreach (SWC_TO_SWC_SIGNAL Obj in m_SWC_TO_SWC_SIGNAL)
                if (Obj != null)
                {
                    Obj.ToXml(sbXml, "SWC-TO-SWC-SIGNAL", "SWC-TO-SWC-SIGNAL");
                }
            sbXml.Add("</", sTag, ">");
        }
        /// <summary>
        /// Parses a whole string; the end-tag flag from the inner overload is discarded.
        /// </summary>
        public static PERMISSIBLE_SIGNAL_PATHSIGNALS FromXml(string sXml)
        {
            using (XmlScanner XmlScanner = new XmlScanner(sXml, "SIGNALS", false))
                return FromXml(XmlScanner, out bool bScanEndTag);
        }
        /// <summary>
        /// Expects the scanner to sit on the character just after the element name. bScanEndTag
        /// comes back false only when IfEndTagSkip returns false, and in that case no children are
        /// read.
        /// </summary>
        internal static unsafe PERMISSIBLE_SIGNAL_PATHSIGNALS FromXml(XmlScanner XmlScanner, out bool bScanEndTag)
        {
            PERMISSIBLE_SIGNAL_PATHSIGNALS sXml = new PERMISSIBLE_SIGNAL_PATHSIGNALS();
            bScanEndTag = true;
            // Reads the UTF-16 character at m_iIndex. A '>' is consumed directly; anything else is
            // passed to IfEndTagSkip.
            if (*(ushort*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex) * sizeof(char))) != '>')
                bScanEndTag = XmlScanner.IfEndTagSkip();
            else
                XmlScanner.m_iIndex++;
            if (bScanEndTag)
            {
                // Pushes a level with the expected child name; the level is popped again once the
                // loop ends.
                XmlScanner.m_iTagLevel++;
                XmlScanner.m_Stack[XmlScanner.m_iTagLevel] = "SWC-TO-SWC-SIGNAL";
                while (true)
                {
                    XmlScanner.SkipWhiteSpace();
                    XmlScanner.VerifyReadable(19);
                    // The non-short-circuit | evaluates every comparison against fixed patterns at
                    // '<' and the 17 characters after it. DetectSkipEndTag(18) is called only when
                    // all of them match. Any mismatch ends the loop and leaves the index on that
                    // content.
                    if (*(ushort*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex)) * sizeof(char)) != '<'
                        | *(ulong*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex + 1u)) * sizeof(char)) != 0x002D004300570053uL
                        | *(ulong*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex + 5u)) * sizeof(char)) != 0x0053002D004F0054uL
                        | *(ulong*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex + 9u)) * sizeof(char)) != 0x0053002D00430057uL
                        | *(ulong*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex + 13u)) * sizeof(char)) != 0x0041004E00470049uL
                        | *(ushort*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex + 17u)) * sizeof(char)) != 'L'
                        || !XmlScanner.DetectSkipEndTag(18u))
                        break;
                    // Moves past the 18 matched characters, so the child parser starts right after
                    // them.
                    XmlScanner.m_iIndex += 18;
                    if (sXml.m_SWC_TO_SWC_SIGNAL == null) sXml.m_SWC_TO_SWC_SIGNAL = new List<SWC_TO_SWC_SIGNAL>();
                    sXml.m_SWC_TO_SWC_SIGNAL.Add(ValreRex.ASLL.SWC_TO_SWC_SIGNAL.FromXml(XmlScanner, out bool b));
                    // When b is true, the child's closing tag has not been consumed; it is checked
                    // here, and a mismatch calls SyntaxError.
                    if (b)
                    {
                        XmlScanner.VerifyReadable(20);
                        if (*(uint*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex)) * sizeof(char)) != 0x002F003Cu
                            | *(ulong*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex + 2u)) * sizeof(char)) != 0x002D004300570053uL
                            | *(ulong*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex + 6u)) * sizeof(char)) != 0x0053002D004F0054uL
                            | *(ulong*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex + 10u)) * sizeof(char)) != 0x0053002D00430057uL
                            | *(ulong*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex + 14u)) * sizeof(char)) != 0x0041004E00470049uL
                            | *(ushort*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex + 18u)) * sizeof(char)) != 'L')
                            XmlScanner.SyntaxError("SWC-TO-SWC-SIGNAL");
                        XmlScanner.m_iIndex += 19;
                        // After the 19 matched characters, a '>' is consumed directly; otherwise
                        // ScanEndTag handles the rest of the tag.
                        if (*(ushort*)((ulong)XmlScanner.m_pSource + ((uint)(XmlScanner.m_iIndex) * sizeof(char))) == '>') XmlScanner.m_iIndex++;
                        else
                            XmlScanner.ScanEndTag();
                    }
                }
                // Shrinks the list's capacity to its count once no more children follow.
                if (sXml.m_SWC_TO_SWC_SIGNAL != null) sXml.m_SWC_TO_SWC_SIGNAL.TrimExcess();
                XmlScanner.m_iTagLevel--;
                XmlScanner.SkipWhiteSpace();
            }
            else
                XmlScanner.SkipWhiteSpace();
            return sXml;
        }
    }
}
