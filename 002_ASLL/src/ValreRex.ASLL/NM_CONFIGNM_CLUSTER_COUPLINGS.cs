/*
 * Serializes and parses a container element whose children are a repeated choice among three
 * coupling element kinds, all kept in one ARObjectBase list. ToXml goes through isp, which writes
 * the start tag, each list entry whose runtime type is one of the three kinds, and the end tag.
 * FromXml wraps the string in an XmlStreamScanner and calls isq. isq reads children in a loop,
 * trying the three kinds in a fixed order, and stops at the first child that matches none. Both
 * directions work through the position state of the shared writer or scanner, so their calls run
 * strictly in document order.
 */
using ValreRex.Xml.Dialects.File_NM_CONFIGNM_CLUSTER_COUPLINGS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;


    /// <summary>Holds the CAN-NM-CLUSTER-COUPLING, FLEXRAY-NM-CLUSTER-COUPLING and UDP-NM-CLUSTER-COUPLING
    /// elements of an NM-CLUSTER-COUPLINGS element.</summary>
    public partial class NM_CONFIGNM_CLUSTER_COUPLINGS
    {
        /// <summary>
        /// Children in document order, mixing the three kinds. It stays null when nothing was
        /// parsed or assigned, and both isp and isq treat null as having no children.
        /// </summary>
        protected List<ARObjectBase> m_Choice;

        public List<ARObjectBase> Choice { get => m_Choice; set => m_Choice = value; }

        /// <summary>
        /// Writes the element through isp and then adds a line break after the end tag, which isp
        /// itself does not write.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
_ = new NS_DevTools.methodLog();
            isp(sbXml, sTag);
            sbXml.Push('\r', '\n');
        }


        internal void isp(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag. The 5 extra characters include '<', '>', CR and LF,
            // so a tag of 20 characters reserves 25.
            int iCharCount = 5;
            iCharCount += sTag.Length;
            sbXml.ReserveChars((uint)iCharCount);
            sbXml.Push('<');
            sbXml.Push(sTag);
            sbXml.Push('>', '\r', '\n');
            // A null list produces an element with only a start tag and an end tag.
            if (m_Choice != null)
            {
                foreach (ARObjectBase oC in m_Choice)
                {
                    // Type tests choose the element name for each entry. An entry whose type
                    // matches none of the three kinds, or a null entry, produces no output.
                    if (oC is ValreRex.ASLL.CAN_NM_CLUSTER_COUPLING oCAN_NM_CLUSTER_COUPLING)
                    {
                        {
                            oCAN_NM_CLUSTER_COUPLING.ToXml(sbXml, "CAN-NM-CLUSTER-COUPLING", "CAN-NM-CLUSTER-COUPLING");
                        }
                    }
                    if (oC is ValreRex.ASLL.FLEXRAY_NM_CLUSTER_COUPLING oFLEXRAY_NM_CLUSTER_COUPLING)
                    {
                        {
                            oFLEXRAY_NM_CLUSTER_COUPLING.ToXml(sbXml, "FLEXRAY-NM-CLUSTER-COUPLING", "FLEXRAY-NM-CLUSTER-COUPLING");
                        }
                    }
                    if (oC is ValreRex.ASLL.UDP_NM_CLUSTER_COUPLING oUDP_NM_CLUSTER_COUPLING)
                    {
                        {
                            oUDP_NM_CLUSTER_COUPLING.ToXml(sbXml, "UDP-NM-CLUSTER-COUPLING", "UDP-NM-CLUSTER-COUPLING");
                        }
                    }
                }
            }
            // Closes with the same tag name the start tag used, after all the children.
            sbXml.PushEndTagString(sTag);
        }


        /// <summary>
        /// Creates a scanner over the string with the root tag name and runs isq. The using block
        /// disposes the scanner afterwards, also when parsing throws. The end-tag flag that isq
        /// reports is discarded here.
        /// </summary>
        public static ValreRex.ASLL.NM_CONFIGNM_CLUSTER_COUPLINGS FromXml(string sXml)
        {
_ = new NS_DevTools.methodLog();
            using (global::Native.XmlStreamScanner iScanner = new global::Native.XmlStreamScanner(sXml, "NM-CLUSTER-COUPLINGS", false))
            {
                return isq(iScanner, out bool bDummy);
            }
        }


        /// <summary>
        /// Expects the scanner just after the start tag's name. A '&gt;' there means content
        /// follows, and it is consumed. Otherwise ShortCircuit handles the rest of the tag, and its
        /// return value decides whether children and a closing tag follow. The same value goes back
        /// to the caller through bScanEndTag, so the caller knows whether to read a closing tag.
        /// </summary>
        internal unsafe static ValreRex.ASLL.NM_CONFIGNM_CLUSTER_COUPLINGS isq(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.NM_CONFIGNM_CLUSTER_COUPLINGS oRet = new ValreRex.ASLL.NM_CONFIGNM_CLUSTER_COUPLINGS();
            bScanEndTag = true;
            if (((ushort*)s.m_pXmlString)[s.m_uiXmlPos] == (ushort)(uint)'>')
            {
                ++s.m_uiXmlPos;
            }
            else
            {
                bScanEndTag = s.ShortCircuit();
            }
            if (bScanEndTag)
            {
                // Each pass parses at most one child. Each kind is tried only while no earlier
                // kind matched. A pass where nothing matches ends the loop without advancing past
                // the tag that failed to match.
                while (true)
                {
                    s.ScanSomeTags();
                    // Holds whichever of the three kinds this pass parsed, whatever its name says.
                    // Null means nothing has matched yet in this pass.
                    ARObjectBase oVarCAN_NM_CLUSTER_COUPLING = null;
                    // Records the candidate name one level deeper for the duration of this
                    // attempt. The depth is lowered again after the attempt, whether or not it
                    // matched.
                    s.m_uiNodeDepthPos += 1;
                    s.m_arrNodeNames[s.m_uiNodeDepthPos] = "CAN-NM-CLUSTER-COUPLING";
                    // Ensures enough characters for the unchecked pointer reads that follow. The
                    // name reads reach offset 23, and 25 characters cover one character more.
                    s.ReserveChars(25);
                    // Matches the tag without a branch per character. It checks '<' and the first
                    // letter, then subtracts fixed constants from 64-bit and 32-bit chunks of the
                    // following UTF-16 characters and ORs the differences. The result is zero only
                    // when every chunk equals its constant. Offsets 1 through 23 are covered, so
                    // the name is 23 characters long.
                    if (((ushort*)s.m_pXmlString)[s.m_uiXmlPos] == (ushort)(uint)'<' && ((ushort*)s.m_pXmlString)[s.m_uiXmlPos + 1] == (ushort)(uint)'C' &&
                        ((*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 1) - (ulong)0x002D004E00410043u) |
                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 5) - (ulong)0x0043002D004D004Eu) |
                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 9) - (ulong)0x005400530055004Cu) |
                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 13) - (ulong)0x0043002D00520045u) |
                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 17) - (ulong)0x004C00500055004Fu) |
                         (*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 21) - (uint)0x004E0049u) |
                         (uint)(((ushort*)s.m_pXmlString)[s.m_uiXmlPos + 23] - 'G')) == 0)
                    {
                        // Checking the character at offset 24 rejects a tag whose name only starts
                        // with the same 23 characters.
                        if (s.IsTagNameEnd(24u))
                        {
                            // Moves past '<' and the 23 name characters, so the child parser
                            // starts right after the name, as isq itself expects.
                            s.m_uiXmlPos += 24;
                            if (oVarCAN_NM_CLUSTER_COUPLING != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SchemaError, "CAN-NM-CLUSTER-COUPLING", s.ErrorContext);
                            }
                            // The child parser reports through bScanEndTag2 whether the element
                            // had content. Only in that case does a separate closing tag have to
                            // be read here.
                            oVarCAN_NM_CLUSTER_COUPLING = ValreRex.ASLL.CAN_NM_CLUSTER_COUPLING.bxh(s, out bool bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                // The closing tag, '</' plus 23 name characters, fills offsets 0
                                // to 24. One more character is needed for the '>' check that
                                // follows.
                                s.ReserveChars(26);
                                // Uses the same chunked comparison as the start tag, shifted by
                                // two characters for '</'. Any nonzero difference goes to
                                // ThrowMissingEndTag.
                                if (((*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos) - (uint)0x002F003Cu) |
                                     (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 2) - (ulong)0x002D004E00410043u) |
                                     (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 6) - (ulong)0x0043002D004D004Eu) |
                                     (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 10) - (ulong)0x005400530055004Cu) |
                                     (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 14) - (ulong)0x0043002D00520045u) |
                                     (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 18) - (ulong)0x004C00500055004Fu) |
                                     (*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 22) - (uint)0x004E0049u) |
                                     (uint)(((ushort*)s.m_pXmlString)[s.m_uiXmlPos + 24] - 'G')) != 0)
                                {
                                    s.ThrowMissingEndTag("CAN-NM-CLUSTER-COUPLING");
                                }
                                // Skips '</' and the name, 25 characters in all. A '>' directly
                                // after them is consumed, and anything else is left to SkipTagEnd.
                                s.m_uiXmlPos += 25;
                                if (((ushort*)s.m_pXmlString)[s.m_uiXmlPos] == (ushort)(uint)'>')
                                {
                                    ++s.m_uiXmlPos;
                                }
                                else
                                {
                                    s.SkipTagEnd();
                                }
                            }
                        }
                    }
                    // Restores the depth raised before this attempt.
                    s.m_uiNodeDepthPos -= 1;
                    // Tried only when the first kind did not match, so one pass never yields two
                    // children.
                    if (oVarCAN_NM_CLUSTER_COUPLING == null)
                    {
                        s.m_uiNodeDepthPos += 1;
                        s.m_arrNodeNames[s.m_uiNodeDepthPos] = "FLEXRAY-NM-CLUSTER-COUPLING";
                        // Same layout as the first kind, but with a name of 27 characters after
                        // '<'. The reads reach offset 27, IsTagNameEnd checks offset 28, and the
                        // position then advances by 28.
                        s.ReserveChars(29);
                        if (((ushort*)s.m_pXmlString)[s.m_uiXmlPos] == (ushort)(uint)'<' && ((ushort*)s.m_pXmlString)[s.m_uiXmlPos + 1] == (ushort)(uint)'F' &&
                            ((*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 1) - (ulong)0x00580045004C0046u) |
                             (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 5) - (ulong)0x002D005900410052u) |
                             (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 9) - (ulong)0x0043002D004D004Eu) |
                             (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 13) - (ulong)0x005400530055004Cu) |
                             (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 17) - (ulong)0x0043002D00520045u) |
                             (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 21) - (ulong)0x004C00500055004Fu) |
                             (*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 25) - (uint)0x004E0049u) |
                             (uint)(((ushort*)s.m_pXmlString)[s.m_uiXmlPos + 27] - 'G')) == 0)
                        {
                            if (s.IsTagNameEnd(28u))
                            {
                                s.m_uiXmlPos += 28;
                                if (oVarCAN_NM_CLUSTER_COUPLING != null)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SchemaError, "FLEXRAY-NM-CLUSTER-COUPLING", s.ErrorContext);
                                }
                                oVarCAN_NM_CLUSTER_COUPLING = ValreRex.ASLL.FLEXRAY_NM_CLUSTER_COUPLING.gte(s, out bool bScanEndTag2);
                                if (bScanEndTag2)
                                {
                                    // '</' plus 27 name characters fill offsets 0 to 28. The 30th
                                    // character is the one checked for '>' after advancing by 29.
                                    s.ReserveChars(30);
                                    if (((*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos) - (uint)0x002F003Cu) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 2) - (ulong)0x00580045004C0046u) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 6) - (ulong)0x002D005900410052u) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 10) - (ulong)0x0043002D004D004Eu) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 14) - (ulong)0x005400530055004Cu) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 18) - (ulong)0x0043002D00520045u) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 22) - (ulong)0x004C00500055004Fu) |
                                         (*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 26) - (uint)0x004E0049u) |
                                         (uint)(((ushort*)s.m_pXmlString)[s.m_uiXmlPos + 28] - 'G')) != 0)
                                    {
                                        s.ThrowMissingEndTag("FLEXRAY-NM-CLUSTER-COUPLING");
                                    }
                                    s.m_uiXmlPos += 29;
                                    if (((ushort*)s.m_pXmlString)[s.m_uiXmlPos] == (ushort)(uint)'>')
                                    {
                                        ++s.m_uiXmlPos;
                                    }
                                    else
                                    {
                                        s.SkipTagEnd();
                                    }
                                }
                            }
                        }
                        s.m_uiNodeDepthPos -= 1;
                    }
                    // Tried only when neither earlier kind matched.
                    if (oVarCAN_NM_CLUSTER_COUPLING == null)
                    {
                        s.m_uiNodeDepthPos += 1;
                        s.m_arrNodeNames[s.m_uiNodeDepthPos] = "UDP-NM-CLUSTER-COUPLING";
                        // Same lengths as the first kind: 23 name characters, 25 characters
                        // reserved for the start tag and 26 for the closing tag.
                        s.ReserveChars(25);
                        if (((ushort*)s.m_pXmlString)[s.m_uiXmlPos] == (ushort)(uint)'<' && ((ushort*)s.m_pXmlString)[s.m_uiXmlPos + 1] == (ushort)(uint)'U' &&
                            ((*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 1) - (ulong)0x002D005000440055u) |
                             (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 5) - (ulong)0x0043002D004D004Eu) |
                             (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 9) - (ulong)0x005400530055004Cu) |
                             (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 13) - (ulong)0x0043002D00520045u) |
                             (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 17) - (ulong)0x004C00500055004Fu) |
                             (*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 21) - (uint)0x004E0049u) |
                             (uint)(((ushort*)s.m_pXmlString)[s.m_uiXmlPos + 23] - 'G')) == 0)
                        {
                            if (s.IsTagNameEnd(24u))
                            {
                                s.m_uiXmlPos += 24;
                                if (oVarCAN_NM_CLUSTER_COUPLING != null)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SchemaError, "UDP-NM-CLUSTER-COUPLING", s.ErrorContext);
                                }
                                oVarCAN_NM_CLUSTER_COUPLING = ValreRex.ASLL.UDP_NM_CLUSTER_COUPLING.njy(s, out bool bScanEndTag2);
                                if (bScanEndTag2)
                                {
                                    s.ReserveChars(26);
                                    if (((*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos) - (uint)0x002F003Cu) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 2) - (ulong)0x002D005000440055u) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 6) - (ulong)0x0043002D004D004Eu) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 10) - (ulong)0x005400530055004Cu) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 14) - (ulong)0x0043002D00520045u) |
                                         (*(ulong*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 18) - (ulong)0x004C00500055004Fu) |
                                         (*(uint*)(((ushort*)s.m_pXmlString) + s.m_uiXmlPos + 22) - (uint)0x004E0049u) |
                                         (uint)(((ushort*)s.m_pXmlString)[s.m_uiXmlPos + 24] - 'G')) != 0)
                                    {
                                        s.ThrowMissingEndTag("UDP-NM-CLUSTER-COUPLING");
                                    }
                                    s.m_uiXmlPos += 25;
                                    if (((ushort*)s.m_pXmlString)[s.m_uiXmlPos] == (ushort)(uint)'>')
                                    {
                                        ++s.m_uiXmlPos;
                                    }
                                    else
                                    {
                                        s.SkipTagEnd();
                                    }
                                }
                            }
                        }
                        s.m_uiNodeDepthPos -= 1;
                    }
                    // No kind matched in this pass, so the list of children is complete.
                    if (oVarCAN_NM_CLUSTER_COUPLING == null)
                    {
                        break;
                    }
                    else
                    {
                        // The list is created only when the first child is found, so an element
                        // with no children leaves Choice null.
                        if (oRet.m_Choice == null)
                        {
                            oRet.m_Choice = new List<ARObjectBase>();
                        }
                        oRet.m_Choice.Add(oVarCAN_NM_CLUSTER_COUPLING);
                    }
                }
                // Releases spare list capacity once the final count is known.
                if (oRet.m_Choice != null)
                {
                    oRet.m_Choice.TrimExcess();
                }
                s.ScanSomeTags();
            }
            else
            {
                s.ScanSomeTags();
            }
            // An object is returned even for an empty element, and Choice is then null.
            return oRet;
        }
    }
}
