/*
 * Reads and writes the BUILD-ENGINEERING-OBJECT element as XML text. ToXml writes the start tag
 * with optional S and T attributes, then each non-null child in a fixed order, then the end tag.
 * FromXml wraps the string in a scanner and hands it to ScanXml. ScanXml reads the attributes and
 * then tries each child through ScanChild in that same order. The scan helpers share the scanner's
 * Position, Depth and TagStack, and read its character buffer directly through CharAt.
 */
using UnsafeScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ENGINEERING_OBJECT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>Represents BUILD-ENGINEERING-OBJECT.
    /// </summary>
    public partial class BUILD_ENGINEERING_OBJECT : ARObjectBase
    {
        /// <summary>
        /// Matches the ScanXml methods of the child types, so ScanChild can take any of them. The
        /// out flag tells whether an end tag still has to be consumed.
        /// </summary>
        private delegate T ScanFunc<T>(UnsafeScanner scanner, out bool bScanEndTag);

        /// <summary>
        /// Each property below wraps its protected field with no checks. A null value means
        /// ToXmlCore omits that child, and it is what ScanXml leaves in place when the child
        /// element is absent.
        /// </summary>
        public NMTOKEN_STRING SHORT_LABEL
        {
            get
            {
                return m_SHORT_LABEL;
            }
            set
            {
                m_SHORT_LABEL = value;
            }
        }
        protected NMTOKEN_STRING m_SHORT_LABEL;

        public NMTOKEN_STRING CATEGORY
        {
            get
            {
                return m_CATEGORY;
            }
            set
            {
                m_CATEGORY = value;
            }
        }
        protected NMTOKEN_STRING m_CATEGORY;

        public BUILD_ENGINEERING_OBJECTREVISION_LABELS REVISION_LABELS
        {
            get
            {
                return m_REVISION_LABELS;
            }
            set
            {
                m_REVISION_LABELS = value;
            }
        }
        protected BUILD_ENGINEERING_OBJECTREVISION_LABELS m_REVISION_LABELS;

        public NMTOKEN_STRING DOMAIN
        {
            get
            {
                return m_DOMAIN;
            }
            set
            {
                m_DOMAIN = value;
            }
        }
        protected NMTOKEN_STRING m_DOMAIN;

        public NMTOKEN_STRING FILE_TYPE
        {
            get
            {
                return m_FILE_TYPE;
            }
            set
            {
                m_FILE_TYPE = value;
            }
        }
        protected NMTOKEN_STRING m_FILE_TYPE;

        public URI_STRING INTENDED_FILENAME
        {
            get
            {
                return m_INTENDED_FILENAME;
            }
            set
            {
                m_INTENDED_FILENAME = value;
            }
        }
        protected URI_STRING m_INTENDED_FILENAME;

        public NMTOKEN_STRING PARENT_CATEGORY
        {
            get
            {
                return m_PARENT_CATEGORY;
            }
            set
            {
                m_PARENT_CATEGORY = value;
            }
        }
        protected NMTOKEN_STRING m_PARENT_CATEGORY;

        public NMTOKEN_STRING PARENT_SHORT_LABEL
        {
            get
            {
                return m_PARENT_SHORT_LABEL;
            }
            set
            {
                m_PARENT_SHORT_LABEL = value;
            }
        }
        protected NMTOKEN_STRING m_PARENT_SHORT_LABEL;

        public REGULAR_EXPRESSION SHORT_LABEL_PATTERN
        {
            get
            {
                return m_SHORT_LABEL_PATTERN;
            }
            set
            {
                m_SHORT_LABEL_PATTERN = value;
            }
        }
        protected REGULAR_EXPRESSION m_SHORT_LABEL_PATTERN;

        public REGULAR_EXPRESSION FILE_TYPE_PATTERN
        {
            get
            {
                return m_FILE_TYPE_PATTERN;
            }
            set
            {
                m_FILE_TYPE_PATTERN = value;
            }
        }
        protected REGULAR_EXPRESSION m_FILE_TYPE_PATTERN;

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.ToXmlCore(sbXml, sTag, sType);
            // The CRLF after the end tag is written only here, so ToXmlCore alone leaves the
            // element without a trailing line break.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space for the start tag, attributes and fixed text. Each attribute
            // character is counted as 8 to cover escaping. Example: with a 24-character tag, an
            // m_S of 3 characters and a null m_T, the total is 5+24+5+24+5+0+24+12 = 99.
            int iLen = 5 + sTag.Length + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0) + 24 + 12;
            sbXml.ResizeForAppend((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "BUILD-ENGINEERING-OBJECT")
            {
                sbXml.Append(" xsi:type=\"BUILD-ENGINEERING-OBJECT\"");
            }
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscapeForInline(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapeForInline(this.m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order in which ScanXml reads them back, so changing
            // the order here means changing it there too.
            if (this.m_SHORT_LABEL != null)
            {
                this.m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "NMTOKEN-STRING");
            }
            if (this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "NMTOKEN-STRING");
            }
            if (this.m_REVISION_LABELS != null)
            {
                this.m_REVISION_LABELS.ToXml(sbXml, "REVISION-LABELS");
            }
            if (this.m_DOMAIN != null)
            {
                this.m_DOMAIN.ToXml(sbXml, "DOMAIN", "NMTOKEN-STRING");
            }
            if (this.m_FILE_TYPE != null)
            {
                this.m_FILE_TYPE.ToXml(sbXml, "FILE-TYPE", "NMTOKEN-STRING");
            }
            if (this.m_INTENDED_FILENAME != null)
            {
                this.m_INTENDED_FILENAME.ToXml(sbXml, "INTENDED-FILENAME", "URI-STRING");
            }
            if (this.m_PARENT_CATEGORY != null)
            {
                this.m_PARENT_CATEGORY.ToXml(sbXml, "PARENT-CATEGORY", "NMTOKEN-STRING");
            }
            if (this.m_PARENT_SHORT_LABEL != null)
            {
                this.m_PARENT_SHORT_LABEL.ToXml(sbXml, "PARENT-SHORT-LABEL", "NMTOKEN-STRING");
            }
            if (this.m_SHORT_LABEL_PATTERN != null)
            {
                this.m_SHORT_LABEL_PATTERN.ToXml(sbXml, "SHORT-LABEL-PATTERN", "REGULAR-EXPRESSION");
            }
            if (this.m_FILE_TYPE_PATTERN != null)
            {
                this.m_FILE_TYPE_PATTERN.ToXml(sbXml, "FILE-TYPE-PATTERN", "REGULAR-EXPRESSION");
            }
            sbXml.CatEndTag(sTag);
        }

        public static BUILD_ENGINEERING_OBJECT FromXml(string sXml)
        {
            RuntimeGuard.Check();
            BUILD_ENGINEERING_OBJECT result;
            // The scanner is disposed when the block ends. The end-tag flag from the top-level
            // scan is not used.
            using (UnsafeScanner scanner = new UnsafeScanner(sXml, "BUILD-ENGINEERING-OBJECT", false))
            {
                bool bScanEndTag;
                result = BUILD_ENGINEERING_OBJECT.ScanXml(scanner, out bScanEndTag);
            }
            return result;
        }

        /// <summary>
        /// Builds the object from the scanner's current position, which sits just after the element
        /// name. It reads the attributes first and then the child elements.
        /// </summary>
        internal static BUILD_ENGINEERING_OBJECT ScanXml(UnsafeScanner scanner, out bool bScanEndTag)
        {
            BUILD_ENGINEERING_OBJECT result = new BUILD_ENGINEERING_OBJECT();
            bool bHasS = false;
            bool bHasT = false;
            while (true)
            {
                // Loops over attributes. S= and T= are captured, and any other attribute is
                // skipped. The loop stops at '>' or '/>'.
                scanner.ScanIgnoreWhitespace();
                scanner.Expect(2);
                scanner.CurrentAttribute = "S";
                if (MatchAt(scanner, 0u, "S="))
                {
                    scanner.Position += 2u;
                    // A second S or T attribute throws a duplicate-attribute error instead of
                    // overwriting the first value.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.sXml);
                    }
                    result.m_S = scanner.ScanAttributeValue();
                    bHasS = true;
                    continue;
                }
                scanner.CurrentAttribute = "T";
                if (MatchAt(scanner, 0u, "T="))
                {
                    scanner.Position += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.sXml);
                    }
                    result.m_T = scanner.ScanAttributeValue();
                    bHasT = true;
                    continue;
                }
                if (CharAt(scanner, 0u) == '>' || (CharAt(scanner, 0u) == '/' && CharAt(scanner, 1u) == '>'))
                {
                    break;
                }
                scanner.SkipAttribute();
            }
            scanner.CurrentAttribute = null;
            // A plain '>' means content and an end tag follow. Otherwise ScanStartTagClose decides
            // whether the element closed itself, in which case no children are read.
            bScanEndTag = true;
            if (CharAt(scanner, 0u) == '>')
            {
                scanner.Position++;
            }
            else
            {
                bScanEndTag = scanner.ScanStartTagClose();
            }
            if (bScanEndTag)
            {
                // Each child is optional and is tried once, in schema order. An element that
                // appears out of this order is not matched by the later calls and stays
                // unconsumed.
                result.m_SHORT_LABEL = ScanChild<NMTOKEN_STRING>(scanner, "SHORT-LABEL", NMTOKEN_STRING.ScanXml);
                result.m_CATEGORY = ScanChild<NMTOKEN_STRING>(scanner, "CATEGORY", NMTOKEN_STRING.ScanXml);
                result.m_REVISION_LABELS = ScanChild<BUILD_ENGINEERING_OBJECTREVISION_LABELS>(scanner, "REVISION-LABELS", BUILD_ENGINEERING_OBJECTREVISION_LABELS.ScanXml);
                result.m_DOMAIN = ScanChild<NMTOKEN_STRING>(scanner, "DOMAIN", NMTOKEN_STRING.ScanXml);
                result.m_FILE_TYPE = ScanChild<NMTOKEN_STRING>(scanner, "FILE-TYPE", NMTOKEN_STRING.ScanXml);
                result.m_INTENDED_FILENAME = ScanChild<URI_STRING>(scanner, "INTENDED-FILENAME", URI_STRING.ScanXml);
                result.m_PARENT_CATEGORY = ScanChild<NMTOKEN_STRING>(scanner, "PARENT-CATEGORY", NMTOKEN_STRING.ScanXml);
                result.m_PARENT_SHORT_LABEL = ScanChild<NMTOKEN_STRING>(scanner, "PARENT-SHORT-LABEL", NMTOKEN_STRING.ScanXml);
                result.m_SHORT_LABEL_PATTERN = ScanChild<REGULAR_EXPRESSION>(scanner, "SHORT-LABEL-PATTERN", REGULAR_EXPRESSION.ScanXml);
                result.m_FILE_TYPE_PATTERN = ScanChild<REGULAR_EXPRESSION>(scanner, "FILE-TYPE-PATTERN", REGULAR_EXPRESSION.ScanXml);
            }
            scanner.ScanIgnoreWhitespace();
            return result;
        }

        /// <summary>
        /// Tries to read one optional child named sTag. It returns null and consumes only leading
        /// whitespace when the next element has a different name.
        /// </summary>
        private static T ScanChild<T>(UnsafeScanner scanner, string sTag, ScanFunc<T> scan) where T : class
        {
            T value = null;
            uint iTagLen = (uint)sTag.Length;
            scanner.ScanIgnoreWhitespace();
            // Depth and TagStack record the tag being tried before matching. Depth is restored at
            // the end whether or not the child was present.
            scanner.Depth++;
            scanner.TagStack[scanner.Depth] = sTag;
            scanner.Expect(sTag.Length + 2);
            // IsTagNameEnd stops a shorter name from matching as a prefix of a longer one. For
            // example, "<SHORT-LABEL-PATTERN" must not be taken as SHORT-LABEL.
            if (CharAt(scanner, 0u) == '<' && MatchAt(scanner, 1u, sTag) && scanner.IsTagNameEnd(iTagLen + 1u))
            {
                // The position moves past "<" and the name only, leaving the attributes for the
                // child's own scan function.
                scanner.Position += iTagLen + 1u;
                bool bScanEndTag;
                value = scan(scanner, out bScanEndTag);
                if (bScanEndTag)
                {
                    // The child reported an open element, so the text must continue with "</" and
                    // the same tag name. Anything else is reported through UnexpectedEndTag.
                    scanner.Expect(sTag.Length + 3);
                    if (CharAt(scanner, 0u) != '<' || CharAt(scanner, 1u) != '/' || !MatchAt(scanner, 2u, sTag))
                    {
                        scanner.UnexpectedEndTag(sTag);
                    }
                    // The position moves past "</" and the name. A '>' right after it is consumed
                    // directly, and any other text is left for ScanEndTagClose.
                    scanner.Position += iTagLen + 2u;
                    if (CharAt(scanner, 0u) == '>')
                    {
                        scanner.Position++;
                    }
                    else
                    {
                        scanner.ScanEndTagClose();
                    }
                }
            }
            scanner.Depth--;
            return value;
        }

        /// <summary>
        /// Compares sText character by character against the buffer starting at offset, and stops
        /// at the first mismatch. An empty sText always matches.
        /// </summary>
        private static bool MatchAt(UnsafeScanner scanner, uint offset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(scanner, offset + (uint)i) != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the UTF-16 unit at Position plus offset by pointer arithmetic, with no bounds
        /// check. Callers precede their lookaheads with scanner.Expect, sized to the characters
        /// they inspect.
        /// </summary>
        private static unsafe ushort CharAt(UnsafeScanner scanner, uint offset)
        {
            return *(ushort*)((byte*)scanner.pChars + (scanner.Position + offset) * 2ul);
        }
	}
}
