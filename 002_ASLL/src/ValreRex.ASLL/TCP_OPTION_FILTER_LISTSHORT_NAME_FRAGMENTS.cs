/*
 * Reads and writes two XML elements that each wrap a list of child objects. Each class writes a
 * start tag, hands every non-null item to that item's own ToXml, and then writes the end tag. It
 * reads the element back through a scanner over UTF-16 characters. The string FromXml builds the
 * scanner and calls the scanner-based FromXml, which matches each child's start tag by raw
 * character comparison, lets the child's FromXml read the body, and then matches the child's end
 * tag when that call reports one follows. All parsers share the scanner's position and tag stack,
 * so each one pushes the expected child name before its loop and pops it after.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml;

namespace ValreRex.ASLL
{
    #region Element(s)
    public partial class TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser meets the first child element, so a parsed element with no
        /// children keeps it null, and ToXml then writes only the start and end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// The setter stores the given list itself, so later changes to that list appear in what
        /// ToXml writes.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Check.RunTimeState();
            ToXml_Overloaded(sbXml, sTag);
            sbXml.AppendCRLF();
        }

        internal void ToXml_Overloaded(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag. For the 20-character "SHORT-NAME-FRAGMENTS" this is
            // 2 + 20 + 3 = 25, which covers the 22 characters of '<', the name and '>' written
            // below.
            Int32 iSizeOfStart = 2 + sTag.Length + 3;

            sbXml.EnsureCapacity((UInt32)iSizeOfStart);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>');
            sbXml.AppendCRLF();


            // A null list and null items are both skipped, so the output still holds a matching
            // pair of tags.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT current in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (current != null)
                    {
                        current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }


        public static TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Check.RunTimeState();
            // The scanner is built with the outer element name, and the end-tag flag returned by
            // the inner parse is discarded.
            using (XmlStream s =       new XmlStream(sXml, "SHORT-NAME-FRAGMENTS", false))
            {

                return TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS.FromXml(s, out bool _);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name, on either '&gt;' or the rest of
        /// the start tag. bScanEndTag comes back true when content was read and a closing tag still
        /// follows, which the caller must match, as this method does for its children. When
        /// ConcludeStartTag returns false, no children are read and the list stays null.
        /// </summary>
        internal static unsafe TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS FromXml(XmlStream s, out bool bScanEndTag)
        {
            TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS eTCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS = new TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(s.cPtr + s.Position) == (ushort)'>')
            {
                s.Position += 1u;
            }
            else
            {
                bScanEndTag = s.ConcludeStartTag();
            }
            if (bScanEndTag)
            {
                // Pushes the child name for the child parsers. The pop after the loop must stay
                // paired with it so the stack depth returns to where it was.
                s.TagStackPosition += 1;
                s.TagStack[s.TagStackPosition] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipWhiteSpace();
                    // Loads enough characters for the comparison below, whose reads reach 20
                    // characters past the current position.
                    s.EnsureCurrentCharacters(21u);
                    // Checks '<' and then the next 19 characters against fixed constants, four
                    // characters per 8-byte read, with the tail read through smaller types. Each
                    // difference is ORed, so any mismatch gives a nonzero value, and
                    // ValidateStart(20) must also accept the element. The first element that fails
                    // ends the loop without being consumed, which leaves it for the caller.
                    if (*(s.cPtr + s.Position) != (ushort)'<' || *(s.cPtr + s.Position + 1u) != (ushort)'S' || (*(long*)(s.cPtr + s.Position + 1u) - 23081287397408851L | *(long*)(s.cPtr + s.Position + 5u) - 18296208496590932L | *(long*)(s.cPtr + s.Position + 9u) - 19703441647796301L | *(long*)(s.cPtr + s.Position + 13u) - 21673878153658450L | (long)(ulong)(*(uint*)(s.cPtr + s.Position + 17u) - 5111877u) | (long)(ulong)(uint)(*(ushort*)(s.cPtr + s.Position + 19u) - 84)) != 0L || !s.ValidateStart(20u))
                    {
                        break;
                    }
                    // Steps past '<' and the 19 compared characters, so the child parser starts on
                    // the rest of its start tag.
                    s.Position += 20u;
                    if (eTCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                    {
                        eTCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    eTCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag2));
                    // A closing tag is matched only when the child reports one follows; otherwise
                    // nothing more is read for this child.
                    if (bScanEndTag2)
                    {
                        s.EnsureCurrentCharacters(22u);
                        // Compares 21 characters: a two-character prefix constant, then the same
                        // name constants as the start check shifted one character later. A wrong
                        // or missing closing tag throws with the expected name.
                        if (((long)(ulong)(*(uint*)(s.cPtr + s.Position) - 3080252u) | *(long*)(s.cPtr + s.Position + 2u) - 23081287397408851L | *(long*)(s.cPtr + s.Position + 6u) - 18296208496590932L | *(long*)(s.cPtr + s.Position + 10u) - 19703441647796301L | *(long*)(s.cPtr + s.Position + 14u) - 21673878153658450L | (long)(ulong)(*(uint*)(s.cPtr + s.Position + 18u) - 5111877u) | (long)(ulong)(uint)(*(ushort*)(s.cPtr + s.Position + 20u) - 84)) != 0L)
                        {
                            s.ThrowEndTagException("SHORT-NAME-FRAGMENT");
                        }
                        // The character right after the 21 matched ones must be '>', so no
                        // whitespace is allowed before it.
                        s.Position += 21u;
                        if (*(s.cPtr + s.Position) == (ushort)'>')
                        {
                            s.Position += 1u;
                        }
                        else
                        {
                            s.ThrowBracketException();
                        }
                    }
                }
                if (eTCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops the spare capacity left over from list growth during parsing.
                    eTCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pop paired with the push before the loop; whitespace is then skipped so the
                // caller starts on the next markup.
                s.TagStackPosition -= 1;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return eTCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS;
        }
    }

    public partial class TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS
    {
        protected List<POSITIVE_INTEGER> m_ALLOWED_TCP_OPTION;
        public System.Collections.Generic.List<POSITIVE_INTEGER> ALLOWED_TCP_OPTION
        {
            get
            {
                return m_ALLOWED_TCP_OPTION;
            }
            set
            {
                m_ALLOWED_TCP_OPTION = value;
            }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Check.RunTimeState();
            ToXml_Overloaded(sbXml, sTag);
            sbXml.AppendCRLF();
        }

        internal void ToXml_Overloaded(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For the 19-character "ALLOWED-TCP-OPTIONS" this reserves 2 + 19 + 3 = 24.
            Int32 iSizeOfStart = 2 + sTag.Length + 3;

            sbXml.EnsureCapacity((UInt32)iSizeOfStart);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>');
            sbXml.AppendCRLF();


            // As in the other list, a null list or null items still give an empty but matching
            // pair of tags.
            if (this.m_ALLOWED_TCP_OPTION != null)
            {
                foreach (POSITIVE_INTEGER current in this.m_ALLOWED_TCP_OPTION)
                {
                    if (current != null)
                    {
                        current.ToXml(sbXml, "ALLOWED-TCP-OPTION", "POSITIVE-INTEGER");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);

        }

        public static TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS FromXml(string sXml)
        {
            Check.RunTimeState();
            using (XmlStream s =
            new XmlStream(sXml, "ALLOWED-TCP-OPTIONS", false))
            {

                // The end-tag flag from the inner parse is discarded, as in the other string
                // parser.
                return TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS.FromXml(s, out bool _);
            }

        }

        internal static unsafe TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS FromXml(XmlStream s, out bool bScanEndTag)
        {
            TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS eTCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS = new TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS();
            bScanEndTag = true;
            if (*(s.cPtr + s.Position) == (ushort)'>')
            {
                s.Position += 1u;
            }
            else
            {
                bScanEndTag = s.ConcludeStartTag();
            }
            if (bScanEndTag)
            {
                s.TagStackPosition += 1;
                // Pushed for the child parsers and popped after the loop; the two must stay
                // paired.
                s.TagStack[s.TagStackPosition] = "ALLOWED-TCP-OPTION";

                while (true)
                {
                    s.SkipWhiteSpace();
                    s.EnsureCurrentCharacters(20u);
                    // Same scheme as the other list's start check, but with 18 characters after
                    // '<'. The reads reach offset 19, so 20 characters are requested above and the
                    // position advances by 19.
                    if (*(s.cPtr + s.Position) != (ushort)'<' || *(s.cPtr + s.Position + 1u) != (ushort)'A' || (*(long*)(s.cPtr + s.Position + 1u) - 22236849582637121L | *(long*)(s.cPtr + s.Position + 5u) - 12666666014277719L | *(long*)(s.cPtr + s.Position + 9u) - 12666717553754196L | *(long*)(s.cPtr + s.Position + 13u) - 20548034082373711L | (long)(ulong)(*(uint*)(s.cPtr + s.Position + 17u) - 5111887u)) != 0L || !s.ValidateStart(19u))
                    {
                        break;
                    }
                    s.Position += 19u;
                    if (eTCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS.m_ALLOWED_TCP_OPTION == null)
                    {
                        eTCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS.m_ALLOWED_TCP_OPTION = new System.Collections.Generic.List<POSITIVE_INTEGER>();
                    }
                    // Each match adds the value parsed by POSITIVE_INTEGER.FromXml, which also
                    // reports whether a closing tag follows.
                    eTCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS.m_ALLOWED_TCP_OPTION.Add(POSITIVE_INTEGER.FromXml(s, out bool bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        s.EnsureCurrentCharacters(21u);
                        // A two-character prefix constant, then the name constants shifted one
                        // character later, covering 20 characters. On success the position
                        // advances by 20, and '>' must come next.
                        if (((long)(ulong)(*(uint*)(s.cPtr + s.Position) - 3080252u) | *(long*)(s.cPtr + s.Position + 2u) - 22236849582637121L | *(long*)(s.cPtr + s.Position + 6u) - 12666666014277719L | *(long*)(s.cPtr + s.Position + 10u) - 12666717553754196L | *(long*)(s.cPtr + s.Position + 14u) - 20548034082373711L | (long)(ulong)(*(uint*)(s.cPtr + s.Position + 18u) - 5111887u)) != 0L)
                        {
                            s.ThrowEndTagException("ALLOWED-TCP-OPTION");
                        }
                        s.Position += 20u;
                        if (*(s.cPtr + s.Position) == (ushort)'>')
                        {
                            s.Position += 1u;
                        }
                        else
                        {
                            s.ThrowBracketException();
                        }
                    }
                }
                if (eTCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS.m_ALLOWED_TCP_OPTION != null)
                {
                    // Drops the spare list capacity once no more children can be added.
                    eTCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS.m_ALLOWED_TCP_OPTION.TrimExcess();
                }
                s.TagStackPosition -= 1;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            // An element closed inside its start tag still returns an object, with the list left
            // null.
            return eTCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS;
        }
    }
    #endregion

}
