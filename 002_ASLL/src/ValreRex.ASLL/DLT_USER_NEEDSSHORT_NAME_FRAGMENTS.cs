/*
 * Serializes and parses an XML element whose content is a sequence of SHORT-NAME-FRAGMENT child
 * elements. ToXml writes the start tag, then each non-null list entry through
 * SHORT_NAME_FRAGMENT.ToXml, then the end tag and a line break. FromXml(string) opens a scanner
 * over the text and passes it to the scanner overload. That overload reads consecutive child
 * elements until the next token no longer matches the expected start tag. When no children are
 * present the list stays null, and a null list writes no children.
 */
using XmlCharArrayScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_USER_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics;


using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DLT_USER_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null means no child elements; null entries inside the list are skipped when writing.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert(sTag != null);
    
            ToXmlWithoutCheck(sbXml, sTag);
    
            sbXml.AppendString("\r\n");
        }

        internal void ToXmlWithoutCheck(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag written next; for a 10-character tag this reserves
            // 15.
            int iReserveAdditionalCapacity = 5 + sTag.Length;
            sbXml.ReserveAdditionalCapacity((uint)iReserveAdditionalCapacity);
    
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendString(">\r\n");
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var m_SHORT_NAME_FRAGMENT_xValue in m_SHORT_NAME_FRAGMENT)
                {
                    if (m_SHORT_NAME_FRAGMENT_xValue != null)
                    {
                        m_SHORT_NAME_FRAGMENT_xValue.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DLT_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Debug.Assert(sXml != null);
            using (var s = new XmlCharArrayScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }

        }

        internal static unsafe DLT_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(XmlCharArrayScanner s, out bool bScanEndTag)
        {
            var v = new DLT_USER_NEEDSSHORT_NAME_FRAGMENTS();

            // Defaults to true so that a '>' directly after the tag name leads into scanning the
            // element's content.
            bScanEndTag = true;
            if (s.buffer[s.index] == '>')
            {
                s.index++;
            }
            else
            {
                // Otherwise ScanForClosingMarker's result decides; when it is false, the child
                // loop is skipped and only SkipToNextStartTag runs.
                bScanEndTag = s.ScanForClosingMarker();
            }
            if (bScanEndTag)
            {
                // Pushes the child tag name onto the scanner's tag stack; the decrement after the
                // loop pops it again.
                s.indexTag++;
                s.tags[s.indexTag] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpace();
                    s.ReserveAdditionalCapacity(21);
                    // Compares the next characters against fixed values and requires the tag name
                    // to end at offset 20; any mismatch ends the child loop.
                    if (!(s.GetUInt16(0) == '<' && s.GetUInt16(1) == 'S' && s.GetUInt64(1) == 23081287397408851u && s.GetUInt64(5) == 18296208496590932u && s.GetUInt64(9) == 19703441647796301u && s.GetUInt64(13) == 21673878153658450u && s.GetUInt32(17) == 5111877u && s.GetUInt16(19) == 84 && s.IsTagNameTerminated(20u)))
                    {
                        break;
                    }
                    // Moves past the 20 characters just matched so the child parser starts right
                    // after the tag name.
                    s.index += 20;
                    if (v.m_SHORT_NAME_FRAGMENT == null)
                        v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    // The child parser reports through bScanEndTagInternal whether a separate end
                    // tag still has to be consumed here.
                    v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out var bScanEndTagInternal));
                    if (bScanEndTagInternal)
                    {
                        s.ReserveAdditionalCapacity(22);
                        // Checks for the child's end tag; HandleError is called on a mismatch, and
                        // the 21 characters are skipped afterwards in either case.
                        if (!(s.GetUInt32(0) == 3080252u && s.GetUInt64(2) == 23081287397408851u && s.GetUInt64(6) == 18296208496590932u && s.GetUInt64(10) == 19703441647796301u && s.GetUInt64(14) == 21673878153658450u && s.GetUInt32(18) == 5111877u && s.GetUInt16(20) == 84))
                        {
                            s.HandleError("SHORT-NAME-FRAGMENT");
                        }
                    
                        s.index += 21;
                        if (s.buffer[s.index] == '>')
                        {
                            s.index++;
                        }
                        else
                        {
                            s.HandleMissingClosingMarker();
                        }
                    }
                }
                // Drops the list's spare capacity once no more children can be added.
                if (v.m_SHORT_NAME_FRAGMENT != null)
                    v.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.indexTag--;
                // Moves past the remaining content to the next start tag.
                s.SkipToNextStartTag();
            }
            else
            {
                s.SkipToNextStartTag();
            }

            return v;
        }
    }
}
