/*
 * Converts one element that holds a repeatable sequence of SHORT-NAME-FRAGMENT children to and
 * from XML text. The XML layout and scanner steps match those of the sibling collection classes.
 * There is only one child kind here, so ReadXml pushes its context name once, outside the loop,
 * and stops at the first tag that is not a SHORT-NAME-FRAGMENT.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Fragments are kept in document order. The list stays null when the element has no
        /// fragments.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AssemblyGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int iLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT oChild in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped on write rather than producing an empty
                    // element.
                    if (oChild != null)
                    {
                        oChild.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            AssemblyGuard.Check();
            // The scanner expects SHORT-NAME-FRAGMENTS as the root name and is disposed once
            // ReadXml returns.
            using (XmlScanner oScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ReadXml(oScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Unchecked comparison of buffer characters at the current position. Callers size the
        /// buffer first with EnsureCapacity.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, string sText)
        {
            char* pText = (char*)s.m_pBuffer + s.m_iPos;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pText[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS oObj = new PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.FastPeek() == '>')
            {
                s.FastRead();
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }

            if (bScanEndTag == true)
            {
                // A single push for the whole loop suffices because every iteration looks for the
                // same tag. The matching decrement comes after the loop and before returning.
                s.m_iCtxDepth++;
                s.m_asCtxStack[s.m_iCtxDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipCharEx();
                    s.EnsureCapacity(21);
                    // Needs the 20 characters of "<SHORT-NAME-FRAGMENT" plus one for IsNameEnd,
                    // hence the capacity of 21. A longer name with the same prefix, or any other
                    // tag, ends the sequence.
                    if (!IsAt(s, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20u))
                    {
                        break;
                    }
                    s.m_iPos += 20u;
                    // The list is created lazily on the first match, so an element without
                    // fragments leaves it null.
                    if (oObj.m_SHORT_NAME_FRAGMENT == null)
                    {
                        oObj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildScanEndTag;
                    oObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bChildScanEndTag));
                    // Only when the child reports content is its closing tag expected. A mismatch
                    // gives a warning, yet the position still moves on 21 characters before '>' is
                    // consumed or skipped to.
                    if (bChildScanEndTag)
                    {
                        s.EnsureCapacity(22);
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENT"))
                        {
                            s.ScanEndTagWarning("SHORT-NAME-FRAGMENT");
                        }
                        s.m_iPos += 21u;
                        if (s.FastPeek() == '>')
                        {
                            s.FastRead();
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // Drops the list's spare capacity once reading is complete.
                if (oObj.m_SHORT_NAME_FRAGMENT != null)
                {
                    oObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_iCtxDepth--;
                s.SkipCharEx();
            }
            else
            {
                // No content was expected, so only the skippable text that follows is consumed.
                s.SkipCharEx();
            }
            return oObj;
        }
    }
}
