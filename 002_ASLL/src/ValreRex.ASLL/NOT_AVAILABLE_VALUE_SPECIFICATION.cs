/*
 * Reads and writes the NOT-AVAILABLE-VALUE-SPECIFICATION XML element: optional S and T attributes
 * plus three optional children, SHORT-LABEL, VARIATION-POINT and DEFAULT-PATTERN, always in that
 * order. ToXml and ToXmlAt write the element through an XmlStreamWriter, handing each non-null
 * child to its own ToXml. The FromXml overloads share one XmlScanner. The scanner is advanced by
 * reading m_pHead at m_nHeadIndex, and each child parser leaves the child's closing tag for this
 * parser to match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NOT_AVAILABLE_VALUE_SPECIFICATION;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL  
{
    public partial class NOT_AVAILABLE_VALUE_SPECIFICATION : ARObjectBase
    {
        protected IDENTIFIER m_SHORT_LABEL = null;
        protected VARIATION_POINT m_VARIATION_POINT = null;
        protected POSITIVE_INTEGER m_DEFAULT_PATTERN = null;
        public IDENTIFIER SHORT_LABEL
        {
            get { return this.m_SHORT_LABEL; }
            set { this.m_SHORT_LABEL = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return this.m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }
        public POSITIVE_INTEGER DEFAULT_PATTERN
        {
            get { return this.m_DEFAULT_PATTERN; }
            set { this.m_DEFAULT_PATTERN = value; }
        }

        /// <summary>
        /// Writes the element and then a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlAt(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlAt(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Rough size to reserve, with eight chars allowed per attribute char for escaping. For
            // tag "VALUE" with no S or T: 5+5+5+0+5+0+33+12 = 65.
            int nLen = 5 + sTag.Length + 5 +
                ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 +
                ((m_T == null) ? 0 : (m_T.Length * 8)) +
                33 + 12;
            sbXml.ReserveLength((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs, so a slot typed as
            // this class gets a plain tag.
            if (sType != "NOT-AVAILABLE-VALUE-SPECIFICATION") { sbXml.Append(" xsi:type=\"NOT-AVAILABLE-VALUE-SPECIFICATION\""); }
            if (m_S != null)
            { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null)
            { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same fixed order FromXml reads them; reordering here
            // would produce XML this parser skips.
            if (m_SHORT_LABEL != null)
            {; m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER"); }
            if (m_VARIATION_POINT != null)
            {; m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (m_DEFAULT_PATTERN != null)
            {; m_DEFAULT_PATTERN.ToXml(sbXml, "DEFAULT-PATTERN", "POSITIVE-INTEGER"); }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Entry point for a whole document; whether the root closed as an empty element is
        /// discarded.
        /// </summary>
        public static NOT_AVAILABLE_VALUE_SPECIFICATION FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", false))
            { return FromXml(s, out var bScanEndTag); }
        }
        /// <summary>
        /// Does no bounds check: callers first call s.Reserve with at least sText.Length chars so
        /// the pointer reads stay valid.
        /// </summary>
        private static unsafe bool MatchText(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i]) { return false; }
            }
            return true;
        }
        /// <summary>
        /// Returns the parsed object. bScanEndTag is true when the start tag ended with '&gt;', and
        /// the caller must then match this element's end tag itself.
        /// </summary>
        internal unsafe static NOT_AVAILABLE_VALUE_SPECIFICATION FromXml(XmlScanner s, out bool bScanEndTag)
        {
            NOT_AVAILABLE_VALUE_SPECIFICATION x = new NOT_AVAILABLE_VALUE_SPECIFICATION();
            bool bSRead = false;
            bool bTRead = false;
            for (; ; )
            {
                // Two chars are reserved so "S=" or "T=" can be compared; a name followed by
                // whitespace before '=' does not match.
                s.ScanWS(); s.Reserve(2);
                s.m_sElementExpectation = "S";
                if (MatchText(s.m_pHead + s.m_nHeadIndex, "S="))
                {
                    s.m_nHeadIndex += 2;
                    // A second S attribute throws instead of overwriting the first.
                    if (bSRead) { throw new XmlScanException(Error.DuplicatedAttribute, "S", s.m_sFileName); }
                    x.m_S = s.ResultOfStringValue();
                    bSRead = true;
                    continue;
                }
                #region attribute match: T
                s.m_sElementExpectation = "T";
                if (MatchText(s.m_pHead + s.m_nHeadIndex, "T="))
                {
                    s.m_nHeadIndex += 2;
                    if (bTRead) { throw new XmlScanException(Error.DuplicatedAttribute, "T", s.m_sFileName); }
                    x.m_T = s.ResultOfStringValue();
                    bTRead = true;
                    continue;
                }
                #endregion

                #region end of attributes
                // The loop ends only at '>' or "/>"; any other text goes to ScanNextTag and the
                // loop tries again.
                if (s.m_pHead[s.m_nHeadIndex] == '>' ||
                    (s.m_pHead[s.m_nHeadIndex] == '/' && s.m_pHead[s.m_nHeadIndex + 1] == '>')) { break; }
                s.ScanNextTag();
                #endregion
            }; s.m_sElementExpectation = null;
            bScanEndTag = true;
            #region end of start tag
            // With "/>" the scanner decides; a false result means no content and no end tag
            // follow.
            if (s.m_pHead[s.m_nHeadIndex] == '>') { s.m_nHeadIndex++; } else { bScanEndTag = s.ScanEndOfEmptyElementTag(); }
            #endregion

            if (bScanEndTag == true)
            {
                #region element match: Starttag_SHORT_LABEL
                s.ScanWS();
                // The child name is pushed on the tag stack before matching and popped afterward,
                // whether or not the child was present.
                ++s.m_nTagDepth; s.m_arrTag[s.m_nTagDepth] = "SHORT-LABEL";
                // 13 chars: the 12 of "<SHORT-LABEL" plus the next char, which
                // TryScanExpectedWSorCloseChar(12u) checks so a longer name such as
                // "<SHORT-LABELS" is not taken as this child.
                s.Reserve(13);
                if (MatchText(s.m_pHead + s.m_nHeadIndex, "<SHORT-LABEL") &&
                        s.TryScanExpectedWSorCloseChar(12u))
                {
                    s.m_nHeadIndex += 12;
                    x.m_SHORT_LABEL = IDENTIFIER.FromXml(s, out var bIDENTIFIERTagComplete);
                    // A child written as an empty element has no end tag to match.
                    if (bIDENTIFIERTagComplete == true)
                    {
                        #region element match: Endtag_SHORT_LABEL
                        // "</SHORT-LABEL" is 13 chars; the 14th is reserved for the '>' test
                        // below.
                        s.Reserve(14);
                        if (!MatchText(s.m_pHead + s.m_nHeadIndex, "</SHORT-LABEL"))
                        {
                            s.ThrowDifferentEndTag("SHORT-LABEL");
                        }
                        s.m_nHeadIndex += 13;
                        // '>' right after the name is consumed directly; otherwise
                        // ScanCloseNormalTag handles what follows it.
                        if (s.m_pHead[s.m_nHeadIndex] == '>') { s.m_nHeadIndex++; } else { s.ScanCloseNormalTag(); }
                        #endregion
                    }
                }
                // An absent SHORT-LABEL leaves the field null and falls through to the next child.
                --s.m_nTagDepth;
                #endregion
                s.ScanWS();
                #region element match: Starttag_VARIATION_POINT
                ++s.m_nTagDepth; s.m_arrTag[s.m_nTagDepth] = "VARIATION-POINT";
                // Same layout as SHORT-LABEL: 16 chars for "<VARIATION-POINT" plus one checked
                // char.
                s.Reserve(17);
                if (MatchText(s.m_pHead + s.m_nHeadIndex, "<VARIATION-POINT") &&
                        s.TryScanExpectedWSorCloseChar(16u))
                {
                    s.m_nHeadIndex += 16;
                    x.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out var VARIATION_POINTTagComplete);
                    if (VARIATION_POINTTagComplete == true)
                    {
                        #region element match: Endtag_VARIATION_POINT
                        // "</VARIATION-POINT" is 17 chars; the 18th is reserved for the '>' test.
                        s.Reserve(18);
                        if (!MatchText(s.m_pHead + s.m_nHeadIndex, "</VARIATION-POINT"))
                        {
                            s.ThrowDifferentEndTag("VARIATION-POINT");
                        }
                        s.m_nHeadIndex += 17;
                        if (s.m_pHead[s.m_nHeadIndex] == '>') { s.m_nHeadIndex++; } else { s.ScanCloseNormalTag(); }
                        #endregion
                    }
                }
                --s.m_nTagDepth;
                #endregion
                s.ScanWS();
                #region element match: Starttag_DEFAULT_PATTERN
                ++s.m_nTagDepth; s.m_arrTag[s.m_nTagDepth] = "DEFAULT-PATTERN";
                // "<DEFAULT-PATTERN" is also 16 chars, so the reservations match
                // VARIATION-POINT's.
                s.Reserve(17);
                if (MatchText(s.m_pHead + s.m_nHeadIndex, "<DEFAULT-PATTERN") &&
                        s.TryScanExpectedWSorCloseChar(16u))
                {
                    s.m_nHeadIndex += 16;
                    x.m_DEFAULT_PATTERN = POSITIVE_INTEGER.FromXml(s, out var DEFAULT_PATTERNTagComplete);
                    if (DEFAULT_PATTERNTagComplete == true)
                    {
                        #region element match: Endtag_DEFAULT_PATTERN
                        s.Reserve(18);
                        if (!MatchText(s.m_pHead + s.m_nHeadIndex, "</DEFAULT-PATTERN"))
                        {
                            s.ThrowDifferentEndTag("DEFAULT-PATTERN");
                        }
                        s.m_nHeadIndex += 17;
                        if (s.m_pHead[s.m_nHeadIndex] == '>') { s.m_nHeadIndex++; } else { s.ScanCloseNormalTag(); }
                        #endregion
                    }
                }
                --s.m_nTagDepth;
                #endregion
                #region Howto endof_Contents_closetag empty
                // Only whitespace is skipped. The head is left on this element's end tag for the
                // caller to match.
                s.ScanWS();
                #endregion

            }
            else
            {
                #region Howto closetag of empty element
                s.ScanWS();
                #endregion
            }
            // Any child that was absent stays null in the returned object.
            return x;
        }
    }
}
