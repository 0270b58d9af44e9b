/*
 * Writes this mapping element out as XML text and reads it back. ToXml writes a start tag with
 * optional S, T and UUID attributes, then each non-null child element in a fixed order, then the
 * end tag. FromXml wraps a string in a scanner and calls FromXmlInternal. That method reads the
 * attributes, then tries each child element once in the same order, hands each child's body to
 * that child type's FromXmlInternal, and consumes the child's end tag. Every step shares the
 * scanner's cursor (dwSourceIndex) and symbol stack (dwSymbols, szSymbol), and the reader never
 * goes back for an element it has passed, so writer and reader order must stay aligned.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING;
using System.Linq;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING : ARIdentifiable
    {
        #region Fields
        /// <summary>
        /// These five fields hold the child elements declared in this class. Each stays null when
        /// its element is absent on input, and ToXmlInternal leaves out any field that is null
        /// rather than writing an empty element.
        /// </summary>
        protected CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF m_PROVIDER_REF;
        protected CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS m_REQUESTER_REFS;
        protected CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF m_SERVICE_RESOURCE_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        #endregion
        #region Properties
        /// <summary>
        /// The properties below pass straight through to their fields with no checks. Assigning
        /// null removes that child element from the next ToXml output.
        /// </summary>
        public CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF PROVIDER_REF
        {
            get
            {
                return m_PROVIDER_REF;
            }
            set
            {
                m_PROVIDER_REF = value;
            }
        }
        public CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS REQUESTER_REFS
        {
            get
            {
                return m_REQUESTER_REFS;
            }
            set
            {
                m_REQUESTER_REFS = value;
            }
        }
        public CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF SERVICE_RESOURCE_REF
        {
            get
            {
                return m_SERVICE_RESOURCE_REF;
            }
            set
            {
                m_SERVICE_RESOURCE_REF = value;
            }
        }
        public VARIATION_POINT VARIATION_POINT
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
        #endregion
        #region Methods

        /// <summary>
        /// Public write entry point. It calls ToolboxRuntime.Check before anything is written,
        /// delegates the element to ToXmlInternal, then adds a CR LF that ToXmlInternal does not
        /// emit after its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToolboxRuntime.Check();

            ToXmlInternal(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes one element under the caller's tag name sTag. sType is the type name the parent
        /// expects for that tag and is used only to decide whether an xsi:type attribute is needed.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space for the start tag before the first Append. Example: sTag
            // "ITEM" (4 chars), S and T null, UUID 36 chars gives 5+4+5+0+5+0+8+288+39+12 = 366.
            // The estimate depends only on the tag and the three attribute strings, not on any
            // child element.
            int nBytes = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 39 + 12;
            sbXml.EnsureBytes((uint)nBytes);

            sbXml.Append('<'); sbXml.Append(sTag);
            // When the parent's expected type name differs from this one, the concrete type name
            // is written as xsi:type. When sType already equals it, the attribute is left out.
            if (sType != "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING") sbXml.Append(" xsi:type=\"CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING\"");

            // An attribute is written whenever its string is non-null. An empty string therefore
            // still yields an empty attribute, while null omits the attribute entirely.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.WriteChars(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.WriteChars(m_T); sbXml.Append('"'); }
            if (m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.WriteChars(m_UUID); sbXml.Append('"'); }

            // The start tag is always closed with '>' and a line break. An element whose children
            // are all null therefore comes out as a start tag followed directly by its end tag,
            // never as a self-closing tag.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the order FromXmlInternal tests them, from SHORT-NAME first
            // to VARIATION-POINT last, so reordering these lines yields output this class cannot
            // read back. The parser requires SHORT-NAME whenever the element has content, so
            // m_SHORT_NAME must be set for the output to parse back.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // The children SHORT-NAME-FRAGMENTS, ANNOTATIONS and REQUESTER-REFS are passed only a
            // tag name, with no type name, unlike the other children.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_PROVIDER_REF != null) m_PROVIDER_REF.ToXml(sbXml, "PROVIDER-REF", "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGPROVIDER-REF");
            if (m_REQUESTER_REFS != null) m_REQUESTER_REFS.ToXml(sbXml, "REQUESTER-REFS");
            if (m_SERVICE_RESOURCE_REF != null) m_SERVICE_RESOURCE_REF.ToXml(sbXml, "SERVICE-RESOURCE-REF", "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGSERVICE-RESOURCE-REF");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            // The end tag reuses sTag, so it always matches the name written at the start.
            sbXml.AppendEndTag(sTag);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Parses a complete string whose root is this element. The end-tag flag returned by
        /// FromXmlInternal is discarded here.
        /// </summary>
        public static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING FromXml(string sXml)
        {
            ToolboxRuntime.Check();
            // The using block disposes the scanner whether parsing returns normally or throws.
            using (var oXml = new XmlScanner(sXml, "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING", false))
            {
                bool bScanEndTag;
                var oInstance = FromXmlInternal(oXml, out bScanEndTag);
                return oInstance;
            }
        }

        /// <summary>
        /// Expects the cursor just past the element name in the start tag; each child block below
        /// advances past '&lt;' and the name before calling a FromXmlInternal in the same way. On
        /// return, bScanEndTag tells the caller whether it must still consume a matching end tag
        /// (true) or whether no content followed (false).
        /// </summary>
        internal unsafe static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING FromXmlInternal(XmlScanner oXml, out bool bScanEndTag)
        {
            var oItem = new CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING();

            // These flags record which attributes have already been read, so a repeated S, T or
            // UUID throws AttributeValueRedefined instead of overwriting the first value.
            bool _bS = false;
            bool _bT = false;
            bool _bUUID = false;
            // Each pass of the attribute loop skips whitespace, then tries the three known names.
            // An unrecognised attribute is passed over by SkipAttribute, and the loop ends at the
            // character that closes the start tag. A name must be followed directly by '=': for
            // example "S =" does not match and is skipped as unknown.
            for (;;)
            {
                oXml.ScanWhiteSpaces();
                // Five characters cover the widest test below, the UUID check, which reads four
                // characters plus the '=' after them.
                oXml.EnsureBytes(5);
                // szWhere names the attribute being tried, giving scanner errors context. It is
                // reset to null once the loop exits.
                oXml.szWhere = "S";
                if (*(uint*)(oXml.pchSource + oXml.dwSourceIndex) == 0x3D0053) // "S="
                {
                    // Steps over the name and '=' (two characters), leaving the cursor on the
                    // value that xmlszScanAttributeValue reads.
                    oXml.dwSourceIndex += 2;
                    if (_bS) throw new XmlScanException(Error.AttributeValueRedefined, "S", oXml.szCallers);
                    oItem.m_S = oXml.xmlszScanAttributeValue();
                    _bS = true;
                    continue;
                }
                oXml.szWhere = "T";
                if (*(uint*)(oXml.pchSource + oXml.dwSourceIndex) == 0x3D0054) // "T="
                {
                    oXml.dwSourceIndex += 2;
                    if (_bT) throw new XmlScanException(Error.AttributeValueRedefined, "T", oXml.szCallers);
                    oItem.m_T = oXml.xmlszScanAttributeValue();
                    _bT = true;
                    continue;
                }
                oXml.szWhere = "UUID";
                // The single-character test lets most non-matching input fail before the wider
                // 8-byte read. A full match covers four characters plus '=' at offset 4, which is
                // why the cursor advances by 5.
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'U' &&
                    *(long*)(oXml.pchSource + oXml.dwSourceIndex) == 0x0044004900550055L &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 4) == (ushort)'=')
                {
                    oXml.dwSourceIndex += 5;
                    if (_bUUID) throw new XmlScanException(Error.AttributeValueRedefined, "UUID", oXml.szCallers);
                    oItem.m_UUID = oXml.xmlszScanAttributeValue();
                    _bUUID = true;
                    continue;
                }
                // The start tag ends at '>' or at '/' followed by '>'. Anything else at this point
                // is treated as an attribute, even one that is not recognised.
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>' || *(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'/' && *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'>') break;

                oXml.SkipAttribute();
            }
            oXml.szWhere = null;
            // A '>' means content follows: the cursor steps over it and bScanEndTag stays true.
            // Otherwise the result of ScanTagClose decides whether any children are parsed.
            bScanEndTag = true;
            if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>') oXml.dwSourceIndex += 1;
            else bScanEndTag = oXml.ScanTagClose();
            // Each child is tried exactly once, in a fixed order. An optional child that does not
            // match leaves its field null and the scan moves on, so an element that appears out of
            // order is not picked up by any later test.
            if (bScanEndTag)
            {
                oXml.ScanWhiteSpaces();
                // Every child test pushes the name being sought onto the symbol stack and pops it
                // once the child has been read or skipped. This keeps dwSymbols balanced for the
                // caller.
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "SHORT-NAME";
                // Twelve characters are '<', the 10-character name and one more, enough for the
                // reads below, which end at offset 10.
                oXml.EnsureBytes(12);
                // Each long compares four characters and each uint two. SHORT-NAME is the leading
                // part of SHORT-NAME-FRAGMENTS, so the character compares alone do not settle the
                // match; ScanPrefix(11) is the final condition and runs only after the cheaper
                // compares pass.
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'S' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x0052004F00480053L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x0041004E002D0054L) &&
                    (*(uint*)(oXml.pchSource + oXml.dwSourceIndex + 9) == 0x0045004Du) && oXml.ScanPrefix(11))
                {
                    // Skipping '<' and the name puts the cursor where IDENTIFIER.FromXmlInternal
                    // expects it, the same precondition this method has.
                    oXml.dwSourceIndex += 11;
                    bool bScanEndTag_SHORT_NAME;
                    oItem.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(oXml, out bScanEndTag_SHORT_NAME);

                    if (bScanEndTag_SHORT_NAME)
                    {
                        // Thirteen characters are the two opening characters of an end tag, the
                        // 10-character name, and one for the character after it. These compares
                        // start one position later than in the start-tag test, so the same
                        // constants line up with the name.
                        oXml.EnsureBytes(13);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x0052004F00480053L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x0041004E002D0054L) ||
                            (*(uint*)(oXml.pchSource + oXml.dwSourceIndex + 10) != 0x0045004Du))
                        {
                            // A mismatch is reported with the expected name. The advance of 12
                            // below (2 plus the 10-character name) runs only if ReportXmlError
                            // returns.
                            oXml.ReportXmlError("SHORT-NAME");
                        }
                        oXml.dwSourceIndex += 12;
                        // A '>' right after the name closes the end tag at once. Anything else,
                        // such as whitespace before the '>', is left to ScanForTagEnd.
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                else throw new XmlScanException(Error.XmlTagExpected, "SHORT-NAME", oXml.szCallers);
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two characters are '<', the 20-character name and one more. Five longs
                // cover the name after the initial '<' test.
                oXml.EnsureBytes(22);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'S' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x0052004F00480053L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x0041004E002D0054L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 9) == 0x0046002D0045004DL) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 13) == 0x004D004700410052L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 17) == 0x00530054004E0045L) && oXml.ScanPrefix(21))
                {
                    // Steps over '<' and the 20-character name.
                    oXml.dwSourceIndex += 21;
                    bool bScanEndTag_SHORT_NAME_FRAGMENTS;
                    oItem.m_SHORT_NAME_FRAGMENTS =
                        CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlInternal(oXml,
                            out bScanEndTag_SHORT_NAME_FRAGMENTS);

                    if (bScanEndTag_SHORT_NAME_FRAGMENTS)
                    {
                        // Twenty-three characters are two, plus 20 for the name, plus one. On a
                        // match the cursor advances by 22 below, to the character after the name.
                        oXml.EnsureBytes(23);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x0052004F00480053L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x0041004E002D0054L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 10) != 0x0046002D0045004DL) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 14) != 0x004D004700410052L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 18) != 0x00530054004E0045L))
                        {
                            oXml.ReportXmlError("SHORT-NAME-FRAGMENTS");
                        }
                        oXml.dwSourceIndex += 22;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "LONG-NAME";
                // Eleven characters are '<', the 9-character name LONG-NAME and one more. The last
                // name character is compared on its own at offset 9.
                oXml.EnsureBytes(11);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'L' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x0047004E004F004CL) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x004D0041004E002DL) &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 9) == (ushort)'E' &&
                    oXml.ScanPrefix(10))
                {
                    oXml.dwSourceIndex += 10;
                    bool bScanEndTag_LONG_NAME;
                    oItem.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(oXml,
                        out bScanEndTag_LONG_NAME);

                    if (bScanEndTag_LONG_NAME)
                    {
                        // Twelve characters are two, plus 9, plus one. The advance below is 11.
                        oXml.EnsureBytes(12);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x0047004E004F004CL) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x004D0041004E002DL) ||
                            *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 10) != (ushort)'E')
                        {
                            oXml.ReportXmlError("LONG-NAME");
                        }
                        oXml.dwSourceIndex += 11;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "DESC";
                // Six characters are '<', the 4-character name DESC and one more. A single long
                // covers the whole name.
                oXml.EnsureBytes(6);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'D' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x0043005300450044L) &&
                    oXml.ScanPrefix(5))
                {
                    oXml.dwSourceIndex += 5;
                    bool bScanEndTag_DESC;
                    oItem.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(oXml,
                        out bScanEndTag_DESC);

                    if (bScanEndTag_DESC)
                    {
                        // Seven characters are two, plus 4, plus one. The advance below is 6.
                        oXml.EnsureBytes(7);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x0043005300450044L))
                        {
                            oXml.ReportXmlError("DESC");
                        }
                        oXml.dwSourceIndex += 6;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "CATEGORY";
                // Ten characters are '<', the 8-character name CATEGORY and one more. Two longs
                // cover the name.
                oXml.EnsureBytes(10);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'C' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x0045005400410043L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x00590052004F0047L) && oXml.ScanPrefix(9))
                {
                    oXml.dwSourceIndex += 9;
                    bool bScanEndTag_CATEGORY;
                    oItem.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(oXml,
                        out bScanEndTag_CATEGORY);

                    if (bScanEndTag_CATEGORY)
                    {
                        // Eleven characters are two, plus 8, plus one. The advance below is 10.
                        oXml.EnsureBytes(11);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x0045005400410043L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x00590052004F0047L))
                        {
                            oXml.ReportXmlError("CATEGORY");
                        }
                        oXml.dwSourceIndex += 10;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "ADMIN-DATA";
                // Twelve characters are '<', the 10-character name ADMIN-DATA and one more.
                oXml.EnsureBytes(12);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'A' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x0049004D00440041L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x00410044002D004EL) &&
                    (*(uint*)(oXml.pchSource + oXml.dwSourceIndex + 9) == 0x00410054u) && oXml.ScanPrefix(11))
                {
                    oXml.dwSourceIndex += 11;
                    bool bScanEndTag_ADMIN_DATA;
                    // The type is qualified with its namespace, so ADMIN_DATA here resolves to the
                    // type and not to a same-named member.
                    oItem.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(oXml,
                        out bScanEndTag_ADMIN_DATA);

                    if (bScanEndTag_ADMIN_DATA)
                    {
                        // Thirteen characters are two, plus 10, plus one. The advance below is 12.
                        oXml.EnsureBytes(13);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x0049004D00440041L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x00410044002D004EL) ||
                            (*(uint*)(oXml.pchSource + oXml.dwSourceIndex + 10) != 0x00410054u))
                        {
                            oXml.ReportXmlError("ADMIN-DATA");
                        }
                        oXml.dwSourceIndex += 12;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "INTRODUCTION";
                // Fourteen characters are '<', the 12-character name INTRODUCTION and one more.
                // Three longs cover the name.
                oXml.EnsureBytes(14);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'I' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x00520054004E0049L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x004300550044004FL) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 9) == 0x004E004F00490054L) && oXml.ScanPrefix(13))
                {
                    oXml.dwSourceIndex += 13;
                    bool bScanEndTag_INTRODUCTION;
                    oItem.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(oXml,
                        out bScanEndTag_INTRODUCTION);

                    if (bScanEndTag_INTRODUCTION)
                    {
                        // Fifteen characters are two, plus 12, plus one. The advance below is 14.
                        oXml.EnsureBytes(15);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x00520054004E0049L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x004300550044004FL) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 10) != 0x004E004F00490054L))
                        {
                            oXml.ReportXmlError("INTRODUCTION");
                        }
                        oXml.dwSourceIndex += 14;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "ANNOTATIONS";
                // Thirteen characters are '<', the 11-character name ANNOTATIONS and one more. Its
                // last character is tested on its own at offset 11.
                oXml.EnsureBytes(13);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'A' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x004F004E004E0041L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x0049005400410054L) &&
                    (*(uint*)(oXml.pchSource + oXml.dwSourceIndex + 9) == 0x004E004Fu) &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 11) == (ushort)'S' &&
                    oXml.ScanPrefix(12))
                {
                    oXml.dwSourceIndex += 12;
                    bool bScanEndTag_ANNOTATIONS;
                    oItem.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(oXml,
                        out bScanEndTag_ANNOTATIONS);

                    if (bScanEndTag_ANNOTATIONS)
                    {
                        // Fourteen characters are two, plus 11, plus one. The advance below is 13.
                        oXml.EnsureBytes(14);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x004F004E004E0041L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x0049005400410054L) ||
                            (*(uint*)(oXml.pchSource + oXml.dwSourceIndex + 10) != 0x004E004Fu) ||
                            *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 12) != (ushort)'S')
                        {
                            oXml.ReportXmlError("ANNOTATIONS");
                        }
                        oXml.dwSourceIndex += 13;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "PROVIDER-REF";
                // Fourteen characters are '<', the 12-character name PROVIDER-REF and one more.
                oXml.EnsureBytes(14);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'P' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x0056004F00520050L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x0052004500440049L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 9) == 0x004600450052002DL) && oXml.ScanPrefix(13))
                {
                    oXml.dwSourceIndex += 13;
                    bool bScanEndTag_PROVIDER_REF;
                    oItem.m_PROVIDER_REF =
                        CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF.FromXmlInternal(oXml,
                            out bScanEndTag_PROVIDER_REF);

                    if (bScanEndTag_PROVIDER_REF)
                    {
                        // Fifteen characters are two, plus 12, plus one. The advance below is 14.
                        oXml.EnsureBytes(15);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x0056004F00520050L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x0052004500440049L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 10) != 0x004600450052002DL))
                        {
                            oXml.ReportXmlError("PROVIDER-REF");
                        }
                        oXml.dwSourceIndex += 14;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "REQUESTER-REFS";
                // Sixteen characters are '<', the 14-character name REQUESTER-REFS and one more.
                // Three longs and a uint cover the name.
                oXml.EnsureBytes(16);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'R' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x0055005100450052L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x0045005400530045L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 9) == 0x00450052002D0052L) &&
                    (*(uint*)(oXml.pchSource + oXml.dwSourceIndex + 13) == 0x00530046u) && oXml.ScanPrefix(15))
                {
                    oXml.dwSourceIndex += 15;
                    bool bScanEndTag_REQUESTER_REFS;
                    oItem.m_REQUESTER_REFS =
                        CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS.FromXmlInternal(oXml,
                            out bScanEndTag_REQUESTER_REFS);

                    if (bScanEndTag_REQUESTER_REFS)
                    {
                        // Seventeen characters are two, plus 14, plus one. The advance below is
                        // 16.
                        oXml.EnsureBytes(17);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x0055005100450052L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x0045005400530045L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 10) != 0x00450052002D0052L) ||
                            (*(uint*)(oXml.pchSource + oXml.dwSourceIndex + 14) != 0x00530046u))
                        {
                            oXml.ReportXmlError("REQUESTER-REFS");
                        }
                        oXml.dwSourceIndex += 16;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "SERVICE-RESOURCE-REF";
                // Twenty-two characters are '<', the 20-character name SERVICE-RESOURCE-REF and
                // one more. Five longs cover the name.
                oXml.EnsureBytes(22);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'S' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x0056005200450053L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x002D004500430049L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 9) == 0x004F005300450052L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 13) == 0x0045004300520055L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 17) == 0x004600450052002DL) && oXml.ScanPrefix(21))
                {
                    oXml.dwSourceIndex += 21;
                    bool bScanEndTag_SERVICE_RESOURCE_REF;
                    oItem.m_SERVICE_RESOURCE_REF =
                        CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF
                            .FromXmlInternal(oXml, out bScanEndTag_SERVICE_RESOURCE_REF);

                    if (bScanEndTag_SERVICE_RESOURCE_REF)
                    {
                        // Twenty-three characters are two, plus 20, plus one. The advance below is
                        // 22.
                        oXml.EnsureBytes(23);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x0056005200450053L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x002D004500430049L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 10) != 0x004F005300450052L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 14) != 0x0045004300520055L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 18) != 0x004600450052002DL))
                        {
                            oXml.ReportXmlError("SERVICE-RESOURCE-REF");
                        }
                        oXml.dwSourceIndex += 22;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
                oXml.dwSymbols++;
                oXml.szSymbol[oXml.dwSymbols] = "VARIATION-POINT";
                // Seventeen characters are '<', the 15-character name VARIATION-POINT and one
                // more. Its last character is tested on its own at offset 15.
                oXml.EnsureBytes(17);
                if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'<' &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 1) == (ushort)'V' &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 1) == 0x0049005200410056L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 5) == 0x004F004900540041L) &&
                    (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 9) == 0x004F0050002D004EL) &&
                    (*(uint*)(oXml.pchSource + oXml.dwSourceIndex + 13) == 0x004E0049u) &&
                    *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 15) == (ushort)'T' && oXml.ScanPrefix(16))
                {
                    oXml.dwSourceIndex += 16;
                    bool bScanEndTag_VARIATION_POINT;
                    // The type is named with its namespace because this class also has a property
                    // called VARIATION_POINT.
                    oItem.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(oXml,
                        out bScanEndTag_VARIATION_POINT);

                    if (bScanEndTag_VARIATION_POINT)
                    {
                        // Eighteen characters are two, plus 15, plus one. The advance below is 17.
                        oXml.EnsureBytes(18);
                        if ((*(uint*)(oXml.pchSource + oXml.dwSourceIndex) != 0x2F003C) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 2) != 0x0049005200410056L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 6) != 0x004F004900540041L) ||
                            (*(long*)(oXml.pchSource + oXml.dwSourceIndex + 10) != 0x004F0050002D004EL) ||
                            (*(uint*)(oXml.pchSource + oXml.dwSourceIndex + 14) != 0x004E0049u) ||
                            *(ushort*)(oXml.pchSource + oXml.dwSourceIndex + 16) != (ushort)'T')
                        {
                            oXml.ReportXmlError("VARIATION-POINT");
                        }
                        oXml.dwSourceIndex += 17;
                        if (*(ushort*)(oXml.pchSource + oXml.dwSourceIndex) == (ushort)'>')
                            oXml.dwSourceIndex += 1;
                        else oXml.ScanForTagEnd();
                    }
                }
                // This final pop returns dwSymbols to its value on entry. The whitespace skip then
                // leaves the cursor where the caller runs its own end-tag compare.
                oXml.dwSymbols--;
                oXml.ScanWhiteSpaces();
            }
            else oXml.ScanWhiteSpaces();
            // Any child that was not matched is still null on the returned object. When no content
            // followed the start tag, only S, T and UUID can have been set.
            return oItem;
        }
        #endregion
    }
}
