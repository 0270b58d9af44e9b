/*
 * Converts a list of FM_FEATURE_MAP_ELEMENT children to XML text and parses it back from a scanner
 * over a character buffer. ToXml writes an opening tag, each non-null child through the child's
 * own ToXml, and an end tag. FromXmlHelper works through the scanner's shared position m_iScan and
 * tag stack m_aTag/m_iTag, and hands each child to FM_FEATURE_MAP_ELEMENT.FromXmlHelper, which
 * advances that same position. The caller must have placed m_iScan just after the opening tag
 * name.
 */
using PinnedString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MAPMAPPINGS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FM_FEATURE_MAPMAPPINGS
    {
        /// <summary>
        /// Stays null until the first child is parsed, and a null list writes no children.
        /// </summary>
        protected List<FM_FEATURE_MAP_ELEMENT> m_FM_FEATURE_MAP_ELEMENT;
        public List<FM_FEATURE_MAP_ELEMENT> FM_FEATURE_MAP_ELEMENT
        {
            set { m_FM_FEATURE_MAP_ELEMENT = value; }
            get { return m_FM_FEATURE_MAP_ELEMENT; }
        }
        /// <summary>
        /// Differs from ToXmlHelper only by the line break appended after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXmlHelper(sbXml, sTag);
            sbXml.Write("\r\n");
        }
        internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag)
        {
            // Computed from the tag length, so for the tag "MAPPINGS" (8 characters) this is 13.
            int capacity = 5 + sTag.Length;
            sbXml.MaxLength((uint)capacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");
            // A null list and null entries are skipped, so either one yields only the opening and
            // end tags.
            if (m_FM_FEATURE_MAP_ELEMENT != null)
            {
                foreach (FM_FEATURE_MAP_ELEMENT pFM_FEATURE_MAP_ELEMENT in m_FM_FEATURE_MAP_ELEMENT)
                {
                    if (pFM_FEATURE_MAP_ELEMENT != null)
                    {
                        pFM_FEATURE_MAP_ELEMENT.ToXml(sbXml, "FM-FEATURE-MAP-ELEMENT", "FM-FEATURE-MAP-ELEMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static FM_FEATURE_MAPMAPPINGS FromXml(string sXml)
        {
            // bScanEndTag is discarded here, and the using block disposes the scanner once parsing
            // returns.
            using (PinnedString sPinned = new PinnedString(sXml, "MAPPINGS", false))
            {
                bool bScanEndTag;
                return FromXmlHelper(sPinned, out  bScanEndTag);
            }
        }
        internal static unsafe FM_FEATURE_MAPMAPPINGS FromXmlHelper(PinnedString sPinned, out bool bScanEndTag)
        {
            FM_FEATURE_MAPMAPPINGS pFM_FEATURE_MAPMAPPINGS = new FM_FEATURE_MAPMAPPINGS();
            bScanEndTag = true;
            // A match on this single code unit consumes it. Otherwise ScanAttrName reads the rest
            // of the start tag and its result decides whether a body follows.
            if (0x3E == *((UInt16*)sPinned.m_pXml + sPinned.m_iScan))
            {
                sPinned.m_iScan++;
            }
            else
            {
                bScanEndTag = sPinned.ScanAttrName();
            }
            if (bScanEndTag)
            {
                bool bElementEndTag;
                // Pushes the child tag name, which is popped again before the loop returns, so the
                // stack depth is the same on exit as on entry.
                sPinned.m_iTag++;
                sPinned.m_aTag[sPinned.m_iTag] = "FM-FEATURE-MAP-ELEMENT";
                while (true)
                {
                    sPinned.ScanTrimStart();
                    sPinned.MinLength(24);
                    // Five 64-bit reads and one 32-bit read, each minus a constant, are ORed so
                    // the whole name test is a single compare with zero. HasLength then confirms
                    // the 23 units that are consumed next.
                    if ((0x3C == *((UInt16*)sPinned.m_pXml + sPinned.m_iScan))
                        && (0x46 == *(UInt16*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 1) * 2))) && ((0 == (*(Int64*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 1) * 2)) - 0x0046002D004D0046 | *(Int64*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 5) * 2)) - 0x0055005400410045 | *(Int64*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 9) * 2)) - 0x004D002D00450052 | *(Int64*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 13) * 2)) - 0x0045002D00500041 | *(Int64*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 17) * 2)) - 0x0045004D0045004C | (Int64)(UInt64)(*(UInt32*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 21) * 2)) - 0x0054004Eu))))
                         && sPinned.HasLength(21 + 2))
                    {
                        sPinned.m_iScan += 21 + 2;
                        // Created lazily, so input with no matching child keeps the list null.
                        if (null == pFM_FEATURE_MAPMAPPINGS.m_FM_FEATURE_MAP_ELEMENT)
                        {
                            pFM_FEATURE_MAPMAPPINGS.m_FM_FEATURE_MAP_ELEMENT = new List<FM_FEATURE_MAP_ELEMENT>();
                        }
                        // The child parser moves m_iScan past its body and reports in
                        // bElementEndTag whether a closing tag must still be matched here.
                        pFM_FEATURE_MAPMAPPINGS.m_FM_FEATURE_MAP_ELEMENT.Add(ValreRex.ASLL.FM_FEATURE_MAP_ELEMENT.FromXmlHelper(sPinned, out bElementEndTag));
                        if (bElementEndTag)
                        {
                            sPinned.MinLength(25);
                            // Checks the 24 units at the scan position in one zero test and
                            // reports TagErr with the child name on any mismatch, then skips those
                            // 24 units.
                            if (0 != ((Int64)(UInt64)(*(UInt32*)((byte*)sPinned.m_pXml + (sPinned.m_iScan * 2)) - 0x002F003Cu)
                                | *(Int64*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 2) * 2)) - 0x0046002D004D0046
                                | *(Int64*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 6) * 2)) - 0x0055005400410045
                                | *(Int64*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 10) * 2)) - 0x004D002D00450052
                                | *(Int64*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 14) * 2)) - 0x0045002D00500041
                                | *(Int64*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 18) * 2)) - 0x0045004D0045004C
                                | (Int64)(UInt64)(*(UInt32*)((byte*)sPinned.m_pXml + ((sPinned.m_iScan + 22) * 2)) - 0x0054004Eu)))
                            {
                                sPinned.TagErr("FM-FEATURE-MAP-ELEMENT");
                            }
                            sPinned.m_iScan += 24;
                            if (0x3E == *((UInt16*)sPinned.m_pXml + sPinned.m_iScan))
                            {
                                sPinned.m_iScan++;
                            }
                            else
                            {
                                sPinned.ScanAttr();
                            }
                        }
                    }
                    else
                    {
                        // Any text that does not start another child ends the loop, and TrimExcess
                        // shrinks the list's capacity to its count.
                        if (pFM_FEATURE_MAPMAPPINGS.m_FM_FEATURE_MAP_ELEMENT != null)
                        {
                            pFM_FEATURE_MAPMAPPINGS.m_FM_FEATURE_MAP_ELEMENT.TrimExcess();
                        }
                        sPinned.m_iTag--;
                        sPinned.ScanTrimStart();
                        return pFM_FEATURE_MAPMAPPINGS;
                    }
                }
            }
            else
            {
                // No body to scan, so an object with a null list is returned.
                sPinned.ScanTrimStart();
                return pFM_FEATURE_MAPMAPPINGS;
            }
        }
    }
}
