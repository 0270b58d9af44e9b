/*
 * Converts a KEYWORD to XML text and parses one back from a scanner. ToXml hands off to an
 * internal writer that emits the start tag with optional S, T and UUID attributes, then each
 * non-null child in a fixed order, and ends by passing the tag back to the writer. FromXml wraps
 * the text in a scanner and calls hzg. hzg reads attributes until the start tag ends and, when a
 * body follows, reads the same children in the same order through ReadChild. ReadChild, CharAt and
 * MatchesAt all read and advance one shared scanner position, so each step starts where the
 * previous one stopped.
 */
using ValreRex.Xml.Dialects.File_KEYWORD;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
using XmlScanner = global::Native.XmlStreamScanner;

    public partial class KEYWORD : ARIdentifiable
    {
        public KEYWORD()
        {
        }

        #region Properties

        /// <summary>
        /// Written as SHORT-NAME-FRAGMENTS right after SHORT-NAME; a null value means the element
        /// is left out.
        /// </summary>
        protected KEYWORDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Written as ABBR-NAME with type name NMTOKEN-STRING, after ANNOTATIONS and before
        /// CLASSIFICATIONS.
        /// </summary>
        protected NMTOKEN_STRING m_ABBR_NAME;

        /// <summary>
        /// The last child written and read; a null value means it is omitted.
        /// </summary>
        protected KEYWORDCLASSIFICATIONS m_CLASSIFICATIONS;
        public KEYWORDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }
        public NMTOKEN_STRING ABBR_NAME
        {
            get => m_ABBR_NAME;
            set => m_ABBR_NAME = value;
        }
        public KEYWORDCLASSIFICATIONS CLASSIFICATIONS
        {
            get => m_CLASSIFICATIONS;
            set => m_CLASSIFICATIONS = value;
        }
        #endregion

        #region Functions

        /// <summary>
        /// Ends with a CR LF pair after the element text written by the internal method.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string
        sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter
        sbXml, string sTag, string sType)
        {
            // The sum is handed to the writer before any text is written. Each non-null S, T or
            // UUID value counts eight per character. For example, a tag of KEYWORD (7), no S or T,
            // and a UUID of length 4 gives 5+7+5+0+5+0+8+32+7+12 = 81.
            int estimatedLength = 5 + sTag.Length + 5
                + ((m_S != null) ? (m_S.Length * 8) : 0) + 5
                + ((m_T != null) ? (m_T.Length * 8) : 0) + 8
                + ((m_UUID != null) ? (m_UUID.Length * 8) : 0)
                + 7 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)estimatedLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The attribute is added only when the caller's declared type differs from KEYWORD, so
            // a KEYWORD written under another type name still carries its own type.
            if (sType != "KEYWORD")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"KEYWORD\"");
            }
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is closed with '>' even when no child follows, so the output never
            // uses the self-closing form.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // The child order here must stay the same as the ReadChild sequence in hzg, because
            // reading only matches children in that order.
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
            if (m_ABBR_NAME != null)
            {
                m_ABBR_NAME.ToXml(sbXml, "ABBR-NAME", "NMTOKEN-STRING");
            }
            if (m_CLASSIFICATIONS != null)
            {
                m_CLASSIFICATIONS.ToXml(sbXml, "CLASSIFICATIONS");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is disposed when the using block ends. Whether a body followed the start tag
        /// is discarded, because the returned object already holds what was read.
        /// </summary>
        public static KEYWORD FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanner scanner = new XmlScanner(sXml, "KEYWORD", false))
            {
                return hzg(scanner, out var _);
            }
        }

        /// <summary>
        /// Reads the attributes after the tag name, then the body if there is one. The out flag
        /// tells the caller whether an end tag still has to be consumed.
        /// </summary>
        internal static KEYWORD hzg(XmlScanner s, out bool bScanEndTag)
        {
            KEYWORD keyword = new KEYWORD();
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            // Each pass tries S=, T= and UUID= at the current position. A match advances the
            // position by the length of the prefix and reads the value. A repeated attribute
            // throws XmlDuplicateAttribute.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(5);
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (MatchesAt(s, 0u, "S="))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasS)
                    {
                        throw new XmlScanException(Error.XmlDuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    keyword.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (MatchesAt(s, 0u, "T="))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasT)
                    {
                        throw new XmlScanException(Error.XmlDuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    keyword.m_T = s.__n895a7a184db74916e849a5ff();
                    hasT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "UUID";
                if (MatchesAt(s, 0u, "UUID="))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (hasUuid)
                    {
                        throw new XmlScanException(Error.XmlDuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
                    }
                    keyword.m_UUID = s.__n895a7a184db74916e849a5ff();
                    hasUuid = true;
                }
                else
                {
                    // The loop stops only at '>' or "/>". Any other text goes to the scanner
                    // method below, and then the loop tries again.
                    if (CharAt(s, 0u) == '>' || MatchesAt(s, 0u, "/>"))
                    {
                        break;
                    }
                    s.__n81a45d805e05f83160c284ff();
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A plain '>' means children and an end tag follow, so it is consumed here. Otherwise
            // the flag comes from the scanner.
            if (CharAt(s, 0u) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Only SHORT-NAME is required. If it is missing, ReadChild throws
                // XmlEndTagMissing. Every other child may be absent and is left null.
                keyword.m_SHORT_NAME = ReadChild(s, "SHORT-NAME", IDENTIFIER.aed, true);
                keyword.m_SHORT_NAME_FRAGMENTS = ReadChild(s, "SHORT-NAME-FRAGMENTS", KEYWORDSHORT_NAME_FRAGMENTS.hzd, false);
                keyword.m_LONG_NAME = ReadChild(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.aeo, false);
                keyword.m_DESC = ReadChild(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa, false);
                keyword.m_CATEGORY = ReadChild(s, "CATEGORY", CATEGORY_STRING.afb, false);
                keyword.m_ADMIN_DATA = ReadChild(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.agd, false);
                keyword.m_INTRODUCTION = ReadChild(s, "INTRODUCTION", DOCUMENTATION_BLOCK.afx, false);
                keyword.m_ANNOTATIONS = ReadChild(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.ohw, false);
                keyword.m_ABBR_NAME = ReadChild(s, "ABBR-NAME", NMTOKEN_STRING.afg, false);
                keyword.m_CLASSIFICATIONS = ReadChild(s, "CLASSIFICATIONS", KEYWORDCLASSIFICATIONS.hzf, false);
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return keyword;
        }

        /// <summary>
        /// Each parser passed to ReadChild has this shape. It returns the element and reports
        /// whether a body and end tag follow, just as hzg does.
        /// </summary>
        private delegate T ChildParser<T>(XmlScanner s, out bool bScanEndTag);

        /// <summary>
        /// Tries to read one named child at the current position. If it is absent and not required,
        /// the result is default(T) and nothing is consumed.
        /// </summary>
        private static T ReadChild<T>(XmlScanner s, string name, ChildParser<T> parse, bool required)
        {
            T child = default(T);
            // The length of '<' plus the name. For DESC this is 5, the number of characters of
            // "<DESC" skipped before the child's parser runs.
            uint startTagLength = (uint)name.Length + 1u;
            s.__n422bc3492ff34cb974613531++;
            // The name is stored at the incremented index, and the index is lowered again before
            // returning, so each nesting level uses its own slot.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = name;
            s.__n25847212264bcb4a2fbc2383(name.Length + 2);
            if (CharAt(s, 0u) == '<' && MatchesAt(s, 1u, name) && s.__nc8d19c0233e2ff22d8e08c18(startTagLength))
            {
                s.__nfbf985a0b409cfd823ca7453 += startTagLength;
                child = parse(s, out bool childHasEndTag);
                if (childHasEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(name.Length + 3);
                    // The end tag must be "</" followed by the same name. Any other text goes to
                    // the scanner method with the expected name.
                    if (!MatchesAt(s, 0u, "</") || !MatchesAt(s, 2u, name))
                    {
                        s.__ne0e72642323c3b9944a1ee93(name);
                    }
                    // Skips "</" plus the name. For DESC that is 5+1 = 6 characters, which leaves
                    // the position on '>' when the end tag is well formed.
                    s.__nfbf985a0b409cfd823ca7453 += startTagLength + 1u;
                    if (CharAt(s, 0u) == '>')
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            else if (required)
            {
                throw new XmlScanException(Error.XmlEndTagMissing, name, s.__nc56c8504fd170a4b9af90909);
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            return child;
        }

        private static unsafe ushort CharAt(XmlScanner s, uint offset)
        {
            // Reads one 16-bit character from the scanner's pointer, at byte offset (position +
            // offset) * 2. For example, position 10 and offset 3 read bytes 26 and 27.
            return *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2u);
        }

        /// <summary>
        /// Compares character by character from position plus offset and returns false at the first
        /// mismatch. An empty text always matches.
        /// </summary>
        private static bool MatchesAt(XmlScanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != text[i])
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
