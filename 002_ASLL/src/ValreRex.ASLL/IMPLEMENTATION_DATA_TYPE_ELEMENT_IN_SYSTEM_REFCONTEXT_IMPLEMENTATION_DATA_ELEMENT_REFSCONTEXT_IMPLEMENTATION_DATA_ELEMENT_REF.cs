/*
 * Reads and writes one reference element whose DEST attribute names a subtype from the
 * IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM table and whose text content is the reference
 * itself. ToXml wraps ToXmlInner and adds a CRLF. ToXmlInner reserves writer capacity, then emits
 * the start tag, an xsi:type when needed, DEST, any non-null S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes, the text and the end tag. FromXml builds a scanner over a string and passes it to
 * Internal_FromXml. Internal_FromXml scans the attributes, requires DEST, and then reads the text
 * up to the end tag.
 */
using uint_scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Subtype named by DEST. ToXmlInner writes it as an index into
        /// Enums.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUMS, and Internal_FromXml fills it
        /// through scanEnum over that same table.
        /// </summary>
        protected IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text between the start and end tags. It stays null after parsing a self-closing element,
        /// and when it is null ToXmlInner writes no text.
        /// </summary>
        protected string m_Value;
        
        #region Properties
        public IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return this.m_Value ;
            }
            set
            {
                this.m_Value = value;
            }
        }

        #endregion

        /// <summary>
        /// Public write entry: it emits the element through ToXmlInner and then a CRLF, so
        /// consecutive elements written this way each end their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.ToXmlInner(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
        }
        
        internal unsafe void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate made of fixed widths plus 8 per char of each optional attribute
            // string, where a null string adds 0 through ?. and ??. For example, sTag "X" with
            // every string null gives 229, and an S of "ab" adds 16 for a total of 245. The length
            // of m_Value is not part of the sum.
            int iLen = 5 + sTag.Length + 8 + 32 + 5 + (this.m_S?.Length * 8 ?? 0) + 5 + (this.m_T?.Length * 8 ?? 0) + 8 + (this.m_BASE?.Length * 8 ?? 0) + 19 + (this.m_BLUEPRINT_VALUE?.Length * 8 ?? 0) + 9 + (this.m_INDEX?.Length * 8 ?? 0) + 125 + 12;
            sbXml.AddCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when sType differs from this class's own element type name,
            // so passing that exact name omits the attribute.
            if (sType != "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFCONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFSCONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF")
            {
                sbXml.Append(" xsi:type=\"IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFCONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFSCONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum value 0 is looked up in the table here; a value of 1 or more leaves the
            // attribute written as DEST="".
            if ((int)DEST < 1)
            {
                sbXml.Append_Enum(Enums.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUMS[(int)DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute appears only when its string is non-null, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX; an empty string still produces the
            // attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append_String(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append_String(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append_String(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append_String(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append_String(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (this.m_Value != null)
            {
                sbXml.Append_String(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a standalone string: the scanner is disposed by the using block, and the
        /// bScanEndTag result is dropped, because only the parsed object is returned.
        /// </summary>
        public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (uint_scanner scUnEscaped = new uint_scanner(sXml, "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF", false))
            {
                bool bScanEndTag;
                IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF at = IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF.Internal_FromXml(scUnEscaped, out bScanEndTag);
                return at;
            }
        }
        
        /// <summary>
        /// Works on a scanner positioned inside a start tag, at the attribute list. bScanEndTag
        /// tells the caller whether the element had text content and an end tag rather than closing
        /// with '/&gt;'.
        /// </summary>
        internal static unsafe IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF Internal_FromXml(uint_scanner s, out bool bScanEndTag)
        {
            IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF result = new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF();
            // One flag per attribute, set on first sight. A repeated attribute throws
            // ERR_ATTRIBUTE_DOUBLETTE, and a missing DEST is detected after the loop.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true)
            {
                s.SkipWS();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest pattern compared below,
                // which reads up to p[s.i + 15].
                s.has_enough_data(16);
                char* p = (char*)s.c;
                // actElement names the attribute currently being tried; it is reset to null once
                // the start tag's attributes are done.
                s.actElement = "DEST";
                // The match includes '=', so a longer name that merely starts with DEST is not
                // taken. The index skips the 5 chars of "DEST=" before scanEnum reads the value.
                if (p[s.i + 1] == 'E' && p[s.i] == 'D' && p[s.i + 2] == 'S' && p[s.i + 3] == 'T' && p[s.i + 4] == '=')
                {
                    s.i += 5;
                    if (bDest)
                    {
                        throw new XmlScanException(Error.ERR_ATTRIBUTE_DOUBLETTE, "DEST", s.sFull);
                    }
                    result.m_DEST = (IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)s.scanEnum(Enums.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUMS);
                    bDest = true;
                    continue;
                }
                s.actElement = "S";
                // A single-letter name must be followed directly by '='; for example, SUB="x"
                // fails here because p[s.i + 1] is 'U'.
                if (p[s.i] == 'S' && p[s.i + 1] == '=')
                {
                    s.i += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.ERR_ATTRIBUTE_DOUBLETTE, "S", s.sFull);
                    }
                    result.m_S = s.scanString();
                    bS = true;
                    continue;
                }
                s.actElement = "T";
                if (p[s.i] == 'T' && p[s.i + 1] == '=')
                {
                    s.i += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.ERR_ATTRIBUTE_DOUBLETTE, "T", s.sFull);
                    }
                    result.m_T = s.scanString();
                    bT = true;
                    continue;
                }
                s.actElement = "BASE";
                if (p[s.i + 1] == 'A' && p[s.i] == 'B' && p[s.i + 2] == 'S' && p[s.i + 3] == 'E' && p[s.i + 4] == '=')
                {
                    s.i += 5;
                    if (bBase)
                    {
                        throw new XmlScanException(Error.ERR_ATTRIBUTE_DOUBLETTE, "BASE", s.sFull);
                    }
                    result.m_BASE = s.scanString();
                    bBase = true;
                    continue;
                }
                s.actElement = "BLUEPRINT-VALUE";
                if (p[s.i + 1] == 'L' && p[s.i] == 'B' && p[s.i + 2] == 'U' && p[s.i + 3] == 'E' && p[s.i + 4] == 'P' && p[s.i + 5] == 'R' && p[s.i + 6] == 'I' && p[s.i + 7] == 'N' && p[s.i + 8] == 'T' && p[s.i + 9] == '-' && p[s.i + 10] == 'V' && p[s.i + 11] == 'A' && p[s.i + 12] == 'L' && p[s.i + 13] == 'U' && p[s.i + 14] == 'E' && p[s.i + 15] == '=')
                {
                    s.i += 16;
                    if (bBlueprintValue)
                    {
                        throw new XmlScanException(Error.ERR_ATTRIBUTE_DOUBLETTE, "BLUEPRINT-VALUE", s.sFull);
                    }
                    result.m_BLUEPRINT_VALUE = s.scanString();
                    bBlueprintValue = true;
                    continue;
                }
                s.actElement = "INDEX";
                if (p[s.i + 1] == 'N' && p[s.i] == 'I' && p[s.i + 2] == 'D' && p[s.i + 3] == 'E' && p[s.i + 4] == 'X' && p[s.i + 5] == '=')
                {
                    s.i += 6;
                    if (bIndex)
                    {
                        throw new XmlScanException(Error.ERR_ATTRIBUTE_DOUBLETTE, "INDEX", s.sFull);
                    }
                    result.m_INDEX = s.scanString();
                    bIndex = true;
                    continue;
                }
                // The loop ends at '>' or '/>'. Any other text at this position goes to
                // Scan_SkipInvalidAttribut before the next pass, so an unknown attribute does not
                // end the loop.
                if (p[s.i] == '>' || p[s.i] == '/' && p[s.i + 1] == '>')
                {
                    break;
                }
                s.Scan_SkipInvalidAttribut();
            }
            s.actElement = null;
            // DEST is the only required attribute. It is checked only after the whole start tag is
            // scanned, so a duplicate attribute is reported before a missing DEST.
            if (!bDest)
            {
                throw new XmlScanException(Error.ERR_ELEMENT_MANDATORY_FOUND, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFCONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFSCONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF", s.sFull);
            }
            bScanEndTag = true;
            // A plain '>' means content follows, so bScanEndTag stays true; for '/>',
            // ScanEndOfElement's result decides the flag.
            if (((char*)s.c)[s.i] == '>')
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfElement();
            }
            if (bScanEndTag)
            {
                // Value is the unescaped text followed by the string ScanDataEndTag returns,
                // joined in that order.
                string val = s.ScanAndUnEscapeUntil();
                result.Value = val + s.ScanDataEndTag();
                s.SkipWS();
            }
            else
            {
                // When the element closed with '/>', Value keeps its null default and only
                // trailing whitespace is skipped.
                s.SkipWS();
            }
            return result;
        }
    }
}
