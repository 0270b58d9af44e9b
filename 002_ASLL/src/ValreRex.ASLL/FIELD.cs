/*
 * Holds one FIELD element's optional child values and converts them to and from XML text. TPC
 * writes the start tag with the S, T and UUID attributes, then each non-null child in a fixed
 * order, and ToXml adds a line break after the end tag. FromXml wraps a string in an XmlScan and
 * passes it to Read. Read parses the attributes, then tries each child element once, in the same
 * order TPC uses, handing each child to that type's own Read. Read never looks back, so the write
 * order in TPC and the read order in Read must stay identical for output to parse again.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FIELD;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Besides the seven fields declared below, the code uses m_S, m_T, m_UUID, m_SHORT_NAME,
    /// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS. These are
    /// not declared in this class, so they come from ARIdentifiable.
    /// </summary>
    public class FIELD : ARIdentifiable
    {
        /// <summary>
        /// A null child field means the element is absent. TPC skips null fields, and Read leaves a
        /// field null when its tag is not found at its expected position, so null survives a write
        /// and read as "not written".
        /// </summary>
        protected FIELDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
        protected FIELDTYPE_TREF m_TYPE_TREF;
        /// <summary>
        /// The three flags share the BOOLEAN type. They are told apart only by their tags
        /// (HAS-GETTER, HAS-NOTIFIER, HAS-SETTER), both when written and when read.
        /// </summary>
        protected BOOLEAN m_HAS_GETTER;
        protected BOOLEAN m_HAS_NOTIFIER;
        protected BOOLEAN m_HAS_SETTER;
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// The properties pass values through with no checks. Setting one to null drops that child
        /// from the next TPC output.
        /// </summary>
        public FIELDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
        {
            get
            {
                return m_SW_DATA_DEF_PROPS;
            }
            set
            {
                m_SW_DATA_DEF_PROPS = value;
            }
        }

        public FIELDTYPE_TREF TYPE_TREF
        {
            get
            {
                return m_TYPE_TREF;
            }
            set
            {
                m_TYPE_TREF = value;
            }
        }

        public BOOLEAN HAS_GETTER
        {
            get
            {
                return m_HAS_GETTER;
            }
            set
            {
                m_HAS_GETTER = value;
            }
        }

        public BOOLEAN HAS_NOTIFIER
        {
            get
            {
                return m_HAS_NOTIFIER;
            }
            set
            {
                m_HAS_NOTIFIER = value;
            }
        }

        public BOOLEAN HAS_SETTER
        {
            get
            {
                return m_HAS_SETTER;
            }
            set
            {
                m_HAS_SETTER = value;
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

        /// <summary>
        /// sType is the type name the caller's context expects; TPC uses it to decide whether to
        /// add xsi:type. The CR LF written after TPC follows the element's end tag, so consecutive
        /// elements written through ToXml start on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Protection.Check();

            TPC(sbXml, sTag, sType);
            sbXml.W('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes and all children, but no trailing line break. Only the
        /// start tag's size is reserved up front; the children are written afterwards by their own
        /// ToXml calls.
        /// </summary>
        internal void TPC(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves five units per fixed segment plus eight per character of each attribute
            // value. Example: tag "FIELD", S of length 3, T and UUID null gives 5+5+5+24+5+0+8+0+5
            // = 57, and the twelve added next make 69.
            int nLen =
                5 +
                sTag.Length +
                5 +
                (m_S == null ? 0 : 8 * m_S.Length) +
                5 +
                (m_T == null ? 0 : 8 * m_T.Length) +
                8 +
                (m_UUID == null ? 0 : 8 * m_UUID.Length) +
                5;
            nLen += 12;

            sbXml.Ensure((uint)nLen);
            sbXml.W('<');
            sbXml.W(sTag);
            // Any sType other than "FIELD", including null, adds the xsi:type attribute. Passing
            // "FIELD" gives a bare tag name followed only by the S, T and UUID attributes.
            if (sType != "FIELD")
            {
                sbXml.W(" xsi:type=\"FIELD\"");
            }
            // Each attribute is written only when its string is non-null, so an empty string still
            // gives an attribute with an empty value. Values go through WR, while the fixed text
            // goes through W.
            if (m_S != null)
            {
                sbXml.W(" S=\"");
                sbXml.WR(m_S);
                sbXml.W('"');
            }
            if (m_T != null)
            {
                sbXml.W(" T=\"");
                sbXml.WR(m_T);
                sbXml.W('"');
            }
            if (m_UUID != null)
            {
                sbXml.W(" UUID=\"");
                sbXml.WR(m_UUID);
                sbXml.W('"');
            }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows, so TPC never writes a self-closing tag.
            sbXml.W('>', '\r', '\n');

            // Children must stay in the order Read scans them. If a block is moved here without
            // moving its match in Read, that element is no longer recognised at its new position
            // when parsed back.
            if (m_SHORT_NAME != null)
            {
                // SHORT-NAME is optional when writing. Read, however, throws when a FIELD that is
                // not self-closing lacks it.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only; the other
                // children also receive a type name.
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
            if (m_SW_DATA_DEF_PROPS != null)
            {
                m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
            }
            if (m_TYPE_TREF != null)
            {
                m_TYPE_TREF.ToXml(sbXml, "TYPE-TREF", "FIELDTYPE-TREF");
            }
            if (m_HAS_GETTER != null)
            {
                m_HAS_GETTER.ToXml(sbXml, "HAS-GETTER", "BOOLEAN");
            }
            if (m_HAS_NOTIFIER != null)
            {
                m_HAS_NOTIFIER.ToXml(sbXml, "HAS-NOTIFIER", "BOOLEAN");
            }
            if (m_HAS_SETTER != null)
            {
                m_HAS_SETTER.ToXml(sbXml, "HAS-SETTER", "BOOLEAN");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The end tag reuses the caller's sTag, so it always matches the start tag written
            // above.
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// The end-tag flag from Read is discarded here. The using block disposes the scanner even
        /// when Read throws.
        /// </summary>
        public static FIELD FromXml(string sXml)
        {
            Protection.Check();

            using (XmlScan s = new XmlScan(sXml, "FIELD", false))
            {
                return FIELD.Read(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Starts inside the start tag just after the name, as the child calls below show for their
        /// own types. It parses attributes, then children, and returns before the element's end
        /// tag, which the caller must check. bScanEndTag tells the caller whether such an end tag
        /// follows.
        /// </summary>
        internal static unsafe FIELD Read(XmlScan s, out bool bScanEndTag)
        {
            FIELD m = new FIELD();

            // These flags catch a repeated attribute: a second S, T or UUID throws ElementConflict
            // instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // Each pass skips whitespace and tries the three known attributes in turn. The loop
            // only breaks at '>' or '/>'; any other text goes to BadAttribute before the next
            // pass.
            while (true)
            {
                s.Ws();

                // Ensure(5) covers the widest read in a pass, which is the UUID test touching
                // units s.i through s.i+4.
                s.Ensure(5);

                // sWhileTag records the attribute currently being tested and is set back to null
                // once the loop ends.
                s.sWhileTag = "S";
                // s.i counts UTF-16 code units, so every offset is doubled to get a byte offset,
                // and a uint read compares two units at once. On a match, the two matched units
                // are skipped before gsAttribute reads the value.
                if (*(uint*)(s.p + s.i * 2) == 0x003D0053u)
                {
                    s.i += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.ElementConflict, "S", s.sLine);
                    }
                    m.m_S = s.gsAttribute();
                    bS = true;
                    continue;
                }
                s.sWhileTag = "T";
                if (*(uint*)(s.p + s.i * 2) == 0x003D0054u)
                {
                    s.i += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.ElementConflict, "T", s.sLine);
                    }
                    m.m_T = s.gsAttribute();
                    bT = true;
                    continue;
                }
                s.sWhileTag = "UUID";
                // The first unit is checked alone, so most non-matching text fails on one cheap
                // comparison before the eight-byte read. The '=' test at s.i+4 stops a longer name
                // with the same first four units from matching, and the advance of 5 skips the
                // name and the '='.
                if (*(ushort*)(s.p + s.i * 2) == 'U' &&
                    ((*(ulong*)(s.p + s.i * 2)) - 0x0044004900550055UL) == 0UL &&
                    *(ushort*)(s.p + (s.i + 4) * 2) == '=')
                {
                    s.i += 5;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.ElementConflict, "UUID", s.sLine);
                    }
                    m.m_UUID = s.gsAttribute();
                    bUUID = true;
                    continue;
                }

                // Neither '>' nor '/>' is consumed inside the loop. The code after it looks at the
                // same position to tell the two cases apart.
                if (*(ushort*)(s.p + s.i * 2) == '>')
                {
                    break;
                }
                if (*(ushort*)(s.p + s.i * 2) == '/' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == '>')
                {
                    break;
                }
                s.BadAttribute();
                continue;
            }
            s.sWhileTag = null;
            // bScanEndTag stays true when the tag closes with '>'. For '/>' it takes the result of
            // SelfClosing. When it is false, all child parsing, including the SHORT-NAME
            // requirement, is skipped.
            bScanEndTag = true;

            if (*(ushort*)(s.p + s.i * 2) == '>')
            {
                s.i += 1;
            }
            else
            {
                bScanEndTag = s.SelfClosing();
            }

            // Each child is tried once, in fixed order. An absent optional child is skipped
            // silently, and a child that is repeated or out of order is not matched by any later
            // test.
            if (bScanEndTag)
            {
                s.Ws();
                // Each child raises nDepth and stores its tag name in asPath, so the scanner's
                // path names the element being read. nDepth is lowered again after the block
                // whether or not the child was present, unless an exception leaves first.
                s.nDepth++;
                s.asPath[s.nDepth] = "SHORT-NAME";
                // Ensure(12) covers '<', the ten-character name and one more unit for GotTag(11).
                // The first two eight-byte constants here also start the SHORT-NAME-FRAGMENTS test
                // below, so GotTag(11), not these comparisons, has to keep that longer tag from
                // matching here.
                s.Ensure(12);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'S' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x0052004F00480053UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x0041004E002D0054UL) == 0UL &&
                    (*(uint*)(s.p + (s.i + 9) * 2)) == 0x0045004Du &&
                    s.GotTag(11))
                {
                    // Skips '<' and the name, so the child's Read starts at its own attributes,
                    // the same way FIELD's own Read is entered.
                    s.i += 11;

                    bool bDone;
                    m.m_SHORT_NAME = IDENTIFIER.Read(s, out bDone);
                    // bDone true means the child had content and its end tag still lies ahead.
                    // Ensure(13) covers '</', the ten-character name and the unit after it. The
                    // comparisons check the end tag without consuming it.
                    if (bDone)
                    {
                        s.Ensure(13);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x0052004F00480053UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x0041004E002D0054UL) != 0UL ||
                            (*(uint*)(s.p + (s.i + 10) * 2)) != 0x0045004Du
                            )
                        {
                            s.EndTagMismatch("SHORT-NAME");
                        }

                        // Skips '</' and the name, 12 units. A '>' right after them is consumed
                        // here; any other unit is handed to s.Return().
                        s.i += 12;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: its absence throws ElementMissing,
                    // while every later child is simply skipped when not found.
                    throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.sLine);
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS has a 20-character name, so '<' plus the name gives the
                // 21-unit advance, and Ensure(22) leaves one unit beyond it for GotTag(21).
                s.Ensure(22);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'S' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x0052004F00480053UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x0041004E002D0054UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 9) * 2)) - 0x0046002D0045004DUL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 13) * 2)) - 0x004D004700410052UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 17) * 2)) - 0x00530054004E0045UL) == 0UL &&
                    s.GotTag(21))
                {
                    s.i += 21;

                    bool bDone;
                    m.m_SHORT_NAME_FRAGMENTS = FIELDSHORT_NAME_FRAGMENTS.Read(s, out bDone);
                    if (bDone)
                    {
                        // The end tag is '</' plus the 20-character name, 22 units, with one more
                        // unit for the '>' test, hence 23.
                        s.Ensure(23);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x0052004F00480053UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x0041004E002D0054UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 10) * 2)) - 0x0046002D0045004DUL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 14) * 2)) - 0x004D004700410052UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 18) * 2)) - 0x00530054004E0045UL) != 0UL
                            )
                        {
                            s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }

                        s.i += 22;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "LONG-NAME";
                // LONG-NAME is nine characters: the opening advance is 10, and Ensure(11) adds the
                // unit GotTag(10) looks at.
                s.Ensure(11);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'L' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x0047004E004F004CUL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x004D0041004E002DUL) == 0UL &&
                    *(ushort*)(s.p + (s.i + 9) * 2) == 'E' &&
                    s.GotTag(10))
                {
                    s.i += 10;

                    bool bDone;
                    m.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Read(s, out bDone);
                    if (bDone)
                    {
                        // The end tag check needs '</' plus nine name units plus the next unit, 12
                        // in all, and the advance of 11 stops just before the '>' test.
                        s.Ensure(12);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x0047004E004F004CUL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x004D0041004E002DUL) != 0UL ||
                            *(ushort*)(s.p + (s.i + 10) * 2) != 'E'
                            )
                        {
                            s.EndTagMismatch("LONG-NAME");
                        }

                        s.i += 11;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "DESC";
                // DESC is four characters, so the open tag takes 5 units and the end tag 6. A
                // single eight-byte read covers the whole name in both tests.
                s.Ensure(6);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'D' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x0043005300450044UL) == 0UL &&
                    s.GotTag(5))
                {
                    s.i += 5;

                    bool bDone;
                    m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Read(s, out bDone);
                    if (bDone)
                    {
                        // Seven units: '</', the four-character name, and the unit tested for '>'.
                        s.Ensure(7);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x0043005300450044UL) != 0UL
                            )
                        {
                            s.EndTagMismatch("DESC");
                        }

                        s.i += 6;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "CATEGORY";
                // CATEGORY is eight characters, matched by two eight-byte reads. The open advance
                // is 9, and the end advance is 10.
                s.Ensure(10);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'C' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x0045005400410043UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x00590052004F0047UL) == 0UL &&
                    s.GotTag(9))
                {
                    s.i += 9;

                    bool bDone;
                    m.m_CATEGORY = CATEGORY_STRING.Read(s, out bDone);
                    if (bDone)
                    {
                        s.Ensure(11);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x0045005400410043UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x00590052004F0047UL) != 0UL
                            )
                        {
                            s.EndTagMismatch("CATEGORY");
                        }

                        s.i += 10;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "ADMIN-DATA";
                // ADMIN-DATA is ten characters. Like SHORT-NAME, its name is checked as eight
                // bytes, eight bytes and a final uint.
                s.Ensure(12);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'A' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x0049004D00440041UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x00410044002D004EUL) == 0UL &&
                    (*(uint*)(s.p + (s.i + 9) * 2)) == 0x00410054u &&
                    s.GotTag(11))
                {
                    s.i += 11;

                    bool bDone;
                    m.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Read(s, out bDone);
                    if (bDone)
                    {
                        // Thirteen units: '</', the ten-character name and the unit after it.
                        s.Ensure(13);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x0049004D00440041UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x00410044002D004EUL) != 0UL ||
                            (*(uint*)(s.p + (s.i + 10) * 2)) != 0x00410054u
                            )
                        {
                            s.EndTagMismatch("ADMIN-DATA");
                        }

                        s.i += 12;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "INTRODUCTION";
                // INTRODUCTION is twelve characters, checked with three eight-byte reads, so the
                // open tag takes 13 units and the end tag 14.
                s.Ensure(14);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'I' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x00520054004E0049UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x004300550044004FUL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 9) * 2)) - 0x004E004F00490054UL) == 0UL &&
                    s.GotTag(13))
                {
                    s.i += 13;

                    bool bDone;
                    m.m_INTRODUCTION = DOCUMENTATION_BLOCK.Read(s, out bDone);
                    if (bDone)
                    {
                        s.Ensure(15);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x00520054004E0049UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x004300550044004FUL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 10) * 2)) - 0x004E004F00490054UL) != 0UL
                            )
                        {
                            s.EndTagMismatch("INTRODUCTION");
                        }

                        s.i += 14;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "ANNOTATIONS";
                // ANNOTATIONS is eleven characters: two eight-byte reads, one uint and a single
                // unit. The open advance is 12, and the end advance is 13.
                s.Ensure(13);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'A' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x004F004E004E0041UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x0049005400410054UL) == 0UL &&
                    (*(uint*)(s.p + (s.i + 9) * 2)) == 0x004E004Fu &&
                    *(ushort*)(s.p + (s.i + 11) * 2) == 'S' &&
                    s.GotTag(12))
                {
                    s.i += 12;

                    bool bDone;
                    m.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Read(s, out bDone);
                    if (bDone)
                    {
                        s.Ensure(14);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x004F004E004E0041UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x0049005400410054UL) != 0UL ||
                            (*(uint*)(s.p + (s.i + 10) * 2)) != 0x004E004Fu ||
                            *(ushort*)(s.p + (s.i + 12) * 2) != 'S'
                            )
                        {
                            s.EndTagMismatch("ANNOTATIONS");
                        }

                        s.i += 13;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "SW-DATA-DEF-PROPS";
                // SW-DATA-DEF-PROPS is seventeen characters, checked with four eight-byte reads
                // and one final unit. The open advance is 18, and the end advance is 19.
                s.Ensure(19);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'S' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x0044002D00570053UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x002D004100540041UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 9) * 2)) - 0x002D004600450044UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 13) * 2)) - 0x0050004F00520050UL) == 0UL &&
                    *(ushort*)(s.p + (s.i + 17) * 2) == 'S' &&
                    s.GotTag(18))
                {
                    s.i += 18;

                    bool bDone;
                    m.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.Read(s, out bDone);
                    if (bDone)
                    {
                        s.Ensure(20);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x0044002D00570053UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x002D004100540041UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 10) * 2)) - 0x002D004600450044UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 14) * 2)) - 0x0050004F00520050UL) != 0UL ||
                            *(ushort*)(s.p + (s.i + 18) * 2) != 'S'
                            )
                        {
                            s.EndTagMismatch("SW-DATA-DEF-PROPS");
                        }

                        s.i += 19;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "TYPE-TREF";
                // TYPE-TREF is nine characters. Its last unit is compared through a widened
                // subtraction here, while the end tag test compares the same unit directly.
                s.Ensure(11);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'T' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x0045005000590054UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x004500520054002DUL) == 0UL &&
                    (((ulong)(*(ushort*)(s.p + (s.i + 9) * 2))) - 0x46UL) == 0UL &&
                    s.GotTag(10))
                {
                    s.i += 10;

                    bool bDone;
                    m.m_TYPE_TREF = FIELDTYPE_TREF.Read(s, out bDone);
                    if (bDone)
                    {
                        s.Ensure(12);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x0045005000590054UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x004500520054002DUL) != 0UL ||
                            *(ushort*)(s.p + (s.i + 10) * 2) != 'F'
                            )
                        {
                            s.EndTagMismatch("TYPE-TREF");
                        }

                        s.i += 11;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "HAS-GETTER";
                // HAS-GETTER and HAS-SETTER share their first eight-byte constant and the final
                // uint and differ only in the middle eight bytes. That middle compare is all that
                // keeps one tag from being read as the other.
                s.Ensure(12);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'H' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x002D005300410048UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x0054005400450047UL) == 0UL &&
                    (*(uint*)(s.p + (s.i + 9) * 2)) == 0x00520045u &&
                    s.GotTag(11))
                {
                    s.i += 11;

                    bool bDone;
                    m.m_HAS_GETTER = BOOLEAN.Read(s, out bDone);
                    if (bDone)
                    {
                        s.Ensure(13);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x002D005300410048UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x0054005400450047UL) != 0UL ||
                            (*(uint*)(s.p + (s.i + 10) * 2)) != 0x00520045u
                            )
                        {
                            s.EndTagMismatch("HAS-GETTER");
                        }

                        s.i += 12;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "HAS-NOTIFIER";
                // HAS-NOTIFIER is twelve characters, checked with three eight-byte reads, so it
                // uses 13 units to open and 14 to close.
                s.Ensure(14);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'H' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x002D005300410048UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x00490054004F004EUL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 9) * 2)) - 0x0052004500490046UL) == 0UL &&
                    s.GotTag(13))
                {
                    s.i += 13;

                    bool bDone;
                    m.m_HAS_NOTIFIER = BOOLEAN.Read(s, out bDone);
                    if (bDone)
                    {
                        s.Ensure(15);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x002D005300410048UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x00490054004F004EUL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 10) * 2)) - 0x0052004500490046UL) != 0UL
                            )
                        {
                            s.EndTagMismatch("HAS-NOTIFIER");
                        }

                        s.i += 14;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "HAS-SETTER";
                // HAS-SETTER uses the same sizes as HAS-GETTER: 11 units to open, 12 to close,
                // with Ensure one unit larger in each case.
                s.Ensure(12);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'H' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x002D005300410048UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x0054005400450053UL) == 0UL &&
                    (*(uint*)(s.p + (s.i + 9) * 2)) == 0x00520045u &&
                    s.GotTag(11))
                {
                    s.i += 11;

                    bool bDone;
                    m.m_HAS_SETTER = BOOLEAN.Read(s, out bDone);
                    if (bDone)
                    {
                        s.Ensure(13);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x002D005300410048UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x0054005400450053UL) != 0UL ||
                            (*(uint*)(s.p + (s.i + 10) * 2)) != 0x00520045u
                            )
                        {
                            s.EndTagMismatch("HAS-SETTER");
                        }

                        s.i += 12;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                s.Ws();
                s.nDepth++;
                s.asPath[s.nDepth] = "VARIATION-POINT";
                // VARIATION-POINT is fifteen characters: three eight-byte reads, a uint and one
                // unit. The open advance is 16, and the end advance is 17.
                s.Ensure(17);

                if (*(ushort*)(s.p + s.i * 2) == '<' &&
                    *(ushort*)(s.p + (s.i + 1) * 2) == 'V' &&
                    ((*(ulong*)(s.p + (s.i + 1) * 2)) - 0x0049005200410056UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 5) * 2)) - 0x004F004900540041UL) == 0UL &&
                    ((*(ulong*)(s.p + (s.i + 9) * 2)) - 0x004F0050002D004EUL) == 0UL &&
                    (*(uint*)(s.p + (s.i + 13) * 2)) == 0x004E0049u &&
                    *(ushort*)(s.p + (s.i + 15) * 2) == 'T' &&
                    s.GotTag(16))
                {
                    s.i += 16;

                    bool bDone;
                    m.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Read(s, out bDone);
                    if (bDone)
                    {
                        s.Ensure(18);
                        if (
                            (*(uint*)(s.p + s.i * 2)) != 0x002F003Cu ||
                            ((*(ulong*)(s.p + (s.i + 2) * 2)) - 0x0049005200410056UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 6) * 2)) - 0x004F004900540041UL) != 0UL ||
                            ((*(ulong*)(s.p + (s.i + 10) * 2)) - 0x004F0050002D004EUL) != 0UL ||
                            (*(uint*)(s.p + (s.i + 14) * 2)) != 0x004E0049u ||
                            *(ushort*)(s.p + (s.i + 16) * 2) != 'T'
                            )
                        {
                            s.EndTagMismatch("VARIATION-POINT");
                        }

                        s.i += 17;

                        if (*(ushort*)(s.p + s.i * 2) == '>')
                        {
                            s.i += 1;
                        }
                        else
                        {
                            s.Return();
                        }
                    }
                }
                s.nDepth--;

                // After the last child, whitespace is skipped and control returns with s.i at
                // whatever follows. Normally that is the FIELD end tag, which the caller checks
                // the way the blocks above check each child's end tag.
                s.Ws();
            }
            else
            {
                // A self-closing FIELD has no children, so only trailing whitespace is skipped and
                // every child field stays null.
                s.Ws();
            }

            // Fields whose tags were not found stay null. m_SHORT_NAME can only be null here when
            // the element was self-closing.
            return m;
        }
    }
}
