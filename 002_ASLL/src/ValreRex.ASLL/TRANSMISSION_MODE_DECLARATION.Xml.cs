/*
 * Converts a TRANSMISSION-MODE-DECLARATION XML element to and from an object with optional S and T
 * attributes and five optional child elements. WriteElement writes the start tag and its
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps a string
 * in a scanner and passes it to Scan. Scan reads the attributes in any order, then reads the
 * children strictly in the order the writer emits them. Each child's own Scan advances the same
 * shared scanner position, depth and path before control returns here.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSMISSION_MODE_DECLARATION_Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TRANSMISSION_MODE_DECLARATION : ARObjectBase
    {
        /// <summary>
        /// Each child field is null when its element is absent: WriteElement skips null fields, and
        /// Scan leaves a field null when its element is not found at the expected point.
        /// </summary>
        protected TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS m_MODE_DRIVEN_FALSE_CONDITIONS;
        protected TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_TRUE_CONDITIONS m_MODE_DRIVEN_TRUE_CONDITIONS;
        protected TRANSMISSION_MODE_DECLARATIONTRANSMISSION_MODE_CONDITIONS m_TRANSMISSION_MODE_CONDITIONS;
        protected TRANSMISSION_MODE_TIMING m_TRANSMISSION_MODE_FALSE_TIMING;
        protected TRANSMISSION_MODE_TIMING m_TRANSMISSION_MODE_TRUE_TIMING;

        public TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS MODE_DRIVEN_FALSE_CONDITIONS
        {
            get
            {
                return m_MODE_DRIVEN_FALSE_CONDITIONS;
            }

            set
            {
                m_MODE_DRIVEN_FALSE_CONDITIONS = value;
            }
        }

        public TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_TRUE_CONDITIONS MODE_DRIVEN_TRUE_CONDITIONS
        {
            get
            {
                return m_MODE_DRIVEN_TRUE_CONDITIONS;
            }

            set
            {
                m_MODE_DRIVEN_TRUE_CONDITIONS = value;
            }
        }

        public TRANSMISSION_MODE_DECLARATIONTRANSMISSION_MODE_CONDITIONS TRANSMISSION_MODE_CONDITIONS
        {
            get
            {
                return m_TRANSMISSION_MODE_CONDITIONS;
            }

            set
            {
                m_TRANSMISSION_MODE_CONDITIONS = value;
            }
        }

        public TRANSMISSION_MODE_TIMING TRANSMISSION_MODE_FALSE_TIMING
        {
            get
            {
                return m_TRANSMISSION_MODE_FALSE_TIMING;
            }

            set
            {
                m_TRANSMISSION_MODE_FALSE_TIMING = value;
            }
        }

        public TRANSMISSION_MODE_TIMING TRANSMISSION_MODE_TRUE_TIMING
        {
            get
            {
                return m_TRANSMISSION_MODE_TRUE_TIMING;
            }

            set
            {
                m_TRANSMISSION_MODE_TRUE_TIMING = value;
            }
        }

        /// <summary>
        /// Same output as WriteElement plus a trailing CRLF after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This reserves buffer space for the start tag only, allowing eight output characters
            // per attribute character so that escaped S and T values fit. Children are written
            // afterwards and are not counted. Example: sTag "X", S "ab", T null gives
            // 5+1+5+16+5+0+29+12 = 73.
            int nCapacity = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 29 + 12;
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type; passing "TRANSMISSION-MODE-DECLARATION" leaves it out.
            if (sType != "TRANSMISSION-MODE-DECLARATION") sbXml.Write(" xsi:type=\"TRANSMISSION-MODE-DECLARATION\"");
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            // The start tag is always closed with '>' and CRLF, so an element with no children is
            // written as a start tag followed by an end tag, never as "/>".
            sbXml.Write('>', '\r', '\n');
            // This order must match the order in Scan, which looks for each child once, in
            // sequence, and never goes back.
            if (m_MODE_DRIVEN_FALSE_CONDITIONS != null) m_MODE_DRIVEN_FALSE_CONDITIONS.ToXml(sbXml, "MODE-DRIVEN-FALSE-CONDITIONS");
            if (m_MODE_DRIVEN_TRUE_CONDITIONS != null) m_MODE_DRIVEN_TRUE_CONDITIONS.ToXml(sbXml, "MODE-DRIVEN-TRUE-CONDITIONS");
            if (m_TRANSMISSION_MODE_CONDITIONS != null) m_TRANSMISSION_MODE_CONDITIONS.ToXml(sbXml, "TRANSMISSION-MODE-CONDITIONS");
            // The two timing children share one type, so the type name is passed as the expected
            // type and no xsi:type is added to them.
            if (m_TRANSMISSION_MODE_FALSE_TIMING != null) m_TRANSMISSION_MODE_FALSE_TIMING.ToXml(sbXml, "TRANSMISSION-MODE-FALSE-TIMING", "TRANSMISSION-MODE-TIMING");
            if (m_TRANSMISSION_MODE_TRUE_TIMING != null) m_TRANSMISSION_MODE_TRUE_TIMING.ToXml(sbXml, "TRANSMISSION-MODE-TRUE-TIMING", "TRANSMISSION-MODE-TIMING");
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The end-tag flag from Scan is discarded, and the scanner is disposed when the using
        /// block ends.
        /// </summary>
        public static TRANSMISSION_MODE_DECLARATION FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "TRANSMISSION-MODE-DECLARATION", false))
            {
                return Scan(s, out _);
            }
        }

        /// <summary>
        /// Compares characters at the current position without advancing it. The comparison reads
        /// CharBuffer directly, so the caller must first call CheckAvailable for at least
        /// sText.Length characters.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, string sText)
        {
            for (int i = 0; i < sText.Length; ++i)
            {
                if (s.CharBuffer[s.m_p + (uint)i] != sText[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Expects the position to be just after the element name inside the start tag. When
        /// bScanEndTag comes back true, the children have been read and the caller must consume
        /// this element's end tag.
        /// </summary>
        internal static unsafe TRANSMISSION_MODE_DECLARATION Scan(XmlScanner s, out bool bScanEndTag)
        {
            TRANSMISSION_MODE_DECLARATION v = new TRANSMISSION_MODE_DECLARATION();
            // These flags make a repeated S or T attribute throw Error29 instead of overwriting
            // the first value.
            bool bHaveS = false, bHaveT = false;
            while (true)
            {
                s.SkipWhiteSpace();
                // Two characters are needed to test for "S=" or "T=".
                s.CheckAvailable(2);
                // m_arg holds the name of the attribute being tested and is reset to null once the
                // attribute loop ends.
                s.m_arg = "S";
                if (s.CharBuffer[s.m_p] == 'S' && s.CharBuffer[s.m_p + 1] == '=')
                {
                    s.m_p += 2;
                    if (bHaveS) throw new XmlScanException(Error.Error29, "S", s.m_sFile);
                    v.m_S = s.ScanName();
                    bHaveS = true;
                    continue;
                }
                s.m_arg = "T";
                if (s.CharBuffer[s.m_p] == 'T' && s.CharBuffer[s.m_p + 1] == '=')
                {
                    s.m_p += 2;
                    if (bHaveT) throw new XmlScanException(Error.Error29, "T", s.m_sFile);
                    v.m_T = s.ScanName();
                    bHaveT = true;
                    continue;
                }
                // The loop ends at '>' or "/>". Any other text, such as an attribute other than S
                // or T, is handed to ScanGarbage and the loop tries again.
                if (s.CharBuffer[s.m_p] == '>' || s.CharBuffer[s.m_p] == '/' && s.CharBuffer[s.m_p + 1] == '>')
                {
                    break;
                }
                s.ScanGarbage();
            }
            s.m_arg = null;
            bScanEndTag = true;
            // A plain '>' is consumed here. The "/>" form is left to TryScanTagEnd2, whose result
            // decides whether children and an end tag are scanned.
            if (s.CharBuffer[s.m_p] == '>')
            {
                ++s.m_p;
            }
            else
            {
                bScanEndTag = s.TryScanTagEnd2();
            }
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // For each child, the depth is raised and the child's name is stored in m_asPath
                // at that depth before the test. The depth is lowered again whether or not the
                // child was found.
                s.m_nDepth++;
                s.m_asPath[s.m_nDepth] = "MODE-DRIVEN-FALSE-CONDITIONS";
                // 30 is the 29 characters of "<MODE-DRIVEN-FALSE-CONDITIONS" plus one more, the
                // character IsTagNameEnd(29) checks.
                s.CheckAvailable(30);
                // IsTagNameEnd rejects a longer tag name that merely starts with this text.
                if (IsAt(s, "<MODE-DRIVEN-FALSE-CONDITIONS") && s.IsTagNameEnd(29u))
                {
                    s.m_p += 29;
                    bool bScanEndTag2;
                    v.m_MODE_DRIVEN_FALSE_CONDITIONS = TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // 31 is the 30 characters of "</MODE-DRIVEN-FALSE-CONDITIONS" plus one for
                        // the '>' read just after them.
                        s.CheckAvailable(31);
                        // Any other end tag at this point fails through FailExpectedEndTagName. If
                        // the name matches but '>' does not follow directly, ScanGarbageEndTag
                        // handles the rest of the tag.
                        if (!IsAt(s, "</MODE-DRIVEN-FALSE-CONDITIONS")) s.FailExpectedEndTagName("MODE-DRIVEN-FALSE-CONDITIONS");
                        s.m_p += 30;
                        if (s.CharBuffer[s.m_p] == '>') ++s.m_p; else s.ScanGarbageEndTag();
                    }
                }
                s.m_nDepth--;
                s.SkipWhiteSpace();
                s.m_nDepth++;
                s.m_asPath[s.m_nDepth] = "MODE-DRIVEN-TRUE-CONDITIONS";
                s.CheckAvailable(29);
                if (IsAt(s, "<MODE-DRIVEN-TRUE-CONDITIONS") && s.IsTagNameEnd(28u))
                {
                    s.m_p += 28;
                    bool bScanEndTag2;
                    v.m_MODE_DRIVEN_TRUE_CONDITIONS = TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_TRUE_CONDITIONS.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CheckAvailable(30);
                        if (!IsAt(s, "</MODE-DRIVEN-TRUE-CONDITIONS")) s.FailExpectedEndTagName("MODE-DRIVEN-TRUE-CONDITIONS");
                        s.m_p += 29;
                        if (s.CharBuffer[s.m_p] == '>') ++s.m_p; else s.ScanGarbageEndTag();
                    }
                }
                s.m_nDepth--;
                s.SkipWhiteSpace();
                s.m_nDepth++;
                s.m_asPath[s.m_nDepth] = "TRANSMISSION-MODE-CONDITIONS";
                s.CheckAvailable(30);
                if (IsAt(s, "<TRANSMISSION-MODE-CONDITIONS") && s.IsTagNameEnd(29u))
                {
                    s.m_p += 29;
                    bool bScanEndTag2;
                    v.m_TRANSMISSION_MODE_CONDITIONS = TRANSMISSION_MODE_DECLARATIONTRANSMISSION_MODE_CONDITIONS.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CheckAvailable(31);
                        if (!IsAt(s, "</TRANSMISSION-MODE-CONDITIONS")) s.FailExpectedEndTagName("TRANSMISSION-MODE-CONDITIONS");
                        s.m_p += 30;
                        if (s.CharBuffer[s.m_p] == '>') ++s.m_p; else s.ScanGarbageEndTag();
                    }
                }
                s.m_nDepth--;
                s.SkipWhiteSpace();
                s.m_nDepth++;
                s.m_asPath[s.m_nDepth] = "TRANSMISSION-MODE-FALSE-TIMING";
                s.CheckAvailable(32);
                if (IsAt(s, "<TRANSMISSION-MODE-FALSE-TIMING") && s.IsTagNameEnd(31u))
                {
                    s.m_p += 31;
                    bool bScanEndTag2;
                    // Both timing children are read with TRANSMISSION_MODE_TIMING.Scan and differ
                    // only in their tag names and lengths.
                    v.m_TRANSMISSION_MODE_FALSE_TIMING = TRANSMISSION_MODE_TIMING.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CheckAvailable(33);
                        if (!IsAt(s, "</TRANSMISSION-MODE-FALSE-TIMING")) s.FailExpectedEndTagName("TRANSMISSION-MODE-FALSE-TIMING");
                        s.m_p += 32;
                        if (s.CharBuffer[s.m_p] == '>') ++s.m_p; else s.ScanGarbageEndTag();
                    }
                }
                s.m_nDepth--;
                s.SkipWhiteSpace();
                s.m_nDepth++;
                s.m_asPath[s.m_nDepth] = "TRANSMISSION-MODE-TRUE-TIMING";
                s.CheckAvailable(31);
                if (IsAt(s, "<TRANSMISSION-MODE-TRUE-TIMING") && s.IsTagNameEnd(30u))
                {
                    s.m_p += 30;
                    bool bScanEndTag2;
                    v.m_TRANSMISSION_MODE_TRUE_TIMING = TRANSMISSION_MODE_TIMING.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CheckAvailable(32);
                        if (!IsAt(s, "</TRANSMISSION-MODE-TRUE-TIMING")) s.FailExpectedEndTagName("TRANSMISSION-MODE-TRUE-TIMING");
                        s.m_p += 31;
                        if (s.CharBuffer[s.m_p] == '>') ++s.m_p; else s.ScanGarbageEndTag();
                    }
                }
                s.m_nDepth--;
                s.SkipWhiteSpace();
            }
            else
            {
                // A self-closing start tag has no content, so no children are looked for.
                s.SkipWhiteSpace();
            }
            // A child out of order is not an error here: if TRUE-TIMING comes before FALSE-TIMING,
            // the FALSE-TIMING test fails, TRUE-TIMING is read, and FALSE-TIMING is left unread
            // for the caller.
            return v;
        }

        /// <summary>
        /// All child fields start as null, which the writer treats as absent.
        /// </summary>
        public TRANSMISSION_MODE_DECLARATION()
        {
        }
    }
}
