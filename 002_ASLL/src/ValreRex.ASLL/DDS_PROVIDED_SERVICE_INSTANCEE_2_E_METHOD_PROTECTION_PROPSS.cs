/*
 * Converts an element holding a list of END_2_END_METHOD_PROTECTION_PROPS children to and from XML
 * text. Writing emits the opening tag, every non-null child under a fixed child tag, and the
 * closing tag. Reading starts from a string or from a shared XmlParser positioned after the start
 * tag name. It then collects child elements one after another until a different tag appears. Each
 * child parses itself and reports whether a closing tag must be matched, so this code and the
 * children share the parser's iPos and breadcrumb stack.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_PROVIDED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class DDS_PROVIDED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
    {
        /// <summary>
        /// Children in document order. The list stays null when parsing finds no child, and both
        /// null and empty write an element with no content.
        /// </summary>
        protected List<END_2_END_METHOD_PROTECTION_PROPS> m_END_2_END_METHOD_PROTECTION_PROPS;
        public List<END_2_END_METHOD_PROTECTION_PROPS> END_2_END_METHOD_PROTECTION_PROPS
        {
          get { return m_END_2_END_METHOD_PROTECTION_PROPS; }
          set { m_END_2_END_METHOD_PROTECTION_PROPS = value; }
        }

        /// <summary>
        /// Finishes the element with a CRLF after WriteXml, so sibling elements each start on their
        /// own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Capacity requested before writing the opening tag. A tag of length 10 asks for 15
            // characters.
            int iXml1 = 5 + sTag.Length;
            sbXml.AddCapacity((uint)iXml1);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            // A null list yields only the open and close tags; null entries are skipped silently.
            if (m_END_2_END_METHOD_PROTECTION_PROPS != null)
            {
                foreach (var iXml2 in m_END_2_END_METHOD_PROTECTION_PROPS)
                {
                    if (iXml2 != null)
                    iXml2.ToXml(sbXml, "END-2-END-METHOD-PROTECTION-PROPS", "END-2-END-METHOD-PROTECTION-PROPS");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DDS_PROVIDED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The parser is disposed by the using block; the end-tag flag is discarded at this
            // level.
            using (XmlParser iTSXml = new XmlParser(sXml, "E-2-E-METHOD-PROTECTION-PROPSS", false))
            {
                bool bScanEndTag;
                return FromXml(iTSXml, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects iPos right after the start tag name, on '&gt;' or on attributes. The out flag
        /// tells the caller whether content and a closing tag follow.
        /// </summary>
        unsafe internal static DDS_PROVIDED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXml(XmlParser iTSXml, out bool bScanEndTag)
        {
            DDS_PROVIDED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS iXml0 = new DDS_PROVIDED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS();
            bScanEndTag = true;
            // On '>' (62) the tag is consumed in place. Otherwise ScanToTagEnd moves past the tag,
            // and its result controls whether children are parsed.
            if (iTSXml.pData[iTSXml.iPos] != 62)
            {
                bScanEndTag = iTSXml.ScanToTagEnd();
            }
            else iTSXml.iPos++;
            if (bScanEndTag == true)
            {
                // Pushes the child name for the duration of the loop. The matching pop after the
                // loop keeps the stack depth correct for the parent.
                iTSXml.iBreadCrumbsMax++;
                iTSXml.BreadCrumbs[iTSXml.iBreadCrumbsMax] = "END-2-END-METHOD-PROTECTION-PROPS";
                while (true)
                {
                    iTSXml.SkipWhiteSpace();
                    iTSXml.AddCapacity(35);
                    // Stops at the first non-'<' character or an unexpected first letter, leaving
                    // iPos on that tag for the caller.
                    if (*(char*)(iTSXml.pData+iTSXml.iPos) != '<') break;
                    if (*(char*)(iTSXml.pData+iTSXml.iPos+1) != 'E') break;
                    // Checks characters iPos+1 through iPos+33: eight 4-character reads plus one
                    // single character, combined with XOR and OR so that any difference gives
                    // nonzero and ends the loop.
                    if (((*(long*)(iTSXml.pData+iTSXml.iPos+1) ^ 12666666014867525L) | (*(long*)(iTSXml.pData+iTSXml.iPos+5) ^ 21955344539123762L) | (*(long*)(iTSXml.pData+iTSXml.iPos+9) ^ 19422104108466244L) | (*(long*)(iTSXml.pData+iTSXml.iPos+13) ^ 19140637723459668L) | (*(long*)(iTSXml.pData+iTSXml.iPos+17) ^ 22236875352703021L) | (*(long*)(iTSXml.pData+iTSXml.iPos+21) ^ 23644185811026004L) | (*(long*)(iTSXml.pData+iTSXml.iPos+25) ^ 12666708964606025L) | (*(long*)(iTSXml.pData+iTSXml.iPos+29) ^ 22518337444642896L) | (*(char*)(iTSXml.pData+iTSXml.iPos+33) ^ 83)) != 0) break;
                    if (iTSXml.AvailableForRead(34) == false) break;
                    // Moves 34 characters past the matched text, so the child starts under the
                    // same precondition as this method.
                    iTSXml.iPos += 34;
                    // The list is created only when the first child is found.
                    if (iXml0.m_END_2_END_METHOD_PROTECTION_PROPS == null) iXml0.m_END_2_END_METHOD_PROTECTION_PROPS = new List<END_2_END_METHOD_PROTECTION_PROPS>();
                    bool bChildScanEndTag;
                    iXml0.m_END_2_END_METHOD_PROTECTION_PROPS.Add(ValreRex.ASLL.END_2_END_METHOD_PROTECTION_PROPS.FromXml(iTSXml, out bChildScanEndTag));
                    // The child's flag decides whether a closing tag is expected.
                    if (bChildScanEndTag)
                    {
                        iTSXml.AddCapacity(36);
                        // Compares 35 characters at iPos: a 2-character read, eight 4-character
                        // reads and one final character. A mismatch is reported through
                        // ExpectedEndTag.
                        if (((*(uint*)(iTSXml.pData+iTSXml.iPos) ^ 3080252u) | (*(long*)(iTSXml.pData+iTSXml.iPos+2) ^ 12666666014867525L) | (*(long*)(iTSXml.pData+iTSXml.iPos+6) ^ 21955344539123762L) | (*(long*)(iTSXml.pData+iTSXml.iPos+10) ^ 19422104108466244L) | (*(long*)(iTSXml.pData+iTSXml.iPos+14) ^ 19140637723459668L) | (*(long*)(iTSXml.pData+iTSXml.iPos+18) ^ 22236875352703021L) | (*(long*)(iTSXml.pData+iTSXml.iPos+22) ^ 23644185811026004L) | (*(long*)(iTSXml.pData+iTSXml.iPos+26) ^ 12666708964606025L) | (*(long*)(iTSXml.pData+iTSXml.iPos+30) ^ 22518337444642896L) | (*(char*)(iTSXml.pData+iTSXml.iPos+34) ^ 83)) != 0)
                        {
                            iTSXml.ExpectedEndTag("END-2-END-METHOD-PROTECTION-PROPS");
                        }
                        // Advances 35 characters after the comparison, whether or not it matched.
                        iTSXml.iPos += 35;
                        // Handles a closing tag whose '>' does not follow directly by calling
                        // SkipToTagEnd.
                        if (iTSXml.pData[iTSXml.iPos] != 62)
                        {
                            iTSXml.SkipToTagEnd();
                        }
                        else iTSXml.iPos++;
                    }
                }
                // Drops spare list capacity once parsing of children is complete.
                if (iXml0.m_END_2_END_METHOD_PROTECTION_PROPS != null)
                iXml0.m_END_2_END_METHOD_PROTECTION_PROPS.TrimExcess();
                iTSXml.iBreadCrumbsMax--;
                iTSXml.SkipWhiteSpace();
            }
            else
            {
                // Without content only whitespace is skipped; the list remains null.
                iTSXml.SkipWhiteSpace();
            }
            return iXml0;
        }
    }
}
