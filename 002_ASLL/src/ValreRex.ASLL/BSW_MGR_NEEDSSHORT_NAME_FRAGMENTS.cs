/*
 * Reads and writes an XML element whose content is a list of SHORT-NAME-FRAGMENT child elements.
 * ToXml writes the open tag, then each non-null item through its own ToXml, then the end tag.
 * FromXml wraps the string in a scanner and hands it to FromXmlInternal, which steps past the open
 * tag. It then loops while the next text is a SHORT-NAME-FRAGMENT start tag, passing each one to
 * SHORT_NAME_FRAGMENT.FromXmlInternal and consuming its closing tag. The list is created only when
 * a first child is found, so an element with no children leaves it null.
 */
using XmlAccessor = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null when nothing was parsed or assigned; writer and parser both treat null as an empty
        /// list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Adds a line break after the element, which ToXmlInternal leaves out when it is called
        /// directly.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.EnsureCapacity(5 + sTag.Length);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        // Null entries are skipped, so one child element is written per non-null
                        // item.
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.EndTag(sTag);
        }

        public static BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlAccessor scan = new XmlAccessor(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is discarded because a standalone parse has no caller that
                // needs it.
                return FromXmlInternal(scan, out bool _);
            }
        }

        /// <summary>
        /// Expects s.iPos just past the open tag name. bScanEndTag tells the caller whether a
        /// closing tag still follows; when it is false, no children are read and an empty object is
        /// returned.
        /// </summary>
        internal unsafe static BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS FromXmlInternal(XmlAccessor s, out bool bScanEndTag)
        {
            //Create a new object
            BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS o = new BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            if (*(s.pChars + s.iPos) == 0x3E) //Is '>'
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ThrowAwayAttributes();
            }

            if (bScanEndTag)
            {
                // Pushed here and popped after the loop, so each push must stay paired with the
                // decrement below.
                s.CurrentStackPos++;
                s.Stack[s.CurrentStackPos] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.BackupPos();
                    // Covers the 20 characters read by the probe below; the loop ends at the first
                    // element that is not a SHORT-NAME-FRAGMENT start tag.
                    s.EnsureCapacity(21);
                    //Parse object with multiple SHORT-NAME-FRAGMENT(s)
                    if (*(s.pChars + s.iPos) != 0x3C //Is '<'
                       || *(s.pChars + s.iPos + 1) != 0x53 //Is 'S'
                       || ((*(long*)(s.pChars + s.iPos + 1) ^ 0x0052004F00480053L)/* Is 'SHOR' */
                           | (*(long*)(s.pChars + s.iPos + 5) ^ 0x0041004E002D0054L)/* Is 'T-NA' */
                           | (*(long*)(s.pChars + s.iPos + 9) ^ 0x0046002D0045004DL)/* Is 'ME-F' */
                           | (*(long*)(s.pChars + s.iPos + 13) ^ 0x004D004700410052L)/* Is 'RAGM' */
                           | (*(uint*)(s.pChars + s.iPos + 17) ^ 0x004E0045u)/* Is 'EN' */
                           | (uint)(*(s.pChars + s.iPos + 19) ^ 'T')/* Is 'T' */
                          ) != 0 || !s.AllowRead(20))
                    {
                        break;
                    }

                    // Steps over "<SHORT-NAME-FRAGMENT", leaving the position at '>' or
                    // attributes, which is where the item parser starts, as this method does.
                    s.iPos += 20;

                    if (o.m_SHORT_NAME_FRAGMENT == null) { o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
                    bool bItemEndTag;
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bItemEndTag));

                    // The closing tag is consumed only when the item reports that one follows.
                    if (bItemEndTag)
                    {
                        // 22 characters covers "</SHORT-NAME-FRAGMENT" (21) plus the next
                        // character.
                        s.EnsureCapacity(22);
                        if (((*(uint*)(s.pChars + s.iPos) ^ 0x002F003Cu)/* Is '</' */
                            | (*(long*)(s.pChars + s.iPos + 2) ^ 0x0052004F00480053L)/* Is 'SHOR' */
                            | (*(long*)(s.pChars + s.iPos + 6) ^ 0x0041004E002D0054L)/* Is 'T-NA' */
                            | (*(long*)(s.pChars + s.iPos + 10) ^ 0x0046002D0045004DL)/* Is 'ME-F' */
                            | (*(long*)(s.pChars + s.iPos + 14) ^ 0x004D004700410052L)/* Is 'RAGM' */
                            | (*(uint*)(s.pChars + s.iPos + 18) ^ 0x004E0045u)/* Is 'EN' */
                            | (uint)(*(s.pChars + s.iPos + 20) ^ 'T')/* Is 'T' */) != 0)
                        {
                            s.SkipTag("SHORT-NAME-FRAGMENT");
                        }

                        // Advances past the 21-character closing name, then steps over '>' or
                        // scans forward to it.
                        s.iPos += 21;
                        //Move read position forward
                        if (*(s.pChars + s.iPos) == 0x3E) s.iPos++; else s.Move2GTReuseStack();
                    }
                }

                // Drops spare capacity once no more items will be added.
                if (o.m_SHORT_NAME_FRAGMENT != null) { o.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                s.CurrentStackPos--;
                s.BackupPos();
            }
            else
            {
                s.BackupPos();
            }

            return o;
        }
    }
}
