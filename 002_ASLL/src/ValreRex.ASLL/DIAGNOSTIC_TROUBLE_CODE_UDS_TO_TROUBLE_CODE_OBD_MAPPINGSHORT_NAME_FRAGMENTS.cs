/*
 * Reads and writes a SHORT-NAME-FRAGMENTS container whose only content is a list of
 * SHORT-NAME-FRAGMENT child elements. ToXml and FromXml run the runtime guard check and then hand
 * off to XmlReferenced or ScanReferenced, which a parent element's writer or scanner can also call
 * directly. The scanner delegates each child to SHORT_NAME_FRAGMENT.ScanReferenced and consumes
 * that child's closing tag itself, but leaves its own closing tag to whoever called it.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child was read or set, in which case the writer emits a container
        /// with no children; null entries inside the list are skipped on write.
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
            XmlRuntime.Default.Guard.Check();
            XmlReferenced(sbXml, sTag);
            sbXml.AppendNonEncodedText('\r', '\n');
        }

        internal void XmlReferenced(XmlStreamWriter sbXml, string sTag)
        {
            // The opening tag line ('<', the tag, '>', CR, LF) takes 4 + sTag.Length chars, so a
            // 20-char tag needs 24 of the 25 reserved here.
            int chars = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)chars);
            sbXml.AppendNonEncodedText('<');
            sbXml.AppendNonEncodedText(sTag);
            sbXml.AppendNonEncodedText('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT current in m_SHORT_NAME_FRAGMENT)
                {
                    if (current != null)
                    {
                        current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.FillAndDecreaseIndentBufferIfFull(sTag);
        }

        public static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            XmlRuntime.Default.Guard.Check();
            using (XmlScan scan = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ScanReferenced(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to stand just after the element name. bScanEndTag comes back true
        /// when the element had content, and the closing tag is then left for the caller; when it
        /// is false, no children are read.
        /// </summary>
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS ScanReferenced(XmlScan s, out bool bScanEndTag)
        {
            DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (IsAt(s, ">"))
            {
                s.P++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // The expected child name is pushed for the length of the child loop and popped
                // again before returning.
                s.iTagStack++;
                s.szTagStack[s.iTagStack] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipSpace();
                    // 21 chars covers the 20-char "<SHORT-NAME-FRAGMENT" plus one following char.
                    s.EnsureCapacity(21u);
                    // Any other markup, including this element's own closing tag, ends the loop.
                    if (!IsAt(s, "<SHORT-NAME-FRAGMENT") || !s.ScanIgnoreAttrs(20u))
                    {
                        break;
                    }
                    s.P += 20u;
                    // The list is created lazily, so an element without children keeps a null
                    // list.
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bItemEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanReferenced(s, out bItemEndTag));
                    // The child scanner leaves its closing tag unconsumed when it had content, so
                    // it is matched here; 22 chars covers the 21-char "</SHORT-NAME-FRAGMENT" and
                    // one more.
                    if (bItemEndTag)
                    {
                        s.EnsureCapacity(22u);
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENT"))
                        {
                            s.ReportTagNotClosed("SHORT-NAME-FRAGMENT");
                        }
                        s.P += 21u;
                        if (IsAt(s, ">"))
                        {
                            s.P++;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.iTagStack--;
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return result;
        }

        /// <summary>
        /// Compares text with the characters at the current position without moving it and returns
        /// false at the first mismatch. It does no bounds check of its own; the longer comparisons
        /// are preceded by EnsureCapacity calls sized to them.
        /// </summary>
        private static unsafe bool IsAt(XmlScan s, string text)
        {
            char* p = (char*)s.XmlPtr + s.P;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
