/*
 * Holds one array element's child values and converts the element to and from XML text. ToXml
 * writes the start tag with the optional S, T and UUID attributes, then each non-null child in a
 * fixed order, then the close tag. FromXml wraps a string in a scanner, and
 * ScanAPPLICATION_ARRAY_ELEMENT reads the attributes and then the children in that same order.
 * While it reads, it moves the scanner's shared position __nPosI and its depth stack
 * __nDepth/__arrTags. The private helpers read characters straight from the scanner's buffer at
 * __nPosI, so EnsureData must run before them.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ARRAY_ELEMENT;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class APPLICATION_ARRAY_ELEMENT : ARIdentifiable
    {
        /// <summary>
        /// Each field stays null until it is set or scanned, and ToXml leaves out every child whose
        /// field is null.
        /// </summary>
        protected APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
        protected APPLICATION_ARRAY_ELEMENTTYPE_TREF m_TYPE_TREF;
        protected ARRAY_SIZE_HANDLING_ENUM m_ARRAY_SIZE_HANDLING;
        protected ARRAY_SIZE_SEMANTICS_ENUM m_ARRAY_SIZE_SEMANTICS;
        protected APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF m_INDEX_DATA_TYPE_REF;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_MAX_NUMBER_OF_ELEMENTS;

        public APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }
        public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
        {
            get => m_SW_DATA_DEF_PROPS;
            set => m_SW_DATA_DEF_PROPS = value;
        }
        public APPLICATION_ARRAY_ELEMENTTYPE_TREF TYPE_TREF
        {
            get => m_TYPE_TREF;
            set => m_TYPE_TREF = value;
        }
        public ARRAY_SIZE_HANDLING_ENUM ARRAY_SIZE_HANDLING
        {
            get => m_ARRAY_SIZE_HANDLING;
            set => m_ARRAY_SIZE_HANDLING = value;
        }
        public ARRAY_SIZE_SEMANTICS_ENUM ARRAY_SIZE_SEMANTICS
        {
            get => m_ARRAY_SIZE_SEMANTICS;
            set => m_ARRAY_SIZE_SEMANTICS = value;
        }
        public APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF INDEX_DATA_TYPE_REF
        {
            get => m_INDEX_DATA_TYPE_REF;
            set => m_INDEX_DATA_TYPE_REF = value;
        }
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT MAX_NUMBER_OF_ELEMENTS
        {
            get => m_MAX_NUMBER_OF_ELEMENTS;
            set => m_MAX_NUMBER_OF_ELEMENTS = value;
        }
        /// <summary>
        /// Appends CRLF after the element, so the next sibling written into the same writer starts
        /// on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_A_(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXml_A_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room before appending: 5 plus the tag length, then for each of S, T and
            // UUID a fixed overhead (5, 5, 8) plus 8 per character. The closing 25 + 12 equals the
            // 37 characters of the xsi:type attribute. For example, tag
            // "APPLICATION-ARRAY-ELEMENT" (25), S and T null and a 3-character UUID give
            // 5+25+5+0+5+0+8+24+25+12 = 109.
            int nMinBytes_M_ = 5 + sTag.Length + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_UUID != null ? (m_UUID.Length * 8) : 0) + 25 + 12;
            sbXml.EnsureCapacity((uint)nMinBytes_M_);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own. This lets a reader of the XML tell the concrete type when
            // the element sits in a slot declared for another type.
            if (sType != "APPLICATION-ARRAY-ELEMENT")
            {
                sbXml.Append(" xsi:type=\"APPLICATION-ARRAY-ELEMENT\"");
            }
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
            // Ends the start tag and puts the first child on a new line.
            sbXml.Append('>', '\r', '\n');
            // Children are written in exactly the order the scanner tests for them. The scanner
            // checks each tag once in sequence, so moving one of these blocks would leave that
            // child unmatched when read back.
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
            if (m_SW_DATA_DEF_PROPS != null)
            {
                m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
            }
            if (m_TYPE_TREF != null)
            {
                m_TYPE_TREF.ToXml(sbXml, "TYPE-TREF", "APPLICATION-ARRAY-ELEMENTTYPE-TREF");
            }
            if (m_ARRAY_SIZE_HANDLING != null)
            {
                m_ARRAY_SIZE_HANDLING.ToXml(sbXml, "ARRAY-SIZE-HANDLING", "ARRAY-SIZE-HANDLING-ENUM");
            }
            if (m_ARRAY_SIZE_SEMANTICS != null)
            {
                m_ARRAY_SIZE_SEMANTICS.ToXml(sbXml, "ARRAY-SIZE-SEMANTICS", "ARRAY-SIZE-SEMANTICS-ENUM");
            }
            if (m_INDEX_DATA_TYPE_REF != null)
            {
                m_INDEX_DATA_TYPE_REF.ToXml(sbXml, "INDEX-DATA-TYPE-REF", "APPLICATION-ARRAY-ELEMENTINDEX-DATA-TYPE-REF");
            }
            if (m_MAX_NUMBER_OF_ELEMENTS != null)
            {
                m_MAX_NUMBER_OF_ELEMENTS.ToXml(sbXml, "MAX-NUMBER-OF-ELEMENTS", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            // Closes the element; the trailing line break is added by ToXml, not here.
            sbXml.AppendCloseTag(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string whose root is an APPLICATION-ARRAY-ELEMENT. The using
        /// block disposes the scanner after the scan, and the end-tag flag is discarded because no
        /// caller needs to consume a close tag here.
        /// </summary>
        public static APPLICATION_ARRAY_ELEMENT FromXml(string sXml)
        {
            using (var reader = new XmlStreamReader(sXml, "APPLICATION-ARRAY-ELEMENT", false))
            {
                return ScanAPPLICATION_ARRAY_ELEMENT(reader, out _);
            }
        }

        /// <summary>
        /// Expects the scanner to sit inside the start tag, just past the element name, so the
        /// attributes come first. It returns the filled object. The out flag is true when the start
        /// tag ended with '&gt;', and the caller must then consume the matching close tag.
        /// </summary>
        internal static APPLICATION_ARRAY_ELEMENT ScanAPPLICATION_ARRAY_ELEMENT(XmlStreamReader s, out bool bScanEndTag)
        {
            APPLICATION_ARRAY_ELEMENT result = new APPLICATION_ARRAY_ELEMENT();
            // Track which attributes were already read, so a repeated S, T or UUID throws
            // Xml_Duplicate_in_base instead of silently overwriting the first value.
            bool bPresent_S_ = false;
            bool bPresent_T_ = false;
            bool bPresent_UUID_ = false;
            while (true)
            {
                s.SkipWhiteSpace();
                // Five characters cover the longest name tested here, "UUID=", so IsAt_M_ never
                // reads past loaded data.
                s.EnsureData(5);
                s.__sCurrentTag = "S";
                // The '=' is part of the match, so an attribute such as "SX=" fails here (X is not
                // '=') and falls through to the skip below.
                if (IsAt_M_(s, 0, "S="))
                {
                    // Moves past "S=" so ScanIdrefType starts at the quoted value; the duplicate
                    // check runs after this move.
                    s.__nPosI += 2;
                    if (bPresent_S_) throw new XmlScanException(Error.Xml_Duplicate_in_base, "S", s.CurrentPositionInfoString);
                    result.m_S = s.ScanIdrefType();
                    bPresent_S_ = true;
                }
                else
                {
                    s.__sCurrentTag = "T";
                    if (IsAt_M_(s, 0, "T="))
                    {
                        s.__nPosI += 2;
                        if (bPresent_T_) throw new XmlScanException(Error.Xml_Duplicate_in_base, "T", s.CurrentPositionInfoString);
                        result.m_T = s.ScanIdrefType();
                        bPresent_T_ = true;
                    }
                    else
                    {
                        s.__sCurrentTag = "UUID";
                        if (IsAt_M_(s, 0, "UUID="))
                        {
                            s.__nPosI += 5;
                            if (bPresent_UUID_) throw new XmlScanException(Error.Xml_Duplicate_in_base, "UUID", s.CurrentPositionInfoString);
                            result.m_UUID = s.ScanIdrefType();
                            bPresent_UUID_ = true;
                        }
                        else
                        {
                            // The loop ends only at '>' or "/>". Any other attribute is skipped by
                            // SkipInvalidAttribute rather than rejected, and scanning continues
                            // with the next one.
                            if (CharAt_M_(s, 0) == '>' || IsAt_M_(s, 0, "/>")) break;
                            s.SkipInvalidAttribute();
                        }
                    }
                }
            }
            // Clears the attribute name that was set for the tests above, now that the attribute
            // loop is done.
            s.__sCurrentTag = null;
            // A plain '>' means content follows, so it is consumed here. Otherwise the tag ends in
            // "/>", and ScanFinishPartialRoot decides the flag's value.
            if (CharAt_M_(s, 0) == '>')
            {
                s.__nPosI++;
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = s.ScanFinishPartialRoot();
            }
            // Children are read only when the start tag promised content; the else branch just
            // skips whitespace.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Every child follows the same steps: raise the depth, record the expected tag
                // name at that depth, try the open tag, then lower the depth. The raise and lower
                // must stay paired, or the tag stack goes out of step for later elements.
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "SHORT-NAME";
                // SHORT-NAME is the only required child: when it is missing, Xml_Child_Missing is
                // thrown. Each later child is optional, and its field stays null when its open tag
                // does not match.
                if (ScanOpenTag_M_(s, "SHORT-NAME"))
                {
                    result.m_SHORT_NAME = IDENTIFIER.ScanIDENTIFIER(s, out bool IDENTIFIER__scan);
                    // The close tag is consumed only when the child scanner reports content. A
                    // self-closed child such as <SHORT-NAME/> reports false and has no separate
                    // close tag.
                    if (IDENTIFIER__scan) ScanCloseTag_M_(s, "SHORT-NAME");
                }
                else throw new XmlScanException(Error.Xml_Child_Missing, "SHORT-NAME", s.CurrentPositionInfoString);
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "SHORT-NAME-FRAGMENTS";
                // If the next tag is not SHORT-NAME-FRAGMENTS, nothing is consumed and the same
                // position is tested against LONG-NAME next.
                if (ScanOpenTag_M_(s, "SHORT-NAME-FRAGMENTS"))
                {
                    result.m_SHORT_NAME_FRAGMENTS = APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS.ScanAPPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS(s, out bool SHORT_NAME_FRAGMENTS__scan);
                    if (SHORT_NAME_FRAGMENTS__scan) ScanCloseTag_M_(s, "SHORT-NAME-FRAGMENTS");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "LONG-NAME";
                if (ScanOpenTag_M_(s, "LONG-NAME"))
                {
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanMULTILANGUAGE_LONG_NAME(s, out bool MULTILANGUAGE_LONG_NAME__scan);
                    if (MULTILANGUAGE_LONG_NAME__scan) ScanCloseTag_M_(s, "LONG-NAME");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "DESC";
                if (ScanOpenTag_M_(s, "DESC"))
                {
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bool MULTI_LANGUAGE_OVERVIEW_PARAGRAPH__scan);
                    if (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH__scan) ScanCloseTag_M_(s, "DESC");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "CATEGORY";
                if (ScanOpenTag_M_(s, "CATEGORY"))
                {
                    result.m_CATEGORY = CATEGORY_STRING.ScanCATEGORY_STRING(s, out bool CATEGORY_STRING__scan);
                    if (CATEGORY_STRING__scan) ScanCloseTag_M_(s, "CATEGORY");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "ADMIN-DATA";
                if (ScanOpenTag_M_(s, "ADMIN-DATA"))
                {
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanADMIN_DATA(s, out bool ADMIN_DATA__scan);
                    if (ADMIN_DATA__scan) ScanCloseTag_M_(s, "ADMIN-DATA");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "INTRODUCTION";
                if (ScanOpenTag_M_(s, "INTRODUCTION"))
                {
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanDOCUMENTATION_BLOCK(s, out bool DOCUMENTATION_BLOCK__scan);
                    if (DOCUMENTATION_BLOCK__scan) ScanCloseTag_M_(s, "INTRODUCTION");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "ANNOTATIONS";
                if (ScanOpenTag_M_(s, "ANNOTATIONS"))
                {
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanANNOTATIONS(s, out bool ANNOTATIONS__scan);
                    if (ANNOTATIONS__scan) ScanCloseTag_M_(s, "ANNOTATIONS");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "SW-DATA-DEF-PROPS";
                if (ScanOpenTag_M_(s, "SW-DATA-DEF-PROPS"))
                {
                    result.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.ScanSW_DATA_DEF_PROPS(s, out bool SW_DATA_DEF_PROPS__scan);
                    if (SW_DATA_DEF_PROPS__scan) ScanCloseTag_M_(s, "SW-DATA-DEF-PROPS");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "TYPE-TREF";
                // TYPE-TREF and the children after it are the fields declared in this file,
                // scanned after the inherited ones.
                if (ScanOpenTag_M_(s, "TYPE-TREF"))
                {
                    result.m_TYPE_TREF = APPLICATION_ARRAY_ELEMENTTYPE_TREF.ScanAPPLICATION_ARRAY_ELEMENTTYPE_TREF(s, out bool TYPE_TREF__scan);
                    if (TYPE_TREF__scan) ScanCloseTag_M_(s, "TYPE-TREF");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "ARRAY-SIZE-HANDLING";
                if (ScanOpenTag_M_(s, "ARRAY-SIZE-HANDLING"))
                {
                    result.m_ARRAY_SIZE_HANDLING = ARRAY_SIZE_HANDLING_ENUM.ScanARRAY_SIZE_HANDLING_ENUM(s, out bool ARRAY_SIZE_HANDLING__scan);
                    if (ARRAY_SIZE_HANDLING__scan) ScanCloseTag_M_(s, "ARRAY-SIZE-HANDLING");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "ARRAY-SIZE-SEMANTICS";
                if (ScanOpenTag_M_(s, "ARRAY-SIZE-SEMANTICS"))
                {
                    result.m_ARRAY_SIZE_SEMANTICS = ARRAY_SIZE_SEMANTICS_ENUM.ScanARRAY_SIZE_SEMANTICS_ENUM(s, out bool ARRAY_SIZE_SEMANTICS_ENUM__scan);
                    if (ARRAY_SIZE_SEMANTICS_ENUM__scan) ScanCloseTag_M_(s, "ARRAY-SIZE-SEMANTICS");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "INDEX-DATA-TYPE-REF";
                if (ScanOpenTag_M_(s, "INDEX-DATA-TYPE-REF"))
                {
                    result.m_INDEX_DATA_TYPE_REF = APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF.ScanAPPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF(s, out bool INDEX_DATA_TYPE_REF__scan);
                    if (INDEX_DATA_TYPE_REF__scan) ScanCloseTag_M_(s, "INDEX-DATA-TYPE-REF");
                }
                s.__nDepth--;
                s.SkipWhiteSpace();
                s.__nDepth++;
                s.__arrTags[s.__nDepth] = "MAX-NUMBER-OF-ELEMENTS";
                // The last expected child; any tag still unread after it is left at the current
                // position for the caller's close-tag scan.
                if (ScanOpenTag_M_(s, "MAX-NUMBER-OF-ELEMENTS"))
                {
                    result.m_MAX_NUMBER_OF_ELEMENTS = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanPOSITIVE_INTEGER_VALUE_VARIATION_POINT(s, out bool POSITIVE_INTEGER_VALUE_VARIATION_POINT__scan);
                    if (POSITIVE_INTEGER_VALUE_VARIATION_POINT__scan) ScanCloseTag_M_(s, "MAX-NUMBER-OF-ELEMENTS");
                }
                s.__nDepth--;
                // Skips trailing whitespace, so the caller's close-tag check begins directly at
                // "</".
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return result;
        }

        /// <summary>
        /// Reads the UTF-16 character at __nPosI + nOffset, two bytes per character from the buffer
        /// start. For example, position 10 with offset 3 reads bytes 26 and 27. There is no range
        /// check, so the caller must have called EnsureData for that offset.
        /// </summary>
        private static unsafe char CharAt_M_(XmlStreamReader s, uint nOffset)
        {
            return *(char*)((byte*)s.__pXmlC + (ulong)(s.__nPosI + nOffset) * 2);
        }

        /// <summary>
        /// Compares character by character and returns false at the first mismatch. An empty sText
        /// returns true.
        /// </summary>
        private static bool IsAt_M_(XmlStreamReader s, uint nOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt_M_(s, nOffset + (uint)i) != sText[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// EnsureData covers '&lt;', the name and one more character. CheckOpenTagOnly is given the
        /// offset just past the name. On success the position moves past '&lt;' and the name only,
        /// leaving attributes and '&gt;' for the child scanner. For example, "SHORT-NAME" (10
        /// characters) advances 11.
        /// </summary>
        private static bool ScanOpenTag_M_(XmlStreamReader s, string sTag)
        {
            uint nLength = (uint)sTag.Length;
            s.EnsureData(sTag.Length + 2);
            if (CharAt_M_(s, 0) == '<' && IsAt_M_(s, 1, sTag) && s.CheckOpenTagOnly(nLength + 1))
            {
                s.__nPosI += nLength + 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// EnsureData covers "&lt;/", the name and '&gt;'. On a mismatch SkipInvalidEndTag runs,
        /// and then the position still advances by the name length plus 2. The '&gt;' is then
        /// required, or FailInvalidEndTag is called. For example, "&lt;/DESC&gt;" advances 6 and
        /// then consumes the '&gt;'.
        /// </summary>
        private static void ScanCloseTag_M_(XmlStreamReader s, string sTag)
        {
            uint nLength = (uint)sTag.Length;
            s.EnsureData(sTag.Length + 3);
            if (!IsAt_M_(s, 0, "</") || !IsAt_M_(s, 2, sTag)) s.SkipInvalidEndTag(sTag);
            s.__nPosI += nLength + 2;
            if (CharAt_M_(s, 0) == '>') s.__nPosI++;
            else s.FailInvalidEndTag();
        }
    }
}
