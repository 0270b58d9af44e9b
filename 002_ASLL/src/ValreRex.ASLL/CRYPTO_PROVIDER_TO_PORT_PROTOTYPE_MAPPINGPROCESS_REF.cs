/*
 * Writes and parses one XML reference element that carries a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value between its
 * tags. ToXml and ToXmlInternal write the start tag, its attributes, the escaped value and the end
 * tag into an XmlStreamWriter. FromXml wraps a string in a scanner and hands it to
 * FromXmlInternal, which reads attributes in any order until the start tag closes and then reads
 * the text content. The writer and the parser fill and read the same instance fields, so
 * attributes are written back under the names they were parsed from.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF : ARRefBase
    {
        /// <summary>
        /// Written through PROCESS__SUBTYPES_ENUMExtensionMethods.xmlNames and parsed through the
        /// same table, so its integer value doubles as an index into that table.
        /// </summary>
        protected PROCESS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags; it stays null when the parsed element was
        /// self-closing, and when null nothing is written between the tags.
        /// </summary>
        protected String m_Value;
        public PROCESS__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public String Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Adds a CR LF after the element; ToXmlInternal writes the same element without the line
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            this.ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Upper estimate of the output length that reserves eight characters per character of
            // each attribute string. For example, with sTag "PROCESS-REF" (11 characters) and all
            // strings null, the sum is 5+11+8+7+5+5+8+19+9+52+12 = 141.
            var iLength = 5 /* <*/ + sTag.Length
                + 8 /* xsi:type*/ + 7 /* "UINT8"*/
                + 5 + (null == m_S ? 0 : (m_S.Length * 8)) /* <S>*/
                + 5 + (null == m_T ? 0 : (m_T.Length * 8)) /* <T>*/
                + 8 + (null == m_BASE ? 0 : (m_BASE.Length * 8)) /* <BASE>*/
                + 19 + (null == m_BLUEPRINT_VALUE ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) /* <BLUEPRINT-VALUE>*/
                + 9 + (null == m_INDEX ? 0 : (m_INDEX.Length * 8)) /* <INDEX>*/
                + 52 + 12 /* </>*/;

            // Reserving the estimate before appending lets the writer grow once rather than on
            // each Append.
            sbXml.EnsureCapacity((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's type name.
            if (sType != "CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF")
            {
                sbXml.Append(" xsi:type=\"CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF\"");
            }

            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.Append(PROCESS__SUBTYPES_ENUMExtensionMethods.xmlNames[(int)m_DEST]);
            }

            sbXml.Append('"');
            // S
            if (null != m_S)
            {
                // Each optional attribute is written only when its field is non-null and is
                // escaped, so an empty string still yields an attribute with empty quotes.
                sbXml.Append(" S=\"");
                sbXml.AppendXmlEscaped(m_S);
                sbXml.Append('"');
            }
            // T
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlEscaped(m_T);
                sbXml.Append('"');
            }
            // BASE
            if (null != m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlEscaped(m_BASE);
                sbXml.Append('"');
            }
            // BLUEPRINT-VALUE
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            // INDEX
            if (null != m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (null != m_Value)
            {
                sbXml.AppendXmlEscaped(m_Value);
            }
            // The end tag repeats sTag, so the element closes with the same name it opened with.
            sbXml.AppendXmlEscapedEndTag(sTag);
        }
        public new static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF FromXml(String sXml)
        {
            // The using block disposes the scanner even when parsing throws; bScanEndTag is not
            // needed at top level and is discarded.
            using (XmlScanner scanner = new XmlScanner(sXml, "PROCESS-REF", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(scanner, out bScanEndTag);
            }
        }

        // Compares the characters at the current scan position with the given constant
        private static unsafe bool ScanConstant(XmlScanner scanner, String sConstant)
        {
            // There is no bounds check here; this relies on EnsureDataAvailableOrEnd having
            // buffered enough characters for the longest constant.
            char* pScan = scanner.ScanBuffer + scanner.ScanPosition;
            for (var i = 0; i < sConstant.Length; ++i)
            {
                if (pScan[i] != sConstant[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal new static unsafe CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF FromXmlInternal(XmlScanner scanner, out bool bScanEndTag)
        {
            var instance = new CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF();

            // One flag per attribute lets a second occurrence of the same attribute throw
            // XmlScanOccurrence instead of silently replacing the first value.
            var destReceived = false;
            var sReceived = false;
            var tReceived = false;
            var baseReceived = false;
            var blueprint_valueReceived = false;
            var indexReceived = false;

            while (true)
            {
                scanner.SkipWhitespace();
                // Sixteen is the length of "BLUEPRINT-VALUE=", the longest constant compared in
                // this loop.
                scanner.EnsureDataAvailableOrEnd(16);

                // Records the attribute currently being tried before each comparison; it is reset
                // to null once the loop ends.
                scanner.CurrentScanPosition = "DEST";
                if (ScanConstant(scanner, "DEST="))
                {
                    // Moves past the name and '=' (5 characters for "DEST=") so that ScanEnumValue
                    // starts at the quoted value.
                    scanner.ScanPosition += 5u;
                    if (destReceived) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlScanOccurrence, "DEST", scanner.FileName);
                    instance.m_DEST = (PROCESS__SUBTYPES_ENUM)scanner.ScanEnumValue(PROCESS__SUBTYPES_ENUMExtensionMethods.xmlNames);
                    destReceived = true;
                    continue;
                }

                scanner.CurrentScanPosition = "S";
                if (ScanConstant(scanner, "S="))
                {
                    // Matching "S=" with the '=' included keeps an attribute that merely begins
                    // with S from being taken as S.
                    scanner.ScanPosition += 2u;
                    if (sReceived) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlScanOccurrence, "S", scanner.FileName);
                    instance.m_S = scanner.ScanXmlEscapedString();
                    sReceived = true;
                    continue;
                }

                scanner.CurrentScanPosition = "T";
                if (ScanConstant(scanner, "T="))
                {
                    scanner.ScanPosition += 2u;
                    if (tReceived) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlScanOccurrence, "T", scanner.FileName);
                    instance.m_T = scanner.ScanXmlEscapedString();
                    tReceived = true;
                    continue;
                }

                scanner.CurrentScanPosition = "BASE";
                if (ScanConstant(scanner, "BASE="))
                {
                    scanner.ScanPosition += 5u;
                    if (baseReceived) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlScanOccurrence, "BASE", scanner.FileName);
                    instance.m_BASE = scanner.ScanXmlEscapedString();
                    baseReceived = true;
                    continue;
                }

                scanner.CurrentScanPosition = "BLUEPRINT-VALUE";
                if (ScanConstant(scanner, "BLUEPRINT-VALUE="))
                {
                    scanner.ScanPosition += 16u;
                    if (blueprint_valueReceived) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlScanOccurrence, "BLUEPRINT-VALUE", scanner.FileName);
                    instance.m_BLUEPRINT_VALUE = scanner.ScanXmlEscapedString();
                    blueprint_valueReceived = true;
                    continue;
                }

                scanner.CurrentScanPosition = "INDEX";
                if (ScanConstant(scanner, "INDEX="))
                {
                    scanner.ScanPosition += 6u;
                    if (indexReceived) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlScanOccurrence, "INDEX", scanner.FileName);
                    instance.m_INDEX = scanner.ScanXmlEscapedString();
                    indexReceived = true;
                    continue;
                }

                // End tag of type reference scanned?
                if (ScanConstant(scanner, ">") || ScanConstant(scanner, "/>"))
                {
                    // Stops at either '>' or "/>" without consuming it, so the code after the loop
                    // can tell the two forms apart.
                    break;
                }


                // Unknown attribute is just skipped silently
                scanner.SkipAttribute();
            }

            scanner.CurrentScanPosition = null;

            // DEST is the only attribute required; a missing DEST throws XmlScanTagMissing even
            // when all the others were read.
            if (false == destReceived) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlScanTagMissing, "CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF", scanner.FileName);

            bScanEndTag = true; // Assuming it, not verified
            // A plain '>' means content and an end tag follow, so bScanEndTag stays true and only
            // that one character is consumed.
            if (ScanConstant(scanner, ">"))
            {
                ++scanner.ScanPosition;
            }
            else
            {
                // For "/>", SkipSlashEndOfTag decides bScanEndTag, which is also returned to the
                // caller through the out parameter.
                bScanEndTag = scanner.SkipSlashEndOfTag(); // Skip tail end of Type-Tag
            }

            if (bScanEndTag)
            {
                var sValue = scanner.ScanNonTagChars();
                // The value is the non-tag characters concatenated with whatever ScanEndTag
                // returns while it reads up to the end tag.
                instance.m_Value = sValue + scanner.ScanEndTag(); // Scan Value until end of XML tag
                scanner.SkipWhitespace();
            }
            else // Self enclosing tag
            {
                // A self-closing element leaves m_Value null; only the trailing whitespace is
                // skipped before returning.
                scanner.SkipWhitespace();
            }
            return instance;
        }
    }
}
