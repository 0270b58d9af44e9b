/*
 * Serializes and parses one SWC-TO-APPLICATION-PARTITION-MAPPING XML element and keeps its
 * attributes and child elements as nullable fields on the object. ToXml writes the start tag with
 * optional xsi:type, S, T and UUID attributes, then hands each non-null child to that child's own
 * ToXml in a fixed order. FromXml wraps a string in an XmlBunch scanner, and the internal overload
 * reads the attributes, then tries the children in the same fixed order by comparing raw UTF-16
 * characters at the scanner position. The scanner's position, buffer and element-name stack are
 * shared state that every step advances, so a child appearing out of that order is not picked up
 * here.
 */
using XmlBunch = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_APPLICATION_PARTITION_MAPPING;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SWC_TO_APPLICATION_PARTITION_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Backing field for the SHORT-NAME-FRAGMENTS child; null means the element is omitted on
        /// write and was not found right after SHORT-NAME on read.
        /// </summary>
        protected SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        /// <summary>
        /// Plain pass-through with no validation; assigning null drops the element from the next
        /// ToXml output.
        /// </summary>
        public SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        /// <summary>
        /// Backing field for APPLICATION-PARTITION-REF, which is written and read right after
        /// ANNOTATIONS.
        /// </summary>
        protected SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF m_APPLICATION_PARTITION_REF = null;
        public SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF APPLICATION_PARTITION_REF
        {
            get
            {
                return m_APPLICATION_PARTITION_REF;
            }
            set
            {
                m_APPLICATION_PARTITION_REF = value;
            }
        }

        /// <summary>
        /// The XML tag is SW-COMPONENT-PROTOTYPE-IREF, but the value is a
        /// COMPONENT_IN_SYSTEM_INSTANCE_REF, and that type name is what is passed as the type
        /// argument when writing.
        /// </summary>
        protected COMPONENT_IN_SYSTEM_INSTANCE_REF m_SW_COMPONENT_PROTOTYPE_IREF = null;
        public COMPONENT_IN_SYSTEM_INSTANCE_REF SW_COMPONENT_PROTOTYPE_IREF
        {
            get
            {
                return m_SW_COMPONENT_PROTOTYPE_IREF;
            }
            set
            {
                m_SW_COMPONENT_PROTOTYPE_IREF = value;
            }
        }

        /// <summary>
        /// Backing field for VARIATION-POINT, the last child in both the write order and the read
        /// order.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT = null;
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
        /// Public write entry: checks thread acceptance through XmlToken before touching the
        /// writer, emits the element, then appends CR LF so whatever follows starts on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlToken.CheckThreadAcceptance();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element itself without the trailing line break that ToXml adds; sType is the
        /// type the caller expects at this position.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimated capacity reserved up front, with each attribute value counted at 8 per
            // character; with S, T and UUID all null and sTag being the 36-character
            // SWC-TO-APPLICATION-PARTITION-MAPPING this gives 5+36+5+5+8+36+12 = 107.
            int uSize = 5 + sTag.Length + 5 + (m_S  == null ? 0 : m_S.Length * 8) + 5 + (m_T  == null ? 0 : m_T.Length * 8) + 8 + (m_UUID  == null ? 0 : m_UUID.Length * 8) + 36 + 12;
            sbXml.Reserve((uint)uSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is added only when the caller's expected type differs from
            // this class's element type, so writing under the same type name yields a bare tag.
            if (sType != "SWC-TO-APPLICATION-PARTITION-MAPPING")
            {
                sbXml.Append(" xsi:type=\"SWC-TO-APPLICATION-PARTITION-MAPPING\"");
            }

            // Each attribute is written only when non-null, and its value goes through
            // AppendEscaped; an empty string still produces an attribute with an empty value.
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

            // The start tag is always closed with '>' and a line break even when no child follows,
            // so this writer never emits a self-closing tag.
            sbXml.Append( '>', '\r', '\n');

            // Children are written in the order the parser expects to read them, and each is
            // skipped when null; the second argument is the tag and the third is the schema type
            // name.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a ToXml overload that takes only the
                // tag name.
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

            if (m_APPLICATION_PARTITION_REF != null)
            {
                // The type name passed here is the combined mapping-plus-child name, which matches
                // the nested C# type name.
                m_APPLICATION_PARTITION_REF.ToXml(sbXml, "APPLICATION-PARTITION-REF", "SWC-TO-APPLICATION-PARTITION-MAPPINGAPPLICATION-PARTITION-REF");
            }

            if (m_SW_COMPONENT_PROTOTYPE_IREF != null)
            {
                m_SW_COMPONENT_PROTOTYPE_IREF.ToXml(sbXml, "SW-COMPONENT-PROTOTYPE-IREF", "COMPONENT-IN-SYSTEM-INSTANCE-REF");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // Ends the element through the writer using the same tag that opened it.
            sbXml.Close(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be
        /// SWC-TO-APPLICATION-PARTITION-MAPPING, checking thread acceptance first like ToXml.
        /// </summary>
        public static SWC_TO_APPLICATION_PARTITION_MAPPING FromXml(string sXml)
        {
            XmlToken.CheckThreadAcceptance();
            // The scanner is disposed when parsing returns or throws.
            using (XmlBunch s = new XmlBunch(sXml, "SWC-TO-APPLICATION-PARTITION-MAPPING", false))
            {
                bool sss;
                // Only the object is needed here, so the end-tag flag from the internal parser is
                // discarded.
                return FromXml(s, out sss);
            }
        }

        /// <summary>
        /// Core parser, which expects the scanner to sit inside the start tag just past the element
        /// name. bScanEndTag tells the caller whether the element had content, and so whether it
        /// must check the closing tag; child parsers report the same thing through bAware.
        /// </summary>
        internal static unsafe SWC_TO_APPLICATION_PARTITION_MAPPING FromXml(XmlBunch s, out bool bScanEndTag)
        {
            SWC_TO_APPLICATION_PARTITION_MAPPING sr = new SWC_TO_APPLICATION_PARTITION_MAPPING();
            // One flag per attribute so that a repeated attribute raises an error instead of
            // silently overwriting the first value.
            bool b_S = false;
            bool b_T = false;
            bool b_UUID = false;

            // Attribute loop: each pass either consumes one known attribute and continues, or
            // reaches the end of the start tag and breaks, or hands the position to ToGt.
            for(;;)
            {
                s.IncLine();
                // Five characters are made available because the widest probe below, for UUID,
                // reads characters uPos through uPos+4.
                s.Reserve(5);
                s.sRequested = "S";

                // Two UTF-16 characters are compared at once as one 32-bit read; on a match the
                // scanner skips those two characters before reading the value.
                if (*((uint*)(s.pS + (s.uPos * 2))) == 0x003D0053)
                {
                    s.uPos += 2;
                    // A second occurrence of the same attribute throws DoubleDefinedElements with
                    // the file path.
                    if (b_S)
                    {
                        throw new XmlScanException(Error.DoubleDefinedElements, "S", s.sFilePath);
                    }

                    // ScanAttributeValue reads the value and moves past it, and continue probes
                    // for the next attribute from the new position.
                    sr.m_S = s.ScanAttributeValue();
                    b_S = true;
                    continue;
                }

                s.sRequested = "T";
                if (*((uint*)(s.pS + (s.uPos * 2))) == 0x003D0054)
                {
                    s.uPos += 2;
                    if (b_T)
                    {
                        throw new XmlScanException(Error.DoubleDefinedElements, "T", s.sFilePath);
                    }

                    sr.m_T = s.ScanAttributeValue();
                    b_T = true;
                    continue;
                }

                s.sRequested = "UUID";
                // A single-character check runs first, then four characters as one 64-bit read,
                // then the fifth character; on a full match five characters are skipped.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x55 && *((long*)(s.pS + (s.uPos * 2))) == 0x0044004900550055 && *((ushort*)(s.pS + ((s.uPos + 4) * 2))) == 0x3D)
                {
                    s.uPos += 5;
                    if (b_UUID)
                    {
                        throw new XmlScanException(Error.DoubleDefinedElements, "UUID", s.sFilePath);
                    }

                    sr.m_UUID = s.ScanAttributeValue();
                    b_UUID = true;
                    continue;
                }

                // The start tag ends either at '>' or at '/>', and the check of the second
                // character happens only when the first one matched.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E || *((ushort*)(s.pS + (s.uPos * 2))) == 0x2F && *((ushort*)(s.pS + ((s.uPos + 1) * 2))) == 0x3E)
                {
                    break;
                }

                // Anything that matches no known attribute and does not end the tag is passed to
                // s.ToGt before probing again.
                s.ToGt();
            }

            // The attribute loop is finished, so sRequested is cleared before the children are
            // read.
            s.sRequested = null;
            bScanEndTag = true;
                    
            // A plain '>' means the element has content: it is consumed and bScanEndTag stays
            // true; otherwise ToGtOrHasAttributes decides the flag.
            if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
            {
                ++s.uPos;
            }
            else
            {
                bScanEndTag = s.ToGtOrHasAttributes();
            }

            // Children are parsed only when the element has content; otherwise the parser just
            // counts the line and returns.
            if (bScanEndTag)
            {
                s.IncLine();
                // pSacred works as a stack of element names indexed by uCurrent: the index is
                // raised and the candidate child's name stored before each probe, and lowered
                // again afterwards.
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "SHORT-NAME";
                s.Reserve(12);
                // For the 10-character SHORT-NAME the probe reserves 12 characters and tests the
                // character at offset 2 first so most mismatches fail before the wider reads; on a
                // match, and if FillBuffer succeeds, it skips 11 ('<' plus the name) and leaves
                // the following character to IDENTIFIER.FromXml.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x48 && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x0052004F00480053 && *((long*)(s.pS + ((s.uPos + 5) * 2))) == 0x0041004E002D0054 && *((uint*)(s.pS + ((s.uPos + 9) * 2))) == 0x0045004D && s.FillBuffer(11))
                {
                    s.uPos += 11;
                    bool bAware;
                    sr.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bAware);

                    // Only a child that reported content needs its closing tag checked; a child
                    // without content has already been consumed.
                    if (bAware)
                    {
                        s.Reserve(13);
                        // The closing-tag check reserves 13 characters, which is '</' plus the
                        // 10-character name plus one more, and compares them packed into integers
                        // like the opening probe.
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x0052004F00480053 || *((long*)(s.pS + ((s.uPos + 6) * 2))) != 0x0041004E002D0054 || *((uint*)(s.pS + ((s.uPos + 10) * 2))) != 0x0045004D)
                        {
                            // A mismatch is reported through ExpectedEndTag with the expected
                            // name.
                            s.ExpectedEndTag("SHORT-NAME");
                        }

                        // Skips '</' and the name, 12 characters here, and then requires '>' to
                        // follow directly; anything else goes to ToGtError.
                        s.uPos += 12;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws, here with
                    // FaieldToFindElement; every later child is optional and simply stays null
                    // when its probe fails.
                    throw new XmlScanException(Error.FaieldToFindElement, "SHORT-NAME", s.sFilePath);
                }

                // The finished child's name is popped, and the next candidate's name is pushed at
                // the same depth.
                --s.uCurrent;
                s.IncLine();
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // SHORT-NAME-FRAGMENTS has 20 characters, so the probe reserves 22 and skips 21 on
                // a match, and the closing check reserves 23 and skips 22; every child block
                // follows this rule of name+2, name+1, name+3 and name+2.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x48 && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x0052004F00480053 && *((long*)(s.pS + ((s.uPos + 5) * 2))) == 0x0041004E002D0054 && *((long*)(s.pS + ((s.uPos + 9) * 2))) == 0x0046002D0045004D && *((long*)(s.pS + ((s.uPos + 13) * 2))) == 0x004D004700410052 && *((long*)(s.pS + ((s.uPos + 17) * 2))) == 0x00530054004E0045 && s.FillBuffer(21))
                {
                    s.uPos += 21;
                    bool bAware;
                    sr.m_SHORT_NAME_FRAGMENTS = SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bAware);

                    if (bAware)
                    {
                        s.Reserve(23);
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x0052004F00480053 || *((long*)(s.pS + ((s.uPos + 6) * 2))) != 0x0041004E002D0054 || *((long*)(s.pS + ((s.uPos + 10) * 2))) != 0x0046002D0045004D || *((long*)(s.pS + ((s.uPos + 14) * 2))) != 0x004D004700410052 || *((long*)(s.pS + ((s.uPos + 18) * 2))) != 0x00530054004E0045)
                        {
                            s.ExpectedEndTag("SHORT-NAME-FRAGMENTS");
                        }

                        s.uPos += 22;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }

                --s.uCurrent;
                s.IncLine();
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "LONG-NAME";
                s.Reserve(11);
                // LONG-NAME has 9 characters: reserve 11, skip 10 into
                // MULTILANGUAGE_LONG_NAME.FromXml, and on content check and skip an 11-character
                // closing tag.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x4F && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x0047004E004F004C && *((long*)(s.pS + ((s.uPos + 5) * 2))) == 0x004D0041004E002D && *((ushort*)(s.pS + ((s.uPos + 9) * 2))) == 0x45 && s.FillBuffer(10))
                {
                    s.uPos += 10;
                    bool bAware;
                    sr.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bAware);

                    if (bAware)
                    {
                        s.Reserve(12);
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x0047004E004F004C || *((long*)(s.pS + ((s.uPos + 6) * 2))) != 0x004D0041004E002D || *((ushort*)(s.pS + ((s.uPos + 10) * 2))) != 0x45)
                        {
                            s.ExpectedEndTag("LONG-NAME");
                        }

                        s.uPos += 11;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }

                --s.uCurrent;
                s.IncLine();
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "DESC";
                s.Reserve(6);
                // DESC is only 4 characters, so one single-character test and one 64-bit read
                // cover the whole tag name; reserve 6 and skip 5.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x45 && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x0043005300450044 && s.FillBuffer(5))
                {
                    s.uPos += 5;
                    bool bAware;
                    sr.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bAware);

                    if (bAware)
                    {
                        s.Reserve(7);
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x0043005300450044)
                        {
                            s.ExpectedEndTag("DESC");
                        }

                        s.uPos += 6;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }

                --s.uCurrent;
                s.IncLine();
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "CATEGORY";
                s.Reserve(10);
                // CATEGORY has 8 characters: reserve 10, skip 9, and on content the closing tag
                // takes 10 characters before the required '>'.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x41 && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x0045005400410043 && *((long*)(s.pS + ((s.uPos + 5) * 2))) == 0x00590052004F0047 && s.FillBuffer(9))
                {
                    s.uPos += 9;
                    bool bAware;
                    sr.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bAware);

                    if (bAware)
                    {
                        s.Reserve(11);
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x0045005400410043 || *((long*)(s.pS + ((s.uPos + 6) * 2))) != 0x00590052004F0047)
                        {
                            s.ExpectedEndTag("CATEGORY");
                        }

                        s.uPos += 10;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }

                --s.uCurrent;
                s.IncLine();
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "ADMIN-DATA";
                s.Reserve(12);
                // ADMIN-DATA is parsed through the fully qualified ValreRex.ASLL.ADMIN_DATA type;
                // with 10 characters it reserves 12 and skips 11.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x44 && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x0049004D00440041 && *((long*)(s.pS + ((s.uPos + 5) * 2))) == 0x00410044002D004E && *((uint*)(s.pS + ((s.uPos + 9) * 2))) == 0x00410054 && s.FillBuffer(11))
                {
                    s.uPos += 11;
                    bool bAware;
                    sr.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bAware);

                    if (bAware)
                    {
                        s.Reserve(13);
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x0049004D00440041 || *((long*)(s.pS + ((s.uPos + 6) * 2))) != 0x00410044002D004E || *((uint*)(s.pS + ((s.uPos + 10) * 2))) != 0x00410054)
                        {
                            s.ExpectedEndTag("ADMIN-DATA");
                        }

                        s.uPos += 12;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }

                --s.uCurrent;
                s.IncLine();
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "INTRODUCTION";
                s.Reserve(14);
                // INTRODUCTION has 12 characters: reserve 14, skip 13, and
                // DOCUMENTATION_BLOCK.FromXml parses the body.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x4E && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x00520054004E0049 && *((long*)(s.pS + ((s.uPos + 5) * 2))) == 0x004300550044004F && *((long*)(s.pS + ((s.uPos + 9) * 2))) == 0x004E004F00490054 && s.FillBuffer(13))
                {
                    s.uPos += 13;
                    bool bAware;
                    sr.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bAware);

                    if (bAware)
                    {
                        s.Reserve(15);
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x00520054004E0049 || *((long*)(s.pS + ((s.uPos + 6) * 2))) != 0x004300550044004F || *((long*)(s.pS + ((s.uPos + 10) * 2))) != 0x004E004F00490054)
                        {
                            s.ExpectedEndTag("INTRODUCTION");
                        }

                        s.uPos += 14;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }

                --s.uCurrent;
                s.IncLine();
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "ANNOTATIONS";
                s.Reserve(13);
                // ANNOTATIONS has 11 characters: reserve 13, skip 12, with the last character
                // checked on its own after the 64-bit and 32-bit reads.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x4E && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x004F004E004E0041 && *((long*)(s.pS + ((s.uPos + 5) * 2))) == 0x0049005400410054 && *((uint*)(s.pS + ((s.uPos + 9) * 2))) == 0x004E004F && *((ushort*)(s.pS + ((s.uPos + 11) * 2))) == 0x53 && s.FillBuffer(12))
                {
                    s.uPos += 12;
                    bool bAware;
                    sr.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bAware);

                    if (bAware)
                    {
                        s.Reserve(14);
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x004F004E004E0041 || *((long*)(s.pS + ((s.uPos + 6) * 2))) != 0x0049005400410054 || *((uint*)(s.pS + ((s.uPos + 10) * 2))) != 0x004E004F || *((ushort*)(s.pS + ((s.uPos + 12) * 2))) != 0x53)
                        {
                            s.ExpectedEndTag("ANNOTATIONS");
                        }

                        s.uPos += 13;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }

                --s.uCurrent;
                s.IncLine();
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "APPLICATION-PARTITION-REF";
                s.Reserve(27);
                // APPLICATION-PARTITION-REF has 25 characters: reserve 27, skip 26, and the
                // closing check skips 27 before requiring '>'.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x50 && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x004C005000500041 && *((long*)(s.pS + ((s.uPos + 5) * 2))) == 0x0054004100430049 && *((long*)(s.pS + ((s.uPos + 9) * 2))) == 0x002D004E004F0049 && *((long*)(s.pS + ((s.uPos + 13) * 2))) == 0x0054005200410050 && *((long*)(s.pS + ((s.uPos + 17) * 2))) == 0x004F004900540049 && *((long*)(s.pS + ((s.uPos + 21) * 2))) == 0x00450052002D004E && *((ushort*)(s.pS + ((s.uPos + 25) * 2))) == 0x46 && s.FillBuffer(26))
                {
                    s.uPos += 26;
                    bool bAware;
                    sr.m_APPLICATION_PARTITION_REF = SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF.FromXml(s, out bAware);

                    if (bAware)
                    {
                        s.Reserve(28);
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x004C005000500041 || *((long*)(s.pS + ((s.uPos + 6) * 2))) != 0x0054004100430049 || *((long*)(s.pS + ((s.uPos + 10) * 2))) != 0x002D004E004F0049 || *((long*)(s.pS + ((s.uPos + 14) * 2))) != 0x0054005200410050 || *((long*)(s.pS + ((s.uPos + 18) * 2))) != 0x004F004900540049 || *((long*)(s.pS + ((s.uPos + 22) * 2))) != 0x00450052002D004E || *((ushort*)(s.pS + ((s.uPos + 26) * 2))) != 0x46)
                        {
                            s.ExpectedEndTag("APPLICATION-PARTITION-REF");
                        }

                        s.uPos += 27;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }

                --s.uCurrent;
                s.IncLine();
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "SW-COMPONENT-PROTOTYPE-IREF";
                s.Reserve(29);
                // SW-COMPONENT-PROTOTYPE-IREF has 27 characters, the longest child here: reserve
                // 29, skip 28, and the closing check reserves 30 and skips 29.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x57 && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x0043002D00570053 && *((long*)(s.pS + ((s.uPos + 5) * 2))) == 0x004F0050004D004F && *((long*)(s.pS + ((s.uPos + 9) * 2))) == 0x0054004E0045004E && *((long*)(s.pS + ((s.uPos + 13) * 2))) == 0x004F00520050002D && *((long*)(s.pS + ((s.uPos + 17) * 2))) == 0x00590054004F0054 && *((long*)(s.pS + ((s.uPos + 21) * 2))) == 0x0049002D00450050 && *((uint*)(s.pS + ((s.uPos + 25) * 2))) == 0x00450052 && *((ushort*)(s.pS + ((s.uPos + 27) * 2))) == 0x46 && s.FillBuffer(28))
                {
                    s.uPos += 28;
                    bool bAware;
                    sr.m_SW_COMPONENT_PROTOTYPE_IREF = COMPONENT_IN_SYSTEM_INSTANCE_REF.FromXml(s, out bAware);

                    if (bAware)
                    {
                        s.Reserve(30);
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x0043002D00570053 || *((long*)(s.pS + ((s.uPos + 6) * 2))) != 0x004F0050004D004F || *((long*)(s.pS + ((s.uPos + 10) * 2))) != 0x0054004E0045004E || *((long*)(s.pS + ((s.uPos + 14) * 2))) != 0x004F00520050002D || *((long*)(s.pS + ((s.uPos + 18) * 2))) != 0x00590054004F0054 || *((long*)(s.pS + ((s.uPos + 22) * 2))) != 0x0049002D00450050 || *((uint*)(s.pS + ((s.uPos + 26) * 2))) != 0x00450052 || *((ushort*)(s.pS + ((s.uPos + 28) * 2))) != 0x46)
                        {
                            s.ExpectedEndTag("SW-COMPONENT-PROTOTYPE-IREF");
                        }

                        s.uPos += 29;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }

                --s.uCurrent;
                s.IncLine();
                ++s.uCurrent;
                s.pSacred[s.uCurrent] = "VARIATION-POINT";
                s.Reserve(17);
                // VARIATION-POINT has 15 characters: reserve 17, skip 16; it is the final optional
                // child tried.
                if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3C && *((ushort*)(s.pS + ((s.uPos + 2) * 2))) == 0x41 && *((long*)(s.pS + ((s.uPos + 1) * 2))) == 0x0049005200410056 && *((long*)(s.pS + ((s.uPos + 5) * 2))) == 0x004F004900540041 && *((long*)(s.pS + ((s.uPos + 9) * 2))) == 0x004F0050002D004E && *((uint*)(s.pS + ((s.uPos + 13) * 2))) == 0x004E0049 && *((ushort*)(s.pS + ((s.uPos + 15) * 2))) == 0x54 && s.FillBuffer(16))
                {
                    s.uPos += 16;
                    bool bAware;
                    sr.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bAware);

                    if (bAware)
                    {
                        s.Reserve(18);
                        if (*((uint*)(s.pS + (s.uPos * 2))) != 0x002F003C || *((long*)(s.pS + ((s.uPos + 2) * 2))) != 0x0049005200410056 || *((long*)(s.pS + ((s.uPos + 6) * 2))) != 0x004F004900540041 || *((long*)(s.pS + ((s.uPos + 10) * 2))) != 0x004F0050002D004E || *((uint*)(s.pS + ((s.uPos + 14) * 2))) != 0x004E0049 || *((ushort*)(s.pS + ((s.uPos + 16) * 2))) != 0x54)
                        {
                            s.ExpectedEndTag("VARIATION-POINT");
                        }

                        s.uPos += 17;
                        if (*((ushort*)(s.pS + (s.uPos * 2))) == 0x3E)
                        {
                            ++s.uPos;
                        }
                        else
                        {
                            s.ToGtError();
                        }
                    }
                }

                // Pops the last pushed name, so uCurrent ends at the depth it had on entry.
                --s.uCurrent;
                s.IncLine();
            }
            else
            {
                // An element without content has no children to read, so only the line counter is
                // advanced.
                s.IncLine();
            }

            // Every optional child whose probe did not match at its turn is left null on the
            // returned object.
            return sr;
        }
    }
}
