/*
 * Writes and parses a wrapper element that holds a list of FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING
 * children. ToXml emits the start tag under a caller-chosen name, then each non-null list entry
 * under a fixed child tag, then the end tag. FromXml opens a scanner over a string and passes it
 * to gst. gst repeatedly matches a child start tag and hands the shared cursor (cs.s) and end-tag
 * stack to FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING.gpr for each child, and it stops at the first text
 * that is not such a child.
 */
using cXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public class FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a caller sets it, and both writer and
        /// parser treat null as "no children".
        /// </summary>
        protected List<FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING> m_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING;

        public List<FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING> FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING
        {
            get { return m_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING; } set { m_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            DEBUG.ASSERT_SYS_OOP_TRACE();

            // The newline is added only by the public entry, so nested writers that call __ToXml
            // directly control their own line breaks.
            __ToXml(sbXml, sTag);
            sbXml.NewLine();
        }

        internal void __ToXml(XmlStreamWriter sbXml, String sTag)
        {
            // Room for '<', the tag name and the surrounding markup; children reserve their own
            // space when they are written.
            int iLength = 5 + sTag.Length;
 

            sbXml.Reserve((UInt32)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (m_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING != null)
            {
                foreach (var item in m_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING)
                {
                    // Null entries are skipped, so a list containing nulls comes back shorter
                    // after a write and parse round trip.
                    if (item != null) item.ToXml(sbXml, "FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING", "FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING");
                }
            }
            

            ////// end tag ///////
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }



        public static FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS FromXml(String sXml)
        {
            DEBUG.ASSERT_SYS_OOP_TRACE();
            FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS _FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS;
            // The scanner is disposed before returning, and the end-tag flag from gst is not used
            // here.
            using (cXmlScan cs = new cXmlScan(sXml, "ABSOLUTELY-SCHEDULED-TIMINGS", false))
            {
                bool bScanEndTag;
                _FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS = gst(cs, out bScanEndTag); 
            }
            return _FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS;
        }

        /// <summary>
        /// Expects the cursor just after the start tag's name, still inside the tag. Returns an
        /// object with a null list when the element has no body; bScanEndTag reports whether a body
        /// and end tag were scanned.
        /// </summary>
        internal unsafe static FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS gst(cXmlScan cs, out bool bScanEndTag)
        {
            FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS _FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS = new FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS();
            bScanEndTag = true;

            // A '>' right away means there are no attributes; otherwise bAttrReturnOnEndTag
            // consumes them, and its result decides whether a body follows.
            if (*(UInt16*)(cs.pText + cs.s) == '>') ++cs.s;  // right angle
            else bScanEndTag = cs.bAttrReturnOnEndTag();


            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's end-tag stack; the matching
                // pop after the loop keeps the stack balanced for the enclosing parser.
                cs.uiEndTagStack++;
                cs.strEndTag[ cs.uiEndTagStack] =  "FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING";  
                while (true)
                {
                    cs.CHECK_WS();

                    // Makes 37 characters available ahead of the cursor, indices 0 to 36, before
                    // the unchecked pointer reads below.
                    cs.Reserve(37);
                    // A child is accepted only when '<' is at offset 0, the fixed constants match
                    // offsets 1 to 36 in 4-, 2- and 1-character reads, and bIsTagEnd confirms the
                    // name ends at offset 36. Any other text, such as the parent's end tag or an
                    // unknown element, ends the loop.
                    if (*(UInt16*)(cs.pText + cs.s) != '<' || *(UInt16*)(cs.pText + cs.s + 1) != 'F'
                        || ((long)*(UInt64*)(cs.pText + cs.s + (1)) - 24770094308261958L) != 0 
                        || ((long)*(UInt64*)(cs.pText + cs.s + (5)) - 12666756208328786L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (9)) - 22236879646752833L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (13)) - 19422134175858764L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (17)) - 23362616346345548L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (21)) - 19140594773786691L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (25)) - 19140594774048853L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (29)) - 21673886744838189L) != 0
                        || ((long)*(UInt32*)(cs.pText + cs.s + (33)) - 5111881L) != 0
                        || ((long)*(UInt16*)(cs.pText + cs.s + (35)) - 71L) != 0
                        || !cs.bIsTagEnd(36))
                        break;

                    // Moves past '<' and the 35-character child name, so gpr starts inside the
                    // child's start tag.
                    cs.s += 36;

                    if (_FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS.m_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING == null)_FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS.m_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING= new List<FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING>();
                    bool __FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING__gpr__;
                    // gpr reads one child and reports whether the child had a body that still
                    // needs its end tag consumed here.
                    _FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS.m_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING.Add(global::ValreRex.ASLL.FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING.gpr(cs, out __FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING__gpr__));
                    if (__FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING__gpr__)
                    {
                        // 38 characters (offsets 0 to 37) are read to verify the child's closing
                        // tag.
                        cs.Reserve(38);

                        // A mismatch against the expected closing tag is passed to
                        // INCREMENTAL_ADD_TAG_FAILED with the child's name, and the cursor still
                        // advances afterwards.
                        if (    ((long)*(UInt32*)(cs.pText + cs.s) - 3080252L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (2)) - 24770094308261958L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (6)) - 12666756208328786L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (10)) - 22236879646752833L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (14)) - 19422134175858764L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (18)) - 23362616346345548L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (22)) - 19140594773786691L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (26)) - 19140594774048853L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (30)) - 21673886744838189L) != 0
                            || ((long) *(UInt32*)(cs.pText + cs.s + (34)) - 5111881L) != 0
                            || ((long) *(UInt16*)(cs.pText + cs.s + (36)) - 71L) != 0) cs.INCREMENTAL_ADD_TAG_FAILED("FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING");

                        // Skips the two opening characters of the end tag plus the 35-character
                        // name.
                        cs.s += 37;

                        // If '>' does not follow immediately, SKIP_END_TAG moves past the rest of
                        // the end tag.
                        if (*(UInt16*)(cs.pText + cs.s) == '>') ++cs.s;  // right angle
                        else cs.SKIP_END_TAG();
                    }
                }

                // Releases spare list capacity once all children are read; a list that was never
                // created stays null.
                if (_FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS.m_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING != null)_FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS.m_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING.TrimExcess();
                cs.uiEndTagStack--;
                 cs.CHECK_WS();

            }
            else cs.CHECK_WS();

            return _FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS;
        }

    }
}
