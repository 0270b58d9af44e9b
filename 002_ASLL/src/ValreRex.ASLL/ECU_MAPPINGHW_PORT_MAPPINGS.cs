/*
 * Converts a list of HW-PORT-MAPPING child elements to and from XML text under a HW-PORT-MAPPINGS
 * wrapper. Writing goes through ToXml, which delegates to ToXmlInternal and then adds a line
 * break. Reading starts in FromXml, which opens a scanner on the string and hands it to
 * ScanECU_MAPPINGHW_PORT_MAPPINGS. The scanner walks the text with a char pointer at pXml plus the
 * offset pScanXml. It matches child tags by raw comparisons and passes each child to
 * HW_PORT_MAPPING.ScanHW_PORT_MAPPING, which advances the same offset.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_MAPPINGHW_PORT_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECU_MAPPINGHW_PORT_MAPPINGS
    {
        /// <summary>
        /// Stays null when no child element was read, and ToXmlInternal then writes only the open
        /// and end tags.
        /// </summary>
        protected List<HW_PORT_MAPPING> m_HW_PORT_MAPPING;
        public List<HW_PORT_MAPPING> HW_PORT_MAPPING
        {
            get { return m_HW_PORT_MAPPING; }
            set { m_HW_PORT_MAPPING = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);

            sbXml.Append(Environment.NewLine);
        }


        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // The cache size grows with the tag length: for "HW-PORT-MAPPINGS" (16 chars) it is 1
            // + 16 + 4 = 21.
            int tagNesting = 1 + sTag.Length + 4;
            sbXml.InitCacheWithMinSize((uint)tagNesting);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_HW_PORT_MAPPING != null)
            {
                foreach (HW_PORT_MAPPING subObj in m_HW_PORT_MAPPING)
                {
                    // Null entries in the list are skipped rather than written.
                    if (subObj != null)
                    {
                        subObj.ToXml(sbXml, "HW-PORT-MAPPING", "HW-PORT-MAPPING");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static ECU_MAPPINGHW_PORT_MAPPINGS FromXml(string sXml)
        {
            // The out flag from the scan is not used here, and the reader is disposed when the
            // using block exits.
            using (XmlStreamReader myXmlStreamReader = new XmlStreamReader(sXml, "HW-PORT-MAPPINGS", false))
            {
                bool bScanEndTag;
                return ScanECU_MAPPINGHW_PORT_MAPPINGS(myXmlStreamReader, out bScanEndTag);
            }
        }

        unsafe internal static ECU_MAPPINGHW_PORT_MAPPINGS ScanECU_MAPPINGHW_PORT_MAPPINGS(XmlStreamReader myXmlStreamReader, out bool bScanEndTag)
        {
            ECU_MAPPINGHW_PORT_MAPPINGS xmlObj = new ECU_MAPPINGHW_PORT_MAPPINGS();

            bScanEndTag = true;
            // pScanXml counts chars, since it is added to a char pointer. A '>' right after the
            // tag name is consumed here; otherwise IsEmptyElement decides, and its result becomes
            // bScanEndTag.
            if (*((char*)myXmlStreamReader.pXml + myXmlStreamReader.pScanXml) == '>')
            { // empty element
                myXmlStreamReader.pScanXml++;
            }
            else
            {
                bScanEndTag = myXmlStreamReader.IsEmptyElement();
            }
            if (bScanEndTag)
            {
                myXmlStreamReader.m_nTagNesting++;
                myXmlStreamReader.m_CurrentTagNesting[myXmlStreamReader.m_nTagNesting] = "HW-PORT-MAPPING";

                while (true)
                {
                    myXmlStreamReader.SkipOptionalXmlTextTilEndTag();

                    // subobject "<HW-PORT-MAPPING"
                    myXmlStreamReader.NeedMemory(17);
                    char* pScan = (char*)myXmlStreamReader.pXml + myXmlStreamReader.pScanXml;
                    // Any text that is not a child start tag, such as the wrapper's own end tag,
                    // ends the loop without being consumed.
                    if (pScan[0] != '<' ||
                        pScan[1] != 'H' ||
                        *(long*)(pScan + 1) != 22518191416082504L ||  // "HW-P"
                        *(long*)(pScan + 5) != 12666734734606415L ||  // "ORT-"
                        *(long*)(pScan + 9) != 22518341738496077L ||  // "MAPP"
                        *(uint*)(pScan + 13) != 5111881u ||           // "IN"
                        pScan[15] != 'G' ||
                        !myXmlStreamReader.AssertNotEndReached(16))
                    {
                        break;
                    }

                    // Moves past the 16 chars of the child's start tag name, so the child scanner
                    // continues from what follows the name.
                    myXmlStreamReader.pScanXml += 16;
                    if (xmlObj.m_HW_PORT_MAPPING == null)
                    {
                        xmlObj.m_HW_PORT_MAPPING = new List<HW_PORT_MAPPING>();
                    }
                    bool bSubScanEndTag;
                    xmlObj.m_HW_PORT_MAPPING.Add(ValreRex.ASLL.HW_PORT_MAPPING.ScanHW_PORT_MAPPING(myXmlStreamReader, out bSubScanEndTag));
                    // When the child reports that an end tag follows, its closing name is checked
                    // and HandleUnexpectedEnd is called on a mismatch.
                    if (bSubScanEndTag)
                    {
                        // end tag "</HW-PORT-MAPPING"
                        myXmlStreamReader.NeedMemory(18);
                        pScan = (char*)myXmlStreamReader.pXml + myXmlStreamReader.pScanXml;
                        if (*(uint*)pScan != 3080252u ||                 // "</"
                            *(long*)(pScan + 2) != 22518191416082504L ||  // "HW-P"
                            *(long*)(pScan + 6) != 12666734734606415L ||  // "ORT-"
                            *(long*)(pScan + 10) != 22518341738496077L || // "MAPP"
                            *(uint*)(pScan + 14) != 5111881u ||           // "IN"
                            pScan[16] != 'G')
                        {
                            myXmlStreamReader.HandleUnexpectedEnd("HW-PORT-MAPPING");
                        }
                        myXmlStreamReader.pScanXml += 17;
                        // After the 17-char closing name, a '>' that follows directly is consumed;
                        // anything else is left to SkipRestOfEndTag.
                        if (*((char*)myXmlStreamReader.pXml + myXmlStreamReader.pScanXml) == '>')
                        {
                            myXmlStreamReader.pScanXml++;
                        }
                        else
                        {
                            myXmlStreamReader.SkipRestOfEndTag();
                        }
                    }
                }
                if (xmlObj.m_HW_PORT_MAPPING != null)
                {
                    // Drops spare list capacity once the child count is final.
                    xmlObj.m_HW_PORT_MAPPING.TrimExcess();
                }
                myXmlStreamReader.m_nTagNesting--;
                myXmlStreamReader.SkipOptionalXmlTextTilEndTag();
            }
            else
            {
                myXmlStreamReader.SkipOptionalXmlTextTilEndTag();
            }
            // bScanEndTag tells the caller whether this element's own end tag still has to be
            // read.
            return xmlObj;
        }

    }
}
