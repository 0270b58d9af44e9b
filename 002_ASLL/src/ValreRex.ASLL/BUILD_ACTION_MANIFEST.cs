/*
 * Converts a build-action manifest between an object tree and XML text, in both directions. ToXml
 * runs the VToolbox require check and then writes the start tag, the optional S, T and UUID
 * attributes and each non-null child element, in a fixed order. FromXml also runs the require
 * check, wraps the input string in an XmlStreamScanner and lets __GeneratedFromXml consume the
 * attributes and then the child elements, in the same order. Each child element is built by its
 * own type's __GeneratedFromXml. The BUILD-ACTION-MANIFEST tag closes either here or in the
 * caller, depending on the bScanEndTag flag that is passed back.
 */
using ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFEST;
namespace ValreRex.ASLL
{
    /// <summary>
    /// The manifest adds eight child slots to what it inherits from ARATPBluePrint. The shown code
    /// reads the inherited members m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
    /// m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS and m_SHORT_NAME_PATTERN, and the serializer and
    /// parser below treat all of them alongside the fields declared here.
    /// </summary>
    public class BUILD_ACTION_MANIFEST : ValreRex.ASLL.ARATPBluePrint
    {
        /// <summary>
        /// Each of these fields holds one optional child element. A null field means the element
        /// was absent when parsing and is skipped when writing, so null is a normal state and never
        /// an error.
        /// </summary>
        protected BUILD_ACTION_MANIFESTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected BUILD_ACTION_MANIFESTBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BUILD_ACTION_MANIFESTSTART_ACTION_REFS m_START_ACTION_REFS;
        protected BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFS m_TEAR_DOWN_ACTION_REFS;
        protected BUILD_ACTION_MANIFESTBUILD_ACTIONS m_BUILD_ACTIONS;
        protected BUILD_ACTION_MANIFESTBUILD_ACTION_ENVIRONMENTS m_BUILD_ACTION_ENVIRONMENTS;
        protected BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS m_DYNAMIC_ACTION_REFS;

        /// <summary>
        /// These are plain pass-through accessors with no validation or copying. Assigning null
        /// removes the element from the next ToXml output.
        /// </summary>
        public BUILD_ACTION_MANIFESTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
        public BUILD_ACTION_MANIFESTBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get => m_BLUEPRINT_POLICYS; set => m_BLUEPRINT_POLICYS = value; }
        public BUILD_ACTION_MANIFESTSTART_ACTION_REFS START_ACTION_REFS { get => m_START_ACTION_REFS; set => m_START_ACTION_REFS = value; }
        public BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFS TEAR_DOWN_ACTION_REFS { get => m_TEAR_DOWN_ACTION_REFS; set => m_TEAR_DOWN_ACTION_REFS = value; }
        public BUILD_ACTION_MANIFESTBUILD_ACTIONS BUILD_ACTIONS { get => m_BUILD_ACTIONS; set => m_BUILD_ACTIONS = value; }
        public BUILD_ACTION_MANIFESTBUILD_ACTION_ENVIRONMENTS BUILD_ACTION_ENVIRONMENTS { get => m_BUILD_ACTION_ENVIRONMENTS; set => m_BUILD_ACTION_ENVIRONMENTS = value; }
        public BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS DYNAMIC_ACTION_REFS { get => m_DYNAMIC_ACTION_REFS; set => m_DYNAMIC_ACTION_REFS = value; }

        /// <summary>
        /// Public entry point for writing. The caller passes the element name as sTag and the
        /// declared schema type as sType, and that type decides whether an xsi:type attribute is
        /// needed. The element is written in full, from the start tag to the end tag, followed by
        /// one line break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The toolbox require check runs before any output is produced, so if it throws,
            // nothing has been written to sbXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            this.__GeneratedToXml(sbXml, sTag, sType);

            // The line break comes after the end tag written by __GeneratedToXml, so consecutive
            // elements in the output each start on their own line.
            sbXml.WriteSafe('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a trailing line break, so nested or embedding writers can
        /// control spacing themselves. The child order here must match the order in which
        /// __GeneratedFromXml looks for the children, or the parser will not pick up what the
        /// writer produces.
        /// </summary>
        internal void __GeneratedToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The capacity estimate covers fixed overhead plus 8 units for each character of every
            // present attribute value. For example, with sTag "BUILD-ACTION-MANIFEST" (21
            // characters), S null, T "ab" and UUID null, the sum is 5+21+5+0+5+16+8+0+21+12 = 93.
            // Child elements are not counted; their own writers call EnsureCapacity for
            // themselves.
            int iCapacity = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 21 + 12;

            // The value is known to be non-negative because every term is either a constant or a
            // length multiplied by 8, so the cast to uint keeps its value for ordinary string
            // sizes.
            sbXml.EnsureCapacity((uint)iCapacity);

            sbXml.WriteSafe('<');
            sbXml.WriteSafe(sTag);

            // xsi:type is written only when the declared type differs from this class's own type
            // name. When a slot declared as BUILD-ACTION-MANIFEST holds this object, no attribute
            // is added.
            if (sType != "BUILD-ACTION-MANIFEST")
            {
                sbXml.WriteSafe(" xsi:type=\"BUILD-ACTION-MANIFEST\"");
            }

            // XML optional attributes

            if (this.m_S != null)
            {
                // Each attribute is written only when its value is non-null. An empty string still
                // produces the attribute with an empty value. WriteSafeEscaped handles the value,
                // while the fixed name and quote characters go out as they are.
                sbXml.WriteSafe(" S=\"");
                sbXml.WriteSafeEscaped(this.m_S);
                sbXml.WriteSafe('"');
            }

            if (this.m_T != null)
            {
                sbXml.WriteSafe(" T=\"");
                sbXml.WriteSafeEscaped(this.m_T);
                sbXml.WriteSafe('"');
            }

            if (this.m_UUID != null)
            {
                sbXml.WriteSafe(" UUID=\"");
                sbXml.WriteSafeEscaped(this.m_UUID);
                sbXml.WriteSafe('"');
            }

            // The start tag is always closed as an open tag followed by a line break, even when
            // every child is null. An empty manifest therefore produces an open tag and an end
            // tag, never the self-closing form.
            sbXml.WriteSafe('>', '\r', '\n');

            // XML optional elements

            if (this.m_SHORT_NAME != null)
            {
                // Children are written in fixed order, beginning with the inherited identifying
                // and descriptive members and continuing with this class's own fields. Each typed
                // child receives both its tag and its declared type name, so its own writer can
                // decide whether it needs xsi:type.
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                // The collection-style children (FRAGMENTS, POLICYS and the REFS and ACTIONS
                // lists) are passed only a tag name, because their ToXml overloads take no
                // declared type.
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

            // VARIATION-POINT lies between the inherited ANNOTATIONS and BLUEPRINT-POLICYS
            // children. Moving it would put it out of step with the fixed read order in the
            // parser.
            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (this.m_BLUEPRINT_POLICYS != null)
            {
                this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }

            if (this.m_SHORT_NAME_PATTERN != null)
            {
                this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }

            if (this.m_START_ACTION_REFS != null)
            {
                this.m_START_ACTION_REFS.ToXml(sbXml, "START-ACTION-REFS");
            }

            if (this.m_TEAR_DOWN_ACTION_REFS != null)
            {
                this.m_TEAR_DOWN_ACTION_REFS.ToXml(sbXml, "TEAR-DOWN-ACTION-REFS");
            }

            if (this.m_BUILD_ACTIONS != null)
            {
                this.m_BUILD_ACTIONS.ToXml(sbXml, "BUILD-ACTIONS");
            }

            if (this.m_BUILD_ACTION_ENVIRONMENTS != null)
            {
                this.m_BUILD_ACTION_ENVIRONMENTS.ToXml(sbXml, "BUILD-ACTION-ENVIRONMENTS");
            }

            if (this.m_DYNAMIC_ACTION_REFS != null)
            {
                this.m_DYNAMIC_ACTION_REFS.ToXml(sbXml, "DYNAMIC-ACTION-REFS");
            }

            // WriteEndTag closes whatever sTag the caller chose. The start and end tags therefore
            // always match, even when sTag differs from the type name.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is this element. The scanner is created for the
        /// BUILD-ACTION-MANIFEST root and disposed by the using block once parsing returns or
        /// throws.
        /// </summary>
        public static BUILD_ACTION_MANIFEST FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BUILD-ACTION-MANIFEST", false))
            {
                // At the top level there is no enclosing parser to consume a closing tag, so the
                // bScanEndTag result is discarded. Anything after the content sequence is left
                // unread.
                return __GeneratedFromXml(s, out _);
            }
        }

        /// <summary>
        /// Reads one manifest element. It expects the scanner to be positioned just after the
        /// element name inside the start tag, where the attributes begin. bScanEndTag is set to
        /// true when the element has body content; the caller must then consume the matching
        /// closing tag. When it is false, nothing more belongs to this element.
        /// </summary>
        unsafe internal static BUILD_ACTION_MANIFEST __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // The new object starts with every child null, so any optional element that is never
            // matched stays null in the result.
            BUILD_ACTION_MANIFEST tObj = new BUILD_ACTION_MANIFEST();
            // These flags make each attribute single-use: a second S, T or UUID throws
            // TagAlreadyDefined instead of quietly replacing the first value.
            bool bFound_S = false;
            bool bFound_T = false;
            bool bFound_UUID = false;

            // The loop handles one attribute, or one skipped item, per pass, in any order. It ends
            // only at the break, when the cursor reaches the end of the start tag. Whitespace is
            // skipped at the start of every pass.
            while (true)
            {
                s.ScanWs();

                // Five characters is the widest probe in this loop: the UUID test reads four name
                // characters plus the one after them. Guaranteeing that length up front keeps
                // every pointer read below within the buffer.
                s.EnsureLength(5);

                // m_sCurTag is set to the attribute currently being tested before each comparison.
                // The scanner therefore holds that name while the probe and any ScanString call
                // run.
                s.m_sCurTag = "S";

                // A single 32-bit read compares two UTF-16 characters at once: the one-letter
                // attribute name and the character after it. On a match the cursor moves past
                // both, which is why it advances by 2.
                if (*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) == 0x003D0053u)
                {
                    s.m_iPos += 2;

                    if (bFound_S)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagAlreadyDefined, "S", s.m_sXmlSrc);
                    }

                    // ScanString reads the attribute value from the cursor. Whatever it returns is
                    // stored as it is, with no further checks here.
                    tObj.m_S = s.ScanString();

                    bFound_S = true;
                }
                else
                {
                    s.m_sCurTag = "T";

                    // T is matched the same way as S: one 32-bit read covering the name character
                    // and the one after it, then an advance of 2.
                    if (*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) == 0x003D0054u)
                    {
                        s.m_iPos += 2;

                        if (bFound_T)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagAlreadyDefined, "T", s.m_sXmlSrc);
                        }

                        tObj.m_T = s.ScanString();

                        bFound_T = true;
                    }
                    else
                    {
                        s.m_sCurTag = "UUID";

                        // The first-character test rejects most input cheaply before the 64-bit
                        // read covers the four name characters. A separate read checks the fifth
                        // character, which is why the match advances by 5.
                        if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x0055 && *((ulong*)((ushort*)s.m_pXmlPtr + s.m_iPos)) == 0x0044004900550055ul && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 4)) == 0x003D))
                        {
                            s.m_iPos += 5;

                            if (bFound_UUID)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagAlreadyDefined, "UUID", s.m_sXmlSrc);
                            }

                            tObj.m_UUID = s.ScanString();

                            bFound_UUID = true;
                        }
                        else
                        {
                            // This is the only exit from the attribute loop. It accepts either the
                            // one-character end of a start tag or the two-character self-closing
                            // form, and leaves the cursor on that terminator for the code below.
                            if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E || (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x002F && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 1)) == 0x003E))
                            {
                                break;
                            }

                            // Any text that is not S, T, UUID or the end of the tag is passed to
                            // ScanEatNodeIfSafe. Unknown attributes therefore do not stop the
                            // parse, unless that call itself fails.
                            s.ScanEatNodeIfSafe();
                        }
                    }
                }
            }

            // m_sCurTag is cleared once the attributes are done, so it no longer names the last
            // attribute while the child elements are being read.
            s.m_sCurTag = null;

            bScanEndTag = true;

            // With the one-character terminator, the start tag is an open tag: the cursor steps
            // past it and bScanEndTag stays true, because child content and a closing tag follow.
            // Any other form is left to ScanGTEndTagOrTagBracketStar, which moves the cursor and
            // reports whether a body follows.
            if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
            {
                s.m_iPos += 1;
            }
            else
            {
                bScanEndTag = s.ScanGTEndTagOrTagBracketStar();
            }

            // Children are read only when the element has a body. Each is looked for exactly once,
            // in the same order ToXml writes them. A child that is not at the cursor when its turn
            // comes is not read by this method.
            if (bScanEndTag)
            {
                s.ScanWs();

                // The expected child's name is pushed onto the scanner's node stack before each
                // probe and popped afterwards. The push and the pop must stay paired whether or
                // not the element is present, or every later entry ends up at the wrong depth.
                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "SHORT-NAME";

                // Twelve characters is the opening bracket, the ten letters of SHORT-NAME and the
                // one character after them. The furthest fixed read here, a 32-bit read at offset
                // 9, covers offsets 9 and 10, and ScanSafeNEqual(11) looks at offset 11.
                s.EnsureLength(12);

                // The wide compares cover only the ten name characters, and those also begin
                // SHORT-NAME-FRAGMENTS and SHORT-NAME-PATTERN. That leaves ScanSafeNEqual(11) as
                // the only test on the following character. The one-character test at offset 2
                // rejects most other tags before the wider reads run.
                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0048 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0052004F00480053ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x0041004E002D0054ul && *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x0045004Du && s.ScanSafeNEqual(11)))
                {
                    // The advance of 11 skips the opening bracket and the ten name characters, so
                    // the child parser starts where this method started: just after the name, in
                    // the attribute area.
                    s.m_iPos += 11;

                    // IDENTIFIER parses its own attributes and content. Its bOwnsScanEndTag result
                    // tells this method whether a separate SHORT-NAME closing tag now has to be
                    // consumed here.
                    tObj.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        // Thirteen characters is the two-character closing prefix, the ten name
                        // letters and one more character. The last of these is checked right after
                        // the compare below to finish the closing tag.
                        s.EnsureLength(13);

                        // One 32-bit read checks the two-character closing prefix, and the wider
                        // reads that follow repeat the name comparisons from the opening match,
                        // shifted by one position. Any mismatch goes to ScanClosingTagError, which
                        // is given the expected name.
                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0052004F00480053ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x0041004E002D0054ul || *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x0045004Du))
                        {
                            s.ScanClosingTagError("SHORT-NAME");
                        }

                        // Twelve is the closing prefix plus the ten name letters, which leaves the
                        // cursor on whatever ends the closing tag.
                        s.m_iPos += 12;

                        // In the common case the closing tag ends with the single terminator right
                        // away. Anything else, such as whitespace before it, is handled by
                        // ScanEndOfTag.
                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error. If it is not at the
                    // cursor, the parse stops with TagExpected. Every later child is optional and
                    // is simply skipped when it does not match.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagExpected, "SHORT-NAME", s.m_sXmlSrc);
                }

                // The SHORT-NAME entry is popped off the node stack, restoring its depth before
                // the next child is pushed.
                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "SHORT-NAME-FRAGMENTS";

                // Twenty-two characters is the opening bracket, the twenty letters of
                // SHORT-NAME-FRAGMENTS and one following character. The last ulong read, at offset
                // 17, covers offsets 17 to 20, and ScanSafeNEqual(21) checks offset 21.
                s.EnsureLength(22);

                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0048 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0052004F00480053ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x0041004E002D0054ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x0046002D0045004Dul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 13))) == 0x004D004700410052ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 17))) == 0x00530054004E0045ul && s.ScanSafeNEqual(21)))
                {
                    s.m_iPos += 21;

                    // FRAGMENTS has no else branch, so if it is absent the field stays null and
                    // parsing moves straight on to LONG-NAME.
                    tObj.m_SHORT_NAME_FRAGMENTS = BUILD_ACTION_MANIFESTSHORT_NAME_FRAGMENTS.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(23);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0052004F00480053ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x0041004E002D0054ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x0046002D0045004Dul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 14))) != 0x004D004700410052ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 18))) != 0x00530054004E0045ul))
                        {
                            s.ScanClosingTagError("SHORT-NAME-FRAGMENTS");
                        }

                        s.m_iPos += 22;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "LONG-NAME";

                s.EnsureLength(11);

                // LONG-NAME is nine characters. EnsureLength(11) covers the opening bracket, the
                // name and the following character checked by ScanSafeNEqual(10). The
                // single-character read at offset 9 finishes the name after the two ulong reads.
                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x004F && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0047004E004F004Cul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x004D0041004E002Dul && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 9)) == 0x0045 && s.ScanSafeNEqual(10)))
                {
                    s.m_iPos += 10;

                    tObj.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(12);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0047004E004F004Cul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x004D0041004E002Dul || *((ushort*)s.m_pXmlPtr + (s.m_iPos + 10)) != 0x0045))
                        {
                            s.ScanClosingTagError("LONG-NAME");
                        }

                        s.m_iPos += 11;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "DESC";

                s.EnsureLength(6);

                // DESC is the shortest name in the sequence. A single ulong read covers all four
                // letters, and EnsureLength(6) leaves room for the bracket, the name and the
                // character after it.
                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0045 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0043005300450044ul && s.ScanSafeNEqual(5)))
                {
                    s.m_iPos += 5;

                    tObj.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(7);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0043005300450044ul))
                        {
                            s.ScanClosingTagError("DESC");
                        }

                        s.m_iPos += 6;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "CATEGORY";

                s.EnsureLength(10);

                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0041 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0045005400410043ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x00590052004F0047ul && s.ScanSafeNEqual(9)))
                {
                    s.m_iPos += 9;

                    // CATEGORY_STRING takes over the scanner in the same way as the other child
                    // parsers, and its returned flag decides whether CATEGORY's closing tag is
                    // consumed in the block below.
                    tObj.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(11);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0045005400410043ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x00590052004F0047ul))
                        {
                            s.ScanClosingTagError("CATEGORY");
                        }

                        s.m_iPos += 10;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "ADMIN-DATA";

                s.EnsureLength(12);

                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0044 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0049004D00440041ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x00410044002D004Eul && *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x00410054u && s.ScanSafeNEqual(11)))
                {
                    s.m_iPos += 11;

                    tObj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(13);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0049004D00440041ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x00410044002D004Eul || *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x00410054u))
                        {
                            s.ScanClosingTagError("ADMIN-DATA");
                        }

                        s.m_iPos += 12;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "INTRODUCTION";

                s.EnsureLength(14);

                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x004E && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x00520054004E0049ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x004300550044004Ful && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x004E004F00490054ul && s.ScanSafeNEqual(13)))
                {
                    s.m_iPos += 13;

                    tObj.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(15);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x00520054004E0049ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x004300550044004Ful || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x004E004F00490054ul))
                        {
                            s.ScanClosingTagError("INTRODUCTION");
                        }

                        s.m_iPos += 14;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "ANNOTATIONS";

                s.EnsureLength(13);

                // ANNOTATIONS needs a ulong, a uint and a single-character read to cover its
                // eleven letters. The same three widths, shifted by one position, are repeated in
                // the closing-tag check.
                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x004E && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x004F004E004E0041ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x0049005400410054ul && *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x004E004Fu && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 11)) == 0x0053 && s.ScanSafeNEqual(12)))
                {
                    s.m_iPos += 12;

                    tObj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(14);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x004F004E004E0041ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x0049005400410054ul || *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x004E004Fu || *((ushort*)s.m_pXmlPtr + (s.m_iPos + 12)) != 0x0053))
                        {
                            s.ScanClosingTagError("ANNOTATIONS");
                        }

                        s.m_iPos += 13;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "VARIATION-POINT";

                s.EnsureLength(17);

                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0041 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0049005200410056ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x004F004900540041ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x004F0050002D004Eul && *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 13))) == 0x004E0049u && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 15)) == 0x0054 && s.ScanSafeNEqual(16)))
                {
                    s.m_iPos += 16;

                    // VARIATION-POINT is parsed by the standalone VARIATION_POINT type, which is
                    // also the field's declared type. BLUEPRINT-POLICYS and the lists after it use
                    // types nested under BUILD_ACTION_MANIFEST instead.
                    tObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(18);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0049005200410056ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x004F004900540041ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x004F0050002D004Eul || *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 14))) != 0x004E0049u || *((ushort*)s.m_pXmlPtr + (s.m_iPos + 16)) != 0x0054))
                        {
                            s.ScanClosingTagError("VARIATION-POINT");
                        }

                        s.m_iPos += 17;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "BLUEPRINT-POLICYS";

                s.EnsureLength(19);

                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x004C && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x00450055004C0042ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x004E004900520050ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x004F0050002D0054ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 13))) == 0x005900430049004Cul && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 17)) == 0x0053 && s.ScanSafeNEqual(18)))
                {
                    s.m_iPos += 18;

                    tObj.m_BLUEPRINT_POLICYS = BUILD_ACTION_MANIFESTBLUEPRINT_POLICYS.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(20);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x00450055004C0042ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x004E004900520050ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x004F0050002D0054ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 14))) != 0x005900430049004Cul || *((ushort*)s.m_pXmlPtr + (s.m_iPos + 18)) != 0x0053))
                        {
                            s.ScanClosingTagError("BLUEPRINT-POLICYS");
                        }

                        s.m_iPos += 19;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "SHORT-NAME-PATTERN";

                s.EnsureLength(20);

                // SHORT-NAME-PATTERN shares its first eleven characters with the SHORT-NAME tags.
                // By this point those tags have already had their turn, and the reads out to
                // offset 18 together with ScanSafeNEqual(19) pin down the full name.
                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0048 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0052004F00480053ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x0041004E002D0054ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x0050002D0045004Dul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 13))) == 0x0045005400540041ul && *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 17))) == 0x004E0052u && s.ScanSafeNEqual(19)))
                {
                    s.m_iPos += 19;

                    tObj.m_SHORT_NAME_PATTERN = ValreRex.ASLL.STRING.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(21);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0052004F00480053ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x0041004E002D0054ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x0050002D0045004Dul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 14))) != 0x0045005400540041ul || *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 18))) != 0x004E0052u))
                        {
                            s.ScanClosingTagError("SHORT-NAME-PATTERN");
                        }

                        s.m_iPos += 20;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "START-ACTION-REFS";

                s.EnsureLength(19);

                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0054 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0052004100540053ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x00430041002D0054ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x004E004F00490054ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 13))) == 0x004600450052002Dul && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 17)) == 0x0053 && s.ScanSafeNEqual(18)))
                {
                    s.m_iPos += 18;

                    // The advance, the child call and the closing check for START-ACTION-REFS
                    // follow the same pattern as the other children. Its length constants, 18, 19
                    // and 20, all come from its seventeen-character name.
                    tObj.m_START_ACTION_REFS = BUILD_ACTION_MANIFESTSTART_ACTION_REFS.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(20);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0052004100540053ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x00430041002D0054ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x004E004F00490054ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 14))) != 0x004600450052002Dul || *((ushort*)s.m_pXmlPtr + (s.m_iPos + 18)) != 0x0053))
                        {
                            s.ScanClosingTagError("START-ACTION-REFS");
                        }

                        s.m_iPos += 19;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "TEAR-DOWN-ACTION-REFS";

                s.EnsureLength(23);

                // TEAR-DOWN-ACTION-REFS is the longest of the REFS names. EnsureLength(23) covers
                // the bracket, its twenty-one letters and the ScanSafeNEqual(22) position.
                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0045 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0052004100450054ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x0057004F0044002Dul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x00430041002D004Eul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 13))) == 0x004E004F00490054ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 17))) == 0x004600450052002Dul && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 21)) == 0x0053 && s.ScanSafeNEqual(22)))
                {
                    s.m_iPos += 22;

                    tObj.m_TEAR_DOWN_ACTION_REFS = BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFS.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(24);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0052004100450054ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x0057004F0044002Dul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x00430041002D004Eul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 14))) != 0x004E004F00490054ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 18))) != 0x004600450052002Dul || *((ushort*)s.m_pXmlPtr + (s.m_iPos + 22)) != 0x0053))
                        {
                            s.ScanClosingTagError("TEAR-DOWN-ACTION-REFS");
                        }

                        s.m_iPos += 23;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "BUILD-ACTIONS";

                s.EnsureLength(15);

                // BUILD-ACTIONS and BUILD-ACTION-ENVIRONMENTS share their first twelve characters.
                // The single-character test at offset 13 is where the two names first differ, so
                // it is what keeps this branch from matching the environments tag.
                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0055 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x004C004900550042ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x00430041002D0044ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x004E004F00490054ul && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 13)) == 0x0053 && s.ScanSafeNEqual(14)))
                {
                    s.m_iPos += 14;

                    tObj.m_BUILD_ACTIONS = BUILD_ACTION_MANIFESTBUILD_ACTIONS.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(16);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x004C004900550042ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x00430041002D0044ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x004E004F00490054ul || *((ushort*)s.m_pXmlPtr + (s.m_iPos + 14)) != 0x0053))
                        {
                            s.ScanClosingTagError("BUILD-ACTIONS");
                        }

                        s.m_iPos += 15;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "BUILD-ACTION-ENVIRONMENTS";

                s.EnsureLength(27);

                // EnsureLength(27) is the largest guarantee in this method: the bracket, the
                // twenty-five letters of BUILD-ACTION-ENVIRONMENTS and one following character
                // checked by ScanSafeNEqual(26).
                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0055 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x004C004900550042ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x00430041002D0044ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x004E004F00490054ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 13))) == 0x0056004E0045002Dul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 17))) == 0x004E004F00520049ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 21))) == 0x0054004E0045004Dul && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 25)) == 0x0053 && s.ScanSafeNEqual(26)))
                {
                    s.m_iPos += 26;

                    tObj.m_BUILD_ACTION_ENVIRONMENTS = BUILD_ACTION_MANIFESTBUILD_ACTION_ENVIRONMENTS.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(28);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x004C004900550042ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x00430041002D0044ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x004E004F00490054ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 14))) != 0x0056004E0045002Dul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 18))) != 0x004E004F00520049ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 22))) != 0x0054004E0045004Dul || *((ushort*)s.m_pXmlPtr + (s.m_iPos + 26)) != 0x0053))
                        {
                            s.ScanClosingTagError("BUILD-ACTION-ENVIRONMENTS");
                        }

                        s.m_iPos += 27;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                s.m_iCurNode -= 1;

                s.ScanWs();

                s.m_iCurNode += 1;
                s.m_aNodes[s.m_iCurNode] = "DYNAMIC-ACTION-REFS";

                s.EnsureLength(21);

                // DYNAMIC-ACTION-REFS is the last child looked for. After its pop, anything still
                // before the manifest's closing tag has not been consumed by this method.
                if ((*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003C && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 2)) == 0x0059 && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 1))) == 0x0041004E00590044ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 5))) == 0x002D00430049004Dul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 9))) == 0x0049005400430041ul && *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 13))) == 0x0052002D004E004Ful && *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 17))) == 0x00460045u && *((ushort*)s.m_pXmlPtr + (s.m_iPos + 19)) == 0x0053 && s.ScanSafeNEqual(20)))
                {
                    s.m_iPos += 20;

                    tObj.m_DYNAMIC_ACTION_REFS = BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS.__GeneratedFromXml(s, out bool bOwnsScanEndTag);

                    if (bOwnsScanEndTag)
                    {
                        s.EnsureLength(22);

                        if ((*((uint*)((ushort*)s.m_pXmlPtr + s.m_iPos)) != 0x002F003Cu || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 2))) != 0x0041004E00590044ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 6))) != 0x002D00430049004Dul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 10))) != 0x0049005400430041ul || *((ulong*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 14))) != 0x0052002D004E004Ful || *((uint*)((ushort*)s.m_pXmlPtr + (s.m_iPos + 18))) != 0x00460045u || *((ushort*)s.m_pXmlPtr + (s.m_iPos + 20)) != 0x0053))
                        {
                            s.ScanClosingTagError("DYNAMIC-ACTION-REFS");
                        }

                        s.m_iPos += 21;

                        if (*((ushort*)s.m_pXmlPtr + s.m_iPos) == 0x003E)
                        {
                            s.m_iPos += 1;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }

                // This final pop brings m_iCurNode back to the value it had on entry, so the
                // scanner's node stack is balanced when control returns to the caller.
                s.m_iCurNode -= 1;

                // Skipping trailing whitespace leaves the cursor on the manifest's own closing
                // tag, which the caller consumes because bScanEndTag was true.
                s.ScanWs();
            }
            else
            {
                // Without a body there are no children to read. Only trailing whitespace is
                // skipped, and every child field stays null.
                s.ScanWs();
            }

            // The returned object holds whatever attributes and children were matched. Consuming
            // the manifest's closing tag is left to the caller, as signalled through bScanEndTag.
            return tObj;
        }
    }
}
