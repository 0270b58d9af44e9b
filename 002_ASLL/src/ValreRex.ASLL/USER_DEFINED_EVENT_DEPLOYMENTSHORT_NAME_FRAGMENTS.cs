using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the <![CDATA[<SHORT-NAME-FRAGMENTS>]]> part of a &lt;USER-DEFINED-EVENT-DEPLOYMENT> element.
    /// </summary>
    public partial class USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS {
        
        /// <summary>
        /// Field storing the content of the <![CDATA[<SHORT-NAME-FRAGMENT>]]> and <![CDATA[</SHORT-NAME-FRAGMENT>]]> child elements.
        /// </summary>
        protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        /// <summary>
        /// Gets or sets <![CDATA[<SHORT-NAME-FRAGMENT>]]> child elements.
        /// </summary>
        public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Serializes content into parameter <paramref name="sbXml"/> and ends with a newline (= '\r', '\n').
        /// </summary>
        /// <param name="sbXml">The string to serialize into.</param>
        /// <param name="sTag">Element tag name.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            this.ToXmlBase(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        /// <summary>
        /// Serializes the member variables into tag start, elements and tag end.
        /// </summary>
        /// <param name="sbXml">The string to serialize into.</param>
        /// <param name="sTag">Element tag name.</param>
        internal void ToXmlBase(XmlStreamWriter sbXml, string sTag) {
            int nLength = 5 + sTag.Length;
            sbXml.EnsureMaximumCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            #region "SHORT_NAME_FRAGMENT"
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT value in m_SHORT_NAME_FRAGMENT) {
                    if (value != null) {
                        value.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            #endregion
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Deserializes an element serialized by <see cref="ToXml(XmlStreamWriter, string)"/> from parameter <paramref name="sXml"/>.
        /// </summary>
        /// <param name="sXml">A string containing the serialized object.</param>
        public static USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return FromXmlBase(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Deserializes the element following its tag name from parameter <paramref name="s"/> and sets member variables.
        /// </summary>
        /// <param name="s">Reference to the scanner of the string or stream data containing the serialized object.</param>
        /// <param name="bScanEndTag">Returns false, if an empty tag was found. If true, the calling function has to call XmlScanner.HandleClosingTag().</param>
        internal unsafe static USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXmlBase(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS obj = new USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*((char*)s.m_pAddress + (s.m_nBufferIndex)) == '>') {
                s.m_nBufferIndex++;
            }
            else {
                bScanEndTag = s.m_fnIsEmptyElement();
            }
            if (bScanEndTag) {
                s.m_nScopeLevel++;
                s.m_aAllowedEndTag[s.m_nScopeLevel] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.m_fnHandleWhitespace();
                    s.m_fnRequireChars(21);
                    if (MatchesAt(s, 0, "<SHORT-NAME-FRAGMENT") && s.m_fnIsNameDelimiter(20)) {
                        s.m_nBufferIndex += 20;
                        if (obj.m_SHORT_NAME_FRAGMENT == null) {
                            obj.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                        }
                        bool bIsEmptyTag;
                        ValreRex.ASLL.SHORT_NAME_FRAGMENT target = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlBase(s, out bIsEmptyTag);
                        obj.m_SHORT_NAME_FRAGMENT.Add(target);
                        if (bIsEmptyTag) {
                            #region "Close empty tag"
                            s.m_fnRequireChars(22);
                            if (!MatchesAt(s, 0, "</SHORT-NAME-FRAGMENT")) {
                                s.m_fnHandleEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.m_nBufferIndex += 21;
                            if (*((char*)s.m_pAddress + s.m_nBufferIndex) == '>') {
                                s.m_nBufferIndex++;
                            }
                            else {
                                s.m_fnClosingParenthesisExpected();
                            }
                            #endregion
                        }
                    }
                    else {
                        break;
                    }
                }
                if (obj.m_SHORT_NAME_FRAGMENT != null) {
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_nScopeLevel--;
                s.m_fnHandleWhitespace();
            }
            else {
                s.m_fnHandleWhitespace();
            }
            return obj;
        }

        /// <summary>
        /// Checks whether the scanner buffer holds <paramref name="sText"/> at the current index plus <paramref name="nOffset"/>.
        /// </summary>
        private static unsafe bool MatchesAt(global::Native.XmlStreamScanner s, int nOffset, string sText) {
            char* p = (char*)s.m_pAddress + s.m_nBufferIndex + nOffset;
            for (int i = 0; i < sText.Length; i++) {
                if (p[i] != sText[i]) {
                    return false;
                }
            }
            return true;
        }
    }
}
