/*
 * Represents one RX-NM-PDU-REF reference element with an enum DEST attribute, the optional
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml2 reserves buffer space
 * in one step. It then writes the start tag, adding xsi:type only when the caller expects another
 * type, followed by each attribute that is present and the escaped value. FromXml2 reads
 * attributes in any order until '>' or '/>', rejects a repeated known attribute or a missing DEST,
 * then reads the text content. Through bScanEndTag it tells the caller whether the closing tag
 * remains.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF : ARRefBase
    {
        /// <summary>
        /// Only enum values below 1 are written with a name; see ToXml2.
        /// </summary>
        protected NM_PDU__SUBTYPES_ENUM m_DEST;
        public NM_PDU__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Text content of the element; it stays null when the element has no content, and null is
        /// written as empty content.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Public entry point that adds the runtime check and a trailing CRLF around ToXml2.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXml2(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Calculate the total length of the string and ensure space in
            // one go; minimizes the number of buffer reallocation and
            // maximize processing speed
            int iLen1 = 5;
            iLen1 += sTag.Length;
            iLen1 += 8;     //  "xsi:type"
            iLen1 += 6;     //  " DEST="
            iLen1 += 5;
            // Each optional attribute that is present reserves its fixed name-and-quote length
            // plus 8 characters per value character; for example, an S value "ab" adds 5 + 16 =
            // 21.
            iLen1 += (m_S == null) ? 0 : (m_S.Length * 8);
            iLen1 += 5;
            iLen1 += (m_T == null) ? 0 : (m_T.Length * 8);
            iLen1 += 8;
            iLen1 += (m_BASE == null) ? 0 : (m_BASE.Length * 8);
            iLen1 += 19;
            iLen1 += (m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8);
            iLen1 += 9;
            iLen1 += (m_INDEX == null) ? 0 : (m_INDEX.Length * 8);
            iLen1 += 38;
            iLen1 += 12;

            sbXml.EnsureCapacity((uint)iLen1);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // Omitted when the caller already expects this type, as the list container does.
            if (sType != "CAN-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF")
            {
                sbXml.Append(" xsi:type=\"CAN-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // Only values below 1 are looked up in EnumTables.NM_PDU__SUBTYPES; any higher value
            // leaves DEST as an empty quoted string.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumTables.NM_PDU__SUBTYPES[(int)m_DEST]);
            }

            sbXml.Append('"');
            // Each optional attribute is written only when it is non-null, and its value is
            // escaped.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null value gives an element with nothing between its tags.
            if (m_Value != null) {
                sbXml.AppendEscaped(m_Value);
            }

            // Ok to use no validation in end tag, has been checked with start tag
            sbXml.Append("</", sTag, ">");
        }

        /// <summary>
        /// Parses a standalone string whose root element is RX-NM-PDU-REF; the end-tag flag is
        /// discarded.
        /// </summary>
        public static CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using(XmlScan s = new XmlScan(sXml, "RX-NM-PDU-REF", false))
            {
                return FromXml2(s, bScanEndTag: out bool _);
            }
        }

        /// <summary>
        /// Expects the scanner just after the element name; bScanEndTag is true when the element
        /// had content, so the caller must read the closing tag.
        /// </summary>
        internal unsafe static CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF FromXml2(XmlScan s,
                                                                               out bool bScanEndTag)
        {
            CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF Obj = new CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF();

            // One flag per known attribute, so that a second occurrence can be rejected and a
            // missing DEST detected.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                s.SkipWhitespace();
                // 16 characters cover the longest match below, the 16-character BLUEPRINT-VALUE
                // pattern.
                s.EnsureCapacity(16);
                // Each match XORs UTF-16 characters in 64-bit or 32-bit chunks with the expected
                // name and ORs the results, so zero means an exact match. The single-character
                // test in front rejects most other names early. The '=' must follow the name
                // directly, or the text falls through to the later checks.
                s.TagName = "DEST";
                // "DEST="
                if (s.pXml[s.pos + 1] == 'E' &&
                    ((*((ulong*)(s.pXml + s.pos)) ^ 0x0054005300450044ul)
                     |
                     (uint)(s.pXml[s.pos + 4] ^ '=')
                    ) == 0)
                {
                    s.pos += 5;

                    // A repeated known attribute throws MULTIPLE_ELEMENT before its value is read.
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.MULTIPLE_ELEMENT, "DEST", s.sXmlOrg);
                    }

                    // GetEnumValue gets the same table that ToXml2 writes names from.
                    Obj.m_DEST = (NM_PDU__SUBTYPES_ENUM)s.GetEnumValue(EnumTables.NM_PDU__SUBTYPES);

                    bDEST = true;
                    continue;
                }
                s.TagName = "S";

                // "S="
                if (*((uint*)(s.pXml + s.pos)) == 0x003D0053u)
                {
                    s.pos += 2;

                    if (bS)
                    {
                        throw new XmlScanException(Error.MULTIPLE_ELEMENT, "S", s.sXmlOrg);
                    }

                    Obj.m_S = s.GetString();

                    bS = true;
                    continue;
                }
                s.TagName = "T";

                // "T="
                if (*((uint*)(s.pXml + s.pos)) == 0x003D0054u)
                {
                    s.pos += 2;

                    if (bT)
                    {
                        throw new XmlScanException(Error.MULTIPLE_ELEMENT, "T", s.sXmlOrg);
                    }

                    Obj.m_T = s.GetString();

                    bT = true;
                    continue;
                }
                s.TagName = "BASE";
                // "BASE="
                if (s.pXml[s.pos + 1] == 'A' &&
                    ((*((ulong*)(s.pXml + s.pos)) ^ 0x0045005300410042ul)
                     |
                     (uint)(s.pXml[s.pos + 4] ^ '=')
                    ) == 0)
                {
                    s.pos += 5;

                    if (bBASE)
                    {
                        throw new XmlScanException(Error.MULTIPLE_ELEMENT, "BASE", s.sXmlOrg);
                    }

                    Obj.m_BASE = s.GetString();

                    bBASE = true;
                    continue;
                }
                s.TagName = "BLUEPRINT-VALUE";
                // "BLUEPRINT-VALUE="
                if (s.pXml[s.pos + 1] == 'L' &&
                    ((*((ulong*)(s.pXml + s.pos)) ^ 0x00450055004C0042ul)
                     |
                     (*((ulong*)(s.pXml + s.pos + 4)) ^ 0x004E004900520050ul)
                     |
                     (*((ulong*)(s.pXml + s.pos + 8)) ^ 0x00410056002D0054ul)
                     |
                     (*((ulong*)(s.pXml + s.pos + 12)) ^ 0x003D00450055004Cul)
                    ) == 0)
                {
                    s.pos += 16;

                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.MULTIPLE_ELEMENT, "BLUEPRINT-VALUE", s.sXmlOrg);
                    }

                    Obj.m_BLUEPRINT_VALUE = s.GetString();

                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.TagName = "INDEX";
                // "INDEX="
                if (s.pXml[s.pos + 1] == 'N' &&
                    ((*((ulong*)(s.pXml + s.pos)) ^ 0x00450044004E0049ul)
                     |
                     (*((uint*)(s.pXml + s.pos + 4)) ^ 0x003D0058u)
                    ) == 0)
                {
                    s.pos += 6;

                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.MULTIPLE_ELEMENT, "INDEX", s.sXmlOrg);
                    }

                    Obj.m_INDEX = s.GetString();

                    bINDEX = true;
                    continue;
                }
                else
                {
                    // Neither '>' nor '/>' is consumed here; the code after the loop handles them.
                    if (s.pXml[s.pos] == '>')
                        break;
                    if (s.pXml[s.pos] == '/' && s.pXml[s.pos + 1] == '>')
                        break;

                    // Any attribute not matched above goes to ScanAttribute, and the loop
                    // continues with the next attribute.
                    s.ScanAttribute();
                }
            }

            // TagName held the attribute currently being tried and is cleared once all attributes
            // are read.
            s.TagName = null;

            // DEST is the only required attribute; without it, parsing fails with NO_ELEMENT
            // naming this type.
            if (!bDEST)
            {
                throw new XmlScanException(Error.NO_ELEMENT, "CAN-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF", s.sXmlOrg);
            }

            // A plain '>' means text content follows; otherwise EndTag decides whether content
            // follows.
            bScanEndTag = true;
            if (s.pXml[s.pos] == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.EndTag();
            }

            if (bScanEndTag)
            {
                string sValue;
                sValue = s.GetContent();
                // The value is GetContent's result joined with ExpandRemaining's.
                Obj.m_Value = sValue + s.ExpandRemaining();
                s.SkipWhitespace();
            }
            else
            {
                // Without content, m_Value stays null.
                s.SkipWhitespace();
            }

            return Obj;
        }   //  End of function FromXml2

    }   // End of class CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF
}   // End of namespace ValreRex.ASLL
