/*
 * Writes and reads an XML element whose children are a list of SHORT-NAME-FRAGMENT elements. ToXml
 * writes the open tag, each child through its own ToXml, and the end tag. FromXml opens a reader
 * on a SHORT-NAME-FRAGMENTS root and passes it to fjf. fjf consumes child elements in sequence,
 * handing each to the child type's aef parser and then checking that child's closing tag. A list
 * with no children is left null, so an empty list written out reads back as null.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS
    {
        #region Properties
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return (m_SHORT_NAME_FRAGMENT); }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion Properties

        #region Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            fje(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void fje(XmlStreamWriter sbXml, string sTag)
        {
            // The opening tag needs 4 plus the tag length in characters ("<", the tag, ">\r\n");
            // for the 20-character tag SHORT-NAME-FRAGMENTS this asks for 25.
            int length = 5 + sTag.Length;
            sbXml.bGrow((uint)length);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            // A null list still yields an empty element with open and end tags, and null entries
            // are skipped rather than written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                IEnumerator<SHORT_NAME_FRAGMENT> ator = m_SHORT_NAME_FRAGMENT.GetEnumerator();
                while (ator.MoveNext())
                {
                    SHORT_NAME_FRAGMENT item = ator.Current;
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return fjf(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares text character by character against pChars from position and returns false at
        /// the first difference; an empty text matches. It does not check bounds, so callers grow
        /// the buffer first.
        /// </summary>
        private static unsafe bool MatchesAt(char* pChars, long position, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (pChars[position + i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS fjf(XmlStreamReader s, out bool bScanEndTag)
        {
            unsafe
            {
                DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS d = new DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS();
                bScanEndTag = true;
                // The reader sits just after the tag name; a '>' here means plain content follows,
                // otherwise ScanGreaterThan decides whether content and an end tag follow.
                if (s.pChars[s.position] == '>')
                {
                    s.position += 1;
                }
                else
                {
                    bScanEndTag = s.ScanGreaterThan();
                }
                if (bScanEndTag)
                {
                    // Pushes the child tag name onto the reader's nesting stack for the duration
                    // of the loop; it is popped after the loop.
                    s.nestIndex += 1;
                    s.stack[s.nestIndex] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        s.ScanIgnorableText();
                        s.bGrow(((uint)21));

                        // Both the 20-character "<SHORT-NAME-FRAGMENT" prefix and
                        // DoCompareNChars(20u) must succeed; anything else ends the list.
                        if (!MatchesAt(s.pChars, s.position, "<SHORT-NAME-FRAGMENT") || !s.DoCompareNChars(20u))
                        {
                            break;
                        }
                        s.position += 20;
                        bool bScanEndTag2;
                        if (d.m_SHORT_NAME_FRAGMENT == null)
                        {
                            d.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        // aef parses the child's attributes and content and reports through
                        // bScanEndTag2 whether a closing tag still has to be consumed here.
                        d.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTag2));
                        if (bScanEndTag2)
                        {
                            s.bGrow(((uint)22));

                            // "</SHORT-NAME-FRAGMENT" is 21 characters, so the read position moves
                            // to just before the closing '>'.
                            if (!MatchesAt(s.pChars, s.position, "</SHORT-NAME-FRAGMENT"))
                            {
                                s.throwEndTagMismatch("SHORT-NAME-FRAGMENT");
                            }
                            s.position += 21;

                            if (s.pChars[s.position] == '>')
                            {
                                s.position += 1;
                            }
                            else
                            {
                                s.ScanGreaterThanAndText();
                            }
                        }
                    }
                    if (d.m_SHORT_NAME_FRAGMENT != null)
                    {
                        // TrimExcess only shrinks the list's spare capacity.
                        d.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    s.nestIndex -= 1;
                    s.ScanIgnorableText();
                }
                else
                {
                    // When there is no content to read, the element yields an object whose list is
                    // null.
                    s.ScanIgnorableText();
                }
                return (d);
            }
        }

        #endregion Methods
    }
}
