/*
 * Converts one mapping element between an object and XML text. FromXml builds a native scanner
 * over a string and passes it to Scan, which reads the S, T and UUID attributes and then eleven
 * child elements in a fixed order. ToXml wraps _ToXml, which writes the same attributes and
 * children in that same order and then ends the output with a line break. Both directions use the
 * three attribute fields and seven child fields inherited from the base class plus the four child
 * fields declared here. While reading children, Scan pushes each expected element name onto the
 * scanner's scanPath before testing for it and pops the name afterwards.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the mapping's own children; its attributes and the remaining children come from
    /// ARIdentifiable, and the class adds only the serialization that lists all of them in one
    /// order.
    /// </summary>
    public class PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPING : ARIdentifiable
    {
        #region Member variables
        /// <summary>
        /// Optional child written and read second, straight after SHORT-NAME; null means the
        /// element is left out of the output.
        /// </summary>
        protected PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional child that comes after ANNOTATIONS and before the two reference children in
        /// both directions.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Optional child written as PROVIDED-PORT-PROTOTYPE-IREF, with
        /// P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF passed as its type name.
        /// </summary>
        protected P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF m_PROVIDED_PORT_PROTOTYPE_IREF;
        /// <summary>
        /// Optional last child, written and read after PROVIDED-PORT-PROTOTYPE-IREF.
        /// </summary>
        protected PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF m_PROVIDED_SERVICE_INSTANCE_REF;
        #endregion

        #region Properties
        public PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF PROVIDED_PORT_PROTOTYPE_IREF
        {
            get { return m_PROVIDED_PORT_PROTOTYPE_IREF; }
            set { m_PROVIDED_PORT_PROTOTYPE_IREF = value; }
        }
        public PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF PROVIDED_SERVICE_INSTANCE_REF
        {
            get { return m_PROVIDED_SERVICE_INSTANCE_REF; }
            set { m_PROVIDED_SERVICE_INSTANCE_REF = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Public writer: runs the library guard before any output, writes the whole element
        /// through _ToXml, and then adds a line break after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlLibraryGuard.Check();
            _ToXml(sbXml, sTag, sType);
            // _ToXml itself stops right after the end tag, so this line break is added only on
            // this public path.
            sbXml.Write1('\r', '\n');
        }



        /// <summary>
        /// Writes the start tag with its attributes, then each non-null child through that child's
        /// own ToXml, then the end tag; null fields produce no output at all.
        /// </summary>
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // reserve the max needed token length
            int iMaxBuffer = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 71 + 1 + 11;
            sbXml.Reserve ( (uint)iMaxBuffer);
            sbXml.Write1('<');
            sbXml.Write1( sTag);
            // The xsi:type attribute appears only when the caller's type name differs from this
            // element's own type name. Writing the element under its own type name leaves the
            // attribute out.
            if (sType != "PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPING")
            {
                sbXml.Write1(@" xsi:type=""PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPING""");
            }
            // Each attribute is written only when its field is non-null, so an empty string still
            // produces an attribute, but null does not.
            if (m_S != null)
            {
                sbXml.Write1(@" S=""");
                sbXml.Write3(m_S);
                sbXml.Write1('\"');
            }
            if (m_T != null)
            {
                sbXml.Write1(@" T=""");
                sbXml.Write3(m_T);
                sbXml.Write1('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Write1(@" UUID=""");
                sbXml.Write3(m_UUID);
                sbXml.Write1('\"');
            }
            // The start tag is always closed with '>' and a line break, even when every child is
            // null; this writer never emits the self-closing form.
            sbXml.Write1('>', '\r', '\n');
            // The children are written in the same order that Scan expects them. Reordering these
            // blocks would produce output that Scan does not read back into the same fields.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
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
            // The type name passed here matches the tag name, whereas the inherited children above
            // pass type names that differ from their tags.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_PROVIDED_PORT_PROTOTYPE_IREF != null)
            {
                m_PROVIDED_PORT_PROTOTYPE_IREF.ToXml(sbXml, "PROVIDED-PORT-PROTOTYPE-IREF", "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF");
            }
            if (m_PROVIDED_SERVICE_INSTANCE_REF != null)
            {
                m_PROVIDED_SERVICE_INSTANCE_REF.ToXml(sbXml, "PROVIDED-SERVICE-INSTANCE-REF", "PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPINGPROVIDED-SERVICE-INSTANCE-REF");
            }
            // Closes the element with the same tag name that the start tag used.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root element is expected to be this mapping, and returns the
        /// object Scan builds. The end-tag flag that Scan reports is not needed at the top level.
        /// </summary>
        public static PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPING FromXml(string sXml)
        {
            XmlLibraryGuard.Check();
            // The using block disposes the scanner once Scan returns or throws.
            using (XmlStreamScan s = new XmlStreamScan(sXml, "PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPING", false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads from the scanner's current position, just past the element name of the start tag.
        /// It fills a new object and sets bScanEndTag to tell the caller whether the element had
        /// content that still needs its closing tag checked. Parent scans use this flag in the same
        /// way when they call the child Scan methods below.
        /// </summary>
        internal static PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPING Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPING result = new PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPING();
            // These flags record which attributes have been seen, so that a second occurrence of
            // the same attribute throws MultipleAttribute instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            unsafe
            {
                // Attribute loop: each pass consumes one known attribute and continues, stops at
                // '>' or "/>", and hands anything else to ScanErrorAttribute.
                for (;;)
                {
                    // Five characters are requested because that is the longest text compared in
                    // one pass, the "UUID=" case.
                    s.SkipWhiteSpace();
                    s.GetChars(5);
                    // s.tag is set to the attribute under test before each comparison and cleared
                    // after the loop.
                    s.tag = "S";
                    if (*(uint*)(s.text + s.iText) == 3997779 /*LE*//* "S=" */)
                    {
                        // Only the name and '=' are skipped here; ScanValue reads the quoted value
                        // from the position that follows.
                        s.iText += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.MultipleAttribute, "S", s.tagLocation);
                        }
                        result.m_S = s.ScanValue();
                        bS = true;
                        continue;
                    }
                    s.tag = "T";
                    if (*(uint*)(s.text + s.iText) == 3997780 /*LE*//* "T=" */)
                    {
                        s.iText += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.MultipleAttribute, "T", s.tagLocation);
                        }
                        result.m_T = s.ScanValue();
                        bT = true;
                        continue;
                    }
                    s.tag = "UUID";
                    // The single-character test is a cheap first filter. The full five-character
                    // comparison, using one 64-bit read plus one 16-bit read, runs only when that
                    // first test passes.
                    if (*(ushort*)(s.text + s.iText) == 85 /*LE*//* "U" */
                     && ((*(long*)(s.text + s.iText) ^ 19140611954507861) | ((int)*(ushort*)(s.text + s.iText + 4) ^ 61)) == 0 /*LE*//* "UUID=" */)
                    {
                        s.iText += 5;
                        if (bUUID)
                        {
                            throw new XmlScanException(Error.MultipleAttribute, "UUID", s.tagLocation);
                        }
                        result.m_UUID = s.ScanValue();
                        bUUID = true;
                        continue;
                    }
                    // Both '>' and "/>" end the attribute list. The position is left on that text
                    // so the code after the loop can tell the two apart.
                    if (*(ushort*)(s.text + s.iText) == 62 /*LE*//* ">" */ || ((int)*(ushort*)(s.text + s.iText) == 47 /*LE*//* "/" */ && (int)*(ushort*)(s.text + s.iText + 1) == 62 /*LE*//* ">" */))
                    {
                        break;
                    }
                    // An unknown or malformed attribute is passed to ScanErrorAttribute, which is
                    // reached only when none of the three names and neither tag ending matched.
                    s.ScanErrorAttribute();
                }
                // With no attribute being scanned any more, s.tag is cleared before the children
                // are read.
                s.tag = null;
                bScanEndTag = true;
                // A plain '>' means the element has content, so bScanEndTag stays true and the
                // child elements are read.
                if (s.text[s.iText] == '>')
                {
                    s.iText++;
                }
                else
                {
                    // Otherwise the text starts with "/"; CheckEndTag decides the flag, and a
                    // false result skips every child test, leaving only the attributes set.
                    bScanEndTag = s.CheckEndTag();
                }
                // Children are checked once each, in the order _ToXml writes them. An element that
                // appears out of this order is not matched by the test at its own place in the
                // order.
                if (bScanEndTag)
                {
                    s.SkipWhiteSpace();
                    // The name is pushed onto scanPath before the test and popped after it,
                    // whether or not the element was found. This keeps the path depth the same for
                    // each following child.
                    s.iByteScanPath++;
                    s.scanPath[s.iByteScanPath] = "SHORT-NAME";
                    // Twelve characters are the '<', the ten characters of SHORT-NAME, and one
                    // more after the name, which is the position handed to
                    // EndTagProbablyFollowing(11).
                    s.GetChars(12);
                    // SHORT-NAME is a prefix of SHORT-NAME-FRAGMENTS, so the character comparison
                    // alone also matches the start of that longer tag. For that input, the outcome
                    // rests on the EndTagProbablyFollowing(11) call.
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 83 /*LE*//* "S" */
                     && ((*(long*)(s.text + s.iText + 1) ^ 23081287397408851) | (*(long*)(s.text + s.iText + 5) ^ 18296208496590932) | ((int)*(uint*)(s.text + s.iText + 9) ^ 4522061)) == 0 /*LE*//* "SHORT-NAME" */
                     && s.EndTagProbablyFollowing(11))
                    {
                        // Skips '<' plus the ten-character name, so the child Scan starts at its
                        // attribute list, just as this method does.
                        s.iText += 11;
                        bool bScan;
                        // SHORT-NAME is parsed by IDENTIFIER.Scan, which reports through bScan
                        // whether the child had content that is still followed by a closing tag.
                        result.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScan);
                        // When the child was written in self-closing form, bScan is false and no
                        // closing tag is read.
                        if (bScan)
                        {
                            // Thirteen characters cover "</", the ten-character name, and the
                            // final '>'.
                            s.GetChars("SHORT-NAME".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 23081287397408851) | (*(long*)(s.text + s.iText + 6) ^ 18296208496590932) | ((int)*(uint*)(s.text + s.iText + 10) ^ 4522061)) /*LE*//* "SHORT-NAME" */
                             != 0)
                            {
                                s.ScanNameNotFound("SHORT-NAME");
                            }
                            // Advances past "</" and the name, 12 characters for SHORT-NAME, which
                            // leaves the '>' to be checked next.
                            s.iText += "SHORT-NAME".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                // Any character other than '>' after the closing name is reported
                                // through ScanErrorEndTag.
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    else
                    {
                        // SHORT-NAME is the only required child. When it is missing, the whole
                        // scan stops with MissingElement. Every later child is optional and its
                        // field simply stays null.
                        throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.tagLocation);
                    }
                    // Pops SHORT-NAME from scanPath before the next child name is pushed at the
                    // same depth.
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                    s.iByteScanPath++;
                    s.scanPath[s.iByteScanPath] = "SHORT-NAME-FRAGMENTS";
                    s.GetChars(22);
                    // The longer name is checked with five 64-bit reads, each comparing four
                    // characters, starting one character after '<'. The last read overlaps the one
                    // before it so that all twenty characters are covered.
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 83 /*LE*//* "S" */
                     && ((*(long*)(s.text + s.iText + 1) ^ 23081287397408851) | (*(long*)(s.text + s.iText + 5) ^ 18296208496590932) | (*(long*)(s.text + s.iText + 9) ^ 19703441647796301) | (*(long*)(s.text + s.iText + 13) ^ 21673878153658450) | (*(long*)(s.text + s.iText + 17) ^ 23362783849349189)) == 0 /*LE*//* "SHORT-NAME-FRAGMENTS" */
                     && s.EndTagProbablyFollowing(21))
                    {
                        s.iText += 21;
                        bool bScan;
                        result.m_SHORT_NAME_FRAGMENTS = PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.Scan(s, out bScan);
                        if (bScan)
                        {
                            s.GetChars("SHORT-NAME-FRAGMENTS".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 23081287397408851) | (*(long*)(s.text + s.iText + 6) ^ 18296208496590932) | (*(long*)(s.text + s.iText + 10) ^ 19703441647796301) | (*(long*)(s.text + s.iText + 14) ^ 21673878153658450) | (*(long*)(s.text + s.iText + 18) ^ 23362783849349189)) /*LE*//* "SHORT-NAME-FRAGMENTS" */
                             != 0)
                            {
                                s.ScanNameNotFound("SHORT-NAME-FRAGMENTS");
                            }
                            s.iText += "SHORT-NAME-FRAGMENTS".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    // From here on each optional child repeats the same steps: pop the previous
                    // name, skip whitespace, push the new name, request '<' plus the name plus one
                    // character, and test the name.
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                    s.iByteScanPath++;
                    s.scanPath[s.iByteScanPath] = "LONG-NAME";
                    s.GetChars(11);
                    // LONG-NAME uses the inherited m_LONG_NAME field and is parsed by
                    // MULTILANGUAGE_LONG_NAME.Scan, matching the type name _ToXml passes for it.
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 76 /*LE*//* "L" */
                     && ((*(long*)(s.text + s.iText + 1) ^ 19985058359083084) | (*(long*)(s.text + s.iText + 5) ^ 21673852384706605) | ((int)*(ushort*)(s.text + s.iText + 9) ^ 69)) == 0 /*LE*//* "LONG-NAME" */
                     && s.EndTagProbablyFollowing(10))
                    {
                        s.iText += 10;
                        bool bScan;
                        result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScan);
                        if (bScan)
                        {
                            s.GetChars("LONG-NAME".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 19985058359083084) | (*(long*)(s.text + s.iText + 6) ^ 21673852384706605) | ((int)*(ushort*)(s.text + s.iText + 10) ^ 69)) /*LE*//* "LONG-NAME" */
                             != 0)
                            {
                                s.ScanNameNotFound("LONG-NAME");
                            }
                            s.iText += "LONG-NAME".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                    s.iByteScanPath++;
                    // For DESC, six characters are requested ('<', four name characters, and one
                    // more), and a single 64-bit read compares the whole name.
                    s.scanPath[s.iByteScanPath] = "DESC";
                    s.GetChars(6);
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 68 /*LE*//* "D" */
                     && (*(long*)(s.text + s.iText + 1) ^ 18859179926421572) == 0 /*LE*//* "DESC" */
                     && s.EndTagProbablyFollowing(5))
                    {
                        s.iText += 5;
                        bool bScan;
                        result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScan);
                        if (bScan)
                        {
                            s.GetChars("DESC".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 18859179926421572)) /*LE*//* "DESC" */
                             != 0)
                            {
                                s.ScanNameNotFound("DESC");
                            }
                            s.iText += "DESC".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                    s.iByteScanPath++;
                    s.scanPath[s.iByteScanPath] = "CATEGORY";
                    // CATEGORY needs ten characters: '<', the eight-character name, and one more.
                    // Two 64-bit reads cover the name.
                    s.GetChars(10);
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 67 /*LE*//* "C" */
                     && ((*(long*)(s.text + s.iText + 1) ^ 19422134174548035) | (*(long*)(s.text + s.iText + 5) ^ 25051625119744071)) == 0 /*LE*//* "CATEGORY" */
                     && s.EndTagProbablyFollowing(9))
                    {
                        s.iText += 9;
                        bool bScan;
                        result.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScan);
                        if (bScan)
                        {
                            s.GetChars("CATEGORY".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 19422134174548035) | (*(long*)(s.text + s.iText + 6) ^ 25051625119744071)) /*LE*//* "CATEGORY" */
                             != 0)
                            {
                                s.ScanNameNotFound("CATEGORY");
                            }
                            s.iText += "CATEGORY".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                    s.iByteScanPath++;
                    s.scanPath[s.iByteScanPath] = "ADMIN-DATA";
                    s.GetChars(12);
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 65 /*LE*//* "A" */
                     && ((*(long*)(s.text + s.iText + 1) ^ 20548004016816193) | (*(long*)(s.text + s.iText + 5) ^ 18296165546917966) | ((int)*(uint*)(s.text + s.iText + 9) ^ 4259924)) == 0 /*LE*//* "ADMIN-DATA" */
                     && s.EndTagProbablyFollowing(11))
                    {
                        s.iText += 11;
                        bool bScan;
                        result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScan);
                        if (bScan)
                        {
                            s.GetChars("ADMIN-DATA".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 20548004016816193) | (*(long*)(s.text + s.iText + 6) ^ 18296165546917966) | ((int)*(uint*)(s.text + s.iText + 10) ^ 4259924)) /*LE*//* "ADMIN-DATA" */
                             != 0)
                            {
                                s.ScanNameNotFound("ADMIN-DATA");
                            }
                            s.iText += "ADMIN-DATA".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                    s.iByteScanPath++;
                    s.scanPath[s.iByteScanPath] = "INTRODUCTION";
                    s.GetChars(14);
                    // INTRODUCTION is parsed by DOCUMENTATION_BLOCK.Scan, matching the
                    // DOCUMENTATION-BLOCK type name written for it.
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 73 /*LE*//* "I" */
                     && ((*(long*)(s.text + s.iText + 1) ^ 23081308872638537) | (*(long*)(s.text + s.iText + 5) ^ 18859188516290639) | (*(long*)(s.text + s.iText + 9) ^ 21955387490631764)) == 0 /*LE*//* "INTRODUCTION" */
                     && s.EndTagProbablyFollowing(13))
                    {
                        s.iText += 13;
                        bool bScan;
                        result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScan);
                        if (bScan)
                        {
                            s.GetChars("INTRODUCTION".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 23081308872638537) | (*(long*)(s.text + s.iText + 6) ^ 18859188516290639) | (*(long*)(s.text + s.iText + 10) ^ 21955387490631764)) /*LE*//* "INTRODUCTION" */
                             != 0)
                            {
                                s.ScanNameNotFound("INTRODUCTION");
                            }
                            s.iText += "INTRODUCTION".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                    s.iByteScanPath++;
                    s.scanPath[s.iByteScanPath] = "ANNOTATIONS";
                    s.GetChars(13);
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 65 /*LE*//* "A" */
                     && ((*(long*)(s.text + s.iText + 1) ^ 22236858172702785) | (*(long*)(s.text + s.iText + 5) ^ 20548034081390676) | ((int)*(uint*)(s.text + s.iText + 9) ^ 5111887) | ((int)*(ushort*)(s.text + s.iText + 11) ^ 83)) == 0 /*LE*//* "ANNOTATIONS" */
                     && s.EndTagProbablyFollowing(12))
                    {
                        s.iText += 12;
                        bool bScan;
                        result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScan);
                        if (bScan)
                        {
                            s.GetChars("ANNOTATIONS".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 22236858172702785) | (*(long*)(s.text + s.iText + 6) ^ 20548034081390676) | ((int)*(uint*)(s.text + s.iText + 10) ^ 5111887) | ((int)*(ushort*)(s.text + s.iText + 12) ^ 83)) /*LE*//* "ANNOTATIONS" */
                             != 0)
                            {
                                s.ScanNameNotFound("ANNOTATIONS");
                            }
                            s.iText += "ANNOTATIONS".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                    s.iByteScanPath++;
                    s.scanPath[s.iByteScanPath] = "VARIATION-POINT";
                    s.GetChars(17);
                    // VARIATION-POINT is the first of the three children declared in this class
                    // that Scan reaches; the earlier SHORT-NAME-FRAGMENTS is the other one.
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 86 /*LE*//* "V" */
                     && ((*(long*)(s.text + s.iText + 1) ^ 20548025491456086) | (*(long*)(s.text + s.iText + 5) ^ 22236836698259521) | (*(long*)(s.text + s.iText + 9) ^ 22236866760474702) | ((int)*(uint*)(s.text + s.iText + 13) ^ 5111881) | ((int)*(ushort*)(s.text + s.iText + 15) ^ 84)) == 0 /*LE*//* "VARIATION-POINT" */
                     && s.EndTagProbablyFollowing(16))
                    {
                        s.iText += 16;
                        bool bScan;
                        result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScan);
                        if (bScan)
                        {
                            s.GetChars("VARIATION-POINT".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 20548025491456086) | (*(long*)(s.text + s.iText + 6) ^ 22236836698259521) | (*(long*)(s.text + s.iText + 10) ^ 22236866760474702) | ((int)*(uint*)(s.text + s.iText + 14) ^ 5111881) | ((int)*(ushort*)(s.text + s.iText + 16) ^ 84)) /*LE*//* "VARIATION-POINT" */
                             != 0)
                            {
                                s.ScanNameNotFound("VARIATION-POINT");
                            }
                            s.iText += "VARIATION-POINT".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                    s.iByteScanPath++;
                    s.scanPath[s.iByteScanPath] = "PROVIDED-PORT-PROTOTYPE-IREF";
                    // Thirty characters are '<', the 28-character name, and one more, so the skip
                    // after a match is 29.
                    s.GetChars(30);
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 80 /*LE*//* "P" */
                     && ((*(long*)(s.text + s.iText + 1) ^ 24207187304906832) | (*(long*)(s.text + s.iText + 5) ^ 19140594773524553) | (*(long*)(s.text + s.iText + 9) ^ 23081287397933101) | (*(long*)(s.text + s.iText + 13) ^ 23081291690606676) | (*(long*)(s.text + s.iText + 17) ^ 23644237351616591) | (*(long*)(s.text + s.iText + 21) ^ 12666670309965913) | (*(long*)(s.text + s.iText + 25) ^ 19703544727863369)) == 0 /*LE*//* "PROVIDED-PORT-PROTOTYPE-IREF" */
                     && s.EndTagProbablyFollowing(29))
                    {
                        s.iText += 29;
                        bool bScan;
                        result.m_PROVIDED_PORT_PROTOTYPE_IREF = P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF.Scan(s, out bScan);
                        if (bScan)
                        {
                            s.GetChars("PROVIDED-PORT-PROTOTYPE-IREF".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 24207187304906832) | (*(long*)(s.text + s.iText + 6) ^ 19140594773524553) | (*(long*)(s.text + s.iText + 10) ^ 23081287397933101) | (*(long*)(s.text + s.iText + 14) ^ 23081291690606676) | (*(long*)(s.text + s.iText + 18) ^ 23644237351616591) | (*(long*)(s.text + s.iText + 22) ^ 12666670309965913) | (*(long*)(s.text + s.iText + 26) ^ 19703544727863369)) /*LE*//* "PROVIDED-PORT-PROTOTYPE-IREF" */
                             != 0)
                            {
                                s.ScanNameNotFound("PROVIDED-PORT-PROTOTYPE-IREF");
                            }
                            s.iText += "PROVIDED-PORT-PROTOTYPE-IREF".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                    s.iByteScanPath++;
                    s.scanPath[s.iByteScanPath] = "PROVIDED-SERVICE-INSTANCE-REF";
                    s.GetChars(31);
                    // Both reference children begin with "<PROVIDED-", so the first two 64-bit
                    // reads are the same as in the test above. The later reads and the
                    // EndTagProbablyFollowing(30) call are what set the two apart.
                    if (*(ushort*)(s.text + s.iText) == 60 /*LE*//* "<" */
                     && *(ushort*)(s.text + s.iText + 1) == 80 /*LE*//* "P" */
                     && ((*(long*)(s.text + s.iText + 1) ^ 24207187304906832) | (*(long*)(s.text + s.iText + 5) ^ 19140594773524553) | (*(long*)(s.text + s.iText + 9) ^ 23081244448456749) | (*(long*)(s.text + s.iText + 13) ^ 19422061160628310) | (*(long*)(s.text + s.iText + 17) ^ 23362758079217709) | (*(long*)(s.text + s.iText + 21) ^ 18859158451322964) | (*(long*)(s.text + s.iText + 25) ^ 19422125583302725) | ((int)*(ushort*)(s.text + s.iText + 29) ^ 70)) == 0 /*LE*//* "PROVIDED-SERVICE-INSTANCE-REF" */
                     && s.EndTagProbablyFollowing(30))
                    {
                        s.iText += 30;
                        bool bScan;
                        // The last child uses a type specific to this mapping, which matches the
                        // long type name _ToXml passes when it writes the child.
                        result.m_PROVIDED_SERVICE_INSTANCE_REF = PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF.Scan(s, out bScan);
                        if (bScan)
                        {
                            s.GetChars("PROVIDED-SERVICE-INSTANCE-REF".Length + 3);
                            if (((int)(*(uint*)(s.text + s.iText) ^ 3080252) /*LE*//* "</" */
                             | (*(long*)(s.text + s.iText + 2) ^ 24207187304906832) | (*(long*)(s.text + s.iText + 6) ^ 19140594773524553) | (*(long*)(s.text + s.iText + 10) ^ 23081244448456749) | (*(long*)(s.text + s.iText + 14) ^ 19422061160628310) | (*(long*)(s.text + s.iText + 18) ^ 23362758079217709) | (*(long*)(s.text + s.iText + 22) ^ 18859158451322964) | (*(long*)(s.text + s.iText + 26) ^ 19422125583302725) | ((int)*(ushort*)(s.text + s.iText + 30) ^ 70)) /*LE*//* "PROVIDED-SERVICE-INSTANCE-REF" */
                             != 0)
                            {
                                s.ScanNameNotFound("PROVIDED-SERVICE-INSTANCE-REF");
                            }
                            s.iText += "PROVIDED-SERVICE-INSTANCE-REF".Length + 2;
                            if (s.text[s.iText] == '>')
                            {
                                s.iText++;
                            }
                            else
                            {
                                s.ScanErrorEndTag();
                            }
                        }
                    }
                    // Pops the last child name, leaving scanPath at its starting depth. Whitespace
                    // is skipped so that the parent resumes at its own closing tag or next
                    // element.
                    s.iByteScanPath--;
                    s.SkipWhiteSpace();
                }
                else
                {
                    // For a self-closing element no path entries were pushed, so only whitespace
                    // is skipped.
                    s.SkipWhiteSpace();
                }
            }
            // Returned even when only attributes were read; the child fields that were not found
            // stay null.
            return result;
        }
        #endregion
    }
}
