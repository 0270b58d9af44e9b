/*
 * Reads and writes one XML element for a synchronous server call point. ToXml writes a start tag
 * with optional S, T and UUID attributes, then a fixed sequence of optional child elements.
 * FromXml parses the same shape back into a new object through a shared Scanner. The attribute
 * loop accepts attributes in any order, and then each child element is tried once, in the same
 * order the writer uses, and handed to its own type's FromXml routine. The scanner's position,
 * parent-tag stack and current-tag name are shared state that every step advances or restores, so
 * the steps must keep their order and their push/pop pairs must stay balanced.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONOUS_SERVER_CALL_POINT;
using System.Xml;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SYNCHRONOUS_SERVER_CALL_POINT : ARIdentifiable
    {
        /// <summary>
        /// These six fields hold this element's own children. S, T, UUID, SHORT-NAME, LONG-NAME,
        /// DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS use m_ fields that are not
        /// declared in this part of the class. A null field means the element is absent: ToXmlCore
        /// skips it, and the parser leaves it null when the tag is not found.
        /// </summary>
        protected SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected RTE_API_RETURN_VALUE_PROVISION_ENUM m_RETURN_VALUE_PROVISION;
        protected R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF m_OPERATION_IREF;
        protected TIME_VALUE m_TIMEOUT;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SYNCHRONOUS_SERVER_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF;

        /// <summary>
        /// The properties only get and set the backing fields, with no checks. Assigning null
        /// removes that child from the next ToXml output.
        /// </summary>
        public SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public RTE_API_RETURN_VALUE_PROVISION_ENUM RETURN_VALUE_PROVISION
        {
            get { return m_RETURN_VALUE_PROVISION; }
            set { m_RETURN_VALUE_PROVISION = value; }
        }
        public R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF OPERATION_IREF
        {
            get { return m_OPERATION_IREF; }
            set { m_OPERATION_IREF = value; }
        }
        public TIME_VALUE TIMEOUT
        {
            get { return m_TIMEOUT; }
            set { m_TIMEOUT = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public SYNCHRONOUS_SERVER_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF
        {
            get { return m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF; }
            set { m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF = value; }
        }
        /// <summary>
        /// Public writer. It runs Verifier.VerifyAll before any output, writes the element through
        /// ToXmlCore, and then appends a carriage return and line feed after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Verifier.VerifyAll();
            this.ToXmlCore(sbXml, sTag, sType);
            sbXml.WriteChar('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes and children without the trailing line break, so a
        /// parent can embed this element in its own output. sTag is the element name to write, and
        /// sType is the type name the caller expects for that slot.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag only, not for children. It allows 5 plus the tag
            // length, 5 or 8 plus eight per character for each present attribute, and 29 + 12 =
            // 41, which is the length of the xsi:type text written below. Example: sTag
            // "SYNCHRONOUS-SERVER-CALL-POINT" (29 characters) with no attributes gives 5+29 + 5 +
            // 5 + 8 + 41 = 93.
            int iSize = 5 + sTag.Length +
                5 + (m_S == null ? 0 : (m_S.Length * 8)) +
                5 + (m_T == null ? 0 : (m_T.Length * 8)) +
                8 + (m_UUID == null ? 0 : (m_UUID.Length * 8)) +
                29 + 12;
            sbXml.EnsureFreeBuffer((uint)iSize);
            sbXml.WriteChar('<');                                              /*    <  */
            sbXml.WriteString(sTag);                                              /* xxx */
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type name. A caller passing "SYNCHRONOUS-SERVER-CALL-POINT"
            // gets a plain tag.
            if (sType != "SYNCHRONOUS-SERVER-CALL-POINT")
                sbXml.WriteString(" xsi:type=\"SYNCHRONOUS-SERVER-CALL-POINT\"");  /*     xsi:type="SYNCHRONOUS-SERVER-CALL-POINT" */
            // Each attribute is written only when its value is non-null, in the order S, T, UUID.
            // An empty string is still written. The value goes through WriteAttributeValue, while
            // the name and quotes are written literally.
            if (m_S != null)
            {
                sbXml.WriteString(" S=\"");                                      /*     S="..." */
                sbXml.WriteAttributeValue(m_S);
                sbXml.WriteChar('\"');
            }
            if (m_T != null)
            {
                sbXml.WriteString(" T=\"");                                      /*     T="..." */
                sbXml.WriteAttributeValue(m_T);
                sbXml.WriteChar('\"');
            }
            if (m_UUID != null)
            {
                sbXml.WriteString(" UUID=\"");                                      /*     UUID="..." */
                sbXml.WriteAttributeValue(m_UUID);
                sbXml.WriteChar('\"');
            }
            // The start tag is closed and the line broken even when no child follows. An element
            // whose children are all null is therefore written as a start and end tag pair, not as
            // a self-closing tag.
            sbXml.WriteChar('>', '\r', '\n');                                   /* >   */
            // Children are written in the same fixed order in which the parser tries them.
            // Changing this order without changing SYNCHRONOUS_SERVER_CALL_POINTFromXml gives
            // output that does not read back fully. SHORT-NAME is skipped when null, although the
            // parser throws when it is missing.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only. The other
            // children also receive their expected type name, which they may compare as this
            // method does with sType.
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
            if (m_RETURN_VALUE_PROVISION != null)
                m_RETURN_VALUE_PROVISION.ToXml(sbXml, "RETURN-VALUE-PROVISION", "RTE-API-RETURN-VALUE-PROVISION-ENUM");
            if (m_OPERATION_IREF != null)
                m_OPERATION_IREF.ToXml(sbXml, "OPERATION-IREF", "R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF");
            if (m_TIMEOUT != null)
                m_TIMEOUT.ToXml(sbXml, "TIMEOUT", "TIME-VALUE");
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF != null)
                m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF.ToXml(sbXml, "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF", "SYNCHRONOUS-SERVER-CALL-POINTCALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF");
            // The end tag reuses the caller's sTag, so the start and end names match.
            sbXml.WriteEndTag(sTag);                                          /*   </xxx> */
        }
        /// <summary>
        /// Parses a complete XML string whose root is this element and returns the new object.
        /// Verifier.VerifyAll runs first, as in ToXml.
        /// </summary>
        public static SYNCHRONOUS_SERVER_CALL_POINT FromXml(string sXml)
        {
            Verifier.VerifyAll();
            // The using block disposes the scanner both on a normal return and when a parse error
            // throws.
            using (Scanner s = new Scanner(sXml, "SYNCHRONOUS-SERVER-CALL-POINT", false))
            {
                bool bScanEndTag;
                // This caller has no enclosing end tag to check, so the bScanEndTag result is
                // discarded.
                return SYNCHRONOUS_SERVER_CALL_POINTFromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner to be positioned just past the element name of the start tag; every
        /// child parser call below is made the same way. On return, bScanEndTag tells the caller
        /// whether an end tag must still be read. It is true when the start tag closed with a plain
        /// '&gt;' and the body was parsed; otherwise it takes the value returned by ScanNextTag.
        /// </summary>
        internal static unsafe SYNCHRONOUS_SERVER_CALL_POINT SYNCHRONOUS_SERVER_CALL_POINTFromXml(Scanner s, out bool bScanEndTag)
        {
            SYNCHRONOUS_SERVER_CALL_POINT root = new SYNCHRONOUS_SERVER_CALL_POINT();
            // These flags record which attributes were already seen, so a repeated attribute
            // throws instead of overwriting the first value.
            bool b___S = false;
            bool b___T = false;
            bool b__UUID = false;
            // Reads attributes until the start tag ends. Each pass skips whitespace, tests the
            // three known attribute names, and otherwise skips one unknown attribute.
            while (true)
            {
                s.SkipWhiteSpace();
                // Five characters cover the widest read in this loop, the UUID test: a long of
                // four characters plus a ushort at offset 4.
                s.EnsureRemainTagCount(5);
                // m_sScaningTag is set before each test so that the duplicate-attribute exception
                // names the attribute being examined. It is reset to null once the loop ends.
                s.m_sScaningTag = "S";
                // The uint read compares two characters at once against a packed constant. On a
                // match, the position skips those two characters and ScanStringOfAttribute reads
                // the value.
                if (((uint*)&s.p[s.m_iPosition])[0] == 3997779u)
                {
                    s.m_iPosition += 2u;
                    if (b___S == true)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_IS_DECLARED_MORE_THAN_ONCE, s.m_sScaningTag, s.m_sXml);
                    root.m_S = s.ScanStringOfAttribute();
                    b___S = true;
                    continue;
                }
                s.m_sScaningTag = "T";
                // Same test as for S, with its own constant and its own duplicate flag.
                if (((uint*)&s.p[s.m_iPosition])[0] == 3997780u)
                {
                    s.m_iPosition += 2u;
                    if (b___T == true)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_IS_DECLARED_MORE_THAN_ONCE, s.m_sScaningTag, s.m_sXml);
                    root.m_T = s.ScanStringOfAttribute();
                    b___T = true;
                    continue;
                }
                s.m_sScaningTag = "UUID";
                // A one-character ushort test rejects most positions first. Then the long (four
                // characters) and the ushort at offset 4 are each subtracted from their constants
                // and OR-ed, so the result is zero only when all five characters match. The
                // position then skips those five characters.
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)85) && (
                    (((long*)&s.p[s.m_iPosition])[0] - 19140611954507861) |
                    (uint)(((ushort*)&s.p[s.m_iPosition + 4])[0] - 61)) == 0
                    )
                {
                    s.m_iPosition += 5u;
                    if (b__UUID == true)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_IS_DECLARED_MORE_THAN_ONCE, s.m_sScaningTag, s.m_sXml);
                    root.m_UUID = s.ScanStringOfAttribute();
                    b__UUID = true;
                    continue;
                }
                // The loop ends at the character the code marks as '>' (62), or at a two-character
                // sequence ending in it. Any other position is treated as an attribute.
                if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62 ||
                    (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)47 && ((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)62))
                    break;
                // Unknown attributes are skipped rather than rejected, so input carrying extra
                // attributes still parses.
                s.SkipNextAttribute();
            }
            s.m_sScaningTag = null;
            // After a plain '>' the position steps past it and the children are parsed. Otherwise
            // ScanNextTag decides bScanEndTag, and a false result skips every child region.
            bScanEndTag = true;
            if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                s.m_iPosition++;                                      /* '>' */
            else
                bScanEndTag = s.ScanNextTag();
            // When this branch is not taken, no child is read, and the returned object carries
            // only its attributes.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Each child region pushes its tag name on m_sParentTag and pops it afterwards
                // with m_iParentTagPosition--. The stack is therefore back at its entry depth
                // after every region. A missing pop would leave it one level deeper for every
                // following region.
                s.m_sParentTag[++s.m_iParentTagPosition] = "SHORT-NAME";
                #region // ==== <SHORT-NAME> ==== 
                // The count is the matched span plus one. '<' and the ten-character name take 11
                // characters, and JudgeSpaceOrGt(11u) looks at the twelfth, giving 12.
                s.EnsureRemainTagCount(12);
                // Two single-character ushort tests filter first. Then two longs and a uint cover
                // the 10 name characters at offsets 1 to 10; their differences are OR-ed, so the
                // result is zero only on an exact match. SHORT-NAME is the only child whose
                // absence throws NEED_TAG; every later child is optional.
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)83) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 23081287397408851) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 18296208496590932) |
                    (((uint*)&s.p[s.m_iPosition + 9])[0] - 4522061u)) == 0) && s.JudgeSpaceOrGt(11u))
                {
                    // The position moves past the opening character and the name, so the child
                    // parser starts at its own attributes. b reports whether the child had a body.
                    s.m_iPosition += 11u; bool b;
                    root.m_SHORT_NAME = IDENTIFIER.IDENTIFIERFromXml(s, out b);
                    // Only a child with a body has a separate end tag. When b is false, nothing
                    // more is consumed here.
                    if (b == true)
                    {
                        // 13 is the 12 characters of the end-tag prefix and name, plus the closing
                        // character tested after the advance.
                        s.EnsureRemainTagCount(13);
                        // The end tag is checked with the same name constants shifted one
                        // character to the right, after a uint constant that covers its first two
                        // characters. Any mismatch calls ScanEndTagError with the expected name.
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 23081287397408851) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 18296208496590932) |
                        (((uint*)&s.p[s.m_iPosition + 10])[0] - 4522061u)) != 0)
                            s.ScanEndTagError("SHORT-NAME");
                        // After the 12-character skip, the end tag must close at once. Anything
                        // else in that position, such as whitespace, goes to ScanTagError.
                        s.m_iPosition += 12u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                else
                    throw new XmlScanException(ValreRex.Xml.Helper.Error.NEED_TAG, "SHORT-NAME", s.m_sXml);
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                // From here on, a region whose tag does not match does nothing: the field stays
                // null and the position is unchanged. An element appearing out of this order is
                // not consumed by any later region.
                s.m_sParentTag[++s.m_iParentTagPosition] = "SHORT-NAME-FRAGMENTS";
                #region // ==== <SHORT-NAME-FRAGMENTS> ==== 
                // 22 is '<', plus the 20-character name, plus the one character after it.
                s.EnsureRemainTagCount(22);
                // Five longs at offsets 1, 5, 9, 13 and 17 cover the 20 name characters, four
                // each.
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)83) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 23081287397408851) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 18296208496590932) |
                    (((long*)&s.p[s.m_iPosition + 9])[0] - 19703441647796301) |
                    (((long*)&s.p[s.m_iPosition + 13])[0] - 21673878153658450) |
                    (((long*)&s.p[s.m_iPosition + 17])[0] - 23362783849349189)) == 0) && s.JudgeSpaceOrGt(21u))
                {
                    s.m_iPosition += 21u; bool b;
                    // The fragments type is specific to this class, so its parser is named after
                    // this class as well.
                    root.m_SHORT_NAME_FRAGMENTS = SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS.SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTSFromXml(s, out b);
                    if (b == true)
                    {
                        // 23 is the 22 characters of the end-tag prefix and name, plus the closing
                        // character.
                        s.EnsureRemainTagCount(23);
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 23081287397408851) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 18296208496590932) |
                        (((long*)&s.p[s.m_iPosition + 10])[0] - 19703441647796301) |
                        (((long*)&s.p[s.m_iPosition + 14])[0] - 21673878153658450) |
                        (((long*)&s.p[s.m_iPosition + 18])[0] - 23362783849349189)) != 0)
                            s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
                        s.m_iPosition += 22u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "LONG-NAME";
                #region // ==== <LONG-NAME> ==== 
                // 11 is '<', the 9 name characters and one more. Two longs cover eight of the name
                // characters, and a ushort at offset 9 covers the last.
                s.EnsureRemainTagCount(11);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)76) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 19985058359083084) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 21673852384706605) |
                    (uint)(((ushort*)&s.p[s.m_iPosition + 9])[0] - 69)) == 0) && s.JudgeSpaceOrGt(10u))
                {
                    s.m_iPosition += 10u; bool b;
                    root.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAMEFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(12);
                        // The trailing ushort difference is cast to uint so that it joins the OR
                        // with the long differences as a non-negative value.
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 19985058359083084) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 21673852384706605) |
                        (uint)(((ushort*)&s.p[s.m_iPosition + 10])[0] - 69)) != 0)
                            s.ScanEndTagError("LONG-NAME");
                        s.m_iPosition += 11u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "DESC";
                #region // ==== <DESC> ==== 
                // DESC has a four-character name, so one long at offset 1 checks all of it. 6 is 1
                // + 4 + 1.
                s.EnsureRemainTagCount(6);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)68) &&
                    ((((long*)&s.p[s.m_iPosition + 1])[0] - 18859179926421572) == 0) && s.JudgeSpaceOrGt(5u))
                {
                    s.m_iPosition += 5u; bool b;
                    root.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPHFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(7);
                        // The end tag needs only the leading uint and the same long shifted to
                        // offset 2. The skip of 6 then lands on the closing character.
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 18859179926421572)) != 0)
                            s.ScanEndTagError("DESC");
                        s.m_iPosition += 6u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "CATEGORY";
                #region // ==== <CATEGORY> ==== 
                // CATEGORY has eight characters, covered by longs at offsets 1 and 5, so the count
                // is 1 + 8 + 1 = 10.
                s.EnsureRemainTagCount(10);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)67) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 19422134174548035) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 25051625119744071)) == 0) && s.JudgeSpaceOrGt(9u))
                {
                    s.m_iPosition += 9u; bool b;
                    root.m_CATEGORY = CATEGORY_STRING.CATEGORY_STRINGFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(11);
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 19422134174548035) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 25051625119744071)) != 0)
                            s.ScanEndTagError("CATEGORY");
                        s.m_iPosition += 10u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "ADMIN-DATA";
                #region // ==== <ADMIN-DATA> ==== 
                // ADMIN-DATA has ten characters, checked as two longs and a uint at offset 9, with
                // the same 12-character count as SHORT-NAME.
                s.EnsureRemainTagCount(12);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)65) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 20548004016816193) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 18296165546917966) |
                    (((uint*)&s.p[s.m_iPosition + 9])[0] - 4259924u)) == 0) && s.JudgeSpaceOrGt(11u))
                {
                    s.m_iPosition += 11u; bool b;
                    // The parser is reached through its namespace-qualified type name.
                    root.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ADMIN_DATAFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(13);
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 20548004016816193) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 18296165546917966) |
                        (((uint*)&s.p[s.m_iPosition + 10])[0] - 4259924u)) != 0)
                            s.ScanEndTagError("ADMIN-DATA");
                        s.m_iPosition += 12u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "INTRODUCTION";
                #region // ==== <INTRODUCTION> ==== 
                // INTRODUCTION has twelve characters, covered exactly by three longs, so 14 = 1 +
                // 12 + 1.
                s.EnsureRemainTagCount(14);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)73) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 23081308872638537) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 18859188516290639) |
                    (((long*)&s.p[s.m_iPosition + 9])[0] - 21955387490631764)) == 0) && s.JudgeSpaceOrGt(13u))
                {
                    s.m_iPosition += 13u; bool b;
                    root.m_INTRODUCTION = DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCKFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(15);
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 23081308872638537) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 18859188516290639) |
                        (((long*)&s.p[s.m_iPosition + 10])[0] - 21955387490631764)) != 0)
                            s.ScanEndTagError("INTRODUCTION");
                        s.m_iPosition += 14u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "ANNOTATIONS";
                #region // ==== <ANNOTATIONS> ==== 
                // ANNOTATIONS has eleven characters, split into two longs, a uint at offset 9 and
                // a ushort at offset 11, so 13 = 1 + 11 + 1.
                s.EnsureRemainTagCount(13);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)65) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 22236858172702785) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 20548034081390676) |
                    (((uint*)&s.p[s.m_iPosition + 9])[0] - 5111887u) |
                    (uint)(((ushort*)&s.p[s.m_iPosition + 11])[0] - 83)) == 0) && s.JudgeSpaceOrGt(12u))
                {
                    s.m_iPosition += 12u; bool b;
                    root.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ANNOTATIONSFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(14);
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 22236858172702785) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 20548034081390676) |
                        (((uint*)&s.p[s.m_iPosition + 10])[0] - 5111887u) |
                        (uint)(((ushort*)&s.p[s.m_iPosition + 12])[0] - 83)) != 0)
                            s.ScanEndTagError("ANNOTATIONS");
                        s.m_iPosition += 13u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "RETURN-VALUE-PROVISION";
                #region // ==== <RETURN-VALUE-PROVISION> ==== 
                // RETURN-VALUE-PROVISION has 22 characters: five longs cover 20 of them and a uint
                // at offset 21 covers the last two. 24 = 1 + 22 + 1.
                s.EnsureRemainTagCount(24);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)82) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 23925733802180690) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 24207041275756626) |
                    (((long*)&s.p[s.m_iPosition + 9])[0] - 19422138470236225) |
                    (((long*)&s.p[s.m_iPosition + 13])[0] - 22236875352703021) |
                    (((long*)&s.p[s.m_iPosition + 17])[0] - 20548029786947670) |
                    (((uint*)&s.p[s.m_iPosition + 21])[0] - 5111887u)) == 0) && s.JudgeSpaceOrGt(23u))
                {
                    s.m_iPosition += 23u; bool b;
                    // ToXmlCore compares this field with null, so its type is a reference type
                    // that is parsed like any other child.
                    root.m_RETURN_VALUE_PROVISION = RTE_API_RETURN_VALUE_PROVISION_ENUM.RTE_API_RETURN_VALUE_PROVISION_ENUMFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(25);
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 23925733802180690) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 24207041275756626) |
                        (((long*)&s.p[s.m_iPosition + 10])[0] - 19422138470236225) |
                        (((long*)&s.p[s.m_iPosition + 14])[0] - 22236875352703021) |
                        (((long*)&s.p[s.m_iPosition + 18])[0] - 20548029786947670) |
                        (((uint*)&s.p[s.m_iPosition + 22])[0] - 5111887u)) != 0)
                            s.ScanEndTagError("RETURN-VALUE-PROVISION");
                        s.m_iPosition += 24u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "OPERATION-IREF";
                #region // ==== <OPERATION-IREF> ==== 
                // OPERATION-IREF has fourteen characters: three longs and a uint at offset 13. 16
                // = 1 + 14 + 1.
                s.EnsureRemainTagCount(16);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)79) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 23081244448260175) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 22236836698259521) |
                    (((long*)&s.p[s.m_iPosition + 9])[0] - 23081261625835598) |
                    (((uint*)&s.p[s.m_iPosition + 13])[0] - 4587589u)) == 0) && s.JudgeSpaceOrGt(15u))
                {
                    s.m_iPosition += 15u; bool b;
                    root.m_OPERATION_IREF = R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF.R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(17);
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 23081244448260175) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 22236836698259521) |
                        (((long*)&s.p[s.m_iPosition + 10])[0] - 23081261625835598) |
                        (((uint*)&s.p[s.m_iPosition + 14])[0] - 4587589u)) != 0)
                            s.ScanEndTagError("OPERATION-IREF");
                        s.m_iPosition += 16u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "TIMEOUT";
                #region // ==== <TIMEOUT> ==== 
                // TIMEOUT has seven characters, split as a long, a uint at offset 5 and a ushort
                // at offset 7. 9 = 1 + 7 + 1.
                s.EnsureRemainTagCount(9);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)84) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 19422104110301268) |
                    (((uint*)&s.p[s.m_iPosition + 5])[0] - 5570639u) |
                    (uint)(((ushort*)&s.p[s.m_iPosition + 7])[0] - 84)) == 0) && s.JudgeSpaceOrGt(8u))
                {
                    s.m_iPosition += 8u; bool b;
                    root.m_TIMEOUT = TIME_VALUE.TIME_VALUEFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(10);
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 19422104110301268) |
                        (((uint*)&s.p[s.m_iPosition + 6])[0] - 5570639u) |
                        (uint)(((ushort*)&s.p[s.m_iPosition + 8])[0] - 84)) != 0)
                            s.ScanEndTagError("TIMEOUT");
                        s.m_iPosition += 9u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "VARIATION-POINT";
                #region // ==== <VARIATION-POINT> ==== 
                // VARIATION-POINT has fifteen characters: three longs, a uint at offset 13 and a
                // ushort at offset 15. 17 = 1 + 15 + 1.
                s.EnsureRemainTagCount(17);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)86) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 20548025491456086) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 22236836698259521) |
                    (((long*)&s.p[s.m_iPosition + 9])[0] - 22236866760474702) |
                    (((uint*)&s.p[s.m_iPosition + 13])[0] - 5111881u) |
                    (uint)(((ushort*)&s.p[s.m_iPosition + 15])[0] - 84)) == 0) && s.JudgeSpaceOrGt(16u))
                {
                    s.m_iPosition += 16u; bool b;
                    // Inside this class, VARIATION_POINT also names the property declared above,
                    // so the type is reached through its namespace.
                    root.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.VARIATION_POINTFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(18);
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 20548025491456086) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 22236836698259521) |
                        (((long*)&s.p[s.m_iPosition + 10])[0] - 22236866760474702) |
                        (((uint*)&s.p[s.m_iPosition + 14])[0] - 5111881u) |
                        (uint)(((ushort*)&s.p[s.m_iPosition + 16])[0] - 84)) != 0)
                            s.ScanEndTagError("VARIATION-POINT");
                        s.m_iPosition += 17u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
                s.m_sParentTag[++s.m_iParentTagPosition] = "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF";
                #region // ==== <CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF> ==== 
                // This is the longest name, 37 characters: nine longs cover 36 and a ushort at
                // offset 37 covers the last. 39 = 1 + 37 + 1, and the end-tag check below needs
                // 40.
                s.EnsureRemainTagCount(39);
                if ((((ushort*)&s.p[s.m_iPosition])[0] == (ushort)60) &&
                    (((ushort*)&s.p[s.m_iPosition + 1])[0] == (ushort)67) &&
                    ((
                    (((long*)&s.p[s.m_iPosition + 1])[0] - 21392424651784259) |
                    (((long*)&s.p[s.m_iPosition + 5])[0] - 19703441647730757) |
                    (((long*)&s.p[s.m_iPosition + 9])[0] - 12666704669638738) |
                    (((long*)&s.p[s.m_iPosition + 13])[0] - 20266559105204311) |
                    (((long*)&s.p[s.m_iPosition + 17])[0] - 19421966671675465) |
                    (((long*)&s.p[s.m_iPosition + 21])[0] - 23925699442311256) |
                    (((long*)&s.p[s.m_iPosition + 25])[0] - 19422142765006931) |
                    (((long*)&s.p[s.m_iPosition + 29])[0] - 19422125584613421) |
                    (((long*)&s.p[s.m_iPosition + 33])[0] - 19422125583302721) |
                    (uint)(((ushort*)&s.p[s.m_iPosition + 37])[0] - 70)) == 0) && s.JudgeSpaceOrGt(38u))
                {
                    s.m_iPosition += 38u; bool b;
                    root.m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF = SYNCHRONOUS_SERVER_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF.SYNCHRONOUS_SERVER_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REFFromXml(s, out b);
                    if (b == true)
                    {
                        s.EnsureRemainTagCount(40);
                        if ((
                        (((uint*)&s.p[s.m_iPosition])[0] - 3080252u) |
                        (((long*)&s.p[s.m_iPosition + 2])[0] - 21392424651784259) |
                        (((long*)&s.p[s.m_iPosition + 6])[0] - 19703441647730757) |
                        (((long*)&s.p[s.m_iPosition + 10])[0] - 12666704669638738) |
                        (((long*)&s.p[s.m_iPosition + 14])[0] - 20266559105204311) |
                        (((long*)&s.p[s.m_iPosition + 18])[0] - 19421966671675465) |
                        (((long*)&s.p[s.m_iPosition + 22])[0] - 23925699442311256) |
                        (((long*)&s.p[s.m_iPosition + 26])[0] - 19422142765006931) |
                        (((long*)&s.p[s.m_iPosition + 30])[0] - 19422125584613421) |
                        (((long*)&s.p[s.m_iPosition + 34])[0] - 19422125583302721) |
                        (uint)(((ushort*)&s.p[s.m_iPosition + 38])[0] - 70)) != 0)
                            s.ScanEndTagError("CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF");
                        s.m_iPosition += 39u;
                        if (((ushort*)&s.p[s.m_iPosition])[0] == (ushort)62)
                            s.m_iPosition++;                                      /* '>' */
                        else
                            s.ScanTagError();
                    }                        
                }
                #endregion
                // The final pop returns the stack to its entry depth. Whitespace before the
                // parent's end tag is skipped for the caller.
                s.m_iParentTagPosition--;
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            // root is always a new object. Children that were not found stay null, and attributes
            // that were not present stay unset.
            return root;
        }
    }
}
