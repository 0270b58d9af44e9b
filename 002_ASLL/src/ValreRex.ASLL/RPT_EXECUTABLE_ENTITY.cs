/*
 * Converts an RPT-EXECUTABLE-ENTITY element to and from XML text. ToXml writes the start tag with
 * optional S, T and UUID attributes and then each non-null child in a fixed order, and FromXml
 * parses that same shape into a new object. Parsing goes through FromXmlWOEP. It accepts
 * attributes in any order, then, unless the element is self-closing, reads children strictly in
 * the order the writer emits them. Each child is handed to its own type's FromXmlWOEP, and this
 * method then checks that child's closing tag. SHORT-NAME is the only child that must be present
 * when the element has content; any other missing child leaves its field null. The scanner's
 * position (uIter), its stack of element names (asPushed with uPushCnt) and its current attribute
 * name (sElement) are shared state that each step updates before the next step reads them.
 */
using ScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY;
#pragma warning disable


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RPT_EXECUTABLE_ENTITY : ARIdentifiable
    {
        // child elements
        protected RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Child objects are set by FromXmlWOEP when their start tag is matched and written back by
        /// ToXmlWOEP only when non-null, so a null field means the element is left out of the
        /// output.
        /// </summary>
        protected RPT_EXECUTABLE_ENTITYRPT_EXECUTABLE_ENTITY_EVENTS m_RPT_EXECUTABLE_ENTITY_EVENTS;
        protected RPT_EXECUTABLE_ENTITYRPT_READS m_RPT_READS;
        protected RPT_EXECUTABLE_ENTITYRPT_WRITES m_RPT_WRITES;
        protected C_IDENTIFIER m_SYMBOL;
        protected VARIATION_POINT m_VARIATION_POINT;

        // properties
        public RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public RPT_EXECUTABLE_ENTITYRPT_EXECUTABLE_ENTITY_EVENTS RPT_EXECUTABLE_ENTITY_EVENTS
        {
            get { return m_RPT_EXECUTABLE_ENTITY_EVENTS; }
            set { m_RPT_EXECUTABLE_ENTITY_EVENTS = value; }
        }
        public RPT_EXECUTABLE_ENTITYRPT_READS RPT_READS
        {
            get { return m_RPT_READS; }
            set { m_RPT_READS = value; }
        }
        public RPT_EXECUTABLE_ENTITYRPT_WRITES RPT_WRITES
        {
            get { return m_RPT_WRITES; }
            set { m_RPT_WRITES = value; }
        }
        public C_IDENTIFIER SYMBOL
        {
            get { return m_SYMBOL; }
            set { m_SYMBOL = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Public writer. It calls DevTools.EntryPoint once, writes the element through ToXmlWOEP
        /// and then adds a CRLF after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevTools.EntryPoint();
            // Nested writers call ToXmlWOEP directly, so the entry-point call and the trailing
            // CRLF are added only at this outer level.
            ToXmlWOEP(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }
        internal void ToXmlWOEP(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for Allocate: fixed allowances plus the tag length plus eight per
            // character of each non-null S, T and UUID value. For example, tag
            // RPT-EXECUTABLE-ENTITY (21 characters) with S and T null and a three-character UUID
            // gives 5+21+5+0+5+0+8+24+21+12 = 101. Child elements are not counted here, since they
            // are written by their own ToXml calls.
            uint uLength = (uint)(5 + sTag.Length
                 + 5 + (m_S == null ? 0 : m_S.Length * 8)
                 + 5 + (m_T == null ? 0 : m_T.Length * 8)
                 + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)
                 + 21
                 + 12);
            // Allocate takes the estimate before any text is written for this element.
            sbXml.Allocate(uLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own name. Passing exactly RPT-EXECUTABLE-ENTITY leaves the attribute out;
            // any other sType, including null, adds it.
            if (sType != "RPT-EXECUTABLE-ENTITY") sbXml.Write(" xsi:type=\"RPT-EXECUTABLE-ENTITY\"");
            // Each attribute is written only when its value is non-null, and the value goes
            // through SafeWrite while the surrounding markup uses plain Write.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.SafeWrite(m_S);
                sbXml.Write('\"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.SafeWrite(m_T);
                sbXml.Write('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.SafeWrite(m_UUID);
                sbXml.Write('\"');
            }
            // The start tag is always closed with '>' and a CRLF, so this writer never emits the
            // self-closing form, even with no children; the reader still accepts both forms.
            sbXml.Write(">\r\n");

            // child elements
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // Children are written in the same fixed order that FromXmlWOEP reads them. The reader
            // looks for each tag only once, at its own position, so moving one of these calls
            // would leave that element unread.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_RPT_EXECUTABLE_ENTITY_EVENTS != null) m_RPT_EXECUTABLE_ENTITY_EVENTS.ToXml(sbXml, "RPT-EXECUTABLE-ENTITY-EVENTS");
            if (m_RPT_READS != null) m_RPT_READS.ToXml(sbXml, "RPT-READS");
            if (m_RPT_WRITES != null) m_RPT_WRITES.ToXml(sbXml, "RPT-WRITES");
            if (m_SYMBOL != null) m_SYMBOL.ToXml(sbXml, "SYMBOL", "C-IDENTIFIER");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            // EndElement closes the tag using the same sTag the caller chose for the start tag,
            // which may differ from RPT-EXECUTABLE-ENTITY.
            sbXml.EndElement(sTag);
        }

        /// <summary>
        /// Parses one element from a string by creating a scanner over sXml for
        /// RPT-EXECUTABLE-ENTITY and running FromXmlWOEP on it.
        /// </summary>
        public static RPT_EXECUTABLE_ENTITY FromXml(string sXml)
        {
            DevTools.EntryPoint();
            // The using block disposes the scanner on every exit, including when a scan exception
            // propagates out of FromXmlWOEP.
            using (ScanHelper scan = new ScanHelper(sXml, "RPT-EXECUTABLE-ENTITY", false))
            {
                return FromXmlWOEP(scan, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes and children of one element. Callers in this file first advance
        /// uIter past '&lt;' and the element name, and they check the closing tag themselves only
        /// when bScanEndTag comes back true. This method follows that same pattern for each of its
        /// own children below.
        /// </summary>
        internal static unsafe RPT_EXECUTABLE_ENTITY FromXmlWOEP(ScanHelper scan, out bool bScanEndTag)
        {
            // A fresh object is filled field by field. Anything not found in the markup keeps its
            // default null.
            RPT_EXECUTABLE_ENTITY rexcv = new RPT_EXECUTABLE_ENTITY();
            // These flags make a repeated S, T or UUID attribute an error rather than letting a
            // later value overwrite an earlier one.
            bool bAttrS = false, bAttrT = false, bAttrUUID = false;

            // Each pass skips whitespace and tries S, T and UUID in turn. A match reads the value
            // and restarts the loop, which is why attributes may come in any order; the loop
            // leaves only at '>' or '/>'.
            for (; ; )
            {
                scan.SkipWS();
                // RequireChars is called before the fixed-width reads below, because those reads
                // look ahead of the current position.
                scan.RequireChars(5); // S="
                // sElement is set to the attribute under test before each comparison and cleared
                // once the loop ends.
                scan.sElement = "S";
                // The comparison covers the name and '=' together. Advancing by two moves past
                // exactly those, and scan.Scan reads the rest, returning the value stored in m_S.
                if (*PU.P<uint>(scan.pMarkup, scan.uIter) == 0x003D0053U) // S="
                {
                    scan.uIter += 2;
                    // The duplicate check runs only after a match, so the first S is accepted and
                    // a second one throws XmlScan_AttributeAlreadyScanned naming S.
                    if (bAttrS) throw new XmlScanException(Error.XmlScan_AttributeAlreadyScanned, "S", scan.sMarkup);
                    rexcv.m_S = scan.Scan();
                    bAttrS = true;
                    continue;
                }
                scan.sElement = "T";
                // Same two-character test and two-character advance as for S, applied to T.
                if (*PU.P<uint>(scan.pMarkup, scan.uIter) == 0x003D0054U) // T="
                {
                    scan.uIter += 2;
                    if (bAttrT) throw new XmlScanException(Error.XmlScan_AttributeAlreadyScanned, "T", scan.sMarkup);
                    rexcv.m_T = scan.Scan();
                    bAttrT = true;
                    continue;
                }
                scan.sElement = "UUID";
                // UUID is screened on its first character before the wider test. That test
                // subtracts packed constants and ORs the differences, so it is zero only when
                // every part matches. Advancing by five skips the four-letter name and '='.
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == 0x0055 // UUID="
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter) - 0x0044004900550055L)
                    | (*PU.P<ushort>(scan.pMarkup, scan.uIter + 4) - 0x003D)) == 0)
                {
                    scan.uIter += 5;
                    if (bAttrUUID) throw new XmlScanException(Error.XmlScan_AttributeAlreadyScanned, "UUID", scan.sMarkup);
                    rexcv.m_UUID = scan.Scan();
                    bAttrUUID = true;
                    continue;
                }

                // A plain '>' ends the attribute list of an element with content, and '/' followed
                // by '>' ends an empty one. Both exits leave uIter on the first of those
                // characters for the code after the loop.
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>') break;
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '/' 
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1u) == '>') break;
                // Any other text where an attribute should begin is rejected, so unknown
                // attributes are never skipped silently.
                scan.ThrowAttributeExpectErr();
            }
            scan.sElement = null;

            // The default assumes content follows. A plain '>' is consumed here; otherwise
            // ScanEmptyElementEnd handles the '/>' form, and its result decides whether children
            // and a closing tag are expected.
            bScanEndTag = true;
            if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
            {
                ++scan.uIter; // skip '>'
            }
            else
            {
                bScanEndTag = scan.ScanEmptyElementEnd();
            }
            // Children are read only when the element has content. For an empty element every
            // child field stays null, including SHORT-NAME.
            if (bScanEndTag)
            {
                // Each child step pushes its name onto asPushed before matching and pops it
                // afterwards. The stack therefore names the child being read while its parser
                // runs, and it returns to its earlier depth whether or not the tag was present.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "SHORT-NAME";
                scan.RequireChars(12); // <SHORT-NAME>
                // The start-tag test checks '<' and the first letter, then ORs packed differences
                // over the rest of the name, and finally calls CheckForExactChars with the offset
                // just past the name. Nothing is consumed unless all of these succeed.
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'S'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x0052004F00480053L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x0041004E002D0054L)
                    | (*PU.P<uint>(scan.pMarkup, scan.uIter + 9) - 0x0045004DU)) == 0
                    && scan.CheckForExactChars(11))
                {
                    // Advancing by 11 passes '<' and the ten-letter name but not the '>'. That
                    // leaves the child parser at the same kind of position this method's own
                    // attribute loop starts from.
                    scan.uIter += 11; // skip '<SHORT-NAME>';
                    rexcv.m_SHORT_NAME 
                        = IDENTIFIER.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    // The child reports through bScanEndTagOnExit whether it had content. Only
                    // then is a closing tag looked for, so a self-closing child needs no match
                    // here.
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(13); // /SHORT-NAME>
                        // The closing-tag test covers '<', '/' and the name with the same
                        // OR-of-differences check, and a mismatch throws through ThrowGeneric with
                        // the element name.
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x0052004F00480053L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x0041004E002D0054L
                            | *PU.P<uint>(scan.pMarkup, scan.uIter + 10) - 0x0045004DU) != 0)
                            scan.ThrowGeneric("SHORT-NAME");
                     
                        // Offsets in the 13-character closing tag: '<' at 0, '/' at 1, the name at
                        // 2 to 11 and '>' at 12. Advancing by 12 lands on that '>', which is
                        // checked and skipped next.
                        scan.uIter += 12; // skip '/SHORT-NAME>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                else throw new XmlScanException(Error.XmlScan_StartTagExpected, "SHORT-NAME", scan.sMarkup);
                // This line is reached only when SHORT-NAME was read, because a missing start tag
                // throws XmlScan_StartTagExpected. SHORT-NAME is the one required child here.
                --scan.uPushCnt;

                // SHORT-NAME-FRAGMENTS and every later child are optional. Without a match the
                // step pops its name and moves on, leaving the field null and uIter changed only
                // by the skipped whitespace.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "SHORT-NAME-FRAGMENTS";
                scan.RequireChars(22); // <SHORT-NAME-FRAGMENTS>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'S'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x0052004F00480053L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x0041004E002D0054L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 9) - 0x0046002D0045004DL)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 13) - 0x004D004700410052L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 17) - 0x00530054004E0045L)) == 0
                    && scan.CheckForExactChars(21))
                {
                    scan.uIter += 21; // skip '<SHORT-NAME-FRAGMENTS>';
                    // The child type's own FromXmlWOEP fills the fragments object. Its end-tag
                    // result decides the check below, exactly as for SHORT-NAME.
                    rexcv.m_SHORT_NAME_FRAGMENTS 
                        = RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(23); // /SHORT-NAME-FRAGMENTS>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x0052004F00480053L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x0041004E002D0054L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 10) - 0x0046002D0045004DL
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 14) - 0x004D004700410052L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 18) - 0x00530054004E0045L) != 0)
                            scan.ThrowGeneric("SHORT-NAME-FRAGMENTS");

                        scan.uIter += 22; // skip '/SHORT-NAME-FRAGMENTS>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // LONG-NAME is parsed into MULTILANGUAGE_LONG_NAME, the same type whose ToXml
                // writes it.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "LONG-NAME";
                scan.RequireChars(11); // <LONG-NAME>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'L'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x0047004E004F004CL)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x004D0041004E002DL)
                    | (*PU.P<ushort>(scan.pMarkup, scan.uIter + 9) - 0x0045)) == 0
                    && scan.CheckForExactChars(10))
                {
                    scan.uIter += 10; // skip '<LONG-NAME>';
                    rexcv.m_LONG_NAME 
                        = MULTILANGUAGE_LONG_NAME.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(12); // /LONG-NAME>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x0047004E004F004CL
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x004D0041004E002DL
                            | *PU.P<ushort>(scan.pMarkup, scan.uIter + 10) - 0x0045) != 0)
                            scan.ThrowGeneric("LONG-NAME");
                        scan.uIter += 11; // skip '/LONG-NAME>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // Offsets follow one rule for a name of n letters: the start check needs n+2
                // characters and advances n+1, and the closing check needs n+3 and advances n+2.
                // For DESC, n=4, which gives 6, 5, 7 and 6 as used below.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "DESC";
                scan.RequireChars(6); // <DESC>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'D'
                    && (*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x0043005300450044L) == 0
                    && scan.CheckForExactChars(5))
                {
                    // After the advance, uIter sits on the '>' of the DESC start tag, where
                    // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlWOEP begins.
                    scan.uIter += 5; // skip '<DESC>';
                    rexcv.m_DESC 
                        = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(7); //  /DESC>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x0043005300450044L) != 0)
                            scan.ThrowGeneric("DESC");
                        scan.uIter += 6; // skip '/DESC>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // CATEGORY has n=8, so by the same rule it uses 10, 9, 11 and 10.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "CATEGORY";
                scan.RequireChars(10); // <CATEGORY>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'C'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x0045005400410043L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x00590052004F0047L)) == 0
                    && scan.CheckForExactChars(9))
                {
                    scan.uIter += 9; // skip '<CATEGORY>';
                    rexcv.m_CATEGORY
                        = CATEGORY_STRING.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(11); // /CATEGORY>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x0045005400410043L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x00590052004F0047L) != 0)
                            scan.ThrowGeneric("CATEGORY");
                        scan.uIter += 10; // skip '/CATEGORY>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // ADMIN-DATA is matched with the same three-part start test and parsed by
                // ADMIN_DATA.FromXmlWOEP.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "ADMIN-DATA";
                scan.RequireChars(12); // <ADMIN-DATA>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'A'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x0049004D00440041L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x00410044002D004EL)
                    | (*PU.P<uint>(scan.pMarkup, scan.uIter + 9) - 0x00410054U)) == 0
                    && scan.CheckForExactChars(11))
                {
                    scan.uIter += 11; // skip '<ADMIN-DATA>';
                    rexcv.m_ADMIN_DATA = ADMIN_DATA.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(13); // /ADMIN-DATA>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x0049004D00440041L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x00410044002D004EL
                            | *PU.P<uint>(scan.pMarkup, scan.uIter + 10) - 0x00410054U) != 0)
                            scan.ThrowGeneric("ADMIN-DATA");
                        scan.uIter += 12; // skip '/ADMIN-DATA>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // INTRODUCTION is read into a DOCUMENTATION_BLOCK. Its absence, like that of every
                // optional child, raises no error.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "INTRODUCTION";
                scan.RequireChars(14); // <INTRODUCTION>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'I'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x00520054004E0049L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x004300550044004FL)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 9) - 0x004E004F00490054L)) == 0
                    && scan.CheckForExactChars(13))
                {
                    scan.uIter += 13; // skip '<INTRODUCTION>';
                    rexcv.m_INTRODUCTION 
                        = DOCUMENTATION_BLOCK.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(15); // /INTRODUCTION>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x00520054004E0049L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x004300550044004FL
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 10) - 0x004E004F00490054L) != 0)
                            scan.ThrowGeneric("INTRODUCTION");
                        scan.uIter += 14; // skip '/INTRODUCTION>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // ANNOTATIONS ends its packed comparison with a single-character read because its
                // name length does not divide evenly into the wider reads.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "ANNOTATIONS";
                scan.RequireChars(13); // <ANNOTATIONS>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1u) == 'A'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x004F004E004E0041L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x0049005400410054L)
                    | (*PU.P<uint>(scan.pMarkup, scan.uIter + 9) - 0x004E004FU)
                    | (*PU.P<ushort>(scan.pMarkup, scan.uIter + 11) - 0x0053)) == 0
                    && scan.CheckForExactChars(12))
                {
                    scan.uIter += 12; // skip '<ANNOTATIONS>';
                    rexcv.m_ANNOTATIONS = ANNOTATIONS.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(14); // /ANNOTATIONS>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x004F004E004E0041L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x0049005400410054L
                            | *PU.P<uint>(scan.pMarkup, scan.uIter + 10) - 0x004E004FU
                            | *PU.P<ushort>(scan.pMarkup, scan.uIter + 12) - 0x0053) != 0)
                            scan.ThrowGeneric("ANNOTATIONS");
                        scan.uIter += 13; // skip '/ANNOTATIONS>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // RPT-EXECUTABLE-ENTITY-EVENTS, RPT-READS and RPT-WRITES share the first letter
                // and the same first packed constant, so only the later comparisons tell them
                // apart. A tag that fails here falls through to the next step unchanged.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "RPT-EXECUTABLE-ENTITY-EVENTS";
                scan.RequireChars(30); // <RPT-EXECUTABLE-ENTITY-EVENTS>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'R'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x002D005400500052L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x0043004500580045L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 9) - 0x0042004100540055L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 13) - 0x0045002D0045004CL)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 17) - 0x005400490054004EL)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 21) - 0x00560045002D0059L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 25) - 0x00530054004E0045L)) == 0
                    && scan.CheckForExactChars(29))
                {
                    scan.uIter += 29; // skip '<RPT-EXECUTABLE-ENTITY-EVENTS>';
                    rexcv.m_RPT_EXECUTABLE_ENTITY_EVENTS
                        = RPT_EXECUTABLE_ENTITYRPT_EXECUTABLE_ENTITY_EVENTS.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(31); // /RPT-EXECUTABLE-ENTITY-EVENTS>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x002D005400500052L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x0043004500580045L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 10) - 0x0042004100540055L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 14) - 0x0045002D0045004CL
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 18) - 0x005400490054004EL
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 22) - 0x00560045002D0059L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 26) - 0x00530054004E0045L) != 0)
                            scan.ThrowGeneric("RPT-EXECUTABLE-ENTITY-EVENTS");
                        scan.uIter += 30; // skip '/RPT-EXECUTABLE-ENTITY-EVENTS>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // RPT-READS, n=9, so the checks use 11, 10, 12 and 11 by the offset rule.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "RPT-READS";
                scan.RequireChars(11); // <RPT-READS>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'R'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x002D005400500052L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x0044004100450052L)
                    | (*PU.P<ushort>(scan.pMarkup, scan.uIter + 9) - 0x0053)) == 0
                    && scan.CheckForExactChars(10))
                {
                    scan.uIter += 10; // skip '<RPT-READS>';
                    rexcv.m_RPT_READS = RPT_EXECUTABLE_ENTITYRPT_READS.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(12); // /RPT-READS>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x002D005400500052L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x0044004100450052L
                            | *PU.P<ushort>(scan.pMarkup, scan.uIter + 10) - 0x0053) != 0)
                            scan.ThrowGeneric("RPT-READS");
                        scan.uIter += 11; // skip '/RPT-READS>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // RPT-WRITES, n=10, so the checks use 12, 11, 13 and 12.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "RPT-WRITES";
                scan.RequireChars(12); // <RPT-WRITES>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'R'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x002D005400500052L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x0054004900520057L)
                    | (*PU.P<uint>(scan.pMarkup, scan.uIter + 9) - 0x00530045U)) == 0
                    && scan.CheckForExactChars(11))
                {
                    scan.uIter += 11; // skip '<RPT-WRITES>';
                    rexcv.m_RPT_WRITES = RPT_EXECUTABLE_ENTITYRPT_WRITES.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(13); // /RPT-WRITES>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x002D005400500052L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x0054004900520057L
                            | *PU.P<uint>(scan.pMarkup, scan.uIter + 10) - 0x00530045U) != 0)
                            scan.ThrowGeneric("RPT-WRITES");
                        scan.uIter += 12; // skip '/RPT-WRITES>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // SYMBOL is parsed into C_IDENTIFIER, matching the type name the writer passes for
                // it.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "SYMBOL";
                scan.RequireChars(8); // <SYMBOL>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'S'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x0042004D00590053L)
                    | (*PU.P<uint>(scan.pMarkup, scan.uIter + 5) - 0x004C004FU)) == 0
                    && scan.CheckForExactChars(7))
                {
                    scan.uIter += 7; // skip '<SYMBOL>';
                    rexcv.m_SYMBOL = C_IDENTIFIER.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(9); // /SYMBOL>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x0042004D00590053L
                            | *PU.P<uint>(scan.pMarkup, scan.uIter + 6) - 0x004C004FU) != 0)
                            scan.ThrowGeneric("SYMBOL");
                        scan.uIter += 8; // skip '/SYMBOL>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                --scan.uPushCnt;

                // VARIATION-POINT is the last child looked for. Anything after it that is not
                // whitespace is left for the caller.
                scan.SkipWS(); ++scan.uPushCnt; scan.asPushed[scan.uPushCnt] = "VARIATION-POINT";
                scan.RequireChars(17); // <VARIATION-POINT>
                if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '<'
                    && *PU.P<ushort>(scan.pMarkup, scan.uIter + 1) == 'V'
                    && ((*PU.P<long>(scan.pMarkup, scan.uIter + 1) - 0x0049005200410056L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 5) - 0x004F004900540041L)
                    | (*PU.P<long>(scan.pMarkup, scan.uIter + 9) - 0x004F0050002D004EL)
                    | (*PU.P<uint>(scan.pMarkup, scan.uIter + 13) - 0x004E0049U)
                    | (*PU.P<ushort>(scan.pMarkup, scan.uIter + 15) - 0x0054)) == 0
                    && scan.CheckForExactChars(16))
                {
                    scan.uIter += 16; // skip '<VARIATION-POINT>';
                    rexcv.m_VARIATION_POINT 
                        = VARIATION_POINT.FromXmlWOEP(scan, out bool bScanEndTagOnExit);
                    if (bScanEndTagOnExit)
                    {
                        scan.RequireChars(18); // /VARIATION-POINT>
                        if ((*PU.P<uint>(scan.pMarkup, scan.uIter) - 0x002F003C
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 2) - 0x0049005200410056L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 6) - 0x004F004900540041L
                            | *PU.P<long>(scan.pMarkup, scan.uIter + 10) - 0x004F0050002D004EL
                            | *PU.P<uint>(scan.pMarkup, scan.uIter + 14) - 0x004E0049U
                            | *PU.P<ushort>(scan.pMarkup, scan.uIter + 16) - 0x0054) != 0)
                            scan.ThrowGeneric("VARIATION-POINT");
                        scan.uIter += 17; // skip '/VARIATION-POINT>'
                        if (*PU.P<ushort>(scan.pMarkup, scan.uIter) == '>')
                        {
                            ++scan.uIter; // skip '>'
                        }
                        else scan.ThrowExpectGT();
                    }
                }
                // This pop balances the push made for VARIATION-POINT, and every push in this
                // method has a matching pop.
                --scan.uPushCnt;

                // Trailing whitespace is skipped so that the caller's closing-tag check for this
                // element starts at '<'. Any child that was out of order or unknown was not
                // consumed and is still at uIter.
                scan.SkipWS();
            }
            else
            {
                // For a self-closing element only the following whitespace is skipped, and the
                // returned object carries only its attributes.
                scan.SkipWS();
            }
            // The object is returned even when optional children were absent; their fields stay
            // null, which matches the writer's null checks.
            return rexcv;
        }
    }
}
#pragma warning restore
