/*
 * Writes one XML element with optional S, T and UUID attributes and a fixed sequence of child
 * elements, and reads that same element back, where the first child, SHORT-NAME, is required when
 * reading. ToXml2 writes the start tag and its attributes, then each non-null child in a fixed
 * order, then the end tag; ToXml adds a trailing line break. FromXml wraps a string in a scanner
 * and passes it to ParseSIGNAL_SERVICE_TRANSLATION_PROPS. That method reads the attributes in any
 * order, then tries each child once, in the same order the writer uses, matching tag names by
 * reading several characters at a time as integers and comparing them with constants. The
 * scanner's index, depth and trace stack are shared with the nested child parsers, which move the
 * index forward and report through an out flag whether a closing tag follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPS : ARIdentifiable 
    {
        /// <summary>
        /// The six fields below hold the child values this element adds; both ToXml2 and the parser
        /// handle them after the shared naming children (SHORT-NAME through ANNOTATIONS). A null
        /// field means the child element is absent: the writer skips it, and the parser leaves it
        /// null when the tag does not appear at its place in the sequence.
        /// </summary>
        protected SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        protected SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS m_CONTROL_CONSUMED_EVENT_GROUP_REFS;
        
        protected SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS m_CONTROL_PNC_REFS;
        
        protected SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS m_CONTROL_PROVIDED_EVENT_GROUP_REFS;
        
        protected SIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM m_SERVICE_CONTROL;
        
        protected SIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS;

        /// <summary>
        /// All six properties are plain accessors with no checks. Assigning null removes the
        /// matching child element from the next ToXml output.
        /// </summary>
        public SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS CONTROL_CONSUMED_EVENT_GROUP_REFS
        {
            get
            {
                return this.m_CONTROL_CONSUMED_EVENT_GROUP_REFS;
            }
            set
            {
                this.m_CONTROL_CONSUMED_EVENT_GROUP_REFS = value;
            }
        }

        public SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS CONTROL_PNC_REFS
        {
            get
            {
                return this.m_CONTROL_PNC_REFS;
            }
            set
            {
                this.m_CONTROL_PNC_REFS = value;
            }
        }

        public SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS CONTROL_PROVIDED_EVENT_GROUP_REFS
        {
            get
            {
                return this.m_CONTROL_PROVIDED_EVENT_GROUP_REFS;
            }
            set
            {
                this.m_CONTROL_PROVIDED_EVENT_GROUP_REFS = value;
            }
        }

        public SIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM SERVICE_CONTROL
        {
            get
            {
                return this.m_SERVICE_CONTROL;
            }
            set
            {
                this.m_SERVICE_CONTROL = value;
            }
        }

        public SIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS
        {
            get
            {
                return this.m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS;
            }
            set
            {
                this.m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS = value;
            }
        }

        /// <summary>
        /// Writes the element through ToXml2 and then a line break. ToXml2 itself ends right after
        /// the end tag, so a caller that must not add the break uses ToXml2 directly.
        /// </summary>
        public override void ToXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            this.ToXml2(sbXml, sTag, sType);
            sbXml.AppendString("\r\n");
        }

        internal void ToXml2(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Estimates the output size so the writer can reserve room once: the fixed amounts
            // plus 8 for each character of each present attribute value. For example, with sTag
            // "SIGNAL-SERVICE-TRANSLATION-PROPS" (32 characters), no S or T and a 36-character
            // UUID, the total is 5+32+5+0+5+0+8+288+32+12 = 387. sTag must not be null, because
            // sTag.Length is read here before anything else.
            int iXmlLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8)
                + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
                32 + 12;
            // Reserves only this estimate for the start tag and attributes. The child writers
            // called below handle their own output.
            sbXml.Reserve((uint)iXmlLen);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            // The xsi:type attribute is written only when the type name the caller expects differs
            // from this element's own type name. A null sType also differs, so it produces the
            // attribute.
            if (sType != "SIGNAL-SERVICE-TRANSLATION-PROPS")
            {
                sbXml.AppendString(" xsi:type=\"SIGNAL-SERVICE-TRANSLATION-PROPS\"");
            }
            // Each of the three attributes is written only when its value is non-null. The value
            // goes through AppendQuot and is placed between the two quote characters written
            // around it.
            if (m_S != null)
            {
                sbXml.AppendString(" S=\"");
                sbXml.AppendQuot(m_S);
                sbXml.AppendChar('"');
            }
            if (m_T != null)
            {
                sbXml.AppendString(" T=\"");
                sbXml.AppendQuot(m_T);
                sbXml.AppendChar('"');
            }
            if (m_UUID != null)
            {
                sbXml.AppendString(" UUID=\"");
                sbXml.AppendQuot(m_UUID);
                sbXml.AppendChar('"');
            }
            // The start tag is always closed and followed by a line break, even when no child is
            // set. An empty object therefore still produces a separate start tag and end tag
            // rather than a self-closing tag.
            sbXml.AppendString(">\r\n");
            // The children are written in this fixed sequence, which is the same sequence the
            // parser tests them in. Moving one of these blocks would produce XML whose children
            // this parser no longer finds at their expected place.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                // Container-style children (fragments, annotations and the reference lists) are
                // called with a tag only. Single-valued children also receive their schema type
                // name.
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
            if (this.m_CONTROL_CONSUMED_EVENT_GROUP_REFS != null)
            {
                this.m_CONTROL_CONSUMED_EVENT_GROUP_REFS.ToXml(sbXml, "CONTROL-CONSUMED-EVENT-GROUP-REFS");
            }
            if (this.m_CONTROL_PNC_REFS != null)
            {
                this.m_CONTROL_PNC_REFS.ToXml(sbXml, "CONTROL-PNC-REFS");
            }
            if (this.m_CONTROL_PROVIDED_EVENT_GROUP_REFS != null)
            {
                this.m_CONTROL_PROVIDED_EVENT_GROUP_REFS.ToXml(
                    sbXml, 
                    "CONTROL-PROVIDED-EVENT-GROUP-REFS");
            }
            if (this.m_SERVICE_CONTROL != null)
            {
                this.m_SERVICE_CONTROL.ToXml(
                    sbXml, 
                    "SERVICE-CONTROL", 
                    "SIGNAL-SERVICE-TRANSLATION-CONTROL-ENUM");
            }
            if (this.m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS != null)
            {
                this.m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS.ToXml(
                    sbXml, 
                    "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSS");
            }
            // Closes the element with the same tag name the caller passed in, so the start tag and
            // end tag always match.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is this element. The scanner is disposed when
        /// parsing ends or throws. The end-tag flag from the parser is not used here.
        /// </summary>
        public static SIGNAL_SERVICE_TRANSLATION_PROPS FromXml(string sXml)
        {
            using (XmlScanner scanner =
                       new XmlScanner(sXml, "SIGNAL-SERVICE-TRANSLATION-PROPS", false))
            {
                bool bScanEndTag;
                return SIGNAL_SERVICE_TRANSLATION_PROPS.ParseSIGNAL_SERVICE_TRANSLATION_PROPS(
                    scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Runs in two phases on the shared scanner. First it loops over the attributes until the
        /// start tag ends. Then, if the element has content, it tries each known child tag once, in
        /// the order the writer emits them. Each tag name is matched by reading 2, 4 or 8 bytes (1,
        /// 2 or 4 characters) from the character buffer at s.iIdx, subtracting constants and OR-ing
        /// the differences, so the result is zero only when every chunk matches. bScanEndTag tells
        /// the caller whether content followed the start tag.
        /// </summary>
        internal static unsafe SIGNAL_SERVICE_TRANSLATION_PROPS ParseSIGNAL_SERVICE_TRANSLATION_PROPS(
            XmlScanner s,
            out bool bScanEndTag)
        {
            SIGNAL_SERVICE_TRANSLATION_PROPS parsed = new SIGNAL_SERVICE_TRANSLATION_PROPS();
            // These flags record which attributes have already been read, so that a repeated
            // attribute raises an error instead of silently replacing the first value. bSHORT_NAME
            // tracks the S attribute.
            bool bSHORT_NAME = false;
            bool bT = false;
            bool bUUID = false;
            // Attributes can appear in any order. For example, with UUID first and T second, the
            // first pass fails the S and T tests and matches UUID. The second pass matches T. The
            // third pass reaches the end of the start tag and leaves the loop.
            while (true)
            {
                s.SkipSpaces();
                // Five characters are needed because the UUID test below reads the current
                // character up to four positions ahead.
                s.ReserveCodeName(5);
                // sCurrentCode names the attribute currently being tested. It is cleared after the
                // loop.
                s.sCurrentCode = "S";
                // A single 4-byte read compares two characters at once: the one-letter attribute
                // name and the character that follows it. That is why a match moves the index
                // forward by 2.
                if (*(uint*)(s.cCurrent + (s.iIdx)) == 3997779)
                {
                    s.iIdx += 2;
                    if (bSHORT_NAME)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.sTag);
                    }
                    // ParseString reads the quoted value that follows. The flag is set only after
                    // the value has been read.
                    parsed.m_S = s.ParseString();
                    bSHORT_NAME = true;
                }
                else
                {
                    s.sCurrentCode = "T";
                    if (*(uint*)(s.cCurrent + (s.iIdx)) == 3997780)
                    {
                        s.iIdx += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.sTag);
                        }
                        parsed.m_T = s.ParseString();
                        bT = true;
                    }
                    else
                    {
                        s.sCurrentCode = "UUID";
                        // The quick one-character comparison rules out most input before the
                        // 8-byte read. The 8-byte read and the read four characters ahead together
                        // cover five characters, matching the advance of 5 below.
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 85 
                            && ((*(long*)(s.cCurrent + (s.iIdx)) - 19140611954507861L) 
                            | (*(ushort*)(s.cCurrent + (s.iIdx + 4)) - 61)) == 0)
                        {
                            s.iIdx += 5;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.sTag);
                            }
                            parsed.m_UUID = s.ParseString();
                            bUUID = true;
                        }
                        else 
                        {
                            // The loop ends on the character constant that closes the start tag,
                            // or on a two-character sequence that ends in that same constant. Any
                            // other input goes to ScanPartEndTag, and then the loop tests the
                            // attributes again.
                            if ((*(ushort*)(s.cCurrent + (s.iIdx)) == 62) || 
                                (((*(ushort*)(s.cCurrent + (s.iIdx)) == 47) 
                                    && (*(ushort*)(s.cCurrent + (s.iIdx + 1)) == 62))))
                            {
                                break;
                            }
                            s.ScanPartEndTag();
                        }
                    }
                }
            }
            s.sCurrentCode = null;
            // bScanEndTag starts as true. The single-character form of the start-tag end sets it
            // directly. The other form lets ScanEndTag decide, and when that returns false no
            // children are read at all.
            bScanEndTag = true;
            if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
            {
                s.iIdx++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // Every child slot below follows the same pattern. Skip spaces. Raise iDepth and
                // store the child name in asTraceStack. Test the opening tag. On a match, skip
                // past the opening marker and name, call the child's parser, and, if that parser
                // reports a closing tag, check and skip it. Lower iDepth again.
                s.SkipSpaces();
                s.iDepth++;
                s.asTraceStack[s.iDepth] = "SHORT-NAME";
                // The reserved count is one more than the length of the opening marker plus the
                // name (11 here). That covers the chunk reads and the character
                // CheckForCloseTag(11) examines.
                s.ReserveCodeName(12);
                // The first character and the character four positions later are compared on their
                // own before the wider chunk reads. The chunks then start one character in, after
                // the opening marker.
                if (((((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 82)) 
                    && (((((*(long*)(s.cCurrent + (s.iIdx + 1)) - 23081287397408851L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 18296208496590932L)) 
                    | (*(uint*)(s.cCurrent + (s.iIdx + 9)) - 4522061)) == 0))) 
                    && s.CheckForCloseTag(11)))
                {
                    // Skips only the opening marker and the name. Whatever follows, such as
                    // attributes or the end of the tag, is left for the child parser.
                    s.iIdx += 11;
                    bool bIdEnd;
                    parsed.m_SHORT_NAME = IDENTIFIER.ParseIDENTIFIER(s, out bIdEnd);
                    // Only when the child parser reports bIdEnd does this method read the child's
                    // closing tag. Otherwise the index stays where the child parser left it.
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(13);
                        // The closing tag is checked with the same name constants as the opening
                        // tag, shifted one position further on. The first 4-byte read covers the
                        // two characters that open a closing tag, and the name starts right after
                        // them.
                        if (((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 23081287397408851L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 18296208496590932L) 
                            | (*(uint*)(s.cCurrent + (s.iIdx + 10)) - 4522061)) != 0)
                        {
                            s.ParseError("SHORT-NAME");
                        }
                        // Skips the two opening characters and the 10-character name, which is 12.
                        // The end of the tag is then either the single character consumed here or
                        // handled by ScanEndTag.
                        s.iIdx += 12;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. When the tag does not
                    // match, an XmlScanException is raised with the current element's tag. Every
                    // later child has no else branch and is simply left null.
                    throw new XmlScanException(Error.TagCodeBoolToValueFail, "SHORT-NAME", s.sTag);
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // SHORT-NAME-FRAGMENTS is optional. The 21-character opening marker and name need
                // 22 reserved characters. The closing form needs 23 reserved characters and is
                // skipped with 22.
                s.asTraceStack[s.iDepth] = "SHORT-NAME-FRAGMENTS";
                s.ReserveCodeName(22);
                if ((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 82) 
                    && (((*(long*)(s.cCurrent + (s.iIdx + 1)) - 23081287397408851L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 18296208496590932L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 9)) - 19703441647796301L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 13)) - 21673878153658450L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 17)) - 23362783849349189L)) == 0) 
                    && s.CheckForCloseTag(21))
                {
                    s.iIdx += 21;
                    bool bIdEnd;
                    parsed.m_SHORT_NAME_FRAGMENTS = SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS.ParseSIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS(
                        s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(23);
                        // A mismatched closing tag is reported through ParseError with the child's
                        // name. The code then still moves the index forward by the full closing
                        // length.
                        if (((((((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 23081287397408851L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 18296208496590932L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 10)) - 19703441647796301L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 14)) - 21673878153658450L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 18)) - 23362783849349189L)) != 0)
                        {
                            s.ParseError("SHORT-NAME-FRAGMENTS");
                        }
                        s.iIdx += 22;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // LONG-NAME uses the same pattern with a 10-character opening, 11 reserved. Its
                // closing form is 11 characters skipped, with 12 reserved.
                s.asTraceStack[s.iDepth] = "LONG-NAME";
                s.ReserveCodeName(11);
                if (((((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 71)) 
                    && (((((*(long*)(s.cCurrent + (s.iIdx + 1)) - 19985058359083084L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 21673852384706605L)) 
                    | (*(ushort*)(s.cCurrent + (s.iIdx + 9)) - 69)) == 0))) 
                    && s.CheckForCloseTag(10)))
                {
                    s.iIdx += 10;
                    bool bIdEnd;
                    parsed.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseMULTILANGUAGE_LONG_NAME(
                        s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(12);
                        if (((((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 19985058359083084L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 21673852384706605L)) 
                            | (*(ushort*)(s.cCurrent + (s.iIdx + 10)) - 69)) != 0)
                        {
                            s.ParseError("LONG-NAME");
                        }
                        s.iIdx += 11;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // DESC is short enough that one 8-byte read after the opening marker covers the
                // whole four-letter name. The opening is 5 characters, with 6 reserved. The
                // closing is 6 characters skipped, with 7 reserved.
                s.asTraceStack[s.iDepth] = "DESC";
                s.ReserveCodeName(6);
                if ((((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 67)) 
                    && (((*(long*)(s.cCurrent + (s.iIdx + 1)) - 18859179926421572L)) == 0) 
                    && s.CheckForCloseTag(5)))
                {
                    s.iIdx += 5;
                    bool bIdEnd;
                    // The DESC content is read by MULTI_LANGUAGE_OVERVIEW_PARAGRAPH's parser, the
                    // same type name the writer passes for this child.
                    parsed.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(
                        s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(7);
                        if (((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 18859179926421572L)) != 0)
                        {
                            s.ParseError("DESC");
                        }
                        s.iIdx += 6;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // CATEGORY needs two 8-byte reads after the opening marker. The opening is 9
                // characters and the closing is 10.
                s.asTraceStack[s.iDepth] = "CATEGORY";
                s.ReserveCodeName(10);
                if (((((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 69)) 
                    && (((((*(long*)(s.cCurrent + (s.iIdx + 1)) - 19422134174548035L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 25051625119744071L))) == 0))) 
                    && s.CheckForCloseTag(9)))
                {
                    s.iIdx += 9;
                    bool bIdEnd;
                    parsed.m_CATEGORY = CATEGORY_STRING.ParseCATEGORY_STRING(s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(11);
                        if (((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 19422134174548035L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 25051625119744071L)) != 0)
                        {
                            s.ParseError("CATEGORY");
                        }
                        s.iIdx += 10;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // ADMIN-DATA covers its last two name characters with a 4-byte read. The opening
                // is 11 characters and the closing is 12.
                s.asTraceStack[s.iDepth] = "ADMIN-DATA";
                s.ReserveCodeName(12);
                if (((((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 73)) 
                    && (((((*(long*)(s.cCurrent + (s.iIdx + 1)) - 20548004016816193L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 18296165546917966L)) 
                    | (*(uint*)(s.cCurrent + (s.iIdx + 9)) - 4259924)) == 0))) 
                    && s.CheckForCloseTag(11)))
                {
                    s.iIdx += 11;
                    bool bIdEnd;
                    parsed.m_ADMIN_DATA = ADMIN_DATA.ParseADMIN_DATA(s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(13);
                        if (((((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 20548004016816193L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 18296165546917966L)) 
                            | (*(uint*)(s.cCurrent + (s.iIdx + 10)) - 4259924)) != 0)
                        {
                            s.ParseError("ADMIN-DATA");
                        }
                        s.iIdx += 12;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // INTRODUCTION fills exactly three 8-byte reads after the opening marker. The
                // opening is 13 characters and the closing is 14. The content is read by
                // DOCUMENTATION_BLOCK's parser.
                s.asTraceStack[s.iDepth] = "INTRODUCTION";
                s.ReserveCodeName(14);
                if (((((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 82)) 
                    && (((((*(long*)(s.cCurrent + (s.iIdx + 1)) - 23081308872638537L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 18859188516290639L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 9)) - 21955387490631764L)) == 0))) 
                    && s.CheckForCloseTag(13)))
                {
                    s.iIdx += 13;
                    bool bIdEnd;
                    parsed.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseDOCUMENTATION_BLOCK(
                        s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(15);
                        if (((((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 23081308872638537L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 18859188516290639L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 10)) - 21955387490631764L)) != 0)
                        {
                            s.ParseError("INTRODUCTION");
                        }
                        s.iIdx += 14;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // ANNOTATIONS ends with a 4-byte read followed by a single-character read. The
                // opening is 12 characters and the closing is 13.
                s.asTraceStack[s.iDepth] = "ANNOTATIONS";
                s.ReserveCodeName(13);
                if ((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 79) 
                    && (((*(long*)(s.cCurrent + (s.iIdx + 1)) - 22236858172702785L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 20548034081390676L) 
                    | (*(uint*)(s.cCurrent + (s.iIdx + 9)) - 5111887) 
                    | (*(ushort*)(s.cCurrent + (s.iIdx + 11)) - 83)) == 0) 
                    && s.CheckForCloseTag(12))
                {
                    s.iIdx += 12;
                    bool bIdEnd;
                    parsed.m_ANNOTATIONS = ANNOTATIONS.ParseANNOTATIONS(s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(14);
                        if (((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 22236858172702785L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 20548034081390676L) 
                            | (*(uint*)(s.cCurrent + (s.iIdx + 10)) - 5111887) 
                            | (*(ushort*)(s.cCurrent + (s.iIdx + 12)) - 83)) != 0)
                        {
                            s.ParseError("ANNOTATIONS");
                        }
                        s.iIdx += 13;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // From here on come the children this element adds. Each is tested only after all
                // the shared naming children, so a child placed earlier in the input than its slot
                // here is not matched by these later tests.
                s.asTraceStack[s.iDepth] = "CONTROL-CONSUMED-EVENT-GROUP-REFS";
                s.ReserveCodeName(35);
                // CONTROL-CONSUMED-EVENT-GROUP-REFS and CONTROL-PROVIDED-EVENT-GROUP-REFS share
                // the chunks at offsets 1, 5 and 17 onward. Only the chunks at 9 and 13 tell them
                // apart. The opening is 34 characters, with 35 reserved.
                if (((((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 84)) 
                    && (((((((((((*(long*)(s.cCurrent + (s.iIdx + 1)) - 23644233056321603L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 12666700374671442L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 9)) - 23362758079610947L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 13)) - 19140594774114389L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 17)) - 19422142764744749L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 21)) - 19984916625489998L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 25)) - 22518363214250066L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 29)) - 19703544727863341L)) 
                    | (*(ushort*)(s.cCurrent + (s.iIdx + 33)) - 83)) == 0))) 
                    && s.CheckForCloseTag(34)))
                {
                    s.iIdx += 34;
                    bool bIdEnd;
                    parsed.m_CONTROL_CONSUMED_EVENT_GROUP_REFS = SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS.ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS(
                        s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(36);
                        if (((((((((((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 23644233056321603L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 12666700374671442L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 10)) - 23362758079610947L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 14)) - 19140594774114389L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 18)) - 19422142764744749L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 22)) - 19984916625489998L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 26)) - 22518363214250066L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 30)) - 19703544727863341L)) 
                            | (*(ushort*)(s.cCurrent + (s.iIdx + 34)) - 83)) != 0)
                        {
                            s.ParseError("CONTROL-CONSUMED-EVENT-GROUP-REFS");
                        }
                        // Skips the 35-character closing marker and name. The reserved 36 covers
                        // the single-character read at offset 34.
                        s.iIdx += 35;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // CONTROL-PNC-REFS shares its first two chunks with the other two CONTROL
                // children. The third and fourth chunks separate it from them. The opening is 17
                // characters and the closing is 18.
                s.asTraceStack[s.iDepth] = "CONTROL-PNC-REFS";
                s.ReserveCodeName(18);
                if (((((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 84)) 
                    && (((((((*(long*)(s.cCurrent + (s.iIdx + 1)) - 23644233056321603L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 12666700374671442L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 9)) - 12666661719900240L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 13)) - 23362723719217234L))) == 0))) 
                    && s.CheckForCloseTag(17)))
                {
                    s.iIdx += 17;
                    bool bIdEnd;
                    parsed.m_CONTROL_PNC_REFS = SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS.ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS(
                        s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(19);
                        if (((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 23644233056321603L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 12666700374671442L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 10)) - 12666661719900240L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 14)) - 23362723719217234L)) != 0)
                        {
                            s.ParseError("CONTROL-PNC-REFS");
                        }
                        s.iIdx += 18;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // Same layout as the consumed-event-group slot, but with different constants at
                // offsets 9 and 13. This slot is tested only after CONTROL-PNC-REFS, matching the
                // order the writer uses.
                s.asTraceStack[s.iDepth] = "CONTROL-PROVIDED-EVENT-GROUP-REFS";
                s.ReserveCodeName(35);
                if (((((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 84)) 
                    && (((((((((((*(long*)(s.cCurrent + (s.iIdx + 1)) - 23644233056321603L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 12666700374671442L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 9)) - 24207187304906832L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 13)) - 19140594773524553L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 17)) - 19422142764744749L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 21)) - 19984916625489998L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 25)) - 22518363214250066L)) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 29)) - 19703544727863341L)) 
                    | (*(ushort*)(s.cCurrent + (s.iIdx + 33)) - 83)) == 0))) 
                    && s.CheckForCloseTag(34)))
                {
                    s.iIdx += 34;
                    bool bIdEnd;
                    parsed.m_CONTROL_PROVIDED_EVENT_GROUP_REFS = SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS.ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS(
                        s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(36);
                        if (((((((((((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 23644233056321603L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 12666700374671442L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 10)) - 24207187304906832L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 14)) - 19140594773524553L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 18)) - 19422142764744749L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 22)) - 19984916625489998L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 26)) - 22518363214250066L)) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 30)) - 19703544727863341L)) 
                            | (*(ushort*)(s.cCurrent + (s.iIdx + 34)) - 83)) != 0)
                        {
                            s.ParseError("CONTROL-PROVIDED-EVENT-GROUP-REFS");
                        }
                        s.iIdx += 35;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // SERVICE-CONTROL ends with a 4-byte read and a single-character read after three
                // 8-byte reads. The opening is 16 characters and the closing is 17.
                s.asTraceStack[s.iDepth] = "SERVICE-CONTROL";
                s.ReserveCodeName(17);
                if ((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 86) 
                    && (((*(long*)(s.cCurrent + (s.iIdx + 1)) - 24207200188956755L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 12666670309113929L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 9)) - 23644233056321603L) 
                    | (*(uint*)(s.cCurrent + (s.iIdx + 13)) - 5177426) 
                    | (*(ushort*)(s.cCurrent + (s.iIdx + 15)) - 76)) == 0) 
                    && s.CheckForCloseTag(16))
                {
                    s.iIdx += 16;
                    bool bIdEnd;
                    // The parsed value is stored as the enum type. The writer emits this child
                    // with the type name SIGNAL-SERVICE-TRANSLATION-CONTROL-ENUM.
                    parsed.m_SERVICE_CONTROL = SIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM.ParseSIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM(
                        s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(18);
                        if (((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 24207200188956755L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 12666670309113929L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 10)) - 23644233056321603L) 
                            | (*(uint*)(s.cCurrent + (s.iIdx + 14)) - 5177426) 
                            | (*(ushort*)(s.cCurrent + (s.iIdx + 16)) - 76)) != 0)
                        {
                            s.ParseError("SERVICE-CONTROL");
                        }
                        s.iIdx += 17;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.iDepth--;
                s.SkipSpaces();
                s.iDepth++;
                // The longest tag in this element. Its 40-character opening is matched with nine
                // 8-byte reads, one 4-byte read and one single-character read, with 41 reserved.
                // The closing form is 41 characters skipped, with 42 reserved.
                s.asTraceStack[s.iDepth] = "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSS";
                s.ReserveCodeName(41);
                if ((*(ushort*)(s.cCurrent + (s.iIdx)) == 60) 
                    && (*(ushort*)(s.cCurrent + (s.iIdx + 4)) == 78) 
                    && (((*(long*)(s.cCurrent + (s.iIdx + 1)) - 21955353130893395L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 5)) - 23362616345493569L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 9)) - 20548042672439365L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 13)) - 23644091321745475L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 17)) - 23362758078693458L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 21)) - 20548034081390668L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 25)) - 19421966671675471L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 29)) - 23644233055666262L) 
                    | (*(long*)(s.cCurrent + (s.iIdx + 33)) - 22236875352703021L) 
                    | (*(uint*)(s.cCurrent + (s.iIdx + 37)) - 5439568) 
                    | (*(ushort*)(s.cCurrent + (s.iIdx + 39)) - 83)) == 0) 
                    && s.CheckForCloseTag(40))
                {
                    s.iIdx += 40;
                    bool bIdEnd;
                    parsed.m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS = SIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS.ParseSIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS(
                        s, out bIdEnd);
                    if (bIdEnd)
                    {
                        s.ReserveCodeName(42);
                        if (((*(uint*)(s.cCurrent + (s.iIdx)) - 3080252) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 2)) - 21955353130893395L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 6)) - 23362616345493569L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 10)) - 20548042672439365L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 14)) - 23644091321745475L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 18)) - 23362758078693458L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 22)) - 20548034081390668L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 26)) - 19421966671675471L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 30)) - 23644233055666262L) 
                            | (*(long*)(s.cCurrent + (s.iIdx + 34)) - 22236875352703021L) 
                            | (*(uint*)(s.cCurrent + (s.iIdx + 38)) - 5439568) 
                            | (*(ushort*)(s.cCurrent + (s.iIdx + 40)) - 83)) != 0)
                        {
                            s.ParseError("SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSS");
                        }
                        s.iIdx += 41;
                        if (*(ushort*)(s.cCurrent + (s.iIdx)) == 62)
                        {
                            s.iIdx++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                // Restores the depth raised for the last child slot. This method never reads the
                // element's own closing tag; it returns with the index after the last recognized
                // child, and bScanEndTag tells the caller that the element had content.
                s.iDepth--;
                s.SkipSpaces();
            }
            else
            {
                // When ScanEndTag returned false, no child slot is tried. Every child field stays
                // null, including SHORT-NAME, which is otherwise required.
                s.SkipSpaces();
            }
            // The returned object carries whatever attributes and children were recognized.
            // Unmatched optional slots stay null.
            return parsed;
        }
    }
}
