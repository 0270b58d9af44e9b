/*
 * Serializes and parses an XML element whose children are an ordered, mixed list of CAN, Ethernet,
 * FlexRay and LIN frame triggerings, all held as ARIdentifiable items in one list. Writing walks
 * the list and hands each item to its own type's ToXml under that type's element name. Reading
 * works directly on the scanner's character buffer. After the start tag, it repeatedly tries the
 * four child names in a fixed order, passes the first match to that type's ReadXml and verifies
 * the closing tag. It stops at the first child it does not recognize. Depth and TagStack on the
 * scanner are raised for each attempt and lowered again afterwards.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_PHYSICAL_CHANNELFRAME_TRIGGERINGS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_PHYSICAL_CHANNELFRAME_TRIGGERINGS
    {
        /// <summary>
        /// Stays null until ReadXml meets the first recognized child, so an element with no
        /// recognized children reads back with a null list, not an empty one.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;

        /// <summary>
        /// The getter returns the stored list itself and the setter replaces the reference, so
        /// callers that mutate the returned list change what ToXml writes.
        /// </summary>
        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Runs Guard.Check first, then writes the element and ends it with CR LF; WriteXmlBody
        /// writes the same element without that final line break.
        /// </summary>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            Guard.Check();
            WriteXmlBody(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlBody(Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            // Reserves 5 + sTag.Length units before the opening tag is written; for example, a
            // 17-character tag reserves 22.
            int length = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // With a null list only the opening and closing tags are written.
            if (m_Choice != null)
                {
                // Each item is tested against all four types, and list order is kept in the
                // output. An item that is null or of none of these types matches no test and is
                // skipped without output.
                foreach (ARIdentifiable item in m_Choice)
                {
                    CAN_FRAME_TRIGGERING canTriggering = item as CAN_FRAME_TRIGGERING;
                    if (canTriggering != null)
                    {
                        canTriggering.ToXml(sbXml, "CAN-FRAME-TRIGGERING", "CAN-FRAME-TRIGGERING");
                    }
                    ETHERNET_FRAME_TRIGGERING ethernetTriggering = item as ETHERNET_FRAME_TRIGGERING;
                    if (ethernetTriggering != null)
                    {
                        ethernetTriggering.ToXml(sbXml, "ETHERNET-FRAME-TRIGGERING", "ETHERNET-FRAME-TRIGGERING");
                    }
                    FLEXRAY_FRAME_TRIGGERING flexRayTriggering = item as FLEXRAY_FRAME_TRIGGERING;
                    if (flexRayTriggering != null)
                    {
                        flexRayTriggering.ToXml(sbXml, "FLEXRAY-FRAME-TRIGGERING", "FLEXRAY-FRAME-TRIGGERING");
                    }
                    LIN_FRAME_TRIGGERING linTriggering = item as LIN_FRAME_TRIGGERING;
                    if (linTriggering != null)
                    {
                        linTriggering.ToXml(sbXml, "LIN-FRAME-TRIGGERING", "LIN-FRAME-TRIGGERING");
                    }
                }
            }
            // Closes the element opened above with the same sTag.
            sbXml.AppendEndTag(sTag);
        }

        public static FLEXRAY_PHYSICAL_CHANNELFRAME_TRIGGERINGS FromXml(string sXml)
        {
            Guard.Check();
            // The scanner is disposed by the using block after ReadXml returns, and the end-tag
            // flag is discarded.
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "FRAME-TRIGGERINGS", false))
            return ReadXml(reader, out _);
        }

        /// <summary>
        /// Expects the scanner to sit just after the element's start-tag name. bScanEndTag becomes
        /// the result of SkipAttributesUntilTagEnd when attributes follow; when it is false, no
        /// children are read and Choice stays null.
        /// </summary>
        internal unsafe static FLEXRAY_PHYSICAL_CHANNELFRAME_TRIGGERINGS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FLEXRAY_PHYSICAL_CHANNELFRAME_TRIGGERINGS result = new FLEXRAY_PHYSICAL_CHANNELFRAME_TRIGGERINGS();
            bScanEndTag = true;
            // If the character at Position is 62, the scanner steps over it and children follow.
            // Otherwise SkipAttributesUntilTagEnd consumes the attributes and reports whether
            // child content comes next.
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
                // Each pass reads at most one child, trying the CAN, Ethernet, FlexRay and LIN
                // names in that order and stopping at the first that matches.
                while (true)
                {
                    s.SkipWhitespace();
                    ARIdentifiable choice = null;
                    // The candidate name is pushed on TagStack only for the attempt and is popped
                    // by the Depth decrement below, whether or not it matched.
                    ++s.Depth;
                    s.TagStack[s.Depth] = "CAN-FRAME-TRIGGERING";
                    // The comparison below reads characters through offset 20 and IsTagNameEnd
                    // looks at offset 21, so 22 characters must be available.
                    s.EnsureCapacity(22);
                    // The first two characters are tested singly. Five overlapping 8-byte reads
                    // from offset 1 are then each subtracted from a constant and OR-ed, giving
                    // zero only when every read matches. IsTagNameEnd(21) rejects a longer name
                    // that merely starts the same way.
                    if (*((ushort*)s.Buffer + s.Position) == 60 && *((ushort*)s.Buffer + (s.Position + 1U)) == 67 && (*(long*)((ushort*)s.Buffer + (s.Position + 1U)) - 12666708963688515L | *(long*)((ushort*)s.Buffer + (s.Position + 5U)) - 21673852384968774L | *(long*)((ushort*)s.Buffer + (s.Position + 9U)) - 23081308870475845L | *(long*)((ushort*)s.Buffer + (s.Position + 13U)) - 19422078340366409L | *(long*)((ushort*)s.Buffer + (s.Position + 17U)) - 19985058358689874L) == 0L && s.IsTagNameEnd(21U))
                    {
                        // Moves past the name so the child's ReadXml starts at its attributes or
                        // tag end.
                        s.Position += 21U;
                        bool hasEndTag;
                        // hasEndTag reports whether the child left a closing tag to be consumed
                        // here.
                        choice = CAN_FRAME_TRIGGERING.ReadXml(s, out hasEndTag);
                        if (hasEndTag)
                        {
                            // The closing-tag check reads through offset 21 and the tag-end test
                            // then looks one character past the 22-character skip, hence 23.
                            s.EnsureCapacity(23);
                            // A 4-byte read covers the two characters before the name, and the
                            // same name constants follow shifted by one position. Any difference
                            // throws with this child's tag name instead of silently reading on.
                            if (((long)(*(uint*)((ushort*)s.Buffer + s.Position) - 3080252U) | *(long*)((ushort*)s.Buffer + (s.Position + 2U)) - 12666708963688515L | *(long*)((ushort*)s.Buffer + (s.Position + 6U)) - 21673852384968774L | *(long*)((ushort*)s.Buffer + (s.Position + 10U)) - 23081308870475845L | *(long*)((ushort*)s.Buffer + (s.Position + 14U)) - 19422078340366409L | *(long*)((ushort*)s.Buffer + (s.Position + 18U)) - 19985058358689874L) != 0L)
                            {
                                s.ThrowEndTagMismatch("CAN-FRAME-TRIGGERING");
                            }
                            s.Position += 22U;
                            if (*((ushort*)s.Buffer + s.Position) == 62)
                            {
                                ++s.Position;
                            }
                            else
                            {
                                // When the character after the closing name is not 62,
                                // SkipToTagEnd advances to the end of the closing tag.
                                s.SkipToTagEnd();
                            }
                        }
                    }
                    --s.Depth;
                    // Tried only when CAN did not match. The reads reach offset 25, IsTagNameEnd
                    // looks at offset 26, hence 27 characters.
                    if (choice == null)
                    {
                        ++s.Depth;
                        s.TagStack[s.Depth] = "ETHERNET-FRAME-TRIGGERING";
                        s.EnsureCapacity(27);
                        if (*((ushort*)s.Buffer + s.Position) == 60 && *((ushort*)s.Buffer + (s.Position + 1U)) == 69 && (*(long*)((ushort*)s.Buffer + (s.Position + 1U)) - 19422082636185669L | *(long*)((ushort*)s.Buffer + (s.Position + 5U)) - 23644194401550418L | *(long*)((ushort*)s.Buffer + (s.Position + 9U)) - 18296225678098477L | *(long*)((ushort*)s.Buffer + (s.Position + 13U)) - 23644091321745485L | *(long*)((ushort*)s.Buffer + (s.Position + 17U)) - 19985028293918802L | *(long*)((ushort*)s.Buffer + (s.Position + 21U)) - 21955361721417797L | (long)(uint)(*((ushort*)s.Buffer + (s.Position + 25U)) - 71)) == 0L && s.IsTagNameEnd(26U))
                        {
                            s.Position += 26U;
                            bool hasEndTag;
                            choice = ETHERNET_FRAME_TRIGGERING.ReadXml(s, out hasEndTag);
                            if (hasEndTag)
                            {
                                s.EnsureCapacity(28);
                                if (((long)(*(uint*)((ushort*)s.Buffer + s.Position) - 3080252U) | *(long*)((ushort*)s.Buffer + (s.Position + 2U)) - 19422082636185669L | *(long*)((ushort*)s.Buffer + (s.Position + 6U)) - 23644194401550418L | *(long*)((ushort*)s.Buffer + (s.Position + 10U)) - 18296225678098477L | *(long*)((ushort*)s.Buffer + (s.Position + 14U)) - 23644091321745485L | *(long*)((ushort*)s.Buffer + (s.Position + 18U)) - 19985028293918802L | *(long*)((ushort*)s.Buffer + (s.Position + 22U)) - 21955361721417797L | (long)(uint)(*((ushort*)s.Buffer + (s.Position + 26U)) - 71)) != 0L)
                                {
                                    s.ThrowEndTagMismatch("ETHERNET-FRAME-TRIGGERING");
                                }
                                s.Position += 27U;
                                if (*((ushort*)s.Buffer + s.Position) == 62)
                                {
                                    ++s.Position;
                                }
                                else
                                {
                                    s.SkipToTagEnd();
                                }
                            }
                        }
                        --s.Depth;
                    }
                    // Tried only when neither earlier name matched. The reads reach offset 24 and
                    // IsTagNameEnd looks at offset 25, so 26 characters are needed.
                    if (choice == null)
                    {
                        ++s.Depth;
                        s.TagStack[s.Depth] = "FLEXRAY-FRAME-TRIGGERING";
                        s.EnsureCapacity(26);
                        if (*((ushort*)s.Buffer + s.Position) == 60 && *((ushort*)s.Buffer + (s.Position + 1U)) == 70 && (*(long*)((ushort*)s.Buffer + (s.Position + 1U)) - 24770094308261958L | *(long*)((ushort*)s.Buffer + (s.Position + 5U)) - 12666756208328786L | *(long*)((ushort*)s.Buffer + (s.Position + 9U)) - 21673852384968774L | *(long*)((ushort*)s.Buffer + (s.Position + 13U)) - 23081308870475845L | *(long*)((ushort*)s.Buffer + (s.Position + 17U)) - 19422078340366409L | *(long*)((ushort*)s.Buffer + (s.Position + 21U)) - 19985058358689874L) == 0L && s.IsTagNameEnd(25U))
                        {
                            s.Position += 25U;
                            bool hasEndTag;
                            choice = FLEXRAY_FRAME_TRIGGERING.ReadXml(s, out hasEndTag);
                            if (hasEndTag)
                            {
                                s.EnsureCapacity(27);
                                if (((long)(*(uint*)((ushort*)s.Buffer + s.Position) - 3080252U) | *(long*)((ushort*)s.Buffer + (s.Position + 2U)) - 24770094308261958L | *(long*)((ushort*)s.Buffer + (s.Position + 6U)) - 12666756208328786L | *(long*)((ushort*)s.Buffer + (s.Position + 10U)) - 21673852384968774L | *(long*)((ushort*)s.Buffer + (s.Position + 14U)) - 23081308870475845L | *(long*)((ushort*)s.Buffer + (s.Position + 18U)) - 19422078340366409L | *(long*)((ushort*)s.Buffer + (s.Position + 22U)) - 19985058358689874L) != 0L)
                                {
                                    s.ThrowEndTagMismatch("FLEXRAY-FRAME-TRIGGERING");
                                }
                                s.Position += 26U;
                                if (*((ushort*)s.Buffer + s.Position) == 62)
                                {
                                    ++s.Position;
                                }
                                else
                                {
                                    s.SkipToTagEnd();
                                }
                            }
                        }
                        --s.Depth;
                    }
                    // Tried last. It uses the same offsets and sizes as the CAN case: 22 for the
                    // start name and 23 for the closing check.
                    if (choice == null)
                    {
                        ++s.Depth;
                        s.TagStack[s.Depth] = "LIN-FRAME-TRIGGERING";
                        s.EnsureCapacity(22);
                        if (*((ushort*)s.Buffer + s.Position) == 60 && *((ushort*)s.Buffer + (s.Position + 1U)) == 76 && (*(long*)((ushort*)s.Buffer + (s.Position + 1U)) - 12666708964212812L | *(long*)((ushort*)s.Buffer + (s.Position + 5U)) - 21673852384968774L | *(long*)((ushort*)s.Buffer + (s.Position + 9U)) - 23081308870475845L | *(long*)((ushort*)s.Buffer + (s.Position + 13U)) - 19422078340366409L | *(long*)((ushort*)s.Buffer + (s.Position + 17U)) - 19985058358689874L) == 0L && s.IsTagNameEnd(21U))
                        {
                            s.Position += 21U;
                            bool hasEndTag;
                            choice = LIN_FRAME_TRIGGERING.ReadXml(s, out hasEndTag);
                            if (hasEndTag)
                            {
                                s.EnsureCapacity(23);
                                if (((long)(*(uint*)((ushort*)s.Buffer + s.Position) - 3080252U) | *(long*)((ushort*)s.Buffer + (s.Position + 2U)) - 12666708964212812L | *(long*)((ushort*)s.Buffer + (s.Position + 6U)) - 21673852384968774L | *(long*)((ushort*)s.Buffer + (s.Position + 10U)) - 23081308870475845L | *(long*)((ushort*)s.Buffer + (s.Position + 14U)) - 19422078340366409L | *(long*)((ushort*)s.Buffer + (s.Position + 18U)) - 19985058358689874L) != 0L)
                                {
                                    s.ThrowEndTagMismatch("LIN-FRAME-TRIGGERING");
                                }
                                s.Position += 22U;
                                if (*((ushort*)s.Buffer + s.Position) == 62)
                                {
                                    ++s.Position;
                                }
                                else
                                {
                                    s.SkipToTagEnd();
                                }
                            }
                        }
                        --s.Depth;
                    }
                    // No name matched, so the scanner is left at whatever follows, such as the
                    // parent's closing tag, for the caller to handle.
                    if (choice == null)
                    {
                        break;
                    }
                    // The list is created on the first recognized child, which keeps an element
                    // without children at a null list.
                    if (result.m_Choice == null)
                    {
                        result.m_Choice = new List<ARIdentifiable>();
                    }
                    result.m_Choice.Add(choice);
                }
                if (result.m_Choice != null)
                {
                    // Shrinks the list's capacity to its count once no more children can be added.
                    result.m_Choice.TrimExcess();
                }
                // Leaves the scanner at the next non-whitespace character for the caller's
                // closing-tag check.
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
