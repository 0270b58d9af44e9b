/*
 * Reads and writes a SHORT-NAME-FRAGMENTS container whose only content is a sequence of
 * SHORT-NAME-FRAGMENT child elements. WriteElement writes the start tag on its own line, each
 * non-null child and then the end tag. Parse closes the start tag, then reads children one after
 * another through SHORT_NAME_FRAGMENT.Parse, consuming each child's end tag. It stops at the first
 * thing that is not a fragment start tag, and adjusts the scanner's Depth and TagStack while doing
 * so.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when the parsed element has no children; an empty or null list writes only
        /// the start and end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS()
        {
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteElement(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            int capacity = 5 + sTag.Length;
            sbXml.Reserve((uint)capacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // Null entries in the list are skipped rather than written as empty elements.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
                {
                    if (fragment != null)
                    {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (Scanner scanner = new Scanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return Parse(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Leaves the container's own closing tag for the caller, which bScanEndTag signals.
        /// </summary>
        internal static DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS Parse(Scanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS rv = new DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (CharAt(s, 0) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.CloseStartTag();
            }

            // A start tag with no content produces an object whose list is null.
            if (!bScanEndTag)
            {
                s.SkipWhitespace();
                return rv;
            }

            // Pushes the expected child name for the duration of the loop; the matching Depth--
            // below restores the previous level.
            s.Depth++;
            s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
            for (;;)
            {
                s.SkipWhitespace();
                s.EnsureAvailable(21);
                // Twenty-one characters covers the 20 of "<SHORT-NAME-FRAGMENT" plus the one after
                // it. IsNameEnd at offset 20 rejects longer names such as "<SHORT-NAME-FRAGMENTS",
                // so the loop also stops at the container's own end tag.
                if (!MatchesAt(s, 0, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20u))
                    break;

                s.Position += 20u;
                if (rv.m_SHORT_NAME_FRAGMENT == null)
                    rv.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                bool bChildEndTag;
                rv.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bChildEndTag));
                // When the child has content, its closing "</SHORT-NAME-FRAGMENT" (21 characters,
                // checked after requesting 22) must follow. A bare '>' is consumed; anything else
                // up to the end of the tag is skipped.
                if (bChildEndTag)
                {
                    s.EnsureAvailable(22);
                    if (!MatchesAt(s, 0, "</SHORT-NAME-FRAGMENT"))
                        s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
                    s.Position += 21u;
                    if (CharAt(s, 0) == '>')
                        s.Position++;
                    else
                        s.SkipTagRest();
                }
            }
            // Releases spare list capacity once all children have been read.
            if (rv.m_SHORT_NAME_FRAGMENT != null)
                rv.m_SHORT_NAME_FRAGMENT.TrimExcess();
            s.Depth--;
            s.SkipWhitespace();
            return rv;
        }

        private static unsafe ushort CharAt(Scanner s, uint offset)
        {
            return *(ushort*)((byte*)(void*)s.Buffer + (s.Position + offset) * 2ul);
        }

        private static bool MatchesAt(Scanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != text[i])
                    return false;
            }
            return true;
        }
    }
}
