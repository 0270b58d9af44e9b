/*
 * Serializes and parses an XML element that holds a sequence of I-SIGNAL-TRIGGERING children.
 * Writing delegates each non-null list entry to its ToXml. Reading scans the scanner's character
 * buffer for repeated copies of that single child name, stopping at the first non-match. It passes
 * each match to I_SIGNAL_TRIGGERING.ReadXml and verifies its closing tag. Only one child name
 * exists, so Depth and TagStack are set once around the whole loop rather than per attempt.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
    {
        /// <summary>
        /// Null until the first child is read, so an element with no children reads back as null,
        /// not empty.
        /// </summary>
        protected List<I_SIGNAL_TRIGGERING> m_I_SIGNAL_TRIGGERING;

        public List<I_SIGNAL_TRIGGERING> I_SIGNAL_TRIGGERING
        {
            get { return m_I_SIGNAL_TRIGGERING; }
            set { m_I_SIGNAL_TRIGGERING = value; }
        }

        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            Guard.Check();
            WriteXmlBody(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlBody(Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            int length = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_I_SIGNAL_TRIGGERING != null)
            {
                foreach (I_SIGNAL_TRIGGERING triggering in m_I_SIGNAL_TRIGGERING)
                {
                    // Null entries are skipped and produce no output.
                    if (triggering != null)
                    {
                        triggering.ToXml(sbXml, "I-SIGNAL-TRIGGERING", "I-SIGNAL-TRIGGERING");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static FLEXRAY_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS FromXml(string sXml)
        {
            Guard.Check();
            // The scanner is opened with root tag I-SIGNAL-TRIGGERINGS and disposed after reading;
            // the end-tag flag is discarded.
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "I-SIGNAL-TRIGGERINGS", false))
            return ReadXml(reader, out _);
        }

        internal unsafe static FLEXRAY_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FLEXRAY_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS result = new FLEXRAY_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS();
            bScanEndTag = true;
            // If the character at Position is 62, the scanner steps over it. Otherwise
            // SkipAttributesUntilTagEnd consumes attributes and decides whether children are read.
            if (*((ushort*)s.Buffer + s.Position) == 62)
            {
                ++s.Position;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            if (bScanEndTag)
            {
                // The child name stays on TagStack for the whole loop and is popped after it ends.
                ++s.Depth;
                s.TagStack[s.Depth] = "I-SIGNAL-TRIGGERING";
                while (true)
                {
                    s.SkipWhitespace();
                    // The name comparison reads through offset 19 and IsTagNameEnd checks offset
                    // 20, so 21 characters must be available.
                    s.EnsureCapacity(21);
                    // Packed reads are subtracted from constants and OR-ed, so a nonzero result
                    // means a mismatch. Any other element or a closing tag ends the loop, leaving
                    // the scanner at it.
                    if (*((ushort*)s.Buffer + s.Position) != 60 || *((ushort*)s.Buffer + (s.Position + 1U)) != 73 || (*(long*)((ushort*)s.Buffer + (s.Position + 1U)) - 20548029785112649L | *(long*)((ushort*)s.Buffer + (s.Position + 5U)) - 21392377407995975L | *(long*)((ushort*)s.Buffer + (s.Position + 9U)) - 20548025492701229L | *(long*)((ushort*)s.Buffer + (s.Position + 13U)) - 23081244447670343L | (long)(*(uint*)((ushort*)s.Buffer + (s.Position + 17U)) - 5111881U) | (long)(uint)(*((ushort*)s.Buffer + (s.Position + 19U)) - 71)) != 0L || !s.IsTagNameEnd(20U))
                    {
                        break;
                    }
                    // Moves past the child's name so its ReadXml starts at its attributes or tag
                    // end.
                    s.Position += 20U;
                    if (result.m_I_SIGNAL_TRIGGERING == null)
                    {
                        result.m_I_SIGNAL_TRIGGERING = new List<I_SIGNAL_TRIGGERING>();
                    }
                    bool hasEndTag;
                    // Whatever the child ReadXml returns is appended, in document order.
                    result.m_I_SIGNAL_TRIGGERING.Add(ValreRex.ASLL.I_SIGNAL_TRIGGERING.ReadXml(s, out hasEndTag));
                    if (hasEndTag)
                    {
                        // The closing check reads through offset 20, and the tag-end test looks
                        // one past the 21-character skip, hence 22.
                        s.EnsureCapacity(22);
                        // A mismatch between this closing tag and the child's name throws rather
                        // than continuing.
                        if (((long)(*(uint*)((ushort*)s.Buffer + s.Position) - 3080252U) | *(long*)((ushort*)s.Buffer + (s.Position + 2U)) - 20548029785112649L | *(long*)((ushort*)s.Buffer + (s.Position + 6U)) - 21392377407995975L | *(long*)((ushort*)s.Buffer + (s.Position + 10U)) - 20548025492701229L | *(long*)((ushort*)s.Buffer + (s.Position + 14U)) - 23081244447670343L | (long)(*(uint*)((ushort*)s.Buffer + (s.Position + 18U)) - 5111881U) | (long)(uint)(*((ushort*)s.Buffer + (s.Position + 20U)) - 71)) != 0L)
                        {
                            s.ThrowEndTagMismatch("I-SIGNAL-TRIGGERING");
                        }
                        s.Position += 21U;
                        if (*((ushort*)s.Buffer + s.Position) == 62)
                        {
                            ++s.Position;
                        }
                        else
                        {
                            // When the character after the closing name is not 62, SkipToTagEnd
                            // advances to the end of that tag.
                            s.SkipToTagEnd();
                        }
                    }
                }
                // Shrinks the list's capacity to its count once reading of children is finished.
                if (result.m_I_SIGNAL_TRIGGERING != null)
                {
                    result.m_I_SIGNAL_TRIGGERING.TrimExcess();
                }
                // Pops the child name before the whitespace skip so the caller sees its own depth.
                --s.Depth;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
