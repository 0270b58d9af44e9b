/*
 * Reads and writes one XML element kind: the S, T and UUID attributes, a required SHORT-NAME
 * child, and up to ten optional children in a fixed order. ToXml and __ToXml write the start tag,
 * each attribute that is set, each non-null child through that child's own ToXml, and the end tag.
 * FromXml wraps a string in a Scanner and passes it to ___FromXml. That method walks the scanner
 * buffer with raw pointer reads and calls each child type's ___FromXml in the same order. Both
 * directions use fields inherited from ARIdentifiable plus the four declared here, and both public
 * entry points call Bootstrap.Guard.EnsureReady before any work. The child order written and the
 * child order parsed must stay the same, or output of one side cannot be read back by the other.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DTC_INFORMATION_CLASS;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the content of one element. The four protected fields below add to the inherited ones
    /// used in the methods (S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
    /// INTRODUCTION, ANNOTATIONS). Any of them may be null, and a null field means the matching
    /// attribute or child is left out when writing.
    /// </summary>
    public class DIAGNOSTIC_READ_DTC_INFORMATION_CLASS : ARIdentifiable
    {
        #region FIELDS.
        #region INHERITED FIELDS.
        #endregion /* INHERITED FIELDS. */

        #region DIAGNOSTIC-READ-DTC-INFORMATION-CLASS FIELDS.

        /// <summary>
        /// Null unless a SHORT-NAME-FRAGMENTS child was parsed or a value was set. It is written
        /// and read right after SHORT-NAME.
        /// </summary>
        protected DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS
            m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Filled by ValreRex.ASLL.VARIATION_POINT.___FromXml when parsing, and written with
        /// VARIATION-POINT as both tag and type name.
        /// </summary>
        protected VARIATION_POINT
            m_VARIATION_POINT;
        /// <summary>
        /// Parsed by a type specific to this element, and written with a type name built from this
        /// element's name, so both directions stay tied to this class.
        /// </summary>
        protected DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF
            m_ACCESS_PERMISSION_REF;
        /// <summary>
        /// Last child in both write and parse order. It is compared with null before writing, so a
        /// null value leaves the element out.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM
            m_ACCESS_PERMISSION_VALIDITY;
        #endregion /* DIAGNOSTIC-READ-DTC-INFORMATION-CLASS FIELDS. */
        #endregion /* FIELDS. */

        #region PROPERTIES.
        #region INHERITED PROPERTIES.
        #endregion /* INHERITED PROPERTIES. */

        #region DIAGNOSTIC-READ-DTC-INFORMATION-CLASS PROPERTIES.
        /// <summary>
        /// Gets or sets the value of the <see
        /// cref="SHORT_NAME_FRAGMENTS"/> property of this <see
        /// cref="DIAGNOSTIC_READ_DTC_INFORMATION_CLASS"/>
        /// instance.
        /// </summary>
        public DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Properties only store and return the reference, with no check. Setting null drops
            // that element from the next ToXml.
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        /// <summary>
        /// Gets or sets the value of the <see
        /// cref="VARIATION_POINT"/> property of this <see
        /// cref="DIAGNOSTIC_READ_DTC_INFORMATION_CLASS"/>
        /// instance.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        /// <summary>
        /// Gets or sets the value of the <see
        /// cref="ACCESS_PERMISSION_REF"/> property of this <see
        /// cref="DIAGNOSTIC_READ_DTC_INFORMATION_CLASS"/>
        /// instance.
        /// </summary>
        public DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get { return m_ACCESS_PERMISSION_REF; }
            set { m_ACCESS_PERMISSION_REF = value; }
        }
        /// <summary>
        /// Gets or sets the value of the <see
        /// cref="ACCESS_PERMISSION_VALIDITY"/> property of this <see
        /// cref="DIAGNOSTIC_READ_DTC_INFORMATION_CLASS"/>
        /// instance.
        /// </summary>
        public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
        {
            get { return m_ACCESS_PERMISSION_VALIDITY; }
            set { m_ACCESS_PERMISSION_VALIDITY = value; }
        }
        #endregion /* DIAGNOSTIC-READ-DTC-INFORMATION-CLASS PROPERTIES. */
        #endregion /* PROPERTIES. */

        #region METHODS.
        #region INHERITED METHODS.

        /// <summary>
        /// Writes this <see cref="DIAGNOSTIC_READ_DTC_INFORMATION_CLASS"/>
        /// instance as an XML element to <paramref name="sbXml"/>.
        /// </summary>
        /// <param name="sbXml">
        /// The writer receiving the XML text.
        /// </param>
        /// <param name="sTag">
        /// The name of the element to write.
        /// </param>
        /// <param name="sType">
        /// The type expected for the element.
        /// </param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Both public entry points, ToXml and FromXml, call EnsureReady first. The internal
            // __ToXml and ___FromXml do not call it themselves.
            Bootstrap.Guard.EnsureReady();
            this.__ToXml(sbXml, sTag, sType);
            // Only this public entry adds the trailing CR LF. __ToXml stops right after the end
            // tag, so a caller of __ToXml decides its own line break.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes that are set, the children in fixed order and the
        /// end tag. sTag must not be null, because its Length is read on the first line.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start-tag size: fixed parts plus the tag length plus eight per
            // attribute character. Example: a 10-character sTag, S and T null, and a 36-character
            // UUID give 5+10+5+0+5+0+8+288+37+12 = 370.
            int itoxml = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 37 + 12;

            // Reserves the estimate before the appends below. Child elements are written later and
            // are not counted in the estimate.
            sbXml.EnsureCapacity((uint)(itoxml));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Writes the xsi:type attribute only when the expected type passed in differs from
            // this element's own type name. A caller passing that exact name gets no xsi:type.
            if (sType != @"DIAGNOSTIC-READ-DTC-INFORMATION-CLASS")
            {
                sbXml.Append(@" xsi:type=""DIAGNOSTIC-READ-DTC-INFORMATION-CLASS""");
            }
            // Each attribute is written only when set, with its value passed through AppendEscXml.
            // The order S, T, UUID does not matter to ___FromXml, which accepts these attributes
            // in any order but rejects repeats.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscXml(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscXml(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(@" UUID=""");
                sbXml.AppendEscXml(m_UUID);
                sbXml.Append('"');
            }
            // Always closes the start tag and breaks the line before the children, so the element
            // is written with a separate end tag even when it has no children. The parser accepts
            // both that form and a self-closing one.
            sbXml.Append('>', '\r', '\n');
            // ___FromXml throws MissingReqTag when SHORT-NAME is absent. Output must include a
            // non-null m_SHORT_NAME if it is to be parsed again by FromXml.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");

            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS go through a two-argument ToXml with only
                // the tag name. The other children also pass a type name.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");

            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");

            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");

            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");

            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                // The calls from SHORT-NAME through ACCESS-PERMISSION-VALIDITY follow the exact
                // order ___FromXml tests for. Moving one here without moving it there leaves that
                // child and everything after it unread on parsing.
                m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
            }
            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, @"ACCESS-PERMISSION-REF", @"DIAGNOSTIC-READ-DTC-INFORMATION-CLASSACCESS-PERMISSION-REF");
            }
            if (m_ACCESS_PERMISSION_VALIDITY != null)
            {
                m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, @"ACCESS-PERMISSION-VALIDITY", @"DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
            }

            // Closes the element with the same sTag used for the start tag.
            sbXml.AppendEndTag(sTag);

        }

        /// <summary>
        /// Deserializes the given <paramref name="sXml"/> document
        /// into a new <see cref="DIAGNOSTIC_READ_DTC_INFORMATION_CLASS"/>
        /// instance.
        /// </summary>
        /// <param name="sXml">
        /// A string containing the XML document to parse.
        /// </param>
        /// <returns>
        /// A new <see cref="DIAGNOSTIC_READ_DTC_INFORMATION_CLASS"/>
        /// instance containing the parsed document.
        /// </returns>
        /// <exception cref="ValreRex.Xml.Helper.XmlScanException">
        /// If an error occurs parsing the document.
        /// </exception>
        public static DIAGNOSTIC_READ_DTC_INFORMATION_CLASS FromXml(string sXml)
        {
            // Runs before the scanner is built, as it does before writing in ToXml.
            Bootstrap.Guard.EnsureReady();

            // The Scanner is built from the whole string with the expected root name and false as
            // third argument. The using block disposes it even when ___FromXml throws
            // XmlScanException.
            using (Scanner s = new Scanner(sXml, @"DIAGNOSTIC-READ-DTC-INFORMATION-CLASS", false))
            {
                bool bScanEndTag;
                // Whether the root element was self-closing is not used here, so the out flag is
                // discarded.
                return (DIAGNOSTIC_READ_DTC_INFORMATION_CLASS.___FromXml(s, out bScanEndTag));
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name of a start tag. It reads the
        /// attributes, decides from how the start tag ends whether children follow, reads those
        /// children in fixed order, and returns positioned after trailing whitespace. bScanEndTag
        /// tells the caller whether a separate end tag is still to be consumed. The caller matches
        /// that end tag itself, as this method does for each child below.
        /// </summary>
        internal unsafe static DIAGNOSTIC_READ_DTC_INFORMATION_CLASS ___FromXml(Scanner s, out bool bScanEndTag)
        {
            // Every field starts null, and only the attributes and children that are found get
            // filled in.
            DIAGNOSTIC_READ_DTC_INFORMATION_CLASS dRd = new DIAGNOSTIC_READ_DTC_INFORMATION_CLASS();
            // One flag per known attribute, so a second occurrence throws DuplicateAttr instead of
            // overwriting the first value.
            bool bTArg_S = false;
            bool bTArg_T = false;
            bool bTArg_UUID = false;
            // Loops over attributes until the start tag ends. Each pass skips whitespace and tries
            // S, T and UUID in turn, then the end of the tag, and otherwise calls ___UnknownAttr.
            for (; ; )
            {
                s.___ScanWhiteSpace();

                // Five characters must be available because the widest test below, for UUID, reads
                // five characters. The S and T tests read two.
                s.EnsureAvail(5U);
                // m_sCheckTag holds the attribute name under test during each comparison. It is
                // reset to null once the loop ends.
                s.m_sCheckTag = @"S";
                // A single two-character read compared with a constant. Because it covers two
                // characters, the position advances by 2 before the value is scanned.
                if ((*(uint*)(s.m_pBuf + s.m_nPosBuf) == 3997779U))
                {
                    s.m_nPosBuf += 2;
                    if (bTArg_S)
                    {
                        // The exception carries the attribute name and the scanner's m_sBuf.
                        throw new XmlScanException(Error.DuplicateAttr, @"S", s.m_sBuf);
                    }
                    else
                    {
                        // ___ScanAttrVal reads the value starting at the current position. The
                        // returned string is stored as is.
                        dRd.m_S = s.___ScanAttrVal();
                        bTArg_S = true;
                    }

                }
                else
                {
                    s.m_sCheckTag = @"T";
                    if ((*(uint*)(s.m_pBuf + s.m_nPosBuf) == 3997780U))
                    {
                        s.m_nPosBuf += 2;
                        if (bTArg_T)
                        {
                            throw new XmlScanException(Error.DuplicateAttr, @"T", s.m_sBuf);
                        }
                        else
                        {
                            dRd.m_T = s.___ScanAttrVal();
                            bTArg_T = true;
                        }

                    }
                    else
                    {
                        s.m_sCheckTag = @"UUID";
                        // Compares one character, then a four-character long read XORed with a
                        // constant, then one more character. The differences are ORed so the whole
                        // five-character run must match before the position advances by five.
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 85) && ((*(long*)(s.m_pBuf + s.m_nPosBuf) ^ 19140611954507861L) |
                            (*(char*)(s.m_pBuf + s.m_nPosBuf + 4) ^ 61)) == 0L)
                        {
                            s.m_nPosBuf += 5;
                            if (bTArg_UUID)
                            {
                                throw new XmlScanException(Error.DuplicateAttr, @"UUID", s.m_sBuf);
                            }
                            else
                            {
                                dRd.m_UUID = s.___ScanAttrVal();
                                bTArg_UUID = true;
                            }

                        }
                        else if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62) || ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 47) && (*(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 62)))
                        {
                            // Reached when the start tag ends, either plainly or in self-closing
                            // form. The position stays on that ending so the code after the loop
                            // can tell which form it was.
                            break;
                        }
                        else
                        {
                            // Any other text where an attribute could start goes to
                            // ___UnknownAttr. The loop continues only if that call returns.
                            s.___UnknownAttr();
                        }
                    }
                }
            }// : for (;;)
            s.m_sCheckTag = null;

            // Defaults to true: the plain-close branch means children and a separate end tag
            // follow.
            bScanEndTag = true;
            // A one-character close advances by one and keeps bScanEndTag true. The other form,
            // marked below as ending with '/', is left to ___ScanTagOrEnd, whose result decides
            // whether children and an end tag follow.
            if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
            {
                s.m_nPosBuf += 1;
            }
            else
            {
                //
                // Ends with '/'.
                //
                bScanEndTag = s.___ScanTagOrEnd();
            }
            // Children are read only when the start tag was not self-closing. Otherwise only
            // whitespace is skipped before returning.
            if (bScanEndTag)
            {
                s.___ScanWhiteSpace();
                // m_ncTag and m_sTag act as a stack of expected tag names. Each child block pushes
                // its name before the test and pops it afterwards, found or not, so the depth is
                // restored before the next child.
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"SHORT-NAME";
                // Requests the name length plus two characters before the pointer reads below.
                // Those reads cover one opening character and the full name.
                s.EnsureAvail(10u + 2);
                // Checks the opening character and the first name character, then the rest of the
                // name in overlapping four- and two-character blocks XORed with constants; all
                // differences ORed together must be zero. ___IsNameEnd(11) then looks at the
                // position right after the name. That matters because SHORT-NAME-FRAGMENTS starts
                // with the same ten characters.
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 83 && ((*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 23081287397408851L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 5) ^ 18296208496590932L) | (*(uint*)(s.m_pBuf + s.m_nPosBuf +
                    9) ^ 4522061U)) == 0L) && s.___IsNameEnd(11U))
                {
                    // Skips one opening character plus the ten-character name, so the child parser
                    // starts right after the element name, just as this method does.
                    s.m_nPosBuf += 11;
                    bool bScanEndTag_1;
                    // The child reads its own attributes and content, and its out flag says
                    // whether a separate end tag still follows.
                    dRd.m_SHORT_NAME = IDENTIFIER.___FromXml(s, out bScanEndTag_1);
                    if (bScanEndTag_1)
                    {
                        // End-tag check: two leading characters plus the ten-character name are
                        // compared and the position moves 12. The next character must then be the
                        // closing one, or ___ExpectedEndTag is called without a name.
                        s.EnsureAvail(11U + 2);
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^
                            23081287397408851L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 6) ^ 18296208496590932L) |
                            (*(uint*)(s.m_pBuf + s.m_nPosBuf + 10) ^ 4522061U)) != 0L)
                        {
                            // A mismatch in the name part reports which end tag was expected.
                            s.___ExpectedEndTag(@"SHORT-NAME");
                        }
                        s.m_nPosBuf += 12;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_1)
                }
                else
                {
                    // SHORT-NAME is the only required child: if it is not the first element after
                    // the start tag, parsing fails with MissingReqTag. Every other child is
                    // optional and stays null when its test fails.
                    throw new XmlScanException(Error.MissingReqTag, @"SHORT-NAME", s.m_sBuf);
                }
                // Pops SHORT-NAME before the next child pushes its own name.
                s.m_ncTag -= 1;

                s.___ScanWhiteSpace();
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"SHORT-NAME-FRAGMENTS";
                s.EnsureAvail(20u + 2);
                // Same pattern with a 20-character name: 21 characters (opening character plus
                // name) are compared and skipped. The end tag later takes 22 plus the closing
                // character.
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 83 && ((*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 23081287397408851L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 5) ^ 18296208496590932L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                    9) ^ 19703441647796301L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 13) ^ 21673878153658450L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 17) ^ 23362783849349189L)) == 0L) && s.___IsNameEnd(21U))
                {
                    s.m_nPosBuf += 21;
                    bool bScanEndTag_2;
                    // Parsed by a type specific to this element rather than a shared child type.
                    dRd.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS.___FromXml(s, out bScanEndTag_2);
                    if (bScanEndTag_2)
                    {
                        s.EnsureAvail(21U + 2);
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^
                            23081287397408851L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 6) ^ 18296208496590932L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                            10) ^ 19703441647796301L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 14) ^ 21673878153658450L) |
                            (*(long*)(s.m_pBuf + s.m_nPosBuf + 18) ^ 23362783849349189L)) != 0L)
                        {
                            s.___ExpectedEndTag(@"SHORT-NAME-FRAGMENTS");
                        }
                        s.m_nPosBuf += 22;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_2)
                }
                // There is no else branch here: when the next element is not SHORT-NAME-FRAGMENTS,
                // nothing is consumed and the following test runs at the same position.
                s.m_ncTag -= 1;

                s.___ScanWhiteSpace();
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"LONG-NAME";
                s.EnsureAvail(9u + 2);
                // Length example: LONG-NAME has 9 characters, so the start test covers 10 and
                // advances 10. The end test covers 11, advances 11, and then expects the closing
                // character.
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 76 && ((*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 19985058359083084L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                    5) ^ 21673852384706605L) | (*(char*)(s.m_pBuf + s.m_nPosBuf + 9) ^ 69)) == 0L) && s.___IsNameEnd(10U))
                {
                    s.m_nPosBuf += 10;
                    bool bScanEndTag_3;
                    // Stored in the inherited LONG-NAME field, which __ToXml writes with the
                    // MULTILANGUAGE-LONG-NAME type name.
                    dRd.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.___FromXml(s, out bScanEndTag_3);
                    if (bScanEndTag_3)
                    {
                        s.EnsureAvail(10U + 2);
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^
                            19985058359083084L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 6) ^ 21673852384706605L) |
                            (*(char*)(s.m_pBuf + s.m_nPosBuf + 10) ^ 69)) != 0L)
                        {
                            s.___ExpectedEndTag(@"LONG-NAME");
                        }
                        s.m_nPosBuf += 11;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_3)
                }
                s.m_ncTag -= 1;

                s.___ScanWhiteSpace();
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"DESC";
                s.EnsureAvail(4u + 2);
                // DESC is short enough that one four-character read after the first character
                // covers the name. ___IsNameEnd(5) guards against a longer name that begins the
                // same way.
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 68 && (*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 18859179926421572L) == 0L) && s.___IsNameEnd(5U))
                {
                    s.m_nPosBuf += 5;
                    bool bScanEndTag_4;
                    dRd.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.___FromXml(s, out bScanEndTag_4);
                    if (bScanEndTag_4)
                    {
                        s.EnsureAvail(5U + 2);
                        // A two-character block for the leading end-tag characters and one
                        // four-character block for the name. The position then moves 6 before the
                        // closing-character test.
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^
                            18859179926421572L)) != 0L)
                        {
                            s.___ExpectedEndTag(@"DESC");
                        }
                        s.m_nPosBuf += 6;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_4)
                }
                s.m_ncTag -= 1;

                s.___ScanWhiteSpace();
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"CATEGORY";
                s.EnsureAvail(8u + 2);
                // CATEGORY has 8 characters, checked in two overlapping four-character blocks
                // after the first character. Start and end tags advance 9 and 10.
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 67 && ((*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 19422134174548035L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                    5) ^ 25051625119744071L)) == 0L) && s.___IsNameEnd(9U))
                {
                    s.m_nPosBuf += 9;
                    bool bScanEndTag_5;
                    dRd.m_CATEGORY = CATEGORY_STRING.___FromXml(s, out bScanEndTag_5);
                    if (bScanEndTag_5)
                    {
                        s.EnsureAvail(9U + 2);
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^ 19422134174548035L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 6) ^
                            25051625119744071L)) != 0L)
                        {
                            s.___ExpectedEndTag(@"CATEGORY");
                        }
                        s.m_nPosBuf += 10;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_5)
                }
                s.m_ncTag -= 1;

                s.___ScanWhiteSpace();
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"ADMIN-DATA";
                s.EnsureAvail(10u + 2);
                // ADMIN-DATA has 10 characters, like SHORT-NAME, so the same offsets apply: 11 to
                // start, 12 plus the closing character to end.
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 65 && ((*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 20548004016816193L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 5) ^ 18296165546917966L) | (*(uint*)(s.m_pBuf + s.m_nPosBuf +
                    9) ^ 4259924U)) == 0L) && s.___IsNameEnd(11U))
                {
                    s.m_nPosBuf += 11;
                    bool bScanEndTag_6;
                    dRd.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.___FromXml(s, out bScanEndTag_6);
                    if (bScanEndTag_6)
                    {
                        s.EnsureAvail(11U + 2);
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^
                            20548004016816193L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 6) ^ 18296165546917966L) | (*(uint*)(s.m_pBuf + s.m_nPosBuf + 10) ^
                            4259924U)) != 0L)
                        {
                            s.___ExpectedEndTag(@"ADMIN-DATA");
                        }
                        s.m_nPosBuf += 12;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_6)
                }
                s.m_ncTag -= 1;

                s.___ScanWhiteSpace();
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"INTRODUCTION";
                s.EnsureAvail(12u + 2);
                // INTRODUCTION has 12 characters, checked in three overlapping long blocks. Start
                // and end tags advance 13 and 14.
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 73 && ((*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 23081308872638537L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 5) ^ 18859188516290639L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                    9) ^ 21955387490631764L)) == 0L) && s.___IsNameEnd(13U))
                {
                    s.m_nPosBuf += 13;
                    bool bScanEndTag_7;
                    dRd.m_INTRODUCTION = DOCUMENTATION_BLOCK.___FromXml(s, out bScanEndTag_7);
                    if (bScanEndTag_7)
                    {
                        s.EnsureAvail(13U + 2);
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^
                            23081308872638537L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 6) ^ 18859188516290639L) |
                            (*(long*)(s.m_pBuf + s.m_nPosBuf + 10) ^ 21955387490631764L)) != 0L)
                        {
                            s.___ExpectedEndTag(@"INTRODUCTION");
                        }
                        s.m_nPosBuf += 14;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_7)
                }
                s.m_ncTag -= 1;

                s.___ScanWhiteSpace();
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"ANNOTATIONS";
                s.EnsureAvail(11u + 2);
                // ANNOTATIONS has 11 characters. Its first character matches that of ADMIN-DATA,
                // so the long-block comparison is what separates the two.
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 65 && ((*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 22236858172702785L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 5) ^ 20548034081390676L) | (*(uint*)(s.m_pBuf + s.m_nPosBuf +
                    9) ^ 5111887U) | (*(char*)(s.m_pBuf + s.m_nPosBuf + 11) ^ 83)) == 0L) && s.___IsNameEnd(12U))
                {
                    s.m_nPosBuf += 12;
                    bool bScanEndTag_8;
                    dRd.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.___FromXml(s, out bScanEndTag_8);
                    if (bScanEndTag_8)
                    {
                        s.EnsureAvail(12U + 2);
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^
                            22236858172702785L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 6) ^ 20548034081390676L) | (*(uint*)(s.m_pBuf + s.m_nPosBuf + 10) ^
                            5111887U) | (*(char*)(s.m_pBuf + s.m_nPosBuf + 12) ^ 83)) != 0L)
                        {
                            s.___ExpectedEndTag(@"ANNOTATIONS");
                        }
                        s.m_nPosBuf += 13;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_8)
                }
                s.m_ncTag -= 1;

                s.___ScanWhiteSpace();
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"VARIATION-POINT";
                s.EnsureAvail(15u + 2);
                // VARIATION-POINT has 15 characters: start advances 16, end advances 17 before the
                // closing character.
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 86 && ((*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 20548025491456086L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 5) ^ 22236836698259521L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                    9) ^ 22236866760474702L) | (*(uint*)(s.m_pBuf + s.m_nPosBuf + 13) ^ 5111881U) |
                    (*(char*)(s.m_pBuf + s.m_nPosBuf + 15) ^ 84)) == 0L) && s.___IsNameEnd(16U))
                {
                    s.m_nPosBuf += 16;
                    bool bScanEndTag_9;
                    dRd.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.___FromXml(s, out bScanEndTag_9);
                    if (bScanEndTag_9)
                    {
                        s.EnsureAvail(16U + 2);
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^
                            20548025491456086L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 6) ^ 22236836698259521L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                            10) ^ 22236866760474702L) | (*(uint*)(s.m_pBuf + s.m_nPosBuf + 14) ^ 5111881U) |
                            (*(char*)(s.m_pBuf + s.m_nPosBuf + 16) ^ 84)) != 0L)
                        {
                            s.___ExpectedEndTag(@"VARIATION-POINT");
                        }
                        s.m_nPosBuf += 17;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_9)
                }
                s.m_ncTag -= 1;

                s.___ScanWhiteSpace();
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"ACCESS-PERMISSION-REF";
                s.EnsureAvail(21u + 2);
                // ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY use the same constants for
                // the blocks at offsets 1 to 13 and differ from offset 17 on. Only one of them can
                // match at a given position.
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 65 && ((*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 19422061160235073L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 5) ^ 22518191415820371L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                    9) ^ 20548004017733701L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 13) ^ 22236836698194003L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 17) ^ 19422125583302734L) | (*(char*)(s.m_pBuf + s.m_nPosBuf + 21) ^ 70)) == 0L) && s.___IsNameEnd(22U))
                {
                    s.m_nPosBuf += 22;
                    bool bScanEndTag_10;
                    dRd.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF.___FromXml(s, out bScanEndTag_10);
                    if (bScanEndTag_10)
                    {
                        s.EnsureAvail(22U + 2);
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^
                            19422061160235073L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 6) ^ 22518191415820371L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                            10) ^ 20548004017733701L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 14) ^ 22236836698194003L) |
                            (*(long*)(s.m_pBuf + s.m_nPosBuf + 18) ^ 19422125583302734L) |
                            (*(char*)(s.m_pBuf + s.m_nPosBuf + 22) ^ 70)) != 0L)
                        {
                            s.___ExpectedEndTag(@"ACCESS-PERMISSION-REF");
                        }
                        s.m_nPosBuf += 23;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_10)
                }
                s.m_ncTag -= 1;

                s.___ScanWhiteSpace();
                s.m_ncTag += 1;
                s.m_sTag[s.m_ncTag] = @"ACCESS-PERMISSION-VALIDITY";
                // The longest name here, 26 characters, so 28 characters are requested before the
                // reads.
                s.EnsureAvail(26u + 2);
                if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 60 && *(char*)(s.m_pBuf + s.m_nPosBuf + 1) == 65 && ((*(long*)(s.m_pBuf + s.m_nPosBuf + 1) ^ 19422061160235073L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 5) ^ 22518191415820371L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                    9) ^ 20548004017733701L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 13) ^ 22236836698194003L) |
                    (*(long*)(s.m_pBuf + s.m_nPosBuf + 17) ^ 18296242856329294L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                    21) ^ 20547965362438220L) | (*(uint*)(s.m_pBuf + s.m_nPosBuf + 25) ^ 5832788U)) ==
                    0L) && s.___IsNameEnd(27U))
                {
                    s.m_nPosBuf += 27;
                    bool bScanEndTag_11;
                    // Last child test. When it fails, the field stays null and the position is
                    // unchanged.
                    dRd.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.___FromXml(s, out bScanEndTag_11);
                    if (bScanEndTag_11)
                    {
                        s.EnsureAvail(27U + 2);
                        if (((*(uint*)(s.m_pBuf + s.m_nPosBuf) ^ 3080252U) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 2) ^
                            19422061160235073L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 6) ^ 22518191415820371L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                            10) ^ 20548004017733701L) | (*(long*)(s.m_pBuf + s.m_nPosBuf + 14) ^ 22236836698194003L) |
                            (*(long*)(s.m_pBuf + s.m_nPosBuf + 18) ^ 18296242856329294L) | (*(long*)(s.m_pBuf + s.m_nPosBuf +
                            22) ^ 20547965362438220L) | (*(uint*)(s.m_pBuf + s.m_nPosBuf + 26) ^ 5832788U)) != 0L)
                        {
                            s.___ExpectedEndTag(@"ACCESS-PERMISSION-VALIDITY");
                        }
                        s.m_nPosBuf += 28;
                        if ((*(char*)(s.m_pBuf + s.m_nPosBuf) == 62))
                        {
                            s.m_nPosBuf += 1;
                        }
                        else
                        {
                            s.___ExpectedEndTag();
                        }

                    }//: if (bScanEndTag_11)
                }
                s.m_ncTag -= 1;

                // Skips whitespace after the last child so the caller's end-tag test starts at the
                // tag itself.
                s.___ScanWhiteSpace();

            }
            else
            {
                // Self-closing case: nothing more belongs to this element, so only whitespace is
                // skipped.
                s.___ScanWhiteSpace();
            }
            // Returned with absent optional children left null. An element that matched no test,
            // in the order tried, is left unread for the caller's end-tag check.
            return dRd;
        }
        #endregion /* INHERITED METHODS. */
        #endregion /* METHODS. */
    }
}
