/*
 * Converts a DIAGNOSTIC_FUNCTION_IDENTIFIER object to and from ARXML text. ToXmlElement writes a
 * start tag with optional xsi:type, S, T and UUID attributes, then each non-null child element in
 * a set order, then the end tag. FromXml reads the attributes and then tries the same children in
 * the same order, each once, through a forward-only scanner whose position, depth and path fields
 * every step updates before handing control to a child type's own FromXml. Element names are
 * matched by reading several buffered characters at once as uint or long values and comparing them
 * with packed constants. XmlStreamReader is only a local alias for Native.XmlStreamScanner.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Inherits the S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and
    /// ANNOTATIONS members it reads and writes, and adds only the two fields below.
    /// </summary>
    public class DIAGNOSTIC_FUNCTION_IDENTIFIER : ARIdentifiable
    {
        /// <summary>
        /// Optional child. Null means the SHORT-NAME-FRAGMENTS element is left out of the output,
        /// and stays null after reading if that element was absent.
        /// </summary>
        protected DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Optional child, written last and read last. Null means no VARIATION-POINT element.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Plain accessors with no checks. Setting null drops the element from the next ToXml call.
        /// </summary>
        public DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }


        // to ARXML
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The public entry points call this guard first. The internal ToXmlElement and FromXml
            // overloads used during recursion do not.
            LibraryGuard.Check();
            ToXmlElement(sbXml, sTag, sType);
            // ToXmlElement stops right after the end tag, so the line break after a top-level
            // element comes from here.
            sbXml.Write('\r', '\n');
        }

        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int nCapacity;
            // Estimates the room needed for the start tag and attributes, with each attribute
            // string counted at eight units per character. With sTag
            // "DIAGNOSTIC-FUNCTION-IDENTIFIER" (30 chars), S and T null and a 36-character UUID:
            // 5+30+5+0+5+0+8+288+30+4+4+4 = 383.
            nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 30 + 4 + 4 + 4;
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The attribute is written only when the caller's expected type differs from this
            // class's ARXML name. sType equal to "DIAGNOSTIC-FUNCTION-IDENTIFIER" gives no
            // attribute. Any other value, null included, adds xsi:type so a reader can tell the
            // concrete type.
            if ((sType != "DIAGNOSTIC-FUNCTION-IDENTIFIER"))
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-FUNCTION-IDENTIFIER\"");
            }

            if ((m_S != null))
            {
                sbXml.Write(" S=\"");
                // S, T and UUID values are written with WriteNoEncode, so their characters go out
                // as stored.
                sbXml.WriteNoEncode(m_S);
                sbXml.Write('"');
            }

            if ((m_T != null))
            {
                sbXml.Write(" T=\"");
                sbXml.WriteNoEncode(m_T);
                sbXml.Write('"');
            }

            if ((m_UUID != null))
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteNoEncode(m_UUID);
                sbXml.Write('"');
            }

            // Children follow on their own lines, and every child below is skipped when null. The
            // order here matches the order FromXml tries them in, and reading depends on that
            // order.
            sbXml.Write('>', '\r', '\n');
            if ((m_SHORT_NAME != null))
            {
                // Most children get both the tag and a type name. SHORT_NAME_FRAGMENTS and
                // ANNOTATIONS are called with the tag only.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if ((m_SHORT_NAME_FRAGMENTS != null))
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if ((m_LONG_NAME != null))
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if ((m_DESC != null))
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if ((m_CATEGORY != null))
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if ((m_ADMIN_DATA != null))
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if ((m_INTRODUCTION != null))
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if ((m_ANNOTATIONS != null))
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if ((m_VARIATION_POINT != null))
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            sbXml.WriteEndTag(sTag);
        }


        // from ARXML
        public static DIAGNOSTIC_FUNCTION_IDENTIFIER FromXml(string sXml)
        {
            LibraryGuard.Check();
            // The reader is built over the whole string with this element's name as the expected
            // root and is disposed when the using block ends, after parsing returns. Whether the
            // root tag needed an end-tag scan is not needed here, so that out value is discarded.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "DIAGNOSTIC-FUNCTION-IDENTIFIER", false))
            {
                return FromXml(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name, at its attributes. On
        /// return, bScanEndTag tells the caller whether it must still consume this element's
        /// closing tag: true when the start tag ended with '&gt;' and children were read, and
        /// otherwise as ScanEndTagWS reports. The callers of child FromXml below follow that same
        /// contract.
        /// </summary>
        internal static unsafe DIAGNOSTIC_FUNCTION_IDENTIFIER FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            DIAGNOSTIC_FUNCTION_IDENTIFIER retVal = new DIAGNOSTIC_FUNCTION_IDENTIFIER();
            var bAttrS = false;
            var bAttrT = false;
            var bAttrUUID = false;
            char* p;
            // Attribute loop. Each pass skips whitespace, makes sure five characters are buffered
            // so the widest packed read (UUID=) stays inside loaded data, then tries S=, T= and
            // UUID= in turn. It leaves the loop on '>' or "/>", and sends anything else to
            // SkipTag.
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureDataAvailable(5);
                p = s.pBuffer + s.iPos;
                // sCurElemName is set before each test so a failure while scanning that attribute
                // is reported against its name. It is cleared after the loop.
                s.sCurElemName = "S";
                if (*(uint*)p == 3997779u) // $S=
                {
                    // Skips the two matched characters so ScanAttributeValue starts at the value.
                    s.iPos += 2;
                    // Each attribute may appear once. A second S, T or UUID throws
                    // ERR_ATTRIBUTE_ALREADY_SPECIFIED with the current file and line.
                    if (bAttrS)
                    {
                        throw new XmlScanException(Error.ERR_ATTRIBUTE_ALREADY_SPECIFIED, "S", s.sCurFileLine);
                    }

                    retVal.m_S = s.ScanAttributeValue();
                    bAttrS = true;
                }
                else
                {
                    s.sCurElemName = "T";
                    if (*(uint*)p == 3997780u) // $T=
                    {
                        s.iPos += 2;
                        if (bAttrT)
                        {
                            throw new XmlScanException(Error.ERR_ATTRIBUTE_ALREADY_SPECIFIED, "T", s.sCurFileLine);
                        }

                        retVal.m_T = s.ScanAttributeValue();
                        bAttrT = true;
                    }
                    else
                    {
                        s.sCurElemName = "UUID";
                        // Checks the first character alone, then four characters as a long plus
                        // the fifth character, and accepts only when both differences are zero.
                        if (p[0] == 'U' && ((*(long*)p - 19140611954507861L) | (p[4] - '=')) == 0L) // $UUID=
                        {
                            s.iPos += 5;
                            if (bAttrUUID)
                            {
                                throw new XmlScanException(Error.ERR_ATTRIBUTE_ALREADY_SPECIFIED, "UUID", s.sCurFileLine);
                            }

                            retVal.m_UUID = s.ScanAttributeValue();
                            bAttrUUID = true;
                        }
                        else
                        {
                            if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                            {
                                break;
                            }

                            s.SkipTag();
                        }
                    }
                }
            }

            s.sCurElemName = null;
            bScanEndTag = true;
            // The loop stopped at '>' or "/>". A plain '>' is consumed here and means child
            // content follows. Otherwise ScanEndTagWS handles the rest and decides whether
            // children are read at all.
            if (s.pBuffer[s.iPos] == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagWS();
            }

            // Children are read only when content follows. A self-closing element skips the else
            // branch below and returns with just its attributes, without the SHORT-NAME check.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child raises the depth and records its name in asCurPath before scanning,
                // and lowers it again afterwards. Leaving out the decrement would push every later
                // sibling one level deeper in the recorded path.
                s.nCurDepth++;
                s.asCurPath[s.nCurDepth] = "SHORT-NAME";
                // Buffers at least the length of the full start tag so the packed reads below do
                // not run past loaded data.
                s.EnsureDataAvailable((uint)("<SHORT-NAME>".Length));
                p = s.pBuffer + s.iPos;
                // Besides the character tests, ScanNameEquals must accept length 11, the length of
                // "<SHORT-NAME". The scan position then moves past exactly those characters,
                // leaving the child reader at its own attributes.
                if (p[0] == '<' && p[1] == 'S' && ((*(long*)(p + 1) - 23081287397408851L) | (*(long*)(p + 5) - 18296208496590932L) | (long)(*(uint*)(p + 9) - 4522061u)) == 0L && s.ScanNameEquals(11))
                {
                    s.iPos += 11;
                    bool bScanThisEndTag;
                    retVal.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanThisEndTag);
                    // When the child reports content, its closing tag is checked here. The first
                    // packed read takes in the "</" prefix, and the rest must equal the same name
                    // constants used for the start tag.
                    if (bScanThisEndTag)
                    {
                        s.EnsureDataAvailable((uint)("</SHORT-NAME>".Length));
                        p = s.pBuffer + s.iPos;
                        if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081287397408851L) | (*(long*)(p + 6) - 18296208496590932L) | (long)(*(uint*)(p + 10) - 4522061u)) != 0L)
                        {
                            s.ScanEndTagERR("SHORT-NAME");
                        }

                        // Moves past "</SHORT-NAME" (12 characters). The closing '>' is then
                        // consumed directly, or ScanEndTag handles anything else before it.
                        s.iPos += 12;
                        if (s.pBuffer[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later child is
                    // optional, and its field stays null when its tag is not next in line.
                    throw new XmlScanException(Error.ERR_MISSING_ELEMENT, "SHORT-NAME", s.sCurFileLine);
                }

                s.nCurDepth--;
                s.SkipWhitespace();
                s.nCurDepth++;
                s.asCurPath[s.nCurDepth] = "SHORT-NAME-FRAGMENTS";
                s.EnsureDataAvailable((uint)("<SHORT-NAME-FRAGMENTS>".Length));
                p = s.pBuffer + s.iPos;
                // Optional child. If the next tag is not this one, nothing is consumed and the
                // same position is tested for LONG-NAME. A child that appears out of order is
                // therefore not matched by its own branch.
                if (p[0] == '<' && p[1] == 'S' && ((*(long*)(p + 1) - 23081287397408851L) | (*(long*)(p + 5) - 18296208496590932L) | (*(long*)(p + 9) - 19703441647796301L) | (*(long*)(p + 13) - 21673878153658450L) | (*(long*)(p + 17) - 23362783849349189L)) == 0L && s.ScanNameEquals(21))
                {
                    s.iPos += 21;
                    bool bScanThisEndTag;
                    retVal.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS.FromXml(s, out bScanThisEndTag);
                    if (bScanThisEndTag)
                    {
                        s.EnsureDataAvailable((uint)("</SHORT-NAME-FRAGMENTS>".Length));
                        p = s.pBuffer + s.iPos;
                        if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081287397408851L) | (*(long*)(p + 6) - 18296208496590932L) | (*(long*)(p + 10) - 19703441647796301L) | (*(long*)(p + 14) - 21673878153658450L) | (*(long*)(p + 18) - 23362783849349189L)) != 0L)
                        {
                            s.ScanEndTagERR("SHORT-NAME-FRAGMENTS");
                        }

                        // 22 is the length of "</SHORT-NAME-FRAGMENTS", so only the final '>' or
                        // whatever precedes it is left for the lines below.
                        s.iPos += 22;
                        if (s.pBuffer[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.nCurDepth--;
                s.SkipWhitespace();
                s.nCurDepth++;
                s.asCurPath[s.nCurDepth] = "LONG-NAME";
                s.EnsureDataAvailable((uint)("<LONG-NAME>".Length));
                p = s.pBuffer + s.iPos;
                // LONG-NAME has 9 name characters, so after two long compares the last letter is
                // checked on its own. The length passed to ScanNameEquals and the position step
                // are both 10.
                if (p[0] == '<' && p[1] == 'L' && ((*(long*)(p + 1) - 19985058359083084L) | (*(long*)(p + 5) - 21673852384706605L) | (p[9] - 'E')) == 0L && s.ScanNameEquals(10))
                {
                    s.iPos += 10;
                    bool bScanThisEndTag;
                    retVal.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanThisEndTag);
                    if (bScanThisEndTag)
                    {
                        s.EnsureDataAvailable((uint)("</LONG-NAME>".Length));
                        p = s.pBuffer + s.iPos;
                        if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 19985058359083084L) | (*(long*)(p + 6) - 21673852384706605L) | (p[10] - 'E')) != 0L)
                        {
                            s.ScanEndTagERR("LONG-NAME");
                        }

                        s.iPos += 11;
                        if (s.pBuffer[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.nCurDepth--;
                s.SkipWhitespace();
                s.nCurDepth++;
                s.asCurPath[s.nCurDepth] = "DESC";
                s.EnsureDataAvailable((uint)("<DESC>".Length));
                p = s.pBuffer + s.iPos;
                // DESC fits in a single long compare after the '<'. The length passed and the
                // position step are both 5.
                if (p[0] == '<' && p[1] == 'D' && *(long*)(p + 1) - 18859179926421572L == 0L && s.ScanNameEquals(5))
                {
                    s.iPos += 5;
                    bool bScanThisEndTag;
                    retVal.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanThisEndTag);
                    if (bScanThisEndTag)
                    {
                        s.EnsureDataAvailable((uint)("</DESC>".Length));
                        p = s.pBuffer + s.iPos;
                        if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 18859179926421572L)) != 0L)
                        {
                            s.ScanEndTagERR("DESC");
                        }

                        s.iPos += 6;
                        if (s.pBuffer[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.nCurDepth--;
                s.SkipWhitespace();
                s.nCurDepth++;
                s.asCurPath[s.nCurDepth] = "CATEGORY";
                s.EnsureDataAvailable((uint)("<CATEGORY>".Length));
                p = s.pBuffer + s.iPos;
                // For CATEGORY, two long compares cover the eight name characters, then 9 is
                // passed and skipped.
                if (p[0] == '<' && p[1] == 'C' && ((*(long*)(p + 1) - 19422134174548035L) | (*(long*)(p + 5) - 25051625119744071L)) == 0L && s.ScanNameEquals(9))
                {
                    s.iPos += 9;
                    bool bScanThisEndTag;
                    retVal.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanThisEndTag);
                    if (bScanThisEndTag)
                    {
                        s.EnsureDataAvailable((uint)("</CATEGORY>".Length));
                        p = s.pBuffer + s.iPos;
                        if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 19422134174548035L) | (*(long*)(p + 6) - 25051625119744071L)) != 0L)
                        {
                            s.ScanEndTagERR("CATEGORY");
                        }

                        s.iPos += 10;
                        if (s.pBuffer[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.nCurDepth--;
                s.SkipWhitespace();
                s.nCurDepth++;
                s.asCurPath[s.nCurDepth] = "ADMIN-DATA";
                s.EnsureDataAvailable((uint)("<ADMIN-DATA>".Length));
                p = s.pBuffer + s.iPos;
                // ADMIN-DATA uses two longs plus a uint for the final two characters, giving
                // length 11.
                if (p[0] == '<' && p[1] == 'A' && ((*(long*)(p + 1) - 20548004016816193L) | (*(long*)(p + 5) - 18296165546917966L) | (long)(*(uint*)(p + 9) - 4259924u)) == 0L && s.ScanNameEquals(11))
                {
                    s.iPos += 11;
                    bool bScanThisEndTag;
                    retVal.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanThisEndTag);
                    if (bScanThisEndTag)
                    {
                        s.EnsureDataAvailable((uint)("</ADMIN-DATA>".Length));
                        p = s.pBuffer + s.iPos;
                        if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 20548004016816193L) | (*(long*)(p + 6) - 18296165546917966L) | (long)(*(uint*)(p + 10) - 4259924u)) != 0L)
                        {
                            s.ScanEndTagERR("ADMIN-DATA");
                        }

                        s.iPos += 12;
                        if (s.pBuffer[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.nCurDepth--;
                s.SkipWhitespace();
                s.nCurDepth++;
                s.asCurPath[s.nCurDepth] = "INTRODUCTION";
                s.EnsureDataAvailable((uint)("<INTRODUCTION>".Length));
                p = s.pBuffer + s.iPos;
                // INTRODUCTION uses three longs for its twelve characters, giving length 13.
                if (p[0] == '<' && p[1] == 'I' && ((*(long*)(p + 1) - 23081308872638537L) | (*(long*)(p + 5) - 18859188516290639L) | (*(long*)(p + 9) - 21955387490631764L)) == 0L && s.ScanNameEquals(13))
                {
                    s.iPos += 13;
                    bool bScanThisEndTag;
                    retVal.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanThisEndTag);
                    if (bScanThisEndTag)
                    {
                        s.EnsureDataAvailable((uint)("</INTRODUCTION>".Length));
                        p = s.pBuffer + s.iPos;
                        if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081308872638537L) | (*(long*)(p + 6) - 18859188516290639L) | (*(long*)(p + 10) - 21955387490631764L)) != 0L)
                        {
                            s.ScanEndTagERR("INTRODUCTION");
                        }

                        s.iPos += 14;
                        if (s.pBuffer[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.nCurDepth--;
                s.SkipWhitespace();
                s.nCurDepth++;
                s.asCurPath[s.nCurDepth] = "ANNOTATIONS";
                s.EnsureDataAvailable((uint)("<ANNOTATIONS>".Length));
                p = s.pBuffer + s.iPos;
                // ANNOTATIONS uses two longs, a uint and one char for its eleven characters,
                // giving length 12.
                if (p[0] == '<' && p[1] == 'A' && ((*(long*)(p + 1) - 22236858172702785L) | (*(long*)(p + 5) - 20548034081390676L) | (long)(*(uint*)(p + 9) - 5111887u) | (p[11] - 'S')) == 0L && s.ScanNameEquals(12))
                {
                    s.iPos += 12;
                    bool bScanThisEndTag;
                    retVal.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bScanThisEndTag);
                    if (bScanThisEndTag)
                    {
                        s.EnsureDataAvailable((uint)("</ANNOTATIONS>".Length));
                        p = s.pBuffer + s.iPos;
                        if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 22236858172702785L) | (*(long*)(p + 6) - 20548034081390676L) | (long)(*(uint*)(p + 10) - 5111887u) | (p[12] - 'S')) != 0L)
                        {
                            s.ScanEndTagERR("ANNOTATIONS");
                        }

                        s.iPos += 13;
                        if (s.pBuffer[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.nCurDepth--;
                s.SkipWhitespace();
                s.nCurDepth++;
                s.asCurPath[s.nCurDepth] = "VARIATION-POINT";
                s.EnsureDataAvailable((uint)("<VARIATION-POINT>".Length));
                p = s.pBuffer + s.iPos;
                // VARIATION-POINT is the last child tried. After it, the method returns without
                // looking for further children, and the caller's end-tag handling deals with the
                // rest.
                if (p[0] == '<' && p[1] == 'V' && ((*(long*)(p + 1) - 20548025491456086L) | (*(long*)(p + 5) - 22236836698259521L) | (*(long*)(p + 9) - 22236866760474702L) | (long)(*(uint*)(p + 13) - 5111881u) | (p[15] - 'T')) == 0L && s.ScanNameEquals(16))
                {
                    s.iPos += 16;
                    bool bScanThisEndTag;
                    retVal.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanThisEndTag);
                    if (bScanThisEndTag)
                    {
                        s.EnsureDataAvailable((uint)("</VARIATION-POINT>".Length));
                        p = s.pBuffer + s.iPos;
                        if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 20548025491456086L) | (*(long*)(p + 6) - 22236836698259521L) | (*(long*)(p + 10) - 22236866760474702L) | (long)(*(uint*)(p + 14) - 5111881u) | (p[16] - 'T')) != 0L)
                        {
                            s.ScanEndTagERR("VARIATION-POINT");
                        }

                        // 17 is the length of "</VARIATION-POINT".
                        s.iPos += 17;
                        if (s.pBuffer[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                // Restores the depth to this element's level and skips trailing whitespace, so the
                // caller sees this element's closing tag next.
                s.nCurDepth--;
                s.SkipWhitespace();
            }
            else
            {
                // empty
                s.SkipWhitespace();
            }

            // Returns the object with whichever attributes and children were found. Absent
            // optional parts stay null.
            return retVal;
        }

    }
}
