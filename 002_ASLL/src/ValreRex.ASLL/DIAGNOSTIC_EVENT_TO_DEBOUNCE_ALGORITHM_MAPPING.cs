/*
 * Holds one diagnostic-event-to-debounce-algorithm mapping element and converts it to and from XML
 * text. Besides the S, T and UUID attributes and the naming children inherited from
 * ARIdentifiable, it carries four members of its own. ToXml writes the start tag, its attributes
 * and up to eleven children in one fixed order, skipping null members. FromXml reads the same
 * order from the scanner's character buffer at cursor j, matching names by comparing 2 or 4
 * characters at once against the packed constants. Each child parse pushes its tag name on the
 * scanner's open-tag stack, advances j, then pops it.
 */
using XmlScannerWithTags = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public unsafe class DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Each constant packs 2 or 4 UTF-16 characters with the first character in the lowest 16
        /// bits. On a little-endian machine, one uint or ulong read through a char pointer then
        /// compares that many characters at once. LT_SLASH, for example, is 0x002F003C and equals
        /// the uint read over the text "&lt;/".
        /// </summary>
        private const uint LT_SLASH = '<' | '/' << 16;
        /// <summary>
        /// ATTR_S and ATTR_T include the '=' after the name, so "S=" matches but "S =" or "SX="
        /// does not.
        /// </summary>
        private const uint ATTR_S = 'S' | '=' << 16;
        private const uint ATTR_T = 'T' | '=' << 16;
        /// <summary>
        /// The (ulong) casts are required because C# takes an int shift count modulo 32, so 'I'
        /// &lt;&lt; 32 would not move the character at all. "UUID=" is five characters long, so
        /// FromXml checks the fifth character, '=', separately.
        /// </summary>
        private const ulong ATTR_UUID = 'U' | (ulong)'U' << 16 | (ulong)'I' << 32 | (ulong)'D' << 48;

        /// <summary>
        /// The suffix is the character offset inside the tag name: SHORT_NAME_0, _4 and _8 spell
        /// "SHOR", "T-NA" and "ME". Longer names reuse shared prefixes, so SHORT-NAME-FRAGMENTS is
        /// matched as SHORT_NAME_0 and SHORT_NAME_4, then FRAGMENTS_8, _12 and _16 ("ME-F", "RAGM",
        /// "ENTS").
        /// </summary>
        private const ulong SHORT_NAME_0 = 'S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48;
        private const ulong SHORT_NAME_4 = 'T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48;
        private const uint SHORT_NAME_8 = 'M' | 'E' << 16;
        private const ulong FRAGMENTS_8 = 'M' | (ulong)'E' << 16 | (ulong)'-' << 32 | (ulong)'F' << 48;
        private const ulong FRAGMENTS_12 = 'R' | (ulong)'A' << 16 | (ulong)'G' << 32 | (ulong)'M' << 48;
        private const ulong FRAGMENTS_16 = 'E' | (ulong)'N' << 16 | (ulong)'T' << 32 | (ulong)'S' << 48;
        /// <summary>
        /// LONG-NAME, ANNOTATIONS and VARIATION-POINT have odd lengths. Their last character ('E',
        /// 'S', 'T') is in no constant, so FromXml compares it as a single ushort.
        /// </summary>
        private const ulong LONG_NAME_0 = 'L' | (ulong)'O' << 16 | (ulong)'N' << 32 | (ulong)'G' << 48;
        private const ulong LONG_NAME_4 = '-' | (ulong)'N' << 16 | (ulong)'A' << 32 | (ulong)'M' << 48;
        private const ulong DESC_0 = 'D' | (ulong)'E' << 16 | (ulong)'S' << 32 | (ulong)'C' << 48;
        private const ulong CATEGORY_0 = 'C' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'E' << 48;
        private const ulong CATEGORY_4 = 'G' | (ulong)'O' << 16 | (ulong)'R' << 32 | (ulong)'Y' << 48;
        private const ulong ADMIN_DATA_0 = 'A' | (ulong)'D' << 16 | (ulong)'M' << 32 | (ulong)'I' << 48;
        private const ulong ADMIN_DATA_4 = 'N' | (ulong)'-' << 16 | (ulong)'D' << 32 | (ulong)'A' << 48;
        private const uint ADMIN_DATA_8 = 'T' | 'A' << 16;
        private const ulong INTRODUCTION_0 = 'I' | (ulong)'N' << 16 | (ulong)'T' << 32 | (ulong)'R' << 48;
        private const ulong INTRODUCTION_4 = 'O' | (ulong)'D' << 16 | (ulong)'U' << 32 | (ulong)'C' << 48;
        private const ulong INTRODUCTION_8 = 'T' | (ulong)'I' << 16 | (ulong)'O' << 32 | (ulong)'N' << 48;
        private const ulong ANNOTATIONS_0 = 'A' | (ulong)'N' << 16 | (ulong)'N' << 32 | (ulong)'O' << 48;
        private const ulong ANNOTATIONS_4 = 'T' | (ulong)'A' << 16 | (ulong)'T' << 32 | (ulong)'I' << 48;
        private const uint ANNOTATIONS_8 = 'O' | 'N' << 16;
        private const ulong VARIATION_POINT_0 = 'V' | (ulong)'A' << 16 | (ulong)'R' << 32 | (ulong)'I' << 48;
        private const ulong VARIATION_POINT_4 = 'A' | (ulong)'T' << 16 | (ulong)'I' << 32 | (ulong)'O' << 48;
        private const ulong VARIATION_POINT_8 = 'N' | (ulong)'-' << 16 | (ulong)'P' << 32 | (ulong)'O' << 48;
        private const uint VARIATION_POINT_12 = 'I' | 'N' << 16;
        /// <summary>
        /// DEBOUNCE-ALGORITHM-REF is 22 characters: five ulong groups of four, plus DEBOUNCE_REF_20
        /// for the final "EF".
        /// </summary>
        private const ulong DEBOUNCE_REF_0 = 'D' | (ulong)'E' << 16 | (ulong)'B' << 32 | (ulong)'O' << 48;
        private const ulong DEBOUNCE_REF_4 = 'U' | (ulong)'N' << 16 | (ulong)'C' << 32 | (ulong)'E' << 48;
        private const ulong DEBOUNCE_REF_8 = '-' | (ulong)'A' << 16 | (ulong)'L' << 32 | (ulong)'G' << 48;
        private const ulong DEBOUNCE_REF_12 = 'O' | (ulong)'R' << 16 | (ulong)'I' << 32 | (ulong)'T' << 48;
        private const ulong DEBOUNCE_REF_16 = 'H' | (ulong)'M' << 16 | (ulong)'-' << 32 | (ulong)'R' << 48;
        private const uint DEBOUNCE_REF_20 = 'E' | 'F' << 16;
        /// <summary>
        /// DIAGNOSTIC-EVENT-REF is 20 characters and fits exactly in five ulong groups.
        /// </summary>
        private const ulong EVENT_REF_0 = 'D' | (ulong)'I' << 16 | (ulong)'A' << 32 | (ulong)'G' << 48;
        private const ulong EVENT_REF_4 = 'N' | (ulong)'O' << 16 | (ulong)'S' << 32 | (ulong)'T' << 48;
        private const ulong EVENT_REF_8 = 'I' | (ulong)'C' << 16 | (ulong)'-' << 32 | (ulong)'E' << 48;
        private const ulong EVENT_REF_12 = 'V' | (ulong)'E' << 16 | (ulong)'N' << 32 | (ulong)'T' << 48;
        private const ulong EVENT_REF_16 = '-' | (ulong)'R' << 16 | (ulong)'E' << 32 | (ulong)'F' << 48;

        /// <summary>
        /// These are the four members declared here; S, T, UUID, SHORT-NAME and the other naming
        /// children come from ARIdentifiable. A null member means the element is absent: ToXml
        /// skips it, and FromXml leaves it null when the element is missing.
        /// </summary>
        protected DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDEBOUNCE_ALGORITHM_REF m_DEBOUNCE_ALGORITHM_REF;
        protected DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF m_DIAGNOSTIC_EVENT_REF;

        /// <summary>
        /// Like the three properties below, this passes straight through to its field with no
        /// check. Setting null drops the element from ToXml output.
        /// </summary>
        public DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }

            set
            {
                this.m_VARIATION_POINT = value;
            }
        }

        public DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDEBOUNCE_ALGORITHM_REF DEBOUNCE_ALGORITHM_REF
        {
            get
            {
                return this.m_DEBOUNCE_ALGORITHM_REF;
            }

            set
            {
                this.m_DEBOUNCE_ALGORITHM_REF = value;
            }
        }

        public DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF DIAGNOSTIC_EVENT_REF
        {
            get
            {
                return this.m_DIAGNOSTIC_EVENT_REF;
            }

            set
            {
                this.m_DIAGNOSTIC_EVENT_REF = value;
            }
        }

        /// <summary>
        /// Writes the whole element and ends it with CR LF. sType is the type name the caller's
        /// slot expects; when it differs from this element's type, an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Verify();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Emits the start tag with its attributes, then each non-null child in the order FromXml
        /// expects, then the end tag via AppendEndTag. FromXml tests each child position only once,
        /// so a writer that reordered the children would produce output it does not read back.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag only. 5 plus the tag length covers '<', the name,
            // '>' and CR LF. 5, 5 and 8 cover the fixed text of the S, T and UUID attributes
            // including quotes. 46 + 12 is the 58-character xsi:type attribute. Each
            // attribute-value character gets 8 slots for escaping. Example with tag length 46, S
            // and T null and a 36-character UUID: 5+46+5+5+8+288+58 = 415.
            int cch = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 46 + 12;
            sbXml.Grow((uint)cch);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is omitted when the expected type already is this type. FromXml does not
            // store it; it passes the attribute to SkipAttribute.
            if (sType != "DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPING")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPING\"");
            }
            // Attribute values go through AppendEscape. A null attribute is left out rather than
            // written empty.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscape(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscape(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscape(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // The first eight children are the inherited naming and documentation members. Each is
            // given its tag name and, where its ToXml takes one, its schema type name.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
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
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The two reference children are written last, DEBOUNCE-ALGORITHM-REF before
            // DIAGNOSTIC-EVENT-REF, matching the last two positions FromXml reads.
            if (m_DEBOUNCE_ALGORITHM_REF != null)
            {
                m_DEBOUNCE_ALGORITHM_REF.ToXml(sbXml, "DEBOUNCE-ALGORITHM-REF", "DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPINGDEBOUNCE-ALGORITHM-REF");
            }
            if (m_DIAGNOSTIC_EVENT_REF != null)
            {
                m_DIAGNOSTIC_EVENT_REF.ToXml(sbXml, "DIAGNOSTIC-EVENT-REF", "DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPINGDIAGNOSTIC-EVENT-REF");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses an element held in a string. The scanner is created for the expected root tag and
        /// disposed by the using block even when parsing throws. The end-tag flag from the inner
        /// FromXml is dropped, and only the object is returned.
        /// </summary>
        public static DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING FromXml(string sXml)
        {
            RuntimeGuard.Verify();
            using (var s = new XmlScannerWithTags(sXml, "DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPING", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses from the scanner's cursor j, which callers in this class place right after "&lt;"
        /// and the tag name, on the first attribute or on '&gt;' or "/&gt;". bScanEndTag is true
        /// when a plain '&gt;' opened content; the caller must then match the end tag at j.
        /// Otherwise ScanReadUpToGT decides the flag.
        /// </summary>
        internal static DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING FromXml(XmlScannerWithTags s, out bool bScanEndTag)
        {
            // A new object starts with every member null, so an optional child that is absent
            // stays null.
            var m = new DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING();
            // Seen-flags for the three known attributes: a second S, T or UUID throws E029 instead
            // of overwriting the first.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Each pass tries one attribute until the tag's '>' or "/>" is reached. Names are
            // tested in the order S, T, UUID, and anything else is skipped.
            while (true)
            {
                s.EnsureBuffer();
                // The longest pattern tested in this loop is "UUID=", five characters from j,
                // hence ReservePush(5).
                s.ReservePush(5);
                // szCurrScanning names the attribute being matched and is reset to null once the
                // loop ends.
                s.szCurrScanning = "S";
                if (*(uint*)(s.pszCurrent + s.j) == ATTR_S)
                {
                    // Steps over "S=" so that pszCurrent_Attribute starts right after the '='.
                    s.j += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.E029, "S", s.pszBufferStart);
                    }
                    m.m_S = s.pszCurrent_Attribute();
                    bS = true;
                }
                else
                {
                    s.szCurrScanning = "T";
                    if (*(uint*)(s.pszCurrent + s.j) == ATTR_T)
                    {
                        s.j += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.E029, "T", s.pszBufferStart);
                        }
                        m.m_T = s.pszCurrent_Attribute();
                        bT = true;
                    }
                    else
                    {
                        s.szCurrScanning = "UUID";
                        // The single ushort test is a cheap pre-filter before the 8-byte read. The
                        // OR of the differences is zero only when every difference is zero. For
                        // UUID="x", the ulong equals ATTR_UUID and the character at j+4 is '=', so
                        // j then moves 5 past "UUID=".
                        if (*(ushort*)(s.pszCurrent + s.j) == 'U' && (*(ulong*)(s.pszCurrent + s.j) - ATTR_UUID | (uint)(*(ushort*)(s.pszCurrent + s.j + 4) - '=')) == 0)
                        {
                            s.j += 5;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.E029, "UUID", s.pszBufferStart);
                            }
                            m.m_UUID = s.pszCurrent_Attribute();
                            bUUID = true;
                        }
                        else
                        {
                            // This ends the attributes: '>' opens content, and '/' followed by '>'
                            // closes an empty element. The cursor stays on that character.
                            if (*(ushort*)(s.pszCurrent + s.j) == '>' || *(ushort*)(s.pszCurrent + s.j) == '/' && *(ushort*)(s.pszCurrent + s.j + 1) == '>')
                            {
                                break;
                            }
                            // Unknown attributes, such as the xsi:type written by ToXmlInternal,
                            // are passed over without being stored.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.szCurrScanning = null;
            // A plain '>' means content follows, so the flag is set and j moves past it. The "/>"
            // case goes to ScanReadUpToGT, whose result becomes the flag.
            if (*(ushort*)(s.pszCurrent + s.j) == '>')
            {
                s.j++;
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = s.ScanReadUpToGT();
            }
            // Children are read only when the flag is set; otherwise the object holds attributes
            // alone.
            if (bScanEndTag)
            {
                s.EnsureBuffer();
                // Pushes the expected child name on the open-tag stack (pre-increment, then
                // store). The iTagsOpenNext-- after each block pops it whether or not the child
                // was present. After all eleven blocks, the stack depth is back to its entry
                // value.
                s.aszTagsOpen[++s.iTagsOpenNext] = "SHORT-NAME";
                // 12 is one more than the 11 characters of "<SHORT-NAME" read by the test below.
                s.ReservePush(12);
                // '<' and the character at +3 (the 'O' of "<SHO") act as quick filters; then
                // "SHOR", "T-NA" and "ME" are compared from offset 1. These 11 characters also
                // start "<SHORT-NAME-FRAGMENTS", so the character tests alone cannot tell the two
                // apart. RemainsConst(11) is the last condition of the match.
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'O' && (*(ulong*)(s.pszCurrent + s.j + 1) - SHORT_NAME_0 | *(ulong*)(s.pszCurrent + s.j + 5) - SHORT_NAME_4 | *(uint*)(s.pszCurrent + s.j + 9) - SHORT_NAME_8) == 0 && s.RemainsConst(11))
                {
                    // j lands just after the tag name, where IDENTIFIER.FromXml expects attributes
                    // or '>'.
                    s.j += 11;
                    bool bXml;
                    m.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bXml);
                    // bXml true means the child had content and its end tag is still unread, so
                    // this method must consume it. When it is false, nothing more is read for this
                    // child.
                    if (bXml)
                    {
                        // 13 covers the 12 characters of "</SHORT-NAME" plus the '>' tested right
                        // after them.
                        s.ReservePush(13);
                        // Compares "</" and then the tag name from offset 2. Any difference goes
                        // to ErrorEndTag with the expected name.
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - SHORT_NAME_0 | *(ulong*)(s.pszCurrent + s.j + 6) - SHORT_NAME_4 | *(uint*)(s.pszCurrent + s.j + 10) - SHORT_NAME_8) != 0)
                        {
                            s.ErrorEndTag("SHORT-NAME");
                        }
                        s.j += 12;
                        // An immediate '>' is stepped over; anything else before the '>' is left
                        // to ScanUpToGT_ErrorOnLT_LT.
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child: if the first child is anything else,
                    // parsing stops with E009.
                    throw new XmlScanException(Error.E009, "SHORT-NAME", s.pszBufferStart);
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
                s.aszTagsOpen[++s.iTagsOpenNext] = "SHORT-NAME-FRAGMENTS";
                s.ReservePush(22);
                // This child is optional: with no match the block does nothing, and the same
                // position is tested for LONG-NAME next. The pattern repeats below with each tag's
                // own length; "<SHORT-NAME-FRAGMENTS" reads 21 characters and reserves 22.
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'O' && (*(ulong*)(s.pszCurrent + s.j + 1) - SHORT_NAME_0 | *(ulong*)(s.pszCurrent + s.j + 5) - SHORT_NAME_4 | *(ulong*)(s.pszCurrent + s.j + 9) - FRAGMENTS_8 | *(ulong*)(s.pszCurrent + s.j + 13) - FRAGMENTS_12 | *(ulong*)(s.pszCurrent + s.j + 17) - FRAGMENTS_16) == 0 && s.RemainsConst(21))
                {
                    s.j += 21;
                    bool bXml;
                    m.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bXml);
                    if (bXml)
                    {
                        s.ReservePush(23);
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - SHORT_NAME_0 | *(ulong*)(s.pszCurrent + s.j + 6) - SHORT_NAME_4 | *(ulong*)(s.pszCurrent + s.j + 10) - FRAGMENTS_8 | *(ulong*)(s.pszCurrent + s.j + 14) - FRAGMENTS_12 | *(ulong*)(s.pszCurrent + s.j + 18) - FRAGMENTS_16) != 0)
                        {
                            s.ErrorEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.j += 22;
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
                s.aszTagsOpen[++s.iTagsOpenNext] = "LONG-NAME";
                s.ReservePush(11);
                // The odd trailing 'E' of LONG-NAME is compared as a ushort at offset 9 and
                // widened to uint so it can join the OR.
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'N' && (*(ulong*)(s.pszCurrent + s.j + 1) - LONG_NAME_0 | *(ulong*)(s.pszCurrent + s.j + 5) - LONG_NAME_4 | (uint)(*(ushort*)(s.pszCurrent + s.j + 9) - 'E')) == 0 && s.RemainsConst(10))
                {
                    s.j += 10;
                    bool bXml;
                    m.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bXml);
                    if (bXml)
                    {
                        s.ReservePush(12);
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - LONG_NAME_0 | *(ulong*)(s.pszCurrent + s.j + 6) - LONG_NAME_4 | (uint)(*(ushort*)(s.pszCurrent + s.j + 10) - 'E')) != 0)
                        {
                            s.ErrorEndTag("LONG-NAME");
                        }
                        s.j += 11;
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
                s.aszTagsOpen[++s.iTagsOpenNext] = "DESC";
                s.ReservePush(6);
                // "<DESC" needs just one ulong. For "<DESC>" the test passes, and j += 5 leaves j
                // on the '>' for MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml.
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'S' && *(ulong*)(s.pszCurrent + s.j + 1) - DESC_0 == 0 && s.RemainsConst(5))
                {
                    s.j += 5;
                    bool bXml;
                    m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bXml);
                    if (bXml)
                    {
                        s.ReservePush(7);
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - DESC_0) != 0)
                        {
                            s.ErrorEndTag("DESC");
                        }
                        s.j += 6;
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
                s.aszTagsOpen[++s.iTagsOpenNext] = "CATEGORY";
                s.ReservePush(10);
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'T' && (*(ulong*)(s.pszCurrent + s.j + 1) - CATEGORY_0 | *(ulong*)(s.pszCurrent + s.j + 5) - CATEGORY_4) == 0 && s.RemainsConst(9))
                {
                    s.j += 9;
                    bool bXml;
                    m.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bXml);
                    if (bXml)
                    {
                        s.ReservePush(11);
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - CATEGORY_0 | *(ulong*)(s.pszCurrent + s.j + 6) - CATEGORY_4) != 0)
                        {
                            s.ErrorEndTag("CATEGORY");
                        }
                        s.j += 10;
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
                s.aszTagsOpen[++s.iTagsOpenNext] = "ADMIN-DATA";
                s.ReservePush(12);
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'M' && (*(ulong*)(s.pszCurrent + s.j + 1) - ADMIN_DATA_0 | *(ulong*)(s.pszCurrent + s.j + 5) - ADMIN_DATA_4 | *(uint*)(s.pszCurrent + s.j + 9) - ADMIN_DATA_8) == 0 && s.RemainsConst(11))
                {
                    s.j += 11;
                    bool bXml;
                    m.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bXml);
                    if (bXml)
                    {
                        s.ReservePush(13);
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - ADMIN_DATA_0 | *(ulong*)(s.pszCurrent + s.j + 6) - ADMIN_DATA_4 | *(uint*)(s.pszCurrent + s.j + 10) - ADMIN_DATA_8) != 0)
                        {
                            s.ErrorEndTag("ADMIN-DATA");
                        }
                        s.j += 12;
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
                s.aszTagsOpen[++s.iTagsOpenNext] = "INTRODUCTION";
                s.ReservePush(14);
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'T' && (*(ulong*)(s.pszCurrent + s.j + 1) - INTRODUCTION_0 | *(ulong*)(s.pszCurrent + s.j + 5) - INTRODUCTION_4 | *(ulong*)(s.pszCurrent + s.j + 9) - INTRODUCTION_8) == 0 && s.RemainsConst(13))
                {
                    s.j += 13;
                    bool bXml;
                    m.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bXml);
                    if (bXml)
                    {
                        s.ReservePush(15);
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - INTRODUCTION_0 | *(ulong*)(s.pszCurrent + s.j + 6) - INTRODUCTION_4 | *(ulong*)(s.pszCurrent + s.j + 10) - INTRODUCTION_8) != 0)
                        {
                            s.ErrorEndTag("INTRODUCTION");
                        }
                        s.j += 14;
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
                s.aszTagsOpen[++s.iTagsOpenNext] = "ANNOTATIONS";
                s.ReservePush(13);
                // ANNOTATIONS is 11 characters: two ulongs, the uint "ON" and the final 'S' as a
                // ushort at offset 11.
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'N' && (*(ulong*)(s.pszCurrent + s.j + 1) - ANNOTATIONS_0 | *(ulong*)(s.pszCurrent + s.j + 5) - ANNOTATIONS_4 | *(uint*)(s.pszCurrent + s.j + 9) - ANNOTATIONS_8 | (uint)(*(ushort*)(s.pszCurrent + s.j + 11) - 'S')) == 0 && s.RemainsConst(12))
                {
                    s.j += 12;
                    bool bXml;
                    m.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bXml);
                    if (bXml)
                    {
                        s.ReservePush(14);
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - ANNOTATIONS_0 | *(ulong*)(s.pszCurrent + s.j + 6) - ANNOTATIONS_4 | *(uint*)(s.pszCurrent + s.j + 10) - ANNOTATIONS_8 | (uint)(*(ushort*)(s.pszCurrent + s.j + 12) - 'S')) != 0)
                        {
                            s.ErrorEndTag("ANNOTATIONS");
                        }
                        s.j += 13;
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
                s.aszTagsOpen[++s.iTagsOpenNext] = "VARIATION-POINT";
                s.ReservePush(17);
                // VARIATION-POINT is matched with three ulongs, the uint "IN" and a final 'T' at
                // offset 15.
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'R' && (*(ulong*)(s.pszCurrent + s.j + 1) - VARIATION_POINT_0 | *(ulong*)(s.pszCurrent + s.j + 5) - VARIATION_POINT_4 | *(ulong*)(s.pszCurrent + s.j + 9) - VARIATION_POINT_8 | *(uint*)(s.pszCurrent + s.j + 13) - VARIATION_POINT_12 | (uint)(*(ushort*)(s.pszCurrent + s.j + 15) - 'T')) == 0 && s.RemainsConst(16))
                {
                    s.j += 16;
                    bool bXml;
                    // The type name is qualified because this class's VARIATION_POINT property has
                    // the same name.
                    m.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bXml);
                    if (bXml)
                    {
                        s.ReservePush(18);
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - VARIATION_POINT_0 | *(ulong*)(s.pszCurrent + s.j + 6) - VARIATION_POINT_4 | *(ulong*)(s.pszCurrent + s.j + 10) - VARIATION_POINT_8 | *(uint*)(s.pszCurrent + s.j + 14) - VARIATION_POINT_12 | (uint)(*(ushort*)(s.pszCurrent + s.j + 16) - 'T')) != 0)
                        {
                            s.ErrorEndTag("VARIATION-POINT");
                        }
                        s.j += 17;
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
                s.aszTagsOpen[++s.iTagsOpenNext] = "DEBOUNCE-ALGORITHM-REF";
                s.ReservePush(24);
                // The two references are the last children read. A child found out of order, or
                // with an unknown name, is consumed by no block and is still at j when this method
                // returns.
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'B' && (*(ulong*)(s.pszCurrent + s.j + 1) - DEBOUNCE_REF_0 | *(ulong*)(s.pszCurrent + s.j + 5) - DEBOUNCE_REF_4 | *(ulong*)(s.pszCurrent + s.j + 9) - DEBOUNCE_REF_8 | *(ulong*)(s.pszCurrent + s.j + 13) - DEBOUNCE_REF_12 | *(ulong*)(s.pszCurrent + s.j + 17) - DEBOUNCE_REF_16 | *(uint*)(s.pszCurrent + s.j + 21) - DEBOUNCE_REF_20) == 0 && s.RemainsConst(23))
                {
                    s.j += 23;
                    bool bXml;
                    m.m_DEBOUNCE_ALGORITHM_REF = DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDEBOUNCE_ALGORITHM_REF.FromXml(s, out bXml);
                    if (bXml)
                    {
                        s.ReservePush(25);
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - DEBOUNCE_REF_0 | *(ulong*)(s.pszCurrent + s.j + 6) - DEBOUNCE_REF_4 | *(ulong*)(s.pszCurrent + s.j + 10) - DEBOUNCE_REF_8 | *(ulong*)(s.pszCurrent + s.j + 14) - DEBOUNCE_REF_12 | *(ulong*)(s.pszCurrent + s.j + 18) - DEBOUNCE_REF_16 | *(uint*)(s.pszCurrent + s.j + 22) - DEBOUNCE_REF_20) != 0)
                        {
                            s.ErrorEndTag("DEBOUNCE-ALGORITHM-REF");
                        }
                        s.j += 24;
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
                s.aszTagsOpen[++s.iTagsOpenNext] = "DIAGNOSTIC-EVENT-REF";
                s.ReservePush(22);
                // This is the last position: "<DIAGNOSTIC-EVENT-REF" is 21 characters, checked as
                // '<' plus five ulong groups.
                if (*(ushort*)(s.pszCurrent + s.j) == '<' && *(ushort*)(s.pszCurrent + s.j + 3) == 'A' && (*(ulong*)(s.pszCurrent + s.j + 1) - EVENT_REF_0 | *(ulong*)(s.pszCurrent + s.j + 5) - EVENT_REF_4 | *(ulong*)(s.pszCurrent + s.j + 9) - EVENT_REF_8 | *(ulong*)(s.pszCurrent + s.j + 13) - EVENT_REF_12 | *(ulong*)(s.pszCurrent + s.j + 17) - EVENT_REF_16) == 0 && s.RemainsConst(21))
                {
                    s.j += 21;
                    bool bXml;
                    m.m_DIAGNOSTIC_EVENT_REF = DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF.FromXml(s, out bXml);
                    if (bXml)
                    {
                        s.ReservePush(23);
                        if ((*(uint*)(s.pszCurrent + s.j) - LT_SLASH | *(ulong*)(s.pszCurrent + s.j + 2) - EVENT_REF_0 | *(ulong*)(s.pszCurrent + s.j + 6) - EVENT_REF_4 | *(ulong*)(s.pszCurrent + s.j + 10) - EVENT_REF_8 | *(ulong*)(s.pszCurrent + s.j + 14) - EVENT_REF_12 | *(ulong*)(s.pszCurrent + s.j + 18) - EVENT_REF_16) != 0)
                        {
                            s.ErrorEndTag("DIAGNOSTIC-EVENT-REF");
                        }
                        s.j += 22;
                        if (*(ushort*)(s.pszCurrent + s.j) == '>')
                        {
                            s.j++;
                        }
                        else
                        {
                            s.ScanUpToGT_ErrorOnLT_LT();
                        }
                    }
                }
                s.iTagsOpenNext--;
                s.EnsureBuffer();
            }
            else
            {
                s.EnsureBuffer();
            }
            // Returns with j past the start tag, and also past every child read when content
            // followed.
            return m;
        }
    }
}
