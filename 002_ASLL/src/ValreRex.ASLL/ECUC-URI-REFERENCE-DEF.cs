/*
 * Maps one ECUC-URI-REFERENCE-DEF XML element to an object and back. Each child element is held in
 * a protected field behind a plain property, and null means the element is absent. ToXml writes
 * the start tag with the S, T and UUID attributes, then every non-null child through that child's
 * own ToXml in a fixed order, then the end tag. FromXml wraps a string in an XmlStreamScanner and
 * hands it to FromXmlScan. FromXmlScan reads the attributes, then tries each child in that same
 * order by comparing raw buffer bytes against precomputed constants, and hands each match to the
 * child type's FromXmlScan. Because both directions share one child order, an element this class
 * writes can be read back by it.
 */
using ValreRex.Xml.Dialects.File_ECUC_URI_REFERENCE_DEF;
using System;

namespace ValreRex.ASLL
{
    public partial class ECUC_URI_REFERENCE_DEF : ValreRex.ASLL.ARIdentifiable
    {
        /// <summary>
        /// Optional child: when null, WriteXmlContent leaves SHORT-NAME-FRAGMENTS out, and
        /// FromXmlScan leaves it null when the element is absent. The setter stores the reference
        /// as given, with no checks and no copy.
        /// </summary>
        public ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Backing fields are protected, and FromXmlScan assigns them directly on the new object,
        /// so any logic later added to a setter does not run while parsing.
        /// </summary>
        protected ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Written and read right after ANNOTATIONS, under the tag RELATED-TRACE-ITEM-REF with the
        /// type name ECUC-URI-REFERENCE-DEFRELATED-TRACE-ITEM-REF passed as the third ToXml
        /// argument.
        /// </summary>
        public ECUC_URI_REFERENCE_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
        {
            get => m_RELATED_TRACE_ITEM_REF;
            set { m_RELATED_TRACE_ITEM_REF = value; }
        }

        protected ECUC_URI_REFERENCE_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;

        /// <summary>
        /// Written through the two-argument ToXml, which passes only the tag name, and read
        /// directly after RELATED-TRACE-ITEM-REF.
        /// </summary>
        public ECUC_URI_REFERENCE_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
        {
            get => m_ECUC_VALIDATION_CONDS;
            set { m_ECUC_VALIDATION_CONDS = value; }
        }

        protected ECUC_URI_REFERENCE_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;

        /// <summary>
        /// Read right after ECUC-VALIDATION-CONDS. The two tag names begin with the same bytes, and
        /// the first word constant in both match expressions is the same, so only the later words
        /// and the name-end test keep them apart.
        /// </summary>
        public ECUC_CONDITION_SPECIFICATION ECUC_COND
        {
            get => m_ECUC_COND;
            set { m_ECUC_COND = value; }
        }

        protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;

        /// <summary>
        /// LOWER_MULTIPLICITY and UPPER_MULTIPLICITY share the type
        /// POSITIVE_INTEGER_VALUE_VARIATION_POINT and are read one after the other. Nothing in this
        /// class compares the two values, so a lower bound above the upper bound is stored as read.
        /// </summary>
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
        {
            get => m_LOWER_MULTIPLICITY;
            set { m_LOWER_MULTIPLICITY = value; }
        }

        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;

        public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
        {
            get => m_UPPER_MULTIPLICITY;
            set { m_UPPER_MULTIPLICITY = value; }
        }

        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;

        /// <summary>
        /// Read right after UPPER-MULTIPLICITY, whose tag name is a prefix of this one. The earlier
        /// UPPER-MULTIPLICITY check is kept from swallowing this element only by its name-end test
        /// at offset 19.
        /// </summary>
        public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
        {
            get => m_UPPER_MULTIPLICITY_INFINITE;
            set { m_UPPER_MULTIPLICITY_INFINITE = value; }
        }

        protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;

        /// <summary>
        /// Written with the type name ECUC-SCOPE-ENUM and parsed by ECUC_SCOPE_ENUM.FromXmlScan.
        /// Like every other property here it may be null, and then it is neither written nor
        /// required on reading.
        /// </summary>
        public ECUC_SCOPE_ENUM SCOPE
        {
            get => m_SCOPE;
            set { m_SCOPE = value; }
        }

        protected ECUC_SCOPE_ENUM m_SCOPE;

        public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION
        {
            get => m_CONFIGURATION_CLASS_AFFECTION;
            set { m_CONFIGURATION_CLASS_AFFECTION = value; }
        }

        protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;

        /// <summary>
        /// IMPLEMENTATION_CONFIG_CLASSES and MULTIPLICITY_CONFIG_CLASSES are written with the
        /// two-argument ToXml, and they are read in that order after CONFIGURATION-CLASS-AFFECTION.
        /// </summary>
        public ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
        {
            get => m_IMPLEMENTATION_CONFIG_CLASSES;
            set { m_IMPLEMENTATION_CONFIG_CLASSES = value; }
        }

        protected ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;

        public ECUC_URI_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
        {
            get => m_MULTIPLICITY_CONFIG_CLASSES;
            set { m_MULTIPLICITY_CONFIG_CLASSES = value; }
        }

        protected ECUC_URI_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;

        /// <summary>
        /// ORIGIN, the four BOOLEAN flags and VALUE_CONFIG_CLASSES come near the end of the child
        /// order. Any of them that is missing on reading stays null and is therefore not written
        /// back.
        /// </summary>
        public STRING ORIGIN
        {
            get => m_ORIGIN;
            set { m_ORIGIN = value; }
        }

        protected STRING m_ORIGIN;

        /// <summary>
        /// POST_BUILD_VARIANT_MULTIPLICITY and POST_BUILD_VARIANT_VALUE have tag names with the
        /// same leading bytes. The reader checks MULTIPLICITY first and then VALUE, and the full
        /// compare keeps each from matching the other.
        /// </summary>
        public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
        {
            get => m_POST_BUILD_VARIANT_MULTIPLICITY;
            set { m_POST_BUILD_VARIANT_MULTIPLICITY = value; }
        }

        protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;

        public BOOLEAN POST_BUILD_VARIANT_VALUE
        {
            get => m_POST_BUILD_VARIANT_VALUE;
            set { m_POST_BUILD_VARIANT_VALUE = value; }
        }

        protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;

        public BOOLEAN REQUIRES_INDEX
        {
            get => m_REQUIRES_INDEX;
            set { m_REQUIRES_INDEX = value; }
        }

        protected BOOLEAN m_REQUIRES_INDEX;

        public ECUC_URI_REFERENCE_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
        {
            get => m_VALUE_CONFIG_CLASSES;
            set { m_VALUE_CONFIG_CLASSES = value; }
        }

        protected ECUC_URI_REFERENCE_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;

        /// <summary>
        /// REQUIRES-SYMBOLIC-NAME-VALUE starts with the same bytes as REQUIRES-INDEX and is checked
        /// after VALUE-CONFIG-CLASSES, so it is only found if it comes after that element.
        /// </summary>
        public BOOLEAN REQUIRES_SYMBOLIC_NAME_VALUE
        {
            get => m_REQUIRES_SYMBOLIC_NAME_VALUE;
            set { m_REQUIRES_SYMBOLIC_NAME_VALUE = value; }
        }

        protected BOOLEAN m_REQUIRES_SYMBOLIC_NAME_VALUE;

        /// <summary>
        /// Last child in both directions. After its check, FromXmlScan only skips whitespace and
        /// returns.
        /// </summary>
        public ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF DESTINATION_URI_REF
        {
            get => m_DESTINATION_URI_REF;
            set { m_DESTINATION_URI_REF = value; }
        }

        protected ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF m_DESTINATION_URI_REF;


        /// <summary>
        /// Writes the whole element. VToolbox.INSTANCE.require() is called before any output, then
        /// WriteXmlContent writes the start tag, children and end tag, and a CRLF follows the end
        /// tag. sTag is the tag name to emit; sType is the type name the caller expects, and it
        /// decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes only the element itself; ToXml adds the line break after it. Each child is
        /// skipped when its field is null, so an object with every field null still yields a start
        /// tag with its attributes and a matching end tag.
        /// </summary>
        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size guess for the start tag only: fixed overhead plus eight bytes for each
            // character of S, T and UUID. Example: sTag "ECUC-URI-REFERENCE-DEF" (22 chars), S and
            // T null, UUID of 36 chars gives 5+22+5+0+5+0+(8+288)+22+12 = 367. Child elements are
            // written afterwards by their own ToXml calls and are not counted.
            int iEstimated = 5 + sTag.Length + 5 + (m_S is null ? 0 : m_S.Length * 8) + 5 + (m_T is null ? 0 : m_T.Length * 8) + (8 + (m_UUID is null ? 0 : m_UUID.Length * 8)) + 22 + 12;
            // Capacity is reserved before the first Append. Every term of the sum is non-negative,
            // so the cast to uint keeps the value as computed for ordinary string lengths.
            sbXml.EnsureCapacity((uint)iEstimated);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs. Called
            // with sType "ECUC-URI-REFERENCE-DEF", nothing is added. Called with any other type
            // name, the attribute names this concrete type so a reader can tell which class was
            // written.
            if (sType != "ECUC-URI-REFERENCE-DEF")
                sbXml.Append(" xsi:type=\"ECUC-URI-REFERENCE-DEF\"");
            // S, T and UUID are written in this fixed order and only when non-null; each value
            // goes through AppendEscaped. An empty string is not null, so it still produces an
            // attribute such as S="".
            if (!(m_S is null))
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (!(m_T is null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (!(m_UUID is null))
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }

            // The start tag is always closed with its closing byte and a CRLF and is never
            // self-closing, even when no child follows. The matching end tag comes from
            // AppendEndTag.
            sbXml.Append('>', '\r', '\n');
            // Children are written in exactly the order in which FromXmlScan tries them. Moving a
            // line here without moving the matching reader block produces XML that this class
            // reads back only in part. The reader requires SHORT-NAME, so a round trip needs
            // m_SHORT_NAME to be set.
            if (!(m_SHORT_NAME is null))
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // Wrapper children such as SHORT-NAME-FRAGMENTS, ANNOTATIONS and the *_CONFIG_CLASSES
            // fields use a ToXml overload that takes only the tag name. The others also pass the
            // expected type name, which drives their own xsi:type decision.
            if (!(m_SHORT_NAME_FRAGMENTS is null))
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (!(m_LONG_NAME is null))
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (!(m_DESC is null))
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (!(m_CATEGORY is null))
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (!(m_ADMIN_DATA is null))
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (!(m_INTRODUCTION is null))
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (!(m_ANNOTATIONS is null))
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // Passes the combined type name ECUC-URI-REFERENCE-DEFRELATED-TRACE-ITEM-REF. With it,
            // the child's own writer, if it uses the same xsi:type rule as this class, sees its
            // own type and adds no xsi:type.
            if (!(m_RELATED_TRACE_ITEM_REF is null))
                m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-URI-REFERENCE-DEFRELATED-TRACE-ITEM-REF");
            if (!(m_ECUC_VALIDATION_CONDS is null))
                m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
            if (!(m_ECUC_COND is null))
                m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
            // Lower and upper multiplicity pass the same type name. Only the tag name tells them
            // apart in the output.
            if (!(m_LOWER_MULTIPLICITY is null))
                m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            if (!(m_UPPER_MULTIPLICITY is null))
                m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            // The three multiplicity children are written one after another, in the same order the
            // reader checks them.
            if (!(m_UPPER_MULTIPLICITY_INFINITE is null))
                m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
            if (!(m_SCOPE is null))
                m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
            if (!(m_CONFIGURATION_CLASS_AFFECTION is null))
                m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
            if (!(m_IMPLEMENTATION_CONFIG_CLASSES is null))
                m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
            if (!(m_MULTIPLICITY_CONFIG_CLASSES is null))
                m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
            // The BOOLEAN and STRING children each pass their own type name as sType.
            if (!(m_ORIGIN is null))
                m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
            if (!(m_POST_BUILD_VARIANT_MULTIPLICITY is null))
                m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
            if (!(m_POST_BUILD_VARIANT_VALUE is null))
                m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
            if (!(m_REQUIRES_INDEX is null))
                m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
            if (!(m_VALUE_CONFIG_CLASSES is null))
                m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
            if (!(m_REQUIRES_SYMBOLIC_NAME_VALUE is null))
                m_REQUIRES_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "REQUIRES-SYMBOLIC-NAME-VALUE", "BOOLEAN");
            if (!(m_DESTINATION_URI_REF is null))
                m_DESTINATION_URI_REF.ToXml(sbXml, "DESTINATION-URI-REF", "ECUC-URI-REFERENCE-DEFDESTINATION-URI-REF");
            // The end tag uses the same sTag as the start tag, so a caller-chosen tag name is
            // closed consistently.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be ECUC-URI-REFERENCE-DEF.
        /// require() runs first, as in ToXml.
        /// </summary>
        public static ECUC_URI_REFERENCE_DEF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner even when parsing throws. The bScanEndTag
            // result is discarded here, and FromXmlScan does not read this element's own end tag.
            using (var xs = new global::Native.XmlStreamScanner(sXml, "ECUC-URI-REFERENCE-DEF", false))
                return FromXmlScan(xs, out bool bScanEndTag);
        }

        /// <summary>
        /// Precondition: the scanner stands just after the element name of the start tag, where the
        /// attributes begin. The child blocks below advance past the name the same way before
        /// calling a child's FromXmlScan. On return, bScanEndTag true means content was read and
        /// the caller must consume this element's closing tag; false means the tag was closed as
        /// reported by ReadTagClose.
        /// </summary>
        internal static unsafe ECUC_URI_REFERENCE_DEF FromXmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // The object is created before any input is read. A child that is absent leaves its
            // field null, and only a missing SHORT-NAME or a malformed tag throws.
            ECUC_URI_REFERENCE_DEF obj = new ECUC_URI_REFERENCE_DEF();
            // One flag per known attribute records whether it was already seen. A second
            // occurrence throws DuplicateAttribute instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Attribute loop: each pass skips whitespace, tries S, then T, then UUID, then checks
            // whether the tag ends. The only exit is the break on the tag end; every other path
            // consumes an attribute or throws.
            for (; ; )
            {
                s.SkipWhitespace();
                s.EnsureAvailable(5U);
                // CurrentAttribute is set before each test, so a scanner error raised while
                // reading the value is tied to that attribute name. It is reset to null after the
                // loop.
                s.CurrentAttribute = "S";
                // Four bytes at the current position are read as one uint and compared with a
                // single constant. A match means the S attribute starts here; the position moves
                // two bytes to where ReadAttributeValue expects to begin.
                if (*(uint*)(s.Buffer + s.Position) == 3997779U)
                {
                    s.Position += 2U;
                    // The duplicate check comes after the name is consumed, so the error's
                    // s.Location points past the repeated attribute name.
                    if (bS)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                    obj.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    // Same single-word test as for S, with its own constant; a match selects the T
                    // attribute and again skips two bytes.
                    if (*(uint*)(s.Buffer + s.Position) == 3997780U)
                    {
                        s.Position += 2U;
                        if (bT)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                        obj.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        // The single-byte compare with 85 rejects most non-UUID attributes
                        // cheaply. Only then are an 8-byte word and the fifth byte compared, each
                        // term being zero on a match. On success the position moves five bytes to
                        // the value.
                        if (s.Buffer[s.Position] == 85 && (*(long*)(s.Buffer + s.Position) - 19140611954507861L | s.Buffer[s.Position + 4U] - 61L) == 0L)
                        {
                            s.Position += 5U;
                            if (bUUID)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.Location);
                            obj.m_UUID = s.ReadAttributeValue();
                            bUUID = true;
                        }
                        else
                        {
                            // End of the attribute list: either the byte 62, or the byte 47
                            // followed by 62. Both leave the position on the first of these bytes
                            // for the code after the loop.
                            if (s.Buffer[s.Position] == 62 || s.Buffer[s.Position] == 47 && s.Buffer[s.Position + 1U] == 62)
                                break;
                            // Any other attribute is skipped, not rejected. For example, the
                            // xsi:type attribute that WriteXmlContent may write has no branch here
                            // and is passed over.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            // CurrentAttribute is cleared so later errors inside child elements are not reported
            // against an attribute of this tag.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // When the byte is 62, the tag has content: the position steps past it and bScanEndTag
            // stays true. Otherwise ReadTagClose consumes the other ending and its result becomes
            // bScanEndTag.
            if (s.Buffer[s.Position] == 62)
            {
                ++s.Position;
            }
            else
            {
                bScanEndTag = s.ReadTagClose();
            }

            // Children are read only when the start tag has content. In the other branch the
            // method returns the object with only the attributes filled.
            if (bScanEndTag)
            {
                // Each child block follows one pattern: raise Depth, store the expected tag name
                // in ElementPath at that depth so errors can report the path, try the match, then
                // lower Depth again. The lowering happens whether or not the child was present, so
                // Depth returns to its entry value once all blocks have run.
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "SHORT-NAME";
                // Room for the tag-opening byte, the ten-byte name SHORT-NAME and one byte after
                // it that IsTagNameEnd(11) inspects: 1 + 10 + 1 = 12.
                s.EnsureAvailable(12U);
                // The first two bytes are compared singly as a quick reject, then overlapping
                // 8-byte words at offsets 1 and 5 and the last name bytes are compared by
                // subtraction. OR-ing the differences gives zero only when every part matches.
                // IsTagNameEnd(11) looks at the byte after the name; SHORT-NAME-FRAGMENTS shares
                // these first 11 bytes. SHORT-NAME is the only mandatory child: without it
                // MissingMandatoryElement is thrown.
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 83 && (*(long*)(s.Buffer + s.Position + 1U) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 5U) - 18296208496590932L | s.Buffer[s.Position + 9U] - 77L | s.Buffer[s.Position + 10U] - 69L) == 0L && s.IsTagNameEnd(11U))
                {
                    // Eleven bytes skip the opening byte and the name, leaving the scanner on the
                    // child's attributes, which is what the child's FromXmlScan expects.
                    s.Position += 11U;
                    bool bEnd;
                    obj.m_SHORT_NAME = IDENTIFIER.FromXmlScan(s, out bEnd);
                    // When the child reports content, its closing tag is consumed here. 13 bytes
                    // cover the two opening bytes, the name and one more. Any mismatch in the name
                    // throws ThrowUnexpectedEndTag("SHORT-NAME").
                    if (bEnd)
                    {
                        s.EnsureAvailable(13U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 6U) - 18296208496590932L | s.Buffer[s.Position + 10U] - 77L | s.Buffer[s.Position + 11U] - 69L) != 0L)
                            s.ThrowUnexpectedEndTag("SHORT-NAME");
                        // Twelve bytes skip the two opening bytes and the name. If the closing
                        // byte follows directly it is stepped over; otherwise SkipToTagEnd moves
                        // past whatever stands before it.
                        s.Position += 12U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                else
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryElement, "SHORT-NAME", s.Location);
                // Depth is restored and the whitespace between siblings skipped before the next
                // optional child is tried at the same position.
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS has 20 name bytes: 22 are needed for the start-tag test, 23
                // for the closing tag, and the position advances 21 or 22 bytes.
                s.EnsureAvailable(22U);
                // Optional from here on: when the test fails nothing is consumed and the next
                // block tests the same position. An element that appears out of order is therefore
                // not parsed. For example, with CATEGORY followed by DESC, CATEGORY is read and
                // DESC is left unconsumed when the method returns.
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 83 && (*(long*)(s.Buffer + s.Position + 1U) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 5U) - 18296208496590932L | *(long*)(s.Buffer + s.Position + 9U) - 19703441647796301L | *(long*)(s.Buffer + s.Position + 13U) - 21673878153658450L | *(long*)(s.Buffer + s.Position + 17U) - 23362783849349189L) == 0L && s.IsTagNameEnd(21U))
                {
                    s.Position += 21U;
                    bool bEnd;
                    // Wrapper types of this class parse their own contents. Whether they consumed
                    // everything is reported through bEnd alone.
                    obj.m_SHORT_NAME_FRAGMENTS = ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(23U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 6U) - 18296208496590932L | *(long*)(s.Buffer + s.Position + 10U) - 19703441647796301L | *(long*)(s.Buffer + s.Position + 14U) - 21673878153658450L | *(long*)(s.Buffer + s.Position + 18U) - 23362783849349189L) != 0L)
                            s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
                        s.Position += 22U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "LONG-NAME";
                // LONG-NAME has 9 name bytes, so 11 bytes are needed for the opening test and 12
                // for the closing test.
                s.EnsureAvailable(11U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 76 && (*(long*)(s.Buffer + s.Position + 1U) - 19985058359083084L | *(long*)(s.Buffer + s.Position + 5U) - 21673852384706605L | s.Buffer[s.Position + 9U] - 69L) == 0L && s.IsTagNameEnd(10U))
                {
                    s.Position += 10U;
                    bool bEnd;
                    // The returned MULTILANGUAGE_LONG_NAME replaces whatever m_LONG_NAME held. On
                    // the fresh object it was null.
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(12U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 19985058359083084L | *(long*)(s.Buffer + s.Position + 6U) - 21673852384706605L | s.Buffer[s.Position + 10U] - 69L) != 0L)
                            s.ThrowUnexpectedEndTag("LONG-NAME");
                        s.Position += 11U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "DESC";
                // DESC has only four name bytes: one 8-byte word at offset 1 covers them together
                // with the following bytes, and IsTagNameEnd(5) checks the byte after the name.
                s.EnsureAvailable(6U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 68 && (*(long*)(s.Buffer + s.Position + 1U) - 18859179926421572L) == 0L && s.IsTagNameEnd(5U))
                {
                    s.Position += 5U;
                    bool bEnd;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(7U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 18859179926421572L) != 0L)
                            s.ThrowUnexpectedEndTag("DESC");
                        s.Position += 6U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "CATEGORY";
                // CATEGORY has 8 name bytes; two 8-byte words at offsets 1 and 5 cover the name,
                // and IsTagNameEnd(9) checks the byte after it.
                s.EnsureAvailable(10U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 67 && (*(long*)(s.Buffer + s.Position + 1U) - 19422134174548035L | *(long*)(s.Buffer + s.Position + 5U) - 25051625119744071L) == 0L && s.IsTagNameEnd(9U))
                {
                    s.Position += 9U;
                    bool bEnd;
                    obj.m_CATEGORY = CATEGORY_STRING.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(11U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 19422134174548035L | *(long*)(s.Buffer + s.Position + 6U) - 25051625119744071L) != 0L)
                            s.ThrowUnexpectedEndTag("CATEGORY");
                        s.Position += 10U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "ADMIN-DATA";
                // ADMIN-DATA has 10 name bytes: two words plus two single bytes, the same shape as
                // SHORT-NAME.
                s.EnsureAvailable(12U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 65 && (*(long*)(s.Buffer + s.Position + 1U) - 20548004016816193L | *(long*)(s.Buffer + s.Position + 5U) - 18296165546917966L | s.Buffer[s.Position + 9U] - 84L | s.Buffer[s.Position + 10U] - 65L) == 0L && s.IsTagNameEnd(11U))
                {
                    s.Position += 11U;
                    bool bEnd;
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(13U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 20548004016816193L | *(long*)(s.Buffer + s.Position + 6U) - 18296165546917966L | s.Buffer[s.Position + 10U] - 84L | s.Buffer[s.Position + 11U] - 65L) != 0L)
                            s.ThrowUnexpectedEndTag("ADMIN-DATA");
                        s.Position += 12U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "INTRODUCTION";
                // INTRODUCTION has 12 name bytes: three overlapping words at offsets 1, 5 and 9
                // cover it, with 14 bytes ensured.
                s.EnsureAvailable(14U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 73 && (*(long*)(s.Buffer + s.Position + 1U) - 23081308872638537L | *(long*)(s.Buffer + s.Position + 5U) - 18859188516290639L | *(long*)(s.Buffer + s.Position + 9U) - 21955387490631764L) == 0L && s.IsTagNameEnd(13U))
                {
                    s.Position += 13U;
                    bool bEnd;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(15U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 23081308872638537L | *(long*)(s.Buffer + s.Position + 6U) - 18859188516290639L | *(long*)(s.Buffer + s.Position + 10U) - 21955387490631764L) != 0L)
                            s.ThrowUnexpectedEndTag("INTRODUCTION");
                        s.Position += 14U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "ANNOTATIONS";
                // ANNOTATIONS has 11 name bytes: two words and three trailing single bytes, and
                // IsTagNameEnd(12) checks the byte after the name.
                s.EnsureAvailable(13U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 65 && (*(long*)(s.Buffer + s.Position + 1U) - 22236858172702785L | *(long*)(s.Buffer + s.Position + 5U) - 20548034081390676L | s.Buffer[s.Position + 9U] - 79L | s.Buffer[s.Position + 10U] - 78L | s.Buffer[s.Position + 11U] - 83L) == 0L && s.IsTagNameEnd(12U))
                {
                    s.Position += 12U;
                    bool bEnd;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(14U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 22236858172702785L | *(long*)(s.Buffer + s.Position + 6U) - 20548034081390676L | s.Buffer[s.Position + 10U] - 79L | s.Buffer[s.Position + 11U] - 78L | s.Buffer[s.Position + 12U] - 83L) != 0L)
                            s.ThrowUnexpectedEndTag("ANNOTATIONS");
                        s.Position += 13U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "RELATED-TRACE-ITEM-REF";
                // RELATED-TRACE-ITEM-REF has 22 name bytes: 24 are ensured, and the position
                // advances 23 bytes to the child's attributes.
                s.EnsureAvailable(24U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 82 && (*(long*)(s.Buffer + s.Position + 1U) - 18296199908229202L | *(long*)(s.Buffer + s.Position + 5U) - 12666666014277716L | *(long*)(s.Buffer + s.Position + 9U) - 18859102617862228L | *(long*)(s.Buffer + s.Position + 13U) - 23644211579256901L | *(long*)(s.Buffer + s.Position + 17U) - 23081141368848453L | s.Buffer[s.Position + 21U] - 69L | s.Buffer[s.Position + 22U] - 70L) == 0L && s.IsTagNameEnd(23U))
                {
                    s.Position += 23U;
                    bool bEnd;
                    obj.m_RELATED_TRACE_ITEM_REF = ECUC_URI_REFERENCE_DEFRELATED_TRACE_ITEM_REF.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(25U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 18296199908229202L | *(long*)(s.Buffer + s.Position + 6U) - 12666666014277716L | *(long*)(s.Buffer + s.Position + 10U) - 18859102617862228L | *(long*)(s.Buffer + s.Position + 14U) - 23644211579256901L | *(long*)(s.Buffer + s.Position + 18U) - 23081141368848453L | s.Buffer[s.Position + 22U] - 69L | s.Buffer[s.Position + 23U] - 70L) != 0L)
                            s.ThrowUnexpectedEndTag("RELATED-TRACE-ITEM-REF");
                        s.Position += 24U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "ECUC-VALIDATION-CONDS";
                // ECUC-VALIDATION-CONDS has 21 name bytes. Its first word constant equals the one
                // in the ECUC-COND test, because both names start alike.
                s.EnsureAvailable(23U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 69 && (*(long*)(s.Buffer + s.Position + 1U) - 18859188516225093L | *(long*)(s.Buffer + s.Position + 5U) - 21392377408520237L | *(long*)(s.Buffer + s.Position + 9U) - 23644177221025865L | *(long*)(s.Buffer + s.Position + 13U) - 12666708964606025L | *(long*)(s.Buffer + s.Position + 17U) - 19140633428951107L | s.Buffer[s.Position + 21U] - 83L) == 0L && s.IsTagNameEnd(22U))
                {
                    s.Position += 22U;
                    bool bEnd;
                    obj.m_ECUC_VALIDATION_CONDS = ECUC_URI_REFERENCE_DEFECUC_VALIDATION_CONDS.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(24U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 18859188516225093L | *(long*)(s.Buffer + s.Position + 6U) - 21392377408520237L | *(long*)(s.Buffer + s.Position + 10U) - 23644177221025865L | *(long*)(s.Buffer + s.Position + 14U) - 12666708964606025L | *(long*)(s.Buffer + s.Position + 18U) - 19140633428951107L | s.Buffer[s.Position + 22U] - 83L) != 0L)
                            s.ThrowUnexpectedEndTag("ECUC-VALIDATION-CONDS");
                        s.Position += 23U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "ECUC-COND";
                // ECUC-COND has 9 name bytes. Checked after ECUC-VALIDATION-CONDS, so a document
                // with the two in the opposite order leaves ECUC-VALIDATION-CONDS unread.
                s.EnsureAvailable(11U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 69 && (*(long*)(s.Buffer + s.Position + 1U) - 18859188516225093L | *(long*)(s.Buffer + s.Position + 5U) - 21955387490238509L | s.Buffer[s.Position + 9U] - 68L) == 0L && s.IsTagNameEnd(10U))
                {
                    s.Position += 10U;
                    bool bEnd;
                    obj.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(12U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 18859188516225093L | *(long*)(s.Buffer + s.Position + 6U) - 21955387490238509L | s.Buffer[s.Position + 10U] - 68L) != 0L)
                            s.ThrowUnexpectedEndTag("ECUC-COND");
                        s.Position += 11U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "LOWER-MULTIPLICITY";
                // LOWER-MULTIPLICITY has 18 name bytes: 20 are ensured for the opening test and 21
                // for the closing test.
                s.EnsureAvailable(20U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 76 && (*(long*)(s.Buffer + s.Position + 1U) - 19422147060367436L | *(long*)(s.Buffer + s.Position + 5U) - 23925703735836754L | *(long*)(s.Buffer + s.Position + 9U) - 22518311674970188L | *(long*)(s.Buffer + s.Position + 13U) - 20547961067470924L | s.Buffer[s.Position + 17U] - 84L | s.Buffer[s.Position + 18U] - 89L) == 0L && s.IsTagNameEnd(19U))
                {
                    s.Position += 19U;
                    bool bEnd;
                    obj.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(21U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 19422147060367436L | *(long*)(s.Buffer + s.Position + 6U) - 23925703735836754L | *(long*)(s.Buffer + s.Position + 10U) - 22518311674970188L | *(long*)(s.Buffer + s.Position + 14U) - 20547961067470924L | s.Buffer[s.Position + 18U] - 84L | s.Buffer[s.Position + 19U] - 89L) != 0L)
                            s.ThrowUnexpectedEndTag("LOWER-MULTIPLICITY");
                        s.Position += 20U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "UPPER-MULTIPLICITY";
                // UPPER-MULTIPLICITY uses the same word constants as LOWER-MULTIPLICITY from
                // offset 5 on, since the names differ only in their first word. IsTagNameEnd(19)
                // rejects UPPER-MULTIPLICITY-INFINITE, whose first 19 bytes are the same.
                s.EnsureAvailable(20U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 85 && (*(long*)(s.Buffer + s.Position + 1U) - 19422116995661909L | *(long*)(s.Buffer + s.Position + 5U) - 23925703735836754L | *(long*)(s.Buffer + s.Position + 9U) - 22518311674970188L | *(long*)(s.Buffer + s.Position + 13U) - 20547961067470924L | s.Buffer[s.Position + 17U] - 84L | s.Buffer[s.Position + 18U] - 89L) == 0L && s.IsTagNameEnd(19U))
                {
                    s.Position += 19U;
                    bool bEnd;
                    obj.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(21U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 19422116995661909L | *(long*)(s.Buffer + s.Position + 6U) - 23925703735836754L | *(long*)(s.Buffer + s.Position + 10U) - 22518311674970188L | *(long*)(s.Buffer + s.Position + 14U) - 20547961067470924L | s.Buffer[s.Position + 18U] - 84L | s.Buffer[s.Position + 19U] - 89L) != 0L)
                            s.ThrowUnexpectedEndTag("UPPER-MULTIPLICITY");
                        s.Position += 20U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "UPPER-MULTIPLICITY-INFINITE";
                // UPPER-MULTIPLICITY-INFINITE has 27 name bytes; 29 are ensured before the test
                // and 30 before the closing-tag test.
                s.EnsureAvailable(29U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 85 && (*(long*)(s.Buffer + s.Position + 1U) - 19422116995661909L | *(long*)(s.Buffer + s.Position + 5U) - 23925703735836754L | *(long*)(s.Buffer + s.Position + 9U) - 22518311674970188L | *(long*)(s.Buffer + s.Position + 13U) - 20547961067470924L | *(long*)(s.Buffer + s.Position + 17U) - 20547866579238996L | *(long*)(s.Buffer + s.Position + 21U) - 21955361720631374L | s.Buffer[s.Position + 25U] - 73L | s.Buffer[s.Position + 26U] - 84L | s.Buffer[s.Position + 27U] - 69L) == 0L && s.IsTagNameEnd(28U))
                {
                    s.Position += 28U;
                    bool bEnd;
                    // Parsed as BOOLEAN_VALUE_VARIATION_POINT. This class does not compare it with
                    // UPPER_MULTIPLICITY, so both may be set at once.
                    obj.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(30U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 19422116995661909L | *(long*)(s.Buffer + s.Position + 6U) - 23925703735836754L | *(long*)(s.Buffer + s.Position + 10U) - 22518311674970188L | *(long*)(s.Buffer + s.Position + 14U) - 20547961067470924L | *(long*)(s.Buffer + s.Position + 18U) - 20547866579238996L | *(long*)(s.Buffer + s.Position + 22U) - 21955361720631374L | s.Buffer[s.Position + 26U] - 73L | s.Buffer[s.Position + 27U] - 84L | s.Buffer[s.Position + 28U] - 69L) != 0L)
                            s.ThrowUnexpectedEndTag("UPPER-MULTIPLICITY-INFINITE");
                        s.Position += 29U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "SCOPE";
                // SCOPE has 5 name bytes: one word at offset 1 plus the byte at offset 5, and
                // IsTagNameEnd(6) checks the byte after the name.
                s.EnsureAvailable(7U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 83 && (*(long*)(s.Buffer + s.Position + 1U) - 22518337443659859L | s.Buffer[s.Position + 5U] - 69L) == 0L && s.IsTagNameEnd(6U))
                {
                    s.Position += 6U;
                    bool bEnd;
                    obj.m_SCOPE = ECUC_SCOPE_ENUM.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(8U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 22518337443659859L | s.Buffer[s.Position + 6U] - 69L) != 0L)
                            s.ThrowUnexpectedEndTag("SCOPE");
                        s.Position += 7U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "CONFIGURATION-CLASS-AFFECTION";
                // CONFIGURATION-CLASS-AFFECTION has 29 name bytes: seven overlapping words and one
                // trailing byte, with 31 bytes ensured.
                s.EnsureAvailable(31U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 67 && (*(long*)(s.Buffer + s.Position + 1U) - 19703583382372419L | *(long*)(s.Buffer + s.Position + 5U) - 23081313167147081L | *(long*)(s.Buffer + s.Position + 9U) - 22236836698259521L | *(long*)(s.Buffer + s.Position + 13U) - 21392385995767886L | *(long*)(s.Buffer + s.Position + 17U) - 12666730439704641L | *(long*)(s.Buffer + s.Position + 21U) - 19422074045333569L | *(long*)(s.Buffer + s.Position + 25U) - 22236836698259523L | s.Buffer[s.Position + 29U] - 78L) == 0L && s.IsTagNameEnd(30U))
                {
                    s.Position += 30U;
                    bool bEnd;
                    obj.m_CONFIGURATION_CLASS_AFFECTION = ECUC_CONFIGURATION_CLASS_AFFECTION.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(32U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 19703583382372419L | *(long*)(s.Buffer + s.Position + 6U) - 23081313167147081L | *(long*)(s.Buffer + s.Position + 10U) - 22236836698259521L | *(long*)(s.Buffer + s.Position + 14U) - 21392385995767886L | *(long*)(s.Buffer + s.Position + 18U) - 12666730439704641L | *(long*)(s.Buffer + s.Position + 22U) - 19422074045333569L | *(long*)(s.Buffer + s.Position + 26U) - 22236836698259523L | s.Buffer[s.Position + 30U] - 78L) != 0L)
                            s.ThrowUnexpectedEndTag("CONFIGURATION-CLASS-AFFECTION");
                        s.Position += 31U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "IMPLEMENTATION-CONFIG-CLASSES";
                // IMPLEMENTATION-CONFIG-CLASSES is also 29 bytes long, so its sizes match the
                // previous block: 31 ensured, 30 skipped, 32 for the closing test.
                s.EnsureAvailable(31U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 73 && (*(long*)(s.Buffer + s.Position + 1U) - 21392441832439881L | *(long*)(s.Buffer + s.Position + 5U) - 21955344541220933L | *(long*)(s.Buffer + s.Position + 9U) - 20548034081390676L | *(long*)(s.Buffer + s.Position + 13U) - 18859016718254159L | *(long*)(s.Buffer + s.Position + 17U) - 20547973952700495L | *(long*)(s.Buffer + s.Position + 21U) - 21392385995767879L | *(long*)(s.Buffer + s.Position + 25U) - 19422129880760385L | s.Buffer[s.Position + 29U] - 83L) == 0L && s.IsTagNameEnd(30U))
                {
                    s.Position += 30U;
                    bool bEnd;
                    obj.m_IMPLEMENTATION_CONFIG_CLASSES = ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(32U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 21392441832439881L | *(long*)(s.Buffer + s.Position + 6U) - 21955344541220933L | *(long*)(s.Buffer + s.Position + 10U) - 20548034081390676L | *(long*)(s.Buffer + s.Position + 14U) - 18859016718254159L | *(long*)(s.Buffer + s.Position + 18U) - 20547973952700495L | *(long*)(s.Buffer + s.Position + 22U) - 21392385995767879L | *(long*)(s.Buffer + s.Position + 26U) - 19422129880760385L | s.Buffer[s.Position + 30U] - 83L) != 0L)
                            s.ThrowUnexpectedEndTag("IMPLEMENTATION-CONFIG-CLASSES");
                        s.Position += 31U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "MULTIPLICITY-CONFIG-CLASSES";
                // MULTIPLICITY-CONFIG-CLASSES has 27 name bytes; it follows
                // IMPLEMENTATION-CONFIG-CLASSES in both the writer and the reader.
                s.EnsureAvailable(29U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 77 && (*(long*)(s.Buffer + s.Position + 1U) - 23644224466780237L | *(long*)(s.Buffer + s.Position + 5U) - 20547999722635337L | *(long*)(s.Buffer + s.Position + 9U) - 25051633709285443L | *(long*)(s.Buffer + s.Position + 13U) - 21955387490238509L | *(long*)(s.Buffer + s.Position + 17U) - 12666678899441734L | *(long*)(s.Buffer + s.Position + 21U) - 23362702244839491L | s.Buffer[s.Position + 25U] - 83L | s.Buffer[s.Position + 26U] - 69L | s.Buffer[s.Position + 27U] - 83L) == 0L && s.IsTagNameEnd(28U))
                {
                    s.Position += 28U;
                    bool bEnd;
                    obj.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_URI_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(30U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 23644224466780237L | *(long*)(s.Buffer + s.Position + 6U) - 20547999722635337L | *(long*)(s.Buffer + s.Position + 10U) - 25051633709285443L | *(long*)(s.Buffer + s.Position + 14U) - 21955387490238509L | *(long*)(s.Buffer + s.Position + 18U) - 12666678899441734L | *(long*)(s.Buffer + s.Position + 22U) - 23362702244839491L | s.Buffer[s.Position + 26U] - 83L | s.Buffer[s.Position + 27U] - 69L | s.Buffer[s.Position + 28U] - 83L) != 0L)
                            s.ThrowUnexpectedEndTag("MULTIPLICITY-CONFIG-CLASSES");
                        s.Position += 29U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "ORIGIN";
                // ORIGIN has 6 name bytes: one word plus two single bytes, and its content is
                // parsed by STRING.FromXmlScan.
                s.EnsureAvailable(8U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 79 && (*(long*)(s.Buffer + s.Position + 1U) - 19985036884443215L | s.Buffer[s.Position + 5U] - 73L | s.Buffer[s.Position + 6U] - 78L) == 0L && s.IsTagNameEnd(7U))
                {
                    s.Position += 7U;
                    bool bEnd;
                    obj.m_ORIGIN = STRING.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(9U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 19985036884443215L | s.Buffer[s.Position + 6U] - 73L | s.Buffer[s.Position + 7U] - 78L) != 0L)
                            s.ThrowUnexpectedEndTag("ORIGIN");
                        s.Position += 8U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "POST-BUILD-VARIANT-MULTIPLICITY";
                // POST-BUILD-VARIANT-MULTIPLICITY has 31 name bytes, the longest here: 33 are
                // ensured, and the closing test needs 34.
                s.EnsureAvailable(33U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 80 && (*(long*)(s.Buffer + s.Position + 1U) - 23644254531158096L | *(long*)(s.Buffer + s.Position + 5U) - 20548038376423469L | *(long*)(s.Buffer + s.Position + 9U) - 24207041275101260L | *(long*)(s.Buffer + s.Position + 13U) - 18296187024179265L | *(long*)(s.Buffer + s.Position + 17U) - 21673766485753934L | *(long*)(s.Buffer + s.Position + 21U) - 20548034082111573L | *(long*)(s.Buffer + s.Position + 25U) - 18859136977207376L | s.Buffer[s.Position + 29U] - 73L | s.Buffer[s.Position + 30U] - 84L | s.Buffer[s.Position + 31U] - 89L) == 0L && s.IsTagNameEnd(32U))
                {
                    s.Position += 32U;
                    bool bEnd;
                    obj.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(34U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 23644254531158096L | *(long*)(s.Buffer + s.Position + 6U) - 20548038376423469L | *(long*)(s.Buffer + s.Position + 10U) - 24207041275101260L | *(long*)(s.Buffer + s.Position + 14U) - 18296187024179265L | *(long*)(s.Buffer + s.Position + 18U) - 21673766485753934L | *(long*)(s.Buffer + s.Position + 22U) - 20548034082111573L | *(long*)(s.Buffer + s.Position + 26U) - 18859136977207376L | s.Buffer[s.Position + 30U] - 73L | s.Buffer[s.Position + 31U] - 84L | s.Buffer[s.Position + 32U] - 89L) != 0L)
                            s.ThrowUnexpectedEndTag("POST-BUILD-VARIANT-MULTIPLICITY");
                        s.Position += 33U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "POST-BUILD-VARIANT-VALUE";
                // POST-BUILD-VARIANT-VALUE shares its first four word constants with the previous
                // block. The differing fifth and sixth words and IsTagNameEnd(25) keep the two
                // flags apart.
                s.EnsureAvailable(26U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 80 && (*(long*)(s.Buffer + s.Position + 1U) - 23644254531158096L | *(long*)(s.Buffer + s.Position + 5U) - 20548038376423469L | *(long*)(s.Buffer + s.Position + 9U) - 24207041275101260L | *(long*)(s.Buffer + s.Position + 13U) - 18296187024179265L | *(long*)(s.Buffer + s.Position + 17U) - 24207041276149838L | *(long*)(s.Buffer + s.Position + 21U) - 19422138470236225L) == 0L && s.IsTagNameEnd(25U))
                {
                    s.Position += 25U;
                    bool bEnd;
                    obj.m_POST_BUILD_VARIANT_VALUE = BOOLEAN.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(27U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 23644254531158096L | *(long*)(s.Buffer + s.Position + 6U) - 20548038376423469L | *(long*)(s.Buffer + s.Position + 10U) - 24207041275101260L | *(long*)(s.Buffer + s.Position + 14U) - 18296187024179265L | *(long*)(s.Buffer + s.Position + 18U) - 24207041276149838L | *(long*)(s.Buffer + s.Position + 22U) - 19422138470236225L) != 0L)
                            s.ThrowUnexpectedEndTag("POST-BUILD-VARIANT-VALUE");
                        s.Position += 26U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "REQUIRES-INDEX";
                // REQUIRES-INDEX has 14 name bytes; its first two word constants also appear in
                // the REQUIRES-SYMBOLIC-NAME-VALUE test further down.
                s.EnsureAvailable(16U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 82 && (*(long*)(s.Buffer + s.Position + 1U) - 23925720917278802L | *(long*)(s.Buffer + s.Position + 5U) - 23362719425101897L | *(long*)(s.Buffer + s.Position + 9U) - 19140633428557869L | s.Buffer[s.Position + 13U] - 69L | s.Buffer[s.Position + 14U] - 88L) == 0L && s.IsTagNameEnd(15U))
                {
                    s.Position += 15U;
                    bool bEnd;
                    obj.m_REQUIRES_INDEX = BOOLEAN.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(17U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 23925720917278802L | *(long*)(s.Buffer + s.Position + 6U) - 23362719425101897L | *(long*)(s.Buffer + s.Position + 10U) - 19140633428557869L | s.Buffer[s.Position + 14U] - 69L | s.Buffer[s.Position + 15U] - 88L) != 0L)
                            s.ThrowUnexpectedEndTag("REQUIRES-INDEX");
                        s.Position += 16U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "VALUE-CONFIG-CLASSES";
                // VALUE-CONFIG-CLASSES has 20 name bytes; its content goes to the class's own
                // VALUE_CONFIG_CLASSES wrapper type.
                s.EnsureAvailable(22U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 86 && (*(long*)(s.Buffer + s.Position + 1U) - 23925699442180182L | *(long*)(s.Buffer + s.Position + 5U) - 22236810925899845L | *(long*)(s.Buffer + s.Position + 9U) - 19985036883656782L | *(long*)(s.Buffer + s.Position + 13U) - 18296199908098093L | *(long*)(s.Buffer + s.Position + 17U) - 23362719425167443L) == 0L && s.IsTagNameEnd(21U))
                {
                    s.Position += 21U;
                    bool bEnd;
                    obj.m_VALUE_CONFIG_CLASSES = ECUC_URI_REFERENCE_DEFVALUE_CONFIG_CLASSES.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(23U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 23925699442180182L | *(long*)(s.Buffer + s.Position + 6U) - 22236810925899845L | *(long*)(s.Buffer + s.Position + 10U) - 19985036883656782L | *(long*)(s.Buffer + s.Position + 14U) - 18296199908098093L | *(long*)(s.Buffer + s.Position + 18U) - 23362719425167443L) != 0L)
                            s.ThrowUnexpectedEndTag("VALUE-CONFIG-CLASSES");
                        s.Position += 22U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "REQUIRES-SYMBOLIC-NAME-VALUE";
                // REQUIRES-SYMBOLIC-NAME-VALUE has 28 name bytes; 30 are ensured, and the position
                // advances 29 bytes to the child's attributes.
                s.EnsureAvailable(30U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 82 && (*(long*)(s.Buffer + s.Position + 1U) - 23925720917278802L | *(long*)(s.Buffer + s.Position + 5U) - 23362719425101897L | *(long*)(s.Buffer + s.Position + 9U) - 21673955464249389L | *(long*)(s.Buffer + s.Position + 13U) - 20547999722569794L | *(long*)(s.Buffer + s.Position + 17U) - 18296208496590915L | *(long*)(s.Buffer + s.Position + 21U) - 24207041275166797L | *(long*)(s.Buffer + s.Position + 25U) - 19422138470236225L) == 0L && s.IsTagNameEnd(29U))
                {
                    s.Position += 29U;
                    bool bEnd;
                    obj.m_REQUIRES_SYMBOLIC_NAME_VALUE = BOOLEAN.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(31U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 23925720917278802L | *(long*)(s.Buffer + s.Position + 6U) - 23362719425101897L | *(long*)(s.Buffer + s.Position + 10U) - 21673955464249389L | *(long*)(s.Buffer + s.Position + 14U) - 20547999722569794L | *(long*)(s.Buffer + s.Position + 18U) - 18296208496590915L | *(long*)(s.Buffer + s.Position + 22U) - 24207041275166797L | *(long*)(s.Buffer + s.Position + 26U) - 19422138470236225L) != 0L)
                            s.ThrowUnexpectedEndTag("REQUIRES-SYMBOLIC-NAME-VALUE");
                        s.Position += 30U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementPath[s.Depth] = "DESTINATION-URI-REF";
                // DESTINATION-URI-REF has 19 name bytes: four words and three trailing bytes, and
                // IsTagNameEnd(20) checks the byte after the name.
                s.EnsureAvailable(21U);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 1U] == 68 && (*(long*)(s.Buffer + s.Position + 1U) - 23644254530502724L | *(long*)(s.Buffer + s.Position + 5U) - 23644177221681225L | *(long*)(s.Buffer + s.Position + 9U) - 12666708964606025L | *(long*)(s.Buffer + s.Position + 13U) - 12666687489966165L | s.Buffer[s.Position + 17U] - 82L | s.Buffer[s.Position + 18U] - 69L | s.Buffer[s.Position + 19U] - 70L) == 0L && s.IsTagNameEnd(20U))
                {
                    s.Position += 20U;
                    bool bEnd;
                    obj.m_DESTINATION_URI_REF = ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF.FromXmlScan(s, out bEnd);
                    if (bEnd)
                    {
                        s.EnsureAvailable(22U);
                        if ((s.Buffer[s.Position] - 60L | s.Buffer[s.Position + 1U] - 47L | *(long*)(s.Buffer + s.Position + 2U) - 23644254530502724L | *(long*)(s.Buffer + s.Position + 6U) - 23644177221681225L | *(long*)(s.Buffer + s.Position + 10U) - 12666708964606025L | *(long*)(s.Buffer + s.Position + 14U) - 12666687489966165L | s.Buffer[s.Position + 18U] - 82L | s.Buffer[s.Position + 19U] - 69L | s.Buffer[s.Position + 20U] - 70L) != 0L)
                            s.ThrowUnexpectedEndTag("DESTINATION-URI-REF");
                        s.Position += 21U;
                        if (s.Buffer[s.Position] == 62)
                            ++s.Position;
                        else
                            s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                // Trailing whitespace is skipped so the caller finds this element's closing tag,
                // or any child left unconsumed, at the current position.
                s.SkipWhitespace();
            }
            else
            {
                // No-content branch: bScanEndTag is already false from ReadTagClose, so the caller
                // reads no closing tag, and every child field stays null.
                s.SkipWhitespace();
                return obj;
            }
            // Returned with bScanEndTag true: this element's own closing tag is still in the input
            // and must be consumed by the caller.
            return obj;
        }
    }
}
