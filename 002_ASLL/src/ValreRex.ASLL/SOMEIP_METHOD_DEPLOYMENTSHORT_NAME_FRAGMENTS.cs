/*
 * Serializes and parses a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. ToXml3 writes the start tag, each non-null item through the item's own ToXml, and then
 * the end tag. FromXml3 recognizes child start tags one after another and delegates each child
 * body to SHORT_NAME_FRAGMENT.FromXml3. When the child reports an end tag, FromXml3 then matches
 * and consumes that end tag itself.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null means no children. Parsing leaves it null when no fragment appears.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            xxValreRexHelper.InitializeAssembly();
            ToXml3(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXml3(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is sized here: a 20-char tag such as "SHORT-NAME-FRAGMENTS"
            // reserves 25.
            uint nRequiredSize = 5 + (uint)sTag.Length;
            sbXml.CheckBuffer(nRequiredSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they produce no element.
                    if(item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.ApendEndElementFast(sTag);
        }
        public static SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            xxValreRexHelper.InitializeAssembly();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return FromXml3(s,out _);
        }
        internal static unsafe SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml3(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS _SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS = new SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS();

            // If the start tag reports no content, the list stays null and only trailing
            // whitespace is skipped.
            bScanEndTag = true;
            if (s.m_nStart[s.m_nPosition] == '>')
                s.m_nPosition += 1;
            else
                bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // The depth increment and the expected child name are recorded for the duration of
                // the child loop; the decrement below restores the depth.
                s.m_nDepth += 1;
                s.m_SwitchArray[s.m_nDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpace();
                    // 21 chars must be buffered so that the name compare and the IsTagNameEnd
                    // check at offset 20 stay inside the buffer.
                    s.CheckBuffer(21U);
                    char* p = s.m_nStart + s.m_nPosition;
                    // The loop stops at the first markup that isn't a SHORT-NAME-FRAGMENT start
                    // tag, such as the container's own end tag. That tag is left unconsumed for
                    // the caller.
                    if (p[0] != '<' || p[1] != 'S' || (*(long*)(p + 1) - 23081287397408851L | *(long*)(p + 5) - 18296208496590932L | *(long*)(p + 9) - 19703441647796301L | *(long*)(p + 13) - 21673878153658450L | (long)(*(uint*)(p + 17) - 5111877U) | (long)(p[19] - 'T')) != 0L || !s.IsTagNameEnd(20U))
                        break;
                    s.m_nPosition += 20U;
                    // The list is created lazily, on the first child only.
                    if (_SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        _SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bChildEndTag;
                    _SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml3(s, out bChildEndTag));
                    // The child read its content but left its end tag, so the end tag is verified
                    // here. OnEndTagMismatch is called when the name differs. After the 21-char
                    // advance, any text before '>' is skipped.
                    if (bChildEndTag)
                    {
                        s.CheckBuffer(22U);
                        p = s.m_nStart + s.m_nPosition;
                        if (((long)(*(uint*)p - 3080252U) | *(long*)(p + 2) - 23081287397408851L | *(long*)(p + 6) - 18296208496590932L | *(long*)(p + 10) - 19703441647796301L | *(long*)(p + 14) - 21673878153658450L | (long)(*(uint*)(p + 18) - 5111877U) | (long)(p[20] - 'T')) != 0L)
                            s.OnEndTagMismatch("SHORT-NAME-FRAGMENT");
                        s.m_nPosition += 21U;
                        if (s.m_nStart[s.m_nPosition] == '>')
                            s.m_nPosition += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // TrimExcess drops spare capacity left from the growth of the list during parsing.
                if (_SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                    _SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.m_nDepth -= 1;
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            return _SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS;
        }
    }
}
