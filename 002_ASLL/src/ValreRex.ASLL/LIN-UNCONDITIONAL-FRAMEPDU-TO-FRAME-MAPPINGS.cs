/*
 * Writes a list of child items as XML text and reads it back. ToXml and WriteElement emit an
 * opening tag, then hand each non-null item to the item type's own ToXml, then close the tag.
 * FromXml wraps a string in a scanner and passes it to ReadElement. ReadElement recognises
 * consecutive child elements by comparing raw buffer characters against fixed constants, and lets
 * the item type's ReadElement parse each body. All readers share the scanner's Position and Level,
 * so each must leave Position just past what it consumed and restore Level before it returns.
 */
using ValreRex.Xml.Dialects.File_LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS;
using System;
using static Protection;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS
    {
        /// <summary>
        /// Stays null until an item is read or a list is assigned. Writers skip both a null list
        /// and null entries, so an empty or null list produces only the opening and closing tags.
        /// </summary>
        protected List<PDU_TO_FRAME_MAPPING> m_PDU_TO_FRAME_MAPPING;
        public List<PDU_TO_FRAME_MAPPING> PDU_TO_FRAME_MAPPING { get { return m_PDU_TO_FRAME_MAPPING; } set { m_PDU_TO_FRAME_MAPPING = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            WriteElement(sbXml, sTag);
            // The public entry adds a line break after the element; WriteElement itself does not
            // append one here.
            sbXml.Append('\r', '\n');
        }
        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            // The 5 + length reservation covers '<', the tag, '>', CR and LF with one character to
            // spare; a 21-character tag reserves 26.
            int nTags = 5 + sTag.Length;
            sbXml.EnsureCapacity((UInt32)nTags);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Null entries are skipped silently, so they are lost after a write and re-read.
            if (m_PDU_TO_FRAME_MAPPING != null) foreach (PDU_TO_FRAME_MAPPING oPduToFrameMapping in m_PDU_TO_FRAME_MAPPING)
                    if (oPduToFrameMapping != null) oPduToFrameMapping.ToXml(sbXml, "PDU-TO-FRAME-MAPPING", "PDU-TO-FRAME-MAPPING");
            sbXml.AppendEndTag(sTag);
        }

        public static LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS FromXml(string sXml)
        {
            Guard.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PDU-TO-FRAME-MAPPINGS", false))
            {
                bool bEndTag;
                // The end-tag flag is discarded; only the parsed object is returned.
                return ReadElement(scanner, out bEndTag);
            }
        }

        internal unsafe static LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS ReadElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS = new LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS();
            // On entry Position sits just after the opening tag name. A '>' means there are no
            // attributes. Otherwise, if ScanEndOfAttributes returns false, the body loop is
            // skipped and the object comes back with a null list.
            bScanEndTag = true;
            if (scanner.Buffer[scanner.Position] == '>') scanner.Position++;
            else bScanEndTag = scanner.ScanEndOfAttributes();
            if (bScanEndTag)
            {
                scanner.Level++;
                // Records the expected child name at the new depth. Level is decremented after the
                // loop so the depth matches the caller's again.
                scanner.Levels[scanner.Level] = "PDU-TO-FRAME-MAPPING";
                for (; ; )
                {
                    scanner.SkipSpace();
                    // Buffers enough characters for the unchecked reads below. The last long read
                    // starts at +17 and covers four characters (+17 to +20), and IsTagEnd looks at
                    // +21, so 22 are needed.
                    scanner.EnsureAvailable(22);
                    // Each long read takes four UTF-16 characters. Subtracting a constant and
                    // OR-ing the differences gives zero only when all twenty characters after '<'
                    // match. IsTagEnd(21) then checks the character that follows. Any other
                    // element ends the loop.
                    if (scanner.Buffer[scanner.Position] == '<' && scanner.Buffer[scanner.Position + 1] == 'P' && (*(long*)(scanner.Buffer + scanner.Position + 1) - 0x002D005500440050L | *(long*)(scanner.Buffer + scanner.Position + 5) - 0x0046002D004F0054L | *(long*)(scanner.Buffer + scanner.Position + 9) - 0x0045004D00410052L | *(long*)(scanner.Buffer + scanner.Position + 13) - 0x00500041004D002DL | *(long*)(scanner.Buffer + scanner.Position + 17) - 0x0047004E00490050L) == 0L && scanner.IsTagEnd(21u))
                    {
                        // Skips '<' and the name, so the item reader starts just after a tag name,
                        // as this method did.
                        scanner.Position += 21u;
                        if (LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS.m_PDU_TO_FRAME_MAPPING == null) LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS.m_PDU_TO_FRAME_MAPPING = new List<PDU_TO_FRAME_MAPPING>();
                        bool bItemEndTag;
                        // The child reader moves the shared Position through the item body. Its
                        // flag tells whether a closing tag still has to be consumed here.
                        LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS.m_PDU_TO_FRAME_MAPPING.Add(ValreRex.ASLL.PDU_TO_FRAME_MAPPING.ReadElement(scanner, out bItemEndTag));
                        if (bItemEndTag)
                        {
                            scanner.EnsureAvailable(23);
                            // This runs the same subtract-and-OR test on a four-byte pair plus
                            // five longs, so it reads up to +21. The 23 characters ensured above
                            // also cover the '>' test at +22 after the 22-character advance. A
                            // mismatch reports a missing end tag for the item.
                            if (((long)(*(uint*)(scanner.Buffer + scanner.Position) - 0x002F003Cu) | *(long*)(scanner.Buffer + scanner.Position + 2) - 0x002D005500440050L | *(long*)(scanner.Buffer + scanner.Position + 6) - 0x0046002D004F0054L | *(long*)(scanner.Buffer + scanner.Position + 10) - 0x0045004D00410052L | *(long*)(scanner.Buffer + scanner.Position + 14) - 0x00500041004D002DL | *(long*)(scanner.Buffer + scanner.Position + 18) - 0x0047004E00490050L) != 0L)
                                scanner.ReportMissingEndTag("PDU-TO-FRAME-MAPPING");
                            scanner.Position += 22u;
                            if (scanner.Buffer[scanner.Position] == '>') scanner.Position++;
                            else scanner.ScanTagClose();
                        }
                    }
                    else break;
                }
                // Trims capacity to the count once reading stops. If no item matched, the list
                // stays null.
                if (LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS.m_PDU_TO_FRAME_MAPPING != null) LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS.m_PDU_TO_FRAME_MAPPING.TrimExcess();
                scanner.Level--;
                scanner.SkipSpace();
            }
            else scanner.SkipSpace();
            return LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS;
        }
    }
}
