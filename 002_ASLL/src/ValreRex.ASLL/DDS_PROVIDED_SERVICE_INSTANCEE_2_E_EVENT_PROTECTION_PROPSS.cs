/*
 * Converts an element holding a list of END_2_END_EVENT_PROTECTION_PROPS children to and from XML
 * text. ToXml and WriteXml write the opening tag, each non-null child and the closing tag.
 * FromXml(string) wraps the text in an XmlParser and calls the pointer-based FromXml. That
 * overload reads child start tags one after another until something else appears. Each child
 * parses itself from the same parser, which shares its position (iPos) and breadcrumb stack with
 * this code.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
        /// <summary>
        /// Holds children in document order. Parsing leaves it null when no child element is found.
        /// WriteXml writes a null list and an empty list the same way, as an element with no
        /// content.
        /// </summary>
        protected List<END_2_END_EVENT_PROTECTION_PROPS> m_END_2_END_EVENT_PROTECTION_PROPS;
        public List<END_2_END_EVENT_PROTECTION_PROPS> END_2_END_EVENT_PROTECTION_PROPS
        {
          get { return m_END_2_END_EVENT_PROTECTION_PROPS; }
          set { m_END_2_END_EVENT_PROTECTION_PROPS = value; }
        }

        /// <summary>
        /// Public entry point: after WriteXml finishes the element, a CRLF is appended so that the
        /// next sibling starts on a new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag before the appends. For a tag "X" of length 1, 6
            // characters are requested.
            int iXml1 = 5 + sTag.Length;
            sbXml.AddCapacity((uint)iXml1);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            // With a null list only the open and close tags are written; null entries inside the
            // list are skipped rather than written as empty elements.
            if (m_END_2_END_EVENT_PROTECTION_PROPS != null)
            {
                foreach (var iXml2 in m_END_2_END_EVENT_PROTECTION_PROPS)
                {
                    if (iXml2 != null)
                    iXml2.ToXml(sbXml, "END-2-END-EVENT-PROTECTION-PROPS", "END-2-END-EVENT-PROTECTION-PROPS");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the parser once parsing returns. The end-tag flag from the
            // inner overload is not used here.
            using (XmlParser iTSXml = new XmlParser(sXml, "E-2-E-EVENT-PROTECTION-PROPSS", false))
            {
                bool bScanEndTag;
                return FromXml(iTSXml, out bScanEndTag);
            }
        }
        /// <summary>
        /// Precondition: iPos sits just after this element's start tag name, either on '&gt;' or on
        /// attributes. bScanEndTag tells the caller whether content and a closing tag follow.
        /// </summary>
        unsafe internal static DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS FromXml(XmlParser iTSXml, out bool bScanEndTag)
        {
            DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS iXml0 = new DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS();
            bScanEndTag = true;
            // 62 is '>', so a bare start tag is consumed directly. Otherwise ScanToTagEnd moves
            // past the rest of the tag, and its result decides whether children are read.
            if (iTSXml.pData[iTSXml.iPos] != 62)
            {
                bScanEndTag = iTSXml.ScanToTagEnd();
            }
            else iTSXml.iPos++;
            if (bScanEndTag == true)
            {
                // The child name is pushed onto the breadcrumb stack for the whole loop. It must
                // be popped once afterwards, so the stack stays balanced for the parent.
                iTSXml.iBreadCrumbsMax++;
                iTSXml.BreadCrumbs[iTSXml.iBreadCrumbsMax] = "END-2-END-EVENT-PROTECTION-PROPS";
                while (true)
                {
                    iTSXml.SkipWhiteSpace();
                    iTSXml.AddCapacity(34);
                    // The loop exits at the first thing that is not a matching child start tag.
                    // iPos is left on that '<', for example the parent's closing tag, for the
                    // caller to handle.
                    if (*(char*)(iTSXml.pData+iTSXml.iPos) != '<') break;
                    if (*(char*)(iTSXml.pData+iTSXml.iPos+1) != 'E') break;
                    // Compares characters iPos+1 through iPos+32 in eight 4-character reads. XOR
                    // gives zero per block only on an exact match, and ORing the results lets one
                    // test reject any mismatch.
                    if (((*(long*)(iTSXml.pData+iTSXml.iPos+1) ^ 12666666014867525L) | (*(long*)(iTSXml.pData+iTSXml.iPos+5) ^ 21955344539123762L) | (*(long*)(iTSXml.pData+iTSXml.iPos+9) ^ 24207144352809028L) | (*(long*)(iTSXml.pData+iTSXml.iPos+13) ^ 12666734734344261L) | (*(long*)(iTSXml.pData+iTSXml.iPos+17) ^ 23644237351485520L) | (*(long*)(iTSXml.pData+iTSXml.iPos+21) ^ 20548034081521733L) | (*(long*)(iTSXml.pData+iTSXml.iPos+25) ^ 22518191415492687L) | (*(long*)(iTSXml.pData+iTSXml.iPos+29) ^ 23362766669545554L)) != 0) break;
                    if (iTSXml.AvailableForRead(33) == false) break;
                    // Skips the 33 checked characters so the child's FromXml starts with the same
                    // precondition as this method.
                    iTSXml.iPos += 33;
                    if (iXml0.m_END_2_END_EVENT_PROTECTION_PROPS == null) iXml0.m_END_2_END_EVENT_PROTECTION_PROPS = new List<END_2_END_EVENT_PROTECTION_PROPS>();
                    bool bChildScanEndTag;
                    iXml0.m_END_2_END_EVENT_PROTECTION_PROPS.Add(ValreRex.ASLL.END_2_END_EVENT_PROTECTION_PROPS.FromXml(iTSXml, out bChildScanEndTag));
                    // When the child reports no content, it has no closing tag, so none is
                    // checked.
                    if (bChildScanEndTag)
                    {
                        iTSXml.AddCapacity(35);
                        // Checks 34 characters at iPos, a 2-character read followed by eight
                        // 4-character reads. A mismatch reports the expected end tag through
                        // ExpectedEndTag.
                        if (((*(uint*)(iTSXml.pData+iTSXml.iPos) ^ 3080252u) | (*(long*)(iTSXml.pData+iTSXml.iPos+2) ^ 12666666014867525L) | (*(long*)(iTSXml.pData+iTSXml.iPos+6) ^ 21955344539123762L) | (*(long*)(iTSXml.pData+iTSXml.iPos+10) ^ 24207144352809028L) | (*(long*)(iTSXml.pData+iTSXml.iPos+14) ^ 12666734734344261L) | (*(long*)(iTSXml.pData+iTSXml.iPos+18) ^ 23644237351485520L) | (*(long*)(iTSXml.pData+iTSXml.iPos+22) ^ 20548034081521733L) | (*(long*)(iTSXml.pData+iTSXml.iPos+26) ^ 22518191415492687L) | (*(long*)(iTSXml.pData+iTSXml.iPos+30) ^ 23362766669545554L)) != 0)
                        {
                            iTSXml.ExpectedEndTag("END-2-END-EVENT-PROTECTION-PROPS");
                        }
                        // The position advances by 34 whether or not the comparison matched.
                        iTSXml.iPos += 34;
                        // If '>' does not follow directly, SkipToTagEnd moves to the end of the
                        // closing tag.
                        if (iTSXml.pData[iTSXml.iPos] != 62)
                        {
                            iTSXml.SkipToTagEnd();
                        }
                        else iTSXml.iPos++;
                    }
                }
                // Shrinks the list's spare capacity once no more children can be added.
                if (iXml0.m_END_2_END_EVENT_PROTECTION_PROPS != null)
                iXml0.m_END_2_END_EVENT_PROTECTION_PROPS.TrimExcess();
                iTSXml.iBreadCrumbsMax--;
                iTSXml.SkipWhiteSpace();
            }
            else
            {
                // No children are read in this case, and the object is returned with a null list.
                iTSXml.SkipWhiteSpace();
            }
            return iXml0;
        }
    }
}
