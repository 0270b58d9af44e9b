/*
 * Writes one XML element and reads it back. AppendXml builds the start tag with the optional S, T
 * and UUID attributes and an optional xsi:type, then has each non-null child field write itself in
 * a fixed order. apb reads the same layout through a character-level XmlScan, so the order of the
 * if-blocks in AppendXml and the match blocks in apb must be kept in step. Writing limits nesting
 * with n_RecursionDepth against RecursionDepthMax, while reading uses the scanner's
 * CheckRecursion, pLevel and sElementPath. FromXml wraps apb around a new scanner, and apb can
 * also run on an existing scanner, reporting through its out flag whether a closing tag still has
 * to be consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING;
using System;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING : ARIdentifiable
    {

        #region ===== Constructor ================================================================

        #endregion ===- Constructor --------------------------------------------------------------


        #region ===== Properties ==================================================================

        /// <summary>
        /// SHORT-NAME-FRAGMENTS of the element
        /// </summary>
        protected APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// SHORT-NAME-FRAGMENTS of the element
        /// </summary>
        public APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }


        /// <summary>
        /// APPLICATION-PARTITION-REFS of the element
        /// </summary>
        protected APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS m_APPLICATION_PARTITION_REFS;

        /// <summary>
        /// APPLICATION-PARTITION-REFS of the element
        /// </summary>
        public APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS APPLICATION_PARTITION_REFS { get { return m_APPLICATION_PARTITION_REFS; } set { m_APPLICATION_PARTITION_REFS = value; } }


        /// <summary>
        /// ECU-PARTITION-REF of the element
        /// </summary>
        protected APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF m_ECU_PARTITION_REF;

        /// <summary>
        /// ECU-PARTITION-REF of the element
        /// </summary>
        public APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF ECU_PARTITION_REF { get { return m_ECU_PARTITION_REF; } set { m_ECU_PARTITION_REF = value; } }


        /// <summary>
        /// VARIATION-POINT of the element
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// VARIATION-POINT of the element
        /// </summary>
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }



        #endregion ===- Properties --------------------------------------------------------------

        #region ===== Functions ===================================================================================================

        #region ----- ToXml: APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING ------------------------

        /// <summary>
        /// Converts the splitable element APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING in its XML text.
        ///
        /// Children of APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING (up to 16):
        ///      SHORT-NAME
        ///      SHORT-NAME-FRAGMENTS (0..1) 
        ///      LONG-NAME (0..1) 
        ///      DESC (0..1) 
        ///      CATEGORY (0..1) 
        ///      ADMIN-DATA (0..1) 
        ///      AUTOSAR-ENGINEERING-OBJECT-UUID (0..1) 
        ///      INTRODUCTION (0..1) 
        ///      ANNOTATIONS (0..1) 
        ///      CHECKSUM-CALCULATION-METHOD (0..1) 
        ///      MODIFICATION
        ///      RELEASE
        ///      APPLICATION-PARTITION-REFS (0..1) 
        ///      ECU-PARTITION-REF (0..1) 
        ///      USES-DEM-EVENT-IDENTIFIERS (0..1) 
        ///      VARIATION-POINT (0..1) 
        /// </summary>
        /// <param name="sbXml">String builder, where the xml text shall be appended</param>
        /// <param name="sTag">Tag to be used for tag in xml</param>
        /// <param name="sType">Type of element in xml</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.ExecClass("APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING", 0, this);
            // AppendXml does the writing but ends right after the end tag; this override then adds
            // a CR LF pair after it.
            AppendXml(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }
        /// <summary>
        /// Converts the splitable element APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING in its XML text.
        ///
        /// Children of APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING (up to 16):
        ///      SHORT-NAME
        ///      SHORT-NAME-FRAGMENTS (0..1) 
        ///      LONG-NAME (0..1) 
        ///      DESC (0..1) 
        ///      CATEGORY (0..1) 
        ///      ADMIN-DATA (0..1) 
        ///      AUTOSAR-ENGINEERING-OBJECT-UUID (0..1) 
        ///      INTRODUCTION (0..1) 
        ///      ANNOTATIONS (0..1) 
        ///      CHECKSUM-CALCULATION-METHOD (0..1) 
        ///      MODIFICATION
        ///      RELEASE
        ///      APPLICATION-PARTITION-REFS (0..1) 
        ///      ECU-PARTITION-REF (0..1) 
        ///      USES-DEM-EVENT-IDENTIFIERS (0..1) 
        ///      VARIATION-POINT (0..1) 
        /// </summary>
        /// <param name="sbXml">String builder, where the xml text shall be appended</param>
        /// <param name="sTag">Tag to be used for tag in xml</param>
        /// <param name="sType">Type of element in xml</param>
        internal void AppendXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
                // These fixed allowances around the tag name feed only the size estimate below;
                // for a 46-character sTag they come to 56 for the open part and 56 for the close
                // part.
                int iTagOpenLength = 5 + sTag.Length + 5;
                int iTagCloseLength = 9 + sTag.Length + 1;
                int iAttributeLength = 0;
                int iElements = 0;

                // The depth is raised before any output and lowered only after the end tag.
                // Because the test uses >=, the call throws once the raised depth reaches
                // RecursionDepthMax, so depths up to one less than the maximum are accepted.
                ++n_RecursionDepth;
                if(n_RecursionDepth >= RecursionDepthMax)
                    throw new XmlException(Error.Recursion, "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING", n_RecursionDepth);

                // Each attribute present adds 5 fixed characters to the estimate (8 for UUID) plus
                // 8 per value character. It also counts once in iElements, which supplies two
                // quote characters per attribute in the formula below.
                if(m_S != null) 
                {
                    iAttributeLength += 5 + m_S.Length * 8;
                    ++iElements;
                }
                if(m_T != null) 
                {
                    iAttributeLength += 5 + m_T.Length * 8;
                    ++iElements;
                }
                if(m_UUID != null) 
                {
                    iAttributeLength += 8 + m_UUID.Length * 8;
                    ++iElements;
                }

                // ----- Worst so far: '<'  + Max Lenth of attribute names incl = and blank  + '"' * attribute count + tag open length + Max Lenth of attribute values + tag close length + '>'
                int iMaxSize = 1 + 46 + iElements * 2 + iTagOpenLength + iAttributeLength + iTagCloseLength + 1;
                // The worst-case start-tag size is reserved before anything is written. Example: a
                // 46-character sTag, a 3-character m_S and no T or UUID give iTagOpenLength 56,
                // iTagCloseLength 56, iAttributeLength 5 + 24 = 29 and iElements 1. The total is 1
                // + 46 + 2 + 56 + 29 + 56 + 1 = 191.
                sbXml.Check((uint)iMaxSize);

                sbXml.Add('<');
                sbXml.Add(sTag);
                // xsi:type is written only when the caller's sType differs from this element's own
                // type name; under its own name the attribute is left out.
                if(sType != "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING") 
                {
                    sbXml.Add(" xsi:type=\"APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING\"");
                }
                if(m_S != null) 
                {
                    sbXml.Add(" S=\"");
                    sbXml.Add(m_S);
                    sbXml.Add('"');
                }
                if(m_T != null) 
                {
                    sbXml.Add(" T=\"");
                    sbXml.Add(m_T);
                    sbXml.Add('"');
                }
                if(m_UUID != null) 
                {
                    sbXml.Add(" UUID=\"");
                    sbXml.Add(m_UUID);
                    sbXml.Add('"');
                }
                // The start tag is always closed with a CR LF and a separate end tag is always
                // written at the end, so even an element with no children never takes a
                // self-closing form.
                sbXml.Add('>', '\r', '\n');

                // Children are written only when non-null, in the order apb tests for them. apb
                // throws MissingElement when SHORT-NAME is absent, so output written with a null
                // m_SHORT_NAME cannot be read back by apb.
                if(m_SHORT_NAME != null) 
                {
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                }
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
                if(m_APPLICATION_PARTITION_REFS != null) 
                {
                    m_APPLICATION_PARTITION_REFS.ToXml(sbXml, "APPLICATION-PARTITION-REFS");
                }
                if(m_ECU_PARTITION_REF != null) 
                {
                    m_ECU_PARTITION_REF.ToXml(sbXml, "ECU-PARTITION-REF", "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGECU-PARTITION-REF");
                }
                if(m_VARIATION_POINT != null) 
                {
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }

                // ----- End tag
                sbXml.Add("</", sTag, '>');
                // This decrement mirrors the increment at the top, so the next sibling starts at
                // the same depth; it runs only when the method completes normally.
                --n_RecursionDepth;
            }
        }
        #endregion ===- ToXml: APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING -------------------------


        #region ----- FromXml: APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING ---------------------- 

        /// <summary>
        /// Rebuild element APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING from Xml text
        /// </summary>
        /// <param name="sXml">string xml to read</param>
        /// <returns>Rebuilt element or null on error</returns>
        public static APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING FromXml(string sXml)
        {
            oop.ExecClass("APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING", 0);
            // The using block disposes the scanner whether apb returns or throws; the element name
            // and false are passed straight to its constructor.
            using(XmlScan x = new XmlScan(sXml, "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING", false))
            {
                // The end-tag flag is discarded here; only callers that pass in a shared scanner
                // use it.
                return apb(x, out _);
            }
        }

        /// <summary>
        /// The scanner is expected to sit just after the tag name, the same way the child blocks
        /// below advance plName past each opening name before calling the child's parser. The
        /// method reads the attributes first, then the children.
        /// </summary>
        internal static unsafe APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING apb(XmlScan x, out bool bScanEndTag)
        {
            // The object is filled field by field; every attribute or child that is not found
            // keeps its default null.
            APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING o = new APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING();
            // There is one flag per known attribute, so a second S, T or UUID in the same start
            // tag throws DuplicateAttribute instead of overwriting the first value.
            bool pass_S = false;
            bool pass_T = false;
            bool pass_UUID = false;

            // Each pass consumes exactly one attribute, a known one through ReadAttribute or any
            // other through SkipAtribute, until the stop test below matches.
            while(true) 
            {
                x.CheckRecursion();
                // This guards the reads below, which look at up to five characters from pName (the
                // UUID test reads four through a 64-bit load and a fifth separately).
                x.CheckNameLength(5);
                // sActualElement is set to the name being tested before each comparison and
                // cleared once the loop ends.
                x.sActualElement = "S";
                // Two 16-bit characters are read as one 32-bit value and compared with a packed
                // constant; the T test below differs from this one only in its constant.
                if(*(uint*)x.pName == 3997779u) 
                {
                    // The two characters covered by the match are skipped before ReadAttribute
                    // reads the value.
                    x.plName += 2;
                    if(pass_S)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", x.pStart);
                    o.m_S = x.ReadAttribute();
                    pass_S = true;
                    continue;
                }
                x.sActualElement = "T";
                if(*(uint*)x.pName == 3997780u) 
                {
                    x.plName += 2;
                    if(pass_T)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", x.pStart);
                    o.m_T = x.ReadAttribute();
                    pass_T = true;
                    continue;
                }
                x.sActualElement = "UUID";
                // The single-character test rejects most names cheaply. The rest subtracts packed
                // constants and ORs the differences, which gives zero only when the four
                // characters in the 64-bit word and the fifth character all match; then five
                // characters are skipped.
                if(*x.pName == 85 && (*(long*)x.pName - 19140611954507861 | (long)(uint)(x.pName[4] - 61)) == 0) 
                {
                    x.plName += 5;
                    if(pass_UUID)
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", x.pStart);
                    o.m_UUID = x.ReadAttribute();
                    pass_UUID = true;
                    continue;
                }
                // The loop stops on either the single character tested here or a slash followed by
                // that same character; the two forms are told apart again after the loop.
                if(*x.pName == 62 || *x.pName == (ushort)'/' && x.pName[1] == 62) 
                    break;
                // Any attribute not matched above is skipped without being stored, including the
                // xsi:type that AppendXml may write.
                x.SkipAtribute();
            }

            // The attribute name is cleared once attribute parsing ends; from here on the children
            // record their position in sElementPath instead.
            x.sActualElement = null;
            bScanEndTag = true;
            // The one-character form is stepped over and leaves bScanEndTag true. Otherwise
            // ScanEndElement decides, and a false result skips all child parsing and tells the
            // caller, through the out flag, not to look for a closing tag.
            if(*x.pName == 62)
                ++x.plName;
            else
                bScanEndTag = x.ScanEndElement();

            if(bScanEndTag)
            {
                x.CheckRecursion();
                // Each child block raises pLevel and records its name at that level, then lowers
                // pLevel whether or not the child was found, so every sibling test starts at the
                // same level.
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "SHORT-NAME";
                // CheckNameLength always receives the name length plus two: SHORT-NAME has 10
                // characters, so 12 here, and the closing check below uses plus three.
                x.CheckNameLength(12);
                // A match needs the first two characters, the packed 64-bit words and the 32-bit
                // tail (their ORed differences are zero only on full equality) and
                // x.CheckString(11). On success 11 characters, one more than the name, are
                // skipped.
                if(*x.pName == 0x3C && x.pName[1] == 0x53 && (x.pLong1[0] - 23081287397408851 | x.pLong1[1] - 18296208496590932 | (long)(*(uint*)(x.pName + 9) - 4522061u)) == 0 && x.CheckString(11))
                {
                    x.plName += 11;
                    // The child parser continues from the child's attributes. Its out flag says
                    // whether a separate closing tag must be consumed here, which is the same
                    // contract apb offers its own callers.
                    o.m_SHORT_NAME = IDENTIFIER.aed(x, out bool bScanEndTagSHORT_NAME);
                    if(bScanEndTagSHORT_NAME)
                    {
                        x.CheckNameLength(13);
                        // The closing form is compared using the constant 3080252u for its first
                        // two characters, which every closing check in this method shares,
                        // followed by the opening-test words shifted by one character. A mismatch
                        // goes to UnexpectedElement.
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 23081287397408851 | *(long*)(x.pName + 6) - 18296208496590932 | (long)(*(uint*)(x.pName + 10) - 4522061u)) != 0)
                            x.UnexpectedElement("SHORT-NAME");
                        // Twelve characters, two more than the name, are skipped; then either the
                        // single-character test passes and one more character is skipped, or
                        // ReadEndElement reads the rest.
                        x.plName += 12;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                else
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", x.pStart);
                // This is reached only when SHORT-NAME was found, because the else branch above
                // throws.
                --x.pLevel;

                x.CheckRecursion();
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "SHORT-NAME-FRAGMENTS";
                x.CheckNameLength(22);
                // From here on every child is optional: a failed test leaves the field null and
                // the next sibling is tried at the same position. Each name is tested only once,
                // in this order, so an element placed earlier than this sequence expects is not
                // matched by this method.
                if(*x.pName == 0x3C && x.pName[1] == 0x53 && (x.pLong1[0] - 23081287397408851 | x.pLong1[1] - 18296208496590932 | x.pLong1[2] - 19703441647796301 | x.pLong1[3] - 21673878153658450 | x.pLong1[4] - 23362783849349189) == 0 && x.CheckString(21))
                {
                    x.plName += 21;
                    o.m_SHORT_NAME_FRAGMENTS = APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS.aow(x, out bool bScanEndTagSHORT_NAME_FRAGMENTS);
                    if(bScanEndTagSHORT_NAME_FRAGMENTS)
                    {
                        x.CheckNameLength(23);
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 23081287397408851 | *(long*)(x.pName + 6) - 18296208496590932 | *(long*)(x.pName + 10) - 19703441647796301 | *(long*)(x.pName + 14) - 21673878153658450 | *(long*)(x.pName + 18) - 23362783849349189) != 0)
                            x.UnexpectedElement("SHORT-NAME-FRAGMENTS");
                        x.plName += 22;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                --x.pLevel;

                x.CheckRecursion();
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "LONG-NAME";
                x.CheckNameLength(11);
                if(*x.pName == 0x3C && x.pName[1] == 0x4C && (x.pLong1[0] - 19985058359083084 | x.pLong1[1] - 21673852384706605 | (long)(uint)(x.pName[9] - 69)) == 0 && x.CheckString(10))
                {
                    x.plName += 10;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(x, out bool bScanEndTagLONG_NAME);
                    if(bScanEndTagLONG_NAME)
                    {
                        x.CheckNameLength(12);
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 19985058359083084 | *(long*)(x.pName + 6) - 21673852384706605 | (long)(uint)(x.pName[10] - 69)) != 0)
                            x.UnexpectedElement("LONG-NAME");
                        x.plName += 11;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                --x.pLevel;

                x.CheckRecursion();
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "DESC";
                x.CheckNameLength(6);
                // DESC is short enough that a single 64-bit word after the first two characters
                // covers its whole name.
                if(*x.pName == 0x3C && x.pName[1] == 0x44 && *x.pLong1 - 18859179926421572 == 0 && x.CheckString(5))
                {
                    x.plName += 5;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(x, out bool bScanEndTagDESC);
                    if(bScanEndTagDESC)
                    {
                        x.CheckNameLength(7);
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 18859179926421572) != 0)
                            x.UnexpectedElement("DESC");
                        x.plName += 6;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                --x.pLevel;

                x.CheckRecursion();
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "CATEGORY";
                x.CheckNameLength(10);
                if(*x.pName == 0x3C && x.pName[1] == 0x43 && (x.pLong1[0] - 19422134174548035 | x.pLong1[1] - 25051625119744071) == 0 && x.CheckString(9))
                {
                    x.plName += 9;
                    o.m_CATEGORY = CATEGORY_STRING.afb(x, out bool bScanEndTagCATEGORY);
                    if(bScanEndTagCATEGORY)
                    {
                        x.CheckNameLength(11);
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 19422134174548035 | *(long*)(x.pName + 6) - 25051625119744071) != 0)
                            x.UnexpectedElement("CATEGORY");
                        x.plName += 10;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                --x.pLevel;

                x.CheckRecursion();
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "ADMIN-DATA";
                x.CheckNameLength(12);
                if(*x.pName == 0x3C && x.pName[1] == 0x41 && (x.pLong1[0] - 20548004016816193 | x.pLong1[1] - 18296165546917966 | (long)(*(uint*)(x.pName + 9) - 4259924u)) == 0 && x.CheckString(11))
                {
                    x.plName += 11;
                    o.m_ADMIN_DATA = ADMIN_DATA.agd(x, out bool bScanEndTagADMIN_DATA);
                    if(bScanEndTagADMIN_DATA)
                    {
                        x.CheckNameLength(13);
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 20548004016816193 | *(long*)(x.pName + 6) - 18296165546917966 | (long)(*(uint*)(x.pName + 10) - 4259924u)) != 0)
                            x.UnexpectedElement("ADMIN-DATA");
                        x.plName += 12;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                --x.pLevel;

                x.CheckRecursion();
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "INTRODUCTION";
                x.CheckNameLength(14);
                if(*x.pName == 0x3C && x.pName[1] == 0x49 && (x.pLong1[0] - 23081308872638537 | x.pLong1[1] - 18859188516290639 | x.pLong1[2] - 21955387490631764) == 0 && x.CheckString(13))
                {
                    x.plName += 13;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(x, out bool bScanEndTagINTRODUCTION);
                    if(bScanEndTagINTRODUCTION)
                    {
                        x.CheckNameLength(15);
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 23081308872638537 | *(long*)(x.pName + 6) - 18859188516290639 | *(long*)(x.pName + 10) - 21955387490631764) != 0)
                            x.UnexpectedElement("INTRODUCTION");
                        x.plName += 14;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                --x.pLevel;

                x.CheckRecursion();
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "ANNOTATIONS";
                x.CheckNameLength(13);
                if(*x.pName == 0x3C && x.pName[1] == 0x41 && (x.pLong1[0] - 22236858172702785 | x.pLong1[1] - 20548034081390676 | (long)(*(uint*)(x.pName + 9) - 5111887u) | (long)(uint)(x.pName[11] - 83)) == 0 && x.CheckString(12))
                {
                    x.plName += 12;
                    o.m_ANNOTATIONS = ANNOTATIONS.ohw(x, out bool bScanEndTagANNOTATIONS);
                    if(bScanEndTagANNOTATIONS)
                    {
                        x.CheckNameLength(14);
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 22236858172702785 | *(long*)(x.pName + 6) - 20548034081390676 | (long)(*(uint*)(x.pName + 10) - 5111887u) | (long)(uint)(x.pName[12] - 83)) != 0)
                            x.UnexpectedElement("ANNOTATIONS");
                        x.plName += 13;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                --x.pLevel;

                x.CheckRecursion();
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "APPLICATION-PARTITION-REFS";
                x.CheckNameLength(28);
                // This is the longest name in the method; its 26 characters need six 64-bit words
                // and a 32-bit tail, with CheckNameLength(28) guarding the reads.
                if(*x.pName == 0x3C && x.pName[1] == 0x41 && (x.pLong1[0] - 21392441832636481 | x.pLong1[1] - 23644177220960329 | x.pLong1[2] - 12666708964606025 | x.pLong1[3] - 23644250235273296 | x.pLong1[4] - 22236836698259529 | x.pLong1[5] - 19422125583302734 | (long)(*(uint*)(x.pName + 25) - 5439558u)) == 0 && x.CheckString(27))
                {
                    x.plName += 27;
                    o.m_APPLICATION_PARTITION_REFS = APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS.aoz(x, out bool bScanEndTagAPPLICATION_PARTITION_REFS);
                    if(bScanEndTagAPPLICATION_PARTITION_REFS)
                    {
                        x.CheckNameLength(29);
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 21392441832636481 | *(long*)(x.pName + 6) - 23644177220960329 | *(long*)(x.pName + 10) - 12666708964606025 | *(long*)(x.pName + 14) - 23644250235273296 | *(long*)(x.pName + 18) - 22236836698259529 | *(long*)(x.pName + 22) - 19422125583302734 | (long)(*(uint*)(x.pName + 26) - 5439558u)) != 0)
                            x.UnexpectedElement("APPLICATION-PARTITION-REFS");
                        x.plName += 28;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                --x.pLevel;

                x.CheckRecursion();
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "ECU-PARTITION-REF";
                x.CheckNameLength(19);
                // Four 64-bit words and one trailing character cover all 17 characters of
                // ECU-PARTITION-REF.
                if(*x.pName == 0x3C && x.pName[1] == 0x45 && (x.pLong1[0] - 12666739028590661 | x.pLong1[1] - 23644250235273296 | x.pLong1[2] - 22236836698259529 | x.pLong1[3] - 19422125583302734 | (long)(uint)(x.pName[17] - 70)) == 0 && x.CheckString(18))
                {
                    x.plName += 18;
                    o.m_ECU_PARTITION_REF = APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF.apa(x, out bool bScanEndTagECU_PARTITION_REF);
                    if(bScanEndTagECU_PARTITION_REF)
                    {
                        x.CheckNameLength(20);
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 12666739028590661 | *(long*)(x.pName + 6) - 23644250235273296 | *(long*)(x.pName + 10) - 22236836698259529 | *(long*)(x.pName + 14) - 19422125583302734 | (long)(uint)(x.pName[18] - 70)) != 0)
                            x.UnexpectedElement("ECU-PARTITION-REF");
                        x.plName += 19;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                --x.pLevel;

                x.CheckRecursion();
                ++x.pLevel;
                x.sElementPath[x.pLevel] = "VARIATION-POINT";
                x.CheckNameLength(17);
                // VARIATION-POINT is the last child tested; three 64-bit words, a 32-bit tail and
                // one character cover its 15 characters exactly.
                if(*x.pName == 0x3C && x.pName[1] == 0x56 && (x.pLong1[0] - 20548025491456086 | x.pLong1[1] - 22236836698259521 | x.pLong1[2] - 22236866760474702 | (long)(*(uint*)(x.pName + 13) - 5111881u) | (long)(uint)(x.pName[15] - 84)) == 0 && x.CheckString(16))
                {
                    x.plName += 16;
                    o.m_VARIATION_POINT = VARIATION_POINT.afy(x, out bool bScanEndTagVARIATION_POINT);
                    if(bScanEndTagVARIATION_POINT)
                    {
                        x.CheckNameLength(18);
                        if(((long)(*(uint*)x.pName - 3080252u) | *(long*)(x.pName + 2) - 20548025491456086 | *(long*)(x.pName + 6) - 22236836698259521 | *(long*)(x.pName + 10) - 22236866760474702 | (long)(*(uint*)(x.pName + 14) - 5111881u) | (long)(uint)(x.pName[16] - 84)) != 0)
                            x.UnexpectedElement("VARIATION-POINT");
                        x.plName += 17;
                        if(*x.pName == 62)
                            ++x.plName;
                        else
                            x.ReadEndElement();
                    }
                }
                --x.pLevel;

                // This element's own closing tag is not read here; the caller consumes it when
                // bScanEndTag is true, just as this method does for each child above.
                x.CheckRecursion();
            }
            else
            {
                // With ScanEndElement reporting false, nothing more is read, and the caller
                // receives bScanEndTag false.
                x.CheckRecursion();
            }

            // Every path that reaches this line returns the non-null object created at the start;
            // the failures detected in this method are raised as exceptions.
            return o;
        }
        #endregion ===- FromXml: APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING ------------------------ 

        #endregion ===- Functions -------------------------------------------------------------------------------------------------
    }
}
