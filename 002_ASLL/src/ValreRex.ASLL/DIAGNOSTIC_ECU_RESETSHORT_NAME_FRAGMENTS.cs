/*
 * Wraps an optional list of SHORT_NAME_FRAGMENT items and converts it to and from an XML element
 * made of repeated children. Writing emits the start tag, every non-null item in list order, then
 * the end tag. Reading goes through the string FromXml into the scanner overload. That overload
 * gives any attributes to ScanAttributesUntilEndTag without storing them, then keeps reading
 * matching child tags until the first one that does not match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    /// <summary>
    /// <p>AR 3.2.3.14.8 TPS-ECUC-08914 (ARIS 5.0.9.19.2.6)</p>
    /// <p>List of SHORT-NAME-FRAGMENTs which are processed when an ECU reset is issues.</p>
    /// <p>Tags: xml.tag="SHORT-NAME-FRAGMENTS" xml.order="1"</p>
    /// </summary>
    public partial class DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS
    {
        #region Elements
        /// <summary>
        /// FromXml leaves this field null when no fragment is read, so it never produces an empty
        /// list. When written, a null list and an empty list both give an element with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion Elements
        #region Accessors
        /// <summary>
        /// <p>Xml Element "SHORT-NAME-FRAGMENT" of type "SHORT-NAME-FRAGMENT" multiplicity="0..*"</p>
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }

            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion Accessors
        #region Serialization
        /// <summary>
        /// Unlike DIAGNOSTIC_ECU_PROPS, this writer takes no type argument and never emits xsi:type
        /// or other attributes.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag only. Example: a 20-character sTag reserves 25.
            int nMax = 5 + sTag.Length;
            sbXml.AppendCapacity((uint)nMax);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT _val3 in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so reading the output back yields fewer items than
                    // the list held.
                    if (_val3 != null)
                    {
                        _val3.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bDummy = false;
                return FromXml(s, out bDummy);
            }
        }
        /// <summary>
        /// The bScanEndTag contract matches DIAGNOSTIC_ECU_PROPS: true tells the caller to verify
        /// this element's closing tag.
        /// </summary>
        internal static DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS _xml7 = new DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS();
            {
                unsafe
                {
                    bScanEndTag = true;
                    if (*(ushort*)((byte*)s.pBufCur + s.iCur * 2) == 62)
                    {
                        s.iCur += 1U;
                    }
                    else
                    {
                        // Attributes on this element are consumed here and discarded; a false
                        // result means no children are read.
                        bScanEndTag = s.ScanAttributesUntilEndTag();
                    }
                    if (bScanEndTag)
                    {
                        // The child name is pushed once for the whole loop and popped after it
                        // ends.
                        s.idxTag++;
                        s.sTag[s.idxTag] = "SHORT-NAME-FRAGMENT";
                        while (true)
                        {
                            s.SkipWhitespace();
                            s.SkipAt((uint)21);
                            // The loop stops at the first position that does not pass both the
                            // 20-character packed comparison and MatchWilCarTail(20); that
                            // position is left unconsumed.
                            if (*(ushort*)((byte*)s.pBufCur + s.iCur * 2) != 60 || *(ushort*)((byte*)s.pBufCur + (s.iCur + 1) * 2) != 83 || (*(long*)((byte*)s.pBufCur + (s.iCur + 1) * 2) - 23081287397408851L | *(long*)((byte*)s.pBufCur + (s.iCur + 5) * 2) - 18296208496590932L | *(long*)((byte*)s.pBufCur + (s.iCur + 9) * 2) - 19703441647796301L | *(long*)((byte*)s.pBufCur + (s.iCur + 13) * 2) - 21673878153658450L | *(uint*)((byte*)s.pBufCur + (s.iCur + 17) * 2) - 5111877u | *(ushort*)((byte*)s.pBufCur + (s.iCur + 19) * 2) - 84) != 0L || !s.MatchWilCarTail(20))
                            {
                                break;
                            }
                            s.iCur += 20U;
                            // The list is created lazily on the first match, which is why zero
                            // matches leave the field null.
                            if (_xml7.m_SHORT_NAME_FRAGMENT == null)
                            {
                                _xml7.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            }
                            bool bScanEndTag0 = false;
                            _xml7.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag0));
                            if ((bScanEndTag0))
                            {
                                s.SkipAt((uint)22);
                                // Each item's 21-character closing tag must match, or ThrowMissTag
                                // aborts the whole read.
                                if ((*(uint*)((byte*)s.pBufCur + s.iCur * 2) - 3080252u | *(long*)((byte*)s.pBufCur + (s.iCur + 2) * 2) - 23081287397408851L | *(long*)((byte*)s.pBufCur + (s.iCur + 6) * 2) - 18296208496590932L | *(long*)((byte*)s.pBufCur + (s.iCur + 10) * 2) - 19703441647796301L | *(long*)((byte*)s.pBufCur + (s.iCur + 14) * 2) - 21673878153658450L | *(uint*)((byte*)s.pBufCur + (s.iCur + 18) * 2) - 5111877u | *(ushort*)((byte*)s.pBufCur + (s.iCur + 20) * 2) - 84) != 0L)
                                {
                                    s.ThrowMissTag("SHORT-NAME-FRAGMENT");
                                }
                                s.iCur += 21U;
                                if (*(ushort*)((byte*)s.pBufCur + s.iCur * 2) == 62)
                                {
                                    s.iCur += 1U;
                                }
                                else
                                {
                                    s.SkipUntilTagClose();
                                }
                            }
                        }
                        if ((_xml7.m_SHORT_NAME_FRAGMENT != null))
                        {
                            // Shrinks capacity to the item count, for example to 3 after reading
                            // three fragments.
                            _xml7.m_SHORT_NAME_FRAGMENT.TrimExcess();
                        }
                        s.idxTag--;
                        s.SkipWhitespace();
                    }
                    else
                    {
                        // With no content to scan, the object is returned with a null list.
                        s.SkipWhitespace();
                    }
                }
            }
            return _xml7;
        }
        #endregion Serialization
    }
}
