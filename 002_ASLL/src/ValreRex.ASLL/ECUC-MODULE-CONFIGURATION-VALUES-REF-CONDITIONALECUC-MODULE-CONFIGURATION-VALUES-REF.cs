/*
 * Maps a reference element to and from XML text. The reference target is the element's text, and a
 * required DEST attribute gives the target's type as an enum. Besides DEST, the element carries
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held in inherited fields. ToXml wraps
 * WriteXml, which writes the start tag, the escaped text and the end tag on one line. FromXml
 * opens a scanner and calls Scan, which the containing conditional element also calls after
 * reading this tag's name. Enum text is converted in both directions through the same table in
 * EnumTables.
 */
using ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    // ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONALECUC-MODULE-CONFIGURATION-VALUES-REF
    ///<summary><para>The parameter DESTINATIONTYPE represents the destination (element) type of the reference. This is needed in the case that the DEST is allowed to point to elements of different type. In such a case the DESTINATIONTYPE attribute denotes the type of the pointed to element..</para></summary>
    public class ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF : ValreRex.ASLL.ARRefBase
    {
        #region Properties
        ///<summary><para>Destination type of the reference. This is required.</para></summary>
        /// <remarks>DEST is required.</remarks>
        protected ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM m_DEST;
        ///<summary><para>Destination type of the reference. This is required.</para></summary>
        /// <remarks>DEST is required.</remarks>
        public ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM DEST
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

        ///<summary>Text</summary>
        protected string m_Value;
        ///<summary>Text</summary>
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

        #endregion Properties

        #region Conversion

        /// <summary>Converts this object to its XML representation.</summary>
        /// <param name="sbXml">Reference to a <see cref="XmlStreamWriter"/> instance.</param>
        /// <param name="sTag">XML tag.</param>
        /// <param name="sType">XML type.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Run();
            WriteXml(sbXml, sTag, sType);
            // The only line break is the one added here after the end tag, since the text content
            // sits between the tags on the same line.
            sbXml.Append('\r', '\n');
        }

        /// <summary>Writes the element with its attributes and text.</summary>
        /// <param name="sbXml">Reference to a <see cref="XmlStreamWriter"/> instance.</param>
        /// <param name="sTag">XML tag.</param>
        /// <param name="sType">XML type.</param>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate is fixed amounts plus the tag length, plus eight characters per
            // character of each string attribute. With a tag of length 36 and all attributes null,
            // the sum is 5 + 36 + 8 + 32 + 5 + 5 + 8 + 19 + 9 + 84 + 12 = 223.
            int nCapacity = 5 + sTag.Length + 8 + 32
                + 5 + EscapedLength(m_S)
                + 5 + EscapedLength(m_T)
                + 8 + EscapedLength(m_BASE)
                + 19 + EscapedLength(m_BLUEPRINT_VALUE)
                + 9 + EscapedLength(m_INDEX)
                + 84 + 12;
            sbXml.Ensure((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // As in the containing element, xsi:type is written only when the caller's expected
            // type differs from this class's type name.
            if (sType != "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONALECUC-MODULE-CONFIGURATION-VALUES-REF")
            {
                sbXml.Append(" xsi:type=\"ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONALECUC-MODULE-CONFIGURATION-VALUES-REF\"");
            }
            // DEST is always written, because Scan rejects an element without it. The attribute is
            // opened here even when no enum text follows.
            sbXml.Append(" DEST=\"");
            // The enum's text is looked up in the shared table by its numeric value, and only
            // values below 1 are looked up. Any other value leaves DEST with empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumTables.EcucModuleConfigurationValuesSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // The optional attributes follow DEST in this order, and each is left out when null.
            AppendAttribute(sbXml, "S", m_S);
            AppendAttribute(sbXml, "T", m_T);
            AppendAttribute(sbXml, "BASE", m_BASE);
            AppendAttribute(sbXml, "BLUEPRINT-VALUE", m_BLUEPRINT_VALUE);
            AppendAttribute(sbXml, "INDEX", m_INDEX);
            // The start tag is closed without a line break because the text content follows
            // directly.
            sbXml.Append('>');
            // A null value writes an empty element body, still followed by a separate end tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>Scanner function.</summary>
        /// <param name="sXml">XML text.</param>
        /// <returns>An instance of <see cref="ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF"/>.</returns>
        public static ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF FromXml(string sXml)
        {
            RuntimeCheck.Run();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ECUC-MODULE-CONFIGURATION-VALUES-REF", false))
            {
                bool bScanEndTag;
                return ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF.Scan(scanner, out bScanEndTag);
            }
        }

        /// <summary>Scans the element at the current position of the reader.</summary>
        /// <param name="s">Reader positioned after the start tag name.</param>
        /// <param name="bScanEndTag">True if the element has content and an end tag.</param>
        /// <returns>The scanned instance.</returns>
        internal static unsafe ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF result = new ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF();
            // There is one flag per attribute, and a repeated attribute throws DuplicateAttribute.
            // bDest is also checked after the loop because DEST is required.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true)
            {
                s.SkipWhitespace();
                // Sixteen characters cover the longest probe, BLUEPRINT-VALUE= at 16 characters,
                // which Matches compares without a length check.
                s.Ensure(16);
                s.CurrentAttribute = "DEST";
                if (Matches(s, "DEST="))
                {
                    s.Position += 5u;
                    if (bDest)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                    }
                    // The value is converted through the same table that WriteXml uses, so reading
                    // and writing share one mapping between text and enum number.
                    result.m_DEST = (ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTables.EcucModuleConfigurationValuesSubtypes);
                    bDest = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                if (Matches(s, "S="))
                {
                    s.Position += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (Matches(s, "T="))
                {
                    s.Position += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (Matches(s, "BASE="))
                {
                    s.Position += 5u;
                    if (bBase)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                    }
                    result.m_BASE = s.ReadAttributeValue();
                    bBase = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (Matches(s, "BLUEPRINT-VALUE="))
                {
                    s.Position += 16u;
                    if (bBlueprintValue)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                    }
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBlueprintValue = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                if (Matches(s, "INDEX="))
                {
                    s.Position += 6u;
                    if (bIndex)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                    }
                    result.m_INDEX = s.ReadAttributeValue();
                    bIndex = true;
                    continue;
                }
                // Reaching > or /> ends the attribute list. Anything unrecognised before it is
                // skipped, so unknown attributes do not stop the scan.
                if (Matches(s, ">") || Matches(s, "/>"))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // A start tag without DEST throws MissingAttribute, naming this element's type, even
            // if all other attributes were read.
            if (!bDest)
            {
                throw new XmlScanException(Error.MissingAttribute, "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONALECUC-MODULE-CONFIGURATION-VALUES-REF", s.Location);
            }
            bScanEndTag = true;
            if (Matches(s, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadTagClose();
            }
            if (bScanEndTag)
            {
                // The value is built from two reads: the text at the current position, followed by
                // the rest up to the end tag. The end tag itself is left for the caller, and the
                // containing element's Scan consumes it.
                string sText = s.ReadText();
                result.m_Value = sText + s.ReadTextToEndTag();
                s.SkipWhitespace();
            }
            else
            {
                // A self-closed reference has no text, so Value stays null.
                s.SkipWhitespace();
            }
            return result;
        }

        /// <summary>
        /// Uses the same direct buffer comparison as the containing element. The position is not
        /// advanced, so callers add the matched length themselves, as with Position += 16u after
        /// BLUEPRINT-VALUE=.
        /// </summary>
        private static unsafe bool Matches(global::Native.XmlStreamScanner s, string sText)
        {
            char* pText = (char*)s.Buffer + s.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pText[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reserves eight characters per character, and 0 for null; a 12-character BASE adds 96 to
        /// the estimate.
        /// </summary>
        private static int EscapedLength(string sValue)
        {
            return sValue != null ? sValue.Length * 8 : 0;
        }

        /// <summary>
        /// Writes a space, the name, and the escaped value in double quotes. A null value writes
        /// nothing, which is how unset optional attributes drop out of the output.
        /// </summary>
        private static void AppendAttribute(XmlStreamWriter sbXml, string sName, string sValue)
        {
            if (sValue != null)
            {
                sbXml.Append(' ');
                sbXml.Append(sName);
                sbXml.Append("=\"");
                sbXml.AppendEscaped(sValue);
                sbXml.Append('"');
            }
        }
        #endregion Conversion
    }
}
