/*
 * Writes and reads a wrapper element that holds a list of SHORT-NAME-FRAGMENT children and has no
 * attributes or text of its own. Writing emits the start tag, each non-null list item through that
 * item's own ToXml, and the end tag; a null list produces an empty element. Reading pushes the
 * expected child name on the scanner's element stack, parses consecutive child elements until
 * something else appears, then pops the stack. The list is created only when the first child is
 * found, so a parsed element without children leaves the property null.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// May be null; null entries are tolerated when writing and are skipped.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; // occurrence = list - 0..*

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
            ______GenerateXmlElementAttributeStreams(sbXml, sTag);
            sbXml._('\r', '\n');
        }

        internal void ______GenerateXmlElementAttributeStreams(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // SHORT-NAME-FRAGMENTS
            uint iXmlCapacity = 5/*<>\r\0*/ + (uint)sTag.Length;
            // Only the start tag is counted here, because each child reserves its own capacity
            // when it writes itself.
            sbXml.CheckCapacity(iXmlCapacity);
            sbXml._('<');
            sbXml._(sTag);
            sbXml._('>', '\r', '\n');
            // m_SHORT_NAME_FRAGMENT
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var pTempSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Each child is written with the fixed tag and type "SHORT-NAME-FRAGMENT", so
                    // no xsi:type attribute is emitted for it.
                    if (pTempSHORT_NAME_FRAGMENT != null)
                        pTempSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            //SHORT-NAME-FRAGMENTS
            sbXml.EndTag(sTag);
        }

        public static USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            using (global::Native.XmlStreamScanner pScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return ______InitFromScanner(pScanner, out _);
        }

        internal static unsafe USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS ______InitFromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // SHORT-NAME-FRAGMENTS
            USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS pOut = new USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS();
            // A plain '>' means children follow. Otherwise ScanStartElementEnd decides, and the
            // bScanEndTag it returns is passed back so the caller knows whether the closing tag
            // remains.
            bScanEndTag = true;
            if (s.pXml[s.i] == '>') s.i++;
            else bScanEndTag = s.ScanStartElementEnd();
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's element stack; the matching
                // s.iElement-- below must run before returning.
                s.iElement_pXml[++s.iElement] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.ScanWhiteSpace();
                    // Twenty-one characters cover '<' plus the 19-character name plus one more,
                    // which CheckNameEnd(20) inspects.
                    s.check_pXml_length(21);
                    // <SHORT-NAME-FRAGMENT>
                    if (s.pXml[s.i] == '<' && s.pXml[s.i + 1] == 'S' && ((*(long*)(&s.pXml[s.i + 1]) ^ 0x0052004f00480053/*SHOR*/) | (*(long*)(&s.pXml[s.i + 5]) ^ 0x0041004e002d0054/*T-NA*/) | (*(long*)(&s.pXml[s.i + 9]) ^ 0x0046002d0045004d/*ME-F*/) | (*(long*)(&s.pXml[s.i + 13]) ^ 0x004d004700410052/*RAGM*/) | (*(int*)(&s.pXml[s.i + 17]) ^ 0x004e0045/*EN*/) | (*(ushort*)(&s.pXml[s.i + 19]) ^ 0x54/*T*/)) == 0 && s.CheckNameEnd(20))
                    {
                        // Skips '<' and the name, leaving the child parser at its first attribute.
                        s.i += 20;
                        //SHORT-NAME-FRAGMENT
                        if (pOut.m_SHORT_NAME_FRAGMENT == null) pOut.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        bool bChildEndTag;
                        pOut.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.______InitFromScanner(s, out bChildEndTag));
                        if (bChildEndTag)
                        {
                            // </SHORT-NAME-FRAGMENT>
                            s.check_pXml_length(22);
                            // When the fast comparison fails, the tag is handed to ScanEndTag.
                            // Either way, s.i then advances past "</" and the name.
                            if (((*(int*)(&s.pXml[s.i]) ^ 0x002f003c/*</*/) | (*(long*)(&s.pXml[s.i + 2]) ^ 0x0052004f00480053/*SHOR*/) | (*(long*)(&s.pXml[s.i + 6]) ^ 0x0041004e002d0054/*T-NA*/) | (*(long*)(&s.pXml[s.i + 10]) ^ 0x0046002d0045004d/*ME-F*/) | (*(long*)(&s.pXml[s.i + 14]) ^ 0x004d004700410052/*RAGM*/) | (*(int*)(&s.pXml[s.i + 18]) ^ 0x004e0045/*EN*/) | (*(ushort*)(&s.pXml[s.i + 20]) ^ 0x54/*T*/)) != 0)
                                s.ScanEndTag("SHORT-NAME-FRAGMENT");
                            s.i += 21;
                            if (s.pXml[s.i] == '>') s.i++;
                            else s.ScanEndTagClose();
                        }
                        continue;
                    }
                    // The first content that is not a SHORT-NAME-FRAGMENT start tag ends the list,
                    // and the caller reads the enclosing end tag from there.
                    break;
                }
                // Shrinks the list's storage to the number of children read.
                if (pOut.m_SHORT_NAME_FRAGMENT != null) pOut.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.iElement--;
                s.ScanWhiteSpace();
            }
            else s.ScanWhiteSpace();
            return pOut;
        }
    }
}
