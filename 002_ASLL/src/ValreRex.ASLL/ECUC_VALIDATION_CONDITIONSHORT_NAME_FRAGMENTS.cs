/*
 * Writes and reads a container element whose body is a sequence of SHORT_NAME_FRAGMENT children.
 * On output, ToXml produces the opening tag, delegates each non-null fragment to its own ToXml,
 * closes the tag and adds a line break. On input, FromXml builds a scanner over the string, and
 * ReadXml finishes the start tag and then repeatedly recognizes child start tags by comparing
 * fixed byte patterns. Each recognized child is parsed by SHORT_NAME_FRAGMENT.ReadXml, and its end
 * tag is verified here. The scanner's position and tag-level stack are shared with those child
 * readers, and ReadXml raises the level on entry and lowers it when the loop ends.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
    public partial class ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first fragment is parsed or a list is assigned. ReadXml never creates an
        /// empty list, so a container with no children leaves this null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
            set => m_SHORT_NAME_FRAGMENT = value;
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlHelperRuntime.EnsureInitialized();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Capacity for the opening tag: the name plus five characters, enough for '<', '>' and
            // the CR LF pair written immediately after.
            int context = 5 + sTag.Length;
            sbXml.EnsureCapacity(unchecked((uint)context));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.WriteEndTag(sTag);
        }
        public static ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            XmlHelperRuntime.EnsureInitialized();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return ReadXml(s, out _);
        }
        internal static unsafe ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            var res = new ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // When '>' is not at the current position, SkipToStartTagEnd moves past the remaining
            // start-tag content. Its false result means no body or end tag follows, and only
            // whitespace is skipped.
            if (1ul * s.m_pBuf[s.m_pos] == '>') s.m_pos++;
            else bScanEndTag = s.SkipToStartTagEnd();
            if (bScanEndTag)
            {
                // Raises the scanner's nesting level and records the expected child name there.
                // Lowering it after the loop keeps the stack balanced for the parent reader.
                s.m_curtag++;
                s.m_strLvlTags[s.m_curtag] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    s.SkipWhitespace();
                    // Ensures the buffer holds enough bytes for the chain of long, uint and ushort
                    // reads below.
                    s.EnsureAvailable(21);
                    // The first two character checks cheaply reject most input before the wide
                    // comparison. Each read minus its constant is OR-ed into one value that is
                    // zero only on a full match. IsTagNameEnd confirms the name stops at that
                    // length, so a longer tag with the same prefix is not taken as a child.
                    if ((1ul * s.m_pBuf[s.m_pos] == '<') && (1ul * s.m_pBuf[s.m_pos + 1] == 'S') && ((*(long*)(&s.m_pBuf[s.m_pos + 1]) - 23081287397408851L |
                     *(long*)(&s.m_pBuf[s.m_pos + 5]) - 18296208496590932L |
                     *(long*)(&s.m_pBuf[s.m_pos + 9]) - 19703441647796301L |
                     *(long*)(&s.m_pBuf[s.m_pos + 13]) - 21673878153658450L |
                     (*(uint*)(&s.m_pBuf[s.m_pos + 17]) - 5111877) |
                     (*(ushort*)(&s.m_pBuf[s.m_pos + 19]) - 84)) == 0) && s.IsTagNameEnd(20))
                    {
                        // Advances by the same count that IsTagNameEnd checked, leaving the
                        // scanner on whatever follows the name for the child reader.
                        s.m_pos += 20;
                        if (res.m_SHORT_NAME_FRAGMENT == null) res.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        // The out flag tells whether the child consumed only its start tag and
                        // still has a closing tag pending.
                        res.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out var bScanEndTagst00000));
                        if (bScanEndTagst00000)
                        {
                            s.EnsureAvailable(22);
                            // Verifies the pending closing tag with one OR of differences over
                            // several reads; any mismatch throws with the expected child name.
                            if (((*(uint*)(&s.m_pBuf[s.m_pos]) - 3080252) |
                             *(long*)(&s.m_pBuf[s.m_pos + 2]) - 23081287397408851L |
                             *(long*)(&s.m_pBuf[s.m_pos + 6]) - 18296208496590932L |
                             *(long*)(&s.m_pBuf[s.m_pos + 10]) - 19703441647796301L |
                             *(long*)(&s.m_pBuf[s.m_pos + 14]) - 21673878153658450L |
                             (*(uint*)(&s.m_pBuf[s.m_pos + 18]) - 5111877) |
                             (*(ushort*)(&s.m_pBuf[s.m_pos + 20]) - 84)) != 0) s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
                            s.m_pos += 21;
                            // Accepts '>' immediately after the name. Otherwise SkipToTagClose
                            // advances to the tag's close.
                            if (1ul * s.m_pBuf[s.m_pos] == '>') s.m_pos++;
                            else s.SkipToTagClose();
                        }
                        continue;
                    }
                    // Reached for the parent's end tag or any other element. Both are left
                    // unconsumed for the caller.
                    break;
                }
                // Once parsing is finished, releases unused list capacity.
                if (res.m_SHORT_NAME_FRAGMENT != null) res.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.m_curtag--;

                s.SkipWhitespace();
            }
            else s.SkipWhitespace();

            return res;
        }
    }
}
