/*
 * Writes and reads a reference element whose text content is the reference value. It carries a
 * required DEST attribute taken from an enum name table, plus optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes. WriteXml emits the start tag and attributes, writes the escaped value as
 * text and closes the tag; ToXml adds a line break after it. FromXml builds a scanner over a
 * string and calls ParseXml. ParseXml matches attribute names by comparing packed character
 * chunks, rejects repeated attributes, requires DEST and then collects the element text into
 * Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF;
using ValreRex.Xml.Helper;
using System.Diagnostics.CodeAnalysis;

namespace ValreRex.ASLL
{
    public partial class SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF : ARRefBase
    {
        /// <summary>
        /// ParseXml throws when DEST is absent, so a parsed object always takes this value from its
        /// input. A newly constructed object keeps the enum's zero value.
        /// </summary>
        protected SW_GENERIC_AXIS_PARAM_TYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content between the tags; it stays null for an empty-element tag.
        /// </summary>
        protected string m_Value;

        public SW_GENERIC_AXIS_PARAM_TYPE__SUBTYPES_ENUM DEST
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

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ApiHooks.Current.OnEnter();

            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // This capacity estimate is 5 plus the tag length, then 34 for DEST, then a
            // per-attribute base plus eight per character of each present attribute, then 51 and
            // 12. For a 30-character tag with only DEST set: 35 + 34 + 5 + 5 + 8 + 19 + 9 + 51 +
            // 12 = 178.
            int iSizeOf = 5 + sTag.Length;
            iSizeOf += 8 + 26;
            iSizeOf += 5 + ((m_S != null) ? (m_S.Length * 8) : 0);
            iSizeOf += 5 + ((m_T != null) ? (m_T.Length * 8) : 0);
            iSizeOf += 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0);
            iSizeOf += 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0);
            iSizeOf += 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0);
            iSizeOf += 51;
            iSizeOf += 12;
            sbXml.EnsureCapacity((uint)iSizeOf);

            sbXml.Append('<');
            sbXml.Append(sTag);

            if (sType != "SW-GENERIC-AXIS-PARAMSW-GENERIC-AXIS-PARAM-TYPE-REF")
            {
                sbXml.Append(" xsi:type=\"SW-GENERIC-AXIS-PARAMSW-GENERIC-AXIS-PARAM-TYPE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only values below 1 are looked up in SwGenericAxisParamTypeSubtypes. For any other
            // value, DEST is written with empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendValue(EnumNames.Tables.SwGenericAxisParamTypeSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');

            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            // No line break follows the start tag, because the escaped value is written straight
            // after it as the element's text.
            sbXml.Append('>');

            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        //code generation for objects
        public static SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF FromXml(string sXml)
        {
            ApiHooks.Current.OnEnter();
            // The end-tag flag from ParseXml lands in bScanDiscard and is not checked.
            using (XmlScanner scanner = new XmlScanner(sXml, "SW-GENERIC-AXIS-PARAM-TYPE-REF", false))
            {
                bool bScanDiscard;
                return ParseXml(scanner, out bScanDiscard);
            }
        }

        /// <summary>
        /// Reads attributes up to '&gt;' or '/&gt;', checks that DEST was seen, then reads the text
        /// content. The closing tag is left for the caller, and bScanEndTag flags whether one is
        /// expected.
        /// </summary>
        internal static unsafe SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF ret = new SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF();
            bool bOnce_DEST = false;
            bool bOnce_S = false;
            bool bOnce_T = false;
            bool bOnce_BASE = false;
            bool bOnce_BLUEPRINT_VALUE = false;
            bool bOnce_INDEX = false;

            while (true)
            {
                s.SkipWhitespace();
                // 16 characters is the longest name test below: BLUEPRINT-VALUE plus '=', read as
                // four 64-bit chunks.
                s.EnsureCapacity(16);
                s.m_sSequenceElementName = "DEST";
                // Each test first checks the second character, then ORs the differences of packed
                // reads against the noted literals. On a match, the scan moves past the name and
                // '=' before the duplicate check: 5 for DEST, 6 for INDEX, 16 for BLUEPRINT-VALUE.
                if (s.m_pText[s.m_iScan + 1] == (char)69 && (0
                    | *((long*)(s.m_pText + s.m_iScan)) - 23644254530502724 //"DEST"
                    | ((uint)*((ushort*)(s.m_pText + 4 + s.m_iScan)) - 61) //"="
                    ) == 0)
                {
                    s.m_iScan += 5;
                    // A second DEST throws AlreadyDeclaredVariable at the position just past its
                    // '='.
                    if (bOnce_DEST)
                    {
                        throw new XmlScanException(Error.AlreadyDeclaredVariable, "DEST", s.CurrentPosition);
                    }
                    // ReadEnumAttributeValue maps the attribute text through the same name table
                    // that WriteXml uses, and the number it returns is cast to the enum.
                    ret.m_DEST = (SW_GENERIC_AXIS_PARAM_TYPE__SUBTYPES_ENUM)s.ReadEnumAttributeValue(EnumNames.Tables.SwGenericAxisParamTypeSubtypes);
                    bOnce_DEST = true;
                    continue;
                }
                s.m_sSequenceElementName = "S";
                if (*((uint*)(s.m_pText + s.m_iScan)) == 3997779) //"S="
                {
                    s.m_iScan += 2;
                    if (bOnce_S)
                    {
                        throw new XmlScanException(Error.AlreadyDeclaredVariable, "S", s.CurrentPosition);
                    }
                    ret.m_S = s.ReadAttributeValue();
                    bOnce_S = true;
                    continue;
                }
                s.m_sSequenceElementName = "T";
                if (*((uint*)(s.m_pText + s.m_iScan)) == 3997780) //"T="
                {
                    s.m_iScan += 2;
                    if (bOnce_T)
                    {
                        throw new XmlScanException(Error.AlreadyDeclaredVariable, "T", s.CurrentPosition);
                    }
                    ret.m_T = s.ReadAttributeValue();
                    bOnce_T = true;
                    continue;
                }
                s.m_sSequenceElementName = "BASE";
                if (s.m_pText[s.m_iScan + 1] == (char)65 && (0
                    | *((long*)(s.m_pText + s.m_iScan)) - 19422129879580738 //"BASE"
                    | ((uint)*((ushort*)(s.m_pText + 4 + s.m_iScan)) - 61) //"="
                    ) == 0)
                {
                    s.m_iScan += 5;
                    if (bOnce_BASE)
                    {
                        throw new XmlScanException(Error.AlreadyDeclaredVariable, "BASE", s.CurrentPosition);
                    }
                    ret.m_BASE = s.ReadAttributeValue();
                    bOnce_BASE = true;
                    continue;
                }
                s.m_sSequenceElementName = "BLUEPRINT-VALUE";
                if (s.m_pText[s.m_iScan + 1] == (char)76 && (0
                    | ((long)*((ulong*)(s.m_pText + s.m_iScan)) - 19422138470236226) //"BLUE"
                    | ((long)*((ulong*)(s.m_pText + 4 + s.m_iScan)) - 21955361721417808) //"PRIN"
                    | ((long)*((ulong*)(s.m_pText + 8 + s.m_iScan)) - 18296242856329300) //"T-VA"
                    | ((long)*((ulong*)(s.m_pText + 12 + s.m_iScan)) - 17170269937664076) //"LUE="
                    ) == 0)
                {
                    s.m_iScan += 16;
                    if (bOnce_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.AlreadyDeclaredVariable, "BLUEPRINT-VALUE", s.CurrentPosition);
                    }
                    ret.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bOnce_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sSequenceElementName = "INDEX";
                if (s.m_pText[s.m_iScan + 1] == (char)78 && (0
                    | ((long)*((ulong*)(s.m_pText + s.m_iScan)) - 19422065455923273) //"INDE"
                    | ((long)*((uint*)(s.m_pText + 4 + s.m_iScan)) - 3997784) //"X="
                    ) == 0)
                {
                    s.m_iScan += 6;
                    if (bOnce_INDEX)
                    {
                        throw new XmlScanException(Error.AlreadyDeclaredVariable, "INDEX", s.CurrentPosition);
                    }
                    ret.m_INDEX = s.ReadAttributeValue();
                    bOnce_INDEX = true;
                    continue;
                }
                if (s.m_pText[s.m_iScan] == '>' || 
                    (s.m_pText[s.m_iScan] == '/' && s.m_pText[s.m_iScan + 1] == '>'))
                {
                    break;
                }
                // Attributes that match none of the six names are skipped without error.
                s.SkipAttribute();
            }
            s.m_sSequenceElementName = null;

            // DEST is the only required attribute; when it is missing, NotAllRequiredElementsFound
            // is thrown before any content is read.
            if (!bOnce_DEST)
            {
                throw new XmlScanException(Error.NotAllRequiredElementsFound, "SW-GENERIC-AXIS-PARAMSW-GENERIC-AXIS-PARAM-TYPE-REF", s.CurrentPosition);
            }

            //check for children
            bScanEndTag = true;
            // A plain '>' means text may follow. Otherwise ReadStartTagEnd decides, and a false
            // result leaves m_Value null.
            if (s.m_pText[s.m_iScan] == '>') {
                s.m_iScan++;
            } else {
                bScanEndTag = s.ReadStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Value is the ReadText result followed by the ReadRemainingText result.
                string sToken = s.ReadText();
                ret.m_Value = sToken + (s.ReadRemainingText());
                s.SkipWhitespace();
            } else {
                s.SkipWhitespace();
            }

            //data readout
            return ret;
        }
    }
}
