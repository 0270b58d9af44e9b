/*
 * Reads and writes the XML form of a reference element that has a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml writes the
 * element and then a line break through GetXmlLenAsAttribute. FromXml opens a scanner and hands it
 * to FromXmlI, which parses the attributes in any order, then reads the content up to the end tag.
 * The S, T, BASE, BLUEPRINT-VALUE and INDEX fields come from ARRefBase; this class adds DEST and
 * Value.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WORST_CASE_STACK_USAGEHW_ELEMENT_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class WORST_CASE_STACK_USAGEHW_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Starts at the enum default, so an object built in code writes table entry 0 unless DEST
        /// is set.
        /// </summary>
        protected HW_ELEMENT__SUBTYPES_ENUM m_DEST = default;
        /// <summary>
        /// Null means no text content: GetXmlLenAsAttribute writes nothing between the tags, and
        /// FromXmlI leaves it null for a self-closing tag.
        /// </summary>
        protected string m_Value;
        public HW_ELEMENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            GetXmlLenAsAttribute(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void GetXmlLenAsAttribute(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to ConsiderBytes before writing: fixed counts for the tags and
            // attribute names, plus 8 per character of each non-null attribute; for example, S =
            // "ab" adds 16.
            uint pLen = (uint)(5 + sTag.Length + 8 + 10 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 36 + 12);
            sbXml.ConsiderBytes(pLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "WORST-CASE-STACK-USAGEHW-ELEMENT-REF")
            {
                sbXml.Append(" xsi:type=\"WORST-CASE-STACK-USAGEHW-ELEMENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // DEST is always written, but the table text is appended only when the enum value is
            // below 1; otherwise the attribute stays empty.
            if ((int)m_DEST < 1)
            {
                sbXml.Append(HW_ELEMENT__SUBTYPES_ENUM_Constants.__HW_ElEMENT__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Append('\"');
            // Each optional attribute is written only when its field is non-null, and its value is
            // passed through LabelTables.Sec first.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(LabelTables.Sec(m_S));
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(LabelTables.Sec(m_T));
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(LabelTables.Sec(m_BASE));
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(LabelTables.Sec(m_BLUEPRINT_VALUE));
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(LabelTables.Sec(m_INDEX));
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.Append(LabelTables.Sec(m_Value));
            sbXml.Append("</", sTag);
            sbXml.Append('>');
        }
        /// <summary>
        /// Parses a whole string whose root is HW-ELEMENT-REF; the scanner is disposed when parsing
        /// ends or fails, and the end-tag flag is dropped.
        /// </summary>
        public static WORST_CASE_STACK_USAGEHW_ELEMENT_REF FromXml(String sXml)
        {
            using (XmlScan s = new XmlScan(sXml, "HW-ELEMENT-REF", false))
            {
                bool __;
                return FromXmlI(s, out __);
            }
        }
        /// <summary>
        /// The scanner must be positioned just after the tag name; on return it is past the end tag
        /// or the self-closing tag and any whitespace that follows.
        /// </summary>
        internal static unsafe WORST_CASE_STACK_USAGEHW_ELEMENT_REF FromXmlI(XmlScan s, out bool bScanEndTag)
        {
            WORST_CASE_STACK_USAGEHW_ELEMENT_REF __me = new WORST_CASE_STACK_USAGEHW_ELEMENT_REF();
            // One flag per attribute, so that a repeated attribute throws DoubleAttribute instead
            // of overwriting the first value.
            bool DEST_done = false;
            bool S_done = false;
            bool T_done = false;
            bool BASE_done = false;
            bool BLUEPRINT_VALUE_done = false;
            bool INDEX_done = false;
            while (true)
            {
                s.SkipWhiteSpaces();
                // Makes sure at least 16 bytes are available, so the unaligned reads below stay
                // inside the buffer.
                s.ConsiderBytes(16);
                s.attrib = "DEST";
                // Cheap check of the second character first; then a single long read covers four
                // UTF-16 characters, and it is ORed with the difference for the fifth character,
                // which must be '='. The result is zero only when all five characters match.
                if (*(ushort*)(s.p + s.i + 1) == 'E'
                    && (*(long*)(s.p + s.i) - 0x0054005300450044L /* "DEST" */
                        | (long)(*(ushort*)(s.p + s.i + 4) - '=')) == 0L)
                {
                    s.i += 5;
                    if (DEST_done)
                        throw new XmlScanException(Error.DoubleAttribute, "DEST", s.IsEof);
                    __me.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)s.ScanEnumIndexDesc(HW_ELEMENT__SUBTYPES_ENUM_Constants.__HW_ElEMENT__SUBTYPES);
                    DEST_done = true;
                    continue;
                }
                s.attrib = "S";
                // Reads two UTF-16 characters as one uint in little-endian order, so the letter is
                // in the low half and '=' is in the high half.
                if (*(uint*)(s.p + s.i) == 0x3D0053 /* "S=" */)
                {
                    s.i += 2;
                    if (S_done)
                        throw new XmlScanException(Error.DoubleAttribute, "S", s.IsEof);
                    __me.m_S = s.unsec();
                    S_done = true;
                    continue;
                }
                s.attrib = "T";
                if (*(uint*)(s.p + s.i) == 0x3D0054 /* "T=" */)
                {
                    s.i += 2;
                    if (T_done)
                        throw new XmlScanException(Error.DoubleAttribute, "T", s.IsEof);
                    __me.m_T = s.unsec();
                    T_done = true;
                    continue;
                }
                s.attrib = "BASE";
                if (*(ushort*)(s.p + s.i + 1) == 'A'
                    && (*(long*)(s.p + s.i) - 0x0045005300410042L /* "BASE" */
                        | (long)(*(ushort*)(s.p + s.i + 4) - '=')) == 0L)
                {
                    s.i += 5;
                    if (BASE_done)
                        throw new XmlScanException(Error.DoubleAttribute, "BASE", s.IsEof);
                    __me.m_BASE = s.unsec();
                    BASE_done = true;
                    continue;
                }
                s.attrib = "BLUEPRINT-VALUE";
                // Four long reads compare all 16 characters, up to and including '='; any mismatch
                // leaves a nonzero bit in the OR.
                if (*(ushort*)(s.p + s.i + 1) == 'L'
                    && (*(long*)(s.p + s.i) - 0x00450055004C0042L /* "BLUE" */
                        | *(long*)(s.p + s.i + 4) - 0x004E004900520050L /* "PRIN" */
                        | *(long*)(s.p + s.i + 8) - 0x00410056002D0054L /* "T-VA" */
                        | *(long*)(s.p + s.i + 12) - 0x003D00450055004CL /* "LUE=" */) == 0L)
                {
                    s.i += 16;
                    if (BLUEPRINT_VALUE_done)
                        throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.IsEof);
                    __me.m_BLUEPRINT_VALUE = s.unsec();
                    BLUEPRINT_VALUE_done = true;
                    continue;
                }
                s.attrib = "INDEX";
                // Compares "INDE" as a long and "X=" as a uint: six characters in all, which
                // matches the advance of 6.
                if (*(ushort*)(s.p + s.i + 1) == 'N'
                    && (*(long*)(s.p + s.i) - 0x00450044004E0049L /* "INDE" */
                        | (long)(*(uint*)(s.p + s.i + 4) - 0x3D0058u /* "X=" */)) == 0L)
                {
                    s.i += 6;
                    if (INDEX_done)
                        throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.IsEof);
                    __me.m_INDEX = s.unsec();
                    INDEX_done = true;
                    continue;
                }
                // The loop ends at either '>' or "/>"; any other text is handed to
                // ScanAttributeUnknown, and the loop runs again.
                if ((*(ushort*)(s.p + s.i) == '>') ||
                    (*(ushort*)(s.p + s.i) == '/' && *(ushort*)(s.p + s.i + 1) == '>') )
                    break;
                s.ScanAttributeUnknown();
            }
            s.attrib = null;
            // DEST is the only required attribute; the error names the element, not the attribute.
            if (!DEST_done)
                throw new XmlScanException(Error.Missing, "WORST-CASE-STACK-USAGEHW-ELEMENT-REF", s.IsEof);
            // When the tag ends in '>', content follows. Otherwise ScanSelfCloseTag decides
            // whether content must still be read.
            bScanEndTag = true;
            if (*(ushort*)(s.p + s.i) == '>')
                s.i++;
            else
                bScanEndTag = s.ScanSelfCloseTag();
            if(bScanEndTag)
            {
                // Value joins the text from s.Sec() with the text that ScanToEndTag returns.
                String s__ValueSec = s.Sec();
                __me.m_Value = s__ValueSec + s.ScanToEndTag();
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }
            return __me;
        }
    }
}
