/*
 * Writes one reference element as XML and reads it back. The element carries a required DEST enum
 * attribute, the optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text
 * content. ToXml emits the opening tag with its attributes, the escaped text and the end tag, then
 * a CRLF. FromXml wraps a string in a scanner and hands it to scanf, which matches attributes in
 * any order straight from the reader's character buffer and then reads the text. Both entry points
 * call VToolbox.INSTANCE.require() before doing any work.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF;
using static ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF.LabelTables;
namespace ValreRex.ASLL
{

    #region XML support: TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING/TIMING_DESCRIPTION/@TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF

    public partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF : ARRefBase
    {
        /// <summary>
        /// DEST is written as its label from LA_DEST only when the enum's integer value is below
        /// 31; otherwise the attribute appears as DEST="" with no label.
        /// </summary>
        protected TIMING_DESCRIPTION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content of the element. When it is null nothing is written between the tags, and
        /// parsing leaves it null for an empty element.
        /// </summary>
        protected string m_Value;

        public TIMING_DESCRIPTION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }


        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlContent(sbXml, sTag, sType);
            sbXml.append('\r', '\n');
        }

        internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a buffer size estimate: fixed per-attribute overheads plus eight slots per
            // character of each present string, which leaves room for escaping. The constants are
            // added even when an attribute is absent. For example, tag "REF" with only a
            // 10-character S gives 5+3+8+40+5+80+5+8+19+9+61+12 = 255. m_Value is not counted.
            int nXmlLength = 5 + sTag.Length

                + 8 + 40

                + 5 + (m_S != null ? m_S.Length * 8 : 0)

                + 5 + (m_T != null ? m_T.Length * 8 : 0)

                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)

                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)

                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)

                + 61 + 12;

            sbXml.ensureCapacity((uint)nXmlLength);

            sbXml.append('<');
            sbXml.append(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // element's own type.
            if (sType != "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPINGTIMING-DESCRIPTION-REF")
            {
                sbXml.append(" xsi:type=\"TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPINGTIMING-DESCRIPTION-REF\"");
            }
            sbXml.append(" DEST=\"");
            // Values of 31 and above would index past the label table.
            if ((int)m_DEST < 31)
            {
                sbXml.appendLiteral(LA_DEST[(int)m_DEST]);
            }
            sbXml.append('\"');

            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, and each value is escaped by append_XmlString.
            if (m_S != null)
            {
                sbXml.append(" S=\"");
                sbXml.append_XmlString(m_S);
                sbXml.append('\"');
            }

            if (m_T != null)
            {
                sbXml.append(" T=\"");
                sbXml.append_XmlString(m_T);
                sbXml.append('\"');
            }

            if (m_BASE != null)
            {
                sbXml.append(" BASE=\"");
                sbXml.append_XmlString(m_BASE);
                sbXml.append('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.append(" BLUEPRINT-VALUE=\"");
                sbXml.append_XmlString(m_BLUEPRINT_VALUE);
                sbXml.append('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.append(" INDEX=\"");
                sbXml.append_XmlString(m_INDEX);
                sbXml.append('\"');
            }

            sbXml.append('>');

            if (m_Value != null)
            {
                sbXml.append_XmlString(m_Value);
            }
            // An end tag is written even when there is no text, so output never uses the
            // self-closing form.
            sbXml.append_EndTag(sTag);
        }

        public static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner once parsing returns. The end-tag flag from
            // scanf is discarded here.
            using (XmlStreamReader initiator = new XmlStreamReader(sXml, "TIMING-DESCRIPTION-REF", false))
            {
                bool bScanEndTag;
                return scanf(initiator, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the reader to sit inside the element's attribute list. Each loop pass either
        /// consumes one known attribute, skips an unknown one, or stops at '&gt;' or '/&gt;'.
        /// </summary>
        internal static unsafe TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF scanf(XmlStreamReader reader, out bool bScanEndTag)
        {
            TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF result = new TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF();
            // Per-attribute flags make a repeated attribute throw DuplicateAttribute rather than
            // silently overwrite the earlier value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            char* p;

            while (true)
            {
                reader.skipWhitespace();
                // Buffering 16 characters covers the longest literal matched below,
                // "BLUEPRINT-VALUE=", so the raw pointer reads stay within buffered data.
                reader.ensureCapacity(16);
                p = (char*)reader.pBuffer + reader.nPos;

                // The name is stored on the reader before each match attempt and reset to null
                // once the attribute list is finished.
                reader.sAttribute = "DEST";
                // Matching requires the name to be followed directly by '='. "DEST =" with a space
                // falls through to skipUnknownAttribute.
                if (p[1] == 'E' && p[0] == 'D' && p[2] == 'S' && p[3] == 'T' && p[4] == '=')
                {
                    reader.nPos += 5u;
                    if (bDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", reader.Position);
                    }
                    result.m_DEST = (TIMING_DESCRIPTION__SUBTYPES_ENUM)reader.scanEnum(LA_DEST);
                    bDEST = true;
                    continue;
                }

                reader.sAttribute = "S";
                if (p[0] == 'S' && p[1] == '=')
                {
                    reader.nPos += 2u;
                    if (bS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", reader.Position);
                    }
                    result.m_S = reader.scanString();
                    bS = true;
                    continue;
                }

                reader.sAttribute = "T";
                if (p[0] == 'T' && p[1] == '=')
                {
                    reader.nPos += 2u;
                    if (bT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", reader.Position);
                    }
                    result.m_T = reader.scanString();
                    bT = true;
                    continue;
                }

                reader.sAttribute = "BASE";
                if (p[1] == 'A' && p[0] == 'B' && p[2] == 'S' && p[3] == 'E' && p[4] == '=')
                {
                    reader.nPos += 5u;
                    if (bBASE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", reader.Position);
                    }
                    result.m_BASE = reader.scanString();
                    bBASE = true;
                    continue;
                }

                reader.sAttribute = "BLUEPRINT-VALUE";
                // The cheap p[1] test filters most input before the full compare. The position
                // then advances 16, the length of the literal.
                if (p[1] == 'L' && MatchesAt(p, "BLUEPRINT-VALUE="))
                {
                    reader.nPos += 16u;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", reader.Position);
                    }
                    result.m_BLUEPRINT_VALUE = reader.scanString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                reader.sAttribute = "INDEX";
                if (p[1] == 'N' && MatchesAt(p, "INDEX="))
                {
                    reader.nPos += 6u;
                    if (bINDEX)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", reader.Position);
                    }
                    result.m_INDEX = reader.scanString();
                    bINDEX = true;
                    continue;
                }

                // Any other text is treated as an unknown attribute, skipped, and matching resumes
                // on the next pass.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                {
                    break;
                }
                reader.skipUnknownAttribute();
            }

            reader.sAttribute = null;
            // DEST is the only required attribute. If it is missing, MissingAttribute is raised,
            // naming the element type.
            if (!bDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPINGTIMING-DESCRIPTION-REF", reader.Position);
            }

            bScanEndTag = true;
            p = (char*)reader.pBuffer + reader.nPos;
            // '>' means content follows. Otherwise scanEmptyElementEnd decides whether text and an
            // end tag still have to be read.
            if (p[0] == '>')
            {
                reader.nPos++;
            }
            else
            {
                bScanEndTag = reader.scanEmptyElementEnd();
            }

            if (bScanEndTag)
            {
                string sText = reader.scanText();
                // The text is the concatenation of scanText and scanTextEnd, so content split
                // between the two calls is joined.
                result.m_Value = string.Concat(sText, reader.scanTextEnd());
            }
            // Trailing whitespace is consumed so the caller resumes at the next token.
            reader.skipWhitespace();
            return result;
        }

        /// <summary>
        /// MatchesAt compares characters one by one and stops at the first mismatch. It does no
        /// bounds check, so the caller must already have buffered at least the literal's length.
        /// </summary>
        private static unsafe bool MatchesAt(char* p, string sLiteral)
        {
            for (int i = 0; i < sLiteral.Length; i++)
            {
                if (p[i] != sLiteral[i])
                {
                    return false;
                }
            }
            return true;
        }
    }

    #endregion

}
