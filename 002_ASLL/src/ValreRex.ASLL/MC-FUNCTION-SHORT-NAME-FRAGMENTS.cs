/*
 * Converts a list of SHORT_NAME_FRAGMENT children to XML text and parses such XML back into the
 * list. ToXml writes the opening tag, then each non-null child under the fixed child tag, then the
 * end tag. FromXml wraps the input in an XmlStreamScanner and hands it to ReadElement. ReadElement
 * reads child elements in a loop until an element that does not match the child tag appears.
 * Parent and child readers share one scanner and advance its iPos position and its aTag/iTop tag
 * stack.
 */
using ValreRex.Xml.Dialects.File_MC_FUNCTION_SHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class MC_FUNCTIONSHORT_NAME_FRAGMENTS
    {
        #region Properties

        /// <summary>
        /// Null until a child is read or a list is assigned. Writing treats null as no children,
        /// and reading leaves it null when no matching child element appears.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        #endregion

        #region ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Licensing.Instance.Check();
            this.WriteElement(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            // Five characters beyond the tag name are passed to CheckDataSize, so a 20-character
            // tag checks for 25.
            int iSize = 1 * 5 + sTag.Length;

            sbXml.CheckDataSize((uint)iSize);

            sbXml.Write((Char)'<');
            sbXml.Write(sTag);
            sbXml.Write((Char)'>', (Char)'\r', (Char)'\n');

            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var it in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list holding nulls writes fewer children than
                    // its Count.
                    if (it != null)
                        it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        #endregion

        #region FromXml

        public static MC_FUNCTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Licensing.Instance.Check();
            using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is not needed here because the scanner is disposed right after
                // the read.
                bool _; return MC_FUNCTIONSHORT_NAME_FRAGMENTS.ReadElement(s, out _);
            }
        }

        internal unsafe static MC_FUNCTIONSHORT_NAME_FRAGMENTS ReadElement(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            MC_FUNCTIONSHORT_NAME_FRAGMENTS tn = new MC_FUNCTIONSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // If the start tag closes at once, content follows. Otherwise ScanStartTagClose
            // finishes the tag, and a false result returns the object with no children.
            if (s.chars[s.iPos] == 62)
                s.iPos++;
            else
                bScanEndTag = s.ScanStartTagClose();

            if (bScanEndTag)
            {
                // The expected child tag is pushed onto the scanner's tag stack for the loop and
                // popped after it, so the parent's entry is back on top.
                s.iTop++;
                s.aTag[s.iTop] = "SHORT-NAME-FRAGMENT";
                do
                {
                    s.TryMoveToElement();
                    // The unaligned reads below touch up to iPos + 20, so 21 characters must be
                    // available.
                    s.CheckDataSize(21);

                    #region S H O R T - N A M E - F R A G M E N T 

                    // Compares '<' and packed character blocks against constants, then requires
                    // the name to end after 20 characters so that a longer tag sharing this prefix
                    // does not match. Any other element ends the loop.
                    if (*((Int64*)(s.chars + s.iPos + 1)) == 23081287397408851L && *((Int64*)(s.chars + s.iPos + 5)) == 18296208496590932L && *((Int64*)(s.chars + s.iPos + 9)) == 19703441647796301L && *((Int64*)(s.chars + s.iPos + 13)) == 21673878153658450L && *(UInt32*)(s.chars + s.iPos + 17) == 5111877 && *((UInt16*)(s.chars + s.iPos + 19)) == 84 && s.chars[s.iPos] == 60 && s.IsTagNameEnd(20u))
                    {
                        s.iPos += 20;
                        if (tn.m_SHORT_NAME_FRAGMENT == null)
                            tn.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool _;
                        tn.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadElement(s, out _));
                        // A true flag means the child had content, so its end tag must come next.
                        // A mismatch throws instead of being skipped.
                        if (_)
                        {
                            s.CheckDataSize(22);
                            if (*(UInt32*)(s.chars + s.iPos + 0) != 3080252 || *((Int64*)(s.chars + s.iPos + 2)) != 23081287397408851L || *((Int64*)(s.chars + s.iPos + 6)) != 18296208496590932L || *((Int64*)(s.chars + s.iPos + 10)) != 19703441647796301L || *((Int64*)(s.chars + s.iPos + 14)) != 21673878153658450L || *(UInt32*)(s.chars + s.iPos + 18) != 5111877 || *((UInt16*)(s.chars + s.iPos + 20)) != 84 )
                                s.ThrowMissingEndTag( "SHORT-NAME-FRAGMENT");
                            // Moves past '</' and the 19-character name. If '>' does not follow
                            // directly, SkipToTagClose moves past what comes before it.
                            s.iPos += 21;
                            if (s.chars[s.iPos] == 62)
                                s.iPos++;
                            else
                                s.SkipToTagClose();
                        }
                    }

                    #endregion

                    #region D E F A U L T

                    else
                        break;

                    #endregion
                }
                while (true);

                // Releases the list's spare capacity once no more children will be added.
                if (tn.m_SHORT_NAME_FRAGMENT != null)
                    tn.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.iTop--;

                s.TryMoveToElement();
            }
            else
                s.TryMoveToElement();

        

            return tn;
        }

        #endregion
    }
}
