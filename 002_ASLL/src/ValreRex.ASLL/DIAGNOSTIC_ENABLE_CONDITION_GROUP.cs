/*
 * Maps one DIAGNOSTIC-ENABLE-CONDITION-GROUP element to an object and back. The class adds two
 * child objects to the fields held by its ARIdentifiable base. ToXml and __ToXml write the start
 * tag with its S, T and UUID attributes, then every non-null child in a fixed order, then the end
 * tag. FromXml reads the attributes, then visits the child elements once each in that same order,
 * so a document written here reads back into the same fields. Both directions call
 * VToolbox.INSTANCE.require() before doing any work.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_GROUP;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds one group. Only SHORT-NAME-FRAGMENTS, VARIATION-POINT and ENABLE-CONDITIONS are stored
    /// here; the other fields it reads and writes come from the base class.
    /// </summary>
    public class DIAGNOSTIC_ENABLE_CONDITION_GROUP
        : ARIdentifiable
    {
        /// <summary>
        /// Child object for the SHORT-NAME-FRAGMENTS element; it stays null when that element is
        /// absent, and then nothing is written for it.
        /// </summary>
        protected DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Child object for the VARIATION-POINT element; null means the element was absent or was
        /// never set.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Child object for the ENABLE-CONDITIONS element; it is the last child in both the write
        /// order and the read order.
        /// </summary>
        protected DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS m_ENABLE_CONDITIONS;

        /// <summary>
        /// Plain accessor with no validation, so null is accepted and means "omit on output".
        /// </summary>
        public DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS
                SHORT_NAME_FRAGMENTS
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
        /// Plain accessor; assigning null drops the ENABLE-CONDITIONS element from the next ToXml
        /// call.
        /// </summary>
        public DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS
                ENABLE_CONDITIONS
        {
            get
            {
                return m_ENABLE_CONDITIONS;
            }
            set
            {
                m_ENABLE_CONDITIONS = value;
            }
        }

        /// <summary>
        /// Public entry for writing. It serialises the whole element, then ends the line, so
        /// consecutive calls put each element on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The require() call runs before any output is produced; the same call guards FromXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __ToXml(sbXml, sTag, sType);
            // CR LF is appended after the end tag here and not inside __ToXml, so nested writes
            // that call __ToXml directly get no trailing line break.
            sbXml.Append((char)0x0d, (char)0x0a);
        }

        /// <summary>
        /// Writes the start tag, the attributes, every non-null child and the end tag into sbXml.
        /// sType is the type the caller expects; when it differs from this element's own type name,
        /// an xsi:type attribute is added.
        /// </summary>
        internal void __ToXml(
                XmlStreamWriter sbXml,
                string sTag,
                string sType)
        {
            unsafe
            {
                Int32 iSize;

                // Budget for the start tag: a fixed 68 plus the tag length, plus 8 per char of
                // each attribute value, which leaves room for values that grow when escaped. For
                // example, a tag of 10 chars, null S and T, and a 4-char UUID give 68 + 10 + 32 =
                // 110.
                iSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 
                        8) + 5 + (m_T == null ? 0 : m_T.Length * 
                        8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 
                        8) + 33 + 12;
                // Space is reserved once, before the run of single Append calls that form the
                // start tag; children reserve their own space in their own ToXml calls.
                sbXml.EnsureAvailable((UInt32)iSize);

                sbXml.Append('<');
                sbXml.Append(sTag);
                // The xsi:type attribute appears only when the caller's expected type differs.
                // With sType equal to "DIAGNOSTIC-ENABLE-CONDITION-GROUP" the start tag carries no
                // type attribute.
                if (sType != "DIAGNOSTIC-ENABLE-CONDITION-GROUP")
                {
                    sbXml.Append(@" xsi:type=""DIAGNOSTIC-ENABLE-CONDITION-GROUP""");
                }
                // Each of S, T and UUID is written only when non-null, and its value goes through
                // AppendEscaped, so quotes or markup inside the value do not break the attribute.
                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendEscaped(m_S);
                    sbXml.Append('"');
                }
                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendEscaped(m_T);
                    sbXml.Append('"');
                }
                if (m_UUID != null)
                {
                    sbXml.Append(" UUID=\"");
                    sbXml.AppendEscaped(m_UUID);
                    sbXml.Append('"');
                }
                // The start tag is always closed with '>' and a line break, even when no child
                // follows, so this writer never emits a self-closing tag.
                sbXml.Append('>', '\r', '\n');
                // The base-class children come first, in this order: SHORT-NAME,
                // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
                // ANNOTATIONS. FromXml checks for them in exactly this order, so reordering these
                // blocks would stop a written document from reading back.
                if (m_SHORT_NAME != null)
                {
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                }
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a two-argument ToXml
                // with no type argument, unlike the other children.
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
                // The two children owned by this class close the sequence, matching their position
                // at the end of FromXml.
                if (m_VARIATION_POINT != null)
                {
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }
                if (m_ENABLE_CONDITIONS != null)
                {
                    m_ENABLE_CONDITIONS.ToXml(sbXml, "ENABLE-CONDITIONS");
                }
                // The end tag uses the same sTag as the start tag, so a caller that writes this
                // group under another tag name gets a matching pair.
                sbXml.AppendEndTag(sTag);
            }
        }

        /// <summary>
        /// Parses a complete string whose root is expected to be DIAGNOSTIC-ENABLE-CONDITION-GROUP.
        /// The end-tag flag from the inner parser is not used here, and the reader is disposed when
        /// the using block ends, including when parsing throws.
        /// </summary>
        public static DIAGNOSTIC_ENABLE_CONDITION_GROUP FromXml(string 
                sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            unsafe
            {
                DIAGNOSTIC_ENABLE_CONDITION_GROUP o;
                bool bScanEndTag;

                // The reader is created over the whole string and given the root element name; the
                // third argument is passed as false.
                using (var s = new XmlStreamReader(
                        sXml,
                        "DIAGNOSTIC-ENABLE-CONDITION-GROUP",
                        false))
                {

                    // The internal overload is called with the reader already positioned for this
                    // element's attributes; its returned object is passed straight back.
                    o = DIAGNOSTIC_ENABLE_CONDITION_GROUP.FromXml(s,
                            out bScanEndTag);
                    return o;
                }
            }
        }

        /// <summary>
        /// Reads attributes and children for one element whose opening '&lt;' and tag name have
        /// already been consumed by the caller. On return, bScanEndTag is true when the element had
        /// a separate end tag that the caller must still match and consume, as this method does for
        /// each child below.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ENABLE_CONDITION_GROUP FromXml(XmlStreamReader 
                s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ENABLE_CONDITION_GROUP o = new DIAGNOSTIC_ENABLE_CONDITION_GROUP();
            // One flag per attribute. A second occurrence of the same attribute throws
            // ATTRIBUTE_OCCURRED_TWICE instead of overwriting the first value.
            bool bSetS = false;
            bool bSetT = false;
            bool bSetUUID = false;

            // The attribute loop. Each pass skips with s.Skip(), tests for S, T and UUID, and
            // stops at the end of the start tag. Anything else is passed to
            // ScanCharUntilEndTagIsFound, and the loop runs again.
            for (;;)
            {
                s.Skip();
                s.EnsureAvailable(5);
                // sLastTagAttribute is set before each test so that an exception raised while
                // matching or scanning can name the attribute involved.
                s.sLastTagAttribute = @"S";
                // Compares two positions with a single 32-bit read. On a match the cursor moves
                // past both positions, and ScanAttributeValue reads the value that follows.
                if (*(UInt32*)(s.pC + s.iIndex) == 0x3D0053u)
                {
                    s.iIndex += 2;
                    // The check runs after the cursor has already advanced, so the exception is
                    // raised with the reader positioned at the duplicate's value.
                    if (bSetS != false)
                    {
                        throw (new XmlScanException(Error.ATTRIBUTE_OCCURRED_TWICE, s.sLastTagAttribute, s.sSource));
                    }
                    o.m_S = s.ScanAttributeValue();
                    bSetS = true;
                    continue;
                }
                s.sLastTagAttribute = @"T";
                if (*(UInt32*)(s.pC + s.iIndex) == 0x3D0054u)
                {
                    s.iIndex += 2;
                    if (bSetT != false)
                    {
                        throw (new XmlScanException(Error.ATTRIBUTE_OCCURRED_TWICE, s.sLastTagAttribute, s.sSource));
                    }
                    o.m_T = s.ScanAttributeValue();
                    bSetT = true;
                    continue;
                }
                s.sLastTagAttribute = @"UUID";
                // UUID needs more positions than one 32-bit read covers. A cheap 16-bit test on
                // the first position runs first, then a 64-bit and a 16-bit difference are OR-ed,
                // and the result is zero only when all five positions match. A match skips five
                // positions.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x55u
                        && (*(UInt64*)(s.pC + s.iIndex) - 0x0044004900550055UL
                        | *(UInt16*)(s.pC + s.iIndex + 4) - 0x3Du) == 0)
                {
                    s.iIndex += 5;
                    if (bSetUUID != false)
                    {
                        throw (new XmlScanException(Error.ATTRIBUTE_OCCURRED_TWICE, s.sLastTagAttribute, s.sSource));
                    }
                    o.m_UUID = s.ScanAttributeValue();
                    bSetUUID = true;
                    continue;
                }
                // Either form of start-tag end stops the loop: a plain close, or the two-position
                // self-closing form. The cursor is left on that ending so the code after the loop
                // can tell which form it was.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3E || *(UInt16*)(s.pC
                        + s.iIndex) == 0x2F && *(UInt16*)(s.pC + s.iIndex
                        + 1) == 0x0003E)
                {
                    break;
                }
                // An unrecognised attribute is not stored. Control goes to
                // ScanCharUntilEndTagIsFound, and the loop then tries again from wherever the
                // reader leaves the cursor.
                s.ScanCharUntilEndTagIsFound();
            }
            // Cleared so that later errors in child elements are not reported against the last
            // attribute tried.
            s.sLastTagAttribute = null;

            // Defaults to true. It stays true when the start tag closes plainly, and otherwise
            // ScanEndTag decides the value.
            bScanEndTag = true;
            // A plain close is consumed one position at a time; in that case the element has
            // content and a separate end tag.
            if (*(UInt16*)(s.pC + s.iIndex) == 0x0003E)
            {
                s.iIndex += 1;
            }
            else
            {
                // Any other ending goes through ScanEndTag, whose result becomes bScanEndTag and
                // decides whether children are read at all.
                bScanEndTag = s.ScanEndTag();
            }
            // Children are read only when the element has content. When bScanEndTag is false,
            // every child field stays null and the method only skips ahead.
            if (bScanEndTag != false)
            {
                s.Skip();
                // Each child is read at one level deeper. The name stored in sCurrentInformation
                // at that depth matches the name used in that child's error messages, and the
                // depth is restored after the child is handled.
                ++s.iStackIndex;
                s.sCurrentInformation[s.iStackIndex] = @"SHORT-NAME";
                s.EnsureAvailable(12);
                // The start-tag test is '<' plus the ten letters of SHORT-NAME, compared in 16-,
                // 64- and 32-bit slices, plus IsEndOfName at offset 11. That last check is the
                // only part that tells SHORT-NAME apart from SHORT-NAME-FRAGMENTS, whose offset-11
                // position continues the name.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3C && *(UInt16*)(s.pC
                        + s.iIndex + 1) == 0x53 && *(UInt64*)(s.pC + s.iIndex
                        + 1) - 0x0052004F00480053UL == 0 && *(UInt64*)(s.pC
                        + s.iIndex + 5) - 0x0041004E002D0054UL == 0 && *(UInt32*)
                        (s.pC + s.iIndex + 9) - 0x45004Du == 0
                        && s.IsEndOfName(11))
                {
                    s.iIndex += 11;
                    {
                        bool bScanEndTag1;
                        // The cursor is now past '<' and the name, which is the starting position
                        // the child parsers expect, the same one this method expects from its
                        // caller.
                        o.m_SHORT_NAME = IDENTIFIER.FromXml(s,
                                out bScanEndTag1);
                        // When the child had content, its end tag is checked here.
                        // EnsureAvailable(13) covers the two opening positions, the ten letters
                        // and the closing position. The OR of the differences is zero only when
                        // every slice matches.
                        if (bScanEndTag1 != false)
                        {
                            s.EnsureAvailable(13);
                            if (((*(UInt32*)(s.pC + s.iIndex) - 0x2F003C)
                                    | *(UInt64*)(s.pC + s.iIndex + 2) -
                                    0x0052004F00480053UL |
                                    *(UInt64*)(s.pC + s.iIndex + 6) -
                                    0x0041004E002D0054UL |
                                    *(UInt32*)(s.pC + s.iIndex + 10) -
                                    0x45004Du) != 0)
                            {
                                s.ThrowLastOccurredStartTagNotClosed(
                                        "SHORT-NAME");
                            }
                            // Skips the two opening positions and the ten letters. The next step
                            // accepts either an immediate close or, through
                            // SkipToAndCheckNextGreaterChar, a close found further on.
                            s.iIndex += 12;
                            if (*(UInt16*)(s.pC + s.iIndex) == 0x3E)
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                s.SkipToAndCheckNextGreaterChar();
                            }
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child that is required. If anything else comes first,
                    // including a base-class child listed later, parsing stops with
                    // EXPECTED_START_TAG_NOT_FOUND.
                    throw (new XmlScanException(Error.EXPECTED_START_TAG_NOT_FOUND, 
                            "SHORT-NAME", s.sSource));
                }
                // The depth is lowered again before the next child is tried, so iStackIndex
                // returns to this element's level between children.
                --s.iStackIndex;
                s.Skip();
                ++s.iStackIndex;
                // From here on every child is optional. If its start tag is not at the cursor, its
                // field stays null and the next name in the order is tried. An element out of this
                // order is not revisited by this method.
                s.sCurrentInformation[s.iStackIndex] = @"SHORT-NAME-FRAGMENTS";
                s.EnsureAvailable(22);
                // Same pattern for a 20-letter name: one 16-bit and five 64-bit slices cover '<'
                // and the name, and IsEndOfName checks offset 21. EnsureAvailable(22) leaves room
                // for that extra position.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3C && *(UInt16*)(s.pC
                        + s.iIndex + 1) == 0x53 && *(UInt64*)(s.pC + s.iIndex
                        + 1) - 0x0052004F00480053UL == 0 && *(UInt64*)(s.pC
                        + s.iIndex + 5) - 0x0041004E002D0054UL == 0 && *(UInt64*)
                        (s.pC + s.iIndex + 9) - 0x0046002D0045004DUL == 0 &&
                        *(UInt64*)(s.pC + s.iIndex + 13) - 0x004D004700410052UL
                        == 0 && *(UInt64*)(s.pC + s.iIndex + 17) -
                        0x00530054004E0045UL == 0 && s.IsEndOfName(21))
                {
                    s.iIndex += 21;
                    {
                        bool bScanEndTag1;
                        o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS.FromXml(s,
                                out bScanEndTag1);
                        // The end-tag check needs 23 positions: two opening ones, 20 letters and a
                        // closing one. After the match, 22 positions are skipped before the
                        // closing position is handled.
                        if (bScanEndTag1 != false)
                        {
                            s.EnsureAvailable(23);
                            if (((*(UInt32*)(s.pC + s.iIndex) - 0x2F003C)
                                    | *(UInt64*)(s.pC + s.iIndex + 2) -
                                    0x0052004F00480053UL |
                                    *(UInt64*)(s.pC + s.iIndex + 6) -
                                    0x0041004E002D0054UL |
                                    *(UInt64*)(s.pC + s.iIndex + 10) -
                                    0x0046002D0045004DUL |
                                    *(UInt64*)(s.pC + s.iIndex + 14) -
                                    0x004D004700410052UL |
                                    *(UInt64*)(s.pC + s.iIndex + 18) -
                                    0x00530054004E0045UL) != 0)
                            {
                                s.ThrowLastOccurredStartTagNotClosed(
                                        "SHORT-NAME-FRAGMENTS");
                            }
                            s.iIndex += 22;
                            if (*(UInt16*)(s.pC + s.iIndex) == 0x3E)
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                s.SkipToAndCheckNextGreaterChar();
                            }
                        }
                    }
                }
                --s.iStackIndex;
                s.Skip();
                ++s.iStackIndex;
                s.sCurrentInformation[s.iStackIndex] = @"LONG-NAME";
                s.EnsureAvailable(11);
                // LONG-NAME has nine letters, so '<' plus the name takes ten positions, and the
                // last letter is checked with a 16-bit read. Its end tag needs 12 positions
                // available, and 11 are skipped.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3C && *(UInt16*)(s.pC
                        + s.iIndex + 1) == 0x4C && *(UInt64*)(s.pC + s.iIndex
                        + 1) - 0x0047004E004F004CUL == 0 && *(UInt64*)(s.pC
                        + s.iIndex + 5) - 0x004D0041004E002DUL == 0 &&
                        *(UInt16*)(s.pC + s.iIndex + 9) ==
                        0x0045u && s.IsEndOfName(10))
                {
                    s.iIndex += 10;
                    {
                        bool bScanEndTag1;
                        o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s,
                                out bScanEndTag1);
                        if (bScanEndTag1 != false)
                        {
                            s.EnsureAvailable(12);
                            if (((*(UInt32*)(s.pC + s.iIndex) - 0x2F003C)
                                    | *(UInt64*)(s.pC + s.iIndex + 2) -
                                    0x0047004E004F004CUL |
                                    *(UInt64*)(s.pC + s.iIndex + 6) -
                                    0x004D0041004E002DUL |
                                    *(UInt16*)(s.pC + s.iIndex + 10) -
                                    0x0045u) != 0)
                            {
                                s.ThrowLastOccurredStartTagNotClosed(
                                        "LONG-NAME");
                            }
                            s.iIndex += 11;
                            if (*(UInt16*)(s.pC + s.iIndex) == 0x3E)
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                s.SkipToAndCheckNextGreaterChar();
                            }
                        }
                    }
                }
                --s.iStackIndex;
                s.Skip();
                ++s.iStackIndex;
                s.sCurrentInformation[s.iStackIndex] = @"DESC";
                s.EnsureAvailable(6);
                // DESC is short enough that '<' plus the name fits one 16-bit and one 64-bit read.
                // IsEndOfName(5) keeps a longer name that starts the same way from matching.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3C && *(UInt16*)(s.pC
                        + s.iIndex + 1) == 0x44 && *(UInt64*)(s.pC + s.iIndex
                        + 1) - 0x0043005300450044UL == 0 && s.IsEndOfName(5))
                {
                    s.iIndex += 5;
                    {
                        bool bScanEndTag1;
                        o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,
                                out bScanEndTag1);
                        if (bScanEndTag1 != false)
                        {
                            s.EnsureAvailable(7);
                            if (((*(UInt32*)(s.pC + s.iIndex) - 0x2F003C)
                                    | *(UInt64*)(s.pC + s.iIndex + 2) -
                                    0x0043005300450044UL) != 0)
                            {
                                s.ThrowLastOccurredStartTagNotClosed(
                                        "DESC");
                            }
                            s.iIndex += 6;
                            if (*(UInt16*)(s.pC + s.iIndex) == 0x3E)
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                s.SkipToAndCheckNextGreaterChar();
                            }
                        }
                    }
                }
                --s.iStackIndex;
                s.Skip();
                ++s.iStackIndex;
                s.sCurrentInformation[s.iStackIndex] = @"CATEGORY";
                s.EnsureAvailable(10);
                // CATEGORY has eight letters: two 64-bit slices cover the name and IsEndOfName(9)
                // checks the position after it. A match moves the cursor nine positions.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3C && *(UInt16*)(s.pC
                        + s.iIndex + 1) == 0x43 && *(UInt64*)(s.pC + s.iIndex
                        + 1) - 0x0045005400410043UL == 0 && *(UInt64*)(s.pC
                        + s.iIndex + 5) - 0x00590052004F0047UL == 0 &&
                        s.IsEndOfName(9))
                {
                    s.iIndex += 9;
                    {
                        bool bScanEndTag1;
                        o.m_CATEGORY = CATEGORY_STRING.FromXml(s,
                                out bScanEndTag1);
                        if (bScanEndTag1 != false)
                        {
                            s.EnsureAvailable(11);
                            if (((*(UInt32*)(s.pC + s.iIndex) - 0x2F003C)
                                    | *(UInt64*)(s.pC + s.iIndex + 2) -
                                    0x0045005400410043UL |
                                    *(UInt64*)(s.pC + s.iIndex + 6) -
                                    0x00590052004F0047UL) != 0)
                            {
                                s.ThrowLastOccurredStartTagNotClosed(
                                        "CATEGORY");
                            }
                            s.iIndex += 10;
                            if (*(UInt16*)(s.pC + s.iIndex) == 0x3E)
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                s.SkipToAndCheckNextGreaterChar();
                            }
                        }
                    }
                }
                --s.iStackIndex;
                s.Skip();
                ++s.iStackIndex;
                s.sCurrentInformation[s.iStackIndex] = @"ADMIN-DATA";
                s.EnsureAvailable(12);
                // ADMIN-DATA follows the SHORT-NAME layout of ten letters: 64-, 64- and 32-bit
                // slices, with IsEndOfName at offset 11.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3C && *(UInt16*)(s.pC
                        + s.iIndex + 1) == 0x41 && *(UInt64*)(s.pC + s.iIndex
                        + 1) - 0x0049004D00440041UL == 0 && *(UInt64*)(s.pC
                        + s.iIndex + 5) - 0x00410044002D004EUL == 0 && *(UInt32*)
                        (s.pC + s.iIndex + 9) - 0x410054u == 0 &&
                        s.IsEndOfName(11))
                {
                    s.iIndex += 11;
                    {
                        bool bScanEndTag1;
                        o.m_ADMIN_DATA = ADMIN_DATA.FromXml(s,
                                out bScanEndTag1);
                        if (bScanEndTag1 != false)
                        {
                            s.EnsureAvailable(13);
                            if (((*(UInt32*)(s.pC + s.iIndex) - 0x2F003C)
                                    | *(UInt64*)(s.pC + s.iIndex + 2) -
                                    0x0049004D00440041UL |
                                    *(UInt64*)(s.pC + s.iIndex + 6) -
                                    0x00410044002D004EUL |
                                    *(UInt32*)(s.pC + s.iIndex + 10) -
                                    0x410054u) != 0)
                            {
                                s.ThrowLastOccurredStartTagNotClosed(
                                        "ADMIN-DATA");
                            }
                            s.iIndex += 12;
                            if (*(UInt16*)(s.pC + s.iIndex) == 0x3E)
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                s.SkipToAndCheckNextGreaterChar();
                            }
                        }
                    }
                }
                --s.iStackIndex;
                s.Skip();
                ++s.iStackIndex;
                s.sCurrentInformation[s.iStackIndex] = @"INTRODUCTION";
                s.EnsureAvailable(14);
                // INTRODUCTION has twelve letters, covered by three 64-bit slices after the
                // leading check, with IsEndOfName at offset 13.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3C && *(UInt16*)(s.pC
                        + s.iIndex + 1) == 0x49 && *(UInt64*)(s.pC + s.iIndex
                        + 1) - 0x00520054004E0049UL == 0 && *(UInt64*)(s.pC +
                        s.iIndex + 5) - 0x004300550044004FUL == 0 &&
                        *(UInt64*)(s.pC + s.iIndex + 9) - 0x004E004F00490054UL
                        == 0 && s.IsEndOfName(13))
                {
                    s.iIndex += 13;
                    {
                        bool bScanEndTag1;
                        o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s,
                                out bScanEndTag1);
                        if (bScanEndTag1 != false)
                        {
                            s.EnsureAvailable(15);
                            if (((*(UInt32*)(s.pC + s.iIndex) - 0x2F003C)
                                    | *(UInt64*)(s.pC + s.iIndex + 2) -
                                    0x00520054004E0049UL |
                                    *(UInt64*)(s.pC + s.iIndex + 6) -
                                    0x004300550044004FUL |
                                    *(UInt64*)(s.pC + s.iIndex + 10) -
                                    0x004E004F00490054UL) != 0)
                            {
                                s.ThrowLastOccurredStartTagNotClosed(
                                        "INTRODUCTION");
                            }
                            s.iIndex += 14;
                            if (*(UInt16*)(s.pC + s.iIndex) == 0x3E)
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                s.SkipToAndCheckNextGreaterChar();
                            }
                        }
                    }
                }
                --s.iStackIndex;
                s.Skip();
                ++s.iStackIndex;
                s.sCurrentInformation[s.iStackIndex] = @"ANNOTATIONS";
                s.EnsureAvailable(13);
                // ANNOTATIONS has eleven letters, so a trailing 16-bit read finishes the name
                // before IsEndOfName(12).
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3C && *(UInt16*)(s.pC
                        + s.iIndex + 1) == 0x41 && *(UInt64*)(s.pC + s.iIndex
                        + 1) - 0x004F004E004E0041UL == 0 && *(UInt64*)(s.pC +
                        s.iIndex + 5) - 0x0049005400410054UL == 0 && *(UInt32*)
                        (s.pC + s.iIndex + 9) - 0x4E004Fu == 0
                        && *(UInt16*)(s.pC + s.iIndex + 11) == 0x53u &&
                        s.IsEndOfName(12))
                {
                    s.iIndex += 12;
                    {
                        bool bScanEndTag1;
                        o.m_ANNOTATIONS = ANNOTATIONS.FromXml(s,
                                out bScanEndTag1);
                        if (bScanEndTag1 != false)
                        {
                            s.EnsureAvailable(14);
                            if (((*(UInt32*)(s.pC + s.iIndex) - 0x2F003C)
                                    | *(UInt64*)(s.pC + s.iIndex + 2) -
                                    0x004F004E004E0041UL |
                                    *(UInt64*)(s.pC + s.iIndex + 6) -
                                    0x0049005400410054UL |
                                    *(UInt32*)(s.pC + s.iIndex + 10) -
                                    0x4E004Fu |
                                    *(UInt16*)(s.pC + s.iIndex + 12) -
                                    0x53u) != 0)
                            {
                                s.ThrowLastOccurredStartTagNotClosed(
                                        "ANNOTATIONS");
                            }
                            s.iIndex += 13;
                            if (*(UInt16*)(s.pC + s.iIndex) == 0x3E)
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                s.SkipToAndCheckNextGreaterChar();
                            }
                        }
                    }
                }
                --s.iStackIndex;
                s.Skip();
                ++s.iStackIndex;
                s.sCurrentInformation[s.iStackIndex] = @"VARIATION-POINT";
                s.EnsureAvailable(17);
                // VARIATION-POINT has fifteen letters: three 64-bit, one 32-bit and one 16-bit
                // slice, then IsEndOfName(16). The parsed object replaces any earlier value of
                // m_VARIATION_POINT.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3C && *(UInt16*)(s.pC
                        + s.iIndex + 1) == 0x56 && *(UInt64*)(s.pC + s.iIndex
                        + 1) - 0x0049005200410056UL == 0 && *(UInt64*)(s.pC +
                        s.iIndex + 5) - 0x004F004900540041UL == 0 &&
                        *(UInt64*)(s.pC + s.iIndex + 9) - 0x004F0050002D004EUL
                        == 0 && *(UInt32*)(s.pC + s.iIndex + 13) - 0x4E0049u ==
                        0 && *(UInt16*)(s.pC + s.iIndex + 15) == 0x54u &&
                        s.IsEndOfName(16))
                {
                    s.iIndex += 16;
                    {
                        bool bScanEndTag1;
                        o.m_VARIATION_POINT = VARIATION_POINT.FromXml(s,
                                out bScanEndTag1);
                        if (bScanEndTag1 != false)
                        {
                            s.EnsureAvailable(18);
                            if (((*(UInt32*)(s.pC + s.iIndex) - 0x2F003C)
                                    | *(UInt64*)(s.pC + s.iIndex + 2) -
                                    0x0049005200410056UL |
                                    *(UInt64*)(s.pC + s.iIndex + 6) -
                                    0x004F004900540041UL |
                                    *(UInt64*)(s.pC + s.iIndex + 10) -
                                    0x004F0050002D004EUL |
                                    *(UInt32*)(s.pC + s.iIndex + 14) -
                                    0x4E0049u |
                                    *(UInt16*)(s.pC + s.iIndex + 16) -
                                    0x54u) != 0)
                            {
                                s.ThrowLastOccurredStartTagNotClosed(
                                        "VARIATION-POINT");
                            }
                            s.iIndex += 17;
                            if (*(UInt16*)(s.pC + s.iIndex) == 0x3E)
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                s.SkipToAndCheckNextGreaterChar();
                            }
                        }
                    }
                }
                --s.iStackIndex;
                s.Skip();
                ++s.iStackIndex;
                s.sCurrentInformation[s.iStackIndex] = @"ENABLE-CONDITIONS";
                s.EnsureAvailable(19);
                // ENABLE-CONDITIONS is the last child tried. Its seventeen letters need
                // EnsureAvailable(19) for the start test and 20 for the end-tag test.
                if (*(UInt16*)(s.pC + s.iIndex) == 0x3C && *(UInt16*)(s.pC
                        + s.iIndex + 1) == 0x45 && *(UInt64*)(s.pC + s.iIndex
                        + 1) - 0x00420041004E0045UL == 0 && *(UInt64*)(s.pC +
                        s.iIndex + 5) - 0x0043002D0045004CUL == 0 && *(UInt64*)
                        (s.pC + s.iIndex + 9) - 0x00490044004E004FUL == 0 &&
                        *(UInt64*)(s.pC + s.iIndex + 13) - 0x004E004F00490054UL
                        == 0 && *(UInt16*)(s.pC + s.iIndex + 17) == 0x53u &&
                        s.IsEndOfName(18))
                {
                    s.iIndex += 18;
                    {
                        bool bScanEndTag1;
                        // The parser for this child is typed to this group, as is
                        // SHORT-NAME-FRAGMENTS; the other children use shared types such as
                        // IDENTIFIER or ADMIN-DATA.
                        o.m_ENABLE_CONDITIONS = DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS.FromXml(s,
                                out bScanEndTag1);
                        if (bScanEndTag1 != false)
                        {
                            s.EnsureAvailable(20);
                            if (((*(UInt32*)(s.pC + s.iIndex) - 0x2F003C)
                                    | *(UInt64*)(s.pC + s.iIndex + 2) -
                                    0x00420041004E0045UL |
                                    *(UInt64*)(s.pC + s.iIndex + 6) -
                                    0x0043002D0045004CUL |
                                    *(UInt64*)(s.pC + s.iIndex + 10) -
                                    0x00490044004E004FUL |
                                    *(UInt64*)(s.pC + s.iIndex + 14) -
                                    0x004E004F00490054UL |
                                    *(UInt16*)(s.pC + s.iIndex + 18) -
                                    0x53u) != 0)
                            {
                                s.ThrowLastOccurredStartTagNotClosed(
                                        "ENABLE-CONDITIONS");
                            }
                            s.iIndex += 19;
                            if (*(UInt16*)(s.pC + s.iIndex) == 0x3E)
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                s.SkipToAndCheckNextGreaterChar();
                            }
                        }
                    }
                }
                // After the last child the depth is back at this element's level. The cursor is
                // left at whatever follows, normally this element's end tag, which the caller
                // checks because bScanEndTag is true.
                --s.iStackIndex;
                s.Skip();
            }
            else
            {
                // Path for an element without content: no child is read, and whitespace is skipped
                // so the caller sees the next token.
                s.Skip();
            }
            // The returned object may have every field null except the attributes read above; only
            // the content path guarantees that m_SHORT_NAME was parsed.
            return o;
        }
    }
}
