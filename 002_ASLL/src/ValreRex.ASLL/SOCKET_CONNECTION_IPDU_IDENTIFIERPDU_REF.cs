/*
 * Two reference element types convert between objects and XML elements: one takes its DEST from
 * the PDU subtype enum, the other from the PDU-triggering subtype enum. ToXml_internal writes a
 * start tag with DEST and each non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attribute, then
 * Value as text, then the end tag. ScanContent reads those attributes in any order from a scanner
 * positioned inside a start tag. It rejects duplicates and a missing DEST, then reads the text
 * content into Value. FromXml wraps a string in a scanner, runs ScanContent and disposes the
 * scanner.
 */
using ScanFile = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF;
using System;

namespace ValreRex.ASLL
{
    public partial class SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF : ARRefBase
    {
        #region members
        /// <summary>
        /// Position in the enum; ToXml_internal writes its name from the c.e.qo table, and
        /// ScanContent sets it from that same table.
        /// </summary>
        protected PDU__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; null writes an empty element body.
        /// </summary>
        protected String m_Value;
        #endregion

        #region properties
        public PDU__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// name of the referenced element
        /// </summary>
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        #region converter
        /// <summary>
        /// Calls Helpers.ValuesChanged before writing, then ends the element with CRLF so
        /// consecutive references land on separate lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Helpers.ValuesChanged();
            ToXml_internal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the whole element with no trailing line break. The sTag argument must be
        /// non-null, since its Length is read for the capacity estimate.
        /// </summary>
        internal void ToXml_internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed allowances for the markup, eight units per character of
            // each non-null attribute, and 40 for the xsi:type name, which is exactly its length.
            // With sTag "PDU-REF" and no optional attributes: 5+7+8+21+5+5+8+19+9+40+12 = 139.
            // Value is not counted.
            int iMaxLength =
                 5 + sTag.Length + 8 + 21
              + 5 + (m_S != null ? (m_S.Length * 8) : 0)
              + 5 + (m_T != null ? (m_T.Length * 8) : 0)
              + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0)
              + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0)
              + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0)
              + 40 + 12;
            // Reserves room once so the appends below need not grow the buffer piece by piece.
            sbXml.EnsureMinCapacity((uint)iMaxLength);
            sbXml.Append('<').Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this class's type. A caller passing "SOCKET-CONNECTION-IPDU-IDENTIFIERPDU-REF" gets
            // a plain tag.
            if (sType != "SOCKET-CONNECTION-IPDU-IDENTIFIERPDU-REF")
            {
                sbXml.Append(" xsi:type=\"SOCKET-CONNECTION-IPDU-IDENTIFIERPDU-REF\"");
            }
            // DEST is always written, even when its value has no name in the table.
            sbXml.Append(" DEST=\"");
            // Only values below 15 are looked up in c.e.qo. Any other value leaves the attribute
            // as DEST="".
            if (m_DEST < (PDU__SUBTYPES_ENUM)15)
            {
                sbXml.Append(c.e.qo[(int)m_DEST]);
            }
            sbXml.Append('\"');
            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces an attribute with an
            // empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }
            sbXml.Append("</").Append(sTag).Append('>');
        }
        #endregion

        #region Parser/Scanner
        /// <summary>
        /// Reads attributes in a loop until '&gt;' or "/&gt;", then reads the body. bScanEndTag
        /// reports whether the element had content and an end tag: true after '&gt;', otherwise the
        /// result of ChkTagEnd. It throws XmlScanException for a repeated attribute or a missing
        /// DEST.
        /// </summary>
        internal static unsafe SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF ScanContent(ScanFile s, out bool bScanEndTag)
        {
            SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF elem = new SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF();
            // One flag per attribute records whether it was already read, so a second occurrence
            // throws DUPLICATE_ARMEMBER.
            bool DEST = false;
            bool bS = false;
            bool bT = false;
            bool BASE = false;
            bool BLUEPRINT_VALUE = false;
            bool INDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Ensures 16 characters are readable at the cursor. That covers the longest test
                // below, for BLUEPRINT-VALUE, which reads four 64-bit words of UTF-16 text.
                s.EnsureMinCapacity(16);
                // sMemberName is set before each test so that a duplicate exception, and any error
                // raised while reading the value, names the attribute being handled.
                s.sMemberName = "DEST";
                // Pointer offsets are multiplied by 2 because each UTF-16 character takes two
                // bytes. A cheap check on the second character comes first. Then each wide word is
                // compared by subtraction, and the differences are ORed, so the result is zero
                // only when every word matches.
                if ((*(ushort*)(s.pFile + ((s.iPos + 1) * 2))) == 'E' &&
                    ((((*(long*)(s.pFile + (s.iPos * 2))) - 23644254530502724L) | (long)(uint)((*(ushort*)(s.pFile + ((s.iPos + 4) * 2))) - '=')) == 0))
                {
                    // Skips the name and its '=' (4 + 1 = 5 characters), leaving the cursor on the
                    // quoted value.
                    s.iPos += 5;
                    if (DEST)
                    {
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                    }
                    // ReadEnumElement maps the quoted text to its position in c.e.qo, and that
                    // position is stored as the enum value.
                    elem.m_DEST = (PDU__SUBTYPES_ENUM)s.ReadEnumElement(c.e.qo);
                    DEST = true;
                }
                else
                {
                    s.sMemberName = "S";
                    if ((*(uint*)(s.pFile + (s.iPos * 2))) == 3997779u)
                    {
                        // Skips the one-character name and '='. T below does the same.
                        s.iPos += 2;
                        if (bS)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                        }
                        elem.m_S = s.ReadLabelElement();
                        bS = true;
                    }
                    else
                    {
                        s.sMemberName = "T";
                        if ((*(uint*)(s.pFile + (s.iPos * 2))) == 3997780u)
                        {
                            s.iPos += 2;
                            if (bT)
                            {
                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                            }
                            elem.m_T = s.ReadLabelElement();
                            bT = true;
                        }
                        else
                        {
                            // BASE uses the same pattern as DEST, a 4-character name plus '=', so
                            // the cursor advances 5.
                            s.sMemberName = "BASE";
                            if ((*(ushort*)(s.pFile + ((s.iPos + 1) * 2))) == 'A' &&
                                ((((*(long*)(s.pFile + (s.iPos * 2))) - 19422129879580738L) | (long)(uint)((*(ushort*)(s.pFile + ((s.iPos + 4) * 2))) - '=')) == 0))
                            {
                                s.iPos += 5;
                                if (BASE)
                                {
                                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                                }
                                elem.m_BASE = s.ReadLabelElement();
                                BASE = true;
                            }
                            else
                            {
                                s.sMemberName = "BLUEPRINT-VALUE";
                                if ((*(ushort*)(s.pFile + ((s.iPos + 1) * 2))) == 'L' &&
                                    ((((*(long*)(s.pFile + (s.iPos * 2))) - 19422138470236226L)
                                    | ((*(long*)(s.pFile + ((s.iPos + 4) * 2))) - 21955361721417808L)
                                    | ((*(long*)(s.pFile + ((s.iPos + 8) * 2))) - 18296242856329300L)
                                    | ((*(long*)(s.pFile + ((s.iPos + 12) * 2))) - 17170269937664076L)) == 0))
                                {
                                    // "BLUEPRINT-VALUE" has 15 characters, plus '=' gives 16.
                                    s.iPos += 16;
                                    if (BLUEPRINT_VALUE)
                                    {
                                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                                    }
                                    elem.m_BLUEPRINT_VALUE = s.ReadLabelElement();
                                    BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sMemberName = "INDEX";
                                    if ((*(ushort*)(s.pFile + ((s.iPos + 1) * 2))) == 'N' &&
                                        ((((*(long*)(s.pFile + (s.iPos * 2))) - 19422065455923273L) | (long)((*(uint*)(s.pFile + ((s.iPos + 4) * 2))) - 3997784u)) == 0))
                                    {
                                        // "INDEX" plus '=' gives 6 characters; the last two are
                                        // compared as one 32-bit read.
                                        s.iPos += 6;
                                        if (INDEX)
                                        {
                                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                                        }
                                        elem.m_INDEX = s.ReadLabelElement();
                                        INDEX = true;
                                    }
                                    else { if (((*(ushort*)(s.pFile + (s.iPos * 2))) == '>') || (((*(ushort*)(s.pFile + (s.iPos * 2))) == '/') && ((*(ushort*)(s.pFile + ((s.iPos + 1) * 2))) == '>'))) break; s.SkipContent(); }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared so later errors are not reported against the last attribute tried.
            s.sMemberName = null;
            // DEST is the only required attribute; an element without it throws
            // MISS_REQUIRED_ARMEMBER, reported with the element type name.
            if (DEST == false)
            {
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MISS_REQUIRED_ARMEMBER, "SOCKET-CONNECTION-IPDU-IDENTIFIERPDU-REF", s.iLine);
            }
            bScanEndTag = true;
            // A plain '>' means the element has a body and an end tag, so the '>' is consumed.
            // Otherwise ChkTagEnd decides, for instance for a "/>" ending.
            if (s.xContent[s.iPos] == '>')
            {
                ++s.iPos;
            }
            else
            {
                bScanEndTag = s.ChkTagEnd();
            }
            // For an element with a body, Value is built from ReadTag's result followed by
            // ReadContent's result. A self-closing element leaves Value null.
            if (bScanEndTag)
            {
                string sTag = s.ReadTag();
                elem.m_Value = sTag + s.ReadContent();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return elem;
        }
        /// <summary>
        /// Calls Helpers.ValuesChanged, then parses one element from sXml and discards the end-tag
        /// flag. The using block disposes the scanner even when ScanContent throws.
        /// </summary>
        public static SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF FromXml(string
                        sXml)
        {
            Helpers.ValuesChanged();
            using (ScanFile s = new ScanFile(sXml, "PDU-REF", false))
            {
                bool bScanEndTag;
                return ScanContent(s, out bScanEndTag);
            }
        }
        #endregion
    }

    public partial class SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF : ARRefBase
    {
        #region members
        /// <summary>
        /// Position in the enum; ToXml_internal writes its name from the c.e.gm table, and
        /// ScanContent sets it from that same table.
        /// </summary>
        protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; null writes an empty element body.
        /// </summary>
        protected String m_Value;
        #endregion

        #region properties
        public PDU_TRIGGERING__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// name of the referenced element
        /// </summary>
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        #region converter
        /// <summary>
        /// Calls Helpers.ValuesChanged, writes the element and ends it with CRLF, as the PDU
        /// variant does.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Helpers.ValuesChanged();
            ToXml_internal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Same output layout as the PDU variant, differing in the DEST table and the xsi:type
        /// name.
        /// </summary>
        internal void ToXml_internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The 51 reserved here is the length of this class's xsi:type name. With sTag
            // "PDU-TRIGGERING-REF" (18 characters) and no optional attributes:
            // 5+18+8+14+5+5+8+19+9+51+12 = 154.
            int iMaxLength =
                 5 + sTag.Length + 8 + 14
              + 5 + (m_S != null ? (m_S.Length * 8) : 0)
              + 5 + (m_T != null ? (m_T.Length * 8) : 0)
              + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0)
              + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0)
              + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0)
              + 51 + 12;
            sbXml.EnsureMinCapacity((uint)iMaxLength);
            sbXml.Append('<').Append(sTag);
            // xsi:type is written only when the expected type passed by the caller is not this
            // class's own type name.
            if (sType != "SOCKET-CONNECTION-IPDU-IDENTIFIERPDU-TRIGGERING-REF")
            {
                sbXml.Append(" xsi:type=\"SOCKET-CONNECTION-IPDU-IDENTIFIERPDU-TRIGGERING-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only values below 1 are looked up in c.e.gm; any other value writes an empty DEST
            // attribute.
            if (m_DEST < (PDU_TRIGGERING__SUBTYPES_ENUM)1)
            {
                sbXml.Append(c.e.gm[(int)m_DEST]);
            }
            sbXml.Append('\"');
            // Optional attributes are written only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }
            sbXml.Append("</").Append(sTag).Append('>');
        }
        #endregion

        #region Parser/Scanner
        /// <summary>
        /// Same scanning steps as the PDU variant: attributes in any order, duplicates rejected,
        /// DEST required, then an optional body read into Value.
        /// </summary>
        internal static unsafe SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF ScanContent(ScanFile s, out bool bScanEndTag)
        {
            SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF elem = new SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF();
            bool DEST = false;
            bool bS = false;
            bool bT = false;
            bool BASE = false;
            bool BLUEPRINT_VALUE = false;
            bool INDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // 16 characters must be readable for the widest comparison, the BLUEPRINT-VALUE
                // test.
                s.EnsureMinCapacity(16);
                s.sMemberName = "DEST";
                if ((*(ushort*)(s.pFile + ((s.iPos + 1) * 2))) == 'E' &&
                    ((((*(long*)(s.pFile + (s.iPos * 2))) - 23644254530502724L) | (long)(uint)((*(ushort*)(s.pFile + ((s.iPos + 4) * 2))) - '=')) == 0))
                {
                    s.iPos += 5;
                    if (DEST)
                    {
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                    }
                    // The DEST text is resolved against c.e.gm rather than the PDU table.
                    elem.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)s.ReadEnumElement(c.e.gm);
                    DEST = true;
                }
                else
                {
                    s.sMemberName = "S";
                    if ((*(uint*)(s.pFile + (s.iPos * 2))) == 3997779u)
                    {
                        s.iPos += 2;
                        if (bS)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                        }
                        elem.m_S = s.ReadLabelElement();
                        bS = true;
                    }
                    else
                    {
                        s.sMemberName = "T";
                        if ((*(uint*)(s.pFile + (s.iPos * 2))) == 3997780u)
                        {
                            s.iPos += 2;
                            if (bT)
                            {
                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                            }
                            elem.m_T = s.ReadLabelElement();
                            bT = true;
                        }
                        else
                        {
                            s.sMemberName = "BASE";
                            if ((*(ushort*)(s.pFile + ((s.iPos + 1) * 2))) == 'A' &&
                                ((((*(long*)(s.pFile + (s.iPos * 2))) - 19422129879580738L) | (long)(uint)((*(ushort*)(s.pFile + ((s.iPos + 4) * 2))) - '=')) == 0))
                            {
                                s.iPos += 5;
                                if (BASE)
                                {
                                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                                }
                                elem.m_BASE = s.ReadLabelElement();
                                BASE = true;
                            }
                            else
                            {
                                s.sMemberName = "BLUEPRINT-VALUE";
                                if ((*(ushort*)(s.pFile + ((s.iPos + 1) * 2))) == 'L' &&
                                    ((((*(long*)(s.pFile + (s.iPos * 2))) - 19422138470236226L)
                                    | ((*(long*)(s.pFile + ((s.iPos + 4) * 2))) - 21955361721417808L)
                                    | ((*(long*)(s.pFile + ((s.iPos + 8) * 2))) - 18296242856329300L)
                                    | ((*(long*)(s.pFile + ((s.iPos + 12) * 2))) - 17170269937664076L)) == 0))
                                {
                                    // Skips the 15-character name and '='.
                                    s.iPos += 16;
                                    if (BLUEPRINT_VALUE)
                                    {
                                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                                    }
                                    elem.m_BLUEPRINT_VALUE = s.ReadLabelElement();
                                    BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sMemberName = "INDEX";
                                    if ((*(ushort*)(s.pFile + ((s.iPos + 1) * 2))) == 'N' &&
                                        ((((*(long*)(s.pFile + (s.iPos * 2))) - 19422065455923273L) | (long)((*(uint*)(s.pFile + ((s.iPos + 4) * 2))) - 3997784u)) == 0))
                                    {
                                        s.iPos += 6;
                                        if (INDEX)
                                        {
                                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ARMEMBER, s.sMemberName, s.iLine);
                                        }
                                        elem.m_INDEX = s.ReadLabelElement();
                                        INDEX = true;
                                    }
                                    else { if (((*(ushort*)(s.pFile + (s.iPos * 2))) == '>') || (((*(ushort*)(s.pFile + (s.iPos * 2))) == '/') && ((*(ushort*)(s.pFile + ((s.iPos + 1) * 2))) == '>'))) break; s.SkipContent(); }
                                }
                            }
                        }
                    }
                }
            }
            s.sMemberName = null;
            // A missing DEST throws, reported with this element's type name.
            if (DEST == false)
            {
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MISS_REQUIRED_ARMEMBER, "SOCKET-CONNECTION-IPDU-IDENTIFIERPDU-TRIGGERING-REF", s.iLine);
            }
            bScanEndTag = true;
            // A consumed '>' means a body follows; otherwise ChkTagEnd decides whether there is
            // one.
            if (s.xContent[s.iPos] == '>')
            {
                ++s.iPos;
            }
            else
            {
                bScanEndTag = s.ChkTagEnd();
            }
            // Only an element with a body sets Value, to ReadTag's result followed by
            // ReadContent's result.
            if (bScanEndTag)
            {
                string sTag = s.ReadTag();
                elem.m_Value = sTag + s.ReadContent();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return elem;
        }
        /// <summary>
        /// Calls Helpers.ValuesChanged, scans one element from sXml and disposes the scanner when
        /// done; the end-tag flag is not returned.
        /// </summary>
        public static SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF FromXml(string
                        sXml)
        {
            Helpers.ValuesChanged();
            using (ScanFile s = new ScanFile(sXml, "PDU-TRIGGERING-REF", false))
            {
                bool bScanEndTag;
                return ScanContent(s, out bScanEndTag);
            }
        }
        #endregion
    }
}
