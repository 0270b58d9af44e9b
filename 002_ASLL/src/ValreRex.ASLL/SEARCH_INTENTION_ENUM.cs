/*
 * Holds one search-intention value and converts it to and from an XML element whose text is
 * SEARCH-FOR-ALL or SEARCH-FOR-ID, with optional S and T attributes. Writing goes through ToXml,
 * which calls __ToXml and then ends the line. Reading goes through FromXml, which opens a scanner
 * on the whole string and hands it to FromXml_SEARCH_INTENTION_ENUM_1. Both paths call
 * ASLL_Class_Init first. The writer's switch and the parser's name list spell the same two tokens,
 * so change them together.
 */
using ASLLXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEARCH_INTENTION_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SEARCH_INTENTION_ENUM : ARObjectBase
    {
        protected SEARCH_INTENTION_ENUM__SIMPLE m_Value;
        public SEARCH_INTENTION_ENUM__SIMPLE Value {
            get {return m_Value;}
            set {m_Value = value;}
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLL_Common.ASLL_Class_Init();
            // A CRLF follows the closing tag here, so callers that use __ToXml directly get the
            // element without a trailing line break.
            __ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for EnableWrite: 5 plus the tag length, then 5 plus 8 per character
            // for S and for T when set, then 21 for the type name plus 12. For a 21-character tag,
            // no S and a two-character T: 26 + 5 + 21 + 33 = 85.
            int n_ToXml = (5 + sTag.Length)
                + (5 + (m_S != null ? m_S.Length * 8 : 0))
                + (5 + (m_T != null ? m_T.Length * 8 : 0))
                + 21 + 12 // sType=="SEARCH-INTENTION-ENUM"
                ;
            sbXml.EnableWrite((uint) n_ToXml);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type name, so an
            // element already declared as this type carries no type marker.
            if (sType != "SEARCH-INTENTION-ENUM")
            {
                sbXml.Append(" xsi:type=\"SEARCH-INTENTION-ENUM\"");
            }
            // S and T are each written only when non-null, escaped, S always before T.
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
            // There is no default case, so a value outside the two listed members leaves the
            // element's text empty.
            switch(m_Value)
            {
            case SEARCH_INTENTION_ENUM__SIMPLE.SEARCH_FOR_ALL:
                sbXml.Append("SEARCH-FOR-ALL");
                break;
            case SEARCH_INTENTION_ENUM__SIMPLE.SEARCH_FOR_ID:
                sbXml.Append("SEARCH-FOR-ID");
                break;
            }

            #region ADDED_TOXML_LOGIC
            #endregion

            #region ADDED_CHILD_TOXML
            #endregion

            sbXml.WriteClosing(sTag);
        } //sbXml_ToXml(sTag)

        public static SEARCH_INTENTION_ENUM FromXml(string sXml)
        {
            ASLL_Common.ASLL_Class_Init();
            #region ADDED_FROMXML_LOGIC
            #endregion
            // The scanner is disposed by the using block even when parsing throws; the end-tag
            // flag from the parser is not used here.
            using (ASLLXmlScanner s = new ASLLXmlScanner(sXml, "SEARCH-INTENTION-ENUM", false))
            {
                bool bScanEndTag;
                SEARCH_INTENTION_ENUM rValue = FromXml_SEARCH_INTENTION_ENUM_1(s, out bScanEndTag);

                #region ADDED_CUSTOM_ELEMENTS
                #endregion

                return rValue;
            } //using (ASLLXmlScanner s
        }

        internal unsafe static SEARCH_INTENTION_ENUM FromXml_SEARCH_INTENTION_ENUM_1(ASLLXmlScanner s, out bool bScanEndTag)
        {
            // A fresh object starts with the enum's default Value and null S and T, and keeps them
            // for anything the tag does not supply.
            SEARCH_INTENTION_ENUM rResult = new SEARCH_INTENTION_ENUM();
            bool bFoundS_a = false;
            bool bFoundT_b = false;
            
            // Each pass skips whitespace and tests the next two characters for S= or T=; any other
            // attribute is skipped, and only > or /> ends the loop.
            for (;;)
            {
                s.ScanWhiteSpace();
                s.EnsureBuffer(2);
                s.m_sCurrentAttribute = "S";
                // Two UTF-16 characters are read as one 32-bit value; with little-endian layout
                // 'S' is the low half and '=' the high half, so this matches the text S=.
                if (*(uint*)(s.pBuffer+s.pos) == 'S' + ('=' << 16))
                {
                    s.pos += 2;

                    // A second S in the same start tag throws DuplicateAttribute with the
                    // scanner's file name.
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

                        if (bFoundT_b) throw new XmlScanException(Error.DuplicateAttribute, "T", s.sFileNameForErrors);

                        rResult.m_T=s.UnPackASN1StringValue();
                        bFoundT_b = true;
                    }
                    else
                    {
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
            // A plain > means content follows, so it is consumed and bScanEndTag stays true;
            // otherwise the tag ended in /> and ScanElementEnd decides whether content is read.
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
                // Whitespace is skipped on both sides of the token, so padded text still parses;
                // the token is looked up in a NUL-separated name list and the result cast to the
                // enum.
                rResult.m_Value = (SEARCH_INTENTION_ENUM__SIMPLE)s.UnpackEnum("SEARCH-FOR-ALL\0SEARCH-FOR-ID");
                s.ScanWhiteSpace();
            }
            else
            {
                // Without content Value keeps its default.
                s.ScanWhiteSpace();
            }
            return rResult;
        } //SEARCH_INTENTION_ENUM::FromXml_****
    } // class SEARCH_INTENTION_ENUM 
} //namespace ValreRex.ASLL
