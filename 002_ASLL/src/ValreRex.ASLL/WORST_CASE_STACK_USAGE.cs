/*
 * Converts one WORST-CASE-STACK-USAGE element between object form and XML text, in both
 * directions. ToXml writes the S, T and UUID attributes, then each non-null child element in a
 * fixed order, then the end tag. FromXml wraps the input string in an XmlStreamScanner and hands
 * it to FromXml_internal. That method reads the attributes in a loop and then tries each child
 * element in the same fixed order, moving the scanner's Index forward past everything it matches.
 * The scanner is the only state the parse steps share; each step leaves Index just past what it
 * consumed, ready for the next.
 */
using ValreRex.Xml.Dialects.File_WORST_CASE_STACK_USAGE;
#pragma warning disable
using System;

namespace ValreRex.ASLL
{
    public partial class WORST_CASE_STACK_USAGE : ARIdentifiable
    {
        /// <summary>
        /// Set by FromXml_internal when a SHORT-NAME-FRAGMENTS element follows SHORT-NAME; left
        /// null when that element is absent, and a null value means ToXml writes nothing for it.
        /// </summary>
        protected WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Like the other child fields below, this stays null unless its element appears in the
        /// input in its fixed position, and ToXml omits it while it is null.
        /// </summary>
        protected WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF m_EXECUTABLE_ENTITY_REF;

        protected HARDWARE_CONFIGURATION m_HARDWARE_CONFIGURATION;

        protected WORST_CASE_STACK_USAGEHW_ELEMENT_REF m_HW_ELEMENT_REF;

        protected SOFTWARE_CONTEXT m_SOFTWARE_CONTEXT;

        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Written as the last child element and read as the last child, so it has to follow every
        /// other child in the XML.
        /// </summary>
        protected POSITIVE_INTEGER m_MEMORY_CONSUMPTION;

        /// <summary>
        /// The properties below store and return their fields as given, with no checks; assigning
        /// null removes that element from the next ToXml output.
        /// </summary>
        public WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF EXECUTABLE_ENTITY_REF
        {
            get
            {
                return m_EXECUTABLE_ENTITY_REF;
            }

            set
            {
                m_EXECUTABLE_ENTITY_REF = value;
            }
        }

        public HARDWARE_CONFIGURATION HARDWARE_CONFIGURATION
        {
            get
            {
                return m_HARDWARE_CONFIGURATION;
            }

            set
            {
                m_HARDWARE_CONFIGURATION = value;
            }
        }

        public WORST_CASE_STACK_USAGEHW_ELEMENT_REF HW_ELEMENT_REF
        {
            get
            {
                return m_HW_ELEMENT_REF;
            }

            set
            {
                m_HW_ELEMENT_REF = value;
            }
        }

        public SOFTWARE_CONTEXT SOFTWARE_CONTEXT
        {
            get
            {
                return m_SOFTWARE_CONTEXT;
            }

            set
            {
                m_SOFTWARE_CONTEXT = value;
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
        /// Any object passed here is written as MEMORY-CONSUMPTION with the type name
        /// POSITIVE-INTEGER; this setter does not check the value.
        /// </summary>
        public POSITIVE_INTEGER MEMORY_CONSUMPTION
        {
            get
            {
                return m_MEMORY_CONSUMPTION;
            }

            set
            {
                m_MEMORY_CONSUMPTION = value;
            }
        }

        /// <summary>
        /// Writes the whole element through ToXml_internal and then a carriage return and line
        /// feed, so every element written this way ends on its own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
        {
            RuntimeGuard.Check();
            ToXml_internal(sbXml, sTag, sType);
            // The line break is added only here and not in ToXml_internal.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag and its attributes, then each non-null child by calling its own
        /// ToXml, then the end tag for sTag. sTag must not be null, because its Length is read
        /// before anything is written. Children are written in the same order in which
        /// FromXml_internal expects them; if the order changes in one method and not the other,
        /// text this method writes will lose children when it is read back.
        /// </summary>
        internal void ToXml_internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
        {
            unsafe
            {
                // Size estimate passed to SetLength: fixed counts for the attribute wrappers (5
                // for S and for T, 8 for UUID), plus eight times each attribute's length, plus 22
                // and 12. For example, with sTag "WORST-CASE-STACK-USAGE" (22 chars), no S or T,
                // and a 36-char UUID: 5+22+5+0+5+0+8+288+22+12 = 367.
                int lLength = 5 + sTag.Length + 5 + ((m_S != null)? m_S.Length * 8 : 0) + 5 + ((m_T != null)? m_T.Length * 8 : 0) + 8 + ((m_UUID != null)? m_UUID.Length * 8 : 0) + 22 + 12;
                // The estimate is cast to uint. It is never negative, because every term is a
                // length or a positive constant.
                sbXml.SetLength((uint)lLength);
                sbXml.Append('<');
                sbXml.Append(sTag);
                // The xsi:type attribute is added only when the caller's expected type name
                // differs from this element's own type, so a reader can tell which type was
                // actually written.
                if (sType != "WORST-CASE-STACK-USAGE")
                {
                    sbXml.Append(" xsi:type=\"WORST-CASE-STACK-USAGE\"");
                }
                // Each attribute is written only when its value is non-null, and its value goes
                // through AppendAttribute instead of Append.
                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendAttribute(m_S);
                    sbXml.Append('"');
                }
                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendAttribute(m_T);
                    sbXml.Append('"');
                }
                if (m_UUID != null)
                {
                    sbXml.Append(" UUID=\"");
                    sbXml.AppendAttribute(m_UUID);
                    sbXml.Append('"');
                }
                // The start tag is closed and a line break follows even when no child is written.
                // FromXml_internal therefore treats the element as having content and looks for a
                // matching end tag.
                sbXml.Append('>', '\r', '\n');
                // SHORT-NAME is skipped here when null, but FromXml_internal throws E9 when that
                // element is missing. Output written without it cannot be read back by this class.
                if (m_SHORT_NAME != null)
                {
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                }
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only. The other
                // children also pass their type name.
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
                // The elements specific to this type come after the common identifying ones,
                // starting here and ending with MEMORY-CONSUMPTION.
                if (m_EXECUTABLE_ENTITY_REF != null)
                {
                    m_EXECUTABLE_ENTITY_REF.ToXml(sbXml, "EXECUTABLE-ENTITY-REF", "WORST-CASE-STACK-USAGEEXECUTABLE-ENTITY-REF");
                }
                if (m_HARDWARE_CONFIGURATION != null)
                {
                    m_HARDWARE_CONFIGURATION.ToXml(sbXml, "HARDWARE-CONFIGURATION", "HARDWARE-CONFIGURATION");
                }
                if (m_HW_ELEMENT_REF != null)
                {
                    m_HW_ELEMENT_REF.ToXml(sbXml, "HW-ELEMENT-REF", "WORST-CASE-STACK-USAGEHW-ELEMENT-REF");
                }
                if (m_SOFTWARE_CONTEXT != null)
                {
                    m_SOFTWARE_CONTEXT.ToXml(sbXml, "SOFTWARE-CONTEXT", "SOFTWARE-CONTEXT");
                }
                if (m_VARIATION_POINT != null)
                {
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }
                if (m_MEMORY_CONSUMPTION != null)
                {
                    m_MEMORY_CONSUMPTION.ToXml(sbXml, "MEMORY-CONSUMPTION", "POSITIVE-INTEGER");
                }

                // Closes with the same sTag the caller supplied, so the start and end tags always
                // match.
                sbXml.AppendEndTag(sTag);
            }
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be WORST-CASE-STACK-USAGE, and
        /// returns a new object built from it.
        /// </summary>
        public static WORST_CASE_STACK_USAGE FromXml(String sXml)
        {
            RuntimeGuard.Check();

            unsafe
            {
                // The using block disposes the scanner when parsing ends, whether the parse
                // returns or throws.
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "WORST-CASE-STACK-USAGE", false))
                {
                    Boolean bScanEndTag;
                    // The end-tag flag is not used at this top level; only the parsed object is
                    // returned.
                    return FromXml_internal(s, out bScanEndTag);
                }
            }
        }

        /// <summary>
        /// Reads attributes and then child elements from the scanner, starting just after the
        /// element name. bScanEndTag is set true when the start tag closed with content following,
        /// so the caller must then check and consume the matching end tag. A null object is never
        /// returned; fields whose elements are absent stay null. It throws XmlScanException for a
        /// repeated S, T or UUID attribute and for a missing SHORT-NAME.
        /// </summary>
        internal static unsafe WORST_CASE_STACK_USAGE FromXml_internal(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            WORST_CASE_STACK_USAGE _this = new WORST_CASE_STACK_USAGE();
            // Each flag records that its attribute has been read, so a second occurrence raises
            // E29 and does not overwrite the first value.
            Boolean _S = false;
            Boolean _T = false;
            Boolean _UUID = false;

            // Each pass consumes one attribute and continues, or breaks once the start tag ends.
            // Names other than S, T and UUID go to SkipAttribute and are dropped.
            while (true)
            {
                s.BufferTest();
                // The raw pointer reads below look a few characters ahead of Index. Reserve is
                // asked for 5, which covers the longest check in this loop, the five-character
                // UUID match.
                s.Reserve(5);
                // CurrentTag is set to the attribute being tested before each comparison. The
                // scanner holds this name while the attribute is read.
                s.CurrentTag = "S";
                // One 32-bit read compares two UTF-16 characters at once: the attribute name and
                // the character after it.
                if (*(UInt32 *)(s.Address + s.Index * 2) == 0x003D0053)
                {
                    s.Index += 2;
                    // The check is made after Index moves past the name, so the reported
                    // BufferIndex points just after the repeated attribute's name.
                    if (_S)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E29, "S", s.BufferIndex);
                    }
                    // GetStringT reads the attribute value from the current position.
                    _this.m_S = s.GetStringT();
                    _S = true;
                    continue;
                }

                s.CurrentTag = "T";
                if (*(UInt32 *)(s.Address + s.Index * 2) == 0x003D0054)
                {
                    s.Index += 2;
                    if (_T)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E29, "T", s.BufferIndex);
                    }
                    _this.m_T = s.GetStringT();
                    _T = true;
                    continue;
                }

                s.CurrentTag = "UUID";
                // Five characters are checked with three reads: a 16-bit read of the first
                // character, a 64-bit read of the first four, and a 16-bit read of the fifth.
                // Index then advances by 5.
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x55
                    && *(Int64 *)(s.Address + s.Index * 2) == 0x0044004900550055
                    && *(UInt16 *)(s.Address + (s.Index + 4) * 2) == 0x3d)
                {
                    s.Index += 5;
                    if (_UUID)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E29, "UUID", s.BufferIndex);
                    }
                    _this.m_UUID = s.GetStringT();
                    _UUID = true;
                    continue;
                }

                // The loop stops when the start tag ends, in either its one-character form or its
                // two-character form. Anything else is treated as another attribute.
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e || *(UInt16 *)(s.Address + s.Index * 2) == 0x2f && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x3e)
                {
                    break;
                }

                // Unknown attributes are skipped silently, so input with extra attributes still
                // parses.
                s.SkipAttribute();
                continue;
            }

            // CurrentTag is cleared once attribute parsing is done, so it no longer names the last
            // attribute tested.
            s.CurrentTag = null;
            // The one-character ending means children and an end tag follow. It is consumed here
            // and bScanEndTag is set true.
            if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
            {
                s.Index += 1;
                bScanEndTag = true;
            }
            else
            {
                // The two-character ending is left to SkipAttributeEnd, whose result decides
                // whether content and an end tag follow.
                bScanEndTag = s.SkipAttributeEnd();
            }
            // Children are parsed only when content follows. Otherwise the element is returned
            // with only its attributes set.
            if (bScanEndTag)
            {
                s.BufferTest();
                // Pushes the expected child name onto the scanner stack while that child is tried.
                // It is popped again afterwards, so the stack depth is unchanged when each child
                // step ends.
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "SHORT-NAME";
                // Reserve is asked for the name length plus two: the opening character, the
                // 10-character name and one more character, 12 in all.
                s.Reserve(12);
                // The comparisons match the opening character and the SHORT-NAME name in
                // overlapping wide reads. ScanTag(11) must also succeed before the element counts
                // as present.
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x53
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x0052004F00480053
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x0041004E002D0054
                    && *(UInt32 *)(s.Address + (s.Index + 9) * 2) == 0x0045004D
                    && s.ScanTag(11))
                {
                    // Index moves past the opening character and the name (1 + 10 = 11), leaving
                    // the child parser at its own attributes.
                    s.Index += 11;
                    Boolean b17;
                    // The child parser reports through b17 whether its start tag had content, just
                    // as this method does through bScanEndTag.
                    _this.m_SHORT_NAME = IDENTIFIER.FromXml_internal(s, out b17);
                    // The end tag is checked only when the child had content. A child whose start
                    // tag closed with no content has no end tag to match.
                    if (b17)
                    {
                        // The end tag needs two more characters than the start tag: two for its
                        // opening, ten for the name and one after, 13 in all.
                        s.Reserve(13);
                        // The same name constants as in the start-tag match are compared again,
                        // each shifted one position to allow for the longer opening.
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x0052004F00480053
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x0041004E002D0054
                            || *(UInt32 *)(s.Address + (s.Index + 10) * 2) != 0x0045004D)
                        {
                            // Reports an end tag whose name does not match the element that was
                            // opened.
                            s.ScanEndTagError("SHORT-NAME");
                        }
                        // Moves past the opening and the name (2 + 10 = 12). The character after
                        // it is then either consumed directly or handed to SkipEndTag.
                        s.Index += 12;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            // Any other text before the end tag finishes, such as whitespace, is
                            // handled by SkipEndTag.
                            s.SkipEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child here. When its start tag is not found
                    // at this position, parsing fails with E9 at the current BufferIndex.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E9, "SHORT-NAME", s.BufferIndex);
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "SHORT-NAME-FRAGMENTS";
                // The remaining children are optional. When one does not match at the current
                // position, nothing is consumed and its field stays null, so an element placed out
                // of this order is not read into this object. Here the name has 20 characters, so
                // Reserve is 22 and Index advances by 21.
                s.Reserve(22);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x53
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x0052004F00480053
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x0041004E002D0054
                    && *(Int64 *)(s.Address + (s.Index + 9) * 2) == 0x0046002D0045004D
                    && *(Int64 *)(s.Address + (s.Index + 13) * 2) == 0x004D004700410052
                    && *(Int64 *)(s.Address + (s.Index + 17) * 2) == 0x00530054004E0045
                    && s.ScanTag(21))
                {
                    s.Index += 21;
                    Boolean b18;
                    // Index is not moved when the child is absent. The next step starts its match
                    // at the same position.
                    _this.m_SHORT_NAME_FRAGMENTS = WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS.FromXml_internal(s, out b18);
                    if (b18)
                    {
                        s.Reserve(23);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x0052004F00480053
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x0041004E002D0054
                            || *(Int64 *)(s.Address + (s.Index + 10) * 2) != 0x0046002D0045004D
                            || *(Int64 *)(s.Address + (s.Index + 14) * 2) != 0x004D004700410052
                            || *(Int64 *)(s.Address + (s.Index + 18) * 2) != 0x00530054004E0045)
                        {
                            s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
                        }
                        s.Index += 22;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "LONG-NAME";
                // LONG-NAME has 9 characters: Reserve 11, advance 10 past the start, and 11 past
                // the end-tag opening and name.
                s.Reserve(11);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x4c
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x0047004E004F004C
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x004D0041004E002D
                    && *(UInt16 *)(s.Address + (s.Index + 9) * 2) == 0x45
                    && s.ScanTag(10))
                {
                    s.Index += 10;
                    Boolean b11;
                    _this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_internal(s, out b11);
                    if (b11)
                    {
                        s.Reserve(12);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x0047004E004F004C
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x004D0041004E002D
                            || *(UInt16 *)(s.Address + (s.Index + 10) * 2) != 0x45)
                        {
                            s.ScanEndTagError("LONG-NAME");
                        }
                        s.Index += 11;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "DESC";
                // DESC has 4 characters, so Reserve is 6, the start match advances Index by 5, and
                // the end match advances it by 6.
                s.Reserve(6);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x44
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x0043005300450044
                    && s.ScanTag(5))
                {
                    s.Index += 5;
                    Boolean b6;
                    _this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_internal(s, out b6);
                    if (b6)
                    {
                        s.Reserve(7);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x0043005300450044)
                        {
                            s.ScanEndTagError("DESC");
                        }
                        s.Index += 6;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "CATEGORY";
                // CATEGORY has 8 characters: Reserve 10 for the start tag and 11 for the end tag.
                s.Reserve(10);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x43
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x0045005400410043
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x00590052004F0047
                    && s.ScanTag(9))
                {
                    s.Index += 9;
                    Boolean b10;
                    _this.m_CATEGORY = CATEGORY_STRING.FromXml_internal(s, out b10);
                    if (b10)
                    {
                        s.Reserve(11);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x0045005400410043
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x00590052004F0047)
                        {
                            s.ScanEndTagError("CATEGORY");
                        }
                        s.Index += 10;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "ADMIN-DATA";
                // ADMIN-DATA has 10 characters, the same length as SHORT-NAME, so the same counts
                // of 12 and 13 apply.
                s.Reserve(12);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x41
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x0049004D00440041
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x00410044002D004E
                    && *(UInt32 *)(s.Address + (s.Index + 9) * 2) == 0x00410054
                    && s.ScanTag(11))
                {
                    s.Index += 11;
                    Boolean b12;
                    _this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_internal(s, out b12);
                    if (b12)
                    {
                        s.Reserve(13);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x0049004D00440041
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x00410044002D004E
                            || *(UInt32 *)(s.Address + (s.Index + 10) * 2) != 0x00410054)
                        {
                            s.ScanEndTagError("ADMIN-DATA");
                        }
                        s.Index += 12;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "INTRODUCTION";
                // INTRODUCTION has 12 characters: Reserve 14, advance 13 past the start and 14
                // past the end-tag opening and name.
                s.Reserve(14);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x49
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x00520054004E0049
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x004300550044004F
                    && *(Int64 *)(s.Address + (s.Index + 9) * 2) == 0x004E004F00490054
                    && s.ScanTag(13))
                {
                    s.Index += 13;
                    Boolean b15;
                    _this.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_internal(s, out b15);
                    if (b15)
                    {
                        s.Reserve(15);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x00520054004E0049
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x004300550044004F
                            || *(Int64 *)(s.Address + (s.Index + 10) * 2) != 0x004E004F00490054)
                        {
                            s.ScanEndTagError("INTRODUCTION");
                        }
                        s.Index += 14;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "ANNOTATIONS";
                // ANNOTATIONS has 11 characters. Its match ends with a 16-bit read for the last
                // character, since 11 does not split evenly into wide reads.
                s.Reserve(13);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x41
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x004F004E004E0041
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x0049005400410054
                    && *(UInt32 *)(s.Address + (s.Index + 9) * 2) == 0x004E004F
                    && *(UInt16 *)(s.Address + (s.Index + 11) * 2) == 0x53
                    && s.ScanTag(12))
                {
                    s.Index += 12;
                    Boolean b16;
                    _this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_internal(s, out b16);
                    if (b16)
                    {
                        s.Reserve(14);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x004F004E004E0041
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x0049005400410054
                            || *(UInt32 *)(s.Address + (s.Index + 10) * 2) != 0x004E004F
                            || *(UInt16 *)(s.Address + (s.Index + 12) * 2) != 0x53)
                        {
                            s.ScanEndTagError("ANNOTATIONS");
                        }
                        s.Index += 13;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "EXECUTABLE-ENTITY-REF";
                // EXECUTABLE-ENTITY-REF has 21 characters: Reserve 23, advance 22 past the start
                // and 23 past the end-tag opening and name.
                s.Reserve(23);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x45
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x0043004500580045
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x0042004100540055
                    && *(Int64 *)(s.Address + (s.Index + 9) * 2) == 0x0045002D0045004C
                    && *(Int64 *)(s.Address + (s.Index + 13) * 2) == 0x005400490054004E
                    && *(Int64 *)(s.Address + (s.Index + 17) * 2) == 0x00450052002D0059
                    && *(UInt16 *)(s.Address + (s.Index + 21) * 2) == 0x46
                    && s.ScanTag(22))
                {
                    s.Index += 22;
                    Boolean b19;
                    // The parsed reference object is stored as-is; nothing here follows or checks
                    // what it refers to.
                    _this.m_EXECUTABLE_ENTITY_REF = WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF.FromXml_internal(s, out b19);
                    if (b19)
                    {
                        s.Reserve(24);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x0043004500580045
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x0042004100540055
                            || *(Int64 *)(s.Address + (s.Index + 10) * 2) != 0x0045002D0045004C
                            || *(Int64 *)(s.Address + (s.Index + 14) * 2) != 0x005400490054004E
                            || *(Int64 *)(s.Address + (s.Index + 18) * 2) != 0x00450052002D0059
                            || *(UInt16 *)(s.Address + (s.Index + 22) * 2) != 0x46)
                        {
                            s.ScanEndTagError("EXECUTABLE-ENTITY-REF");
                        }
                        s.Index += 23;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "HARDWARE-CONFIGURATION";
                // HARDWARE-CONFIGURATION has 22 characters and is the longest name here, so it
                // reserves the most: 24 for the start tag and 25 for the end tag.
                s.Reserve(24);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x48
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x0044005200410048
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x0045005200410057
                    && *(Int64 *)(s.Address + (s.Index + 9) * 2) == 0x004E004F0043002D
                    && *(Int64 *)(s.Address + (s.Index + 13) * 2) == 0x0055004700490046
                    && *(Int64 *)(s.Address + (s.Index + 17) * 2) == 0x0049005400410052
                    && *(UInt32 *)(s.Address + (s.Index + 21) * 2) == 0x004E004F
                    && s.ScanTag(23))
                {
                    s.Index += 23;
                    Boolean b24;
                    _this.m_HARDWARE_CONFIGURATION = ValreRex.ASLL.HARDWARE_CONFIGURATION.FromXml_internal(s, out b24);
                    if (b24)
                    {
                        s.Reserve(25);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x0044005200410048
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x0045005200410057
                            || *(Int64 *)(s.Address + (s.Index + 10) * 2) != 0x004E004F0043002D
                            || *(Int64 *)(s.Address + (s.Index + 14) * 2) != 0x0055004700490046
                            || *(Int64 *)(s.Address + (s.Index + 18) * 2) != 0x0049005400410052
                            || *(UInt32 *)(s.Address + (s.Index + 22) * 2) != 0x004E004F)
                        {
                            s.ScanEndTagError("HARDWARE-CONFIGURATION");
                        }
                        s.Index += 24;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "HW-ELEMENT-REF";
                // HW-ELEMENT-REF has 14 characters: Reserve 16, advance 15 past the start and 16
                // past the end-tag opening and name.
                s.Reserve(16);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x48
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x0045002D00570048
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x0045004D0045004C
                    && *(Int64 *)(s.Address + (s.Index + 9) * 2) == 0x0052002D0054004E
                    && *(UInt32 *)(s.Address + (s.Index + 13) * 2) == 0x00460045
                    && s.ScanTag(15))
                {
                    s.Index += 15;
                    Boolean b20;
                    _this.m_HW_ELEMENT_REF = WORST_CASE_STACK_USAGEHW_ELEMENT_REF.FromXml_internal(s, out b20);
                    if (b20)
                    {
                        s.Reserve(17);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x0045002D00570048
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x0045004D0045004C
                            || *(Int64 *)(s.Address + (s.Index + 10) * 2) != 0x0052002D0054004E
                            || *(UInt32 *)(s.Address + (s.Index + 14) * 2) != 0x00460045)
                        {
                            s.ScanEndTagError("HW-ELEMENT-REF");
                        }
                        s.Index += 16;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "SOFTWARE-CONTEXT";
                // SOFTWARE-CONTEXT has 16 characters: Reserve 18 for the start tag and 19 for the
                // end tag.
                s.Reserve(18);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x53
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x00540046004F0053
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x0045005200410057
                    && *(Int64 *)(s.Address + (s.Index + 9) * 2) == 0x004E004F0043002D
                    && *(Int64 *)(s.Address + (s.Index + 13) * 2) == 0x0054005800450054
                    && s.ScanTag(17))
                {
                    s.Index += 17;
                    Boolean b21;
                    _this.m_SOFTWARE_CONTEXT = ValreRex.ASLL.SOFTWARE_CONTEXT.FromXml_internal(s, out b21);
                    if (b21)
                    {
                        s.Reserve(19);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x00540046004F0053
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x0045005200410057
                            || *(Int64 *)(s.Address + (s.Index + 10) * 2) != 0x004E004F0043002D
                            || *(Int64 *)(s.Address + (s.Index + 14) * 2) != 0x0054005800450054)
                        {
                            s.ScanEndTagError("SOFTWARE-CONTEXT");
                        }
                        s.Index += 18;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "VARIATION-POINT";
                // VARIATION-POINT has 15 characters: Reserve 17, advance 16 past the start and 17
                // past the end-tag opening and name.
                s.Reserve(17);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x56
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x0049005200410056
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x004F004900540041
                    && *(Int64 *)(s.Address + (s.Index + 9) * 2) == 0x004F0050002D004E
                    && *(UInt32 *)(s.Address + (s.Index + 13) * 2) == 0x004E0049
                    && *(UInt16 *)(s.Address + (s.Index + 15) * 2) == 0x54
                    && s.ScanTag(16))
                {
                    s.Index += 16;
                    Boolean b22;
                    _this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_internal(s, out b22);
                    if (b22)
                    {
                        s.Reserve(18);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x0049005200410056
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x004F004900540041
                            || *(Int64 *)(s.Address + (s.Index + 10) * 2) != 0x004F0050002D004E
                            || *(UInt32 *)(s.Address + (s.Index + 14) * 2) != 0x004E0049
                            || *(UInt16 *)(s.Address + (s.Index + 16) * 2) != 0x54)
                        {
                            s.ScanEndTagError("VARIATION-POINT");
                        }
                        s.Index += 17;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.StackIndex -= 1;
                s.BufferTest();
                s.StackIndex += 1;
                s.Stack[s.StackIndex] = "MEMORY-CONSUMPTION";
                // MEMORY-CONSUMPTION has 18 characters: Reserve 20 for the start tag and 21 for
                // the end tag. This is the last child this method tries.
                s.Reserve(20);
                if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3c && *(UInt16 *)(s.Address + (s.Index + 1) * 2) == 0x4D
                    && *(Int64 *)(s.Address + (s.Index + 1) * 2) == 0x004F004D0045004D
                    && *(Int64 *)(s.Address + (s.Index + 5) * 2) == 0x0043002D00590052
                    && *(Int64 *)(s.Address + (s.Index + 9) * 2) == 0x00550053004E004F
                    && *(Int64 *)(s.Address + (s.Index + 13) * 2) == 0x004900540050004D
                    && *(UInt32 *)(s.Address + (s.Index + 17) * 2) == 0x004E004F
                    && s.ScanTag(19))
                {
                    s.Index += 19;
                    Boolean b23;
                    // The value is parsed by POSITIVE_INTEGER.FromXml_internal. Any range check on
                    // the number belongs to that parser, not to this method.
                    _this.m_MEMORY_CONSUMPTION = POSITIVE_INTEGER.FromXml_internal(s, out b23);
                    if (b23)
                    {
                        s.Reserve(21);
                        if (*(UInt32 *)(s.Address + s.Index * 2) != 0x2f003c
                            || *(Int64 *)(s.Address + (s.Index + 2) * 2) != 0x004F004D0045004D
                            || *(Int64 *)(s.Address + (s.Index + 6) * 2) != 0x0043002D00590052
                            || *(Int64 *)(s.Address + (s.Index + 10) * 2) != 0x00550053004E004F
                            || *(Int64 *)(s.Address + (s.Index + 14) * 2) != 0x004900540050004D
                            || *(UInt32 *)(s.Address + (s.Index + 18) * 2) != 0x004E004F)
                        {
                            s.ScanEndTagError("MEMORY-CONSUMPTION");
                        }
                        s.Index += 20;
                        if (*(UInt16 *)(s.Address + s.Index * 2) == 0x3e)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                // After the final pop, Index is left at whatever follows the last matched child,
                // where the caller expects this element's own end tag.
                s.StackIndex -= 1;
                s.BufferTest();
            }
            else
            {
                // With no content, only BufferTest runs, and no stack entries are pushed.
                s.BufferTest();
            }

            // The caller uses bScanEndTag to decide whether to look for this element's end tag
            // next.
            return _this;
        }
    }
}
#pragma warning restore
