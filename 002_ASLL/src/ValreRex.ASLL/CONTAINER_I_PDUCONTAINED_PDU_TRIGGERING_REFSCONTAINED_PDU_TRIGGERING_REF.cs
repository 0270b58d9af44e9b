/*
 * Represents one reference entry: a required DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes inherited through ARRefBase, and the element text kept in
 * Value. ToXmlNR writes the attributes in a fixed order and the text between the tags. FromXmlNR
 * accepts the attributes in any order, rejects duplicates and a missing DEST, then reads the text.
 * Both directions use EnumStrings.PDU_TRIGGERING__SUBTYPES_ENUM_STRINGS for DEST: the writer
 * indexes it, and the reader looks values up through GetEnumIndex.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF : ARRefBase
    {
        /// <summary>
        /// Required when reading; its numeric value is the index into the enum string table.
        /// </summary>
        protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags; when it is null, nothing is written between them.
        /// </summary>
        protected string m_Value;

        public PDU_TRIGGERING__SUBTYPES_ENUM DEST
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
        /// sType is the type name the caller expects; ToXmlNR compares it to decide whether to
        /// write xsi:type.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();

            ToXmlNR(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        internal void ToXmlNR(XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
                // Fixed counts cover the tag punctuation and attribute names, and each non-null
                // optional attribute adds 8 per character. Example: with a 28-character tag and
                // all optional attributes null, the fixed parts sum to 157, giving 185; adding S =
                // "ab" raises it to 201.
                int __iCapacity = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 72 + 12;

                sbXml.Guarantee((uint)__iCapacity);
                sbXml.Append('<');
                sbXml.Append(sTag);
                // xsi:type is written only when the caller's expected type differs from this
                // class's name; the collection writer passes the same name, so there it is
                // omitted.
                if (sType != "CONTAINER-I-PDUCONTAINED-PDU-TRIGGERING-REFSCONTAINED-PDU-TRIGGERING-REF")
                    sbXml.Append(" xsi:type=\"CONTAINER-I-PDUCONTAINED-PDU-TRIGGERING-REFSCONTAINED-PDU-TRIGGERING-REF\"");

                sbXml.Append(" DEST=\"");
                // Only enum values below 1 are looked up in the string table; for any other value
                // the attribute is written with empty quotes.
                if ((int)m_DEST < 1)
                    sbXml.AppendRaw(EnumStrings.PDU_TRIGGERING__SUBTYPES_ENUM_STRINGS[(int)m_DEST]);
                sbXml.Append('"');

                // Each optional attribute is written only when non-null, in the order S, T, BASE,
                // BLUEPRINT-VALUE, INDEX.
                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.SetAttributeValue(m_S);
                    sbXml.Append('"');
                }

                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.SetAttributeValue(m_T);
                    sbXml.Append('"');
                }

                if (m_BASE != null)
                {
                    sbXml.Append(" BASE=\"");
                    sbXml.SetAttributeValue(m_BASE);
                    sbXml.Append('"');
                }

                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.Append(" BLUEPRINT-VALUE=\"");
                    sbXml.SetAttributeValue(m_BLUEPRINT_VALUE);
                    sbXml.Append('"');
                }

                if (m_INDEX != null)
                {
                    sbXml.Append(" INDEX=\"");
                    sbXml.SetAttributeValue(m_INDEX);
                    sbXml.Append('"');
                }

                sbXml.Append('>');

                // The element text goes through the same SetAttributeValue call that writes the
                // attribute values.
                if (m_Value != null)
                    sbXml.SetAttributeValue(m_Value);

                sbXml.AppendEndTag(sTag);
            }
        }

        /// <summary>
        /// Parses a standalone element with a scanner built for the tag name; the scanner is
        /// disposed afterwards.
        /// </summary>
        public static CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF FromXml(string sXml)
        {
            Guard.Check();

            unsafe
            {
                using (XmlScanner scanner = new XmlScanner(sXml, "CONTAINED-PDU-TRIGGERING-REF", false))
                {
                    return FromXmlNR(scanner, out bool __iDummy);
                }
            }
        }
        #region Nested structure reader method

        /// <summary>
        /// Expects the scanner positioned after the start tag's name. bScanEndTag comes back true
        /// when content followed, and the caller must then match the closing tag.
        /// </summary>
        internal static unsafe CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF FromXmlNR(XmlScanner s, out bool bScanEndTag)
        {
            CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF __ret = new CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF();
            #region Initialize default values
            // These flags record which attributes have been seen, both to reject repeats and to
            // enforce the required DEST.
            bool __iHas_DEST = false;
            bool __iHas_S = false;
            bool __iHas_T = false;
            bool __iHas_BASE = false;
            bool __iHas_BLUEPRINT_VALUE = false;
            bool __iHas_INDEX = false;
            #endregion

            // Each pass tries every known attribute at the current offset and continues after a
            // match, so attribute order in the input does not matter.
            for (; ; )
            {
                s.SkipWS();
                // Guarantee(16) comes before the widest test, which reads 8 bytes starting at
                // offset 12.
                s.Guarantee(16);

                // m_sCurrentAttr holds the name of the attribute being tried while its value is
                // read, and is cleared once the loop ends.
                s.m_sCurrentAttr = "DEST";

                // The single-character test rejects most mismatches cheaply before the 8-byte
                // comparison and the '=' check at offset 4; the match advances 5 positions.
                if (s.m_pBuffer[s.m_iOffset + 1] == 'E' && *(long*)&s.m_pBuffer[s.m_iOffset] == 23644254530502724 && s.m_pBuffer[s.m_iOffset + 4] == '=')
                {
                    s.m_iOffset += 5;

                    // The duplicate check runs after the offset has moved; a repeat throws
                    // Xml_DuplicateAttribute with the current line.
                    if (__iHas_DEST)
                        throw new XmlScanException(Error.Xml_DuplicateAttribute, "DEST", s.m_iLine);

                    // GetEnumIndex maps the value through the same table the writer indexes, and
                    // the result is cast to the enum.
                    __ret.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)s.GetEnumIndex(EnumStrings.PDU_TRIGGERING__SUBTYPES_ENUM_STRINGS);
                    __iHas_DEST = true;
                    continue;
                }

                s.m_sCurrentAttr = "S";

                // S is matched with a single 4-byte comparison, and the offset then moves 2.
                if (*(uint*)&s.m_pBuffer[s.m_iOffset] == 3997779)
                {
                    s.m_iOffset += 2;

                    if (__iHas_S)
                        throw new XmlScanException(Error.Xml_DuplicateAttribute, "S", s.m_iLine);

                    __ret.m_S = s.ScanAttributeValue();
                    __iHas_S = true;
                    continue;
                }

                s.m_sCurrentAttr = "T";

                // T uses the same single 4-byte comparison and 2-position advance as S.
                if (*(uint*)&s.m_pBuffer[s.m_iOffset] == 3997780)
                {
                    s.m_iOffset += 2;

                    if (__iHas_T)
                        throw new XmlScanException(Error.Xml_DuplicateAttribute, "T", s.m_iLine);

                    __ret.m_T = s.ScanAttributeValue();
                    __iHas_T = true;
                    continue;
                }

                s.m_sCurrentAttr = "BASE";

                if (s.m_pBuffer[s.m_iOffset + 1] == 'A' && *(long*)&s.m_pBuffer[s.m_iOffset] == 19422129879580738 && s.m_pBuffer[s.m_iOffset + 4] == '=')
                {
                    s.m_iOffset += 5;

                    if (__iHas_BASE)
                        throw new XmlScanException(Error.Xml_DuplicateAttribute, "BASE", s.m_iLine);

                    __ret.m_BASE = s.ScanAttributeValue();
                    __iHas_BASE = true;
                    continue;
                }

                s.m_sCurrentAttr = "BLUEPRINT-VALUE";

                // BLUEPRINT-VALUE needs four 8-byte comparisons; the 16-position advance moves
                // past everything they covered.
                if (s.m_pBuffer[s.m_iOffset + 1] == 'L' && *(long*)&s.m_pBuffer[s.m_iOffset] == 19422138470236226 && *(long*)&s.m_pBuffer[s.m_iOffset + 4] == 21955361721417808 && *(long*)&s.m_pBuffer[s.m_iOffset + 8] == 18296242856329300 && *(long*)&s.m_pBuffer[s.m_iOffset + 12] == 17170269937664076)
                {
                    s.m_iOffset += 16;

                    if (__iHas_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.Xml_DuplicateAttribute, "BLUEPRINT-VALUE", s.m_iLine);

                    __ret.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    __iHas_BLUEPRINT_VALUE = true;
                    continue;
                }

                s.m_sCurrentAttr = "INDEX";

                // INDEX uses an 8-byte comparison followed by a 4-byte comparison at offset 4, and
                // the offset then moves 6.
                if (s.m_pBuffer[s.m_iOffset + 1] == 'N' && *(long*)&s.m_pBuffer[s.m_iOffset] == 19422065455923273 && *(uint*)&s.m_pBuffer[s.m_iOffset + 4] == 3997784)
                {
                    s.m_iOffset += 6;

                    if (__iHas_INDEX)
                        throw new XmlScanException(Error.Xml_DuplicateAttribute, "INDEX", s.m_iLine);

                    __ret.m_INDEX = s.ScanAttributeValue();
                    __iHas_INDEX = true;
                    continue;
                }

                // A '>' or '/>' ends the attribute list; any other text goes to
                // ReportUnrecognizedXmlAttribute, and the loop runs again.
                if (s.m_pBuffer[s.m_iOffset] == '>' || (s.m_pBuffer[s.m_iOffset] == '/' && s.m_pBuffer[s.m_iOffset + 1] == '>'))
                    break;

                s.ReportUnrecognizedXmlAttribute();
            }
            s.m_sCurrentAttr = null;

            // DEST is the only required attribute; if it is missing, Xml_MissingAttribute is
            // thrown naming this type.
            if (!__iHas_DEST)
                throw new XmlScanException(Error.Xml_MissingAttribute, "CONTAINER-I-PDUCONTAINED-PDU-TRIGGERING-REFSCONTAINED-PDU-TRIGGERING-REF", s.m_iLine);

            bScanEndTag = true;

            // A '>' means content follows; otherwise ScanToEndTag decides, and a false result
            // leaves Value null.
            if (s.m_pBuffer[s.m_iOffset] == '>')
                ++s.m_iOffset;
            else
                bScanEndTag = s.ScanToEndTag();

            if (bScanEndTag)
            {
                // Value is the GetPCD result joined with the ScanToStartTag result; the flag stays
                // true, so the caller checks the closing tag.
                string __sPCD = s.GetPCD();
                __ret.m_Value = __sPCD + s.ScanToStartTag();

                s.SkipWS();
            }
            else
                s.SkipWS();

            return __ret;
        }
        #endregion
    }
}
