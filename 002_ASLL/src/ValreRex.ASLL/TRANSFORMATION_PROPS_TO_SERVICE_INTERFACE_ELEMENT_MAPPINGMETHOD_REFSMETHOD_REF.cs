/*
 * Serializes and parses one XML element that carries a required DEST enum attribute, the optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and optional text content kept in
 * Value. ToXml and FromXml are the public entry points. They wrap ToXmlInternal and
 * FromXmlInternal, and a caller that already holds a writer or scanner can call those directly.
 * Parsing walks the start tag's attributes in a loop, reads the text and end tag, and returns a
 * new instance. Writing reserves buffer space first and then appends the attributes in a fixed
 * order.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFSMETHOD_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFSMETHOD_REF : ARRefBase
    {
        protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM  m_DEST;
        protected string m_Value;


        public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM  DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// Counts the call, then writes the element through ToXmlInternal.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            PerformanceCounter.AddCall();

            ToXmlInternal(sbXml, sTag, sType);

            // Q & D to have Beautiful printed xml not needed to make function usable
            sbXml.Append("\r\n");
        }


        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper-bound estimate of the characters this element can need. Each optional string
            // counts eight units per character, and a null string counts zero through the ??
            // fallback. The estimate does not include m_Value.
            int nLen =
                  5 + sTag.Length + 8
                + 23
                + 5 + (m_S?.Length * 8 ?? 0)
                + 5 + (m_T?.Length * 8 ?? 0)
                + 8 + (m_BASE?.Length * 8 ?? 0)
                + 19 + (m_BLUEPRINT_VALUE?.Length * 8 ?? 0)
                + 9 + (m_INDEX?.Length * 8 ?? 0)
                + 78
                + 12;

            sbXml.CheckSpaceLeft((uint) nLen);

            sbXml.Append('<'); sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type.
            if(sType != "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGMETHOD-REFSMETHOD-REF") {
                sbXml.Append(" xsi:type=\"TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGMETHOD-REFSMETHOD-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The enum's text is looked up in s_arValues only when its numeric value is below 1.
            // For any other value DEST is written with empty quotes.
            if((int)m_DEST < 1) sbXml.Append(CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_xml.s_arValues[(int)m_DEST]);
            sbXml.Append('"');
            // Null attributes are left out entirely. An empty string still produces an attribute
            // with empty quotes.
            if(m_S != null) {
                sbXml.Append(" S=\""); sbXml.EscapeAmpersandAndLtSigns(m_S); sbXml.Append('"');
            }
            if(m_T != null) {
                sbXml.Append(" T=\""); sbXml.EscapeAmpersandAndLtSigns(m_T); sbXml.Append('"');
            }
            if(m_BASE != null) {
                sbXml.Append(" BASE=\""); sbXml.EscapeAmpersandAndLtSigns(m_BASE); sbXml.Append('"');
            }
            if(m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.EscapeAmpersandAndLtSigns(m_BLUEPRINT_VALUE); sbXml.Append('"');
            }
            if(m_INDEX != null) {
                sbXml.Append(" INDEX=\""); sbXml.EscapeAmpersandAndLtSigns(m_INDEX); sbXml.Append('"');
            }
            sbXml.Append('>');

            // A null Value gives an element with no content between the start tag and the end tag
            // written by CloseTag.
            if (m_Value != null) sbXml.EscapeAmpersandAndLtSigns(m_Value);

            sbXml.CloseTag(sTag);
        }


        /// <summary>
        /// Parses a standalone XML string. The scanner is disposed when parsing returns or throws,
        /// and the end-tag flag is discarded.
        /// </summary>
        public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFSMETHOD_REF FromXml(string sXml)
        {
            PerformanceCounter.AddCall();

            using (XmlTextScanner s = new XmlTextScanner(sXml, "METHOD-REF", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }


        internal static unsafe TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFSMETHOD_REF FromXmlInternal(XmlTextScanner s, out bool bScanEndTag)
        {
            var x = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFSMETHOD_REF();

            // These flags record which attributes have been seen. A second occurrence of any
            // attribute throws AttributeOnlyOnce.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while(true) {
                s.SkipSpacesAndProcessingInstructionsInTag();

                // Guarantees that at least 16 characters can be read from iPos. The longest
                // unguarded pointer read below, "BLUEPRINT-VALUE=", is exactly 16 UTF-16
                // characters.
                s.VerifyThereAreAtLeast(16);
                s.sTag = "DEST";
                // The single-character test is a cheap early reject. The 64-bit read then loads
                // four UTF-16 characters, with the first in the low 16 bits, and subtracts the
                // expected "DEST". The difference is zero only on a full match, and OR-ing in a 1
                // when the fifth character is not '=' makes the whole test fail otherwise.
                if(s.pText[s.iPos + 1] == 'E'
                    && ((*(long*)(s.pText + s.iPos) - (((long)'D') | (((long)'E') << 16) | (((long)'S') << 32) | (((long)'T') << 48)))
                        | (s.pText[s.iPos + 4] == '=' ? 0L : 1L)) == 0) {
                    // Skips the five characters of "DEST=" so that ScanEnum starts at the opening
                    // quote.
                    s.iPos += 5;
                    if(bDEST) throw new XmlScanException(Error.AttributeOnlyOnce, "DEST", s.m_sLineOfContext);
                    x.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM) s.ScanEnum(CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_xml.s_arValues);
                    bDEST = true;
                    continue;
                }

                s.sTag = "S";
                // Compares two characters at once. 'S' (0x53) sits in the low half and '=' (0x3D)
                // in the high half, so this matches the text "S=".
                if(*(uint*)(s.pText + s.iPos) == 0x003D0053 /* '=','S' */) {
                    s.iPos += 2;
                    if(bS) throw new XmlScanException(Error.AttributeOnlyOnce, "S", s.m_sLineOfContext);
                    x.m_S = s.ScanQuotedAttribute();
                    bS = true;
                    continue;
                }

                s.sTag = "T";
                if(*(uint*)(s.pText + s.iPos) == 0x003D0054 /* '=','T' */)
                {
                    s.iPos += 2;
                    if(bT) throw new XmlScanException(Error.AttributeOnlyOnce, "T", s.m_sLineOfContext);
                    x.m_T = s.ScanQuotedAttribute();
                    bT = true;
                    continue;
                }

                s.sTag = "BASE";
                if(s.pText[s.iPos + 1] == 'A'
                    && ((*(long*)(s.pText + s.iPos) - (((long)'B') | (((long)'A') << 16) | (((long)'S') << 32) | (((long)'E') << 48)))
                        | (s.pText[s.iPos + 4] == '=' ? 0L : 1L)) == 0) {
                    s.iPos += 5;
                    if(bBASE) throw new XmlScanException(Error.AttributeOnlyOnce, "BASE", s.m_sLineOfContext);
                    x.m_BASE = s.ScanQuotedAttribute();
                    bBASE = true;
                    continue;
                }

                s.sTag = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters. Their differences from the expected text
                // are OR-ed together, so any mismatching character leaves a nonzero result.
                if(s.pText[s.iPos + 1] == 'L'
                    && ((*(long*)(s.pText + s.iPos) - (((long)'B') | (((long)'L') << 16) | (((long)'U') << 32) | (((long)'E') << 48)))
                        | (*(long*)(s.pText + s.iPos + 4) - (((long)'P') | (((long)'R') << 16) | (((long)'I') << 32) | (((long)'N') << 48)))
                        | (*(long*)(s.pText + s.iPos + 8) - (((long)'T') | (((long)'-') << 16) | (((long)'V') << 32) | (((long)'A') << 48)))
                        | (*(long*)(s.pText + s.iPos + 12) - (((long)'L') | (((long)'U') << 16) | (((long)'E') << 32) | (((long)'=') << 48)))) == 0) {
                    s.iPos += 16;
                    if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeOnlyOnce, "BLUEPRINT-VALUE", s.m_sLineOfContext);
                    x.m_BLUEPRINT_VALUE = s.ScanQuotedAttribute();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.sTag = "INDEX";
                if(s.pText[s.iPos + 1] == 'N'
                    && ((*(long*)(s.pText + s.iPos) - (((long)'I') | (((long)'N') << 16) | (((long)'D') << 32) | (((long)'E') << 48)))
                        | (*(uint*)(s.pText + s.iPos + 4) == 0x003D0058 /* '=','X' */ ? 0L : 1L)) == 0) {
                    s.iPos += 6;
                    if(bINDEX) throw new XmlScanException(Error.AttributeOnlyOnce, "INDEX", s.m_sLineOfContext);
                    x.m_INDEX = s.ScanQuotedAttribute();
                    bINDEX = true;
                    continue;
                }

                // Stops at '>' or "/>". Any other unmatched attribute is skipped rather than
                // rejected.
                if(s.pText[s.iPos] == '>' || (s.pText[s.iPos] == '/' && s.pText[s.iPos + 1] == '>')) break;
                s.SkipUnknownAttribute();
            }

            s.sTag = null;

            // DEST is the only mandatory attribute. The exception names the element type, not the
            // attribute.
            if(!bDEST) throw new XmlScanException(Error.MandatoryAttributeMissing, "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGMETHOD-REFSMETHOD-REF", s.m_sLineOfContext);

            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise the scanner decides, and when it
            // returns false no text is read and Value stays null.
            if(s.pText[s.iPos] == '>') s.iPos += 1;
            else bScanEndTag = s.ScanSlashGreaterThanSignOrGreaterThanSign();

            if(bScanEndTag) {
                string sText = s.ScanText();
                // Value is the scanned text concatenated with the string that ScanEndTag returns.
                x.m_Value = sText + s.ScanEndTag();
                s.SkipSpacesAndProcessingInstructionsInTag();
            } else {
                s.SkipSpacesAndProcessingInstructionsInTag();
            }

            return x;
        }
    }
}
