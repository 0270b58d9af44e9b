/*
 * Converts one XML element, with attributes S, T and UUID and ten child elements, to and from an
 * object. ToXml and ToInnerXml write the start tag, each non-null attribute, each non-null child
 * in a fixed order, and the end tag. FromXml wraps a string in a scanner, and FromXmlInnerXml
 * reads the attributes in any order and then the children in that same fixed order, handing each
 * child to its own type's FromXmlInnerXml. Seven children and all three attributes live in fields
 * of the base class, and three children are declared here. The inner methods share the caller's
 * writer or scanner, so nested elements stream through one buffer and one position, and both
 * public entry points call LibraryRuntime.Initialize first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE_MAPPING_SET;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Instances start empty in FromXmlInnerXml and are filled field by field, so any child may
    /// stay null except SHORT-NAME, whose absence makes the reader throw.
    /// </summary>
    public class INTERPOLATION_ROUTINE_MAPPING_SET : ARIdentifiable
    {
        /// <summary>
        /// Written and read second, directly after SHORT-NAME, and optional in both directions.
        /// </summary>
        protected INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Ninth child in both directions; its ToXml takes a tag and a type name, unlike the
        /// fragments and mappings fields, whose ToXml takes only a tag.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Last child written and last read; stays null when the element is absent from the input.
        /// </summary>
        protected INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS m_INTERPOLATION_ROUTINE_MAPPINGS;

        /// <summary>
        /// SHORT_NAME_FRAGMENTS Property
        /// </summary>
        public INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

        /// <summary>
        /// VARIATION_POINT Property
        /// </summary>
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

        /// <summary>
        /// INTERPOLATION_ROUTINE_MAPPINGS Property
        /// </summary>
        public INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS INTERPOLATION_ROUTINE_MAPPINGS { get { return m_INTERPOLATION_ROUTINE_MAPPINGS; } set { m_INTERPOLATION_ROUTINE_MAPPINGS = value; } }

        /// <summary>
        /// Writes the whole element and then a CRLF after its end tag, so consecutive elements
        /// written this way start on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryRuntime.Initialize();
            ToInnerXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the element without the trailing line break; sType is the type name the caller
        /// expects at this position and only decides whether xsi:type is emitted.
        /// </summary>
        internal void ToInnerXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The up-front reservation is the tag length, plus eight per character of each
            // non-null attribute, plus fixed overheads; a null attribute adds nothing through ??
            // 0. Example: tag "INTERPOLATION-ROUTINE-MAPPING-SET" (33 chars), S and T null, and a
            // 36-character UUID give 5+33+5+0+5+0+8+288+33+12 = 389.
            var iLen = 5 + sTag.Length + 5 + (m_S?.Length * 8 ?? 0) + 5 + (m_T?.Length * 8 ?? 0) + 8 + (m_UUID?.Length * 8 ?? 0) + 33 + 12;
            sbXml.IncreaseMinBufferLevel((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Passing the element's own type name omits the attribute; any other sType, for
            // example an empty string, adds xsi:type="INTERPOLATION-ROUTINE-MAPPING-SET".
            if (sType != "INTERPOLATION-ROUTINE-MAPPING-SET") sbXml.Append(" xsi:type=\"INTERPOLATION-ROUTINE-MAPPING-SET\"");
            // A null attribute is left out entirely, and each present value goes through
            // AppendWithEntityCheck rather than plain Append.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendWithEntityCheck(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendWithEntityCheck(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendWithEntityCheck(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a line break even when no child follows,
            // so this writer never emits the self-closing form that FromXmlInnerXml also accepts.
            sbXml.Append(">\r\n");


            // Children go out in exactly the order FromXmlInnerXml tries them, so moving one here
            // without changing the reader means the reader no longer finds it in its slot. A null
            // SHORT_NAME is simply skipped here, but the reader throws ElementMissing without it,
            // so such output cannot be read back by this class.
            if(m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if(m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS, ANNOTATIONS and INTERPOLATION-ROUTINE-MAPPINGS are written
                // with a tag only; the other children also get the type name that decides their
                // own xsi:type.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if(m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if(m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if(m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if(m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if(m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if(m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if(m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if(m_INTERPOLATION_ROUTINE_MAPPINGS != null)
            {
                m_INTERPOLATION_ROUTINE_MAPPINGS.ToXml(sbXml, "INTERPOLATION-ROUTINE-MAPPINGS");
            }

            // Closes with the caller's sTag, so the start and end tags match even when the element
            // is written under another name.
            sbXml.__appendEndTag(sTag);

        }

        /// <summary>
        /// Parses a complete document string: the scanner gets the expected root name and is
        /// disposed by using, and bScanEndTag is discarded because no enclosing element has to
        /// consume a closing tag.
        /// </summary>
        public static INTERPOLATION_ROUTINE_MAPPING_SET FromXml(string sXml)
        {
            LibraryRuntime.Initialize();
            using (XmlScanner sc = new XmlScanner(sXml, "INTERPOLATION-ROUTINE-MAPPING-SET", false ))
            {
                return FromXmlInnerXml(sc, out _);
            }
        }

        /// <summary>
        /// Compares the characters at the current position with sText without checking the buffer
        /// end and without moving Pos. Every call here is preceded by IncreaseMinBufferLevel with
        /// at least sText's length, e.g. 12 before "&lt;SHORT-NAME" (11 chars).
        /// </summary>
        private static unsafe bool MatchesAt(XmlScanner s, string sText)
        {
            char* p = s.PBuffer + s.Pos;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Expects the scanner just past the tag name. It returns the filled object and sets
        /// bScanEndTag to tell the caller whether a closing tag still has to be consumed, as this
        /// method itself does for each child whose parser reports true.
        /// </summary>
        internal static unsafe INTERPOLATION_ROUTINE_MAPPING_SET FromXmlInnerXml(XmlScanner s, out bool bScanEndTag)
        {
            INTERPOLATION_ROUTINE_MAPPING_SET obj = new INTERPOLATION_ROUTINE_MAPPING_SET();
            // These flags make a repeated S, T or UUID attribute throw DuplicateAttribute instead
            // of silently replacing the first value.
            bool b_S=false;
            bool b_T=false;
            bool b_UUID=false;
            while(true)
            {
                s.__ScanForElement();
                // 5 covers the longest text tested next, "UUID=" (5 chars).
                s.IncreaseMinBufferLevel(5);
                s.AttributeName = "S";
                // The match includes '=', so a longer name such as "SIZE=" does not count as S; it
                // falls through to SkipAttribute. Each hit continues the loop, so attribute order
                // in the input does not matter.
                if (MatchesAt(s, "S="))
                {
                    // Pos moves past the matched text so that ReadAttributeValue starts right
                    // after the '='.
                    s.Pos += 2u;
                    if (b_S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    obj.m_S = s.ReadAttributeValue();
                    b_S = true;
                    continue;
                }
                s.AttributeName = "T";
                if (MatchesAt(s, "T="))
                {
                    s.Pos += 2u;
                    if (b_T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    obj.m_T = s.ReadAttributeValue();
                    b_T = true;
                    continue;
                }
                s.AttributeName = "UUID";
                if (MatchesAt(s, "UUID="))
                {
                    s.Pos += 5u;
                    if (b_UUID) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
                    obj.m_UUID = s.ReadAttributeValue();
                    b_UUID = true;
                    continue;
                }
                // Anything that is neither a known attribute nor the end of the start tag is
                // skipped, including an xsi:type that ToInnerXml may have written; the loop stops
                // at '>' or "/>".
                char* p = s.PBuffer + s.Pos;
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
                s.SkipAttribute();
            }
            s.AttributeName = null;
            bScanEndTag = true;
            // After '>' content follows and bScanEndTag stays true. Otherwise the tag ended with
            // "/>", and the result of __checkEndTag0 decides both whether children are scanned and
            // what the caller is told.
            if (s.PBuffer[s.Pos] == '>') s.Pos++;
            else bScanEndTag = s.__checkEndTag0();
            if(bScanEndTag)
            {
                // Each child follows the same steps: push its name onto TagStack at the next
                // depth, reserve one more character than the opening text, match "<NAME", move Pos
                // past the name, and let the child's parser read its attributes and content.
                s.__ScanForElement();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "SHORT-NAME";
                s.IncreaseMinBufferLevel(12);
                // "<SHORT-NAME" is also a prefix of "<SHORT-NAME-FRAGMENTS", so MatchesAt alone
                // cannot tell them apart; __Present is also called, with the prefix length.
                // SHORT-NAME is the only child whose absence throws.
                if (MatchesAt(s, "<SHORT-NAME") && s.__Present(11))
                {
                    s.Pos += 11u;
                    obj.m_SHORT_NAME = IDENTIFIER.FromXmlInnerXml(s, out bool bSHORT_NAME_Scanned);
                    // When the child reports an open element, its closing tag must come next:
                    // "</SHORT-NAME" is 12 chars, so 13 are reserved, and Pos moves 12 before the
                    // final '>' is taken directly or through __bScanEndChar.
                    if (bSHORT_NAME_Scanned)
                    {
                        s.IncreaseMinBufferLevel(13);
                        if (!MatchesAt(s, "</SHORT-NAME"))
                            s.UnexpectedEndTag("SHORT-NAME");
                        s.Pos += 12u;
                        if (s.PBuffer[s.Pos] == '>') s.Pos++;
                        else s.__bScanEndChar();
                    }
                }
                else throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.Location);
                // Depth is popped whether or not the child was present, which keeps TagStack
                // balanced across all ten attempts.
                s.TagDepth--;

                s.__ScanForElement();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
                s.IncreaseMinBufferLevel(22);
                if (MatchesAt(s, "<SHORT-NAME-FRAGMENTS") && s.__Present(21))
                {
                    s.Pos += 21u;
                    obj.m_SHORT_NAME_FRAGMENTS = INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXmlInnerXml(s, out bool bSHORT_NAME_FRAGMENTS_Scanned);
                    if (bSHORT_NAME_FRAGMENTS_Scanned)
                    {
                        s.IncreaseMinBufferLevel(23);
                        if (!MatchesAt(s, "</SHORT-NAME-FRAGMENTS"))
                            s.UnexpectedEndTag("SHORT-NAME-FRAGMENTS");
                        s.Pos += 22u;
                        if (s.PBuffer[s.Pos] == '>') s.Pos++;
                        else s.__bScanEndChar();
                    }
                }
                s.TagDepth--;

                // Each slot is tried once and in order, so a child that appears in the input after
                // a sibling belonging to a later slot is not read by this method.
                s.__ScanForElement();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "LONG-NAME";
                s.IncreaseMinBufferLevel(11);
                if (MatchesAt(s, "<LONG-NAME") && s.__Present(10))
                {
                    s.Pos += 10u;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInnerXml(s, out bool bLONG_NAME_Scanned);
                    if (bLONG_NAME_Scanned)
                    {
                        s.IncreaseMinBufferLevel(12);
                        if (!MatchesAt(s, "</LONG-NAME"))
                            s.UnexpectedEndTag("LONG-NAME");
                        s.Pos += 11u;
                        if (s.PBuffer[s.Pos] == '>') s.Pos++;
                        else s.__bScanEndChar();
                    }
                }
                s.TagDepth--;

                s.__ScanForElement();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "DESC";
                s.IncreaseMinBufferLevel(6);
                if (MatchesAt(s, "<DESC") && s.__Present(5))
                {
                    s.Pos += 5u;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInnerXml(s, out bool bDESC_Scanned);
                    if (bDESC_Scanned)
                    {
                        s.IncreaseMinBufferLevel(7);
                        if (!MatchesAt(s, "</DESC"))
                            s.UnexpectedEndTag("DESC");
                        s.Pos += 6u;
                        if (s.PBuffer[s.Pos] == '>') s.Pos++;
                        else s.__bScanEndChar();
                    }
                }
                s.TagDepth--;

                s.__ScanForElement();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "CATEGORY";
                s.IncreaseMinBufferLevel(10);
                if (MatchesAt(s, "<CATEGORY") && s.__Present(9))
                {
                    s.Pos += 9u;
                    obj.m_CATEGORY = CATEGORY_STRING.FromXmlInnerXml(s, out bool bCATEGORY_Scanned);
                    if (bCATEGORY_Scanned)
                    {
                        s.IncreaseMinBufferLevel(11);
                        if (!MatchesAt(s, "</CATEGORY"))
                            s.UnexpectedEndTag("CATEGORY");
                        s.Pos += 10u;
                        if (s.PBuffer[s.Pos] == '>') s.Pos++;
                        else s.__bScanEndChar();
                    }
                }
                s.TagDepth--;

                s.__ScanForElement();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "ADMIN-DATA";
                s.IncreaseMinBufferLevel(12);
                if (MatchesAt(s, "<ADMIN-DATA") && s.__Present(11))
                {
                    s.Pos += 11u;
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInnerXml(s, out bool bADMIN_DATA_Scanned);
                    if (bADMIN_DATA_Scanned)
                    {
                        s.IncreaseMinBufferLevel(13);
                        if (!MatchesAt(s, "</ADMIN-DATA"))
                            s.UnexpectedEndTag("ADMIN-DATA");
                        s.Pos += 12u;
                        if (s.PBuffer[s.Pos] == '>') s.Pos++;
                        else s.__bScanEndChar();
                    }
                }
                s.TagDepth--;

                s.__ScanForElement();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "INTRODUCTION";
                s.IncreaseMinBufferLevel(14);
                if (MatchesAt(s, "<INTRODUCTION") && s.__Present(13))
                {
                    s.Pos += 13u;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInnerXml(s, out bool bINTRODUCTION_Scanned);
                    if (bINTRODUCTION_Scanned)
                    {
                        s.IncreaseMinBufferLevel(15);
                        if (!MatchesAt(s, "</INTRODUCTION"))
                            s.UnexpectedEndTag("INTRODUCTION");
                        s.Pos += 14u;
                        if (s.PBuffer[s.Pos] == '>') s.Pos++;
                        else s.__bScanEndChar();
                    }
                }
                s.TagDepth--;

                s.__ScanForElement();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "ANNOTATIONS";
                s.IncreaseMinBufferLevel(13);
                if (MatchesAt(s, "<ANNOTATIONS") && s.__Present(12))
                {
                    s.Pos += 12u;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInnerXml(s, out bool bANNOTATIONS_Scanned);
                    if (bANNOTATIONS_Scanned)
                    {
                        s.IncreaseMinBufferLevel(14);
                        if (!MatchesAt(s, "</ANNOTATIONS"))
                            s.UnexpectedEndTag("ANNOTATIONS");
                        s.Pos += 13u;
                        if (s.PBuffer[s.Pos] == '>') s.Pos++;
                        else s.__bScanEndChar();
                    }
                }
                s.TagDepth--;

                s.__ScanForElement();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "VARIATION-POINT";
                s.IncreaseMinBufferLevel(17);
                if (MatchesAt(s, "<VARIATION-POINT") && s.__Present(16))
                {
                    s.Pos += 16u;
                    // The same open-element check follows: "</VARIATION-POINT" is 17 chars, so 18
                    // are reserved before Pos moves past it.
                    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInnerXml(s, out bool bVARIATION_POINT_Scanned);
                    if (bVARIATION_POINT_Scanned)
                    {
                        s.IncreaseMinBufferLevel(18);
                        if (!MatchesAt(s, "</VARIATION-POINT"))
                            s.UnexpectedEndTag("VARIATION-POINT");
                        s.Pos += 17u;
                        if (s.PBuffer[s.Pos] == '>') s.Pos++;
                        else s.__bScanEndChar();
                    }
                }
                s.TagDepth--;

                s.__ScanForElement();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "INTERPOLATION-ROUTINE-MAPPINGS";
                s.IncreaseMinBufferLevel(32);
                if (MatchesAt(s, "<INTERPOLATION-ROUTINE-MAPPINGS") && s.__Present(31))
                {
                    s.Pos += 31u;
                    // Last slot; after it no further child names are tested.
                    obj.m_INTERPOLATION_ROUTINE_MAPPINGS = INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS.FromXmlInnerXml(s, out bool bINTERPOLATION_ROUTINE_MAPPINGS_Scanned);
                    if (bINTERPOLATION_ROUTINE_MAPPINGS_Scanned)
                    {
                        s.IncreaseMinBufferLevel(33);
                        if (!MatchesAt(s, "</INTERPOLATION-ROUTINE-MAPPINGS"))
                            s.UnexpectedEndTag("INTERPOLATION-ROUTINE-MAPPINGS");
                        s.Pos += 32u;
                        if (s.PBuffer[s.Pos] == '>') s.Pos++;
                        else s.__bScanEndChar();
                    }
                }
                s.TagDepth--;
                // Both branches end with __ScanForElement, so the caller receives the scanner
                // after the same call whether or not children were read.
                s.__ScanForElement();
            }
            else s.__ScanForElement();
            // When bScanEndTag is false, no child is read at all, so the SHORT-NAME requirement is
            // never checked and an element carrying only attributes parses without error.
            return obj;
        }
    }
}
