/*
 * Converts the SW-BASE-TYPE XML element to an object and back. It adds short-name fragments,
 * blueprint policies, a variation point and a choice part to the fields it inherits. ToXml and
 * ToXmlCore write the start tag with the S, T and UUID attributes, then each non-null child in
 * schema order, then the end tag. FromXml wraps a string in a scanner and passes it to FromScan.
 * FromScan reads the attributes in any order, then probes for each child in one fixed order by
 * comparing raw buffer words, and hands each match to that child type's FromScan. The scanner's
 * iPos, iDepth and sTagStack are shared state, so each step starts where the previous step left
 * them.
 */
using XmlScanBuf = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_BASE_TYPE;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;


    using d = System.Diagnostics;
    using Error = ValreRex.Xml.Helper.Error;

    /// <summary>
    ///  <code>
    /// &lt;xs:complexType name="SW-BASE-TYPE"&gt;
    /// 	&lt;xs:all&gt;
    /// 		&lt;xs:element name="SHORT-NAME" type="Identifier"/&gt;
    /// 		&lt;xs:element name="SHORT-NAME-FRAGMENTS" type="SW-BASE-TYPE_SHORT-NAME-FRAGMENTS" minOccurs="0"/&gt;
    /// 		&lt;xs:element name="LONG-NAME" type="MultilanguageLongName" minOccurs="0"/&gt;
    /// 		&lt;xs:element name="DESC" type="multiLanguageOverviewParagraph" minOccurs="0"/&gt;
    /// 		&lt;xs:element name="CATEGORY" type="CategoryString" minOccurs="0"/&gt;
    /// 		&lt;xs:element name="ADMIN-DATA" type="AdminData" minOccurs="0"/&gt;
    /// 		&lt;xs:element name="INTRODUCTION" type="DocumentationBlock" minOccurs="0"/&gt;
    /// 		&lt;xs:element name="ANNOTATIONS" type="Annotations" minOccurs="0"/&gt;
    /// 		&lt;xs:element name="BLUEPRINT-POLICYS" type="SW-BASE-TYPE_BLUEPRINT-POLICYS" minOccurs="0"/&gt;
    /// 		&lt;xs:element name="SHORT-NAME-PATTERN" type="String" minOccurs="0"/&gt;
    /// 		&lt;xs:element name="VARIATION-POINT" type="VariationPoint" minOccurs="0"/&gt;
    /// 		&lt;xs:choice maxOccurs="2"&gt;
    /// 			&lt;xs:element name="BASE-TYPE-ENCODING" type="Identifier" minOccurs="0" maxOccurs="1"/&gt;
    /// 			&lt;xs:element name="BASE-TYPE-SIZE" type="PositiveInteger" minOccurs="0" maxOccurs="1"/&gt;
    /// 		&lt;/xs:choice&gt;
    /// 	&lt;/xs:all&gt;
    /// 	&lt;xs:attribute name="S" type="xs:decimal" use="required"/&gt;
    /// 	&lt;xs:attribute name="T" type="xs:decimal" use="required"/&gt;
    /// 	&lt;xs:attribute name="UUID" type="xs:string" use="optional"/&gt;
    /// &lt;/xs:complexType&gt;
    /// </code></summary>
    public class SW_BASE_TYPE : ARATPBluePrint
    {
        #region declaration
        /// <summary>
        /// Child values declared in this class; the other children and the S, T and UUID attributes
        /// come from the base class. A null field means the element is absent: ToXmlCore skips it,
        /// and FromScan leaves it null when its probe fails.
        /// </summary>
        protected SW_BASE_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected SW_BASE_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Holds the choice part as an untyped object; FromScan always stores a
        /// SW_BASE_TYPE_NESTED_SEQ here, and ToXmlCore writes only that type.
        /// </summary>
        protected object m_Choice;
        #endregion declaration

        #region property with simple type
        // as SW-BASE-TYPE::SHORT-NAME-FRAGMENTS: SW-BASE-TYPE_SHORT-NAME-FRAGMENTS

        public SW_BASE_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

// as SW-BASE-TYPE::BLUEPRINT-POLICYS: SW-BASE-TYPE_BLUEPRINT-POLICYS

        public SW_BASE_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get
            {
                return m_BLUEPRINT_POLICYS;
            }
            set
            {
                m_BLUEPRINT_POLICYS = value;
            }
        }

// as SW-BASE-TYPE::VARIATION-POINT: VariationPoint

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

// as SW-BASE-TYPE_Choice: MixedChoice

        public object Choice
        {
            get
            {
                return m_Choice;
            }
            // Any object is accepted, but ToXmlCore writes the value only when it is a
            // SW_BASE_TYPE_NESTED_SEQ; any other type is left out of the output.
            set
            {
                m_Choice = value;
            }
        }


#endregion simple property
        #region embeded code

        #region to xml

        /// <summary>
        /// Public entry point for writing: writes the whole element through ToXmlCore, then ends
        /// the line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The asserts only run in debug builds; in release builds a null sTag fails later,
            // when ToXmlCore reads sTag.Length.
            d.Debug.Assert((sbXml != null), "sbXml must not be null.");

            d.Debug.Assert((sTag != null), "sTag must not be null.");
            this.ToXmlCore(sbXml, sTag, sType);
            // The line break is added here and not in ToXmlCore, so a caller of ToXmlCore decides
            // what follows the end tag.
            sbXml.Write('\r', '\n');
            return;
        }

        /// <summary>
        /// Writes the start tag, the attributes, the children and the end tag in that order. sType
        /// is the type name the caller expects for this tag and decides whether xsi:type is
        /// written.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag
                                                  , string sType)
        {
            d.Debug.Assert((!((object)sbXml == (object)null)), "sbXml must not be null.");

            d.Debug.Assert((!((object)sTag == (object)null)), "sTag must not be null.");
            // Buffer size requested before writing: fixed counts for the markup plus the tag
            // length, with each attribute value counted as eight times its length (shift by 3).
            // Example: sTag "SW-BASE-TYPE" (12), S "4", T and UUID null gives
            // 5+12+5+8+5+0+8+0+12+12 = 67.
            uint uiNeeded = (uint)(5 + sTag.Length
                + 5 + ((object)m_S == (object)null ? 0 : m_S.Length << 3)
                + 5 + ((object)m_T == (object)null ? 0 : m_T.Length << 3)
                + 8 + ((object)m_UUID == (object)null ? 0 : m_UUID.Length << 3)
                + 12 + 12);
            // Reserves the space worked out above before the Write calls below.
            sbXml.EnsureNeeded(uiNeeded);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // Compares by string value; any other name, null included, adds
            // xsi:type="SW-BASE-TYPE" to the start tag.
            if (sType != "SW-BASE-TYPE")
            {
                sbXml.Write(" xsi:type=\"SW-BASE-TYPE\"");
            }

            // Each attribute is written only when its field is non-null, and its value goes
            // through WriteEscaped inside double quotes.
            if ((!((object)(m_S) == (object)null)))
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }

            if ((!((object)(m_T) == (object)null)))
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }

            if ((!((object)(m_UUID) == (object)null)))
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }

            // Closes the start tag with a CRLF, so the first child starts on a new line.
            sbXml.Write('>', '\r', '\n');

            // Children are written in the schema's listed order, which is also the one order
            // FromScan accepts when it reads them back. The second argument names the type each
            // child is written as.
            if (!((object)(m_SHORT_NAME) == (object)null))
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // Unlike most children, the fragments, annotations and policies calls pass no type
            // name.
            if (!((object)(m_SHORT_NAME_FRAGMENTS) == (object)null))
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (!((object)(m_LONG_NAME) == (object)null))
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (!((object)(m_DESC) == (object)null))
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (!((object)(m_CATEGORY) == (object)null))
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (!((object)(m_ADMIN_DATA) == (object)null))
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (!((object)(m_INTRODUCTION) == (object)null))
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (!((object)(m_ANNOTATIONS) == (object)null))
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            if (!((object)(m_BLUEPRINT_POLICYS) == (object)null))
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");

            if (!((object)(m_SHORT_NAME_PATTERN) == (object)null))
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");

            if (!((object)(m_VARIATION_POINT) == (object)null))
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            // The cast yields null for any other object, so the choice part is written only when
            // it holds a SW_BASE_TYPE_NESTED_SEQ. It is written with an empty tag name.
            SW_BASE_TYPE_NESTED_SEQ obj_Choice = m_Choice as SW_BASE_TYPE_NESTED_SEQ;
            if (!((object)(obj_Choice) == (object)null))
                obj_Choice.ToXml(sbXml, "");

            // Closes the element with the same sTag used for the start tag.
            sbXml.WriteEndTag(sTag);
            return;
        }
        #endregion to xml

        #region from xml

        /// <summary>
        /// Parses a complete XML string into a new SW_BASE_TYPE.
        /// </summary>
        public static SW_BASE_TYPE FromXml(string sXml)
        {
            d.Debug.Assert((!((object)sXml == (object)null)), "sXml must not be null.");
            // The scanner gets the root name SW-BASE-TYPE and is disposed by the using block
            // whether FromScan returns or throws.
            using (XmlScanBuf buf = new XmlScanBuf(sXml, "SW-BASE-TYPE", false))
            {
                bool bScanEndTag;
                // The end-tag flag matters only to a parent that checks the closing tag; at this
                // level it is discarded.
                return FromScan(buf, out bScanEndTag);
            }
        }

        /// <summary>
        /// Precondition: sc.iPos sits just past the element name in the start tag, the way the
        /// child probes below leave it before they call a child's FromScan. On return, bScanEndTag
        /// is true when the start tag ended in '&gt;', so the caller must read the closing tag. It
        /// is false for an empty element.
        /// </summary>
        internal unsafe static SW_BASE_TYPE FromScan(XmlScanBuf sc, out bool bScanEndTag)
        {
            // Fields not found in the input stay null.
            SW_BASE_TYPE newObj = new SW_BASE_TYPE();
            // One flag per attribute (S, T, UUID) catches duplicates. b1 is reused later as the
            // end-tag flag returned by each child's FromScan.
            bool b1 = false; bool b2 = false; bool b4 = false; 
            // Attribute loop. It leaves only through the break on '>' or on '/' followed by '>',
            // with iPos on that character. Any other text that matches none of the three names
            // goes to UnknownAttribute.
            for (; ; )
            {
                // Each pass refills the buffer and asks for 5 positions. That is the widest read
                // in the loop: the four of UUID plus '='.
                sc.FillBuffer();
                sc.EnsureAtLeast(5);

                // ExpectedName is set to the name being tried before each probe and cleared after
                // the loop.
                sc.ExpectedName = "S";
                // A single uint read covers two positions, so one compare matches the name
                // together with its '='. A match advances by 2.
                if ((*((uint*)(sc.pBuffer + sc.iPos))) == 3997779u /* "S=" */)
                {
                    sc.iPos = 2 + sc.iPos;
                    // A second S attribute throws DuplicatedAttribute_1 with the scanner's file
                    // name.
                    if (b1) throw new XmlScanException(Error.DuplicatedAttribute_1, "S", sc.sFile);
                    // The value is read as a string, and S is not converted to a number here.
                    newObj.m_S = sc.ReadAttributeString();
                    b1 = true;
                }
                else
                {
                    sc.ExpectedName = "T";
                    // Same two-position test as for S.
                    if ((*((uint*)(sc.pBuffer + sc.iPos))) == 3997780u /* "T=" */)
                    {
                        sc.iPos = 2 + sc.iPos;
                        if (b2) throw new XmlScanException(Error.DuplicatedAttribute_1, "T", sc.sFile);
                        newObj.m_T = sc.ReadAttributeString();
                        b2 = true;
                    }
                    else
                    {
                        sc.ExpectedName = "UUID";
                        // The first position is tested against 'U' on its own. Then a long read
                        // covering four positions and a ushort read at the fifth are tested
                        // together: the differences are OR'd, and the result is zero only when all
                        // five match. A match advances by 5.
                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 85) /*'U'*/
                            && (((*((long*)(sc.pBuffer + sc.iPos))) - 19140611954507861L) /* "UUID" */
                            | (long)(ulong)(uint)((*((ushort*)(sc.pBuffer + sc.iPos + 4))) - 61) /*'='*/) == 0L)
                        {
                            sc.iPos = 5 + sc.iPos;
                            if (b4) throw new XmlScanException(Error.DuplicatedAttribute_1, "UUID", sc.sFile);

                            newObj.m_UUID = sc.ReadAttributeString();
                            b4 = true;
                        }
                        else if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ || (((*((ushort*)(sc.pBuffer + sc.iPos))) == 47) /*'/'*/ && ((*((ushort*)(sc.pBuffer + sc.iPos + 1))) == 62) /*'>'*/ )) break;
                        else sc.UnknownAttribute();
                    }
                }
            }

            // bScanEndTag starts true for the '>' case, in which the '>' is consumed here.
            bScanEndTag = true;
            sc.ExpectedName = null;
            // Any other character here is the '/' of "/>", and ReadEmptyElemTagEnd reads the rest
            // of that ending.
            if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/)
                ++sc.iPos;
            else
                bScanEndTag = sc.ReadEmptyElemTagEnd();

            // Children are parsed only when the start tag ended in '>'. An empty element skips
            // this block, so it returns with every child null and without the SHORT-NAME check.
            if (bScanEndTag)
            {
                sc.FillBuffer();
                // Pushes the expected child name one level deeper on sTagStack while that child is
                // probed and read; it is popped again after the child.
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "SHORT-NAME";
                // 12 = 11 positions for "<SHORT-NAME" plus one more. Each probe below asks for its
                // own start-tag length plus one in the same way.
                sc.EnsureAtLeast(12);


                // The '<' and first-letter tests short-circuit, so the wider reads run only when
                // those two match. The OR of the differences is zero only on a full match, and
                // HasAtLeast is also required. SHORT-NAME is the one required child: if this probe
                // fails, the else branch throws MissingElement_1.
                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 83) /*'S'*/
                    && (((*((long*)(sc.pBuffer + sc.iPos + 1))) - 23081287397408851L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 5))) - 18296208496590932L)
                    | (long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos + 9))) - 4522061u)) == 0L
                    && (sc.HasAtLeast(11)))
                {
                    // Moves past "<SHORT-NAME" (11 positions), so the child's FromScan starts at
                    // its own attributes.
                    sc.iPos += 11;
                    // b1 now reports whether the child ended with '>' and so still has a closing
                    // tag to read here.
                    newObj.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromScan(sc, out b1);
                    if (b1)
                    {
                        // 13 = 12 positions for "</SHORT-NAME" plus the one read right after it.
                        sc.EnsureAtLeast(13);
                        // The closing tag is tested with the same constants as the start tag,
                        // shifted one position for the extra '/'. A mismatch goes to
                        // UnexpectedChild.
                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 23081287397408851L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 6))) - 18296208496590932L)
                            | (long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos + 10))) - 4522061u)) != 0L)) sc.UnexpectedChild("SHORT-NAME");

                        // Advances past "</SHORT-NAME"; what follows is either '>' or is handed to
                        // ReadEndTag.
                        sc.iPos += 12;

                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }
                else throw new XmlScanException(Error.MissingElement_1, "SHORT-NAME", sc.sFile);

                // Pops the previous name, refills, and pushes the next one. Every optional child
                // below repeats this pop, fill, push, probe and close-tag pattern.
                --sc.iDepth;
                sc.FillBuffer();
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "SHORT-NAME-FRAGMENTS";
                // "<SHORT-NAME-FRAGMENTS" is 21 positions, plus one: 22.
                sc.EnsureAtLeast(22);


                // The first two wide reads reuse the SHORT-NAME constants; the later reads tell
                // the two tags apart. A failed probe here is not an error, and the field stays
                // null.
                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 83) /*'S'*/
                    && (((*((long*)(sc.pBuffer + sc.iPos + 1))) - 23081287397408851L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 5))) - 18296208496590932L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 9))) - 19703441647796301L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 13))) - 21673878153658450L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 17))) - 23362783849349189L)) == 0L
                    && (sc.HasAtLeast(21)))
                {
                    sc.iPos += 21;
                    newObj.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.SW_BASE_TYPESHORT_NAME_FRAGMENTS.FromScan(sc, out b1);
                    // When the child was empty (b1 false), no closing tag is checked and the
                    // scanner moves straight on to the next probe.
                    if (b1)
                    {
                        sc.EnsureAtLeast(23);
                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 23081287397408851L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 6))) - 18296208496590932L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 10))) - 19703441647796301L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 14))) - 21673878153658450L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 18))) - 23362783849349189L)) != 0L)) sc.UnexpectedChild("SHORT-NAME-FRAGMENTS");
                        sc.iPos += 22;
                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }

                --sc.iDepth;
                sc.FillBuffer();
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "LONG-NAME";
                // "<LONG-NAME" is 10 positions, plus one.
                sc.EnsureAtLeast(11);


                // The last position is tested with a ushort read, because 10 positions do not fit
                // in whole long and uint reads.
                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 76) /*'L'*/
                    && (((*((long*)(sc.pBuffer + sc.iPos + 1))) - 19985058359083084L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 5))) - 21673852384706605L)
                    | (long)(ulong)(uint)((*((ushort*)(sc.pBuffer + sc.iPos + 9))) - 69)) == 0L
                    && (sc.HasAtLeast(10)))
                {
                    sc.iPos += 10;
                    newObj.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromScan(sc, out b1);
                    if (b1)
                    {
                        sc.EnsureAtLeast(12);
                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 19985058359083084L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 6))) - 21673852384706605L)
                            | (long)(ulong)(uint)((*((ushort*)(sc.pBuffer + sc.iPos + 10))) - 69)) != 0L)) sc.UnexpectedChild("LONG-NAME");

                        sc.iPos += 11;

                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }

                --sc.iDepth;
                sc.FillBuffer();
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "DESC";
                // "<DESC" is 5 positions, so after the '<' a single long read covers the whole
                // name.
                sc.EnsureAtLeast(6);


                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 68) /*'D'*/
                    && ((*((long*)(sc.pBuffer + sc.iPos + 1))) - 18859179926421572L) == 0L
                    && (sc.HasAtLeast(5)))
                {
                    sc.iPos += 5;
                    newObj.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScan(sc, out b1);
                    if (b1)
                    {
                        sc.EnsureAtLeast(7);
                        // For DESC the closing test needs only the "</" word and one long read.
                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 18859179926421572L)) != 0L)) sc.UnexpectedChild("DESC");
                        sc.iPos += 6;
                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }

                --sc.iDepth;
                sc.FillBuffer();
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "CATEGORY";
                // "<CATEGORY" is 9 positions, plus one.
                sc.EnsureAtLeast(10);


                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 67) /*'C'*/
                    && (((*((long*)(sc.pBuffer + sc.iPos + 1))) - 19422134174548035L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 5))) - 25051625119744071L)) == 0L
                    && (sc.HasAtLeast(9)))
                {
                    sc.iPos += 9;
                    newObj.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromScan(sc, out b1);
                    if (b1)
                    {
                        sc.EnsureAtLeast(11);

                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 19422134174548035L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 6))) - 25051625119744071L)) != 0L)) sc.UnexpectedChild("CATEGORY");

                        sc.iPos += 10;

                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }

                --sc.iDepth;
                sc.FillBuffer();
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "ADMIN-DATA";
                // "<ADMIN-DATA" is 11 positions, plus one.
                sc.EnsureAtLeast(12);


                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 65) /*'A'*/
                    && (((*((long*)(sc.pBuffer + sc.iPos + 1))) - 20548004016816193L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 5))) - 18296165546917966L)
                    | (long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos + 9))) - 4259924u)) == 0L
                    && (sc.HasAtLeast(11)))
                {
                    sc.iPos += 11;
                    newObj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScan(sc, out b1);
                    if (b1)
                    {
                        sc.EnsureAtLeast(13);
                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 20548004016816193L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 6))) - 18296165546917966L)
                            | (long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos + 10))) - 4259924u)) != 0L)) sc.UnexpectedChild("ADMIN-DATA");

                        sc.iPos += 12;

                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }

                --sc.iDepth;
                sc.FillBuffer();
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "INTRODUCTION";
                // "<INTRODUCTION" is 13 positions, plus one.
                sc.EnsureAtLeast(14);


                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 73) /*'I'*/
                    && (((*((long*)(sc.pBuffer + sc.iPos + 1))) - 23081308872638537L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 5))) - 18859188516290639L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 9))) - 21955387490631764L)) == 0L
                    && (sc.HasAtLeast(13)))
                {
                    sc.iPos += 13;
                    newObj.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromScan(sc, out b1);
                    if (b1)
                    {
                        sc.EnsureAtLeast(15);
                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 23081308872638537L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 6))) - 18859188516290639L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 10))) - 21955387490631764L)) != 0L)) sc.UnexpectedChild("INTRODUCTION");

                        sc.iPos += 14;

                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }

                --sc.iDepth;
                sc.FillBuffer();
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "ANNOTATIONS";
                // "<ANNOTATIONS" is 12 positions, plus one.
                sc.EnsureAtLeast(13);


                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 65) /*'A'*/
                    && (((*((long*)(sc.pBuffer + sc.iPos + 1))) - 22236858172702785L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 5))) - 20548034081390676L)
                    | (long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos + 9))) - 5111887u)
                    | (long)(ulong)(uint)((*((ushort*)(sc.pBuffer + sc.iPos + 11))) - 83)) == 0L
                    && (sc.HasAtLeast(12)))
                {
                    sc.iPos += 12;
                    newObj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScan(sc, out b1);
                    if (b1)
                    {
                        sc.EnsureAtLeast(14);
                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 22236858172702785L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 6))) - 20548034081390676L)
                            | (long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos + 10))) - 5111887u)
                            | (long)(ulong)(uint)((*((ushort*)(sc.pBuffer + sc.iPos + 12))) - 83)) != 0L)) sc.UnexpectedChild("ANNOTATIONS");

                        sc.iPos += 13;

                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }

                --sc.iDepth;
                sc.FillBuffer();
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "BLUEPRINT-POLICYS";
                // "<BLUEPRINT-POLICYS" is 18 positions, plus one.
                sc.EnsureAtLeast(19);


                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 66) /*'B'*/
                    && (((*((long*)(sc.pBuffer + sc.iPos + 1))) - 19422138470236226L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 5))) - 21955361721417808L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 9))) - 22236866760474708L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 13))) - 25051560694841420L)
                    | (long)(ulong)(uint)((*((ushort*)(sc.pBuffer + sc.iPos + 17))) - 83)) == 0L
                    && (sc.HasAtLeast(18)))
                {
                    sc.iPos += 18;
                    newObj.m_BLUEPRINT_POLICYS = ValreRex.ASLL.SW_BASE_TYPEBLUEPRINT_POLICYS.FromScan(sc, out b1);
                    if (b1)
                    {
                        sc.EnsureAtLeast(20);
                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 19422138470236226L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 6))) - 21955361721417808L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 10))) - 22236866760474708L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 14))) - 25051560694841420L)
                            | (long)(ulong)(uint)((*((ushort*)(sc.pBuffer + sc.iPos + 18))) - 83)) != 0L)) sc.UnexpectedChild("BLUEPRINT-POLICYS");

                        sc.iPos += 19;

                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }

                --sc.iDepth;
                sc.FillBuffer();
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "SHORT-NAME-PATTERN";
                // "<SHORT-NAME-PATTERN" is 19 positions, plus one. Its first two wide reads are
                // the same as for SHORT-NAME.
                sc.EnsureAtLeast(20);


                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 83) /*'S'*/
                    && (((*((long*)(sc.pBuffer + sc.iPos + 1))) - 23081287397408851L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 5))) - 18296208496590932L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 9))) - 22518191414902861L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 13))) - 19422134175793217L)
                    | (long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos + 17))) - 5111890u)) == 0L
                    && (sc.HasAtLeast(19)))
                {
                    sc.iPos += 19;
                    newObj.m_SHORT_NAME_PATTERN = ValreRex.ASLL.STRING.FromScan(sc, out b1);
                    if (b1)
                    {
                        sc.EnsureAtLeast(21);
                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 23081287397408851L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 6))) - 18296208496590932L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 10))) - 22518191414902861L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 14))) - 19422134175793217L)
                            | (long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos + 18))) - 5111890u)) != 0L)) sc.UnexpectedChild("SHORT-NAME-PATTERN");
                        sc.iPos += 20;
                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }

                --sc.iDepth;
                sc.FillBuffer();
                ++sc.iDepth;
                sc.sTagStack[sc.iDepth] = "VARIATION-POINT";
                // "<VARIATION-POINT" is 16 positions, plus one. This is the last child with its
                // own probe.
                sc.EnsureAtLeast(17);


                if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 60) /*'<'*/ && (*((ushort*)(sc.pBuffer + sc.iPos + 1)) == 86) /*'V'*/
                    && (((*((long*)(sc.pBuffer + sc.iPos + 1))) - 20548025491456086L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 5))) - 22236836698259521L)
                    | ((*((long*)(sc.pBuffer + sc.iPos + 9))) - 22236866760474702L)
                    | (long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos + 13))) - 5111881u)
                    | (long)(ulong)(uint)((*((ushort*)(sc.pBuffer + sc.iPos + 15))) - 84)) == 0L
                    && (sc.HasAtLeast(16)))
                {
                    sc.iPos += 16;
                    newObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromScan(sc, out b1);
                    if (b1)
                    {
                        sc.EnsureAtLeast(18);
                        if ((((long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos))) - 3080252u) /* "</" */
                            | ((*((long*)(sc.pBuffer + sc.iPos + 2))) - 20548025491456086L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 6))) - 22236836698259521L)
                            | ((*((long*)(sc.pBuffer + sc.iPos + 10))) - 22236866760474702L)
                            | (long)(ulong)((*((uint*)(sc.pBuffer + sc.iPos + 14))) - 5111881u)
                            | (long)(ulong)(uint)((*((ushort*)(sc.pBuffer + sc.iPos + 16))) - 84)) != 0L)) sc.UnexpectedChild("VARIATION-POINT");

                        sc.iPos += 17;

                        if ((*((ushort*)(sc.pBuffer + sc.iPos)) == 62) /*'>'*/ ) //EndTag has NO Content
                            ++sc.iPos;
                        else
                            sc.ReadEndTag();
                    }
                }

                // Pops VARIATION-POINT. The choice part below gets no tag-stack entry of its own.
                --sc.iDepth;
                sc.FillBuffer();

                // Called unconditionally, with no probe first, and its result is stored as is. The
                // end-tag flag it returns in b1 is not used.
                newObj.m_Choice = ValreRex.ASLL.SW_BASE_TYPE_NESTED_SEQ.FromScan(sc, out b1);

                // Refills after the choice part. This element's own closing tag is left for the
                // caller to check when bScanEndTag is true.
                sc.FillBuffer();
            }
            else
                sc.FillBuffer();

        // Returns the filled object, with any child that was not matched still null.
        return newObj;
        }

        #endregion from xml

        #endregion embeded code
    }
}
