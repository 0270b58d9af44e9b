/*
 * Writes and reads a TIMING-REQUIREMENTS XML element whose content is an ordered mix of twelve
 * kinds of timing constraint and event-triggering objects, all kept in one ARIdentifiable list.
 * Writing runs ToXml into fow, which emits the element and hands each list item to its own type's
 * ToXml after a runtime type test. Reading runs FromXml into fox, which drives an
 * XmlStreamScanner. For each child, fox matches a start tag, passes the scanner to that type's
 * parser, then consumes the closing tag. The scanner's offset and tag stack are state shared by
 * these methods and the child parsers.
 */
using ValreRex.Xml.Dialects.File_ECU_TIMINGTIMING_REQUIREMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class ECU_TIMINGTIMING_REQUIREMENTS
    {
        /// <summary>
        /// Child elements in document order; null means none, and fox leaves it null rather than
        /// creating an empty list when no child is read.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;

        /// <summary>
        /// Returns and replaces the same list instance as m_Choice, so changes made through it
        /// change what ToXml writes.
        /// </summary>
        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Runs the runtime check, writes the element through fow, then adds one line break after
        /// the end tag; sTag sets the element name, for example "TIMING-REQUIREMENTS" to match what
        /// FromXml expects.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SerializerRuntime.Check();
            fow(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag and line break, each child element, then the end tag, without the
        /// runtime check or trailing line break that ToXml adds.
        /// </summary>
        internal void fow(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag: for "TIMING-REQUIREMENTS" (19 characters) this is
            // 24, covering the 23 characters of "<TIMING-REQUIREMENTS>" plus CR and LF appended
            // next.
            int capacity = 5 + sTag.Length;
            sbXml.check((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list yields an element holding only its start and end tags.
            if (m_Choice != null)
            {
                // Items are written in list order, each under its own element name passed for both
                // tag arguments; an item whose runtime type matches none of the tests below writes
                // nothing.
                foreach (ARIdentifiable choice in m_Choice)
                {
                    if (choice is AGE_CONSTRAINT ageConstraint) ageConstraint.ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
                    if (choice is ARBITRARY_EVENT_TRIGGERING arbitraryTriggering) arbitraryTriggering.ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
                    if (choice is BURST_PATTERN_EVENT_TRIGGERING burstTriggering) burstTriggering.ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
                    if (choice is CONCRETE_PATTERN_EVENT_TRIGGERING concreteTriggering) concreteTriggering.ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
                    if (choice is EXECUTION_ORDER_CONSTRAINT orderConstraint) orderConstraint.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
                    if (choice is EXECUTION_TIME_CONSTRAINT timeConstraint) timeConstraint.ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
                    if (choice is LATENCY_TIMING_CONSTRAINT latencyConstraint) latencyConstraint.ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
                    if (choice is OFFSET_TIMING_CONSTRAINT offsetConstraint) offsetConstraint.ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
                    if (choice is PERIODIC_EVENT_TRIGGERING periodicTriggering) periodicTriggering.ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
                    if (choice is SPORADIC_EVENT_TRIGGERING sporadicTriggering) sporadicTriggering.ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
                    if (choice is SYNCHRONIZATION_POINT_CONSTRAINT pointConstraint)
                    {
                        pointConstraint.ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
                    }
                    if (choice is SYNCHRONIZATION_TIMING_CONSTRAINT synchronizationConstraint)
                    {
                        synchronizationConstraint.ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
                    }
                }
            }
            // Closes the element with the same sTag used for the start tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root element is TIMING-REQUIREMENTS; the end-tag flag from fox is
        /// discarded, and the using block disposes the scanner once parsing returns.
        /// </summary>
        public static ECU_TIMINGTIMING_REQUIREMENTS FromXml(string sXml)
        {
            SerializerRuntime.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TIMING-REQUIREMENTS", false))
            {
                bool bScanEndTag;
                return fox(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner just past the start tag's name and returns the parsed object,
        /// setting bScanEndTag the same way the child parsers below set theirs: when true, the
        /// caller still has to read this element's end tag.
        /// </summary>
        internal static ECU_TIMINGTIMING_REQUIREMENTS fox(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ECU_TIMINGTIMING_REQUIREMENTS requirements = new ECU_TIMINGTIMING_REQUIREMENTS();
            bScanEndTag = true;
            // A '>' right after the name means the start tag is closed and content follows;
            // otherwise FindEndTag handles the rest of the start tag, and its result decides
            // whether any content and end tag follow.
            if (CharAt(s, 0) == '>')
            {
                s.m_iOffset++;
            }
            else
            {
                bScanEndTag = s.FindEndTag();
            }
            if (bScanEndTag)
            {
                // Each pass reads one child, so children may appear in any order and repeat; the
                // loop ends at the first element whose tag is none of the twelve, such as the
                // parent's closing tag.
                while (true)
                {
                    // Moves the scanner to the next element before the tag comparisons of this
                    // pass.
                    s.NextElement();
                    ARIdentifiable choice = null;
                    // The candidate name is pushed on the scanner's tag stack before the attempt
                    // and popped right after it, matched or not, so m_iTag is back at the same
                    // depth for the next candidate and the next pass.
                    s.m_sStartTags[++s.m_iTag] = "AGE-CONSTRAINT";
                    // On a match the scanner sits just after "<AGE-CONSTRAINT", the same position
                    // fox itself expects on entry, so the child parser starts from the same kind
                    // of state.
                    if (ReadStartTag(s, "AGE-CONSTRAINT"))
                    {
                        bool bChildEndTag;
                        choice = AGE_CONSTRAINT.ajw(s, out bChildEndTag);
                        // The child parser reports whether a separate end tag remains; only then
                        // is "</AGE-CONSTRAINT>" consumed here.
                        if (bChildEndTag)
                        {
                            ReadEndTag(s, "AGE-CONSTRAINT");
                        }
                    }
                    s.m_iTag--;
                    // Later candidates run only while nothing has matched, so at most one child is
                    // consumed per pass; a failed ReadStartTag leaves the offset unchanged, so
                    // every candidate sees the same position.
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "ARBITRARY-EVENT-TRIGGERING";
                        if (ReadStartTag(s, "ARBITRARY-EVENT-TRIGGERING"))
                        {
                            bool bChildEndTag;
                            choice = ARBITRARY_EVENT_TRIGGERING.arz(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "ARBITRARY-EVENT-TRIGGERING");
                            }
                        }
                        s.m_iTag--;
                    }
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "BURST-PATTERN-EVENT-TRIGGERING";
                        if (ReadStartTag(s, "BURST-PATTERN-EVENT-TRIGGERING"))
                        {
                            bool bChildEndTag;
                            choice = BURST_PATTERN_EVENT_TRIGGERING.btd(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "BURST-PATTERN-EVENT-TRIGGERING");
                            }
                        }
                        s.m_iTag--;
                    }
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
                        if (ReadStartTag(s, "CONCRETE-PATTERN-EVENT-TRIGGERING"))
                        {
                            bool bChildEndTag;
                            choice = CONCRETE_PATTERN_EVENT_TRIGGERING.cpr(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "CONCRETE-PATTERN-EVENT-TRIGGERING");
                            }
                        }
                        s.m_iTag--;
                    }
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "EXECUTION-ORDER-CONSTRAINT";
                        if (ReadStartTag(s, "EXECUTION-ORDER-CONSTRAINT"))
                        {
                            bool bChildEndTag;
                            choice = EXECUTION_ORDER_CONSTRAINT.gnc(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "EXECUTION-ORDER-CONSTRAINT");
                            }
                        }
                        s.m_iTag--;
                    }
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "EXECUTION-TIME-CONSTRAINT";
                        if (ReadStartTag(s, "EXECUTION-TIME-CONSTRAINT"))
                        {
                            bool bChildEndTag;
                            choice = EXECUTION_TIME_CONSTRAINT.gnk(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "EXECUTION-TIME-CONSTRAINT");
                            }
                        }
                        s.m_iTag--;
                    }
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "LATENCY-TIMING-CONSTRAINT";
                        if (ReadStartTag(s, "LATENCY-TIMING-CONSTRAINT"))
                        {
                            bool bChildEndTag;
                            choice = LATENCY_TIMING_CONSTRAINT.iab(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "LATENCY-TIMING-CONSTRAINT");
                            }
                        }
                        s.m_iTag--;
                    }
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "OFFSET-TIMING-CONSTRAINT";
                        if (ReadStartTag(s, "OFFSET-TIMING-CONSTRAINT"))
                        {
                            bool bChildEndTag;
                            choice = OFFSET_TIMING_CONSTRAINT.ize(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "OFFSET-TIMING-CONSTRAINT");
                            }
                        }
                        s.m_iTag--;
                    }
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "PERIODIC-EVENT-TRIGGERING";
                        if (ReadStartTag(s, "PERIODIC-EVENT-TRIGGERING"))
                        {
                            bool bChildEndTag;
                            choice = PERIODIC_EVENT_TRIGGERING.jgs(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "PERIODIC-EVENT-TRIGGERING");
                            }
                        }
                        s.m_iTag--;
                    }
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "SPORADIC-EVENT-TRIGGERING";
                        if (ReadStartTag(s, "SPORADIC-EVENT-TRIGGERING"))
                        {
                            bool bChildEndTag;
                            choice = SPORADIC_EVENT_TRIGGERING.lww(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "SPORADIC-EVENT-TRIGGERING");
                            }
                        }
                        s.m_iTag--;
                    }
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "SYNCHRONIZATION-POINT-CONSTRAINT";
                        if (ReadStartTag(s, "SYNCHRONIZATION-POINT-CONSTRAINT"))
                        {
                            bool bChildEndTag;
                            choice = SYNCHRONIZATION_POINT_CONSTRAINT.mmi(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "SYNCHRONIZATION-POINT-CONSTRAINT");
                            }
                        }
                        s.m_iTag--;
                    }
                    if (choice == null)
                    {
                        s.m_sStartTags[++s.m_iTag] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
                        if (ReadStartTag(s, "SYNCHRONIZATION-TIMING-CONSTRAINT"))
                        {
                            bool bChildEndTag;
                            choice = SYNCHRONIZATION_TIMING_CONSTRAINT.mmv(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                ReadEndTag(s, "SYNCHRONIZATION-TIMING-CONSTRAINT");
                            }
                        }
                        s.m_iTag--;
                    }
                    // No candidate matched: the loop stops, leaving that element unconsumed for
                    // what follows.
                    if (choice == null)
                    {
                        break;
                    }
                    // The list is created only when the first child arrives, which keeps Choice
                    // null for an element with no children.
                    if (requirements.m_Choice == null)
                    {
                        requirements.m_Choice = new List<ARIdentifiable>();
                    }
                    requirements.m_Choice.Add(choice);
                }
                if (requirements.m_Choice != null)
                {
                    // Shrinks the list's capacity to its element count once no more children will
                    // be added.
                    requirements.m_Choice.TrimExcess();
                }
                // Advances the scanner once more after the children, as the else branch does when
                // there is no content.
                s.NextElement();
            }
            else
            {
                s.NextElement();
            }
            return requirements;
        }

        /// <summary>
        /// Reads the character at m_iOffset plus offset straight from the scanner's buffer through
        /// a pointer, with no bounds check of its own; the tag readers call s.check for the span
        /// they are about to read.
        /// </summary>
        private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
        {
            char* xml = (char*)(void*)s.m_wXml;
            return xml[s.m_iOffset + offset];
        }

        /// <summary>
        /// Compares text character by character starting offset characters ahead of m_iOffset,
        /// returning false at the first mismatch and true for an empty string.
        /// </summary>
        private static bool MatchesAt(global::Native.XmlStreamScanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For "AGE-CONSTRAINT" (14 characters) this checks 16 characters: '&lt;' at 0, the name at
        /// 1 to 14, and at 15 a character IsTagEnd must accept, so a longer name starting with the
        /// same text does not match.
        /// </summary>
        private static bool ReadStartTag(global::Native.XmlStreamScanner s, string sTag)
        {
            uint length = (uint)sTag.Length;
            s.check(length + 2u);
            if (CharAt(s, 0) == '<' && MatchesAt(s, 1, sTag) && s.IsTagEnd(length + 1u))
            {
                // Advances by 15 in that example, past '<' and the name but not past the character
                // after it, which is left for the child parser.
                s.m_iOffset += length + 1u;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Consumes "&lt;/" plus sTag, then either a '&gt;' or, through SkipEndTag, whatever else
        /// ends the tag; for "AGE-CONSTRAINT" it checks 17 characters and steps 16 before looking
        /// for '&gt;'.
        /// </summary>
        private static void ReadEndTag(global::Native.XmlStreamScanner s, string sTag)
        {
            uint length = (uint)sTag.Length;
            s.check(length + 3u);
            // Both "</" and the expected name must match at the current offset; otherwise the
            // scanner's UnexpectedTag is called with the expected name.
            if (!MatchesAt(s, 0, "</") || !MatchesAt(s, 2, sTag))
            {
                s.UnexpectedTag(sTag);
            }
            s.m_iOffset += length + 2u;
            // A '>' straight after the name closes the tag with one more step; any other character
            // is handed to SkipEndTag.
            if (CharAt(s, 0) == '>')
            {
                s.m_iOffset++;
            }
            else
            {
                s.SkipEndTag();
            }
        }
    }
}
