/*
 * Writes and parses two XML container elements, one holding SWC_TO_SWC_OPERATION_ARGUMENTS
 * children and one holding SWC_TO_SWC_SIGNAL children, and both are built the same way. Writing
 * emits the opening tag, passes each non-null child to its own ToXml under a fixed element name,
 * then writes the end tag. Reading works on one shared XmlStreamReader: the container and each
 * child ReadXml move its Position, Depth and ExpectedTags in turn. Each child reports whether its
 * end tag still has to be consumed, and the container then matches that end tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEPARATE_SIGNAL_PATHOPERATIONS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SEPARATE_SIGNAL_PATHOPERATIONS
    {
        /// <summary>
        /// Stays null until the first child is read, so a parsed element with no children keeps
        /// this null rather than an empty list.
        /// </summary>
        protected List<SWC_TO_SWC_OPERATION_ARGUMENTS> m_SWC_TO_SWC_OPERATION_ARGUMENTS;

        public List<SWC_TO_SWC_OPERATION_ARGUMENTS> SWC_TO_SWC_OPERATION_ARGUMENTS
        {
            get
            {
                return m_SWC_TO_SWC_OPERATION_ARGUMENTS;
            }
            set
            {
                m_SWC_TO_SWC_OPERATION_ARGUMENTS = value;
            }
        }

        public SEPARATE_SIGNAL_PATHOPERATIONS()
        {
        }

        /// <summary>
        /// Same as WriteXml, plus a CR LF after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The opening line is '<', the tag, '>' and CR LF, which is the tag length plus four
            // characters, so this asks for one more than that. For the tag "OPERATIONS" (10
            // characters) it asks for 15.
            int length = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and an empty list both produce an element with no children, and null
            // items are skipped. Reading either one back gives a null list.
            if (m_SWC_TO_SWC_OPERATION_ARGUMENTS != null)
            {
                foreach (SWC_TO_SWC_OPERATION_ARGUMENTS item in m_SWC_TO_SWC_OPERATION_ARGUMENTS)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SWC-TO-SWC-OPERATION-ARGUMENTS", "SWC-TO-SWC-OPERATION-ARGUMENTS");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The reader is disposed on return, and the end-tag flag from ReadXml is discarded.
        /// </summary>
        public static SEPARATE_SIGNAL_PATHOPERATIONS FromXml(string sXml)
        {
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "OPERATIONS", false))
            {
                bool bScanEndTag;
                return ReadXml(reader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects Position to be just past the element name. The out flag is true when the element
        /// has content whose end tag the caller must still match, just as this method does for each
        /// of its children below.
        /// </summary>
        internal static SEPARATE_SIGNAL_PATHOPERATIONS ReadXml(XmlStreamReader reader, out bool bScanEndTag)
        {
            SEPARATE_SIGNAL_PATHOPERATIONS result = new SEPARATE_SIGNAL_PATHOPERATIONS();
            bScanEndTag = true;
            if (MatchesAt(reader, ">"))
            {
                reader.Position++;
            }
            else
            {
                // When no '>' follows the name directly, attribute skipping decides the flag; a
                // false result skips child parsing entirely.
                bScanEndTag = reader.SkipAttributesUntilTagEnd();
            }

            if (bScanEndTag)
            {
                // Depth is incremented here and decremented after the loop, so it is back to its
                // entry value on a normal return.
                reader.Depth++;
                reader.ExpectedTags[reader.Depth] = "SWC-TO-SWC-OPERATION-ARGUMENTS";
                while (true)
                {
                    reader.SkipWhitespace();
                    // "<SWC-TO-SWC-OPERATION-ARGUMENTS" is 31 characters; the 32nd covers the
                    // character that IsNameEnd(31u) examines.
                    reader.EnsureCapacity(32);
                    // The loop ends at the first text that is not this child start tag, including
                    // the parent's closing tag. Any other sibling element also ends it.
                    if (!MatchesAt(reader, "<SWC-TO-SWC-OPERATION-ARGUMENTS") || !reader.IsNameEnd(31u))
                    {
                        break;
                    }
                    // Skips the 31-character start-tag prefix so the child ReadXml begins at its
                    // attributes or '>'.
                    reader.Position += 31u;
                    if (result.m_SWC_TO_SWC_OPERATION_ARGUMENTS == null)
                    {
                        result.m_SWC_TO_SWC_OPERATION_ARGUMENTS = new List<SWC_TO_SWC_OPERATION_ARGUMENTS>();
                    }
                    bool hasContent;
                    result.m_SWC_TO_SWC_OPERATION_ARGUMENTS.Add(ValreRex.ASLL.SWC_TO_SWC_OPERATION_ARGUMENTS.ReadXml(reader, out hasContent));
                    if (hasContent)
                    {
                        // "</SWC-TO-SWC-OPERATION-ARGUMENTS" is 32 characters; one more is
                        // requested for the '>' test that follows.
                        reader.EnsureCapacity(33);
                        if (!MatchesAt(reader, "</SWC-TO-SWC-OPERATION-ARGUMENTS"))
                        {
                            reader.ThrowEndTagExpected("SWC-TO-SWC-OPERATION-ARGUMENTS");
                        }
                        reader.Position += 32u;
                        if (MatchesAt(reader, ">"))
                        {
                            reader.Position++;
                        }
                        else
                        {
                            // Handles text between the end-tag name and '>', which the
                            // single-character check above does not cover.
                            reader.SkipToTagEnd();
                        }
                    }
                }
                if (result.m_SWC_TO_SWC_OPERATION_ARGUMENTS != null)
                {
                    // Runs once, after every child has been added, to release unused list
                    // capacity.
                    result.m_SWC_TO_SWC_OPERATION_ARGUMENTS.TrimExcess();
                }
                reader.Depth--;
                reader.SkipWhitespace();
            }
            else
            {
                reader.SkipWhitespace();
            }
            return result;
        }

        /// <summary>
        /// Compares UTF-16 characters directly at the buffer's current position with no bounds
        /// check. The callers' EnsureCapacity calls ask for at least the text length before the
        /// longer comparisons.
        /// </summary>
        private static unsafe bool MatchesAt(XmlStreamReader reader, string text)
        {
            char* current = reader.Buffer + reader.Position;
            for (int i = 0; i < text.Length; i++)
            {
                if (current[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }

    public class SEPARATE_SIGNAL_PATHSIGNALS
    {
        /// <summary>
        /// Left null when no SWC-TO-SWC-SIGNAL child is read, as in the operations class.
        /// </summary>
        protected List<SWC_TO_SWC_SIGNAL> m_SWC_TO_SWC_SIGNAL;

        public List<SWC_TO_SWC_SIGNAL> SWC_TO_SWC_SIGNAL
        {
            get
            {
                return m_SWC_TO_SWC_SIGNAL;
            }
            set
            {
                m_SWC_TO_SWC_SIGNAL = value;
            }
        }

        public SEPARATE_SIGNAL_PATHSIGNALS()
        {
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Same sizing as the operations writer: for the tag "SIGNALS" (7 characters) it asks
            // for 12.
            int length = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SWC_TO_SWC_SIGNAL != null)
            {
                foreach (SWC_TO_SWC_SIGNAL item in m_SWC_TO_SWC_SIGNAL)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SWC-TO-SWC-SIGNAL", "SWC-TO-SWC-SIGNAL");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SEPARATE_SIGNAL_PATHSIGNALS FromXml(string sXml)
        {
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "SIGNALS", false))
            {
                bool bScanEndTag;
                return ReadXml(reader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Follows the same protocol as the operations ReadXml, with the child name
        /// "SWC-TO-SWC-SIGNAL".
        /// </summary>
        internal static SEPARATE_SIGNAL_PATHSIGNALS ReadXml(XmlStreamReader reader, out bool bScanEndTag)
        {
            SEPARATE_SIGNAL_PATHSIGNALS result = new SEPARATE_SIGNAL_PATHSIGNALS();
            bScanEndTag = true;
            if (MatchesAt(reader, ">"))
            {
                reader.Position++;
            }
            else
            {
                bScanEndTag = reader.SkipAttributesUntilTagEnd();
            }

            if (bScanEndTag)
            {
                reader.Depth++;
                reader.ExpectedTags[reader.Depth] = "SWC-TO-SWC-SIGNAL";
                while (true)
                {
                    reader.SkipWhitespace();
                    // "<SWC-TO-SWC-SIGNAL" is 18 characters, plus one for the IsNameEnd(18u)
                    // check.
                    reader.EnsureCapacity(19);
                    if (!MatchesAt(reader, "<SWC-TO-SWC-SIGNAL") || !reader.IsNameEnd(18u))
                    {
                        break;
                    }
                    reader.Position += 18u;
                    if (result.m_SWC_TO_SWC_SIGNAL == null)
                    {
                        result.m_SWC_TO_SWC_SIGNAL = new List<SWC_TO_SWC_SIGNAL>();
                    }
                    bool hasContent;
                    result.m_SWC_TO_SWC_SIGNAL.Add(ValreRex.ASLL.SWC_TO_SWC_SIGNAL.ReadXml(reader, out hasContent));
                    if (hasContent)
                    {
                        // "</SWC-TO-SWC-SIGNAL" is 19 characters, plus one for the '>' check.
                        reader.EnsureCapacity(20);
                        if (!MatchesAt(reader, "</SWC-TO-SWC-SIGNAL"))
                        {
                            reader.ThrowEndTagExpected("SWC-TO-SWC-SIGNAL");
                        }
                        reader.Position += 19u;
                        if (MatchesAt(reader, ">"))
                        {
                            reader.Position++;
                        }
                        else
                        {
                            reader.SkipToTagEnd();
                        }
                    }
                }
                if (result.m_SWC_TO_SWC_SIGNAL != null)
                {
                    result.m_SWC_TO_SWC_SIGNAL.TrimExcess();
                }
                // Restores Depth before the whitespace after the container is skipped, so the
                // caller continues at its own level.
                reader.Depth--;
                reader.SkipWhitespace();
            }
            else
            {
                reader.SkipWhitespace();
            }
            return result;
        }

        /// <summary>
        /// Duplicate of the operations class's comparer, with the same unchecked pointer reads.
        /// </summary>
        private static unsafe bool MatchesAt(XmlStreamReader reader, string text)
        {
            char* current = reader.Buffer + reader.Position;
            for (int i = 0; i < text.Length; i++)
            {
                if (current[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
