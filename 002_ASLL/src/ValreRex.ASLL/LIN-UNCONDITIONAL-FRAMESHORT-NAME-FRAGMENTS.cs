/*
 * Serialises a list of name-fragment items to XML text and parses it back. The writing side emits
 * an opening tag, each non-null entry through the entry's own ToXml, and a closing tag. FromXml
 * builds a scanner over a string and calls ReadElement. ReadElement loops over child elements
 * whose names it matches with unchecked pointer comparisons, delegating each body to the item
 * type's ReadElement. The scanner's Position and Level are shared state, so every reader must
 * leave Position after its own input and undo its Level change.
 */
using ValreRex.Xml.Dialects.File_LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS;
using System;
using static Protection;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first parsed item or an assignment. A null list and null entries are both
        /// skipped on write.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            WriteElement(sbXml, sTag);
            // Only ToXml adds this trailing line break; WriteElement ends at the closing tag.
            sbXml.Append('\r', '\n');
        }
        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves '<', the tag, '>', CR and LF plus one spare; a 20-character tag reserves
            // 25.
            int nTags = 5 + sTag.Length;
            sbXml.EnsureCapacity((UInt32)nTags);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Null entries are dropped silently during writing.
            if (m_SHORT_NAME_FRAGMENT != null) foreach (SHORT_NAME_FRAGMENT oShortNameFragment in m_SHORT_NAME_FRAGMENT)
                    if (oShortNameFragment != null) oShortNameFragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.AppendEndTag(sTag);
        }

        public static LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Guard.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bEndTag;
                // The flag from ReadElement is not used; the scanner is disposed when the using
                // block exits, even on an exception.
                return ReadElement(scanner, out bEndTag);
            }
        }

        internal unsafe static LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS ReadElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS = new LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS();
            // Position is just past the opening tag name. A '>' means no attributes. When
            // ScanEndOfAttributes returns false, no children are read and the list remains null.
            bScanEndTag = true;
            if (scanner.Buffer[scanner.Position] == '>') scanner.Position++;
            else bScanEndTag = scanner.ScanEndOfAttributes();
            if (bScanEndTag)
            {
                scanner.Level++;
                // Stores the expected child name for the new depth; the matching decrement follows
                // the loop.
                scanner.Levels[scanner.Level] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    scanner.SkipSpace();
                    // The reads below reach +20: four longs cover +1 to +16, a uint covers +17 and
                    // +18, a single char is read at +19, and IsTagEnd looks at +20. That makes 21
                    // characters.
                    scanner.EnsureAvailable(21);
                    // Subtracting each expected constant and OR-ing the results is zero only when
                    // all nineteen characters after '<' match. IsTagEnd(20) then checks the next
                    // character. Any mismatch breaks out of the loop.
                    if (scanner.Buffer[scanner.Position] == '<' && scanner.Buffer[scanner.Position + 1] == 'S' && (*(long*)(scanner.Buffer + scanner.Position + 1) - 0x0052004F00480053L | *(long*)(scanner.Buffer + scanner.Position + 5) - 0x0041004E002D0054L | *(long*)(scanner.Buffer + scanner.Position + 9) - 0x0046002D0045004DL | *(long*)(scanner.Buffer + scanner.Position + 13) - 0x004D004700410052L | (long)(*(uint*)(scanner.Buffer + scanner.Position + 17) - 0x004E0045u) | (long)(uint)(scanner.Buffer[scanner.Position + 19] - 'T')) == 0L && scanner.IsTagEnd(20u))
                    {
                        // Advances past '<' and the nineteen-character name before the item reader
                        // takes over.
                        scanner.Position += 20u;
                        if (LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null) LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bItemEndTag;
                        // The item reader consumes the body through the shared scanner. Its flag
                        // says whether the closing tag remains to be matched here.
                        LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadElement(scanner, out bItemEndTag));
                        if (bItemEndTag)
                        {
                            scanner.EnsureAvailable(22);
                            // Here the reads span +0 to +20: a uint, four longs, a uint and one
                            // char. The 22 ensured characters also cover the '>' test at +21 after
                            // the 21-character advance. Any difference reports a missing end tag
                            // for the item.
                            if (((long)(*(uint*)(scanner.Buffer + scanner.Position) - 0x002F003Cu) | *(long*)(scanner.Buffer + scanner.Position + 2) - 0x0052004F00480053L | *(long*)(scanner.Buffer + scanner.Position + 6) - 0x0041004E002D0054L | *(long*)(scanner.Buffer + scanner.Position + 10) - 0x0046002D0045004DL | *(long*)(scanner.Buffer + scanner.Position + 14) - 0x004D004700410052L | (long)(*(uint*)(scanner.Buffer + scanner.Position + 18) - 0x004E0045u) | (long)(uint)(scanner.Buffer[scanner.Position + 20] - 'T')) != 0L)
                                scanner.ReportMissingEndTag("SHORT-NAME-FRAGMENT");
                            scanner.Position += 21u;
                            if (scanner.Buffer[scanner.Position] == '>') scanner.Position++;
                            else scanner.ScanTagClose();
                        }
                    }
                    else break;
                }
                // Releases spare capacity after the last item; nothing happens when no item was
                // found.
                if (LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                scanner.Level--;
                scanner.SkipSpace();
            }
            else scanner.SkipSpace();
            return LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS;
        }
    }
}
