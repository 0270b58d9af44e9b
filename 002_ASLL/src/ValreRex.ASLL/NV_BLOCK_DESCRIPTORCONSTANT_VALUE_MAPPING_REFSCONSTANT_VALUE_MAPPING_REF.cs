/*
 * Reads and writes an element that carries text content and attributes. The attributes are the
 * required enum DEST plus the optional strings S, T, BASE, BLUEPRINT-VALUE and INDEX, held in m_S,
 * m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX. __ToXml writes each attribute that is set, then the
 * escaped Value and the end tag. __FromXml loops over attributes by comparing raw UTF-16 chars at
 * the scanner position. It rejects repeats and skips unknown names, then requires DEST and finally
 * reads the text body. A null Value serializes as empty content; after a parse that reads content,
 * Value holds the collected text.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF;
namespace ValreRex.ASLL
{
    using System;
    using System.Runtime.CompilerServices;
    using ValreRex.Xml.Helper;

    public partial class NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing: a start tag without DEST makes __FromXml throw
        /// Error.No_attribute.
        /// </summary>
        protected CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content of the element; it is written escaped, and null writes nothing between the
        /// tags.
        /// </summary>
        protected string m_Value;

        public CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM DEST
        {
            get { return m_DEST;  }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value;  }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            __ToXml(sbXml, sTag, sType);
            sbXml.WriteChars('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed parts plus eight units per char of each set optional string; with every
            // optional string null and a 26-char tag this comes to 5 + 26 + 8 + 34 + 5 + 5 + 8 +
            // 19 + 9 + 72 + 12 = 203.
            int capacity = 5 + sTag.Length + 8 + 34 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 72 + 12;
            sbXml.AllocatePartial((uint)capacity);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // class's, so a container that already expects this type gets no attribute.
            if (sType != "NV-BLOCK-DESCRIPTORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF")
            {
                sbXml.WriteString(" xsi:type=\"NV-BLOCK-DESCRIPTORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF\"");
            }
            // DEST is always written, and its text is taken from EnumStrings by the enum's int
            // value.
            sbXml.WriteString(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.WriteRaw(EnumStrings.ConstantSpecificationMappingSetSubtypes[(int)m_DEST]);
            }
            sbXml.WriteChar('"');
            // Each optional attribute is omitted when null and escaped otherwise, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.WriteString(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.WriteChar('"');
            }
            if (m_T != null)
            {
                sbXml.WriteString(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.WriteChar('"');
            }
            if (m_BASE != null)
            {
                sbXml.WriteString(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.WriteChar('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteString(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.WriteChar('"');
            }
            if (m_INDEX != null)
            {
                sbXml.WriteString(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.WriteChar('"');
            }
            sbXml.WriteChar('>');
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        public static NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CONSTANT-VALUE-MAPPING-REF", false))
            {
                bool bScanEndTag;
                return __FromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Each pass skips whitespace and tries each known attribute name in turn; a match advances
        /// past the name, reads the value and restarts the loop. The has* flags turn a second
        /// occurrence into an XmlScanException with Error.Duplicate_attribute.
        /// </summary>
        internal unsafe static NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF result = new NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF();
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                s.SkipWhitespace();
                // The longest test, for BLUEPRINT-VALUE, reads four 64-bit words covering chars 0
                // to 15, so 16 chars must be buffered.
                s.EnsureAvailable(16);
                s.word = "DEST";
                // A second-char test first, then one 64-bit read of four chars and one char at +4
                // compared together; the advance of 5 is the name length plus one.
                if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1u) * 2ul)) == 69
                    && (*(long*)((long)s.Buffer + (long)(s.Position * 2ul)) - 23644254530502724L
                        | (long)(ulong)(uint)(*(ushort*)((long)s.Buffer + (long)((s.Position + 4u) * 2ul)) - 61)) == 0L)
                {
                    s.Position += 5u;
                    if (hasDest)
                    {
                        throw new XmlScanException(Error.Duplicate_attribute, "DEST", s.Location);
                    }
                    // The value is looked up in the same table that ToXml uses and cast back to
                    // the enum.
                    result.m_DEST = (CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.ConstantSpecificationMappingSetSubtypes);
                    hasDest = true;
                    continue;
                }
                s.word = "S";
                // One-letter names are checked with a single 32-bit read covering two chars, then
                // Position moves by 2.
                if (*(uint*)((long)s.Buffer + (long)(s.Position * 2ul)) == 3997779u)
                {
                    s.Position += 2u;
                    if (hasS)
                    {
                        throw new XmlScanException(Error.Duplicate_attribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                s.word = "T";
                if (*(uint*)((long)s.Buffer + (long)(s.Position * 2ul)) == 3997780u)
                {
                    s.Position += 2u;
                    if (hasT)
                    {
                        throw new XmlScanException(Error.Duplicate_attribute, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                s.word = "BASE";
                if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1u) * 2ul)) == 65
                    && (*(long*)((long)s.Buffer + (long)(s.Position * 2ul)) - 19422129879580738L
                        | (long)(ulong)(uint)(*(ushort*)((long)s.Buffer + (long)((s.Position + 4u) * 2ul)) - 61)) == 0L)
                {
                    s.Position += 5u;
                    if (hasBase)
                    {
                        throw new XmlScanException(Error.Duplicate_attribute, "BASE", s.Location);
                    }
                    result.m_BASE = s.ReadAttributeValue();
                    hasBase = true;
                    continue;
                }
                s.word = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover all 16 chars of this test, and the match advances
                // Position by 16.
                if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1u) * 2ul)) == 76
                    && (*(long*)((long)s.Buffer + (long)(s.Position * 2ul)) - 19422138470236226L
                        | *(long*)((long)s.Buffer + (long)((s.Position + 4u) * 2ul)) - 21955361721417808L
                        | *(long*)((long)s.Buffer + (long)((s.Position + 8u) * 2ul)) - 18296242856329300L
                        | *(long*)((long)s.Buffer + (long)((s.Position + 12u) * 2ul)) - 17170269937664076L) == 0L)
                {
                    s.Position += 16u;
                    if (hasBlueprintValue)
                    {
                        throw new XmlScanException(Error.Duplicate_attribute, "BLUEPRINT-VALUE", s.Location);
                    }
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    hasBlueprintValue = true;
                    continue;
                }
                s.word = "INDEX";
                // One 64-bit read and one 32-bit read cover 6 chars, matching the advance of 6.
                if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1u) * 2ul)) == 78
                    && (*(long*)((long)s.Buffer + (long)(s.Position * 2ul)) - 19422065455923273L
                        | (long)(ulong)(*(uint*)((long)s.Buffer + (long)((s.Position + 4u) * 2ul)) - 3997784u)) == 0L)
                {
                    s.Position += 6u;
                    if (hasIndex)
                    {
                        throw new XmlScanException(Error.Duplicate_attribute, "INDEX", s.Location);
                    }
                    result.m_INDEX = s.ReadAttributeValue();
                    hasIndex = true;
                    continue;
                }
                // Leaves the loop at either of the two terminators tested here.
                if (*(ushort*)((long)s.Buffer + (long)(s.Position * 2ul)) == 62
                    || (*(ushort*)((long)s.Buffer + (long)(s.Position * 2ul)) == 47
                        && *(ushort*)((long)s.Buffer + (long)((s.Position + 1u) * 2ul)) == 62))
                {
                    break;
                }
                // Any attribute name not matched above is skipped, so unknown attributes do not
                // stop parsing.
                s.SkipUnknownAttribute();
            }
            // Cleared once attribute matching is done.
            s.word = null;
            if (!hasDest)
            {
                throw new XmlScanException(Error.No_attribute, "NV-BLOCK-DESCRIPTORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF", s.Location);
            }
            bScanEndTag = true;
            // Same one-char fast path as in other parsers; otherwise ContentStartTagEnd decides
            // whether there is content to read.
            if (*(ushort*)((long)s.Buffer + (long)(s.Position * 2ul)) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ContentStartTagEnd();
            }
            if (bScanEndTag)
            {
                // The text read up to any nested markup is joined with the rest read up to the end
                // tag, so on this path m_Value is never null, even for empty content.
                string text = s.ReadText();
                result.m_Value = text + s.ReadTextToEndTag();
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
