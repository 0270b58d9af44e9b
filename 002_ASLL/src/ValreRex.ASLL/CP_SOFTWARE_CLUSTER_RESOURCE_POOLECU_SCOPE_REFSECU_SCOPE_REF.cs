/*
 * Writes and reads one ECU-SCOPE-REF element. It has a required DEST attribute of type
 * ECU_INSTANCE__SUBTYPES_ENUM and optional S, T, BASE, BLUEPRINT-VALUE and INDEX string
 * attributes, whose fields come from the base class ARRefBase. Its text content is held in Value.
 * ToXmlInternal estimates the length, calls Ensure, writes the tag, attributes and text, and
 * closes the tag. The parser starts right after the tag name, as a container parser or FromXml
 * leaves it. It reads attributes in any order until '>' or '/>', requires DEST, and then reads the
 * text. It reports through bScanEndTag whether content followed; in that case the container parser
 * consumes the closing tag.
 */
using XmlState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF;
//
// CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF.cs : Implementation of CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REFs class.
//
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    //----------------------------------------------------------------------
    /// <summary>
    /// Class representing ECU-SCOPE-REF."
    /// </summary>
    public class CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF : ARRefBase
    {
        // DEST is a required attribute of type ECU_INSTANCE__SUBTYPES_ENUM.
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Gets and sets DEST property.
        /// </summary>
        public ECU_INSTANCE__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        // Value is value mapping of type string.
        protected string m_Value;
        /// <summary>
        /// Gets and sets Value property.
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            // A null Value writes nothing between the tags. The parser fills it from the element
            // text only when content follows the start tag.
            set { this.m_Value = value; }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// Generates an XML string from the specified CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF.
        /// </summary>
        /// <param name="sbXml">Target where to append XML.</param>
        /// <param name="sTag">The string value to use as tagname of the CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF.</param>
        /// <param name="sType">The string value to use as xsi:type of the CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Unlike ToXmlInternal, this override ends the output with a CRLF after the closing
            // tag.
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10); // "\r\n".
        }

        //----------------------------------------------------------------------
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate starts with the tag and its brackets, then adds a part for each
            // attribute. All of it is passed to Ensure before the first Append.
            int iLen = 2 + 3 + sTag.Length;
#region Generate attributes
            // DEST is written in every case, so it adds a fixed amount.
            iLen += 8 + 12; // DEST
            // Each optional string attribute adds a fixed part plus eight characters per value
            // character, or only the fixed part when null. For example, m_S = "ab" adds 5 + 2 * 8
            // = 21.
            iLen += 5 + (m_S != null ? m_S.Length * 8 : 0);
            iLen += 5 + (m_T != null ? m_T.Length * 8 : 0);
            iLen += 8 + (m_BASE != null ? m_BASE.Length * 8 : 0);
            iLen += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);
            iLen += 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
            iLen += 60 + 12;
#endregion
            sbXml.Ensure((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
#region Generate XML for type attribute
            // The xsi:type attribute is written only when the caller's sType differs from this
            // type's name. The container class passes exactly this name, so its children carry no
            // xsi:type.
            if (sType != "CP-SOFTWARE-CLUSTER-RESOURCE-POOLECU-SCOPE-REFSECU-SCOPE-REF")
                sbXml.Append(" xsi:type=\"CP-SOFTWARE-CLUSTER-RESOURCE-POOLECU-SCOPE-REFSECU-SCOPE-REF\"");
#endregion
            // The DEST attribute and its quotes are written every time, because the parser rejects
            // an element without DEST.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(EnumStrings.ECU_INSTANCE__SUBTYPES_ENUMAttributeArray[(int)m_DEST]);
            sbXml.Append('"');
            // Optional attributes are written only when non-null, escaped, in the fixed order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX. The parser accepts them in any order.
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
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        //----------------------------------------------------------------------
        // **** Static methods for loading class from string ****

        //----------------------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF"/> class from the specified XML string.
        /// </summary>
        /// <param name="sXml">XML string to be deserialized.</param>
        /// <returns>An instance of <see cref="CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF"/> class.</returns>
        public static CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF FromXml(string sXml)
        {
            // The scanner is disposed after parsing. The end-tag flag is dropped because there is
            // no caller to consume a closing tag.
            using (var state = new XmlState(sXml, "ECU-SCOPE-REF", false))
            {
                bool bDummy;
                return FromXml_CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF(state, out bDummy);
            }
        }

        //----------------------------------------------------------------------
        internal static unsafe CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF FromXml_CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF(XmlState state, out bool bScanEndTag)
        {
            CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF instance = new CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF();

#region Initialize flags
            // Each flag is set on the first occurrence of its attribute. A second occurrence
            // throws XmlScanException with DUPLICATE_ATTRIBUTE.
            bool bDEST_found = false;
            bool bS_found = false;
            bool bT_found = false;
            bool bBASE_found = false;
            bool bBLUEPRINT_VALUE_found = false;
            bool bINDEX_found = false;
#endregion
            // *** Loop that scans all attributes. ***
            for (;;)
            {
                state.ScanIgnoredData();
                // Sixteen characters cover the longest test, "BLUEPRINT-VALUE=", read as four
                // longs.
                state.NeedChars(16);
                // m_sAttrName is set to the attribute being tried before each test and is cleared
                // to null once the loop ends.
                state.m_sAttrName = "DEST";
                // Requiring '=' right after the name keeps a longer name that begins with DEST
                // from matching. No whitespace is allowed between the name and '='.
                if (*(long*)&state.m_pStr[state.m_iPos] == 0x0054005300450044L/*"DEST"*/
                    && state.m_pStr[state.m_iPos + 4] == '=')
                {
                    // Skips "DEST=" (5 characters) so the scanner is at the quoted value.
                    state.m_iPos += 5;
                    if (bDEST_found)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", state.AutoInfoString);
                    {
                        // GetEnumValue looks the attribute text up in the same string array the
                        // writer uses, and the resulting index is cast to the enum.
                        instance.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)state.GetEnumValue(EnumStrings.ECU_INSTANCE__SUBTYPES_ENUMAttributeArray);
                        bDEST_found = true;
                    }
                    continue;
                }
                state.m_sAttrName = "S";
                // "S=" is two UTF-16 characters, so one 4-byte read compares both at once; "T="
                // below works the same way.
                if (*(uint*)&state.m_pStr[state.m_iPos] == 0x003D0053U) // S=
                {
                    state.m_iPos += 2;
                    if (bS_found)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", state.AutoInfoString);
                    {
                        instance.m_S = state.ScanAttributeValue();
                        bS_found = true;
                    }
                    continue;
                }
                state.m_sAttrName = "T";
                if (*(uint*)&state.m_pStr[state.m_iPos] == 0x003D0054U) // T=
                {
                    state.m_iPos += 2;
                    if (bT_found)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", state.AutoInfoString);
                    {
                        instance.m_T = state.ScanAttributeValue();
                        bT_found = true;
                    }
                    continue;
                }
                state.m_sAttrName = "BASE";
                if (*(long*)&state.m_pStr[state.m_iPos] == 0x0045005300410042L/*"BASE"*/
                    && state.m_pStr[state.m_iPos + 4] == '=')
                {
                    state.m_iPos += 5;
                    if (bBASE_found)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", state.AutoInfoString);
                    {
                        instance.m_BASE = state.ScanAttributeValue();
                        bBASE_found = true;
                    }
                    continue;
                }
                state.m_sAttrName = "BLUEPRINT-VALUE";
                if (*(long*)&state.m_pStr[state.m_iPos] == 0x00450055004C0042L/*"BLUE"*/
                    && *(long*)&state.m_pStr[state.m_iPos + 4] == 0x004E004900520050L/*"PRIN"*/
                    && *(long*)&state.m_pStr[state.m_iPos + 8] == 0x00410056002D0054L/*"T-VA"*/
                    && *(long*)&state.m_pStr[state.m_iPos + 12] == 0x003D00450055004CL/*"LUE="*/)
                {
                    state.m_iPos += 16;
                    if (bBLUEPRINT_VALUE_found)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", state.AutoInfoString);
                    {
                        instance.m_BLUEPRINT_VALUE = state.ScanAttributeValue();
                        bBLUEPRINT_VALUE_found = true;
                    }
                    continue;
                }
                state.m_sAttrName = "INDEX";
                if (*(long*)&state.m_pStr[state.m_iPos] == 0x00450044004E0049L/*"INDE"*/
                    && state.m_pStr[state.m_iPos + 4] == 'X'
                    && state.m_pStr[state.m_iPos + 5] == '=')
                {
                    state.m_iPos += 6;
                    if (bINDEX_found)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", state.AutoInfoString);
                    {
                        instance.m_INDEX = state.ScanAttributeValue();
                        bINDEX_found = true;
                    }
                    continue;
                }
                // *** No more attributes found ***
                if (state.m_pStr[state.m_iPos] == '>' || (state.m_pStr[state.m_iPos] == '/' && state.m_pStr[state.m_iPos + 1] == '>'))
                    break;
                state.ScanAttribute();
            }
            state.m_sAttrName = null;
#region Check required attributes found
            // The loop can end without DEST, so its presence is checked here and a missing DEST
            // throws MISSING_REQUIRED_ATTRIBUTE.
            if (!bDEST_found) throw new XmlScanException(Error.MISSING_REQUIRED_ATTRIBUTE, "CP-SOFTWARE-CLUSTER-RESOURCE-POOLECU-SCOPE-REFSECU-SCOPE-REF", state.AutoInfoString);
#endregion
            // *** Parsing XML.EndTag ***
            bScanEndTag = true;
            // *** Parsing XML.EmptyTagIfZero ***
            if (state.m_pStr[state.m_iPos] == '>')
                ++state.m_iPos;
            else
                bScanEndTag = state.ScanEmptyTag();
            // When content follows, the scanned text and whatever ScanOptionalEndTagFast returns
            // are joined into Value. Otherwise Value stays null.
            if (bScanEndTag)
            {
                string sValue = state.ScanValue();
                instance.m_Value = sValue + state.ScanOptionalEndTagFast();
                state.ScanIgnoredData();
            }
            else
                state.ScanIgnoredData();
            return instance;
        }
    } // End of definition of CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REFs class.

} // End of ValreRex.ASLL namespace.
