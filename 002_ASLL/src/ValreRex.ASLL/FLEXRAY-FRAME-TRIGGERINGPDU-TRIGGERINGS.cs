/*
 * Writes and parses a wrapper element holding a list of PDU_TRIGGERING_REF_CONDITIONAL children.
 * ToXml writes the caller-named start tag, each non-null entry under a fixed child tag, then the
 * end tag. FromXml scans a string with gsr, which loops over matching child start tags. For each
 * child it delegates to PDU_TRIGGERING_REF_CONDITIONAL.jga, which shares the scanner's cursor and
 * end-tag stack, and then verifies the child's closing tag when jga reports a body.
 */
using cXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public class FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS
    {
        /// <summary>
        /// Null until the first child is parsed or the property is set; a null list writes an empty
        /// wrapper.
        /// </summary>
        protected List<PDU_TRIGGERING_REF_CONDITIONAL> m_PDU_TRIGGERING_REF_CONDITIONAL;

        public List<PDU_TRIGGERING_REF_CONDITIONAL> PDU_TRIGGERING_REF_CONDITIONAL
        {
            get { return m_PDU_TRIGGERING_REF_CONDITIONAL; } set { m_PDU_TRIGGERING_REF_CONDITIONAL = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            DEBUG.ASSERT_SYS_OOP_TRACE();

            __ToXml(sbXml, sTag);
            sbXml.NewLine();
        }

        internal void __ToXml(XmlStreamWriter sbXml, String sTag)
        {
            int iLength = 5 + sTag.Length;
 

            sbXml.Reserve((UInt32)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (m_PDU_TRIGGERING_REF_CONDITIONAL != null)
            {
                foreach (var item in m_PDU_TRIGGERING_REF_CONDITIONAL)
                {
                    // Null entries are dropped from the output, so they do not survive a round
                    // trip.
                    if (item != null) item.ToXml(sbXml, "PDU-TRIGGERING-REF-CONDITIONAL", "PDU-TRIGGERING-REF-CONDITIONAL");
                }
            }
            

            ////// end tag ///////
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }



        public static FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS FromXml(String sXml)
        {
            DEBUG.ASSERT_SYS_OOP_TRACE();
            FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS _FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS;
            // The end-tag flag from gsr is discarded.
            using (cXmlScan cs = new cXmlScan(sXml, "PDU-TRIGGERINGS", false))
            {
                bool bScanEndTag;
                _FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS = gsr(cs, out bScanEndTag); 
            }
            return _FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS;
        }

        /// <summary>
        /// Starts inside the start tag after its name; for a self-closing wrapper the list stays
        /// null.
        /// </summary>
        internal unsafe static FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS gsr(cXmlScan cs, out bool bScanEndTag)
        {
            FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS _FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS = new FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS();
            bScanEndTag = true;

            // '>' means no attributes; otherwise bAttrReturnOnEndTag consumes them and says
            // whether a body follows.
            if (*(UInt16*)(cs.pText + cs.s) == '>') ++cs.s;  // right angle
            else bScanEndTag = cs.bAttrReturnOnEndTag();


            if (bScanEndTag)
            {
                // The pushed child name is popped after the loop, so the stack depth is unchanged
                // on return.
                cs.uiEndTagStack++;
                cs.strEndTag[ cs.uiEndTagStack] =  "PDU-TRIGGERING-REF-CONDITIONAL";  
                while (true)
                {
                    cs.CHECK_WS();

                    // Looks ahead 32 characters, offsets 0 to 31.
                    cs.Reserve(32);
                    // Requires '<', fixed constants over offsets 1 to 30, and a tag-name end at
                    // offset 31. Anything else ends the child loop.
                    if (*(UInt16*)(cs.pText + cs.s) != '<' || *(UInt16*)(cs.pText + cs.s + 1) != 'P'
                        || ((long)*(UInt64*)(cs.pText + cs.s + (1)) - 12666739028656208L) != 0 
                        || ((long)*(UInt64*)(cs.pText + cs.s + (5)) - 19985036884443220L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (9)) - 20548025491718215L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (13)) - 23081141368455246L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (17)) - 18859016717729861L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (21)) - 20547965362765903L) != 0
                        || ((long)*(UInt64*)(cs.pText + cs.s + (25)) - 21955387490631764L) != 0
                        || ((long)*(UInt32*)(cs.pText + cs.s + (29)) - 4980801L) != 0
                        || !cs.bIsTagEnd(31))
                        break;

                    // Skips '<' and the 30-character child name, leaving jga inside the child's
                    // start tag.
                    cs.s += 31;

                    if (_FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS.m_PDU_TRIGGERING_REF_CONDITIONAL == null)_FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS.m_PDU_TRIGGERING_REF_CONDITIONAL= new List<PDU_TRIGGERING_REF_CONDITIONAL>();
                    bool __PDU_TRIGGERING_REF_CONDITIONAL__jga__;
                    // jga reports whether the child had a body whose end tag must be consumed
                    // here.
                    _FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS.m_PDU_TRIGGERING_REF_CONDITIONAL.Add(global::ValreRex.ASLL.PDU_TRIGGERING_REF_CONDITIONAL.jga(cs, out __PDU_TRIGGERING_REF_CONDITIONAL__jga__));
                    if (__PDU_TRIGGERING_REF_CONDITIONAL__jga__)
                    {
                        cs.Reserve(33);

                        // Checks 33 characters (offsets 0 to 32) of the closing tag and reports a
                        // mismatch through INCREMENTAL_ADD_TAG_FAILED.
                        if (    ((long)*(UInt32*)(cs.pText + cs.s) - 3080252L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (2)) - 12666739028656208L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (6)) - 19985036884443220L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (10)) - 20548025491718215L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (14)) - 23081141368455246L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (18)) - 18859016717729861L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (22)) - 20547965362765903L) != 0
                            || ((long) *(UInt64*)(cs.pText + cs.s + (26)) - 21955387490631764L) != 0
                            || ((long) *(UInt32*)(cs.pText + cs.s + (30)) - 4980801L) != 0) cs.INCREMENTAL_ADD_TAG_FAILED("PDU-TRIGGERING-REF-CONDITIONAL");

                        // Skips the two opening characters of the end tag plus the 30-character
                        // name.
                        cs.s += 32;

                        // Without an immediate '>', SKIP_END_TAG consumes the rest of the end tag.
                        if (*(UInt16*)(cs.pText + cs.s) == '>') ++cs.s;  // right angle
                        else cs.SKIP_END_TAG();
                    }
                }

                // Trims spare capacity; the list remains null when no child was found.
                if (_FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS.m_PDU_TRIGGERING_REF_CONDITIONAL != null)_FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS.m_PDU_TRIGGERING_REF_CONDITIONAL.TrimExcess();
                cs.uiEndTagStack--;
                 cs.CHECK_WS();

            }
            else cs.CHECK_WS();

            return _FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS;
        }

    }
}
