/*
 * Reads and writes an XML element whose children are a mixed sequence of timing-related objects,
 * and keeps them in one list. Writing walks the list and passes each item to the ToXml method of
 * the first of twelve concrete types it casts to, with that type's tag name. Reading moves a
 * shared XmlScanner cursor forward through its character buffer. Each child tag is matched by
 * literal comparison and handed to that type's FromXmlInner, and parsing stops at the first
 * unrecognised content. The scanner's TagDepth and TagStack are raised before each match attempt
 * and lowered after it, whether or not the attempt matched.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.Tb1_TIMING_GUARANTEES;
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the parsed children of one timing-guarantees element and converts it to and from XML
    /// text through the ValreRex XmlStreamWriter and XmlScanner helpers.
    /// </summary>
    public class BSW_MODULE_TIMINGTIMING_GUARANTEES
    {
        /// <summary>
        /// Ordered list of child objects, kept in document order. It stays null when parsing finds
        /// no recognised child, and is only created once the first child is read.
        /// </summary>
        protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
        /// <summary>
        /// Exposes the backing list directly, so callers see and change the same list instance that
        /// ToXmlInner writes from.
        /// </summary>
        public System.Collections.Generic.List<ARIdentifiable> Choice { get { return m_Choice; } set { m_Choice = value; } }



        /// <summary>
        /// Top-level entry for writing: it initialises the XML runtime, writes the element under
        /// the given tag, and ends the output with a line break.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Runs before any output is produced, so the runtime is set up even when this is the
            // first serialisation call in the process.
            XmlRuntime.Initialize();

            ToXmlInner(sbXml, sTag);

            // The closing CR LF is added only here and not in ToXmlInner, so nested writes through
            // ToXmlInner do not get an extra blank line after their end tag.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, then each child, then the end tag. The caller chooses the tag
        /// name, so the same code serves any element name.
        /// </summary>
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            {
                // The start tag needs '<', the name, '>', CR and LF, so the space needed is the
                // tag length plus four. With a 17-character tag such as TIMING-GUARANTEES, n is
                // 22.
                int n = 5 + sTag.Length;
                sbXml.Reserve((uint)n);
            }


            sbXml.Append('<');
            sbXml.Append(sTag);
            // The start tag is followed by CR LF so that each child's own output begins on a fresh
            // line.
            sbXml.Append('>', '\r', '\n');

            // A null list and an empty list both produce only the start tag and the end tag, with
            // nothing in between.
            if (m_Choice != null)
            {
                // Children are written in list order, which is also the order in which
                // FromXmlInner added them, so reading and then writing keeps their sequence.
                foreach (ARIdentifiable pObj in m_Choice)
                {
                    // Each item is tested against the twelve concrete types one after another with
                    // 'as'. An item that casts to none of them adds no output at all.
                    AGE_CONSTRAINT AGE_CONSTRAINT_obj = pObj as AGE_CONSTRAINT;
                    if (AGE_CONSTRAINT_obj != null)
                    {
                        // The same element name is passed for both string arguments, and it is the
                        // exact tag that the matching branch in FromXmlInner looks for.
                        AGE_CONSTRAINT_obj.ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
                    }

                    ARBITRARY_EVENT_TRIGGERING ARBITRARY_EVENT_TRIGGERING_obj = pObj as ARBITRARY_EVENT_TRIGGERING;
                    if (ARBITRARY_EVENT_TRIGGERING_obj != null)
                    {
                        ARBITRARY_EVENT_TRIGGERING_obj.ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
                    }

                    BURST_PATTERN_EVENT_TRIGGERING BURST_PATTERN_EVENT_TRIGGERING_obj = pObj as BURST_PATTERN_EVENT_TRIGGERING;
                    if (BURST_PATTERN_EVENT_TRIGGERING_obj != null)
                    {
                        BURST_PATTERN_EVENT_TRIGGERING_obj.ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
                    }

                    CONCRETE_PATTERN_EVENT_TRIGGERING CONCRETE_PATTERN_EVENT_TRIGGERING_obj = pObj as CONCRETE_PATTERN_EVENT_TRIGGERING;
                    if (CONCRETE_PATTERN_EVENT_TRIGGERING_obj != null)
                    {
                        CONCRETE_PATTERN_EVENT_TRIGGERING_obj.ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
                    }

                    EXECUTION_ORDER_CONSTRAINT EXECUTION_ORDER_CONSTRAINT_obj = pObj as EXECUTION_ORDER_CONSTRAINT;
                    if (EXECUTION_ORDER_CONSTRAINT_obj != null)
                    {
                        EXECUTION_ORDER_CONSTRAINT_obj.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
                    }

                    EXECUTION_TIME_CONSTRAINT EXECUTION_TIME_CONSTRAINT_obj = pObj as EXECUTION_TIME_CONSTRAINT;
                    if (EXECUTION_TIME_CONSTRAINT_obj != null)
                    {
                        EXECUTION_TIME_CONSTRAINT_obj.ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
                    }

                    LATENCY_TIMING_CONSTRAINT LATENCY_TIMING_CONSTRAINT_obj = pObj as LATENCY_TIMING_CONSTRAINT;
                    if (LATENCY_TIMING_CONSTRAINT_obj != null)
                    {
                        LATENCY_TIMING_CONSTRAINT_obj.ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
                    }

                    OFFSET_TIMING_CONSTRAINT OFFSET_TIMING_CONSTRAINT_obj = pObj as OFFSET_TIMING_CONSTRAINT;
                    if (OFFSET_TIMING_CONSTRAINT_obj != null)
                    {
                        OFFSET_TIMING_CONSTRAINT_obj.ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
                    }

                    PERIODIC_EVENT_TRIGGERING PERIODIC_EVENT_TRIGGERING_obj = pObj as PERIODIC_EVENT_TRIGGERING;
                    if (PERIODIC_EVENT_TRIGGERING_obj != null)
                    {
                        PERIODIC_EVENT_TRIGGERING_obj.ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
                    }

                    SPORADIC_EVENT_TRIGGERING SPORADIC_EVENT_TRIGGERING_obj = pObj as SPORADIC_EVENT_TRIGGERING;
                    if (SPORADIC_EVENT_TRIGGERING_obj != null)
                    {
                        SPORADIC_EVENT_TRIGGERING_obj.ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
                    }

                    SYNCHRONIZATION_POINT_CONSTRAINT SYNCHRONIZATION_POINT_CONSTRAINT_obj = pObj as SYNCHRONIZATION_POINT_CONSTRAINT;
                    if (SYNCHRONIZATION_POINT_CONSTRAINT_obj != null)
                    {
                        SYNCHRONIZATION_POINT_CONSTRAINT_obj.ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
                    }

                    SYNCHRONIZATION_TIMING_CONSTRAINT SYNCHRONIZATION_TIMING_CONSTRAINT_obj = pObj as SYNCHRONIZATION_TIMING_CONSTRAINT;
                    if (SYNCHRONIZATION_TIMING_CONSTRAINT_obj != null)
                    {
                        // This is the last of the type tests. After it, the loop continues with
                        // the next list item whether or not any of the twelve tests matched.
                        SYNCHRONIZATION_TIMING_CONSTRAINT_obj.ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
                    }
                } // foreach
            }

            // Closes the element with the same name as the start tag, so the output stays balanced
            // whatever the list holds.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root element is expected to be TIMING-GUARANTEES and
        /// returns the filled object.
        /// </summary>
        public static BSW_MODULE_TIMINGTIMING_GUARANTEES FromXml(string sXml)
        {
            XmlRuntime.Initialize();

            // The scanner is created over the whole input string and disposed by the using block
            // once parsing returns, including when an exception leaves the block.
            using (XmlScanner s = new XmlScanner(sXml, "TIMING-GUARANTEES", false))
            {
                global::System.Boolean bScanEndTag = false;
                // The end-tag flag from FromXmlInner is not used here. Top-level parsing returns
                // the object as soon as the children have been read.
                BSW_MODULE_TIMINGTIMING_GUARANTEES retp = FromXmlInner(s, out bScanEndTag);
                return retp;
            } // using 
        }

        /// <summary>
        /// Compares the characters at the scanner's current position with sText and returns false
        /// at the first difference, without moving the position.
        /// </summary>
        private static unsafe bool MatchesAt(XmlScanner s, string sText)
        {
            // Reads straight from the scanner's buffer through a raw pointer, offset by the
            // current position in characters.
            char* p = (char*)s.Buffer + s.Position;
            // An empty sText returns true. There is no length check here; in FromXmlInner each
            // match on a tag name or end tag is preceded by a Reserve call for more characters
            // than the literal holds.
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Parses an element whose name the caller has already consumed. The out flag tells the
        /// caller whether a separate end tag still has to be matched (true) or not (false).
        /// </summary>
        internal static BSW_MODULE_TIMINGTIMING_GUARANTEES FromXmlInner(XmlScanner s, out global::System.Boolean bScanEndTag)
        {
            BSW_MODULE_TIMINGTIMING_GUARANTEES oReturn = new BSW_MODULE_TIMINGTIMING_GUARANTEES();
            // Starts as true, which is the result used when the start tag closes straight away
            // with '>'.
            bScanEndTag = true;

            // A '>' right after the name means the start tag has no attributes, so one character
            // is consumed and the children follow.
            if (MatchesAt(s, ">"))
            {
                s.Position++;
            }
            else
            {
                // Otherwise the scanner reads to the end of the start tag and its result replaces
                // the flag. The result decides whether the children loop below runs at all.
                bScanEndTag = s.ScanToStartTagEnd();
            }

            // When the flag is false, no children are read and the returned object keeps a null
            // Choice list.
            if (bScanEndTag)
            {
                // Each pass reads at most one child. Trying the alternatives in a fixed order
                // means the first matching name decides the type.
                for (; ; )
                {
                    // Whitespace between children is skipped, so the next comparison starts at a
                    // '<'.
                    s.SkipWhitespace();
                    // Null means "nothing matched yet". Each later alternative is tried only while
                    // this is still null.
                    ARIdentifiable pAbstractObj = null;

                    // The expected child name is pushed on the scanner's tag stack before the
                    // attempt, so it is in place while the child and its end tag are parsed.
                    s.TagDepth++;
                    s.TagStack[s.TagDepth] = "AGE-CONSTRAINT";
                    // "<AGE-CONSTRAINT" is 15 characters, so asking for 16 also covers the
                    // character just after the name, which the name-end check at offset 15 looks
                    // at.
                    s.Reserve(16);
                    // The extra name-end check stops a longer tag that merely begins with these 15
                    // characters from being taken for this element.
                    if (MatchesAt(s, "<AGE-CONSTRAINT") &&
                        s.IsTagNameEnd(15))
                    {
                        // Moves past '<' and the name, leaving the cursor on whatever follows the
                        // name inside the start tag.
                        s.Position += 15u;

                        bool bScanEndTag_AGE_CONSTRAINT;
                        // The child parser reads its own content and reports through its own flag
                        // whether an end tag still has to be consumed here.
                        pAbstractObj = AGE_CONSTRAINT.FromXmlInner(s, out bScanEndTag_AGE_CONSTRAINT);
                        // If the child reports false, there is no end tag to match here, and the
                        // cursor is already past that child.
                        if (bScanEndTag_AGE_CONSTRAINT)
                        {
                            s.Reserve(17);
                            // "</AGE-CONSTRAINT" is 16 characters, which is why 17 were reserved
                            // just before this comparison.
                            if (!MatchesAt(s, "</AGE-CONSTRAINT"))
                            {
                                s.ReportWrongEndTag("AGE-CONSTRAINT");
                            }

                            // Skips the 16 characters of "</AGE-CONSTRAINT". The advance happens
                            // whether or not the comparison above matched.
                            s.Position += 16u;

                            // A '>' right after the name closes the end tag at once. Otherwise the
                            // scanner searches forward to the end of the end tag.
                            if (MatchesAt(s, ">"))
                            {
                                s.Position++;
                            }
                            else
                            {
                                s.ScanToEndTagEnd();
                            }
                        }

                    }

                    // The stack entry is removed whether or not the tag matched, so TagDepth is
                    // the same after each attempt as before it.
                    s.TagDepth--;

                    // This alternative and every later one runs only when no earlier name matched
                    // on this pass.
                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "ARBITRARY-EVENT-TRIGGERING";
                        // "<ARBITRARY-EVENT-TRIGGERING" is 27 characters. The reserve of 28 and
                        // the end-tag reserve of 29 follow the same "length plus one" rule as the
                        // first alternative.
                        s.Reserve(28);
                        if (MatchesAt(s, "<ARBITRARY-EVENT-TRIGGERING") &&
                            s.IsTagNameEnd(27))
                        {
                            s.Position += 27u;

                            bool bScanEndTag_ARBITRARY_EVENT_TRIGGERING;
                            pAbstractObj = ARBITRARY_EVENT_TRIGGERING.FromXmlInner(s, out bScanEndTag_ARBITRARY_EVENT_TRIGGERING);
                            if (bScanEndTag_ARBITRARY_EVENT_TRIGGERING)
                            {
                                s.Reserve(29);
                                if (!MatchesAt(s, "</ARBITRARY-EVENT-TRIGGERING"))
                                {
                                    s.ReportWrongEndTag("ARBITRARY-EVENT-TRIGGERING");
                                }

                                s.Position += 28u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "BURST-PATTERN-EVENT-TRIGGERING";
                        // "<BURST-PATTERN-EVENT-TRIGGERING" is 31 characters, so 32 are reserved
                        // here, 33 for the end tag, and the position moves forward by 31 and then
                        // by 32.
                        s.Reserve(32);
                        if (MatchesAt(s, "<BURST-PATTERN-EVENT-TRIGGERING") &&
                            s.IsTagNameEnd(31))
                        {
                            s.Position += 31u;

                            bool bScanEndTag_BURST_PATTERN_EVENT_TRIGGERING;
                            pAbstractObj = BURST_PATTERN_EVENT_TRIGGERING.FromXmlInner(s, out bScanEndTag_BURST_PATTERN_EVENT_TRIGGERING);
                            if (bScanEndTag_BURST_PATTERN_EVENT_TRIGGERING)
                            {
                                s.Reserve(33);
                                if (!MatchesAt(s, "</BURST-PATTERN-EVENT-TRIGGERING"))
                                {
                                    s.ReportWrongEndTag("BURST-PATTERN-EVENT-TRIGGERING");
                                }

                                s.Position += 32u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
                        // "<CONCRETE-PATTERN-EVENT-TRIGGERING" has 34 characters. All numeric
                        // offsets in this block are tied to that length and must change together
                        // if the name changes.
                        s.Reserve(35);
                        if (MatchesAt(s, "<CONCRETE-PATTERN-EVENT-TRIGGERING") &&
                            s.IsTagNameEnd(34))
                        {
                            s.Position += 34u;

                            bool bScanEndTag_CONCRETE_PATTERN_EVENT_TRIGGERING;
                            pAbstractObj = CONCRETE_PATTERN_EVENT_TRIGGERING.FromXmlInner(s, out bScanEndTag_CONCRETE_PATTERN_EVENT_TRIGGERING);
                            if (bScanEndTag_CONCRETE_PATTERN_EVENT_TRIGGERING)
                            {
                                s.Reserve(36);
                                if (!MatchesAt(s, "</CONCRETE-PATTERN-EVENT-TRIGGERING"))
                                {
                                    s.ReportWrongEndTag("CONCRETE-PATTERN-EVENT-TRIGGERING");
                                }

                                s.Position += 35u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "EXECUTION-ORDER-CONSTRAINT";
                        // The two EXECUTION- alternatives differ after their tenth character, and
                        // each is checked on its own by the full literal plus the name-end test.
                        s.Reserve(28);
                        if (MatchesAt(s, "<EXECUTION-ORDER-CONSTRAINT") &&
                            s.IsTagNameEnd(27))
                        {
                            s.Position += 27u;

                            bool bScanEndTag_EXECUTION_ORDER_CONSTRAINT;
                            pAbstractObj = EXECUTION_ORDER_CONSTRAINT.FromXmlInner(s, out bScanEndTag_EXECUTION_ORDER_CONSTRAINT);
                            if (bScanEndTag_EXECUTION_ORDER_CONSTRAINT)
                            {
                                s.Reserve(29);
                                if (!MatchesAt(s, "</EXECUTION-ORDER-CONSTRAINT"))
                                {
                                    s.ReportWrongEndTag("EXECUTION-ORDER-CONSTRAINT");
                                }

                                s.Position += 28u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "EXECUTION-TIME-CONSTRAINT";
                        s.Reserve(27);
                        if (MatchesAt(s, "<EXECUTION-TIME-CONSTRAINT") &&
                            s.IsTagNameEnd(26))
                        {
                            s.Position += 26u;

                            bool bScanEndTag_EXECUTION_TIME_CONSTRAINT;
                            pAbstractObj = EXECUTION_TIME_CONSTRAINT.FromXmlInner(s, out bScanEndTag_EXECUTION_TIME_CONSTRAINT);
                            if (bScanEndTag_EXECUTION_TIME_CONSTRAINT)
                            {
                                s.Reserve(28);
                                if (!MatchesAt(s, "</EXECUTION-TIME-CONSTRAINT"))
                                {
                                    s.ReportWrongEndTag("EXECUTION-TIME-CONSTRAINT");
                                }

                                s.Position += 27u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "LATENCY-TIMING-CONSTRAINT";
                        s.Reserve(27);
                        if (MatchesAt(s, "<LATENCY-TIMING-CONSTRAINT") &&
                            s.IsTagNameEnd(26))
                        {
                            s.Position += 26u;

                            bool bScanEndTag_LATENCY_TIMING_CONSTRAINT;
                            pAbstractObj = LATENCY_TIMING_CONSTRAINT.FromXmlInner(s, out bScanEndTag_LATENCY_TIMING_CONSTRAINT);
                            if (bScanEndTag_LATENCY_TIMING_CONSTRAINT)
                            {
                                s.Reserve(28);
                                if (!MatchesAt(s, "</LATENCY-TIMING-CONSTRAINT"))
                                {
                                    s.ReportWrongEndTag("LATENCY-TIMING-CONSTRAINT");
                                }

                                s.Position += 27u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "OFFSET-TIMING-CONSTRAINT";
                        // "<OFFSET-TIMING-CONSTRAINT" is 25 characters, one shorter than its
                        // neighbours, so this block uses 26, 25, 27 and 26 in place of 27, 26, 28
                        // and 27.
                        s.Reserve(26);
                        if (MatchesAt(s, "<OFFSET-TIMING-CONSTRAINT") &&
                            s.IsTagNameEnd(25))
                        {
                            s.Position += 25u;

                            bool bScanEndTag_OFFSET_TIMING_CONSTRAINT;
                            pAbstractObj = OFFSET_TIMING_CONSTRAINT.FromXmlInner(s, out bScanEndTag_OFFSET_TIMING_CONSTRAINT);
                            if (bScanEndTag_OFFSET_TIMING_CONSTRAINT)
                            {
                                s.Reserve(27);
                                if (!MatchesAt(s, "</OFFSET-TIMING-CONSTRAINT"))
                                {
                                    s.ReportWrongEndTag("OFFSET-TIMING-CONSTRAINT");
                                }

                                s.Position += 26u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "PERIODIC-EVENT-TRIGGERING";
                        s.Reserve(27);
                        if (MatchesAt(s, "<PERIODIC-EVENT-TRIGGERING") &&
                            s.IsTagNameEnd(26))
                        {
                            s.Position += 26u;

                            bool bScanEndTag_PERIODIC_EVENT_TRIGGERING;
                            pAbstractObj = PERIODIC_EVENT_TRIGGERING.FromXmlInner(s, out bScanEndTag_PERIODIC_EVENT_TRIGGERING);
                            if (bScanEndTag_PERIODIC_EVENT_TRIGGERING)
                            {
                                s.Reserve(28);
                                if (!MatchesAt(s, "</PERIODIC-EVENT-TRIGGERING"))
                                {
                                    s.ReportWrongEndTag("PERIODIC-EVENT-TRIGGERING");
                                }

                                s.Position += 27u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "SPORADIC-EVENT-TRIGGERING";
                        s.Reserve(27);
                        if (MatchesAt(s, "<SPORADIC-EVENT-TRIGGERING") &&
                            s.IsTagNameEnd(26))
                        {
                            s.Position += 26u;

                            bool bScanEndTag_SPORADIC_EVENT_TRIGGERING;
                            pAbstractObj = SPORADIC_EVENT_TRIGGERING.FromXmlInner(s, out bScanEndTag_SPORADIC_EVENT_TRIGGERING);
                            if (bScanEndTag_SPORADIC_EVENT_TRIGGERING)
                            {
                                s.Reserve(28);
                                if (!MatchesAt(s, "</SPORADIC-EVENT-TRIGGERING"))
                                {
                                    s.ReportWrongEndTag("SPORADIC-EVENT-TRIGGERING");
                                }

                                s.Position += 27u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "SYNCHRONIZATION-POINT-CONSTRAINT";
                        // "<SYNCHRONIZATION-POINT-CONSTRAINT" is 33 characters. The next
                        // alternative's name has one more character and uses offsets one higher.
                        s.Reserve(34);
                        if (MatchesAt(s, "<SYNCHRONIZATION-POINT-CONSTRAINT") &&
                            s.IsTagNameEnd(33))
                        {
                            s.Position += 33u;

                            bool bScanEndTag_SYNCHRONIZATION_POINT_CONSTRAINT;
                            pAbstractObj = SYNCHRONIZATION_POINT_CONSTRAINT.FromXmlInner(s, out bScanEndTag_SYNCHRONIZATION_POINT_CONSTRAINT);
                            if (bScanEndTag_SYNCHRONIZATION_POINT_CONSTRAINT)
                            {
                                s.Reserve(35);
                                if (!MatchesAt(s, "</SYNCHRONIZATION-POINT-CONSTRAINT"))
                                {
                                    s.ReportWrongEndTag("SYNCHRONIZATION-POINT-CONSTRAINT");
                                }

                                s.Position += 34u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    // This is the last alternative. If it fails too, pAbstractObj stays null and
                    // the loop ends below.
                    if (pAbstractObj == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
                        s.Reserve(35);
                        if (MatchesAt(s, "<SYNCHRONIZATION-TIMING-CONSTRAINT") &&
                            s.IsTagNameEnd(34))
                        {
                            s.Position += 34u;

                            bool bScanEndTag_SYNCHRONIZATION_TIMING_CONSTRAINT;
                            pAbstractObj = SYNCHRONIZATION_TIMING_CONSTRAINT.FromXmlInner(s, out bScanEndTag_SYNCHRONIZATION_TIMING_CONSTRAINT);
                            if (bScanEndTag_SYNCHRONIZATION_TIMING_CONSTRAINT)
                            {
                                s.Reserve(36);
                                if (!MatchesAt(s, "</SYNCHRONIZATION-TIMING-CONSTRAINT"))
                                {
                                    s.ReportWrongEndTag("SYNCHRONIZATION-TIMING-CONSTRAINT");
                                }

                                s.Position += 35u;

                                if (MatchesAt(s, ">"))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }

                        }

                        s.TagDepth--;
                    }

                    // When nothing matched, the loop ends with the cursor still on the
                    // unrecognised text, often the parent's own end tag, which the caller then
                    // matches.
                    if (pAbstractObj == null)
                    {
                        break;
                    }

                    // The list is created only when the first child arrives, so an element with no
                    // recognised children returns with Choice set to null.
                    if (oReturn.m_Choice == null) oReturn.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
                    // Children are appended in the order they appear in the input, which is the
                    // order ToXmlInner writes them back out.
                    oReturn.m_Choice.Add(pAbstractObj);
                } // for



                // Releases spare list capacity left over from growth during the loop, once no more
                // items will be added.
                if (oReturn.m_Choice != null) oReturn.m_Choice.TrimExcess();

                // Skips whitespace after the last child so that the caller's end-tag comparison
                // starts exactly at "</".
                s.SkipWhitespace();
            }
            else
            {
                // This branch also skips whitespace, so the cursor is left the same way for the
                // caller whether or not the element had children.
                s.SkipWhitespace();
            }

            // The returned object is never null. For an element with no content it is a new
            // instance whose Choice is null.
            return oReturn;
        }
    } // class BSW_MODULE_TIMINGTIMING_GUARANTEES
} // Namespace
