/*
 * Maps a DIAGNOSTIC-DENOMINATOR-CONDITION-ENUM element to and from an object holding one
 * enumerated value in m_Value along with the S and T attributes. The writer side reserves space,
 * emits the start tag with an xsi:type when needed, writes S and T if present, writes the value
 * text from Values, and closes the element. The reader side scans attributes through raw pointer
 * compares, throws on repeated S or T, skips unknown attributes, and reads the value text only
 * when a body exists. Each public entry point calls VToolbox.INSTANCE.require() first.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM : ARObjectBase
    {
        protected DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM__SIMPLE m_Value;

        public DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM__SIMPLE Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// ToXmlInner writes the element without a trailing newline, and this method adds the CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iLength;

            // The length passed to SetLength adds fixed parts, the tag length, and 8 per character
            // of m_S and m_T. With sTag "COND" (4), m_S "ab" (2) and m_T "c" (1):
            // 5+4+5+16+5+8+37+12 = 92.
            iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 37 + 12;
            sbXml.SetLength((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (sType != "DIAGNOSTIC-DENOMINATOR-CONDITION-ENUM")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-DENOMINATOR-CONDITION-ENUM\"");
            }
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteAttrValue(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAttrValue(m_T);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // Values 0 through 4 are written as text. Higher values leave the element empty.
            if ((int)m_Value < 5)
            {
                sbXml.WriteValue(Values[(int)m_Value]);
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStreamReader parser = new XmlStreamReader(sXml, "DIAGNOSTIC-DENOMINATOR-CONDITION-ENUM", false))
            {
                // The body flag from the inner parse is not used by this overload.
                return FromXml(parser, out bool __b);
            }
        }

        /// <summary>
        /// Reads from inside the start tag up to just past the body's trailing blanks and does not
        /// consume the end tag. bScanEndTag is true after a plain '&gt;', otherwise it takes the
        /// value returned by ScanEndOfStartTag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM FromXml(XmlStreamReader parser, out bool bScanEndTag)
        {
            // Comparing both characters through a single uint works because each constant holds
            // the letter in its low half and '=' in its high half.
            const uint cS = 'S' | ('=' << 16);
            const uint cT = 'T' | ('=' << 16);

            DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM pAUTOSAR = new DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM();
            bool first_S = false, first_T = false;

            while (true)
            {
                parser.ScanBlanks();
                // The 2 covers the two-character reads that follow.
                parser.SetLength(2);

                parser.m_sDbg = "S";
                if (*(uint*)(parser.pBuffer + parser.iPos) == cS)
                {
                    parser.iPos += 2;
                    if (first_S)
                    {
                        throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "S", parser.m_sTag);
                    }
                    pAUTOSAR.m_S = parser.ScanStringAttrValue();
                    first_S = true;
                }
                else
                {
                    parser.m_sDbg = "T";
                    if (*(uint*)(parser.pBuffer + parser.iPos) == cT)
                    {
                        parser.iPos += 2;
                        if (first_T)
                        {
                            // A second T attribute throws DOUBLE_ATTRIBUTE rather than replacing
                            // the first one.
                            throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "T", parser.m_sTag);
                        }
                        pAUTOSAR.m_T = parser.ScanStringAttrValue();
                        first_T = true;
                    }
                    else
                    {
                        // Reaching '>' or '/>' ends attribute scanning. Other text is skipped by
                        // PassUnknownAttr.
                        if ((*(ushort*)(parser.pBuffer + parser.iPos)) == '>' ||
                         ((*(ushort*)(parser.pBuffer + parser.iPos)) == '/' && (*(ushort*)(parser.pBuffer + parser.iPos + 1)) == '>'))
                        {
                            break;
                        }
                        else
                        {
                            parser.PassUnknownAttr();
                        }
                    }
                }
            }

            parser.m_sDbg = null;
            bScanEndTag = true;
            if ((*(ushort*)(parser.pBuffer + parser.iPos)) == '>')
            {
                parser.iPos++;
            }
            else
            {
                bScanEndTag = parser.ScanEndOfStartTag();
            }

            // The enum text is read only when a body follows. A self-closing element keeps the
            // zero value in m_Value.
            if (bScanEndTag)
            {
                parser.ScanBlanks();
                pAUTOSAR.m_Value = (DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM__SIMPLE)parser.ScanEnumValue(Values);
                parser.ScanBlanks();
            }
            else
            {
                parser.ScanBlanks();
            }
            return pAUTOSAR;
        }
    }
}
