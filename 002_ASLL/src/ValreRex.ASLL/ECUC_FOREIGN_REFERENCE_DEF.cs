/*
 * Maps one XML element with ECUC-FOREIGN-REFERENCE-DEF content to an object and back. ToXml and
 * WriteXml emit the start tag with the optional S, T and UUID attributes, then each non-null child
 * element in a fixed sequence, then the closing tag. FromXml and ReadXml walk the same sequence
 * through one shared XmlScanner cursor and fill one field per recognised child. ReadXml looks for
 * each child only once, at its own slot, so the element order in the writer and the reader must
 * change together. SHORT-NAME is the only child the reader demands; every other field stays null
 * when its element is absent, and null fields are skipped when writing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FOREIGN_REFERENCE_DEF;
namespace ValreRex.ASLL
{
    #region USING DIRECTIVES

    using System;

    using ValreRex.Xml.Helper;

    #endregion

    public partial class ECUC_FOREIGN_REFERENCE_DEF : ARIdentifiable
    {
        #region PROPERTIES

        /// <summary>
        /// Each child element lives in a protected field behind a plain get/set property that does
        /// no checks. Null means the element is absent: WriteXml then omits it, and ReadXml leaves
        /// the field null when the element is not found at its slot.
        /// </summary>
        protected ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Written under the tag RELATED-TRACE-ITEM-REF with its own type name,
        /// ECUC-FOREIGN-REFERENCE-DEFRELATED-TRACE-ITEM-REF, and read back through that class's
        /// ReadXml.
        /// </summary>
        protected ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;
        public ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
        {
            get { return m_RELATED_TRACE_ITEM_REF; }
            set { m_RELATED_TRACE_ITEM_REF = value; }
        }

        protected ECUC_FOREIGN_REFERENCE_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;
        public ECUC_FOREIGN_REFERENCE_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
        {
            get { return m_ECUC_VALIDATION_CONDS; }
            set { m_ECUC_VALIDATION_CONDS = value; }
        }

        protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
        public ECUC_CONDITION_SPECIFICATION ECUC_COND
        {
            get { return m_ECUC_COND; }
            set { m_ECUC_COND = value; }
        }

        /// <summary>
        /// LOWER_MULTIPLICITY and UPPER_MULTIPLICITY share one type and are read with the same
        /// ReadXml. Neither the reader nor the writer here compares the two bounds or checks that
        /// lower does not exceed upper.
        /// </summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
        {
            get { return m_LOWER_MULTIPLICITY; }
            set { m_LOWER_MULTIPLICITY = value; }
        }

        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
        {
            get { return m_UPPER_MULTIPLICITY; }
            set { m_UPPER_MULTIPLICITY = value; }
        }

        /// <summary>
        /// Held apart from UPPER_MULTIPLICITY, and both may be set at once. Each is written when
        /// non-null, with UPPER-MULTIPLICITY first, and the reader expects that same order.
        /// </summary>
        protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
        public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
        {
            get { return m_UPPER_MULTIPLICITY_INFINITE; }
            set { m_UPPER_MULTIPLICITY_INFINITE = value; }
        }

        /// <summary>
        /// Not a plain enum value: it is compared with null, it has its own ReadXml and ToXml, and
        /// it is written with the type name ECUC-SCOPE-ENUM.
        /// </summary>
        protected ECUC_SCOPE_ENUM m_SCOPE;
        public ECUC_SCOPE_ENUM SCOPE
        {
            get { return m_SCOPE; }
            set { m_SCOPE = value; }
        }

        protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;
        public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION
        {
            get { return m_CONFIGURATION_CLASS_AFFECTION; }
            set { m_CONFIGURATION_CLASS_AFFECTION = value; }
        }

        protected ECUC_FOREIGN_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;
        public ECUC_FOREIGN_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
        {
            get { return m_IMPLEMENTATION_CONFIG_CLASSES; }
            set { m_IMPLEMENTATION_CONFIG_CLASSES = value; }
        }

        protected ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;
        public ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
        {
            get { return m_MULTIPLICITY_CONFIG_CLASSES; }
            set { m_MULTIPLICITY_CONFIG_CLASSES = value; }
        }

        /// <summary>
        /// ORIGIN and DESTINATION_TYPE both use STRING and are written with the type name STRING.
        /// They sit at different slots in the sequence: ORIGIN follows MULTIPLICITY-CONFIG-CLASSES,
        /// and DESTINATION-TYPE is the last child.
        /// </summary>
        protected STRING m_ORIGIN;
        public STRING ORIGIN
        {
            get { return m_ORIGIN; }
            set { m_ORIGIN = value; }
        }

        /// <summary>
        /// POST_BUILD_VARIANT_MULTIPLICITY, POST_BUILD_VARIANT_VALUE and REQUIRES_INDEX are all
        /// BOOLEAN objects read with BOOLEAN.ReadXml. Because they are objects, null (the element
        /// is absent) is distinct from a false value.
        /// </summary>
        protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;
        public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
        {
            get { return m_POST_BUILD_VARIANT_MULTIPLICITY; }
            set { m_POST_BUILD_VARIANT_MULTIPLICITY = value; }
        }

        protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;
        public BOOLEAN POST_BUILD_VARIANT_VALUE
        {
            get { return m_POST_BUILD_VARIANT_VALUE; }
            set { m_POST_BUILD_VARIANT_VALUE = value; }
        }

        protected BOOLEAN m_REQUIRES_INDEX;
        public BOOLEAN REQUIRES_INDEX
        {
            get { return m_REQUIRES_INDEX; }
            set { m_REQUIRES_INDEX = value; }
        }

        /// <summary>
        /// The VALUE-CONFIG-CLASSES wrapper is written with a tag name only, as the other
        /// config-class wrappers are.
        /// </summary>
        protected ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;
        public ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
        {
            get { return m_VALUE_CONFIG_CLASSES; }
            set { m_VALUE_CONFIG_CLASSES = value; }
        }

        protected STRING m_DESTINATION_TYPE;
        public STRING DESTINATION_TYPE
        {
            get { return m_DESTINATION_TYPE; }
            set { m_DESTINATION_TYPE = value; }
        }


        #endregion //PROPERTIES

        #region CONSTRUCTOR

        /// <summary>
        /// Leaves every field null, so a fresh object writes only its start and close tags. Set
        /// SHORT_NAME before writing if the output is to be read back, because ReadXml throws
        /// MissingElement without it.
        /// </summary>
        public ECUC_FOREIGN_REFERENCE_DEF()
        {
        }

        #endregion //CONSTRUCTOR

        #region WRITE XML

        /// <summary>
        /// Entry point for writing. It runs RuntimeGuard.Check before any output, appends this
        /// element through WriteXml, then ends it with a carriage return and line feed. sTag is the
        /// element name to write, and sType is the type name the surrounding schema expects at that
        /// position; sType decides whether xsi:type is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Write((char)0x0D, (char)0x0A);
        }

        /// <summary>
        /// Does no RuntimeGuard check of its own and writes no line break after the closing tag;
        /// ToXml adds both. Output goes straight into the shared XmlStreamWriter, so any text
        /// already written before a failure stays in it.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Reserves room for the start tag only; the children's text is not counted. The 5
            // after the S term and after the T term and the 8 after the UUID term match the
            // lengths of ' S="' plus '"', ' T="' plus '"' and ' UUID="' plus '"'. The 26 + 12
            // equals the 38 characters of the xsi:type attribute. Each attribute character is
            // counted 8 times. Example: sTag of 26 characters, S and T null, and a 36-character
            // UUID give 5+26+5+0+5+0+8+288+26+12 = 375.
            int __capacity = 5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length * 8)) + 5 + (m_T == null ? 0 : (m_T.Length * 8)) + 8 + (m_UUID == null ? 0 : (m_UUID.Length * 8)) + 26 + 12;
            sbXml.IncreaseCapacity((uint)__capacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // An ordinary string comparison. When the caller expects a different type name for
            // this position, the attribute records the concrete type. Otherwise it is left out,
            // because the tag's expected type already implies it.
            if (sType != "ECUC-FOREIGN-REFERENCE-DEF")
            {
                sbXml.Write(" xsi:type=\"ECUC-FOREIGN-REFERENCE-DEF\"");
            }

            // Each attribute is written only when its field is non-null, with the value passed
            // through WriteEscaped. An empty string still produces the attribute with an empty
            // value, for example S="".
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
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

            // The start tag is always closed with '>' followed by CRLF and later matched by
            // WriteCloseTag. The writer never produces a self-closing tag, even when every child
            // is null.
            sbXml.Write('>', (char)0x0D, (char)0x0A);
            // The children follow in this order: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME,
            // DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, then the ECUC-specific
            // elements. ReadXml tests for them in exactly this sequence, so reordering one side
            // alone makes the reader miss elements.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                // Wrapper children such as SHORT-NAME-FRAGMENTS, ANNOTATIONS,
                // ECUC-VALIDATION-CONDS and the config-class lists get only a tag name and no type
                // name, unlike the single-valued children.
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (this.m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (this.m_DESC != null)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (this.m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (this.m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (this.m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if (this.m_RELATED_TRACE_ITEM_REF != null)
            {
                // The only child written with a type name built from this class's name joined to
                // the tag.
                this.m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-FOREIGN-REFERENCE-DEFRELATED-TRACE-ITEM-REF");
            }

            if (this.m_ECUC_VALIDATION_CONDS != null)
            {
                this.m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
            }

            if (this.m_ECUC_COND != null)
            {
                this.m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
            }

            // LOWER-MULTIPLICITY is written before UPPER-MULTIPLICITY, and both use the type name
            // POSITIVE-INTEGER-VALUE-VARIATION-POINT.
            if (this.m_LOWER_MULTIPLICITY != null)
            {
                this.m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }

            if (this.m_UPPER_MULTIPLICITY != null)
            {
                this.m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }

            if (this.m_UPPER_MULTIPLICITY_INFINITE != null)
            {
                this.m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
            }

            if (this.m_SCOPE != null)
            {
                this.m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
            }

            if (this.m_CONFIGURATION_CLASS_AFFECTION != null)
            {
                this.m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
            }

            if (this.m_IMPLEMENTATION_CONFIG_CLASSES != null)
            {
                // The three config-class wrappers are not adjacent. IMPLEMENTATION and
                // MULTIPLICITY come here, and VALUE-CONFIG-CLASSES comes after REQUIRES-INDEX,
                // matching the reader's slots.
                this.m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
            }

            if (this.m_MULTIPLICITY_CONFIG_CLASSES != null)
            {
                this.m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
            }

            if (this.m_ORIGIN != null)
            {
                this.m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
            }

            if (this.m_POST_BUILD_VARIANT_MULTIPLICITY != null)
            {
                this.m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
            }

            if (this.m_POST_BUILD_VARIANT_VALUE != null)
            {
                this.m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
            }

            if (this.m_REQUIRES_INDEX != null)
            {
                this.m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
            }

            if (this.m_VALUE_CONFIG_CLASSES != null)
            {
                this.m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
            }

            if (this.m_DESTINATION_TYPE != null)
            {
                // DESTINATION-TYPE is the final child. Anything added after it must also be added
                // after the DESTINATION-TYPE slot in ReadXml.
                this.m_DESTINATION_TYPE.ToXml(sbXml, "DESTINATION-TYPE", "STRING");
            }

            // Closes the element with the same sTag that opened it.
            sbXml.WriteCloseTag(sTag);
        }
        #endregion

        #region READ XML

        /// <summary>
        /// Parses a whole string whose root element is ECUC-FOREIGN-REFERENCE-DEF. It runs
        /// RuntimeGuard.Check, builds a scanner over sXml with that root name, and returns what
        /// ReadXml builds. The using block disposes the scanner both on return and when an
        /// XmlScanException is thrown. The self-closing flag from ReadXml is discarded, and this
        /// method looks for no closing tag after ReadXml returns.
        /// </summary>
        public static ECUC_FOREIGN_REFERENCE_DEF FromXml(String sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner __scn = new XmlScanner(sXml, "ECUC-FOREIGN-REFERENCE-DEF", false))
            {
                bool __bScanEndTag;
                return ReadXml(__scn, out __bScanEndTag);
            }
        }

        /// <summary>
        /// Tests, without moving the cursor, whether the text at the scanner offset is '&lt;'
        /// followed by sTag. It reads raw characters through a pointer, so the caller must first
        /// call ExpandMin(sTag.Length + 2). Example: on &lt;SHORT-NAME-FRAGMENTS&gt; with sTag
        /// SHORT-NAME, the character loop matches all 10 name characters. Only the IsNameEnd call
        /// at index 11 can reject that longer name.
        /// </summary>
        private static unsafe bool IsStartTag(XmlScanner __scn, string sTag)
        {
            char* __p = (char*)__scn.__input + __scn.__offset;
            if (__p[0] != '<') return false;
            for (int i = 0; i < sTag.Length; i++)
            {
                if (__p[i + 1] != sTag[i]) return false;
            }

            return __scn.IsNameEnd((uint)sTag.Length + 1);
        }

        /// <summary>
        /// Tests for '&lt;/' followed by sTag, again without moving the cursor, and needs
        /// ExpandMin(sTag.Length + 3) beforehand. It does not look at the character after the name.
        /// The callers step past the name and then require '&gt;', so text like
        /// &lt;/SHORT-NAMEX&gt; passes here but fails at ExpectedGT.
        /// </summary>
        private static unsafe bool IsEndTag(XmlScanner __scn, string sTag)
        {
            char* __p = (char*)__scn.__input + __scn.__offset;
            if (__p[0] != '<' || __p[1] != '/') return false;
            for (int i = 0; i < sTag.Length; i++)
            {
                if (__p[i + 2] != sTag[i]) return false;
            }

            return true;
        }

        /// <summary>
        /// Expects the offset just past '&lt;' and the element name, at the start of the attribute
        /// list, which is where the child reads below leave it. It reads the attributes, then the
        /// children if the tag is not self-closing. It returns with the offset after the last
        /// recognised child and any following whitespace, leaving this element's closing tag to the
        /// caller. __bScanEndTag tells the caller whether such a closing tag is to follow.
        /// </summary>
        internal static ECUC_FOREIGN_REFERENCE_DEF ReadXml(XmlScanner __scn, out bool __bScanEndTag)
        {
            unsafe
            {
                // Starts with all fields null. Only what is found below is filled in, so a
                // self-closing element yields an object with at most S, T and UUID set.
                ECUC_FOREIGN_REFERENCE_DEF __obj = new ECUC_FOREIGN_REFERENCE_DEF();
                // One flag per known attribute, used to reject a second occurrence. Unknown
                // attributes are not tracked and may repeat.
                bool __bS = false;
                bool __bT = false;
                bool __bUUID = false;

                // Each pass consumes one attribute or stops. The loop exits only on '>' or '/>';
                // any other text is treated as an unknown attribute and handed to
                // SkipAttributeValue.
                while (true)
                {
                    __scn.SkipWhiteSpace();
                    // Makes five characters available, enough for the longest test below
                    // ("UUID="), before the pointer reads them.
                    __scn.ExpandMin(5);
                    char* __p = (char*)__scn.__input + __scn.__offset;
                    // The scanner is told which attribute is being tried before each test. The
                    // name is cleared once the attribute list ends.
                    __scn.__attributeName = "S";
                    // The name must be followed directly by '='. Input like S ="x" fails this test
                    // and is skipped as an unknown attribute, and so is a longer name such as
                    // SX="x".
                    if (__p[0] == 'S' && __p[1] == '=')
                    {
                        // Steps over S= so that ReadAttributeValue starts at the value itself.
                        __scn.__offset += 2;
                        // A second S attribute throws DuplicateAttribute instead of overwriting
                        // the first value.
                        if (__bS) throw new XmlScanException(Error.DuplicateAttribute, "S", __scn.__position);
                        __obj.m_S = __scn.ReadAttributeValue();
                        __bS = true;
                    }
                    else
                    {
                        __scn.__attributeName = "T";
                        if (__p[0] == 'T' && __p[1] == '=')
                        {
                            __scn.__offset += 2;
                            if (__bT) throw new XmlScanException(Error.DuplicateAttribute, "T", __scn.__position);
                            __obj.m_T = __scn.ReadAttributeValue();
                            __bT = true;
                        }
                        else
                        {
                            __scn.__attributeName = "UUID";
                            // Compares UUID= character by character, which is why ExpandMin(5)
                            // comes first. A match advances the offset by the full five
                            // characters.
                            if (__p[0] == 'U' && __p[1] == 'U' && __p[2] == 'I' && __p[3] == 'D' && __p[4] == '=')
                            {
                                __scn.__offset += 5;
                                if (__bUUID) throw new XmlScanException(Error.DuplicateAttribute, "UUID", __scn.__position);
                                __obj.m_UUID = __scn.ReadAttributeValue();
                                __bUUID = true;
                            }
                            else if (__p[0] == '>' || (__p[0] == '/' && __p[1] == '>')) break;
                            else __scn.SkipAttributeValue();
                        }
                    }
                }

                // From here on the scanner is reading elements, not attributes.
                __scn.__attributeName = null;
                __bScanEndTag = true;
                // A plain '>' means children and a closing tag follow. Any other ending is judged
                // by VerifyEndOfTag, and its result decides whether the body is scanned and what
                // the caller is told.
                if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                else __bScanEndTag = __scn.VerifyEndOfTag();
                // Skipped entirely for a self-closing tag, so a required SHORT-NAME is not
                // demanded there.
                if (__bScanEndTag)
                {
                    __scn.SkipWhiteSpace();
                    // Each slot pushes its expected child name onto __tags at one level deeper,
                    // tests for it, and pops again. So depth is back at this element's level
                    // between slots whether or not the child was present.
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "SHORT-NAME";
                    // 12 = '<' + 10 name characters + 1 for IsNameEnd.
                    __scn.ExpandMin(12);
                    // The only mandatory child. If the first element is anything other than
                    // SHORT-NAME, MissingElement is thrown here.
                    if (IsStartTag(__scn, "SHORT-NAME"))
                    {
                        // Tag: SHORT-NAME
                        __scn.__offset += 11;
                        bool __bEnd;
                        __obj.m_SHORT_NAME = IDENTIFIER.ReadXml(__scn, out __bEnd);
                        // Only a child that was not self-closing has a closing tag to match.
                        if (__bEnd)
                        {
                            // 13 = '</' + 10 name characters + '>'.
                            __scn.ExpandMin(13);
                            // A mismatch is handed to CloseTagError, and the reading below
                            // continues only if that call returns.
                            if (!IsEndTag(__scn, "SHORT-NAME")) __scn.CloseTagError("SHORT-NAME");
                            // Steps over '</SHORT-NAME'; the next character must be '>', otherwise
                            // ExpectedGT is called.
                            __scn.__offset += 12;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    else throw new XmlScanException(Error.MissingElement, "SHORT-NAME", __scn.__position);
                    __scn.__depth = __scn.__depth - 1;
                    // Whitespace between siblings is skipped before the next slot is tested.
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "SHORT-NAME-FRAGMENTS";
                    __scn.ExpandMin(22);
                    // An optional slot. If the element is not there, the offset is unchanged and
                    // the same text is tested against the next slot.
                    if (IsStartTag(__scn, "SHORT-NAME-FRAGMENTS"))
                    {
                        // Tag: SHORT-NAME-FRAGMENTS
                        __scn.__offset += 21;
                        bool __bEnd;
                        __obj.m_SHORT_NAME_FRAGMENTS = ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(23);
                            if (!IsEndTag(__scn, "SHORT-NAME-FRAGMENTS")) __scn.CloseTagError("SHORT-NAME-FRAGMENTS");
                            __scn.__offset += 22;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "LONG-NAME";
                    __scn.ExpandMin(11);
                    if (IsStartTag(__scn, "LONG-NAME"))
                    {
                        // Tag: LONG-NAME
                        __scn.__offset += 10;
                        bool __bEnd;
                        __obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(12);
                            if (!IsEndTag(__scn, "LONG-NAME")) __scn.CloseTagError("LONG-NAME");
                            __scn.__offset += 11;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "DESC";
                    __scn.ExpandMin(6);
                    // DESC, CATEGORY, ADMIN-DATA and the other inherited elements are read the
                    // same way. Only their tag lengths and the ReadXml they call differ.
                    if (IsStartTag(__scn, "DESC"))
                    {
                        // Tag: DESC
                        __scn.__offset += 5;
                        bool __bEnd;
                        __obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(7);
                            if (!IsEndTag(__scn, "DESC")) __scn.CloseTagError("DESC");
                            __scn.__offset += 6;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "CATEGORY";
                    __scn.ExpandMin(10);
                    if (IsStartTag(__scn, "CATEGORY"))
                    {
                        // Tag: CATEGORY
                        __scn.__offset += 9;
                        bool __bEnd;
                        __obj.m_CATEGORY = CATEGORY_STRING.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(11);
                            if (!IsEndTag(__scn, "CATEGORY")) __scn.CloseTagError("CATEGORY");
                            __scn.__offset += 10;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "ADMIN-DATA";
                    __scn.ExpandMin(12);
                    if (IsStartTag(__scn, "ADMIN-DATA"))
                    {
                        // Tag: ADMIN-DATA
                        __scn.__offset += 11;
                        bool __bEnd;
                        // The type is written with its namespace here and for ANNOTATIONS below,
                        // while other child types use their short names.
                        __obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(13);
                            if (!IsEndTag(__scn, "ADMIN-DATA")) __scn.CloseTagError("ADMIN-DATA");
                            __scn.__offset += 12;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "INTRODUCTION";
                    __scn.ExpandMin(14);
                    if (IsStartTag(__scn, "INTRODUCTION"))
                    {
                        // Tag: INTRODUCTION
                        __scn.__offset += 13;
                        bool __bEnd;
                        __obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(15);
                            if (!IsEndTag(__scn, "INTRODUCTION")) __scn.CloseTagError("INTRODUCTION");
                            __scn.__offset += 14;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "ANNOTATIONS";
                    __scn.ExpandMin(13);
                    if (IsStartTag(__scn, "ANNOTATIONS"))
                    {
                        // Tag: ANNOTATIONS
                        __scn.__offset += 12;
                        bool __bEnd;
                        __obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(14);
                            if (!IsEndTag(__scn, "ANNOTATIONS")) __scn.CloseTagError("ANNOTATIONS");
                            __scn.__offset += 13;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "RELATED-TRACE-ITEM-REF";
                    __scn.ExpandMin(24);
                    // 24 = '<' + 22 name characters + 1 for IsNameEnd. The end check below uses
                    // 25.
                    if (IsStartTag(__scn, "RELATED-TRACE-ITEM-REF"))
                    {
                        // Tag: RELATED-TRACE-ITEM-REF
                        __scn.__offset += 23;
                        bool __bEnd;
                        __obj.m_RELATED_TRACE_ITEM_REF = ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(25);
                            if (!IsEndTag(__scn, "RELATED-TRACE-ITEM-REF")) __scn.CloseTagError("RELATED-TRACE-ITEM-REF");
                            __scn.__offset += 24;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "ECUC-VALIDATION-CONDS";
                    __scn.ExpandMin(23);
                    if (IsStartTag(__scn, "ECUC-VALIDATION-CONDS"))
                    {
                        // Tag: ECUC-VALIDATION-CONDS
                        __scn.__offset += 22;
                        bool __bEnd;
                        __obj.m_ECUC_VALIDATION_CONDS = ECUC_FOREIGN_REFERENCE_DEFECUC_VALIDATION_CONDS.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(24);
                            if (!IsEndTag(__scn, "ECUC-VALIDATION-CONDS")) __scn.CloseTagError("ECUC-VALIDATION-CONDS");
                            __scn.__offset += 23;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "ECUC-COND";
                    __scn.ExpandMin(11);
                    if (IsStartTag(__scn, "ECUC-COND"))
                    {
                        // Tag: ECUC-COND
                        __scn.__offset += 10;
                        bool __bEnd;
                        __obj.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(12);
                            if (!IsEndTag(__scn, "ECUC-COND")) __scn.CloseTagError("ECUC-COND");
                            __scn.__offset += 11;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "LOWER-MULTIPLICITY";
                    __scn.ExpandMin(20);
                    // Multiplicity slots come in the order LOWER, UPPER, UPPER-INFINITE. If a
                    // document has UPPER before LOWER, the LOWER slot finds nothing and the
                    // out-of-place element is left unread when this method returns.
                    if (IsStartTag(__scn, "LOWER-MULTIPLICITY"))
                    {
                        // Tag: LOWER-MULTIPLICITY
                        __scn.__offset += 19;
                        bool __bEnd;
                        __obj.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(21);
                            if (!IsEndTag(__scn, "LOWER-MULTIPLICITY")) __scn.CloseTagError("LOWER-MULTIPLICITY");
                            __scn.__offset += 20;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "UPPER-MULTIPLICITY";
                    __scn.ExpandMin(20);
                    // 20 = '<' + 18 + 1. On input <UPPER-MULTIPLICITY-INFINITE> the 18-character
                    // loop matches, and only IsNameEnd at index 19 leaves that element for the
                    // next slot.
                    if (IsStartTag(__scn, "UPPER-MULTIPLICITY"))
                    {
                        // Tag: UPPER-MULTIPLICITY
                        __scn.__offset += 19;
                        bool __bEnd;
                        __obj.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(21);
                            if (!IsEndTag(__scn, "UPPER-MULTIPLICITY")) __scn.CloseTagError("UPPER-MULTIPLICITY");
                            __scn.__offset += 20;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "UPPER-MULTIPLICITY-INFINITE";
                    __scn.ExpandMin(29);
                    // 29 = '<' + 27 + 1. The end check needs 30, and the offset steps 28 past the
                    // start and 29 past the closing name.
                    if (IsStartTag(__scn, "UPPER-MULTIPLICITY-INFINITE"))
                    {
                        // Tag: UPPER-MULTIPLICITY-INFINITE
                        __scn.__offset += 28;
                        bool __bEnd;
                        __obj.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(30);
                            if (!IsEndTag(__scn, "UPPER-MULTIPLICITY-INFINITE")) __scn.CloseTagError("UPPER-MULTIPLICITY-INFINITE");
                            __scn.__offset += 29;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "SCOPE";
                    __scn.ExpandMin(7);
                    // The shortest ECUC-specific tag. 7 = '<' + 5 + 1, and the end check uses 8.
                    if (IsStartTag(__scn, "SCOPE"))
                    {
                        // Tag: SCOPE
                        __scn.__offset += 6;
                        bool __bEnd;
                        __obj.m_SCOPE = ECUC_SCOPE_ENUM.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(8);
                            if (!IsEndTag(__scn, "SCOPE")) __scn.CloseTagError("SCOPE");
                            __scn.__offset += 7;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "CONFIGURATION-CLASS-AFFECTION";
                    __scn.ExpandMin(31);
                    // This tag and IMPLEMENTATION-CONFIG-CLASSES are both 29 characters long, so
                    // both slots use 31 and 32 for their checks.
                    if (IsStartTag(__scn, "CONFIGURATION-CLASS-AFFECTION"))
                    {
                        // Tag: CONFIGURATION-CLASS-AFFECTION
                        __scn.__offset += 30;
                        bool __bEnd;
                        __obj.m_CONFIGURATION_CLASS_AFFECTION = ECUC_CONFIGURATION_CLASS_AFFECTION.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(32);
                            if (!IsEndTag(__scn, "CONFIGURATION-CLASS-AFFECTION")) __scn.CloseTagError("CONFIGURATION-CLASS-AFFECTION");
                            __scn.__offset += 31;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "IMPLEMENTATION-CONFIG-CLASSES";
                    __scn.ExpandMin(31);
                    if (IsStartTag(__scn, "IMPLEMENTATION-CONFIG-CLASSES"))
                    {
                        // Tag: IMPLEMENTATION-CONFIG-CLASSES
                        __scn.__offset += 30;
                        bool __bEnd;
                        __obj.m_IMPLEMENTATION_CONFIG_CLASSES = ECUC_FOREIGN_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(32);
                            if (!IsEndTag(__scn, "IMPLEMENTATION-CONFIG-CLASSES")) __scn.CloseTagError("IMPLEMENTATION-CONFIG-CLASSES");
                            __scn.__offset += 31;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "MULTIPLICITY-CONFIG-CLASSES";
                    __scn.ExpandMin(29);
                    if (IsStartTag(__scn, "MULTIPLICITY-CONFIG-CLASSES"))
                    {
                        // Tag: MULTIPLICITY-CONFIG-CLASSES
                        __scn.__offset += 28;
                        bool __bEnd;
                        __obj.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(30);
                            if (!IsEndTag(__scn, "MULTIPLICITY-CONFIG-CLASSES")) __scn.CloseTagError("MULTIPLICITY-CONFIG-CLASSES");
                            __scn.__offset += 29;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "ORIGIN";
                    __scn.ExpandMin(8);
                    // ORIGIN is read as STRING. A DESTINATION-TYPE element found here does not
                    // match, and it is picked up only at the last slot.
                    if (IsStartTag(__scn, "ORIGIN"))
                    {
                        // Tag: ORIGIN
                        __scn.__offset += 7;
                        bool __bEnd;
                        __obj.m_ORIGIN = STRING.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(9);
                            if (!IsEndTag(__scn, "ORIGIN")) __scn.CloseTagError("ORIGIN");
                            __scn.__offset += 8;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "POST-BUILD-VARIANT-MULTIPLICITY";
                    __scn.ExpandMin(33);
                    if (IsStartTag(__scn, "POST-BUILD-VARIANT-MULTIPLICITY"))
                    {
                        // Tag: POST-BUILD-VARIANT-MULTIPLICITY
                        __scn.__offset += 32;
                        bool __bEnd;
                        // The three BOOLEAN slots follow one another in the order
                        // POST-BUILD-VARIANT-MULTIPLICITY, POST-BUILD-VARIANT-VALUE,
                        // REQUIRES-INDEX, the same order in which WriteXml emits them.
                        __obj.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(34);
                            if (!IsEndTag(__scn, "POST-BUILD-VARIANT-MULTIPLICITY")) __scn.CloseTagError("POST-BUILD-VARIANT-MULTIPLICITY");
                            __scn.__offset += 33;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "POST-BUILD-VARIANT-VALUE";
                    __scn.ExpandMin(26);
                    if (IsStartTag(__scn, "POST-BUILD-VARIANT-VALUE"))
                    {
                        // Tag: POST-BUILD-VARIANT-VALUE
                        __scn.__offset += 25;
                        bool __bEnd;
                        __obj.m_POST_BUILD_VARIANT_VALUE = BOOLEAN.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(27);
                            if (!IsEndTag(__scn, "POST-BUILD-VARIANT-VALUE")) __scn.CloseTagError("POST-BUILD-VARIANT-VALUE");
                            __scn.__offset += 26;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "REQUIRES-INDEX";
                    __scn.ExpandMin(16);
                    if (IsStartTag(__scn, "REQUIRES-INDEX"))
                    {
                        // Tag: REQUIRES-INDEX
                        __scn.__offset += 15;
                        bool __bEnd;
                        __obj.m_REQUIRES_INDEX = BOOLEAN.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(17);
                            if (!IsEndTag(__scn, "REQUIRES-INDEX")) __scn.CloseTagError("REQUIRES-INDEX");
                            __scn.__offset += 16;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "VALUE-CONFIG-CLASSES";
                    __scn.ExpandMin(22);
                    // 22 = '<' + 20 + 1, the same sizes used for SHORT-NAME-FRAGMENTS, which also
                    // has a 20-character name.
                    if (IsStartTag(__scn, "VALUE-CONFIG-CLASSES"))
                    {
                        // Tag: VALUE-CONFIG-CLASSES
                        __scn.__offset += 21;
                        bool __bEnd;
                        __obj.m_VALUE_CONFIG_CLASSES = ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(23);
                            if (!IsEndTag(__scn, "VALUE-CONFIG-CLASSES")) __scn.CloseTagError("VALUE-CONFIG-CLASSES");
                            __scn.__offset += 22;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                    __scn.__depth = __scn.__depth + 1;
                    __scn.__tags[__scn.__depth] = "DESTINATION-TYPE";
                    __scn.ExpandMin(18);
                    // The last slot. Any element still unread after it, such as an unknown or
                    // out-of-order child, is left at the offset for the caller.
                    if (IsStartTag(__scn, "DESTINATION-TYPE"))
                    {
                        // Tag: DESTINATION-TYPE
                        __scn.__offset += 17;
                        bool __bEnd;
                        __obj.m_DESTINATION_TYPE = STRING.ReadXml(__scn, out __bEnd);
                        if (__bEnd)
                        {
                            __scn.ExpandMin(19);
                            if (!IsEndTag(__scn, "DESTINATION-TYPE")) __scn.CloseTagError("DESTINATION-TYPE");
                            __scn.__offset += 18;
                            if (*((char*)__scn.__input + __scn.__offset) == '>') ++__scn.__offset;
                            else __scn.ExpectedGT();
                        }
                    }

                    // Restores depth to this element's level and skips trailing whitespace. The
                    // offset should now be at this element's closing tag, which the caller checks
                    // as the child reads above do.
                    __scn.__depth = __scn.__depth - 1;
                    __scn.SkipWhiteSpace();
                }
                else __scn.SkipWhiteSpace();

                // For a self-closing tag this holds only the attributes. Otherwise it holds every
                // child found at its slot, with the rest left null.
                return __obj;
            }
        }

        #endregion //READ XML
    }
    #region CLASS ECUC_FOREIGN_REFERENCE_DEFCOLLECTION
    #endregion //CLASS ECUC_FOREIGN_REFERENCE_DEFCOLLECTION

}
