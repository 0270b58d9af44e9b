/*
 * Writes and parses a SHORT-NAME-FRAGMENTS container whose content is a list of
 * SHORT-NAME-FRAGMENT children. ToXml writes a start tag with no attributes, then each non-null
 * list entry, then the closing tag. FromXml skips whatever the start tag holds and collects
 * consecutive SHORT-NAME-FRAGMENT elements until the next text is something else. The list is
 * created only on the first match, so input with no fragments leaves SHORT_NAME_FRAGMENT null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS
    {
        #region standard members and accessors

        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        #endregion standard members and accessors

        #region ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert(this != null);
            ToXmlCore(sbXml, sTag);
            sbXml.WriteString("\r\n");
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            // The reservation covers only this element's own tag chars; each child reserves its
            // own space in its ToXml.
            int nTotalSizeTemp = 0; // temp size
            nTotalSizeTemp += 5 + sTag.Length; // constant tags
            sbXml.EnsureSpaceInBuffer(((uint)nTotalSizeTemp));

            sbXml.WriteString('<');
            sbXml.WriteString(sTag);
            sbXml.WriteString(">\r\n");

            #region loop sub elements
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null list entries are skipped, so they do not come back after a write and
                // re-read.
                foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                {
                    if (obj != null)
                    {
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            #endregion loop sub elements

            sbXml.ClosingTag(sTag);
        }
        #endregion ToXml

        #region FromXml

        public static CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            // The scanner is given the element name "SHORT-NAME-FRAGMENTS", not the class name.
            using (XmlScanner ss = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag; // not used at top level
                return FromXml(ss, out bScanEndTag);
            }
        }

        internal static unsafe CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS obj = new CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS();

            // look for possible close tag...
            bScanEndTag = true;
            if (IsTextAt(s, 0, ">"))
            {
                s.m_nIndex += 1;
            }
            else
            {
                // Unlike the attribute loop in other parsers, SkipToEndOfStartTag passes over any
                // attributes without storing them.
                bScanEndTag = s.SkipToEndOfStartTag();
            }

            if (bScanEndTag == true)
            {

                #region sub-elements
                // element sub-items
                s.m_nTagStackIndex += 1;
                s.m_sTagStack[s.m_nTagStackIndex] = "SHORT-NAME-FRAGMENT";
                // For two fragments followed by "</SHORT-NAME-FRAGMENTS>", the loop adds two
                // entries. The third probe fails and breaks, leaving the index at the closing tag
                // for the caller.
                while (true)
                {
                    s.SkipWhitespace();
                    // 21 chars cover the 20 of "<SHORT-NAME-FRAGMENT" plus one; the 22 at 374
                    // covers the 21-char closing prefix plus ">".
                    s.EnsureSpaceInBuffer(21);
                    if (!IsTextAt(s, 0, "<SHORT-NAME-FRAGMENT") || !s.EnsureDataInBuffer(20))
                    {
                        break;
                    }
                    s.m_nIndex += 20;
                    if (obj.m_SHORT_NAME_FRAGMENT == null)
                    {
                        obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndNewObject;
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndNewObject));
                    if (bScanEndNewObject == true)
                    {
                        s.EnsureSpaceInBuffer(22);
                        if (!IsTextAt(s, 0, "</SHORT-NAME-FRAGMENT"))
                        {
                            s.EndTagScanError("SHORT-NAME-FRAGMENT");
                        }
                        s.m_nIndex += 21;
                        if (IsTextAt(s, 0, ">"))
                        {
                            s.m_nIndex += 1;
                        }
                        else
                        {
                            s.EndScanTagError();
                        }
                    } // fi ScanEndTag
                } // while have
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once all fragments are read.
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_nTagStackIndex -= 1;
                // skip any leading whitespace
                s.SkipWhitespace();
                #endregion
            }
            else
            {
                // skip any leading whitespace
                s.SkipWhitespace();
            } // bScanEndTag
            return obj;
        }
        #endregion FromXml

        #region scanner helpers

        private static unsafe bool IsTextAt(XmlScanner s, uint nOffset, string sText)
        {
            // Same char-by-char probe as in the other scanner classes, with no bounds check of its
            // own.
            char* pText = (char*)(s.m_TextChars + (s.m_nIndex + nOffset) * 2);
            for (int i = 0; i < sText.Length; i++)
            {
                if (pText[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        #endregion scanner helpers
    }
}
