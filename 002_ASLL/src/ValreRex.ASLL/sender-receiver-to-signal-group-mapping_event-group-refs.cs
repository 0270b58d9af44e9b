/*
 * Maps an EVENT-GROUP-REFS XML element to a list of event-group-ref children and back. FromXml
 * wraps the text in a scanner and passes it to Scan. Scan reads the end of the start tag, then
 * loops over each child start tag. It hands each child's attributes and text to the child type's
 * Scan, but checks the child's closing tag itself. ToXml2 writes the opening tag, each non-null
 * child through the child's ToXml, then the closing tag, and ToXml adds the VToolbox check before
 * it and a line break after.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_sender_receiver_to_signal_group_mapping_event_group_refs;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS
    {
        /// <summary>
        /// Stays null until Scan meets the first child; ToXml2 treats null and empty alike and
        /// writes only the open and close tags.
        /// </summary>
        protected List<SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> m_EVENT_GROUP_REF;
        public List<SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> EVENT_GROUP_REF { get { return m_EVENT_GROUP_REF; } set { m_EVENT_GROUP_REF = value; }}
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            // The VToolbox.INSTANCE.require() call runs before any output is written; FromXml
            // makes the same call before scanning.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml2(sbXml, sTag);
            sbXml.BrCrLf();
        }
        internal  void ToXml2(XmlStreamWriter sbXml, String sTag)
        {
            // Reserves room for '<', the tag and '>' plus CR LF. For example, tag EVENT-GROUP-REFS
            // (16 chars) gives 5 + 16 = 21, against the 20 characters written. Each child reserves
            // its own space in its own ToXml2.
            int nLen = (
              5 /*<sTag*/
              + sTag.Length); ;
            sbXml.EnsureFree((UInt32)nLen);
            sbXml.WChar('<');
            sbXml.W(sTag);
            sbXml.W(">\r\n");
            if (m_EVENT_GROUP_REF != null)
            {
                foreach (SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF _val in m_EVENT_GROUP_REF)
                {
                    if (_val != null)
                    {
                        // The type name passed matches the child's own, so the child leaves out
                        // xsi:type. Null entries are skipped, so they are lost when the list is
                        // written and read back.
                        _val.ToXml(sbXml, "EVENT-GROUP-REF", "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF");
                    }
                }
            }
            sbXml.End(sTag);
        }
        static public SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS FromXml(String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when Scan returns or throws, and the end-tag flag is
            // discarded here.
            using (XmlScanner scanner = new XmlScanner(sXml, "EVENT-GROUP-REFS", false))
            {
                bool bScanEndTag;
                return Scan(scanner, out bScanEndTag);
            }
        }
        unsafe static internal SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS Scan(XmlScanner s, out bool bScanEndTag)
        {
            SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS obj = new SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS();
            #region read >
            // True when the start tag ended with a plain '>', so children and a closing tag
            // follow. Otherwise bEndTag decides, and a false result skips the child loop and
            // returns an empty object.
            bScanEndTag = true;
            if (s.m_lpus[s.m_uiPos + 0] == '>')
                s.m_uiPos++;                        /* only ">"*/
            else
                bScanEndTag = s.bEndTag();
            #endregion
            if (bScanEndTag)
            {
                // pushchild is balanced by the m_nTop decrement after the loop; both sit inside
                // this branch so they stay paired.
                s.pushchild(0, "EVENT-GROUP-REF");
                while (true)
                {
                    s.ClearAttributes();
                    s.EnsureFree(17);
                    // Each Int64 read compares four UTF-16 characters at once, the first in the
                    // low 16 bits on a little-endian machine. Together the reads match
                    // '<EVENT-GROUP-REF' (16 characters), and FollowingCharsAre(16) must also
                    // hold.
                    if (
                        (s.m_lpus[s.m_uiPos + 00] == '<')
                        && (
                             (*(Int64*)(&s.m_lpus[s.m_uiPos + 1]) ==
                                (Int64)((long)'E' + ((long)'V' << 16) + ((long)'E' << 32) + ((long)'N' << 48))
                             )
                          && (*(Int64*)(&s.m_lpus[s.m_uiPos + 5]) ==
                                (Int64)((long)'T' + ((long)'-' << 16) + ((long)'G' << 32) + ((long)'R' << 48))
                             )
                          && (*(Int64*)(&s.m_lpus[s.m_uiPos + 9]) ==
                                (Int64)((long)'O' + ((long)'U' << 16) + ((long)'P' << 32) + ((long)'-' << 48))
                             )
                          && (*(UInt32*)(&s.m_lpus[s.m_uiPos + 13]) ==
                                (UInt32)((uint)'R' + ((uint)'E' << 16))
                             )
                          && (s.m_lpus[s.m_uiPos + 15] == (UInt16)'F')
                          && s.FollowingCharsAre(16)
                        )
                    )
                    {
                        // Moves past '<' and the 15-character name so the child's Scan starts at
                        // its attributes.
                        s.m_uiPos += 16;
                        if (null == obj.m_EVENT_GROUP_REF)
                            obj.m_EVENT_GROUP_REF = new List<SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF>();
                        bool bScanEndTag1;
                        obj.m_EVENT_GROUP_REF.Add(SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF.Scan(s, out bScanEndTag1));
                        // Only a child whose Scan reported a closing tag to read gets its closing
                        // tag checked here.
                        if (bScanEndTag1)
                        {
                            s.EnsureFree(18);
                            // Matches '</EVENT-GROUP-REF' as 17 characters, the same packed
                            // comparisons shifted by one for the '/'. A mismatch is reported
                            // through s.error with SCAN_ERROR_CHILD_ERROR_IN_CURRENT.
                            if (
                                (s.m_lpus[s.m_uiPos + 0] != '<')       /* </EVENT*/
                             || (s.m_lpus[s.m_uiPos + 1] != '/')       /* </EVENT*/
                             || (
                                    (*(Int64*)(&s.m_lpus[s.m_uiPos + 2]) !=
                                     (Int64)((long)'E' + ((long)'V' << 16) + ((long)'E' << 32) + ((long)'N' << 48))
                                    )
                                 || (*(Int64*)(&s.m_lpus[s.m_uiPos + 6]) !=
                                     (Int64)((long)'T' + ((long)'-' << 16) + ((long)'G' << 32) + ((long)'R' << 48))
                                    )
                                 || (*(Int64*)(&s.m_lpus[s.m_uiPos + 10]) !=
                                     (Int64)((long)'O' + ((long)'U' << 16) + ((long)'P' << 32) + ((long)'-' << 48))
                                    )
                                 || (*(UInt32*)(&s.m_lpus[s.m_uiPos + 14]) !=
                                     (UInt32)((uint)'R' + ((uint)'E' << 16))
                                    )
                                 || (s.m_lpus[s.m_uiPos + 16] != (UInt16)'F')
                                )
                            )
                                s.error(Error.SCAN_ERROR_CHILD_ERROR_IN_CURRENT, "EVENT-GROUP-REF");
                            s.m_uiPos += 17;
                            #region read >
                            // A '>' right after the name is taken directly; anything else goes to
                            // SkipEndTag.
                            if (s.m_lpus[s.m_uiPos + 0] == '>')
                                s.m_uiPos++;                        /* only ">"*/
                            else
                                s.SkipEndTag();
                            #endregion
                        }
                        continue;
                    }
                    // Any text other than a child start tag ends the loop and leaves the position
                    // there for the caller.
                    break;
                }
                if (obj.m_EVENT_GROUP_REF != null)
                    obj.m_EVENT_GROUP_REF.TrimExcess();
                s.m_nTop--;
            }
            s.ClearAttributes();
            return obj;
        }
    }
}
