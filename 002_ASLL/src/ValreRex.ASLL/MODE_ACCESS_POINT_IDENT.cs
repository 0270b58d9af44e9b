/*
 * Converts this class to and from its MODE-ACCESS-POINT-IDENT XML element. ToXml and ToXmlContent
 * write a start tag with the optional S, T and UUID attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml wraps a string in an XmlScanner and passes it to
 * MODE_ACCESS_POINT_IDENTFromXml, which reads the attributes and then the children in that same
 * order. Each child is read by that child type's own FromXml routine on the shared scanner. The
 * scanner's TokenPointer, Stack and StackDepth are shared by every routine: a child parse starts
 * just past its tag name and returns with the pointer where its caller checks the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_ACCESS_POINT_IDENT;
namespace ValreRex.ASLL
{
    public partial class MODE_ACCESS_POINT_IDENT : ARIdentifiable
    {
        /// <summary>
        /// Holds the parsed SHORT-NAME-FRAGMENTS child. It stays null when the element is absent,
        /// and ToXmlContent then writes nothing for it.
        /// </summary>
        protected MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Holds the parsed RETURN-VALUE-PROVISION child. A null value means the element was
        /// absent, and it is then skipped on output.
        /// </summary>
        protected RTE_API_RETURN_VALUE_PROVISION_ENUM m_RETURN_VALUE_PROVISION;

        public MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public RTE_API_RETURN_VALUE_PROVISION_ENUM RETURN_VALUE_PROVISION
        {
            get
            {
                return m_RETURN_VALUE_PROVISION;
            }
            set
            {
                m_RETURN_VALUE_PROVISION = value;
            }
        }
        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            InstanceDevTools.DevToolsStatic();
            ToXmlContent(sbXml, sTag, sType);
            // ToXmlContent stops right after the closing tag, so the trailing CRLF is added only
            // on this path.
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlContent(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size up front so the writer can grow its buffer once. Each
            // attribute adds its fixed term even when null, and eight units per attribute
            // character. Example: sTag "MODE-ACCESS-POINT-IDENT" (23 chars) with all attributes
            // null gives 5+23+5+5+8+23+12 = 81. A 36-character UUID adds 288, for 369.
            uint n = (uint)(5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 23 + 12);
            sbXml.AddCapacity(n);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name sType
            // differs from this element's type. When a parent's slot already declares this type,
            // the attribute is left out.
            if (sType != "MODE-ACCESS-POINT-IDENT")
            {
                sbXml.Write(" xsi:type=\"MODE-ACCESS-POINT-IDENT\"");
            }
            // S, T and UUID are each written only when non-null. Their values pass through
            // WriteEscaped so that their text stays inside the quoted attribute.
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
            // The start tag is always closed with '>' and a line break, even when every child is
            // null. Output is therefore never self-closed; EndTag always supplies the closing tag.
            sbXml.Write('>', '\r', '\n');
            // Children are written in the order MODE_ACCESS_POINT_IDENTFromXml expects them.
            // Reordering these blocks would produce XML that this parser no longer reads back into
            // the same slots.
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
            if (m_RETURN_VALUE_PROVISION != null)
            {
                m_RETURN_VALUE_PROVISION.ToXml(sbXml, "RETURN-VALUE-PROVISION", "RTE-API-RETURN-VALUE-PROVISION-ENUM");
            }
            // Closes the element named by sTag, the same name opened at the top, so a
            // caller-chosen tag name is matched on both ends.
            sbXml.EndTag(sTag);
        }

        public static MODE_ACCESS_POINT_IDENT FromXml(string sXml)
        {
            InstanceDevTools.DevToolsStatic();
            // The using block disposes the scanner when parsing returns or when a scan exception
            // propagates.
            using (var objScanner = new XmlScanner(sXml, "MODE-ACCESS-POINT-IDENT", false))
            {
                bool bScanEndTag;
                // At the top level the end-tag flag is not needed, so it is discarded.
                return MODE_ACCESS_POINT_IDENTFromXml(objScanner, out bScanEndTag);
            }
        }
        internal static unsafe MODE_ACCESS_POINT_IDENT MODE_ACCESS_POINT_IDENTFromXml(
            XmlScanner s,
            out bool bScanEndTag)
        {
            // Every child field starts out null. Any optional element not found in the input stays
            // null on the returned object.
            var objThis = new MODE_ACCESS_POINT_IDENT();
            // These flags record which attributes have been seen so a repeated one raises
            // DuplicateAttribute instead of silently overwriting the first value.
            bool B_S = false;
            bool B_T = false;
            bool B_UUID = false;


            // One pass per attribute. The loop exits only on '>' or '/>', and errors from the
            // scanner calls inside it propagate to the caller.
            while (true)
            {
                s.SkipWhiteSpace();
                // Check(5) comes before the reads below. The longest test, for UUID, looks at five
                // characters from TokenPointer.
                s.Check(5);

                //  See if a known attribute token follows:

                s.TokenName = "S";
                // Compares the one-letter name and the character after it in a single uint read
                // (two UTF-16 units). On a match the pointer skips both, and ReadAtt then reads
                // the value.
                if (*(uint*)(s.Data + s.TokenPointer) == 0x003D0053u)
                {
                    s.TokenPointer += 2;
                    if (B_S)
                    {
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "S", s.SourceLocation);
                    }
                    objThis.m_S = s.ReadAtt();
                    B_S = true;
                }
                else
                {
                    s.TokenName = "T";
                    // Same two-character pattern as the S test, for T.
                    if (*(uint*)(s.Data + s.TokenPointer) == 0x003D0054u)
                    {
                        s.TokenPointer += 2;
                        if (B_T)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "T", s.SourceLocation);
                        }
                        objThis.m_T = s.ReadAtt();
                        B_T = true;
                    }
                    else
                    {
                        s.TokenName = "UUID";
                        // Tests the first character alone, so most mismatches fail before the
                        // wider read. It then compares four characters as one long and requires
                        // '=' as the fifth; a match skips all five.
                        if (s.Data[s.TokenPointer] == 'U'
                            && *(long*)(s.Data + s.TokenPointer) == 0x0044004900550055L
                            && s.Data[s.TokenPointer + 4] == '=')
                        {
                            s.TokenPointer += 5;
                            if (B_UUID)
                            {
                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "UUID", s.SourceLocation);
                            }
                            objThis.m_UUID = s.ReadAtt();
                            B_UUID = true;
                        }
                        else
                        {
                            //  Check on end of tag:
                            if (s.Data[s.TokenPointer] == '>' || (s.Data[s.TokenPointer] == '/' && s.Data[s.TokenPointer + 1] == '>'))
                            {
                                break;
                            }
                            //  Enter correct state:
                            s.ScanAttributeValueDeclaration();
                        }
                    }
                }
            }
            // end of scanning attributes
            s.TokenName = null;
            // bScanEndTag tells the caller whether child content and a closing tag follow. The
            // caller uses it to decide whether to verify an end tag after this method returns.
            bScanEndTag = true;
            // A plain '>' means content follows, so the pointer steps past it and bScanEndTag
            // stays true. Otherwise ConsumeTag's result decides whether the children are read at
            // all.
            if (s.Data[s.TokenPointer] == '>')
            {
                s.TokenPointer++;
            }
            else
            {
                bScanEndTag = s.ConsumeTag();
            }
            // Children are matched strictly in schema order, one slot each. An element that
            // appears out of order is not matched at its slot and is left unconsumed at
            // TokenPointer when this method returns.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Each slot pushes its tag name onto the scanner's Stack before matching and pops
                // it afterwards. The depth stays balanced across the whole sequence.
                s.StackDepth++;
                s.Stack[s.StackDepth] = "SHORT-NAME";
                // Reserves enough input for the longest read below. SHORT-NAME has 10 characters,
                // so the opening form '<' plus the name plus one more is 12, and the check at 216
                // needs 13 for '</' plus the name plus '>'.
                s.Check(12);

                // Matches '<' and the tag name by reading the name as packed UTF-16 units. The
                // first-letter test lets most mismatches fail early, and HasDataElement is tested
                // at the offset just past the name.
                if (s.Data[s.TokenPointer] == '<'
                    && s.Data[s.TokenPointer + 1] == 'S'
                    && *(long*)(s.Data + s.TokenPointer + 1) == 0x0052004F00480053L
                    && *(long*)(s.Data + s.TokenPointer + 5) == 0x0041004E002D0054L
                    && *(uint*)(s.Data + s.TokenPointer + 9) == 0x0045004Du
                    && s.HasDataElement(11))
                {
                    // Skips '<' and the 10-character name (11 units). The child parser starts
                    // right after the name, where its own attributes begin.
                    s.TokenPointer += 11;
                    bool B_SHORT_NAME;
                    // The child parser reports through its out flag whether it read content. Only
                    // then is an explicit closing tag expected here.
                    objThis.m_SHORT_NAME = IDENTIFIER.IDENTIFIERFromXml(s, out B_SHORT_NAME);
                    if (B_SHORT_NAME)
                    {
                        s.Check(13);
                        // Checks '</' and the name in packed reads. A mismatch is reported through
                        // EndTagExpected with the tag name.
                        if (*(uint*)(s.Data + s.TokenPointer) != 0x002F003Cu
                            || *(long*)(s.Data + s.TokenPointer + 2) != 0x0052004F00480053L
                            || *(long*)(s.Data + s.TokenPointer + 6) != 0x0041004E002D0054L
                            || *(uint*)(s.Data + s.TokenPointer + 10) != 0x0045004Du)
                        {
                            s.EndTagExpected("SHORT-NAME");
                        }
                        // Skips '</' plus the 10-character name (12 units). The next character
                        // must be '>', otherwise MissingTagEnd is called.
                        s.TokenPointer += 12;
                        if (s.Data[s.TokenPointer] == '>')
                        {
                            s.TokenPointer++;
                        }
                        else
                        {
                            s.MissingTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. Its absence throws TagRequired, while
                    // every later slot may be empty.
                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.TagRequired, "SHORT-NAME", s.SourceLocation);
                }
                s.StackDepth--;
                s.SkipWhiteSpace();
                s.StackDepth++;
                s.Stack[s.StackDepth] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS has 20 characters: the opening form needs 22 units, and the
                // end-tag check at 259 needs 23.
                s.Check(22);

                if (s.Data[s.TokenPointer] == '<'
                    && s.Data[s.TokenPointer + 1] == 'S'
                    && *(long*)(s.Data + s.TokenPointer + 1) == 0x0052004F00480053L
                    && *(long*)(s.Data + s.TokenPointer + 5) == 0x0041004E002D0054L
                    && *(long*)(s.Data + s.TokenPointer + 9) == 0x0046002D0045004DL
                    && *(long*)(s.Data + s.TokenPointer + 13) == 0x004D004700410052L
                    && *(long*)(s.Data + s.TokenPointer + 17) == 0x00530054004E0045L
                    && s.HasDataElement(21))
                {
                    // Skips '<' plus the 20-character name (21 units) before the child parser
                    // reads the fragments element.
                    s.TokenPointer += 21;
                    bool B_SHORT_NAME_FRAGMENTS;
                    objThis.m_SHORT_NAME_FRAGMENTS = MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS.MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTSFromXml(s, out B_SHORT_NAME_FRAGMENTS);
                    if (B_SHORT_NAME_FRAGMENTS)
                    {
                        s.Check(23);
                        if (*(uint*)(s.Data + s.TokenPointer) != 0x002F003Cu
                            || *(long*)(s.Data + s.TokenPointer + 2) != 0x0052004F00480053L
                            || *(long*)(s.Data + s.TokenPointer + 6) != 0x0041004E002D0054L
                            || *(long*)(s.Data + s.TokenPointer + 10) != 0x0046002D0045004DL
                            || *(long*)(s.Data + s.TokenPointer + 14) != 0x004D004700410052L
                            || *(long*)(s.Data + s.TokenPointer + 18) != 0x00530054004E0045L)
                        {
                            s.EndTagExpected("SHORT-NAME-FRAGMENTS");
                        }
                        // Skips '</' plus 20 characters (22 units) before the final '>' test.
                        s.TokenPointer += 22;
                        if (s.Data[s.TokenPointer] == '>')
                        {
                            s.TokenPointer++;
                        }
                        else
                        {
                            s.MissingTagEnd();
                        }
                    }
                }
                // This slot has no else branch, so a missing element simply leaves the field null
                // and parsing moves on to LONG-NAME.
                s.StackDepth--;
                s.SkipWhiteSpace();
                s.StackDepth++;
                s.Stack[s.StackDepth] = "LONG-NAME";
                // LONG-NAME has 9 characters: 11 units for the opening match, 10 to skip, 12
                // checked for the end tag and 11 skipped before '>'.
                s.Check(11);

                if (s.Data[s.TokenPointer] == '<'
                    && s.Data[s.TokenPointer + 1] == 'L'
                    && *(long*)(s.Data + s.TokenPointer + 1) == 0x0047004E004F004CL
                    && *(long*)(s.Data + s.TokenPointer + 5) == 0x004D0041004E002DL
                    && s.Data[s.TokenPointer + 9] == 'E'
                    && s.HasDataElement(10))
                {
                    s.TokenPointer += 10;
                    bool B_LONG_NAME;
                    objThis.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAMEFromXml(s, out B_LONG_NAME);
                    if (B_LONG_NAME)
                    {
                        s.Check(12);
                        if (*(uint*)(s.Data + s.TokenPointer) != 0x002F003Cu
                            || *(long*)(s.Data + s.TokenPointer + 2) != 0x0047004E004F004CL
                            || *(long*)(s.Data + s.TokenPointer + 6) != 0x004D0041004E002DL
                            || s.Data[s.TokenPointer + 10] != 'E')
                        {
                            s.EndTagExpected("LONG-NAME");
                        }
                        s.TokenPointer += 11;
                        if (s.Data[s.TokenPointer] == '>')
                        {
                            s.TokenPointer++;
                        }
                        else
                        {
                            s.MissingTagEnd();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhiteSpace();
                s.StackDepth++;
                s.Stack[s.StackDepth] = "DESC";
                // DESC has 4 characters: the opening match reads '<' plus four, so Check(6) covers
                // it, and Check(7) covers '</DESC>'.
                s.Check(6);

                if (s.Data[s.TokenPointer] == '<'
                    && s.Data[s.TokenPointer + 1] == 'D'
                    && *(long*)(s.Data + s.TokenPointer + 1) == 0x0043005300450044L
                    && s.HasDataElement(5))
                {
                    s.TokenPointer += 5;
                    bool B_DESC;
                    objThis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPHFromXml(s, out B_DESC);
                    if (B_DESC)
                    {
                        s.Check(7);
                        if (*(uint*)(s.Data + s.TokenPointer) != 0x002F003Cu
                            || *(long*)(s.Data + s.TokenPointer + 2) != 0x0043005300450044L)
                        {
                            s.EndTagExpected("DESC");
                        }
                        s.TokenPointer += 6;
                        if (s.Data[s.TokenPointer] == '>')
                        {
                            s.TokenPointer++;
                        }
                        else
                        {
                            s.MissingTagEnd();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhiteSpace();
                s.StackDepth++;
                s.Stack[s.StackDepth] = "CATEGORY";
                // CATEGORY has 8 characters: skip 9 after the match, then check and skip '</' plus
                // 8 (10 units) before '>'.
                s.Check(10);

                if (s.Data[s.TokenPointer] == '<'
                    && s.Data[s.TokenPointer + 1] == 'C'
                    && *(long*)(s.Data + s.TokenPointer + 1) == 0x0045005400410043L
                    && *(long*)(s.Data + s.TokenPointer + 5) == 0x00590052004F0047L
                    && s.HasDataElement(9))
                {
                    s.TokenPointer += 9;
                    bool B_CATEGORY;
                    objThis.m_CATEGORY = CATEGORY_STRING.CATEGORY_STRINGFromXml(s, out B_CATEGORY);
                    if (B_CATEGORY)
                    {
                        s.Check(11);
                        if (*(uint*)(s.Data + s.TokenPointer) != 0x002F003Cu
                            || *(long*)(s.Data + s.TokenPointer + 2) != 0x0045005400410043L
                            || *(long*)(s.Data + s.TokenPointer + 6) != 0x00590052004F0047L)
                        {
                            s.EndTagExpected("CATEGORY");
                        }
                        s.TokenPointer += 10;
                        if (s.Data[s.TokenPointer] == '>')
                        {
                            s.TokenPointer++;
                        }
                        else
                        {
                            s.MissingTagEnd();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhiteSpace();
                s.StackDepth++;
                s.Stack[s.StackDepth] = "ADMIN-DATA";
                // ADMIN-DATA has 10 characters, giving the same offsets as SHORT-NAME: skip 11,
                // then check 13 and skip 12 at the end tag.
                s.Check(12);

                if (s.Data[s.TokenPointer] == '<'
                    && s.Data[s.TokenPointer + 1] == 'A'
                    && *(long*)(s.Data + s.TokenPointer + 1) == 0x0049004D00440041L
                    && *(long*)(s.Data + s.TokenPointer + 5) == 0x00410044002D004EL
                    && *(uint*)(s.Data + s.TokenPointer + 9) == 0x00410054u
                    && s.HasDataElement(11))
                {
                    s.TokenPointer += 11;
                    bool B_ADMIN_DATA;
                    objThis.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ADMIN_DATAFromXml(s, out B_ADMIN_DATA);
                    if (B_ADMIN_DATA)
                    {
                        s.Check(13);
                        if (*(uint*)(s.Data + s.TokenPointer) != 0x002F003Cu
                            || *(long*)(s.Data + s.TokenPointer + 2) != 0x0049004D00440041L
                            || *(long*)(s.Data + s.TokenPointer + 6) != 0x00410044002D004EL
                            || *(uint*)(s.Data + s.TokenPointer + 10) != 0x00410054u)
                        {
                            s.EndTagExpected("ADMIN-DATA");
                        }
                        s.TokenPointer += 12;
                        if (s.Data[s.TokenPointer] == '>')
                        {
                            s.TokenPointer++;
                        }
                        else
                        {
                            s.MissingTagEnd();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhiteSpace();
                s.StackDepth++;
                s.Stack[s.StackDepth] = "INTRODUCTION";
                // INTRODUCTION has 12 characters and is read with three four-character compares:
                // skip 13, then check 15 and skip 14 for the end tag.
                s.Check(14);

                if (s.Data[s.TokenPointer] == '<'
                    && s.Data[s.TokenPointer + 1] == 'I'
                    && *(long*)(s.Data + s.TokenPointer + 1) == 0x00520054004E0049L
                    && *(long*)(s.Data + s.TokenPointer + 5) == 0x004300550044004FL
                    && *(long*)(s.Data + s.TokenPointer + 9) == 0x004E004F00490054L
                    && s.HasDataElement(13))
                {
                    s.TokenPointer += 13;
                    bool B_INTRODUCTION;
                    objThis.m_INTRODUCTION = DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCKFromXml(s, out B_INTRODUCTION);
                    if (B_INTRODUCTION)
                    {
                        s.Check(15);
                        if (*(uint*)(s.Data + s.TokenPointer) != 0x002F003Cu
                            || *(long*)(s.Data + s.TokenPointer + 2) != 0x00520054004E0049L
                            || *(long*)(s.Data + s.TokenPointer + 6) != 0x004300550044004FL
                            || *(long*)(s.Data + s.TokenPointer + 10) != 0x004E004F00490054L)
                        {
                            s.EndTagExpected("INTRODUCTION");
                        }
                        s.TokenPointer += 14;
                        if (s.Data[s.TokenPointer] == '>')
                        {
                            s.TokenPointer++;
                        }
                        else
                        {
                            s.MissingTagEnd();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhiteSpace();
                s.StackDepth++;
                s.Stack[s.StackDepth] = "ANNOTATIONS";
                // ANNOTATIONS has 11 characters. The last one is tested on its own because the
                // packed reads cover only ten.
                s.Check(13);

                if (s.Data[s.TokenPointer] == '<'
                    && s.Data[s.TokenPointer + 1] == 'A'
                    && *(long*)(s.Data + s.TokenPointer + 1) == 0x004F004E004E0041L
                    && *(long*)(s.Data + s.TokenPointer + 5) == 0x0049005400410054L
                    && *(uint*)(s.Data + s.TokenPointer + 9) == 0x004E004Fu
                    && s.Data[s.TokenPointer + 11] == 'S'
                    && s.HasDataElement(12))
                {
                    s.TokenPointer += 12;
                    bool B_ANNOTATIONS;
                    objThis.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ANNOTATIONSFromXml(s, out B_ANNOTATIONS);
                    if (B_ANNOTATIONS)
                    {
                        s.Check(14);
                        if (*(uint*)(s.Data + s.TokenPointer) != 0x002F003Cu
                            || *(long*)(s.Data + s.TokenPointer + 2) != 0x004F004E004E0041L
                            || *(long*)(s.Data + s.TokenPointer + 6) != 0x0049005400410054L
                            || *(uint*)(s.Data + s.TokenPointer + 10) != 0x004E004Fu
                            || s.Data[s.TokenPointer + 12] != 'S')
                        {
                            s.EndTagExpected("ANNOTATIONS");
                        }
                        s.TokenPointer += 13;
                        if (s.Data[s.TokenPointer] == '>')
                        {
                            s.TokenPointer++;
                        }
                        else
                        {
                            s.MissingTagEnd();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhiteSpace();
                s.StackDepth++;
                s.Stack[s.StackDepth] = "RETURN-VALUE-PROVISION";
                // RETURN-VALUE-PROVISION has 22 characters, the longest here: Check(24) for the
                // opening match, skip 23, then Check(25) and skip 24 for the end tag.
                s.Check(24);

                if (s.Data[s.TokenPointer] == '<'
                    && s.Data[s.TokenPointer + 1] == 'R'
                    && *(long*)(s.Data + s.TokenPointer + 1) == 0x0055005400450052L
                    && *(long*)(s.Data + s.TokenPointer + 5) == 0x0056002D004E0052L
                    && *(long*)(s.Data + s.TokenPointer + 9) == 0x00450055004C0041L
                    && *(long*)(s.Data + s.TokenPointer + 13) == 0x004F00520050002DL
                    && *(long*)(s.Data + s.TokenPointer + 17) == 0x0049005300490056L
                    && *(uint*)(s.Data + s.TokenPointer + 21) == 0x004E004Fu
                    && s.HasDataElement(23))
                {
                    s.TokenPointer += 23;
                    bool B_RETURN_VALUE_PROVISION;
                    objThis.m_RETURN_VALUE_PROVISION = RTE_API_RETURN_VALUE_PROVISION_ENUM.RTE_API_RETURN_VALUE_PROVISION_ENUMFromXml(s, out B_RETURN_VALUE_PROVISION);
                    if (B_RETURN_VALUE_PROVISION)
                    {
                        s.Check(25);
                        if (*(uint*)(s.Data + s.TokenPointer) != 0x002F003Cu
                            || *(long*)(s.Data + s.TokenPointer + 2) != 0x0055005400450052L
                            || *(long*)(s.Data + s.TokenPointer + 6) != 0x0056002D004E0052L
                            || *(long*)(s.Data + s.TokenPointer + 10) != 0x00450055004C0041L
                            || *(long*)(s.Data + s.TokenPointer + 14) != 0x004F00520050002DL
                            || *(long*)(s.Data + s.TokenPointer + 18) != 0x0049005300490056L
                            || *(uint*)(s.Data + s.TokenPointer + 22) != 0x004E004Fu)
                        {
                            s.EndTagExpected("RETURN-VALUE-PROVISION");
                        }
                        s.TokenPointer += 24;
                        if (s.Data[s.TokenPointer] == '>')
                        {
                            s.TokenPointer++;
                        }
                        else
                        {
                            s.MissingTagEnd();
                        }
                    }
                }
                // Pops the last slot and skips trailing whitespace. TokenPointer then rests on
                // whatever follows the children, normally the parent's closing tag.
                s.StackDepth--;
                s.SkipWhiteSpace();
            }
            else
            {
                // Reached when ConsumeTag reported that no content follows. No children are read
                // and only the attributes are set.
                s.SkipWhiteSpace();
            }
            // Returns the object even when optional children were absent. Those fields are null
            // and are skipped again by ToXmlContent.
            return objThis;
        }
    }
}
