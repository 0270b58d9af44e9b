/*
 * Serializes and parses an XML container element whose only content is a sequence of
 * SHORT-NAME-FRAGMENT child elements. _ToXml writes the opening tag, then each non-null child
 * through that child's own ToXml, then the closing tag. _FromXml consumes the opening tag, then
 * loops over child start tags, parsing each with the child's _FromXml and, when that child reports
 * content, consuming its closing tag here. The list stays null when there are no children and is
 * trimmed after parsing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS;
using System.Diagnostics;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS
    {

        /* Base class attributes */

        /* Class specific attributes */
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /* Class specific methods */
        #region Constructor, Writer, Parser

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert(sbXml != null);
            Debug.Assert(sTag != null);

            _ToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Size hint covering only the opening tag text; for SHORT-NAME-FRAGMENTS (20 chars) it
            // is 25.
            int iLen = sTag.Length + 3 + 2;

            sbXml.BeginWrite((uint)iLen);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');


            // A null list or null entries produce no child elements; tag and type are passed as
            // the same name.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT var in m_SHORT_NAME_FRAGMENT)
                    if (var != null)
                        var.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

            sbXml.EndWrite(sTag);
        }

        public static WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return _FromXml(s, out bool bDummy);
        }

        internal static unsafe WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS _FromXml(XmlScanner s, out bool bScanEndTag)
        {

            WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS item = new WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // After '>' the container may hold children; otherwise StartTag decides whether there
            // is content to read.
            if (s.pBuf[s.ptrCur] == '>')
                s.ptrCur++;
            else
                bScanEndTag = s.StartTag();

            if (bScanEndTag)
            {
                // The child name is pushed on the scanner's tag stack for the length of the loop
                // and popped at iLevel-- below.
                s.iLevel++;
                s.asTagStack[s.iLevel] = "SHORT-NAME-FRAGMENT";

                for (; ; )
                {
                    s.Skip();
                    // 21 characters cover '<', the 19-character child name, and the character
                    // checked by IsNameEnd(20).
                    s.EnsureChars(21);

                    if (s.pBuf[s.ptrCur] != '<' || !IsText(s.pBuf + s.ptrCur + 1, "SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20))
                        break;

                    // Moves past "<SHORT-NAME-FRAGMENT" so the child parser starts at its
                    // attributes.
                    s.ptrCur += 20;

                    // The list is created lazily, so an element with no children leaves it null.
                    if (item.m_SHORT_NAME_FRAGMENT == null)
                        item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                    item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out bool bDummy));

                    // A true flag means the child had content and its closing tag is still unread;
                    // 22 characters cover "</SHORT-NAME-FRAGMENT" plus the following '>'.
                    if (bDummy)
                    {
                        s.EnsureChars(22);
                        if (!IsText(s.pBuf + s.ptrCur, "</SHORT-NAME-FRAGMENT"))
                            s.ExactName("SHORT-NAME-FRAGMENT");
                        s.ptrCur += 21;

                        if (s.pBuf[s.ptrCur] == '>')
                            s.ptrCur++;
                        else
                            s.EndTag();
                    }
                }

                if (item.m_SHORT_NAME_FRAGMENT != null)
                    item.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.iLevel--;
                s.Skip();
            }
            else
                s.Skip();

            return item;
        }

        private static unsafe bool IsText(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
                if (p[i] != sText[i])
                    return false;
            return true;
        }

        #endregion Constructor, Writer, Parser
    }
}
