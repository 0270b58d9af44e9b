/*
 * Converts one diagnostics-communication-security-needs element between its object form and XML
 * text. ToXml writes the start tag with the inherited S, T and UUID attributes, then each non-null
 * child in a fixed order, then the end tag. FromXml builds a scanner over a string and hands it to
 * FromXmlInternal, which reads the same attributes and children in that same order. The internal
 * methods let a parent element write or scan this one inside a shared writer or scanner, so the
 * scanner's index, tag depth and tag stack carry over between nested calls. Only the two public
 * entry points call MultiThreadDetection.Guard.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS;
namespace ValreRex.ASLL
{
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Adds four child elements to the naming and identity fields it inherits. Fields such as m_S,
    /// m_SHORT_NAME and m_ADMIN_DATA, used below, are declared in the base class rather than here.
    /// </summary>
    public class DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS : ARIdentifiable
    {
        /// <summary>
        /// Each of these fields maps to one optional child element. Null means the element is
        /// absent: ToXml omits it, and FromXmlInternal leaves it null when the element is not found
        /// at its expected position.
        /// </summary>
        protected DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSAUDIENCES m_AUDIENCES;
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;

        public DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        public DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSAUDIENCES AUDIENCES
        {
            get => m_AUDIENCES;
            set => m_AUDIENCES = value;
        }

        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {
            get => m_DIAG_REQUIREMENT;
            set => m_DIAG_REQUIREMENT = value;
        }

        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {
            get => m_SECURITY_ACCESS_LEVEL;
            set => m_SECURITY_ACCESS_LEVEL = value;
        }

        /// <summary>
        /// Top-level callers use this writer. It adds a line break after the closing tag, which
        /// ToXmlInternal does not write.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The guard runs only at this entry point. Nested writes from a parent go through
            // ToXmlInternal and skip it.
            MultiThreadDetection.Guard();

            this.ToXmlInternal(sbXml, sTag, sType);

            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, the children and the end tag for sTag. sType is
        /// the type name the caller expects, and it is used only to decide on the xsi:type
        /// attribute.
        /// </summary>
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds fixed constants, the tag name's length and eight units per
            // character of each attribute value that is present. With a 40-character tag and S, T
            // and UUID all null, it comes to 5+40+5+5+8+40+12 = 115. Children are written through
            // their own ToXml calls after this.
            int iLen =
            5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_UUID == null) ? 0 : m_UUID.Length * 8) +
            5 * 8 +
            12
            ;
            // The estimate is handed to EnsureCapacity once, before anything is written. Every
            // term is a length or a positive constant, so the cast to uint gets a non-negative
            // sum.
            sbXml.EnsureCapacity((uint)iLen);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // When the caller passes exactly this type's name, no xsi:type is written. Any other
            // sType adds the attribute, so the element carries its concrete type name.
            if (sType != @"DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS")
            {
                sbXml.Write(@" xsi:type=""DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS""");
            }
            // Each attribute is written only when its value is non-null. The value goes through
            // WriteEscaped, while the fixed name and the quotes are written as they are.
            if (m_S != null)
            {
                sbXml.Write(@" S=""");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(@" T=""");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(@" UUID=""");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // Closes the start tag and begins a new line, so the element is never written in
            // self-closing form, even when no child is set.
            sbXml.Write('>', '\r', '\n');

            // Children are written in the order FromXmlInternal tries them. The inherited
            // SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
            // INTRODUCTION and ANNOTATIONS come first, then AUDIENCES, DIAG-REQUIREMENT and
            // SECURITY-ACCESS-LEVEL. The scanner tries each child only once, at its own position,
            // so this order must stay in step with FromXmlInternal.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // The fragments, annotations and audiences wrappers receive only a tag name. The typed
            // children also receive a type name, which they use for their own xsi:type decision.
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
            if (m_AUDIENCES != null)
            {
                m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            }
            if (m_DIAG_REQUIREMENT != null)
            {
                m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            }
            if (m_SECURITY_ACCESS_LEVEL != null)
            {
                m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            }
            // Writes the closing tag for the same sTag the start tag used.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root is expected to be this element and returns the
        /// filled object.
        /// </summary>
        public static DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS FromXml(string sXml)
        {
            MultiThreadDetection.Guard();
            // The scanner is created with the expected root name. The using declaration disposes
            // it when this method returns, after FromXmlInternal has finished with it.
            using var s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS", false);

            // The end-tag flag is discarded here, because no enclosing element remains whose
            // closing tag would need matching.
            return FromXmlInternal(s, out bool _);
        }

        /// <summary>
        /// Expects the scanner to sit just after this element's start tag name, at its attributes,
        /// as the child calls below leave it. It reads the attributes, then the children in fixed
        /// order, and stops before this element's own end tag. bScanEndTag tells the caller whether
        /// that end tag still has to be consumed, which the caller does the same way this method
        /// handles its children's end tags.
        /// </summary>
        internal static unsafe DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var me = new DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS();

            // These unsafe readers work on the scanner's UTF-16 buffer at the current index.
            // CharAt reads one character, IntAt two and LongAt four, with offsets counted in
            // characters because the base pointer is a char pointer. They check no bounds, so each
            // block first calls RequireNoNullBytes with a count that covers the furthest character
            // read.
            ushort CharAt(uint iOffset) => *(ushort*)((char*)s.m_cUnicodeCache + s.m_iCurrentIdx + iOffset);
            uint IntAt(uint iOffset) => *(uint*)((char*)s.m_cUnicodeCache + s.m_iCurrentIdx + iOffset);
            long LongAt(uint iOffset) => *(long*)((char*)s.m_cUnicodeCache + s.m_iCurrentIdx + iOffset);

            // Each attribute may appear at most once. These flags turn a second occurrence into an
            // ErrorDuplicateAttribute exception.
            bool bfound_S_Attribute = false;
            bool bfound_T_Attribute = false;
            bool bfound_UUID_Attribute = false;

            while (true)
            {
                // Each pass of this loop skips whitespace, then tries S, T and UUID in turn. It
                // stops at '>' or '/>'; otherwise it skips past the next space and drops the
                // unrecognised text.
                s.SkipWhiteSpaces();
                // Five characters cover the widest test in this loop: the four characters of the
                // UUID comparison plus the '=' at offset 4.
                s.RequireNoNullBytes(5);

                // m_unkownTag holds the name being tested before each check, and it is cleared
                // once the loop ends.
                s.m_unkownTag = @"S";
                if (IntAt(0) == 0x003D0053u)
                {
                    // A match advances the index by two characters, so scanAttributeString starts
                    // reading at the value.
                    s.m_iCurrentIdx += 2;
                    // A repeat is rejected before the value is read, so the first value is never
                    // overwritten.
                    if (bfound_S_Attribute)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrorDuplicateAttribute, "S", s.m_xml);
                    }
                    else
                    {
                        me.m_S = s.scanAttributeString();
                        bfound_S_Attribute = true;
                    }
                }
                else
                {
                    s.m_unkownTag = @"T";
                    if (IntAt(0) == 0x003D0054u)
                    {
                        s.m_iCurrentIdx += 2;
                        if (bfound_T_Attribute)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrorDuplicateAttribute, "T", s.m_xml);
                        }
                        else
                        {
                            me.m_T = s.scanAttributeString();
                            bfound_T_Attribute = true;
                        }
                    }
                    else
                    {
                        s.m_unkownTag = @"UUID";
                        // The test reads four characters as one long, then requires '=' at offset
                        // 4. A match therefore advances the index by 5, past the name and the
                        // equals sign.
                        if (CharAt(0) == 'U' && LongAt(0) == 0x0044004900550055L && CharAt(4) == '=')
                        {
                            s.m_iCurrentIdx += 5;
                            if (bfound_UUID_Attribute)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrorDuplicateAttribute, "UUID", s.m_xml);
                            }
                            else
                            {
                                me.m_UUID = s.scanAttributeString();
                                bfound_UUID_Attribute = true;
                            }
                        }
                        else
                        {
                            // Neither '>' nor '/>' is consumed here. The code after the loop
                            // inspects the same character to tell the two endings apart.
                            if (CharAt(0) == '>' || (CharAt(0) == '/' && CharAt(1) == '>'))
                            {
                                break;
                            }
                            else
                            {
                                // Any attribute that matches none of the three tests is skipped
                                // rather than rejected, and its value is not kept.
                                s.SkipUntilAfterNextSpace();
                            }
                        }
                    }
                }
            }
            s.m_unkownTag = default(string);
            // True means the start tag ended with '>', so content and an end tag follow. In the
            // '/>' case the value comes from ScanEndOfStartTag instead.
            bScanEndTag = true;
            // '>' is consumed directly. Otherwise the loop stopped at '/>', and
            // ScanEndOfStartTag's result decides whether any children are scanned.
            if (CharAt(0) == '>')
            {
                s.m_iCurrentIdx += 1;
            }
            else
            {
                bScanEndTag = s.ScanEndOfStartTag();
            }

            // When false, no child is read, so the returned object carries only the attributes and
            // every child stays null.
            if (bScanEndTag)
            {
                s.SkipWhiteSpaces();
                // Each child attempt pushes its tag name one level deeper on the scanner's stack
                // and pops it afterwards. This happens whether or not an optional child is
                // present, so the depth is restored after each of the eleven attempts.
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "SHORT-NAME";
                // Twelve characters cover the '<', the ten-character name and the one character
                // that CheckNextIsSpaceOrAttribute inspects at offset 11.
                s.RequireNoNullBytes(12);
                // The name is matched in a few wide comparisons. CheckNextIsSpaceOrAttribute at
                // offset 11 rejects longer names that share this prefix, such as
                // SHORT-NAME-FRAGMENTS.
                if (CharAt(0) == '<' && CharAt(2) == 'H'
                    && LongAt(1) == 0x0052004F00480053L
                    && LongAt(5) == 0x0041004E002D0054L
                    && IntAt(9) == 0x0045004Du
                    && s.CheckNextIsSpaceOrAttribute(11))
                {
                    // Skips the '<' and the name, leaving the scanner at the child's attributes,
                    // which is where every FromXmlInternal expects to start.
                    s.m_iCurrentIdx += 11;
                    bool bChildEndTag;
                    // The child reports through bChildEndTag whether its closing tag remains to be
                    // read. Only then does this method match that closing tag.
                    me.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(13);
                        // Checks for "</" followed by the name. On a mismatch, HandleEndTagError
                        // receives the expected name.
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x0052004F00480053L
                            || LongAt(6) != 0x0041004E002D0054L
                            || IntAt(10) != 0x0045004Du)
                        {
                            s.HandleEndTagError("SHORT-NAME");
                        }
                        // Advances 12 characters, past "</" and the ten-character name. A '>'
                        // directly after is consumed; anything else is left to
                        // FastForwardUntilAfterLastEndTag.
                        s.m_iCurrentIdx += 12;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the one required child. If it is not the first element after
                    // the start tag, scanning fails with ErrorMissingTag, and the tag depth is not
                    // restored on that path.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrorMissingTag, "SHORT-NAME", s.m_xml);
                }
                s.m_iTagDepth--;

                s.SkipWhiteSpaces();
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "SHORT-NAME-FRAGMENTS";
                // Every optional child follows the SHORT-NAME pattern with its own lengths. For
                // the 20-character SHORT-NAME-FRAGMENTS, 22 characters must be readable for the
                // '<', the name and the next character; the start skips 21, the end-tag check
                // needs 23, and it skips 22. If the name does not match, the field stays null and
                // the index does not move, so the next child in order is tried at the same
                // position.
                s.RequireNoNullBytes(22);
                if (CharAt(0) == '<' && CharAt(2) == 'H'
                    && LongAt(1) == 0x0052004F00480053L
                    && LongAt(5) == 0x0041004E002D0054L
                    && LongAt(9) == 0x0046002D0045004DL
                    && LongAt(13) == 0x004D004700410052L
                    && LongAt(17) == 0x00530054004E0045L
                    && s.CheckNextIsSpaceOrAttribute(21))
                {
                    s.m_iCurrentIdx += 21;
                    bool bChildEndTag;
                    me.m_SHORT_NAME_FRAGMENTS = DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(23);
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x0052004F00480053L
                            || LongAt(6) != 0x0041004E002D0054L
                            || LongAt(10) != 0x0046002D0045004DL
                            || LongAt(14) != 0x004D004700410052L
                            || LongAt(18) != 0x00530054004E0045L)
                        {
                            s.HandleEndTagError("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_iCurrentIdx += 22;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                s.m_iTagDepth--;

                s.SkipWhiteSpaces();
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "LONG-NAME";
                // LONG-NAME has nine characters, so 11 must be readable, the start skips 10, and
                // the end tag skips 11.
                s.RequireNoNullBytes(11);
                if (CharAt(0) == '<' && CharAt(2) == 'O'
                    && LongAt(1) == 0x0047004E004F004CL
                    && LongAt(5) == 0x004D0041004E002DL
                    && CharAt(9) == 'E'
                    && s.CheckNextIsSpaceOrAttribute(10))
                {
                    s.m_iCurrentIdx += 10;
                    bool bChildEndTag;
                    me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(12);
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x0047004E004F004CL
                            || LongAt(6) != 0x004D0041004E002DL
                            || CharAt(10) != 'E')
                        {
                            s.HandleEndTagError("LONG-NAME");
                        }
                        s.m_iCurrentIdx += 11;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                s.m_iTagDepth--;

                s.SkipWhiteSpaces();
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "DESC";
                // The four-character DESC name fits one long after the '<'. Six characters must be
                // readable, the start skips 5, and the end-tag check needs 7 and skips 6.
                s.RequireNoNullBytes(6);
                if (CharAt(0) == '<' && CharAt(2) == 'E'
                    && LongAt(1) == 0x0043005300450044L
                    && s.CheckNextIsSpaceOrAttribute(5))
                {
                    s.m_iCurrentIdx += 5;
                    bool bChildEndTag;
                    me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(7);
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x0043005300450044L)
                        {
                            s.HandleEndTagError("DESC");
                        }
                        s.m_iCurrentIdx += 6;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                s.m_iTagDepth--;

                s.SkipWhiteSpaces();
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "CATEGORY";
                s.RequireNoNullBytes(10);
                if (CharAt(0) == '<' && CharAt(2) == 'A'
                    && LongAt(1) == 0x0045005400410043L
                    && LongAt(5) == 0x00590052004F0047L
                    && s.CheckNextIsSpaceOrAttribute(9))
                {
                    s.m_iCurrentIdx += 9;
                    bool bChildEndTag;
                    me.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(11);
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x0045005400410043L
                            || LongAt(6) != 0x00590052004F0047L)
                        {
                            s.HandleEndTagError("CATEGORY");
                        }
                        s.m_iCurrentIdx += 10;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                s.m_iTagDepth--;

                s.SkipWhiteSpaces();
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "ADMIN-DATA";
                s.RequireNoNullBytes(12);
                if (CharAt(0) == '<' && CharAt(2) == 'D'
                    && LongAt(1) == 0x0049004D00440041L
                    && LongAt(5) == 0x00410044002D004EL
                    && IntAt(9) == 0x00410054u
                    && s.CheckNextIsSpaceOrAttribute(11))
                {
                    // The namespace-qualified ADMIN_DATA call parses the child with the same type
                    // name that ToXml writes for it.
                    s.m_iCurrentIdx += 11;
                    bool bChildEndTag;
                    me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(13);
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x0049004D00440041L
                            || LongAt(6) != 0x00410044002D004EL
                            || IntAt(10) != 0x00410054u)
                        {
                            s.HandleEndTagError("ADMIN-DATA");
                        }
                        s.m_iCurrentIdx += 12;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                s.m_iTagDepth--;

                s.SkipWhiteSpaces();
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "INTRODUCTION";
                s.RequireNoNullBytes(14);
                if (CharAt(0) == '<' && CharAt(2) == 'N'
                    && LongAt(1) == 0x00520054004E0049L
                    && LongAt(5) == 0x004300550044004FL
                    && LongAt(9) == 0x004E004F00490054L
                    && s.CheckNextIsSpaceOrAttribute(13))
                {
                    s.m_iCurrentIdx += 13;
                    bool bChildEndTag;
                    // The INTRODUCTION element is parsed as a DOCUMENTATION_BLOCK, the same type
                    // name ToXml gives it, so the element name and the parsed type differ here.
                    me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(15);
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x00520054004E0049L
                            || LongAt(6) != 0x004300550044004FL
                            || LongAt(10) != 0x004E004F00490054L)
                        {
                            s.HandleEndTagError("INTRODUCTION");
                        }
                        s.m_iCurrentIdx += 14;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                s.m_iTagDepth--;

                s.SkipWhiteSpaces();
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "ANNOTATIONS";
                s.RequireNoNullBytes(13);
                if (CharAt(0) == '<' && CharAt(2) == 'N'
                    && LongAt(1) == 0x004F004E004E0041L
                    && LongAt(5) == 0x0049005400410054L
                    && IntAt(9) == 0x004E004Fu
                    && CharAt(11) == 'S'
                    && s.CheckNextIsSpaceOrAttribute(12))
                {
                    s.m_iCurrentIdx += 12;
                    bool bChildEndTag;
                    // ANNOTATIONS is the last inherited child tried. The children declared by this
                    // class follow it, matching the order ToXml writes.
                    me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(14);
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x004F004E004E0041L
                            || LongAt(6) != 0x0049005400410054L
                            || IntAt(10) != 0x004E004Fu
                            || CharAt(12) != 'S')
                        {
                            s.HandleEndTagError("ANNOTATIONS");
                        }
                        s.m_iCurrentIdx += 13;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                s.m_iTagDepth--;

                s.SkipWhiteSpaces();
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "AUDIENCES";
                s.RequireNoNullBytes(11);
                if (CharAt(0) == '<' && CharAt(2) == 'U'
                    && LongAt(1) == 0x0049004400550041L
                    && LongAt(5) == 0x00450043004E0045L
                    && CharAt(9) == 'S'
                    && s.CheckNextIsSpaceOrAttribute(10))
                {
                    s.m_iCurrentIdx += 10;
                    bool bChildEndTag;
                    // The audiences wrapper parses its own content, and this method consumes only
                    // the wrapper's closing tag afterwards.
                    me.m_AUDIENCES = DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSAUDIENCES.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(12);
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x0049004400550041L
                            || LongAt(6) != 0x00450043004E0045L
                            || CharAt(10) != 'S')
                        {
                            s.HandleEndTagError("AUDIENCES");
                        }
                        s.m_iCurrentIdx += 11;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                s.m_iTagDepth--;

                s.SkipWhiteSpaces();
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "DIAG-REQUIREMENT";
                s.RequireNoNullBytes(18);
                if (CharAt(0) == '<' && CharAt(2) == 'I'
                    && LongAt(1) == 0x0047004100490044L
                    && LongAt(5) == 0x005100450052002DL
                    && LongAt(9) == 0x0045005200490055L
                    && LongAt(13) == 0x0054004E0045004DL
                    && s.CheckNextIsSpaceOrAttribute(17))
                {
                    s.m_iCurrentIdx += 17;
                    bool bChildEndTag;
                    me.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(19);
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x0047004100490044L
                            || LongAt(6) != 0x005100450052002DL
                            || LongAt(10) != 0x0045005200490055L
                            || LongAt(14) != 0x0054004E0045004DL)
                        {
                            s.HandleEndTagError("DIAG-REQUIREMENT");
                        }
                        s.m_iCurrentIdx += 18;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                s.m_iTagDepth--;

                s.SkipWhiteSpaces();
                s.m_iTagDepth++;
                s.m_tagStack[s.m_iTagDepth] = "SECURITY-ACCESS-LEVEL";
                // SECURITY-ACCESS-LEVEL is the last child tried. Its 21-character name needs 23
                // readable characters; the start skips 22, and the end-tag check needs 24 and
                // skips 23.
                s.RequireNoNullBytes(23);
                if (CharAt(0) == '<' && CharAt(2) == 'E'
                    && LongAt(1) == 0x0055004300450053L
                    && LongAt(5) == 0x0059005400490052L
                    && LongAt(9) == 0x004300430041002DL
                    && LongAt(13) == 0x002D005300530045L
                    && LongAt(17) == 0x004500560045004CL
                    && CharAt(21) == 'L'
                    && s.CheckNextIsSpaceOrAttribute(22))
                {
                    s.m_iCurrentIdx += 22;
                    bool bChildEndTag;
                    // The value is parsed as a POSITIVE_INTEGER, the same type name ToXml writes
                    // for this child.
                    me.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.RequireNoNullBytes(24);
                        if (IntAt(0) != 0x002F003Cu
                            || LongAt(2) != 0x0055004300450053L
                            || LongAt(6) != 0x0059005400490052L
                            || LongAt(10) != 0x004300430041002DL
                            || LongAt(14) != 0x002D005300530045L
                            || LongAt(18) != 0x004500560045004CL
                            || CharAt(22) != 'L')
                        {
                            s.HandleEndTagError("SECURITY-ACCESS-LEVEL");
                        }
                        s.m_iCurrentIdx += 23;
                        if (CharAt(0) == '>')
                        {
                            s.m_iCurrentIdx += 1;
                        }
                        else
                        {
                            s.FastForwardUntilAfterLastEndTag();
                        }
                    }
                }
                s.m_iTagDepth--;
                // After the last child only whitespace is skipped. The index is left at whatever
                // follows, which the caller checks against this element's closing tag.
                s.SkipWhiteSpaces();
            }
            else
            {
                // With no content, only the whitespace after the start tag is skipped, and the
                // object returns holding its attributes alone.
                s.SkipWhiteSpaces();
            }
            // bScanEndTag has been set on every path before this return, as the out parameter
            // requires.
            return me;
        }
    }
}
