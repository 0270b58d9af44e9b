/*
 * Writes and reads a TIMING-GUARANTEES XML element whose content is an ordered list of twelve
 * kinds of timing constraints and event triggerings. When writing, the start tag is emitted, then
 * each list item through its own type's ToXml, then the end tag. When reading, the scanner starts
 * just after the element name, and FromXmlCore tries every known child tag in turn until none
 * matches. ScanChoiceElement handles one child: it checks the start tag, hands off to that type's
 * FromXmlCore, and then checks the closing tag. Both directions call AgeXml.EnsureInitialized
 * before any other work.
 */
using XmlMemScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_TIMINGTIMING_GUARANTEES;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Timing guarantees that define the basic scheduling properties of a timing view.
    /// </summary>
    public partial class ECU_TIMINGTIMING_GUARANTEES
    {
        /// <summary>
        /// Matches the FromXmlCore signature of every child type; bScanEndTag reports whether the
        /// child had content, so that a closing tag must follow.
        /// </summary>
        private delegate ARIdentifiable ChoiceElementScanner(XmlMemScanner s, out bool bScanEndTag);

        /// <summary>
        /// Defines the allowed set of timing elements and their order in one view.
        ///</summary>
        protected System.Collections.Generic.List<ARIdentifiable> m_Choice;

        /// <summary>
        /// Defines the allowed set of timing elements and their order in one view.
        ///</summary>
        public System.Collections.Generic.List<ARIdentifiable> Choice { get { return m_Choice; } set { m_Choice = value; } }

        /// <summary>
        /// Public entry point that adds CR LF after the end tag; nested writing goes through
        /// ToXmlCore, which leaves the line break out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AgeXml.EnsureInitialized();

            ToXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Worked example: the tag "TIMING-GUARANTEES" has 17 characters, so 22 characters are
        /// reserved before the start tag is appended.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            // Calculate length of the start tag
            uint uiLength = (uint)(5 + sTag.Length);

            // Enlarge buffer if capacity is lower than calculated XML length
            sbXml.EnsureCapacity(uiLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list writes only the start and end tags, which matches how FromXmlCore leaves
            // Choice null when no children are found.
            if (m_Choice != null)
            {
                // List order is kept in the output; items of none of the twelve types, and null
                // items, fail every check and are written as nothing.
                foreach (ARIdentifiable element in m_Choice)
                {
                    // The checks are separate ifs rather than else-if, so an object that is an
                    // instance of more than one of these types is written once per match.
                    if (element is AGE_CONSTRAINT)
                    {
                        ((AGE_CONSTRAINT) element).ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
                    }
                    if (element is ARBITRARY_EVENT_TRIGGERING)
                    {
                        ((ARBITRARY_EVENT_TRIGGERING) element).ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
                    }
                    if (element is BURST_PATTERN_EVENT_TRIGGERING)
                    {
                        ((BURST_PATTERN_EVENT_TRIGGERING) element).ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
                    }
                    if (element is CONCRETE_PATTERN_EVENT_TRIGGERING)
                    {
                        ((CONCRETE_PATTERN_EVENT_TRIGGERING) element).ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
                    }
                    if (element is EXECUTION_ORDER_CONSTRAINT)
                    {
                        ((EXECUTION_ORDER_CONSTRAINT) element).ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
                    }
                    if (element is EXECUTION_TIME_CONSTRAINT)
                    {
                        ((EXECUTION_TIME_CONSTRAINT) element).ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
                    }
                    if (element is LATENCY_TIMING_CONSTRAINT)
                    {
                        ((LATENCY_TIMING_CONSTRAINT) element).ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
                    }
                    if (element is OFFSET_TIMING_CONSTRAINT)
                    {
                        ((OFFSET_TIMING_CONSTRAINT) element).ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
                    }
                    if (element is PERIODIC_EVENT_TRIGGERING)
                    {
                        ((PERIODIC_EVENT_TRIGGERING) element).ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
                    }
                    if (element is SPORADIC_EVENT_TRIGGERING)
                    {
                        ((SPORADIC_EVENT_TRIGGERING) element).ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
                    }
                    if (element is SYNCHRONIZATION_POINT_CONSTRAINT)
                    {
                        ((SYNCHRONIZATION_POINT_CONSTRAINT) element).ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
                    }
                    if (element is SYNCHRONIZATION_TIMING_CONSTRAINT)
                    {
                        ((SYNCHRONIZATION_TIMING_CONSTRAINT) element).ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "ignore")]
        public static ECU_TIMINGTIMING_GUARANTEES FromXml(string sXml)
        {
            AgeXml.EnsureInitialized();

            // The using block disposes the scanner even when parsing throws.
            using (XmlMemScanner scanner = new XmlMemScanner(sXml, "TIMING-GUARANTEES", /*bIsFileImport=*/false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used at this level.
                return FromXmlCore(scanner, out bScanEndTag);
            }
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "ignore")]
        internal static ECU_TIMINGTIMING_GUARANTEES FromXmlCore(XmlMemScanner s, out bool bScanEndTag)
        {
            // Expects the scanner positioned just after the element name, where either '>' or the
            // attributes begin.
            ECU_TIMINGTIMING_GUARANTEES result = new ECU_TIMINGTIMING_GUARANTEES();
            bScanEndTag = true;

            // A '>' at once means there are no attributes. Otherwise ScanAttributes consumes them,
            // and its result decides whether content and an end tag follow.
            if (MatchesAt(s, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }

            if (bScanEndTag == true)
            {
                // Each pass tries the tags in a fixed order and takes the first match, so children
                // may come in any order and repeat. When none matches, the loop stops with the
                // position on the unrecognised markup, typically this element's own closing tag,
                // which the caller then checks.
                for (;;)
                {
                    s.SkipWhitespace();

                    ARIdentifiable element = ScanChoiceElement(s, "AGE-CONSTRAINT", AGE_CONSTRAINT.FromXmlCore);
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "ARBITRARY-EVENT-TRIGGERING", ARBITRARY_EVENT_TRIGGERING.FromXmlCore);
                    }
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "BURST-PATTERN-EVENT-TRIGGERING", BURST_PATTERN_EVENT_TRIGGERING.FromXmlCore);
                    }
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "CONCRETE-PATTERN-EVENT-TRIGGERING", CONCRETE_PATTERN_EVENT_TRIGGERING.FromXmlCore);
                    }
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "EXECUTION-ORDER-CONSTRAINT", EXECUTION_ORDER_CONSTRAINT.FromXmlCore);
                    }
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "EXECUTION-TIME-CONSTRAINT", EXECUTION_TIME_CONSTRAINT.FromXmlCore);
                    }
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "LATENCY-TIMING-CONSTRAINT", LATENCY_TIMING_CONSTRAINT.FromXmlCore);
                    }
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "OFFSET-TIMING-CONSTRAINT", OFFSET_TIMING_CONSTRAINT.FromXmlCore);
                    }
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "PERIODIC-EVENT-TRIGGERING", PERIODIC_EVENT_TRIGGERING.FromXmlCore);
                    }
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "SPORADIC-EVENT-TRIGGERING", SPORADIC_EVENT_TRIGGERING.FromXmlCore);
                    }
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "SYNCHRONIZATION-POINT-CONSTRAINT", SYNCHRONIZATION_POINT_CONSTRAINT.FromXmlCore);
                    }
                    if (element == null)
                    {
                        element = ScanChoiceElement(s, "SYNCHRONIZATION-TIMING-CONSTRAINT", SYNCHRONIZATION_TIMING_CONSTRAINT.FromXmlCore);
                    }

                    if (element == null)
                    {
                        break;
                    }

                    // The list is created only on the first child, so an element without children
                    // leaves Choice null and never an empty list.
                    if (result.m_Choice == null)
                    {
                        result.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
                    }
                    result.m_Choice.Add(element);
                }

                if (result.m_Choice != null)
                {
                    // Drops the spare capacity the List grew while adding.
                    result.m_Choice.TrimExcess();
                }
                s.SkipWhitespace();
            }
            else
            {
                // No content was scanned, so the children step is skipped and no end tag is
                // expected by the caller.
                s.SkipWhitespace();
            }
            return result;
        }

        /// <summary>
        /// Scans one choice element with the given tag name at the current position.
        /// Returns null and leaves the position unchanged if the element is not there.
        /// </summary>
        private static ARIdentifiable ScanChoiceElement(XmlMemScanner s, string name, ChoiceElementScanner scan)
        {
            ARIdentifiable element = null;

            // Depth goes up before the match test and down at the end whether or not the tag
            // matched, so ElementNames[Depth] names the tag being tried while the child parser
            // runs.
            s.Depth++;
            s.ElementNames[s.Depth] = name;
            // Reserves room before MatchesAt reads "<" plus the name straight from the buffer,
            // since MatchesAt does no bounds check of its own.
            s.EnsureCapacity(name.Length + 2);
            // The IsNameEnd test at offset name.Length + 1 looks at the character right after the
            // name, so that a longer tag that merely starts with this name is not taken.
            if (MatchesAt(s, "<" + name) && s.IsNameEnd((uint)name.Length + 1))
            {
                // Skips '<' and the name so that the child parser starts at its attributes or '>',
                // as FromXmlCore expects.
                s.Position += (uint)name.Length + 1;

                bool bScanEndTag;
                element = scan(s, out bScanEndTag);
                // When the child reported no content, no closing tag is looked for.
                if (bScanEndTag == true)
                {
                    s.EnsureCapacity(name.Length + 3);
                    if (!MatchesAt(s, "</" + name))
                    {
                        s.ThrowEndTagMismatch(name);
                    }
                    // Moves past "</" and the name; for "AGE-CONSTRAINT" (14 characters) that is
                    // 16 characters. The '>' must follow at once, with no whitespace in between.
                    s.Position += (uint)name.Length + 2;
                    if (MatchesAt(s, ">"))
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.ThrowMissingTagClose();
                    }
                }
            }
            s.Depth--;

            return element;
        }

        /// <summary>
        /// Compares the characters at the current scan position with the given text.
        /// </summary>
        private static unsafe bool MatchesAt(XmlMemScanner s, string text)
        {
            // The buffer holds UTF-16 code units and Position counts characters, so the byte
            // offset is Position times 2; for example, Position 10 starts at byte 20.
            ushort* p = (ushort*) ((byte*) s.Buffer + s.Position * 2ul);
            // Compares code unit by code unit with no case folding; an empty text always matches.
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
