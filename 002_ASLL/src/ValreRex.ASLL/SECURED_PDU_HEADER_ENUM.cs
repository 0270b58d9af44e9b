/*
 * Holds one of four secured-PDU-header settings and converts it to and from an XML element whose
 * text is NO-HEADER or SECURED-PDU-HEADER-08-BIT, -16-BIT or -32-BIT, with optional S and T
 * attributes. ToXml wraps __ToXml, which sizes the writer, emits the start tag, the token and the
 * closing tag; ToXml then adds a CRLF. FromXml opens a scanner on the string and calls
 * FromXml_SECURED_PDU_HEADER_ENUM_1, which reads attributes first and content second. Each public
 * entry calls ASLL_Class_Init before doing anything else.
 */
using ASLLXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURED_PDU_HEADER_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SECURED_PDU_HEADER_ENUM : ARObjectBase
    {
        protected SECURED_PDU_HEADER_ENUM__SIMPLE m_Value;
        public SECURED_PDU_HEADER_ENUM__SIMPLE Value {
            get {return m_Value;}
            set {m_Value = value;}
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLL_Common.ASLL_Class_Init();
            __ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Here 23 is the length of the type name. With a six-character tag and neither S nor T
            // set the estimate is 11 + 5 + 5 + 35 = 56; each set attribute adds 8 per character on
            // top of its 5.
            int n_ToXml = (5 + sTag.Length)
                + (5 + (m_S != null ? m_S.Length * 8 : 0))
                + (5 + (m_T != null ? m_T.Length * 8 : 0))
                + 23 + 12 // sType=="SECURED-PDU-HEADER-ENUM"
                ;
            sbXml.EnableWrite((uint) n_ToXml);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type marker is only needed when the caller expects some other type name.
            if (sType != "SECURED-PDU-HEADER-ENUM")
            {
                sbXml.Append(" xsi:type=\"SECURED-PDU-HEADER-ENUM\"");
            }
            // Null S or T is left out; a set value is escaped and quoted.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            sbXml.Append('>');
            // Each of the four members writes its own token; a value not listed has no default
            // case and produces an empty element.
            switch(m_Value)
            {
            case SECURED_PDU_HEADER_ENUM__SIMPLE.NO_HEADER:
                sbXml.Append("NO-HEADER");
                break;
            case SECURED_PDU_HEADER_ENUM__SIMPLE.SECURED_PDU_HEADER_08_BIT:
                sbXml.Append("SECURED-PDU-HEADER-08-BIT");
                break;
            case SECURED_PDU_HEADER_ENUM__SIMPLE.SECURED_PDU_HEADER_16_BIT:
                sbXml.Append("SECURED-PDU-HEADER-16-BIT");
                break;
            case SECURED_PDU_HEADER_ENUM__SIMPLE.SECURED_PDU_HEADER_32_BIT:
                sbXml.Append("SECURED-PDU-HEADER-32-BIT");
                break;
            }

            #region ADDED_TOXML_LOGIC
            #endregion

            #region ADDED_CHILD_TOXML
            #endregion

            // The closing tag reuses sTag, so the element name always matches the start tag.
            sbXml.WriteClosing(sTag);
        } //sbXml_ToXml(sTag)

        public static SECURED_PDU_HEADER_ENUM FromXml(string sXml)
        {
            ASLL_Common.ASLL_Class_Init();
            #region ADDED_FROMXML_LOGIC
            #endregion
            // The scanner is created for the name SECURED-PDU-HEADER-ENUM and released by the
            // using block; the end-tag flag returned by the parser is ignored.
            using (ASLLXmlScanner s = new ASLLXmlScanner(sXml, "SECURED-PDU-HEADER-ENUM", false))
            {
                bool bScanEndTag;
                SECURED_PDU_HEADER_ENUM rValue = FromXml_SECURED_PDU_HEADER_ENUM_1(s, out bScanEndTag);

                #region ADDED_CUSTOM_ELEMENTS
                #endregion

                return rValue;
            } //using (ASLLXmlScanner s
        }

        internal unsafe static SECURED_PDU_HEADER_ENUM FromXml_SECURED_PDU_HEADER_ENUM_1(ASLLXmlScanner s, out bool bScanEndTag)
        {
            // Until the tag supplies them, Value keeps the enum default and S and T stay null.
            SECURED_PDU_HEADER_ENUM rResult = new SECURED_PDU_HEADER_ENUM();
            bool bFoundS_a = false;
            bool bFoundT_b = false;
            
            for (;;)
            {
                s.ScanWhiteSpace();
                // Two characters are requested before the loop compares two characters at a time.
                s.EnsureBuffer(2);
                s.m_sCurrentAttribute = "S";
                // Read as a 32-bit value in little-endian layout, 'S' is the low 16 bits and '='
                // the high 16, so this matches S=.
                if (*(uint*)(s.pBuffer+s.pos) == 'S' + ('=' << 16))
                {
                    s.pos += 2;

                    // Seeing S twice in one start tag throws DuplicateAttribute with the scanner's
                    // file name.
                    if (bFoundS_a) throw new XmlScanException(Error.DuplicateAttribute, "S", s.sFileNameForErrors);

                    rResult.m_S=s.UnPackASN1StringValue();
                    bFoundS_a = true;
                }
                else
                {
                    // The attribute name is updated before the T test, so the scanner always holds
                    // the attribute currently being tried.
                    s.m_sCurrentAttribute = "T";
                    if (*(uint*)(s.pBuffer+s.pos) == 'T' + ('=' << 16))
                    {
                        s.pos += 2;

                        if (bFoundT_b) throw new XmlScanException(Error.DuplicateAttribute, "T", s.sFileNameForErrors);

                        rResult.m_T=s.UnPackASN1StringValue();
                        bFoundT_b = true;
                    }
                    else
                    {
                        // Only > or /> ends the attribute loop; anything else goes to
                        // ScanPastGarbageAttribute, so unknown attributes are skipped.
                        if (*(ushort*)(s.pBuffer+s.pos) == '>')
                            break;
                        else if (*(ushort*)(s.pBuffer+s.pos) == '/' && *(ushort*)(s.pBuffer+s.pos+1) == '>')
                            break;
                        else
                            s.ScanPastGarbageAttribute();
                    }
                }
            }
            s.m_sCurrentAttribute = null;
            bScanEndTag = true;
            // A bare > is consumed and content is expected; /> is passed to ScanElementEnd, whose
            // result says whether to read content.
            if (*(ushort*)(s.pBuffer+s.pos) == '>')
            {
                s.pos += 1;
            }
            else
            {
                bScanEndTag = s.ScanElementEnd();
            }
            
            if (bScanEndTag)
            {
                s.ScanWhiteSpace();
                // The four names are NUL-separated in the same order as the writer's switch;
                // whitespace is skipped before and after the token.
                rResult.m_Value = (SECURED_PDU_HEADER_ENUM__SIMPLE)s.UnpackEnum("NO-HEADER\0SECURED-PDU-HEADER-08-BIT\0SECURED-PDU-HEADER-16-BIT\0SECURED-PDU-HEADER-32-BIT");
                s.ScanWhiteSpace();
            }
            else
            {
                // Empty element: Value remains the enum default.
                s.ScanWhiteSpace();
            }
            return rResult;
        } //SECURED_PDU_HEADER_ENUM::FromXml_****
    } // class SECURED_PDU_HEADER_ENUM 
} //namespace ValreRex.ASLL
