/*
 * Serializes and parses an element that holds a repeated list of SWC_TO_SWC_OPERATION_ARGUMENTS
 * children. ToXml and FromXml are the public entry points. Each calls LicHelper.CheckBegin and
 * then hands off to the internal ToXmlX or FromXmlX, which a parent element can call directly when
 * nesting. FromXmlX shares one XmlScanner with the child's FromXmlX. The child reads its own
 * element and returns a flag, and when that flag is set this loop checks and consumes the child's
 * closing tag before looking for the next child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FORBIDDEN_SIGNAL_PATHOPERATIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FORBIDDEN_SIGNAL_PATHOPERATIONS
    {
        /// <summary>
        /// object FORBIDDEN_SIGNAL_PATHOPERATIONS
        /// </summary>

        // SubElements
        protected List<SWC_TO_SWC_OPERATION_ARGUMENTS> m_SWC_TO_SWC_OPERATION_ARGUMENTS;

        /// <summary>
        /// Stays null until parsing finds the first child, so an element with no children yields a
        /// null list rather than an empty one.
        /// </summary>
        public List<SWC_TO_SWC_OPERATION_ARGUMENTS> SWC_TO_SWC_OPERATION_ARGUMENTS { get { return m_SWC_TO_SWC_OPERATION_ARGUMENTS; } set { m_SWC_TO_SWC_OPERATION_ARGUMENTS = value; } }

        /// <summary>
        /// FORBIDDEN_SIGNAL_PATHOPERATIONS to Xml 
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LicHelper.CheckBegin();
            ToXmlX(sbXml, sTag);
            // ToXmlX already ends its closing tag with a line break, so the public method leaves a
            // second one after it.
            sbXml.Append("\r\n");
        }

        internal void ToXmlX(XmlStreamWriter sbXml, string sTag)
        {
            // Space is reserved up front for the opening tag only; for sTag "OPERATIONS" (10
            // characters) this is 5 + 10 = 15.
            int nLen = 5 + sTag.Length;
            sbXml.ExpandStream((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            // A null list and null entries are skipped, so in that case only the opening and
            // closing tags are written.
            if (m_SWC_TO_SWC_OPERATION_ARGUMENTS != null)
            {
                foreach (SWC_TO_SWC_OPERATION_ARGUMENTS item in m_SWC_TO_SWC_OPERATION_ARGUMENTS)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SWC-TO-SWC-OPERATION-ARGUMENTS", "SWC-TO-SWC-OPERATION-ARGUMENTS");
                    }
                }
            }

            sbXml.Append("</", sTag, ">\r\n");
        }

        /// <summary>
        /// FORBIDDEN_SIGNAL_PATHOPERATIONS from Xml 
        /// </summary>
        /// <returns> FORBIDDEN_SIGNAL_PATHOPERATIONS</returns>
        public static FORBIDDEN_SIGNAL_PATHOPERATIONS FromXml(string sXml)
        {
            LicHelper.CheckBegin();
            // The scanner is disposed when parsing returns, and the end-tag flag from FromXmlX is
            // discarded here.
            using (XmlScanner s = new XmlScanner(sXml, "OPERATIONS", false))
            {
                return FromXmlX(s, out bool bScanEndTag);
            }
        }

        internal unsafe static FORBIDDEN_SIGNAL_PATHOPERATIONS FromXmlX(XmlScanner s, out bool bScanEndTag)
        {
            FORBIDDEN_SIGNAL_PATHOPERATIONS obj = new FORBIDDEN_SIGNAL_PATHOPERATIONS();

            // Init for subarea search
            bScanEndTag = true;

            // If '>' follows, p moves past it and the child loop runs; otherwise ScanEndTag
            // decides, and a false result skips the loop entirely.
            if (s.Pc[s.p] == '>')
                s.p++;
            else
                bScanEndTag = s.ScanEndTag();

            if (bScanEndTag)
            {
                // Records the expected child name in StrSave at the new nesting depth; the depth
                // is restored after the loop.
                s.iNestedCount++;
                s.StrSave[s.iNestedCount] = "SWC-TO-SWC-OPERATION-ARGUMENTS";
                while (true)
                {
                    s.ScanSpace();
                    s.AdvanceStream(32);
                    // Each chunk of the following text is subtracted from a fixed constant and the
                    // differences are OR-ed, so the sum is zero only when every chunk matches. The
                    // reads span 31 characters from p, within the 32 requested by AdvanceStream,
                    // and ScanEqual(31) must also succeed before p moves past them.
                    if (s.Pc[s.p] == '<'
                        && (*(long*)&s.Pc[s.p + 1] - 12666661720490067
                        | *(long*)&s.Pc[s.p + 5] - 23362616345690196
                        | *(long*)&s.Pc[s.p + 9] - 22236716438061143
                        | *(long*)&s.Pc[s.p + 13] - 18296225678032976
                        | *(long*)&s.Pc[s.p + 17] - 21955387490631764
                        | *(long*)&s.Pc[s.p + 21] - 19985075538034733
                        | *(long*)&s.Pc[s.p + 25] - 21955344541220949
                        | *(int*)&s.Pc[s.p + 29] - 5439572)
                        == 0
                        && s.ScanEqual(31))
                    {
                        s.p += 31;

                        if (obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS == null) obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS = new List<SWC_TO_SWC_OPERATION_ARGUMENTS>();
                        // The child parser continues from the same scanner position, and its bUsed
                        // result decides whether a closing tag is checked next.
                        obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS.Add(ValreRex.ASLL.SWC_TO_SWC_OPERATION_ARGUMENTS.FromXmlX(s, out bool bUsed));

                        if (bUsed)
                        {
                            s.AdvanceStream(33);
                            // The next 32 characters are tested as one block in the same
                            // OR-of-differences way. On any difference ScanMismatch is called with
                            // the child name, and p then moves 32 characters on.
                            if ((*(int*)&s.Pc[s.p] - 3080252
                                | *(long*)&s.Pc[s.p + 2] - 12666661720490067
                                | *(long*)&s.Pc[s.p + 6] - 23362616345690196
                                | *(long*)&s.Pc[s.p + 10] - 22236716438061143
                                | *(long*)&s.Pc[s.p + 14] - 18296225678032976
                                | *(long*)&s.Pc[s.p + 18] - 21955387490631764
                                | *(long*)&s.Pc[s.p + 22] - 19985075538034733
                                | *(long*)&s.Pc[s.p + 26] - 21955344541220949
                                | *(int*)&s.Pc[s.p + 30] - 5439572)
                                    != 0)
                                s.ScanMismatch("SWC-TO-SWC-OPERATION-ARGUMENTS");
                            s.p += 32;
                            if (s.Pc[s.p] == '>')
                                s.p++;
                            else
                                s.ScanEndTag();
                        }
                        continue;
                    }

                    // The first text that fails the child test ends the loop, so children must
                    // follow one another directly; TrimExcess drops spare list capacity.
                    if (obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS != null)
                        obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS.TrimExcess();

                    break;
                }

                // Restores the nesting depth raised before the loop.
                s.iNestedCount--;
                s.ScanSpace();
            }
            else
                s.ScanSpace();
            return obj;
        }
    }
}
