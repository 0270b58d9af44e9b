/*
 * Writes and reads one XML element that has the optional attributes S, T and UUID and a fixed
 * sequence of child elements. Each child is held in a nullable field behind a plain get/set
 * property. ToXml and ToXmlCore write the start tag with its attributes, then each non-null child
 * through that child's own ToXml, then the end tag. FromXml wraps a string in a scanner and passes
 * it to fromXmlCore, which reads attributes in any order and then tries each child once, in the
 * same order the writer uses, handing each child's body to that type's fromXmlCore. SHORT-NAME is
 * the only child whose absence raises an error.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODE_DECLARATION;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using System;

    #region ARXMLClasses

    public partial class TD_EVENT_BSW_MODE_DECLARATION : ARIdentifiable
    {
        #region Protected Members

        /// <summary>
        /// Every child field starts as null and stays null unless a property setter or fromXmlCore
        /// fills it. ToXmlCore writes an element only for fields that are not null, so an unset
        /// field leaves no trace in the output.
        /// </summary>
        protected TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
        protected TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF m_BSW_MODULE_DESCRIPTION_REF;
        protected TD_EVENT_BSW_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF m_ENTRY_MODE_DECLARATION_REF;
        protected TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF m_EXIT_MODE_DECLARATION_REF;
        protected TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF m_MODE_DECLARATION_REF;
        /// <summary>
        /// Although the type name ends in _ENUM, ToXmlCore null-checks this field and calls ToXml
        /// on it, exactly as it does for the other child fields.
        /// </summary>
        protected TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM m_TD_EVENT_BSW_MODE_DECLARATION_TYPE;

        #endregion //Protected Members
        
        #region Public Properties

        /// <summary>
        /// The properties only read and write their backing fields. There is no validation, and
        /// null is accepted, so assigning null removes that child from the next ToXml output.
        /// </summary>
        public TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get {return m_SHORT_NAME_FRAGMENTS; }
            set {m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get {return m_VARIATION_POINT; }
            set {m_VARIATION_POINT = value; }
        }

        public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
        {
            get {return m_OCCURRENCE_EXPRESSION; }
            set {m_OCCURRENCE_EXPRESSION = value; }
        }

        public TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF BSW_MODULE_DESCRIPTION_REF
        {
            get {return m_BSW_MODULE_DESCRIPTION_REF; }
            set {m_BSW_MODULE_DESCRIPTION_REF = value; }
        }

        public TD_EVENT_BSW_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF ENTRY_MODE_DECLARATION_REF
        {
            get {return m_ENTRY_MODE_DECLARATION_REF; }
            set {m_ENTRY_MODE_DECLARATION_REF = value; }
        }

        public TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF EXIT_MODE_DECLARATION_REF
        {
            get {return m_EXIT_MODE_DECLARATION_REF; }
            set {m_EXIT_MODE_DECLARATION_REF = value; }
        }

        public TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF MODE_DECLARATION_REF
        {
            get {return m_MODE_DECLARATION_REF; }
            set {m_MODE_DECLARATION_REF = value; }
        }

        public TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM TD_EVENT_BSW_MODE_DECLARATION_TYPE
        {
            get {return m_TD_EVENT_BSW_MODE_DECLARATION_TYPE; }
            set {m_TD_EVENT_BSW_MODE_DECLARATION_TYPE = value; }
        }

        #endregion //Public Properties

        #region CODE
        #region Create XML

        /// <summary>
        /// Writes the complete element and then a line break. Nesting code that wants to control
        /// line breaks itself can call ToXmlCore directly.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// sTag becomes the element name, and sType is the type name the caller expects. The method
        /// writes the start tag, the attributes, a line break, the children in a fixed order, and
        /// finally the end tag for sTag.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The sum is a rough size estimate for the start tag and the attribute values; the
            // children are not included. For example, with a 30-character sTag, S and T null and a
            // 36-character UUID, the sum is 5+30+5+0+5+0+8+288+29+12 = 382.
            int nLen = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 29 + 12;
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's type name. For example, passing "TD-EVENT-BSW-MODE-DECLARATION" as
            // sType gives a bare tag, while any other sType adds the attribute.
            if (sType != "TD-EVENT-BSW-MODE-DECLARATION")
            {
                sbXml.Append(" xsi:type=\"TD-EVENT-BSW-MODE-DECLARATION\"");
            }
            // Each attribute is written only when its value is not null. Its value goes through
            // AppendEscaped, so characters in S, T or UUID can't break the quoted attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append("\"");
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append("\"");
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append("\"");
            }
            // The start tag is closed and followed by a line break even when no children follow,
            // so an object with every field null still gives an open tag and an end tag, not a
            // self-closing tag.
            sbXml.Append(">\r\n");

            // The children are written in the same order in which fromXmlCore tests for them. The
            // parser tries each element only once, at its own place in the sequence, so reordering
            // these blocks without reordering the parser breaks round-tripping.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only. The other
            // children also receive a type name, which each child can compare against its own.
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
            // Each child's tag and type strings must match the names that fromXmlCore checks for
            // the same element. Otherwise output written here can't be read back into the same
            // field.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_OCCURRENCE_EXPRESSION != null)
            {
                m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
            }
            if (m_BSW_MODULE_DESCRIPTION_REF != null)
            {
                m_BSW_MODULE_DESCRIPTION_REF.ToXml(sbXml, "BSW-MODULE-DESCRIPTION-REF", "TD-EVENT-BSW-MODE-DECLARATIONBSW-MODULE-DESCRIPTION-REF");
            }
            if (m_ENTRY_MODE_DECLARATION_REF != null)
            {
                m_ENTRY_MODE_DECLARATION_REF.ToXml(sbXml, "ENTRY-MODE-DECLARATION-REF", "TD-EVENT-BSW-MODE-DECLARATIONENTRY-MODE-DECLARATION-REF");
            }
            if (m_EXIT_MODE_DECLARATION_REF != null)
            {
                m_EXIT_MODE_DECLARATION_REF.ToXml(sbXml, "EXIT-MODE-DECLARATION-REF", "TD-EVENT-BSW-MODE-DECLARATIONEXIT-MODE-DECLARATION-REF");
            }
            if (m_MODE_DECLARATION_REF != null)
            {
                m_MODE_DECLARATION_REF.ToXml(sbXml, "MODE-DECLARATION-REF", "TD-EVENT-BSW-MODE-DECLARATIONMODE-DECLARATION-REF");
            }
            // The type child is the last one written. It is also the last one fromXmlCore looks
            // for, so nothing written after it would be read back by this class.
            if (m_TD_EVENT_BSW_MODE_DECLARATION_TYPE != null)
            {
                m_TD_EVENT_BSW_MODE_DECLARATION_TYPE.ToXml(sbXml, "TD-EVENT-BSW-MODE-DECLARATION-TYPE", "TD-EVENT-BSW-MODE-DECLARATION-TYPE-ENUM");
            }
            // The end tag uses sTag, the same name passed to the start tag, so the output stays
            // balanced whatever tag name the caller chose.
            sbXml.AppendEndTag(sTag);
        }

        #endregion //Create XML

        #region Create Object from XML

        // Creates a new object of type TD_EVENT_BSW_MODE_DECLARATION from an XML stream.
        public static TD_EVENT_BSW_MODE_DECLARATION FromXml(string sXml)
        {
            // The scanner is created for this element's own tag name, and the using block disposes
            // it once parsing returns or throws.
            using (XmlScanner o = new XmlScanner(sXml, "TD-EVENT-BSW-MODE-DECLARATION", false))
            {
                bool bScanEndTag;
                // The out flag is needed only by callers that nest this element inside another. A
                // top-level parse discards it.
                return fromXmlCore(o, out bScanEndTag);
            }
        }

        // Creates a new object of type TD_EVENT_BSW_MODE_DECLARATION from an XML stream.
        internal unsafe static TD_EVENT_BSW_MODE_DECLARATION fromXmlCore(XmlScanner o, out bool bScanEndTag)
        {
            // The object is created before anything is read, so attributes and children are stored
            // directly into it as they are found.
            TD_EVENT_BSW_MODE_DECLARATION pRetVal = new TD_EVENT_BSW_MODE_DECLARATION();
            // These three flags detect a repeated S, T or UUID attribute within one start tag,
            // which raises DuplicateAttribute instead of silently overwriting the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // The loop consumes one attribute per pass and exits only through the final else
            // branch. That branch is reached when the current position holds none of the known
            // names and neither of the two sequences the else-if tests for.
            while (true)
            {
                o.SkipWhiteSpace();
                // Five characters is the longest prefix tested in this loop ("UUID="). Reserving
                // them first lets the pointer reads below look ahead without separate length
                // checks.
                o.CheckSpace(5);

                // Read attribute S
                o.AttributeName = "S";
                // The buffer holds two-byte characters, so a uint read compares two characters at
                // once and a long read compares four. Here the name and the equals sign are
                // matched in a single comparison.
                if (*((uint*)(&o.Buffer[o.Index])) == 0x003D0053 /* S= */)
                {
                    // The index moves past the two matched characters, so ScanString starts at the
                    // value itself.
                    o.Index += 2;
                    // The duplicate check runs after the name is matched but before the value is
                    // scanned, so the exception is thrown while the scanner still points at the
                    // repeated attribute's value.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", o.Text);
                    }
                    pRetVal.m_S = o.ScanString();
                    bHasS = true;
                }
                else
                {
                    // AttributeName is switched to each candidate before it is tested, so it
                    // always names the attribute currently being tried. After the loop it is reset
                    // to null.
                    o.AttributeName = "T";
                    if (*((uint*)(&o.Buffer[o.Index])) == 0x003D0054 /* T= */)
                    {
                        o.Index += 2;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", o.Text);
                        }
                        pRetVal.m_T = o.ScanString();
                        bHasT = true;
                    }
                    else
                    {
                        o.AttributeName = "UUID";
                        // The first character is tested alone first. Because && short-circuits,
                        // the four-character read and the read of the fifth character only run
                        // when that character already matches.
                        if (*((ushort*)(&o.Buffer[o.Index])) == 0x0055 && *((long*)(&o.Buffer[o.Index])) == 0x0044004900550055 /* UUID */ && *((ushort*)(&o.Buffer[o.Index + 4])) == 0x003D /* = */)
                        {
                            // Five characters ("UUID=") are consumed, four for the name and one
                            // for the equals sign, matching the reads just made.
                            o.Index += 5;
                            if (bHasUUID)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", o.Text);
                            }
                            pRetVal.m_UUID = o.ScanString();
                            bHasUUID = true;
                        }
                        else if (*((ushort*)(&o.Buffer[o.Index])) != 0x003E && !(*((ushort*)(&o.Buffer[o.Index])) == 0x002F && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x003E))
                        {
                            // Attributes with any other name are consumed by ScanUnknownAttribute
                            // and then ignored, so unfamiliar attributes don't stop parsing. The
                            // loop then continues with the next attribute.
                            o.ScanUnknownAttribute();
                        }
                        else
                        {
                            // Leaving the loop here leaves the index on the first character that
                            // ends the tag. The code after the loop inspects that character.
                            break;
                        }
                    }
                }
            }

            o.AttributeName = null;
            // A true bScanEndTag means child content follows. It starts out true and changes only
            // if ScanEndOfTag returns false.
            bScanEndTag = true;
            // When the single character checked here follows, one index step is enough. In every
            // other case ScanEndOfTag consumes the rest of the tag and reports whether content
            // follows.
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
            {
                o.Index++;
            }
            else
            {
                bScanEndTag = o.ScanEndOfTag();
            }

            // When there is no content, none of the child blocks run and the object keeps only its
            // attributes. The flag is also handed to the caller, which relies on it to decide
            // whether to match a closing tag.
            if (bScanEndTag)
            {
            // This method never consumes its own closing tag. Callers that nest it follow the same
            // pattern as the child blocks below: when the out flag is true, they match the closing
            // tag after the call.
            o.SkipWhiteSpace();

            // Each child block pushes the child's name onto TagStack at the next depth before
            // testing, then decrements TagDepth afterwards whether or not the child was present.
            // Depth is therefore unchanged between blocks.
            o.TagDepth++;
            o.TagStack[o.TagDepth] = "SHORT-NAME";
            // Every block follows the same size pattern. For a start tag of n characters, it
            // reserves n+1 characters, requires HasSpace(n) and advances n. Here "<SHORT-NAME" has
            // 11 characters, so the values are 12, 11 and 11.
            o.CheckSpace(12);

        // Read element SHORT-NAME of type IDENTIFIER
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0053 && *((long*)(&o.Buffer[o.Index + 1])) == 0x0052004F00480053 /* SHOR */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x0041004E002D0054 /* T-NA */ && *((uint*)(&o.Buffer[o.Index + 9])) == 0x0045004D /* ME */ && o.HasSpace(11))
            {
                // Only the opening bracket and the name are consumed. The child's fromXmlCore then
                // reads its own attributes and the rest of its start tag.
                o.Index += 11;
                bool bHasContent;
                // The child's out flag says whether it had content. Only in that case is a
                // separate closing tag present for this block to match.
                pRetVal.m_SHORT_NAME = IDENTIFIER.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    // The closing tag check also reserves one more than it reads. "</SHORT-NAME"
                    // has 12 characters, so 13 are reserved and the index then advances 12.
                    o.CheckSpace(13);
                    // A mismatch is passed to ReportTagMismatch with the expected name. The index
                    // still advances afterwards, so this block does not stop parsing unless
                    // ReportTagMismatch does.
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x0052004F00480053 || *((long*)(&o.Buffer[o.Index + 6])) != 0x0041004E002D0054 || *((uint*)(&o.Buffer[o.Index + 10])) != 0x0045004D) /* </SHORT-NAME */
                    {
                        o.ReportTagMismatch("SHORT-NAME");
                    }
                    o.Index += 12;

                    // As with the start tag, when the single expected character follows the name,
                    // one step consumes it. Otherwise SkipEndTag consumes the remainder of the
                    // closing tag.
                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }
            else
            {
                // SHORT-NAME is the only child whose absence throws. When its check fails,
                // MissingElement is raised with the scanner text, and no later children are read.
                throw new XmlScanException(Error.MissingElement, "SHORT-NAME", o.Text);
            }

            // The depth is decremented after the SHORT-NAME block in the same way as after every
            // other block, so each later block pushes onto the same slot.
            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "SHORT-NAME-FRAGMENTS";
            // "<SHORT-NAME-FRAGMENTS" has 21 characters, so 22 are reserved and 21 are consumed.
            // The closing form below needs 23 reserved and 22 consumed.
            o.CheckSpace(22);

        // Read element SHORT-NAME-FRAGMENTS of type TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0053 && *((long*)(&o.Buffer[o.Index + 1])) == 0x0052004F00480053 /* SHOR */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x0041004E002D0054 /* T-NA */ && *((long*)(&o.Buffer[o.Index + 9])) == 0x0046002D0045004D /* ME-F */ && *((long*)(&o.Buffer[o.Index + 13])) == 0x004D004700410052 /* RAGM */ && *((long*)(&o.Buffer[o.Index + 17])) == 0x00530054004E0045 /* ENTS */ && o.HasSpace(21))
            {
                o.Index += 21;
                bool bHasContent;
                // Unlike SHORT-NAME, this child is optional. When the check fails, the field stays
                // null and control goes straight to the next block.
                pRetVal.m_SHORT_NAME_FRAGMENTS = TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(23);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x0052004F00480053 || *((long*)(&o.Buffer[o.Index + 6])) != 0x0041004E002D0054 || *((long*)(&o.Buffer[o.Index + 10])) != 0x0046002D0045004D || *((long*)(&o.Buffer[o.Index + 14])) != 0x004D004700410052 || *((long*)(&o.Buffer[o.Index + 18])) != 0x00530054004E0045) /* </SHORT-NAME-FRAGMENTS */
                    {
                        o.ReportTagMismatch("SHORT-NAME-FRAGMENTS");
                    }
                    o.Index += 22;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "LONG-NAME";
            // "<LONG-NAME" has 10 characters, so 11 are reserved and 10 consumed. The closing
            // "</LONG-NAME" reserves 12 and advances 11.
            o.CheckSpace(11);

        // Read element LONG-NAME of type MULTILANGUAGE_LONG_NAME
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x004C && *((long*)(&o.Buffer[o.Index + 1])) == 0x0047004E004F004C /* LONG */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x004D0041004E002D /* -NAM */ && *((ushort*)(&o.Buffer[o.Index + 9])) == 0x0045 /* E */ && o.HasSpace(10))
            {
                o.Index += 10;
                bool bHasContent;
                // The parsed object replaces any previous value of the field. Because each block
                // runs once, a second LONG-NAME further on is not read into this field.
                pRetVal.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(12);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x0047004E004F004C || *((long*)(&o.Buffer[o.Index + 6])) != 0x004D0041004E002D || *((ushort*)(&o.Buffer[o.Index + 10])) != 0x0045) /* </LONG-NAME */
                    {
                        o.ReportTagMismatch("LONG-NAME");
                    }
                    o.Index += 11;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "DESC";
            // "<DESC" has 5 characters, which one four-character read after the bracket covers.
            // The values are 6 reserved and 5 consumed, then 7 and 6 for the closing tag.
            o.CheckSpace(6);

        // Read element DESC of type MULTI_LANGUAGE_OVERVIEW_PARAGRAPH
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0044 && *((long*)(&o.Buffer[o.Index + 1])) == 0x0043005300450044 /* DESC */ && o.HasSpace(5))
            {
                o.Index += 5;
                bool bHasContent;
                pRetVal.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(7);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x0043005300450044) /* </DESC */
                    {
                        o.ReportTagMismatch("DESC");
                    }
                    o.Index += 6;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "CATEGORY";
            // "<CATEGORY" has 9 characters, checked as the bracket plus two four-character reads.
            // Here 10 are reserved and 9 consumed, and the closing form uses 11 and 10.
            o.CheckSpace(10);

        // Read element CATEGORY of type CATEGORY_STRING
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0043 && *((long*)(&o.Buffer[o.Index + 1])) == 0x0045005400410043 /* CATE */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x00590052004F0047 /* GORY */ && o.HasSpace(9))
            {
                o.Index += 9;
                bool bHasContent;
                pRetVal.m_CATEGORY = CATEGORY_STRING.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(11);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x0045005400410043 || *((long*)(&o.Buffer[o.Index + 6])) != 0x00590052004F0047) /* </CATEGORY */
                    {
                        o.ReportTagMismatch("CATEGORY");
                    }
                    o.Index += 10;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "ADMIN-DATA";
            // "<ADMIN-DATA" has 11 characters, so 12 are reserved and 11 consumed. The closing
            // "</ADMIN-DATA" reserves 13 and advances 12.
            o.CheckSpace(12);

        // Read element ADMIN-DATA of type ADMIN_DATA
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0041 && *((long*)(&o.Buffer[o.Index + 1])) == 0x0049004D00440041 /* ADMI */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x00410044002D004E /* N-DA */ && *((uint*)(&o.Buffer[o.Index + 9])) == 0x00410054 /* TA */ && o.HasSpace(11))
            {
                o.Index += 11;
                bool bHasContent;
                // The type name is fully qualified here and for ANNOTATIONS and VARIATION_POINT.
                // This makes the call name the type explicitly, not a member of the same name.
                pRetVal.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(13);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x0049004D00440041 || *((long*)(&o.Buffer[o.Index + 6])) != 0x00410044002D004E || *((uint*)(&o.Buffer[o.Index + 10])) != 0x00410054) /* </ADMIN-DATA */
                    {
                        o.ReportTagMismatch("ADMIN-DATA");
                    }
                    o.Index += 12;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "INTRODUCTION";
            // "<INTRODUCTION" has 13 characters, so 14 are reserved and 13 consumed. The closing
            // form reserves 15 and advances 14.
            o.CheckSpace(14);

        // Read element INTRODUCTION of type DOCUMENTATION_BLOCK
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0049 && *((long*)(&o.Buffer[o.Index + 1])) == 0x00520054004E0049 /* INTR */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x004300550044004F /* ODUC */ && *((long*)(&o.Buffer[o.Index + 9])) == 0x004E004F00490054 /* TION */ && o.HasSpace(13))
            {
                o.Index += 13;
                bool bHasContent;
                pRetVal.m_INTRODUCTION = DOCUMENTATION_BLOCK.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(15);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x00520054004E0049 || *((long*)(&o.Buffer[o.Index + 6])) != 0x004300550044004F || *((long*)(&o.Buffer[o.Index + 10])) != 0x004E004F00490054) /* </INTRODUCTION */
                    {
                        o.ReportTagMismatch("INTRODUCTION");
                    }
                    o.Index += 14;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "ANNOTATIONS";
            // "<ANNOTATIONS" has 12 characters, so 13 are reserved and 12 consumed. The closing
            // "</ANNOTATIONS" reserves 14 and advances 13.
            o.CheckSpace(13);

        // Read element ANNOTATIONS of type ValreRex.ASLL.ANNOTATIONS
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0041 && *((long*)(&o.Buffer[o.Index + 1])) == 0x004F004E004E0041 /* ANNO */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x0049005400410054 /* TATI */ && *((uint*)(&o.Buffer[o.Index + 9])) == 0x004E004F /* ON */ && *((ushort*)(&o.Buffer[o.Index + 11])) == 0x0053 /* S */ && o.HasSpace(12))
            {
                o.Index += 12;
                bool bHasContent;
                pRetVal.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(14);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x004F004E004E0041 || *((long*)(&o.Buffer[o.Index + 6])) != 0x0049005400410054 || *((uint*)(&o.Buffer[o.Index + 10])) != 0x004E004F || *((ushort*)(&o.Buffer[o.Index + 12])) != 0x0053) /* </ANNOTATIONS */
                    {
                        o.ReportTagMismatch("ANNOTATIONS");
                    }
                    o.Index += 13;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "VARIATION-POINT";
            // "<VARIATION-POINT" has 16 characters, so 17 are reserved and 16 consumed. The
            // closing tag reserves 18 and advances 17.
            o.CheckSpace(17);

        // Read element VARIATION-POINT of type VARIATION_POINT
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0056 && *((long*)(&o.Buffer[o.Index + 1])) == 0x0049005200410056 /* VARI */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x004F004900540041 /* ATIO */ && *((long*)(&o.Buffer[o.Index + 9])) == 0x004F0050002D004E /* N-PO */ && *((uint*)(&o.Buffer[o.Index + 13])) == 0x004E0049 /* IN */ && *((ushort*)(&o.Buffer[o.Index + 15])) == 0x0054 /* T */ && o.HasSpace(16))
            {
                o.Index += 16;
                bool bHasContent;
                pRetVal.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(18);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x0049005200410056 || *((long*)(&o.Buffer[o.Index + 6])) != 0x004F004900540041 || *((long*)(&o.Buffer[o.Index + 10])) != 0x004F0050002D004E || *((uint*)(&o.Buffer[o.Index + 14])) != 0x004E0049 || *((ushort*)(&o.Buffer[o.Index + 16])) != 0x0054) /* </VARIATION-POINT */
                    {
                        o.ReportTagMismatch("VARIATION-POINT");
                    }
                    o.Index += 17;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "OCCURRENCE-EXPRESSION";
            // "<OCCURRENCE-EXPRESSION" has 22 characters, so 23 are reserved and 22 consumed. The
            // closing tag reserves 24 and advances 23.
            o.CheckSpace(23);

        // Read element OCCURRENCE-EXPRESSION of type TD_EVENT_OCCURRENCE_EXPRESSION
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x004F && *((long*)(&o.Buffer[o.Index + 1])) == 0x005500430043004F /* OCCU */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x004E004500520052 /* RREN */ && *((long*)(&o.Buffer[o.Index + 9])) == 0x0045002D00450043 /* CE-E */ && *((long*)(&o.Buffer[o.Index + 13])) == 0x0045005200500058 /* XPRE */ && *((long*)(&o.Buffer[o.Index + 17])) == 0x004F004900530053 /* SSIO */ && *((ushort*)(&o.Buffer[o.Index + 21])) == 0x004E /* N */ && o.HasSpace(22))
            {
                o.Index += 22;
                bool bHasContent;
                pRetVal.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(24);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x005500430043004F || *((long*)(&o.Buffer[o.Index + 6])) != 0x004E004500520052 || *((long*)(&o.Buffer[o.Index + 10])) != 0x0045002D00450043 || *((long*)(&o.Buffer[o.Index + 14])) != 0x0045005200500058 || *((long*)(&o.Buffer[o.Index + 18])) != 0x004F004900530053 || *((ushort*)(&o.Buffer[o.Index + 22])) != 0x004E) /* </OCCURRENCE-EXPRESSION */
                    {
                        o.ReportTagMismatch("OCCURRENCE-EXPRESSION");
                    }
                    o.Index += 23;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "BSW-MODULE-DESCRIPTION-REF";
            // "<BSW-MODULE-DESCRIPTION-REF" has 27 characters, so 28 are reserved and 27 consumed.
            // The closing form reserves 29 and advances 28.
            o.CheckSpace(28);

        // Read element BSW-MODULE-DESCRIPTION-REF of type TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0042 && *((long*)(&o.Buffer[o.Index + 1])) == 0x002D005700530042 /* BSW- */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x00550044004F004D /* MODU */ && *((long*)(&o.Buffer[o.Index + 9])) == 0x0044002D0045004C /* LE-D */ && *((long*)(&o.Buffer[o.Index + 13])) == 0x0052004300530045 /* ESCR */ && *((long*)(&o.Buffer[o.Index + 17])) == 0x0049005400500049 /* IPTI */ && *((long*)(&o.Buffer[o.Index + 21])) == 0x0052002D004E004F /* ON-R */ && *((uint*)(&o.Buffer[o.Index + 25])) == 0x00460045 /* EF */ && o.HasSpace(27))
            {
                o.Index += 27;
                bool bHasContent;
                pRetVal.m_BSW_MODULE_DESCRIPTION_REF = TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(29);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x002D005700530042 || *((long*)(&o.Buffer[o.Index + 6])) != 0x00550044004F004D || *((long*)(&o.Buffer[o.Index + 10])) != 0x0044002D0045004C || *((long*)(&o.Buffer[o.Index + 14])) != 0x0052004300530045 || *((long*)(&o.Buffer[o.Index + 18])) != 0x0049005400500049 || *((long*)(&o.Buffer[o.Index + 22])) != 0x0052002D004E004F || *((uint*)(&o.Buffer[o.Index + 26])) != 0x00460045) /* </BSW-MODULE-DESCRIPTION-REF */
                    {
                        o.ReportTagMismatch("BSW-MODULE-DESCRIPTION-REF");
                    }
                    o.Index += 28;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "ENTRY-MODE-DECLARATION-REF";
            // "<ENTRY-MODE-DECLARATION-REF" is also 27 characters long, so the sizes match the
            // previous block: 28 and 27 for the start tag, then 29 and 28 for the closing tag.
            o.CheckSpace(28);

        // Read element ENTRY-MODE-DECLARATION-REF of type TD_EVENT_BSW_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0045 && *((long*)(&o.Buffer[o.Index + 1])) == 0x00520054004E0045 /* ENTR */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x004F004D002D0059 /* Y-MO */ && *((long*)(&o.Buffer[o.Index + 9])) == 0x0044002D00450044 /* DE-D */ && *((long*)(&o.Buffer[o.Index + 13])) == 0x0041004C00430045 /* ECLA */ && *((long*)(&o.Buffer[o.Index + 17])) == 0x0049005400410052 /* RATI */ && *((long*)(&o.Buffer[o.Index + 21])) == 0x0052002D004E004F /* ON-R */ && *((uint*)(&o.Buffer[o.Index + 25])) == 0x00460045 /* EF */ && o.HasSpace(27))
            {
                o.Index += 27;
                bool bHasContent;
                pRetVal.m_ENTRY_MODE_DECLARATION_REF = TD_EVENT_BSW_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(29);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x00520054004E0045 || *((long*)(&o.Buffer[o.Index + 6])) != 0x004F004D002D0059 || *((long*)(&o.Buffer[o.Index + 10])) != 0x0044002D00450044 || *((long*)(&o.Buffer[o.Index + 14])) != 0x0041004C00430045 || *((long*)(&o.Buffer[o.Index + 18])) != 0x0049005400410052 || *((long*)(&o.Buffer[o.Index + 22])) != 0x0052002D004E004F || *((uint*)(&o.Buffer[o.Index + 26])) != 0x00460045) /* </ENTRY-MODE-DECLARATION-REF */
                    {
                        o.ReportTagMismatch("ENTRY-MODE-DECLARATION-REF");
                    }
                    o.Index += 28;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "EXIT-MODE-DECLARATION-REF";
            // "<EXIT-MODE-DECLARATION-REF" has 26 characters, so 27 are reserved and 26 consumed.
            // The closing tag reserves 28 and advances 27.
            o.CheckSpace(27);

        // Read element EXIT-MODE-DECLARATION-REF of type TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0045 && *((long*)(&o.Buffer[o.Index + 1])) == 0x0054004900580045 /* EXIT */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x0044004F004D002D /* -MOD */ && *((long*)(&o.Buffer[o.Index + 9])) == 0x00450044002D0045 /* E-DE */ && *((long*)(&o.Buffer[o.Index + 13])) == 0x00520041004C0043 /* CLAR */ && *((long*)(&o.Buffer[o.Index + 17])) == 0x004F004900540041 /* ATIO */ && *((long*)(&o.Buffer[o.Index + 21])) == 0x00450052002D004E /* N-RE */ && *((ushort*)(&o.Buffer[o.Index + 25])) == 0x0046 /* F */ && o.HasSpace(26))
            {
                o.Index += 26;
                bool bHasContent;
                pRetVal.m_EXIT_MODE_DECLARATION_REF = TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(28);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x0054004900580045 || *((long*)(&o.Buffer[o.Index + 6])) != 0x0044004F004D002D || *((long*)(&o.Buffer[o.Index + 10])) != 0x00450044002D0045 || *((long*)(&o.Buffer[o.Index + 14])) != 0x00520041004C0043 || *((long*)(&o.Buffer[o.Index + 18])) != 0x004F004900540041 || *((long*)(&o.Buffer[o.Index + 22])) != 0x00450052002D004E || *((ushort*)(&o.Buffer[o.Index + 26])) != 0x0046) /* </EXIT-MODE-DECLARATION-REF */
                    {
                        o.ReportTagMismatch("EXIT-MODE-DECLARATION-REF");
                    }
                    o.Index += 27;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "MODE-DECLARATION-REF";
            // "<MODE-DECLARATION-REF" has 21 characters, so 22 are reserved and 21 consumed. The
            // closing tag reserves 23 and advances 22.
            o.CheckSpace(22);

        // Read element MODE-DECLARATION-REF of type TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x004D && *((long*)(&o.Buffer[o.Index + 1])) == 0x00450044004F004D /* MODE */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x004300450044002D /* -DEC */ && *((long*)(&o.Buffer[o.Index + 9])) == 0x004100520041004C /* LARA */ && *((long*)(&o.Buffer[o.Index + 13])) == 0x004E004F00490054 /* TION */ && *((long*)(&o.Buffer[o.Index + 17])) == 0x004600450052002D /* -REF */ && o.HasSpace(21))
            {
                o.Index += 21;
                bool bHasContent;
                pRetVal.m_MODE_DECLARATION_REF = TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(23);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x00450044004F004D || *((long*)(&o.Buffer[o.Index + 6])) != 0x004300450044002D || *((long*)(&o.Buffer[o.Index + 10])) != 0x004100520041004C || *((long*)(&o.Buffer[o.Index + 14])) != 0x004E004F00490054 || *((long*)(&o.Buffer[o.Index + 18])) != 0x004600450052002D) /* </MODE-DECLARATION-REF */
                    {
                        o.ReportTagMismatch("MODE-DECLARATION-REF");
                    }
                    o.Index += 22;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            o.TagDepth--;
            o.SkipWhiteSpace();

            o.TagDepth++;
            o.TagStack[o.TagDepth] = "TD-EVENT-BSW-MODE-DECLARATION-TYPE";
            // "<TD-EVENT-BSW-MODE-DECLARATION-TYPE" has 35 characters, the longest here. So 36 are
            // reserved and 35 consumed, and the closing tag reserves 37 and advances 36.
            o.CheckSpace(36);

        // Read element TD-EVENT-BSW-MODE-DECLARATION-TYPE of type TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM
            if (*((ushort*)(&o.Buffer[o.Index])) == 0x003C && *((ushort*)(&o.Buffer[o.Index + 1])) == 0x0054 && *((long*)(&o.Buffer[o.Index + 1])) == 0x0045002D00440054 /* TD-E */ && *((long*)(&o.Buffer[o.Index + 5])) == 0x0054004E00450056 /* VENT */ && *((long*)(&o.Buffer[o.Index + 9])) == 0x005700530042002D /* -BSW */ && *((long*)(&o.Buffer[o.Index + 13])) == 0x0044004F004D002D /* -MOD */ && *((long*)(&o.Buffer[o.Index + 17])) == 0x00450044002D0045 /* E-DE */ && *((long*)(&o.Buffer[o.Index + 21])) == 0x00520041004C0043 /* CLAR */ && *((long*)(&o.Buffer[o.Index + 25])) == 0x004F004900540041 /* ATIO */ && *((long*)(&o.Buffer[o.Index + 29])) == 0x00590054002D004E /* N-TY */ && *((uint*)(&o.Buffer[o.Index + 33])) == 0x00450050 /* PE */ && o.HasSpace(35))
            {
                o.Index += 35;
                bool bHasContent;
                pRetVal.m_TD_EVENT_BSW_MODE_DECLARATION_TYPE = TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM.fromXmlCore(o, out bHasContent);

                if (bHasContent)
                {
                    o.CheckSpace(37);
                    if (*((uint*)(&o.Buffer[o.Index])) != 0x002F003C || *((long*)(&o.Buffer[o.Index + 2])) != 0x0045002D00440054 || *((long*)(&o.Buffer[o.Index + 6])) != 0x0054004E00450056 || *((long*)(&o.Buffer[o.Index + 10])) != 0x005700530042002D || *((long*)(&o.Buffer[o.Index + 14])) != 0x0044004F004D002D || *((long*)(&o.Buffer[o.Index + 18])) != 0x00450044002D0045 || *((long*)(&o.Buffer[o.Index + 22])) != 0x00520041004C0043 || *((long*)(&o.Buffer[o.Index + 26])) != 0x004F004900540041 || *((long*)(&o.Buffer[o.Index + 30])) != 0x00590054002D004E || *((uint*)(&o.Buffer[o.Index + 34])) != 0x00450050) /* </TD-EVENT-BSW-MODE-DECLARATION-TYPE */
                    {
                        o.ReportTagMismatch("TD-EVENT-BSW-MODE-DECLARATION-TYPE");
                    }
                    o.Index += 36;

                    if (*((ushort*)(&o.Buffer[o.Index])) == 0x003E)
                    {
                        o.Index++;
                    }
                    else
                    {
                        o.SkipEndTag();
                    }
                }
            }

            // After this last block the depth is back to its starting value. Only whitespace has
            // been skipped, so the index is left where the caller expects this element's closing
            // tag.
            o.TagDepth--;
            o.SkipWhiteSpace();
            }
            else
                o.SkipWhiteSpace();

            // The object is returned with whichever fields were found, and every other field is
            // null. This happens both with content and without, since the no-content path only
            // skips whitespace.
            return pRetVal;

        }

        #endregion
        #endregion //CODE
    }

        #endregion
}
