/*
 * Reads and writes an element holding a repeated list of SHORT_NAME_FRAGMENT children, all of one
 * type. Writing emits the opening tag, each non-null item through its own ToXml, and then the end
 * tag. Reading consumes matching child tags until the next tag differs and delegates each child's
 * body to SHORT_NAME_FRAGMENT.aef, advancing the shared scanner offset past names and keeping its
 * tag stack balanced.
 */
using ValreRex.Xml.Dialects.File_BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    
    public partial class BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Fragments in document order; null when none were read.
        /// </summary>
        protected List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;
    
        public List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }
        
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.brg(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        
        /// <summary>
        /// Null items are skipped, and the end tag is written even for a null list, so the element
        /// always has both tags.
        /// </summary>
        internal void brg(XmlStreamWriter sbXml, string sTag)
        {
            int nNumberChars = (5 + sTag.Length);
            sbXml.EnsureBuffer(((uint)(nNumberChars)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if ((this.m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
                {
                    if ((item != null))
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        
        public static BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner domScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool m_ScanEndTag;
                return ValreRex.ASLL.BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS.brh(domScanner, out m_ScanEndTag);
            }
        }
        
        /// <summary>
        /// Same contract as the other element parsers: the scanner starts just past this element's
        /// name, and bScanEndTag reports whether the caller must now match a closing tag.
        /// </summary>
        internal static unsafe BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS brh(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS _this = new ValreRex.ASLL.BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (((s.pSrc[s.nOffset]) == '>'))
            {
                s.nOffset += 1;
            }
            else
            {
                bScanEndTag = s.SkipToRightAngle();
            }
            if (bScanEndTag)
            {
                // One tag name serves every child, so it is pushed once for the whole loop and
                // popped after it instead of once per attempt.
                s.StackTopTag += 1;
                s.sTagStack[s.StackTopTag] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    s.SkipWhitespace();
                    // 21 characters: '<', the 19-character name and one character beyond it.
                    s.EnsureBuffer(21);
                    // Any mismatch ends the list rather than raising an error: no '<', a different
                    // character at offset 1, a nonzero OR of the packed block differences, or
                    // EnsureTagStart(20) rejecting the position. Whatever follows is left for the
                    // enclosing parser.
                    if (((s.pSrc[s.nOffset]) != '<')
                        || ((s.pSrc[(s.nOffset + 1)]) != 'S')
                        || (((*((long*)(s.pSrc + (s.nOffset + 1))) - 23081287397408851L)
                            | (*((long*)(s.pSrc + (s.nOffset + 5))) - 18296208496590932L)
                            | (*((long*)(s.pSrc + (s.nOffset + 9))) - 19703441647796301L)
                            | (*((long*)(s.pSrc + (s.nOffset + 13))) - 21673878153658450L)
                            | ((long)(*((uint*)(s.pSrc + (s.nOffset + 17))) - 5111877u))
                            | ((long)(uint)(s.pSrc[(s.nOffset + 19)] - 84))) != 0L)
                        || !s.EnsureTagStart(20))
                    {
                        break;
                    }
                    s.nOffset += 20;
                    // Created on the first child only, so an element without fragments keeps the
                    // property null.
                    if ((_this.m_SHORT_NAME_FRAGMENT == null))
                    {
                        _this.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool m_ScanEndTag;
                    _this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out m_ScanEndTag));
                    if (m_ScanEndTag)
                    {
                        // The end-tag check reads '</', the name and '>' (22 characters); a wrong
                        // end tag throws instead of ending the loop.
                        s.EnsureBuffer(22);
                        if ((((long)(*((uint*)(s.pSrc + s.nOffset)) - 3080252u))
                            | (*((long*)(s.pSrc + (s.nOffset + 2))) - 23081287397408851L)
                            | (*((long*)(s.pSrc + (s.nOffset + 6))) - 18296208496590932L)
                            | (*((long*)(s.pSrc + (s.nOffset + 10))) - 19703441647796301L)
                            | (*((long*)(s.pSrc + (s.nOffset + 14))) - 21673878153658450L)
                            | ((long)(*((uint*)(s.pSrc + (s.nOffset + 18))) - 5111877u))
                            | ((long)(uint)(s.pSrc[(s.nOffset + 20)] - 84))) != 0L)
                        {
                            s.ThrowExpectedEndTag("SHORT-NAME-FRAGMENT");
                        }
                        // Steps over '</' and the 19-character name; a following '>' is consumed,
                        // and anything else goes to SkipToRightAngleError.
                        s.nOffset += 21;
                        if ((s.pSrc[s.nOffset]) == '>')
                        {
                            s.nOffset += 1;
                        }
                        else
                        {
                            s.SkipToRightAngleError();
                        }
                    }
                }
                // Trims spare capacity now that the list is complete.
                if ((_this.m_SHORT_NAME_FRAGMENT != null))
                {
                    _this.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.StackTopTag -= 1;
                // Skips trailing whitespace so the caller's closing-tag check starts at the next
                // markup.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return _this;
        }
    }
}
