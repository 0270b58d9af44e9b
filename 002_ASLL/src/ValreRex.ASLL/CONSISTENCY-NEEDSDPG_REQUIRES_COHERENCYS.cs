/*
 * Reads and writes a list of DATA_PROTOTYPE_GROUP items as XML. Writing emits an opening tag, each
 * non-null item through its own ToXml, then the closing tag. Reading moves one shared
 * XmlStreamScanner cursor. It hands each child element to DATA_PROTOTYPE_GROUP.FromXmlPrivate and
 * consumes the child's closing tag when the child reports a body. ParentIndex and IndexList are
 * pushed for the children and popped before returning.
 */
using XmlScanRecursive = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned; writing treats null as
        /// no children.
        /// </summary>
        protected List<DATA_PROTOTYPE_GROUP> m_DATA_PROTOTYPE_GROUP;
 
        public List<DATA_PROTOTYPE_GROUP> DATA_PROTOTYPE_GROUP
        {
            get { return m_DATA_PROTOTYPE_GROUP; }
            set { m_DATA_PROTOTYPE_GROUP = value; }
        }
 
        /// <summary>
        /// Adds a CRLF after everything ToXmlPrivate writes.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlPrivate(sbXml, sTag);
            sbXml.AppendData('\r', '\n');
        }
 
        internal void ToXmlPrivate(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the tag length plus five characters before writing; a 10-character tag
            // reserves 15.
            int iToAppend = sTag.Length * 1  +5/* <></>\r\n */ ;
            sbXml.AdjustCurrentDataOffset((uint)iToAppend);
            sbXml.AppendData('<');
            sbXml.AppendData(sTag);
            sbXml.AppendData('>', '\r', '\n');
            // A null list or null entries yield just the opening and closing tags.
            if (m_DATA_PROTOTYPE_GROUP != null)
            {
                foreach (var v in m_DATA_PROTOTYPE_GROUP)
                {
                    if (v != null)
                    {
                        v.ToXml(sbXml, "DATA-PROTOTYPE-GROUP", "DATA-PROTOTYPE-GROUP");
                    }
                }
            }
            sbXml.Close(sTag);
        }
 
        public static CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS FromXml(string sXml)
        {
            // The scanner is disposed afterwards, and the body flag is discarded.
            using (var s = new XmlScanRecursive(sXml, "DPG-REQUIRES-COHERENCYS", false))
            {
                bool bScanEndTag;
                return FromXmlPrivate(s, out bScanEndTag);
            }
        }
 
        /// <summary>
        /// Expects the cursor right after the element name. The out flag is true when a body was
        /// parsed, which leaves this element's closing tag for the caller to consume.
        /// </summary>
        internal unsafe static CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS FromXmlPrivate(
            XmlScanRecursive s, out bool bScanEndTag)
        {
            var xParent = new CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS();
            bScanEndTag = true;
            // A '>' directly after the name means a body follows. Otherwise attribute skipping
            // decides, and a false result returns an object with a null list.
            if (s.StP[s.CurrentPos] != '>')
            {
                bScanEndTag = s.SkipAttrsAndTestClose(); 
            }
            else
            {
                s.CurrentPos++;
            }
            if (bScanEndTag)
            {
                s.ParentIndex++;
                s.IndexList[s.ParentIndex] = "DATA-PROTOTYPE-GROUP";
                while (true)
                {
                    s.SkipWhiteSpace();
    
                    // The advance of 21 matches '<' plus the 20-character name, leaving the cursor
                    // where the child parser expects it. Any other content, including this
                    // element's closing tag, ends the loop.
                    if (s.TestUnsafeTag("DATA-PROTOTYPE-GROUP", 22))
                    {
                        s.CurrentPos += 21;
                        if (xParent.m_DATA_PROTOTYPE_GROUP == null)
                        {
                            xParent.m_DATA_PROTOTYPE_GROUP = new List<DATA_PROTOTYPE_GROUP>();
                        }
                        bool bScaned;
                        xParent.m_DATA_PROTOTYPE_GROUP.Add(ValreRex.ASLL.DATA_PROTOTYPE_GROUP.FromXmlPrivate(s, out bScaned));
                        // Only a child with a body still has its closing tag ahead; otherwise the
                        // cursor is already past it.
                        if( bScaned )
                        {
                            if (!s.TestUnsafeTago("DATA-PROTOTYPE-GROUP", 23))
                            {
                                s.ScanForClosingTag("DATA-PROTOTYPE-GROUP");
                            }
                            // 22 matches "</" plus the name.
                            s.CurrentPos += 22;
                            // skip >
                            if (s.StP[s.CurrentPos] == '>')
                            {
                                s.CurrentPos++;
                            }
                            else
                            {
                                s.SkipToTagEnd(); 
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Shrinks capacity to the parsed count.
                if (xParent.m_DATA_PROTOTYPE_GROUP != null)
                {
                    xParent.m_DATA_PROTOTYPE_GROUP.TrimExcess();
                }
                // Restores the depth so the caller's IndexList entry is current again.
                s.ParentIndex--;//Close
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return xParent;
        }
    }
}
