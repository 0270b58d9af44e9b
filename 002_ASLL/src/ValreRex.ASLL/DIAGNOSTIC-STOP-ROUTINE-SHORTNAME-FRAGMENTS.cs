/*
 * Reads and writes a container element in XML that holds a sequence of SHORT-NAME-FRAGMENT
 * children, following the same pattern as the other container types. Writing emits the start tag,
 * each non-null child through SHORT_NAME_FRAGMENT.ToXml, and the closing tag. Parsing delegates
 * each child to SHORT_NAME_FRAGMENT.ParseXml and verifies that child's closing tag here. With no
 * children, the list stays null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STOP_ROUTINE_SHORTNAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Created on the first parsed child only, so an element without fragments leaves it null;
        /// null entries are skipped on output.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { set { m_SHORT_NAME_FRAGMENT = value; } get { return m_SHORT_NAME_FRAGMENT; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.Check()
;
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only '<', the tag and '>' with CR LF are reserved here; each child reserves its own
            // space.
            int iLen = 5 + (sTag.Length);
            sbXml.EnsureCapacity((UInt32)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                for(int i=0; i < m_SHORT_NAME_FRAGMENT.Count; i++)
                {
                    if (m_SHORT_NAME_FRAGMENT[i] != null)
                        m_SHORT_NAME_FRAGMENT[i].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.CloseTag(sTag);
        }
        public static DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LibraryGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Has no attributes to read, so ScanTagEnd handles whatever lies before the end of the
        /// start tag and decides whether children follow.
        /// </summary>
        internal static unsafe DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS pRet = new DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.pPtr[s.iPtr] == '>')
                s.iPtr++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                // The expected child name stays on the scanner's tag stack while children are read
                // and is popped afterwards; the increment and decrement must stay paired.
                s.iTag++;
                s.aTagStack[s.iTag] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // Twenty-one characters cover the reads up to offset 19 (four 64-bit words,
                    // one 32-bit word and a single character) plus the IsTagNameEnd check at
                    // offset 20, which rejects longer names that share the prefix.
                    s.EnsureCapacity(21);
                    // The first non-matching construct, such as the container's own closing tag or
                    // a different element, ends the loop and leaves the cursor there.
                    if (s.pPtr[s.iPtr] != '<' ||
                        s.pPtr[s.iPtr + 1] != 'S' ||
                        ((*(Int64*)&s.pPtr[s.iPtr + 1] ^ 0x0052004F00480053) |
                         (*(Int64*)&s.pPtr[s.iPtr + 5] ^ 0x0041004E002D0054) |
                         (*(Int64*)&s.pPtr[s.iPtr + 9] ^ 0x0046002D0045004D) |
                         (*(Int64*)&s.pPtr[s.iPtr + 13] ^ 0x004D004700410052) |
                         (*(UInt32*)&s.pPtr[s.iPtr + 17] ^ 0x004E0045u) |
                         s.pPtr[s.iPtr + 19] ^ 0x54) != 0 ||
                        !s.IsTagNameEnd(20))
                        break;
                    // Moves past '<' and the 19-character name, so that the child parser begins at
                    // its attributes.
                    s.iPtr += 20;
                    if (pRet.m_SHORT_NAME_FRAGMENT == null)
                        pRet.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag2;
                    pRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s, out bScanEndTag2));
                    // If the child expects an end tag, the text must be exactly its closing tag or
                    // ThrowEndTagMismatch is raised. The 22-character reserve covers the 21
                    // compared characters and the check made after advancing.
                    if (bScanEndTag2)
                    {
                        s.EnsureCapacity(22);
                        if (((*(UInt32*)&s.pPtr[s.iPtr] ^ 0x002F003Cu) |
                            (*(Int64*)&s.pPtr[s.iPtr + 2] ^ 0x0052004F00480053) |
                            (*(Int64*)&s.pPtr[s.iPtr + 6] ^ 0x0041004E002D0054) |
                            (*(Int64*)&s.pPtr[s.iPtr + 10] ^ 0x0046002D0045004D) |
                            (*(Int64*)&s.pPtr[s.iPtr + 14] ^ 0x004D004700410052) |
                            (*(UInt32*)&s.pPtr[s.iPtr + 18] ^ 0x004E0045u) |
                            s.pPtr[s.iPtr + 20] ^ 0x54) != 0)
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        s.iPtr += 21;
                        // A '>' right after the name is consumed; otherwise SkipToTagClose
                        // advances the cursor past the tag close.
                        if (s.pPtr[s.iPtr] == '>')
                            s.iPtr++;
                        else
                            s.SkipToTagClose();
                    }
                }
                // Releases spare capacity after the last fragment has been added.
                if (pRet.m_SHORT_NAME_FRAGMENT != null)
                    pRet.m_SHORT_NAME_FRAGMENT.TrimExcess();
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
