/*
 * Writes and reads an element holding a list of SHORT-NAME-FRAGMENT children. ToXml writes the
 * open tag, each non-null fragment, then the end tag. FromXmlIns pushes the child tag name once
 * for the whole loop. It then repeatedly matches a child start tag, parses it through
 * SHORT_NAME_FRAGMENT.FromXmlIns and checks the child's end tag. It stops at the first text that
 * is not such a child and pops the name only after the loop.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Fragments in document order; null rather than empty when the element had no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            EntryCheck.Run();
            ToXmlIns(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }


        #pragma warning disable 0162
        internal void ToXmlIns(XmlStreamWriter sbXml, string sTag)
        {
            // For the 20-character tag "SHORT-NAME-FRAGMENTS" this reserves 25 characters.
            int iTagLen = 5/*<></>*/ + sTag.Length;
            sbXml.EnsureCapacity((uint)iTagLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT _SST_Class in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list with nulls is written as if they were
                    // absent.
                    if (_SST_Class != null)
                        _SST_Class.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            } // SST_CreateList
            sbXml.AppendEndTag(sTag);
        }
        #pragma warning restore 0162
        public static DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            EntryCheck.Run();
            using (XmlParser fromXml = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlIns(fromXml, out bScanEndTag);
            }
        }

        internal static unsafe DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXmlIns(global::Native.XmlStreamScanner xmlParser, out bool bScanEndTag)
        {
            DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS aThis = new DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' means children follow. Otherwise AtEndTag decides whether any content or end
            // tag is read, and the result returns to the caller through bScanEndTag.
            if (xmlParser.pxXml[xmlParser.iPos] == '>')
                xmlParser.iPos++;
            else
                bScanEndTag = xmlParser.AtEndTag();
            if (bScanEndTag)
            {
                // Pushed once here and popped after the loop, unlike alternatives that push and
                // pop on every try.
                xmlParser.sTagNestedStack[++xmlParser.iTagNested] = "SHORT-NAME-FRAGMENT";
                #pragma warning disable 0162
                do
                {
                    xmlParser.scan_w_space();
                    {
                        xmlParser.EnsureLength(21);
                        // '<' and the first letter are checked first, then overlapping 64-bit
                        // reads, a 32-bit read and one last character, all ORed to zero only on a
                        // full match. IsTagStop(20) rejects longer names with the same prefix.
                        if (((xmlParser.pxXml[xmlParser.iPos] == '<') && (xmlParser.pxXml[xmlParser.iPos + 1] == 'S') && ((*(long*)(xmlParser.pxXml + xmlParser.iPos + 1) - 23081287397408851) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 5) - 18296208496590932) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 9) - 19703441647796301) | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 13) - 21673878153658450) | (*(int*)(xmlParser.pxXml + xmlParser.iPos + 17) - 5111877) | (xmlParser.pxXml[xmlParser.iPos + 19] - 84)) == 0) && (xmlParser.IsTagStop(20))) /*<SHORT-NAME-FRAGMENT/>*/
                        {
                            // 20 = '<' plus the 19-character name.
                            xmlParser.iPos = xmlParser.iPos + 20;
                            // The list is created only when the first child is found, which keeps
                            // it null for an empty element.
                            if (aThis.m_SHORT_NAME_FRAGMENT == null)
                                aThis.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            bool bLoopScanEndTag;
                            aThis.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlIns(xmlParser, out bLoopScanEndTag));
                            if (bLoopScanEndTag)
                            {
                                xmlParser.EnsureLength(22);
                                // The 32-bit read covers the two-character prefix before the name,
                                // and the remaining reads repeat the start-tag constants shifted
                                // by one.
                                if (((*(uint*)(xmlParser.pxXml + xmlParser.iPos) - 3080252)
                                    | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 2) - 23081287397408851)
                                    | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 6) - 18296208496590932)
                                    | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 10) - 19703441647796301)
                                    | (*(long*)(xmlParser.pxXml + xmlParser.iPos + 14) - 21673878153658450)
                                    | (*(int*)(xmlParser.pxXml + xmlParser.iPos + 18) - 5111877)
                                    | (xmlParser.pxXml[xmlParser.iPos + 20] - 84)) != 0) /*</SHORT-NAME-FRAGMENT>*/
                                    xmlParser.EndTagError("SHORT-NAME-FRAGMENT");
                                // 21 = the two-character prefix plus the 19-character name, after
                                // which '>' must follow.
                                xmlParser.iPos = xmlParser.iPos + 21;
                                if (xmlParser.pxXml[xmlParser.iPos] == '>')
                                    xmlParser.iPos++;
                                else
                                    xmlParser.EndTagCloseError();
                            } // Embrace
                            // A matched child always leads to another try, so any number of
                            // fragments is read.
                            continue;
                        } // Embrace
                    } // SST_CreateList
                    // Reached only when the current text is not a fragment start tag; iPos is left
                    // there for the caller.
                    break;
                }
                while (true);
                #pragma warning restore 0162
                if (aThis.m_SHORT_NAME_FRAGMENT != null)
                    aThis.m_SHORT_NAME_FRAGMENT.TrimExcess();
                xmlParser.iTagNested--;
                // Skips whitespace after the last fragment before the caller checks this element's
                // end tag.
                xmlParser.scan_w_space();
            }
            else
                xmlParser.scan_w_space();
            return aThis;
        }
    }
} // namespace ValreRex.ASLL
