/*
 * Converts one mapping element, made of a provided port of a composition, an executable and a
 * software-cluster design, between an object and its XML text. ToXml and ToXmlG write the S, T and
 * UUID attributes, then write each child element that is set, in a fixed order. FromXml wraps the
 * input string in an XmlStreamScanner and hands it to ReadXml. ReadXml reads the attributes in a
 * loop and then tries each child once, in the same order the writer uses. A child found out of
 * that order is not matched at its place in the sequence. During reading, the scanner's TagDepth
 * and TagStack are raised and lowered around each child.
 */
using ValreRex.Xml.Dialects.File_COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPING;
using System;
using System.Xml;

namespace ValreRex.ASLL
{
    /// <summary>
    /// m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
    /// m_INTRODUCTION and m_ANNOTATIONS are used below but not declared in this class, so they come
    /// through the ARIdentifiable base chain.
    /// </summary>
    public class COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPING : ARIdentifiable
    {
        #region Attributes and Properties
        /// <summary>
        /// Written as the SHORT-NAME-FRAGMENTS child. A null value omits the element on write, and
        /// the field stays null when the element is absent on read.
        /// </summary>
        protected COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        /// <summary>
        /// Written as the VARIATION-POINT child. It is optional in both directions, and null means
        /// the element is skipped on write or was not found on read.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        /// <summary>
        /// Written as the PROCESS-DESIGN-REF child, right after VARIATION-POINT. It is left null
        /// when the reader does not find that element at its place in the sequence.
        /// </summary>
        protected COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF;
        public COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGPROCESS_DESIGN_REF PROCESS_DESIGN_REF
        {
            get { return m_PROCESS_DESIGN_REF; }
            set { m_PROCESS_DESIGN_REF = value; }
        }
        /// <summary>
        /// Written as the EXECUTABLE-PROVIDED-PORT-IREF child, between PROCESS-DESIGN-REF and the
        /// software-cluster port reference. It is optional and null when absent.
        /// </summary>
        protected P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_EXECUTABLE_PROVIDED_PORT_IREF;
        public P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF EXECUTABLE_PROVIDED_PORT_IREF
        {
            get { return m_EXECUTABLE_PROVIDED_PORT_IREF; }
            set { m_EXECUTABLE_PROVIDED_PORT_IREF = value; }
        }
        /// <summary>
        /// Written as the SW-CLUSTER-DESIGN-PROVIDED-PORT-IREF child, the last child ReadXml tests
        /// and the last one ToXmlG writes.
        /// </summary>
        protected P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF m_SW_CLUSTER_DESIGN_PROVIDED_PORT_IREF;
        public P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF SW_CLUSTER_DESIGN_PROVIDED_PORT_IREF
        {
            get { return m_SW_CLUSTER_DESIGN_PROVIDED_PORT_IREF; }
            set { m_SW_CLUSTER_DESIGN_PROVIDED_PORT_IREF = value; }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Serializes the content of the class to the specified XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">Handle of XmlStreamWriter to write to.</param>
        /// <param name="sTag">Tag of the classes xml node.</param>
        /// <param name="sType">Type of the superclass.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The whole element, including its closing tag, is produced by ToXmlG, and the public
            // override adds only a trailing line break after it.
            ToXmlG(sbXml, sTag, sType);
            sbXml.AppendLiteral("\r\n");
        }
        /// <summary>
        /// Serializes the content of the class to the specified XmlStreamWriter.
        /// !! INTERNAL !!
        /// </summary>
        /// <param name="sbXml">Handle of XmlStreamWriter to write to.</param>
        /// <param name="sTag">Tag of the classes xml node.</param>
        /// <param name="sType">Type of the superclass.</param>
        internal void ToXmlG(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Precomputes how much buffer space the opening tag may need, counting each attribute
            // value at eight units per character and a null value as zero. Example: a 10-character
            // tag, S and T null and a 36-character UUID give 5+10+5+0+5+0+8+288+47+12 = 380. The
            // child elements are not counted here, so each child writer is left to reserve its own
            // space.
            int iLen = 5 + sTag.Length + 5 + (m_S == null ? 0 :m_S.Length * 8) + 5 + (m_T == null ? 0 :m_T.Length * 8) + 8 + (m_UUID == null ? 0 :m_UUID.Length * 8) + 47 + 12;
            // The cast to uint keeps the reservation non-negative for the writer. It must run
            // before the Append calls that follow so that they write into reserved capacity.
            sbXml.CheckUnusedCapacity((uint)iLen);
            sbXml.AppendLiteralC('<');
            sbXml.AppendLiteral(sTag);

            // The xsi:type attribute is emitted only when the caller's declared type differs from
            // this element's type name. A caller that passes exactly
            // "COMPOSITION-P-PORT-TO-EXECUTABLE-P-PORT-MAPPING" gets a tag without it.
            if (sType != "COMPOSITION-P-PORT-TO-EXECUTABLE-P-PORT-MAPPING")
                sbXml.AppendLiteral(" xsi:type=\"COMPOSITION-P-PORT-TO-EXECUTABLE-P-PORT-MAPPING\"");
            // Each of S, T and UUID is written only when non-null, and its value goes through
            // AppendCharData rather than AppendLiteral, unlike the fixed attribute names.
            if (m_S != null) {
                sbXml.AppendLiteral(" S=\"");
                sbXml.AppendCharData(m_S);
                sbXml.AppendLiteralC('"');
            }
            if (m_T != null) {
                sbXml.AppendLiteral(" T=\"");
                sbXml.AppendCharData(m_T);
                sbXml.AppendLiteralC('"');
            }
            if (m_UUID != null) {
                sbXml.AppendLiteral(" UUID=\"");
                sbXml.AppendCharData(m_UUID);
                sbXml.AppendLiteralC('"');
            }
            // The opening tag is closed and followed by a line break before any child is written,
            // so an element with no children set still gets a separate closing tag from EndTag.
            sbXml.AppendLiteral(">\r\n");
            // Children are written one after another, each only when its field is non-null. The
            // order here matches the order ReadXml tests them, which lets the output be read back
            // by this class.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with only a tag argument, while the
            // other children also get their element type name.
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
            
            // These four children belong to this class itself. They follow the inherited ones, and
            // ReadXml expects them in exactly this order: VARIATION-POINT, PROCESS-DESIGN-REF,
            // EXECUTABLE-PROVIDED-PORT-IREF, then SW-CLUSTER-DESIGN-PROVIDED-PORT-IREF.
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            
            if (m_PROCESS_DESIGN_REF != null)
                m_PROCESS_DESIGN_REF.ToXml(sbXml, "PROCESS-DESIGN-REF", "COMPOSITION-P-PORT-TO-EXECUTABLE-P-PORT-MAPPINGPROCESS-DESIGN-REF");
            
            if (m_EXECUTABLE_PROVIDED_PORT_IREF != null)
                m_EXECUTABLE_PROVIDED_PORT_IREF.ToXml(sbXml, "EXECUTABLE-PROVIDED-PORT-IREF", "P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
            
            if (m_SW_CLUSTER_DESIGN_PROVIDED_PORT_IREF != null)
                m_SW_CLUSTER_DESIGN_PROVIDED_PORT_IREF.ToXml(sbXml, "SW-CLUSTER-DESIGN-PROVIDED-PORT-IREF", "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF");
            
            // EndTag writes the matching closing tag for sTag, so the caller's tag name, not this
            // class's type name, decides both the opening and closing element names.
            sbXml.EndTag(sTag);
        }
        /// <summary>
        /// Deserializes an instance.
        /// </summary>
        /// <param name="sXml">String containing xml representation for a instance.</param>
        public static COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPING FromXml(string sXml)
        {
            // The using block disposes the scanner once ReadXml returns or throws. The element
            // name and false are passed to the scanner's constructor as given.
            using (var sbXml = new global::Native.XmlStreamScanner(sXml, "COMPOSITION-P-PORT-TO-EXECUTABLE-P-PORT-MAPPING", false))
            {
                bool bScanEndTag;
                // The end-tag flag from ReadXml is not used by FromXml; only the built object is
                // returned.
                return ReadXml(sbXml, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads one element starting after its tag name, with the scanner positioned at the
        /// attribute area. bScanEndTag tells the caller whether the element had content and so
        /// still needs its closing tag consumed. Errors surface as XmlScanException for a repeated
        /// attribute or a missing SHORT-NAME, and through ThrowEndTagMismatch for a wrong closing
        /// tag.
        /// </summary>
        internal static COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPING ReadXml(global::Native.XmlStreamScanner sbXml, out bool bScanEndTag)
        {
            // The pointer reads below treat sbXml.Buffer as 16-bit code units. Shifting Position
            // left by one turns a character index into a byte offset, and a uint or ulong read
            // compares two or four characters at once.
            unsafe
            {
            // The instance starts with every field null. Only the attributes and children that are
            // found get set, so absent optional parts stay null.
            ValreRex.ASLL.COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPING result = new ValreRex.ASLL.COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPING();
            // These flags record which attributes have already been read, so a second occurrence
            // of the same attribute can be rejected instead of silently overwriting the first.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;

            // The attribute loop runs until the break test at the end of the chain succeeds. Known
            // attributes are read, and anything else is skipped with SkipAttribute, so the loop
            // moves forward on each pass or exits.
            while (true) {
                sbXml.SkipWhitespace();
                // Five characters are made available because the UUID test is the widest read in
                // this loop. It reads a ulong covering characters 0 to 3 and a ushort at character
                // 4.
                sbXml.EnsureBuffered(5);
                sbXml.CurrentAttribute = "S";
                // A single uint read compares the first two characters against one constant. On a
                // match the scanner moves past those two characters and ReadAttributeValue reads
                // the quoted value.
                if (*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) == 3997779) {
                    sbXml.Position += 2;
                    // A duplicate S attribute throws err_29_AttributeRedefined with the current
                    // location, rather than letting the later value replace the earlier one.
                    if (bHasS) {
                        throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.err_29_AttributeRedefined, "S", sbXml.Location);
                    }
                    result.m_S = sbXml.ReadAttributeValue();
                    bHasS = true;
                }
                else {
                    // T is tested only after S fails, using the same two-character test and the
                    // same duplicate rule.
                    sbXml.CurrentAttribute = "T";
                    if (*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) == 3997780) {
                        sbXml.Position += 2;
                        if (bHasT) {
                            throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.err_29_AttributeRedefined, "T", sbXml.Location);
                        }
                        result.m_T = sbXml.ReadAttributeValue();
                        bHasT = true;
                    }
                    else {
                        sbXml.CurrentAttribute = "UUID";
                        // The test first checks a single character and then subtracts constants
                        // from a four-character ulong and a fifth character. The differences are
                        // OR-ed, so the test passes only when all of them are zero, and then all
                        // five compared characters are consumed.
                        if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 85 && (*(ulong*)(sbXml.Buffer + (sbXml.Position << 1)) - 19140611954507861 | (ulong)((uint)*(ushort*)(sbXml.Buffer + ((sbXml.Position + 4u) << 1)) - 61)) == 0) {
                            sbXml.Position += 5;
                            if (bHasUUID) {
                                throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.err_29_AttributeRedefined, "UUID", sbXml.Location);
                            }
                            result.m_UUID = sbXml.ReadAttributeValue();
                            bHasUUID = true;
                        }
                        else {
                            // When none of the known attributes match, the loop ends if the
                            // current character, or the current pair of characters, matches the
                            // break test. Otherwise the unknown attribute is skipped and the loop
                            // continues.
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62 || *(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 47 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 62) {
                                break;
                            }
                            sbXml.SkipAttribute();
                        }
                    }
                }
            }

            // CurrentAttribute is set before each attribute test in the loop and cleared here once
            // the attribute area is done.
            sbXml.CurrentAttribute = null;

            // The flag starts as true, and only the ScanStartTagEnd path can turn it false. In
            // that case all child parsing is skipped and only the attributes are set on the
            // result.
            bScanEndTag = true;
            // If the current character matches, one character is consumed and children are
            // expected. Any other character is left for ScanStartTagEnd to handle and report on.
            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                sbXml.Position += 1;
            }
            else {
                bScanEndTag = sbXml.ScanStartTagEnd();
            }

            // The children are tried in the same fixed sequence ToXmlG writes them, each tried
            // once. Each attempt wraps the match in a TagDepth increment and decrement, and stores
            // the expected name in TagStack for that depth.
            if (bScanEndTag) {
                sbXml.SkipWhitespace();
                // TagDepth is raised before the match and lowered after it, whether or not the
                // child was present, so the depth returns to its starting value after every child
                // attempt.
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "SHORT-NAME";
                // Twelve characters cover the start-tag match for this child: one ushort at 0 and
                // at 1, ulongs spanning 1 to 8, a uint at 9 to 10, and IsTagNameEnd looking at
                // character 11.
                sbXml.EnsureBuffered(12);
                    // The leading single-character checks reject a mismatch cheaply before the
                    // wide reads. The OR of differences is zero only when every word matches, and
                    // IsTagNameEnd(11) rejects a longer name that merely begins with the same
                    // characters.
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 83 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 23081287397408851 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 18296208496590932 | (ulong)(*(uint*)(sbXml.Buffer + ((sbXml.Position + 9u) << 1)) - 4522061u)) == 0 && sbXml.IsTagNameEnd(11u)) {
                        // The start tag's 11 compared characters are consumed, so the child reader
                        // begins at that child's attribute area, the same position this method
                        // started from.
                        sbXml.Position += 11;
                        bool bEndTag;
                        // The child reader reports through bEndTag whether the child had content.
                        // Only then does this method still have to consume the child's closing
                        // tag.
                        result.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            // Thirteen characters cover the closing-tag check: a uint at 0 to 1,
                            // ulongs spanning 2 to 9, a uint at 10 to 11, and the single character
                            // at 12 tested afterwards.
                            sbXml.EnsureBuffered(13);
                                // The closing tag is compared with the same OR-of-differences
                                // pattern, one character further along than the start-tag match.
                                // Any nonzero difference calls ThrowEndTagMismatch with the
                                // expected name.
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 23081287397408851 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 18296208496590932 | (ulong)(*(uint*)(sbXml.Buffer + ((sbXml.Position + 10u) << 1)) - 4522061u)) != 0) {
                                    sbXml.ThrowEndTagMismatch("SHORT-NAME");
                                }
                            // Twelve characters are consumed here, one more than for the start
                            // tag. If the next character matches, it is consumed too; otherwise
                            // SkipToTagClose moves the scanner on.
                            sbXml.Position += 12;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                else {
                    // SHORT-NAME is the only child whose absence raises an error here,
                    // err_09_TagIsManadatory. Every later child is optional and simply stays null
                    // when it is not matched.
                    throw new Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.err_09_TagIsManadatory, "SHORT-NAME", sbXml.Location);
                }
                // The depth is lowered again on the success path. On the error path the exception
                // leaves this method first.
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "SHORT-NAME-FRAGMENTS";
                // From here on each optional child follows the SHORT-NAME pattern with its own
                // lengths. For SHORT-NAME-FRAGMENTS, the match covers 21 characters plus the
                // IsTagNameEnd check, so 22 are buffered. The closing tag consumes 22 characters
                // and buffers 23.
                sbXml.EnsureBuffered(22);
                    // Without an else branch, a failed match leaves Position unchanged, so the
                    // same characters are tested against the next child in the sequence.
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 83 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 23081287397408851 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 18296208496590932 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 9u) << 1)) - 19703441647796301 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 13u) << 1)) - 21673878153658450 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 17u) << 1)) - 23362783849349189) == 0 && sbXml.IsTagNameEnd(21u)) {
                        sbXml.Position += 21;
                        bool bEndTag;
                        result.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(23);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 23081287397408851 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 18296208496590932 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 10u) << 1)) - 19703441647796301 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 14u) << 1)) - 21673878153658450 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 18u) << 1)) - 23362783849349189) != 0) {
                                    sbXml.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                                }
                            sbXml.Position += 22;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "LONG-NAME";
                // LONG-NAME follows the same layout. Its 10 compared characters end in a single
                // ushort, so 11 are buffered and the closing check consumes 11.
                sbXml.EnsureBuffered(11);
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 76 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 19985058359083084 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 21673852384706605 | (ulong)((uint)(*(ushort*)(sbXml.Buffer + ((sbXml.Position + 9u) << 1)) - 69))) == 0 && sbXml.IsTagNameEnd(10u)) {
                        sbXml.Position += 10;
                        bool bEndTag;
                        result.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(12);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 19985058359083084 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 21673852384706605 | (ulong)((uint)(*(ushort*)(sbXml.Buffer + ((sbXml.Position + 10u) << 1)) - 69))) != 0) {
                                    sbXml.ThrowEndTagMismatch("LONG-NAME");
                                }
                            sbXml.Position += 11;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "DESC";
                // DESC is short enough that one ulong after the single-character checks covers the
                // name. The start tag consumes 5 characters and the closing tag 6.
                sbXml.EnsureBuffered(6);
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 68 && *(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 18859179926421572 == 0 && sbXml.IsTagNameEnd(5u)) {
                        sbXml.Position += 5;
                        bool bEndTag;
                        result.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(7);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 18859179926421572) != 0) {
                                    sbXml.ThrowEndTagMismatch("DESC");
                                }
                            sbXml.Position += 6;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "CATEGORY";
                // CATEGORY matches 9 characters using two ulongs, and its closing tag consumes 10
                // characters before the optional final character.
                sbXml.EnsureBuffered(10);
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 67 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 19422134174548035 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 25051625119744071) == 0 && sbXml.IsTagNameEnd(9u)) {
                        sbXml.Position += 9;
                        bool bEndTag;
                        result.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(11);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 19422134174548035 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 25051625119744071) != 0) {
                                    sbXml.ThrowEndTagMismatch("CATEGORY");
                                }
                            sbXml.Position += 10;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "ADMIN-DATA";
                // ADMIN-DATA matches 11 characters using two ulongs and a uint, the same width as
                // SHORT-NAME, but it is optional, so a miss only leaves m_ADMIN_DATA null.
                sbXml.EnsureBuffered(12);
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 65 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 20548004016816193 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 18296165546917966 | (ulong)(*(uint*)(sbXml.Buffer + ((sbXml.Position + 9u) << 1)) - 4259924u)) == 0 && sbXml.IsTagNameEnd(11u)) {
                        sbXml.Position += 11;
                        bool bEndTag;
                        result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(13);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 20548004016816193 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 18296165546917966 | (ulong)(*(uint*)(sbXml.Buffer + ((sbXml.Position + 10u) << 1)) - 4259924u)) != 0) {
                                    sbXml.ThrowEndTagMismatch("ADMIN-DATA");
                                }
                            sbXml.Position += 12;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "INTRODUCTION";
                // INTRODUCTION matches 13 characters using three ulongs. It is read with the
                // DOCUMENTATION_BLOCK reader, and its closing tag consumes 14 characters.
                sbXml.EnsureBuffered(14);
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 73 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 23081308872638537 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 18859188516290639 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 9u) << 1)) - 21955387490631764) == 0 && sbXml.IsTagNameEnd(13u)) {
                        sbXml.Position += 13;
                        bool bEndTag;
                        result.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(15);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 23081308872638537 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 18859188516290639 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 10u) << 1)) - 21955387490631764) != 0) {
                                    sbXml.ThrowEndTagMismatch("INTRODUCTION");
                                }
                            sbXml.Position += 14;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "ANNOTATIONS";
                // ANNOTATIONS matches 12 characters using two ulongs, a uint and a ushort. This is
                // the last inherited child before the ones declared in this class.
                sbXml.EnsureBuffered(13);
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 65 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 22236858172702785 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 20548034081390676 | (ulong)(*(uint*)(sbXml.Buffer + ((sbXml.Position + 9u) << 1)) - 5111887u) | (ulong)((uint)(*(ushort*)(sbXml.Buffer + ((sbXml.Position + 11u) << 1)) - 83))) == 0 && sbXml.IsTagNameEnd(12u)) {
                        sbXml.Position += 12;
                        bool bEndTag;
                        result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(14);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 22236858172702785 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 20548034081390676 | (ulong)(*(uint*)(sbXml.Buffer + ((sbXml.Position + 10u) << 1)) - 5111887u) | (ulong)((uint)(*(ushort*)(sbXml.Buffer + ((sbXml.Position + 12u) << 1)) - 83))) != 0) {
                                    sbXml.ThrowEndTagMismatch("ANNOTATIONS");
                                }
                            sbXml.Position += 13;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "VARIATION-POINT";
                // VARIATION-POINT matches 16 characters. Its closing tag consumes 17, with 18
                // buffered so the optional final character can also be read.
                sbXml.EnsureBuffered(17);
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 86 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 20548025491456086 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 22236836698259521 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 9u) << 1)) - 22236866760474702 | (ulong)(*(uint*)(sbXml.Buffer + ((sbXml.Position + 13u) << 1)) - 5111881u) | (ulong)((uint)(*(ushort*)(sbXml.Buffer + ((sbXml.Position + 15u) << 1)) - 84))) == 0 && sbXml.IsTagNameEnd(16u)) {
                        sbXml.Position += 16;
                        bool bEndTag;
                        result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(18);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 20548025491456086 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 22236836698259521 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 10u) << 1)) - 22236866760474702 | (ulong)(*(uint*)(sbXml.Buffer + ((sbXml.Position + 14u) << 1)) - 5111881u) | (ulong)((uint)(*(ushort*)(sbXml.Buffer + ((sbXml.Position + 16u) << 1)) - 84))) != 0) {
                                    sbXml.ThrowEndTagMismatch("VARIATION-POINT");
                                }
                            sbXml.Position += 17;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "PROCESS-DESIGN-REF";
                // PROCESS-DESIGN-REF matches 19 characters, so 20 are buffered. The closing check
                // reads one character further and consumes 20.
                sbXml.EnsureBuffered(20);
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 80 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 18859162747404368 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 12666730439704645 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 9u) << 1)) - 20548029786685508 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 13u) << 1)) - 23081141368913991 | (ulong)(*(uint*)(sbXml.Buffer + ((sbXml.Position + 17u) << 1)) - 4587589u)) == 0 && sbXml.IsTagNameEnd(19u)) {
                        sbXml.Position += 19;
                        bool bEndTag;
                        result.m_PROCESS_DESIGN_REF = ValreRex.ASLL.COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGPROCESS_DESIGN_REF.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(21);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 18859162747404368 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 12666730439704645 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 10u) << 1)) - 20548029786685508 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 14u) << 1)) - 23081141368913991 | (ulong)(*(uint*)(sbXml.Buffer + ((sbXml.Position + 18u) << 1)) - 4587589u)) != 0) {
                                    sbXml.ThrowEndTagMismatch("PROCESS-DESIGN-REF");
                                }
                            sbXml.Position += 20;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "EXECUTABLE-PROVIDED-PORT-IREF";
                // EXECUTABLE-PROVIDED-PORT-IREF matches 30 characters using seven ulongs and a
                // ushort. It needs 31 buffered for the start tag and 32 for the closing tag.
                sbXml.EnsureBuffered(31);
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 69 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 18859119798124613 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 18577627641282645 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 9u) << 1)) - 22518191414902860 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 13u) << 1)) - 20548042672242770 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 17u) << 1)) - 12666666014277700 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 21u) << 1)) - 23644250236190800 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 25u) << 1)) - 19422125585137709 | (ulong)((uint)(*(ushort*)(sbXml.Buffer + ((sbXml.Position + 29u) << 1)) - 70))) == 0 && sbXml.IsTagNameEnd(30u)) {
                        sbXml.Position += 30;
                        bool bEndTag;
                        result.m_EXECUTABLE_PROVIDED_PORT_IREF = ValreRex.ASLL.P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(32);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 18859119798124613 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 18577627641282645 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 10u) << 1)) - 22518191414902860 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 14u) << 1)) - 20548042672242770 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 18u) << 1)) - 12666666014277700 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 22u) << 1)) - 23644250236190800 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 26u) << 1)) - 19422125585137709 | (ulong)((uint)(*(ushort*)(sbXml.Buffer + ((sbXml.Position + 30u) << 1)) - 70))) != 0) {
                                    sbXml.ThrowEndTagMismatch("EXECUTABLE-PROVIDED-PORT-IREF");
                                }
                            sbXml.Position += 31;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                sbXml.SkipWhitespace();
                sbXml.TagDepth += 1;
                sbXml.TagStack[sbXml.TagDepth] = "SW-CLUSTER-DESIGN-PROVIDED-PORT-IREF";
                // SW-CLUSTER-DESIGN-PROVIDED-PORT-IREF is the widest match: nine ulongs cover 37
                // characters, so 38 are buffered for the start tag and 39 for the closing tag.
                sbXml.EnsureBuffered(38);
                    if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 60 && *(ushort*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) == 83 && (*(ulong*)(sbXml.Buffer + ((sbXml.Position + 1u) << 1)) - 18859016718843987 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 5u) << 1)) - 23644254531551308 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 9u) << 1)) - 19140491695226949 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 13u) << 1)) - 19985036884508741 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 17u) << 1)) - 23081291690606670 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 21u) << 1)) - 19140611954573391 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 25u) << 1)) - 22518191414837317 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 29u) << 1)) - 12666734734606415 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 33u) << 1)) - 19703544727863369) == 0 && sbXml.IsTagNameEnd(37u)) {
                        sbXml.Position += 37;
                        bool bEndTag;
                        result.m_SW_CLUSTER_DESIGN_PROVIDED_PORT_IREF = ValreRex.ASLL.P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF.ReadXml(sbXml, out bEndTag);
                        if (bEndTag) {
                            sbXml.EnsureBuffered(39);
                                if ((*(uint*)(sbXml.Buffer + (sbXml.Position << 1)) - 3080252u | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 2u) << 1)) - 18859016718843987 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 6u) << 1)) - 23644254531551308 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 10u) << 1)) - 19140491695226949 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 14u) << 1)) - 19985036884508741 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 18u) << 1)) - 23081291690606670 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 22u) << 1)) - 19140611954573391 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 26u) << 1)) - 22518191414837317 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 30u) << 1)) - 12666734734606415 | *(ulong*)(sbXml.Buffer + ((sbXml.Position + 34u) << 1)) - 19703544727863369) != 0) {
                                    sbXml.ThrowEndTagMismatch("SW-CLUSTER-DESIGN-PROVIDED-PORT-IREF");
                                }
                            sbXml.Position += 38;
                            if (*(ushort*)(sbXml.Buffer + (sbXml.Position << 1)) == 62) {
                                sbXml.Position += 1;
                            }
                            else {
                                sbXml.SkipToTagClose();
                            }
                        }
                    }
                sbXml.TagDepth -= 1;

                // After the last child, trailing whitespace is skipped. Consuming the closing tag
                // of this element is left to the caller, which learns through bScanEndTag that one
                // is expected.
                sbXml.SkipWhitespace();
            }
            else {
                // When the element had no content, only whitespace is skipped, and the result
                // carries just the attributes read in the loop.
                sbXml.SkipWhitespace();
            }
            // The returned object holds whatever matched. With bScanEndTag true, the scanner sits
            // at the point the caller must check for this element's closing tag.
            return result;
            }
        }
        #endregion
    }
}
