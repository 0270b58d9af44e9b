/*
 * Serializes and parses one XML reference element whose DEST attribute holds an enum subtype, with
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text body kept in Value. ToXml
 * and FromXml are the public entry points: each calls SerializationRuntime.Init and then an
 * internal method that nested callers can use directly with a shared writer or scanner. Writing
 * reserves an estimated buffer size, then writes every attribute in a fixed order and escapes each
 * string. Reading matches attribute names with wide character comparisons, rejects duplicates,
 * skips unknown names, requires DEST and then reads the text up to the end tag.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute; the reader requires it, so every parsed instance has it
        /// set from the subtype table.
        /// </summary>
        protected DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Stays null after parsing a self-closing element, because FromXmlInternal assigns it only
        /// when text and an end tag are scanned.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS__SUBTYPES_ENUM DEST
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

        public string Value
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
        /// ToXmlInternal writes the element and this wrapper adds the CRLF after it, so nested
        /// writes through ToXmlInternal have no trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            SerializationRuntime.Init();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity reserved before writing: fixed counts for markup plus eight units per
            // character of each non-null optional string; e.g. " BASE=\"" plus its closing quote
            // is 8, so BASE = "ab" adds 8 + 2*8 = 24.
            int iLength = 5 + sTag.Length + 8 + 51
                + 5 + ((m_S != null) ? (m_S.Length * 8) : 0)
                + 5 + ((m_T != null) ? (m_T.Length * 8) : 0)
                + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0)
                + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0)
                + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0)
                + 89 + 12;
            sbXml.Ensure((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // class's own tag name.
            if (sType != "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICEREQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICEREQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only underlying enum values below 1 are looked up in the subtype table; for any
            // other value the attribute is written as DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.WriteRaw(SerializationRawData.DiagnosticRequestControlOfOnBoardDeviceClassSubtypes[(int)m_DEST]);
            }
            sbXml.Write('"');
            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, each value through EscapeWrite.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.EscapeWrite(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.EscapeWrite(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.EscapeWrite(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.EscapeWrite(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.EscapeWrite(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.EscapeWrite(m_Value);
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// The scanner is given the element name it expects and is disposed when parsing ends; the
        /// end-tag flag from FromXmlInternal is discarded.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF FromXml(string sXml)
        {
            SerializationRuntime.Init();
            using (Scanner scanner = new Scanner(sXml, "REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(scanner, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF FromXmlInternal(Scanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF oRef = new DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF();
            bool bHasDEST = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBASE = false;
            bool bHasBLUEPRINT_VALUE = false;
            bool bHasINDEX = false;
            while (true)
            {
                s.FindAttribute();
                // At least 16 characters must be readable from m_iAt because the longest test, for
                // BLUEPRINT-VALUE, reads 64-bit words at character offsets 0, 4, 8 and 12,
                // reaching character 15.
                s.CheckBuffer(16u);
                s.m_sNameExpected = "DEST";
                // The character at offset 1 is checked first to reject most names cheaply; the XOR
                // results are OR-ed, so the test is zero only when all compared characters match,
                // including the '=' at offset 4, and the cursor then skips those five characters.
                if (s.m_pBuffer[s.m_iAt + 1] == 'E' && ((*(long*)(s.m_pBuffer + s.m_iAt) ^ 0x0054005300450044L) | (uint)(s.m_pBuffer[s.m_iAt + 4] ^ '=')) == 0L)
                {
                    s.m_iAt += 5u;
                    if (bHasDEST)
                    {
                        throw new XmlScanException(Error.ATTDefinedTwice, "DEST", s.m_sXml);
                    }
                    oRef.m_DEST = (DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS__SUBTYPES_ENUM)s.ScanEnum(SerializationRawData.DiagnosticRequestControlOfOnBoardDeviceClassSubtypes);
                    bHasDEST = true;
                    continue;
                }
                s.m_sNameExpected = "S";
                // A one-letter name is matched with one 32-bit read covering the letter and the
                // following '=', so the cursor moves by 2.
                if (*(uint*)(s.m_pBuffer + s.m_iAt) == 0x003D0053u)
                {
                    s.m_iAt += 2u;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.ATTDefinedTwice, "S", s.m_sXml);
                    }
                    oRef.m_S = s.ScanString();
                    bHasS = true;
                    continue;
                }
                s.m_sNameExpected = "T";
                if (*(uint*)(s.m_pBuffer + s.m_iAt) == 0x003D0054u)
                {
                    s.m_iAt += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.ATTDefinedTwice, "T", s.m_sXml);
                    }
                    oRef.m_T = s.ScanString();
                    bHasT = true;
                    continue;
                }
                s.m_sNameExpected = "BASE";
                if (s.m_pBuffer[s.m_iAt + 1] == 'A' && ((*(long*)(s.m_pBuffer + s.m_iAt) ^ 0x0045005300410042L) | (uint)(s.m_pBuffer[s.m_iAt + 4] ^ '=')) == 0L)
                {
                    s.m_iAt += 5u;
                    if (bHasBASE)
                    {
                        throw new XmlScanException(Error.ATTDefinedTwice, "BASE", s.m_sXml);
                    }
                    oRef.m_BASE = s.ScanString();
                    bHasBASE = true;
                    continue;
                }
                s.m_sNameExpected = "BLUEPRINT-VALUE";
                if (s.m_pBuffer[s.m_iAt + 1] == 'L' && ((*(long*)(s.m_pBuffer + s.m_iAt) ^ 0x00450055004C0042L) | (*(long*)(s.m_pBuffer + s.m_iAt + 4) ^ 0x004E004900520050L) | (*(long*)(s.m_pBuffer + s.m_iAt + 8) ^ 0x00410056002D0054L) | (*(long*)(s.m_pBuffer + s.m_iAt + 12) ^ 0x003D00450055004CL)) == 0L)
                {
                    s.m_iAt += 16u;
                    if (bHasBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.ATTDefinedTwice, "BLUEPRINT-VALUE", s.m_sXml);
                    }
                    oRef.m_BLUEPRINT_VALUE = s.ScanString();
                    bHasBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sNameExpected = "INDEX";
                if (s.m_pBuffer[s.m_iAt + 1] == 'N' && ((*(long*)(s.m_pBuffer + s.m_iAt) ^ 0x00450044004E0049L) | (*(uint*)(s.m_pBuffer + s.m_iAt + 4) ^ 0x003D0058u)) == 0L)
                {
                    s.m_iAt += 6u;
                    if (bHasINDEX)
                    {
                        throw new XmlScanException(Error.ATTDefinedTwice, "INDEX", s.m_sXml);
                    }
                    oRef.m_INDEX = s.ScanString();
                    bHasINDEX = true;
                    continue;
                }
                // Reaching '>' or "/>" ends the start tag; anything else is an unknown attribute
                // and is skipped.
                if (s.m_pBuffer[s.m_iAt] == '>' || (s.m_pBuffer[s.m_iAt] == '/' && s.m_pBuffer[s.m_iAt + 1] == '>'))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.m_sNameExpected = null;
            // DEST is the only required attribute; without it XMLATTRequired is thrown naming this
            // element type.
            if (!bHasDEST)
            {
                throw new XmlScanException(Error.XMLATTRequired, "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICEREQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF", s.m_sXml);
            }
            bScanEndTag = true;
            // A plain '>' means content follows, so the cursor steps past it with bScanEndTag left
            // true; otherwise ScanSlashEndToken's result decides whether text and an end tag are
            // read.
            if (s.m_pBuffer[s.m_iAt] == '>')
            {
                s.m_iAt++;
            }
            else
            {
                bScanEndTag = s.ScanSlashEndToken();
            }
            if (bScanEndTag)
            {
                // The text and the string returned by ScanEndTag are joined into Value; both
                // branches then call FindAttribute so the scanner is positioned for the caller.
                string sText = s.ScanText();
                oRef.m_Value = sText + s.ScanEndTag();
                s.FindAttribute();
            }
            else
            {
                s.FindAttribute();
            }
            return oRef;
        }
    }
}
