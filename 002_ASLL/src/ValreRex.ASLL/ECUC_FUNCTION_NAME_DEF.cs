/*
 * Maps one ECUC-FUNCTION-NAME-DEF XML element to an object of optional child values and back
 * again. WriteElement writes the start tag with its S, T and UUID attributes, then every non-null
 * child in a fixed order, then an explicit end tag. Read takes the attributes in any order,
 * rejecting a repeated S, T or UUID, and then reads the children in that same fixed order.
 * ReadElement and IsAt work directly on the shared scanner state: Position, Depth, ElementPath and
 * the buffer. ToXml and FromXml are the public entry points, and each calls
 * ModelRuntime.EnsureInitialized before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FUNCTION_NAME_DEF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_FUNCTION_NAME_DEF : ARIdentifiable
    {
        /// <summary>
        /// Shape of the static Read methods of the child types. The out flag reports whether the
        /// child's content still needs a closing tag; when it is false, ReadElement does not look
        /// for one.
        /// </summary>
        private delegate T ElementReader<T>(XmlScanner s, out bool bScanEndTag);

        /// <summary>
        /// Every child field is optional. A null field is left out by WriteElement, and Read leaves
        /// it null when that element is not found at its expected position.
        /// </summary>
        protected ECUC_FUNCTION_NAME_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected ECUC_FUNCTION_NAME_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;
        protected ECUC_FUNCTION_NAME_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;
        protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
        protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
        protected ECUC_SCOPE_ENUM m_SCOPE;
        protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;
        protected ECUC_FUNCTION_NAME_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;
        protected ECUC_FUNCTION_NAME_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;
        protected STRING m_ORIGIN;
        protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;
        protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;
        protected BOOLEAN m_REQUIRES_INDEX;
        protected ECUC_FUNCTION_NAME_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;
        protected ECUC_DERIVATION_SPECIFICATION m_DERIVATION;
        protected BOOLEAN m_SYMBOLIC_NAME_VALUE;
        protected BOOLEAN m_WITH_AUTO;
        protected ECUC_FUNCTION_NAME_DEFECUC_FUNCTION_NAME_DEF_VARIANTS m_ECUC_FUNCTION_NAME_DEF_VARIANTS;

        /// <summary>
        /// All properties store and return the reference as given, with no validation. Setting one
        /// to null removes that element from the next serialization.
        /// </summary>
        public ECUC_FUNCTION_NAME_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public ECUC_FUNCTION_NAME_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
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

        public ECUC_FUNCTION_NAME_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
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

        public ECUC_FUNCTION_NAME_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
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

        public ECUC_FUNCTION_NAME_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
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

        public ECUC_FUNCTION_NAME_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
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

        public ECUC_DERIVATION_SPECIFICATION DERIVATION
        {
            get
            {
                return m_DERIVATION;
            }
            set
            {
                m_DERIVATION = value;
            }
        }

        public BOOLEAN SYMBOLIC_NAME_VALUE
        {
            get
            {
                return m_SYMBOLIC_NAME_VALUE;
            }
            set
            {
                m_SYMBOLIC_NAME_VALUE = value;
            }
        }

        public BOOLEAN WITH_AUTO
        {
            get
            {
                return m_WITH_AUTO;
            }
            set
            {
                m_WITH_AUTO = value;
            }
        }

        public ECUC_FUNCTION_NAME_DEFECUC_FUNCTION_NAME_DEF_VARIANTS ECUC_FUNCTION_NAME_DEF_VARIANTS
        {
            get
            {
                return m_ECUC_FUNCTION_NAME_DEF_VARIANTS;
            }
            set
            {
                m_ECUC_FUNCTION_NAME_DEF_VARIANTS = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Initialization must run before writing starts, in the same way FromXml does before
            // parsing.
            ModelRuntime.EnsureInitialized();
            WriteElement(sbXml, sTag, sType);
            // The line break follows the end tag, so the next sibling starts on a new line.
            // WriteElement itself does not add it.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, the children and the end tag, with no trailing
        /// line break. Other element writers can call it directly.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room only for the start tag and its attributes. Each attribute character is
            // budgeted 8 units. The 5, 5 and 8 cover the fixed S, T and UUID wrappers, and 22 + 12
            // = 34 is the length of the xsi:type text. For example, tag "ECUC-FUNCTION-NAME-DEF"
            // (22 characters) with no attributes gives 5+22+5+5+8+22+12 = 79, and an S of 3
            // characters adds 24.
            int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 22 + 12;
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own. When the two names are equal, the attribute is omitted.
            if (sType != "ECUC-FUNCTION-NAME-DEF")
            {
                sbXml.Append(" xsi:type=\"ECUC-FUNCTION-NAME-DEF\"");
            }
            // A null attribute is omitted entirely, while an empty string is still written as
            // S="". The values pass through AppendEscaped, but the attribute names and quotes are
            // written literally.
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
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and never self-closed, even when there are
            // no children, because AppendEndTag is always called.
            sbXml.Append('>', '\r', '\n');
            // The children are written in the same order that Read expects them. Read matches each
            // tag only at its own slot, so reordering these blocks would make the output
            // unreadable by Read.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // Child types whose names carry this class's prefix receive only the tag name. The
                // other children also receive their expected type name.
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
            if (m_RELATED_TRACE_ITEM_REF != null)
            {
                m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-FUNCTION-NAME-DEFRELATED-TRACE-ITEM-REF");
            }
            if (m_ECUC_VALIDATION_CONDS != null)
            {
                m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
            }
            if (m_ECUC_COND != null)
            {
                m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
            }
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
            if (m_DERIVATION != null)
            {
                m_DERIVATION.ToXml(sbXml, "DERIVATION", "ECUC-DERIVATION-SPECIFICATION");
            }
            if (m_SYMBOLIC_NAME_VALUE != null)
            {
                m_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "SYMBOLIC-NAME-VALUE", "BOOLEAN");
            }
            if (m_WITH_AUTO != null)
            {
                m_WITH_AUTO.ToXml(sbXml, "WITH-AUTO", "BOOLEAN");
            }
            if (m_ECUC_FUNCTION_NAME_DEF_VARIANTS != null)
            {
                m_ECUC_FUNCTION_NAME_DEF_VARIANTS.ToXml(sbXml, "ECUC-FUNCTION-NAME-DEF-VARIANTS");
            }
            // The end tag is written unconditionally, to pair with the start tag opened above.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root is ECUC-FUNCTION-NAME-DEF. The scanner is disposed
        /// when parsing ends, including when an exception is thrown.
        /// </summary>
        public static ECUC_FUNCTION_NAME_DEF FromXml(string sXml)
        {
            ModelRuntime.EnsureInitialized();
            using (XmlScanner s = new XmlScanner(sXml, "ECUC-FUNCTION-NAME-DEF", false))
            {
                bool bScanEndTag;
                // Read starts at the attribute list. The returned end-tag flag is discarded, so
                // this method does not check the root's closing tag.
                return Read(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Runs in two phases: first the attributes up to '&gt;' or '/&gt;', then, only if the
        /// start tag left content open, the child elements in the fixed order. The caller must have
        /// positioned the scanner just after the tag name.
        /// </summary>
        internal static ECUC_FUNCTION_NAME_DEF Read(XmlScanner s, out bool bScanEndTag)
        {
            ECUC_FUNCTION_NAME_DEF value = new ECUC_FUNCTION_NAME_DEF();
            // These flags track which attributes have been seen, so that a second occurrence of S,
            // T or UUID is rejected.
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            while (true)
            {
                s.SkipWhitespace();
                // Five characters cover the longest probe, "UUID=". IsAt depends on this
                // reservation.
                s.EnsureCapacity(5);
                // The scanner records the attribute being examined before each probe. It is reset
                // to null once the attribute list ends.
                s.CurrentAttribute = "S";
                // The name must be followed directly by '='. For example, ` S="x"` matches here
                // and Position moves 2 to the opening quote. `S = "x"` or `SX="x"` does not match
                // and falls through to SkipAttribute.
                if (IsAt(s, "S="))
                {
                    s.Position += 2u;
                    if (hasS)
                    {
                        // A duplicate attribute fails with E0029, naming the attribute and
                        // reporting the scanner location.
                        throw new XmlScanException(Error.E0029, "S", s.Location);
                    }
                    value.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (IsAt(s, "T="))
                    {
                        s.Position += 2u;
                        if (hasT)
                        {
                            throw new XmlScanException(Error.E0029, "T", s.Location);
                        }
                        value.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        if (IsAt(s, "UUID="))
                        {
                            // Skips the 5 characters of "UUID=", leaving the scanner at the quoted
                            // value.
                            s.Position += 5u;
                            if (hasUuid)
                            {
                                throw new XmlScanException(Error.E0029, "UUID", s.Location);
                            }
                            value.m_UUID = s.ReadAttributeValue();
                            hasUuid = true;
                        }
                        else
                        {
                            // Any attribute other than S, T or UUID, such as a namespace
                            // declaration, is skipped. The loop ends at '>' or '/>' without
                            // consuming it.
                            if (IsAt(s, ">") || IsAt(s, "/>"))
                            {
                                break;
                            }
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // A bare '>' means content follows and an end tag must be matched. Any other ending is
            // decided by ScanStartTagClose, whose result is passed back to the caller.
            bScanEndTag = true;
            if (IsAt(s, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagClose();
            }
            // Each slot tries its tag once, in order. A child that appears out of order, or is
            // unknown, is not consumed. In that case the parent's ReadElement then finds that
            // child instead of the expected "</" tag and throws an end-tag mismatch.
            if (bScanEndTag)
            {
                // SHORT-NAME is the only required child. If it is absent, ReadElement throws
                // E0009.
                value.m_SHORT_NAME = ReadElement<IDENTIFIER>(s, "SHORT-NAME", IDENTIFIER.Read, true);
                value.m_SHORT_NAME_FRAGMENTS = ReadElement<ECUC_FUNCTION_NAME_DEFSHORT_NAME_FRAGMENTS>(s, "SHORT-NAME-FRAGMENTS", ECUC_FUNCTION_NAME_DEFSHORT_NAME_FRAGMENTS.Read, false);
                value.m_LONG_NAME = ReadElement<MULTILANGUAGE_LONG_NAME>(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.Read, false);
                value.m_DESC = ReadElement<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Read, false);
                value.m_CATEGORY = ReadElement<CATEGORY_STRING>(s, "CATEGORY", CATEGORY_STRING.Read, false);
                value.m_ADMIN_DATA = ReadElement<ADMIN_DATA>(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.Read, false);
                value.m_INTRODUCTION = ReadElement<DOCUMENTATION_BLOCK>(s, "INTRODUCTION", DOCUMENTATION_BLOCK.Read, false);
                value.m_ANNOTATIONS = ReadElement<ANNOTATIONS>(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.Read, false);
                value.m_RELATED_TRACE_ITEM_REF = ReadElement<ECUC_FUNCTION_NAME_DEFRELATED_TRACE_ITEM_REF>(s, "RELATED-TRACE-ITEM-REF", ECUC_FUNCTION_NAME_DEFRELATED_TRACE_ITEM_REF.Read, false);
                value.m_ECUC_VALIDATION_CONDS = ReadElement<ECUC_FUNCTION_NAME_DEFECUC_VALIDATION_CONDS>(s, "ECUC-VALIDATION-CONDS", ECUC_FUNCTION_NAME_DEFECUC_VALIDATION_CONDS.Read, false);
                value.m_ECUC_COND = ReadElement<ECUC_CONDITION_SPECIFICATION>(s, "ECUC-COND", ECUC_CONDITION_SPECIFICATION.Read, false);
                value.m_LOWER_MULTIPLICITY = ReadElement<POSITIVE_INTEGER_VALUE_VARIATION_POINT>(s, "LOWER-MULTIPLICITY", POSITIVE_INTEGER_VALUE_VARIATION_POINT.Read, false);
                value.m_UPPER_MULTIPLICITY = ReadElement<POSITIVE_INTEGER_VALUE_VARIATION_POINT>(s, "UPPER-MULTIPLICITY", POSITIVE_INTEGER_VALUE_VARIATION_POINT.Read, false);
                value.m_UPPER_MULTIPLICITY_INFINITE = ReadElement<BOOLEAN_VALUE_VARIATION_POINT>(s, "UPPER-MULTIPLICITY-INFINITE", BOOLEAN_VALUE_VARIATION_POINT.Read, false);
                value.m_SCOPE = ReadElement<ECUC_SCOPE_ENUM>(s, "SCOPE", ECUC_SCOPE_ENUM.Read, false);
                value.m_CONFIGURATION_CLASS_AFFECTION = ReadElement<ECUC_CONFIGURATION_CLASS_AFFECTION>(s, "CONFIGURATION-CLASS-AFFECTION", ECUC_CONFIGURATION_CLASS_AFFECTION.Read, false);
                value.m_IMPLEMENTATION_CONFIG_CLASSES = ReadElement<ECUC_FUNCTION_NAME_DEFIMPLEMENTATION_CONFIG_CLASSES>(s, "IMPLEMENTATION-CONFIG-CLASSES", ECUC_FUNCTION_NAME_DEFIMPLEMENTATION_CONFIG_CLASSES.Read, false);
                value.m_MULTIPLICITY_CONFIG_CLASSES = ReadElement<ECUC_FUNCTION_NAME_DEFMULTIPLICITY_CONFIG_CLASSES>(s, "MULTIPLICITY-CONFIG-CLASSES", ECUC_FUNCTION_NAME_DEFMULTIPLICITY_CONFIG_CLASSES.Read, false);
                value.m_ORIGIN = ReadElement<STRING>(s, "ORIGIN", STRING.Read, false);
                value.m_POST_BUILD_VARIANT_MULTIPLICITY = ReadElement<BOOLEAN>(s, "POST-BUILD-VARIANT-MULTIPLICITY", BOOLEAN.Read, false);
                value.m_POST_BUILD_VARIANT_VALUE = ReadElement<BOOLEAN>(s, "POST-BUILD-VARIANT-VALUE", BOOLEAN.Read, false);
                value.m_REQUIRES_INDEX = ReadElement<BOOLEAN>(s, "REQUIRES-INDEX", BOOLEAN.Read, false);
                value.m_VALUE_CONFIG_CLASSES = ReadElement<ECUC_FUNCTION_NAME_DEFVALUE_CONFIG_CLASSES>(s, "VALUE-CONFIG-CLASSES", ECUC_FUNCTION_NAME_DEFVALUE_CONFIG_CLASSES.Read, false);
                value.m_DERIVATION = ReadElement<ECUC_DERIVATION_SPECIFICATION>(s, "DERIVATION", ECUC_DERIVATION_SPECIFICATION.Read, false);
                value.m_SYMBOLIC_NAME_VALUE = ReadElement<BOOLEAN>(s, "SYMBOLIC-NAME-VALUE", BOOLEAN.Read, false);
                value.m_WITH_AUTO = ReadElement<BOOLEAN>(s, "WITH-AUTO", BOOLEAN.Read, false);
                value.m_ECUC_FUNCTION_NAME_DEF_VARIANTS = ReadElement<ECUC_FUNCTION_NAME_DEFECUC_FUNCTION_NAME_DEF_VARIANTS>(s, "ECUC-FUNCTION-NAME-DEF-VARIANTS", ECUC_FUNCTION_NAME_DEFECUC_FUNCTION_NAME_DEF_VARIANTS.Read, false);
                // Trailing whitespace is consumed, so the caller's end-tag check begins at '<'.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return value;
        }

        /// <summary>
        /// Reads one optional or required child element. It returns default(T) and leaves Position
        /// unchanged when the tag is not next in the input.
        /// </summary>
        private static T ReadElement<T>(XmlScanner s, string sTag, ElementReader<T> reader, bool required)
        {
            T element = default(T);
            int nameLength = sTag.Length;
            s.SkipWhitespace();
            // The tag is pushed onto ElementPath at the new depth, and Depth is lowered again
            // before returning.
            s.Depth++;
            s.ElementPath[s.Depth] = sTag;
            // Reserves '<' plus the name plus one more character, which IsNameEnd inspects. For
            // "DESC", that is 6 characters.
            s.EnsureCapacity(nameLength + 2);
            // The name-end check stops prefix matches. Without it, the SHORT-NAME slot would
            // accept "<SHORT-NAME-FRAGMENTS".
            if (IsAt(s, "<" + sTag) && s.IsNameEnd((uint)(nameLength + 1)))
            {
                // Moves past '<' and the name, leaving the child's reader at its attribute list,
                // as Read expects.
                s.Position += (uint)(nameLength + 1);
                bool bScanEndTag;
                element = reader(s, out bScanEndTag);
                if (bScanEndTag)
                {
                    // Reserves "</" plus the name plus one character, so the '>' test after the
                    // advance stays within the checked range.
                    s.EnsureCapacity(nameLength + 3);
                    if (!IsAt(s, "</" + sTag))
                    {
                        s.ThrowEndTagMismatch(sTag);
                    }
                    // Moves past "</" and the name. A '>' found immediately is consumed directly,
                    // and any other form is handed to ScanEndTagClose.
                    s.Position += (uint)(nameLength + 2);
                    if (IsAt(s, ">"))
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.ScanEndTagClose();
                    }
                }
            }
            else if (required)
            {
                // A missing required element fails with E0009 and the expected tag name. A missing
                // optional element simply yields null.
                throw new XmlScanException(Error.E0009, sTag, s.Location);
            }
            s.Depth--;
            return element;
        }

        /// <summary>
        /// Compares the buffer at Position character by character with the text, without bounds
        /// checks. Every caller first calls EnsureCapacity with at least the text's length, and
        /// this method never moves Position.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, string text)
        {
            char* p = (char*)s.Buffer + s.Position;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
