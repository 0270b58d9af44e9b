/*
 * Converts one XML element to and from an object: the class holds three attributes and an ordered
 * set of optional child elements. m_ToXml writes a start tag with attributes, then each non-null
 * child through that child's own ToXml, then a closing tag. The internal FromXml reads the same
 * layout from an XmlStreamScanner using fixed pointer comparisons, so the order of writes and the
 * order of reads must stay identical. The scanner's position, level counter and element-name stack
 * are shared with every nested FromXml call. Each child parser returns a flag saying whether its
 * closing tag still has to be consumed here.
 */
using StringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPE;
namespace ValreRex.ASLL
{
    using Xml.Helper;

    /// <summary>
    /// Each child element lives in its own field, null when absent. The S, T, UUID, SHORT_NAME,
    /// LONG_NAME, DESC, CATEGORY, ADMIN_DATA, INTRODUCTION, ANNOTATIONS and SHORT_NAME_PATTERN
    /// fields are not declared in this class body and come from ARATPBluePrint, so both directions
    /// of conversion read and write base-class state.
    /// </summary>
    public class STD_CPP_IMPLEMENTATION_DATA_TYPE : ARATPBluePrint
    {
        #region Members
        /// <summary>
        /// A null field means the element is absent. m_ToXml skips it, and FromXml leaves it null
        /// when the matching start tag is not found at the expected position.
        /// </summary>
        protected STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_ARRAY_SIZE;
        protected STRING m_HEADER_FILE;
        protected STD_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES m_NAMESPACES;
        protected STD_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS m_SUB_ELEMENTS;
        protected STD_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS m_TEMPLATE_ARGUMENTS;
        protected NMTOKEN_STRING m_TYPE_EMITTER;
        protected STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF m_TYPE_REFERENCE_REF;
        #endregion

        #region Properties
        /// <summary>
        /// The properties only get and set the fields, with no checks. Assigning null drops that
        /// element from the next ToXml output.
        /// </summary>
        public STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => this.m_SHORT_NAME_FRAGMENTS; set => this.m_SHORT_NAME_FRAGMENTS = value; }
        public STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get => this.m_BLUEPRINT_POLICYS; set => this.m_BLUEPRINT_POLICYS = value; }
        public VARIATION_POINT VARIATION_POINT { get => this.m_VARIATION_POINT; set => this.m_VARIATION_POINT = value; }
        public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS { get => this.m_SW_DATA_DEF_PROPS; set => this.m_SW_DATA_DEF_PROPS = value; }
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT ARRAY_SIZE { get => this.m_ARRAY_SIZE; set => this.m_ARRAY_SIZE = value; }
        public STRING HEADER_FILE { get => this.m_HEADER_FILE; set => this.m_HEADER_FILE = value; }
        public STD_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES NAMESPACES { get => this.m_NAMESPACES; set => this.m_NAMESPACES = value; }
        public STD_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS SUB_ELEMENTS { get => this.m_SUB_ELEMENTS; set => this.m_SUB_ELEMENTS = value; }
        public STD_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS TEMPLATE_ARGUMENTS { get => this.m_TEMPLATE_ARGUMENTS; set => this.m_TEMPLATE_ARGUMENTS = value; }
        public NMTOKEN_STRING TYPE_EMITTER { get => this.m_TYPE_EMITTER; set => this.m_TYPE_EMITTER = value; }
        public STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF TYPE_REFERENCE_REF { get => this.m_TYPE_REFERENCE_REF; set => this.m_TYPE_REFERENCE_REF = value; }
        #endregion

        #region Functions
        /// <summary>
        /// Writes this object as a complete element followed by a line break. sTag is the tag name
        /// chosen by the parent. sType is the type name the parent declares, which decides whether
        /// an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            debug.comment(); 
            this.m_ToXml(sbXml, sTag, sType);
            // The line break comes after the closing tag written by m_ToXml, so consecutive
            // siblings start on new lines.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Emits the start tag, attributes, children in a fixed order, then the closing tag,
        /// without the trailing break that ToXml adds. The order of the child writes below must
        /// match the order the internal FromXml tests them, or the output will not read back.
        /// </summary>
        internal void m_ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
        {
            int iSize;

            // Sizes only the start tag: fixed overheads, the tag length, and 8 per character of
            // each attribute that is set. For example, with sTag of length 32, S and T null and a
            // 36-character UUID, the sum is 5+32+5+0+5+0+8+288+32+12 = 387. Child elements are not
            // included in this figure.
            iSize = 
                5 + sTag.Length + 5 +
                (null != this.m_S ? (this.m_S.Length * 8) : 0) + 5 +
                (null != this.m_T ? (this.m_T.Length * 8) : 0) + 8 +
                (null != this.m_UUID ? (this.m_UUID.Length * 8) : 0) +
                32 +
                12;

            // The estimate is reserved before the first Write of the start tag.
            sbXml.Reserve((uint)iSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // C# string inequality compares contents. When the parent declares exactly this type,
            // no attribute is written; for any other declared type, xsi:type records the actual
            // type.
            if ("STD-CPP-IMPLEMENTATION-DATA-TYPE" != sType)
            {
                sbXml.Write(" xsi:type=\"STD-CPP-IMPLEMENTATION-DATA-TYPE\"");
            }
            // Each attribute is written only when its field is non-null. Values go through
            // ValreRexWriteAttribute, while the fixed text around them uses plain Write.
            if (null != this.m_S)
            {
                sbXml.Write(" S=\"");
                sbXml.ValreRexWriteAttribute(this.m_S);
                sbXml.Write('"');
            }
            if (null != this.m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.ValreRexWriteAttribute(this.m_T);
                sbXml.Write('"');
            }
            if (null != this.m_UUID)
            {
                sbXml.Write(" UUID=\"");
                sbXml.ValreRexWriteAttribute(this.m_UUID);
                sbXml.Write('"');
            }
            // The start tag is always closed with a plain '>' and a line break, never self-closed,
            // even when no child is set. The reader therefore takes its content branch for
            // anything this method wrote.
            sbXml.Write('>', '\r', '\n');

            //Required Element
            if (null != this.m_SHORT_NAME)
            {
                // FromXml throws XS09 when this element is missing. SHORT_NAME must therefore be
                // set for the written element to be readable again by this class's FromXml.
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (null != this.m_SHORT_NAME_FRAGMENTS)
            {
                // Some children, such as this one, are written with only a tag name; others also
                // pass a type name as the third argument.
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (null != this.m_LONG_NAME)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null != this.m_DESC)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != this.m_CATEGORY)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null != this.m_ADMIN_DATA)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null != this.m_INTRODUCTION)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null != this.m_ANNOTATIONS)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // BLUEPRINT-POLICYS is written before SHORT-NAME-PATTERN, and FromXml tests them in
            // that same order. Moving either call needs the same move in the reader.
            if (null != this.m_BLUEPRINT_POLICYS)
            {
                this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if (null != this.m_SHORT_NAME_PATTERN)
            {
                this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            if (null != this.m_VARIATION_POINT)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (null != this.m_SW_DATA_DEF_PROPS)
            {
                this.m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
            }
            if (null != this.m_ARRAY_SIZE)
            {
                this.m_ARRAY_SIZE.ToXml(sbXml, "ARRAY-SIZE", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (null != this.m_HEADER_FILE)
            {
                this.m_HEADER_FILE.ToXml(sbXml, "HEADER-FILE", "STRING");
            }
            if (null != this.m_NAMESPACES)
            {
                this.m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }
            if (null != this.m_SUB_ELEMENTS)
            {
                this.m_SUB_ELEMENTS.ToXml(sbXml, "SUB-ELEMENTS");
            }
            if (null != this.m_TEMPLATE_ARGUMENTS)
            {
                this.m_TEMPLATE_ARGUMENTS.ToXml(sbXml, "TEMPLATE-ARGUMENTS");
            }
            if (null != this.m_TYPE_EMITTER)
            {
                this.m_TYPE_EMITTER.ToXml(sbXml, "TYPE-EMITTER", "NMTOKEN-STRING");
            }

            if (null != this.m_TYPE_REFERENCE_REF)
            {
                this.m_TYPE_REFERENCE_REF.ToXml(sbXml, "TYPE-REFERENCE-REF", "STD-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF");
            }
            // The closing name is sTag, so it always matches the tag the parent chose rather than
            // this type's own name.
            sbXml.WriteCloseTag(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string with a new scanner. The end-tag flag from the internal
        /// overload is discarded, so the caller receives only the object.
        /// </summary>
        public static STD_CPP_IMPLEMENTATION_DATA_TYPE FromXml(string sXml)
        {
            debug.comment(); 
            // The scanner is created with the root element name and is disposed by the using block
            // even when parsing throws, for example on a duplicate attribute or a missing
            // SHORT-NAME.
            using (StringScanner s = new StringScanner(sXml, "STD-CPP-IMPLEMENTATION-DATA-TYPE", false))
            {
                return FromXml(s, out _);
            }
        }

        /// <summary>
        /// Reads the attributes and content of one element, starting with the scanner just after
        /// the start-tag name, as each child call below shows. bScanEndTag comes back true when
        /// content was parsed. The caller must then check and consume the matching closing tag,
        /// which is exactly what this method does for each of its own children.
        /// </summary>
        internal static unsafe STD_CPP_IMPLEMENTATION_DATA_TYPE FromXml(StringScanner s, out bool bScanEndTag)
        {
            STD_CPP_IMPLEMENTATION_DATA_TYPE ohResult = new STD_CPP_IMPLEMENTATION_DATA_TYPE();
            // One flag per attribute, so a second occurrence is rejected instead of overwriting
            // the first value.
            bool bSfound, bTfound, bUUIDfound;
            bSfound = false;
            bTfound = false;
            bUUIDfound = false;
            // Attributes may come in any order. Each pass skips whitespace and then either matches
            // one attribute name at s.i or stops at the end of the start tag.
            for (;;)
            {
                s.SkipSpaces();
                // Requested before the fixed-width pointer reads below; the furthest of them, in
                // the UUID test, begins at offset 4 from s.i.
                s.AtLeast(5);
                // sElement is reassigned before each test, so the XS29 exception names the
                // attribute that was duplicated.
                s.sElement = "S";

                // A single uint read compares the next units against one constant at once. On a
                // match, two units are consumed and Attribute_Value reads on from there.
                if (3997779u == *(uint*)(s.m_Element + s.i))
                {
                    s.i += 2;
                    if (bSfound)
                    {
                        // A repeated S is detected only after its name has been consumed. The
                        // exception carries the attribute name and the current element path from
                        // sElements.
                        throw  new XmlScanException(Error.XS29, s.sElement, s.sElements);
                    }
                    ohResult.m_S = s.Attribute_Value();
                    bSfound = true;
                }
                else
                {
                    s.sElement = "T";

                    // T uses the same single-read pattern with its own constant. Tests run in the
                    // order S, T, UUID, and the first match wins.
                    if (3997780u == *(uint*)(s.m_Element + s.i))
                    {
                        s.i += 2;
                        if (bTfound)
                        {
                            throw  new XmlScanException(Error.XS29, s.sElement, s.sElements);
                        }
                        ohResult.m_T = s.Attribute_Value();
                        bTfound = true;
                    }
                    else
                    {
                        s.sElement = "UUID";

                        // UUID needs a longer match. The first unit is tested alone; then a 64-bit
                        // window and the ushort at offset 4 are subtracted from constants and the
                        // differences OR-ed together, which gives zero only when both parts match.
                        // The uint cast keeps a nonzero ushort difference nonzero when it is
                        // widened to long.
                        if (85u == *(ushort*)(s.m_Element + s.i) &&
                            0L == ((*(long*)(s.m_Element + s.i) - 19140611954507861) |
                                   (uint)(61 - *(ushort*)(s.m_Element + s.i + 4u))))
                        {
                            // Five units are consumed for this match, the same count requested
                            // from AtLeast before the tests.
                            s.i += 5;
                            if (bUUIDfound)
                            {
                                throw  new XmlScanException(Error.XS29, s.sElement, s.sElements);
                            }
                            ohResult.m_UUID = s.Attribute_Value();
                            bUUIDfound = true;
                        }
                        else
                        {
                            // No attribute matched. The loop ends at '>' or at a two-unit sequence
                            // whose second unit is '>'. Neither is consumed here, because the code
                            // after the loop decides how the tag ends.
                            if (62u == *(ushort*)(s.m_Element + s.i) ||
                                0 == *(ushort*)(s.m_Element + s.i) - 47 &&
                                0 == *(ushort*)(s.m_Element + s.i + 1u) - 62)
                            {
                                break;
                            }
                            // Any other text inside the start tag is reported through
                            // InvalidAttribute; the loop then repeats from SkipSpaces.
                            s.InvalidAttribute();
                        }
                    }
                }
            }
            // Clears the attribute name that was used while scanning attributes.
            s.sElement = null;
            // A plain '>' means content follows and is eaten here. The other ending is handed to
            // ScanEndTag, whose result decides whether children are parsed and is also passed back
            // to the caller.
            bScanEndTag = true;
            if (62u == *(ushort*)(s.m_Element + s.i))
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            // Children are parsed in a fixed order. Each block pushes the child's name at
            // asElements[iLevel+1] for error context, tests the start tag at s.i, parses on a
            // match, and pops the level afterwards.
            if (bScanEndTag)
            {
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "SHORT-NAME";
                // The start-tag test below checks the first two units individually, then subtracts
                // constants from overlapping wide reads and ORs the differences. The result is
                // zero only when every window matches, and the trailing AtLeast(11u) runs only
                // after a match.
                s.AtLeast(12);

                //SHORT_NAME
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    83u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 23081287397408851) |
                           (*(long*)(s.m_Element + s.i + 5u) - 18296208496590932) |
                           ((uint)((*(int*)(s.m_Element + s.i + 9u)) - 4522061))) &&
                    s.AtLeast(11u))
                {
                    // Moves past the matched start-tag text so that IDENTIFIER.FromXml begins at
                    // the child's attributes.
                    s.i += 11;
                    bool dummy;
                    // dummy receives the child's bScanEndTag. When it is true, the child had
                    // content and its closing tag is still in the input.
                    ohResult.m_SHORT_NAME = IDENTIFIER.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(13);
                        // The closing tag is checked with the same constants as the start tag, but
                        // at offsets one unit later, because the leading uint covers one more
                        // unit. Any difference is reported through ScanError with the child's
                        // name.
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 23081287397408851) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 18296208496590932) |
                                   ((uint)((*(int*)(s.m_Element + s.i + 10u)) - 4522061))))
                        {
                            s.ScanError("SHORT-NAME");
                        }
                        // The closing-tag text is one unit longer than the 11 units skipped at the
                        // start tag. After it, '>' is eaten if present; otherwise ScanExpect
                        // handles the position.
                        s.i += 12;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws here. XS09 carries the tag
                    // name and the current element path.
                    throw  new XmlScanException(Error.XS09, "SHORT-NAME", s.sElements);
                }//End SHORT_NAME

                // The child's level is popped before skipping whitespace and pushed again for the
                // next child, so asElements[iLevel+1] names the child currently being tested in
                // each block.
                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "SHORT-NAME-FRAGMENTS";
                // Optional child: when the test fails, nothing is consumed and s.i stays put for
                // the next block. Its first two windows use the same constants as SHORT-NAME's
                // test, so only the later windows separate the two.
                s.AtLeast(22);
                //SHORT_NAME_FRAGMENTS
                //Non empty collection

                if (*((ushort*)(s.m_Element + s.i)) == 60u &&
                    *((ushort*)(s.m_Element + s.i + 1u)) == 83u &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 23081287397408851) |
                           (*(long*)(s.m_Element + s.i + 5u) - 18296208496590932) |
                           (*(long*)(s.m_Element + s.i + 9u) - 19703441647796301) |
                           (*(long*)(s.m_Element + s.i + 13u) - 21673878153658450) |
                           (*(long*)(s.m_Element + s.i + 17u) - 23362783849349189)) &&
                    s.AtLeast(21u))
                {
                    s.i += 21u;
                    bool dummy;
                    // The collection parser returns its own end-tag flag. When that flag is true,
                    // the wrapper's closing tag is checked and skipped just as for SHORT-NAME.
                    ohResult.m_SHORT_NAME_FRAGMENTS = STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(23);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 23081287397408851) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 18296208496590932) |
                                   (*(long*)(s.m_Element + s.i + 10u) - 19703441647796301) |
                                   (*(long*)(s.m_Element + s.i + 14u) - 21673878153658450) |
                                   (*(long*)(s.m_Element + s.i + 18u) - 23362783849349189)))
                        {
                            s.ScanError("SHORT-NAME-FRAGMENTS");
                        }
                        // 22 units cover the closing text, one more than the 21 skipped at the
                        // start tag.
                        s.i += 22;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End SHORT_NAME_FRAGMENTS

                // Every later block repeats this optional pattern, matching only at the current
                // position. Children must therefore appear in the order of these blocks; one
                // placed after a later sibling is not tested again and is left unconsumed when the
                // method returns.
                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "LONG-NAME";
                // LONG-NAME's test ends with a one-unit comparison through a uint-cast difference
                // instead of an int window.
                s.AtLeast(11);
                //LONG_NAME
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    76u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 19985058359083084) |
                           (*(long*)(s.m_Element + s.i + 5u) - 21673852384706605) |
                           (uint)(69 - *(ushort*)(s.m_Element + s.i + 9u)))
                    && s.AtLeast(10u))
                {
                    s.i += 10;
                    bool dummy;
                    // MULTILANGUAGE_LONG_NAME parses the content. The closing check at offsets 2
                    // and 6 mirrors the start windows at offsets 1 and 5.
                    ohResult.m_LONG_NAME =
                        MULTILANGUAGE_LONG_NAME.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(12);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 19985058359083084) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 21673852384706605) |
                                   (uint)(69 - *(ushort*)(s.m_Element + s.i + 10u))))
                        {
                            s.ScanError("LONG-NAME");
                        }

                        s.i += 11;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End LONG_NAME

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "DESC";
                // DESC needs only one 64-bit window after the two single-unit checks, and
                // AtLeast(5u) runs only after that window has matched.
                s.AtLeast(6);
                //DESC
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    68u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == (*(long*)(s.m_Element + s.i + 1u) - 18859179926421572) && s.AtLeast(5u)
                )
                {
                    s.i += 5;
                    bool dummy;
                    ohResult.m_DESC =
                        MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(7);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 18859179926421572)))
                        {
                            s.ScanError("DESC");
                        }

                        // Six units are skipped for the DESC closing text, one more than the five
                        // at its start tag.
                        s.i += 6;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End DESC

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "CATEGORY";
                // CATEGORY uses two windows. On a match, nine units are skipped and
                // CATEGORY_STRING reads the content.
                s.AtLeast(10);
                //CATEGORY
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    67u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 19422134174548035) |
                           (*(long*)(s.m_Element + s.i + 5u) - 25051625119744071)) && s.AtLeast(9u)
                )
                {
                    s.i += 9;
                    bool dummy;
                    ohResult.m_CATEGORY =
                        CATEGORY_STRING.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(11);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 19422134174548035) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 25051625119744071)))
                        {
                            s.ScanError("CATEGORY");
                        }

                        s.i += 10;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End CATEGORY

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "ADMIN-DATA";
                // ADMIN-DATA shares its first-unit value with ANNOTATIONS and ARRAY-SIZE, so the
                // wide windows are what tell them apart. Each block still tests only the tag at
                // the current position.
                s.AtLeast(12);

                //ADMIN_DATA
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    65u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 20548004016816193) |
                           (*(long*)(s.m_Element + s.i + 5u) - 18296165546917966) |
                           ((uint)((*(int*)(s.m_Element + s.i + 9u)) - 4259924)))
                    && s.AtLeast(11u)
                )
                {
                    s.i += 11;
                    bool dummy;
                    ohResult.m_ADMIN_DATA =
                        ADMIN_DATA.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(13);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 20548004016816193) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 18296165546917966) |
                                   ((uint)((*(int*)(s.m_Element + s.i + 10u)) - 4259924))))
                        {
                            s.ScanError("ADMIN-DATA");
                        }

                        s.i += 12;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End ADMIN_DATA

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "INTRODUCTION";
                // INTRODUCTION uses three full windows and is parsed as a DOCUMENTATION_BLOCK.
                s.AtLeast(14);

                //INTRODUCTION
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    73u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 23081308872638537) |
                           (*(long*)(s.m_Element + s.i + 5u) - 18859188516290639) |
                           (*(long*)(s.m_Element + s.i + 9u) - 21955387490631764))
                    && s.AtLeast(13u)
                )
                {
                    s.i += 13;
                    bool dummy;
                    ohResult.m_INTRODUCTION =
                        DOCUMENTATION_BLOCK.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(15);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 23081308872638537) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 18859188516290639) |
                                   (*(long*)(s.m_Element + s.i + 10u) - 21955387490631764)))
                        {
                            s.ScanError("INTRODUCTION");
                        }

                        s.i += 14;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End INTRODUCTION

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "ANNOTATIONS";
                // ANNOTATIONS combines two longs, an int and a final single unit. It is read by
                // ANNOTATIONS.FromXml, although m_ToXml writes it with the two-argument ToXml.
                s.AtLeast(13);

                //ANNOTATIONS
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    65u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 22236858172702785) |
                           (*(long*)(s.m_Element + s.i + 5u) - 20548034081390676) |
                           ((uint)((*(int*)(s.m_Element + s.i + 9u)) - 5111887)) |
                           ((uint)(83 - *(ushort*)(s.m_Element + s.i + 11u))))
                    && s.AtLeast(12u)
                )
                {
                    s.i += 12;
                    bool dummy;
                    ohResult.m_ANNOTATIONS =
                        ANNOTATIONS.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(14);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 22236858172702785) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 20548034081390676) |
                                   ((uint)((*(int*)(s.m_Element + s.i + 10u)) - 5111887)) |
                                   ((uint)(83 - *(ushort*)(s.m_Element + s.i + 12u)))))
                        {
                            s.ScanError("ANNOTATIONS");
                        }

                        s.i += 13;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End ANNOTATIONS

                s.iLevel -= 1;
                s.SkipSpaces();

                //Sequence
                s.iLevel += 1;
                // From this block on, the tests follow the second half of m_ToXml's write order,
                // starting with BLUEPRINT-POLICYS.
                s.asElements[s.iLevel] = "BLUEPRINT-POLICYS";
                s.AtLeast(19);

                //BLUEPRINT_POLICYS;
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    66u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 19422138470236226) |
                           (*(long*)(s.m_Element + s.i + 5u) - 21955361721417808) |
                           (*(long*)(s.m_Element + s.i + 9u) - 22236866760474708) |
                           (*(long*)(s.m_Element + s.i + 13u) - 25051560694841420) |
                           (uint)(83 - *(ushort*)(s.m_Element + s.i + 17u)))
                    && s.AtLeast(18u)
                )
                {
                    s.i += 18;
                    bool dummy;
                    ohResult.m_BLUEPRINT_POLICYS =
                        STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(20);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 19422138470236226) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 21955361721417808) |
                                   (*(long*)(s.m_Element + s.i + 10u) - 22236866760474708) |
                                   (*(long*)(s.m_Element + s.i + 14u) - 25051560694841420) |
                                   (uint)(83 - *(ushort*)(s.m_Element + s.i + 18u))))
                        {
                            s.ScanError("BLUEPRINT-POLICYS");
                        }

                        // Nineteen units are skipped for the closing text, one more than the
                        // eighteen at the start tag.
                        s.i += 19;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End BLUEPRINT_POLICYS

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "SHORT-NAME-PATTERN";
                // SHORT-NAME-PATTERN comes after BLUEPRINT-POLICYS, matching m_ToXml. Its first
                // two windows reuse the SHORT-NAME constants and are followed by three more
                // checks.
                s.AtLeast(20);

                //SHORT_NAME_PATTERN
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    83u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 23081287397408851) |
                           (*(long*)(s.m_Element + s.i + 5u) - 18296208496590932) |
                           (*(long*)(s.m_Element + s.i + 9u) - 22518191414902861) |
                           (*(long*)(s.m_Element + s.i + 13u) - 19422134175793217) |
                           ((uint)((*(int*)(s.m_Element + s.i + 17u)) - 5111890)))
                    && s.AtLeast(19u)
                )
                {
                    s.i += 19;
                    bool dummy;
                    ohResult.m_SHORT_NAME_PATTERN =
                        STRING.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(21);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 23081287397408851) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 18296208496590932) |
                                   (*(long*)(s.m_Element + s.i + 10u) - 22518191414902861) |
                                   (*(long*)(s.m_Element + s.i + 14u) - 19422134175793217) |
                                   ((uint)((*(int*)(s.m_Element + s.i + 18u)) - 5111890))))
                        {
                            s.ScanError("SHORT-NAME-PATTERN");
                        }
                        s.i += 20;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End SHORT_NAME_PATTERN

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "VARIATION-POINT";
                // VARIATION-POINT skips 16 units at the start tag and 17 at the closing tag, and
                // VARIATION_POINT.FromXml fills the field.
                s.AtLeast(17);

                //VARIATION_POINT
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    86u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 20548025491456086) |
                           (*(long*)(s.m_Element + s.i + 5u) - 22236836698259521) |
                           (*(long*)(s.m_Element + s.i + 9u) - 22236866760474702) |
                           ((uint)((*(int*)(s.m_Element + s.i + 13u)) - 5111881)) |
                           ((uint)(84 - *(ushort*)(s.m_Element + s.i + 15u))))
                    && s.AtLeast(16u)
                )
                {
                    s.i += 16;
                    bool dummy;
                    ohResult.m_VARIATION_POINT =
                        VARIATION_POINT.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(18);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 20548025491456086) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 22236836698259521) |
                                   (*(long*)(s.m_Element + s.i + 10u) - 22236866760474702) |
                                   ((uint)((*(int*)(s.m_Element + s.i + 14u)) - 5111881)) |
                                   ((uint)(84 - *(ushort*)(s.m_Element + s.i + 16u)))))
                        {
                            s.ScanError("VARIATION-POINT");
                        }
                        s.i += 17;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End VARIATION_POINT

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "SW-DATA-DEF-PROPS";
                // SW-DATA-DEF-PROPS ends its test with a one-unit comparison after four windows,
                // like BLUEPRINT-POLICYS.
                s.AtLeast(19);

                //SW_DATA_DEF_PROPS
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    83u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 19140491695554643) |
                           (*(long*)(s.m_Element + s.i + 5u) - 12666653130358849) |
                           (*(long*)(s.m_Element + s.i + 9u) - 12666674604212292) |
                           (*(long*)(s.m_Element + s.i + 13u) - 22518337444642896) |
                           (uint)(83 - *(ushort*)(s.m_Element + s.i + 17u)))
                    && s.AtLeast(18u)
                )
                {
                    s.i += 18;
                    bool dummy;
                    ohResult.m_SW_DATA_DEF_PROPS =
                        SW_DATA_DEF_PROPS.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(20);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 19140491695554643) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 12666653130358849) |
                                   (*(long*)(s.m_Element + s.i + 10u) - 12666674604212292) |
                                   (*(long*)(s.m_Element + s.i + 14u) - 22518337444642896) |
                                   (uint)(83 - *(ushort*)(s.m_Element + s.i + 18u))))
                        {
                            s.ScanError("SW-DATA-DEF-PROPS");
                        }
                        s.i += 19;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End SW_DATA_DEF_PROPS

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "ARRAY-SIZE";
                // ARRAY-SIZE content is read as a POSITIVE_INTEGER_VALUE_VARIATION_POINT, the same
                // type m_ToXml passes as the type name when writing it.
                s.AtLeast(12);

                //ARRAY_SIZE
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    65u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 18296225678884929) |
                           (*(long*)(s.m_Element + s.i + 5u) - 20548029785112665) |
                           ((uint)((*(int*)(s.m_Element + s.i + 9u)) - 4522074)))
                    && s.AtLeast(11u)
                )
                {
                    s.i += 11;
                    bool dummy;
                    ohResult.m_ARRAY_SIZE =
                        POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(13);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 18296225678884929) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 20548029785112665) |
                                   ((uint)((*(int*)(s.m_Element + s.i + 10u)) - 4522074))))
                        {
                            s.ScanError("ARRAY-SIZE");
                        }
                        s.i += 12;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End ARRAY_SIZE

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "HEADER-FILE";
                // HEADER-FILE is read with the same STRING parser as SHORT-NAME-PATTERN.
                s.AtLeast(13);

                //HEADER_FILE;
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    72u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 19140577593720904) |
                           (*(long*)(s.m_Element + s.i + 5u) - 19703441648648261) |
                           ((uint)((*(int*)(s.m_Element + s.i + 9u)) - 4980809)) |
                           ((uint)(69 - *(ushort*)(s.m_Element + s.i + 11u))))
                    && s.AtLeast(12u)
                )
                {
                    s.i += 12;
                    bool dummy;
                    ohResult.m_HEADER_FILE =
                        STRING.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(14);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 19140577593720904) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 19703441648648261) |
                                   ((uint)((*(int*)(s.m_Element + s.i + 10u)) - 4980809)) |
                                   ((uint)(69 - *(ushort*)(s.m_Element + s.i + 12u)))))
                        {
                            s.ScanError("HEADER-FILE");
                        }
                        s.i += 13;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End HEADER_FILE

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "NAMESPACES";
                // NAMESPACES is parsed by its own wrapper type, which returns its end-tag flag
                // like the other children.
                s.AtLeast(12);

                //NAMESPACES;
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    78u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 19422104109776974) |
                           (*(long*)(s.m_Element + s.i + 5u) - 18859102617731155) |
                           ((uint)((*(int*)(s.m_Element + s.i + 9u)) - 5439557))) &&
                    s.AtLeast(11u)
                )
                {
                    s.i += 11;
                    bool dummy;
                    ohResult.m_NAMESPACES =
                        STD_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(13);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 19422104109776974) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 18859102617731155) |
                                   ((uint)((*(int*)(s.m_Element + s.i + 10u)) - 5439557))))
                        {
                            s.ScanError("NAMESPACES");
                        }
                        s.i += 12;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End NAMESPACES

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "SUB-ELEMENTS";
                // SUB-ELEMENTS uses three full windows. Its closing check skips 14 units, one more
                // than the 13 at the start tag.
                s.AtLeast(14);

                //SUB_ELEMENTS
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    83u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 12666657425391699) |
                           (*(long*)(s.m_Element + s.i + 5u) - 21673869564444741) |
                           (*(long*)(s.m_Element + s.i + 9u) - 23362783849349189)) &&
                     s.AtLeast(13u)
                )
                {
                    s.i += 13;
                    bool dummy;
                    ohResult.m_SUB_ELEMENTS =
                        STD_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(15);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 12666657425391699) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 21673869564444741) |
                                   (*(long*)(s.m_Element + s.i + 10u) - 23362783849349189)))
                        {
                            s.ScanError("SUB-ELEMENTS");
                        }

                        s.i += 14;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End SUB_ELEMENTS

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "TEMPLATE-ARGUMENTS";
                // TEMPLATE-ARGUMENTS, TYPE-EMITTER and TYPE-REFERENCE-REF share a first-unit
                // value, so each is told apart only by its wide windows.
                s.AtLeast(20);

                //TEMPLATE_ARGUMENTS
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    84u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 22518328853856340) |
                           (*(long*)(s.m_Element + s.i + 5u) - 19422134174548044) |
                           (*(long*)(s.m_Element + s.i + 9u) - 19985075538034733) |
                           (*(long*)(s.m_Element + s.i + 13u) - 21955344541220949) |
                           ((uint)((*(int*)(s.m_Element + s.i + 17u)) - 5439572)))
                    && s.AtLeast(19u)
                )
                {
                    s.i += 19;
                    bool dummy;
                    ohResult.m_TEMPLATE_ARGUMENTS =
                        STD_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(21);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 22518328853856340L) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 19422134174548044) |
                                   (*(long*)(s.m_Element + s.i + 10u) - 19985075538034733) |
                                   (*(long*)(s.m_Element + s.i + 14u) - 21955344541220949) |
                                   ((uint)((*(int*)(s.m_Element + s.i + 18u)) - 5439572))))
                        {
                            s.ScanError("TEMPLATE-ARGUMENTS");
                        }
                        s.i += 20;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End TEMPLATE_ARGUMENTS

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "TYPE-EMITTER";
                // TYPE-EMITTER and TYPE-REFERENCE-REF also share their first window constant.
                // Their later windows decide which block matches.
                s.AtLeast(14);

                //TYPE_EMITTER;
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    84u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 19422116996251732) |
                           (*(long*)(s.m_Element + s.i + 5u) - 20548004016881709) |
                           (*(long*)(s.m_Element + s.i + 9u) - 23081244448522324)) &&
                     s.AtLeast(13u)
                )
                {
                    s.i += 13;
                    bool dummy;
                    ohResult.m_TYPE_EMITTER =
                        NMTOKEN_STRING.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(15);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 19422116996251732) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 20548004016881709) |
                                   (*(long*)(s.m_Element + s.i + 10u) - 23081244448522324)))
                        {
                            s.ScanError("TYPE-EMITTER");
                        }

                        s.i += 14;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End TYPE_EMITTER

                s.iLevel -= 1;
                s.SkipSpaces();
                s.iLevel += 1;
                s.asElements[s.iLevel] = "TYPE-REFERENCE-REF";
                // Last child in the sequence. After it, no further tag is tested at this level.
                s.AtLeast(20);

                //TYPE_REFERENCE_REF;
                //Single Element, not empty
                if (60u == *(ushort*)(s.m_Element + s.i) &&
                    84u == *(ushort*)(s.m_Element + s.i + 1u) &&
                    0L == ((*(long*)(s.m_Element + s.i + 1u) - 19422116996251732) |
                           (*(long*)(s.m_Element + s.i + 5u) - 19703544727863341) |
                           (*(long*)(s.m_Element + s.i + 9u) - 21955344541548613) |
                           (*(long*)(s.m_Element + s.i + 13u) - 23081141368324163) |
                           ((uint)((*(int*)(s.m_Element + s.i + 17u)) - 4587589)))
                    && s.AtLeast(19u)
                )
                {
                    s.i += 19;
                    bool dummy;
                    ohResult.m_TYPE_REFERENCE_REF =
                        STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF.FromXml(s, out dummy);
                    if (dummy)
                    {
                        s.AtLeast(21);
                        if (0L != ((*(uint*)(s.m_Element + s.i) - 3080252u) |
                                   (*(long*)(s.m_Element + s.i + 2u) - 19422116996251732) |
                                   (*(long*)(s.m_Element + s.i + 6u) - 19703544727863341) |
                                   (*(long*)(s.m_Element + s.i + 10u) - 21955344541548613) |
                                   (*(long*)(s.m_Element + s.i + 14u) - 23081141368324163) |
                                   ((uint)((*(int*)(s.m_Element + s.i + 18u)) - 4587589))))
                        {
                            s.ScanError("TYPE-REFERENCE-REF");
                        }
                        s.i += 20;
                        if (62u == *(ushort*)(s.m_Element + s.i)) //Eat '>'
                            s.i++;
                        else
                            s.ScanExpect();
                    }
                } //End TYPE_REFERENCE_REF
                // Pops the last child's level. Whatever s.i now points at is left for the caller,
                // which checks this element's closing tag when bScanEndTag is true.
                s.iLevel -= 1;
                s.SkipSpaces();
            }
            else
            {
                // Without content, nothing is parsed and every child field stays null; only
                // whitespace after the tag is skipped.
                s.SkipSpaces();
            }

            // The object is returned even when only attributes were present.
            return ohResult;
        }
        #endregion
    }
}
