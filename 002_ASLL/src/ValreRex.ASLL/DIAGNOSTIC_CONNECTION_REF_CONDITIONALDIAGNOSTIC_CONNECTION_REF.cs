/*
 * Reads and writes one XML element whose text content goes to Value and whose attributes are a
 * required DEST enumeration plus the optional S, T, BASE, BLUEPRINT-VALUE and INDEX. ToXml
 * initializes the static tables and delegates to ToXmlInternal, which looks up DEST's token in
 * StaticVariables.xml_DIAGNOSTIC_CONNECTION__SUBTYPES_ENUM. FromXml builds a scanner and calls the
 * internal parser. That parser tests each attribute in a fixed order on every pass, rejects
 * duplicates and a missing DEST, and then reads the text.
 */
using AnyXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing; its absence throws a missing-attribute error.
        /// </summary>
        protected DIAGNOSTIC_CONNECTION__SUBTYPES_ENUM m_DEST;
 
        /// <summary>
        /// Text content between the tags, escaped on output. When it is null, the element is
        /// written with empty content.
        /// </summary>
        protected string m_Value;
 
 
        
        public DIAGNOSTIC_CONNECTION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        
        
        /// <summary>
        /// Adds CRLF after the element written by ToXmlInternal.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            StaticVariables.Init();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// Budget example: with a 10-character tag and every optional attribute null,
        /// 5+10+8+21+5+5+8+19+9+62+12 = 164. S = "ab" adds 16 more, giving 180.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {     
            int iLength = 5;
            iLength += sTag.Length;
            iLength += 8;
            iLength += 21;
            iLength += 5 + (m_S == null ? 0 : m_S.Length*8);
            iLength += 5 + (m_T == null ? 0 : m_T.Length*8);
            iLength += 8 + (m_BASE == null ? 0 : m_BASE.Length*8);
            iLength += 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8);
            iLength += 9 + (m_INDEX == null ? 0 : m_INDEX.Length*8);
            iLength += 62;
            iLength += 12;
            sbXml.Allocate((uint)iLength);
            sbXml.Append('<'); sbXml.Append(sTag);
            // xsi:type is written only when the expected type differs from this one.
            if (sType != "DIAGNOSTIC-CONNECTION-REF-CONDITIONALDIAGNOSTIC-CONNECTION-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONNECTION-REF-CONDITIONALDIAGNOSTIC-CONNECTION-REF\"");
            }
            // DEST is always written, because the parser requires it.
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in the token table. For any other value the
            // quotes are left empty.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendToken(StaticVariables.xml_DIAGNOSTIC_CONNECTION__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes appear only when non-null. They are escaped and written in a
            // fixed order.
            if ( m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if ( m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if ( m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
            if ( m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if ( m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); }
            // No line break follows '>', so the Value text is not changed by added whitespace.
            sbXml.Append('>');
            if ( m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }
        
        /// <summary>
        /// The scanner is disposed by the using block. The end-tag flag is not needed at the top
        /// level.
        /// </summary>
        public static DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF FromXml(string sXml)
        {
            StaticVariables.Init();
            using (AnyXmlScanner s = new AnyXmlScanner(sXml, "DIAGNOSTIC-CONNECTION-REF", false))
            {
                bool bScanEndTag;
                return FromXml_DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF_Internal(s,out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads all attributes, enforces DEST, then reads text data when the tag is not
        /// self-closing. The element's closing tag is left for the caller.
        /// </summary>
        internal unsafe static DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF FromXml_DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF_Internal(AnyXmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF inst = new DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF();
            bool                DEST_found = false;
            bool                     _S_found = false;
            bool                     _T_found = false;
            bool                  _BASE_found = false;
            bool    _BLUEPRINT_VALUE_found = false;
            bool                 _INDEX_found = false;
            while (true)
            {
                s.SkipBlanks();
                // Prepares the buffer for look-ahead, since the widest attribute test below reads
                // 16 characters.
                s.AllocWsp(16);
                s.Attribute_Name = "DEST";
                // A cheap single-character test at iB+1 guards the wide comparison. The '=' is
                // checked as part of the match, and 5 characters are then skipped.
                if (s.s[s.iB + 1] == 'E' && ((*(long*)(s.s + s.iB) - (long)0x0054005300450044uL) | (long)(s.s[s.iB + 4] ^ '='))==0) // ATTRIBUTE
                {
                    s.iB+=5;
                    if (DEST_found)
                    {
                        throw new XmlScanException(Error.HelperOuch_DuplicateAttribute, "DEST", s.bFile);
                    }
                    // ScanValue turns the token into an index into the shared table, which is then
                    // cast to the enum.
                    inst.DEST = (DIAGNOSTIC_CONNECTION__SUBTYPES_ENUM)s.ScanValue(StaticVariables.xml_DIAGNOSTIC_CONNECTION__SUBTYPES_ENUM);
                    DEST_found = true;
                }
                else
                {
                    s.Attribute_Name = "S";
                    // The S and T tests each compare two characters with one uint read, the same
                    // as in the other element type.
                    if (*(uint*)(s.s + s.iB) == 0x003D0053) // ATTRIBUTE
                    {
                        s.iB+=2;
                        if (_S_found)
                        {
                            throw new XmlScanException(Error.HelperOuch_DuplicateAttribute, "S", s.bFile);
                        }
                        inst.m_S = s.Xml2String();
                        _S_found = true;
                    }
                    else
                    {
                        s.Attribute_Name = "T";
                        if (*(uint*)(s.s + s.iB) == 0x003D0054) // ATTRIBUTE
                        {
                            s.iB+=2;
                            if (_T_found)
                            {
                                throw new XmlScanException(Error.HelperOuch_DuplicateAttribute, "T", s.bFile);
                            }
                            inst.m_T = s.Xml2String();
                            _T_found = true;
                        }
                        else
                        {
                            s.Attribute_Name = "BASE";
                            // Each remaining attribute is checked with a guard character followed
                            // by an OR of differences, and the skip count matches the length
                            // compared.
                            if (s.s[s.iB + 1] == 'A' && ((*(long*)(s.s + s.iB) - (long)0x0045005300410042uL) | (long)(s.s[s.iB + 4] ^ '='))==0) // ATTRIBUTE
                            {
                                s.iB+=5;
                                if (_BASE_found)
                                {
                                    throw new XmlScanException(Error.HelperOuch_DuplicateAttribute, "BASE", s.bFile);
                                }
                                inst.m_BASE = s.Xml2String();
                                _BASE_found = true;
                            }
                            else
                            {
                                s.Attribute_Name = "BLUEPRINT-VALUE";
                                // The longest test: four 64-bit reads that cover 16 characters,
                                // ending at the '='.
                                if (s.s[s.iB + 1] == 'L' && ((*(long*)(s.s + s.iB) - (long)0x00450055004C0042uL) | (*(long*)(s.s + s.iB + 4) - (long)0x004E004900520050uL) | (*(long*)(s.s + s.iB + 8) - (long)0x00410056002D0054uL) | (*(long*)(s.s + s.iB + 12) - (long)0x003D00450055004CuL))==0) // ATTRIBUTE
                                {
                                    s.iB+=16;
                                    if (_BLUEPRINT_VALUE_found)
                                    {
                                        throw new XmlScanException(Error.HelperOuch_DuplicateAttribute, "BLUEPRINT-VALUE", s.bFile);
                                    }
                                    inst.m_BLUEPRINT_VALUE = s.Xml2String();
                                    _BLUEPRINT_VALUE_found = true;
                                }
                                else
                                {
                                    s.Attribute_Name = "INDEX";
                                    // One long read plus one uint read, then a 6-character skip.
                                    if (s.s[s.iB + 1] == 'N' && ((*(long*)(s.s + s.iB) - (long)0x00450044004E0049uL) | (long)(*(uint*)(s.s + s.iB + 4) ^ 0x003D0058))==0) // ATTRIBUTE
                                    {
                                        s.iB+=6;
                                        if (_INDEX_found)
                                        {
                                            throw new XmlScanException(Error.HelperOuch_DuplicateAttribute, "INDEX", s.bFile);
                                        }
                                        inst.m_INDEX = s.Xml2String();
                                        _INDEX_found = true;
                                    }
                                    else
                                    {
                                        // Reaching '>' or '/>' ends attribute scanning. Anything
                                        // unrecognized is skipped.
                                        if (s.s[s.iB] == '>' || (s.s[s.iB] == '/' && s.s[s.iB + 1] == '>')) break;
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.Attribute_Name = null;
            // DEST is checked only after every attribute has been read, so it may appear in any
            // position.
            if (!DEST_found)
            {
                throw new XmlScanException(Error.HelperOuch_MissingAttribute, "DIAGNOSTIC-CONNECTION-REF-CONDITIONALDIAGNOSTIC-CONNECTION-REF", s.bFile);
            }
            bScanEndTag = true;
            // A plain '>' means text data follows. Otherwise FindEndOfTag decides.
            if (s.s[s.iB] == '>')
            {
                s.iB++;
            }
            else
            {
                bScanEndTag = s.FindEndOfTag();
            }
            if (bScanEndTag) // Scan data
            {
                // The text is built from ScanData followed by ScanDataEnd, joined into a single
                // string.
                string sData = s.ScanData();
                inst.Value = sData + s.ScanDataEnd();
                s.SkipBlanks();
            }
            else
            {
                // A self-closing tag leaves Value null.
                s.SkipBlanks();
            }
            // Unspecified optional attributes stay null on the returned instance.
            return inst;
        }
    }
}
