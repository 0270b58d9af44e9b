/*
 * Maps one HW-CATEGORY-REF element: a required DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and escaped text content. BaseToXml reserves writer space,
 * then writes the attributes and content. BaseFromXml scans the attributes in any order, rejects
 * duplicates and a missing DEST, and then reads the text. The public ToXml and FromXml call
 * VToolbox.INSTANCE.require() first. The optional attribute fields are used but not declared in
 * this class.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF : ARRefBase
    {
        protected HW_CATEGORY__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Text content of the element. It stays null when the parsed element has no content, and
        /// BaseToXml then writes nothing between the tags.
        /// </summary>
        protected string m_Value;
        
        public HW_CATEGORY__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            BaseToXml(sbXml, sTag, sType);
            sbXml.Write_('\r', '\n');
        }
        
        internal void BaseToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound on output size. Each optional string counts 8 characters per character,
            // plus a fixed overhead per attribute. Example: tag HW-CATEGORY-REF (15) with only S
            // set to "ab" gives 5+15+8+11+5+16+5+8+19+9+37+12 = 150.
            int nMaxLen =
                     5 + sTag.Length +
                     8 + 11 +
                     5 + ((m_S == null) ? 0 : m_S.Length * 8) +
                     5 + ((m_T == null) ? 0 : m_T.Length * 8) +
                     8 + ((m_BASE == null) ? 0 : m_BASE.Length * 8) +
                     19 + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
                     9 + ((m_INDEX == null) ? 0 : m_INDEX.Length * 8) +
                     37 + 12;
            sbXml.EnsureCapacity((uint)nMaxLen);
            sbXml.Write_('<');
            sbXml.Write_(sTag);
            // The xsi:type attribute is added only when the caller's declared type differs from
            // this class's name. HW_PINHW_CATEGORY_REFS passes exactly this name, so its children
            // omit it.
            if (sType != "HW-PINHW-CATEGORY-REFSHW-CATEGORY-REF")
                sbXml.Write_(" xsi:type=\"HW-PINHW-CATEGORY-REFSHW-CATEGORY-REF\"");
            sbXml.Write_(" DEST=\"");
            // The DEST attribute is always emitted. Its enum text is looked up only when the
            // integer value is below 1; otherwise the quotes stay empty.
            if ((int)m_DEST < 1)
                sbXml.Write_EnumValue(EnumTables.g_asET_HW_CATEGORY__SUBTYPES_VALUE[(int)m_DEST]);
            sbXml.Write_('"');
            // Each optional attribute appears only when its string is non-null, and its value is
            // escaped the same way as the element text.
            if (m_S != null)
            {
                sbXml.Write_(" S=\"");
                sbXml.Write_C79EscapedString(m_S);
                sbXml.Write_('"');
            }
            if (m_T != null)
            {
                sbXml.Write_(" T=\"");
                sbXml.Write_C79EscapedString(m_T);
                sbXml.Write_('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write_(" BASE=\"");
                sbXml.Write_C79EscapedString(m_BASE);
                sbXml.Write_('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write_(" BLUEPRINT-VALUE=\"");
                sbXml.Write_C79EscapedString(m_BLUEPRINT_VALUE);
                sbXml.Write_('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write_(" INDEX=\"");
                sbXml.Write_C79EscapedString(m_INDEX);
                sbXml.Write_('"');
            }
            // The start tag is always closed with a greater-than and an end tag follows, so output
            // is never self-closed, even when Value is null.
            sbXml.Write_('>');
            if (m_Value != null)
                sbXml.Write_C79EscapedString(m_Value);
            sbXml.WriteEndTag(sTag);
        }
        
        public static HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (Scanner fS = new Scanner(sXml, "HW-CATEGORY-REF", false))
            {
                bool bScanEndTag;
                return HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF.BaseFromXml(fS, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to sit just past the element name. The flags record which attributes
        /// have been seen; the DEST flag also makes DEST required once the loop ends.
        /// </summary>
        internal static unsafe HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF BaseFromXml(Scanner fS, out bool bScanEndTag)
        {
            HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF @this = new HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF();
            bool bDEST_ExpectedPresent = false;
            bool bS_Present = false;
            bool bT_Present = false;
            bool bBASE_Present = false;
            bool bBLUEPRINT_VALUE_Present = false;
            bool bINDEX_Present = false;
            // Each pass tries every known attribute in turn, after EnsureCapacity(16) secures the
            // widest packed read. ScanningAttributeName is set before each test and cleared after
            // the loop. A match moves the position past the name plus one character: 5 for DEST, 2
            // for S.
            while (true)
            {
                fS.SkipWhiteSpace();
                fS.EnsureCapacity(8 * 2);
                fS.ScanningAttributeName = "DEST";
                if (fS.sXml[fS.pos + 1] == 'E' &&
                    (*(long*)&fS.sXml[fS.pos] - 23644254530502724L |
                     fS.sXml[fS.pos + 4] - 61) == 0)
                {
                    fS.pos += 5u;
                    // A second occurrence of the same attribute throws ATTR_DUP with the current
                    // line number. The first value has already been stored.
                    if (bDEST_ExpectedPresent)
                        throw new XmlScanException(Error.ATTR_DUP, "DEST", fS.nLineNr);
                    // The DEST value is resolved through the same enum table that BaseToXml uses
                    // to write it.
                    @this.m_DEST = (HW_CATEGORY__SUBTYPES_ENUM)fS.ScanAAEEnum(EnumTables.g_asET_HW_CATEGORY__SUBTYPES_VALUE);
                    bDEST_ExpectedPresent = true;
                    continue;
                }
                fS.ScanningAttributeName = "S";
                if (*(uint*)&fS.sXml[fS.pos] == (61u << 16 | 'S'))
                {
                    fS.pos += 2u;
                    if (bS_Present)
                        throw new XmlScanException(Error.ATTR_DUP, "S", fS.nLineNr);
                    @this.m_S = fS.ScanC79EscapedString();
                    bS_Present = true;
                    continue;
                }
                fS.ScanningAttributeName = "T";
                if (*(uint*)&fS.sXml[fS.pos] == (61u << 16 | 'T'))
                {
                    fS.pos += 2u;
                    if (bT_Present)
                        throw new XmlScanException(Error.ATTR_DUP, "T", fS.nLineNr);
                    @this.m_T = fS.ScanC79EscapedString();
                    bT_Present = true;
                    continue;
                }
                fS.ScanningAttributeName = "BASE";
                if (fS.sXml[fS.pos + 1] == 'A' &&
                    (*(long*)&fS.sXml[fS.pos] - 19422129879580738L |
                     fS.sXml[fS.pos + 4] - 61) == 0)
                {
                    fS.pos += 5u;
                    if (bBASE_Present)
                        throw new XmlScanException(Error.ATTR_DUP, "BASE", fS.nLineNr);
                    @this.m_BASE = fS.ScanC79EscapedString();
                    bBASE_Present = true;
                    continue;
                }
                fS.ScanningAttributeName = "BLUEPRINT-VALUE";
                if (fS.sXml[fS.pos + 1] == 'L' &&
                    (*(long*)&fS.sXml[fS.pos] - 19422138470236226L |
                     *(long*)&fS.sXml[fS.pos + 4] - 21955361721417808L |
                     *(long*)&fS.sXml[fS.pos + 8] - 18296242856329300L |
                     *(long*)&fS.sXml[fS.pos + 12] - 17170269937664076L) == 0)
                {
                    fS.pos += 16u;
                    if (bBLUEPRINT_VALUE_Present)
                        throw new XmlScanException(Error.ATTR_DUP, "BLUEPRINT-VALUE", fS.nLineNr);
                    @this.m_BLUEPRINT_VALUE = fS.ScanC79EscapedString();
                    bBLUEPRINT_VALUE_Present = true;
                    continue;
                }
                fS.ScanningAttributeName = "INDEX";
                if (fS.sXml[fS.pos + 1] == 'N' &&
                    (*(long*)&fS.sXml[fS.pos] - 19422065455923273L |
                     *(uint*)&fS.sXml[fS.pos + 4] - (61u << 16 | 'X')) == 0)
                {
                    fS.pos += 6u;
                    if (bINDEX_Present)
                        throw new XmlScanException(Error.ATTR_DUP, "INDEX", fS.nLineNr);
                    @this.m_INDEX = fS.ScanC79EscapedString();
                    bINDEX_Present = true;
                    continue;
                }
                // The attribute list ends at a greater-than or a slash-greater-than pair. Any
                // other unrecognised attribute is skipped by SkipAttr_s_eEqual_s_aAttrValue and
                // does not raise an error.
                if (fS.sXml[fS.pos] == '>' || fS.sXml[fS.pos] == '/' && fS.sXml[fS.pos + 1] == '>')
                    break;
                fS.SkipAttr_s_eEqual_s_aAttrValue();
            }
            fS.ScanningAttributeName = null;
            // A missing DEST throws ATTR_MISSING, naming the element type rather than the
            // attribute.
            if (!bDEST_ExpectedPresent)
                throw new XmlScanException(Error.ATTR_MISSING, "HW-PINHW-CATEGORY-REFSHW-CATEGORY-REF", fS.nLineNr);
            bScanEndTag = true;
            if (fS.sXml[fS.pos] == '>')
                fS.pos++;
            else
                bScanEndTag = fS.ScanTagDelimOrSelfClosed();
            // The text is any character data already taken by GetTagScanCharData, followed by what
            // ScanCharDataAndEndTag returns. When there is no content, Value stays null.
            if (bScanEndTag)
            {
                string sEnd = fS.GetTagScanCharData();
                @this.m_Value = sEnd + fS.ScanCharDataAndEndTag();
                fS.SkipWhiteSpace();
            }
            else
                fS.SkipWhiteSpace();
            return @this;
        }
    }
}
