/*
 * Holds the optional child elements of a mapping object and converts the object to and from XML
 * text. ToXml and ToXmlInternal write an opening tag with the optional S, T and UUID attributes,
 * then every non-null child in a fixed order, then the closing tag. FromXml wraps a string in a
 * SimpleXmlReader, and FromXmlInternal scans the same layout through that reader's shared cursor
 * (m_CharPtr, m_CharInd) and tag-nest stack (m_asTagNest, m_iNestedLevel). The scanner tries each
 * child only at its fixed position, so the writer's order and the reader's order must stay the
 * same for a written object to read back. Both public entry points call
 * VToolbox.INSTANCE.require() before doing any work.
 */
using SimpleXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_Xml;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

//-------------------------------------------------------------------------------
// Class <SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING>
//-------------------------------------------------------------------------------
namespace ValreRex.ASLL
{
    public partial class SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING : ARIdentifiable
    {
        //-------------------------------------------------------------------------------
        // Standard XML serializer
        //-------------------------------------------------------------------------------
        #region Standard XML serializer

        #region Section for attributes

        #region Attribute SHORT_NAME_FRAGMENTS
        protected SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Sub-element for write/read access
        /// </summary>
        public SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // The field behind this property starts as null. On write, null means the
            // SHORT-NAME-FRAGMENTS element is left out. On read, it stays null when that element
            // is not found right after SHORT-NAME.
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        #endregion Attribute SHORT_NAME_FRAGMENTS

        #region Attribute VARIATION_POINT
        /// <summary>
        /// Stays null unless a VARIATION-POINT element is read at its slot, between ANNOTATIONS and
        /// ENABLES-LOG-TRACE. ToXmlInternal skips the element while this field is null.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Sub-element for write/read access
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        #endregion Attribute VARIATION_POINT

        #region Attribute ENABLES_LOG_TRACE
        /// <summary>
        /// Holds the ENABLES-LOG-TRACE child. It is written with the type name "BOOLEAN", and null
        /// means the element is omitted.
        /// </summary>
        protected BOOLEAN m_ENABLES_LOG_TRACE;

        /// <summary>
        /// Sub-element for write/read access
        /// </summary>
        public BOOLEAN ENABLES_LOG_TRACE
        {
            get { return m_ENABLES_LOG_TRACE; }
            set { m_ENABLES_LOG_TRACE = value; }
        }

        #endregion Attribute ENABLES_LOG_TRACE

        #region Attribute PORT_PROTOTYPE_IREF
        /// <summary>
        /// Holds the PORT-PROTOTYPE-IREF child, which is read and written after ENABLES-LOG-TRACE.
        /// Null means the element is omitted.
        /// </summary>
        protected PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_PORT_PROTOTYPE_IREF;

        /// <summary>
        /// Sub-element for write/read access
        /// </summary>
        public PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF PORT_PROTOTYPE_IREF
        {
            get { return m_PORT_PROTOTYPE_IREF; }
            set { m_PORT_PROTOTYPE_IREF = value; }
        }

        #endregion Attribute PORT_PROTOTYPE_IREF

        #region Attribute PROCESS_DESIGN_REF
        /// <summary>
        /// Holds the PROCESS-DESIGN-REF child. The reader tries this element before PROCESS-REF,
        /// and both are optional.
        /// </summary>
        protected SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF;

        /// <summary>
        /// Sub-element for write/read access
        /// </summary>
        public SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF PROCESS_DESIGN_REF
        {
            get { return m_PROCESS_DESIGN_REF; }
            set { m_PROCESS_DESIGN_REF = value; }
        }

        #endregion Attribute PROCESS_DESIGN_REF

        #region Attribute PROCESS_REF
        /// <summary>
        /// Holds the PROCESS-REF child, which is read and written after PROCESS-DESIGN-REF. Null
        /// means the element is omitted.
        /// </summary>
        protected SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF m_PROCESS_REF;

        /// <summary>
        /// Sub-element for write/read access
        /// </summary>
        public SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF PROCESS_REF
        {
            get { return m_PROCESS_REF; }
            set { m_PROCESS_REF = value; }
        }

        #endregion Attribute PROCESS_REF

        #region Attribute SERVICE_INSTANCE_REF
        /// <summary>
        /// Holds the last child in the fixed order, SERVICE-INSTANCE-REF. Null means the element is
        /// omitted.
        /// </summary>
        protected SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSERVICE_INSTANCE_REF m_SERVICE_INSTANCE_REF;

        /// <summary>
        /// Sub-element for write/read access
        /// </summary>
        public SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSERVICE_INSTANCE_REF SERVICE_INSTANCE_REF
        {
            get { return m_SERVICE_INSTANCE_REF; }
            set { m_SERVICE_INSTANCE_REF = value; }
        }

        #endregion Attribute SERVICE_INSTANCE_REF
        #endregion Section for attributes

        #region Internal Xml-Writer for "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING" tag
        /// <summary>
        /// Internal Xml serializer
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs the toolbox check before any text reaches the writer, so nothing is written for
            // this element if the check does not return.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // ToXmlInternal writes the element itself. Only this public entry adds the
            // two-character line ending after the closing tag.
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Write((char)13, (char)10);
        }

        /// <summary>
        /// Writes the element from the opening tag through EndXmlTag. It skips the toolbox check
        /// and the final line ending that ToXml adds.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space before writing: tag and attribute markup, eight units per
            // character of each non-null attribute value, the type name length and a margin of 12.
            // Example: with sTag 42 long, S and T null and a 36-character UUID, the total is
            // 5+42+5+5+8+288+42+12 = 407. The child elements are not counted; their own ToXml
            // calls extend the buffer again.
            int iAllocExtra = 5 /* <> */ + sTag.Length + 5 /* <S> */ + (m_S == null ? 0 : m_S.Length * 8) + 5 /* <T> */ + (m_T == null ? 0 : m_T.Length * 8) + 8 /* <UUID> */ + (m_UUID == null ? 0 : m_UUID.Length * 8) + 42 /* SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING */ + 12;
            sbXml.Extend((uint)iAllocExtra);
            sbXml.Write('<');
            sbXml.Write(sTag);

            // Writes the xsi:type attribute only when the caller's expected type name differs from
            // this element's own type name, for example when the slot is declared with another
            // type. When the names are equal, no type attribute is written.
            if (sType != "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING")
                sbXml.Write(" xsi:type=\"SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING\"");

            // Each attribute is written only when its field is non-null. An empty string still
            // produces the attribute with an empty value. WriteXmlEncoded escapes the value so it
            // fits inside the quotes.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlEncoded(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlEncoded(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteXmlEncoded(m_UUID);
                sbXml.Write('"');
            }
            // The opening tag is always closed with a separate end tag, even when every child is
            // null. The element is never written in self-closing form.
            sbXml.Write('>', (char)13, (char)10);

            // The children follow the order in which FromXmlInternal tries them. A child moved
            // here would no longer be matched at its slot when the text is read back.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS use the ToXml overload without a type name. The
            // other children pass both a tag name and a type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_ENABLES_LOG_TRACE != null)
                m_ENABLES_LOG_TRACE.ToXml(sbXml, "ENABLES-LOG-TRACE", "BOOLEAN");
            if (m_PORT_PROTOTYPE_IREF != null)
                m_PORT_PROTOTYPE_IREF.ToXml(sbXml, "PORT-PROTOTYPE-IREF", "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
            if (m_PROCESS_DESIGN_REF != null)
                m_PROCESS_DESIGN_REF.ToXml(sbXml, "PROCESS-DESIGN-REF", "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPINGPROCESS-DESIGN-REF");
            if (m_PROCESS_REF != null)
                m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF");
            if (m_SERVICE_INSTANCE_REF != null)
                m_SERVICE_INSTANCE_REF.ToXml(sbXml, "SERVICE-INSTANCE-REF", "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPINGSERVICE-INSTANCE-REF");

            // Writes the closing tag for sTag, so the element is closed with whatever tag name the
            // caller chose.
            sbXml.EndXmlTag(sTag);
        }
        #endregion Internal Xml-Writer for "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING" tag

        #region Internal Xml-Reader for "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING" tag

        /// <summary>
        /// Initialize an object using a string containing xml code.
        /// </summary>
        /// <remarks>
        /// The string must start with a opening new element. The end element
        /// belonging to that opening tag is the last scanned character.
        /// The remaining content of the xml string will not be scanned and
        /// processed. </remarks>
        public static SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING FromXml(string sXml)
        {
            // The check runs before the reader is built, so invalid input is not scanned if this
            // call does not return.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // FromXmlInternal's end-tag flag is not used here. After parsing, the result is
            // returned whether or not the element had content.
            bool dummy;
            // The reader is built over the whole string with the expected root name. The using
            // block disposes it even when scanning throws XmlScanException.
            using (SimpleXmlReader smplReader = new SimpleXmlReader(sXml, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING", false))
            {
                return SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING.FromXmlInternal(smplReader, out dummy);
            }
        }

        /// <summary>
        /// Marked unsafe because it reads the reader's character buffer through pointers. The out
        /// flag tells the caller whether a closing tag must still be consumed. Every caller in this
        /// method shows the same protocol: when the flag is true, the caller checks the child's end
        /// tag itself.
        /// </summary>
        internal static unsafe SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING FromXmlInternal(SimpleXmlReader refXml, out bool bScanEndTag)
        {
            // All fields of the new object start as null. Any attribute or child that is not found
            // in the input stays null.
            SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING me = new SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING();
            // These three flags make each known attribute readable only once. A second S, T or
            // UUID throws ReadAttrOnlyOnce1.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            #region Scan the attributes
            // Each pass either consumes one known attribute and continues, skips one unknown
            // attribute, or stops at the end of the opening tag.
            while (true)
            {
                refXml.ScanWhites();
                // At least five characters must be available for the pointer reads that follow.
                // The UUID test reads the most: a long at offset 0 covers four UTF-16 characters,
                // and a ushort at offset 4 adds a fifth.
                refXml.ExpandIfEof(5);
                refXml.Current = "S";

                // Reads two UTF-16 characters as one uint and compares them with a single
                // constant. On a match, the index moves past those two characters and
                // ScanAttributeDomString reads the value.
                if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd]))) == 3997779U)
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 2);
                    if (bS == true) { throw new XmlScanException(Error.ReadAttrOnlyOnce1, "S", refXml.m_sFile); }
                    me.m_S = refXml.ScanAttributeDomString();
                    bS = true;
                    continue;
                }
                refXml.Current = "T";

                // Uses the same two-character packed comparison as the S test, only with a
                // different constant.
                if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd]))) == 3997780U)
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 2);
                    if (bT == true) { throw new XmlScanException(Error.ReadAttrOnlyOnce1, "T", refXml.m_sFile); }
                    me.m_T = refXml.ScanAttributeDomString();
                    bT = true;
                    continue;
                }
                refXml.Current = "UUID";

                // The single-character test rejects most input cheaply. The full test ORs the
                // difference of a four-character long with the difference of the fifth character,
                // so the result is zero only when all five match. On a match, the index advances
                // by 5.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 85 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 19140611954507861L | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 4]) - 61)) == 0)
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 5);
                    if (bUUID == true) { throw new XmlScanException(Error.ReadAttrOnlyOnce1, "UUID", refXml.m_sFile); }
                    me.m_UUID = refXml.ScanAttributeDomString();
                    bUUID = true;
                    continue;
                }

                // Ends the loop when the current character, or a two-character sequence, ends the
                // opening tag.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62 || *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 47 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 62)
                {
                    break;
                }
                // Anything that is not a known attribute and not the end of the tag is skipped by
                // ScanIgnoreAttribute. Unknown attributes are therefore tolerated and dropped.
                refXml.ScanIgnoreAttribute();
            }

            refXml.Current = null;
            // When the single character at the cursor matches, it is consumed and content follows.
            // In every other case, ScanAngleClose decides, and a false result means the element
            // has no content or end tag to read.
            bScanEndTag = true;
            if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
            {
                refXml.m_CharInd++;
            }
            else
            {
                bScanEndTag = refXml.ScanAngleClose();
            }
            #endregion Scan the attributes

            #region Scan the subelements
            if (bScanEndTag)
            {
                refXml.ScanWhites();
                #region Push the scanned sTag
                // The expected child name is pushed onto the tag-nest stack before the child is
                // tried. It is popped afterward whether or not the child matched, so
                // m_iNestedLevel comes back to its old value.
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "SHORT-NAME";
                #endregion Push the scanned sTag
                // Makes sure enough characters are buffered for the wide pointer reads of the
                // opening-tag test. Without this, the reads could pass the end of the loaded text.
                refXml.ExpandIfEof(12);

                // The two single-character checks reject most input early. The OR of the packed
                // differences is zero only when every segment matches exactly, and EofCheck(11U)
                // then confirms the match. SHORT-NAME has 10 characters, and the test spans 11:
                // the opening marker plus the name.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 83 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 23081287397408851L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 18296208496590932L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 4522061U) == 0 && refXml.EofCheck(11U))
                {
                    // Skips the matched marker and name, so IDENTIFIER.FromXmlInternal starts at
                    // the child's attributes.
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 11);
                    bool bScanEndTag1;
                    me.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(refXml, out bScanEndTag1);
                    // Only a child that was not self-closing has a closing tag left to check here.
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(13);
                        // Tests all 12 characters of the closing tag in packed form: a uint at
                        // offset 0 (two characters), longs at offsets 2 and 6 (four each) and a
                        // uint at offset 10 (two). On a mismatch, ScanEndtag("SHORT-NAME") handles
                        // the closing tag the slow way.
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 23081287397408851L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 18296208496590932L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 4522061U) != 0L)
                        {
                            refXml.ScanEndtag("SHORT-NAME");
                        }
                        // Moves past the 12 characters that the packed closing-tag test covers.
                        // The next step then consumes the closing character, either directly or
                        // through ScanFastAngleClose.
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 12);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If it does not appear first, the scan
                    // throws ReadMissingSubTag. This rule applies only when the element has
                    // content, since a self-closing element skips all children.
                    throw new XmlScanException(Error.ReadMissingSubTag, "SHORT-NAME", refXml.m_sFile);
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "SHORT-NAME-FRAGMENTS";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(22);

                // Optional child: there is no else branch, so a mismatch leaves
                // m_SHORT_NAME_FRAGMENTS null and the cursor unchanged. The 20-character name
                // gives an opening span of 21 and a closing span of 22. A name change means
                // updating the constants, EofCheck and every advance together.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 83 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 23081287397408851L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 18296208496590932L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 19703441647796301L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 13])) - 21673878153658450L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 17])) - 23362783849349189L) == 0 && refXml.EofCheck(21U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 21);
                    bool bScanEndTag1;
                    // The child parser leaves the cursor at its own end tag when bScanEndTag1 is
                    // true, which is why the closing-tag test follows immediately.
                    me.m_SHORT_NAME_FRAGMENTS = SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(23);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 23081287397408851L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 18296208496590932L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 19703441647796301L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 14])) - 21673878153658450L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 18])) - 23362783849349189L) != 0L)
                        {
                            refXml.ScanEndtag("SHORT-NAME-FRAGMENTS");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 22);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "LONG-NAME";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(11);

                // LONG-NAME has 9 characters, so the opening span is 10 and the closing span is
                // 11. The last character is compared on its own as a ushort at offset 9.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 76 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 19985058359083084L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 21673852384706605L | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 9]) - 69)) == 0 && refXml.EofCheck(10U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 10);
                    bool bScanEndTag1;
                    me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(12);
                        // The 11 characters of the closing span are covered by a uint, two longs
                        // and a final ushort at offset 10.
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 19985058359083084L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 21673852384706605L | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 10]) - 69)) != 0L)
                        {
                            refXml.ScanEndtag("LONG-NAME");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 11);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "DESC";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(6);

                // DESC has 4 characters, so one long after the opening marker covers the whole
                // name. The opening span is 5 and the closing span is 6.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 68 && *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 18859179926421572L == 0 && refXml.EofCheck(5U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 5);
                    bool bScanEndTag1;
                    me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(7);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 18859179926421572L) != 0L)
                        {
                            refXml.ScanEndtag("DESC");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 6);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "CATEGORY";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(10);

                // CATEGORY has 8 characters, covered by two longs. The opening span is 9 and the
                // closing span is 10.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 67 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 19422134174548035L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 25051625119744071L) == 0 && refXml.EofCheck(9U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 9);
                    bool bScanEndTag1;
                    me.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(11);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 19422134174548035L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 25051625119744071L) != 0L)
                        {
                            refXml.ScanEndtag("CATEGORY");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 10);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "ADMIN-DATA";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(12);

                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 65 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 20548004016816193L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 18296165546917966L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 4259924U) == 0L && refXml.EofCheck(11U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 11);
                    bool bScanEndTag1;
                    me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(13);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 20548004016816193L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 18296165546917966L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 4259924U) != 0L)
                        {
                            refXml.ScanEndtag("ADMIN-DATA");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 12);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "INTRODUCTION";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(14);

                // INTRODUCTION has 12 characters, covered by three longs. The opening span is 13
                // and the closing span is 14.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 73 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 23081308872638537L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 18859188516290639L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 21955387490631764L) == 0 && refXml.EofCheck(13U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 13);
                    bool bScanEndTag1;
                    me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(15);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 23081308872638537L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 18859188516290639L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 21955387490631764L) != 0L)
                        {
                            refXml.ScanEndtag("INTRODUCTION");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 14);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "ANNOTATIONS";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(13);

                // ANNOTATIONS has 11 characters: two longs, a uint and a final ushort. The opening
                // span is 12 and the closing span is 13.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 65 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 22236858172702785L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 20548034081390676L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 5111887U | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 11]) - 83)) == 0 && refXml.EofCheck(12U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 12);
                    bool bScanEndTag1;
                    me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(14);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 22236858172702785L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 20548034081390676L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 5111887U | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 12]) - 83)) != 0L)
                        {
                            refXml.ScanEndtag("ANNOTATIONS");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 13);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "VARIATION-POINT";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(17);

                // VARIATION-POINT has 15 characters, so the opening span is 16 and the closing
                // span is 17. The parsed child is stored even when its end tag later fails the
                // fast test and goes through ScanEndtag.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 86 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 20548025491456086L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 22236836698259521L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 22236866760474702L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 13])) - 5111881U | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 15]) - 84)) == 0 && refXml.EofCheck(16U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 16);
                    bool bScanEndTag1;
                    me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(18);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 20548025491456086L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 22236836698259521L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 22236866760474702L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 14])) - 5111881U | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 16]) - 84)) != 0L)
                        {
                            refXml.ScanEndtag("VARIATION-POINT");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 17);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "ENABLES-LOG-TRACE";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(19);

                // ENABLES-LOG-TRACE has 17 characters, so the opening span is 18 and the closing
                // span is 19. BOOLEAN.FromXmlInternal reads the value.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 69 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 18577627640889413L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 12666730438787148L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 12666678899834956L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 13])) - 18859102617862228L | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 17]) - 69)) == 0 && refXml.EofCheck(18U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 18);
                    bool bScanEndTag1;
                    me.m_ENABLES_LOG_TRACE = BOOLEAN.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(20);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 18577627640889413L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 12666730438787148L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 12666678899834956L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 14])) - 18859102617862228L | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 18]) - 69)) != 0L)
                        {
                            refXml.ScanEndtag("ENABLES-LOG-TRACE");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 19);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "PORT-PROTOTYPE-IREF";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(21);

                // PORT-PROTOTYPE-IREF has 19 characters, so the opening span is 20 and the closing
                // span is 21.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 80 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 23644250236190800L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 22236875352703021L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 25051633709678676L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 13])) - 20547866577928272L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 17])) - 4522066U | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 19]) - 70)) == 0 && refXml.EofCheck(20U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 20);
                    bool bScanEndTag1;
                    me.m_PORT_PROTOTYPE_IREF = PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(22);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 23644250236190800L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 22236875352703021L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 25051633709678676L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 14])) - 20547866577928272L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 18])) - 4522066U | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 20]) - 70)) != 0L)
                        {
                            refXml.ScanEndtag("PORT-PROTOTYPE-IREF");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 21);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "PROCESS-DESIGN-REF";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(20);

                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 80 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 18859162747404368L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 12666730439704645L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 20548029786685508L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 13])) - 23081141368913991L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 17])) - 4587589U) == 0L && refXml.EofCheck(19U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 19);
                    bool bScanEndTag1;
                    me.m_PROCESS_DESIGN_REF = SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(21);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 18859162747404368L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 12666730439704645L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 20548029786685508L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 14])) - 23081141368913991L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 18])) - 4587589U) != 0L)
                        {
                            refXml.ScanEndtag("PROCESS-DESIGN-REF");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 20);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "PROCESS-REF";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(13);

                // PROCESS-REF has 11 characters, so the opening span is 12 and the closing span is
                // 13. It can match only if PROCESS-DESIGN-REF did not match at the previous slot.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 80 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 18859162747404368L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 12666730439704645L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 4522066U | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 11]) - 70)) == 0 && refXml.EofCheck(12U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 12);
                    bool bScanEndTag1;
                    me.m_PROCESS_REF = SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(14);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 18859162747404368L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 12666730439704645L | *((uint*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 4522066U | (uint)(*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 12]) - 70)) != 0L)
                        {
                            refXml.ScanEndtag("PROCESS-REF");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 13);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                refXml.ScanWhites();
                #region Push the scanned sTag
                refXml.m_iNestedLevel++;
                refXml.m_asTagNest[refXml.m_iNestedLevel] = "SERVICE-INSTANCE-REF";
                #endregion Push the scanned sTag
                refXml.ExpandIfEof(22);

                // SERVICE-INSTANCE-REF has 20 characters, so the opening span is 21 and the
                // closing span is 22. It is the last child tried, and anything after it is left
                // for the caller.
                if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 60 && *(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd + 1]) == 83 && (*((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 1])) - 24207200188956755L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 5])) - 12666670309113929L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 9])) - 23644254531092553L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 13])) - 19422061160955969L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 17])) - 19703544727863341L) == 0 && refXml.EofCheck(21U))
                {
                    refXml.m_CharInd = (uint)(refXml.m_CharInd + 21);
                    bool bScanEndTag1;
                    me.m_SERVICE_INSTANCE_REF = SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSERVICE_INSTANCE_REF.FromXmlInternal(refXml, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        refXml.ExpandIfEof(23);
                        if ((*((uint*)(&refXml.m_CharPtr[refXml.m_CharInd])) - 3080252U | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 2])) - 24207200188956755L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 6])) - 12666670309113929L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 10])) - 23644254531092553L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 14])) - 19422061160955969L | *((long*)(&refXml.m_CharPtr[refXml.m_CharInd + 18])) - 19703544727863341L) != 0L)
                        {
                            refXml.ScanEndtag("SERVICE-INSTANCE-REF");
                        }
                        refXml.m_CharInd = (uint)(refXml.m_CharInd + 22);
                        if (*(ushort*)(&refXml.m_CharPtr[refXml.m_CharInd]) == 62)
                        {
                            refXml.m_CharInd++;
                        }
                        else
                        {
                            refXml.ScanFastAngleClose();
                        }
                    }
                }
                #region Pop the scanned sTag
                refXml.m_iNestedLevel--;
                #endregion Pop the scanned sTag
                // Skips whitespace after the last child, so the cursor stops at this element's own
                // closing tag for the caller to check.
                refXml.ScanWhites();
            }
            else
            {
                refXml.ScanWhites();
            }
            #endregion Scan the subelements
            // The object may hold only SHORT-NAME when every optional child was absent or out of
            // order.
            return me;
        }
        #endregion Internal Xml-Reader for "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING" tag
        #endregion Standard xml serializer
    }
}
