/*
 * Writes and parses the I-PV-6-EXT-HEADER-FILTER-LIST element of this identifiable type. ToXml and
 * WriteXml emit a start tag with optional S, T and UUID attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml wraps a string in a scanner and hands it to Read. Read
 * checks the same attributes and children in the same order by peeking straight at the scanner's
 * buffer. Read and each child Read it calls share the scanner's cursor, depth counter and
 * field-name stack, and each returns a flag that tells its caller whether a closing tag is still
 * left to consume.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_PV_6_EXT_HEADER_FILTER_LIST;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class I_PV_6_EXT_HEADER_FILTER_LIST : ARIdentifiable
    {
        /// <summary>
        /// Optional child that is written and read as SHORT-NAME-FRAGMENTS, just after SHORT-NAME.
        /// It stays null when that element is absent, or when the list element has no content at
        /// all.
        /// </summary>
        protected I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional last child, written and read as ALLOWED-I-PV-6-EXT-HEADERS. When it is null,
        /// WriteXml omits it.
        /// </summary>
        protected I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS m_ALLOWED_I_PV_6_EXT_HEADERS;

        public I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS ALLOWED_I_PV_6_EXT_HEADERS
        {
            get { return m_ALLOWED_I_PV_6_EXT_HEADERS; }
            set { m_ALLOWED_I_PV_6_EXT_HEADERS = value; }
        }

        /// <summary>
        /// Public entry point. It calls VToolbox.INSTANCE.require() before any output, then writes
        /// the element through WriteXml and appends a CR LF pair after it.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the size of the start tag only; the children reserve nothing here. Every
            // attribute character is budgeted 8 units, on top of fixed amounts. Example: sTag of
            // length 10, S null, T of length 4 and UUID of length 36 gives
            // 5+10+5+0+5+32+8+288+29+12 = 394.
            int nSize = 5 + sTag.Length + 5
                + ((m_S != null) ? (m_S.Length * 8) : 0) + 5
                + ((m_T != null) ? (m_T.Length * 8) : 0) + 8
                + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 29 + 12;
            sbXml.Ensure((uint)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own. This is the case when the element is written where another
            // declared type is expected.
            if (sType != "I-PV-6-EXT-HEADER-FILTER-LIST")
            {
                sbXml.Append(" xsi:type=\"I-PV-6-EXT-HEADER-FILTER-LIST\"");
            }
            // Each attribute is written only when non-null, and its value goes through
            // WriteEscaped. The S, T, UUID order here matches the order Read accepts them in,
            // although Read takes them in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is closed with a CR LF before any child is written.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the exact order Read looks for them. Read checks each child
            // name once at its own slot, so reordering these blocks would produce output that Read
            // skips over.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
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
            if (this.m_ALLOWED_I_PV_6_EXT_HEADERS != null)
            {
                this.m_ALLOWED_I_PV_6_EXT_HEADERS.ToXml(sbXml, "ALLOWED-I-PV-6-EXT-HEADERS");
            }
            // Closes the element with the same tag name the caller passed in. That name may differ
            // from the type name.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Calls VToolbox.INSTANCE.require(), then builds a scanner over sXml that is disposed by
        /// the using block. The end-tag flag from Read is discarded, so any closing tag that Read
        /// leaves unconsumed stays in the scanner.
        /// </summary>
        public static I_PV_6_EXT_HEADER_FILTER_LIST FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanStream xmlScanStream = new XmlScanStream(sXml, "I-PV-6-EXT-HEADER-FILTER-LIST", false))
            {
                bool bScanEndTag;
                return Read(xmlScanStream, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads a 16-bit value at the cursor plus uOffset, with no bounds check of its own;
        /// callers in this file call s.Ensure before peeking. Following C# pointer arithmetic, the
        /// offset counts elements of pch's pointer type.
        /// </summary>
        private static unsafe ushort PeekUInt16(XmlScanStream s, uint uOffset)
        {
            return *(ushort*)(s.pch + s.uInx + uOffset);
        }

        /// <summary>
        /// Same as PeekUInt16 but reads 32 bits, so one call covers a wider span of the buffer.
        /// </summary>
        private static unsafe uint PeekUInt32(XmlScanStream s, uint uOffset)
        {
            return *(uint*)(s.pch + s.uInx + uOffset);
        }

        /// <summary>
        /// Same as PeekUInt16 but reads 64 bits. Read ORs several of these with overlapping offsets
        /// so that long names are compared in a few loads.
        /// </summary>
        private static unsafe long PeekInt64(XmlScanStream s, uint uOffset)
        {
            return *(long*)(s.pch + s.uInx + uOffset);
        }

        /// <summary>
        /// Moves the cursor past the closing-tag text Read has just compared, then looks at one
        /// more unit. If it matches, that unit is consumed; otherwise SkipUnterminatedTag handles
        /// the rest. For SHORT-NAME, Read calls Ensure(13) and then FinishEndTag(s, 12u), so the
        /// extra check falls on the 13th unit.
        /// </summary>
        private static void FinishEndTag(XmlScanStream s, uint uLength)
        {
            s.uInx += uLength;
            if (PeekUInt16(s, 0) == 62)
            {
                s.uInx++;
            }
            else
            {
                s.SkipUnterminatedTag();
            }
        }

        /// <summary>
        /// Parses one element starting at its attributes and fills a new object. bScanEndTag comes
        /// back true when the element had content and its closing tag is still at the cursor for
        /// the caller to consume.
        /// </summary>
        internal static I_PV_6_EXT_HEADER_FILTER_LIST Read(XmlScanStream s, out bool bScanEndTag)
        {
            I_PV_6_EXT_HEADER_FILTER_LIST i_PV_6_EXT_HEADER_FILTER_LIST = new I_PV_6_EXT_HEADER_FILTER_LIST();
            // These flags make a repeated S, T or UUID attribute throw ATTRIBUTE_ALREADY_SET
            // instead of silently overwriting the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Attribute loop: each pass matches one known attribute, skips one unknown attribute,
            // or breaks at the end of the start tag. Attributes may come in any order.
            while (true)
            {
                s.SkipWs();
                s.Ensure(5);
                // s.sTag is set to the attribute name being tested before each comparison and
                // cleared after the loop.
                s.sTag = "S";
                // On a match the cursor moves past the matched prefix: 2 units for S and T, 5 for
                // UUID. ScanOptString then reads the value.
                if (PeekUInt32(s, 0) == 3997779u)
                {
                    s.uInx += 2u;
                    if (bHasS)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SET, "S", s.sFieldName);
                    }
                    i_PV_6_EXT_HEADER_FILTER_LIST.m_S = s.ScanOptString();
                    bHasS = true;
                }
                else
                {
                    s.sTag = "T";
                    if (PeekUInt32(s, 0) == 3997780u)
                    {
                        s.uInx += 2u;
                        if (bHasT)
                        {
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SET, "T", s.sFieldName);
                        }
                        i_PV_6_EXT_HEADER_FILTER_LIST.m_T = s.ScanOptString();
                        bHasT = true;
                    }
                    else
                    {
                        s.sTag = "UUID";
                        // A cheap 16-bit test at offset 0 runs first, so the wider 64-bit
                        // comparison only runs when the first unit already fits. The differences
                        // are ORed so that one zero test means every part matched.
                        if (PeekUInt16(s, 0) == 85 && ((PeekInt64(s, 0) - 19140611954507861L) | (long)(uint)(PeekUInt16(s, 4) - 61)) == 0L)
                        {
                            s.uInx += 5u;
                            if (bHasUUID)
                            {
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SET, "UUID", s.sFieldName);
                            }
                            i_PV_6_EXT_HEADER_FILTER_LIST.m_UUID = s.ScanOptString();
                            bHasUUID = true;
                        }
                        else
                        {
                            // Stops at either of the two start-tag endings tested here. Any other
                            // text is taken as an unknown attribute and skipped by
                            // ScanUnknownAttr, so unknown attributes do not cause an error.
                            if (PeekUInt16(s, 0) == 62 || (PeekUInt16(s, 0) == 47 && PeekUInt16(s, 1) == 62))
                            {
                                break;
                            }
                            s.ScanUnknownAttr();
                        }
                    }
                }
            }
            s.sTag = null;
            // If the one-unit ending is found, it is consumed and content follows. Otherwise
            // ScanSingleItemEndTag decides the flag, and a false flag means no children are read.
            bScanEndTag = true;
            if (PeekUInt16(s, 0) == 62)
            {
                s.uInx++;
            }
            else
            {
                bScanEndTag = s.ScanSingleItemEndTag();
            }
            if (bScanEndTag)
            {
                s.SkipWs();
                // Every child slot pushes one depth level and records the expected child name in
                // asFieldNames, then pops the level again afterwards. This keeps uDepth balanced
                // across all the slots.
                s.uDepth++;
                s.asFieldNames[s.uDepth] = "SHORT-NAME";
                s.Ensure(12);
                // Opening-tag match: values peeked at overlapping offsets are subtracted from
                // fixed constants and ORed, so the result is zero only if every compared part is
                // equal. Test(11u) is an extra condition on the position just past the compared
                // units, checked before the cursor advances 11.
                if (PeekUInt16(s, 0) == 60 && PeekUInt16(s, 2) == 72
                    && ((PeekInt64(s, 1) - 23081287397408851L)
                        | (PeekInt64(s, 5) - 18296208496590932L)
                        | (long)(PeekUInt32(s, 9) - 4522061u)) == 0L
                    && s.Test(11u))
                {
                    s.uInx += 11u;
                    bool bShortNameEnd;
                    i_PV_6_EXT_HEADER_FILTER_LIST.m_SHORT_NAME = IDENTIFIER.Read(s, out bShortNameEnd);
                    // The child's own Read reports whether its closing tag is left. If so, that
                    // tag is compared against the shared closing prefix constant 3080252u plus the
                    // name constants shifted by one position. A mismatch calls
                    // ReportUnexpectedTag, but FinishEndTag still advances past it.
                    if (bShortNameEnd)
                    {
                        s.Ensure(13);
                        if (((long)(PeekUInt32(s, 0) - 3080252u)
                            | (PeekInt64(s, 2) - 23081287397408851L)
                            | (PeekInt64(s, 6) - 18296208496590932L)
                            | (long)(PeekUInt32(s, 10) - 4522061u)) != 0L)
                        {
                            s.ReportUnexpectedTag("SHORT-NAME");
                        }
                        FinishEndTag(s, 12u);
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. When it is missing, MISSING_TAG is
                    // thrown. Every later slot has no else branch and simply leaves its field
                    // null.
                    throw new XmlScanException(ValreRex.Xml.Helper.Error.MISSING_TAG, "SHORT-NAME", s.sFieldName);
                }
                s.uDepth--;
                s.SkipWs();
                s.uDepth++;
                s.asFieldNames[s.uDepth] = "SHORT-NAME-FRAGMENTS";
                s.Ensure(22);
                // Optional slot. The same constants as SHORT-NAME cover the first part of the
                // name, and further 64-bit compares cover the rest. Ensure(22) comes before the
                // opening check, and Ensure(23) before the closing check, which adds the closing
                // prefix.
                if (PeekUInt16(s, 0) == 60 && PeekUInt16(s, 2) == 72
                    && ((PeekInt64(s, 1) - 23081287397408851L)
                        | (PeekInt64(s, 5) - 18296208496590932L)
                        | (PeekInt64(s, 9) - 19703441647796301L)
                        | (PeekInt64(s, 13) - 21673878153658450L)
                        | (PeekInt64(s, 17) - 23362783849349189L)) == 0L
                    && s.Test(21u))
                {
                    s.uInx += 21u;
                    bool bFragmentsEnd;
                    i_PV_6_EXT_HEADER_FILTER_LIST.m_SHORT_NAME_FRAGMENTS = I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS.Read(s, out bFragmentsEnd);
                    if (bFragmentsEnd)
                    {
                        s.Ensure(23);
                        if (((long)(PeekUInt32(s, 0) - 3080252u)
                            | (PeekInt64(s, 2) - 23081287397408851L)
                            | (PeekInt64(s, 6) - 18296208496590932L)
                            | (PeekInt64(s, 10) - 19703441647796301L)
                            | (PeekInt64(s, 14) - 21673878153658450L)
                            | (PeekInt64(s, 18) - 23362783849349189L)) != 0L)
                        {
                            s.ReportUnexpectedTag("SHORT-NAME-FRAGMENTS");
                        }
                        FinishEndTag(s, 22u);
                    }
                }
                s.uDepth--;
                s.SkipWs();
                s.uDepth++;
                s.asFieldNames[s.uDepth] = "LONG-NAME";
                s.Ensure(11);
                // LONG-NAME, read as MULTILANGUAGE_LONG_NAME. After the two 64-bit compares, the
                // last 16-bit unit is cast through uint so that its difference can be ORed into
                // the long result.
                if (PeekUInt16(s, 0) == 60 && PeekUInt16(s, 2) == 79
                    && ((PeekInt64(s, 1) - 19985058359083084L)
                        | (PeekInt64(s, 5) - 21673852384706605L)
                        | (long)(uint)(PeekUInt16(s, 9) - 69)) == 0L
                    && s.Test(10u))
                {
                    s.uInx += 10u;
                    bool bLongNameEnd;
                    i_PV_6_EXT_HEADER_FILTER_LIST.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Read(s, out bLongNameEnd);
                    if (bLongNameEnd)
                    {
                        s.Ensure(12);
                        if (((long)(PeekUInt32(s, 0) - 3080252u)
                            | (PeekInt64(s, 2) - 19985058359083084L)
                            | (PeekInt64(s, 6) - 21673852384706605L)
                            | (long)(uint)(PeekUInt16(s, 10) - 69)) != 0L)
                        {
                            s.ReportUnexpectedTag("LONG-NAME");
                        }
                        FinishEndTag(s, 11u);
                    }
                }
                s.uDepth--;
                s.SkipWs();
                s.uDepth++;
                s.asFieldNames[s.uDepth] = "DESC";
                s.Ensure(6);
                // DESC is short enough that a single 64-bit compare plus the first-unit check
                // covers the opening name, and the cursor advances 5.
                if (PeekUInt16(s, 0) == 60 && PeekUInt16(s, 2) == 69
                    && PeekInt64(s, 1) - 18859179926421572L == 0L
                    && s.Test(5u))
                {
                    s.uInx += 5u;
                    bool bDescEnd;
                    i_PV_6_EXT_HEADER_FILTER_LIST.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Read(s, out bDescEnd);
                    if (bDescEnd)
                    {
                        s.Ensure(7);
                        if (((long)(PeekUInt32(s, 0) - 3080252u)
                            | (PeekInt64(s, 2) - 18859179926421572L)) != 0L)
                        {
                            s.ReportUnexpectedTag("DESC");
                        }
                        FinishEndTag(s, 6u);
                    }
                }
                s.uDepth--;
                s.SkipWs();
                s.uDepth++;
                s.asFieldNames[s.uDepth] = "CATEGORY";
                s.Ensure(10);
                // CATEGORY uses two 64-bit compares at offsets 1 and 5. The closing check reuses
                // them at offsets 2 and 6, behind the closing prefix.
                if (PeekUInt16(s, 0) == 60 && PeekUInt16(s, 2) == 65
                    && ((PeekInt64(s, 1) - 19422134174548035L)
                        | (PeekInt64(s, 5) - 25051625119744071L)) == 0L
                    && s.Test(9u))
                {
                    s.uInx += 9u;
                    bool bCategoryEnd;
                    i_PV_6_EXT_HEADER_FILTER_LIST.m_CATEGORY = CATEGORY_STRING.Read(s, out bCategoryEnd);
                    if (bCategoryEnd)
                    {
                        s.Ensure(11);
                        if (((long)(PeekUInt32(s, 0) - 3080252u)
                            | (PeekInt64(s, 2) - 19422134174548035L)
                            | (PeekInt64(s, 6) - 25051625119744071L)) != 0L)
                        {
                            s.ReportUnexpectedTag("CATEGORY");
                        }
                        FinishEndTag(s, 10u);
                    }
                }
                s.uDepth--;
                s.SkipWs();
                s.uDepth++;
                s.asFieldNames[s.uDepth] = "ADMIN-DATA";
                s.Ensure(12);
                // ADMIN-DATA is parsed by the ADMIN_DATA type, written with its full namespace
                // qualification, and the closing text is consumed with FinishEndTag(s, 12u).
                if (PeekUInt16(s, 0) == 60 && PeekUInt16(s, 2) == 68
                    && ((PeekInt64(s, 1) - 20548004016816193L)
                        | (PeekInt64(s, 5) - 18296165546917966L)
                        | (long)(PeekUInt32(s, 9) - 4259924u)) == 0L
                    && s.Test(11u))
                {
                    s.uInx += 11u;
                    bool bAdminDataEnd;
                    i_PV_6_EXT_HEADER_FILTER_LIST.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Read(s, out bAdminDataEnd);
                    if (bAdminDataEnd)
                    {
                        s.Ensure(13);
                        if (((long)(PeekUInt32(s, 0) - 3080252u)
                            | (PeekInt64(s, 2) - 20548004016816193L)
                            | (PeekInt64(s, 6) - 18296165546917966L)
                            | (long)(PeekUInt32(s, 10) - 4259924u)) != 0L)
                        {
                            s.ReportUnexpectedTag("ADMIN-DATA");
                        }
                        FinishEndTag(s, 12u);
                    }
                }
                s.uDepth--;
                s.SkipWs();
                s.uDepth++;
                s.asFieldNames[s.uDepth] = "INTRODUCTION";
                s.Ensure(14);
                if (PeekUInt16(s, 0) == 60 && PeekUInt16(s, 2) == 78
                    && ((PeekInt64(s, 1) - 23081308872638537L)
                        | (PeekInt64(s, 5) - 18859188516290639L)
                        | (PeekInt64(s, 9) - 21955387490631764L)) == 0L
                    && s.Test(13u))
                {
                    s.uInx += 13u;
                    bool bIntroductionEnd;
                    i_PV_6_EXT_HEADER_FILTER_LIST.m_INTRODUCTION = DOCUMENTATION_BLOCK.Read(s, out bIntroductionEnd);
                    if (bIntroductionEnd)
                    {
                        s.Ensure(15);
                        if (((long)(PeekUInt32(s, 0) - 3080252u)
                            | (PeekInt64(s, 2) - 23081308872638537L)
                            | (PeekInt64(s, 6) - 18859188516290639L)
                            | (PeekInt64(s, 10) - 21955387490631764L)) != 0L)
                        {
                            s.ReportUnexpectedTag("INTRODUCTION");
                        }
                        FinishEndTag(s, 14u);
                    }
                }
                s.uDepth--;
                s.SkipWs();
                s.uDepth++;
                s.asFieldNames[s.uDepth] = "ANNOTATIONS";
                s.Ensure(13);
                // ANNOTATIONS mixes 64-, 32- and 16-bit compares to cover the exact name length.
                // The cursor then advances 12 and the closing text is 13 units long.
                if (PeekUInt16(s, 0) == 60 && PeekUInt16(s, 2) == 78
                    && ((PeekInt64(s, 1) - 22236858172702785L)
                        | (PeekInt64(s, 5) - 20548034081390676L)
                        | (long)(PeekUInt32(s, 9) - 5111887u)
                        | (long)(uint)(PeekUInt16(s, 11) - 83)) == 0L
                    && s.Test(12u))
                {
                    s.uInx += 12u;
                    bool bAnnotationsEnd;
                    i_PV_6_EXT_HEADER_FILTER_LIST.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Read(s, out bAnnotationsEnd);
                    if (bAnnotationsEnd)
                    {
                        s.Ensure(14);
                        if (((long)(PeekUInt32(s, 0) - 3080252u)
                            | (PeekInt64(s, 2) - 22236858172702785L)
                            | (PeekInt64(s, 6) - 20548034081390676L)
                            | (long)(PeekUInt32(s, 10) - 5111887u)
                            | (long)(uint)(PeekUInt16(s, 12) - 83)) != 0L)
                        {
                            s.ReportUnexpectedTag("ANNOTATIONS");
                        }
                        FinishEndTag(s, 13u);
                    }
                }
                s.uDepth--;
                s.SkipWs();
                s.uDepth++;
                s.asFieldNames[s.uDepth] = "ALLOWED-I-PV-6-EXT-HEADERS";
                s.Ensure(28);
                // The longest name here needs six 64-bit compares and one 32-bit compare.
                // Ensure(28) comes before the opening check, and Ensure(29) and FinishEndTag(s,
                // 28u) handle the closing tag.
                if (PeekUInt16(s, 0) == 60 && PeekUInt16(s, 2) == 76
                    && ((PeekInt64(s, 1) - 22236849582637121L)
                        | (PeekInt64(s, 5) - 12666666014277719L)
                        | (PeekInt64(s, 9) - 24207191597449289L)
                        | (PeekInt64(s, 13) - 19421966670102573L)
                        | (PeekInt64(s, 17) - 20266391602200664L)
                        | (PeekInt64(s, 21) - 19422065455071301L)
                        | (long)(PeekUInt32(s, 25) - 5439570u)) == 0L
                    && s.Test(27u))
                {
                    s.uInx += 27u;
                    bool bAllowedEnd;
                    i_PV_6_EXT_HEADER_FILTER_LIST.m_ALLOWED_I_PV_6_EXT_HEADERS = I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS.Read(s, out bAllowedEnd);
                    if (bAllowedEnd)
                    {
                        s.Ensure(29);
                        if (((long)(PeekUInt32(s, 0) - 3080252u)
                            | (PeekInt64(s, 2) - 22236849582637121L)
                            | (PeekInt64(s, 6) - 12666666014277719L)
                            | (PeekInt64(s, 10) - 24207191597449289L)
                            | (PeekInt64(s, 14) - 19421966670102573L)
                            | (PeekInt64(s, 18) - 20266391602200664L)
                            | (PeekInt64(s, 22) - 19422065455071301L)
                            | (long)(PeekUInt32(s, 26) - 5439570u)) != 0L)
                        {
                            s.ReportUnexpectedTag("ALLOWED-I-PV-6-EXT-HEADERS");
                        }
                        FinishEndTag(s, 28u);
                    }
                }
                // After the last slot only whitespace is skipped. Anything still at the cursor,
                // including this element's own closing tag, is left for the caller, which reads
                // bScanEndTag to decide what to do.
                s.uDepth--;
                s.SkipWs();
            }
            else
            {
                // An element with no content only has trailing whitespace skipped, and every child
                // field stays null.
                s.SkipWs();
            }
            // The object is returned even when only attributes were found; no field beyond
            // SHORT-NAME is checked for presence.
            return i_PV_6_EXT_HEADER_FILTER_LIST;
        }
    }
}
