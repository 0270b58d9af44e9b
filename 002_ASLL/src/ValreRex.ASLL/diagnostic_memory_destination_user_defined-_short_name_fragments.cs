/*
 * Writes a list of child records as XML wrapped in a caller-chosen tag, and reads such an element
 * back through an unsafe character scanner. ToXml and AppendXml emit the opening tag, each
 * non-null child and the end tag. FromXml wraps a string in a scanner and hands it to Scan. Scan
 * loops while the next element matches the child start tag, lets the child's own Scan read its
 * body, then consumes the matching end tag.
 */
using XmlChars = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_diagnostic_memory_destination_user_defined__short_name_fragments;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child was read or assigned; Scan creates it only on the first child.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            set => m_SHORT_NAME_FRAGMENT = value;
            get => m_SHORT_NAME_FRAGMENT;
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AppendXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void AppendXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space for the opening tag; a 10-character tag reserves 15.
            int iNeededCapacity = 5 + sTag.Length;
            sbXml.EnsureRoomFor((uint)iNeededCapacity);

            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT _ in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not survive a write and read back.
                    if (_ != null) { _.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The using block disposes the scanner, and the end-tag flag is discarded.
            using (XmlChars oXml = new XmlChars(sXml, "SHORT-NAME-FRAGMENTS", false))
                return Scan(oXml, out _);
        }

        internal static unsafe DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS Scan(XmlChars s, out bool bScanEndTag)
        {
            DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS oRecord =
                            new DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' means the element has a body; otherwise ScanForTag decides, and a false result
            // returns the record with a null list.
            if (
 s.chars[s.iCursor] == '>'
)
            {
                s.iCursor += 1;
            }
            else { bScanEndTag = s.ScanForTag(); }
            if (bScanEndTag)
            {
                // This push is paired with the decrement after the loop; both must stay in step.
                s.iTagStackCount++;
                s.tagStack[s.iTagStackCount] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpace();
                    // Guarantees the 21 characters read below through pointers are present.
                    s.EnsureRoomFor(21);
                    // Compares the characters in 8-byte and 4-byte chunks against constants.
                    // IsEndOfTagName stops a longer name with the same prefix from matching, and
                    // any other element ends the loop.
                    if (false == (s.chars[s.iCursor] == '<' &&
                        s.chars[s.iCursor + 1] == 'S' &&
                        *((long*)&s.chars[s.iCursor + 1]) == 23081287397408851 &&
                        *((long*)&s.chars[s.iCursor + 5]) == 18296208496590932 &&
                        *((long*)&s.chars[s.iCursor + 9]) == 19703441647796301 &&
                        *((long*)&s.chars[s.iCursor + 13]) == 21673878153658450 &&
                        *((int*)&s.chars[s.iCursor + 17]) == 5111877 &&
                        s.chars[s.iCursor + 19] == 'T' &&
                        s.IsEndOfTagName(20))) { break; }
                    s.iCursor += 20;
                    if (oRecord.m_SHORT_NAME_FRAGMENT == null)
                    { oRecord.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                    bool bChildEndTag;
                    oRecord.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bChildEndTag));
                    // A true flag means the child left its end tag for this loop to consume.
                    if (bChildEndTag)
                    {
                        s.EnsureRoomFor(22);
                        // ORing the differences gives zero only when every chunk matches, so a
                        // single test checks the whole end tag.
                        if (((*((int*)&s.chars[s.iCursor]) -
 3080252) |

(*((long*)&s.chars[s.iCursor + 2]) - 23081287397408851) |
(*((long*)&s.chars[s.iCursor + 6]) - 18296208496590932) |
(*((long*)&s.chars[s.iCursor + 10]) - 19703441647796301) |
(*((long*)&s.chars[s.iCursor + 14]) - 21673878153658450) |
(*((int*)&s.chars[s.iCursor + 18]) - 5111877) |
(s.chars[s.iCursor + 20] - 'T')) != 0)
                        { s.UnexpectedTag("SHORT-NAME-FRAGMENT"); }
                        s.iCursor += 21;
                        if (
 s.chars[s.iCursor] == '>'
)
                        {
                            s.iCursor += 1;
                        }
                        else { s.SkipPastTag(); }
                    }
                }
                // Shrinks the list's capacity to its count once parsing is done.
                if (oRecord.m_SHORT_NAME_FRAGMENT != null)
                { oRecord.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                s.iTagStackCount--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return oRecord;
        }

        public DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS() { }
    }
}
