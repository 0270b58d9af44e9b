/*
 * Converts an I-SIGNAL-I-PDU-GROUP element between XML text and an object. WriteXml emits the
 * start tag, the optional S, T and UUID attributes, and then each non-null child in a fixed order.
 * ScanXml reads the same attributes and children back in that same order, straight from the
 * scanner's character buffer. The inherited fields (SHORT-NAME, LONG-NAME, DESC, CATEGORY,
 * ADMIN-DATA, INTRODUCTION, ANNOTATIONS and the S/T/UUID attributes) are handled together with the
 * seven group-specific fields declared here. ToXml and FromXml run RuntimeGuard.Check and then
 * delegate, and ScanXml leaves the group's own end tag for its caller, reporting through
 * bScanEndTag whether one is expected.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_I_PDU_GROUP;
using System;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    /////////////////////////////////////////////////////////////////////////////////////////////////
    // Classes
    /////////////////////////////////////////////////////////////////////////////////////////////////
    public class I_SIGNAL_I_PDU_GROUP : ValreRex.ASLL.ARIdentifiable
    {
        /// <summary>
        /// Group-specific children. Each stays null when its element is absent, and WriteXml writes
        /// only the non-null ones. This field maps to SHORT-NAME-FRAGMENTS, which is read and
        /// written between the inherited SHORT-NAME and LONG-NAME.
        /// </summary>
        protected ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Read from and written as VARIATION-POINT, placed after the inherited ANNOTATIONS and
        /// before COMMUNICATION-DIRECTION.
        /// </summary>
        protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
        protected ValreRex.ASLL.COMMUNICATION_DIRECTION_TYPE m_COMMUNICATION_DIRECTION;
        /// <summary>
        /// Holds COMMUNICATION-MODE as a plain STRING child, written with the type name "STRING".
        /// </summary>
        protected ValreRex.ASLL.STRING m_COMMUNICATION_MODE;
        /// <summary>
        /// Holds the CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS child; its ToXml is called with the tag
        /// only and no type argument.
        /// </summary>
        protected ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REFS;
        protected ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPI_SIGNAL_I_PDUS m_I_SIGNAL_I_PDUS;
        /// <summary>
        /// NM-PDUS is the last child in both the write order and the scan order.
        /// </summary>
        protected ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPNM_PDUS m_NM_PDUS;

        /// <summary>
        /// The accessors below do no validation. Assigning null removes that element from the next
        /// WriteXml output, and ScanXml sets a field only when its element is present.
        /// </summary>
        public ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT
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

        public ValreRex.ASLL.COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION
        {
            get
            {
                return m_COMMUNICATION_DIRECTION;
            }
            set
            {
                m_COMMUNICATION_DIRECTION = value;
            }
        }

        /// <summary>
        /// Setting null here drops COMMUNICATION-MODE from the output; the scan leaves it null when
        /// the element is missing.
        /// </summary>
        public ValreRex.ASLL.STRING COMMUNICATION_MODE
        {
            get
            {
                return m_COMMUNICATION_MODE;
            }
            set
            {
                m_COMMUNICATION_MODE = value;
            }
        }

        public ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS CONTAINED_I_SIGNAL_I_PDU_GROUP_REFS
        {
            get
            {
                return m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REFS;
            }
            set
            {
                m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REFS = value;
            }
        }

        public ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPI_SIGNAL_I_PDUS I_SIGNAL_I_PDUS
        {
            get
            {
                return m_I_SIGNAL_I_PDUS;
            }
            set
            {
                m_I_SIGNAL_I_PDUS = value;
            }
        }

        public ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPNM_PDUS NM_PDUS
        {
            get
            {
                return m_NM_PDUS;
            }
            set
            {
                m_NM_PDUS = value;
            }
        }

        /// <summary>
        /// sTag is the element name to write. sType is the type expected at that position, and it
        /// decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // RuntimeGuard.Check runs before anything is written, so if it throws, sbXml receives
            // no output from this call.
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            // Ends the line after the end tag that WriteXml wrote.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes and all children, and does not call
        /// RuntimeGuard.Check. Being internal, it can only be called from within the same assembly.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate for the start tag: the tag length, eight units per character of
            // each non-null S, T and UUID, plus fixed constants. Example: tag I-SIGNAL-I-PDU-GROUP
            // (20 characters), S and T null, UUID 36 characters gives 5+20+5+0+5+0+8+288+20+12 =
            // 363.
            int iSize = 5 + sTag.Length + 5 +
                (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 20 + 12;
            // The estimate covers only the start tag and its attributes, not the children written
            // below.
            sbXml.EnsureCapacity((uint)iSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type differs from this concrete
            // type. With sType equal to "I-SIGNAL-I-PDU-GROUP" the attribute is omitted.
            if (sType != "I-SIGNAL-I-PDU-GROUP")
            {
                sbXml.Write(" xsi:type=\"I-SIGNAL-I-PDU-GROUP\"");
            }
            // Attributes appear in the order S, T, UUID, each only when its inherited value is
            // non-null. The values are written through WriteEscaped, while the names and quotes
            // are written as they are.
            if (this.m_S != null) 
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('\"');
            }
            if (this.m_T != null) 
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('\"');
            }
            if (this.m_UUID != null) 
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(this.m_UUID);
                sbXml.Write('\"');
            }
            // Closes the start tag and breaks the line before the children. The element is never
            // self-closed, even when every child is null.
            sbXml.Write('>', '\r', '\n');
            // Children are written in the same fixed order that ScanXml reads them. ScanXml treats
            // SHORT-NAME as the one mandatory child.
            if (this.m_SHORT_NAME != null) 
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (this.m_SHORT_NAME_FRAGMENTS != null) 
            {
                // Some children's ToXml take only the tag name: SHORT-NAME-FRAGMENTS, ANNOTATIONS,
                // CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS, I-SIGNAL-I-PDUS and NM-PDUS. The others
                // also receive the type name for their position.
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (this.m_LONG_NAME != null) 
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (this.m_DESC != null) 
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (this.m_CATEGORY != null) 
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (this.m_ADMIN_DATA != null) 
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (this.m_INTRODUCTION != null) 
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (this.m_ANNOTATIONS != null) 
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (this.m_VARIATION_POINT != null) 
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // COMMUNICATION-DIRECTION and COMMUNICATION-MODE follow VARIATION-POINT and come
            // before the three list children.
            if (this.m_COMMUNICATION_DIRECTION != null) 
            {
                this.m_COMMUNICATION_DIRECTION.ToXml(sbXml, "COMMUNICATION-DIRECTION", "COMMUNICATION-DIRECTION-TYPE");
            }
            if (this.m_COMMUNICATION_MODE != null) 
            {
                this.m_COMMUNICATION_MODE.ToXml(sbXml, "COMMUNICATION-MODE", "STRING");
            }
            if (this.m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REFS != null) 
            {
                this.m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REFS.ToXml(sbXml, "CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS");
            }
            if (this.m_I_SIGNAL_I_PDUS != null) 
            {
                this.m_I_SIGNAL_I_PDUS.ToXml(sbXml, "I-SIGNAL-I-PDUS");
            }
            if (this.m_NM_PDUS != null) 
            {
                this.m_NM_PDUS.ToXml(sbXml, "NM-PDUS");
            }
            // Closes with the same sTag used for the start tag, so a tag name chosen by the caller
            // is matched on both ends.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses one XML string whose root is expected to be I-SIGNAL-I-PDU-GROUP. The using block
        /// disposes the scanner whether ScanXml returns or throws.
        /// </summary>
        public static I_SIGNAL_I_PDU_GROUP FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "I-SIGNAL-I-PDU-GROUP", false))
            {
                bool bScanEndTag;
                // bScanEndTag is not used here, so this method itself does not match the root's
                // end tag.
                return ValreRex.ASLL.I_SIGNAL_I_PDU_GROUP.ScanXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes and children of a group whose start-tag name has already been
        /// consumed. Like the child calls below, it returns positioned at its own end tag and
        /// leaves matching it to the caller. Children are matched in one forward pass in fixed
        /// order. SHORT-NAME must be present; every other child is optional and stays null when
        /// absent. bScanEndTag is true when the caller must still match the end tag.
        /// </summary>
        internal static unsafe ValreRex.ASLL.I_SIGNAL_I_PDU_GROUP ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.I_SIGNAL_I_PDU_GROUP rValue = new ValreRex.ASLL.I_SIGNAL_I_PDU_GROUP();
            // These flags let each of S, T and UUID be accepted once; a second occurrence throws
            // UnexpectedRepeatedTag.
            bool bFoundS = false;
            bool bFoundT = false;
            bool bFoundUUID = false;
            // Each pass skips whitespace and tries S=, T= and UUID= in turn. Otherwise it stops at
            // > or />, or skips an attribute it does not know, so unknown attributes are tolerated
            // rather than rejected.
            while (true)
            {
                s.ScrollWhiteSpace();
                // Five characters are made available because the widest test below, UUID=, reads
                // five characters: an Int64 covering four plus one UInt16.
                s.EnsureCapacity(5);
                // CurrentAttribute is set before each test and cleared once the loop ends.
                s.CurrentAttribute = "S";
                // A UInt32 read covers two characters, so this one compare tests S immediately
                // followed by =. An attribute written as "S =" does not match here and goes to
                // SkipAttribute.
                if (*(UInt32*)(s.Buffer + s.Position) == 0x003D0053u) // S=
                {
                    // Advances past the two characters of S= so that ReadAttributeValue starts
                    // right after the =.
                    s.Position += 2;
                    // A repeat is rejected rather than overwritten, and the throw aborts the whole
                    // scan.
                    if (bFoundS)
                    {
                        throw new XmlScanException(Error.UnexpectedRepeatedTag, "S", s.Location);
                    }
                    // The value goes into the inherited m_S field, and bFoundS marks it as seen.
                    rValue.m_S = s.ReadAttributeValue();
                    bFoundS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(UInt32*)(s.Buffer + s.Position) == 0x003D0054u) // T=
                    {
                        s.Position += 2;
                        if (bFoundT)
                        {
                            throw new XmlScanException(Error.UnexpectedRepeatedTag, "T", s.Location);
                        }
                        rValue.m_T = s.ReadAttributeValue();
                        bFoundT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        // The first character is tested on its own before the wider compare. The
                        // compare subtracts each expected chunk and ORs the differences, so the
                        // result is zero only when every difference is zero: the four characters
                        // match and the fifth is =.
                        if ((*(UInt16*)(s.Buffer + s.Position) == 0x55u) && // U
                            (*(Int64*)(s.Buffer + s.Position) - 0x0044004900550055L |
                            *(UInt16*)(s.Buffer + s.Position + 4) - 0x3Du) == 0) // UUID=
                        {
                            // UUID= is five characters, hence the advance by 5.
                            s.Position += 5;
                            if (bFoundUUID) {
                                throw new XmlScanException(Error.UnexpectedRepeatedTag, "UUID", s.Location);
                            }
                            rValue.m_UUID = s.ReadAttributeValue();
                            bFoundUUID = true;
                        }
                        else
                        {
                            // Reaching > or /> ends the attribute list; the /> test reads the
                            // character one position further on.
                            if ((*(UInt16*)(s.Buffer + s.Position) == '>') || // >
                                (*(UInt16*)(s.Buffer + s.Position) == '/' &&
                                 *(UInt16*)(s.Buffer + s.Position + 1) == '>')) // />
                            {
                                break;
                            }
                            // Any other attribute is passed over by SkipAttribute, and the loop
                            // continues.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // A plain > means the element has content: it is consumed, and children are scanned.
            // Otherwise ScanStartTagEnd handles the rest of the close.
            if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
            {
                s.Position++;
                bScanEndTag = true;
            }
            else
            {
                // The return value of ScanStartTagEnd is passed straight out, so the caller learns
                // whether it must match an end tag.
                bScanEndTag = s.ScanStartTagEnd();
            }
            // When bScanEndTag is false, no child is read and every child field stays null,
            // including SHORT-NAME, which is otherwise required.
            if (bScanEndTag)
            {
                s.ScrollWhiteSpace();
                // Each child slot pushes its expected tag name onto TagStack at the next depth
                // before matching, and pops it afterwards whether or not the element was present.
                // So Depth is back at its entry value after every slot.
                s.Depth++; s.TagStack[s.Depth] = "SHORT-NAME"; 
                // Twelve characters are ensured: the eleven of <SHORT-NAME plus the one at offset
                // 11 that is handed to IsTagNameEnd.
                s.EnsureCapacity(12);
                // The character at offset 4 is tested alone before the wide reads. The full
                // compare then ORs the differences of three reads starting at offset 1, which is
                // zero only when all of them match.
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'R') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x0052004F00480053L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x0041004E002D0054L |
                    *(UInt32*)(s.Buffer + s.Position + 9) - 0x0045004Du) == 0 &&
                    s.IsTagNameEnd(11)) // <SHORT-NAME>
                {
                    // Skips <SHORT-NAME (11 characters); the IDENTIFIER scanner then reads the
                    // child's attributes and content.
                    s.Position += 11;
                    bool bShortNameEndTag;
                    rValue.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.ScanXml(s, out bShortNameEndTag);
                    // When the child reports content, its end tag is matched here. </SHORT-NAME is
                    // 12 characters, so 13 are ensured to cover the compare plus the character
                    // after it, and a mismatch throws through ThrowEndTagMismatch.
                    if (bShortNameEndTag)
                    {
                        s.EnsureCapacity(13);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x0052004F00480053L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x0041004E002D0054L |
                            *(UInt32*)(s.Buffer + s.Position + 10) - 0x0045004Du) != 0) // </SHORT-NAME>
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        s.Position += 12;
                        // A > right after the name closes the end tag; anything else is passed to
                        // ScanEndTagClose.
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If the first child is anything else,
                    // the scan throws UnexpectedTag instead of leaving the field null.
                    throw new XmlScanException(Error.UnexpectedTag, "SHORT-NAME", s.Location);
                }
                // Pops SHORT-NAME. Whitespace between children is skipped before each next slot is
                // tried.
                s.Depth--;
                s.ScrollWhiteSpace();
                s.Depth++; s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS"; 
                // SHORT-NAME-FRAGMENTS is optional. When the tag at the position differs, nothing
                // is consumed and the next slot sees the same tag. 22 = the 21 characters of
                // <SHORT-NAME-FRAGMENTS plus one.
                s.EnsureCapacity(22);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'R') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x0052004F00480053L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x0041004E002D0054L |
                    *(Int64*)(s.Buffer + s.Position + 9) - 0x0046002D0045004DL |
                    *(Int64*)(s.Buffer + s.Position + 13) - 0x004D004700410052L |
                    *(Int64*)(s.Buffer + s.Position + 17) - 0x00530054004E0045L) == 0 &&
                    s.IsTagNameEnd(21)) // <SHORT-NAME-FRAGMENTS>
                {
                    s.Position += 21;
                    bool bShortNameFragmentsEndTag;
                    rValue.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS.ScanXml(s, out bShortNameFragmentsEndTag);
                    if (bShortNameFragmentsEndTag)
                    {
                        // 23 = the 22 characters of </SHORT-NAME-FRAGMENTS plus the next
                        // character, which is checked for >.
                        s.EnsureCapacity(23);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x0052004F00480053L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x0041004E002D0054L |
                            *(Int64*)(s.Buffer + s.Position + 10) - 0x0046002D0045004DL |
                            *(Int64*)(s.Buffer + s.Position + 14) - 0x004D004700410052L |
                            *(Int64*)(s.Buffer + s.Position + 18) - 0x00530054004E0045L) != 0) // </SHORT-NAME-FRAGMENTS>
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // LONG-NAME and the slots after it follow the same optional pattern. A child that
                // appears out of this order is not matched at its own slot.
                s.Depth++; s.TagStack[s.Depth] = "LONG-NAME"; 
                s.EnsureCapacity(11);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'G') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x0047004E004F004CL |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x004D0041004E002DL |
                    *(UInt16*)(s.Buffer + s.Position + 9) - 0x45u) == 0 &&
                    s.IsTagNameEnd(10)) // <LONG-NAME>
                {
                    // Advances over <LONG-NAME, 10 characters, the same offset passed to
                    // IsTagNameEnd above.
                    s.Position += 10;
                    bool bLongNameEndTag;
                    rValue.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ScanXml(s, out bLongNameEndTag);
                    if (bLongNameEndTag)
                    {
                        s.EnsureCapacity(12);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x0047004E004F004CL |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x004D0041004E002DL |
                            *(UInt16*)(s.Buffer + s.Position + 10) - 0x45u) != 0) // </LONG-NAME>
                        {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        s.Position += 11;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // For DESC, 6 characters are ensured: the 5 of <DESC plus the one given to
                // IsTagNameEnd(5). A single Int64 compare covers the four name letters.
                s.Depth++; s.TagStack[s.Depth] = "DESC"; 
                s.EnsureCapacity(6);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'C') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x0043005300450044L) == 0 &&
                    s.IsTagNameEnd(5)) // <DESC>
                {
                    s.Position += 5;
                    bool bDescEndTag;
                    // Parsed as MULTI-LANGUAGE-OVERVIEW-PARAGRAPH, the same type name WriteXml
                    // passes for DESC.
                    rValue.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bDescEndTag);
                    if (bDescEndTag)
                    {
                        s.EnsureCapacity(7);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x0043005300450044L) != 0) // </DESC>
                        {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        s.Position += 6;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // <CATEGORY is 9 characters, so 10 are ensured, and two Int64 compares at offsets
                // 1 and 5 cover the eight name letters.
                s.Depth++; s.TagStack[s.Depth] = "CATEGORY"; 
                s.EnsureCapacity(10);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'E') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x0045005400410043L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x00590052004F0047L) == 0 &&
                    s.IsTagNameEnd(9)) // <CATEGORY>
                {
                    s.Position += 9;
                    bool bCategoryEndTag;
                    rValue.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ScanXml(s, out bCategoryEndTag);
                    if (bCategoryEndTag)
                    {
                        s.EnsureCapacity(11);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x0045005400410043L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x00590052004F0047L) != 0) // </CATEGORY>
                        {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        s.Position += 10;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // ADMIN-DATA follows CATEGORY. The end-tag path ensures 13 characters: 12 for
                // </ADMIN-DATA plus the closing character.
                s.Depth++; s.TagStack[s.Depth] = "ADMIN-DATA"; 
                s.EnsureCapacity(12);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'I') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x0049004D00440041L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x00410044002D004EL |
                    *(UInt32*)(s.Buffer + s.Position + 9) - 0x00410054u) == 0 &&
                    s.IsTagNameEnd(11)) // <ADMIN-DATA>
                {
                    s.Position += 11;
                    bool bAdminDataEndTag;
                    // Stored in the inherited m_ADMIN_DATA field.
                    rValue.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bAdminDataEndTag);
                    if (bAdminDataEndTag)
                    {
                        s.EnsureCapacity(13);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x0049004D00440041L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x00410044002D004EL |
                            *(UInt32*)(s.Buffer + s.Position + 10) - 0x00410054u) != 0) // </ADMIN-DATA>
                        {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position += 12;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // INTRODUCTION is read as a DOCUMENTATION-BLOCK, matching the type WriteXml passes
                // for it.
                s.Depth++; s.TagStack[s.Depth] = "INTRODUCTION"; 
                s.EnsureCapacity(14);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'R') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x00520054004E0049L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x004300550044004FL |
                    *(Int64*)(s.Buffer + s.Position + 9) - 0x004E004F00490054L) == 0 &&
                    s.IsTagNameEnd(13)) // <INTRODUCTION>
                {
                    s.Position += 13;
                    bool bIntroductionEndTag;
                    rValue.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ScanXml(s, out bIntroductionEndTag);
                    if (bIntroductionEndTag)
                    {
                        s.EnsureCapacity(15);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x00520054004E0049L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x004300550044004FL |
                            *(Int64*)(s.Buffer + s.Position + 10) - 0x004E004F00490054L) != 0) // </INTRODUCTION>
                        {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        s.Position += 14;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // ANNOTATIONS is the last inherited child; the group-specific slots follow from
                // here.
                s.Depth++; s.TagStack[s.Depth] = "ANNOTATIONS"; 
                s.EnsureCapacity(13);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'O') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x004F004E004E0041L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x0049005400410054L |
                    *(UInt32*)(s.Buffer + s.Position + 9) - 0x004E004Fu |
                    *(UInt16*)(s.Buffer + s.Position + 11) - 0x53u) == 0 &&
                    s.IsTagNameEnd(12)) // <ANNOTATIONS>
                {
                    s.Position += 12;
                    bool bAnnotationsEndTag;
                    rValue.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bAnnotationsEndTag);
                    if (bAnnotationsEndTag)
                    {
                        s.EnsureCapacity(14);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x004F004E004E0041L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x0049005400410054L |
                            *(UInt32*)(s.Buffer + s.Position + 10) - 0x004E004Fu |
                            *(UInt16*)(s.Buffer + s.Position + 12) - 0x53u) != 0) // </ANNOTATIONS>
                        {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        s.Position += 13;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // 17 characters are ensured: the 16 of <VARIATION-POINT plus one. The compare ends
                // with a UInt32 and a UInt16 read to cover the rest of the name after the Int64
                // chunks.
                s.Depth++; s.TagStack[s.Depth] = "VARIATION-POINT"; 
                s.EnsureCapacity(17);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'I') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x0049005200410056L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x004F004900540041L |
                    *(Int64*)(s.Buffer + s.Position + 9) - 0x004F0050002D004EL |
                    *(UInt32*)(s.Buffer + s.Position + 13) - 0x004E0049u |
                    *(UInt16*)(s.Buffer + s.Position + 15) - 0x54u) == 0 &&
                    s.IsTagNameEnd(16)) // <VARIATION-POINT>
                {
                    s.Position += 16;
                    bool bVariationPointEndTag;
                    rValue.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bVariationPointEndTag);
                    if (bVariationPointEndTag)
                    {
                        s.EnsureCapacity(18);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x0049005200410056L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x004F004900540041L |
                            *(Int64*)(s.Buffer + s.Position + 10) - 0x004F0050002D004EL |
                            *(UInt32*)(s.Buffer + s.Position + 14) - 0x004E0049u |
                            *(UInt16*)(s.Buffer + s.Position + 16) - 0x54u) != 0) // </VARIATION-POINT>
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // Both this tag and the next begin with COMMUNICATION-, so only the compare of the
                // later chunks, together with IsTagNameEnd, separates them. A COMMUNICATION-MODE
                // element fails to match here and is picked up by the next slot.
                s.Depth++; s.TagStack[s.Depth] = "COMMUNICATION-DIRECTION"; 
                s.EnsureCapacity(25);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'M') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x004D004D004F0043L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x00430049004E0055L |
                    *(Int64*)(s.Buffer + s.Position + 9) - 0x004F004900540041L |
                    *(Int64*)(s.Buffer + s.Position + 13) - 0x00490044002D004EL |
                    *(Int64*)(s.Buffer + s.Position + 17) - 0x0054004300450052L |
                    *(UInt32*)(s.Buffer + s.Position + 21) - 0x004F0049u |
                    *(UInt16*)(s.Buffer + s.Position + 23) - 0x4Eu) == 0 &&
                    s.IsTagNameEnd(24)) // <COMMUNICATION-DIRECTION>
                {
                    // Advances over the 24 characters of <COMMUNICATION-DIRECTION; 25 were ensured
                    // to cover the extra character at offset 24.
                    s.Position += 24;
                    bool bCommunicationDirectionEndTag;
                    // Parsed as COMMUNICATION-DIRECTION-TYPE, the type name WriteXml writes for
                    // this child.
                    rValue.m_COMMUNICATION_DIRECTION = ValreRex.ASLL.COMMUNICATION_DIRECTION_TYPE.ScanXml(s, out bCommunicationDirectionEndTag);
                    if (bCommunicationDirectionEndTag)
                    {
                        s.EnsureCapacity(26);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x004D004D004F0043L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x00430049004E0055L |
                            *(Int64*)(s.Buffer + s.Position + 10) - 0x004F004900540041L |
                            *(Int64*)(s.Buffer + s.Position + 14) - 0x00490044002D004EL |
                            *(Int64*)(s.Buffer + s.Position + 18) - 0x0054004300450052L |
                            *(UInt32*)(s.Buffer + s.Position + 22) - 0x004F0049u |
                            *(UInt16*)(s.Buffer + s.Position + 24) - 0x4Eu) != 0) // </COMMUNICATION-DIRECTION>
                        {
                            s.ThrowEndTagMismatch("COMMUNICATION-DIRECTION");
                        }
                        s.Position += 25;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // COMMUNICATION-MODE is parsed as a plain STRING child.
                s.Depth++; s.TagStack[s.Depth] = "COMMUNICATION-MODE"; 
                s.EnsureCapacity(20);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'M') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x004D004D004F0043L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x00430049004E0055L |
                    *(Int64*)(s.Buffer + s.Position + 9) - 0x004F004900540041L |
                    *(Int64*)(s.Buffer + s.Position + 13) - 0x004F004D002D004EL |
                    *(UInt32*)(s.Buffer + s.Position + 17) - 0x00450044u) == 0 &&
                    s.IsTagNameEnd(19)) // <COMMUNICATION-MODE>
                {
                    // Advances over the 19 characters of <COMMUNICATION-MODE. The end-tag path
                    // below compares 20 characters for </COMMUNICATION-MODE and ensures 21.
                    s.Position += 19;
                    bool bCommunicationModeEndTag;
                    rValue.m_COMMUNICATION_MODE = ValreRex.ASLL.STRING.ScanXml(s, out bCommunicationModeEndTag);
                    if (bCommunicationModeEndTag)
                    {
                        s.EnsureCapacity(21);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x004D004D004F0043L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x00430049004E0055L |
                            *(Int64*)(s.Buffer + s.Position + 10) - 0x004F004900540041L |
                            *(Int64*)(s.Buffer + s.Position + 14) - 0x004F004D002D004EL |
                            *(UInt32*)(s.Buffer + s.Position + 18) - 0x00450044u) != 0) // </COMMUNICATION-MODE>
                        {
                            s.ThrowEndTagMismatch("COMMUNICATION-MODE");
                        }
                        s.Position += 20;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // The longest tag in this method: <CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS is 36
                // characters, so 37 are ensured. Eight Int64 reads plus a UInt32 and a UInt16
                // cover the 35 name characters.
                s.Depth++; s.TagStack[s.Depth] = "CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS"; 
                s.EnsureCapacity(37);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'T') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x0054004E004F0043L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x0045004E00490041L |
                    *(Int64*)(s.Buffer + s.Position + 9) - 0x002D0049002D0044L |
                    *(Int64*)(s.Buffer + s.Position + 13) - 0x004E004700490053L |
                    *(Int64*)(s.Buffer + s.Position + 17) - 0x0049002D004C0041L |
                    *(Int64*)(s.Buffer + s.Position + 21) - 0x005500440050002DL |
                    *(Int64*)(s.Buffer + s.Position + 25) - 0x004F00520047002DL |
                    *(Int64*)(s.Buffer + s.Position + 29) - 0x0052002D00500055L |
                    *(UInt32*)(s.Buffer + s.Position + 33) - 0x00460045u |
                    *(UInt16*)(s.Buffer + s.Position + 35) - 0x53u) == 0 &&
                    s.IsTagNameEnd(36)) // <CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS>
                {
                    s.Position += 36;
                    bool bContainedGroupRefsEndTag;
                    // The references are parsed by their own list type; this method does not
                    // resolve them to other groups.
                    rValue.m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REFS = ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS.ScanXml(s, out bContainedGroupRefsEndTag);
                    if (bContainedGroupRefsEndTag)
                    {
                        s.EnsureCapacity(38);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x0054004E004F0043L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x0045004E00490041L |
                            *(Int64*)(s.Buffer + s.Position + 10) - 0x002D0049002D0044L |
                            *(Int64*)(s.Buffer + s.Position + 14) - 0x004E004700490053L |
                            *(Int64*)(s.Buffer + s.Position + 18) - 0x0049002D004C0041L |
                            *(Int64*)(s.Buffer + s.Position + 22) - 0x005500440050002DL |
                            *(Int64*)(s.Buffer + s.Position + 26) - 0x004F00520047002DL |
                            *(Int64*)(s.Buffer + s.Position + 30) - 0x0052002D00500055L |
                            *(UInt32*)(s.Buffer + s.Position + 34) - 0x00460045u |
                            *(UInt16*)(s.Buffer + s.Position + 36) - 0x53u) != 0) // </CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS>
                        {
                            s.ThrowEndTagMismatch("CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS");
                        }
                        s.Position += 37;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // <I-SIGNAL-I-PDUS is 16 characters, so 17 are ensured here, and 18 on the end-tag
                // path.
                s.Depth++; s.TagStack[s.Depth] = "I-SIGNAL-I-PDUS"; 
                s.EnsureCapacity(17);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'I') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x00490053002D0049L |
                    *(Int64*)(s.Buffer + s.Position + 5) - 0x004C0041004E0047L |
                    *(Int64*)(s.Buffer + s.Position + 9) - 0x0050002D0049002DL |
                    *(UInt32*)(s.Buffer + s.Position + 13) - 0x00550044u |
                    *(UInt16*)(s.Buffer + s.Position + 15) - 0x53u) == 0 &&
                    s.IsTagNameEnd(16)) // <I-SIGNAL-I-PDUS>
                {
                    s.Position += 16;
                    bool bSignalPdusEndTag;
                    rValue.m_I_SIGNAL_I_PDUS = ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPI_SIGNAL_I_PDUS.ScanXml(s, out bSignalPdusEndTag);
                    if (bSignalPdusEndTag)
                    {
                        s.EnsureCapacity(18);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x00490053002D0049L |
                            *(Int64*)(s.Buffer + s.Position + 6) - 0x004C0041004E0047L |
                            *(Int64*)(s.Buffer + s.Position + 10) - 0x0050002D0049002DL |
                            *(UInt32*)(s.Buffer + s.Position + 14) - 0x00550044u |
                            *(UInt16*)(s.Buffer + s.Position + 16) - 0x53u) != 0) // </I-SIGNAL-I-PDUS>
                        {
                            s.ThrowEndTagMismatch("I-SIGNAL-I-PDUS");
                        }
                        s.Position += 17;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.ScrollWhiteSpace();
                // NM-PDUS is the final slot. <NM-PDUS is 8 characters, so 9 are ensured.
                s.Depth++; s.TagStack[s.Depth] = "NM-PDUS"; 
                s.EnsureCapacity(9);
                if ((*(UInt16*)(s.Buffer + s.Position) == '<') &&
                    (*(UInt16*)(s.Buffer + s.Position + 4) == 'P') &&
                    (*(Int64*)(s.Buffer + s.Position + 1) - 0x0050002D004D004EL |
                    *(UInt32*)(s.Buffer + s.Position + 5) - 0x00550044u |
                    *(UInt16*)(s.Buffer + s.Position + 7) - 0x53u) == 0 &&
                    s.IsTagNameEnd(8)) // <NM-PDUS>
                {
                    s.Position += 8;
                    bool bNmPdusEndTag;
                    rValue.m_NM_PDUS = ValreRex.ASLL.I_SIGNAL_I_PDU_GROUPNM_PDUS.ScanXml(s, out bNmPdusEndTag);
                    if (bNmPdusEndTag)
                    {
                        s.EnsureCapacity(10);
                        if ((*(UInt32*)(s.Buffer + s.Position) - 0x002F003Cu |
                            *(Int64*)(s.Buffer + s.Position + 2) - 0x0050002D004D004EL |
                            *(UInt32*)(s.Buffer + s.Position + 6) - 0x00550044u |
                            *(UInt16*)(s.Buffer + s.Position + 8) - 0x53u) != 0) // </NM-PDUS>
                        {
                            s.ThrowEndTagMismatch("NM-PDUS");
                        }
                        // Skips </NM-PDUS (9 characters); the closing > or ScanEndTagClose
                        // follows, as for every child.
                        s.Position += 9;
                        if (*(UInt16*)(s.Buffer + s.Position) == '>') // >
                        {
                            s.Position++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // After the last slot, trailing whitespace is skipped so the caller finds its end
                // tag at the current position.
                s.Depth--;
                s.ScrollWhiteSpace();
            }
            else
            {
                // Path for an element with no content: only whitespace is skipped, and no children
                // are scanned.
                s.ScrollWhiteSpace();
            }
            // Returns the filled-in group. Fields whose elements were absent remain null.
            return rValue;
        }
    }
}
