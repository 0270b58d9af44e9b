/*
 * Converts a SYSTEM_MEMORY_USAGE object to XML text and back. ToXml writes a start tag with up to
 * three attributes (S, T, UUID), then each non-null child element in a fixed order, then the end
 * tag. The string FromXml wraps the text in a scanner and hands it to the internal FromXml. That
 * method reads the attributes in any order and then, if the start tag leaves content to read,
 * reads the child elements in the same order ToXml writes them. Both directions call
 * ASLLInit.IniASLLSchema before doing anything else. While parsing, the scanner's Pos, sScanPos
 * and the iElements/sElements stack are shared with the child FromXml calls made along the way.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_System_Memory_Usage;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SYSTEM_MEMORY_USAGE : ARIdentifiable
    {
        /// <summary>
        /// Written and read as the second child, right after SHORT-NAME. Null means ToXml leaves
        /// the element out, and FromXml leaves it null when the element is absent.
        /// </summary>
        protected SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Written and read as the last child element. Null means it is left out on output, or was
        /// not found on input.
        /// </summary>
        protected POSITIVE_INTEGER m_MEMORY_CONSUMPTION;

        /// <summary>
        /// Plain pass-through to the field with no checks; assigning null removes
        /// SHORT-NAME-FRAGMENTS from the next ToXml output.
        /// </summary>
        public SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        /// <summary>
        /// Plain pass-through with no validation; a null value means MEMORY-CONSUMPTION is not
        /// written.
        /// </summary>
        public POSITIVE_INTEGER MEMORY_CONSUMPTION
        {
            get => m_MEMORY_CONSUMPTION;
            set => m_MEMORY_CONSUMPTION = value;
        }

        /// <summary>
        /// Runs schema setup, writes the element with ToXmlHead, then appends a CR LF pair after
        /// the end tag. sTag becomes the element name, and sType decides whether an xsi:type
        /// attribute is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLLInit.IniASLLSchema();
            ToXmlHead(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes and all children, and closes with EndTag(sTag),
        /// without the trailing CR LF that ToXml adds. sTag must not be null, because its Length is
        /// read first.
        /// </summary>
        internal void ToXmlHead(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag only: fixed overhead, plus the tag length, plus 8
            // per character of each non-null attribute value. Children are not counted. Example:
            // sTag "SYSTEM-MEMORY-USAGE" (19 chars), m_S "ab", m_T and m_UUID null gives
            // 5+19+5+16+5+0+8+0+19+12 = 89.
            int num = 5 + sTag.Length + 5
                + ((m_S != null) ? (m_S.Length * 8) : 0) + 5
                + ((m_T != null) ? (m_T.Length * 8) : 0) + 8
                + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 19 + 12;
            sbXml.EnsureCapacity(((uint)num));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The type attribute appears whenever sType differs from this literal, including when
            // sType is null. Passing "SYSTEM-MEMORY-USAGE" as sType writes a bare start tag.
            if (sType != "SYSTEM-MEMORY-USAGE")
            {
                sbXml.Write(" xsi:type=\"SYSTEM-MEMORY-USAGE\"");
            }
            // Attributes always go out in the order S, T, UUID, each value escaped with
            // WriteEscaped. A null value drops that attribute, while an empty string still writes
            // S="".
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // Closes the start tag and breaks the line before the first child, even when every
            // child is null.
            sbXml.Write('>', '\r', '\n');
            // Children are emitted in the exact order the internal FromXml probes for them, so
            // changing this order makes the output unreadable by this class's own parser. Each
            // child writes itself with its element name and, for most, a type name as sType.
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
            if (m_MEMORY_CONSUMPTION != null)
            {
                m_MEMORY_CONSUMPTION.ToXml(sbXml, "MEMORY-CONSUMPTION", "POSITIVE-INTEGER");
            }
            // EndTag receives the same sTag that opened the element, so the start and end names
            // always match.
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be SYSTEM-MEMORY-USAGE. The
        /// scanner is disposed when parsing ends or throws, and the end-tag flag from the inner
        /// call is discarded.
        /// </summary>
        public static SYSTEM_MEMORY_USAGE FromXml(string sXml)
        {
            ASLLInit.IniASLLSchema();
            using (XmlStreamReader s = new XmlStreamReader(sXml, "SYSTEM-MEMORY-USAGE", false))
            {
                bool flag;
                return FromXml(s, out flag);
            }
        }

        /// <summary>
        /// Starts with s positioned inside a start tag, after the element name, because the loop
        /// below reads attributes first. Returns the new object, and sets bScanEndTag to true when
        /// the caller must still read and check this element's closing tag, which is how this
        /// method treats its own children's flags.
        /// </summary>
        internal static unsafe SYSTEM_MEMORY_USAGE FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            SYSTEM_MEMORY_USAGE result = new SYSTEM_MEMORY_USAGE();
            // One flag per attribute, for S, T and UUID in that order. A second occurrence of the
            // same attribute throws XmlScanException with ADUPLICATED.
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            // Attribute loop: each pass skips whitespace, then tests in turn for S, T and UUID. If
            // none matches, it tests for the end of the start tag and leaves the loop only there.
            // Anything else is skipped by SkipUnknownAttribute, so unknown attributes are ignored
            // rather than rejected.
            while (true)
            {
                s.ScanWhiteSpaces();
                // Makes the scanner hold at least 5 units from Pos, which is the widest span the
                // comparisons below read (a long at Pos plus a ushort at Pos+4).
                s.EnsureCapacity(5u);
                // sScanPos records which attribute is being tested. It is updated before each test
                // and cleared once the attribute loop ends.
                s.sScanPos = "S";
                if (*(uint*)(s.pBuffer + s.Pos) != 3997779u)
                {
                    s.sScanPos = "T";
                    if (*(uint*)(s.pBuffer + s.Pos) != 3997780u)
                    {
                        s.sScanPos = "UUID";
                        // The UUID test reads a ushort, then a long from the same Pos, then a
                        // ushort at Pos+4. All three must equal their constants.
                        if (*(ushort*)(s.pBuffer + s.Pos) == 85 && *(long*)(s.pBuffer + s.Pos) == 19140611954507861L && *(ushort*)(s.pBuffer + s.Pos + 4) == 61)
                        {
                            // Moves Pos past the matched prefix, 5 units here and 2 for S and T,
                            // so that ScanStringValue starts at the value.
                            s.Pos += 5u;
                            if (flag3)
                            {
                                // The duplicate check comes after Pos has advanced but before the
                                // value is read. Input with UUID given twice therefore fails on
                                // the second one.
                                throw new XmlScanException(Error.ADUPLICATED, "UUID", s.sFile);
                            }
                            result.m_UUID = s.ScanStringValue();
                            flag3 = true;
                        }
                        else
                        {
                            // The only way out of the loop. If the current unit matches the first
                            // constant, or the two-unit pair matches the second form, attribute
                            // reading stops without consuming those units.
                            if (*(ushort*)(s.pBuffer + s.Pos) == 62 || (*(ushort*)(s.pBuffer + s.Pos) == 47 && *(ushort*)(s.pBuffer + s.Pos + 1) == 62))
                            {
                                break;
                            }
                            // Unknown attributes are passed over. Control then reaches the
                            // continue below, so scanning resumes at the next attribute.
                            s.SkipUnknownAttribute();
                        }
                        continue;
                    }
                    // T matched. This branch is reached only after the S test has failed, because
                    // the tests are nested S, then T, then UUID.
                    s.Pos += 2u;
                    if (flag2)
                    {
                        throw new XmlScanException(Error.ADUPLICATED, "T", s.sFile);
                    }
                    result.m_T = s.ScanStringValue();
                    flag2 = true;
                    continue;
                }
                // S matched on the very first comparison. Input with S twice throws on the second
                // occurrence.
                s.Pos += 2u;
                if (flag)
                {
                    throw new XmlScanException(Error.ADUPLICATED, "S", s.sFile);
                }
                result.m_S = s.ScanStringValue();
                flag = true;
            }
            s.sScanPos = null;
            // Defaults to true. If the next unit equals the constant, it is consumed and children
            // follow. Otherwise ScanEndOfTag decides, and a false result skips all child parsing,
            // so only the attributes are set.
            bScanEndTag = true;
            if (*(ushort*)(s.pBuffer + s.Pos) == 62)
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfTag();
            }
            if (bScanEndTag)
            {
                s.ScanWhiteSpaces();
                // Every child block follows one pattern: push the expected name onto sElements,
                // ensure n+1 units, then compare the start-tag constants and call
                // TestForAwaitedElement(n). On a match, advance n and call the child's FromXml; if
                // that child reports bScanEndTag, compare its closing tag over n+1 units, advance
                // n+1, and accept either the one-unit constant or UnscannedPartOfTagEnd. Finally
                // pop the name.
                s.iElements++;
                s.sElements[s.iElements] = "SHORT-NAME";
                s.EnsureCapacity(12u);
                // SHORT-NAME uses n = 11, so the start check needs 12 units and the closing check
                // 13.
                if (*(ushort*)(s.pBuffer + s.Pos) == 60 && *(ushort*)(s.pBuffer + s.Pos + 1) == 83 && *(long*)(s.pBuffer + s.Pos + 1) == 23081287397408851L && *(long*)(s.pBuffer + s.Pos + 5) == 18296208496590932L && *(uint*)(s.pBuffer + s.Pos + 9) == 4522061u && s.TestForAwaitedElement(11u))
                {
                    s.Pos += 11u;
                    result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out var value);
                    if (value)
                    {
                        s.EnsureCapacity(13u);
                        if (*(uint*)(s.pBuffer + s.Pos) != 3080252u || *(long*)(s.pBuffer + s.Pos + 2) != 23081287397408851L || *(long*)(s.pBuffer + s.Pos + 6) != 18296208496590932L || *(uint*)(s.pBuffer + s.Pos + 10) != 4522061u)
                        {
                            // Called when the text does not match the closing tag for SHORT-NAME.
                            // If this call returns, Pos still advances by 12 below.
                            s.UnscannedEndOfTag("SHORT-NAME");
                        }
                        s.Pos += 12u;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.UnscannedPartOfTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child, so its absence throws EMISSING.
                    // Because children are probed in a fixed order, input whose first child is
                    // LONG-NAME also ends up here.
                    throw new XmlScanException(Error.EMISSING, "SHORT-NAME", s.sFile);
                }
                // The pop happens whether or not the child was found, so iElements returns to its
                // value from before the push.
                s.iElements--;
                s.ScanWhiteSpaces();
                s.iElements++;
                s.sElements[s.iElements] = "SHORT-NAME-FRAGMENTS";
                s.EnsureCapacity(22u);
                // Optional: if this probe fails, the field stays null and the scan moves on to
                // LONG-NAME at the same Pos.
                if (*(ushort*)(s.pBuffer + s.Pos) == 60 && *(ushort*)(s.pBuffer + s.Pos + 1) == 83 && *(long*)(s.pBuffer + s.Pos + 1) == 23081287397408851L && *(long*)(s.pBuffer + s.Pos + 5) == 18296208496590932L && *(long*)(s.pBuffer + s.Pos + 9) == 19703441647796301L && *(long*)(s.pBuffer + s.Pos + 13) == 21673878153658450L && *(long*)(s.pBuffer + s.Pos + 17) == 23362783849349189L && s.TestForAwaitedElement(21u))
                {
                    s.Pos += 21u;
                    result.m_SHORT_NAME_FRAGMENTS = SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS.FromXml(s, out var value2);
                    if (value2)
                    {
                        s.EnsureCapacity(23u);
                        if (*(uint*)(s.pBuffer + s.Pos) != 3080252u || *(long*)(s.pBuffer + s.Pos + 2) != 23081287397408851L || *(long*)(s.pBuffer + s.Pos + 6) != 18296208496590932L || *(long*)(s.pBuffer + s.Pos + 10) != 19703441647796301L || *(long*)(s.pBuffer + s.Pos + 14) != 21673878153658450L || *(long*)(s.pBuffer + s.Pos + 18) != 23362783849349189L)
                        {
                            s.UnscannedEndOfTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.Pos += 22u;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.UnscannedPartOfTagEnd();
                        }
                    }
                }
                s.iElements--;
                s.ScanWhiteSpaces();
                s.iElements++;
                s.sElements[s.iElements] = "LONG-NAME";
                s.EnsureCapacity(11u);
                // LONG-NAME uses n = 10; its content is parsed by MULTILANGUAGE_LONG_NAME.FromXml.
                if (*(ushort*)(s.pBuffer + s.Pos) == 60 && *(ushort*)(s.pBuffer + s.Pos + 1) == 76 && *(long*)(s.pBuffer + s.Pos + 1) == 19985058359083084L && *(long*)(s.pBuffer + s.Pos + 5) == 21673852384706605L && *(ushort*)(s.pBuffer + s.Pos + 9) == 69 && s.TestForAwaitedElement(10u))
                {
                    s.Pos += 10u;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out var value3);
                    if (value3)
                    {
                        s.EnsureCapacity(12u);
                        if (*(uint*)(s.pBuffer + s.Pos) != 3080252u || *(long*)(s.pBuffer + s.Pos + 2) != 19985058359083084L || *(long*)(s.pBuffer + s.Pos + 6) != 21673852384706605L || *(ushort*)(s.pBuffer + s.Pos + 10) != 69)
                        {
                            s.UnscannedEndOfTag("LONG-NAME");
                        }
                        s.Pos += 11u;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.UnscannedPartOfTagEnd();
                        }
                    }
                }
                s.iElements--;
                s.ScanWhiteSpaces();
                s.iElements++;
                s.sElements[s.iElements] = "DESC";
                s.EnsureCapacity(6u);
                // DESC has the shortest name here, n = 5. Its closing check reads a uint at Pos
                // and a long at Pos+2, which the EnsureCapacity(7u) call covers.
                if (*(ushort*)(s.pBuffer + s.Pos) == 60 && *(ushort*)(s.pBuffer + s.Pos + 1) == 68 && *(long*)(s.pBuffer + s.Pos + 1) == 18859179926421572L && s.TestForAwaitedElement(5u))
                {
                    s.Pos += 5u;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var value4);
                    if (value4)
                    {
                        s.EnsureCapacity(7u);
                        if (*(uint*)(s.pBuffer + s.Pos) != 3080252u || *(long*)(s.pBuffer + s.Pos + 2) != 18859179926421572L)
                        {
                            s.UnscannedEndOfTag("DESC");
                        }
                        s.Pos += 6u;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.UnscannedPartOfTagEnd();
                        }
                    }
                }
                s.iElements--;
                s.ScanWhiteSpaces();
                s.iElements++;
                s.sElements[s.iElements] = "CATEGORY";
                s.EnsureCapacity(10u);
                // CATEGORY uses n = 9. Its content goes to CATEGORY_STRING.FromXml, which sets
                // m_CATEGORY.
                if (*(ushort*)(s.pBuffer + s.Pos) == 60 && *(ushort*)(s.pBuffer + s.Pos + 1) == 67 && *(long*)(s.pBuffer + s.Pos + 1) == 19422134174548035L && *(long*)(s.pBuffer + s.Pos + 5) == 25051625119744071L && s.TestForAwaitedElement(9u))
                {
                    s.Pos += 9u;
                    result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out var value5);
                    if (value5)
                    {
                        s.EnsureCapacity(11u);
                        if (*(uint*)(s.pBuffer + s.Pos) != 3080252u || *(long*)(s.pBuffer + s.Pos + 2) != 19422134174548035L || *(long*)(s.pBuffer + s.Pos + 6) != 25051625119744071L)
                        {
                            s.UnscannedEndOfTag("CATEGORY");
                        }
                        s.Pos += 10u;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.UnscannedPartOfTagEnd();
                        }
                    }
                }
                s.iElements--;
                s.ScanWhiteSpaces();
                s.iElements++;
                s.sElements[s.iElements] = "ADMIN-DATA";
                s.EnsureCapacity(12u);
                // ADMIN-DATA uses n = 11, with the same widths as SHORT-NAME but different
                // constants.
                if (*(ushort*)(s.pBuffer + s.Pos) == 60 && *(ushort*)(s.pBuffer + s.Pos + 1) == 65 && *(long*)(s.pBuffer + s.Pos + 1) == 20548004016816193L && *(long*)(s.pBuffer + s.Pos + 5) == 18296165546917966L && *(uint*)(s.pBuffer + s.Pos + 9) == 4259924u && s.TestForAwaitedElement(11u))
                {
                    s.Pos += 11u;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out var value6);
                    if (value6)
                    {
                        s.EnsureCapacity(13u);
                        if (*(uint*)(s.pBuffer + s.Pos) != 3080252u || *(long*)(s.pBuffer + s.Pos + 2) != 20548004016816193L || *(long*)(s.pBuffer + s.Pos + 6) != 18296165546917966L || *(uint*)(s.pBuffer + s.Pos + 10) != 4259924u)
                        {
                            s.UnscannedEndOfTag("ADMIN-DATA");
                        }
                        s.Pos += 12u;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.UnscannedPartOfTagEnd();
                        }
                    }
                }
                s.iElements--;
                s.ScanWhiteSpaces();
                s.iElements++;
                s.sElements[s.iElements] = "INTRODUCTION";
                s.EnsureCapacity(14u);
                // INTRODUCTION uses n = 13. Its body is read by DOCUMENTATION_BLOCK.FromXml.
                if (*(ushort*)(s.pBuffer + s.Pos) == 60 && *(ushort*)(s.pBuffer + s.Pos + 1) == 73 && *(long*)(s.pBuffer + s.Pos + 1) == 23081308872638537L && *(long*)(s.pBuffer + s.Pos + 5) == 18859188516290639L && *(long*)(s.pBuffer + s.Pos + 9) == 21955387490631764L && s.TestForAwaitedElement(13u))
                {
                    s.Pos += 13u;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var value7);
                    if (value7)
                    {
                        s.EnsureCapacity(15u);
                        if (*(uint*)(s.pBuffer + s.Pos) != 3080252u || *(long*)(s.pBuffer + s.Pos + 2) != 23081308872638537L || *(long*)(s.pBuffer + s.Pos + 6) != 18859188516290639L || *(long*)(s.pBuffer + s.Pos + 10) != 21955387490631764L)
                        {
                            s.UnscannedEndOfTag("INTRODUCTION");
                        }
                        s.Pos += 14u;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.UnscannedPartOfTagEnd();
                        }
                    }
                }
                s.iElements--;
                s.ScanWhiteSpaces();
                s.iElements++;
                s.sElements[s.iElements] = "ANNOTATIONS";
                s.EnsureCapacity(13u);
                // ANNOTATIONS uses n = 12. Its last unit is checked with a separate ushort
                // comparison, both in the start-tag test and in the closing-tag test.
                if (*(ushort*)(s.pBuffer + s.Pos) == 60 && *(ushort*)(s.pBuffer + s.Pos + 1) == 65 && *(long*)(s.pBuffer + s.Pos + 1) == 22236858172702785L && *(long*)(s.pBuffer + s.Pos + 5) == 20548034081390676L && *(uint*)(s.pBuffer + s.Pos + 9) == 5111887u && *(ushort*)(s.pBuffer + s.Pos + 11) == 83 && s.TestForAwaitedElement(12u))
                {
                    s.Pos += 12u;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out var value8);
                    if (value8)
                    {
                        s.EnsureCapacity(14u);
                        if (*(uint*)(s.pBuffer + s.Pos) != 3080252u || *(long*)(s.pBuffer + s.Pos + 2) != 22236858172702785L || *(long*)(s.pBuffer + s.Pos + 6) != 20548034081390676L || *(uint*)(s.pBuffer + s.Pos + 10) != 5111887u || *(ushort*)(s.pBuffer + s.Pos + 12) != 83)
                        {
                            s.UnscannedEndOfTag("ANNOTATIONS");
                        }
                        s.Pos += 13u;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.UnscannedPartOfTagEnd();
                        }
                    }
                }
                s.iElements--;
                s.ScanWhiteSpaces();
                s.iElements++;
                s.sElements[s.iElements] = "MEMORY-CONSUMPTION";
                s.EnsureCapacity(20u);
                // MEMORY-CONSUMPTION is the last child probed. Any element still left after it is
                // not examined here and is left for the caller, which then checks for this
                // element's own closing tag.
                if (*(ushort*)(s.pBuffer + s.Pos) == 60 && *(ushort*)(s.pBuffer + s.Pos + 1) == 77 && *(long*)(s.pBuffer + s.Pos + 1) == 22236853877145677L && *(long*)(s.pBuffer + s.Pos + 5) == 18859016718975058L && *(long*)(s.pBuffer + s.Pos + 9) == 23925729507803215L && *(long*)(s.pBuffer + s.Pos + 13) == 20548034082373709L && *(uint*)(s.pBuffer + s.Pos + 17) == 5111887u && s.TestForAwaitedElement(19u))
                {
                    s.Pos += 19u;
                    result.m_MEMORY_CONSUMPTION = POSITIVE_INTEGER.FromXml(s, out var value9);
                    if (value9)
                    {
                        s.EnsureCapacity(21u);
                        if (*(uint*)(s.pBuffer + s.Pos) != 3080252u || *(long*)(s.pBuffer + s.Pos + 2) != 22236853877145677L || *(long*)(s.pBuffer + s.Pos + 6) != 18859016718975058L || *(long*)(s.pBuffer + s.Pos + 10) != 23925729507803215L || *(long*)(s.pBuffer + s.Pos + 14) != 20548034082373709L || *(uint*)(s.pBuffer + s.Pos + 18) != 5111887u)
                        {
                            s.UnscannedEndOfTag("MEMORY-CONSUMPTION");
                        }
                        s.Pos += 20u;
                        if (*(ushort*)(s.pBuffer + s.Pos) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.UnscannedPartOfTagEnd();
                        }
                    }
                }
                // The final pop and whitespace skip leave Pos at the next markup after the last
                // child that was read.
                s.iElements--;
                s.ScanWhiteSpaces();
            }
            else
            {
                // With no content to read, the scan still skips trailing whitespace so the caller
                // sees the same position either way.
                s.ScanWhiteSpaces();
            }
            // Any child or attribute not found in the input is left null on the returned object.
            return result;
        }
    }
}
