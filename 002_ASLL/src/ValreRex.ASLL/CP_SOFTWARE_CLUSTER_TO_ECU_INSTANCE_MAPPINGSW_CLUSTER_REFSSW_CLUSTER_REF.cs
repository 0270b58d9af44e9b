/*
 * Holds one SW-CLUSTER-REF reference: a DEST enum attribute, the element text in Value, and the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes inherited from ARRefBase. ToXmlln
 * writes the start tag with DEST and each non-null optional attribute, escaped, then the text and
 * the end tag. Parse is entered just after the element name and reads attributes in any order
 * until '>' or '/>'. It then reads the text and leaves the end tag for its caller. IsAt is the
 * prefix test that both this type and the wrapper list use.
 */
using XmlFormatScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute and required when parsing; it is parsed from its text
        /// through the EnumStrings table.
        /// </summary>
        protected CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #region XML helper methods

        /// <summary>
        /// Serialize this instance into the XmlStreamWriter as <code>CP_SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGSW-CLUSTER-REFS.SW-CLUSTER-REF</code>.
        /// </summary>
        /// <param name="sbXml">The target XmlStreamWriter.</param>
        /// <param name="sTag">Name of the tag. Normally <em>"SW-CLUSTER-REF"</em>.</param>
        /// <param name="sType">Type of the tag. Normally <em>"CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGSW-CLUSTER-REFSSW-CLUSTER-REF"</em>.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Enter();
            {
                ToXmlln(sbXml, sTag, sType);
            }
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlln(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a size hint: fixed counts for the markup plus eight characters for each
            // character of each optional value, which leaves room for escaping. For example, tag
            // "SW-CLUSTER-REF" (14 characters) with only S="ab" gives
            // 5+14+8+19+5+16+5+8+19+9+72+12 = 192.
            int n = 5 + sTag.Length + 8 + 19 + 5
                + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 72 + 12;
            sbXml.Reserve((uint)n);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // xsi:type is written only when the caller passes a different type name. The wrapper
            // list passes this exact name, so its children carry none.
            if (sType != "CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGSW-CLUSTER-REFSSW-CLUSTER-REF")
                sbXml.Append(" xsi:type=\"CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGSW-CLUSTER-REFSSW-CLUSTER-REF\"");
            // DEST is written every time because Parse rejects an element without it.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(EnumStrings.CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('\"');
            // A null optional value is left out entirely, while an empty string still writes the
            // attribute with empty quotes.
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
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // A null Value yields an element with no text between the tags.
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Deserialize XML string into a new instance of CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF.
        /// </summary>
        /// <param name="sXml">XML string.</param>
        public static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF FromXml(string sXml)
        {
            Guard.Enter();
            using (XmlFormatScanner s = new XmlFormatScanner(sXml, "SW-CLUSTER-REF", false))
            {
                Boolean bScanEndTag;
                return Parse(s, out bScanEndTag);
            }
        }

        internal static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF Parse(XmlFormatScanner s, out Boolean bScanEndTag)
        {
            CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF result = new CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF();
            // One flag per known attribute turns a repeated attribute into a DuplicateAttribute
            // error instead of silently overwriting the first value.
            bool bHasDest = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBase = false;
            bool bHasBlueprintValue = false;
            bool bHasIndex = false;
            while (true)
            {
                s.SkipWhitespace();
                // Sixteen characters match the longest literal tested below, "BLUEPRINT-VALUE=",
                // since IsAt reads the buffer without a bounds check.
                s.Reserve(16);

                // CurrentAttribute is set before each test so that the read call in the matching
                // branch runs under that attribute's name. It is cleared once the start tag ends.
                s.CurrentAttribute = "DEST";
                // Each literal includes the '=', so for example "DEST=" advances Pos by 5 and
                // leaves the scanner at the quoted value.
                if (IsAt(s, 0, "DEST="))
                {
                    s.Pos += 5;
                    if (bHasDest)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.LineInfo);
                    result.m_DEST = (CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM);
                    bHasDest = true;
                    continue;
                }

                s.CurrentAttribute = "S";
                if (IsAt(s, 0, "S="))
                {
                    s.Pos += 2;
                    if (bHasS)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineInfo);
                    result.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (IsAt(s, 0, "T="))
                {
                    s.Pos += 2;
                    if (bHasT)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineInfo);
                    result.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }

                s.CurrentAttribute = "BASE";
                if (IsAt(s, 0, "BASE="))
                {
                    s.Pos += 5;
                    if (bHasBase)
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.LineInfo);
                    result.m_BASE = s.ReadAttributeValue();
                    bHasBase = true;
                    continue;
                }

                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (IsAt(s, 0, "BLUEPRINT-VALUE="))
                {
                    s.Pos += 16;
                    if (bHasBlueprintValue)
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineInfo);
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bHasBlueprintValue = true;
                    continue;
                }

                s.CurrentAttribute = "INDEX";
                if (IsAt(s, 0, "INDEX="))
                {
                    s.Pos += 6;
                    if (bHasIndex)
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.LineInfo);
                    result.m_INDEX = s.ReadAttributeValue();
                    bHasIndex = true;
                    continue;
                }

                // Any other attribute is skipped, so unknown attributes are accepted but not
                // stored.
                if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
                    break;
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // An element without DEST fails here, after all of its attributes have been read.
            if (!bHasDest)
                throw new XmlScanException(Error.MissingAttribute, "CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGSW-CLUSTER-REFSSW-CLUSTER-REF", s.LineInfo);

            bScanEndTag = true;
            // With '>' the text is read; otherwise CloseTextElementStartTag decides, and a false
            // result leaves Value null.
            if (IsAt(s, 0, ">"))
                s.Pos++;
            else
                bScanEndTag = s.CloseTextElementStartTag();

            if (bScanEndTag)
            {
                string sText = s.ReadText();
                // The text is built from two reads joined with string.Concat, which treats a null
                // part as empty.
                result.m_Value = string.Concat(sText, s.ReadRemainingText());
            }
            // The scanner is left at the end tag, which the wrapper's Parse checks and consumes.
            s.SkipWhitespace();
            return result;
        }

        /// <summary>
        /// Compares text code unit by code unit, case-sensitively, against the buffer at Pos plus
        /// offset, and returns false on the first mismatch; an empty text always matches. It has no
        /// length check of its own, so enough characters must already be in the buffer.
        /// </summary>
        internal static unsafe bool IsAt(XmlFormatScanner s, uint offset, string text)
        {
            char* p = (char*)s.Buffer + s.Pos + offset;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                    return false;
            }
            return true;
        }
        #endregion
    }
}
