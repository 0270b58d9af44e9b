/*
 * Holds one ROUGH-ESTIMATE-OF-EXECUTION-TIME element as an ARIdentifiable with child-element
 * properties, and converts it to and from XML. ToXml runs ReferenceValidation, then ToXmlInternal
 * writes the start tag with an optional xsi:type and the S, T and UUID attributes, each non-null
 * child in a fixed order, and the end tag. FromXml wraps the input string in an XmlStreamScanner
 * and calls ScanElement. ScanElement reads the attributes in any order, then the children in that
 * same fixed order by comparing raw input at the scanner's index against constants. It hands each
 * child to that child type's ScanElement and checks the child's end tag.
 */
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_OF_EXECUTION_TIME;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Provides a class representing the ROUGH-ESTIMATE-OF-EXECUTION-TIME meta-class.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Admissible elements or attributes:
    /// <list type="bullet">
    /// <item>ADMIN-DATA</item>
    /// <item>ANNOTATIONS</item>
    /// <item>CATEGORY</item>
    /// <item>DESC</item>
    /// <item>EXCLUSIVE-AREA-REF *</item>
    /// <item>EXECUTABLE-ENTITY-REF *</item>
    /// <item>HARDWARE-CONFIGURATION</item>
    /// <item>HW-ELEMENT-REF *</item>
    /// <item>INCLUDED-LIBRARY-REFS *</item>
    /// <item>INTRODUCTION</item>
    /// <item>LONG-NAME</item>
    /// <item>MEMORY-SECTION-LOCATIONS</item>
    /// <item>SHORT-NAME</item>
    /// <item>SHORT-NAME-FRAGMENTS</item>
    /// <item>SOFTWARE-CONTEXT</item>
    /// <item>S (attribute)</item>
    /// <item>T (attribute)</item>
    /// <item>UUID (attribute)</item>
    /// <item>VARIATION-POINT</item>
    /// <item>ADDITIONAL-INFORMATION</item>
    /// <item>ESTIMATED-EXECUTION-TIME</item>
    /// </list>
    /// </para>
    /// <para>
    /// Admissible element types for referencing:
    /// <list type="bullet">
    /// <item>EXCLUSIVE-AREA</item>
    /// <item>EXECUTABLE-ENTITY</item>
    /// <item>HW-ELEMENT</item>
    /// <item>LIBRARY</item>
    /// </list>
    /// </para>
    /// <para>
    /// Short names of parent elements:
    /// <list type="bullet">
    /// <item>ROUGH-ESTIMATE-OF-EXECUTION-TIMES</item>
    /// </list>
    /// </para>
    /// </remarks>
    public class ROUGH_ESTIMATE_OF_EXECUTION_TIME: ARIdentifiable
    {
        #region Properties
        #region SHORT_NAME_FRAGMENTS
        /// <summary>
        /// Identifies a list of SHORT-NAME-FRAGMENT elements.
        /// </summary>
        protected ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Gets or sets `SHORT-NAME-FRAGMENTS` property.
        /// </summary>
        public ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Returns the stored list object as is; null means the element has no
            // SHORT-NAME-FRAGMENTS child, and ToXmlInternal then writes nothing for it.
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            // Stores the value as given, with no checks; ScanElement fills m_SHORT_NAME_FRAGMENTS
            // directly rather than going through this setter.
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        #endregion
        #region EXCLUSIVE_AREA_REF
        /// <summary>
        /// Reference to EXCLUSIVE-AREA.
        /// </summary>
        protected ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF m_EXCLUSIVE_AREA_REF;
        /// <summary>
        /// Gets or sets `EXCLUSIVE-AREA-REF` property.
        /// </summary>
        public ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF EXCLUSIVE_AREA_REF
        {
            // Returns the reference object stored by ScanElement or by the setter; null means
            // ToXmlInternal emits no EXCLUSIVE-AREA-REF.
            get
            {
                return m_EXCLUSIVE_AREA_REF;
            }
            // Accepts any value including null; a null here drops the EXCLUSIVE-AREA-REF child
            // from the next serialization, which writes it after ANNOTATIONS and before
            // EXECUTABLE-ENTITY-REF.
            set
            {
                m_EXCLUSIVE_AREA_REF = value;
            }
        }
        #endregion
        #region EXECUTABLE_ENTITY_REF
        /// <summary>
        /// Reference to EXECUTABLE-ENTITY.
        /// </summary>
        /// <remarks>
        /// This is an orderd list.
        /// The recommended order is alphabetical.
        /// </remarks>
        protected ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXECUTABLE_ENTITY_REF m_EXECUTABLE_ENTITY_REF;
        /// <summary>
        /// Gets or sets `EXECUTABLE-ENTITY-REF` property.
        /// </summary>
        public ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXECUTABLE_ENTITY_REF EXECUTABLE_ENTITY_REF
        {
            // Returns the stored reference object; whatever order its content has is kept by that
            // object's own writer, not by this class.
            get
            {
                return m_EXECUTABLE_ENTITY_REF;
            }
            // Replaces the whole EXECUTABLE-ENTITY-REF child; nothing here merges with or checks
            // the previous value.
            set
            {
                m_EXECUTABLE_ENTITY_REF = value;
            }
        }
        #endregion
        #region HARDWARE_CONFIGURATION
        /// <summary>
        /// Specifies in which mode the CPU and/or the other hardware
        /// ressource is configured. 
        /// </summary>
        /// <remarks>
        /// Note1: This element is orthogonal to the HW
        ///	element modeling (resp. its execution modes).
        /// 
        /// Note2: If a ROUGH-ESTIMATE-OF-EXECUTION-TIME
        ///	element is provided without a HARDWARE-
        ///	CONFIGURATION element (however if exists it
        ///	is the same for all processor elements, its
        ///	connections, etc.). This is due to being able
        ///	to model a wide range of CPU IPs.
        /// 
        /// Note3: This element could also specify a
        ///	certain resource mapping which might result in
        ///	different service execution times. 
        /// 
        /// Note4: If the estimates mean execution times
        ///	then the hardware configuration influences
        ///	only the overhead of RTE handling.
        /// </remarks>
        protected HARDWARE_CONFIGURATION m_HARDWARE_CONFIGURATION;
        /// <summary>
        /// Gets or sets `HARDWARE-CONFIGURATION` property.
        /// </summary>
        public HARDWARE_CONFIGURATION HARDWARE_CONFIGURATION
        {
            // Returns the HARDWARE-CONFIGURATION child, which ToXmlInternal writes with the type
            // name HARDWARE-CONFIGURATION between EXECUTABLE-ENTITY-REF and HW-ELEMENT-REF.
            get
            {
                return m_HARDWARE_CONFIGURATION;
            }
            // Stores the value directly; setting null means ToXmlInternal skips the
            // HARDWARE-CONFIGURATION child.
            set
            {
                m_HARDWARE_CONFIGURATION = value;
            }
        }
        #endregion
        #region HW_ELEMENT_REF
        /// <summary>
        /// Reference to the HW-ELEMENT.
        /// </summary>
        /// <remarks>
        /// This is an orderd list.
        /// The recommended order is alphabetical.
        /// </remarks>
        protected ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF m_HW_ELEMENT_REF;
        /// <summary>
        /// Gets or sets `HW-ELEMENT-REF` property.
        /// </summary>
        public ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF HW_ELEMENT_REF
        {
            // Returns the HW-ELEMENT-REF child, null when the scanned input had none or none was
            // set.
            get
            {
                return m_HW_ELEMENT_REF;
            }
            // Stores the reference object without validation; ReferenceValidation runs only in
            // ToXml and FromXml, not when a property is set.
            set
            {
                m_HW_ELEMENT_REF = value;
            }
        }
        #endregion
        #region INCLUDED_LIBRARY_REFS
        /// <summary>
        /// Identifies the LIRARY elements included with this particular
        /// executable execution.
        /// </summary>
        /// <remarks>
        /// This is an orderd list.
        /// The recommended order is alphabetical.
        /// </remarks>
        protected ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS m_INCLUDED_LIBRARY_REFS;
        /// <summary>
        /// Gets or sets `INCLUDED-LIBRARY-REFS` property.
        /// </summary>
        public ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS INCLUDED_LIBRARY_REFS
        {
            // Returns the INCLUDED-LIBRARY-REFS list object, which ToXmlInternal writes with only
            // a tag name and no type name.
            get
            {
                return m_INCLUDED_LIBRARY_REFS;
            }
            // Stores the list object directly; a null value drops INCLUDED-LIBRARY-REFS from the
            // output.
            set
            {
                m_INCLUDED_LIBRARY_REFS = value;
            }
        }
        #endregion
        #region MEMORY_SECTION_LOCATIONS
        /// <summary>
        /// Defines the locations for this MEMORY-SECTION-REF.
        /// </summary>
        /// <remarks>
        /// This element is ordered.
        /// </remarks>
        protected ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS m_MEMORY_SECTION_LOCATIONS;
        /// <summary>
        /// Gets or sets `MEMORY-SECTION-LOCATIONS` property.
        /// </summary>
        public ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS MEMORY_SECTION_LOCATIONS
        {
            // Returns the MEMORY-SECTION-LOCATIONS list, read by ScanElement after
            // INCLUDED-LIBRARY-REFS and before SOFTWARE-CONTEXT.
            get
            {
                return m_MEMORY_SECTION_LOCATIONS;
            }
            // Stores the value directly; any ordering of the entries is left to the list object
            // itself.
            set
            {
                m_MEMORY_SECTION_LOCATIONS = value;
            }
        }
        #endregion
        #region SOFTWARE_CONTEXT
        /// <summary>
        /// Specifies in which context the executable execution.
        /// (The context consists of the involved task classes
        /// and their concurrency.)
        /// </summary>
        protected SOFTWARE_CONTEXT m_SOFTWARE_CONTEXT;
        /// <summary>
        /// Gets or sets `SOFTWARE-CONTEXT` property.
        /// </summary>
        public SOFTWARE_CONTEXT SOFTWARE_CONTEXT
        {
            // Returns the SOFTWARE-CONTEXT child, written with the type name SOFTWARE-CONTEXT when
            // it is not null.
            get
            {
                return m_SOFTWARE_CONTEXT;
            }
            // Stores the value as given; null omits SOFTWARE-CONTEXT from ToXmlInternal's output.
            set
            {
                m_SOFTWARE_CONTEXT = value;
            }
        }
        #endregion
        #region VARIATION_POINT
        /// <summary>
        /// Models points of variation on this meta-class instance.
        /// VARIATION-POINTs are used to attach points of variability
        /// to the model. Typically, one element of the meta-model is
        /// substituted by several others according to the value of
        /// a configuration class used for the variability management.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Gets or sets `VARIATION-POINT` property.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            // Returns the VARIATION-POINT child, which is the last of the children written before
            // ADDITIONAL-INFORMATION.
            get
            {
                return m_VARIATION_POINT;
            }
            // Stores the value directly; nothing in this class reads its content, it is only
            // written and scanned.
            set
            {
                m_VARIATION_POINT = value;
            }
        }
        #endregion
        #region ADDITIONAL_INFORMATION
        /// <summary>
        /// Additional information provided by a wrapper.
        /// </summary>
        protected STRING m_ADDITIONAL_INFORMATION;
        /// <summary>
        /// Gets or sets `ADDITIONAL-INFORMATION` property.
        /// </summary>
        public STRING ADDITIONAL_INFORMATION
        {
            // Returns the STRING child holding ADDITIONAL-INFORMATION, written with the type name
            // STRING.
            get
            {
                return m_ADDITIONAL_INFORMATION;
            }
            // Stores the value directly; null omits ADDITIONAL-INFORMATION from the output.
            set
            {
                m_ADDITIONAL_INFORMATION = value;
            }
        }
        #endregion
        #region ESTIMATED_EXECUTION_TIME
        /// <summary>
        /// Estimated execution time.
        /// </summary>
        protected MULTIDIMENSIONAL_TIME m_ESTIMATED_EXECUTION_TIME;
        /// <summary>
        /// Gets or sets `ESTIMATED-EXECUTION-TIME` property.
        /// </summary>
        public MULTIDIMENSIONAL_TIME ESTIMATED_EXECUTION_TIME
        {
            // Returns the MULTIDIMENSIONAL-TIME child, the last child both written by
            // ToXmlInternal and scanned by ScanElement.
            get
            {
                return m_ESTIMATED_EXECUTION_TIME;
            }
            // Stores the value directly; null omits ESTIMATED-EXECUTION-TIME, which is then absent
            // on the next read as well.
            set
            {
                m_ESTIMATED_EXECUTION_TIME = value;
            }
        }
        #endregion
        #endregion

        #region ToXml
        #region public
        /// <summary>
        /// Serializes an element to an XML.
        /// </summary>
        /// <param name="sbXml">Serializer's output XML stream writer.</param>
        /// <param name="sTag">Element's tag.</param>
        /// <param name="sType">Element's type.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before anything is written, so if it throws, sbXml receives no part of this
            // element.
            ReferenceValidation.CheckAndThrow();

            // ToXmlInternal writes the whole element including its end tag; this public entry adds
            // only the check above and the line break below.
            ToXmlInternal(sbXml, sTag, sType);
            // Appends a carriage return and line feed after the end tag written by ToXmlInternal,
            // so the next element starts on its own line.
            sbXml.Write('\r', '\n');
        }
        #endregion
        #region insider
        /// <summary>
        /// Serializes an element to an XML.
        /// </summary>
        /// <param name="sbXml">Serializer's output XML stream writer.</param>
        /// <param name="sTag">Element's tag.</param>
        /// <param name="sType">Element's type.</param>
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the start tag with attributes counted at eight positions per character.
            // Example: for sTag "ROUGH-ESTIMATE-OF-EXECUTION-TIME" (32 characters) with S, T and
            // UUID all null, iSize is 5 + 32 + 5 + 0 + 5 + 0 + 8 + 0 + 32 + 12 = 99; a
            // 36-character UUID adds 288, giving 387. Children written later are not counted in
            // this figure.
            int iSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 32 + 12;

            // The estimate is passed as an unsigned count; it covers the start tag only, and child
            // writers below are called without a further reservation here.
            sbXml.EnsureCapacity((uint)iSize);

            // The tag name comes from the caller rather than being fixed, so the same class can be
            // written under whatever element name the enclosing type uses.
            sbXml.Write('<');
            sbXml.Write(sTag);

            // xsi:type is added only when the caller's expected type differs from this class's
            // type name. Example: a caller passing sType "ROUGH-ESTIMATE-OF-EXECUTION-TIME" gets
            // no xsi:type; any other string makes the concrete type explicit in the output.
            if (sType != "ROUGH-ESTIMATE-OF-EXECUTION-TIME")
            {
                sbXml.Write(" xsi:type=\"ROUGH-ESTIMATE-OF-EXECUTION-TIME\"");
            }

            // S, T and UUID are fields inherited from the base class; each attribute is written
            // only when its field is not null.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                // Attribute values go through WriteEscaped while the fixed text around them is
                // written raw; ScanElement reads them back with ScanUnescapedString.
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }

            // The start tag is always closed with '>' and a line break, never written in empty-tag
            // form, so on reading back ScanElement takes its '>' path and scans for children even
            // when none are set.
            sbXml.Write('>', '\r', '\n');

            // Children are written in the exact order ScanElement tests for them: the inherited
            // identity parts SHORT-NAME through ANNOTATIONS, then this class's own children.
            // Moving a child here without moving its test in ScanElement leaves that child unread
            // on input.
            if (m_SHORT_NAME != null)
            {
                // Skipped when null, yet ScanElement throws ReferenceElementIsNotPresent when
                // SHORT-NAME is absent, so SHORT_NAME must be set for this output to be read back
                // by this class.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // The fragments list, like ANNOTATIONS, INCLUDED-LIBRARY-REFS and
                // MEMORY-SECTION-LOCATIONS, is written with a tag name only; the other children
                // also get a type name.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_EXCLUSIVE_AREA_REF != null)
            {
                // Reference children are given a type name built from this class's name followed
                // by the child tag, matching the class ScanElement uses to read them back.
                m_EXCLUSIVE_AREA_REF.ToXml(sbXml, "EXCLUSIVE-AREA-REF", "ROUGH-ESTIMATE-OF-EXECUTION-TIMEEXCLUSIVE-AREA-REF");
            }
            if (m_EXECUTABLE_ENTITY_REF != null)
            {
                m_EXECUTABLE_ENTITY_REF.ToXml(sbXml, "EXECUTABLE-ENTITY-REF", "ROUGH-ESTIMATE-OF-EXECUTION-TIMEEXECUTABLE-ENTITY-REF");
            }
            if (m_HARDWARE_CONFIGURATION != null)
            {
                // HARDWARE-CONFIGURATION is written with its own name as both tag and type, as are
                // SOFTWARE-CONTEXT and VARIATION-POINT below.
                m_HARDWARE_CONFIGURATION.ToXml(sbXml, "HARDWARE-CONFIGURATION", "HARDWARE-CONFIGURATION");
            }
            if (m_HW_ELEMENT_REF != null)
            {
                m_HW_ELEMENT_REF.ToXml(sbXml, "HW-ELEMENT-REF", "ROUGH-ESTIMATE-OF-EXECUTION-TIMEHW-ELEMENT-REF");
            }
            if (m_INCLUDED_LIBRARY_REFS != null)
            {
                m_INCLUDED_LIBRARY_REFS.ToXml(sbXml, "INCLUDED-LIBRARY-REFS");
            }
            if (m_MEMORY_SECTION_LOCATIONS != null)
            {
                m_MEMORY_SECTION_LOCATIONS.ToXml(sbXml, "MEMORY-SECTION-LOCATIONS");
            }
            if (m_SOFTWARE_CONTEXT != null)
            {
                m_SOFTWARE_CONTEXT.ToXml(sbXml, "SOFTWARE-CONTEXT", "SOFTWARE-CONTEXT");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // ADDITIONAL-INFORMATION and ESTIMATED-EXECUTION-TIME come last, after
            // VARIATION-POINT, matching the last two tests in ScanElement.
            if (m_ADDITIONAL_INFORMATION != null)
            {
                m_ADDITIONAL_INFORMATION.ToXml(sbXml, "ADDITIONAL-INFORMATION", "STRING");
            }
            if (m_ESTIMATED_EXECUTION_TIME != null)
            {
                m_ESTIMATED_EXECUTION_TIME.ToXml(sbXml, "ESTIMATED-EXECUTION-TIME", "MULTIDIMENSIONAL-TIME");
            }

            // Closes with the same sTag used to open the element, so the tag pair matches whatever
            // name the caller chose.
            sbXml.WriteEndTag(sTag);
        }
        #endregion
        #endregion
        #region FromXml
        #region public
        /// <summary>
        /// Deserializes an element from an XML.
        /// </summary>
        /// <param name="sXml">Deserializer's input XML string.</param>
        /// <returns>An instance of the element.</returns>
        /// <exception cref="ValreRex.Xml.Helper.XmlScanException">
        /// Invalid XML was passed on input.
        /// </exception>
        public static ROUGH_ESTIMATE_OF_EXECUTION_TIME FromXml(string sXml)
        {
            // Runs before the scanner is created, so if it throws no input is read.
            ReferenceValidation.CheckAndThrow();

            // The scanner gets the input string, the expected root tag name and false; the using
            // block disposes it even when scanning throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ROUGH-ESTIMATE-OF-EXECUTION-TIME", false))
            {
                bool bScanEndTag;
                // The flag for content and a trailing end tag is not used by this method; the
                // element built by ScanElement is returned as is.
                return ScanElement(s, out bScanEndTag);
            }
        }
        #endregion
        #region insider
        /// <summary>
        /// Deserializes an element from an XML.
        /// </summary>
        /// <param name="s">Deserializer's input XML scanner.</param>
        /// <param name="bScanEndTag">Set to whether the element has content and a trailing end tag.</param>
        /// <returns>An instance of the element.</returns>
        /// <exception cref="ValreRex.Xml.Helper.XmlScanException">
        /// Invalid XML was passed on input.
        /// </exception>
        internal unsafe static ROUGH_ESTIMATE_OF_EXECUTION_TIME ScanElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Starts empty; every field not matched below stays at its default, which
            // ToXmlInternal then treats as absent.
            ValreRex.ASLL.ROUGH_ESTIMATE_OF_EXECUTION_TIME element = new ValreRex.ASLL.ROUGH_ESTIMATE_OF_EXECUTION_TIME();

            // One flag per known attribute, so a second S, T or UUID in the same start tag throws
            // AttributeDuplicatedInLocation instead of replacing the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // Each pass handles exactly one attribute, in any order, until the characters that
            // close the start tag are reached.
            while (true)
            {
                // Whitespace between attributes is skipped first, so every raw test below starts
                // at the first character of an attribute name or of the tag end.
                s.SkipWhiteSpace();

                // Requests five positions of lookahead before the raw reads below, enough for the
                // widest of them, the UUID test that reads up to the fifth position.
                s.EnsureCapacity(5);

                // Names the attribute being tried before each test; the field is set to null again
                // once the attribute list ends.
                s.__m_szLastScanned = "S";
                // Matches S with a single 32-bit read compared against a constant; on a match the
                // index moves past the two matched positions, and the value is scanned from there.
                if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) == 3997779U)
                {
                    s.__m_iInputIndex += 2;

                    if (bS)
                    {
                        // A repeat of S throws with the scanner's current location rather than
                        // keeping either value.
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicatedInLocation, "S", s.Location);
                    }
                    // ScanUnescapedString reads the quoted value and leaves the index after it,
                    // ready for the next pass.
                    element.m_S = s.ScanUnescapedString();
                    bS = true;
                }
                else
                {
                    s.__m_szLastScanned = "T";
                    // The T test mirrors the S test; its constant is exactly one greater, so the
                    // two are told apart by the first position alone.
                    if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) == 3997780U)
                    {
                        s.__m_iInputIndex += 2;

                        if (bT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicatedInLocation, "T", s.Location);
                        }
                        element.m_T = s.ScanUnescapedString();
                        bT = true;
                    }
                    else
                    {
                        s.__m_szLastScanned = "UUID";
                        // Three reads combined with &&: a narrow read first, so most non-matching
                        // input fails before the wide read, then the wide read and a final narrow
                        // read four positions on. A match advances five positions.
                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 85U
                            && (*(long*)(s.__m_xssInput + s.__m_iInputIndex)) == 19140611954507861L
                            && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 4)) == 61U)
                        {
                            s.__m_iInputIndex += 5;

                            if (bUUID)
                            {
                                // A second UUID in the same start tag throws here, as S and T do
                                // above.
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicatedInLocation, "UUID", s.Location);
                            }
                            element.m_UUID = s.ScanUnescapedString();
                            bUUID = true;
                        }
                        else if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU || ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x2fU && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 0x3eU))
                        {
                            // Reached on 0x3e, which is '>', or on '/' followed by '>'; the loop
                            // ends without consuming either, and the code after it tells the two
                            // apart.
                            break;
                        }
                        else
                        {
                            // Any other attribute is passed over by SkipAttribute and not stored,
                            // so a later ToXml does not write it.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            // Cleared once no attribute is being tried, so it no longer names the last attribute
            // tested.
            s.__m_szLastScanned = null;

            // Defaults to true and stays true on the plain '>' path; only the other path can set
            // it to false.
            bScanEndTag = true;

            if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
            {
                // A plain '>' means content follows, so the index steps past it and children are
                // scanned.
                s.__m_iInputIndex++;
            }
            else
            {
                // Otherwise ScanEndTag decides and its result becomes bScanEndTag, telling the
                // caller whether content and a trailing end tag follow, as the parameter's
                // description states.
                bScanEndTag = s.ScanEndTag();
            }

            // Children are scanned only when content follows. In both branches this method stops
            // before the element's own end tag; the caller checks it, just as this method checks
            // each child's end tag after that child's ScanElement sets its flag.
            if (bScanEndTag)
            {
                // Leading whitespace before the first child is skipped so the SHORT-NAME test
                // starts on the '<' of a tag.
                s.SkipWhiteSpace();

                // Each child test raises the level by one and records the child's name there; the
                // matching decrement follows every block whether or not the child was found.
                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "SHORT-NAME";

                // Twelve positions: the opening '<', the ten characters of SHORT-NAME, and one
                // more for the IsNameEnd test.
                s.EnsureCapacity(12);

                // The first read tests for 0x3c, which is '<', then the name is compared in wide
                // reads. SHORT-NAME is a prefix of SHORT-NAME-FRAGMENTS, and both tests share
                // their leading constants, so IsNameEnd(11) is what keeps a SHORT-NAME-FRAGMENTS
                // tag from being taken as SHORT-NAME.
                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 79U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 23081287397408851L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 18296208496590932L
                    && (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 4522061U
                    && s.IsNameEnd(11))
                {
                    // Advances eleven positions, '<' plus the ten-character name, leaving the
                    // index where IDENTIFIER's ScanElement expects its attributes.
                    s.__m_iInputIndex += 11;
                    bool bMoveToEnd;
                    // The child's own ScanElement reads its attributes and content and reports
                    // through bMoveToEnd whether its end tag still has to be consumed here.
                    element.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.ScanElement(s, out bMoveToEnd);
                    // True means the child had content, so its closing tag must follow now; false
                    // means the child ended within its start tag and nothing more is read for it.
                    if (bMoveToEnd)
                    {
                        // Thirteen positions: two for the end-tag opening, ten for the name and
                        // one for the check of the next character.
                        s.EnsureCapacity(13);
                        // The end-tag test reuses the start-tag constants shifted one position
                        // right, because an end tag has one more leading character than a start
                        // tag.
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 23081287397408851L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 18296208496590932L
                            || (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 4522061U)
                        {
                            // Any mismatch, including a different child's end tag, throws naming
                            // SHORT-NAME.
                            s.ThrowEndTagScanException("SHORT-NAME");
                        }
                        // Advances twelve positions: the two-character end-tag opening plus the
                        // ten-character name.
                        s.__m_iInputIndex += 12;

                        // A '>' right after the name is stepped over; anything else is left to
                        // ScanGT.
                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws; every other child test
                    // below simply leaves its field null when it does not match.
                    throw new ValreRex.Xml.Helper.XmlScanException(
                                ValreRex.Xml.Helper.Error.ReferenceElementIsNotPresent,
                                "SHORT-NAME",
                                s.Location);
                }

                // Restores the level raised for SHORT-NAME before whitespace is skipped and the
                // next child is tried.
                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "SHORT-NAME-FRAGMENTS";

                // Twenty-two positions: '<', the twenty characters of SHORT-NAME-FRAGMENTS and one
                // for IsNameEnd(21).
                s.EnsureCapacity(22);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 79U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 23081287397408851L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 18296208496590932L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 19703441647796301L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 21673878153658450L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 17)) == 23362783849349189L
                    && s.IsNameEnd(21))
                {
                    s.__m_iInputIndex += 21;
                    bool bMoveToEnd;
                    // The list is read by the class-specific list type, the same type
                    // ToXmlInternal writes with a tag name only.
                    element.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        // Twenty-three positions for the end tag: two for its opening, twenty for
                        // the name, one for the following check.
                        s.EnsureCapacity(23);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 23081287397408851L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 18296208496590932L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 19703441647796301L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 21673878153658450L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 18)) != 23362783849349189L)
                        {
                            s.ThrowEndTagScanException("SHORT-NAME-FRAGMENTS");
                        }
                        // Advances twenty-two positions, the end-tag opening plus the name, before
                        // looking for '>'.
                        s.__m_iInputIndex += 22;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                // LONG-NAME is tried only after SHORT-NAME-FRAGMENTS; a LONG-NAME placed before
                // SHORT-NAME-FRAGMENTS is read, but the fragments then go unmatched.
                s.__m_sLevels[s.__m_iLevel] = "LONG-NAME";

                // Eleven positions: '<', the nine characters of LONG-NAME and one for
                // IsNameEnd(10).
                s.EnsureCapacity(11);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 78U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 19985058359083084L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 21673852384706605L
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 69U
                    && s.IsNameEnd(10))
                {
                    s.__m_iInputIndex += 10;
                    bool bMoveToEnd;
                    // Read as MULTILANGUAGE-LONG-NAME, the type name ToXmlInternal passes when
                    // writing this child.
                    element.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(12);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 19985058359083084L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 21673852384706605L
                            || (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 69U)
                        {
                            s.ThrowEndTagScanException("LONG-NAME");
                        }
                        // Advances eleven positions, the two-character end-tag opening plus the
                        // nine-character name.
                        s.__m_iInputIndex += 11;
                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "DESC";

                // Six positions: '<', the four characters of DESC and one for IsNameEnd(5); the
                // whole name fits in the single wide read.
                s.EnsureCapacity(6);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 83U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 18859179926421572L
                    && s.IsNameEnd(5))
                {
                    s.__m_iInputIndex += 5;
                    bool bMoveToEnd;
                    // Read as MULTI-LANGUAGE-OVERVIEW-PARAGRAPH, the type ToXmlInternal names for
                    // DESC.
                    element.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(7);
                        // The end test needs only two reads, the end-tag opening and the same wide
                        // constant one position further on.
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 18859179926421572L)
                        {
                            s.ThrowEndTagScanException("DESC");
                        }
                        s.__m_iInputIndex += 6;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "CATEGORY";

                // Ten positions: '<', the eight characters of CATEGORY and one for IsNameEnd(9).
                s.EnsureCapacity(10);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 84U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 19422134174548035L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 25051625119744071L
                    && s.IsNameEnd(9))
                {
                    s.__m_iInputIndex += 9;
                    bool bMoveToEnd;
                    // Read as CATEGORY-STRING, matching the type name used when writing CATEGORY.
                    element.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(11);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 19422134174548035L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 25051625119744071L)
                        {
                            s.ThrowEndTagScanException("CATEGORY");
                        }
                        // Advances ten positions, the end-tag opening plus the eight-character
                        // name.
                        s.__m_iInputIndex += 10;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "ADMIN-DATA";

                // Twelve positions: '<', the ten characters of ADMIN-DATA and one for
                // IsNameEnd(11).
                s.EnsureCapacity(12);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 77U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 20548004016816193L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 18296165546917966L
                    && (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 4259924U
                    && s.IsNameEnd(11))
                {
                    s.__m_iInputIndex += 11;
                    bool bMoveToEnd;
                    // ADMIN-DATA is read by the class of the same name and stored in the inherited
                    // field.
                    element.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(13);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 20548004016816193L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 18296165546917966L
                            || (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 4259924U)
                        {
                            s.ThrowEndTagScanException("ADMIN-DATA");
                        }
                        // Advances twelve positions, the end-tag opening plus the ten-character
                        // name.
                        s.__m_iInputIndex += 12;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "INTRODUCTION";

                // Fourteen positions: '<', the twelve characters of INTRODUCTION and one for
                // IsNameEnd(13).
                s.EnsureCapacity(14);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 84U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 23081308872638537L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 18859188516290639L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 21955387490631764L
                    && s.IsNameEnd(13))
                {
                    s.__m_iInputIndex += 13;
                    bool bMoveToEnd;
                    // Read as DOCUMENTATION-BLOCK, the type ToXmlInternal names for INTRODUCTION.
                    element.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(15);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 23081308872638537L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 18859188516290639L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 21955387490631764L)
                        {
                            s.ThrowEndTagScanException("INTRODUCTION");
                        }
                        // Advances fourteen positions, the end-tag opening plus the
                        // twelve-character name.
                        s.__m_iInputIndex += 14;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "ANNOTATIONS";

                // Thirteen positions: '<', the eleven characters of ANNOTATIONS and one for
                // IsNameEnd(12).
                s.EnsureCapacity(13);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 78U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 22236858172702785L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 20548034081390676L
                    && (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 5111887U
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 11)) == 83U
                    && s.IsNameEnd(12))
                {
                    s.__m_iInputIndex += 12;
                    bool bMoveToEnd;
                    // ANNOTATIONS is the last of the inherited identity children; the tests from
                    // here on fill fields declared in this class.
                    element.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(14);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 22236858172702785L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 20548034081390676L
                            || (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 5111887U
                            || (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 12)) != 83U)
                        {
                            s.ThrowEndTagScanException("ANNOTATIONS");
                        }
                        // Advances thirteen positions, the end-tag opening plus the
                        // eleven-character name.
                        s.__m_iInputIndex += 13;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "EXCLUSIVE-AREA-REF";

                // Twenty positions: '<', the eighteen characters of EXCLUSIVE-AREA-REF and one for
                // IsNameEnd(19).
                s.EnsureCapacity(20);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 67U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 21392385998585925L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 24207161535168597L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 23081227266097221L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 23081141368062021L
                    && (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 17)) == 4587589U
                    && s.IsNameEnd(19))
                {
                    s.__m_iInputIndex += 19;
                    bool bMoveToEnd;
                    // Read by the reference class whose name joins this class's name with the
                    // child tag, the same one ToXmlInternal names as the type.
                    element.m_EXCLUSIVE_AREA_REF = ValreRex.ASLL.ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(21);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 21392385998585925L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 24207161535168597L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 23081227266097221L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 23081141368062021L
                            || (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 18)) != 4587589U)
                        {
                            s.ThrowEndTagScanException("EXCLUSIVE-AREA-REF");
                        }
                        // Advances twenty positions, the end-tag opening plus the
                        // eighteen-character name.
                        s.__m_iInputIndex += 20;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "EXECUTABLE-ENTITY-REF";

                // Twenty-three positions: '<', the twenty-one characters of EXECUTABLE-ENTITY-REF
                // and one for IsNameEnd(22).
                s.EnsureCapacity(23);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 69U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 18859119798124613L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 18577627641282645L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 19421966671085644L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 23644211581812814L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 17)) == 19422125583302745L
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 21)) == 70U
                    && s.IsNameEnd(22))
                {
                    s.__m_iInputIndex += 22;
                    bool bMoveToEnd;
                    // Only one EXECUTABLE-ENTITY-REF element is read here; a second one right
                    // after it matches no later test and is left in the input.
                    element.m_EXECUTABLE_ENTITY_REF = ValreRex.ASLL.ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXECUTABLE_ENTITY_REF.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(24);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 18859119798124613L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 18577627641282645L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 19421966671085644L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 23644211581812814L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 18)) != 19422125583302745L
                            || (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 22)) != 70U)
                        {
                            s.ThrowEndTagScanException("EXECUTABLE-ENTITY-REF");
                        }
                        // Advances twenty-three positions, the end-tag opening plus the
                        // twenty-one-character name.
                        s.__m_iInputIndex += 23;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "HARDWARE-CONFIGURATION";

                // Twenty-four positions: '<', the twenty-two characters of HARDWARE-CONFIGURATION
                // and one for IsNameEnd(23).
                s.EnsureCapacity(24);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 82U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 19140650607902792L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 19422125584613463L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 21955387490238509L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 23925677967867974L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 17)) == 20548034081390674L
                    && (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 21)) == 5111887U
                    && s.IsNameEnd(23))
                {
                    s.__m_iInputIndex += 23;
                    bool bMoveToEnd;
                    // Read by the HARDWARE_CONFIGURATION class, the same type this class exposes
                    // through its property.
                    element.m_HARDWARE_CONFIGURATION = ValreRex.ASLL.HARDWARE_CONFIGURATION.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(25);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 19140650607902792L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 19422125584613463L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 21955387490238509L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 23925677967867974L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 18)) != 20548034081390674L
                            || (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 22)) != 5111887U)
                        {
                            s.ThrowEndTagScanException("HARDWARE-CONFIGURATION");
                        }
                        // Advances twenty-four positions, the end-tag opening plus the
                        // twenty-two-character name.
                        s.__m_iInputIndex += 24;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "HW-ELEMENT-REF";

                // Sixteen positions: '<', the fourteen characters of HW-ELEMENT-REF and one for
                // IsNameEnd(15).
                s.EnsureCapacity(16);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 45U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 19421966672265288L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 19422104110039116L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 23081141369307214L
                    && (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 4587589U
                    && s.IsNameEnd(15))
                {
                    s.__m_iInputIndex += 15;
                    bool bMoveToEnd;
                    // Read by the class-specific reference type, matching the type name written
                    // for HW-ELEMENT-REF.
                    element.m_HW_ELEMENT_REF = ValreRex.ASLL.ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(17);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 19421966672265288L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 19422104110039116L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 23081141369307214L
                            || (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 4587589U)
                        {
                            s.ThrowEndTagScanException("HW-ELEMENT-REF");
                        }
                        // Advances sixteen positions, the end-tag opening plus the
                        // fourteen-character name.
                        s.__m_iInputIndex += 16;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "INCLUDED-LIBRARY-REFS";

                // Twenty-three positions: '<', the twenty-one characters of INCLUDED-LIBRARY-REFS
                // and one for IsNameEnd(22).
                s.EnsureCapacity(23);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 67U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 21392385997930569L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 19140594773524565L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 18577662000496685L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 25051625118826578L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 17)) == 19703544727863341L
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 21)) == 83U
                    && s.IsNameEnd(22))
                {
                    s.__m_iInputIndex += 22;
                    bool bMoveToEnd;
                    // The list type reads all contained references itself; this method sees only
                    // the outer INCLUDED-LIBRARY-REFS tags.
                    element.m_INCLUDED_LIBRARY_REFS = ValreRex.ASLL.ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(24);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 21392385997930569L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 19140594773524565L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 18577662000496685L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 25051625118826578L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 18)) != 19703544727863341L
                            || (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 22)) != 83U)
                        {
                            s.ThrowEndTagScanException("INCLUDED-LIBRARY-REFS");
                        }
                        // Advances twenty-three positions, the end-tag opening plus the
                        // twenty-one-character name.
                        s.__m_iInputIndex += 23;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "MEMORY-SECTION-LOCATIONS";

                // Twenty-six positions: '<', the twenty-four characters of
                // MEMORY-SECTION-LOCATIONS and one for IsNameEnd(25).
                s.EnsureCapacity(26);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 77U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 22236853877145677L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 23362616346345554L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 20548034081521733L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 21392291508650063L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 17)) == 23644177220960335L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 21)) == 23362758079610953L
                    && s.IsNameEnd(25))
                {
                    s.__m_iInputIndex += 25;
                    bool bMoveToEnd;
                    // The list type reads the locations inside; this method handles only the outer
                    // MEMORY-SECTION-LOCATIONS tags.
                    element.m_MEMORY_SECTION_LOCATIONS = ValreRex.ASLL.ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(27);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 22236853877145677L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 23362616346345554L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 20548034081521733L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 21392291508650063L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 18)) != 23644177220960335L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 22)) != 23362758079610953L)
                        {
                            s.ThrowEndTagScanException("MEMORY-SECTION-LOCATIONS");
                        }
                        // Advances twenty-six positions, the end-tag opening plus the
                        // twenty-four-character name.
                        s.__m_iInputIndex += 26;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "SOFTWARE-CONTEXT";

                // Eighteen positions: '<', the sixteen characters of SOFTWARE-CONTEXT and one for
                // IsNameEnd(17).
                s.EnsureCapacity(18);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 70U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 23644198696583251L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 19422125584613463L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 21955387490238509L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 23644276005339220L
                    && s.IsNameEnd(17))
                {
                    s.__m_iInputIndex += 17;
                    bool bMoveToEnd;
                    // Read by the SOFTWARE_CONTEXT class, the type this class exposes and writes
                    // under the same name.
                    element.m_SOFTWARE_CONTEXT = ValreRex.ASLL.SOFTWARE_CONTEXT.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(19);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 23644198696583251L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 19422125584613463L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 21955387490238509L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 23644276005339220L)
                        {
                            s.ThrowEndTagScanException("SOFTWARE-CONTEXT");
                        }
                        // Advances eighteen positions, the end-tag opening plus the
                        // sixteen-character name.
                        s.__m_iInputIndex += 18;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "VARIATION-POINT";

                // Seventeen positions: '<', the fifteen characters of VARIATION-POINT and one for
                // IsNameEnd(16).
                s.EnsureCapacity(17);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 82U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 20548025491456086L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 22236836698259521L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 22236866760474702L
                    && (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 5111881U
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 15)) == 84U
                    && s.IsNameEnd(16))
                {
                    s.__m_iInputIndex += 16;
                    bool bMoveToEnd;
                    // Read by the VARIATION_POINT class; this method keeps the result without
                    // inspecting it.
                    element.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(18);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 20548025491456086L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 22236836698259521L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 22236866760474702L
                            || (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 5111881U
                            || (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 16)) != 84U)
                        {
                            s.ThrowEndTagScanException("VARIATION-POINT");
                        }
                        // Advances seventeen positions, the end-tag opening plus the
                        // fifteen-character name.
                        s.__m_iInputIndex += 17;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "ADDITIONAL-INFORMATION";

                // Twenty-four positions: '<', the twenty-two characters of ADDITIONAL-INFORMATION
                // and one for IsNameEnd(23).
                s.EnsureCapacity(24);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 68U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 20547965362110529L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 21955387490631764L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 20547866578387009L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 23081287397277774L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 17)) == 20548034081390669L
                    && (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 21)) == 5111887U
                    && s.IsNameEnd(23))
                {
                    s.__m_iInputIndex += 23;
                    bool bMoveToEnd;
                    // Read by the STRING class, the type ToXmlInternal names when writing
                    // ADDITIONAL-INFORMATION.
                    element.m_ADDITIONAL_INFORMATION = ValreRex.ASLL.STRING.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(25);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 20547965362110529L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 21955387490631764L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 20547866578387009L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 23081287397277774L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 18)) != 20548034081390669L
                            || (*(uint*)(s.__m_xssInput + s.__m_iInputIndex + 22)) != 5111887U)
                        {
                            s.ThrowEndTagScanException("ADDITIONAL-INFORMATION");
                        }
                        // Advances twenty-four positions, the end-tag opening plus the
                        // twenty-two-character name.
                        s.__m_iInputIndex += 24;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                s.__m_iLevel--;
                s.SkipWhiteSpace();

                s.__m_iLevel++;
                s.__m_sLevels[s.__m_iLevel] = "ESTIMATED-EXECUTION-TIME";

                // Twenty-six positions: '<', the twenty-four characters of
                // ESTIMATED-EXECUTION-TIME and one for IsNameEnd(25).
                s.EnsureCapacity(26);

                if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3cU
                    && (*(ushort*)(s.__m_xssInput + s.__m_iInputIndex + 3)) == 84U
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 1)) == 20548034082570309L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 5)) == 19422134174548045L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 9)) == 24770094306230340L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 13)) == 23644263120306245L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 17)) == 12666708964606025L
                    && (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 21)) == 19422104110301268L
                    && s.IsNameEnd(25))
                {
                    s.__m_iInputIndex += 25;
                    bool bMoveToEnd;
                    // Read by the MULTIDIMENSIONAL_TIME class; this is the last child this method
                    // tries.
                    element.m_ESTIMATED_EXECUTION_TIME = ValreRex.ASLL.MULTIDIMENSIONAL_TIME.ScanElement(s, out bMoveToEnd);
                    if (bMoveToEnd)
                    {
                        s.EnsureCapacity(27);
                        if ((*(uint*)(s.__m_xssInput + s.__m_iInputIndex)) != 0x2f003cU
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 2)) != 20548034082570309L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 6)) != 19422134174548045L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 10)) != 24770094306230340L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 14)) != 23644263120306245L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 18)) != 12666708964606025L
                            || (*(long*)(s.__m_xssInput + s.__m_iInputIndex + 22)) != 19422104110301268L)
                        {
                            s.ThrowEndTagScanException("ESTIMATED-EXECUTION-TIME");
                        }
                        // Advances twenty-six positions, the end-tag opening plus the
                        // twenty-four-character name.
                        s.__m_iInputIndex += 26;

                        if ((*(ushort*)(s.__m_xssInput + s.__m_iInputIndex)) == 0x3eU)
                        {
                            s.__m_iInputIndex++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }

                // After the last test the index sits after the whitespace, at whatever follows the
                // children. Anything unrecognised, including a child out of order or repeated, is
                // not consumed here and is left at the index for the caller.
                s.__m_iLevel--;
                s.SkipWhiteSpace();
            }
            else
            {
                // For a start tag without content only the following whitespace is skipped; the
                // element keeps just its attributes and every child field stays null.
                s.SkipWhiteSpace();
            }

            // Returned with only the matched fields set; ReferenceValidation is not run here, only
            // in the public FromXml.
            return element;
        }
        #endregion
        #endregion
    }
}
