/*
 * Two XML reference elements are written out and read back here. Each class keeps a required DEST
 * enum, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and text content. On output,
 * ToXml calls ToXmlWithoutParentTag, which passes a size estimate to AddLength and then writes the
 * start tag, the attributes, the text and the end tag. On input, FromXml wraps the string in an
 * XmlScanner and hands it to map. map reads attributes in any order by comparing raw characters at
 * the scanner's cursor, then reads the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALINPUT_VARIABLE_TYPE_REF;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference element whose DEST holds an APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM value.
    /// map fills it from XML and ToXmlWithoutParentTag writes it back in the same attribute layout.
    /// </summary>
    public class SW_AXIS_INDIVIDUALINPUT_VARIABLE_TYPE_REF : ARRefBase
    {
        /// <summary>
        /// DEST is required when parsing: map throws if it is absent. A newly created instance
        /// holds the enum's zero value until it is set.
        /// </summary>
        protected APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// The element's text content. When null, nothing is written between the start and end
        /// tags. map always sets it when the start tag is followed by content.
        /// </summary>
        protected string m_Value;

        public APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM DEST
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
        /// Writes the element and then a CRLF pair. Callers that must not have the line break can
        /// call ToXmlWithoutParentTag directly.
        /// </summary>
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseGuard.Check();
            this.ToXmlWithoutParentTag(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlWithoutParentTag(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each fixed term matches the length of the literal it covers: " S=\"" plus the
            // closing quote is 5, " BASE=\"" plus the quote is 8, and 41 is the length of the type
            // name. Each optional string counts eight per character. Example: with sTag "REF" and
            // all optional strings null, the sum is 146. Setting m_S to a four-character string
            // adds 32, giving 178.
            int nLength = 5 + sTag.Length + 8 + 31 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 41 + 12;
            sbXml.AddLength((uint)nLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own type name. Passing the exact name therefore leaves the attribute out.
            if (sType != "SW-AXIS-INDIVIDUALINPUT-VARIABLE-TYPE-REF")
            {
                sbXml.Add(" xsi:type=\"SW-AXIS-INDIVIDUALINPUT-VARIABLE-TYPE-REF\"");
            }
            // The DEST attribute and its quotes are always written, whatever the enum value.
            sbXml.Add(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AddName(EnumStrings.APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Add('"');
            // Each optional attribute is left out only when it is null. An empty string still
            // produces the attribute with an empty value. Values go through AddWithEntities rather
            // than Add.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddWithEntities(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddWithEntities(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddWithEntities(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddWithEntities(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddWithEntities(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            // A null value gives an element with no content. AddEnding closes the element with the
            // same sTag that opened it.
            if (m_Value != null)
            {
                sbXml.AddWithEntities(m_Value);
            }
            sbXml.AddEnding(sTag);
        }

        /// <summary>
        /// Parses one element from a string. The out flag from map is discarded here. The using
        /// block disposes the scanner whether map returns or throws.
        /// </summary>
        public static SW_AXIS_INDIVIDUALINPUT_VARIABLE_TYPE_REF FromXml(string sXml)
        {
            LicenseGuard.Check();
            bool bScanEndTag = false;
            using (XmlScanner scanner = new XmlScanner(sXml, "INPUT-VARIABLE-TYPE-REF", false))
            {
                return map(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned at the start tag's attributes. Throws
        /// XmlScanException when an attribute repeats or DEST is missing. bScanEndTag reports
        /// whether text content was read after the start tag.
        /// </summary>
        internal unsafe static SW_AXIS_INDIVIDUALINPUT_VARIABLE_TYPE_REF map(XmlScanner s, out bool bScanEndTag)
        {
            SW_AXIS_INDIVIDUALINPUT_VARIABLE_TYPE_REF result = new SW_AXIS_INDIVIDUALINPUT_VARIABLE_TYPE_REF();
            // One flag per known attribute, so that a second occurrence of the same name is
            // rejected instead of silently overwriting the first.
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                // Every pass first skips whitespace, asterisks and commas, so the character tests
                // below always begin at a token.
                s.SkipWhiteSpacesAndAsteriskAndComma();
                // Asks for 16 characters. This is the widest window any test below reads: the
                // BLUEPRINT-VALUE test reads four longs of four characters each.
                s.EnsureLength(16u);
                // m_sName is set to the candidate name before each test and is cleared once the
                // loop ends.
                s.m_sName = "DEST";
                // Checks the second character first, then one packed long over the first four
                // characters and one more character at offset 4. Both differences must be zero for
                // a match. A match covers the name plus one following character, which is why the
                // cursor then moves by 5.
                if (*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 1) * (nint)2) == 69 && ((*(long*)((byte*)s.Base + (nint)s.nIndex * (nint)2) - 23644254530502724L) | (long)(uint)(*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 4) * (nint)2) - 61)) == 0L)
                {
                    s.nIndex += 5u;
                    if (hasDest)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "DEST", s.Current);
                    }
                    // The enum value is read against the same EnumStrings table that
                    // ToXmlWithoutParentTag uses to write it, then cast to the enum type.
                    result.m_DEST = (APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM)s.ScanEnumValue(EnumStrings.APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES);
                    hasDest = true;
                    continue;
                }
                s.m_sName = "S";
                // A one-letter name is tested with a single uint covering two characters, the
                // letter and the one after it. That is why the cursor advances by 2.
                if (*(uint*)((byte*)s.Base + (nint)s.nIndex * (nint)2) == 3997779)
                {
                    s.nIndex += 2u;
                    if (hasS)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "S", s.Current);
                    }
                    result.m_S = s.ScanAttributeValue();
                    hasS = true;
                    continue;
                }
                s.m_sName = "T";
                // Same two-character test as S, against a different constant.
                if (*(uint*)((byte*)s.Base + (nint)s.nIndex * (nint)2) == 3997780)
                {
                    s.nIndex += 2u;
                    if (hasT)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "T", s.Current);
                    }
                    result.m_T = s.ScanAttributeValue();
                    hasT = true;
                    continue;
                }
                s.m_sName = "BASE";
                // Same shape as the DEST test: second character, then four characters, then one at
                // offset 4, followed by an advance of 5.
                if (*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 1) * (nint)2) == 65 && ((*(long*)((byte*)s.Base + (nint)s.nIndex * (nint)2) - 19422129879580738L) | (long)(uint)(*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 4) * (nint)2) - 61)) == 0L)
                {
                    s.nIndex += 5u;
                    if (hasBase)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "BASE", s.Current);
                    }
                    result.m_BASE = s.ScanAttributeValue();
                    hasBase = true;
                    continue;
                }
                s.m_sName = "BLUEPRINT-VALUE";
                // The fifteen-letter name plus one character spans 16 characters. These are
                // compared as four longs ORed together, so a single zero check confirms all of
                // them, and the cursor then moves by 16.
                if (*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 1) * (nint)2) == 76 && (((*(long*)((byte*)s.Base + (nint)s.nIndex * (nint)2) - 19422138470236226L) | (*(long*)((byte*)s.Base + (nint)(s.nIndex + 4) * (nint)2) - 21955361721417808L) | (*(long*)((byte*)s.Base + (nint)(s.nIndex + 8) * (nint)2) - 18296242856329300L) | (*(long*)((byte*)s.Base + (nint)(s.nIndex + 12) * (nint)2) - 17170269937664076L)) == 0L))
                {
                    s.nIndex += 16u;
                    if (hasBlueprintValue)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "BLUEPRINT-VALUE", s.Current);
                    }
                    result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    hasBlueprintValue = true;
                    continue;
                }
                s.m_sName = "INDEX";
                // One long over four characters and one uint over two more give six characters,
                // matching the advance of 6 for the five-letter name plus its following character.
                if (*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 1) * (nint)2) == 78 && ((*(long*)((byte*)s.Base + (nint)s.nIndex * (nint)2) - 19422065455923273L) | (long)(uint)(*(uint*)((byte*)s.Base + (nint)(s.nIndex + 4) * (nint)2) - 3997784)) == 0L)
                {
                    s.nIndex += 6u;
                    if (hasIndex)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "INDEX", s.Current);
                    }
                    result.m_INDEX = s.ScanAttributeValue();
                    hasIndex = true;
                    continue;
                }
                else if (*(ushort*)((byte*)s.Base + (nint)s.nIndex * (nint)2) != 62 && (*(ushort*)((byte*)s.Base + (nint)s.nIndex * (nint)2) != 47 || *(ushort*)((byte*)s.Base + (nint)(s.nIndex + 1) * (nint)2) != 62))
                {
                    s.SkipUnknownAttribute();
                    continue;
                }
                break;
            }
            s.m_sName = null;
            // Checked only after all attributes are read, so DEST may appear anywhere in the tag.
            // The error names the element type rather than the attribute.
            if (!hasDest)
            {
                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_MissingAttribute, "SW-AXIS-INDIVIDUALINPUT-VARIABLE-TYPE-REF", s.Current);
            }
            bScanEndTag = true;
            // If the single-character pattern is found, it is consumed and content is taken to
            // follow. Otherwise ScanEndTag decides whether any content is read.
            if (*(ushort*)((byte*)s.Base + (nint)s.nIndex * (nint)2) == 62)
            {
                s.nIndex++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // The content is the text up to the next tag joined with whatever
                // ScanRemainingText returns.
                string text = s.ScanTextUntilTag();
                result.m_Value = text + s.ScanRemainingText();
                s.SkipWhiteSpacesAndAsteriskAndComma();
            }
            else
            {
                // Both branches skip trailing separators, so a caller sharing this scanner resumes
                // at the next token.
                s.SkipWhiteSpacesAndAsteriskAndComma();
            }
            return result;
        }
    }
    public partial class SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF : ARRefBase
    {
        /// <summary>
        /// Same layout as the class above, but DEST holds an MC_DATA_INSTANCE__SUBTYPES_ENUM value
        /// and is read and written through the MC_DATA_INSTANCE__SUBTYPES table.
        /// </summary>
        protected MC_DATA_INSTANCE__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        public MC_DATA_INSTANCE__SUBTYPES_ENUM DEST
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
        /// Same behaviour as the first class's ToXml: the element followed by CRLF.
        /// </summary>
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseGuard.Check();
            this.ToXmlWithoutParentTag(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlWithoutParentTag(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Differs from the first class only in the terms 16 and 69, where 69 is the length of
            // this type name. Example: with sTag "REF" and every optional string null, the sum is
            // 159.
            int nLength = 5 + sTag.Length + 8 + 16 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 69 + 12;
            sbXml.AddLength((uint)nLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // xsi:type is written only when sType is not exactly this long type name, underscores
            // included.
            if (sType != "SW-AXIS-INDIVIDUALSW-VARIABLE-REFS_NESTED_SEQMC-DATA-INSTANCE-VAR-REF")
            {
                sbXml.Add(" xsi:type=\"SW-AXIS-INDIVIDUALSW-VARIABLE-REFS_NESTED_SEQMC-DATA-INSTANCE-VAR-REF\"");
            }
            sbXml.Add(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AddName(EnumStrings.MC_DATA_INSTANCE__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Add('"');
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddWithEntities(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddWithEntities(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddWithEntities(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddWithEntities(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddWithEntities(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            if (m_Value != null)
            {
                sbXml.AddWithEntities(m_Value);
            }
            sbXml.AddEnding(sTag);
        }

        /// <summary>
        /// The scanner is opened with the short element name. map's out flag is discarded here as
        /// well.
        /// </summary>
        public static SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF FromXml(string sXml)
        {
            LicenseGuard.Check();
            bool bScanEndTag = false;
            using (XmlScanner scanner = new XmlScanner(sXml, "MC-DATA-INSTANCE-VAR-REF", false))
            {
                return map(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same attribute loop, duplicate checks and content handling as the first class's map,
        /// differing only in the enum table and the error text.
        /// </summary>
        internal unsafe static SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF map(XmlScanner s, out bool bScanEndTag)
        {
            SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF result = new SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF();
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                s.SkipWhiteSpacesAndAsteriskAndComma();
                s.EnsureLength(16u);
                s.m_sName = "DEST";
                // Matches the same character pattern as the first class's DEST test and moves the
                // cursor by 5.
                if (*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 1) * (nint)2) == 69 && ((*(long*)((byte*)s.Base + (nint)s.nIndex * (nint)2) - 23644254530502724L) | (long)(uint)(*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 4) * (nint)2) - 61)) == 0L)
                {
                    s.nIndex += 5u;
                    if (hasDest)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "DEST", s.Current);
                    }
                    result.m_DEST = (MC_DATA_INSTANCE__SUBTYPES_ENUM)s.ScanEnumValue(EnumStrings.MC_DATA_INSTANCE__SUBTYPES);
                    hasDest = true;
                    continue;
                }
                s.m_sName = "S";
                if (*(uint*)((byte*)s.Base + (nint)s.nIndex * (nint)2) == 3997779)
                {
                    s.nIndex += 2u;
                    if (hasS)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "S", s.Current);
                    }
                    result.m_S = s.ScanAttributeValue();
                    hasS = true;
                    continue;
                }
                s.m_sName = "T";
                if (*(uint*)((byte*)s.Base + (nint)s.nIndex * (nint)2) == 3997780)
                {
                    s.nIndex += 2u;
                    if (hasT)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "T", s.Current);
                    }
                    result.m_T = s.ScanAttributeValue();
                    hasT = true;
                    continue;
                }
                s.m_sName = "BASE";
                if (*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 1) * (nint)2) == 65 && ((*(long*)((byte*)s.Base + (nint)s.nIndex * (nint)2) - 19422129879580738L) | (long)(uint)(*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 4) * (nint)2) - 61)) == 0L)
                {
                    s.nIndex += 5u;
                    if (hasBase)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "BASE", s.Current);
                    }
                    result.m_BASE = s.ScanAttributeValue();
                    hasBase = true;
                    continue;
                }
                s.m_sName = "BLUEPRINT-VALUE";
                // Same 16-character comparison as above. EnsureLength(16u) on the earlier line
                // keeps every read inside the requested window.
                if (*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 1) * (nint)2) == 76 && (((*(long*)((byte*)s.Base + (nint)s.nIndex * (nint)2) - 19422138470236226L) | (*(long*)((byte*)s.Base + (nint)(s.nIndex + 4) * (nint)2) - 21955361721417808L) | (*(long*)((byte*)s.Base + (nint)(s.nIndex + 8) * (nint)2) - 18296242856329300L) | (*(long*)((byte*)s.Base + (nint)(s.nIndex + 12) * (nint)2) - 17170269937664076L)) == 0L))
                {
                    s.nIndex += 16u;
                    if (hasBlueprintValue)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "BLUEPRINT-VALUE", s.Current);
                    }
                    result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    hasBlueprintValue = true;
                    continue;
                }
                s.m_sName = "INDEX";
                if (*(ushort*)((byte*)s.Base + (nint)(s.nIndex + 1) * (nint)2) == 78 && ((*(long*)((byte*)s.Base + (nint)s.nIndex * (nint)2) - 19422065455923273L) | (long)(uint)(*(uint*)((byte*)s.Base + (nint)(s.nIndex + 4) * (nint)2) - 3997784)) == 0L)
                {
                    s.nIndex += 6u;
                    if (hasIndex)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_DuplicateAttribute, "INDEX", s.Current);
                    }
                    result.m_INDEX = s.ScanAttributeValue();
                    hasIndex = true;
                    continue;
                }
                else if (*(ushort*)((byte*)s.Base + (nint)s.nIndex * (nint)2) != 62 && (*(ushort*)((byte*)s.Base + (nint)s.nIndex * (nint)2) != 47 || *(ushort*)((byte*)s.Base + (nint)(s.nIndex + 1) * (nint)2) != 62))
                {
                    s.SkipUnknownAttribute();
                    continue;
                }
                break;
            }
            s.m_sName = null;
            // DEST is required here as well. A missing DEST raises Xml_MissingAttribute carrying
            // this class's type name.
            if (!hasDest)
            {
                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Xml_MissingAttribute, "SW-AXIS-INDIVIDUALSW-VARIABLE-REFS_NESTED_SEQMC-DATA-INSTANCE-VAR-REF", s.Current);
            }
            bScanEndTag = true;
            // If the single-character pattern is found, it is consumed and content is read.
            // Otherwise ScanEndTag's result decides whether m_Value is filled.
            if (*(ushort*)((byte*)s.Base + (nint)s.nIndex * (nint)2) == 62)
            {
                s.nIndex++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                string text = s.ScanTextUntilTag();
                // Text up to the next tag is joined with the remaining text, so content that
                // stretches over both scans ends up in one value.
                result.m_Value = text + s.ScanRemainingText();
                s.SkipWhiteSpacesAndAsteriskAndComma();
            }
            else
            {
                s.SkipWhiteSpacesAndAsteriskAndComma();
            }
            return result;
        }
    }
}
