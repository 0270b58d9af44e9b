/*
 * Converts one XML element to and from an instance whose DEST attribute is typed by
 * IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM. The writer path (ToXml, then WriteXml) reserves
 * capacity, writes the attributes, escaped text and end tag. The reader path (FromXml, then
 * ReadXml) matches attribute names directly in the scanner's UTF-16 buffer, stores the values and
 * collects the text into Value. Both directions index
 * EnumNames.Tables.ImplementationDataTypeElementSubtypes, so enum integers and table positions
 * must stay aligned. Each public entry point runs RuntimeCheck.Guard.Instance.Verify first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// TLV-DATA-ID-DEFINITIONTLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF definition from ASLL-V49 file
    /// </summary>
    public partial class TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF : ARRefBase
    {
        #region Photo1381.TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF

        /// <summary>
        /// Attribute DEST
        /// </summary>
        protected IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Attribute Value
        /// </summary>
        protected string m_Value;
        
        /// <summary>
        /// Property for Attribute DEST
        /// </summary>
        public IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// Property for Attribute Value
        /// </summary>
        public string Value {get {return m_Value;} set {m_Value = value;}}

        #endregion
        #region Photo1549.TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF

        /// <summary>
        /// Writes the contents of the current instance to the specified <see cref="XmlStreamWriter"/>, formatting the output with carriage return and line feed characters (CR/LF).
        /// </summary>
        /// <param name="sbXml">Output stream</param>
        /// <param name="sTag">Tag used for output</param>
        /// <param name="sType">Type used for output</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Verify runs before the writer receives any output.
            RuntimeCheck.Guard.Instance.Verify();
            this.WriteXml(sbXml, sTag, sType);
            // The CR/LF terminator is added only by this public method; WriteXml leaves the writer
            // right after the end tag.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Produces start tag, attributes, optional text and end tag in that order, under the tag
        /// name the caller passes. sType only controls whether xsi:type is emitted.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a reserved-size estimate: constants for markup and names, with eight units
            // added per character of each non-null attribute string. Example: tag "X" and all
            // optional strings null gives 5+1+8+32+5+5+8+19+9+62+12 = 166, and a five-character
            // INDEX would add 40.
            int _TmpCount =
                5 + sTag.Length +
                8 + 32 +
                5 + (m_S == null ? 0 : m_S.Length * 8) +
                5 + (m_T == null ? 0 : m_T.Length * 8) +
                8 + (m_BASE == null ? 0 : m_BASE.Length * 8) +
                19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
                9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) +
                62 +
                12;
            sbXml.EnsureCapacity((uint)_TmpCount);

            sbXml.Append('<');
            
            sbXml.Append(sTag);
            // When the caller already expects this exact type name, no xsi:type attribute is
            // written.
            if (sType != "TLV-DATA-ID-DEFINITIONTLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF")
            {
                sbXml.Append(" xsi:type=\"TLV-DATA-ID-DEFINITIONTLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The DEST attribute is emitted unconditionally. Its text comes from the subtype table
            // only when the enum's integer value is below 1; other values leave the quotes empty.
            if ((int)m_DEST < 1) sbXml.AppendRaw(EnumNames.Tables.ImplementationDataTypeElementSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // Null means omit the attribute, while an empty string still writes it with empty
            // quotes. These strings pass through AppendEscaped, whereas the DEST name goes through
            // AppendRaw.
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
            
            // Without a Value the element has no text, but AppendEndTag still closes it with an
            // explicit end tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            
            sbXml.AppendEndTag(sTag);
        }

        #endregion
        #region Photo1629.TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF

        /// <summary>
        /// Reads the XML from the specified string and returns a new TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF object.
        /// </summary>
        /// <param name="sXml">XML string</param>
        /// <returns>TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF</returns>
        public static TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF FromXml(string sXml)
        {
            // Disposal of the scanner is guaranteed by the using statement, even on a parse
            // exception. The out flag is required by ReadXml's signature but ignored here.
            RuntimeCheck.Guard.Instance.Verify();
            bool bScanEndTag = false; // dummy not referenced return value
            using (XmlScanner objScanner = new XmlScanner(sXml, "TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", false))
                return ReadXml(objScanner, out bScanEndTag);
        }

        /// <summary>
        /// Reads attributes in any order until the loop's end test passes, then reads the element
        /// text. Known names are recognised by direct comparisons on the buffer, anything else is
        /// passed to SkipAttribute, and DEST must be present or the read fails. The out flag
        /// reports whether the text branch ran.
        /// </summary>
        internal unsafe static TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF __Tmp_obj = new TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF();
            // Per-attribute flags turn a second occurrence of the same name into
            // ELEMENT_READ_TWICE.
            bool DEST_read = false;
            bool S_read = false;
            bool T_read = false;
            bool BASE_read = false;
            bool BLUEPRINTVALUE_read = false;
            bool INDEX_read = false;
            while (true)
            {
                s.SkipWhitespace();
                // Up to 16 units past Position are read through wide pointer casts in the tests
                // below, so that many are requested before the pointer is computed.
                s.EnsureCapacity(16);
                ushort* p = (ushort*)s.Buffer + s.Position;

                // CurrentAttribute holds the name being tested, so it is current while that name's
                // value is read.
                s.CurrentAttribute = "DEST";
                // A cheap single-unit check on p[1] comes first. The wide read then folds all
                // differences into one value with OR, and that value is zero only for an exact
                // match.
                if (p[1] == 69 && (*(long*)p - 23644254530502724L | (long)(uint)(p[4] - 61)) == 0L)
                {
                    // The scanner moves past the matched name before the duplicate check and the
                    // value read.
                    s.Position += 5u;
                    if (DEST_read)
                        throw new XmlScanException(Error.ELEMENT_READ_TWICE, "DEST", s.Location);
                    // The same subtype table as in WriteXml converts the attribute text to an
                    // integer, which is then cast to the enum.
                    __Tmp_obj.m_DEST = (IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.Tables.ImplementationDataTypeElementSubtypes);
                    DEST_read = true;
                    continue;
                }

                s.CurrentAttribute = "S";
                if (*(uint*)p == 3997779u)
                {
                    s.Position += 2u;
                    if (S_read)
                        throw new XmlScanException(Error.ELEMENT_READ_TWICE, "S", s.Location);
                    __Tmp_obj.m_S = s.ReadAttributeValue();
                    S_read = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (*(uint*)p == 3997780u)
                {
                    s.Position += 2u;
                    if (T_read)
                        throw new XmlScanException(Error.ELEMENT_READ_TWICE, "T", s.Location);
                    __Tmp_obj.m_T = s.ReadAttributeValue();
                    T_read = true;
                    continue;
                }

                s.CurrentAttribute = "BASE";
                if (p[1] == 65 && (*(long*)p - 19422129879580738L | (long)(uint)(p[4] - 61)) == 0L)
                {
                    s.Position += 5u;
                    if (BASE_read)
                        throw new XmlScanException(Error.ELEMENT_READ_TWICE, "BASE", s.Location);
                    __Tmp_obj.m_BASE = s.ReadAttributeValue();
                    BASE_read = true;
                    continue;
                }

                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // This name spans 16 units, checked by four long reads, and a match advances
                // Position by 16.
                if (p[1] == 76 && (*(long*)p - 19422138470236226L | *(long*)(p + 4) - 21955361721417808L | *(long*)(p + 8) - 18296242856329300L | *(long*)(p + 12) - 17170269937664076L) == 0L)
                {
                    s.Position += 16u;
                    if (BLUEPRINTVALUE_read)
                        throw new XmlScanException(Error.ELEMENT_READ_TWICE, "BLUEPRINT-VALUE", s.Location);
                    __Tmp_obj.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    BLUEPRINTVALUE_read = true;
                    continue;
                }

                s.CurrentAttribute = "INDEX";
                if (p[1] == 78 && (*(long*)p - 19422065455923273L | (long)(*(uint*)(p + 4) - 3997784u)) == 0L)
                {
                    s.Position += 6u;
                    if (INDEX_read)
                        throw new XmlScanException(Error.ELEMENT_READ_TWICE, "INDEX", s.Location);
                    __Tmp_obj.m_INDEX = s.ReadAttributeValue();
                    INDEX_read = true;
                    continue;
                }

                // Reached only when no known name matched: either the attribute list ends here, or
                // the attribute is skipped and the loop continues.
                if (p[0] == 62 || p[0] == 47 && p[1] == 62)
                    break;
                s.SkipAttribute();
            }

            // Cleared after the loop so the scanner no longer carries the last tested name.
            s.CurrentAttribute = null;
            // The error names the element type, not the attribute.
            if (!DEST_read)
                throw new XmlScanException(Error.ELEMENT_MISSING_ON_READING, "TLV-DATA-ID-DEFINITIONTLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", s.Location);

            // The flag defaults to true and changes only when ScanStartTagEnd is called for a unit
            // that fails the fast-path test.
            bScanEndTag = true;
            if (*((ushort*)s.Buffer + s.Position) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            // In the true case Value is built by joining ReadText and ReadTextToEndTag. In the
            // false case Value stays null and only whitespace is skipped.
            if (bScanEndTag)
            {
                string sTmp = s.ReadText();
                __Tmp_obj.m_Value = (sTmp + s.ReadTextToEndTag());
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return __Tmp_obj;
        }

        #endregion
        #region Photo1670.TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF

        /// <summary>
        /// Default Constructor
        /// </summary>
        public TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF() : base() { }

        #endregion

    }

}
