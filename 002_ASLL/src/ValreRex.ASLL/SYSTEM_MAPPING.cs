/*
 * Writes a SYSTEM-MAPPING element to an XmlStreamWriter and parses one back from text through
 * XmlScanner, an alias for Native.XmlStreamScanner. ToXml calls ADX.oop.CheckLicense and then
 * ToXmlOptimized106xA1DC2334, which emits the optional S, T and UUID attributes and then each
 * non-null child in one fixed order. FromXml(string) opens a scanner and passes it to the unsafe
 * overload. That overload accepts attributes in any order, then tries each child exactly once in
 * the same order the writer uses, handing each one to the child type's own FromXml. The scanner's
 * cursor m_nCharsOffset and its end-tag stack are shared by all these readers, so each must leave
 * the cursor just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPING;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    
    public partial class SYSTEM_MAPPING : ARIdentifiable
    {
        #region Attributes

        /// <summary>
        /// PrintCO: Fragments that belong to this short name.
        /// </summary>
        protected SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Wrapper for the APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS child. When it is null,
        /// ToXml writes nothing for it, and FromXml leaves it null if the element is not found in
        /// its slot.
        /// </summary>
        protected SYSTEM_MAPPINGAPPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS;

        /// <summary>
        /// Wrapper for COM-MANAGEMENT-MAPPINGS. It is written and read right after
        /// APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS, and null means the element is absent.
        /// </summary>
        protected SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS m_COM_MANAGEMENT_MAPPINGS;

        /// <summary>
        /// Wrapper for CRYPTO-SERVICE-MAPPINGS. Null means it is omitted on write, and it stays
        /// null when the reader does not find it after COM-MANAGEMENT-MAPPINGS.
        /// </summary>
        protected SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS m_CRYPTO_SERVICE_MAPPINGS;

        /// <summary>
        /// Wrapper for DATA-MAPPINGS. It is optional, so a null value produces no element and a
        /// missing element produces no error.
        /// </summary>
        protected SYSTEM_MAPPINGDATA_MAPPINGS m_DATA_MAPPINGS;

        /// <summary>
        /// Wrapper for ECU-RESOURCE-MAPPINGS, read and written between DATA-MAPPINGS and the J-1939
        /// mappings.
        /// </summary>
        protected SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS m_ECU_RESOURCE_MAPPINGS;

        /// <summary>
        /// Wrapper for the J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS child, which
        /// has the longest tag the reader matches (56 characters).
        /// </summary>
        protected SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS;

        /// <summary>
        /// Wrapper for MAPPING-CONSTRAINTS. It is optional like every child except SHORT-NAME.
        /// </summary>
        protected SYSTEM_MAPPINGMAPPING_CONSTRAINTS m_MAPPING_CONSTRAINTS;

        /// <summary>
        /// Wrapper for PNC-MAPPINGS. Null means it is omitted on write.
        /// </summary>
        protected SYSTEM_MAPPINGPNC_MAPPINGS m_PNC_MAPPINGS;

        /// <summary>
        /// Wrapper for PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS, read between PNC-MAPPINGS and
        /// RESOURCE-ESTIMATIONS.
        /// </summary>
        protected SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS;

        /// <summary>
        /// Wrapper for RESOURCE-ESTIMATIONS. Null means the element is absent.
        /// </summary>
        protected SYSTEM_MAPPINGRESOURCE_ESTIMATIONS m_RESOURCE_ESTIMATIONS;

        /// <summary>
        /// Wrapper for RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS. Its tag is 42 characters long,
        /// and that length sets the offsets used in the reader.
        /// </summary>
        protected SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS;

        /// <summary>
        /// Wrapper for SIGNAL-PATH-CONSTRAINTS. Null means it is omitted on write.
        /// </summary>
        protected SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS m_SIGNAL_PATH_CONSTRAINTS;

        /// <summary>
        /// Wrapper for SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS, read right after
        /// SIGNAL-PATH-CONSTRAINTS.
        /// </summary>
        protected SYSTEM_MAPPINGSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS;

        /// <summary>
        /// Wrapper for SW-CLUSTER-MAPPINGS. It is optional.
        /// </summary>
        protected SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS m_SW_CLUSTER_MAPPINGS;

        /// <summary>
        /// Wrapper for SW-IMPL-MAPPINGS. It is optional.
        /// </summary>
        protected SYSTEM_MAPPINGSW_IMPL_MAPPINGS m_SW_IMPL_MAPPINGS;

        /// <summary>
        /// Wrapper for SW-MAPPINGS. It is optional, and the reader tries it after SW-IMPL-MAPPINGS.
        /// </summary>
        protected SYSTEM_MAPPINGSW_MAPPINGS m_SW_MAPPINGS;

        /// <summary>
        /// Wrapper for SWC-TO-APPLICATION-PARTITION-MAPPINGS, the last mapping collection in the
        /// fixed order.
        /// </summary>
        protected SYSTEM_MAPPINGSWC_TO_APPLICATION_PARTITION_MAPPINGS m_SWC_TO_APPLICATION_PARTITION_MAPPINGS;

        /// <summary>
        /// Last child in both the writer and the reader. It is written with VARIATION-POINT as both
        /// the tag and the type argument.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        #endregion Attributes

        #region Properties

        /// <summary>
        /// PrintCO: Fragments that belong to this short name.
        /// </summary>
        public SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

        /// <summary>
        /// Plain accessor with no validation. Assigning null removes
        /// APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS from the next ToXml output.
        /// </summary>
        public SYSTEM_MAPPINGAPPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS { get { return m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS; } set { m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor. A null value means COM-MANAGEMENT-MAPPINGS is not written.
        /// </summary>
        public SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS COM_MANAGEMENT_MAPPINGS { get { return m_COM_MANAGEMENT_MAPPINGS; } set { m_COM_MANAGEMENT_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the CRYPTO-SERVICE-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS CRYPTO_SERVICE_MAPPINGS { get { return m_CRYPTO_SERVICE_MAPPINGS; } set { m_CRYPTO_SERVICE_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the DATA-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGDATA_MAPPINGS DATA_MAPPINGS { get { return m_DATA_MAPPINGS; } set { m_DATA_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the ECU-RESOURCE-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS ECU_RESOURCE_MAPPINGS { get { return m_ECU_RESOURCE_MAPPINGS; } set { m_ECU_RESOURCE_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the J-1939 controller-to-node mappings wrapper.
        /// </summary>
        public SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS { get { return m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS; } set { m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor. A null value omits MAPPING-CONSTRAINTS.
        /// </summary>
        public SYSTEM_MAPPINGMAPPING_CONSTRAINTS MAPPING_CONSTRAINTS { get { return m_MAPPING_CONSTRAINTS; } set { m_MAPPING_CONSTRAINTS = value; } }

        /// <summary>
        /// Pass-through accessor for the PNC-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGPNC_MAPPINGS PNC_MAPPINGS { get { return m_PNC_MAPPINGS; } set { m_PNC_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS { get { return m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS; } set { m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the RESOURCE-ESTIMATIONS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGRESOURCE_ESTIMATIONS RESOURCE_ESTIMATIONS { get { return m_RESOURCE_ESTIMATIONS; } set { m_RESOURCE_ESTIMATIONS = value; } }

        /// <summary>
        /// Pass-through accessor for the RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS { get { return m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS; } set { m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the SIGNAL-PATH-CONSTRAINTS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS SIGNAL_PATH_CONSTRAINTS { get { return m_SIGNAL_PATH_CONSTRAINTS; } set { m_SIGNAL_PATH_CONSTRAINTS = value; } }

        /// <summary>
        /// Pass-through accessor for the SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS { get { return m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS; } set { m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the SW-CLUSTER-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS SW_CLUSTER_MAPPINGS { get { return m_SW_CLUSTER_MAPPINGS; } set { m_SW_CLUSTER_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the SW-IMPL-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGSW_IMPL_MAPPINGS SW_IMPL_MAPPINGS { get { return m_SW_IMPL_MAPPINGS; } set { m_SW_IMPL_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the SW-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGSW_MAPPINGS SW_MAPPINGS { get { return m_SW_MAPPINGS; } set { m_SW_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor for the SWC-TO-APPLICATION-PARTITION-MAPPINGS wrapper.
        /// </summary>
        public SYSTEM_MAPPINGSWC_TO_APPLICATION_PARTITION_MAPPINGS SWC_TO_APPLICATION_PARTITION_MAPPINGS { get { return m_SWC_TO_APPLICATION_PARTITION_MAPPINGS; } set { m_SWC_TO_APPLICATION_PARTITION_MAPPINGS = value; } }

        /// <summary>
        /// Pass-through accessor. A null value omits the trailing VARIATION-POINT element.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

        #endregion Properties

        /// <summary>
        /// Public writer. sTag is the element name to emit, and sType is compared with
        /// SYSTEM-MAPPING to decide whether an xsi:type attribute is needed. The output ends with a
        /// CR LF after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any character is appended, so when this call throws, nothing for this
            // element has reached sbXml.
            ADX.oop.CheckLicense();
            // Does all the element writing. It is internal and has neither the license call nor
            // the trailing line break.
            this.ToXmlOptimized106xA1DC2334(sbXml, sTag, sType);
            // Added after the end tag written by AppendEndTag, so each element written through
            // ToXml ends its own line.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, the non-null children in a fixed order, and the
        /// end tag. The child order here must stay the same as the order FromXml tries them,
        /// because the reader checks each slot only once.
        /// </summary>
        internal void ToXmlOptimized106xA1DC2334(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate for the start tag and its attributes, charging eight units per
            // attribute character. Example: sTag SYSTEM-MAPPING (14 characters), S and T null, and
            // a 36-character UUID give 5+14+5+5+8+288+14+12 = 351. Child elements are not included
            // in this figure.
            int buflen = 5 + sTag.Length + 5
                + (m_S != null ? m_S.Length * 8 : 0) + 5
                + (m_T != null ? m_T.Length * 8 : 0) + 8
                + (m_UUID != null ? m_UUID.Length * 8 : 0)
                + 14 + 12;
            // Reserves the estimate in one call before the appends. buflen cannot go negative
            // because every term is a length or a positive constant.
            sbXml.EnsureCapacity((uint)buflen);
            // sTag is appended as given. Only attribute values pass through XmlEncodeAttribute.
            sbXml.Append('<').Append(sTag);
            // Writes xsi:type only when the caller's expected type differs. Example: ToXml(w,
            // "SYSTEM-MAPPING", "SYSTEM-MAPPING") writes no type attribute, while any other sType
            // value adds xsi:type="SYSTEM-MAPPING".
            if (sType != "SYSTEM-MAPPING")
            {
                sbXml.Append(" xsi:type=\"SYSTEM-MAPPING\"");
            }
            // The test is for null only, so an empty string is still written, as S="".
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // The value is encoded for attribute context, while the name, the quotes and the
                // equals sign are literal.
                sbXml.XmlEncodeAttribute(m_S);
                sbXml.Append('"');
            }
            // Same rule as S: T is written whenever it is non-null, even when it is empty.
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.XmlEncodeAttribute(m_T);
                sbXml.Append('"');
            }
            // UUID is written last among the attributes. The reader accepts these attributes in
            // any order.
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.XmlEncodeAttribute(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with > and a line break, never as a self-closing tag,
            // so the reader takes its > branch and reads children for anything this writer
            // produced.
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME is optional here but required by FromXml, so a mapping written with
            // m_SHORT_NAME null cannot be read back by this class's reader.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Comes second, in the same slot the reader checks right after SHORT-NAME.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            // LONG-NAME is written with type MULTILANGUAGE-LONG-NAME, matching the
            // MULTILANGUAGE_LONG_NAME reader used in FromXml.
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            // DESC is written with type MULTI-LANGUAGE-OVERVIEW-PARAGRAPH.
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            // CATEGORY is written with type CATEGORY-STRING.
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            // ADMIN-DATA uses the same string for both the tag and the type.
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            // INTRODUCTION is written with type DOCUMENTATION-BLOCK.
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            // ANNOTATIONS uses the two-argument ToXml with no type, as every mapping wrapper below
            // does.
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // From here on, each mapping collection is written only when non-null, in the same
            // order as the fields are declared.
            if (m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS != null)
            {
                m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS.ToXml(sbXml, "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS");
            }
            if (m_COM_MANAGEMENT_MAPPINGS != null)
            {
                m_COM_MANAGEMENT_MAPPINGS.ToXml(sbXml, "COM-MANAGEMENT-MAPPINGS");
            }
            if (m_CRYPTO_SERVICE_MAPPINGS != null)
            {
                m_CRYPTO_SERVICE_MAPPINGS.ToXml(sbXml, "CRYPTO-SERVICE-MAPPINGS");
            }
            if (m_DATA_MAPPINGS != null)
            {
                m_DATA_MAPPINGS.ToXml(sbXml, "DATA-MAPPINGS");
            }
            if (m_ECU_RESOURCE_MAPPINGS != null)
            {
                m_ECU_RESOURCE_MAPPINGS.ToXml(sbXml, "ECU-RESOURCE-MAPPINGS");
            }
            // The tag passed here must match, character for character, the 56-character name the
            // reader compares.
            if (m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS != null)
            {
                m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS.ToXml(sbXml, "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS");
            }
            if (m_MAPPING_CONSTRAINTS != null)
            {
                m_MAPPING_CONSTRAINTS.ToXml(sbXml, "MAPPING-CONSTRAINTS");
            }
            if (m_PNC_MAPPINGS != null)
            {
                m_PNC_MAPPINGS.ToXml(sbXml, "PNC-MAPPINGS");
            }
            if (m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS != null)
            {
                m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.ToXml(sbXml, "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS");
            }
            if (m_RESOURCE_ESTIMATIONS != null)
            {
                m_RESOURCE_ESTIMATIONS.ToXml(sbXml, "RESOURCE-ESTIMATIONS");
            }
            if (m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS != null)
            {
                m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS.ToXml(sbXml, "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS");
            }
            if (m_SIGNAL_PATH_CONSTRAINTS != null)
            {
                m_SIGNAL_PATH_CONSTRAINTS.ToXml(sbXml, "SIGNAL-PATH-CONSTRAINTS");
            }
            if (m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS != null)
            {
                m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS.ToXml(sbXml, "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS");
            }
            if (m_SW_CLUSTER_MAPPINGS != null)
            {
                m_SW_CLUSTER_MAPPINGS.ToXml(sbXml, "SW-CLUSTER-MAPPINGS");
            }
            if (m_SW_IMPL_MAPPINGS != null)
            {
                m_SW_IMPL_MAPPINGS.ToXml(sbXml, "SW-IMPL-MAPPINGS");
            }
            if (m_SW_MAPPINGS != null)
            {
                m_SW_MAPPINGS.ToXml(sbXml, "SW-MAPPINGS");
            }
            if (m_SWC_TO_APPLICATION_PARTITION_MAPPINGS != null)
            {
                m_SWC_TO_APPLICATION_PARTITION_MAPPINGS.ToXml(sbXml, "SWC-TO-APPLICATION-PARTITION-MAPPINGS");
            }
            // VARIATION-POINT is written last, and the reader's final slot expects it there.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Closes the element using the same sTag given to the start tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Entry point for a complete XML string whose root is expected to be SYSTEM-MAPPING. The
        /// scanner is disposed when parsing ends, including when parsing throws.
        /// </summary>
        public static SYSTEM_MAPPING FromXml(string sXml)
        {
            // The license call comes before the scanner is built, so the input is not touched when
            // that call throws.
            ADX.oop.CheckLicense();
            // The scanner is created over sXml with SYSTEM-MAPPING and false as its other
            // arguments.
            using (XmlScanner scan = new XmlScanner(sXml, "SYSTEM-MAPPING", false))
            {
                bool bScanEndTag;
                // The end-tag flag from the inner reader is discarded here, and no closing tag for
                // the root is checked after the return.
                return FromXml(scan, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads one SYSTEM-MAPPING with the cursor placed just after the start tag's name, which
        /// is where every child call below leaves it. bScanEndTag is true when the start tag ended
        /// with &gt;, meaning the caller must consume the closing tag; it is false for a
        /// self-closing tag.
        /// </summary>
        internal unsafe static SYSTEM_MAPPING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Every field starts null, and anything not found in the input stays null.
            SYSTEM_MAPPING o = new SYSTEM_MAPPING();
            // Despite the names, these flags record that the attribute has already been read. A
            // second S, T or UUID throws UnexpectedDuplicateAttribute with the current file
            // offset.
            bool S_must_read = false;
            bool T_must_read = false;
            bool UUID_must_read = false;

            #region Init - Read Attributes

            // Attributes are matched in any order. The loop exits only on > or />, and every other
            // attribute is skipped.
            while (true)
            {
                // Skips whitespace so the tests below look at the first character of the next
                // attribute, or at the tag end.
                s.ScanWhitespacesNE();
                // Five characters cover the widest test below: the UUID check reads four
                // characters as a long and then a fifth one singly.
                s.EnsureMoreCharacters(5);
                // m_sTagCache is set to the name of each attribute just before it is tested, and
                // cleared after the loop.
                s.m_sTagCache = "S";
                // Reads two 16-bit characters as one uint and compares them with a constant in a
                // single test. The branch stores S.
                if (*(uint*)(s.m_pszPtr + s.m_nCharsOffset) == 3997779u)
                {
                    // Moves past the two characters just compared, leaving the cursor on the value
                    // for ScanAttributeValue.
                    s.m_nCharsOffset += 2;
                    if (S_must_read)
                    {
                        // The exception is raised before the second value is scanned, so the first
                        // value of S is the one kept in o.m_S.
                        throw new XmlScanException(Error.UnexpectedDuplicateAttribute, "S", s.m_nFileOffset);
                    }
                    o.m_S = s.ScanAttributeValue();
                    S_must_read = true;
                    continue;
                }
                // Same two-character test as S, with a different constant. The branch stores T.
                s.m_sTagCache = "T";
                // When this check matches, the cursor is advanced by two and the T value is read
                // just like S.
                if (*(uint*)(s.m_pszPtr + s.m_nCharsOffset) == 3997780u)
                {
                    s.m_nCharsOffset += 2;
                    if (T_must_read)
                    {
                        throw new XmlScanException(Error.UnexpectedDuplicateAttribute, "T", s.m_nFileOffset);
                    }
                    o.m_T = s.ScanAttributeValue();
                    T_must_read = true;
                    continue;
                }
                s.m_sTagCache = "UUID";
                // First checks that the single character at the cursor is U, which rejects most
                // input cheaply. Then it subtracts a constant from a four-character long and the =
                // code from the fifth character, and ORs the two; the result is zero only when
                // both match.
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 85/*U;0x55*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset) - 19140611954507861 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 4] - 61/*=;0x3D*/)) == 0)
                {
                    // Five is the four letters plus the = that was checked at offset 4.
                    s.m_nCharsOffset += 5;
                    if (UUID_must_read)
                    {
                        throw new XmlScanException(Error.UnexpectedDuplicateAttribute, "UUID", s.m_nFileOffset);
                    }
                    o.m_UUID = s.ScanAttributeValue();
                    UUID_must_read = true;
                    continue;
                }
                // The left test reads one character and compares it with >. The right test needs a
                // / followed by >. Either one ends the attribute list, leaving the cursor on that
                // character.
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/ || s.m_pszPtr[s.m_nCharsOffset] == 47/*/;0x2F*/ && s.m_pszPtr[s.m_nCharsOffset + 1] == 62/*>;0x3E*/)
                {
                    break;
                }
                // Any attribute not matched above is skipped without error, including the xsi:type
                // that ToXml can write, and the loop continues.
                s.SkipUnknownAttribute();
            }
            // Cleared so later scanner calls no longer carry the last attribute name tested.
            s.m_sTagCache = null;

            // Defaults to the content case. Only the self-closing branch can change it.
            bScanEndTag = true;
            // A > means the element has content. The cursor moves past it, and bScanEndTag stays
            // true.
            if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/)
            {
                ++s.m_nCharsOffset;
            }
            else
            {
                // The cursor is on the / of />, and the helper's result becomes the flag returned
                // to the caller. When it is false, the child slots below are skipped entirely.
                bScanEndTag = s.ScanCharExpectedAndCheckSlash();
            }
            #endregion
            
            #region Process Elements of SYSTEM-MAPPING
            
            // Children are read only for a start tag that ended in >. A self-closing
            // SYSTEM-MAPPING is therefore accepted without a SHORT-NAME, and it keeps only its
            // attributes.
            if (bScanEndTag)
            {
                #region Elements of SYSTEM-MAPPING
                // Each slot begins by skipping whitespace, so the match starts on the child's <
                // character.
                s.ScanWhitespacesNE();
                // Pushes a depth entry and records the name of the element this slot may open.
                // Every slot pops it again afterwards, whether or not the element was present.
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "SHORT-NAME";
                
                // Twelve is one more than the eleven characters of the SHORT-NAME start test: the
                // < plus the 10-letter name.
                s.EnsureMoreCharacters(12);
                // Tests < at index 0 and the O at index 3 first, then compares the name with two
                // longs and a uint; a mismatch anywhere leaves the OR nonzero.
                // MoreCharactersAvailable(11) must also be true for the element to count as found.
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 79/*O;0x4F*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 23081287397408851 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 18296208496590932 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 4522061) == 0 && s.MoreCharactersAvailable(11))
                {
                    // Moves past the < and the name, so IDENTIFIER.FromXml starts where it expects
                    // to, on the attributes of SHORT-NAME.
                    s.m_nCharsOffset += 11;
                    bool SHORT_NAME_must_read;
                    // The child reader consumes the rest of the start tag and the content. Its out
                    // flag says whether a separate closing tag must still be read here.
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out SHORT_NAME_must_read);
                    if (SHORT_NAME_must_read)
                    {
                        s.EnsureMoreCharacters(13);
                        // Checks a two-character prefix with one uint, then the name at offset 2.
                        // A nonzero result means the closing tag is not SHORT-NAME's, and
                        // ScanCharUnexpected reports it with that name.
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 23081287397408851 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 18296208496590932 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 4522061) != 0)
                        {
                            s.ScanCharUnexpected("SHORT-NAME");
                        }
                        // Twelve covers the two prefix characters and the 10-letter name.
                        s.m_nCharsOffset += 12;
                        // A > immediately after the name is consumed directly. Anything else is
                        // handed to ScanStartTagEnd.
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. Its slot is first, so any other
                    // element at this position, or SHORT-NAME appearing later, triggers this
                    // exception.
                    throw new XmlScanException(Error.RequiredElementMissing, "SHORT-NAME", s.m_nFileOffset);
                }
                // Pops the depth entry pushed for this slot, so the counter returns to its value
                // before the slot. This happens only on the non-throwing paths.
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "SHORT-NAME-FRAGMENTS";
                
                // SHORT-NAME-FRAGMENTS is 20 characters, so the start test covers 21 (the < plus
                // the name) and 22 are requested.
                s.EnsureMoreCharacters(22);
                // Five longs at offsets 1, 5, 9, 13 and 17 cover the name's 20 characters at
                // indices 1 to 20. If any one differs, the slot is treated as empty and the cursor
                // stays on the element.
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 79/*O;0x4F*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 23081287397408851 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 18296208496590932 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 19703441647796301 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 21673878153658450 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 23362783849349189) == 0 && s.MoreCharactersAvailable(21))
                {
                    s.m_nCharsOffset += 21;
                    bool SHORT_NAME_FRAGMENTS_must_read;
                    // Each optional slot follows the same shape: advance past the < and the name,
                    // let the child read the rest, and then check the closing tag when the child
                    // reports one.
                    o.m_SHORT_NAME_FRAGMENTS = SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out SHORT_NAME_FRAGMENTS_must_read);
                    if (SHORT_NAME_FRAGMENTS_must_read)
                    {
                        s.EnsureMoreCharacters(23);
                        // The closing-tag test is the opening test shifted by one character, since
                        // the prefix takes two characters instead of one.
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 23081287397408851 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 18296208496590932 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 19703441647796301 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 21673878153658450 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 23362783849349189) != 0)
                        {
                            s.ScanCharUnexpected("SHORT-NAME-FRAGMENTS");
                        }
                        // Twenty-two covers the two prefix characters plus the 20-character name.
                        s.m_nCharsOffset += 22;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                // The slot is popped even when SHORT-NAME-FRAGMENTS was absent, which keeps the
                // push and pop in every slot balanced.
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "LONG-NAME";
                
                // LONG-NAME is nine characters, so the start test covers 10 and 11 are requested.
                s.EnsureMoreCharacters(11);
                // Two longs cover indices 1 to 8, and the single character at index 9 is checked
                // against E, the last letter of the name.
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 78/*N;0x4E*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 19985058359083084 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 21673852384706605 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 9] - 69/*E;0x45*/)) == 0 && s.MoreCharactersAvailable(10))
                {
                    s.m_nCharsOffset += 10;
                    bool LONG_NAME_must_read;
                    // The text of LONG-NAME goes to MULTILANGUAGE_LONG_NAME, the same type the
                    // writer names as this child's type.
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out LONG_NAME_must_read);
                    if (LONG_NAME_must_read)
                    {
                        s.EnsureMoreCharacters(12);
                        // A mismatch on the closing LONG-NAME is reported through
                        // ScanCharUnexpected. The cursor still advances by 11 afterwards.
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 19985058359083084 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 21673852384706605 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 10] - 69/*E;0x45*/)) != 0)
                        {
                            s.ScanCharUnexpected("LONG-NAME");
                        }
                        s.m_nCharsOffset += 11;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "DESC";
                
                // DESC is four characters, so one long at offset 1 covers the whole name, and six
                // characters are requested.
                s.EnsureMoreCharacters(6);
                // The S at index 3 is the quick pre-check. The long compare then confirms all four
                // letters.
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 83/*S;0x53*/ && *(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 18859179926421572 == 0 && s.MoreCharactersAvailable(5))
                {
                    s.m_nCharsOffset += 5;
                    bool DESC_must_read;
                    // DESC content is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out DESC_must_read);
                    if (DESC_must_read)
                    {
                        s.EnsureMoreCharacters(7);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 18859179926421572) != 0)
                        {
                            s.ScanCharUnexpected("DESC");
                        }
                        // Six is the two prefix characters plus the four letters of DESC.
                        s.m_nCharsOffset += 6;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "CATEGORY";
                
                // CATEGORY is eight characters, covered by two longs at offsets 1 and 5, and ten
                // characters are requested.
                s.EnsureMoreCharacters(10);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 84/*T;0x54*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 19422134174548035 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 25051625119744071) == 0 && s.MoreCharactersAvailable(9))
                {
                    s.m_nCharsOffset += 9;
                    bool CATEGORY_must_read;
                    // CATEGORY is read as CATEGORY_STRING, matching the type string given in
                    // ToXml.
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out CATEGORY_must_read);
                    if (CATEGORY_must_read)
                    {
                        s.EnsureMoreCharacters(11);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 19422134174548035 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 25051625119744071) != 0)
                        {
                            s.ScanCharUnexpected("CATEGORY");
                        }
                        // The cursor advances by ten, the two prefix characters plus eight
                        // letters, before the tag end is checked.
                        s.m_nCharsOffset += 10;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "ADMIN-DATA";
                
                // ADMIN-DATA is ten characters: two longs cover indices 1 to 8, and a uint covers
                // indices 9 and 10.
                s.EnsureMoreCharacters(12);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 77/*M;0x4D*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 20548004016816193 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 18296165546917966 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 4259924u) == 0 && s.MoreCharactersAvailable(11))
                {
                    s.m_nCharsOffset += 11;
                    bool ADMIN_DATA_must_read;
                    // The namespace-qualified ADMIN_DATA reader parses the content of this child.
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out ADMIN_DATA_must_read);
                    if (ADMIN_DATA_must_read)
                    {
                        s.EnsureMoreCharacters(13);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 20548004016816193 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 18296165546917966 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 4259924u) != 0)
                        {
                            s.ScanCharUnexpected("ADMIN-DATA");
                        }
                        // Twelve is the prefix plus the ten-character name of ADMIN-DATA.
                        s.m_nCharsOffset += 12;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "INTRODUCTION";
                
                // INTRODUCTION is twelve characters and fills exactly three longs, at offsets 1, 5
                // and 9.
                s.EnsureMoreCharacters(14);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 84/*T;0x54*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 23081308872638537 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 18859188516290639 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 21955387490631764) == 0 && s.MoreCharactersAvailable(13))
                {
                    s.m_nCharsOffset += 13;
                    bool INTRODUCTION_must_read;
                    // Read as DOCUMENTATION_BLOCK, matching the type string the writer passes.
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out INTRODUCTION_must_read);
                    if (INTRODUCTION_must_read)
                    {
                        s.EnsureMoreCharacters(15);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 23081308872638537 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 18859188516290639 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 21955387490631764) != 0)
                        {
                            s.ScanCharUnexpected("INTRODUCTION");
                        }
                        // Fourteen is the two prefix characters plus the twelve letters of
                        // INTRODUCTION.
                        s.m_nCharsOffset += 14;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "ANNOTATIONS";
                
                // ANNOTATIONS is eleven characters, covered by two longs, a uint and a final S at
                // index 11.
                s.EnsureMoreCharacters(13);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 78/*N;0x4E*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 22236858172702785 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 20548034081390676 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 5111887u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 11] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(12))
                {
                    s.m_nCharsOffset += 12;
                    bool ANNOTATIONS_must_read;
                    // ANNOTATIONS has no type argument in ToXml. It is read by its own FromXml
                    // with the same out-flag contract.
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out ANNOTATIONS_must_read);
                    if (ANNOTATIONS_must_read)
                    {
                        s.EnsureMoreCharacters(14);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 22236858172702785 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 20548034081390676 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 5111887u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 12] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("ANNOTATIONS");
                        }
                        // Thirteen is the prefix plus the eleven letters, after which either > or
                        // ScanStartTagEnd finishes the tag.
                        s.m_nCharsOffset += 13;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS";
                
                // The 47-character tag takes eleven longs, a uint and one character, and 49
                // characters are requested before the test.
                s.EnsureMoreCharacters(49);
                // Only when all 48 start characters match is the wrapper parsed. Otherwise the
                // slot is skipped, and a misplaced element of this name is left for whoever reads
                // next.
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 80/*P;0x50*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 21392441832636481 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 23644177220960329 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 12666708964606025 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 23644250235273296 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 22236836698259529 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 21) - 22236883940343886 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 25) - 23925660787736621 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 29) - 23081227268390957 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 33) - 20548034081914964 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 37) - 21673766485360719 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 41) - 20548016902504513 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 45) - 4653134u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 47] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(48))
                {
                    s.m_nCharsOffset += 48;
                    bool APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS_must_read;
                    // The wrapper's own FromXml is responsible for every entry inside it. This
                    // method sees only the outer tag.
                    o.m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS = SYSTEM_MAPPINGAPPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS.FromXml(s, out APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS_must_read);
                    if (APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(50);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 21392441832636481 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 23644177220960329 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 12666708964606025 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 23644250235273296 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 22236836698259529 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 22) - 22236883940343886 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 26) - 23925660787736621 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 30) - 23081227268390957 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 34) - 20548034081914964 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 38) - 21673766485360719 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 42) - 20548016902504513 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 46) - 4653134u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 48] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS");
                        }
                        // Forty-nine is the two-character prefix plus the 47-character name.
                        s.m_nCharsOffset += 49;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "COM-MANAGEMENT-MAPPINGS";
                
                // COM-MANAGEMENT-MAPPINGS is 23 characters, so 24 are compared and 25 requested.
                s.EnsureMoreCharacters(25);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 77/*M;0x4D*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 12666704669638723 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 18296208497901645 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 19422104110039111 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 21673766485753934 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 20548016902504513 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 21) - 4653134u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 23] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(24))
                {
                    s.m_nCharsOffset += 24;
                    bool COM_MANAGEMENT_MAPPINGS_must_read;
                    // The slot is tried only after the APPLICATION-PARTITION slot, so a
                    // COM-MANAGEMENT-MAPPINGS placed before it is not picked up here.
                    o.m_COM_MANAGEMENT_MAPPINGS = SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS.FromXml(s, out COM_MANAGEMENT_MAPPINGS_must_read);
                    if (COM_MANAGEMENT_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(26);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 12666704669638723 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 18296208497901645 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 19422104110039111 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 21673766485753934 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 20548016902504513 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 22) - 4653134u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 24] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("COM-MANAGEMENT-MAPPINGS");
                        }
                        // The cursor advances by 25, the prefix plus the 23-character name.
                        s.m_nCharsOffset += 25;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "CRYPTO-SERVICE-MAPPINGS";
                
                // CRYPTO-SERVICE-MAPPINGS is also 23 characters, giving the same 24, 25 and 26
                // counts as the previous slot.
                s.EnsureMoreCharacters(25);
                // The Y at index 3 is the quick first test before the long compares.
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 89/*Y;0x59*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 22518380394315843 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 23362616345690196 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 20548042672439365 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 21673766484770883 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 20548016902504513 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 21) - 4653134u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 23] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(24))
                {
                    s.m_nCharsOffset += 24;
                    bool CRYPTO_SERVICE_MAPPINGS_must_read;
                    o.m_CRYPTO_SERVICE_MAPPINGS = SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS.FromXml(s, out CRYPTO_SERVICE_MAPPINGS_must_read);
                    if (CRYPTO_SERVICE_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(26);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 22518380394315843 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 23362616345690196 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 20548042672439365 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 21673766484770883 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 20548016902504513 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 22) - 4653134u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 24] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("CRYPTO-SERVICE-MAPPINGS");
                        }
                        // The closing name length is 25, the same as for COM-MANAGEMENT-MAPPINGS.
                        s.m_nCharsOffset += 25;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "DATA-MAPPINGS";
                
                // DATA-MAPPINGS is 13 characters: three longs cover indices 1 to 12, and the final
                // S is checked at index 13.
                s.EnsureMoreCharacters(15);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 84/*T;0x54*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 18296234267705412 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 22518277314773037 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 19985058358689872 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 13] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(14))
                {
                    s.m_nCharsOffset += 14;
                    bool DATA_MAPPINGS_must_read;
                    // When DATA-MAPPINGS is absent, m_DATA_MAPPINGS stays null, just as ToXml
                    // treats null as absent.
                    o.m_DATA_MAPPINGS = SYSTEM_MAPPINGDATA_MAPPINGS.FromXml(s, out DATA_MAPPINGS_must_read);
                    if (DATA_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(16);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 18296234267705412 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 22518277314773037 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 19985058358689872 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 14] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("DATA-MAPPINGS");
                        }
                        // Fifteen is the prefix plus the 13-character name.
                        s.m_nCharsOffset += 15;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "ECU-RESOURCE-MAPPINGS";
                
                // ECU-RESOURCE-MAPPINGS is 21 characters, so 22 are compared and 23 requested.
                s.EnsureMoreCharacters(23);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 85/*U;0x55*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 12666739028590661 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 22236879646949458 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 19422061161218133 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 22518277314773037 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 19985058358689872 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 21] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(22))
                {
                    s.m_nCharsOffset += 22;
                    bool ECU_RESOURCE_MAPPINGS_must_read;
                    // The reader for this slot is SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS.FromXml,
                    // under the usual out-flag contract.
                    o.m_ECU_RESOURCE_MAPPINGS = SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS.FromXml(s, out ECU_RESOURCE_MAPPINGS_must_read);
                    if (ECU_RESOURCE_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(24);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 12666739028590661 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 22236879646949458 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 19422061161218133 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 22518277314773037 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 19985058358689872 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 22] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("ECU-RESOURCE-MAPPINGS");
                        }
                        // Twenty-three is the prefix plus the 21-character name.
                        s.m_nCharsOffset += 23;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS";
                
                // The longest tag here at 56 characters: fourteen longs at offsets 1 to 53 cover
                // indices 1 to 56 exactly, and 58 characters are requested.
                s.EnsureMoreCharacters(58);
                // The pre-check looks at the character at index 3, a 1, before the fourteen long
                // compares.
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 49/*1;0x31*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 16044284128854090 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 18859016716877875 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 23081308872638543 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 19422099815530575 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 22518277312675922 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 21) - 18859136977207376 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 25) - 22236836698259521 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 29) - 22236883940343886 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 33) - 13792467137200173 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 37) - 12666618768457785 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 41) - 21955241462005838 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 45) - 12666670309179471 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 49) - 22518341738496077 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 53) - 23362728014774345) == 0 && s.MoreCharactersAvailable(57))
                {
                    s.m_nCharsOffset += 57;
                    bool J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS_must_read;
                    // The J-1939 wrapper parses all of its own content. Only its outer tag is
                    // matched here.
                    o.m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS = SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS.FromXml(s, out J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS_must_read);
                    if (J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(59);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 16044284128854090 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 18859016716877875 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 23081308872638543 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 19422099815530575 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 22518277312675922 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 22) - 18859136977207376 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 26) - 22236836698259521 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 30) - 22236883940343886 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 34) - 13792467137200173 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 38) - 12666618768457785 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 42) - 21955241462005838 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 46) - 12666670309179471 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 50) - 22518341738496077 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 54) - 23362728014774345) != 0)
                        {
                            s.ScanCharUnexpected("J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS");
                        }
                        // Fifty-eight is the two prefix characters plus the 56-character name.
                        s.m_nCharsOffset += 58;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "MAPPING-CONSTRAINTS";
                
                // MAPPING-CONSTRAINTS is 19 characters, so 20 are compared and 21 requested.
                s.EnsureMoreCharacters(21);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 80/*P;0x50*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 22518341738496077 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 12666678899769417 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 23362758079610947 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 20547952478126164 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 5505102u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 19] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(20))
                {
                    s.m_nCharsOffset += 20;
                    bool MAPPING_CONSTRAINTS_must_read;
                    // MAPPING-CONSTRAINTS is parsed by its SYSTEM_MAPPING-prefixed wrapper type.
                    o.m_MAPPING_CONSTRAINTS = SYSTEM_MAPPINGMAPPING_CONSTRAINTS.FromXml(s, out MAPPING_CONSTRAINTS_must_read);
                    if (MAPPING_CONSTRAINTS_must_read)
                    {
                        s.EnsureMoreCharacters(22);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 22518341738496077 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 12666678899769417 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 23362758079610947 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 20547952478126164 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 5505102u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 20] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("MAPPING-CONSTRAINTS");
                        }
                        // Twenty-one is the prefix plus the 19 letters.
                        s.m_nCharsOffset += 21;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "PNC-MAPPINGS";
                
                // PNC-MAPPINGS is twelve characters and fits three longs exactly, so 14 characters
                // are requested.
                s.EnsureMoreCharacters(14);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 67/*C;0x43*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 12666661719900240 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 22518341738496077 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 23362728014774345) == 0 && s.MoreCharactersAvailable(13))
                {
                    s.m_nCharsOffset += 13;
                    bool PNC_MAPPINGS_must_read;
                    // The PNC-MAPPINGS reader runs with the cursor on its attributes, just past
                    // the name.
                    o.m_PNC_MAPPINGS = SYSTEM_MAPPINGPNC_MAPPINGS.FromXml(s, out PNC_MAPPINGS_must_read);
                    if (PNC_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(15);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 12666661719900240 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 22518341738496077 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 23362728014774345) != 0)
                        {
                            s.ScanCharUnexpected("PNC-MAPPINGS");
                        }
                        // Fourteen is the prefix plus the 12-character name.
                        s.m_nCharsOffset += 14;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS";
                
                // PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS is 37 characters: nine longs cover indices
                // 1 to 36, and the final S is at index 37.
                s.EnsureMoreCharacters(39);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 82/*R;0x52*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 23644250236190800 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 19422099815071789 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 23644233055666253 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 12666713259900973 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 12666704669638723 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 21) - 22236879646949458 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 25) - 19422061161218133 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 29) - 22518277314773037 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 33) - 19985058358689872 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 37] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(38))
                {
                    s.m_nCharsOffset += 38;
                    bool PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS_must_read;
                    // This wrapper comes between PNC-MAPPINGS and RESOURCE-ESTIMATIONS in both the
                    // reader and the writer.
                    o.m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS = SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.FromXml(s, out PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS_must_read);
                    if (PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(40);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 23644250236190800 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 19422099815071789 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 23644233055666253 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 12666713259900973 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 12666704669638723 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 22) - 22236879646949458 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 26) - 19422061161218133 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 30) - 22518277314773037 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 34) - 19985058358689872 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 38] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS");
                        }
                        // Thirty-nine is the prefix plus the 37-character name.
                        s.m_nCharsOffset += 39;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "RESOURCE-ESTIMATIONS";
                
                // RESOURCE-ESTIMATIONS is 20 characters and fits five longs exactly, so 22
                // characters are requested.
                s.EnsureMoreCharacters(22);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 83/*S;0x53*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 22236879646949458 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 19422061161218133 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 23644254530502701 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 23644177221615689 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 23362758079610953) == 0 && s.MoreCharactersAvailable(21))
                {
                    s.m_nCharsOffset += 21;
                    bool RESOURCE_ESTIMATIONS_must_read;
                    // RESOURCE-ESTIMATIONS content is delegated to its wrapper type.
                    o.m_RESOURCE_ESTIMATIONS = SYSTEM_MAPPINGRESOURCE_ESTIMATIONS.FromXml(s, out RESOURCE_ESTIMATIONS_must_read);
                    if (RESOURCE_ESTIMATIONS_must_read)
                    {
                        s.EnsureMoreCharacters(23);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 22236879646949458 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 19422061161218133 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 23644254530502701 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 23644177221615689 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 23362758079610953) != 0)
                        {
                            s.ScanCharUnexpected("RESOURCE-ESTIMATIONS");
                        }
                        // Twenty-two is the prefix plus the 20 letters.
                        s.m_nCharsOffset += 22;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS";
                
                // RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS is 42 characters: ten longs cover
                // indices 1 to 40, and a uint covers 41 and 42.
                s.EnsureMoreCharacters(44);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 83/*S;0x53*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 22236879646949458 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 19422061161218133 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 12666713259900973 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 21392441832636481 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 23644177220960329 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 21) - 12666708964606025 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 25) - 23644250235273296 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 29) - 22236836698259529 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 33) - 18296204201623630 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 37) - 21955361721286736 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 41) - 5439559u) == 0 && s.MoreCharactersAvailable(43))
                {
                    s.m_nCharsOffset += 43;
                    bool RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS_must_read;
                    // This slot shares its first letters with RESOURCE-ESTIMATIONS, which was
                    // tried just before. The full-name compare keeps the two apart.
                    o.m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS = SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS.FromXml(s, out RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS_must_read);
                    if (RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(45);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 22236879646949458 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 19422061161218133 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 12666713259900973 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 21392441832636481 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 23644177220960329 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 22) - 12666708964606025 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 26) - 23644250235273296 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 30) - 22236836698259529 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 34) - 18296204201623630 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 38) - 21955361721286736 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 42) - 5439559u) != 0)
                        {
                            s.ScanCharUnexpected("RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS");
                        }
                        // Forty-four is the prefix plus the 42-character name.
                        s.m_nCharsOffset += 44;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "SIGNAL-PATH-CONSTRAINTS";
                
                // SIGNAL-PATH-CONSTRAINTS is 23 characters, so 24 are compared and 25 requested.
                s.EnsureMoreCharacters(25);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 71/*G;0x47*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 21955353130893395 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 22518191415361601 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 12666683195129921 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 23362758079610947 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 20547952478126164 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 21) - 5505102u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 23] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(24))
                {
                    s.m_nCharsOffset += 24;
                    bool SIGNAL_PATH_CONSTRAINTS_must_read;
                    // The SIGNAL-PATH-CONSTRAINTS wrapper is read here when its start tag matched.
                    o.m_SIGNAL_PATH_CONSTRAINTS = SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS.FromXml(s, out SIGNAL_PATH_CONSTRAINTS_must_read);
                    if (SIGNAL_PATH_CONSTRAINTS_must_read)
                    {
                        s.EnsureMoreCharacters(26);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 21955353130893395 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 22518191415361601 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 12666683195129921 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 23362758079610947 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 20547952478126164 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 22) - 5505102u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 24] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("SIGNAL-PATH-CONSTRAINTS");
                        }
                        // Twenty-five is the prefix plus the 23-character name.
                        s.m_nCharsOffset += 25;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS";
                
                // SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS is 37 characters, the same length as the
                // PORT-ELEMENT slot, so the counts 38, 39 and 40 repeat.
                s.EnsureMoreCharacters(39);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 70/*F;0x46*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 23644198696583251 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 19422125584613463 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 23925699442311213 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 23081244448522323 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 12666713259900973 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 21) - 22236879646949458 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 25) - 19422061161218133 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 29) - 22518277314773037 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 33) - 19985058358689872 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 37] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(38))
                {
                    s.m_nCharsOffset += 38;
                    bool SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS_must_read;
                    // The wrapper for software-cluster-to-resource mappings is parsed here.
                    o.m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS = SYSTEM_MAPPINGSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS.FromXml(s, out SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS_must_read);
                    if (SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(40);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 23644198696583251 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 19422125584613463 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 23925699442311213 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 23081244448522323 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 12666713259900973 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 22) - 22236879646949458 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 26) - 19422061161218133 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 30) - 22518277314773037 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 34) - 19985058358689872 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 38] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS");
                        }
                        // Thirty-nine is the prefix plus the 37-character name.
                        s.m_nCharsOffset += 39;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "SW-CLUSTER-MAPPINGS";
                
                // SW-CLUSTER-MAPPINGS is 19 characters. The hyphen at index 3 is the quick check,
                // then the longs, a uint and the final S.
                s.EnsureMoreCharacters(21);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 45/*-;0x2D*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 18859016718843987 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 23644254531551308 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 21673766485622853 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 20548016902504513 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 4653134u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 19] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(20))
                {
                    s.m_nCharsOffset += 20;
                    bool SW_CLUSTER_MAPPINGS_must_read;
                    // The SW-CLUSTER-MAPPINGS wrapper is read after the SOFTWARE-CLUSTER slot and
                    // before SW-IMPL-MAPPINGS.
                    o.m_SW_CLUSTER_MAPPINGS = SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS.FromXml(s, out SW_CLUSTER_MAPPINGS_must_read);
                    if (SW_CLUSTER_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(22);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 18859016718843987 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 23644254531551308 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 21673766485622853 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 20548016902504513 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 4653134u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 20] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("SW-CLUSTER-MAPPINGS");
                        }
                        // Twenty-one is the prefix plus the 19 letters.
                        s.m_nCharsOffset += 21;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "SW-IMPL-MAPPINGS";
                
                // SW-IMPL-MAPPINGS is 16 characters and fits four longs, so 18 characters are
                // requested.
                s.EnsureMoreCharacters(18);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 45/*-;0x2D*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 20547866579107923 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 12666700374736973 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 22518341738496077 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 23362728014774345) == 0 && s.MoreCharactersAvailable(17))
                {
                    s.m_nCharsOffset += 17;
                    bool SW_IMPL_MAPPINGS_must_read;
                    // The SW-IMPL-MAPPINGS reader is called with the cursor just past the name.
                    o.m_SW_IMPL_MAPPINGS = SYSTEM_MAPPINGSW_IMPL_MAPPINGS.FromXml(s, out SW_IMPL_MAPPINGS_must_read);
                    if (SW_IMPL_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(19);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 20547866579107923 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 12666700374736973 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 22518341738496077 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 23362728014774345) != 0)
                        {
                            s.ScanCharUnexpected("SW-IMPL-MAPPINGS");
                        }
                        // Eighteen is the prefix plus the 16-character name.
                        s.m_nCharsOffset += 18;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "SW-MAPPINGS";
                
                // SW-MAPPINGS is eleven characters: two longs, a uint and the final S at index 11.
                s.EnsureMoreCharacters(13);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 45/*-;0x2D*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 21673766485950547 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 20548016902504513 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 4653134u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 11] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(12))
                {
                    s.m_nCharsOffset += 12;
                    bool SW_MAPPINGS_must_read;
                    // SW-MAPPINGS also starts with SW- and a hyphen at index 3, but the full-name
                    // compare tells it apart from the two slots before it.
                    o.m_SW_MAPPINGS = SYSTEM_MAPPINGSW_MAPPINGS.FromXml(s, out SW_MAPPINGS_must_read);
                    if (SW_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(14);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 21673766485950547 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 20548016902504513 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 4653134u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 12] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("SW-MAPPINGS");
                        }
                        // Thirteen is the prefix plus the 11-character name.
                        s.m_nCharsOffset += 13;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "SWC-TO-APPLICATION-PARTITION-MAPPINGS";
                
                // SWC-TO-APPLICATION-PARTITION-MAPPINGS is 37 characters, so 38 are compared and
                // 39 requested.
                s.EnsureMoreCharacters(39);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 67/*C;0x43*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 12666661720490067 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 18296066764898388 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 20547999722635344 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 20548034081390659 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 17) - 22518191415492687 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 21) - 20548034082504769 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 25) - 21955387490631764 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 29) - 22518277314773037 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 33) - 19985058358689872 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 37] - 83/*S;0x53*/)) == 0 && s.MoreCharactersAvailable(38))
                {
                    s.m_nCharsOffset += 38;
                    bool SWC_TO_APPLICATION_PARTITION_MAPPINGS_must_read;
                    // This is the last mapping wrapper, read just before VARIATION-POINT.
                    o.m_SWC_TO_APPLICATION_PARTITION_MAPPINGS = SYSTEM_MAPPINGSWC_TO_APPLICATION_PARTITION_MAPPINGS.FromXml(s, out SWC_TO_APPLICATION_PARTITION_MAPPINGS_must_read);
                    if (SWC_TO_APPLICATION_PARTITION_MAPPINGS_must_read)
                    {
                        s.EnsureMoreCharacters(40);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 12666661720490067 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 18296066764898388 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 20547999722635344 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 20548034081390659 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 18) - 22518191415492687 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 22) - 20548034082504769 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 26) - 21955387490631764 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 30) - 22518277314773037 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 34) - 19985058358689872 | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 38] - 83/*S;0x53*/)) != 0)
                        {
                            s.ScanCharUnexpected("SWC-TO-APPLICATION-PARTITION-MAPPINGS");
                        }
                        // Thirty-nine is the prefix plus the 37-character name.
                        s.m_nCharsOffset += 39;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                --s.m_nEndTagsExpected;
                
                s.ScanWhitespacesNE();
                ++s.m_nEndTagsExpected;
                s.m_nXmlEndTagExpected[s.m_nEndTagsExpected] = "VARIATION-POINT";
                
                // VARIATION-POINT is 15 characters: three longs, a uint, and the final T at index
                // 15.
                s.EnsureMoreCharacters(17);
                if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 60/*< ;0x3C*/ && *(ushort*)(s.m_pszPtr + s.m_nCharsOffset + 3) == 82/*R;0x52*/ && (*(long*)(s.m_pszPtr + s.m_nCharsOffset + 1) - 20548025491456086 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 5) - 22236836698259521 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 9) - 22236866760474702 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 13) - 5111881u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 15] - 84/*T;0x54*/)) == 0 && s.MoreCharactersAvailable(16))
                {
                    s.m_nCharsOffset += 16;
                    bool VARIATION_POINT_must_read;
                    // The qualified VARIATION_POINT type reads this last child.
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out VARIATION_POINT_must_read);
                    if (VARIATION_POINT_must_read)
                    {
                        s.EnsureMoreCharacters(18);
                        if ((*(uint*)(s.m_pszPtr + s.m_nCharsOffset) - 3080252u | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 2) - 20548025491456086 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 6) - 22236836698259521 | *(long*)(s.m_pszPtr + s.m_nCharsOffset + 10) - 22236866760474702 | *(uint*)(s.m_pszPtr + s.m_nCharsOffset + 14) - 5111881u | (uint)(ushort)(s.m_pszPtr[s.m_nCharsOffset + 16] - 84/*T;0x54*/)) != 0)
                        {
                            s.ScanCharUnexpected("VARIATION-POINT");
                        }
                        // Seventeen is the prefix plus the 15-character name.
                        s.m_nCharsOffset += 17;
                        if (*(ushort*)(s.m_pszPtr + s.m_nCharsOffset) == 62/*>;0x3E*/) 
                        {
                            ++s.m_nCharsOffset;
                        }
                        else
                        {
                            s.ScanStartTagEnd();
                        }
                    }
                }
                // Pops the last slot's entry, which returns the depth counter to its value from
                // before the first slot.
                --s.m_nEndTagsExpected;
                
                // Stops on whatever follows the last slot, normally this element's own closing
                // tag. That tag is left for the caller, which learns through bScanEndTag that it
                // must read it.
                s.ScanWhitespacesNE();
                #endregion
            }
            else
            {
                // In the self-closing case only trailing whitespace is skipped, and the returned
                // object has at most its attributes set.
                s.ScanWhitespacesNE();
            }
            #endregion
            // Fields not found in the input stay null, and ToXml will omit them.
            return o;
        }
    }
}
