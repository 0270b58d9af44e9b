/*
 * Converts an element holding a list of SHORT_NAME_FRAGMENT children to and from XML text.
 * WriteXml writes the opening tag, every non-null fragment under a fixed tag, and the closing tag.
 * ToXml adds a trailing CRLF. Parsing walks a shared XmlParser, matching each child start tag,
 * letting SHORT_NAME_FRAGMENT.FromXml read the body, then checking its closing tag. The loop stops
 * at the first tag that does not match.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Fragments in document order; null after parsing when none were present.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
          get { return m_SHORT_NAME_FRAGMENT; }
          set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Appends CRLF after the element so later output starts on a new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Room for the opening tag: a 20-character tag requests 25.
            int iXml1 = 5 + sTag.Length;
            sbXml.AddCapacity((uint)iXml1);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            // Null list or null items produce no child output.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var iXml2 in m_SHORT_NAME_FRAGMENT)
                {
                    if (iXml2 != null)
                    iXml2.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The parser lives only for this call; the end-tag flag is not passed on.
            using (XmlParser iTSXml = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(iTSXml, out bScanEndTag);
            }
        }
        /// <summary>
        /// Requires iPos right after the start tag name. Returns the parsed object and, through
        /// bScanEndTag, whether the caller must match a closing tag.
        /// </summary>
        unsafe internal static DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(XmlParser iTSXml, out bool bScanEndTag)
        {
            DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS iXml0 = new DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // 62 is '>'; when it is absent, ScanToTagEnd's result decides if there is content.
            if (iTSXml.pData[iTSXml.iPos] != 62)
            {
                bScanEndTag = iTSXml.ScanToTagEnd();
            }
            else iTSXml.iPos++;
            if (bScanEndTag == true)
            {
                // Breadcrumb push for the loop, undone after it.
                iTSXml.iBreadCrumbsMax++;
                iTSXml.BreadCrumbs[iTSXml.iBreadCrumbsMax] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    iTSXml.SkipWhiteSpace();
                    iTSXml.AddCapacity(21);
                    if (*(char*)(iTSXml.pData+iTSXml.iPos) != '<') break;
                    // Cheap single-character checks reject other tags before the longer
                    // comparison.
                    if (*(char*)(iTSXml.pData+iTSXml.iPos+1) != 'S') break;
                    // Compares characters iPos+1 through iPos+19 using four 4-character reads, one
                    // 2-character read and one character.
                    if (((*(long*)(iTSXml.pData+iTSXml.iPos+1) ^ 23081287397408851L) | (*(long*)(iTSXml.pData+iTSXml.iPos+5) ^ 18296208496590932L) | (*(long*)(iTSXml.pData+iTSXml.iPos+9) ^ 19703441647796301L) | (*(long*)(iTSXml.pData+iTSXml.iPos+13) ^ 21673878153658450L) | (*(uint*)(iTSXml.pData+iTSXml.iPos+17) ^ 5111877u) | (*(char*)(iTSXml.pData+iTSXml.iPos+19) ^ 84)) != 0) break;
                    if (iTSXml.AvailableForRead(20) == false) break;
                    // Moves 20 characters, leaving iPos where the child's FromXml expects it.
                    iTSXml.iPos += 20;
                    if (iXml0.m_SHORT_NAME_FRAGMENT == null) iXml0.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bChildScanEndTag;
                    iXml0.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(iTSXml, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        iTSXml.AddCapacity(22);
                        // Compares 21 characters at iPos against the expected closing tag and
                        // calls ExpectedEndTag when they differ.
                        if (((*(uint*)(iTSXml.pData+iTSXml.iPos) ^ 3080252u) | (*(long*)(iTSXml.pData+iTSXml.iPos+2) ^ 23081287397408851L) | (*(long*)(iTSXml.pData+iTSXml.iPos+6) ^ 18296208496590932L) | (*(long*)(iTSXml.pData+iTSXml.iPos+10) ^ 19703441647796301L) | (*(long*)(iTSXml.pData+iTSXml.iPos+14) ^ 21673878153658450L) | (*(uint*)(iTSXml.pData+iTSXml.iPos+18) ^ 5111877u) | (*(char*)(iTSXml.pData+iTSXml.iPos+20) ^ 84)) != 0)
                        {
                            iTSXml.ExpectedEndTag("SHORT-NAME-FRAGMENT");
                        }
                        // Advances by 21 regardless of the comparison result.
                        iTSXml.iPos += 21;
                        if (iTSXml.pData[iTSXml.iPos] != 62)
                        {
                            iTSXml.SkipToTagEnd();
                        }
                        else iTSXml.iPos++;
                    }
                }
                // TrimExcess releases unused list capacity.
                if (iXml0.m_SHORT_NAME_FRAGMENT != null)
                iXml0.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Pops the breadcrumb pushed before the loop.
                iTSXml.iBreadCrumbsMax--;
                iTSXml.SkipWhiteSpace();
            }
            else
            {
                iTSXml.SkipWhiteSpace();
            }
            return iXml0;
        }
    }
}
