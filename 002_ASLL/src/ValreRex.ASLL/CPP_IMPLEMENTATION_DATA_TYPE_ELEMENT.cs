/*
 * Maps one XML element to this class and back: three optional attributes S, T and UUID, then a
 * fixed sequence of child elements held in this class's fields and in inherited ones. FromXml
 * wraps the input string in a scanner and hands it to cyp. cyp loops over the attributes, then, if
 * the start tag has a body, tries each child in turn at the scanner's current position. Each
 * child's content goes to that child type's own reader, and cyp then checks the matching closing
 * tag. ToXml_f3 writes the same attributes and children in the same order cyp reads them. The
 * scanner's position, nesting level and expected-end array are shared with every child reader, so
 * each level raised before a child must be lowered after it.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Defines a member of a CPP-IMPLEMENTATION-DATA-TYPE. For details see section 4.2.11.1 in CPP Generation Requirements.
    /// </summary>
    public partial class CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT : ARIdentifiable
    {
        /// <summary>
        /// This property supports the application of CPP namespaces which should be used in the generated code.
        /// </summary>
        protected CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Supports the attribute CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT::isOptional TRUE denotes optional element in the generated class.
        /// </summary>
        protected BOOLEAN m_IS_OPTIONAL;
        /// <summary>
        /// Reference to the referenced SW-DATAPROTOTYPE. It is defined as a qualifier which is build with IMPLEMENTATION-DATA-TYPE
        /// </summary>
        protected CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIER m_TYPE_REFERENCE;

        /// <summary>
        /// Plain accessors with no validation; a null value makes ToXml_f3 omit the matching child
        /// element, and FromXml leaves it null when the element is absent.
        /// </summary>
        public CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public BOOLEAN IS_OPTIONAL { get { return m_IS_OPTIONAL; } set { m_IS_OPTIONAL = value; } }
        public CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIER TYPE_REFERENCE { get { return m_TYPE_REFERENCE; } set { m_TYPE_REFERENCE = value; } }

        /// <summary>
        /// Writes the element through ToXml_f3 and then appends a line break; ToXml_f3 stops right
        /// after the end tag, so the break separates this element from whatever the writer emits
        /// next.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.enter();
            ToXml_f3(sbXml, sTag, sType);
            sbXml.writeChars('\r', '\n');
        }

        /// <summary>
        /// sTag is the element name the caller wants, and sType is the type the caller's slot
        /// declares; both are needed because the same object can be written under different tags.
        /// </summary>
        internal void ToXml_f3(XmlStreamWriter sbXml, string sTag, string sType)
        {
                                            // Upper bound for the start tag only: 5 plus the tag
                                            // length, 5 plus 8 units per character of S and T when
                                            // present, 8 plus 8 per UUID character, and 36 + 12
                                            // for the xsi:type attribute (its 36-character type
                                            // value plus the 12 surrounding characters). Example:
                                            // a 10-character tag, no S or T, and a 36-character
                                            // UUID give 15 + 5 + 5 + 296 + 48 = 369.
                                            int capacity = 5 + sTag.Length
                            + 5 + ((m_S == null) ? 0 : (m_S.Length * 8))
                            + 5 + ((m_T == null) ? 0 : (m_T.Length * 8))
                            + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8))
                            + 36 + 12;
            // Reserves the estimated room before the raw writes that follow; the child ToXml calls
            // handle their own output.
            sbXml.require((uint)capacity);
            sbXml.writeChar('<');
                sbXml.writeString(sTag);
                // The concrete type is written only when the caller's declared type differs from
                // this class's type name, which lets a reader of a more general slot recognise the
                // element.
                if(sType != "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT")
                {
                sbXml.writeString(" xsi:type=\"CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT\"");
                }
                // Each attribute is written only when its field is non-null; the value goes
                // through addAttribute between the quote characters written around it.
                if(m_S != null)
                {
            
                sbXml.writeString(" S=\"");
                sbXml.addAttribute(m_S);
                sbXml.writeChar('\"');                }
                if(m_T != null)
                {
            
                sbXml.writeString(" T=\"");
                sbXml.addAttribute(m_T);
                sbXml.writeChar('\"');                }
                if(m_UUID != null)
                {
            
                sbXml.writeString(" UUID=\"");
                sbXml.addAttribute(m_UUID);
                sbXml.writeChar('\"');                }
                // Closes the start tag and adds a line break, then writes the children in the
                // order cyp expects them. Each null child is skipped, including SHORT-NAME, even
                // though cyp throws when SHORT-NAME is missing.
                sbXml.writeChars('>', '\r', '\n');            if(m_SHORT_NAME != null)
            {            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written without a type argument, unlike the
            // other children.
            if(m_SHORT_NAME_FRAGMENTS != null)
            {            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if(m_LONG_NAME != null)
            {            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if(m_DESC != null)
            {            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if(m_CATEGORY != null)
            {            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if(m_ADMIN_DATA != null)
            {            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if(m_INTRODUCTION != null)
            {            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if(m_ANNOTATIONS != null)
            {            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // IS-OPTIONAL and TYPE-REFERENCE are this class's own fields and come last, after all
            // the inherited children.
            if(m_IS_OPTIONAL != null)
            {            m_IS_OPTIONAL.ToXml(sbXml, "IS-OPTIONAL", "BOOLEAN");
            }
            if(m_TYPE_REFERENCE != null)
            {            m_TYPE_REFERENCE.ToXml(sbXml, "TYPE-REFERENCE", "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT-QUALIFIER");
            }
            // Closes the element with the same tag that opened it; the caller's ToXml adds any
            // trailing line break.
            sbXml.writeEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root must be this element and returns the populated object.
        /// </summary>
        public static CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT FromXml(string sXml)
        {
            d.h.oop.enter();
            // The using block disposes the scanner once cyp returns. The end-tag flag cyp reports
            // is discarded, because the root element has nothing after it to consume.
            using (XmlScan s = new XmlScan(sXml, "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT", false)) { return cyp(s, out bool bScanEndTag); }
        }

        /// <summary>
        /// Called with the scanner positioned just after the element name. It reads the attributes,
        /// then the body if one follows, and reports in bScanEndTag whether a body was scanned so
        /// that the caller knows whether a closing tag is still pending.
        /// </summary>
        internal unsafe static CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT cyp(XmlScan s, out bool bScanEndTag)
        {
            CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT rv = new CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT();
            // One flag per known attribute, so that a second occurrence of the same attribute
            // raises ATTRIBUTE_DOUBLED instead of silently overwriting the first value.
            bool S = false;
                        bool T = false;
                        bool UUID = false;
                        // Each pass handles one attribute or ends the tag. require(5) covers the
                        // longest raw read in the loop, the UUID test, which reads characters 0
                        // through 4 from the scan position.
                        for(;;)
            {
            s.scanBlanks();
            s.require(5);
            // tagStart is set to the name of the attribute being tried before each test and
            // cleared once the loop ends.
            s.tagStart = "S"; 
                                    // Compares the next two characters as one integer against the
                                    // constant for the S attribute's opening; on a match, iScan
                                    // skips those two characters and cstringRead reads the value.
                                    if(*(uint *)(s.pData + s.iScan) == 3997779)
                    {
                                            s.iScan += 2;
                                            if(S)                        {
                            throw new XmlScanException(Error.ATTRIBUTE_DOUBLED, "S", s.sData);
                        }
                        // The value is stored as returned by cstringRead, with no further checks
                        // on its content.
                        rv.m_S = s.cstringRead();
                        S = true;
                                            }
                else
                {
                s.tagStart = "T"; 
                                    // Same two-character test as for S, with the T attribute's
                                    // constant.
                                    if(*(uint *)(s.pData + s.iScan) == 3997780)
                    {
                                            s.iScan += 2;
                                            if(T)                        {
                            throw new XmlScanException(Error.ATTRIBUTE_DOUBLED, "T", s.sData);
                        }
                        rv.m_T = s.cstringRead();
                        T = true;
                                            }
                else
                {
                s.tagStart = "UUID"; 
                                    // Three reads check five characters for the UUID attribute's
                                    // opening; all three must match before iScan skips those five
                                    // characters.
                                    if(   *(ushort *)(s.pData + s.iScan) == 85 
                       && *(long *)(s.pData + s.iScan) - 19140611954507861 == 0
                       && *(ushort *)(s.pData + s.iScan + 4) == 61)
                    {
                                            s.iScan += 5;
                                            if(UUID)                        {
                            throw new XmlScanException(Error.ATTRIBUTE_DOUBLED, "UUID", s.sData);
                        }
                        rv.m_UUID = s.cstringRead();
                        UUID = true;
                                            }
                else
                {
                // The tests here use the same constants as the end-of-tag checks below; a match
                // ends the attribute loop. Any other attribute is skipped by attributeIgnore, so
                // unknown attributes are tolerated rather than rejected.
                if(*(ushort *)(s.pData + s.iScan) == 62 || (*(ushort *)(s.pData + s.iScan) == 47 && *(ushort *)(s.pData + s.iScan + 1) == 62))                    break;
                s.attributeIgnore();
                                                    }
                                    }
                                    }
                        }
            // Clears tagStart once attribute scanning is over.
            s.tagStart = null;
            bScanEndTag = true;
            // When the next character matches the end-of-tag constant, it is consumed and a body
            // follows. Otherwise moreBlanksEndTag decides, and a false result means no child
            // elements are scanned.
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
                        else bScanEndTag = s.moreBlanksEndTag();
                        if(bScanEndTag)
            {
            s.scanBlanks();
            // Pushes a nesting level and records SHORT-NAME as the element expected to end there;
            // the same push and pop bracket every child below.
            s.iLevel++;
            s.atEnd[s.iLevel] = "SHORT-NAME";
                                    // require makes sure enough characters are present for every
                                    // raw read in the start-tag test that follows.
                                    s.require(12);
                    // The start tag matches only if every character comparison holds and
                    // reserve(11) succeeds; iScan then skips the 11 characters covered, and the
                    // child reader consumes the rest of the tag.
                    if(   *(ushort *)(s.pData + s.iScan) == 60
                       && *(ushort *)(s.pData + s.iScan + 2) == 72
                       && *(long *)(s.pData + s.iScan + 1) - 23081287397408851 == 0
                       && *(long *)(s.pData + s.iScan + 5) - 18296208496590932 == 0
                       && *(uint *)(s.pData + s.iScan + 9) - 4522061u == 0
                       && s.reserve(11))                    {
                    s.iScan += 11;
                    bool elementUseTag;
                            // IDENTIFIER.aed reads the content and reports in elementUseTag
                            // whether a separate closing tag follows; when it is false, no closing
                            // tag is checked here.
                            rv.m_SHORT_NAME = IDENTIFIER.aed(s, out elementUseTag);
                                                if(elementUseTag) 
                        {
                             s.require(13);
                            // Every difference between the actual and expected closing-tag
                            // characters is ORed into one value, so any mismatch leaves it
                            // non-zero and triggers wrongClosingTag with the expected name.
                            if(((long)(*(uint *)(s.pData + s.iScan) - 3080252u) | *(long *)(s.pData + s.iScan + 2) - 23081287397408851 | *(long *)(s.pData + s.iScan + 6) - 18296208496590932 | (long)(*(uint *)(s.pData + s.iScan + 10) - 4522061u)) != 0)                    // 'SHORT-NAME'
                             s.wrongClosingTag("SHORT-NAME");
            // Skips the ten characters of SHORT-NAME plus the two that precede them in a closing
            // tag; the final character is consumed directly, or skipEndTagBlanks handles blanks
            // before it.
            s.iScan += 12;
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
            else s.skipEndTagBlanks();
            }
            }
            else
            {
            // SHORT-NAME is the only mandatory child; without it, parsing stops with
            // START_TAG_EXPECTED.
            throw new XmlScanException(Error.START_TAG_EXPECTED, "SHORT-NAME", s.sData);
            }
            // Pops the level before the next child is tried, keeping iLevel balanced.
            s.iLevel--;
            s.scanBlanks();
            s.iLevel++;
            // From here on, each child is optional and is tried exactly once in this order. A
            // missing child leaves its field null, and a child that appears out of order is not
            // matched at its own step.
            s.atEnd[s.iLevel] = "SHORT-NAME-FRAGMENTS";
                                    s.require(22);
                    if(   *(ushort *)(s.pData + s.iScan) == 60
                       && *(ushort *)(s.pData + s.iScan + 2) == 72
                       && *(long *)(s.pData + s.iScan + 1) - 23081287397408851 == 0
                       && *(long *)(s.pData + s.iScan + 5) - 18296208496590932 == 0
                       && *(long *)(s.pData + s.iScan + 9) - 19703441647796301 == 0
                       && *(long *)(s.pData + s.iScan + 13) - 21673878153658450 == 0
                       && *(long *)(s.pData + s.iScan + 17) - 23362783849349189 == 0
                       && s.reserve(21))                    {
                    s.iScan += 21;
                    bool elementUseTag;
                            // The fragments reader follows the same contract as the other child
                            // readers: it returns the object and sets elementUseTag.
                            rv.m_SHORT_NAME_FRAGMENTS = CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS.cyo(s, out elementUseTag);
                                                if(elementUseTag) 
                        {
                             s.require(23);
                            // The closing tag is 22 characters, so 23 are required before six
                            // combined reads compare it.
                            if(((long)(*(uint *)(s.pData + s.iScan) - 3080252u) | *(long *)(s.pData + s.iScan + 2) - 23081287397408851 | *(long *)(s.pData + s.iScan + 6) - 18296208496590932 | *(long *)(s.pData + s.iScan + 10) - 19703441647796301 | *(long *)(s.pData + s.iScan + 14) - 21673878153658450 | *(long *)(s.pData + s.iScan + 18) - 23362783849349189) != 0)                    // 'SHORT-NAME-FRAGMENTS'
                             s.wrongClosingTag("SHORT-NAME-FRAGMENTS");
            s.iScan += 22;
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
            else s.skipEndTagBlanks();
            }
            }
            // The pop/blank/push sequence repeated before each child also skips whitespace between
            // siblings.
            s.iLevel--;
            s.scanBlanks();
            s.iLevel++;
            s.atEnd[s.iLevel] = "LONG-NAME";
                                    s.require(11);
                    if(   *(ushort *)(s.pData + s.iScan) == 60
                       && *(ushort *)(s.pData + s.iScan + 2) == 79
                       && *(long *)(s.pData + s.iScan + 1) - 19985058359083084 == 0
                       && *(long *)(s.pData + s.iScan + 5) - 21673852384706605 == 0
                       && *(ushort *)(s.pData + s.iScan + 9) == 69
                       && s.reserve(10))                    {
                    s.iScan += 10;
                    bool elementUseTag;
                            // Absent LONG-NAME keeps the inherited m_LONG_NAME null.
                            rv.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out elementUseTag);
                                                if(elementUseTag) 
                        {
                             s.require(12);
                            if(((long)(*(uint *)(s.pData + s.iScan) - 3080252u) | *(long *)(s.pData + s.iScan + 2) - 19985058359083084 | *(long *)(s.pData + s.iScan + 6) - 21673852384706605 | (long)(uint)(*(ushort *)(s.pData + s.iScan + 10) - 69)) != 0)                    // 'LONG-NAME'
                             s.wrongClosingTag("LONG-NAME");
            s.iScan += 11;
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
            else s.skipEndTagBlanks();
            }
            }
            s.iLevel--;
            s.scanBlanks();
            s.iLevel++;
            s.atEnd[s.iLevel] = "DESC";
                                    s.require(6);
                    if(   *(ushort *)(s.pData + s.iScan) == 60
                       && *(ushort *)(s.pData + s.iScan + 2) == 69
                       && *(long *)(s.pData + s.iScan + 1) - 18859179926421572 == 0
                       && s.reserve(5))                    {
                    s.iScan += 5;
                    bool elementUseTag;
                            // DESC has the shortest tag here, so the test needs only one long
                            // comparison after the first two characters.
                            rv.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out elementUseTag);
                                                if(elementUseTag) 
                        {
                             s.require(7);
                            if(((long)(*(uint *)(s.pData + s.iScan) - 3080252u) | *(long *)(s.pData + s.iScan + 2) - 18859179926421572) != 0)                    // 'DESC'
                             s.wrongClosingTag("DESC");
            s.iScan += 6;
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
            else s.skipEndTagBlanks();
            }
            }
            s.iLevel--;
            s.scanBlanks();
            s.iLevel++;
            s.atEnd[s.iLevel] = "CATEGORY";
                                    s.require(10);
                    if(   *(ushort *)(s.pData + s.iScan) == 60
                       && *(ushort *)(s.pData + s.iScan + 2) == 65
                       && *(long *)(s.pData + s.iScan + 1) - 19422134174548035 == 0
                       && *(long *)(s.pData + s.iScan + 5) - 25051625119744071 == 0
                       && s.reserve(9))                    {
                    s.iScan += 9;
                    bool elementUseTag;
                            // The category text is read by CATEGORY_STRING.afb; no check on its
                            // content happens here.
                            rv.m_CATEGORY = CATEGORY_STRING.afb(s, out elementUseTag);
                                                if(elementUseTag) 
                        {
                             s.require(11);
                            if(((long)(*(uint *)(s.pData + s.iScan) - 3080252u) | *(long *)(s.pData + s.iScan + 2) - 19422134174548035 | *(long *)(s.pData + s.iScan + 6) - 25051625119744071) != 0)                    // 'CATEGORY'
                             s.wrongClosingTag("CATEGORY");
            s.iScan += 10;
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
            else s.skipEndTagBlanks();
            }
            }
            s.iLevel--;
            s.scanBlanks();
            s.iLevel++;
            s.atEnd[s.iLevel] = "ADMIN-DATA";
                                    s.require(12);
                    if(   *(ushort *)(s.pData + s.iScan) == 60
                       && *(ushort *)(s.pData + s.iScan + 2) == 68
                       && *(long *)(s.pData + s.iScan + 1) - 20548004016816193 == 0
                       && *(long *)(s.pData + s.iScan + 5) - 18296165546917966 == 0
                       && *(uint *)(s.pData + s.iScan + 9) - 4259924u == 0
                       && s.reserve(11))                    {
                    s.iScan += 11;
                    bool elementUseTag;
                            // The type is fully qualified here, because ADMIN_DATA is also the
                            // name of an inherited member.
                            rv.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out elementUseTag);
                                                if(elementUseTag) 
                        {
                             s.require(13);
                            if(((long)(*(uint *)(s.pData + s.iScan) - 3080252u) | *(long *)(s.pData + s.iScan + 2) - 20548004016816193 | *(long *)(s.pData + s.iScan + 6) - 18296165546917966 | (long)(*(uint *)(s.pData + s.iScan + 10) - 4259924u)) != 0)                    // 'ADMIN-DATA'
                             s.wrongClosingTag("ADMIN-DATA");
            s.iScan += 12;
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
            else s.skipEndTagBlanks();
            }
            }
            s.iLevel--;
            s.scanBlanks();
            s.iLevel++;
            s.atEnd[s.iLevel] = "INTRODUCTION";
                                    s.require(14);
                    if(   *(ushort *)(s.pData + s.iScan) == 60
                       && *(ushort *)(s.pData + s.iScan + 2) == 78
                       && *(long *)(s.pData + s.iScan + 1) - 23081308872638537 == 0
                       && *(long *)(s.pData + s.iScan + 5) - 18859188516290639 == 0
                       && *(long *)(s.pData + s.iScan + 9) - 21955387490631764 == 0
                       && s.reserve(13))                    {
                    s.iScan += 13;
                    bool elementUseTag;
                            // INTRODUCTION is read into the inherited m_INTRODUCTION through
                            // DOCUMENTATION_BLOCK.afx.
                            rv.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out elementUseTag);
                                                if(elementUseTag) 
                        {
                             s.require(15);
                            if(((long)(*(uint *)(s.pData + s.iScan) - 3080252u) | *(long *)(s.pData + s.iScan + 2) - 23081308872638537 | *(long *)(s.pData + s.iScan + 6) - 18859188516290639 | *(long *)(s.pData + s.iScan + 10) - 21955387490631764) != 0)                    // 'INTRODUCTION'
                             s.wrongClosingTag("INTRODUCTION");
            s.iScan += 14;
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
            else s.skipEndTagBlanks();
            }
            }
            s.iLevel--;
            s.scanBlanks();
            s.iLevel++;
            s.atEnd[s.iLevel] = "ANNOTATIONS";
                                    s.require(13);
                    if(   *(ushort *)(s.pData + s.iScan) == 60
                       && *(ushort *)(s.pData + s.iScan + 2) == 78
                       && *(long *)(s.pData + s.iScan + 1) - 22236858172702785 == 0
                       && *(long *)(s.pData + s.iScan + 5) - 20548034081390676 == 0
                       && *(uint *)(s.pData + s.iScan + 9) - 5111887u == 0
                       && *(ushort *)(s.pData + s.iScan + 11) == 83
                       && s.reserve(12))                    {
                    s.iScan += 12;
                    bool elementUseTag;
                            // ANNOTATIONS is likewise fully qualified, as it shares its name with
                            // a member.
                            rv.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out elementUseTag);
                                                if(elementUseTag) 
                        {
                             s.require(14);
                            if(((long)(*(uint *)(s.pData + s.iScan) - 3080252u) | *(long *)(s.pData + s.iScan + 2) - 22236858172702785 | *(long *)(s.pData + s.iScan + 6) - 20548034081390676 | (long)(*(uint *)(s.pData + s.iScan + 10) - 5111887u) | (long)(uint)(*(ushort *)(s.pData + s.iScan + 12) - 83)) != 0)                    // 'ANNOTATIONS'
                             s.wrongClosingTag("ANNOTATIONS");
            s.iScan += 13;
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
            else s.skipEndTagBlanks();
            }
            }
            s.iLevel--;
            s.scanBlanks();
            s.iLevel++;
            s.atEnd[s.iLevel] = "IS-OPTIONAL";
                                    s.require(13);
                    if(   *(ushort *)(s.pData + s.iScan) == 60
                       && *(ushort *)(s.pData + s.iScan + 2) == 83
                       && *(long *)(s.pData + s.iScan + 1) - 22236716439109705 == 0
                       && *(long *)(s.pData + s.iScan + 5) - 22236836698259536 == 0
                       && *(uint *)(s.pData + s.iScan + 9) - 4259918u == 0
                       && *(ushort *)(s.pData + s.iScan + 11) == 76
                       && s.reserve(12))                    {
                    s.iScan += 12;
                    bool elementUseTag;
                            // BOOLEAN.nvw fills m_IS_OPTIONAL; absence leaves it null, which
                            // ToXml_f3 then omits.
                            rv.m_IS_OPTIONAL = BOOLEAN.nvw(s, out elementUseTag);
                                                if(elementUseTag) 
                        {
                             s.require(14);
                            if(((long)(*(uint *)(s.pData + s.iScan) - 3080252u) | *(long *)(s.pData + s.iScan + 2) - 22236716439109705 | *(long *)(s.pData + s.iScan + 6) - 22236836698259536 | (long)(*(uint *)(s.pData + s.iScan + 10) - 4259918u) | (long)(uint)(*(ushort *)(s.pData + s.iScan + 12) - 76)) != 0)                    // 'IS-OPTIONAL'
                             s.wrongClosingTag("IS-OPTIONAL");
            s.iScan += 13;
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
            else s.skipEndTagBlanks();
            }
            }
            s.iLevel--;
            s.scanBlanks();
            s.iLevel++;
            s.atEnd[s.iLevel] = "TYPE-REFERENCE";
                                    s.require(16);
                    if(   *(ushort *)(s.pData + s.iScan) == 60
                       && *(ushort *)(s.pData + s.iScan + 2) == 89
                       && *(long *)(s.pData + s.iScan + 1) - 19422116996251732 == 0
                       && *(long *)(s.pData + s.iScan + 5) - 19703544727863341 == 0
                       && *(long *)(s.pData + s.iScan + 9) - 21955344541548613 == 0
                       && *(uint *)(s.pData + s.iScan + 13) - 4522051u == 0
                       && s.reserve(15))                    {
                    s.iScan += 15;
                    bool elementUseTag;
                            // TYPE-REFERENCE is the last child this method recognises; the closing
                            // tag of this element itself is left to the caller.
                            rv.m_TYPE_REFERENCE = CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIER.cyr(s, out elementUseTag);
                                                if(elementUseTag) 
                        {
                             s.require(17);
                            if(((long)(*(uint *)(s.pData + s.iScan) - 3080252u) | *(long *)(s.pData + s.iScan + 2) - 19422116996251732 | *(long *)(s.pData + s.iScan + 6) - 19703544727863341 | *(long *)(s.pData + s.iScan + 10) - 21955344541548613 | (long)(*(uint *)(s.pData + s.iScan + 14) - 4522051u)) != 0)                    // 'TYPE-REFERENCE'
                             s.wrongClosingTag("TYPE-REFERENCE");
            s.iScan += 16;
            if(*(ushort *)(s.pData + s.iScan) == 62) s.iScan++;
            else s.skipEndTagBlanks();
            }
            }
            // The final pop restores the level the method started at, and trailing blanks are
            // consumed before returning.
            s.iLevel--;
            s.scanBlanks();
            }
            else s.scanBlanks();
            // Returns the object with every unmatched optional field still null; bScanEndTag
            // already tells the caller whether a body was read.
            return rv;
        }

    }

}
