/*
 * Reads and writes one HW-ELEMENT record as XML text. ToXml writes the start tag with its optional
 * S, T and UUID attributes, then each child object that is not null, in a fixed sequence, and
 * closes the tag. FromXml and Xml_FromXml work through the same sequence with a pointer-based
 * scanner. They first loop over the attributes, then try each child tag once, in the writer's
 * order, handing the inner content to that child type's own Xml_FromXml. The scanner's offset, tag
 * depth and tag stack are shared with every nested parser, so each step must leave them exactly
 * where the next one expects.
 */
using Xml_ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_Element;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL {
    /// <summary>
    /// Adds eight hardware-specific children to the inherited identifiable fields (S, T, UUID,
    /// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS), which are
    /// used here but not declared in this class. A null field means the child is absent: the writer
    /// skips it, and the reader leaves it null when the tag is not found at its position.
    /// </summary>
    public class HW_ELEMENT : ARIdentifiable
    {
        // <SHORT-NAME-FRAGMENTS>
        protected HW_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        // <VARIATION-POINT>
        protected VARIATION_POINT m_VARIATION_POINT;

        // <HW-TYPE-REF>
        protected HW_ELEMENTHW_TYPE_REF m_HW_TYPE_REF;

        // <HW-CATEGORY-REFS>
        protected HW_ELEMENTHW_CATEGORY_REFS m_HW_CATEGORY_REFS;

        // <HW-ATTRIBUTE-VALUES>
        protected HW_ELEMENTHW_ATTRIBUTE_VALUES m_HW_ATTRIBUTE_VALUES;

        // <NESTED-ELEMENTS>
        protected HW_ELEMENTNESTED_ELEMENTS m_NESTED_ELEMENTS;

        // <HW-PIN-GROUPS>
        protected HW_ELEMENTHW_PIN_GROUPS m_HW_PIN_GROUPS;

        // <HW-ELEMENT-CONNECTIONS>
        protected HW_ELEMENTHW_ELEMENT_CONNECTIONS m_HW_ELEMENT_CONNECTIONS;

        #region Properties
        /// <summary>
        /// Plain pass-through accessors with no checks, so any of these children can be set to
        /// null, which drops it from the next ToXml output.
        /// </summary>
        public HW_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public HW_ELEMENTHW_TYPE_REF HW_TYPE_REF {
            get { return m_HW_TYPE_REF; }
            set { m_HW_TYPE_REF = value; }
        }

        public HW_ELEMENTHW_CATEGORY_REFS HW_CATEGORY_REFS {
            get { return m_HW_CATEGORY_REFS; }
            set { m_HW_CATEGORY_REFS = value; }
        }

        public HW_ELEMENTHW_ATTRIBUTE_VALUES HW_ATTRIBUTE_VALUES {
            get { return m_HW_ATTRIBUTE_VALUES; }
            set { m_HW_ATTRIBUTE_VALUES = value; }
        }

        public HW_ELEMENTNESTED_ELEMENTS NESTED_ELEMENTS {
            get { return m_NESTED_ELEMENTS; }
            set { m_NESTED_ELEMENTS = value; }
        }

        public HW_ELEMENTHW_PIN_GROUPS HW_PIN_GROUPS {
            get { return m_HW_PIN_GROUPS; }
            set { m_HW_PIN_GROUPS = value; }
        }

        public HW_ELEMENTHW_ELEMENT_CONNECTIONS HW_ELEMENT_CONNECTIONS {
            get { return m_HW_ELEMENT_CONNECTIONS; }
            set { m_HW_ELEMENT_CONNECTIONS = value; }
        }

        #endregion
        #region Serializing
        /// <summary>
        /// Top-level entry for writing: runs Xml_Scan.Init, writes the whole element through
        /// Xml_ToXml and ends it with a CRLF line break. Nested callers use Xml_ToXml directly, so
        /// only a top-level record gets the trailing newline from this method.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            Xml_Scan.Init();
            Xml_ToXml(sbXml,sTag,sType); sbXml.Prt("\r\n");
        }

        /// <summary>
        /// Writes the start tag, attributes and children into sbXml. sTag is the tag name the
        /// caller wants. sType is the type the caller expects, and it decides whether an xsi:type
        /// attribute is needed. To be read back by Xml_FromXml, m_SHORT_NAME must be set, because
        /// the reader throws RequiredElementMissing when SHORT-NAME is absent.
        /// </summary>
        internal void Xml_ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            // The fixed part of the buffer reservation sums to 45 characters, which covers the
            // literal markup written below around the tag and attributes.
            const int cccnn = 5 + 5 + 5 + 8 + 10 + 12;
            int iTagLength = sTag.Length;
            // Each present attribute string adds 8 units per character to the reservation. A null
            // attribute adds nothing, because it is not written.
            int i_S = (m_S == null ? 0 : m_S.Length * 8);
            int i_T = (m_T == null ? 0 : m_T.Length * 8);
            int i_UUID = (m_UUID == null ? 0 : m_UUID.Length * 8);
            // Example: with sTag "HW-ELEMENT" (10 characters), S and T null and a 36-character
            // UUID, this reserves 45 + 10 + 0 + 0 + 288 = 343. The children reserve their own
            // space when their ToXml runs.
            sbXml.Alloc((uint)(cccnn + iTagLength + i_S + i_T + i_UUID));
            sbXml.Prt("<");
            sbXml.Prt(sTag);
            // xsi:type is written only when the caller expected some other type name. A field
            // declared as a base type therefore still records that the concrete object is an
            // HW-ELEMENT.
            if (sType != "HW-ELEMENT") {
                sbXml.Prt(" xsi:type=\"HW-ELEMENT\"");
            }
            // Each attribute value goes through GenPrt rather than Prt, unlike the literal markup
            // around it. S, T and UUID are written in that fixed order, each only when it is not
            // null.
            if (m_S != null) {
                sbXml.Prt(" S=\"");
                sbXml.GenPrt(m_S);
                sbXml.Prt("\"");
            }
            if (m_T != null) {
                sbXml.Prt(" T=\"");
                sbXml.GenPrt(m_T);
                sbXml.Prt("\"");
            }
            if (m_UUID != null) {
                sbXml.Prt(" UUID=\"");
                sbXml.GenPrt(m_UUID);
                sbXml.Prt("\"");
            }
            // The start tag is always written in long form with a line break, even when every
            // child is null, so this writer never emits an empty-element tag.
            sbXml.Prt(">\r\n");
            // The child order from here down must match the order in which Xml_FromXml tries the
            // tags, because the reader checks each tag only once, at its own position.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }

            // List-like children get only a tag name and no type name, unlike the single-value
            // children around them.
            if (m_SHORT_NAME_FRAGMENTS != null) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null) {
                m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
            }

            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            }

            // From VARIATION-POINT down, the children are the ones declared in this class. They
            // follow the inherited ones in the output.
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }

            if (m_HW_TYPE_REF != null) {
                m_HW_TYPE_REF.ToXml(sbXml,"HW-TYPE-REF","HW-ELEMENTHW-TYPE-REF");
            }

            if (m_HW_CATEGORY_REFS != null) {
                m_HW_CATEGORY_REFS.ToXml(sbXml,"HW-CATEGORY-REFS");
            }

            if (m_HW_ATTRIBUTE_VALUES != null) {
                m_HW_ATTRIBUTE_VALUES.ToXml(sbXml,"HW-ATTRIBUTE-VALUES");
            }

            if (m_NESTED_ELEMENTS != null) {
                m_NESTED_ELEMENTS.ToXml(sbXml,"NESTED-ELEMENTS");
            }

            if (m_HW_PIN_GROUPS != null) {
                m_HW_PIN_GROUPS.ToXml(sbXml,"HW-PIN-GROUPS");
            }

            if (m_HW_ELEMENT_CONNECTIONS != null) {
                m_HW_ELEMENT_CONNECTIONS.ToXml(sbXml,"HW-ELEMENT-CONNECTIONS");
            }

            // Closes the element with the same tag name that opened it, so a caller-supplied sTag
            // is used for both ends.
            sbXml.EndToXml(sTag);
        }
        #endregion
        #region Deserializing
        /// <summary>
        /// Parses a string whose root element is expected to be HW-ELEMENT. The scanner is disposed
        /// when parsing ends, even when an XmlScanException is thrown. The flag that reports
        /// whether content was read is discarded here.
        /// </summary>
        public static HW_ELEMENT FromXml(string sXml)
        {
            Xml_Scan.Init();
            // The scanner is built over the whole string with the expected root name. It is
            // positioned before the attribute list when Xml_FromXml starts, which that method
            // relies on.
            using (Xml_ScanState s = new Xml_ScanState(sXml,"HW-ELEMENT",false)) {
                bool bScanEndTag;
                return Xml_FromXml(s,out bScanEndTag);
            }
        }

        /// <summary>
        /// Shared parser, called by FromXml and by any parent element that contains an HW-ELEMENT.
        /// It starts with the scanner right after the tag name and stops after the element's
        /// content, but before its own end tag. It reports through bScanEndTag whether there was
        /// content and an end tag for the caller to consume; the caller matches that end tag.
        /// </summary>
        internal static unsafe HW_ELEMENT Xml_FromXml(Xml_ScanState s,out bool bScanEndTag)
        {
            // The object is built field by field as tags are matched, so any field whose tag is
            // not found keeps its default null.
            HW_ELEMENT self = new HW_ELEMENT();
            // One flag per attribute, used only to reject a second occurrence of the same
            // attribute within this start tag.
            bool bm_S = false;
            bool bm_T = false;
            bool bm_UUID = false;
            // Attribute loop: each pass consumes one attribute and continues, breaks on '>' or
            // '/>', or passes anything else to RejectIfNotXmlQualifiedName. If that call returns,
            // the loop tries again at the current offset.
            while (true) {
                s.SkipWhiteSpaces();
                // Five characters is the longest prefix this loop reads at once, "UUID=". The wide
                // reads below would otherwise run past the buffered data.
                s.NeedCharactersInBuffer(5);

                // S=
                s.BurnOutputOffsetChars = "S";
                // Matches two characters at once with a single 32-bit read. Only the name and '='
                // are consumed here; Xml_Scan_STRING reads the quoted value that follows.
                if (*(uint*)(s.pBuffer + s.nOffset) == 0x003D0053u) {   // 'S','='
                    s.nOffset += 2;
                    // The duplicate check runs after the name is consumed but before the value, so
                    // the exception is thrown with the offset inside the repeated attribute.
                    if (bm_S) {
                        throw new XmlScanException(Error.AttributeAlreadyScanned,"S",s.xnName);
                    }
                    self.m_S = s.Xml_Scan_STRING();
                    bm_S = true;
                    continue;
                }

                // T=
                s.BurnOutputOffsetChars = "T";
                // Same pattern as S: a two-character compare, a duplicate check, then the quoted
                // value.
                if (*(uint*)(s.pBuffer + s.nOffset) == 0x003D0054u) {   // 'T','='
                    s.nOffset += 2;
                    if (bm_T) {
                        throw new XmlScanException(Error.AttributeAlreadyScanned,"T",s.xnName);
                    }
                    self.m_T = s.Xml_Scan_STRING();
                    bm_T = true;
                    continue;
                }

                // UUID=
                s.BurnOutputOffsetChars = "UUID";
                // First tests a single character as a quick reject, then ORs together the
                // difference of a four-character 64-bit read and the difference of the fifth
                // character. The result is zero only when every part matches exactly, so one
                // branch tests all five characters.
                if (*(s.pBuffer + s.nOffset) == 'U'
                    && (*(long*)(s.pBuffer + s.nOffset) - 0x0044004900550055L | *(s.pBuffer + s.nOffset + 4) - 61) == 0 ) {   // 'U','U','I','D','='
                    // Skips the five matched characters, which puts the scanner at the start of
                    // the quoted value.
                    s.nOffset += 5;
                    if (bm_UUID) {
                        throw new XmlScanException(Error.AttributeAlreadyScanned,"UUID",s.xnName);
                    }
                    self.m_UUID = s.Xml_Scan_STRING();
                    bm_UUID = true;
                    continue;
                }

                // reject anything except: >, />
                if (*(s.pBuffer + s.nOffset) == '>' || *(s.pBuffer + s.nOffset) == '/' && *(s.pBuffer + s.nOffset + 1) == '>') break;

                // Reached when no known attribute and no tag end was found at the current offset.
                s.RejectIfNotXmlQualifiedName();
            }
            // Cleared once the attribute list is done, so the value set for the last attempted
            // attribute does not carry into child parsing.
            s.BurnOutputOffsetChars = null;

            // Defaults to true, meaning the element has content and an end tag. Only the '/>'
            // branch can change it.
            bScanEndTag = true;

            // The loop above breaks only on '>' or '/>', so the else branch here always sees '/'.
            if (*(s.pBuffer + s.nOffset) == '>') {
                ++s.nOffset;
            }
            else {
                // "/>"
                bScanEndTag = s.Scan_EmptyElementTag();
            }

            // Child sequence: fifteen tags are tried once each, in the same order ToXml writes
            // them. A tag that appears out of this order is not matched at its slot and is left
            // unread by this method.
            if (bScanEndTag) {
                s.SkipWhiteSpaces();
                // Each child attempt pushes its tag name one level deeper on xnTagStack before
                // testing, so diagnostics raised inside refer to that name. The depth is popped
                // again after the attempt whether or not the tag was found.
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "SHORT-NAME";
                // Twelve characters are '<', the ten letters of the name and one more character,
                // so the checks below and RemoteCompareTag can look past the name.
                s.NeedCharactersInBuffer(12);
                // The start-tag test checks '<' and the first letter, then ORs the differences of
                // wide reads covering the name, so the test passes only on an exact match. It also
                // requires RemoteCompareTag with the length of '<' plus the name. The test is
                // case-sensitive.
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'S' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0052004F00480053L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x0041004E002D0054L | *(uint*)(s.pBuffer + s.nOffset + 9) - 0x0045004Du) == 0 && s.RemoteCompareTag(11) ) {   // '<','S','H','O','R','T','-','N','A','M','E'
                    // Consumes '<' and the name, which leaves the scanner on whatever follows,
                    // such as attributes or '>'. The child parser expects exactly that position.
                    s.nOffset += 11;
                    bool bScanEnd;
                    // The child parser reads its own attributes and content and reports through
                    // bScanEnd whether an end tag follows. If it does not, there is nothing more
                    // to consume for this child.
                    self.m_SHORT_NAME = IDENTIFIER.Xml_FromXml(s,out bScanEnd);
                    // Example: for "<SHORT-NAME>x</SHORT-NAME>", the child stops before "</". The
                    // 13 characters buffered next cover "</", the ten-letter name and '>'.
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(13);
                        // Compares "</" and the name as a single OR of wide-read differences. A
                        // mismatch is passed to Diag_MissingEndTag, and the offset still advances
                        // past those characters afterwards.
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0052004F00480053L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x0041004E002D0054L | *(uint*)(s.pBuffer + s.nOffset + 10) - 0x0045004Du) != 0) {
                            s.Diag_MissingEndTag("SHORT-NAME");
                        }
                        // Skips "</" plus the name, 12 characters, which leaves the closing '>' as
                        // the next character to check.
                        s.nOffset += 12;
                        // Anything other than '>' right after the end-tag name, including
                        // whitespace, goes to RejectIfNotGreaterThan instead of being skipped
                        // here.
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                } else {
                    // SHORT-NAME is the only child whose absence throws. Every later child is
                    // optional, and its field simply stays null.
                    throw new XmlScanException(Error.RequiredElementMissing,"SHORT-NAME",s.xnName);
                }
                // Pops the depth pushed for this child, so every attempt leaves nTagDepth where it
                // found it.
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two characters are '<', the 20-letter name and one more character. Every
                // optional child below uses the same sizing: the name length plus 2 for the start
                // tag, plus 3 for the end tag.
                s.NeedCharactersInBuffer(22);
                // Each optional child below follows the same steps as SHORT-NAME: push the name,
                // buffer, compare the start tag, parse, match the end tag and '>', then pop. The
                // one difference is that there is no else branch, so a missing tag is not an
                // error.
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'S' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0052004F00480053L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x0041004E002D0054L | *(long*)(s.pBuffer + s.nOffset + 9) - 0x0046002D0045004DL | *(long*)(s.pBuffer + s.nOffset + 13) - 0x004D004700410052L | *(long*)(s.pBuffer + s.nOffset + 17) - 0x00530054004E0045L) == 0 && s.RemoteCompareTag(21) ) {   // '<','S','H','O','R','T','-','N','A','M','E','-','F','R','A','G','M','E','N','T','S'
                    s.nOffset += 21;
                    bool bScanEnd;
                    self.m_SHORT_NAME_FRAGMENTS = HW_ELEMENTSHORT_NAME_FRAGMENTS.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(23);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0052004F00480053L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x0041004E002D0054L | *(long*)(s.pBuffer + s.nOffset + 10) - 0x0046002D0045004DL | *(long*)(s.pBuffer + s.nOffset + 14) - 0x004D004700410052L | *(long*)(s.pBuffer + s.nOffset + 18) - 0x00530054004E0045L) != 0) {
                            s.Diag_MissingEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.nOffset += 22;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "LONG-NAME";
                // Eleven characters are '<', the nine-letter name and one more character. The
                // odd-length name is compared as two four-character reads plus a single-character
                // difference against 69, the code of 'E'.
                s.NeedCharactersInBuffer(11);
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'L' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0047004E004F004CL | *(long*)(s.pBuffer + s.nOffset + 5) - 0x004D0041004E002DL | *(s.pBuffer + s.nOffset + 9) - 69) == 0 && s.RemoteCompareTag(10) ) {   // '<','L','O','N','G','-','N','A','M','E'
                    s.nOffset += 10;
                    bool bScanEnd;
                    self.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(12);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0047004E004F004CL | *(long*)(s.pBuffer + s.nOffset + 6) - 0x004D0041004E002DL | *(s.pBuffer + s.nOffset + 10) - 69) != 0) {
                            s.Diag_MissingEndTag("LONG-NAME");
                        }
                        s.nOffset += 11;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "DESC";
                // The shortest tag here: '<' plus four letters fits the first-character test and
                // one 64-bit read at offset 1, so the start-tag test needs no OR.
                s.NeedCharactersInBuffer(6);
                // The type constructed for DESC is MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, and the
                // writer uses the same type name when it writes this child.
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'D' && *(long*)(s.pBuffer + s.nOffset + 1) - 0x0043005300450044L == 0 && s.RemoteCompareTag(5) ) {   // '<','D','E','S','C'
                    s.nOffset += 5;
                    bool bScanEnd;
                    self.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(7);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0043005300450044L) != 0) {
                            s.Diag_MissingEndTag("DESC");
                        }
                        s.nOffset += 6;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "CATEGORY";
                s.NeedCharactersInBuffer(10);
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'C' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0045005400410043L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x00590052004F0047L) == 0 && s.RemoteCompareTag(9) ) {   // '<','C','A','T','E','G','O','R','Y'
                    s.nOffset += 9;
                    bool bScanEnd;
                    self.m_CATEGORY = CATEGORY_STRING.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(11);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0045005400410043L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x00590052004F0047L) != 0) {
                            s.Diag_MissingEndTag("CATEGORY");
                        }
                        s.nOffset += 10;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "ADMIN-DATA";
                s.NeedCharactersInBuffer(12);
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'A' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0049004D00440041L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x00410044002D004EL | *(uint*)(s.pBuffer + s.nOffset + 9) - 0x00410054u) == 0 && s.RemoteCompareTag(11) ) {   // '<','A','D','M','I','N','-','D','A','T','A'
                    s.nOffset += 11;
                    bool bScanEnd;
                    self.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(13);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0049004D00440041L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x00410044002D004EL | *(uint*)(s.pBuffer + s.nOffset + 10) - 0x00410054u) != 0) {
                            s.Diag_MissingEndTag("ADMIN-DATA");
                        }
                        s.nOffset += 12;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "INTRODUCTION";
                s.NeedCharactersInBuffer(14);
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'I' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x00520054004E0049L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x004300550044004FL | *(long*)(s.pBuffer + s.nOffset + 9) - 0x004E004F00490054L) == 0 && s.RemoteCompareTag(13) ) {   // '<','I','N','T','R','O','D','U','C','T','I','O','N'
                    s.nOffset += 13;
                    bool bScanEnd;
                    self.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(15);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x00520054004E0049L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x004300550044004FL | *(long*)(s.pBuffer + s.nOffset + 10) - 0x004E004F00490054L) != 0) {
                            s.Diag_MissingEndTag("INTRODUCTION");
                        }
                        s.nOffset += 14;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "ANNOTATIONS";
                s.NeedCharactersInBuffer(13);
                // The twelve-character start tag is split into '<', two 64-bit reads, a 32-bit
                // read and a final single character, 'S', which has the code 83.
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'A' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x004F004E004E0041L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x0049005400410054L | *(uint*)(s.pBuffer + s.nOffset + 9) - 0x004E004Fu | *(s.pBuffer + s.nOffset + 11) - 83) == 0 && s.RemoteCompareTag(12) ) {   // '<','A','N','N','O','T','A','T','I','O','N','S'
                    s.nOffset += 12;
                    bool bScanEnd;
                    self.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(14);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x004F004E004E0041L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x0049005400410054L | *(uint*)(s.pBuffer + s.nOffset + 10) - 0x004E004Fu | *(s.pBuffer + s.nOffset + 12) - 83) != 0) {
                            s.Diag_MissingEndTag("ANNOTATIONS");
                        }
                        s.nOffset += 13;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "VARIATION-POINT";
                s.NeedCharactersInBuffer(17);
                // From VARIATION-POINT down, the children belong to this class rather than the
                // inherited identifiable fields. They are read in the same relative order ToXml
                // writes them.
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'V' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0049005200410056L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x004F004900540041L | *(long*)(s.pBuffer + s.nOffset + 9) - 0x004F0050002D004EL | *(uint*)(s.pBuffer + s.nOffset + 13) - 0x004E0049u | *(s.pBuffer + s.nOffset + 15) - 84) == 0 && s.RemoteCompareTag(16) ) {   // '<','V','A','R','I','A','T','I','O','N','-','P','O','I','N','T'
                    s.nOffset += 16;
                    bool bScanEnd;
                    self.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(18);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0049005200410056L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x004F004900540041L | *(long*)(s.pBuffer + s.nOffset + 10) - 0x004F0050002D004EL | *(uint*)(s.pBuffer + s.nOffset + 14) - 0x004E0049u | *(s.pBuffer + s.nOffset + 16) - 84) != 0) {
                            s.Diag_MissingEndTag("VARIATION-POINT");
                        }
                        s.nOffset += 17;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "HW-TYPE-REF";
                s.NeedCharactersInBuffer(13);
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'H' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0054002D00570048L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x002D004500500059L | *(uint*)(s.pBuffer + s.nOffset + 9) - 0x00450052u | *(s.pBuffer + s.nOffset + 11) - 70) == 0 && s.RemoteCompareTag(12) ) {   // '<','H','W','-','T','Y','P','E','-','R','E','F'
                    s.nOffset += 12;
                    bool bScanEnd;
                    self.m_HW_TYPE_REF = HW_ELEMENTHW_TYPE_REF.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(14);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0054002D00570048L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x002D004500500059L | *(uint*)(s.pBuffer + s.nOffset + 10) - 0x00450052u | *(s.pBuffer + s.nOffset + 12) - 70) != 0) {
                            s.Diag_MissingEndTag("HW-TYPE-REF");
                        }
                        s.nOffset += 13;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "HW-CATEGORY-REFS";
                s.NeedCharactersInBuffer(18);
                // Several children start with "<H". The first-character test lets them all
                // through, and the wide reads that follow are what tell them apart.
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'H' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0043002D00570048L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x0047004500540041L | *(long*)(s.pBuffer + s.nOffset + 9) - 0x002D00590052004FL | *(long*)(s.pBuffer + s.nOffset + 13) - 0x0053004600450052L) == 0 && s.RemoteCompareTag(17) ) {   // '<','H','W','-','C','A','T','E','G','O','R','Y','-','R','E','F','S'
                    s.nOffset += 17;
                    bool bScanEnd;
                    self.m_HW_CATEGORY_REFS = HW_ELEMENTHW_CATEGORY_REFS.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(19);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0043002D00570048L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x0047004500540041L | *(long*)(s.pBuffer + s.nOffset + 10) - 0x002D00590052004FL | *(long*)(s.pBuffer + s.nOffset + 14) - 0x0053004600450052L) != 0) {
                            s.Diag_MissingEndTag("HW-CATEGORY-REFS");
                        }
                        s.nOffset += 18;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "HW-ATTRIBUTE-VALUES";
                s.NeedCharactersInBuffer(21);
                // Twenty characters are compared here; the final 'S' is checked as a difference
                // against 83. Its end tag below needs 22 buffered characters: "</", the 19-letter
                // name and '>'.
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'H' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0041002D00570048L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x0049005200540054L | *(long*)(s.pBuffer + s.nOffset + 9) - 0x0045005400550042L | *(long*)(s.pBuffer + s.nOffset + 13) - 0x004C00410056002DL | *(uint*)(s.pBuffer + s.nOffset + 17) - 0x00450055u | *(s.pBuffer + s.nOffset + 19) - 83) == 0 && s.RemoteCompareTag(20) ) {   // '<','H','W','-','A','T','T','R','I','B','U','T','E','-','V','A','L','U','E','S'
                    s.nOffset += 20;
                    bool bScanEnd;
                    self.m_HW_ATTRIBUTE_VALUES = HW_ELEMENTHW_ATTRIBUTE_VALUES.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(22);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0041002D00570048L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x0049005200540054L | *(long*)(s.pBuffer + s.nOffset + 10) - 0x0045005400550042L | *(long*)(s.pBuffer + s.nOffset + 14) - 0x004C00410056002DL | *(uint*)(s.pBuffer + s.nOffset + 18) - 0x00450055u | *(s.pBuffer + s.nOffset + 20) - 83) != 0) {
                            s.Diag_MissingEndTag("HW-ATTRIBUTE-VALUES");
                        }
                        s.nOffset += 21;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "NESTED-ELEMENTS";
                s.NeedCharactersInBuffer(17);
                // Children that hold several items, such as NESTED-ELEMENTS, are parsed as a
                // single wrapper object whose own Xml_FromXml reads the repeated entries.
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'N' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x005400530045004EL | *(long*)(s.pBuffer + s.nOffset + 5) - 0x0045002D00440045L | *(long*)(s.pBuffer + s.nOffset + 9) - 0x0045004D0045004CL | *(uint*)(s.pBuffer + s.nOffset + 13) - 0x0054004Eu | *(s.pBuffer + s.nOffset + 15) - 83) == 0 && s.RemoteCompareTag(16) ) {   // '<','N','E','S','T','E','D','-','E','L','E','M','E','N','T','S'
                    s.nOffset += 16;
                    bool bScanEnd;
                    self.m_NESTED_ELEMENTS = HW_ELEMENTNESTED_ELEMENTS.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(18);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x005400530045004EL | *(long*)(s.pBuffer + s.nOffset + 6) - 0x0045002D00440045L | *(long*)(s.pBuffer + s.nOffset + 10) - 0x0045004D0045004CL | *(uint*)(s.pBuffer + s.nOffset + 14) - 0x0054004Eu | *(s.pBuffer + s.nOffset + 16) - 83) != 0) {
                            s.Diag_MissingEndTag("NESTED-ELEMENTS");
                        }
                        s.nOffset += 17;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "HW-PIN-GROUPS";
                s.NeedCharactersInBuffer(15);
                // The fourteen-character start tag ends with a single-character check against 83,
                // the same technique as the other odd-length names.
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'H' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0050002D00570048L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x0047002D004E0049L | *(long*)(s.pBuffer + s.nOffset + 9) - 0x00500055004F0052L | *(s.pBuffer + s.nOffset + 13) - 83) == 0 && s.RemoteCompareTag(14) ) {   // '<','H','W','-','P','I','N','-','G','R','O','U','P','S'
                    s.nOffset += 14;
                    bool bScanEnd;
                    self.m_HW_PIN_GROUPS = HW_ELEMENTHW_PIN_GROUPS.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        s.NeedCharactersInBuffer(16);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0050002D00570048L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x0047002D004E0049L | *(long*)(s.pBuffer + s.nOffset + 10) - 0x00500055004F0052L | *(s.pBuffer + s.nOffset + 14) - 83) != 0) {
                            s.Diag_MissingEndTag("HW-PIN-GROUPS");
                        }
                        s.nOffset += 15;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                --s.nTagDepth;
                s.SkipWhiteSpaces();
                ++s.nTagDepth;
                s.xnTagStack[s.nTagDepth] = "HW-ELEMENT-CONNECTIONS";
                s.NeedCharactersInBuffer(24);
                // The last and longest child tag. A start tag of 23 characters needs 24 buffered,
                // and its end tag of 24 characters needs 25.
                if (*(s.pBuffer + s.nOffset) == '<' && *(s.pBuffer + s.nOffset + 1) == 'H' && (*(long*)(s.pBuffer + s.nOffset + 1) - 0x0045002D00570048L | *(long*)(s.pBuffer + s.nOffset + 5) - 0x0045004D0045004CL | *(long*)(s.pBuffer + s.nOffset + 9) - 0x0043002D0054004EL | *(long*)(s.pBuffer + s.nOffset + 13) - 0x0045004E004E004FL | *(long*)(s.pBuffer + s.nOffset + 17) - 0x004F004900540043L | *(uint*)(s.pBuffer + s.nOffset + 21) - 0x0053004Eu) == 0 && s.RemoteCompareTag(23) ) {   // '<','H','W','-','E','L','E','M','E','N','T','-','C','O','N','N','E','C','T','I','O','N','S'
                    s.nOffset += 23;
                    bool bScanEnd;
                    self.m_HW_ELEMENT_CONNECTIONS = HW_ELEMENTHW_ELEMENT_CONNECTIONS.Xml_FromXml(s,out bScanEnd);
                    if (bScanEnd) {
                        // Twenty-five characters cover "</", the 22-letter name and '>'. This is
                        // the largest lookahead the method asks for.
                        s.NeedCharactersInBuffer(25);
                        if ((*(uint*)(s.pBuffer + s.nOffset) - 0x002F003Cu | *(long*)(s.pBuffer + s.nOffset + 2) - 0x0045002D00570048L | *(long*)(s.pBuffer + s.nOffset + 6) - 0x0045004D0045004CL | *(long*)(s.pBuffer + s.nOffset + 10) - 0x0043002D0054004EL | *(long*)(s.pBuffer + s.nOffset + 14) - 0x0045004E004E004FL | *(long*)(s.pBuffer + s.nOffset + 18) - 0x004F004900540043L | *(uint*)(s.pBuffer + s.nOffset + 22) - 0x0053004Eu) != 0) {
                            s.Diag_MissingEndTag("HW-ELEMENT-CONNECTIONS");
                        }
                        s.nOffset += 24;
                        if (*(s.pBuffer + s.nOffset) != '>') s.RejectIfNotGreaterThan();
                        else ++s.nOffset;
                    }
                }
                // After the final pop, the depth is back to its value on entry, so the caller sees
                // the tag stack as it left it.
                --s.nTagDepth;
                s.SkipWhiteSpaces();
            }
            else {
                // The empty-element path only skips whitespace. It leaves the scanner at the
                // caller's next token, the same as the content path does.
                s.SkipWhiteSpaces();
            }

            // Returns the partly filled object. Children whose tags were not found are null, and
            // only SHORT-NAME is guaranteed to be set when content was read.
            return self;
        }
        #endregion
    }
}
