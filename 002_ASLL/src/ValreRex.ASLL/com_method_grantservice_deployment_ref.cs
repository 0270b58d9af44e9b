/*
 * Writes and reads one XML element whose DEST attribute holds an enumeration value and whose text
 * holds a string. ToXml and WriteXml write the DEST attribute, the optional attributes S, T, BASE,
 * BLUEPRINT-VALUE and INDEX, and the escaped text. FromXml matches attribute names straight from
 * the scanner's character buffer. Each attribute may appear at most once, DEST must be present,
 * and any unknown attribute is skipped. The text between the start and end tags becomes Value.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_com_method_grantservice_deployment_ref;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF : ARRefBase
    {
        /// <summary>
        /// Holds a plain enum; a new instance keeps the default value 0, which WriteXml writes as
        /// the first entry of the subtype name table.
        /// </summary>
        protected SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content of the element; it stays null when FromXml finds no content section, and
        /// WriteXml then writes nothing between the tags.
        /// </summary>
        protected string m_Value;

        public SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM DEST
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
        /// Runs AssemblyGuard.Check, writes the element through WriteXml, then ends the line with
        /// CR LF; WriteXml on its own adds no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AssemblyGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size as fixed counts plus 8 characters for each character of
            // every non-null optional attribute. With sTag "REF" and all optional strings null,
            // this gives 142; an S of "ab" adds 16, making 158.
            int nLength = 5 + sTag.Length + 8 + 30 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 38 + 12;
            sbXml.EnsureCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type.
            if (sType != "COM-METHOD-GRANTSERVICE-DEPLOYMENT-REF")
            {
                sbXml.Append(" xsi:type=\"COM-METHOD-GRANTSERVICE-DEPLOYMENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Enum values of 3 or more have no table entry, so the attribute is written as DEST=""
            // instead.
            if ((int)m_DEST < 3)
            {
                sbXml.AppendValue(CSTR.SERVICE_METHOD_DEPLOYMENT__SUBTYPES_item[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Encode(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Encode(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Encode(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Encode(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Encode(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.Encode(m_Value);
            }
            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// Wraps the string in a scanner, which the using block disposes, and discards the flag
        /// that tells whether an end tag was scanned.
        /// </summary>
        public static COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF FromXml(string sXml)
        {
            AssemblyGuard.Check();
            using (XmlScanStream s = new XmlScanStream(sXml, "SERVICE-DEPLOYMENT-REF", false))
            {
                return FromXml(s, out var _);
            }
        }

        /// <summary>
        /// Reads attributes until the tag-closing characters are reached, then reads the text
        /// content. bScanEndTag tells the caller whether content and an end tag were consumed.
        /// </summary>
        internal unsafe static COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF FromXml(XmlScanStream s, out bool bScanEndTag)
        {
            COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF result = new COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF();
            // One flag per attribute; a second occurrence of the same attribute throws
            // Attribute_Overloaded.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true)
            {
                s.SkipWhitespace();
                // The longest test below reads 16 characters from p, so at least that many must be
                // present in the buffer.
                s.EnsureCapacity(16);
                ushort* p = (ushort*)s.Buffer + s.Position;
                s.CurrentAttribute = "DEST";
                // The single-character test on p[1] filters out most inputs cheaply. The OR of the
                // differences is zero only when all four characters match the constant and p[4] is
                // 61. Position then advances past these 5 characters.
                if (p[1] == 69 && (*(long*)p - 23644254530502724L | (uint)(p[4] - 61)) == 0L)
                {
                    s.Position += 5u;
                    if (bDest)
                    {
                        throw new XmlScanException(Error.Attribute_Overloaded, "DEST", s.Location);
                    }
                    // ReadEnumValue returns the index of the matched name in the subtype table,
                    // and that index is cast to the enum.
                    result.m_DEST = (SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM)s.ReadEnumValue(CSTR.SERVICE_METHOD_DEPLOYMENT__SUBTYPES_item);
                    bDest = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // A single 32-bit read compares two characters at once; T below uses the same test
                // with a different constant.
                if (*(uint*)p == 3997779u)
                {
                    s.Position += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.Attribute_Overloaded, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)p == 3997780u)
                {
                    s.Position += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.Attribute_Overloaded, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (p[1] == 65 && (*(long*)p - 19422129879580738L | (uint)(p[4] - 61)) == 0L)
                {
                    s.Position += 5u;
                    if (bBase)
                    {
                        throw new XmlScanException(Error.Attribute_Overloaded, "BASE", s.Location);
                    }
                    result.m_BASE = s.ReadAttributeValue();
                    bBase = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four 64-bit comparisons cover all 16 characters, and the whole expression is
                // zero only when every one of them matches.
                if (p[1] == 76 && (*(long*)p - 19422138470236226L | *(long*)(p + 4) - 21955361721417808L | *(long*)(p + 8) - 18296242856329300L | *(long*)(p + 12) - 17170269937664076L) == 0L)
                {
                    s.Position += 16u;
                    if (bBlueprintValue)
                    {
                        throw new XmlScanException(Error.Attribute_Overloaded, "BLUEPRINT-VALUE", s.Location);
                    }
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBlueprintValue = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                // One 64-bit and one 32-bit comparison cover 6 characters, matching the 6 that
                // Position advances by.
                if (p[1] == 78 && (*(long*)p - 19422065455923273L | (*(uint*)(p + 4) - 3997784u)) == 0L)
                {
                    s.Position += 6u;
                    if (bIndex)
                    {
                        throw new XmlScanException(Error.Attribute_Overloaded, "INDEX", s.Location);
                    }
                    result.m_INDEX = s.ReadAttributeValue();
                    bIndex = true;
                    continue;
                }
                // The loop leaves only on these character patterns; any other unmatched input is
                // treated as an unknown attribute and skipped.
                if (p[0] == 62 || (p[0] == 47 && p[1] == 62))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // DEST is mandatory, and its absence is reported with the element's type name.
            if (!bDest)
            {
                throw new XmlScanException(Error.Required_Element_Missing, "COM-METHOD-GRANTSERVICE-DEPLOYMENT-REF", s.Location);
            }
            bScanEndTag = true;
            // If the next character is 62, it is consumed and content is expected. Otherwise
            // ScanTagEnd's result decides whether content and an end tag follow.
            if (*((ushort*)s.Buffer + s.Position) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                string text = s.ReadText();
                // Value joins the text from ReadText with what ReadToEndTag returns.
                result.m_Value = text + s.ReadToEndTag();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
