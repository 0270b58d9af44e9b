/*
 * Serializes and parses one reference element whose text content is Value and whose attributes are
 * DEST, which is required and an enum, plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX. ToXml
 * and FromXml are entry points that call RuntimeCheck.Verify and then hand off to WriteXml and
 * ReadXml, which a parent element can also call directly on its own writer or scanner. WriteXml
 * reserves buffer space, then emits the start tag, the attributes in a fixed order, the escaped
 * text and the end tag. ReadXml accepts attributes in any order by comparing raw buffer positions,
 * rejects duplicates, requires DEST, then reads the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute; ReadXml fills it through Scan_Enum over the same
        /// EnumStrings table that WriteXml uses.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; when it is null the element is written with no content.
        /// </summary>
        protected string m_Value;
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// WriteXml alone adds no line break, so this top-level entry point finishes the element
        /// with CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate: a fixed overhead per attribute plus eight units per character of each
            // non-null optional value; for tag "X" with every optional value null it is
            // 5+1+8+28+5+5+8+19+9+49+12 = 149, and an S of "ab" adds 16 to give 165.
            int iCap = 5 + sTag.Length // <tag></tag>
                + 8 + 28
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 49
                + 12;
            // The whole estimate is reserved before any Append, and unchecked means the
            // int-to-uint cast cannot throw even in a checked build.
            sbXml.Grow(unchecked((uint)iCap));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's type name differs from this element's own
            // type.
            if (sType != "DIAGNOSTIC-MEMORY-IDENTIFIERACCESS-PERMISSION-REF") { sbXml.Append(" xsi:type=\"DIAGNOSTIC-MEMORY-IDENTIFIERACCESS-PERMISSION-REF\""); }
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in the table; any other value leaves the
            // quotes empty.
            if ((int)m_DEST < 1) { sbXml.AppendRaw(EnumStrings.AccessPermissionSubtypes[(int)m_DEST]); }
            sbXml.Append('\"');
            // Each optional attribute is written only when non-null, always in this order; an
            // empty string still produces the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if (m_Value != null) { sbXml.AppendEscaped(m_Value); }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The scanner is disposed when parsing ends, and the end-tag flag from ReadXml is
            // discarded here.
            using (XmlScanner xs = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                return ReadXml(xs, out _);
            }
        }

        internal unsafe static DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF ReadXml(XmlScanner ss, out bool bScanEndTag)
        {
            DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF _ = new DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF();
            // These locals share the field names but only record whether each attribute has
            // already been seen, for duplicate detection and the DEST requirement.
            bool m_DEST = false;
            bool m_S = false;
            bool m_T = false;
            bool m_BASE = false;
            bool m_BLUEPRINT_VALUE = false;
            bool m_INDEX = false;
            while (true)
            {
                ss.Skip_Whitespace();
                // Makes the bytes needed by the fixed-width comparisons below available at the
                // cursor.
                ss.EnsureConsumableBytes(16);
                // Each branch first stores the name it is trying in m_lastAttributeName, and the
                // name is cleared after the loop.
                ss.m_lastAttributeName = "DEST";
                // The single-position check at index+1 cheaply rejects most other names, and the
                // wider compare ORs the differences across the prefix, so it matches only when
                // every part is zero.
                if ((ss.m_pBuffer)[ss.m_iIndex + 1] == 'E' && ((*(long*)((ss.m_pBuffer) + ss.m_iIndex) - 23644254530502724L | (long)((ss.m_pBuffer)[ss.m_iIndex + 4] - 61)) == 0))
                {
                    // On a match the cursor moves past the matched prefix, and a second occurrence
                    // throws DuplicateAttribute with the current line number.
                    ss.m_iIndex += 5; if (m_DEST) { throw new XmlScanException(Error.DuplicateAttribute, "DEST", ss.m_lastLineNo); }
                    _.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)ss.Scan_Enum(EnumStrings.AccessPermissionSubtypes);
                    m_DEST = true;
                }
                else
                {
                    ss.m_lastAttributeName = "S";
                    // S and T are each tested with one 4-byte comparison, and a match advances the
                    // cursor by 2.
                    if (*(uint*)((ss.m_pBuffer) + ss.m_iIndex) == 3997779u) { ss.m_iIndex += 2; if (m_S) { throw new XmlScanException(Error.DuplicateAttribute, "S", ss.m_lastLineNo); } _.m_S = ss.Scan_Attribute_Value(); m_S = true; }
                    else
                    {
                        ss.m_lastAttributeName = "T";
                        if (*(uint*)((ss.m_pBuffer) + ss.m_iIndex) == 3997780u) { ss.m_iIndex += 2; if (m_T) { throw new XmlScanException(Error.DuplicateAttribute, "T", ss.m_lastLineNo); } _.m_T = ss.Scan_Attribute_Value(); m_T = true; }
                        else
                        {
                            ss.m_lastAttributeName = "BASE";
                            if ((ss.m_pBuffer)[ss.m_iIndex + 1] == 'A' && ((*(long*)((ss.m_pBuffer) + ss.m_iIndex) - 19422129879580738L | (long)((ss.m_pBuffer)[ss.m_iIndex + 4] - 61)) == 0))
                            {
                                ss.m_iIndex += 5; if (m_BASE) { throw new XmlScanException(Error.DuplicateAttribute, "BASE", ss.m_lastLineNo); }
                                _.m_BASE = ss.Scan_Attribute_Value();
                                m_BASE = true;
                            }
                            else
                            {
                                ss.m_lastAttributeName = "BLUEPRINT-VALUE";
                                // The longest name needs four overlapping 8-byte comparisons, and
                                // a match advances the cursor by 16.
                                if ((ss.m_pBuffer)[ss.m_iIndex + 1] == 'L' && ((*(long*)((ss.m_pBuffer) + ss.m_iIndex) - 19422138470236226L | *(long*)((ss.m_pBuffer) + (ss.m_iIndex + 4)) - 21955361721417808L | *(long*)((ss.m_pBuffer) + (ss.m_iIndex + 8)) - 18296242856329300L | *(long*)((ss.m_pBuffer) + (ss.m_iIndex + 12)) - 17170269937664076L) == 0))
                                {
                                    ss.m_iIndex += 16; if (m_BLUEPRINT_VALUE) { throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", ss.m_lastLineNo); }
                                    _.m_BLUEPRINT_VALUE = ss.Scan_Attribute_Value();
                                    m_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    ss.m_lastAttributeName = "INDEX";
                                    if ((ss.m_pBuffer)[ss.m_iIndex + 1] == 'N' && ((*(long*)((ss.m_pBuffer) + ss.m_iIndex) - 19422065455923273L | (long)(*(uint*)((ss.m_pBuffer) + (ss.m_iIndex + 4)) - 3997784u)) == 0))
                                    {
                                        ss.m_iIndex += 6; if (m_INDEX) { throw new XmlScanException(Error.DuplicateAttribute, "INDEX", ss.m_lastLineNo); }
                                        _.m_INDEX = ss.Scan_Attribute_Value();
                                        m_INDEX = true;
                                    }
                                    else
                                    {
                                        // Reaching '>' or "/>" ends the attribute list; any other
                                        // unmatched name is skipped, so unknown attributes are
                                        // tolerated.
                                        if ((ss.m_pBuffer)[ss.m_iIndex] == '>' || ((ss.m_pBuffer)[ss.m_iIndex] == '/' && (ss.m_pBuffer)[ss.m_iIndex + 1] == '>')) { break; }
                                        ss.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            ss.m_lastAttributeName = null;
            // DEST is the only required attribute, and the error names the element rather than the
            // attribute.
            if (!m_DEST) { throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-MEMORY-IDENTIFIERACCESS-PERMISSION-REF", ss.m_lastLineNo); }
            bScanEndTag = true;
            // Fast path steps one position past the tested value; otherwise ScanValueTagEnd sets
            // the flag that decides whether text content is read below.
            if ((*(ushort*)((ss.m_pBuffer) + ss.m_iIndex)) == 62) { ss.m_iIndex += 1; }
            else { bScanEndTag = ss.ScanValueTagEnd(); }
            // When true, the text becomes the start value joined with any extended value, and the
            // flag is returned so the caller consumes the closing tag.
            if (bScanEndTag)
            {
                string _V = ss.Scan_Element_Start_Value();
                _.m_Value = _V + ss.Scan_Element_Extended_Value();
                ss.Skip_Whitespace();
            }
            else
            {
                // With no content there is nothing to read, and only trailing whitespace is
                // skipped.
                ss.Skip_Whitespace();
            }
            return _;
        }
    }
}
