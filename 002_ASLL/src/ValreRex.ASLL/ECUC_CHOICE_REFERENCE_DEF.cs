/*
 * Converts one ECUC-CHOICE-REFERENCE-DEF XML element to and from an object that holds eighteen
 * optional child elements, each with a plain property. ToXml and WriteXml write a start tag with
 * optional S, T and UUID attributes, then every non-null child in a fixed order, then a separate
 * end tag. The internal FromXml walks a Native.XmlStreamScanner by raw character offset: first
 * over the attributes, then over the child elements in that same fixed order, handing each child
 * to its type's own FromXml. The write order and the read order must stay identical, because the
 * reader tries each child name only once, in sequence, and never goes back.
 */
using ValreRex.Xml.Dialects.File_ECUC_CHOICE_REFERENCE_DEF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_CHOICE_REFERENCE_DEF : ARIdentifiable
    {
        /// <summary>
        /// Each field backs one optional child element, and null means the element is absent.
        /// WriteXml skips null fields, and FromXml leaves a field null when its element is not
        /// found at the expected position. The types named ECUC_CHOICE_REFERENCE_DEF plus a tag
        /// suffix are written with a tag only. The others are also given a type name.
        /// </summary>
        protected ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected ECUC_CHOICE_REFERENCE_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;
        protected ECUC_CHOICE_REFERENCE_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;
        protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
        /// <summary>
        /// LOWER_MULTIPLICITY, UPPER_MULTIPLICITY and UPPER_MULTIPLICITY_INFINITE are stored and
        /// written independently. Nothing in this class checks that they are consistent with each
        /// other, so any combination that is set is written as it stands.
        /// </summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
        protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
        /// <summary>
        /// ECUC_SCOPE_ENUM has a static FromXml and is null-checked like the other fields. A null
        /// m_SCOPE therefore means no SCOPE element is written, and none was read.
        /// </summary>
        protected ECUC_SCOPE_ENUM m_SCOPE;
        protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;
        protected ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;
        protected ECUC_CHOICE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;
        /// <summary>
        /// ORIGIN and the four flags use the library's STRING and BOOLEAN wrapper types, which are
        /// null-checked and parsed through their own static FromXml. Each can therefore be null for
        /// an absent element, unlike a plain bool.
        /// </summary>
        protected STRING m_ORIGIN;
        protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;
        protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;
        protected BOOLEAN m_REQUIRES_INDEX;
        protected ECUC_CHOICE_REFERENCE_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;
        protected BOOLEAN m_REQUIRES_SYMBOLIC_NAME_VALUE;
        /// <summary>
        /// DESTINATION_REFS is the last child both when writing and when reading. Any element
        /// placed after it in the input is not read by this class.
        /// </summary>
        protected ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS m_DESTINATION_REFS;

        /// <summary>
        /// Every property here only passes its m_ field through, with no validation. Assigning null
        /// removes that element from the next WriteXml output. Assigning an object stores the
        /// reference that was passed in.
        /// </summary>
        public ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public ECUC_CHOICE_REFERENCE_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
        {
            get
            {
                return m_RELATED_TRACE_ITEM_REF;
            }
            set
            {
                m_RELATED_TRACE_ITEM_REF = value;
            }
        }

        public ECUC_CHOICE_REFERENCE_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
        {
            get
            {
                return m_ECUC_VALIDATION_CONDS;
            }
            set
            {
                m_ECUC_VALIDATION_CONDS = value;
            }
        }

        public ECUC_CONDITION_SPECIFICATION ECUC_COND
        {
            get
            {
                return m_ECUC_COND;
            }
            set
            {
                m_ECUC_COND = value;
            }
        }

        public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
        {
            get
            {
                return m_LOWER_MULTIPLICITY;
            }
            set
            {
                m_LOWER_MULTIPLICITY = value;
            }
        }

        public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
        {
            get
            {
                return m_UPPER_MULTIPLICITY;
            }
            set
            {
                m_UPPER_MULTIPLICITY = value;
            }
        }

        /// <summary>
        /// Setting this property does not clear UPPER_MULTIPLICITY. If both are non-null, WriteXml
        /// emits both elements, UPPER-MULTIPLICITY first.
        /// </summary>
        public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
        {
            get
            {
                return m_UPPER_MULTIPLICITY_INFINITE;
            }
            set
            {
                m_UPPER_MULTIPLICITY_INFINITE = value;
            }
        }

        public ECUC_SCOPE_ENUM SCOPE
        {
            get
            {
                return m_SCOPE;
            }
            set
            {
                m_SCOPE = value;
            }
        }

        public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION
        {
            get
            {
                return m_CONFIGURATION_CLASS_AFFECTION;
            }
            set
            {
                m_CONFIGURATION_CLASS_AFFECTION = value;
            }
        }

        public ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
        {
            get
            {
                return m_IMPLEMENTATION_CONFIG_CLASSES;
            }
            set
            {
                m_IMPLEMENTATION_CONFIG_CLASSES = value;
            }
        }

        public ECUC_CHOICE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
        {
            get
            {
                return m_MULTIPLICITY_CONFIG_CLASSES;
            }
            set
            {
                m_MULTIPLICITY_CONFIG_CLASSES = value;
            }
        }

        public STRING ORIGIN
        {
            get
            {
                return m_ORIGIN;
            }
            set
            {
                m_ORIGIN = value;
            }
        }

        public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
        {
            get
            {
                return m_POST_BUILD_VARIANT_MULTIPLICITY;
            }
            set
            {
                m_POST_BUILD_VARIANT_MULTIPLICITY = value;
            }
        }

        public BOOLEAN POST_BUILD_VARIANT_VALUE
        {
            get
            {
                return m_POST_BUILD_VARIANT_VALUE;
            }
            set
            {
                m_POST_BUILD_VARIANT_VALUE = value;
            }
        }

        public BOOLEAN REQUIRES_INDEX
        {
            get
            {
                return m_REQUIRES_INDEX;
            }
            set
            {
                m_REQUIRES_INDEX = value;
            }
        }

        public ECUC_CHOICE_REFERENCE_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
        {
            get
            {
                return m_VALUE_CONFIG_CLASSES;
            }
            set
            {
                m_VALUE_CONFIG_CLASSES = value;
            }
        }

        public BOOLEAN REQUIRES_SYMBOLIC_NAME_VALUE
        {
            get
            {
                return m_REQUIRES_SYMBOLIC_NAME_VALUE;
            }
            set
            {
                m_REQUIRES_SYMBOLIC_NAME_VALUE = value;
            }
        }

        public ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS DESTINATION_REFS
        {
            get
            {
                return m_DESTINATION_REFS;
            }
            set
            {
                m_DESTINATION_REFS = value;
            }
        }

        /// <summary>
        /// Public write entry point. It runs RuntimeGuard.Check, writes the element through
        /// WriteXml, then appends CR LF after the end tag. WriteXml alone stops right after the end
        /// tag, so a caller using it directly gets no trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, the non-null children and the end tag into sbXml. sTag is used as
        /// the element name for both tags. sType is only compared with this class's own type name
        /// to decide whether an xsi:type attribute is written. The element is always closed with a
        /// separate end tag and never self-closed, even when every child is null.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag and its attributes only. Each character of S, T and
            // UUID is counted eight times, and the constant terms add up to 60. Example: sTag
            // "ECUC-CHOICE-REFERENCE-DEF" (25 characters) with S, T and UUID all null gives
            // 5+25+5+5+8+25+12 = 85. A three-character S adds 24, giving 109.
            int n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 25 + 12;
            // The estimate is passed to sbXml.Check before anything is appended. No term in it
            // depends on the children, which are written afterwards by their own ToXml calls.
            sbXml.Check((uint)n);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // Plain string inequality, so the test is ordinal and case-sensitive. An sType of
            // exactly "ECUC-CHOICE-REFERENCE-DEF" gives a bare <TAG>. Any other value, including
            // null, adds xsi:type="ECUC-CHOICE-REFERENCE-DEF" so the reader can tell the concrete
            // type.
            if (sType != "ECUC-CHOICE-REFERENCE-DEF")
                sbXml.Add(" xsi:type=\"ECUC-CHOICE-REFERENCE-DEF\"");
            // The attributes are written in the fixed order S, T, UUID, each only when its field
            // is non-null. Their values go through AddEscaped, while the attribute names and
            // quotes are added as literal text.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEscaped(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(m_T);
                sbXml.Add('"');
            }
            if (m_UUID != null)
            {
                sbXml.Add(" UUID=\"");
                sbXml.AddEscaped(m_UUID);
                sbXml.Add('"');
            }
            // The start tag is closed with '>' and CR LF unconditionally, so the first child, or
            // the end tag when no child is set, starts on a new line.
            sbXml.Add('>', '\r', '\n');
            // FromXml throws AT_LEAST_N_ELEMENTS when SHORT-NAME is missing. For the output to be
            // readable by FromXml, m_SHORT_NAME must therefore be set, even though this writer
            // simply skips it when it is null.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Wrapper children such as SHORT-NAME-FRAGMENTS get only the tag. The other children
            // also receive a type-name string as their second argument, which in this class's own
            // WriteXml is what decides whether xsi:type is written.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
            // Unlike the shared schema types used for the other children, RELATED-TRACE-ITEM-REF
            // receives the compound name ECUC-CHOICE-REFERENCE-DEFRELATED-TRACE-ITEM-REF as its
            // type argument.
            if (m_RELATED_TRACE_ITEM_REF != null)
            {
                m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-CHOICE-REFERENCE-DEFRELATED-TRACE-ITEM-REF");
            }
            if (m_ECUC_VALIDATION_CONDS != null)
            {
                m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
            }
            if (m_ECUC_COND != null)
            {
                m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
            }
            // Both multiplicity children use POSITIVE_INTEGER_VALUE_VARIATION_POINT and differ
            // only in their tag. Swapping these two calls would swap the lower and upper values in
            // the output without any error.
            if (m_LOWER_MULTIPLICITY != null)
            {
                m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_UPPER_MULTIPLICITY != null)
            {
                m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_UPPER_MULTIPLICITY_INFINITE != null)
            {
                m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
            }
            if (m_SCOPE != null)
            {
                m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
            }
            if (m_CONFIGURATION_CLASS_AFFECTION != null)
            {
                m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
            }
            if (m_IMPLEMENTATION_CONFIG_CLASSES != null)
            {
                m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
            }
            if (m_MULTIPLICITY_CONFIG_CLASSES != null)
            {
                m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
            }
            // ORIGIN and the four BOOLEAN flags pass the plain type names "STRING" and "BOOLEAN".
            // The three *-CONFIG-CLASSES wrappers are split around them so that the order matches
            // FromXml exactly.
            if (m_ORIGIN != null)
            {
                m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
            }
            if (m_POST_BUILD_VARIANT_MULTIPLICITY != null)
            {
                m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
            }
            if (m_POST_BUILD_VARIANT_VALUE != null)
            {
                m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
            }
            if (m_REQUIRES_INDEX != null)
            {
                m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
            }
            if (m_VALUE_CONFIG_CLASSES != null)
            {
                m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
            }
            if (m_REQUIRES_SYMBOLIC_NAME_VALUE != null)
            {
                m_REQUIRES_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "REQUIRES-SYMBOLIC-NAME-VALUE", "BOOLEAN");
            }
            // DESTINATION-REFS is written last, directly before the end tag, which matches its
            // position as the final child probed by FromXml.
            if (m_DESTINATION_REFS != null)
            {
                m_DESTINATION_REFS.ToXml(sbXml, "DESTINATION-REFS");
            }
            // The end tag uses the same sTag as the start tag, so the caller's element name
            // appears on both sides.
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Parses a whole XML string whose root element is ECUC-CHOICE-REFERENCE-DEF. The scanner
        /// is built over sXml with that tag name and false, and the using block disposes it whether
        /// parsing returns or throws. The end-tag flag from the inner FromXml is discarded, so this
        /// overload never matches a closing tag itself.
        /// </summary>
        public static ECUC_CHOICE_REFERENCE_DEF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (var parser = new global::Native.XmlStreamScanner(sXml, "ECUC-CHOICE-REFERENCE-DEF", false))
                return FromXml(parser, out bool bDummy);
        }

        /// <summary>
        /// Returns the UTF-16 character at character position index by adding index*2 bytes to
        /// s.cp; for example, index 3 reads bytes 6 and 7 past s.cp. It does no range check of its
        /// own, so the parsing code calls s.Check for the span it is about to inspect before
        /// reading.
        /// </summary>
        private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint index)
        {
            // Multiplying by 2ul widens index to ulong first, so an index of 2^31 or more does not
            // wrap around when doubled.
            return *(char*)((byte*)s.cp + index * 2ul);
        }

        /// <summary>
        /// Compares text with the buffer from index onward, one character at a time, with exact
        /// case-sensitive equality, and returns false at the first mismatch. An empty text returns
        /// true without reading. It reads text.Length characters unchecked, so MatchAt(s, s.offset,
        /// "UUID=") depends on the Check(5) made before it.
        /// </summary>
        private static bool MatchAt(global::Native.XmlStreamScanner s, uint index, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(s, index + (uint)i) != text[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads one element whose '&lt;' and tag name the caller has already consumed, so s.offset
        /// starts at the attribute list. The child blocks below position their own children the
        /// same way. It returns the filled object and sets bScanEndTag to tell the caller whether
        /// it must still match the closing tag, because this method never consumes its own end tag.
        /// </summary>
        internal static unsafe ECUC_CHOICE_REFERENCE_DEF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Every field not found in the input stays null on the returned object.
            ECUC_CHOICE_REFERENCE_DEF obj = new ECUC_CHOICE_REFERENCE_DEF();
            // One flag per attribute, used only to detect a second occurrence of the same
            // attribute.
            bool bS = false, bT = false, bUUID = false;

            // Attribute loop. Each pass skips whitespace, then tries "S=", "T=" and "UUID=" at the
            // current offset. A match reads the value and starts the next pass. '>' or '/>' ends
            // the loop, and anything else goes to s.SkipParserChoice before the loop runs again.
            do
            {
                s.SkipWhitespace();
                // Five characters cover the longest prefix tested in this pass, "UUID=", and the
                // two-character look at '/>' further down.
                s.Check(5);
                // spTag is set to the attribute being tried before each comparison, so it names
                // that attribute even while the match is still undecided. It is reset to null once
                // the attribute list ends.
                s.spTag = "S";
                // Requiring '=' directly after the name keeps an attribute whose name only starts
                // with S from matching here; it falls through to the later tests instead. The same
                // rule means "S =" with a space is not recognized as S.
                if (MatchAt(s, s.offset, "S="))
                {
                    // Skips the two matched characters, so SCAN_XML_ATTRIBUTE starts right after
                    // the '='.
                    s.offset += 2;
                    // A repeated S attribute throws XmlScanException with ATTRIBUTE_TWICE, even
                    // when both values are the same. T and UUID below follow the same rule.
                    if (bS)
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.ATTRIBUTE_TWICE, "S", s.xml);
                    obj.m_S = s.SCAN_XML_ATTRIBUTE();
                    bS = true;
                    continue;
                }
                s.spTag = "T";
                if (MatchAt(s, s.offset, "T="))
                {
                    s.offset += 2;
                    if (bT)
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.ATTRIBUTE_TWICE, "T", s.xml);
                    obj.m_T = s.SCAN_XML_ATTRIBUTE();
                    bT = true;
                    continue;
                }
                s.spTag = "UUID";
                if (MatchAt(s, s.offset, "UUID="))
                {
                    // "UUID=" is five characters long, hence the advance by 5 rather than 2.
                    s.offset += 5;
                    if (bUUID)
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.ATTRIBUTE_TWICE, "UUID", s.xml);
                    obj.m_UUID = s.SCAN_XML_ATTRIBUTE();
                    bUUID = true;
                    continue;
                }
                // '>' ends a start tag that has content, and '/>' ends an empty element. Neither
                // is consumed inside the loop; the code after the loop decides which one it is.
                if (CharAt(s, s.offset) == '>' || (CharAt(s, s.offset) == '/' && CharAt(s, s.offset + 1) == '>'))
                    break;
                // Any other text, such as an xsi:type or xmlns attribute, is not stored. It is
                // passed to s.SkipParserChoice, and the loop then tries the three attribute names
                // again at the new offset.
                s.SkipParserChoice();

            } while (true);

            // bScanEndTag starts as true and changes only on the '/>' path, where it takes the
            // result of s.SkipSmallBrace.
            s.spTag = null; bScanEndTag = true;
            // A plain '>' is consumed here and always leads into the child probes, with
            // bScanEndTag left true.
            if (CharAt(s, s.offset) == '>')
                s.offset++;
            else
                bScanEndTag = s.SkipSmallBrace();
            // Children are probed only when bScanEndTag is true. Otherwise the object returns with
            // at most S, T and UUID filled in.
            if (bScanEndTag)
            {
                // Each child follows one pattern: skip whitespace, raise currentLevel and record
                // the expected tag in tagArray, then check capacity and probe for "<NAME". For
                // SHORT-NAME (10 characters) that is Check(12), then an advance of 11 past
                // "<SHORT-NAME" on a match.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "SHORT-NAME";
                s.Check("SHORT-NAME".Length + 2);
                // MatchAt alone would also accept the start of "<SHORT-NAME-FRAGMENTS". The
                // IsTagEndAt test at position 11, just after the name, is what must tell them
                // apart. SHORT-NAME is the only child whose absence throws AT_LEAST_N_ELEMENTS.
                if (MatchAt(s, s.offset, "<SHORT-NAME") && s.IsTagEndAt((uint)"SHORT-NAME".Length + 1))
                {
                    s.offset += (uint)"SHORT-NAME".Length + 1;
                    bool bDummy;
                    // The child's FromXml reads its own attributes and content. Through bDummy it
                    // reports whether this method still has to match </SHORT-NAME, exactly as this
                    // method's bScanEndTag does for its caller.
                    obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        // Closing-tag match for a 10-character name: Check(13), compare the 12
                        // characters of "</SHORT-NAME", advance 12, then consume '>'. If any other
                        // character follows, such as whitespace before '>', it is handed to
                        // s.SkipToClosingBrace.
                        s.Check("SHORT-NAME".Length + 3);
                        if (!MatchAt(s, s.offset, "</SHORT-NAME"))
                            s.ScanEndTagError("SHORT-NAME");
                        s.offset += (uint)"SHORT-NAME".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                else
                    throw new ValreRex.Xml.Helper.XmlScanException(Error.AT_LEAST_N_ELEMENTS, "SHORT-NAME", s.xml);
                // currentLevel is lowered again after each probe, so every child attempt starts
                // from the same level whether or not its element was present.
                s.currentLevel--;
                // From here on every child is optional. If its tag is not at the offset, the field
                // stays null and the next name is tried at the same position after whitespace.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "SHORT-NAME-FRAGMENTS";
                s.Check("SHORT-NAME-FRAGMENTS".Length + 2);
                if (MatchAt(s, s.offset, "<SHORT-NAME-FRAGMENTS") && s.IsTagEndAt((uint)"SHORT-NAME-FRAGMENTS".Length + 1))
                {
                    s.offset += (uint)"SHORT-NAME-FRAGMENTS".Length + 1;
                    bool bDummy;
                    obj.m_SHORT_NAME_FRAGMENTS = ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("SHORT-NAME-FRAGMENTS".Length + 3);
                        if (!MatchAt(s, s.offset, "</SHORT-NAME-FRAGMENTS"))
                            s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
                        s.offset += (uint)"SHORT-NAME-FRAGMENTS".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // Each name is tried once, in this order only. For example, if LONG-NAME comes
                // before SHORT-NAME-FRAGMENTS in the input, LONG-NAME is read, but
                // SHORT-NAME-FRAGMENTS is then never matched by a later probe and stays unread.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "LONG-NAME";
                s.Check("LONG-NAME".Length + 2);
                if (MatchAt(s, s.offset, "<LONG-NAME") && s.IsTagEndAt((uint)"LONG-NAME".Length + 1))
                {
                    s.offset += (uint)"LONG-NAME".Length + 1;
                    bool bDummy;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("LONG-NAME".Length + 3);
                        if (!MatchAt(s, s.offset, "</LONG-NAME"))
                            s.ScanEndTagError("LONG-NAME");
                        s.offset += (uint)"LONG-NAME".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // For the four-character DESC, the checks are Check(6) before the start probe and
                // Check(7) before the end-tag probe. The offsets advance by 5 and 6.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "DESC";
                s.Check("DESC".Length + 2);
                if (MatchAt(s, s.offset, "<DESC") && s.IsTagEndAt((uint)"DESC".Length + 1))
                {
                    s.offset += (uint)"DESC".Length + 1;
                    bool bDummy;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("DESC".Length + 3);
                        if (!MatchAt(s, s.offset, "</DESC"))
                            s.ScanEndTagError("DESC");
                        s.offset += (uint)"DESC".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "CATEGORY";
                s.Check("CATEGORY".Length + 2);
                if (MatchAt(s, s.offset, "<CATEGORY") && s.IsTagEndAt((uint)"CATEGORY".Length + 1))
                {
                    s.offset += (uint)"CATEGORY".Length + 1;
                    bool bDummy;
                    obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("CATEGORY".Length + 3);
                        if (!MatchAt(s, s.offset, "</CATEGORY"))
                            s.ScanEndTagError("CATEGORY");
                        s.offset += (uint)"CATEGORY".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "ADMIN-DATA";
                s.Check("ADMIN-DATA".Length + 2);
                if (MatchAt(s, s.offset, "<ADMIN-DATA") && s.IsTagEndAt((uint)"ADMIN-DATA".Length + 1))
                {
                    s.offset += (uint)"ADMIN-DATA".Length + 1;
                    bool bDummy;
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("ADMIN-DATA".Length + 3);
                        if (!MatchAt(s, s.offset, "</ADMIN-DATA"))
                            s.ScanEndTagError("ADMIN-DATA");
                        s.offset += (uint)"ADMIN-DATA".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "INTRODUCTION";
                s.Check("INTRODUCTION".Length + 2);
                if (MatchAt(s, s.offset, "<INTRODUCTION") && s.IsTagEndAt((uint)"INTRODUCTION".Length + 1))
                {
                    s.offset += (uint)"INTRODUCTION".Length + 1;
                    bool bDummy;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("INTRODUCTION".Length + 3);
                        if (!MatchAt(s, s.offset, "</INTRODUCTION"))
                            s.ScanEndTagError("INTRODUCTION");
                        s.offset += (uint)"INTRODUCTION".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "ANNOTATIONS";
                s.Check("ANNOTATIONS".Length + 2);
                if (MatchAt(s, s.offset, "<ANNOTATIONS") && s.IsTagEndAt((uint)"ANNOTATIONS".Length + 1))
                {
                    s.offset += (uint)"ANNOTATIONS".Length + 1;
                    bool bDummy;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("ANNOTATIONS".Length + 3);
                        if (!MatchAt(s, s.offset, "</ANNOTATIONS"))
                            s.ScanEndTagError("ANNOTATIONS");
                        s.offset += (uint)"ANNOTATIONS".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // This is the same element that WriteXml emits with the compound type name.
                // Reading it needs only the tag name, and
                // ECUC_CHOICE_REFERENCE_DEFRELATED_TRACE_ITEM_REF.FromXml does the rest.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "RELATED-TRACE-ITEM-REF";
                s.Check("RELATED-TRACE-ITEM-REF".Length + 2);
                if (MatchAt(s, s.offset, "<RELATED-TRACE-ITEM-REF") && s.IsTagEndAt((uint)"RELATED-TRACE-ITEM-REF".Length + 1))
                {
                    s.offset += (uint)"RELATED-TRACE-ITEM-REF".Length + 1;
                    bool bDummy;
                    obj.m_RELATED_TRACE_ITEM_REF = ECUC_CHOICE_REFERENCE_DEFRELATED_TRACE_ITEM_REF.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("RELATED-TRACE-ITEM-REF".Length + 3);
                        if (!MatchAt(s, s.offset, "</RELATED-TRACE-ITEM-REF"))
                            s.ScanEndTagError("RELATED-TRACE-ITEM-REF");
                        s.offset += (uint)"RELATED-TRACE-ITEM-REF".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // ECUC-VALIDATION-CONDS and ECUC-COND share only the prefix "ECUC-". MatchAt on
                // either full name already fails on the other, before IsTagEndAt is tested.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "ECUC-VALIDATION-CONDS";
                s.Check("ECUC-VALIDATION-CONDS".Length + 2);
                if (MatchAt(s, s.offset, "<ECUC-VALIDATION-CONDS") && s.IsTagEndAt((uint)"ECUC-VALIDATION-CONDS".Length + 1))
                {
                    s.offset += (uint)"ECUC-VALIDATION-CONDS".Length + 1;
                    bool bDummy;
                    obj.m_ECUC_VALIDATION_CONDS = ECUC_CHOICE_REFERENCE_DEFECUC_VALIDATION_CONDS.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("ECUC-VALIDATION-CONDS".Length + 3);
                        if (!MatchAt(s, s.offset, "</ECUC-VALIDATION-CONDS"))
                            s.ScanEndTagError("ECUC-VALIDATION-CONDS");
                        s.offset += (uint)"ECUC-VALIDATION-CONDS".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "ECUC-COND";
                s.Check("ECUC-COND".Length + 2);
                if (MatchAt(s, s.offset, "<ECUC-COND") && s.IsTagEndAt((uint)"ECUC-COND".Length + 1))
                {
                    s.offset += (uint)"ECUC-COND".Length + 1;
                    bool bDummy;
                    obj.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("ECUC-COND".Length + 3);
                        if (!MatchAt(s, s.offset, "</ECUC-COND"))
                            s.ScanEndTagError("ECUC-COND");
                        s.offset += (uint)"ECUC-COND".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // Both multiplicity children are parsed by
                // POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml. Which field receives the value
                // depends only on which tag matched at this position.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "LOWER-MULTIPLICITY";
                s.Check("LOWER-MULTIPLICITY".Length + 2);
                if (MatchAt(s, s.offset, "<LOWER-MULTIPLICITY") && s.IsTagEndAt((uint)"LOWER-MULTIPLICITY".Length + 1))
                {
                    s.offset += (uint)"LOWER-MULTIPLICITY".Length + 1;
                    bool bDummy;
                    obj.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("LOWER-MULTIPLICITY".Length + 3);
                        if (!MatchAt(s, s.offset, "</LOWER-MULTIPLICITY"))
                            s.ScanEndTagError("LOWER-MULTIPLICITY");
                        s.offset += (uint)"LOWER-MULTIPLICITY".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // "UPPER-MULTIPLICITY" (18 characters) is a prefix of
                // "UPPER-MULTIPLICITY-INFINITE". When only the INFINITE element is present,
                // MatchAt succeeds, and IsTagEndAt(19) finds '-' rather than the end of a name.
                // That rejection leaves the element for the next probe.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "UPPER-MULTIPLICITY";
                s.Check("UPPER-MULTIPLICITY".Length + 2);
                if (MatchAt(s, s.offset, "<UPPER-MULTIPLICITY") && s.IsTagEndAt((uint)"UPPER-MULTIPLICITY".Length + 1))
                {
                    s.offset += (uint)"UPPER-MULTIPLICITY".Length + 1;
                    bool bDummy;
                    obj.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("UPPER-MULTIPLICITY".Length + 3);
                        if (!MatchAt(s, s.offset, "</UPPER-MULTIPLICITY"))
                            s.ScanEndTagError("UPPER-MULTIPLICITY");
                        s.offset += (uint)"UPPER-MULTIPLICITY".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // Reached with s.offset unchanged when the previous probe rejected this longer
                // name, so the element is matched here. Its checks are Check(29) and Check(30).
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "UPPER-MULTIPLICITY-INFINITE";
                s.Check("UPPER-MULTIPLICITY-INFINITE".Length + 2);
                if (MatchAt(s, s.offset, "<UPPER-MULTIPLICITY-INFINITE") && s.IsTagEndAt((uint)"UPPER-MULTIPLICITY-INFINITE".Length + 1))
                {
                    s.offset += (uint)"UPPER-MULTIPLICITY-INFINITE".Length + 1;
                    bool bDummy;
                    obj.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("UPPER-MULTIPLICITY-INFINITE".Length + 3);
                        if (!MatchAt(s, s.offset, "</UPPER-MULTIPLICITY-INFINITE"))
                            s.ScanEndTagError("UPPER-MULTIPLICITY-INFINITE");
                        s.offset += (uint)"UPPER-MULTIPLICITY-INFINITE".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // Check(7) covers '<', the five letters of SCOPE and the one character that
                // IsTagEndAt examines.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "SCOPE";
                s.Check("SCOPE".Length + 2);
                if (MatchAt(s, s.offset, "<SCOPE") && s.IsTagEndAt((uint)"SCOPE".Length + 1))
                {
                    s.offset += (uint)"SCOPE".Length + 1;
                    bool bDummy;
                    obj.m_SCOPE = ECUC_SCOPE_ENUM.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("SCOPE".Length + 3);
                        if (!MatchAt(s, s.offset, "</SCOPE"))
                            s.ScanEndTagError("SCOPE");
                        s.offset += (uint)"SCOPE".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "CONFIGURATION-CLASS-AFFECTION";
                s.Check("CONFIGURATION-CLASS-AFFECTION".Length + 2);
                if (MatchAt(s, s.offset, "<CONFIGURATION-CLASS-AFFECTION") && s.IsTagEndAt((uint)"CONFIGURATION-CLASS-AFFECTION".Length + 1))
                {
                    s.offset += (uint)"CONFIGURATION-CLASS-AFFECTION".Length + 1;
                    bool bDummy;
                    obj.m_CONFIGURATION_CLASS_AFFECTION = ECUC_CONFIGURATION_CLASS_AFFECTION.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("CONFIGURATION-CLASS-AFFECTION".Length + 3);
                        if (!MatchAt(s, s.offset, "</CONFIGURATION-CLASS-AFFECTION"))
                            s.ScanEndTagError("CONFIGURATION-CLASS-AFFECTION");
                        s.offset += (uint)"CONFIGURATION-CLASS-AFFECTION".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // The three *-CONFIG-CLASSES wrappers are not adjacent: IMPLEMENTATION and
                // MULTIPLICITY come here, and VALUE-CONFIG-CLASSES comes only after
                // REQUIRES-INDEX, matching WriteXml.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "IMPLEMENTATION-CONFIG-CLASSES";
                s.Check("IMPLEMENTATION-CONFIG-CLASSES".Length + 2);
                if (MatchAt(s, s.offset, "<IMPLEMENTATION-CONFIG-CLASSES") && s.IsTagEndAt((uint)"IMPLEMENTATION-CONFIG-CLASSES".Length + 1))
                {
                    s.offset += (uint)"IMPLEMENTATION-CONFIG-CLASSES".Length + 1;
                    bool bDummy;
                    obj.m_IMPLEMENTATION_CONFIG_CLASSES = ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("IMPLEMENTATION-CONFIG-CLASSES".Length + 3);
                        if (!MatchAt(s, s.offset, "</IMPLEMENTATION-CONFIG-CLASSES"))
                            s.ScanEndTagError("IMPLEMENTATION-CONFIG-CLASSES");
                        s.offset += (uint)"IMPLEMENTATION-CONFIG-CLASSES".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "MULTIPLICITY-CONFIG-CLASSES";
                s.Check("MULTIPLICITY-CONFIG-CLASSES".Length + 2);
                if (MatchAt(s, s.offset, "<MULTIPLICITY-CONFIG-CLASSES") && s.IsTagEndAt((uint)"MULTIPLICITY-CONFIG-CLASSES".Length + 1))
                {
                    s.offset += (uint)"MULTIPLICITY-CONFIG-CLASSES".Length + 1;
                    bool bDummy;
                    obj.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_CHOICE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("MULTIPLICITY-CONFIG-CLASSES".Length + 3);
                        if (!MatchAt(s, s.offset, "</MULTIPLICITY-CONFIG-CLASSES"))
                            s.ScanEndTagError("MULTIPLICITY-CONFIG-CLASSES");
                        s.offset += (uint)"MULTIPLICITY-CONFIG-CLASSES".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // ORIGIN is parsed as the STRING wrapper type, so an empty <ORIGIN></ORIGIN> still
                // produces a non-null field, whatever STRING.FromXml stores for it.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "ORIGIN";
                s.Check("ORIGIN".Length + 2);
                if (MatchAt(s, s.offset, "<ORIGIN") && s.IsTagEndAt((uint)"ORIGIN".Length + 1))
                {
                    s.offset += (uint)"ORIGIN".Length + 1;
                    bool bDummy;
                    obj.m_ORIGIN = STRING.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("ORIGIN".Length + 3);
                        if (!MatchAt(s, s.offset, "</ORIGIN"))
                            s.ScanEndTagError("ORIGIN");
                        s.offset += (uint)"ORIGIN".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // POST-BUILD-VARIANT-MULTIPLICITY and POST-BUILD-VARIANT-VALUE share the prefix
                // "POST-BUILD-VARIANT-". They first differ at M versus V, so MatchAt with either
                // full name fails on the other.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "POST-BUILD-VARIANT-MULTIPLICITY";
                s.Check("POST-BUILD-VARIANT-MULTIPLICITY".Length + 2);
                if (MatchAt(s, s.offset, "<POST-BUILD-VARIANT-MULTIPLICITY") && s.IsTagEndAt((uint)"POST-BUILD-VARIANT-MULTIPLICITY".Length + 1))
                {
                    s.offset += (uint)"POST-BUILD-VARIANT-MULTIPLICITY".Length + 1;
                    bool bDummy;
                    obj.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("POST-BUILD-VARIANT-MULTIPLICITY".Length + 3);
                        if (!MatchAt(s, s.offset, "</POST-BUILD-VARIANT-MULTIPLICITY"))
                            s.ScanEndTagError("POST-BUILD-VARIANT-MULTIPLICITY");
                        s.offset += (uint)"POST-BUILD-VARIANT-MULTIPLICITY".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "POST-BUILD-VARIANT-VALUE";
                s.Check("POST-BUILD-VARIANT-VALUE".Length + 2);
                if (MatchAt(s, s.offset, "<POST-BUILD-VARIANT-VALUE") && s.IsTagEndAt((uint)"POST-BUILD-VARIANT-VALUE".Length + 1))
                {
                    s.offset += (uint)"POST-BUILD-VARIANT-VALUE".Length + 1;
                    bool bDummy;
                    obj.m_POST_BUILD_VARIANT_VALUE = BOOLEAN.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("POST-BUILD-VARIANT-VALUE".Length + 3);
                        if (!MatchAt(s, s.offset, "</POST-BUILD-VARIANT-VALUE"))
                            s.ScanEndTagError("POST-BUILD-VARIANT-VALUE");
                        s.offset += (uint)"POST-BUILD-VARIANT-VALUE".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // REQUIRES-INDEX and the other BOOLEAN flags each keep their own wrapper object,
                // and their values are parsed inside BOOLEAN.FromXml.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "REQUIRES-INDEX";
                s.Check("REQUIRES-INDEX".Length + 2);
                if (MatchAt(s, s.offset, "<REQUIRES-INDEX") && s.IsTagEndAt((uint)"REQUIRES-INDEX".Length + 1))
                {
                    s.offset += (uint)"REQUIRES-INDEX".Length + 1;
                    bool bDummy;
                    obj.m_REQUIRES_INDEX = BOOLEAN.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("REQUIRES-INDEX".Length + 3);
                        if (!MatchAt(s, s.offset, "</REQUIRES-INDEX"))
                            s.ScanEndTagError("REQUIRES-INDEX");
                        s.offset += (uint)"REQUIRES-INDEX".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "VALUE-CONFIG-CLASSES";
                s.Check("VALUE-CONFIG-CLASSES".Length + 2);
                if (MatchAt(s, s.offset, "<VALUE-CONFIG-CLASSES") && s.IsTagEndAt((uint)"VALUE-CONFIG-CLASSES".Length + 1))
                {
                    s.offset += (uint)"VALUE-CONFIG-CLASSES".Length + 1;
                    bool bDummy;
                    obj.m_VALUE_CONFIG_CLASSES = ECUC_CHOICE_REFERENCE_DEFVALUE_CONFIG_CLASSES.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("VALUE-CONFIG-CLASSES".Length + 3);
                        if (!MatchAt(s, s.offset, "</VALUE-CONFIG-CLASSES"))
                            s.ScanEndTagError("VALUE-CONFIG-CLASSES");
                        s.offset += (uint)"VALUE-CONFIG-CLASSES".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // The last flag before DESTINATION-REFS. A flag that appears after
                // DESTINATION-REFS in the input is not read, because this probe has already run.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "REQUIRES-SYMBOLIC-NAME-VALUE";
                s.Check("REQUIRES-SYMBOLIC-NAME-VALUE".Length + 2);
                if (MatchAt(s, s.offset, "<REQUIRES-SYMBOLIC-NAME-VALUE") && s.IsTagEndAt((uint)"REQUIRES-SYMBOLIC-NAME-VALUE".Length + 1))
                {
                    s.offset += (uint)"REQUIRES-SYMBOLIC-NAME-VALUE".Length + 1;
                    bool bDummy;
                    obj.m_REQUIRES_SYMBOLIC_NAME_VALUE = BOOLEAN.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("REQUIRES-SYMBOLIC-NAME-VALUE".Length + 3);
                        if (!MatchAt(s, s.offset, "</REQUIRES-SYMBOLIC-NAME-VALUE"))
                            s.ScanEndTagError("REQUIRES-SYMBOLIC-NAME-VALUE");
                        s.offset += (uint)"REQUIRES-SYMBOLIC-NAME-VALUE".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // Final child probe. After it, no further name is tried, so any remaining child,
                // known or not, stays at s.offset for the caller.
                s.SkipWhitespace(); s.currentLevel++; s.tagArray[s.currentLevel] = "DESTINATION-REFS";
                s.Check("DESTINATION-REFS".Length + 2);
                if (MatchAt(s, s.offset, "<DESTINATION-REFS") && s.IsTagEndAt((uint)"DESTINATION-REFS".Length + 1))
                {
                    s.offset += (uint)"DESTINATION-REFS".Length + 1;
                    bool bDummy;
                    obj.m_DESTINATION_REFS = ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS.FromXml(s, out bDummy);
                    if (bDummy)
                    {
                        s.Check("DESTINATION-REFS".Length + 3);
                        if (!MatchAt(s, s.offset, "</DESTINATION-REFS"))
                            s.ScanEndTagError("DESTINATION-REFS");
                        s.offset += (uint)"DESTINATION-REFS".Length + 2; if (CharAt(s, s.offset) != '>')
                            s.SkipToClosingBrace();
                        else
                            s.offset++;
                    }
                }
                s.currentLevel--;
                // Whitespace is skipped so that the offset rests on whatever follows the children,
                // normally the end tag. The caller matches that end tag because bScanEndTag is
                // true on this path.
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // On the self-closing path only whitespace was skipped. In both paths bScanEndTag
            // already holds the value that the caller needs.
            return obj;
        }
    }
}
