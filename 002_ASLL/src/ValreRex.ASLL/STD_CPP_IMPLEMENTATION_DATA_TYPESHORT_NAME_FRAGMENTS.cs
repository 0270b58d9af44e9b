/*
 * Converts a list of SHORT-NAME-FRAGMENT elements to and from XML text. Writing emits the given
 * start tag, each non-null fragment under the fixed tag "SHORT-NAME-FRAGMENT", and then the end
 * tag. Reading uses an XmlStreamScanner and appends fragments in document order until the next
 * child is not a SHORT-NAME-FRAGMENT.
 */
using XmlStringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS
    {
        #region Properties
        /// <summary>
        /// Stays null until at least one fragment is read or the property is set.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            set { m_SHORT_NAME_FRAGMENT = value; }
            get { return m_SHORT_NAME_FRAGMENT; }
        }
        #endregion

        #region ToXml
        /// <summary>
        /// Runs the guard check and then the shared writer, and adds a line break that
        /// ToXmlInternal does not write.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.Check();

            ToXmlInternal(sbXml, sTag);
            sbXml.AppendExact('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 characters plus the tag name. For example, "SHORT-NAME-FRAGMENTS" has 20
            // characters, so 25 are reserved.
            uint iRemaining = (uint)(1 + 3 + 1) + (uint)sTag.Length;

            sbXml.Resize(iRemaining);
            sbXml.AppendFast('<');
            sbXml.AppendFast(sTag);
            sbXml.AppendExact('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT val in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped, so they produce no output.
                    if (val != null)
                        val.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        #endregion

        #region FromXml

        public static STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LibraryGuard.Check();
            using (XmlStringReader s = new XmlStringReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool lScanEndTag;
                return FromXml(s, out lScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner just after the start-tag name. bScanEndTag tells the caller whether
        /// the element had content and therefore needs a closing tag.
        /// </summary>
        internal unsafe static STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(XmlStringReader s, out bool bScanEndTag)
        {
            STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS val = new STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            if (*(ushort*)(s.psCurrent + s.iPos) == 62)
                s.iPos += 1;
            else
                bScanEndTag = s.ScanEndTag();

            // read complex type group
            if (bScanEndTag)
            {
                // Only one child tag is possible, so the tag context is saved once for the whole
                // loop rather than once per child.
                s.SaveTag("SHORT-NAME-FRAGMENT");

                while (true)
                {
                    s.CheckRemaining();
                    s.CheckRemaining(21);
                    // Confirms that enough characters are buffered, then compares the candidate
                    // start tag using XORed wide reads. A zero result means a match; anything else
                    // ends the loop.
                    if (*(ushort*)(s.psCurrent + s.iPos) == 60 && *(ushort*)(s.psCurrent + s.iPos + 1) == 83 && ((*(long*)(s.psCurrent + s.iPos + 1) ^ 23081287397408851) | (*(long*)(s.psCurrent + s.iPos + 5) ^ 18296208496590932) | (*(long*)(s.psCurrent + s.iPos + 9) ^ 19703441647796301) | (*(long*)(s.psCurrent + s.iPos + 13) ^ 21673878153658450) | ((uint)*(uint*)(s.psCurrent + s.iPos + 17) ^ (uint)5111877) | ((uint)*(ushort*)(s.psCurrent + s.iPos + 19) ^ (uint)84)) == 0 && s.IsBuffEnd(20))
                    {
                        s.iPos += 20;
                        bool lScanEndTag2;

                        if (val.m_SHORT_NAME_FRAGMENT == null)
                            val.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        // The list is created lazily on the first match, and each parsed fragment
                        // is appended in the order read.
                        val.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out lScanEndTag2));
                        if (lScanEndTag2)
                        {
                            const int sTag6Len = 21;
                            
                            s.CheckRemaining(sTag6Len + 1);
                            // Checks that the closing tag matches. If it differs, ScanEndTag with
                            // the expected name handles it before the scanner advances past the
                            // closing name.
                            if ((((uint)*(uint*)(s.psCurrent + s.iPos) ^ (uint)3080252) | (*(long*)(s.psCurrent + s.iPos + 2) ^ 23081287397408851) | (*(long*)(s.psCurrent + s.iPos + 6) ^ 18296208496590932) | (*(long*)(s.psCurrent + s.iPos + 10) ^ 19703441647796301) | (*(long*)(s.psCurrent + s.iPos + 14) ^ 21673878153658450) | ((uint)*(uint*)(s.psCurrent + s.iPos + 18) ^ (uint)5111877) | ((uint)*(ushort*)(s.psCurrent + s.iPos + 20) ^ (uint)84)) != 0)
                                s.ScanEndTag("SHORT-NAME-FRAGMENT");

                            s.iPos += sTag6Len;
                            if (*(ushort*)(s.psCurrent + s.iPos) == 62)
                                s.iPos += 1;
                            else
                                s.ScanEndTagChar();
                        }
                    }
                    else
                        break;
                }
                if (val.m_SHORT_NAME_FRAGMENT != null)
                    val.m_SHORT_NAME_FRAGMENT.TrimExcess(); // release unused memory
                // Restores the tag context saved before the loop, once no further fragment
                // matches.
                s.RestoreTag();
                s.CheckRemaining();
            }
            else
                s.CheckRemaining();

            return val;
        }
        #endregion
    }
}
