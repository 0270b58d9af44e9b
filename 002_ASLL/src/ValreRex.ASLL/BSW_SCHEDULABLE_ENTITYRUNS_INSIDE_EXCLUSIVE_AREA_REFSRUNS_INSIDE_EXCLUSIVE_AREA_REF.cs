/*
 * Converts a single reference element to and from XML text: a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and the text content. The
 * attribute fields are not declared in this class part. ToXml and WriteElement write the tag, any
 * xsi:type, DEST, each non-null optional attribute in a fixed order, the escaped text and the end
 * tag. ReadElement reads attributes in any order by testing each known name at the current
 * position, throws on a repeated name, skips names it does not recognise, insists on DEST and then
 * reads the text. When content was present, the closing tag is left for the caller.
 */
using XmlTagScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Class BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    /// </summary>
    public partial class BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF : ARRefBase
    {
        #region Public members 

        /// <summary>
        /// On writing, a value of 0 is written as the first entry of
        /// EnumLiterals.ExclusiveAreaSubtypes, and values of 1 or more give an empty DEST value.
        /// </summary>
        protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
        public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// The element text. It stays null after reading when the element has no body, and a null
        /// value writes nothing between the tags.
        /// </summary>
        protected string m_Value;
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
        /// Serialize into an XML element for this class instance
        /// </summary>
        /// <param name="sbXml">XML output stream writer</param>
        /// <param name="sTag">tag name used to surround the element</param>
        /// <param name="sType">XML type name for xsi namespace population</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ModuleGuard.Check();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element without the trailing line break. Only non-null optional attributes
        /// appear, while DEST is always written, even when its value is empty.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity is a fixed amount plus eight per character of each optional attribute. For
            // example, a 30-character tag with a 4-character S and all other attributes null gives
            // 5+30+8+14+5+32+5+8+19+9+83+12 = 230.
            int iCount =
                5 + sTag.Length + 8 +
                14 +
                5 + (m_S != null ? (m_S.Length * 8) : 0) +
                5 + (m_T != null ? (m_T.Length * 8) : 0) +
                8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) +
                9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) +
                83 + 12;
            sbXml.EnsureCapacity((uint)iCount);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // An xsi:type attribute is added only when the caller's type name differs from this
            // class's own type name.
            if (sType != "BSW-SCHEDULABLE-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-SCHEDULABLE-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.AppendRaw(EnumLiterals.ExclusiveAreaSubtypes[(int)m_DEST]);
            sbXml.Append('\"');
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
            // Text is escaped on output. A null value leaves the element with empty content, and
            // the end tag is written directly after the start tag's close.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Deserialize the XML to a class instance 
        /// </summary>
        public static BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF FromXml(string sXml)
        {
            ModuleGuard.Check();

            using (var xmlScan = new XmlTagScanner(sXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REF", false))
            {
                bool bScanEndParentTag;
                return ReadElement(xmlScan, out bScanEndParentTag);
            }
        }

        /// <summary>
        /// Deserialize the XML to a class instance (used for embedded class)
        /// </summary>
        internal static unsafe BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF ReadElement(XmlTagScanner s, out bool bScanEndTag)
        {
            // Expects s.Pos just after the start tag's name. The same flags serve two purposes:
            // they detect duplicates, and for DEST they record that the required attribute was
            // seen.
            var self = new BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF();
            bool bDuplicate_DEST = false;
            bool bDuplicate_S = false;
            bool bDuplicate_T = false;
            bool bDuplicate_BASE = false;
            bool bDuplicate_BLUEPRINT_VALUE = false;
            bool bDuplicate_INDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // The widest test, for BLUEPRINT-VALUE, reads characters Pos through Pos+15, so 16
                // characters must be available.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // The single-character test at Pos+1 rejects most other names cheaply. The 8-byte
                // word then compares four characters and the Pos+4 test one more, and all five are
                // consumed on a match.
                if (*(ushort*)((byte*)s.Ptr + ((s.Pos + 1u) * 2u)) == 69 && (*(long*)((byte*)s.Ptr + (s.Pos * 2u)) - 23644254530502724L | (*(ushort*)((byte*)s.Ptr + ((s.Pos + 4u) * 2u)) - 61)) == 0L)
                {
                    s.Pos += 5;
                    // The duplicate check runs after Pos has moved past the name, so the reported
                    // location refers to the second occurrence.
                    if (bDuplicate_DEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                    // ReadEnum parses the value against the same literal table that WriteElement
                    // uses.
                    self.m_DEST = (EXCLUSIVE_AREA__SUBTYPES_ENUM)s.ReadEnum(EnumLiterals.ExclusiveAreaSubtypes);
                    bDuplicate_DEST = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // The one-letter name and the character after it are compared as one 4-byte word,
                // and both are consumed.
                if (*(uint*)((byte*)s.Ptr + (s.Pos * 2u)) == 3997779u)
                {
                    s.Pos += 2;
                    if (bDuplicate_S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    self.m_S = s.ReadAttributeValue();
                    bDuplicate_S = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)((byte*)s.Ptr + (s.Pos * 2u)) == 3997780u)
                {
                    s.Pos += 2;
                    if (bDuplicate_T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    self.m_T = s.ReadAttributeValue();
                    bDuplicate_T = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (*(ushort*)((byte*)s.Ptr + ((s.Pos + 1u) * 2u)) == 65 && (*(long*)((byte*)s.Ptr + (s.Pos * 2u)) - 19422129879580738L | (*(ushort*)((byte*)s.Ptr + ((s.Pos + 4u) * 2u)) - 61)) == 0L)
                {
                    s.Pos += 5;
                    if (bDuplicate_BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                    self.m_BASE = s.ReadAttributeValue();
                    bDuplicate_BASE = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // The name and its following character, 16 characters in all, are compared as four
                // 8-byte words.
                if (*(ushort*)((byte*)s.Ptr + ((s.Pos + 1u) * 2u)) == 76 && (*(long*)((byte*)s.Ptr + (s.Pos * 2u)) - 19422138470236226L | *(long*)((byte*)s.Ptr + ((s.Pos + 4u) * 2u)) - 21955361721417808L | *(long*)((byte*)s.Ptr + ((s.Pos + 8u) * 2u)) - 18296242856329300L | *(long*)((byte*)s.Ptr + ((s.Pos + 12u) * 2u)) - 17170269937664076L) == 0L)
                {
                    s.Pos += 16;
                    if (bDuplicate_BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                    self.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bDuplicate_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                // Six characters are compared, as one 8-byte word plus one 4-byte word.
                if (*(ushort*)((byte*)s.Ptr + ((s.Pos + 1u) * 2u)) == 78 && (*(long*)((byte*)s.Ptr + (s.Pos * 2u)) - 19422065455923273L | (*(uint*)((byte*)s.Ptr + ((s.Pos + 4u) * 2u)) - 3997784u)) == 0L)
                {
                    s.Pos += 6;
                    if (bDuplicate_INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                    self.m_INDEX = s.ReadAttributeValue();
                    bDuplicate_INDEX = true;
                    continue;
                }
                // The loop ends when the single character or the two-character pair tested here is
                // found. Anything else is treated as an unrecognised attribute and passed to
                // SkipAttribute.
                if (*(ushort*)((byte*)s.Ptr + (s.Pos * 2u)) == 62 || *(ushort*)((byte*)s.Ptr + (s.Pos * 2u)) == 47 && *(ushort*)((byte*)s.Ptr + ((s.Pos + 1u) * 2u)) == 62) break;
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // A missing DEST throws, and the error names the element's type name rather than the
            // attribute.
            if (!bDuplicate_DEST) throw new XmlScanException(Error.RequiredAttributeMissing, "BSW-SCHEDULABLE-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF", s.Location);
            bScanEndTag = true;
            // The single tested character means content follows. Otherwise ScanAttributesClose
            // decides, and a false result means no body, so Value stays null.
            if (*(ushort*)((byte*)s.Ptr + (s.Pos * 2u)) == 62) s.Pos++;
            else bScanEndTag = s.ScanAttributesClose();
            if (!bScanEndTag)
            {
                s.SkipWhitespace();
            }
            else
            {
                // The text is read in two calls and joined. The end tag is not consumed here,
                // because bScanEndTag stays true and the caller reads it.
                string sVal = s.ReadText();
                self.m_Value = sVal + s.ReadTextRest();
                s.SkipWhitespace();
            }
            return self;
        }

        #endregion
    }
}
