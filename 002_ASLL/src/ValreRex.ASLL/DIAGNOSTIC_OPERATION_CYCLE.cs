/*
 * Holds one DIAGNOSTIC-OPERATION-CYCLE element and converts it to and from XML text. Besides the
 * identity members declared in its base classes (short name, long name, description, category,
 * admin data, introduction, annotations and the S, T and UUID attributes), it keeps a variation
 * point, three boolean settings and a cycle type. ToXml writes a start tag with an optional
 * xsi:type and the attributes, then each non-null child in a fixed order, then the end tag.
 * FromXml walks the same order with a forward-only scanner: it accepts attributes in any order but
 * child elements only in this order. Child types read and write themselves, and each reader
 * reports through an out flag whether its closing tag still has to be consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Represents the complex element type 'DIAGNOSTIC-OPERATION-CYCLE'.
    /// </summary>
    public class DIAGNOSTIC_OPERATION_CYCLE : ARIdentifiable
    {
        #region Element Members

        /// <summary>
        /// Null means the element is absent. WriteElement then omits it, and FromXml leaves it null
        /// when the tag is not found at its slot.
        /// </summary>
        protected DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Gets or sets the element 'SHORT-NAME-FRAGMENTS'.
        /// Represents the meta class 'SHORT-NAME-FRAGMENTS'.
        /// </summary>
        public DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Optional child. It is read and written after ANNOTATIONS and before AUTOMATIC-END.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Gets or sets the element 'VARIATION-POINT'.
        /// Represents the meta class 'VARIATION-POINT'.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// The three BOOLEAN members share one child type and differ only by the tag name passed to
        /// BOOLEAN.ToXml and matched in FromXml.
        /// </summary>
        protected BOOLEAN m_AUTOMATIC_END;

        /// <summary>
        /// Gets or sets the element 'AUTOMATIC-END'.
        /// </summary>
        public BOOLEAN AUTOMATIC_END
        {
            get { return m_AUTOMATIC_END; }
            set { m_AUTOMATIC_END = value; }
        }

        protected BOOLEAN m_CYCLE_AUTOSTART;

        /// <summary>
        /// Gets or sets the element 'CYCLE-AUTOSTART'.
        /// </summary>
        public BOOLEAN CYCLE_AUTOSTART
        {
            get { return m_CYCLE_AUTOSTART; }
            set { m_CYCLE_AUTOSTART = value; }
        }

        protected BOOLEAN m_CYCLE_STATUS_STORAGE;

        /// <summary>
        /// Gets or sets the element 'CYCLE-STATUS-STORAGE'.
        /// </summary>
        public BOOLEAN CYCLE_STATUS_STORAGE
        {
            get { return m_CYCLE_STATUS_STORAGE; }
            set { m_CYCLE_STATUS_STORAGE = value; }
        }

        /// <summary>
        /// Last child in the sequence. Both writer and reader handle it after CYCLE-STATUS-STORAGE.
        /// </summary>
        protected DIAGNOSTIC_OPERATION_CYCLE_TYPE_ENUM m_TYPE;

        /// <summary>
        /// Gets or sets the element 'TYPE'.
        /// </summary>
        public DIAGNOSTIC_OPERATION_CYCLE_TYPE_ENUM TYPE
        {
            get { return m_TYPE; }
            set { m_TYPE = value; }
        }

        #endregion

        #region ToXml Method

        /// <summary>
        /// Serializes an instance of the type 'DIAGNOSTIC_OPERATION_CYCLE' to an XML fragment.
        /// </summary>
        /// <param name="sbXml">A reference to the parent XML code builder.</param>
        /// <param name="sTag">The tag to use for this element.</param>
        /// <param name="sType">The original XML type which needs to be 'DIAGNOSTIC-OPERATION-CYCLE' in this case to omit the xsi:type attribute.</param>
        /// <remarks>
        /// The 'SHORT-NAME' element is mandatory.<br/>
        /// The attributes 'S', 'T' and 'UUID' are optional.<br/>
        /// The order of the elements and attributes is important. Do not change the order unless you want the element serialized in another order than the original!<br/>
        /// Optional elements may not be included.<br/>
        /// </remarks>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The counter is incremented once per public call. WriteElement and the scanner-based
            // FromXml overload do not touch it, so calls that go straight through them are not
            // counted here.
            DIAG.RefStack.Counter.Increment();
            WriteElement(sbXml, sTag, sType);
            // This line break follows the end tag written by WriteElement, which ends the element
            // without one.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Produces the whole element from start tag to end tag. ToXml adds only the counter
        /// increment and the trailing line break.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The reservation covers the start tag, the attributes and the end tag, not the child
            // elements. Each attribute character is counted eight times to leave room for escaped
            // text. Example: tag DIAGNOSTIC-OPERATION-CYCLE (26 chars), no S or T, and a
            // 36-character UUID give 5+26+5+5+8+288+26+12 = 375 characters.
            int iLen = 5 + sTag.Length /* <TAG */
            + 5 + (m_S != null ? m_S.Length * 8 : 0) /* S="..." */
            + 5 + (m_T != null ? m_T.Length * 8 : 0) /* T="..." */
            + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) /* UUID="..." */
            + 26 + 12; /* > </...> \r\n \0 */

            sbXml.EnsureSize((uint)iLen);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // For any expected type other than DIAGNOSTIC-OPERATION-CYCLE, xsi:type records the
            // concrete type. Passing the exact name leaves the attribute out.
            if (sType != "DIAGNOSTIC-OPERATION-CYCLE")
            { sbXml.Append(" xsi:type=\"DIAGNOSTIC-OPERATION-CYCLE\""); }

            #region Attributes
            // Attributes are written in the fixed order S, T, UUID, each only when it is non-null.
            // An empty string is still written, as S="". The value goes through AppendXmlAttribute
            // between literal quotes.
            if (m_S != null)
            { sbXml.Append(" S=\""); sbXml.AppendXmlAttribute(m_S); sbXml.Append('"'); }
            if (m_T != null)
            { sbXml.Append(" T=\""); sbXml.AppendXmlAttribute(m_T); sbXml.Append('"'); }
            if (m_UUID != null)
            { sbXml.Append(" UUID=\""); sbXml.AppendXmlAttribute(m_UUID); sbXml.Append('"'); }
            #endregion

            #region Application
            // The start tag is always closed with '>' and a line break, even when no child is
            // present. The element is therefore never written in the self-closing form.
            sbXml.Append('>', '\r', '\n');

            // Children are written in the order in which FromXml probes its slots. Reordering
            // these lines would produce output that FromXml does not read back fully. A null
            // SHORT-NAME is skipped here, while FromXml throws MissingElement when the element has
            // content but no SHORT-NAME.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS take only a tag name. The other children also
            // receive their XML type name.
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (m_AUTOMATIC_END != null) { m_AUTOMATIC_END.ToXml(sbXml, "AUTOMATIC-END", "BOOLEAN"); }
            if (m_CYCLE_AUTOSTART != null) { m_CYCLE_AUTOSTART.ToXml(sbXml, "CYCLE-AUTOSTART", "BOOLEAN"); }
            if (m_CYCLE_STATUS_STORAGE != null) { m_CYCLE_STATUS_STORAGE.ToXml(sbXml, "CYCLE-STATUS-STORAGE", "BOOLEAN"); }
            if (m_TYPE != null) { m_TYPE.ToXml(sbXml, "TYPE", "DIAGNOSTIC-OPERATION-CYCLE-TYPE-ENUM"); }

            // The end tag reuses sTag, so whatever tag name the caller chose for the start tag
            // also closes the element.
            sbXml.AppendEndTag(sTag);
            #endregion  // Application
        }
        #endregion  // ToXml Method

        #region FromXml Method

        /// <summary>
        /// Reads the <see cref="DIAGNOSTIC_OPERATION_CYCLE"/> instance from an XML string.
        /// </summary>
        /// <param name="sXml">The XML string to read the instance from.</param>
        /// <returns>An instance of type <see cref="DIAGNOSTIC_OPERATION_CYCLE"/>.</returns>
        /// <exception cref="XmlScanException">There are problems with the XML scan.</exception>
        /// <remarks>
        /// The 'SHORT-NAME' element is mandatory.<br/>
        /// The attributes 'S', 'T' and 'UUID' are optional.<br/>
        /// The order of the elements and attributes is important. Do not change the order unless you want the element serialized in another order than the original!<br/>
        /// Optional elements may also be missing.<br/>
        /// </remarks>
        public static DIAGNOSTIC_OPERATION_CYCLE FromXml(string sXml)
        {
            // Entry point for a complete XML string. The using block disposes the scanner when
            // parsing ends, even when an exception escapes. The returned bScanEndTag is discarded,
            // so this overload does not consume a closing tag for the root element itself.
            DIAG.RefStack.Counter.Increment();

            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-OPERATION-CYCLE", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares sText character by character with s.Buffer, read as 16-bit characters, starting
        /// at s.Index. It does not move s.Index and has no bounds check of its own. Each call in
        /// this file follows an EnsureSize that covers at least the compared length. It returns
        /// false at the first mismatch, and an empty sText yields true.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, string sText)
        {
            char* p = (char*)s.Buffer + s.Index;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                { return false; }
            }
            return true;
        }

        /// <summary>
        /// Expects s.Index just past the element name, as this method arranges for its own
        /// children. On return, bScanEndTag is true when the start tag was followed by content. The
        /// caller must then match and consume the closing tag, exactly as the slot blocks below do
        /// after each child call.
        /// </summary>
        internal static unsafe DIAGNOSTIC_OPERATION_CYCLE FromXml(XmlScanner s, out bool bScanEndTag)
        {
            var o = new DIAGNOSTIC_OPERATION_CYCLE();

            #region Attributes
            // These flags detect a repeated attribute. The second occurrence throws
            // DuplicateAttribute with the current line, after the name has already been skipped.
            bool now_Attr_S = false;
            bool now_Attr_T = false;
            bool now_Attr_UUID = false;
            for (; ; )
            {
                // Each pass skips whitespace and then tries the known names literally, including
                // the '='. Text such as S = "x" matches none of them and goes to
                // SkipUnknownAttribute.
                s.SkipWhitespace();

                // Five characters cover the longest probe, UUID=, so every IsAt in this pass stays
                // within the ensured range.
                s.EnsureSize(5);
                // CurrentTag names the attribute being tried. It is reset to null once the loop
                // ends.
                s.CurrentTag = "S";
                if (IsAt(s, "S="))
                {
                    s.Index += 2;
                    if (now_Attr_S)
                    { throw new XmlScanException(Error.DuplicateAttribute, "S", s.Line); }

                    o.m_S = s.ReadAttributeValue();
                    now_Attr_S = true;
                }
                else
                {
                    s.CurrentTag = "T";
                    if (IsAt(s, "T="))
                    {
                        s.Index += 2;
                        if (now_Attr_T)
                        { throw new XmlScanException(Error.DuplicateAttribute, "T", s.Line); }

                        o.m_T = s.ReadAttributeValue();
                        now_Attr_T = true;
                    }
                    else
                    {
                        s.CurrentTag = "UUID";
                        if (IsAt(s, "UUID="))
                        {
                            s.Index += 5;
                            if (now_Attr_UUID)
                            { throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Line); }

                            o.m_UUID = s.ReadAttributeValue();
                            now_Attr_UUID = true;
                        }
                        else
                        {
                            // The loop exits only at '>' or '/>'. Anything else is treated as an
                            // unknown attribute and skipped, so foreign attributes do not stop
                            // parsing.
                            if (IsAt(s, ">") || IsAt(s, "/>"))
                            { break; }

                            s.SkipUnknownAttribute();
                        }
                    }
                }
            }
            #endregion  // Attributes

            s.CurrentTag = null;

            // An immediate '>' means content follows, and its closing tag must be scanned. The
            // only other way out of the loop is '/>', which ScanStartTagEnd handles; its result
            // decides whether children and a closing tag follow.
            bScanEndTag = true;
            if (IsAt(s, ">"))
            { s.Index++; }
            else
            { bScanEndTag = s.ScanStartTagEnd(); }

            // When there is no content, no slot is probed. Even the mandatory SHORT-NAME is then
            // not demanded, and the object carries only its attributes.
            if (bScanEndTag)
            {
                #region Elements
                s.SkipWhitespace();
                // Pos and TagStack act as a stack of expected tag names. Each slot pushes its name
                // before probing and pops it afterwards, whether or not the element was present,
                // so the depth is the same between slots.
                s.Pos++;
                s.TagStack[s.Pos] = "SHORT-NAME";
                // Twelve characters cover '<SHORT-NAME' (11) plus the character that
                // IsTagNameEnd(11) inspects right after the name. That check keeps a longer tag
                // with the same prefix, such as <SHORT-NAME-FRAGMENTS, out of this slot. Every
                // later slot reserves its name length plus one for the same reason.
                s.EnsureSize(12);
                // This is the only mandatory slot. If anything other than <SHORT-NAME comes first,
                // MissingElement is thrown with the current line, so content that starts with,
                // say, <LONG-NAME is rejected.
                if (IsAt(s, "<SHORT-NAME") && s.IsTagNameEnd(11))
                {
                    // Only the name is skipped, so the child's FromXml starts at its attributes.
                    // This is the same position this method expects on entry.
                    s.Index += 11;

                    bool bScanEndTagIdentifier;
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTagIdentifier);
                    // A false flag means the child had no content to close, so no end tag is
                    // looked for.
                    if (bScanEndTagIdentifier)
                    {
                        // Thirteen characters cover '</SHORT-NAME' (12) and the '>' probed
                        // directly after it.
                        s.EnsureSize(13);

                        if (!IsAt(s, "</SHORT-NAME"))
                        { s.OnEndTagMismatch("SHORT-NAME"); }

                        // The 12 characters of '</SHORT-NAME' are skipped. A '>' right after them
                        // is consumed directly; otherwise ScanEndTagClose finishes the end tag.
                        s.Index += 12;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                else
                { throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Line); }
                // The pop runs only on the normal path. The MissingElement throw above leaves
                // SHORT-NAME on the stack.
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "SHORT-NAME-FRAGMENTS";
                s.EnsureSize(22);
                // Optional slots have no else branch. A missing element leaves the field null and
                // the scanner where it was, so the next slot probes the same position.
                if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsTagNameEnd(21))
                {
                    s.Index += 21;

                    bool bScanEndTagDIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS;
                    o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTagDIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS);
                    if (bScanEndTagDIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS)
                    {
                        s.EnsureSize(23);

                        if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
                        { s.OnEndTagMismatch("SHORT-NAME-FRAGMENTS"); }

                        s.Index += 22;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "LONG-NAME";
                s.EnsureSize(11);
                // '<LONG-NAME' is 10 characters. The reservation of 11 adds the character checked
                // by IsTagNameEnd(10).
                if (IsAt(s, "<LONG-NAME") && s.IsTagNameEnd(10))
                {
                    s.Index += 10;

                    bool bScanEndTagMULTILANGUAGE_LONG_NAME;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTagMULTILANGUAGE_LONG_NAME);
                    if (bScanEndTagMULTILANGUAGE_LONG_NAME)
                    {
                        s.EnsureSize(12);

                        if (!IsAt(s, "</LONG-NAME"))
                        { s.OnEndTagMismatch("LONG-NAME"); }

                        s.Index += 11;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "DESC";
                s.EnsureSize(6);
                // '<DESC' is 5 characters, and 6 are reserved, so a tag such as <DESCRIPTION fails
                // IsTagNameEnd(5) and does not fill this slot.
                if (IsAt(s, "<DESC") && s.IsTagNameEnd(5))
                {
                    s.Index += 5;

                    bool bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
                    if (bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
                    {
                        s.EnsureSize(7);

                        if (!IsAt(s, "</DESC"))
                        { s.OnEndTagMismatch("DESC"); }

                        s.Index += 6;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "CATEGORY";
                s.EnsureSize(10);
                if (IsAt(s, "<CATEGORY") && s.IsTagNameEnd(9))
                {
                    s.Index += 9;

                    bool bScanEndTagCATEGORY_STRING;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTagCATEGORY_STRING);
                    if (bScanEndTagCATEGORY_STRING)
                    {
                        s.EnsureSize(11);

                        if (!IsAt(s, "</CATEGORY"))
                        { s.OnEndTagMismatch("CATEGORY"); }

                        s.Index += 10;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "ADMIN-DATA";
                s.EnsureSize(12);
                // Same pattern as SHORT-NAME, but optional. Its closing check reserves 13 for
                // '</ADMIN-DATA' (12) plus '>'.
                if (IsAt(s, "<ADMIN-DATA") && s.IsTagNameEnd(11))
                {
                    s.Index += 11;

                    bool bScanEndTagADMIN_DATA;
                    o.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanEndTagADMIN_DATA);
                    if (bScanEndTagADMIN_DATA)
                    {
                        s.EnsureSize(13);

                        if (!IsAt(s, "</ADMIN-DATA"))
                        { s.OnEndTagMismatch("ADMIN-DATA"); }

                        s.Index += 12;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "INTRODUCTION";
                s.EnsureSize(14);
                if (IsAt(s, "<INTRODUCTION") && s.IsTagNameEnd(13))
                {
                    s.Index += 13;

                    bool bScanEndTagDOCUMENTATION_BLOCK;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTagDOCUMENTATION_BLOCK);
                    if (bScanEndTagDOCUMENTATION_BLOCK)
                    {
                        s.EnsureSize(15);

                        if (!IsAt(s, "</INTRODUCTION"))
                        { s.OnEndTagMismatch("INTRODUCTION"); }

                        s.Index += 14;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "ANNOTATIONS";
                s.EnsureSize(13);
                // ANNOTATIONS is the last identity slot. The members declared in this class follow
                // it.
                if (IsAt(s, "<ANNOTATIONS") && s.IsTagNameEnd(12))
                {
                    s.Index += 12;

                    bool bScanEndTagANNOTATIONS;
                    o.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bScanEndTagANNOTATIONS);
                    if (bScanEndTagANNOTATIONS)
                    {
                        s.EnsureSize(14);

                        if (!IsAt(s, "</ANNOTATIONS"))
                        { s.OnEndTagMismatch("ANNOTATIONS"); }

                        s.Index += 13;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "VARIATION-POINT";
                s.EnsureSize(17);
                // '<VARIATION-POINT' is 16 characters. 17 are reserved here, and 18 for the
                // closing tag plus '>'.
                if (IsAt(s, "<VARIATION-POINT") && s.IsTagNameEnd(16))
                {
                    s.Index += 16;

                    bool bScanEndTagVARIATION_POINT;
                    o.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTagVARIATION_POINT);
                    if (bScanEndTagVARIATION_POINT)
                    {
                        s.EnsureSize(18);

                        if (!IsAt(s, "</VARIATION-POINT"))
                        { s.OnEndTagMismatch("VARIATION-POINT"); }

                        s.Index += 17;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                // Three BOOLEAN slots follow each other. Each reads only when its own tag name
                // matches, so AUTOMATIC-END, CYCLE-AUTOSTART and CYCLE-STATUS-STORAGE must appear
                // in that order to be read.
                s.TagStack[s.Pos] = "AUTOMATIC-END";
                s.EnsureSize(15);
                if (IsAt(s, "<AUTOMATIC-END") && s.IsTagNameEnd(14))
                {
                    s.Index += 14;

                    // Each BOOLEAN slot declares its own flag in its own block, so the identical
                    // names do not clash.
                    bool bScanEndTagBOOLEAN;
                    o.m_AUTOMATIC_END = BOOLEAN.FromXml(s, out bScanEndTagBOOLEAN);
                    if (bScanEndTagBOOLEAN)
                    {
                        s.EnsureSize(16);

                        if (!IsAt(s, "</AUTOMATIC-END"))
                        { s.OnEndTagMismatch("AUTOMATIC-END"); }

                        s.Index += 15;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "CYCLE-AUTOSTART";
                s.EnsureSize(17);
                if (IsAt(s, "<CYCLE-AUTOSTART") && s.IsTagNameEnd(16))
                {
                    s.Index += 16;

                    bool bScanEndTagBOOLEAN;
                    o.m_CYCLE_AUTOSTART = BOOLEAN.FromXml(s, out bScanEndTagBOOLEAN);
                    if (bScanEndTagBOOLEAN)
                    {
                        s.EnsureSize(18);

                        if (!IsAt(s, "</CYCLE-AUTOSTART"))
                        { s.OnEndTagMismatch("CYCLE-AUTOSTART"); }

                        s.Index += 17;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "CYCLE-STATUS-STORAGE";
                s.EnsureSize(22);
                if (IsAt(s, "<CYCLE-STATUS-STORAGE") && s.IsTagNameEnd(21))
                {
                    s.Index += 21;

                    bool bScanEndTagBOOLEAN;
                    o.m_CYCLE_STATUS_STORAGE = BOOLEAN.FromXml(s, out bScanEndTagBOOLEAN);
                    if (bScanEndTagBOOLEAN)
                    {
                        s.EnsureSize(23);

                        if (!IsAt(s, "</CYCLE-STATUS-STORAGE"))
                        { s.OnEndTagMismatch("CYCLE-STATUS-STORAGE"); }

                        s.Index += 22;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                s.SkipWhitespace();
                s.Pos++;
                s.TagStack[s.Pos] = "TYPE";
                s.EnsureSize(6);
                // TYPE is the last slot. IsTagNameEnd(5) keeps a longer name that starts with TYPE
                // from matching.
                if (IsAt(s, "<TYPE") && s.IsTagNameEnd(5))
                {
                    s.Index += 5;

                    bool bScanEndTagDIAGNOSTIC_OPERATION_CYCLE_TYPE_ENUM;
                    o.m_TYPE = DIAGNOSTIC_OPERATION_CYCLE_TYPE_ENUM.FromXml(s, out bScanEndTagDIAGNOSTIC_OPERATION_CYCLE_TYPE_ENUM);
                    if (bScanEndTagDIAGNOSTIC_OPERATION_CYCLE_TYPE_ENUM)
                    {
                        s.EnsureSize(7);

                        if (!IsAt(s, "</TYPE"))
                        { s.OnEndTagMismatch("TYPE"); }

                        s.Index += 6;
                        if (IsAt(s, ">"))
                        { s.Index++; }
                        else
                        { s.ScanEndTagClose(); }
                    }
                }
                s.Pos--;

                // Trailing whitespace is skipped, so the caller finds its end tag at s.Index. An
                // element that no slot consumed, such as one out of order, stays there and meets
                // the caller's end-tag check.
                s.SkipWhitespace();
                #endregion  // Elements
            }
            else
            { s.SkipWhitespace(); }

            // Every child that was not found stays null. The caller uses bScanEndTag to decide
            // whether to look for the closing tag.
            return o;
        }
        #endregion  // FromXml Method
    }
    // class DIAGNOSTIC_OPERATION_CYCLE
}
// namespace ValreRex.ASLL
