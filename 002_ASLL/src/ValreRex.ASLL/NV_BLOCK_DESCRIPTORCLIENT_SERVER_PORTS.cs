/*
 * Reads and writes an XML element whose only content is a run of ROLE_BASED_PORT_ASSIGNMENT
 * children, kept in one list. On writing, __ToXml emits the opening tag, each non-null list item
 * through the item's own ToXml, and then the end tag. On reading, __FromXml picks up after the
 * element name and matches child start tags until one fails to match. Each child is handed to
 * ROLE_BASED_PORT_ASSIGNMENT.__FromXml, and this loop then consumes the child's end tag. The
 * scanner's Position, Depth and ElementStack are shared state across these nested parsers, so
 * every Depth++ here is paired with a Depth--.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using ValreRex.Xml.Helper;

    public partial class NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned; a null list serializes
        /// as an element with no children.
        /// </summary>
        protected System.Collections.Generic.List<ROLE_BASED_PORT_ASSIGNMENT> m_ROLE_BASED_PORT_ASSIGNMENT;

        /// <summary>
        /// The getter hands back the stored list itself, so edits made through it show up in later
        /// ToXml output.
        /// </summary>
        public System.Collections.Generic.List<ROLE_BASED_PORT_ASSIGNMENT> ROLE_BASED_PORT_ASSIGNMENT
        {
            get { return m_ROLE_BASED_PORT_ASSIGNMENT;  }
            set { m_ROLE_BASED_PORT_ASSIGNMENT = value; }
        }

        /// <summary>
        /// Runs RuntimeGuard.Check, writes the element, then adds CR LF after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            __ToXml(sbXml, sTag);
            sbXml.WriteChars('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a trailing line break.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag up front, for example a tag of 19 chars gives 5 +
            // 19 = 24.
            int capacity = 5 + sTag.Length;
            sbXml.AllocatePartial((uint)capacity);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            sbXml.WriteChars('>', '\r', '\n');
            // With a null list only the open and end tags are written; null entries inside the
            // list are skipped, not written as empty elements.
            if (m_ROLE_BASED_PORT_ASSIGNMENT != null)
            {
                foreach (ROLE_BASED_PORT_ASSIGNMENT item in m_ROLE_BASED_PORT_ASSIGNMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "ROLE-BASED-PORT-ASSIGNMENT", "ROLE-BASED-PORT-ASSIGNMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The scanner is built over the whole string with the expected root name and disposed when
        /// parsing returns; the end-tag flag is not used here.
        /// </summary>
        public static NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CLIENT-SERVER-PORTS", false))
            {
                bool bScanEndTag;
                return __FromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// A true bScanEndTag tells the caller it must still match this element's end tag; false
        /// from StartTagEnd means there are no children to read.
        /// </summary>
        internal unsafe static NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS result = new NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS();
            bScanEndTag = true;
            // One-char fast path ends the start tag directly; any other char is left to
            // StartTagEnd.
            if (*(ushort*)((long)s.Buffer + (long)(s.Position * 2ul)) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.StartTagEnd();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name for the length of the loop; the Depth-- after the
                // loop pops it.
                s.Depth++;
                s.ElementStack[s.Depth] = "ROLE-BASED-PORT-ASSIGNMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // The test below reads chars Position through Position+26 and IsNameEnd looks
                    // at Position+27, so 28 chars must be buffered.
                    s.EnsureAvailable(28);
                    // Two single-char tests reject most input cheaply; then six 64-bit reads of
                    // four chars each and one 32-bit read of two chars are differenced and OR-ed,
                    // so any mismatch makes the result nonzero. IsNameEnd(27) rejects longer names
                    // that share this prefix. On a miss the loop ends and the unmatched input is
                    // left for the caller.
                    if (*(ushort*)((long)s.Buffer + (long)(s.Position * 2ul)) != 60
                        || *(ushort*)((long)s.Buffer + (long)((s.Position + 1u) * 2ul)) != 82
                        || (*(long*)((long)s.Buffer + (long)((s.Position + 1u) * 2ul)) - 19422099815727186L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 5u) * 2ul)) - 23362702244184109L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 9u) * 2ul)) - 22518191414837317L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 13u) * 2ul)) - 12666734734606415L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 17u) * 2ul)) - 20548029787603009L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 21u) * 2ul)) - 19422104110628935L
                            | (long)(ulong)(*(uint*)((long)s.Buffer + (long)((s.Position + 25u) * 2ul)) - 5505102u)) != 0L
                        || !s.IsNameEnd(27u))
                    {
                        break;
                    }
                    // Moves past the 27 matched chars so the child parser starts right after the
                    // name.
                    s.Position += 27u;
                    if (result.m_ROLE_BASED_PORT_ASSIGNMENT == null)
                    {
                        // The list is created lazily, so an element with no children leaves it
                        // null.
                        result.m_ROLE_BASED_PORT_ASSIGNMENT = new System.Collections.Generic.List<ROLE_BASED_PORT_ASSIGNMENT>();
                    }
                    bool bItemScanEndTag;
                    result.m_ROLE_BASED_PORT_ASSIGNMENT.Add(ValreRex.ASLL.ROLE_BASED_PORT_ASSIGNMENT.__FromXml(s, out bItemScanEndTag));
                    // The child left its end tag unread: 28 chars are compared (a 32-bit read, six
                    // 64-bit reads, then another 32-bit read), and one more terminator char
                    // follows, hence 29 buffered.
                    if (bItemScanEndTag)
                    {
                        s.EnsureAvailable(29);
                        if (((long)(ulong)(*(uint*)((long)s.Buffer + (long)(s.Position * 2ul)) - 3080252u)
                            | *(long*)((long)s.Buffer + (long)((s.Position + 2u) * 2ul)) - 19422099815727186L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 6u) * 2ul)) - 23362702244184109L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 10u) * 2ul)) - 22518191414837317L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 14u) * 2ul)) - 12666734734606415L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 18u) * 2ul)) - 20548029787603009L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 22u) * 2ul)) - 19422104110628935L
                            | (long)(ulong)(*(uint*)((long)s.Buffer + (long)((s.Position + 26u) * 2ul)) - 5505102u)) != 0L)
                        {
                            s.ErrorWrongNextChildElement("ROLE-BASED-PORT-ASSIGNMENT");
                        }
                        s.Position += 28u;
                        if (*(ushort*)((long)s.Buffer + (long)(s.Position * 2ul)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ErrorWrongEndTag();
                        }
                    }
                }
                if (result.m_ROLE_BASED_PORT_ASSIGNMENT != null)
                {
                    result.m_ROLE_BASED_PORT_ASSIGNMENT.TrimExcess();
                }
                s.Depth--;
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
