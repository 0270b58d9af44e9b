/*
 * Holds a free-text section-initialization policy value and converts it to and from an XML element
 * whose text is that value, with optional S and T attributes. ToXml calls __ToXml and then writes
 * a CRLF; FromXml builds a scanner for the expected element name and passes it to
 * FromXml_SECTION_INITIALIZATION_POLICY_TYPE_1. Both start with ASLL_Class_Init. Unlike the enum
 * types beside it, the value is kept as a string and is not checked against a name list.
 */
using ASLLXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECTION_INITIALIZATION_POLICY_TYPE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SECTION_INITIALIZATION_POLICY_TYPE : ARObjectBase
    {
        /// <summary>
        /// Null means no text is written; an empty string writes an empty element the same way.
        /// </summary>
        protected string m_Value;
        public string Value {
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
            // The 34 is the length of the type name. For a six-character tag, S of two characters
            // and no T: 11 + 21 + 5 + 46 = 83, passed to EnableWrite before any output.
            int n_ToXml = (5 + sTag.Length)
                + (5 + (m_S != null ? m_S.Length * 8 : 0))
                + (5 + (m_T != null ? m_T.Length * 8 : 0))
                + 34 + 12 // sType=="SECTION-INITIALIZATION-POLICY-TYPE"
                ;
            sbXml.EnableWrite((uint) n_ToXml);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // An element whose expected type already matches gets no xsi:type attribute.
            if (sType != "SECTION-INITIALIZATION-POLICY-TYPE")
            {
                sbXml.Append(" xsi:type=\"SECTION-INITIALIZATION-POLICY-TYPE\"");
            }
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
            // The text is escaped, so characters such as < in Value are not written raw.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            #region ADDED_TOXML_LOGIC
            #endregion

            #region ADDED_CHILD_TOXML
            #endregion

            sbXml.WriteClosing(sTag);
        } //sbXml_ToXml(sTag)

        public static SECTION_INITIALIZATION_POLICY_TYPE FromXml(string sXml)
        {
            ASLL_Common.ASLL_Class_Init();
            #region ADDED_FROMXML_LOGIC
            #endregion
            // The scanner is tied to the element name SECTION-INITIALIZATION-POLICY-TYPE and
            // disposed when the using block exits, including on exceptions.
            using (ASLLXmlScanner s = new ASLLXmlScanner(sXml, "SECTION-INITIALIZATION-POLICY-TYPE", false))
            {
                bool bScanEndTag;
                SECTION_INITIALIZATION_POLICY_TYPE rValue = FromXml_SECTION_INITIALIZATION_POLICY_TYPE_1(s, out bScanEndTag);

                #region ADDED_CUSTOM_ELEMENTS
                #endregion

                return rValue;
            } //using (ASLLXmlScanner s
        }

        internal unsafe static SECTION_INITIALIZATION_POLICY_TYPE FromXml_SECTION_INITIALIZATION_POLICY_TYPE_1(ASLLXmlScanner s, out bool bScanEndTag)
        {
            SECTION_INITIALIZATION_POLICY_TYPE rResult = new SECTION_INITIALIZATION_POLICY_TYPE();
            bool bFoundS_a = false;
            bool bFoundT_b = false;
            
            for (;;)
            {
                s.ScanWhiteSpace();
                s.EnsureBuffer(2);
                s.m_sCurrentAttribute = "S";
                // This compares two characters at once; see the S= test on the first line of the
                // loop body.
                if (*(uint*)(s.pBuffer+s.pos) == 'S' + ('=' << 16))
                {
                    s.pos += 2;

                    if (bFoundS_a) throw new XmlScanException(Error.DuplicateAttribute, "S", s.sFileNameForErrors);

                    rResult.m_S=s.UnPackASN1StringValue();
                    bFoundS_a = true;
                }
                else
                {
                    s.m_sCurrentAttribute = "T";
                    if (*(uint*)(s.pBuffer+s.pos) == 'T' + ('=' << 16))
                    {
                        s.pos += 2;

                        // Repeating T in one start tag throws DuplicateAttribute instead of
                        // keeping either value.
                        if (bFoundT_b) throw new XmlScanException(Error.DuplicateAttribute, "T", s.sFileNameForErrors);

                        rResult.m_T=s.UnPackASN1StringValue();
                        bFoundT_b = true;
                    }
                    else
                    {
                        // The loop stops only at > or at / followed by >; pBuffer+pos+1 is the
                        // next character.
                        if (*(ushort*)(s.pBuffer+s.pos) == '>')
                            break;
                        else if (*(ushort*)(s.pBuffer+s.pos) == '/' && *(ushort*)(s.pBuffer+s.pos+1) == '>')
                            break;
                        else
                            s.ScanPastGarbageAttribute();
                    }
                }
            }
            // The attribute being tried is cleared once the start tag has been read.
            s.m_sCurrentAttribute = null;
            bScanEndTag = true;
            if (*(ushort*)(s.pBuffer+s.pos) == '>')
            {
                s.pos += 1;
            }
            else
            {
                // For />, ScanElementEnd's result decides whether text is read below.
                bScanEndTag = s.ScanElementEnd();
            }
            
            if (bScanEndTag)
            {
                // No whitespace is skipped before the text, so leading spaces stay part of Value;
                // CDATA content is appended after it, and a null from either call adds nothing
                // because C# concatenation treats null as empty.
                string sFormatValue = s.UnPackStringValue();
                rResult.m_Value = sFormatValue + s.UnPackCDataValue();
                s.ScanWhiteSpace();
            }
            else
            {
                // Value stays null when there is no content.
                s.ScanWhiteSpace();
            }
            return rResult;
        } //SECTION_INITIALIZATION_POLICY_TYPE::FromXml_****
    } // class SECTION_INITIALIZATION_POLICY_TYPE 
} //namespace ValreRex.ASLL
