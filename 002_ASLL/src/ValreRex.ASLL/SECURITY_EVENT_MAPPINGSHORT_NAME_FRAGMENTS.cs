using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stuff that belongs to SHORT-NAME-FRAGMENTS
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Get or set the sequence of SHORT-NAME-FRAGMENT
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }


        /// <summary>
        /// Start tag for SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
        /// </summary>
        /// <param name="sbXml">Xml stream</param>
        /// <param name="sTag">Tag of this</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Hints.aPrioriHints();
            // Fragment that belongs to <?SHORT-NAME-FRAGMENTS>
            ToXml_(sbXml, sTag);
            // Fragment that belongs to </SHORT-NAME-FRAGMENTS>
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// Start tag for SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
        /// </summary>
        /// <param name="sbXml">Xml stream</param>
        /// <param name="sTag">Tag of this</param>
        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {
            // Fragment that belongs to <?SHORT-NAME-FRAGMENTS>
            uint uiCapacity = (uint)(3+sTag.Length+2);
            sbXml.CheckCapacity(uiCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT sN in m_SHORT_NAME_FRAGMENT)
                {
                    if (sN != null)
                    {
                        sN.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
        
            // Fragment that belongs to </SHORT-NAME-FRAGMENTS>
            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// Generate object of  SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
        /// </summary>
        /// <param name="sXml">Xml string</param>
        public static SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Hints.aPrioriHints();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS"/* Tag of the element */, false))
            {
                bool bScanEndTag;
                return SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS_FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// From xml
        /// </summary>
        /// <param name="s">Xml scanner</param>
        /// <param name="bScanEndTag">If the corresponding end tag not yet found</param>
        internal static SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS_FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS valueObject = new SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS();
            unsafe
            {
                // Check the presence of the end tag and move the current scan position to the next char
                bScanEndTag = true;
                if (s.GetAtUnsafe(s.uiCurPosition) == 62)
                {
                    s.uiCurPosition += 1;
                }
                else
                {
                    bScanEndTag = s.FindEndTag();
                }
                // Scan the fields if we have not fond an end tag
                if (bScanEndTag)
                {
                    s.uiCurPosition_ += 1;
                    s.sTagStack[s.uiCurPosition_] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        s.SkipWhiteSpace();
                        s.CheckPresenceOfChars(21); // "<SHORT-NAME-FRAGMENT" and one more char
                        if (s.GetAtUnsafe(s.uiCurPosition) != 60 || s.GetAtUnsafe(s.uiCurPosition + 1) != 83 || (*(long*)(s.pcStr + s.uiCurPosition + 1) - 23081287397408851L | *(long*)(s.pcStr + s.uiCurPosition + 5) - 18296208496590932L | *(long*)(s.pcStr + s.uiCurPosition + 9) - 19703441647796301L | *(long*)(s.pcStr + s.uiCurPosition + 13) - 21673878153658450L | (long)(*(uint*)(s.pcStr + s.uiCurPosition + 17) - 5111877u) | (long)(uint)(s.GetAtUnsafe(s.uiCurPosition + 19) - 84)) != 0L || !s.IsValidCloseTag(20/* Reserve chars for end tag */))
                        {
                            break; // end of repetitions
                        }
                        s.uiCurPosition += 20; // next after start tag <SHORT-NAME-FRAGMENT
                        if (valueObject.m_SHORT_NAME_FRAGMENT == null)
                        {
                            valueObject.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanSHORT_NAME_FRAGMENTEndTag;
                        valueObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_FromXml(s, out bScanSHORT_NAME_FRAGMENTEndTag));
                        if (bScanSHORT_NAME_FRAGMENTEndTag)
                        {
                            s.CheckPresenceOfChars(22); // "</SHORT-NAME-FRAGMENT>"
                            if (((long)(*(uint*)(s.pcStr + s.uiCurPosition) - 3080252u) | *(long*)(s.pcStr + s.uiCurPosition + 2) - 23081287397408851L | *(long*)(s.pcStr + s.uiCurPosition + 6) - 18296208496590932L | *(long*)(s.pcStr + s.uiCurPosition + 10) - 19703441647796301L | *(long*)(s.pcStr + s.uiCurPosition + 14) - 21673878153658450L | (long)(*(uint*)(s.pcStr + s.uiCurPosition + 18) - 5111877u) | (long)(uint)(s.GetAtUnsafe(s.uiCurPosition + 20) - 84)) != 0L)
                            {
                                s.ThrowEndTagNotFound("SHORT-NAME-FRAGMENT");
                            }
                            s.uiCurPosition += 21; // next after end tag </SHORT-NAME-FRAGMENT
                            if (s.GetAtUnsafe(s.uiCurPosition) == 62)
                            {
                                s.uiCurPosition += 1;
                            }
                            else
                            {
                                s.MoveCurPositionAfterCloseTag();
                            }
                        }
                    } // while
                    if (valueObject.m_SHORT_NAME_FRAGMENT != null)
                    {
                        valueObject.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    s.uiCurPosition_ -= 1;
                    s.SkipWhiteSpace();
                }
                else
                {
                    s.SkipWhiteSpace();
                }
            }
            return valueObject;
        }
    } // class SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
} // namespace
