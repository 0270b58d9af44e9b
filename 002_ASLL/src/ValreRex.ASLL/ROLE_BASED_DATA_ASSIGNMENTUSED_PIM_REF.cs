/*
 * Reads and writes one XML element with a required enum attribute DEST, optional string attributes
 * S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content held in Value. ToXml calls ToXmlInner
 * and then adds a CR LF. ToXmlInner reserves writer space, writes the attributes in a fixed order
 * and closes the element. FromXml(string) opens a scanner on the text and hands it to the scanner
 * overload. That overload walks the attributes by comparing raw UTF-16 units at the cursor,
 * rejects repeated attributes and a missing DEST, and then reads the element text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF : ARRefBase
    {
        /// <summary>
        /// Required when reading: the scanner overload of FromXml throws TAG_IS_MISSING if no DEST
        /// attribute was seen.
        /// </summary>
        protected PER_INSTANCE_MEMORY__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text; it stays null when the scanner reports no body to read.
        /// </summary>
        protected string m_Value;

        public PER_INSTANCE_MEMORY__SUBTYPES_ENUM DEST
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

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed markup lengths with 8 units per character of each non-null attribute.
            // With sTag "USED-PIM-REF" (12 characters) and every string null, the total is 128 +
            // 12 = 140; an S of 3 characters raises it to 164.
            int estimatedSize = 5 + sTag.Length + 8 + 19 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 38 + 12;
            sbXml.CheckMemSize((uint)estimatedSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "ROLE-BASED-DATA-ASSIGNMENTUSED-PIM-REF")
            {
                sbXml.Append(" xsi:type=\"ROLE-BASED-DATA-ASSIGNMENTUSED-PIM-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in StrTbl; any other value writes DEST as an
            // empty attribute.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(PER_INSTANCE_MEMORY__SUBTYPES_ENUM_EnumTable.StrTbl[(int)m_DEST]);
            }
            sbXml.Append('"');
            // A null attribute is left out entirely, unlike DEST, whose attribute is always
            // written.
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
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // With a null Value the element still gets an explicit end tag, just with no text.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends, and the end-tag flag from the inner call
            // is discarded.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "USED-PIM-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xmlScanner, out bScanEndTag);
            }
        }

        internal static unsafe ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF result = new ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF();
            // These flags record which attributes have been seen. They drive the duplicate checks
            // inside the loop and the missing-DEST check after it.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // The longest comparison below reads 16 UTF-16 units from the cursor, so that much
                // is checked before any attribute test.
                s.CheckMemSize(16u);
                // m_iFail_Tag is set to the attribute being tried before each test and cleared to
                // null once the loop ends.
                s.m_iFail_Tag = "DEST";
                // A single character is compared first as a quick filter. The remaining
                // differences from the packed constants are ORed together, and the result is zero
                // only when every compared part matches.
                if (*(ushort*)(s.m_pSrc + (s.m_uSrc + 1) * 2) == 69 && ((*(long*)(s.m_pSrc + s.m_uSrc * 2) - 23644254530502724L) | (uint)(*(ushort*)(s.m_pSrc + (s.m_uSrc + 4) * 2) - 61)) == 0L)
                {
                    // The cursor moves past the 5 units that were just matched, so ScanEnum starts
                    // at the attribute value.
                    s.m_uSrc += 5u;
                    // A second occurrence of the same attribute throws instead of overwriting the
                    // first value.
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.TAG_IS_AMBIGUOUS, "DEST", s.Entity);
                    }
                    result.m_DEST = (PER_INSTANCE_MEMORY__SUBTYPES_ENUM)s.ScanEnum(PER_INSTANCE_MEMORY__SUBTYPES_ENUM_EnumTable.StrTbl);
                    bDEST = true;
                    continue;
                }
                s.m_iFail_Tag = "S";
                // One 32-bit read compares two units at once.
                if (*(uint*)(s.m_pSrc + s.m_uSrc * 2) == 3997779)
                {
                    s.m_uSrc += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.TAG_IS_AMBIGUOUS, "S", s.Entity);
                    }
                    result.m_S = s.ScanString_S();
                    bS = true;
                    continue;
                }
                s.m_iFail_Tag = "T";
                if (*(uint*)(s.m_pSrc + s.m_uSrc * 2) == 3997780)
                {
                    s.m_uSrc += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.TAG_IS_AMBIGUOUS, "T", s.Entity);
                    }
                    result.m_T = s.ScanString_S();
                    bT = true;
                    continue;
                }
                s.m_iFail_Tag = "BASE";
                if (*(ushort*)(s.m_pSrc + (s.m_uSrc + 1) * 2) == 65 && ((*(long*)(s.m_pSrc + s.m_uSrc * 2) - 19422129879580738L) | (uint)(*(ushort*)(s.m_pSrc + (s.m_uSrc + 4) * 2) - 61)) == 0L)
                {
                    s.m_uSrc += 5u;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.TAG_IS_AMBIGUOUS, "BASE", s.Entity);
                    }
                    result.m_BASE = s.ScanString_S();
                    bBASE = true;
                    continue;
                }
                s.m_iFail_Tag = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 units, which matches the 16u passed to CheckMemSize
                // and the cursor advance below.
                if (*(ushort*)(s.m_pSrc + (s.m_uSrc + 1) * 2) == 76 && ((*(long*)(s.m_pSrc + s.m_uSrc * 2) - 19422138470236226L) | (*(long*)(s.m_pSrc + (s.m_uSrc + 4) * 2) - 21955361721417808L) | (*(long*)(s.m_pSrc + (s.m_uSrc + 8) * 2) - 18296242856329300L) | (*(long*)(s.m_pSrc + (s.m_uSrc + 12) * 2) - 17170269937664076L)) == 0L)
                {
                    s.m_uSrc += 16u;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.TAG_IS_AMBIGUOUS, "BLUEPRINT-VALUE", s.Entity);
                    }
                    result.m_BLUEPRINT_VALUE = s.ScanString_S();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_iFail_Tag = "INDEX";
                // A 64-bit read plus a 32-bit read cover the 6 units that the cursor then advances
                // past.
                if (*(ushort*)(s.m_pSrc + (s.m_uSrc + 1) * 2) == 78 && ((*(long*)(s.m_pSrc + s.m_uSrc * 2) - 19422065455923273L) | (uint)(*(uint*)(s.m_pSrc + (s.m_uSrc + 4) * 2) - 3997784u)) == 0L)
                {
                    s.m_uSrc += 6u;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.TAG_IS_AMBIGUOUS, "INDEX", s.Entity);
                    }
                    result.m_INDEX = s.ScanString_S();
                    bINDEX = true;
                    continue;
                }
                // The attribute loop stops at '>' (62) or at '/' (47) followed by '>'.
                if (*(ushort*)(s.m_pSrc + s.m_uSrc * 2) == 62 || (*(ushort*)(s.m_pSrc + s.m_uSrc * 2) == 47 && *(ushort*)(s.m_pSrc + (s.m_uSrc + 1) * 2) == 62))
                {
                    break;
                }
                // Unrecognised attributes are skipped rather than rejected.
                s.SkipUnknownAttribute();
            }
            s.m_iFail_Tag = null;
            // Checked only after the loop, so DEST may appear anywhere among the attributes.
            if (!bDEST)
            {
                throw new XmlScanException(Error.TAG_IS_MISSING, "ROLE-BASED-DATA-ASSIGNMENTUSED-PIM-REF", s.Entity);
            }
            bScanEndTag = true;
            // A plain '>' is consumed here and means a body follows; any other closing is left to
            // ScanTagClose, whose result decides whether text is read.
            if (*(ushort*)(s.m_pSrc + s.m_uSrc * 2) == 62)
            {
                s.m_uSrc++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }
            if (bScanEndTag)
            {
                // Any leading text is joined with the text scanned by ScanString_V to form Value.
                string leadingText = s.ScanLeadingText();
                result.m_Value = string.Concat(leadingText, s.ScanString_V());
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
