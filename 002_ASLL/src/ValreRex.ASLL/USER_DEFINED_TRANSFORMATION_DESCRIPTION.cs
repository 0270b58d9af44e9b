/*
 * Writes a USER-DEFINED-TRANSFORMATION-DESCRIPTION element as XML and parses one back into an
 * object. ToXml and WriteXml emit the start tag, an xsi:type when the caller's expected type
 * differs, and the optional S and T attributes. They then write the five child elements in a fixed
 * order, each only when its field is non-null. FromXml wraps the string in a scanner and hands it
 * to ScanXml, which reads attributes until the tag closes and then probes for each child in that
 * same order. ScanChildEndTag and IsAt are low-level helpers that match text at the scanner's
 * current position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_DESCRIPTION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_TRANSFORMATION_DESCRIPTION : ARObjectBase
    {
        /// <summary>
        /// All five child fields are optional: null means the child is left out on write and stays
        /// null when it is absent on read.
        /// </summary>
        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
        protected CATEGORY_STRING m_CATEGORY;
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;
        protected ADMIN_DATA m_ADMIN_DATA;
        protected VARIATION_POINT m_VARIATION_POINT;
        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
        {
            get
            {
                return m_DESC;
            }
            set
            {
                m_DESC = value;
            }
        }
        public CATEGORY_STRING CATEGORY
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
        public DOCUMENTATION_BLOCK INTRODUCTION
        {
            get
            {
                return m_INTRODUCTION;
            }
            set
            {
                m_INTRODUCTION = value;
            }
        }
        public ADMIN_DATA ADMIN_DATA
        {
            get
            {
                return m_ADMIN_DATA;
            }
            set
            {
                m_ADMIN_DATA = value;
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
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            // WriteXml ends right after the end tag, so only this public entry point adds the
            // trailing CRLF.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml
        , string sTag
        , string sType)
        {
            // The buffer estimate reserves eight units per character of S and T (the << 3), plus
            // fixed overhead. For example, tag "ELEM" with S and T both null gives
            // 5+4+5+0+5+0+39+12 = 70.
            int res = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 39 + 12;
            sbXml.EnsureCapacity(( uint )res);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when sType differs from this element's own
            // name.
            if( sType != "USER-DEFINED-TRANSFORMATION-DESCRIPTION" ) sbXml.Append(" xsi:type=\"USER-DEFINED-TRANSFORMATION-DESCRIPTION\"");
            if( m_S != null )
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if( m_T != null )
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a line break, even with no children, so
            // this writer never produces a self-closing tag.
            sbXml.Append('>', '\r', '\n');
            // The child order here must match the order in which ScanXml probes for the children.
            if( m_DESC != null ) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if( m_CATEGORY != null ) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if( m_INTRODUCTION != null ) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if( m_ADMIN_DATA != null ) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if( m_VARIATION_POINT != null ) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            sbXml.AppendEndTag(sTag);
        }

        public static USER_DEFINED_TRANSFORMATION_DESCRIPTION FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The bScanEndTag result is discarded, and the scanner is disposed when the using
            // block ends.
            using( XmlScanner scanner = new XmlScanner(sXml, "USER-DEFINED-TRANSFORMATION-DESCRIPTION", false) )
            {
                bool bScanEndTag;
                return ScanXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned just after the element name of the start tag.
        /// Through bScanEndTag it tells the caller whether a separate end tag follows; the caller
        /// consumes that end tag, not this method.
        /// </summary>
        internal static USER_DEFINED_TRANSFORMATION_DESCRIPTION ScanXml(XmlScanner scanner
        , out bool bScanEndTag)
        {
            USER_DEFINED_TRANSFORMATION_DESCRIPTION res = new USER_DEFINED_TRANSFORMATION_DESCRIPTION();
            bool bS = false;
            bool bT = false;
            // Each pass skips whitespace, then recognises S, recognises T, stops at ">" or "/>",
            // or skips an unknown attribute. Two characters are made available first because the
            // longest lookahead here is two.
            for( ; ; )
            {
                scanner.SkipWhitespace();
                scanner.EnsureAvailable(2);
                scanner.CurrentAttribute = "S";
                // The match is exact, with no whitespace allowed before '='. For example, "SX="
                // fails at 'X' and is handed to SkipAttribute.
                if( IsAt(scanner, 0u, "S=") )
                {
                    scanner.Position += 2;
                    // A repeated S (or T, below) raises IDENT_DOUBLE with the current line, using
                    // the flags set on first sight.
                    if( bS ) throw new XmlScanException(Error.IDENT_DOUBLE, "S", scanner.CurrentLine);
                    res.m_S = scanner.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    scanner.CurrentAttribute = "T";
                    if( IsAt(scanner, 0u, "T=") )
                    {
                        scanner.Position += 2;
                        if( bT ) throw new XmlScanException(Error.IDENT_DOUBLE, "T", scanner.CurrentLine);
                        res.m_T = scanner.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        if( IsAt(scanner, 0u, ">") || IsAt(scanner, 0u, "/>") ) break;
                        scanner.SkipAttribute();
                    }
                }
            }
            // CurrentAttribute was set before each attribute test and is cleared now that
            // attribute scanning is done.
            scanner.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanTagClose decides whether an end tag
            // must still be scanned.
            if( IsAt(scanner, 0u, ">") ) scanner.Position++;
            else bScanEndTag = scanner.ScanTagClose();
            if( bScanEndTag )
            {
                scanner.SkipWhitespace();
                // Each child probe pushes the child's name onto ElementStack one level deeper and
                // pops it afterwards, whether or not the child is present.
                scanner.Depth++;
                scanner.ElementStack[scanner.Depth] = "DESC";
                // Six characters is "<DESC" (5) plus one more, so IsNameEnd can check the
                // character right after the name.
                scanner.EnsureAvailable(6);
                if( IsAt(scanner, 0u, "<DESC") && scanner.IsNameEnd(5u) )
                {
                    scanner.Position += 5;
                    bool bDescEndTag;
                    res.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(scanner, out bDescEndTag);
                    // The child's end tag is consumed here only when the child was not
                    // self-closed.
                    if( bDescEndTag ) ScanChildEndTag(scanner, "DESC");
                }
                scanner.Depth--;
                scanner.SkipWhitespace();
                scanner.Depth++;
                scanner.ElementStack[scanner.Depth] = "CATEGORY";
                // The same pattern applies to each child: 10 = 9 for "<CATEGORY" + 1, and below 14
                // = 13 + 1, 12 = 11 + 1, 17 = 16 + 1.
                scanner.EnsureAvailable(10);
                if( IsAt(scanner, 0u, "<CATEGORY") && scanner.IsNameEnd(9u) )
                {
                    scanner.Position += 9;
                    bool bCategoryEndTag;
                    res.m_CATEGORY = CATEGORY_STRING.ScanXml(scanner, out bCategoryEndTag);
                    if( bCategoryEndTag ) ScanChildEndTag(scanner, "CATEGORY");
                }
                scanner.Depth--;
                scanner.SkipWhitespace();
                scanner.Depth++;
                scanner.ElementStack[scanner.Depth] = "INTRODUCTION";
                scanner.EnsureAvailable(14);
                if( IsAt(scanner, 0u, "<INTRODUCTION") && scanner.IsNameEnd(13u) )
                {
                    scanner.Position += 13;
                    bool bIntroductionEndTag;
                    res.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(scanner, out bIntroductionEndTag);
                    if( bIntroductionEndTag ) ScanChildEndTag(scanner, "INTRODUCTION");
                }
                scanner.Depth--;
                scanner.SkipWhitespace();
                scanner.Depth++;
                scanner.ElementStack[scanner.Depth] = "ADMIN-DATA";
                scanner.EnsureAvailable(12);
                if( IsAt(scanner, 0u, "<ADMIN-DATA") && scanner.IsNameEnd(11u) )
                {
                    scanner.Position += 11;
                    bool bAdminDataEndTag;
                    res.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(scanner, out bAdminDataEndTag);
                    if( bAdminDataEndTag ) ScanChildEndTag(scanner, "ADMIN-DATA");
                }
                scanner.Depth--;
                scanner.SkipWhitespace();
                scanner.Depth++;
                scanner.ElementStack[scanner.Depth] = "VARIATION-POINT";
                scanner.EnsureAvailable(17);
                if( IsAt(scanner, 0u, "<VARIATION-POINT") && scanner.IsNameEnd(16u) )
                {
                    scanner.Position += 16;
                    bool bVariationPointEndTag;
                    res.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(scanner, out bVariationPointEndTag);
                    if( bVariationPointEndTag ) ScanChildEndTag(scanner, "VARIATION-POINT");
                }
                scanner.Depth--;
                scanner.SkipWhitespace();
            }
            else scanner.SkipWhitespace();
            return res;
        }

        /// <summary>
        /// Needs "&lt;/", the name and one more character. For "ADMIN-DATA" that is 13 characters
        /// ensured, then 12 skipped.
        /// </summary>
        private static void ScanChildEndTag(XmlScanner scanner, string sTag)
        {
            scanner.EnsureAvailable(sTag.Length + 3);
            // Any mismatch is passed to ReportEndTagMismatch before the position moves past "</"
            // and the name.
            if( !IsAt(scanner, 0u, "</") || !IsAt(scanner, 2u, sTag) ) scanner.ReportEndTagMismatch(sTag);
            scanner.Position += ( uint )(sTag.Length + 2);
            // If anything other than '>' follows the name, SkipToTagClose handles the rest of the
            // tag.
            if( IsAt(scanner, 0u, ">") ) scanner.Position++;
            else scanner.SkipToTagClose();
        }

        /// <summary>
        /// Reads the scanner's buffer as 16-bit units at byte address Buffer + (Position + offset +
        /// i) * 2 and compares each against the text. It does no length check of its own; callers
        /// run EnsureAvailable for the needed length first.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner scanner, uint offset, string text)
        {
            for( int i = 0; i < text.Length; i++ )
            {
                ushort c = *(( ushort *)(( byte *)scanner.Buffer + (scanner.Position + offset + ( uint )i) * 2ul));
                if( c != text[i] ) return false;
            }
            return true;
        }
    }
}
