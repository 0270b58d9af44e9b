/*
 * Reads and writes an element that holds a list of SHORT_NAME_FRAGMENT children. ToXml writes the
 * opening tag, each non-null child and then a line break. FromXml opens a scanner on the input
 * string and hands it to bgn. bgn walks the scanner's buffer by index, builds the list one child
 * at a time, and keeps the scanner's depth counter and tag stack balanced.
 */
using helper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   
    public  partial class BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// Stays null until a child is read or the setter assigns a list, so callers must allow for
        /// a null list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;



        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        } 








    
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            OlaCheck.Assert();
            this.bgm(sbXml, sTag);
            sbXml.PushBackChars('\r', '\n');
        }

        internal void bgm(XmlStreamWriter sbXml,  string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF, which is four characters plus the
            // tag, with one spare; a 20-character tag reserves 25.
            int iLength = 5 + sTag.Length;
            sbXml.EnsureExtra((uint)iLength);
            sbXml.PushBackChar('<');
            sbXml.PushBackString(sTag);
            sbXml.PushBackChars('>', '\r', '\n');
            // A null list writes an empty element. Null entries inside the list are skipped rather
            // than written.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT   in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (oSHORT_NAME_FRAGMENT != null)
                    {
                        oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.DoPopIfEqual(sTag);
        }


        public static BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            OlaCheck.Assert();
            using (helper oReader = new helper(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS.bgn(oReader, out bScanEndTag);
            }
        }


        /// <summary>
        /// When the call returns, bScanEndTag is true if the element had a body that was scanned up
        /// to its end tag, and false if PopEmptyEnd reported no body.
        /// </summary>
        internal static unsafe BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS bgn(helper s, out bool bScanEndTag)
        {
            BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS sz = new BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // A '>' at the cursor means the opening tag ended with a body to read. Any other
            // character is passed to PopEmptyEnd to decide.
            if (s.ib[s.ki] == '>')
            {
                s.ki++;
            }
            else
            {
                bScanEndTag = s.PopEmptyEnd();
            }

            if (bScanEndTag)
            {
                // Pushes a nesting level with the expected child tag name, and pops it after the
                // loop so depth stays balanced.
                s.ln++;
                s.st[s.ln] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.WhiteSpace();
                    // Makes sure 21 characters are buffered before the wide reads below, which
                    // reach index 19.
                    s.EnsureRemainingChars(21);
                    // Compares the buffer in wide chunks against fixed constants. A match consumes
                    // 20 characters and parses one child; anything else ends the loop.
                    if (s.ib[s.ki] == '<' &&
                         s.ib[s.ki + 1] == (ushort)'S' &&
                         *(long*)(s.ib + s.ki + 1) == 23081287397408851L &&
                         *(long*)(s.ib + s.ki + 5) == 18296208496590932L &&
                         *(long*)(s.ib + s.ki + 9) == 19703441647796301L &&
                         *(long*)(s.ib + s.ki + 13) == 21673878153658450L &&
                         *(uint*)(s.ib + s.ki + 17) == 5111877U &&
                         s.ib[s.ki + 19] == 'T' &&
                         s.IsRemaining(20))
                    {
                        s.ki += 20;
                        if (sz.m_SHORT_NAME_FRAGMENT == null)
                        {
                            sz.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTagMember;
                        sz.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTagMember));
                        // A child with a body must be followed by its end tag. That tag is checked
                        // by XOR-ing chunks, and any difference raises ErrorEndOfSTag.
                        if (bScanEndTagMember)
                        {
                            s.EnsureRemainingChars(22);
                            if ((*(uint*)(s.ib + s.ki) ^ 3080252U |
                                *(long*)(s.ib + s.ki + 2) ^ 23081287397408851L |
                                *(long*)(s.ib + s.ki + 6) ^ 18296208496590932L |
                                *(long*)(s.ib + s.ki + 10) ^ 19703441647796301L |
                                *(long*)(s.ib + s.ki + 14) ^ 21673878153658450L |
                                *(uint*)(s.ib + s.ki + 18) ^ 5111877U |
                                (uint)(*(s.ib + s.ki + 20) ^ 84U)) != 0)
                            {
                                s.ErrorEndOfSTag("SHORT-NAME-FRAGMENT");
                            }
                            
                            // Skips the 21 characters just checked, then accepts '>' directly or
                            // lets ScanEndTag finish the tag.
                            s.ki += 21;
                            
                            if (s.ib[s.ki] == '>')
                            {
                                s.ki++;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }


                if (sz.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Frees unused list capacity once all children are read. The list stays null
                    // if no child was found.
                    sz.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.ln--;
                s.WhiteSpace();
            }
            else
            {
                s.WhiteSpace();
            }

            return sz;
        }
    }
}
