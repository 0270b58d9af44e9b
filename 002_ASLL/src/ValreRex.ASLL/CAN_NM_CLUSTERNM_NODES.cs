/*
 * Writes and reads an XML element that holds an ordered, mixed list of network-management node
 * objects. WriteXml emits the start tag, then each list entry under one of four element names
 * chosen by its runtime type, then the end tag; ToXml adds a Startup.Verify call before it and a
 * line break after it. FromXml(string) opens a scanner on the text, naming the root "NM-NODES",
 * and hands it to the internal overload. That overload repeatedly tries the four child tags in a
 * fixed order and passes each child's body to that node type's own FromXml. It stops at the first
 * position where none of the four tags matches, and it shares the scanner's position, depth and
 * tag stack with those child parsers.
 */
using PositionedStringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_CLUSTERNM_NODES;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
namespace ValreRex.ASLL
{
    public class CAN_NM_CLUSTERNM_NODES
    {
        /// <summary>
        /// Stays null until assigned or until the parser reads its first child, so a parse that
        /// finds no children yields null rather than an empty list.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice { get => m_Choice; set { m_Choice = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Startup.Verify();
            WriteXml(sbXml, sTag);
            sbXml.AppendLine();
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only a size hint for the writer: for a tag "NM-NODES" (8 characters) it passes 13.
            int iSizeEstimate = 5 + sTag.Length;
            sbXml.SetEstimatedSize((uint)(iSizeEstimate));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.AppendLine(">");
            // A null list still produces a start and end tag with nothing between them; entries
            // whose type matches none of the four checks below are not written at all.
            if (m_Choice != null)
                foreach(var l_Choice in m_Choice)
                {
                    if(l_Choice is CAN_NM_NODE l_CanNmNode)
                    {
                       l_CanNmNode.ToXml(sbXml, "CAN-NM-NODE", "CAN-NM-NODE");
                    }
                    if(l_Choice is FLEXRAY_NM_NODE l_FlexrayNmNode)
                    {
                       l_FlexrayNmNode.ToXml(sbXml, "FLEXRAY-NM-NODE", "FLEXRAY-NM-NODE");
                    }
                    if(l_Choice is J_1939_NM_NODE l_J1939NmNode)
                    {
                       l_J1939NmNode.ToXml(sbXml, "J-1939-NM-NODE", "J-1939-NM-NODE");
                    }
                    if(l_Choice is UDP_NM_NODE l_UdpNmNode)
                    {
                       l_UdpNmNode.ToXml(sbXml, "UDP-NM-NODE", "UDP-NM-NODE");
                    }
                }
            sbXml.AppendEndTag(sTag);
        }
        public static CAN_NM_CLUSTERNM_NODES FromXml(string sXml)
        {
            Startup.Verify();
            using (PositionedStringReader s = new PositionedStringReader(sXml, "NM-NODES", false))
            {
                // The end-tag flag is dropped here, so this overload does not itself check for the
                // closing tag of the root.
                return FromXml(s, out bool bScanEndTag);
            }
        }
        internal static CAN_NM_CLUSTERNM_NODES FromXml(PositionedStringReader s, out bool bScanEndTag)
        {
            CAN_NM_CLUSTERNM_NODES a = new CAN_NM_CLUSTERNM_NODES();
            bScanEndTag = true;
            // 0x3E is '>': the start tag closed right here, so child content follows and is
            // scanned; otherwise FwdTag's result decides whether the loop runs.
            if (0x3E == s.c0)
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.FwdTag();
            }
            if(bScanEndTag)
            {
                for(;;)
                {
                    // Each pass reads at most one child; l_Choice_e holds whichever alternative
                    // matched at the current position.
                    s.EnsureMinimumBufferSize();
                    ARIdentifiable l_Choice_e = null;
                    // The candidate name is pushed onto the tag stack for this attempt and popped
                    // again afterwards, whether or not it matched.
                    s.iDepth++;
                    s.aTagStack[s.iDepth] = "CAN-NM-NODE";
                    s.Ensure(0x0D);
                    // Requires '<' (0x3C) and the name's first letter, then the full name from
                    // offset 1, and 12 available characters: one for '<' plus 11 for
                    // "CAN-NM-NODE".
                    if(0x3C == s.c0 && 0x43 == s.c1 && s.Matches(1, "CAN-NM-NODE") && s.HasEnoughChars(0x0C))
                    {
                        // Leaves s.i just after the name, where the child parser expects
                        // attributes or the '>'.
                        s.i += 0x0C;
                        if(l_Choice_e != null)
                        {
                            throw new XmlScanException(Error.DuplicateChildInChoice, "CAN-NM-NODE", s.Context);
                        }
                        l_Choice_e = CAN_NM_NODE.FromXml(s, out bool bAfterElement);
                        // When the child reports that it read content, its closing tag must
                        // follow: "</CAN-NM-NODE" is 13 characters (0x0D), and 14 are ensured so
                        // the '>' after it can be tested.
                        if(bAfterElement)
                        {
                            s.Ensure(0x0E);
                            if(!s.Matches(0, "</CAN-NM-NODE"))
                            {
                                s.FailElementEnd("CAN-NM-NODE");
                            }
                            s.i += 0x0D;
                            // A '>' directly after the closing name is consumed; anything else is
                            // left to RequireTag.
                            if(0x3E == s.c0)
                            {
                                s.i += 0x01;
                            }
                            else
                            {
                                s.RequireTag();
                            }
                        }
                    }
                    s.iDepth--;
                    // Later alternatives are tried only when no earlier one matched at this
                    // position.
                    if(l_Choice_e == null)
                    {
                        s.iDepth++;
                        s.aTagStack[s.iDepth] = "FLEXRAY-NM-NODE";
                        // "<FLEXRAY-NM-NODE" is 16 characters (0x10); its closing form
                        // "</FLEXRAY-NM-NODE" is 17 (0x11).
                        s.Ensure(0x11);
                        if(0x3C == s.c0 && 0x46 == s.c1 && s.Matches(1, "FLEXRAY-NM-NODE") && s.HasEnoughChars(0x10))
                        {
                            s.i += 0x10;
                            if(l_Choice_e != null)
                            {
                                throw new XmlScanException(Error.DuplicateChildInChoice, "FLEXRAY-NM-NODE", s.Context);
                            }
                            l_Choice_e = FLEXRAY_NM_NODE.FromXml(s, out bool bAfterElement);
                            if(bAfterElement)
                            {
                                s.Ensure(0x12);
                                if(!s.Matches(0, "</FLEXRAY-NM-NODE"))
                                {
                                    s.FailElementEnd("FLEXRAY-NM-NODE");
                                }
                                s.i += 0x11;
                                if(0x3E == s.c0)
                                {
                                    s.i += 0x01;
                                }
                                else
                                {
                                    s.RequireTag();
                                }
                            }
                        }
                        s.iDepth--;
                    }
                    if(l_Choice_e == null)
                    {
                        s.iDepth++;
                        s.aTagStack[s.iDepth] = "J-1939-NM-NODE";
                        // "<J-1939-NM-NODE" is 15 characters (0x0F); "</J-1939-NM-NODE" is 16
                        // (0x10).
                        s.Ensure(0x10);
                        if(0x3C == s.c0 && 0x4A == s.c1 && s.Matches(1, "J-1939-NM-NODE") && s.HasEnoughChars(0x0F))
                        {
                            s.i += 0x0F;
                            if(l_Choice_e != null)
                            {
                                throw new XmlScanException(Error.DuplicateChildInChoice, "J-1939-NM-NODE", s.Context);
                            }
                            l_Choice_e = J_1939_NM_NODE.FromXml(s, out bool bAfterElement);
                            if(bAfterElement)
                            {
                                s.Ensure(0x11);
                                if(!s.Matches(0, "</J-1939-NM-NODE"))
                                {
                                    s.FailElementEnd("J-1939-NM-NODE");
                                }
                                s.i += 0x10;
                                if(0x3E == s.c0)
                                {
                                    s.i += 0x01;
                                }
                                else
                                {
                                    s.RequireTag();
                                }
                            }
                        }
                        s.iDepth--;
                    }
                    if(l_Choice_e == null)
                    {
                        s.iDepth++;
                        s.aTagStack[s.iDepth] = "UDP-NM-NODE";
                        // Same lengths as the CAN case, because "UDP-NM-NODE" is also 11
                        // characters long.
                        s.Ensure(0x0D);
                        if(0x3C == s.c0 && 0x55 == s.c1 && s.Matches(1, "UDP-NM-NODE") && s.HasEnoughChars(0x0C))
                        {
                            s.i += 0x0C;
                            if(l_Choice_e != null)
                            {
                                throw new XmlScanException(Error.DuplicateChildInChoice, "UDP-NM-NODE", s.Context);
                            }
                            l_Choice_e = UDP_NM_NODE.FromXml(s, out bool bAfterElement);
                            if(bAfterElement)
                            {
                                s.Ensure(0x0E);
                                if(!s.Matches(0, "</UDP-NM-NODE"))
                                {
                                    s.FailElementEnd("UDP-NM-NODE");
                                }
                                s.i += 0x0D;
                                if(0x3E == s.c0)
                                {
                                    s.i += 0x01;
                                }
                                else
                                {
                                    s.RequireTag();
                                }
                            }
                        }
                        s.iDepth--;
                    }
                    // No alternative matched, so the list ends here and s.i is left at that
                    // position for the caller to read the parent's end tag.
                    if(l_Choice_e == null)
                    {
                        break;
                    }
                    else
                    {
                        // The list is created lazily, so the first successful child decides that
                        // Choice is non-null.
                        if(a.m_Choice == null)
                            a.m_Choice = new List<ARIdentifiable>();
                        a.m_Choice.Add(l_Choice_e);
                    }
                }
                // TrimExcess shrinks the list's capacity to its count once no more children will
                // be added.
                if (a.m_Choice != null)
                    a.m_Choice.TrimExcess();
                s.EnsureMinimumBufferSize();
            }
            else
            {
                // No child content was scanned, so the returned object keeps a null Choice.
                s.EnsureMinimumBufferSize();
            }
            return a;
        }
    } // CAN_NM_CLUSTERNM_NODES
} // ValreRex.ASLL
#pragma warning restore CS0108
#pragma warning restore CS1591
