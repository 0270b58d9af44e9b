/*
 * Holds a list of fragment objects that maps to a container element with one child element per
 * fragment. ToXml writes the container tag and delegates each non-null child to the fragment's own
 * ToXml. FromXml2 walks the child start tags one by one, parses each through the fragment's
 * FromXml2 and matches its closing tag. The child's FromXml2 leaves that closing tag unread. Tag
 * nesting is tracked by raising the scanner's tag level and restoring it on the way out.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null both when no fragment was parsed and when none was assigned; the list is only
        /// created once the first child is found.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Ignores empty fields and removes their tags.
        /// XML text is generated with CRLF at the end.
        /// </summary> 
        /// <param name="sbXml">XML output text is appended to this writer.</param>
        /// <param name="sTag">Current XML tag name.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ToXml1(sbXml, sTag);
            sbXml.WriteChars((char)0x0d, (char)0x0a);
        }

        internal void ToXml1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // A null list still produces an opening and closing container tag with no children.
            int n = 5 + sTag.Length;
            sbXml.WriteSpace((uint)n);
            sbXml.WriteChars('<');
            sbXml.WriteChars(sTag);
            sbXml.WriteChars('>', (char)0x0d, (char)0x0a);
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped silently rather than written as empty
                    // elements.
                    if (i != null)
                    {
                        i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is disposed after parsing; the end-tag flag is not used by this entry
            // point.
            using (global::Native.XmlStreamScanner __scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool B1;
                return FromXml2(__scanner, out B1);
            }
        }

        private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint nOffset)
        {
            return *(ushort*)((byte*)s.m_pXml + (s.m_nPos + nOffset) * 2ul);
        }

        private static unsafe uint UIntAt(global::Native.XmlStreamScanner s, uint nOffset)
        {
            return *(uint*)((byte*)s.m_pXml + (s.m_nPos + nOffset) * 2ul);
        }

        private static unsafe long LongAt(global::Native.XmlStreamScanner s, uint nOffset)
        {
            return *(long*)((byte*)s.m_pXml + (s.m_nPos + nOffset) * 2ul);
        }

        internal static unsafe TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS _this = new TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The container has no attributes. A closing bracket means children may follow;
            // otherwise ScanEndTagChar decides.
            if (CharAt(s, 0) == 0x3e)
            {
                s.m_nPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagChar();
            }
            if (bScanEndTag)
            {
                // The level is raised and the expected child name is recorded for the scanner.
                // Both must be undone at the matching decrement below.
                s.m_nTagLevel++;
                s.m_asTag[s.m_nTagLevel] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.SkipToNextTag();
                    // Twenty-one characters are made available so that the 20-character start-tag
                    // compare and the check at offset 20 stay inside the buffer.
                    s.AssureBuffer(21);
                    // start tag "<SHORT-NAME-FRAGMENT"
                    if (CharAt(s, 0) != 0x3c || CharAt(s, 1) != 0x53
                        || ((LongAt(s, 1) - 23081287397408851L)
                            | (LongAt(s, 5) - 18296208496590932L)
                            | (LongAt(s, 9) - 19703441647796301L)
                            | (LongAt(s, 13) - 21673878153658450L)
                            | (long)(ulong)(UIntAt(s, 17) - 5111877u)
                            | (long)(ulong)(uint)(CharAt(s, 19) - 84)) != 0L
                        || !s.TestNameChar(20))
                        break;
                    // Only the bracket and name are consumed. The child's FromXml2 continues from
                    // just after the name with its attributes.
                    s.m_nPos += 20;
                    if (_this.m_SHORT_NAME_FRAGMENT == null)
                    {
                        _this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool B0;
                    _this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(s, out B0));
                    if (B0)
                    {
                        // When the child was not self-closing, its closing tag must follow
                        // exactly. Twenty-two characters cover the 21-character end tag and the
                        // bracket after it.
                        s.AssureBuffer(22);
                        // end tag "</SHORT-NAME-FRAGMENT"
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u)
                            | (LongAt(s, 2) - 23081287397408851L)
                            | (LongAt(s, 6) - 18296208496590932L)
                            | (LongAt(s, 10) - 19703441647796301L)
                            | (LongAt(s, 14) - 21673878153658450L)
                            | (long)(ulong)(UIntAt(s, 18) - 5111877u)
                            | (long)(ulong)(uint)(CharAt(s, 20) - 84)) != 0L)
                        {
                            s.ScanEndTagException("SHORT-NAME-FRAGMENT");
                        }
                        // After the 21 characters of the end tag, only a closing bracket is
                        // accepted. Anything else, such as trailing spaces, goes to
                        // ScanEndTagCharException.
                        s.m_nPos += 21;
                        if (CharAt(s, 0) == 0x3e)
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.ScanEndTagCharException();
                        }
                    }
                }
                if (_this.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims the list's spare capacity once parsing ends; with zero fragments the
                    // list is never created, so nothing is trimmed.
                    _this.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Restores the tag level raised before the loop, so the enclosing parser sees its
                // own level again.
                s.m_nTagLevel--;
                s.SkipToNextTag();
            }
            else
            {
                s.SkipToNextTag();
            }
            return _this;
        }
    }
}
