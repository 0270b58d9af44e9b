/*
 * Writes and reads one XML element that carries a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a string text value. ToXml wraps the body
 * writer and adds a line break. The body writer estimates the output size, then writes the start
 * tag, the attributes, the text and the end tag. FromXml wraps a scanner around the input string
 * and hands it to the base parser. That parser matches attributes in a loop until the tag closes,
 * then reads any text content into Value.
 */
using XmlScannerAllInBounds = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF_auto;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class   HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF : ARRefBase
    {
        /// <summary>
        /// Enum code behind DEST; its name is looked up in
        /// Attributes.CodeToName_HW_ATTRIBUTE_DEF__SUBTYPES_ENUM on write, and parsing fails if it
        /// is absent.
        /// </summary>
        protected HW_ATTRIBUTE_DEF__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; when null, the element is written with nothing between its start
        /// and end tags.
        /// </summary>
        protected string m_Value;

        public HW_ATTRIBUTE_DEF__SUBTYPES_ENUM DEST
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
        /// The body method writes no line break, so it can be called on its own; this wrapper adds
        /// CR LF after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { unchecked
        {
            XmlScannerAllInBounds.RangeCheckSuppressed();
            ToXmlBodyScopeHW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF(sbXml, sTag, sType);
            sbXml.AppendUtf8('\r', '\n');
        }}

        internal void ToXmlBodyScopeHW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF(XmlStreamWriter sbXml, string sTag, string sType) { unchecked
        {
            // Size estimate built from fixed overheads plus 8 bytes per character of each non-null
            // string attribute. For example, tag "X" with all strings null gives 126, and an S of
            // 3 characters adds 24 for 150. m_Value does not enter the sum.
            int nPredictedLength = 5 + sTag.Length + 8 + 16 + 5 +
                (m_S != null ? m_S.Length * 8 : 0) + 5 +
                (m_T != null ? m_T.Length * 8 : 0) + 8 +
                (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 +
                (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 +
                (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 38 + 12;

            sbXml.NotifyExpectedLength((uint)nPredictedLength);

            sbXml.AppendUtf8('<');
            sbXml.AppendUtf8(sTag);


            // xsi:type is written only when the caller's expected type name differs from this
            // element's, so the reader can tell which type is present.
            if (sType != "HW-ATTRIBUTE-VALUEHW-ATTRIBUTE-DEF-REF") {
                sbXml.AppendUtf8(" xsi:type=\"HW-ATTRIBUTE-VALUEHW-ATTRIBUTE-DEF-REF\"");
            }

            sbXml.AppendUtf8(" DEST=\"");
            // A name is looked up only when the code is below 1; for other codes the DEST
            // attribute is written with an empty value.
            if ((int)m_DEST < 1) {
                sbXml.AppendUtf8Unsafe(
                    Attributes.CodeToName_HW_ATTRIBUTE_DEF__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.AppendUtf8('"');


            // Each optional attribute is written only when non-null; its value goes through
            // AppendEncodedUtf16, while names and quotes are appended literally.
            if (m_S != null) {
                sbXml.AppendUtf8(" S=\"");
                sbXml.AppendEncodedUtf16(m_S);
                sbXml.AppendUtf8('"');
            }


            if (m_T != null) {
                sbXml.AppendUtf8(" T=\"");
                sbXml.AppendEncodedUtf16(m_T);
                sbXml.AppendUtf8('"');
            }


            if (m_BASE != null) {
                sbXml.AppendUtf8(" BASE=\"");
                sbXml.AppendEncodedUtf16(m_BASE);
                sbXml.AppendUtf8('"');
            }


            if (m_BLUEPRINT_VALUE != null) {
                sbXml.AppendUtf8(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncodedUtf16(m_BLUEPRINT_VALUE);
                sbXml.AppendUtf8('"');
            }


            if (m_INDEX != null) {
                sbXml.AppendUtf8(" INDEX=\"");
                sbXml.AppendEncodedUtf16(m_INDEX);
                sbXml.AppendUtf8('"');
            }

            sbXml.AppendUtf8('>');
            // The end tag is always written separately, so the element is never self-closing, even
            // with no text.
            if (m_Value != null) {
                sbXml.AppendEncodedUtf16(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }}
        
              
                   
        public static   HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF FromXml(string sXml) { unchecked
        {
            XmlScannerAllInBounds.RangeCheckSuppressed();
            // The using block disposes the scanner even when parsing throws; the end-tag flag from
            // the base parser is not used here.
            using (XmlScannerAllInBounds xmlScanner = new XmlScannerAllInBounds(
                       sXml, "HW-ATTRIBUTE-DEF-REF", false))
            {
                bool bScanEndTag2;
                return FromXmlBaseHW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF(
                    xmlScanner, out bScanEndTag2);
            }
        }}




            internal static unsafe HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF
        FromXmlBaseHW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF(
            XmlScannerAllInBounds s, out bool bScanEndTag)
        {
            HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF obj =
                new HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF();

            // One seen flag per attribute; each rejects a second occurrence, and bDestSeen also
            // enforces the required DEST after the loop.
            bool bDestSeen = false;
            bool bSSeen = false;
            bool bTSeen = false;
            bool bBaseSeen = false;
            bool bBluprntVlSeen = false;
            bool bIndexSeen = false;

            for (;;)
            {
                // Whitespace is skipped before each attempt, so every test below starts at the
                // first character of a name or at the tag close.
                s.PreScanSkipWS();

                // The longest test below, BLUEPRINT-VALUE, reads 16 UTF-16 units ahead in four
                // 8-byte loads, which matches this value.
                s.NotifyExpectedLength(16);
                s.PreScanExpect = "DEST";
                // A single-character check rejects most inputs cheaply before the 8-byte load.
                // Each part of the test is a subtraction, and the parts are OR-ed together, so the
                // whole is zero only when every part matches exactly.
                if ((s.DataU16[s.pCur + 1] == 'E')
                    && ((((((*(long*)(s.DataU8 + (s.pCur + 0) * 2) - 23644254530502724L)) | ((s.DataU16[s.pCur + 4] - 61)))) == 0)))
                {
                    // The advance consumes exactly the matched prefix, leaving the scanner at the
                    // attribute's value.
                    s.pCur = s.pCur + 5;
                    if (bDestSeen)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.ErrorPosition);
                    }

                    // The value is read as a name from the same table the writer uses and stored
                    // as its numeric code.
                    obj.m_DEST =       
                        (HW_ATTRIBUTE_DEF__SUBTYPES_ENUM)
                        s.PreScanEatEnumWhileAlpha(Attributes.CodeToName_HW_ATTRIBUTE_DEF__SUBTYPES_ENUM);
                    bDestSeen = true;
                    continue;
                }

                s.PreScanExpect = "S";
                // Two UTF-16 units are read as one uint; in little-endian layout the first
                // character sits in the low 16 bits. Requiring '=' next means a longer name that
                // starts with S does not match.
                if ((*(uint*)(s.DataU8 + (s.pCur + 0) * 2) == ((uint)'S') + (((uint)'=') << 16)))
                {
                    s.pCur = s.pCur + 2;
                    if (bSSeen)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.ErrorPosition);
                    }

                    obj.m_S = s.PreScanXmlAttributeString();
                    bSSeen = true;
                    continue;
                }


                s.PreScanExpect = "T";
                if ((*(uint*)(s.DataU8 + (s.pCur + 0) * 2) == ((uint)'T') + (((uint)'=') << 16)))
                {
                    s.pCur = s.pCur + 2;
                    if (bTSeen)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.ErrorPosition);
                    }

                    obj.m_T = s.PreScanXmlAttributeString();
                    bTSeen = true;
                    continue;
                }


                s.PreScanExpect = "BASE";
                // The second-character test separates BASE from BLUEPRINT-VALUE, which also starts
                // with B.
                if ((s.DataU16[s.pCur + 1] == 'A')
                    && ((((((*(long*)(s.DataU8 + (s.pCur + 0) * 2) - 19422129879580738L)) | ((s.DataU16[s.pCur + 4] - 61)))) == 0)))
                {
                    s.pCur = s.pCur + 5;
                    if (bBaseSeen)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.ErrorPosition);
                    }

                    obj.m_BASE = s.PreScanXmlAttributeString();
                    bBaseSeen = true;
                    continue;
                }


                s.PreScanExpect = "BLUEPRINT-VALUE";
                if ((s.DataU16[s.pCur + 1] == 'L')
                    && (((((((((*(long*)(s.DataU8 + (s.pCur + 0) * 2) - 19422138470236226L))
                            | (*(long*)(s.DataU8 + (s.pCur + 4) * 2) - 21955361721417808L)))
                            | (*(long*)(s.DataU8 + (s.pCur + 8) * 2) - 18296242856329300L)))
                            | (*(long*)(s.DataU8 + (s.pCur + 12) * 2) - 17170269937664076L)))
                            == 0))
                {
                    s.pCur = s.pCur + 16;
                    if (bBluprntVlSeen)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.ErrorPosition);
                    }

                    obj.m_BLUEPRINT_VALUE = s.PreScanXmlAttributeString();
                    bBluprntVlSeen = true;
                    continue;
                }
              

                s.PreScanExpect = "INDEX";
                if ((s.DataU16[s.pCur + 1] == 'N')
                    && (((((*(long*)(s.DataU8 + (s.pCur + 0) * 2) - 19422065455923273L))
                    | ((*(uint*)(s.DataU8 + (s.pCur + 4) * 2) - 3997784)))) == 0))
                {
                    s.pCur = s.pCur + 6;
                    if (bIndexSeen)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.ErrorPosition);
                    }

                    obj.m_INDEX = s.PreScanXmlAttributeString();
                    bIndexSeen = true;
                    continue;
                }


                // This is reached only when no known attribute matched; both '>' and '/>' end the
                // attribute list.
                if (s.DataU16[s.pCur] == '>'
                    || (s.DataU16[s.pCur] == '/' && s.DataU16[s.pCur + 1] == '>'))
                {
                    break;
                }

                // An unrecognised attribute is skipped rather than rejected, and the loop tries
                // again at the next one.
                s.PreScanSkipUnknownUnsafe();
            }

            s.PreScanExpect = null;

            // The error names the element, not the missing DEST attribute.
            if (!bDestSeen) // DEST: required from minOccurs 
            {               
                throw new XmlScanException(Error.RequiredAttributeMissing, "HW-ATTRIBUTE-VALUEHW-ATTRIBUTE-DEF-REF", s.ErrorPosition);
            }

            // A plain '>' means content follows. Otherwise the tag is '/>', and
            // PreScanFindEndToken's result decides whether content is read.
            bScanEndTag = true;
            if (s.DataU16[s.pCur] == '>')
            {
                ++s.pCur;
            }
            else
            {
                bScanEndTag = s.PreScanFindEndToken();
            }

            if (bScanEndTag) {
                // The text value is built from two scanner reads joined in order, so m_Value holds
                // their concatenation.
                string sVal = s.PreScanXmlContentStringAssumeEntityRef();
                obj.m_Value = sVal +
                    s.PreScanXmlContentStringAssumeBeginTagToFindEntityRef();
                s.PreScanSkipWS();
            } else {
                s.PreScanSkipWS();
            }
            // Attributes not seen keep their defaults, which is null for the string fields.
            return obj;

        }  
    }
}
