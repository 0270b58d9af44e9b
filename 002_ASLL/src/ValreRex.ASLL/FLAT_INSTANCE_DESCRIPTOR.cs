/*
 * Converts one FLAT-INSTANCE-DESCRIPTOR XML element to and from an object that holds up to
 * fourteen child elements plus the S, T and UUID attributes. ToXml and ToXmlInternal write the
 * start tag with its attributes, then each non-null child in a fixed order, then the end tag.
 * FromXml wraps a string in a scanner and passes it to FromXml_FLAT_INSTANCE_DESCRIPTOR. That
 * method reads the attributes in any order, then tries each child element once in the same fixed
 * order and hands each child body to that type's own FromXml_ method. The writer and the parser
 * must keep the same element order, or written output will not read back.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLAT_INSTANCE_DESCRIPTOR;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Each child is held as a reference, and null means the element was absent. ToXmlInternal
    /// skips null children, and the parser leaves a child null when its element is not matched. S,
    /// T, UUID and the name, description and category children are used here but not declared in
    /// this class, so they are inherited from ARIdentifiable.
    /// </summary>
    public class FLAT_INSTANCE_DESCRIPTOR :
        ARIdentifiable
    {
        /// <summary>
        /// Filled from the SHORT-NAME-FRAGMENTS element, which sits second in both the written and
        /// the parsed order. ToXmlInternal writes it with a two-argument ToXml call that passes no
        /// type name.
        /// </summary>
        protected FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS
            m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Read by the same IDENTIFIER parser as SHORT-NAME, but optional. When no ROLE element
        /// follows ANNOTATIONS, this stays null.
        /// </summary>
        protected IDENTIFIER
            m_ROLE;

        /// <summary>
        /// Filled only from an RTE-PLUGIN-PROPS element that appears between ROLE and
        /// SW-DATA-DEF-PROPS.
        /// </summary>
        protected RTE_PLUGIN_PROPS
            m_RTE_PLUGIN_PROPS;

        /// <summary>
        /// Filled only from an SW-DATA-DEF-PROPS element that appears right after RTE-PLUGIN-PROPS,
        /// or after whichever earlier element was last present.
        /// </summary>
        protected SW_DATA_DEF_PROPS
            m_SW_DATA_DEF_PROPS;

        /// <summary>
        /// Reference to any instance of AUTOSAR.
        /// </summary>
        protected ANY_INSTANCE_REF
            m_UPSTREAM_REFERENCE_IREF;

        /// <summary>
        /// Reference to any instance of AUTOSAR.
        /// </summary>
        protected ANY_INSTANCE_REF
            m_ECU_EXTRACT_REFERENCE_IREF;

        /// <summary>
        /// This is the last child both written and parsed. Any markup after it inside this element
        /// is not matched here and is left for the caller's end-tag check.
        /// </summary>
        protected VARIATION_POINT
            m_VARIATION_POINT;

        public FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS
            SHORT_NAME_FRAGMENTS
        {
            get
            {
                return
                    (this.m_SHORT_NAME_FRAGMENTS);
            } // get
            set
            {
                this.m_SHORT_NAME_FRAGMENTS =
                    value;
            } // set
        }

        /// <summary>
        /// The parser assigns ROLE through this property, while SHORT-NAME is stored straight into
        /// its field. Both accessors only store and return the reference, so the two routes have
        /// the same effect.
        /// </summary>
        public IDENTIFIER
            ROLE
        {
            get
            {
                return
                    (m_ROLE);
            } // get
            set
            {
                m_ROLE =
                    value;
            } // set
        }

        /// <summary>
        /// The accessors add no checks, so assigning null here removes the element from the next
        /// ToXml output.
        /// </summary>
        public RTE_PLUGIN_PROPS
            RTE_PLUGIN_PROPS
        {
            get
            {
                return
                    (this.m_RTE_PLUGIN_PROPS);
            } // get
            set
            {
                this.m_RTE_PLUGIN_PROPS =
                    value;
            } // set
        }

        public SW_DATA_DEF_PROPS
            SW_DATA_DEF_PROPS
        {
            get
            {
                return
                    (this.m_SW_DATA_DEF_PROPS);
            } // get
            set
            {
                this.m_SW_DATA_DEF_PROPS =
                    value;
            } // set
        }

        /// <summary>
        /// Reference to any instance of AUTOSAR.
        /// </summary>
        /// <returns>The reference.</returns>
        public ANY_INSTANCE_REF
            UPSTREAM_REFERENCE_IREF
        {
            // Both reference properties hold ANY_INSTANCE_REF, so only the element tag tells them
            // apart in XML. This one is written and parsed before ECU-EXTRACT-REFERENCE-IREF.
            get
            {
                return
                    (this.m_UPSTREAM_REFERENCE_IREF);
            } // get
            set
            {
                this.m_UPSTREAM_REFERENCE_IREF =
                    value;
            } // set
        }

        /// <summary>
        /// Reference to any instance of AUTOSAR.
        /// </summary>
        /// <returns>The reference.</returns>
        public ANY_INSTANCE_REF
            ECU_EXTRACT_REFERENCE_IREF
        {
            // Filled by the same ANY_INSTANCE_REF parser as the upstream reference, but only from
            // an ECU-EXTRACT-REFERENCE-IREF element.
            get
            {
                return
                    (this.m_ECU_EXTRACT_REFERENCE_IREF);
            } // get
            set
            {
                this.m_ECU_EXTRACT_REFERENCE_IREF =
                    value;
            } // set
        }

        public VARIATION_POINT
            VARIATION_POINT
        {
            get
            {
                return
                    (this.m_VARIATION_POINT);
            } // get
            set
            {
                this.m_VARIATION_POINT =
                    value;
            } // set
        }

        /// <summary>
        /// Serializie the value.
        /// </summary>
        /// <param name="sbXml">Xml stream to receive the serialized string.</param>
        /// <param name="sTag">Xml tag of the value without angle brackets, optionally with attributes.</param>
        /// <param name="sType">Xml type of the value. If <paramref name="sType"/> is the same as the tag, it is omitted, otherwise it is added as attribute.</param>
        public override void
        ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Tracing runs before any output is written, so it is recorded even if ToXmlInternal
            // throws partway through.
            Tracing.MethodTrace();

            // ToXmlInternal adds a line break only after the start tag. This public entry adds a
            // second carriage-return and line-feed pair after the whole element, so consecutive
            // elements each start on a new line.
            ToXmlInternal(sbXml, sTag, sType); sbXml.Append((char)13, (char)10);
        } // ToXml

        /// <summary>Create a string from the current value.</summary>
        internal void
        ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space for the start tag and its attributes only: fixed constants for
            // the punctuation and attribute names, plus 8 positions per attribute character. For
            // example, with a tag of length 4, T of length 3 and both S and UUID null, the total
            // is 5+4+5+0+5+24+8+0+24+12 = 87. sTag must be non-null because its Length is read
            // here.
            int
                // Start with tag and attribute text...
                ivComputedBufLen = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_UUID == null ? 0 : this.m_UUID.Length * 8) + 24
                // Add maximal element tag lengths...
                + 12;

            // The type attribute depends only on sType, not on sTag. If sType is exactly
            // FLAT-INSTANCE-DESCRIPTOR, no attribute is written. Any other value, including null,
            // adds xsi:type with the fixed name FLAT-INSTANCE-DESCRIPTOR rather than the passed
            // value.
            sbXml.EnsureSpace((uint)ivComputedBufLen); sbXml.Append('<'); sbXml.Append(sTag); if (sType != "FLAT-INSTANCE-DESCRIPTOR") { sbXml.Append(" xsi:type=\"FLAT-INSTANCE-DESCRIPTOR\""); }
            // Attribute values are written through AppendEscaped, and each attribute is omitted
            // only when null. An empty S is still written as an attribute with an empty value.
            if (this.m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S); sbXml.Append('"'); }
            if (this.m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T); sbXml.Append('"'); }
            if (this.m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(this.m_UUID); sbXml.Append('"'); }
            // The start tag is closed and followed by a line break before any child, so even an
            // element with no children is written in open and close form rather than as an empty
            // tag.
            sbXml.Append('>', (char)13, (char)10);
            // The parser throws TagMissingButNeeded when SHORT-NAME is missing. An instance whose
            // SHORT_NAME is null therefore writes XML that FromXml rejects.
            if (this.m_SHORT_NAME != null) { this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are the only children here written without a
            // type argument. Every other child passes its element name and a type name.
            if (this.m_SHORT_NAME_FRAGMENTS != null) { this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (this.m_LONG_NAME != null) { this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (this.m_DESC != null) { this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (this.m_CATEGORY != null) { this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (this.m_ADMIN_DATA != null) { this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (this.m_INTRODUCTION != null) { this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (this.m_ANNOTATIONS != null) { this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            // The children from ROLE down to VARIATION-POINT follow the inherited ones, in the
            // exact order the parser tests them. Moving one of these calls requires moving the
            // matching block in FromXml_FLAT_INSTANCE_DESCRIPTOR.
            if (this.m_ROLE != null) { this.m_ROLE.ToXml(sbXml, "ROLE", "IDENTIFIER"); }
            if (this.m_RTE_PLUGIN_PROPS != null) { this.m_RTE_PLUGIN_PROPS.ToXml(sbXml, "RTE-PLUGIN-PROPS", "RTE-PLUGIN-PROPS"); }
            if (this.m_SW_DATA_DEF_PROPS != null) { this.m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS"); }
            // The two ANY_INSTANCE_REF children are written with the same type name and differ
            // only in their tags.
            if (this.m_UPSTREAM_REFERENCE_IREF != null) { this.m_UPSTREAM_REFERENCE_IREF.ToXml(sbXml, "UPSTREAM-REFERENCE-IREF", "ANY-INSTANCE-REF"); }
            if (this.m_ECU_EXTRACT_REFERENCE_IREF != null) { this.m_ECU_EXTRACT_REFERENCE_IREF.ToXml(sbXml, "ECU-EXTRACT-REFERENCE-IREF", "ANY-INSTANCE-REF"); }
            if (this.m_VARIATION_POINT != null) { this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            // Closes the element with the same sTag that opened it, so the tag text passed in must
            // also be valid as an end-tag name.
            sbXml.AppendEndTag(sTag);
        } // ToXmlInternal

        /// <summary>Create a value from the Xml string.</summary>
        public static FLAT_INSTANCE_DESCRIPTOR
            FromXml(string sXml)
        {
            // The parsed instance, built and filled by FromXml_FLAT_INSTANCE_DESCRIPTOR.
            FLAT_INSTANCE_DESCRIPTOR
                v0;
            XmlStreamReader
                xsr0;
            // Set by the inner parser, but this entry does not use it. An empty element and a full
            // one both come back as a plain instance.
            bool
                bScanEndTag;

            Tracing.MethodTrace();

            // The scanner is disposed at the end of the using block, so the returned object must
            // not depend on it. The element name given to the scanner is the fixed type name, not
            // a caller-chosen tag.
            using (xsr0 = new XmlStreamReader(sXml, "FLAT-INSTANCE-DESCRIPTOR", false))
            {
                v0 = FromXml_FLAT_INSTANCE_DESCRIPTOR(xsr0, out bScanEndTag);
            }

            return (v0);
        } //FromXml

        /// <summary>
        /// Parses from the scanner's current position, just after the element name in the start
        /// tag, and leaves the position after this element's content. On return, bScanEndTag is
        /// true when the start tag was left open and children were scanned. The caller must then
        /// check and consume this element's end tag, as this method does for each of its own
        /// children.
        /// </summary>
        internal unsafe static FLAT_INSTANCE_DESCRIPTOR
            FromXml_FLAT_INSTANCE_DESCRIPTOR(global::Native.XmlStreamScanner xsr0, out bool bScanEndTag)
        {
            // All children start null, and the three flags record which of S, T and UUID have
            // already been read so that a repeat can be rejected.
            ValreRex.ASLL.FLAT_INSTANCE_DESCRIPTOR
                v0 = new FLAT_INSTANCE_DESCRIPTOR();
            bool
                b1 = false,
                b2 = false,
                b3 = false;

            // This is the attribute loop. Each pass skips spaces, then tests S, T and UUID, then
            // the close of the start tag. The loop leaves only through the break once the tag
            // ends, or by an exception. Attributes may come in any order, but each may appear only
            // once.
            while (true)
            {
                xsr0.SkipSpaces();
                // Five characters cover the longest test in this loop, the UUID match, which
                // compares five characters from the current position.
                xsr0.EnsureSpace(5);
                // sParseFunctionOf is set to the name of each attribute before that attribute is
                // tested, so the scanner holds it while that test and any value scan run. It is
                // cleared once the loop ends.
                xsr0.sParseFunctionOf = "S";
                // The position counts characters, and it is doubled into a byte offset from s0. A
                // 32-bit read compares two characters at once. On a match the position moves past
                // those two characters before the value is scanned.
                if ((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == 3997779)//S
                { xsr0.pStreamBuffer += (1 << 1); if (b1) { throw new XmlScanException(Error.TagQualifierOccursTooOften, "S", xsr0.sDiagnose); } v0.m_S = xsr0.ScanAttrValue(); b1 = true; continue; }
                // T is handled exactly like S, with b2 as its repeat flag.
                xsr0.sParseFunctionOf = "T";
                if ((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == 3997780)//T
                { xsr0.pStreamBuffer += (1 << 1); if (b2) { throw new XmlScanException(Error.TagQualifierOccursTooOften, "T", xsr0.sDiagnose); } v0.m_T = xsr0.ScanAttrValue(); b2 = true; continue; }
                xsr0.sParseFunctionOf = "UUID";
                // UUID is matched with a 16-bit test on the first character, a 64-bit test on four
                // characters and a 16-bit test on the fifth. The position then advances by the
                // five characters compared.
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (85) && (*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (0)) << 1))) == (19140611954507861L) && ((UInt16)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (4)) << 1))) - (61)) == (0))//UUID
                { xsr0.pStreamBuffer += (1 + 4); if (b3) { throw new XmlScanException(Error.TagQualifierOccursTooOften, "UUID", xsr0.sDiagnose); } v0.m_UUID = xsr0.ScanAttrValue(); b3 = true; continue; }
                // Either the one-character close or the two-character empty-element close ends the
                // attribute loop. The position is not moved here, so the test after the loop can
                // tell which form was seen.
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (62) ||
                    (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (47) &&
                    (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (62))
                {
                    break;
                }
                // Reached for any text at the current position that matches no known attribute and
                // does not close the tag.
                xsr0.InvalidAttributes();
            }
            xsr0.sParseFunctionOf = null;
            // The default is true. It becomes false only when EndOfEmptyElement reports so for the
            // two-character close.
            bScanEndTag = true;
            // For the one-character close, the position moves past it and content is expected.
            // Otherwise EndOfEmptyElement is left to consume the empty-element form and report
            // whether content follows.
            if (((UInt16)(*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) == 62)
            {
                xsr0.pStreamBuffer += (1);
            }
            else
            {
                bScanEndTag = xsr0.EndOfEmptyElement();
            }

            // Children are scanned only when content is expected. In that case each block below
            // pushes its element name, tries one match, and pops the name, so the stack depth is
            // the same after every block that does not throw.
            if (bScanEndTag)
            {
                // The element name is pushed on the scanner's name stack before the match is
                // tried. It is therefore present while this element and its children are parsed,
                // and when the missing-tag exception is raised.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "SHORT-NAME";
                // Each element uses the same sizes, worked here for SHORT-NAME with its 10
                // characters. The start test reserves 12 characters and consumes 11: the opening
                // character plus the name. The end test reserves 13, consumes 12 and then reads
                // one more character. Other elements use their name length plus 2, 1, 3 and 2 in
                // the same way.
                xsr0.EnsureSpace(12);
                // The match compares the first two characters on their own, then the name in
                // 64-bit, 32-bit and 16-bit chunks. EnsureBufferIndices runs only after all
                // comparisons succeed. The trailing comment names the tag that these constants
                // match.
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (83) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (23081287397408851L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (18296208496590932L) == (0L) && (UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - (4522061u) == (0L)) && xsr0.EnsureBufferIndices(11))//SHORT-NAME
                {
                    // This consumes only the opening character and the name. The child parser
                    // handles that element's attributes and the rest of its start tag.
                    xsr0.pStreamBuffer += (11);
                    bool v250;
                    // SHORT-NAME goes straight into the inherited field. The child parser reports
                    // through v250 whether its own end tag still has to be consumed here.
                    v0.m_SHORT_NAME = IDENTIFIER.FromXml_IDENTIFIER(xsr0, out v250);
                    if (v250)
                    {
                        xsr0.EnsureSpace(13);
                        // The end tag is compared as two leading characters followed by the same
                        // name chunks that the start test used, each shifted by one position.
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (23081287397408851L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (18296208496590932L) == (0L) && ((UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - 4522061u) == (0L)))//SHORT-NAME
                        { }
                        else { xsr0.EndTagMissing("SHORT-NAME"); }
                        // The end tag's length is skipped after the check whatever its outcome, so
                        // this step depends on EndTagMissing for a mismatched end tag.
                        xsr0.pStreamBuffer += (12);
                        // After the name, the end tag must close at once. Any other character,
                        // such as a space before the close, goes to StuffAfterLastValue.
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later block simply
                    // moves on when its element is not present.
                    throw new XmlScanException(Error.TagMissingButNeeded, "SHORT-NAME", xsr0.sDiagnose);
                }
                // Pops SHORT-NAME after either a full parse or an empty child element, before the
                // optional children are tried.
                xsr0.iStackSize--;
                // SHORT-NAME-FRAGMENTS is 20 characters: the start test reserves 22 and consumes
                // 21, and the end test reserves 23 and consumes 22. If the element is absent, the
                // field stays null.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "SHORT-NAME-FRAGMENTS";
                xsr0.EnsureSpace(22);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (83) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (23081287397408851L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (18296208496590932L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - (19703441647796301L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (13)) << 1))) - (21673878153658450L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (17)) << 1))) - (23362783849349189L) == (0L)) && xsr0.EnsureBufferIndices(21))//SHORT-NAME-FRAGMENTS
                {
                    xsr0.pStreamBuffer += (21);
                    bool v251;
                    // This assignment goes through the property, which has the same effect as
                    // writing the field.
                    v0.SHORT_NAME_FRAGMENTS = FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS.FromXml_FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS(xsr0, out v251);
                    if (v251)
                    {
                        xsr0.EnsureSpace(23);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (23081287397408851L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (18296208496590932L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - (19703441647796301L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (14)) << 1))) - (21673878153658450L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (18)) << 1))) - (23362783849349189L) == (0L)))//SHORT-NAME-FRAGMENTS
                        { }
                        else { xsr0.EndTagMissing("SHORT-NAME-FRAGMENTS"); }
                        xsr0.pStreamBuffer += (22);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                // From here on, every optional child follows the same pattern: skip spaces, push
                // the name, reserve space, try one match, delegate the body, check the end tag and
                // the closing character, and pop.
                xsr0.iStackSize--;
                // LONG-NAME is 9 characters, so the sizes are 11 and 10 for the start tag and 12
                // and 11 for the end tag. Its body is parsed as MULTILANGUAGE_LONG_NAME.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "LONG-NAME";
                xsr0.EnsureSpace(11);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (76) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (19985058359083084L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (21673852384706605L) == (0L) && ((UInt16)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - 69) == (0L)) && xsr0.EnsureBufferIndices(10))//LONG-NAME
                {
                    xsr0.pStreamBuffer += (10);
                    bool v252;
                    v0.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_MULTILANGUAGE_LONG_NAME(xsr0, out v252);
                    if (v252)
                    {
                        xsr0.EnsureSpace(12);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (19985058359083084L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (21673852384706605L) == (0L) && ((UInt16)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - 69) == (0L)))//LONG-NAME
                        { }
                        else { xsr0.EndTagMissing("LONG-NAME"); }
                        xsr0.pStreamBuffer += (11);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // DESC is 4 characters, giving 6 and 5 for the start tag and 7 and 6 for the end
                // tag. The same sizes are used for ROLE.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "DESC";
                xsr0.EnsureSpace(6);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (68) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (18859179926421572L) == (0L)) && xsr0.EnsureBufferIndices(5))//DESC
                {
                    xsr0.pStreamBuffer += (5);
                    bool v253;
                    v0.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(xsr0, out v253);
                    if (v253)
                    {
                        xsr0.EnsureSpace(7);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (18859179926421572L) == (0L)))//DESC
                        { }
                        else { xsr0.EndTagMissing("DESC"); }
                        xsr0.pStreamBuffer += (6);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // CATEGORY is 8 characters, so the sizes are 10 and 9 for the start tag and 11 and
                // 10 for the end tag.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "CATEGORY";
                xsr0.EnsureSpace(10);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (67) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (19422134174548035L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (25051625119744071L) == (0L)) && xsr0.EnsureBufferIndices(9))//CATEGORY
                {
                    xsr0.pStreamBuffer += (9);
                    bool v254;
                    v0.m_CATEGORY = CATEGORY_STRING.FromXml_CATEGORY_STRING(xsr0, out v254);
                    if (v254)
                    {
                        xsr0.EnsureSpace(11);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (19422134174548035L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (25051625119744071L) == (0L)))//CATEGORY
                        { }
                        else { xsr0.EndTagMissing("CATEGORY"); }
                        xsr0.pStreamBuffer += (10);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // ADMIN-DATA has the same 10-character length as SHORT-NAME and uses the same
                // sizes, but it is optional.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "ADMIN-DATA";
                xsr0.EnsureSpace(12);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (65) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (20548004016816193L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (18296165546917966L) == (0L) && (UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - (4259924u) == (0L)) && xsr0.EnsureBufferIndices(11))//ADMIN-DATA
                {
                    xsr0.pStreamBuffer += (11);
                    bool v255;
                    v0.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_ADMIN_DATA(xsr0, out v255);
                    if (v255)
                    {
                        xsr0.EnsureSpace(13);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (20548004016816193L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (18296165546917966L) == (0L) && ((UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - 4259924u) == (0L)))//ADMIN-DATA
                        { }
                        else { xsr0.EndTagMissing("ADMIN-DATA"); }
                        xsr0.pStreamBuffer += (12);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // INTRODUCTION is 12 characters, giving 14 and 13 for the start tag and 15 and 14
                // for the end tag. Its body is parsed as DOCUMENTATION_BLOCK.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "INTRODUCTION";
                xsr0.EnsureSpace(14);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (73) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (23081308872638537L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (18859188516290639L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - (21955387490631764L) == (0L)) && xsr0.EnsureBufferIndices(13))//INTRODUCTION
                {
                    xsr0.pStreamBuffer += (13);
                    bool v256;
                    v0.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_DOCUMENTATION_BLOCK(xsr0, out v256);
                    if (v256)
                    {
                        xsr0.EnsureSpace(15);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (23081308872638537L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (18859188516290639L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - (21955387490631764L) == (0L)))//INTRODUCTION
                        { }
                        else { xsr0.EndTagMissing("INTRODUCTION"); }
                        xsr0.pStreamBuffer += (14);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // ANNOTATIONS is 11 characters, giving 13 and 12 for the start tag and 14 and 13
                // for the end tag. Its match ends with a 32-bit chunk and then a 16-bit chunk.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "ANNOTATIONS";
                xsr0.EnsureSpace(13);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (65) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (22236858172702785L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (20548034081390676L) == (0L) && ((UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - 5111887u) == (0L) && ((UInt16)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (11)) << 1))) - 83) == (0L)) && xsr0.EnsureBufferIndices(12))//ANNOTATIONS
                {
                    xsr0.pStreamBuffer += (12);
                    bool v257;
                    v0.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_ANNOTATIONS(xsr0, out v257);
                    if (v257)
                    {
                        xsr0.EnsureSpace(14);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (22236858172702785L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (20548034081390676L) == (0L) && ((UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - 5111887u) == (0L) && ((UInt16)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (12)) << 1))) - 83) == (0L)))//ANNOTATIONS
                        { }
                        else { xsr0.EndTagMissing("ANNOTATIONS"); }
                        xsr0.pStreamBuffer += (13);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // ROLE reuses the IDENTIFIER parser that SHORT-NAME uses. It is stored through the
                // ROLE property and is not required.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "ROLE";
                xsr0.EnsureSpace(6);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (82) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (19422099815727186L) == (0L)) && xsr0.EnsureBufferIndices(5))//ROLE
                {
                    xsr0.pStreamBuffer += (5);
                    bool v258;
                    v0.ROLE = IDENTIFIER.FromXml_IDENTIFIER(xsr0, out v258);
                    if (v258)
                    {
                        xsr0.EnsureSpace(7);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (19422099815727186L) == (0L)))//ROLE
                        { }
                        else { xsr0.EndTagMissing("ROLE"); }
                        xsr0.pStreamBuffer += (6);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // RTE-PLUGIN-PROPS is 16 characters, so the match uses four 64-bit chunks after
                // the first two single-character tests. The sizes are 18 and 17 for the start tag
                // and 19 and 18 for the end tag.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "RTE-PLUGIN-PROPS";
                xsr0.EnsureSpace(18);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (82) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (12666670310228050L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (19985088423657552L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - (22518191415492681L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (13)) << 1))) - (23362766669545554L) == (0L)) && xsr0.EnsureBufferIndices(17))//RTE-PLUGIN-PROPS
                {
                    xsr0.pStreamBuffer += (17);
                    bool v259;
                    v0.RTE_PLUGIN_PROPS = ValreRex.ASLL.RTE_PLUGIN_PROPS.FromXml_RTE_PLUGIN_PROPS(xsr0, out v259);
                    if (v259)
                    {
                        xsr0.EnsureSpace(19);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (12666670310228050L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (19985088423657552L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - (22518191415492681L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (14)) << 1))) - (23362766669545554L) == (0L)))//RTE-PLUGIN-PROPS
                        { }
                        else { xsr0.EndTagMissing("RTE-PLUGIN-PROPS"); }
                        xsr0.pStreamBuffer += (18);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // SW-DATA-DEF-PROPS is 17 characters, giving 19 and 18 for the start tag and 20
                // and 19 for the end tag.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "SW-DATA-DEF-PROPS";
                xsr0.EnsureSpace(19);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (83) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (19140491695554643L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (12666653130358849L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - (12666674604212292L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (13)) << 1))) - (22518337444642896L) == (0L) && ((UInt16)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (17)) << 1))) - 83) == (0L)) && xsr0.EnsureBufferIndices(18))//SW-DATA-DEF-PROPS
                {
                    xsr0.pStreamBuffer += (18);
                    bool v260;
                    v0.SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPS.FromXml_SW_DATA_DEF_PROPS(xsr0, out v260);
                    if (v260)
                    {
                        xsr0.EnsureSpace(20);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (19140491695554643L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (12666653130358849L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - (12666674604212292L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (14)) << 1))) - (22518337444642896L) == (0L) && ((UInt64)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (18)) << 1))) - 83) == (0L)))//SW-DATA-DEF-PROPS
                        { }
                        else { xsr0.EndTagMissing("SW-DATA-DEF-PROPS"); }
                        xsr0.pStreamBuffer += (19);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // UPSTREAM-REFERENCE-IREF is 23 characters, giving 25 and 24 for the start tag and
                // 26 and 25 for the end tag. It is parsed by the ANY_INSTANCE_REF reader that the
                // next block also uses.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "UPSTREAM-REFERENCE-IREF";
                xsr0.EnsureSpace(25);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (85) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (23644254531223637L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (21673852384116818L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - (19703544727863341L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (13)) << 1))) - (21955344541548613L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (17)) << 1))) - (20547866577928259L) == (0L) && ((UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (21)) << 1))) - 4522066u) == (0L) && ((UInt16)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (23)) << 1))) - 70) == (0L)) && xsr0.EnsureBufferIndices(24))//UPSTREAM-REFERENCE-IREF
                {
                    xsr0.pStreamBuffer += (24);
                    bool v261;
                    v0.UPSTREAM_REFERENCE_IREF = ANY_INSTANCE_REF.FromXml_ANY_INSTANCE_REF(xsr0, out v261);
                    if (v261)
                    {
                        xsr0.EnsureSpace(26);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (23644254531223637L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (21673852384116818L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - (19703544727863341L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (14)) << 1))) - (21955344541548613L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (18)) << 1))) - (20547866577928259L) == (0L) && ((UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (22)) << 1))) - 4522066u) == (0L) && ((UInt16)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (24)) << 1))) - 70) == (0L)))//UPSTREAM-REFERENCE-IREF
                        { }
                        else { xsr0.EndTagMissing("UPSTREAM-REFERENCE-IREF"); }
                        xsr0.pStreamBuffer += (25);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // ECU-EXTRACT-REFERENCE-IREF is 26 characters, the longest here, giving 28 and 27
                // for the start tag and 29 and 28 for the end tag.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "ECU-EXTRACT-REFERENCE-IREF";
                xsr0.EnsureSpace(28);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (69) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (12666739028590661L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (23081308873293893L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - (12666734733623361L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (13)) << 1))) - (19422074045268050L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (17)) << 1))) - (18859158451585106L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (21)) << 1))) - (23081261625835589L) == (0L) && ((UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (25)) << 1))) - 4587589u) == (0L)) && xsr0.EnsureBufferIndices(27))//ECU-EXTRACT-REFERENCE-IREF
                {
                    xsr0.pStreamBuffer += (27);
                    bool v262;
                    v0.ECU_EXTRACT_REFERENCE_IREF = ANY_INSTANCE_REF.FromXml_ANY_INSTANCE_REF(xsr0, out v262);
                    if (v262)
                    {
                        xsr0.EnsureSpace(29);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (12666739028590661L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (23081308873293893L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - (12666734733623361L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (14)) << 1))) - (19422074045268050L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (18)) << 1))) - (18859158451585106L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (22)) << 1))) - (23081261625835589L) == (0L) && ((UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (26)) << 1))) - 4587589u) == (0L)))//ECU-EXTRACT-REFERENCE-IREF
                        { }
                        else { xsr0.EndTagMissing("ECU-EXTRACT-REFERENCE-IREF"); }
                        xsr0.pStreamBuffer += (28);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // VARIATION-POINT is 15 characters, giving 17 and 16 for the start tag and 18 and
                // 17 for the end tag.
                xsr0.SkipSpaces(); xsr0.iStackSize++; xsr0.sStackElements[xsr0.iStackSize] = "VARIATION-POINT";
                xsr0.EnsureSpace(17);
                if ((*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1))) == (60) && (*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) == (86) && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (1)) << 1))) - (20548025491456086L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (5)) << 1))) - (22236836698259521L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (9)) << 1))) - (22236866760474702L) == (0L) && (UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (13)) << 1))) - (5111881u) == (0L) && ((UInt16)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (15)) << 1))) - 84) == (0L)) && xsr0.EnsureBufferIndices(16))//VARIATION-POINT
                {
                    xsr0.pStreamBuffer += (16);
                    bool v263;
                    v0.VARIATION_POINT = VARIATION_POINT.FromXml_VARIATION_POINT(xsr0, out v263);
                    if (v263)
                    {
                        xsr0.EnsureSpace(18);
                        if (((UInt64)((*(UInt32*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)))) - 3080252L) == 0L && ((UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (2)) << 1))) - (20548025491456086L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (6)) << 1))) - (22236836698259521L) == (0L) && (UInt64)(*(UInt64*)(xsr0.s0 + ((xsr0.pStreamBuffer + (10)) << 1))) - (22236866760474702L) == (0L) && (UInt64)(*(UInt32*)(xsr0.s0 + ((xsr0.pStreamBuffer + (14)) << 1))) - (5111881u) == (0L) && ((UInt64)(*(UInt16*)(xsr0.s0 + ((xsr0.pStreamBuffer + (16)) << 1))) - 84) == (0L)))//VARIATION-POINT
                        { }
                        else { xsr0.EndTagMissing("VARIATION-POINT"); }
                        xsr0.pStreamBuffer += (17);
                        if (*(UInt16*)(xsr0.s0 + (xsr0.pStreamBuffer << 1)) == (62))
                        {
                            xsr0.pStreamBuffer += (1);
                        }
                        else
                        {
                            xsr0.StuffAfterLastValue();
                        }
                    }
                }
                xsr0.iStackSize--;
                // Trailing spaces are skipped so that the caller's end-tag test starts right at
                // the next markup. Any unmatched or out-of-order child is still at that position
                // and meets the caller's end-tag check.
                xsr0.SkipSpaces();
            }
            else
            {
                // For an empty element, only the attributes read above are set, and every child
                // stays null, including SHORT-NAME.
                xsr0.SkipSpaces();
                // Missing element scan OK.
            }
            // Returns the new instance. Its fields hold the child objects created by the delegated
            // parsers.
            return (v0);
        } // FromXml_FLAT_INSTANCE_DESCRIPTOR
    } // FLAT_INSTANCE_DESCRIPTOR
} // ValreRex.ASLL
