/*
 * Writes a wrapper element that holds a list of SHORT-NAME-FRAGMENT children, and scans it back.
 * On output, each non-null list item is written in list order between a plain start tag and the
 * end tag. On input, the start tag is finished first, then consecutive SHORT-NAME-FRAGMENT
 * children are collected until the next element has another name. The list is created lazily and
 * trimmed at the end.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS
    {
        #region Collection Members

        /// <summary>
        /// Stays null when no fragment was read; WriteXml then writes an empty wrapper.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion
        #region Collection Propertys
        /// <summary>
        /// Gets or sets the short name fragment.
        /// </summary>
        /// <value>The short name fragment.</value>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT;}
            set { m_SHORT_NAME_FRAGMENT = value;}
        }
        #endregion

        /// <summary>
        /// Writes current object to XML with tag
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();

            WriteXml(sbXml, sTag);
            sbXml.Append('\x0D', '\x0A');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {

            // The estimate covers only the start tag; for tag SHORT-NAME-FRAGMENTS it is 5+20 =
            // 25.
            int length = 5;
            length += sTag.Length;
            sbXml.AppendCapacity((uint)length);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\x0D', '\x0A');

            // A null list or null item adds nothing, so the wrapper tags are still written with no
            // children.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEx(sTag);
        }

        /// <summary>
        /// Scans CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS from string
        /// </summary>
        public static CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeCheck.Verify();

            // The expected root name is SHORT-NAME-FRAGMENTS, not the class name.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Checks whether the input at the current position starts with the given text
        /// </summary>
        private static unsafe bool MatchesAt(XmlStreamReader s, string text)
        {
            char* p = (char*)s.m_Input + s.m_Next;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static
            CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            var obj = new CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS();

            // There are no attributes to read, so a '>' is consumed directly; anything else goes
            // to ScanStartTagEnd, whose result says whether content follows.
            bScanEndTag = true;
            if (MatchesAt(s, ">"))
            { // When '>'
                s.m_Next++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Depth and TagStack are set once for the whole loop because every child has the
                // same name.
                s.m_Depth++;
                s.TagStack[s.m_Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.ScanWhitespace();
                    // 21 is the 20 characters of "<SHORT-NAME-FRAGMENT" plus one for
                    // IsNameEnd(20), so "<SHORT-NAME-FRAGMENTS" does not match.
                    s.SetMinReadAhead(21);
                    if (!MatchesAt(s, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20))
                    {
                        break;
                    }
                    s.m_Next += 20;
                    // The list is created only on the first match, so a wrapper with no children
                    // leaves it null rather than empty.
                    if (obj.m_SHORT_NAME_FRAGMENT == null)
                    {
                        obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool EA;
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out EA));
                    if (EA)
                    {
                        // 22 is the 21 characters of "</SHORT-NAME-FRAGMENT" plus one for the '>'
                        // check.
                        s.SetMinReadAhead(22);
                        if (!MatchesAt(s, "</SHORT-NAME-FRAGMENT"))
                        { // End Tag is not matching
                            s.ThrowMissingEndTag("SHORT-NAME-FRAGMENT");
                        }
                        s.m_Next += 21;
                        if (MatchesAt(s, ">"))
                        {
                            s.m_Next++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity; five items in a list grown to capacity 8 end with
                    // capacity 5.
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_Depth--;
                s.ScanWhitespace();
            }
            else
            {
                // A self-closed wrapper has no children, so the list stays null.
                s.ScanWhitespace();
            } // Else: When "/>"
            return obj;
        }
    }
}
