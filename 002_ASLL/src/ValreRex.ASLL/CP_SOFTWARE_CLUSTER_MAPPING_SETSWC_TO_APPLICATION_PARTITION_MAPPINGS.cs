/*
 * Writes and reads an XML element whose content is a run of SWC-TO-APPLICATION-PARTITION-MAPPING
 * children, held in a list. ToXml delegates to cwy, which writes the start tag, then each non-null
 * child through that child's own ToXml, then the end tag. FromXml opens a scanner on the string
 * and hands it to cwz. cwz reads children one at a time through
 * SWC_TO_APPLICATION_PARTITION_MAPPING.mkg. While that loop runs, it keeps the child name pushed
 * on the scanner's tag-name stack.
 */
using QuickXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS;
using System;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children leaves it
        /// null rather than empty.
        /// </summary>
        protected System.Collections.Generic.List<SWC_TO_APPLICATION_PARTITION_MAPPING> m_SWC_TO_APPLICATION_PARTITION_MAPPING;
        public System.Collections.Generic.List<SWC_TO_APPLICATION_PARTITION_MAPPING> SWC_TO_APPLICATION_PARTITION_MAPPING
        {
            get { return this.m_SWC_TO_APPLICATION_PARTITION_MAPPING; }
            set { this.m_SWC_TO_APPLICATION_PARTITION_MAPPING = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The newline is added only here, so callers nesting this element through cwy get no
            // trailing line break.
            cwy(sbXml, sTag);
            sbXml.AppendNewLine(); 
        }

        internal void cwy(XmlStreamWriter sbXml, string sTag)
        {
            int nLen;

            // For a tag of 3 characters this reserves 8 positions before the start tag is written.
            nLen = (2 + sTag.Length) + 3;
            sbXml.EnsureCapacity((UInt32)nLen);
            sbXml.AppendLt();
            sbXml.Append(sTag);
            sbXml.AppendGtLtCrLf();
            // A null list still produces the start and end tags with no children.
            if (m_SWC_TO_APPLICATION_PARTITION_MAPPING != null)
            {
                foreach(SWC_TO_APPLICATION_PARTITION_MAPPING o in this.m_SWC_TO_APPLICATION_PARTITION_MAPPING)
                {
                    if(o != null)
                    {
                        o.ToXml(sbXml, "SWC-TO-APPLICATION-PARTITION-MAPPING", "SWC-TO-APPLICATION-PARTITION-MAPPING");
                    }
                }
            }
            // InsertEndTag receives the same tag name, so the closing tag always matches the
            // opening one.
            sbXml.InsertEndTag(sTag);
        }
        public static CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS FromXml(string sXml)
        {
            bool bScanEndTag;

            using (QuickXmlScanner s = new QuickXmlScanner(sXml, "SWC-TO-APPLICATION-PARTITION-MAPPINGS", false))
            {
                return cwz(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Starts at the end of the start-tag name; bScanEndTag reports whether the start tag was
        /// left open and content followed.
        /// </summary>
        internal unsafe static CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS cwz(QuickXmlScanner s, out bool bScanEndTag)
        {
            bool b;
            CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS o = new CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS();

            bScanEndTag = true;
            if (s.pScan[s.nScanPos] == '>')
            {
                s.nScanPos += 1;
            }
            else
            {
                // When this returns false, no children are read and a new object with a null list
                // is returned.
                bScanEndTag = s.SkipOverStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name; it is popped after the loop, so the push and pop
                // must stay paired.
                s.nCurrentTagName += 1;
                s.pCurrentTagName[s.nCurrentTagName] = "SWC-TO-APPLICATION-PARTITION-MAPPING";
                while (true)
                {
                    s.SkipWhiteSpace();
                    // Each 64-bit read starts 4 positions after the previous one. Together with
                    // the leading checks they match the whole child start-tag name.
                    s.CheckSpace(38);
                    //Parse the start of element <SWC-TO-APPLICATION-PARTITION-MAPPING>.
                    if (!(s.pScan[s.nScanPos] == '<' && s.pScan[(s.nScanPos + 1)] == 'S' && 12666661720490067L - (*(long*)((s.pScan + s.nScanPos + 1))) == 0 && 18296066764898388L - (*(long*)((s.pScan + s.nScanPos + 5))) == 0 && 20547999722635344L - (*(long*)((s.pScan + s.nScanPos + 9))) == 0 && 20548034081390659L - (*(long*)((s.pScan + s.nScanPos + 13))) == 0 && 22518191415492687L - (*(long*)((s.pScan + s.nScanPos + 17))) == 0 && 20548034082504769L - (*(long*)((s.pScan + s.nScanPos + 21))) == 0 && 21955387490631764L - (*(long*)((s.pScan + s.nScanPos + 25))) == 0 && 22518277314773037L - (*(long*)((s.pScan + s.nScanPos + 29))) == 0 && 19985058358689872L - (*(long*)((s.pScan + s.nScanPos + 33))) == 0 && s.CheckSpace(37)))
                    {
                        // Any text that is not this child's start tag ends the loop, including the
                        // parent's own end tag.
                        break;
                    }
                    else
                    {
                        // Moves past '<' and the 36-character name, leaving the rest of the start
                        // tag to mkg.
                        s.nScanPos += 37;
                        if (o.m_SWC_TO_APPLICATION_PARTITION_MAPPING == null)
                        {
                            o.m_SWC_TO_APPLICATION_PARTITION_MAPPING = new System.Collections.Generic.List<SWC_TO_APPLICATION_PARTITION_MAPPING>();
                        }
                        o.m_SWC_TO_APPLICATION_PARTITION_MAPPING.Add(global::ValreRex.ASLL.SWC_TO_APPLICATION_PARTITION_MAPPING.mkg(s, out b));
                        // When b is false, no end tag is expected for this child and the loop goes
                        // on to the next element.
                        if (b)
                        {
                            s.CheckSpace(39);
                            //Parse the end element of <SWC-TO-APPLICATION-PARTITION-MAPPING>.
                            if (!(* (uint*)((s.pScan + s.nScanPos)) == (uint)3080252 && 12666661720490067L - (*(long*)((s.pScan + s.nScanPos + 2))) == 0 && 18296066764898388L - (*(long*)((s.pScan + s.nScanPos + 6))) == 0 && 20547999722635344L - (*(long*)((s.pScan + s.nScanPos + 10))) == 0 && 20548034081390659L - (*(long*)((s.pScan + s.nScanPos + 14))) == 0 && 22518191415492687L - (*(long*)((s.pScan + s.nScanPos + 18))) == 0 && 20548034082504769L - (*(long*)((s.pScan + s.nScanPos + 22))) == 0 && 21955387490631764L - (*(long*)((s.pScan + s.nScanPos + 26))) == 0 && 22518277314773037L - (*(long*)((s.pScan + s.nScanPos + 30))) == 0 && 19985058358689872L - (*(long*)((s.pScan + s.nScanPos + 34))) == 0))
                            {
                                s.EndTagFoundButWrongEndElementFound("SWC-TO-APPLICATION-PARTITION-MAPPING");
                            }
                            // Moves past "</" and the 36-character name. 2 plus 36 gives 38.
                            s.nScanPos += 38;
                            if (s.pScan[s.nScanPos] == '>')
                            {
                                s.nScanPos += 1;
                                continue;
                            }
                            else
                            {
                                // ScanEndTag handles whatever lies between the name and the
                                // closing '>'.
                                s.ScanEndTag();
                                continue;
                            }
                        }
                    }
                }
                if (o.m_SWC_TO_APPLICATION_PARTITION_MAPPING != null)
                {
                    // Trims spare capacity only when at least one child was read.
                    o.m_SWC_TO_APPLICATION_PARTITION_MAPPING.TrimExcess();
                }
                s.nCurrentTagName -= 1;
                s.SkipWhiteSpace();
                return o;
            }
            else
            {
                s.SkipWhiteSpace();
                return o;
            }
        }
    }
}
