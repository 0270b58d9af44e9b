/*
 * Maps one XML element, with optional S and T attributes and two optional children, to an object
 * and back. ToXml writes the start tag, then each non-null child through that child's own ToXml,
 * then the end tag. FromXml opens a scanner on a string and hands it to hdz. hdz reads attributes
 * in any order, then reads children only in the fixed order GLOBAL-TIME-DOMAIN-REF then
 * VARIATION-POINT, moving the scanner's shared buffer index forward as it matches. Writing uses
 * the same child order.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAIN_REF_CONDITIONAL;
namespace ValreRex.ASLL
{
    public class GLOBAL_TIME_DOMAIN_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Property for XML element GLOBAL-TIME-DOMAIN-REF
        /// </summary>
        protected GLOBAL_TIME_DOMAIN_REF_CONDITIONALGLOBAL_TIME_DOMAIN_REF m_GLOBAL_TIME_DOMAIN_REF;

        /// <summary>
        /// Property for XML element VARIATION-POINT
        /// </summary>
        protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Get/Set property for XML element GLOBAL-TIME-DOMAIN-REF
        /// </summary>
        public GLOBAL_TIME_DOMAIN_REF_CONDITIONALGLOBAL_TIME_DOMAIN_REF GLOBAL_TIME_DOMAIN_REF
        {
            get { return m_GLOBAL_TIME_DOMAIN_REF; }
            set { m_GLOBAL_TIME_DOMAIN_REF = value; }
        }

        /// <summary>
        /// Get/Set property for XML element VARIATION-POINT
        /// </summary>
        public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Writes the whole element and then a CRLF, so each element written this way ends its own
        /// line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            DisposableCache.Track();
            BaseToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void BaseToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
                /// GLOBAL-TIME-DOMAIN-REF
                int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 34 + 12;
                // The reservation covers the fixed markup, sTag, and eight units per S or T
                // character. For example, an sTag of 34 characters, S null and T of 2 characters
                // gives 5+34+5+0+5+16+34+12 = 111.
                sbXml.CheckBufAndResize((uint)iLen);
                sbXml.Write('<');
                sbXml.Write(sTag);
                // xsi:type is written only when the caller's expected type name differs from this
                // element's own name, so the concrete type is recorded only where it is not
                // implied.
                if (sType != "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL")
                {
                    sbXml.Write(" xsi:type=\"GLOBAL-TIME-DOMAIN-REF-CONDITIONAL\"");
                }
                // S and T are written only when non-null, and their values pass through
                // WriteEscaped, unlike the tag name.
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
                sbXml.Write('>');
                sbXml.Write('\r', '\n');
                // Children are optional and are written in this order, which is the same order hdz
                // reads them in.
                if (m_GLOBAL_TIME_DOMAIN_REF != null)
                {
                    m_GLOBAL_TIME_DOMAIN_REF.ToXml(sbXml, "GLOBAL-TIME-DOMAIN-REF", "GLOBAL-TIME-DOMAIN-REF-CONDITIONALGLOBAL-TIME-DOMAIN-REF");
                }
                if (m_VARIATION_POINT != null)
                {
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }
                sbXml.WriteEndTag(sTag);
            }
        }

        /// <summary>
        /// Parses a string whose root element is expected to be GLOBAL-TIME-DOMAIN-REF-CONDITIONAL.
        /// The scanner is disposed when hdz returns or throws, and bScanEndTag is discarded.
        /// </summary>
        public static GLOBAL_TIME_DOMAIN_REF_CONDITIONAL FromXml(string sXml)
        {
            DisposableCache.Track();
            using (global::Native.XmlStreamScanner rd = new global::Native.XmlStreamScanner(sXml, "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return hdz(rd, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past the start tag name, and leaves the parent's closing
        /// tag for the caller. bScanEndTag is true when the start tag ended with a bare '&gt;', and
        /// otherwise is whatever ScanAttribsEnd returns. When it is false, no children are read.
        /// </summary>
        internal unsafe static GLOBAL_TIME_DOMAIN_REF_CONDITIONAL hdz(global::Native.XmlStreamScanner rd, out bool bScanEndTag)
        {
            ValreRex.ASLL.GLOBAL_TIME_DOMAIN_REF_CONDITIONAL obj = new ValreRex.ASLL.GLOBAL_TIME_DOMAIN_REF_CONDITIONAL();
            // These flags detect a repeated S or T attribute, which throws instead of overwriting
            // the first value.
            bool S_S = false;
            bool S_T = false;
            // Loop attributes with O-loop
            while (true)
            {
                /// Skip whitespaces
                rd.ScanBlanks();

                // Need 2+ chars in buffer
                rd.HaveChars(2);
                rd._curProp = "S";
                // The next two characters are compared, as one 32-bit read, against a constant. On
                // a match both characters are consumed before ScanAttribute reads the value.
                if ((*(uint*)&rd._bufptr[rd._bufi + 0]) == 0x3D0053U)
                {
                    rd._bufi += 2;
                    if (S_S) /// Double declaration of attribute - not allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error.SC_ATTRx2), "S", rd._curPos);
                    }
                    obj.m_S = rd.ScanAttribute();
                    S_S = true;
                }
                else
                {
                    rd._curProp = "T";
                    if ((*(uint*)&rd._bufptr[rd._bufi + 0]) == 0x3D0054U)
                    {
                        rd._bufi += 2;
                        if (S_T) /// Double declaration of attribute - not allowed
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error.SC_ATTRx2), "T", rd._curPos);
                        }
                        obj.m_T = rd.ScanAttribute();
                        S_T = true;
                    }
                    else
                    {
                        // Neither attribute matched. The loop stops at '>' or '/>'; otherwise
                        // IgnoreAttribute skips the unknown attribute and the tests run again.
                        if (rd._bufptr[rd._bufi + 0] == '>' || rd._bufptr[rd._bufi + 0] == '/' && rd._bufptr[rd._bufi + 1] == '>')
                        {
                            break;
                        }
                        else
                        {
                            /// Ignore unknown attributes
                            rd.IgnoreAttribute();
                            continue;
                        }
                    }
                }
            }
            // Resets _curProp, which was set before each attribute test.
            rd._curProp = null;
            /// Check "/>"
            bScanEndTag = true;
            // A bare '>' means children may follow, and it is consumed here.
            if (rd._bufptr[rd._bufi + 0] == '>') rd._bufi++;
            else
            {
                /// Check whitespace then ">"
                bScanEndTag = rd.ScanAttribsEnd();
            }
            if (bScanEndTag)
            {
                /// Skip whitespaces
                rd.ScanBlanks();

                // Each child attempt pushes its tag name onto _curOpenTags and pops it afterwards,
                // whether or not the child was present.
                rd._elementStack++;
                rd._curOpenTags[rd._elementStack] = "GLOBAL-TIME-DOMAIN-REF";
                // Need 24+ chars in buffer
                rd.HaveChars(24);
                // Each difference between a wide read and a constant is ORed into one value, which
                // is zero only if every chunk matches. The first two characters are also tested
                // singly, so most mismatches fail early. On a match, '<' and the name, 23
                // characters, are consumed.
                if (rd._bufptr[rd._bufi + 0] == '<' && rd._bufptr[rd._bufi + 1] == 'G' && ((*(long*)&rd._bufptr[rd._bufi + 1]) - 0x42004F004C0047L | (*(long*)&rd._bufptr[rd._bufi + 5]) - 0x54002D004C0041L | (*(long*)&rd._bufptr[rd._bufi + 9]) - 0x2D0045004D0049L | (*(long*)&rd._bufptr[rd._bufi + 13]) - 0x41004D004F0044L | (*(long*)&rd._bufptr[rd._bufi + 17]) - 0x52002D004E0049L | (uint)((*(uint*)&rd._bufptr[rd._bufi + 21]) - 0x460045U)) == 0 && rd.HasChars(23))
                {
                    rd._bufi += 23;
                    bool bScanEndTag1;
                    // If the child was not self-closed, its closing tag must follow. A mismatch
                    // goes to CheckClosingTag; then '</' and the name, 24 characters, are skipped
                    // and the final '>' or attribute end is checked.
                    obj.m_GLOBAL_TIME_DOMAIN_REF = ValreRex.ASLL.GLOBAL_TIME_DOMAIN_REF_CONDITIONALGLOBAL_TIME_DOMAIN_REF.hdy(rd, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        // Need 25+ chars in buffer
                        rd.HaveChars(25);
                        if ((((uint)(*(uint*)&rd._bufptr[rd._bufi + 0] - 0x2F003CU) | *(long*)&rd._bufptr[rd._bufi + 2] - 0x42004F004C0047L | *(long*)&rd._bufptr[rd._bufi + 6] - 0x54002D004C0041L | *(long*)&rd._bufptr[rd._bufi + 10] - 0x2D0045004D0049L | *(long*)&rd._bufptr[rd._bufi + 14] - 0x41004D004F0044L | *(long*)&rd._bufptr[rd._bufi + 18] - 0x52002D004E0049L | (uint)(*(uint*)&rd._bufptr[rd._bufi + 22] - 0x460045U)) != 0))
                        {
                            rd.CheckClosingTag("GLOBAL-TIME-DOMAIN-REF");
                        }
                        rd._bufi += 24;
                        if (rd._bufptr[rd._bufi + 0] == '>') rd._bufi++;
                        else rd.CheckAttribsEnd();
                    }
                }
                // VARIATION-POINT is tried only after GLOBAL-TIME-DOMAIN-REF, so a ref that
                // appears after it is not read by this method.
                rd._elementStack--;
                /// Skip whitespaces
                rd.ScanBlanks();
                rd._elementStack++;
                rd._curOpenTags[rd._elementStack] = "VARIATION-POINT";
                // Need 17+ chars in buffer
                rd.HaveChars(17);
                // The same pattern is used for VARIATION-POINT: 16 characters for '<' and the
                // name, and 17 for '</' and the name in the closing tag.
                if (rd._bufptr[rd._bufi + 0] == '<' && rd._bufptr[rd._bufi + 1] == 'V' && (((*(long*)&rd._bufptr[rd._bufi + 1]) - 0x49005200410056L) | (*(long*)&rd._bufptr[rd._bufi + 5]) - 0x4F004900540041L | (*(long*)&rd._bufptr[rd._bufi + 9]) - 0x4F0050002D004EL | (uint)((*(uint*)&rd._bufptr[rd._bufi + 13]) - 0x4E0049U) | (uint)(rd._bufptr[rd._bufi + 15] - 'T')) == 0 && rd.HasChars(16))
                {
                    rd._bufi += 16;
                    bool bScanEndTag2;
                    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(rd, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // Need 18+ chars in buffer
                        rd.HaveChars(18);
                        if ((((uint)(*(uint*)&rd._bufptr[rd._bufi + 0] - 0x2F003CU) | *(long*)&rd._bufptr[rd._bufi + 2] - 0x49005200410056L | *(long*)&rd._bufptr[rd._bufi + 6] - 0x4F004900540041L | *(long*)&rd._bufptr[rd._bufi + 10] - 0x4F0050002D004EL | (uint)(*(uint*)&rd._bufptr[rd._bufi + 14] - 0x4E0049U) | (uint)(rd._bufptr[rd._bufi + 16] - 'T')) != 0))
                        {
                            rd.CheckClosingTag("VARIATION-POINT");
                        }
                        rd._bufi += 17;
                        if (rd._bufptr[rd._bufi + 0] == '>') rd._bufi++;
                        else rd.CheckAttribsEnd();
                    }
                }
                rd._elementStack--;
                /// Skip whitespaces
                rd.ScanBlanks();
            }
            else
            {
                /// Skip whitespaces
                rd.ScanBlanks();
            }
            // The returned object keeps null for any attribute or child that was absent.
            return obj;
        }
    }
}
