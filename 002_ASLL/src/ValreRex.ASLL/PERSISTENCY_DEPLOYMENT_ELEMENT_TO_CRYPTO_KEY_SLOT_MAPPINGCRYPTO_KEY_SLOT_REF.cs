/*
 * Serializes one reference element to XML and parses it back. The element has an enum DEST
 * attribute, several optional string attributes and string text content. ToXml delegates to the
 * internal writer. The writer reserves buffer space, then writes the start tag, DEST, each
 * optional attribute that is not null, the text and the end tag. FromXml opens a scanner on the
 * input and passes it to ScanXml. ScanXml reads the attributes in any order until the start tag
 * closes, requires DEST, and then reads the element content into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF : ARRefBase
    {
        /// <summary>
        /// Backing field for DEST. ScanXml sets it by casting the result of ScanXmlEnum(c.e.fw),
        /// and the writer emits it on every call.
        /// </summary>
        protected CRYPTO_KEY_SLOT__SUBTYPES_ENUM m_DEST;
        public CRYPTO_KEY_SLOT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Text content of the element. It stays null when ScanXml finds no content to read, which
        /// happens when bScanEndTag ends up false.
        /// </summary>
        protected string m_Value;
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// The CR LF pair is appended after the end tag, so elements written one after another are
        /// separated by a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.Append((Char)0x0D, (Char)0x0A);
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the buffer. Each non-null optional attribute adds its length times
            // 8. With sTag "CRYPTO-KEY-SLOT-REF" (19 chars) and all five attributes null, the sum
            // is 5+19+8+15+5+5+8+19+9+76+12 = 181. A 3-character S would add 24 more.
            int iCapacity = 5 + sTag.Length + 8 + 15 + 5 + (m_S == null ? 0 : m_S.Length) * 8 + 5 + (m_T == null ? 0 : m_T.Length) * 8 + 8 + (m_BASE == null ? 0 : m_BASE.Length) * 8 + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length) * 8 + 9 + (m_INDEX == null ? 0 : m_INDEX.Length) * 8 + 76 + 12;
            sbXml.IncreaseCapacity((uint)iCapacity);
            sbXml.Append((Char)'<'); sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != @"PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF")
                sbXml.Append(@" xsi:type=""PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF""");
            sbXml.Append(@" DEST=""");
            {
                // Only ids below 1 take text from c.e.fw. For any other id, DEST is written with
                // an empty value, DEST="".
                int id = (int)m_DEST;
                if (id < 1)
                    sbXml.Append(c.e.fw[id]);
            }
            sbXml.Append((Char)'"');
            // Each optional attribute is written only when its field is not null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendAndConvert(m_S);
                sbXml.Append((Char)'"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendAndConvert(m_T);
                sbXml.Append((Char)'"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(@" BASE=""");
                sbXml.AppendAndConvert(m_BASE);
                sbXml.Append((Char)'"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                sbXml.AppendAndConvert(m_BLUEPRINT_VALUE);
                sbXml.Append((Char)'"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(@" INDEX=""");
                sbXml.AppendAndConvert(m_INDEX);
                sbXml.Append((Char)'"');
            }
            sbXml.Append((Char)'>');
            // The start tag is always closed with '>' and an end tag follows. So even a null Value
            // produces an open/close pair rather than a self-closing tag.
            if (m_Value != null)
            {
                sbXml.AppendAndConvert(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is created for the CRYPTO-KEY-SLOT-REF element and disposed once ScanXml
            // returns. The end-tag flag from ScanXml is discarded here.
            using (var scannedXml = new XmlScanner(sXml, @"CRYPTO-KEY-SLOT-REF", false))
            {
                bool bScanEndTag;
                return ScanXml(scannedXml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares sText character by character with the input at p and stops at the first
        /// mismatch. Each tested text ends in '='. For example, "S=" does not match "SX=" because
        /// the check fails at index 1 where 'X' is not '='.
        /// </summary>
        private static unsafe bool MatchesAttribute(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Expects the scanner to be positioned at the attributes of a start tag. Each loop pass
        /// skips whitespace, tries each known attribute name in turn, and restarts after a match.
        /// </summary>
        internal unsafe static PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF ScanXml(XmlScanner scannedXml, out bool bScanEndTag)
        {
            PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF __this = new PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF();
            // One flag per attribute. The flags catch repeats and let DEST be enforced as required
            // after the loop.
            bool bScannedDEST = false;
            bool bScannedS = false;
            bool bScannedT = false;
            bool bScannedBASE = false;
            bool bScannedBLUEPRINT_VALUE = false;
            bool bScannedINDEX = false;
            for (; ; )
            {
                scannedXml.SkipWhiteSpaces();

                scannedXml.ScanAndReserveXmlBuilder(16);

                // CurrentTag names the attribute being tested. It is cleared once the loop ends.
                scannedXml.CurrentTag = "DEST";
                if (MatchesAttribute(scannedXml.File + scannedXml.Position, "DEST="))
                {
                    // Advances past the 5 characters of "DEST=" so that ScanXmlEnum starts right
                    // after the equals sign.
                    scannedXml.Position += 5;
                    // The name has already been consumed when this check runs, so the exception is
                    // raised on the second DEST.
                    if (bScannedDEST)
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "DEST", scannedXml.sXml);
                    __this.m_DEST = (CRYPTO_KEY_SLOT__SUBTYPES_ENUM)scannedXml.ScanXmlEnum(c.e.fw);
                    bScannedDEST = true;
                    continue;
                }

                scannedXml.CurrentTag = "S";
                if (MatchesAttribute(scannedXml.File + scannedXml.Position, "S="))
                {
                    scannedXml.Position += 2;
                    if (bScannedS)
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "S", scannedXml.sXml);
                    __this.m_S = scannedXml.ScanXmlString();
                    bScannedS = true;
                    continue;
                }

                scannedXml.CurrentTag = "T";
                if (MatchesAttribute(scannedXml.File + scannedXml.Position, "T="))
                {
                    scannedXml.Position += 2;
                    if (bScannedT)
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "T", scannedXml.sXml);
                    __this.m_T = scannedXml.ScanXmlString();
                    bScannedT = true;
                    continue;
                }

                scannedXml.CurrentTag = "BASE";
                if (MatchesAttribute(scannedXml.File + scannedXml.Position, "BASE="))
                {
                    scannedXml.Position += 5;
                    if (bScannedBASE)
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "BASE", scannedXml.sXml);
                    __this.m_BASE = scannedXml.ScanXmlString();
                    bScannedBASE = true;
                    continue;
                }

                scannedXml.CurrentTag = "BLUEPRINT-VALUE";
                if (MatchesAttribute(scannedXml.File + scannedXml.Position, "BLUEPRINT-VALUE="))
                {
                    // 16 is the length of "BLUEPRINT-VALUE=", so the value scan starts right after
                    // the equals sign.
                    scannedXml.Position += 16;
                    if (bScannedBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "BLUEPRINT-VALUE", scannedXml.sXml);
                    __this.m_BLUEPRINT_VALUE = scannedXml.ScanXmlString();
                    bScannedBLUEPRINT_VALUE = true;
                    continue;
                }

                scannedXml.CurrentTag = "INDEX";
                if (MatchesAttribute(scannedXml.File + scannedXml.Position, "INDEX="))
                {
                    scannedXml.Position += 6;
                    if (bScannedINDEX)
                        throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "INDEX", scannedXml.sXml);
                    __this.m_INDEX = scannedXml.ScanXmlString();
                    bScannedINDEX = true;
                    continue;
                }

                // Reaching here means no known name matched. The loop exits only at '>' or '/>'.
                // Any other attribute is passed to ScanXmlAnyAttribute and nothing from it is
                // stored in __this.
                char* p = scannedXml.File + scannedXml.Position;
                if (p[0] == '>' ||
                   (p[0] == '/' && p[1] == '>'))
                    break;
                scannedXml.ScanXmlAnyAttribute();
            };
            scannedXml.CurrentTag = null;

            // DEST is the one required attribute. A start tag without it fails and the error names
            // the element type.
            if (!bScannedDEST)
                throw new XmlScanException(Error.ATTRIBUTE_NOT_FOUND, "PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF", scannedXml.sXml);

            bScanEndTag = true;
            // A plain '>' is consumed and means content follows. Otherwise ScanAndNotProcessXmlAny
            // decides whether there is content to read.
            if (scannedXml.File[scannedXml.Position] == '>')
                scannedXml.Position++;
            else bScanEndTag = scannedXml.ScanAndNotProcessXmlAny();
            if (bScanEndTag)
            {
                string _Value;
                {
                    // Value is built from the ScanXmlAny result followed by the
                    // ScanXmlElementString result.
                    string s = scannedXml.ScanXmlAny();
                    _Value = s + scannedXml.ScanXmlElementString();
                }
                __this.m_Value = _Value;
                scannedXml.SkipWhiteSpaces();
            }
            else scannedXml.SkipWhiteSpaces();

            return __this;
        }
    }
}
