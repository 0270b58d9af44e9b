/*
 * Holds a list of SHORT_NAME_FRAGMENT elements and converts it to and from XML text. ToXml calls
 * ToXmlNR, which writes the wrapper element and each non-null fragment. FromXml calls FromXmlNR,
 * which reads fragment children until one fails to match, verifying each child's closing tag.
 * FromXmlNR pushes one level onto the scanner's depth and end-tag table for its child loop and
 * pops it before returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONTAINER_I_PDUSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONTAINER_I_PDUSHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// Stays null until the first fragment is read or the property is set.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();

            ToXmlNR(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void ToXmlNR(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                // Reserves room for '<', the tag, '>' and the line break.
                int __iCapacity = 5 + sTag.Length;

                sbXml.Guarantee((uint)__iCapacity);
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');

                // Null lists and null entries are skipped, and each fragment writes itself under
                // the SHORT-NAME-FRAGMENT tag.
                if (m_SHORT_NAME_FRAGMENT != null)
                {
                    foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                    {
                        if (item != null)
                            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
                sbXml.AppendEndTag(sTag);
            }
        }

        public static CONTAINER_I_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Guard.Check();

            unsafe
            {
                using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    return FromXmlNR(scanner, out bool __iDummy);
                }
            }
        }
        #region Nested structure reader method

        /// <summary>
        /// Expects the scanner after the wrapper's name; the returned flag tells the caller whether
        /// it must match the closing tag.
        /// </summary>
        internal static unsafe CONTAINER_I_PDUSHORT_NAME_FRAGMENTS FromXmlNR(XmlScanner s, out bool bScanEndTag)
        {
            CONTAINER_I_PDUSHORT_NAME_FRAGMENTS __ret = new CONTAINER_I_PDUSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // A '>' consumes the start tag's end; otherwise ScanPastEndTag decides, and a false
            // result skips the child loop.
            if (s.m_pBuffer[s.m_iOffset] == '>')
                ++s.m_iOffset;
            else
                bScanEndTag = s.ScanPastEndTag();

            if (bScanEndTag)
            {
                // Records the child end tag at the new depth; the decrement after the loop
                // restores it.
                ++s.m_uiDepth;
                s.m_saEndTags[s.m_uiDepth] = "SHORT-NAME-FRAGMENT";

                for (; ; )
                {
                    s.SkipWS();
                    s.Guarantee(21);

                    // The loop stops at the first position where '<', the character test, the
                    // fixed comparisons or TryScanEndTag(20) fails.
                    if (s.m_pBuffer[s.m_iOffset] != '<' || s.m_pBuffer[s.m_iOffset + 1] != 'S' || *(long*)&s.m_pBuffer[s.m_iOffset + 1] != 23081287397408851 || *(long*)&s.m_pBuffer[s.m_iOffset + 5] != 18296208496590932 || *(long*)&s.m_pBuffer[s.m_iOffset + 9] != 19703441647796301 || *(long*)&s.m_pBuffer[s.m_iOffset + 13] != 21673878153658450 || *(uint*)&s.m_pBuffer[s.m_iOffset + 17] != 5111877 || s.m_pBuffer[s.m_iOffset + 19] != 'T' || !s.TryScanEndTag(20))
                        break;

                    s.m_iOffset += 20;

                    if (__ret.m_SHORT_NAME_FRAGMENT == null)
                        __ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    // The type name is fully qualified because the unqualified SHORT_NAME_FRAGMENT
                    // would resolve to this class's list property.
                    __ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlNR(s, out bool __iDummy_0));

                    // When the fragment opened content, its closing tag must match or
                    // ErrorUnrecognizedXmlTag is raised; the offset then moves 21.
                    if (__iDummy_0)
                    {
                        s.Guarantee(22);

                        if (*(int*)&s.m_pBuffer[s.m_iOffset] != 3080252 || *(long*)&s.m_pBuffer[s.m_iOffset + 2] != 23081287397408851 || *(long*)&s.m_pBuffer[s.m_iOffset + 6] != 18296208496590932 || *(long*)&s.m_pBuffer[s.m_iOffset + 10] != 19703441647796301 || *(long*)&s.m_pBuffer[s.m_iOffset + 14] != 21673878153658450 || *(uint*)&s.m_pBuffer[s.m_iOffset + 18] != 5111877 || s.m_pBuffer[s.m_iOffset + 20] != 'T')
                            s.ErrorUnrecognizedXmlTag("SHORT-NAME-FRAGMENT");

                        s.m_iOffset += 21;

                        if (s.m_pBuffer[s.m_iOffset] == '>')
                            ++s.m_iOffset;
                        else
                            s.SkipPastEndTag();
                    }
                }

                // Trims spare list capacity before the depth is popped and trailing whitespace is
                // skipped.
                if (__ret.m_SHORT_NAME_FRAGMENT != null)
                    __ret.m_SHORT_NAME_FRAGMENT.TrimExcess();

                --s.m_uiDepth;

                s.SkipWS();
            }
            else
                s.SkipWS();

            return __ret;
        }
        #endregion
    }
}
