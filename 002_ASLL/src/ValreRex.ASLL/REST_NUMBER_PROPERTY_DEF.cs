/*
 * Serializes a REST-NUMBER-PROPERTY-DEF element to XML text and parses it back with a
 * pointer-based character scanner. Writing goes from ToXml to XmlToWithSwitch. That method emits
 * up to three attributes and then up to twelve child elements in a fixed order, handing each child
 * to that child's own ToXml. Reading goes from FromXml to FromScanner. It first loops over the
 * attributes in any order, then visits the same twelve children once each, in the same order,
 * handing each body to the child type's FromScanner. The reader looks for each child only at its
 * own step, so the write order and the read order must stay the same for output to read back.
 */
using XmlCharScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_NUMBER_PROPERTY_DEF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REST_NUMBER_PROPERTY_DEF : ARIdentifiable
    {
        #region Member Definitions

        /// <summary>
        /// Written and read as the second child, SHORT-NAME-FRAGMENTS. Null means the element is
        /// left out on write, and it stays null on read when the element is absent.
        /// </summary>
        protected REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written and read as LOWER-LIMIT under the type name LIMIT-VALUE. It uses the same type
        /// as m_UPPER_LIMIT but sits at a different position in the child order.
        /// </summary>
        protected LIMIT_VALUE  m_LOWER_LIMIT;
        /// <summary>
        /// Read and written as RESOLUTION, after LOWER-LIMIT and before UNIT. Null means the
        /// element is not written.
        /// </summary>
        protected FLOAT  m_RESOLUTION;
        /// <summary>
        /// Read and written as UNIT, the child just before UPPER-LIMIT.
        /// </summary>
        protected STRING  m_UNIT;
        /// <summary>
        /// Last child of the element. When it is null, nothing is written between UNIT and the end
        /// tag.
        /// </summary>
        protected LIMIT_VALUE  m_UPPER_LIMIT;

        #endregion

        #region Properties

        /// <summary>
        /// Plain accessor with no checks. Assigning null is allowed and only makes XmlToWithSwitch
        /// skip the element. The same holds for the four properties below.
        /// </summary>
        public REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public LIMIT_VALUE LOWER_LIMIT
        {
          get
          {
            return m_LOWER_LIMIT;
          }
          set
          {
            m_LOWER_LIMIT = value;
          }
        }

        public FLOAT RESOLUTION
        {
          get
          {
            return m_RESOLUTION;
          }
          set
          {
            m_RESOLUTION = value;
          }
        }

        public STRING UNIT
        {
          get
          {
            return m_UNIT;
          }
          set
          {
            m_UNIT = value;
          }
        }

        public LIMIT_VALUE UPPER_LIMIT
        {
          get
          {
            return m_UPPER_LIMIT;
          }
          set
          {
            m_UPPER_LIMIT = value;
          }
        }

        #endregion

        /// <summary>
        /// XmlRuntime.Verify runs before anything is appended. The line break after the end tag is
        /// added here and not in XmlToWithSwitch, so output written through XmlToWithSwitch alone
        /// ends right at the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.Verify();
            
            XmlToWithSwitch(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void XmlToWithSwitch(XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
                // Size estimate for the start tag and its attributes only; child elements are not
                // counted. Each present attribute counts eight times its length plus a fixed
                // overhead. For a 10-character tag with only a 4-character m_S set, the sum is
                // 5+10+5+32+5+0+8+0+36 = 101.
                int nMaxSize = (
                        5 + (sTag.Length) +
                        5 + (m_S != null ? (m_S.Length * 8) : 0) +
                        5 + (m_T != null ? (m_T.Length * 8) : 0) +
                        8 + (m_UUID != null ? (m_UUID.Length * 8) : 0) +
                    (24 + 12));
                // The estimate is checked before the first character is appended, so the limit
                // check runs ahead of any output for this element.
                sbXml.CheckSizeLimit((uint)nMaxSize);
                sbXml.Append('<'); sbXml.Append(sTag);

                // The xsi:type attribute is added only when the caller's expected type name
                // differs from this element's own. A slot that declares this exact type gets no
                // type attribute.
                if(sType != "REST-NUMBER-PROPERTY-DEF")
                {
                    sbXml.Append(" xsi:type=\"REST-NUMBER-PROPERTY-DEF\"");
                }

                // Each attribute is written only when its field is non-null. An empty string still
                // produces the attribute with an empty value. Values go through AppendXmlEncoded,
                // while the names are fixed text.
                if(m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendXmlEncoded(m_S);
                    sbXml.Append('"');
                }
                if(m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendXmlEncoded(m_T);
                    sbXml.Append('"');
                }
                if(m_UUID != null)
                {
                    sbXml.Append(" UUID=\"");
                    sbXml.AppendXmlEncoded(m_UUID);
                    sbXml.Append('"');
                }
                // Closes the start tag with a line break. An element with no children is still
                // written as a start and end tag pair, never in the empty form.
                sbXml.Append('>', '\r', '\n');

                // Children are emitted in the exact order FromScanner expects them: SHORT-NAME
                // first, UPPER-LIMIT last. Each child passes its own tag name plus the type name
                // used for its xsi:type decision.
                if(m_SHORT_NAME != null)
                {
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                }

                // This child and ANNOTATIONS use a two-argument ToXml, so no expected type name is
                // passed for them.
                if(m_SHORT_NAME_FRAGMENTS != null)
                {
                    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                }

                if(m_LONG_NAME != null)
                {
                    m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                }

                if(m_DESC != null)
                {
                    m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                }

                if(m_CATEGORY != null)
                {
                    m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                }

                if(m_ADMIN_DATA != null)
                {
                    m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                }

                if(m_INTRODUCTION != null)
                {
                    m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                }

                if(m_ANNOTATIONS != null)
                {
                    m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                }

                // The two limits share the LIMIT-VALUE type but sit at separate positions in the
                // order, with RESOLUTION and UNIT between them. Swapping them here without also
                // changing the reader would break round-tripping.
                if(m_LOWER_LIMIT != null)
                {
                    m_LOWER_LIMIT.ToXml(sbXml, "LOWER-LIMIT", "LIMIT-VALUE");
                }

                if(m_RESOLUTION != null)
                {
                    m_RESOLUTION.ToXml(sbXml, "RESOLUTION", "FLOAT");
                }

                if(m_UNIT != null)
                {
                    m_UNIT.ToXml(sbXml, "UNIT", "STRING");
                }

                if(m_UPPER_LIMIT != null)
                {
                    m_UPPER_LIMIT.ToXml(sbXml, "UPPER-LIMIT", "LIMIT-VALUE");
                }

                // The end tag is built from the same sTag as the start tag, so the pair matches
                // even when the tag name differs from the type name.
                sbXml.AppendEndTag(sTag);
            }
        }

        /// <summary>
        /// Parses a whole document whose root is REST-NUMBER-PROPERTY-DEF. The using block disposes
        /// the scanner even when parsing throws. The end-tag flag is discarded because only the
        /// built instance is returned.
        /// </summary>
        public static REST_NUMBER_PROPERTY_DEF FromXml(string sXml)
        {
            XmlRuntime.Verify();
            using(XmlCharScanner scanner = new XmlCharScanner(sXml, "REST-NUMBER-PROPERTY-DEF", false))
            {
                bool bScanEndTag;
                return FromScanner(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element's name inside its start tag, which is
        /// how the child blocks below call their own FromScanner. bScanEndTag comes back false when
        /// the start tag used the empty-element form; the caller then must not look for a matching
        /// end tag.
        /// </summary>
        internal static unsafe REST_NUMBER_PROPERTY_DEF FromScanner(XmlCharScanner sXml, out bool bScanEndTag)
        {
            REST_NUMBER_PROPERTY_DEF dataInstance = new REST_NUMBER_PROPERTY_DEF();

            // One flag per attribute, so each attribute is accepted at most once. A repeat throws
            // instead of overwriting the earlier value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;

            // Attributes may come in any order. The loop ends only by the break on the end of the
            // start tag or by an exception. Any name other than the three known ones goes to
            // ScanUnexpectedAttribute.
            for( ; ; ) 
            { // Scan member nodes
                sXml.SkipWhites();
                unsafe
                {
                    // Makes sure enough input remains before the pointer reads below, which look
                    // several positions past the current one in a single comparison.
                    sXml.ValidateRemaining(5);
                    // __sPos names the attribute being tried. After the loop it is reset to null,
                    // so it only describes the attribute phase.
                    sXml.__sPos = "S";
                    if(*((uint*)(&sXml.__pXml[sXml.__nCurPos]))== 3997779)
                    {
                        // The advance is the name's length plus one, so the unit that was matched
                        // together with the name is consumed as well. UUID likewise advances by
                        // five.
                        sXml.__nCurPos += 2;
                        // The duplicate check comes after the position has moved but before the
                        // value is read, so a repeat throws before the stored value is touched.
                        if (bHasS)
                            throw new XmlScanException(Error.XML_DUPLICATED_ELEMENT, "S", sXml.__pDoc);
                        dataInstance.m_S = sXml.GetAttributeString();
                        bHasS = true;
                    }else
                    {
                        sXml.__sPos = "T";
                        if(*((uint*)(&sXml.__pXml[sXml.__nCurPos]))== 3997780)
                        {
                            sXml.__nCurPos += 2;
                            if (bHasT)
                                throw new XmlScanException(Error.XML_DUPLICATED_ELEMENT, "T", sXml.__pDoc);
                            dataInstance.m_T = sXml.GetAttributeString();
                            bHasT = true;
                        }else
                        {
                            sXml.__sPos = "UUID";
                            // Three tests chained with &&: a single-unit test, a wide test over
                            // the start of the name, and a last unit compared by subtraction. Any
                            // mismatch falls through to the end-of-tag check.
                            if(*((ushort*)(&sXml.__pXml[sXml.__nCurPos]))== 85 &&
                                *((long*)(&sXml.__pXml[sXml.__nCurPos]))== 19140611954507861 &&
                                (*((ushort*)(&sXml.__pXml[sXml.__nCurPos+4])) - 61)== 0)
                            {
                                sXml.__nCurPos += 5;
                                if (bHasUUID)
                                    throw new XmlScanException(Error.XML_DUPLICATED_ELEMENT, "UUID", sXml.__pDoc);
                                dataInstance.m_UUID = sXml.GetAttributeString();
                                bHasUUID = true;
                            }else
                            {
                                // Two ways the start tag can end: a single unit, or a two-unit
                                // sequence tested at the current position and the next. Whatever
                                // else appears here is treated as an unexpected attribute.
                                if(*((ushort*)(&sXml.__pXml[sXml.__nCurPos]))== 62 || *((ushort*)(&sXml.__pXml[sXml.__nCurPos]))== 47 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos+1])) == 62)
                                    break;
                                sXml.ScanUnexpectedAttribute();
                            }
                        }
                    }
                }
            }
            // Clears the attribute label. The child steps below track their position through
            // __pPosIndex instead.
            sXml.__sPos = null;
            bScanEndTag = true;
            // The single-unit form means children follow and the position steps past it. Otherwise
            // ScanEndOfEmptyNodeTag finishes the tag, and its result decides whether any children
            // are scanned.
            if(*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                sXml.__nCurPos++;
            else
                bScanEndTag = sXml.ScanEndOfEmptyNodeTag();

            // Children are scanned only for the non-empty form. For an empty element every child
            // field stays null and SHORT-NAME is not required.
            if (bScanEndTag)
            {
                sXml.SkipWhites();
                // Pushes the child's name onto the scanner's position index. Each push is paired
                // with a decrement after its step, so on normal exit the depth is back to its
                // entry value.
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "SHORT-NAME";
                // "<SHORT-NAME" is 11 units long. Asking for 12 makes the name plus one following
                // unit readable before the wider comparisons look ahead.
                sXml.ValidateRemaining(12);
                unsafe
                {
                    // The two single-unit tests reject a different tag quickly, before the wider
                    // comparisons run. SHORT-NAME is the only child whose absence throws
                    // XML_MISSING_ELEMENT; every later child is simply skipped when it does not
                    // match.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 83 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 23081287397408851 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 5])) == 18296208496590932 &&
                        *((uint*)(&sXml.__pXml[sXml.__nCurPos + 9])) == 4522061 &&
                        sXml.ValidateTagWithChilds(11))
                    {
                        // Moves past the 11-unit opening name, leaving the scanner where the
                        // child's FromScanner expects to start, inside the tag.
                        sXml.__nCurPos += 11;
                        bool bDone;
                        dataInstance.m_SHORT_NAME = IDENTIFIER.FromScanner(sXml, out bDone);
                        // bDone plays the same role as this method's own bScanEndTag. When it is
                        // false, the child was in empty form and no end tag is matched here.
                        if (bDone)
                        {
                            sXml.ValidateRemaining(13);
                            // The closing tag has one extra unit at the front. The same constants
                            // as the opening check are therefore compared at offsets one higher,
                            // and ValidateRemaining asks for one more unit.
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 23081287397408851 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 6])) != 18296208496590932 ||
                                *((uint*)(&sXml.__pXml[sXml.__nCurPos + 10])) != 4522061))
                                sXml.ScanMissingEndingTag("SHORT-NAME");
                            // After the name, a single unit finishes the end tag directly.
                            // Otherwise ScanEndOfNodeTag handles the rest of it.
                            sXml.__nCurPos += 12; // (sizeof("</SHORT-NAME>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                    else
                        throw new XmlScanException(Error.XML_MISSING_ELEMENT, "SHORT-NAME", sXml.__pDoc);
                }
                // Pops SHORT-NAME and pushes the next name, so the index always holds the child
                // currently being tried.
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "SHORT-NAME-FRAGMENTS";
                // "<SHORT-NAME-FRAGMENTS" is 21 units, so 22 are required. The tag shares its
                // leading comparisons with SHORT-NAME and differs only in the later long reads.
                sXml.ValidateRemaining(22);
                unsafe
                {
                    // Optional child: when the comparison fails there is no else branch, the field
                    // stays null, and scanning moves on to LONG-NAME at the same position.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 83 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 23081287397408851 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 5])) == 18296208496590932 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 9])) == 19703441647796301 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 13])) == 21673878153658450 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 17])) == 23362783849349189 &&
                        sXml.ValidateTagWithChilds(21))
                    {
                        sXml.__nCurPos += 21;
                        bool bDone;
                        // Parsed by the fragments type's own FromScanner, which mirrors the
                        // two-argument ToXml used when writing.
                        dataInstance.m_SHORT_NAME_FRAGMENTS = REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(23);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 23081287397408851 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 6])) != 18296208496590932 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 10])) != 19703441647796301 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 14])) != 21673878153658450 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 18])) != 23362783849349189))
                                sXml.ScanMissingEndingTag("SHORT-NAME-FRAGMENTS");
                            sXml.__nCurPos += 22; // (sizeof("</SHORT-NAME-FRAGMENTS>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "LONG-NAME";
                sXml.ValidateRemaining(11);
                unsafe
                {
                    // The final unit is compared by subtracting and testing for zero, which gives
                    // the same result as a plain equality test. ValidateTagWithChilds(10) matches
                    // the 10-unit opening name.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 76 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 19985058359083084 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 5])) == 21673852384706605 &&
                        (*((ushort*)(&sXml.__pXml[sXml.__nCurPos + 9])) - 69)== 0 &&
                        sXml.ValidateTagWithChilds(10))
                    {
                        sXml.__nCurPos += 10;
                        bool bDone;
                        dataInstance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(12);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 19985058359083084 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 6])) != 21673852384706605 ||
                                (*((ushort*)(&sXml.__pXml[sXml.__nCurPos + 10])) - 69)!= 0))
                                sXml.ScanMissingEndingTag("LONG-NAME");
                            sXml.__nCurPos += 11; // (sizeof("</LONG-NAME>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "DESC";
                sXml.ValidateRemaining(6);
                unsafe
                {
                    // Short names need fewer comparisons. "<DESC" is 5 units, covered by the two
                    // single-unit tests plus one long read, and 6 units are required for the
                    // look-ahead.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 68 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 18859179926421572 &&
                        sXml.ValidateTagWithChilds(5))
                    {
                        sXml.__nCurPos += 5;
                        bool bDone;
                        // The DESC body goes to MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the same type
                        // name XmlToWithSwitch passes when writing this child.
                        dataInstance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(7);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 18859179926421572))
                                sXml.ScanMissingEndingTag("DESC");
                            sXml.__nCurPos += 6; // (sizeof("</DESC>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "CATEGORY";
                sXml.ValidateRemaining(10);
                unsafe
                {
                    // "<CATEGORY" is 9 units and is checked with two long reads after the
                    // single-unit tests.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 67 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 19422134174548035 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 5])) == 25051625119744071 &&
                        sXml.ValidateTagWithChilds(9))
                    {
                        sXml.__nCurPos += 9;
                        bool bDone;
                        dataInstance.m_CATEGORY = CATEGORY_STRING.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(11);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 19422134174548035 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 6])) != 25051625119744071))
                                sXml.ScanMissingEndingTag("CATEGORY");
                            sXml.__nCurPos += 10; // (sizeof("</CATEGORY>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "ADMIN-DATA";
                sXml.ValidateRemaining(12);
                unsafe
                {
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 65 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 20548004016816193 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 5])) == 18296165546917966 &&
                        *((uint*)(&sXml.__pXml[sXml.__nCurPos + 9])) == 4259924 &&
                        sXml.ValidateTagWithChilds(11))
                    {
                        sXml.__nCurPos += 11;
                        bool bDone;
                        // Fully qualified, so the name resolves to the type in ValreRex.ASLL and
                        // not to any member with the same name.
                        dataInstance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(13);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 20548004016816193 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 6])) != 18296165546917966 ||
                                *((uint*)(&sXml.__pXml[sXml.__nCurPos + 10])) != 4259924))
                                sXml.ScanMissingEndingTag("ADMIN-DATA");
                            sXml.__nCurPos += 12; // (sizeof("</ADMIN-DATA>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "INTRODUCTION";
                sXml.ValidateRemaining(14);
                unsafe
                {
                    // "<INTRODUCTION" is 13 units, so 14 must remain. Three long reads after the
                    // single-unit tests cover the name.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 73 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 23081308872638537 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 5])) == 18859188516290639 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 9])) == 21955387490631764 &&
                        sXml.ValidateTagWithChilds(13))
                    {
                        sXml.__nCurPos += 13;
                        bool bDone;
                        dataInstance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(15);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 23081308872638537 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 6])) != 18859188516290639 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 10])) != 21955387490631764))
                                sXml.ScanMissingEndingTag("INTRODUCTION");
                            sXml.__nCurPos += 14; // (sizeof("</INTRODUCTION>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "ANNOTATIONS";
                sXml.ValidateRemaining(13);
                unsafe
                {
                    // ANNOTATIONS takes a uint and a final single-unit check after its two long
                    // reads to cover its 12-unit opening.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 65 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 22236858172702785 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 5])) == 20548034081390676 &&
                        *((uint*)(&sXml.__pXml[sXml.__nCurPos + 9])) == 5111887 &&
                        (*((ushort*)(&sXml.__pXml[sXml.__nCurPos + 11])) - 83)== 0 &&
                        sXml.ValidateTagWithChilds(12))
                    {
                        sXml.__nCurPos += 12;
                        bool bDone;
                        // Qualified like ADMIN_DATA; the body is read by ANNOTATIONS.FromScanner.
                        dataInstance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(14);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 22236858172702785 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 6])) != 20548034081390676 ||
                                *((uint*)(&sXml.__pXml[sXml.__nCurPos + 10])) != 5111887 ||
                                (*((ushort*)(&sXml.__pXml[sXml.__nCurPos + 12])) - 83)!= 0))
                                sXml.ScanMissingEndingTag("ANNOTATIONS");
                            sXml.__nCurPos += 13; // (sizeof("</ANNOTATIONS>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "LOWER-LIMIT";
                sXml.ValidateRemaining(13);
                unsafe
                {
                    // LOWER-LIMIT and UPPER-LIMIT share the constants at offsets 5, 9 and 11. Only
                    // the leading unit and the first long read tell them apart.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 76 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 19422147060367436 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 5])) == 20547999720341586 &&
                        *((uint*)(&sXml.__pXml[sXml.__nCurPos + 9])) == 4784205 &&
                        (*((ushort*)(&sXml.__pXml[sXml.__nCurPos + 11])) - 84)== 0 &&
                        sXml.ValidateTagWithChilds(12))
                    {
                        sXml.__nCurPos += 12;
                        bool bDone;
                        // The same LIMIT_VALUE reader as UPPER-LIMIT. Which field gets the result
                        // depends only on the position in this sequence.
                        dataInstance.m_LOWER_LIMIT = LIMIT_VALUE.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(14);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 19422147060367436 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 6])) != 20547999720341586 ||
                                *((uint*)(&sXml.__pXml[sXml.__nCurPos + 10])) != 4784205 ||
                                (*((ushort*)(&sXml.__pXml[sXml.__nCurPos + 12])) - 84)!= 0))
                                sXml.ScanMissingEndingTag("LOWER-LIMIT");
                            sXml.__nCurPos += 13; // (sizeof("</LOWER-LIMIT>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "RESOLUTION";
                sXml.ValidateRemaining(12);
                unsafe
                {
                    // RESOLUTION is matched with two long reads and a uint over its 11-unit
                    // opening.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 82 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 22236879646949458 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 5])) == 20548034082701388 &&
                        *((uint*)(&sXml.__pXml[sXml.__nCurPos + 9])) == 5111887 &&
                        sXml.ValidateTagWithChilds(11))
                    {
                        sXml.__nCurPos += 11;
                        bool bDone;
                        dataInstance.m_RESOLUTION = FLOAT.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(13);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 22236879646949458 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 6])) != 20548034082701388 ||
                                *((uint*)(&sXml.__pXml[sXml.__nCurPos + 10])) != 5111887))
                                sXml.ScanMissingEndingTag("RESOLUTION");
                            sXml.__nCurPos += 12; // (sizeof("</RESOLUTION>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "UNIT";
                sXml.ValidateRemaining(6);
                unsafe
                {
                    // "<UNIT" is 5 units, checked like DESC with one long read after the
                    // single-unit tests.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 85 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 23644211581419605 &&
                        sXml.ValidateTagWithChilds(5))
                    {
                        sXml.__nCurPos += 5;
                        bool bDone;
                        dataInstance.m_UNIT = STRING.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(7);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 23644211581419605))
                                sXml.ScanMissingEndingTag("UNIT");
                            sXml.__nCurPos += 6; // (sizeof("</UNIT>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
                ++sXml.__nCurPosIdx;
                sXml.__pPosIndex[sXml.__nCurPosIdx] = "UPPER-LIMIT";
                sXml.ValidateRemaining(13);
                unsafe
                {
                    // Last child. Its check differs from LOWER-LIMIT only in the leading unit and
                    // the first long read.
                    if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 60 && *((ushort*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 85 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 1])) == 19422116995661909 &&
                        *((long*)(&sXml.__pXml[sXml.__nCurPos + 5])) == 20547999720341586 &&
                        *((uint*)(&sXml.__pXml[sXml.__nCurPos + 9])) == 4784205 &&
                        (*((ushort*)(&sXml.__pXml[sXml.__nCurPos + 11])) - 84)== 0 &&
                        sXml.ValidateTagWithChilds(12))
                    {
                        sXml.__nCurPos += 12;
                        bool bDone;
                        dataInstance.m_UPPER_LIMIT = LIMIT_VALUE.FromScanner(sXml, out bDone);
                        if (bDone)
                        {
                            sXml.ValidateRemaining(14);
                            if ((*((uint*)(&sXml.__pXml[sXml.__nCurPos])) != 3080252 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 2])) != 19422116995661909 ||
                                *((long*)(&sXml.__pXml[sXml.__nCurPos + 6])) != 20547999720341586 ||
                                *((uint*)(&sXml.__pXml[sXml.__nCurPos + 10])) != 4784205 ||
                                (*((ushort*)(&sXml.__pXml[sXml.__nCurPos + 12])) - 84)!= 0))
                                sXml.ScanMissingEndingTag("UPPER-LIMIT");
                            sXml.__nCurPos += 13; // (sizeof("</UPPER-LIMIT>"/2) - 1)
                            if (*((ushort*)(&sXml.__pXml[sXml.__nCurPos])) == 62)
                                ++sXml.__nCurPos;
                            else
                                sXml.ScanEndOfNodeTag();
                        }
                    }
                }
                // The final pop returns the position index to the depth it had on entry. The
                // trailing SkipWhites leaves the scanner at the next non-blank unit for the
                // caller.
                --sXml.__nCurPosIdx;
                sXml.SkipWhites();
            }
            else
                sXml.SkipWhites();
            // The result may have every child null when the start tag was empty or when only
            // SHORT-NAME was present. Any child that appeared out of the fixed order is left
            // unconsumed at the scanner's position.
            return dataInstance;
        }
    }
}
