/*
 * Converts this diagnostic data-identifier definition to and from XML text. It holds six child
 * values of its own; the S, T, UUID, short name, long name and other fields it uses but does not
 * declare come from the base class. ToXml and WriteXml write a start tag with optional xsi:type
 * and escaped attributes, then each non-null child in a fixed order, then the end tag. FromXml
 * wraps the string in a scanner and calls ParseXml, which reads attributes in any order, then
 * children in that same fixed order through ParseElement. Every step reads and advances the
 * scanner's shared Position, and MatchesAt compares characters directly at that position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER : ARIdentifiable
    {
        /// <summary>
        /// Same shape as each child type's ParseXml; the out flag reports whether the element had
        /// content, so the caller knows it must still consume a closing tag.
        /// </summary>
        private delegate T ElementParser<T>(XmlScanner s, out bool bScanEndTag);

        /// <summary>
        /// A null child field means the element is absent: WriteXml skips it, and ParseXml leaves
        /// it null when the tag is not found at the expected place.
        /// </summary>
        protected DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

        protected DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDATA_IDENTIFIER_REF m_DATA_IDENTIFIER_REF;

        protected DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF m_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF;

        protected POSITIVE_INTEGER m_MAX_SOURCE_ELEMENT;

        public DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get
            {
                return m_ACCESS_PERMISSION_REF;
            }
            set
            {
                m_ACCESS_PERMISSION_REF = value;
            }
        }

        public DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDATA_IDENTIFIER_REF DATA_IDENTIFIER_REF
        {
            get
            {
                return m_DATA_IDENTIFIER_REF;
            }
            set
            {
                m_DATA_IDENTIFIER_REF = value;
            }
        }

        public DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF
        {
            get
            {
                return m_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF;
            }
            set
            {
                m_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF = value;
            }
        }

        public POSITIVE_INTEGER MAX_SOURCE_ELEMENT
        {
            get
            {
                return m_MAX_SOURCE_ELEMENT;
            }
            set
            {
                m_MAX_SOURCE_ELEMENT = value;
            }
        }

        /// <summary>
        /// Initializes the library state before writing, then adds CR LF after whatever WriteXml
        /// produced.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryState.EnsureInitialized();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag only: fixed counts for the markup plus 8 units per
            // attribute character. Worked case: tag "X", S of 3 chars, T and UUID null gives
            // 5+1+5+24+5+0+8+0+45+12 = 105.
            int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 45 + 12;
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type name.
            if (sType != "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER\"");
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
            sbXml.Append('>', '\r', '\n');
            // Children are written in exactly the order ParseXml reads them. Reordering them here
            // would produce XML this class's parser cannot read back.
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
            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERACCESS-PERMISSION-REF");
            }
            if (m_DATA_IDENTIFIER_REF != null)
            {
                m_DATA_IDENTIFIER_REF.ToXml(sbXml, "DATA-IDENTIFIER-REF", "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDATA-IDENTIFIER-REF");
            }
            if (m_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF != null)
            {
                m_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF.ToXml(sbXml, "DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF", "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF");
            }
            if (m_MAX_SOURCE_ELEMENT != null)
            {
                m_MAX_SOURCE_ELEMENT.ToXml(sbXml, "MAX-SOURCE-ELEMENT", "POSITIVE-INTEGER");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is created with the expected root tag name and is disposed when parsing
        /// returns or throws.
        /// </summary>
        public static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER FromXml(string sXml)
        {
            LibraryState.EnsureInitialized();
            using (XmlScanner scanner = new XmlScanner(sXml, "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER", false))
            {
                bool bScanEndTag;
                return ParseXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past the element name, as ParseElement leaves it. The
        /// attribute loop repeats until it meets '&gt;' or '/&gt;'.
        /// </summary>
        internal static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            var that = new DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER();
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            while (true)
            {
                s.SkipWhitespace();
                // The probes below compare at most five characters, the length of "UUID=", so that
                // many must be buffered.
                s.EnsureCapacity(5);
                s.CurrentAttribute = "S";
                if (MatchesAt(s, 0, "S="))
                {
                    s.Position += 2;
                    // The position has already moved past the name when a duplicate is found, so
                    // the reported location is just after the second occurrence.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    that.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (MatchesAt(s, 0, "T="))
                {
                    s.Position += 2;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    }
                    that.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                if (MatchesAt(s, 0, "UUID="))
                {
                    s.Position += 5;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
                    }
                    that.m_UUID = s.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }
                // Text that matches none of the three names and is not a tag end is passed to
                // SkipAttribute, so other attributes are not stored.
                if (MatchesAt(s, 0, ">") || MatchesAt(s, 0, "/>"))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // A plain '>' means content follows. Otherwise ScanStartTagEnd decides, and its result
            // goes back to the caller as bScanEndTag.
            bScanEndTag = true;
            if (MatchesAt(s, 0, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // SHORT-NAME is the only required child and throws MissingElement when absent.
                // Every later child is optional, and whitespace is skipped before each probe.
                that.m_SHORT_NAME = ParseElement<IDENTIFIER>(s, "SHORT-NAME", IDENTIFIER.ParseXml, true);
                s.SkipWhitespace();
                that.m_SHORT_NAME_FRAGMENTS = ParseElement<DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS>(s, "SHORT-NAME-FRAGMENTS", DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS.ParseXml, false);
                s.SkipWhitespace();
                that.m_LONG_NAME = ParseElement<MULTILANGUAGE_LONG_NAME>(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.ParseXml, false);
                s.SkipWhitespace();
                that.m_DESC = ParseElement<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml, false);
                s.SkipWhitespace();
                that.m_CATEGORY = ParseElement<CATEGORY_STRING>(s, "CATEGORY", CATEGORY_STRING.ParseXml, false);
                s.SkipWhitespace();
                that.m_ADMIN_DATA = ParseElement<ValreRex.ASLL.ADMIN_DATA>(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.ParseXml, false);
                s.SkipWhitespace();
                that.m_INTRODUCTION = ParseElement<DOCUMENTATION_BLOCK>(s, "INTRODUCTION", DOCUMENTATION_BLOCK.ParseXml, false);
                s.SkipWhitespace();
                that.m_ANNOTATIONS = ParseElement<ValreRex.ASLL.ANNOTATIONS>(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.ParseXml, false);
                s.SkipWhitespace();
                that.m_VARIATION_POINT = ParseElement<ValreRex.ASLL.VARIATION_POINT>(s, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.ParseXml, false);
                s.SkipWhitespace();
                that.m_ACCESS_PERMISSION_REF = ParseElement<DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERACCESS_PERMISSION_REF>(s, "ACCESS-PERMISSION-REF", DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERACCESS_PERMISSION_REF.ParseXml, false);
                s.SkipWhitespace();
                that.m_DATA_IDENTIFIER_REF = ParseElement<DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDATA_IDENTIFIER_REF>(s, "DATA-IDENTIFIER-REF", DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDATA_IDENTIFIER_REF.ParseXml, false);
                s.SkipWhitespace();
                that.m_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF = ParseElement<DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF>(s, "DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF", DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF.ParseXml, false);
                s.SkipWhitespace();
                that.m_MAX_SOURCE_ELEMENT = ParseElement<POSITIVE_INTEGER>(s, "MAX-SOURCE-ELEMENT", POSITIVE_INTEGER.ParseXml, false);
                s.SkipWhitespace();
            }
            else
            {
                // For an element without content every child stays null, including SHORT-NAME, and
                // no MissingElement is raised.
                s.SkipWhitespace();
            }
            return that;
        }

        /// <summary>
        /// Pushes sTag onto the scanner's identifier stack for the duration of the call and pops it
        /// before returning, whether or not the element was found. The child is recognised only if
        /// "&lt;" plus sTag appears at the current position and is followed by a name end. A
        /// missing optional element returns null and leaves Position unchanged.
        /// </summary>
        private static T ParseElement<T>(XmlScanner s, string sTag, ElementParser<T> parse, bool bRequired) where T : class
        {
            T result = null;
            uint nLength = (uint)sTag.Length;
            s.StackPointer++;
            s.StackIdentifiers[s.StackPointer] = sTag;
            // Covers '<', the tag, and one character for the name-end test. Example: "SHORT-NAME"
            // has 10 chars, so 12 are ensured.
            s.EnsureCapacity(sTag.Length + 2);
            // The IsNameEnd check stops "<SHORT-NAME-FRAGMENTS" from matching as "SHORT-NAME":
            // after the 10 tag chars comes '-', not a name end.
            if (MatchesAt(s, 0, "<") && MatchesAt(s, 1, sTag) && s.IsNameEnd(nLength + 1))
            {
                // Skips '<' and the tag name, leaving the child parser at its attributes.
                s.Position += nLength + 1;
                bool bHasContent;
                result = parse(s, out bHasContent);
                if (bHasContent)
                {
                    // "</" plus the tag plus '>' needs the tag length plus 3 characters.
                    s.EnsureCapacity(sTag.Length + 3);
                    if (!(MatchesAt(s, 0, "</") && MatchesAt(s, 2, sTag)))
                    {
                        s.ReportEndTagMismatch(sTag);
                    }
                    // Moves past "</" and the tag name. Then a directly following '>' is consumed,
                    // and anything else is left to SkipToTagEnd.
                    s.Position += nLength + 2;
                    if (MatchesAt(s, 0, ">"))
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            else if (bRequired)
            {
                throw new XmlScanException(Error.MissingElement, sTag, s.Location);
            }
            s.StackPointer--;
            return result;
        }

        /// <summary>
        /// Reads characters straight from the scanner buffer at Position plus nOffset, with no
        /// bounds check. Each caller calls EnsureCapacity for the span it probes before calling
        /// this. It returns true only if every character of sText matches, so an empty sText always
        /// matches.
        /// </summary>
        private static unsafe bool MatchesAt(XmlScanner s, uint nOffset, string sText)
        {
            char* p = (char*)s.Buffer + s.Position + nOffset;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
