/*
 * Holds a list of SHORT_NAME_FRAGMENT objects and converts it to and from a wrapper element that
 * has no attributes. ToXml writes the wrapper and one SHORT-NAME-FRAGMENT child per non-null
 * entry. FromXml builds a scanner and calls FromXmlData, which reads consecutive
 * SHORT-NAME-FRAGMENT children until some other tag appears. A round trip is lossy at the edges:
 * null entries are dropped on output, and an empty list comes back as null because the list is
 * only created when the first child is read.
 */
using ValreRex.Xml.Dialects.File_DLT_ARGUMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    public partial class DLT_ARGUMENTSHORT_NAME_FRAGMENTS
    {
        #region Protected Variables
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #endregion
        #region Public Properties
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion
        #region Public Methods
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            h.oop.ClassHandling();
            ToXmlData(sbXml, sTag);
            sbXml.AppendLiteral('\r', '\n');
        }

        internal void ToXmlData(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag only, for example 25 characters for the
            // 20-character tag "SHORT-NAME-FRAGMENTS".
            int iNeeded = 5 + sTag.Length;
            sbXml.Reserve((uint)iNeeded);

            sbXml.AppendLiteral('<');
            sbXml.Append(sTag);
            sbXml.AppendLiteral('>', '\r', '\n');
            // A null list still produces the wrapper element, just with no children.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                for(int i=0; i < m_SHORT_NAME_FRAGMENT.Count; i++)
                {
                    var __SHORT_NAME_FRAGMENT = m_SHORT_NAME_FRAGMENT[i];
                    // Null entries are skipped, so the written child count can be lower than
                    // Count.
                    if(__SHORT_NAME_FRAGMENT != null)
                    {
                        __SHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendTag(sTag);
        }

        public static DLT_ARGUMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            h.oop.ClassHandling();
            using(global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlData(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Unlike DISCOVERY_TECHNOLOGY, this wrapper takes no attributes, so it goes straight to
        /// ScanEndTagNoAttributes when the next character is not '&gt;'.
        /// </summary>
        internal static DLT_ARGUMENTSHORT_NAME_FRAGMENTS FromXmlData(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                DLT_ARGUMENTSHORT_NAME_FRAGMENTS item = new DLT_ARGUMENTSHORT_NAME_FRAGMENTS();
                bScanEndTag = true;
                if (*(char*)((byte*)s.m_pXml + s.m_k * 2) == '>')
                { // no-meta element, value given
                    s.m_k += 1;
                }
                else
                { // data-element
                    bScanEndTag = s.ScanEndTagNoAttributes();
                }
                if (bScanEndTag)
                {
                    // The child name stays stored at depth m_j for the whole loop, because every
                    // iteration looks for the same tag.
                    s.m_j += 1;
                    s.m_ScanSelectionStart[s.m_j] = "SHORT-NAME-FRAGMENT";
                    while(true)
                    {
                        s.SkipWhiteSpace();
                        s.Match(21);
                        // The '<' and 'S' checks reject most other tags cheaply before the wider
                        // packed comparison of the whole SHORT-NAME-FRAGMENT name.
                        if (*(char*)((byte*)s.m_pXml + s.m_k * 2) == '<' && *(char*)((byte*)s.m_pXml + (s.m_k + 1) * 2) == 'S' && (*(long*)((byte*)s.m_pXml + (s.m_k + 1) * 2) - 23081287397408851L | *(long*)((byte*)s.m_pXml + (s.m_k + 5) * 2) - 18296208496590932L | *(long*)((byte*)s.m_pXml + (s.m_k + 9) * 2) - 19703441647796301L | *(long*)((byte*)s.m_pXml + (s.m_k + 13) * 2) - 21673878153658450L | (uint)(*(uint*)((byte*)s.m_pXml + (s.m_k + 17) * 2) - 5111877) | (uint)(*(char*)((byte*)s.m_pXml + (s.m_k + 19) * 2) - 'T')) == 0L && s.MatchAtLeast(20)) //SHORT-NAME-FRAGMENT
                        {
                            {
                                // Skips the 20 characters just matched: '<' plus the 19-character
                                // name.
                                s.m_k += 20;
                                // The list is created lazily, so input with no fragments leaves
                                // m_SHORT_NAME_FRAGMENT null instead of empty.
                                if (item.m_SHORT_NAME_FRAGMENT == null) { item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); };
                                bool bScanEndTag_SHORT_NAME_FRAGMENT;
                                item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlData(s, out bScanEndTag_SHORT_NAME_FRAGMENT));
                                if(bScanEndTag_SHORT_NAME_FRAGMENT)
                                {
                                    s.Match(22);
                                    // A non-zero combined difference means the text is not the
                                    // expected closing tag, and Expected("SHORT-NAME-FRAGMENT") is
                                    // reported; m_k then skips the 21 characters compared.
                                    if ((*(uint*)((byte*)s.m_pXml + s.m_k * 2) - 3080252U | *(long*)((byte*)s.m_pXml + (s.m_k + 2) * 2) - 23081287397408851L | *(long*)((byte*)s.m_pXml + (s.m_k + 6) * 2) - 18296208496590932L | *(long*)((byte*)s.m_pXml + (s.m_k + 10) * 2) - 19703441647796301L | *(long*)((byte*)s.m_pXml + (s.m_k + 14) * 2) - 21673878153658450L | (uint)(*(uint*)((byte*)s.m_pXml + (s.m_k + 18) * 2) - 5111877) | (uint)(*(char*)((byte*)s.m_pXml + (s.m_k + 20) * 2) - 'T')) != 0L)
                                    {
                                        s.Expected("SHORT-NAME-FRAGMENT");
                                    }
                                    s.m_k += 21;
                                    if (*(char*)((byte*)s.m_pXml + s.m_k * 2) == '>')
                                    { // no-metadata, value given
                                        s.m_k += 1;
                                    }
                                    else
                                    { // data-element
                                        s.SkipEndTag();
                                    }
                                }
                            }
                        }
                        else
                        { 
                            // Any other tag, including the wrapper's own end tag, stops the loop
                            // without being consumed; the caller checks that end tag when
                            // bScanEndTag is true, as DISCOVERY_TECHNOLOGY.FromXmlData does for
                            // its children.
                            break;
                        }
                    }
                    // Drops spare list capacity left over from growth during parsing.
                    if (item.m_SHORT_NAME_FRAGMENT != null){ item.m_SHORT_NAME_FRAGMENT.TrimExcess(); };
                    s.m_j-=1;
                    s.SkipWhiteSpace();
                }
                else
                {
                    s.SkipWhiteSpace();
                }
                return item;
            }
        }
        #endregion
        #region Constructors
        public DLT_ARGUMENTSHORT_NAME_FRAGMENTS() { }
        #endregion
    }
}
