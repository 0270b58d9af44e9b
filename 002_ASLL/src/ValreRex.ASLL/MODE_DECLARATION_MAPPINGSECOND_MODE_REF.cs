/*
 * Serializes and parses a reference element that has a required DEST enumeration attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml and ToXmlA
 * write the start tag with its attributes, then the text and the end tag, into an XmlStreamWriter.
 * FromXml wraps a string in a scanner and hands it to FromXmlA. FromXmlA reads known attributes in
 * any order, skips unknown ones and then reads the content, filling the same fields that ToXmlA
 * writes from.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_MAPPINGSECOND_MODE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MODE_DECLARATION_MAPPINGSECOND_MODE_REF : ARRefBase
    {
        /// <summary>
        /// Enum written as and read from the DEST attribute; FromXmlA requires it and rejects a
        /// second occurrence.
        /// </summary>
        protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text content; when it is null, ToXmlA writes nothing between the start and end
        /// tags.
        /// </summary>
        protected string m_Value;

        public MODE_DECLARATION__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Runs ModuleGuard.Check, writes the element through ToXmlA and ends it with a CR LF pair;
        /// ToXmlA on its own adds no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ModuleGuard.Check();
            ToXmlA(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlA(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room first by summing fixed overheads plus eight chars per char of each
            // non-null attribute. For example, the tag "SECOND-MODE-REF" (15 chars) with all
            // optional attributes null gives 5+15+8+16+5+5+8+19+9+39+12 = 141.
            int nSize = 5 + sTag.Length + 8 + 16 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 39 + 12;
            sbXml.AssureSizeInChars((uint)nSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's type name.
            if (sType != "MODE-DECLARATION-MAPPINGSECOND-MODE-REF")
            {
                sbXml.Write(" xsi:type=\"MODE-DECLARATION-MAPPINGSECOND-MODE-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only an enum whose integer value is below 1 is looked up in the table; for any other
            // value DEST is written with nothing between its quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.WriteValue(EnumTables.ModeDeclarationSubtypes[(int)m_DEST]);
            }
            sbXml.Write('"');
            // Each optional attribute is written in a fixed order and only when its field is
            // non-null, so an empty string still produces the attribute while null omits it.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.Append(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.Append(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        public static MODE_DECLARATION_MAPPINGSECOND_MODE_REF FromXml(string sXml)
        {
            ModuleGuard.Check();
            // The using block disposes the scanner whether parsing returns or throws; the
            // top-level call discards bScanEndTag.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "SECOND-MODE-REF", false))
            {
                bool bScanEndTag;
                return FromXmlA(xmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses from the scanner's current position, first the attributes in a loop and then the
        /// content; bScanEndTag reports whether the content and end tag were consumed here.
        /// </summary>
        internal unsafe static MODE_DECLARATION_MAPPINGSECOND_MODE_REF FromXmlA(XmlScanner s, out bool bScanEndTag)
        {
            MODE_DECLARATION_MAPPINGSECOND_MODE_REF result = new MODE_DECLARATION_MAPPINGSECOND_MODE_REF();
            // One flag per known attribute: a repeat throws ErrMulAttr, and bDest also enforces
            // that DEST is present after the loop.
            bool bDest = default(bool);
            bool bS = default(bool);
            bool bT = default(bool);
            bool bBase = default(bool);
            bool bBlueprintValue = default(bool);
            bool bIndex = default(bool);
            while (true)
            {
                s.SkipXmlDeclarationAndComments();
                // Sixteen chars are made available because the widest test below, for
                // BLUEPRINT-VALUE, reads four longs of four UTF-16 chars each, at offsets 0, 4, 8
                // and 12.
                s.AssureSizeInChars(16);
                s.Expecting = "DEST";
                // The cheap check on the second char runs first and short-circuits the wider
                // compare; a match moves the position past the name and the '=' tested at offset
                // 4.
                if (s.m_pCharBuf[s.m_nPos + 1] == 'E' && *(long*)(s.m_pCharBuf + s.m_nPos) == 23644254530502724L && s.m_pCharBuf[s.m_nPos + 4] == '=')
                {
                    s.m_nPos += 5u;
                    if (bDest)
                    {
                        throw new XmlScanException(Error.ErrMulAttr, "DEST", s.m_pSrcBytes);
                    }
                    // DEST is converted with the same table that ToXmlA uses for writing.
                    result.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM)s.GetEnumValue(EnumTables.ModeDeclarationSubtypes);
                    bDest = true;
                    continue;
                }
                s.Expecting = "S";
                // S and T each use a single two-char comparison and skip two chars before their
                // value is scanned.
                if (*(uint*)(s.m_pCharBuf + s.m_nPos) == 3997779u)
                {
                    s.m_nPos += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.ErrMulAttr, "S", s.m_pSrcBytes);
                    }
                    result.m_S = s.ScanAttributeValue();
                    bS = true;
                    continue;
                }
                s.Expecting = "T";
                if (*(uint*)(s.m_pCharBuf + s.m_nPos) == 3997780u)
                {
                    s.m_nPos += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.ErrMulAttr, "T", s.m_pSrcBytes);
                    }
                    result.m_T = s.ScanAttributeValue();
                    bT = true;
                    continue;
                }
                s.Expecting = "BASE";
                if (s.m_pCharBuf[s.m_nPos + 1] == 'A' && *(long*)(s.m_pCharBuf + s.m_nPos) == 19422129879580738L && s.m_pCharBuf[s.m_nPos + 4] == '=')
                {
                    s.m_nPos += 5u;
                    if (bBase)
                    {
                        throw new XmlScanException(Error.ErrMulAttr, "BASE", s.m_pSrcBytes);
                    }
                    result.m_BASE = s.ScanAttributeValue();
                    bBase = true;
                    continue;
                }
                s.Expecting = "BLUEPRINT-VALUE";
                if (s.m_pCharBuf[s.m_nPos + 1] == 'L' && *(long*)(s.m_pCharBuf + s.m_nPos) == 19422138470236226L && *(long*)(s.m_pCharBuf + (s.m_nPos + 4)) == 21955361721417808L && *(long*)(s.m_pCharBuf + (s.m_nPos + 8)) == 18296242856329300L && *(long*)(s.m_pCharBuf + (s.m_nPos + 12)) == 17170269937664076L)
                {
                    // The advance of 16 covers the whole region compared above, so the value scan
                    // starts right after it.
                    s.m_nPos += 16u;
                    if (bBlueprintValue)
                    {
                        throw new XmlScanException(Error.ErrMulAttr, "BLUEPRINT-VALUE", s.m_pSrcBytes);
                    }
                    result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bBlueprintValue = true;
                    continue;
                }
                s.Expecting = "INDEX";
                if (s.m_pCharBuf[s.m_nPos + 1] == 'N' && *(long*)(s.m_pCharBuf + s.m_nPos) == 19422065455923273L && *(uint*)(s.m_pCharBuf + (s.m_nPos + 4)) == 3997784u)
                {
                    s.m_nPos += 6u;
                    if (bIndex)
                    {
                        throw new XmlScanException(Error.ErrMulAttr, "INDEX", s.m_pSrcBytes);
                    }
                    result.m_INDEX = s.ScanAttributeValue();
                    bIndex = true;
                    continue;
                }
                // If the current chars match neither end test here, they are skipped as an unknown
                // attribute; otherwise the loop exits with the position still on the end.
                if (*(ushort*)(s.m_pCharBuf + s.m_nPos) != 62 && (*(ushort*)(s.m_pCharBuf + s.m_nPos) != 47 || *(ushort*)(s.m_pCharBuf + (s.m_nPos + 1)) != 62))
                {
                    s.SkipUnknownAttribute();
                    continue;
                }
                break;
            }
            // Expecting is cleared once the attribute scan is done; a missing DEST throws
            // ErrMissingAttr with the element name only after every attribute has been scanned.
            s.Expecting = null;
            if (!bDest)
            {
                throw new XmlScanException(Error.ErrMissingAttr, "MODE-DECLARATION-MAPPINGSECOND-MODE-REF", s.m_pSrcBytes);
            }
            bScanEndTag = true;
            // A single-char end is consumed and content scanning follows; otherwise
            // FindChildElement decides whether the content and end tag are scanned here.
            if (*(ushort*)(s.m_pCharBuf + s.m_nPos) == 62)
            {
                s.m_nPos++;
            }
            else
            {
                bScanEndTag = s.FindChildElement();
            }
            if (bScanEndTag)
            {
                string sValue = s.ScanValue();
                // Value joins the scanned text with the result of ScanEndTag; when bScanEndTag is
                // false, Value stays null.
                result.m_Value = sValue + s.ScanEndTag();
                s.SkipXmlDeclarationAndComments();
            }
            else
            {
                s.SkipXmlDeclarationAndComments();
            }
            return result;
        }
    }
}
