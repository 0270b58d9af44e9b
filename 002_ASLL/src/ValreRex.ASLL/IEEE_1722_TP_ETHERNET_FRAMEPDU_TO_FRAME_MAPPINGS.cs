/*
 * Serializes and parses a PDU-TO-FRAME-MAPPINGS element holding a list of PDU-TO-FRAME-MAPPING
 * children. ToXml writes the start tag, each non-null child through the child's own ToXml, then
 * the end tag. FromXml opens a scanner over the string and calls FromXml_private, which walks the
 * scanner's shared index and depth and delegates each child to
 * PDU_TO_FRAME_MAPPING.FromXml_private.
 */
using ScanReadHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS
    {
        /// <summary>
        /// Stays null when parsing finds no child elements, and both ToXml_private and callers must
        /// allow for that.
        /// </summary>
        protected List<PDU_TO_FRAME_MAPPING> m_PDU_TO_FRAME_MAPPING;
        public List<PDU_TO_FRAME_MAPPING> PDU_TO_FRAME_MAPPING { get { return m_PDU_TO_FRAME_MAPPING; } set { m_PDU_TO_FRAME_MAPPING = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag) 
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXml_private(sbXml, sTag);
            // Only the public entry point adds a trailing CRLF after the end tag; nested calls go
            // through ToXml_private instead.
            sbXml.Write('\r', '\n');
        }
        internal void ToXml_private(XmlStreamWriter sbXml, string sTag) 
        {
            // Reserves room for the start tag: the tag name plus '<', '>' and CRLF.
            int iLen = 5 + sTag.Length;
            sbXml.WriteAtLeast((uint)iLen);

            // Write start tag
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');


            // write PDU-TO-FRAME-MAPPING
            if (this.m_PDU_TO_FRAME_MAPPING != null) foreach (PDU_TO_FRAME_MAPPING pELEM in this.m_PDU_TO_FRAME_MAPPING)
                    {
                        // Null entries are skipped, so they are not written as empty elements.
                        if (pELEM != null) pELEM.ToXml(sbXml, "PDU-TO-FRAME-MAPPING", "PDU-TO-FRAME-MAPPING");
                    }


            sbXml.WriteEndTag(sTag);
        }

        public static IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS FromXml(string sXml) 
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (ScanReadHelper s = new ScanReadHelper(sXml, "PDU-TO-FRAME-MAPPINGS", false))
            {
                bool bScanEndTag;
                // The end-tag flag from the root parse is not used here.
                IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS oPARENT = IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS.FromXml_private(s, out bScanEndTag);
                return oPARENT;
            }
        }
        internal unsafe static IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS FromXml_private(ScanReadHelper s, out bool bScanEndTag) 
        {
            IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS oPARENT = new IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS();
            bScanEndTag = true;
            if (s.sXml[s.iScanIndex] == '>') {
                s.iScanIndex++;
            } else {
                // Runs when the start tag does not close right away; if it returns false, no
                // children are scanned and the object comes back with a null list.
                bScanEndTag = s.ScanEndOfStartTag();
            }
            if (bScanEndTag)
            {
                s.iXmlDepth++;
                // Records the child tag name at the new depth, and the depth is restored after the
                // loop.
                s.sXmlTag[s.iXmlDepth] = "PDU-TO-FRAME-MAPPING";
                while (true)
                {
                    s.ScanWhiteSpace();
                    s.ScanReadChars((uint)22);
                    char[] sTestChars = {
            '<', 
            'P', 
            'D', 
            'U', 
            '-', 
            'T', 
            'O', 
            '-', 
            'F', 
            'R', 
            'A', 
            'M', 
            'E', 
            '-', 
            'M', 
            'A', 
            'P', 
            'P', 
            'I', 
            'N', 
            'G'};
                    // Matches the 21 chars of "<PDU-TO-FRAME-MAPPING" and requires the tag name to
                    // end there, so a longer name such as "<PDU-TO-FRAME-MAPPINGS" fails. The loop
                    // stops at the first element that does not match, and that element is not
                    // consumed.
                    if (s.IsCharArrayMatch(sTestChars) == false || !s.IsEndOfTagName((uint)21)) break;
                    s.iScanIndex += (uint)21;
                    // The list is created only on the first match, so an element without children
                    // keeps a null list.
                    if (oPARENT.m_PDU_TO_FRAME_MAPPING == null) oPARENT.m_PDU_TO_FRAME_MAPPING = new List<PDU_TO_FRAME_MAPPING>();
                    bool bScanEndTag2;
                    oPARENT.m_PDU_TO_FRAME_MAPPING.Add(ValreRex.ASLL.PDU_TO_FRAME_MAPPING.FromXml_private(s, out bScanEndTag2));
                    if (bScanEndTag2) 
                    {
                        s.ScanReadChars((uint)23);
                        char[] sMatch = {
            '<', 
            '/', 
            'P', 
            'D', 
            'U', 
            '-', 
            'T', 
            'O', 
            '-', 
            'F', 
            'R', 
            'A', 
            'M', 
            'E', 
            '-', 
            'M', 
            'A', 
            'P', 
            'P', 
            'I', 
            'N', 
            'G'};
                        // After a child with content, the next 22 chars must be
                        // "</PDU-TO-FRAME-MAPPING", or parsing throws.
                        if (!s.IsCharArrayMatch(sMatch)) s.ThrowMissingCloseTagException("PDU-TO-FRAME-MAPPING");
                        s.iScanIndex += (uint)22;
                        // A '>' right after the name closes the end tag; otherwise ScanEndOfEndTag
                        // scans past whatever comes before it.
                        if (s.sXml[s.iScanIndex] == '>')
                        {
                            s.iScanIndex++;
                        }
                        else
                            s.ScanEndOfEndTag();
                    }
                }

                // Shrinks the list's capacity to the number of children parsed.
                if (oPARENT.m_PDU_TO_FRAME_MAPPING!=null) oPARENT.m_PDU_TO_FRAME_MAPPING.TrimExcess();

                s.iXmlDepth--;
                s.ScanWhiteSpace();
            }
            else 
            {
                s.ScanWhiteSpace();
            }
            return oPARENT;
        }
    }
}
