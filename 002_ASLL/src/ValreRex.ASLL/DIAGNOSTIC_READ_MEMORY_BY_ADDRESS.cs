/*
 * Reads and writes one DIAGNOSTIC-READ-MEMORY-BY-ADDRESS XML element, as an ARIdentifiable
 * subclass with the five properties declared here next to base-class fields. ToXml and ToXmlInner
 * write the start tag with the S, T and UUID attributes, then each non-null child element in a
 * fixed order, then the end tag. The two FromXml overloads do the reverse with an XmlStreamScanner
 * over UTF-16 text. They take attributes in any order, then accept children only in that same
 * fixed order. Each child is parsed by its own type's FromXml, and its closing tag is matched
 * here. The scanner's position, depth and tag stack are shared state that every step advances, so
 * each read depends on where the previous one left off.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESS;
#pragma warning disable CA1712, CS0164, CS0219, CS0660, CS0661

namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;
    using static ARIdentifiable;

    using bool8 = System.Byte;
    using char8 = System.Byte;

    /// <summary>
    /// Holds one element's values; ToXmlInner and FromXml use the protected fields and the
    /// base-class fields such as m_SHORT_NAME and m_UUID directly rather than going through the
    /// properties.
    /// </summary>
    public class DIAGNOSTIC_READ_MEMORY_BY_ADDRESS : ARIdentifiable
    {
#region Members
#endregion

#region Properties
        /// <summary>
        /// Each property is a plain get/set over a protected field with no validation. A null value
        /// means ToXmlInner leaves that element out, and FromXml leaves it null when the element
        /// was absent.
        /// </summary>
        protected DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        /// <summary>
        /// Written after ANNOTATIONS and before ACCESS-PERMISSION-REF, and FromXml looks for it in
        /// that same slot.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        protected DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        public DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
            get => m_ACCESS_PERMISSION_REF;
            set => m_ACCESS_PERMISSION_REF = value;
        }

        /// <summary>
        /// Its ToXml call takes only the element tag and no type name, as with SHORT_NAME_FRAGMENTS
        /// and ANNOTATIONS.
        /// </summary>
        protected DIAGNOSTIC_READ_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS m_MEMORY_RANGE_REFS;
        public DIAGNOSTIC_READ_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS MEMORY_RANGE_REFS {
            get => m_MEMORY_RANGE_REFS;
            set => m_MEMORY_RANGE_REFS = value;
        }

        protected DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF m_READ_CLASS_REF;
        public DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF READ_CLASS_REF {
            get => m_READ_CLASS_REF;
            set => m_READ_CLASS_REF = value;
        }
#endregion

#region Methods
        /// <summary>
        /// Writes the complete element and then a CR LF pair, so the next sibling starts on a new
        /// line; ToXmlInner writes the element itself and leaves the line ending to this wrapper.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.HackAssert();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element into sbXml under the tag sTag. sType is only used to decide whether
        /// an xsi:type attribute is needed. Children are written in the same order that FromXml
        /// scans them.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space for the start tag only: fixed overheads plus eight per character of
            // each present attribute. The +5 and +8 sit outside the null tests, so they are added
            // even when an attribute is absent. Worked example: sTag of 10 characters, m_S null,
            // m_T of 2 characters and m_UUID null gives 5+10+5 = 20, +0+5 = 25, +16+8 = 49, +0,
            // +33+12 = 94.
            uint dwLen = (uint)(
                  (5 + sTag.Length + 5)
                + (((m_S != null)) ? (m_S.Length * 8) : 0) + 5
                + (((m_T != null)) ? (m_T.Length * 8) : 0) + 8
                + (((m_UUID != null)) ? (m_UUID.Length * 8) : 0)
                + 33 + 12);
            sbXml.Reserve(dwLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The attribute is added whenever sType differs from this element's own type name,
            // including when sType is null. A caller that passes the exact name gets a plain start
            // tag.
            if (sType != "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-READ-MEMORY-BY-ADDRESS\"");
            }
            
            // Each attribute is written only when set, and its value goes through AppendEscaped
            // rather than being appended raw.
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
            // The start tag is always closed with '>' and a line break, even when no child is set.
            // An object with no children therefore yields the open tag followed directly by
            // AppendEndTag's output.
            sbXml.Append('>', '\r', '\n');

            // For output that FromXml can read back, m_SHORT_NAME must be set. FromXml throws
            // MISSING_XML_ELEMENT when the SHORT-NAME child is absent, while this method just
            // skips it when null.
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
            // ACCESS-PERMISSION-REF, MEMORY-RANGE-REFS and READ-CLASS-REF come last and in that
            // order, matching the last three slots that FromXml checks.
            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-READ-MEMORY-BY-ADDRESSACCESS-PERMISSION-REF");
            }
            if (m_MEMORY_RANGE_REFS != null)
            {
                m_MEMORY_RANGE_REFS.ToXml(sbXml, "MEMORY-RANGE-REFS");
            }
            if (m_READ_CLASS_REF != null)
            {
                m_READ_CLASS_REF.ToXml(sbXml, "READ-CLASS-REF", "DIAGNOSTIC-READ-MEMORY-BY-ADDRESSREAD-CLASS-REF");
            }

            // Closes with the same sTag the start tag used, so a caller-chosen tag stays balanced.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is expected to be this element. The using block
        /// disposes the scanner even when parsing throws, and the end-tag flag from the inner
        /// overload is not used afterwards.
        /// </summary>
        public static DIAGNOSTIC_READ_MEMORY_BY_ADDRESS FromXml(string sXml)
        {
            Guard.HackAssert();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS", false))
            {
                bool bScanEndTag;
                return FromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Builds one object from a scanner positioned just after the element name inside its start
        /// tag, the same position this method leaves its children at before calling their FromXml.
        /// bScanEndTag comes back true after a plain '&gt;' and otherwise holds whatever ScanEndTag
        /// returned. Children are scanned only when it is true, and the closing tag of this element
        /// is left for the caller, as this method does for each child.
        /// </summary>
        internal static DIAGNOSTIC_READ_MEMORY_BY_ADDRESS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // All reads below go through pointers into s.p, indexed as pos*2 because p is
            // addressed by byte while pos counts UTF-16 characters. A ushort read covers one
            // character, a uint two and a long four.
            unsafe {
                DIAGNOSTIC_READ_MEMORY_BY_ADDRESS new_obj = new DIAGNOSTIC_READ_MEMORY_BY_ADDRESS();

                // These flags catch a repeated attribute: each of S, T and UUID may appear once,
                // and a second occurrence throws DUPLICATED_XML_ATTRIBUTE with s.lastName.
                bool has_S = false;
                bool has_T = false;
                bool has_UUID = false;
                // Loops over attributes in any order and stops only when the start tag ends with
                // '>' or '/>'.
                for (; ; )
                {
                    s.SkipWhitespace();
                    s.SetMinLenForName(5);
                    s.tag = "S";
                    // One uint compare covers the single-letter name and the character after it,
                    // which is why pos moves by 2 before GetString5 reads the value.
                    if (*(uint*)(&s.p[s.pos*2]) == 0x003D0053U)
                    {
                        s.pos += 2;
                        if (has_S)
                        {
                            throw new XmlScanException(Error.DUPLICATED_XML_ATTRIBUTE, "S", s.lastName);
                        }
                        new_obj.m_S = s.GetString5();
                        has_S = true;
                    }
                    else
                    {
                        s.tag = "T";
                        if (*(uint*)(&s.p[s.pos*2]) == 0x003D0054U)
                        {
                            s.pos += 2;
                            if (has_T)
                            {
                                throw new XmlScanException(Error.DUPLICATED_XML_ATTRIBUTE, "T", s.lastName);
                            }
                            new_obj.m_T = s.GetString5();
                            has_T = true;
                        }
                        else
                        {
                            s.tag = "UUID";
                            // A one-character test runs first, then a four-character compare and
                            // an '=' check at offset 4. This is why pos moves by 5 to reach the
                            // value.
                            if (*(ushort*)(&s.p[s.pos*2]) == 0x55 && *(long*)(&s.p[s.pos*2]) == 0x0044004900550055L && *(ushort*)(&s.p[(s.pos+4)*2]) == '=')
                            {
                                s.pos += 5;
                                if (has_UUID)
                                {
                                    throw new XmlScanException(Error.DUPLICATED_XML_ATTRIBUTE, "UUID", s.lastName);
                                }
                                new_obj.m_UUID = s.GetString5();
                                has_UUID = true;
                            }
                            else
                            {
                                // The tag's end is tested only when no known attribute matched.
                                // The '>' or '/' is left unconsumed for the step after the loop.
                                if (*((ushort*)(&s.p[s.pos*2])) == '>' || *((ushort*)(&s.p[s.pos*2])) == '/' && *((ushort*)(&s.p[(s.pos+1)*2])) == '>')
                                {
                                    break;
                                }
                                s.ScanNextAttribute(); // ignore unknown attribute
                            }
                        }
                    }
                }

                // s.tag is set before each attribute test and is cleared once the attribute phase
                // is over.
                s.tag = null;

                bScanEndTag = true;
                // A plain '>' means content follows. The only other way out of the loop is '/>',
                // which goes to ScanEndTag; when that returns false, the object is returned with
                // only its attributes set.
                if (*((ushort*)(&s.p[s.pos*2])) == '>')
                {
                    s.pos += 1;
                }
                else
                {
                    bScanEndTag = s.ScanEndTag();
                }

                if (bScanEndTag)
                {
                    s.SkipWhitespace();
                    s.depth++;
                    // Every child slot follows the same steps. It raises depth and records the
                    // expected name in s.tags, then sets the minimum name length: the name length
                    // plus two for the start tag, plus three for the closing one. It then compares
                    // '<' and the name, and calls NameNonEqual with the offset just past the name.
                    // After the child's FromXml, the closing tag is matched only if the child
                    // reported content.
                    s.tags[s.depth] = "SHORT-NAME";
                    s.SetMinLenForName(12);
                    // The packed constants are compared against the characters after '<'. The
                    // first one-character test lets most non-matching tags fail before the wider
                    // reads.
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'S' && *(long*)&s.p[(s.pos+1)*2] == 0x0052004F00480053L && *(long*)(&s.p[(s.pos+5)*2]) == 0x0041004E002D0054L && *(uint*)&s.p[(s.pos+9)*2] == 0x0045004DU && s.NameNonEqual(11))
                    {
                        s.pos += 11;

                        bool scanEndTag;
    new_obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(13);
        // The closing-tag check reads from pos, and any mismatch goes to ScanEndTagError instead
        // of advancing.
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x0052004F00480053L ||
        *(long*)&s.p[(s.pos+6)*2] != 0x0041004E002D0054L ||
        *(uint*)&s.p[(s.pos+10)*2] != 0x0045004DU
        )
        {
            s.ScanEndTagError("SHORT-NAME");
        }
        // 12 is two characters for '</' plus the 10-character name. The '>' after it is consumed
        // separately, and anything else there goes to ScanGreaterThanSignAsError.
        s.pos += 12;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    else
                    {
                        // SHORT-NAME is the one required child, and it must come first; its
                        // absence throws even when later children are present.
                        throw new XmlScanException(Error.MISSING_XML_ELEMENT, "SHORT-NAME", s.lastName);
                    }
                    // depth returns to this element's level before whitespace is skipped, and the
                    // next slot raises it again.
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "SHORT-NAME-FRAGMENTS";
                    s.SetMinLenForName(22);
                    // From here on, every child is optional. When a start tag does not match, its
                    // slot is skipped and the next name is tried. A child out of order is
                    // therefore not read into this object and is left at s.pos when the method
                    // returns.
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'S' && *(long*)&s.p[(s.pos+1)*2] == 0x0052004F00480053L && *(long*)&s.p[(s.pos+5)*2] == 0x0041004E002D0054L && *(long*)&s.p[(s.pos+9)*2] == 0x0046002D0045004DL && *(long*)&s.p[(s.pos+13)*2] == 0x004D004700410052L && *(long*)&s.p[(s.pos+17)*2] == 0x00530054004E0045L && s.NameNonEqual(21))
                    {
                        // 21 is '<' plus the 20-character name.
                        s.pos += 21;

                        bool scanEndTag;
    new_obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(23);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x0052004F00480053L ||
        *(long*)&s.p[(s.pos+6)*2] != 0x0041004E002D0054L ||
        *(long*)&s.p[(s.pos+10)*2] != 0x0046002D0045004DL ||
        *(long*)&s.p[(s.pos+14)*2] != 0x004D004700410052L ||
        *(long*)&s.p[(s.pos+18)*2] != 0x00530054004E0045L
        )
        {
            s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
        }
        s.pos += 22;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "LONG-NAME";
                    s.SetMinLenForName(11);
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'L' && *(long*)&s.p[(s.pos+1)*2] == 0x0047004E004F004CL && *(long*)&s.p[(s.pos+5)*2] == 0x004D0041004E002DL && *((ushort*)(&s.p[(s.pos+9)*2])) == 'E' && s.NameNonEqual(10))
                    {
                        s.pos += 10;

                        bool scanEndTag;
    new_obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(12);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x0047004E004F004CL ||
        *(long*)&s.p[(s.pos+6)*2] != 0x004D0041004E002DL ||
        *((ushort*)(&s.p[(s.pos+10)*2])) != 'E'
        )
        {
            s.ScanEndTagError("LONG-NAME");
        }
        s.pos += 11;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "DESC";
                    s.SetMinLenForName(6);
                    // DESC is short enough that one four-character compare after the first-letter
                    // test covers the whole name, so pos moves by 5.
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'D' && *(long*)&s.p[(s.pos+1)*2] == 0x0043005300450044L && s.NameNonEqual(5))
                    {
                        s.pos += 5;

                        bool scanEndTag;
    new_obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(7);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x0043005300450044L
        )
        {
            s.ScanEndTagError("DESC");
        }
        s.pos += 6;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "CATEGORY";
                    s.SetMinLenForName(10);
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'C' && *(long*)&s.p[(s.pos+1)*2] == 0x0045005400410043L && *(long*)&s.p[(s.pos+5)*2] == 0x00590052004F0047L && s.NameNonEqual(9))
                    {
                        s.pos += 9;

                        bool scanEndTag;
    new_obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(11);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x0045005400410043L ||
        *(long*)&s.p[(s.pos+6)*2] != 0x00590052004F0047L
        )
        {
            s.ScanEndTagError("CATEGORY");
        }
        s.pos += 10;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "ADMIN-DATA";
                    s.SetMinLenForName(12);
                    // ADMIN-DATA's 10 characters are checked as 4+4+2, so NameNonEqual gets offset
                    // 11.
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'A' && *(long*)&s.p[(s.pos+1)*2] == 0x0049004D00440041L && *(long*)(&s.p[(s.pos+5)*2]) == 0x00410044002D004EL && *(uint*)&s.p[(s.pos+9)*2] == 0x00410054U && s.NameNonEqual(11))
                    {
                        s.pos += 11;

                        bool scanEndTag;
    new_obj.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(13);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x0049004D00440041L ||
        *(long*)&s.p[(s.pos+6)*2] != 0x00410044002D004EL ||
        *(uint*)&s.p[(s.pos+10)*2] != 0x00410054U
        )
        {
            s.ScanEndTagError("ADMIN-DATA");
        }
        s.pos += 12;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "INTRODUCTION";
                    s.SetMinLenForName(14);
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'I' && *(long*)&s.p[(s.pos+1)*2] == 0x00520054004E0049L && *(long*)&s.p[(s.pos+5)*2] == 0x004300550044004FL && *(long*)&s.p[(s.pos+9)*2] == 0x004E004F00490054L && s.NameNonEqual(13))
                    {
                        s.pos += 13;

                        bool scanEndTag;
    new_obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(15);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x00520054004E0049L ||
        *(long*)&s.p[(s.pos+6)*2] != 0x004300550044004FL ||
        *(long*)&s.p[(s.pos+10)*2] != 0x004E004F00490054L
        )
        {
            s.ScanEndTagError("INTRODUCTION");
        }
        s.pos += 14;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "ANNOTATIONS";
                    s.SetMinLenForName(13);
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'A' && *(long*)&s.p[(s.pos+1)*2] == 0x004F004E004E0041L && *(long*)&s.p[(s.pos+5)*2] == 0x0049005400410054L && *(uint*)&s.p[(s.pos+9)*2] == 0x004E004FU && *((ushort*)(&s.p[(s.pos+11)*2])) == 'S' && s.NameNonEqual(12))
                    {
                        s.pos += 12;

                        bool scanEndTag;
    new_obj.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(14);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x004F004E004E0041L ||
        *(long*)&s.p[(s.pos+6)*2] != 0x0049005400410054L ||
        *(uint*)&s.p[(s.pos+10)*2] != 0x004E004FU ||
        *((ushort*)(&s.p[(s.pos+12)*2])) != 'S'
        )
        {
            s.ScanEndTagError("ANNOTATIONS");
        }
        s.pos += 13;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "VARIATION-POINT";
                    s.SetMinLenForName(17);
                    // VARIATION-POINT's 15 characters are checked as 4+4+4+2+1, so NameNonEqual
                    // gets offset 16.
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'V' && *(long*)&s.p[(s.pos+1)*2] == 0x0049005200410056L && *(long*)&s.p[(s.pos+5)*2] == 0x004F004900540041L && *(long*)&s.p[(s.pos+9)*2] == 0x004F0050002D004EL && *(uint*)&s.p[(s.pos+13)*2] == 0x004E0049U && *((ushort*)(&s.p[(s.pos+15)*2])) == 'T' && s.NameNonEqual(16))
                    {
                        s.pos += 16;

                        bool scanEndTag;
    new_obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(18);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x0049005200410056L ||
        *(long*)&s.p[(s.pos+6)*2] != 0x004F004900540041L ||
        *(long*)&s.p[(s.pos+10)*2] != 0x004F0050002D004EL ||
        *(uint*)&s.p[(s.pos+14)*2] != 0x004E0049U ||
        *((ushort*)(&s.p[(s.pos+16)*2])) != 'T'
        )
        {
            s.ScanEndTagError("VARIATION-POINT");
        }
        s.pos += 17;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "ACCESS-PERMISSION-REF";
                    s.SetMinLenForName(23);
                    // ACCESS-PERMISSION-REF has 21 characters, so the start tag ends at offset 22,
                    // and after the closing check pos moves by 23.
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'A' && *(long*)&s.p[(s.pos+1)*2] == 0x0045004300430041L && *(long*)&s.p[(s.pos+5)*2] == 0x0050002D00530053L && *(long*)&s.p[(s.pos+9)*2] == 0x0049004D00520045L && *(long*)&s.p[(s.pos+13)*2] == 0x004F004900530053L && *(long*)&s.p[(s.pos+17)*2] == 0x00450052002D004EL && *((ushort*)(&s.p[(s.pos+21)*2])) == 'F' && s.NameNonEqual(22))
                    {
                        s.pos += 22;

                        bool scanEndTag;
    new_obj.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(24);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x0045004300430041L ||
        *(long*)&s.p[(s.pos+6)*2] != 0x0050002D00530053L ||
        *(long*)&s.p[(s.pos+10)*2] != 0x0049004D00520045L ||
        *(long*)&s.p[(s.pos+14)*2] != 0x004F004900530053L ||
        *(long*)&s.p[(s.pos+18)*2] != 0x00450052002D004EL ||
        *((ushort*)(&s.p[(s.pos+22)*2])) != 'F'
        )
        {
            s.ScanEndTagError("ACCESS-PERMISSION-REF");
        }
        s.pos += 23;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "MEMORY-RANGE-REFS";
                    s.SetMinLenForName(19);
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'M' && *(long*)&s.p[(s.pos+1)*2] == 0x004F004D0045004DL && *(long*)&s.p[(s.pos+5)*2] == 0x0052002D00590052L && *(long*)&s.p[(s.pos+9)*2] == 0x00450047004E0041L && *(long*)&s.p[(s.pos+13)*2] == 0x004600450052002DL && *((ushort*)(&s.p[(s.pos+17)*2])) == 'S' && s.NameNonEqual(18))
                    {
                        s.pos += 18;

                        bool scanEndTag;
    new_obj.m_MEMORY_RANGE_REFS = DIAGNOSTIC_READ_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(20);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x004F004D0045004DL ||
        *(long*)&s.p[(s.pos+6)*2] != 0x0052002D00590052L ||
        *(long*)&s.p[(s.pos+10)*2] != 0x00450047004E0041L ||
        *(long*)&s.p[(s.pos+14)*2] != 0x004600450052002DL ||
        *((ushort*)(&s.p[(s.pos+18)*2])) != 'S'
        )
        {
            s.ScanEndTagError("MEMORY-RANGE-REFS");
        }
        s.pos += 19;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    s.depth--;
                    s.SkipWhitespace();
                    s.depth++;
                    s.tags[s.depth] = "READ-CLASS-REF";
                    s.SetMinLenForName(16);
                    // READ-CLASS-REF is the last slot; any tag still unmatched after it stays at
                    // s.pos for the caller.
                    if (*((ushort*)(&s.p[s.pos*2])) == '<' && *((ushort*)(&s.p[(s.pos+1)*2])) == 'R' && *(long*)&s.p[(s.pos+1)*2] == 0x0044004100450052L && *(long*)&s.p[(s.pos+5)*2] == 0x0041004C0043002DL && *(long*)&s.p[(s.pos+9)*2] == 0x0052002D00530053L && *(uint*)&s.p[(s.pos+13)*2] == 0x00460045U && s.NameNonEqual(15))
                    {
                        s.pos += 15;

                        bool scanEndTag;
    new_obj.m_READ_CLASS_REF = DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF.FromXml(s, out scanEndTag);
    if (scanEndTag)
    {
        s.SetMinLenForName(17);
        if (
        *(uint*)&s.p[s.pos*2] != 0x002F003CU ||
        *(long*)&s.p[(s.pos+2)*2] != 0x0044004100450052L ||
        *(long*)&s.p[(s.pos+6)*2] != 0x0041004C0043002DL ||
        *(long*)&s.p[(s.pos+10)*2] != 0x0052002D00530053L ||
        *(uint*)&s.p[(s.pos+14)*2] != 0x00460045U
        )
        {
            s.ScanEndTagError("READ-CLASS-REF");
        }
        // 16 covers '</' and the 14-character name.
        s.pos += 16;

        if (*((ushort*)(&s.p[s.pos*2])) == '>')
        {
            s.pos += 1;
        }
        else
        {
            s.ScanGreaterThanSignAsError();
        }
    }
                    }
                    // depth is back at the level the caller had, and trailing whitespace is
                    // skipped so that s.pos sits at the next non-whitespace character, where the
                    // caller continues.
                    s.depth--;
                    s.SkipWhitespace();
                }
                else
                {
                    // With no content, only whitespace after the self-closed tag is skipped, and
                    // depth is left unchanged.
                    s.SkipWhitespace();
                }
                // Any optional child may be null here. SHORT-NAME was present whenever content was
                // scanned.
                return new_obj;
            }
        }
#endregion
    }
}
