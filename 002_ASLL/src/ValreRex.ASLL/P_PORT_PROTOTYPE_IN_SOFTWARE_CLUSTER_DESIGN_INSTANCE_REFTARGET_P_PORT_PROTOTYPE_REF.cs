/*
 * Serializes and parses one XML reference element that has a mandatory DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml wraps
 * ToXmlIntern, which sizes the writer buffer and then writes the start tag, attributes, encoded
 * text and end tag. FromXml opens a scanner over a string and hands it to FromXMLIntern.
 * FromXMLIntern walks the attribute list by comparing raw UTF-16 characters, rejects duplicates,
 * then reads the element text. Writing a parsed object always emits the attributes in the order
 * DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX, whatever their order in the input.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF;
namespace ValreRex.ASLL
{
    using System.Runtime.CompilerServices;
    using System.Text;
    using ValreRex.Xml.Helper;

    public partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Set from the DEST attribute on parse; the parser throws if that attribute is absent, so
        /// every parsed object has it.
        /// </summary>
        protected P_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; a null value writes an empty element body.
        /// </summary>
        protected string m_Value;

        public P_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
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
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The CRLF follows the element, so callers that must not get a line break use
            // ToXmlIntern instead.
            ToXmlIntern(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        // used by EnumerationArrayReftarget
        internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // each attribute: its name plus up to 8 chars per encoded char
            int nCapacity = (5 + sTag.Length) + 8 + 0x10;
            // The base cost is 5 + tag length + 24 for the tag markup and xsi:type room, so tag
            // "REF" gives 32. Each optional attribute adds its fixed name cost plus 8 per char: S
            // = "ab" adds 5 + 16 = 21, and a null S still adds 5.
            nCapacity += 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0);
            nCapacity += 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0);
            nCapacity += 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0);
            nCapacity += 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0);
            nCapacity += 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0);
            // Fixed room for the DEST enum text and closing markup; the length of m_Value is not
            // part of the estimate.
            nCapacity += 83 + 12;
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // type name.
            if (sType != "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFTARGET-P-PORT-PROTOTYPE-REF")
            {
                sbXml.Write(" xsi:type=\"P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFTARGET-P-PORT-PROTOTYPE-REF\"");
            }
            sbXml.Write(" DEST=\"");
            if (m_DEST < (P_PORT_PROTOTYPE__SUBTYPES_ENUM)1)
            {
                // The enum's integer value is used directly as an index into the same string table
                // the parser searches with GetEnumIndex.
                sbXml.WriteRaw(EnumStrings.P_PORT_PROTOTYPE__SUBTYPES_ENUM_strings[(int)m_DEST]);
            }
            sbXml.Write('"');
            // Each optional attribute is written only when non-null; an empty string still yields
            // an attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(this.m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(this.m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEncoded(this.m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEncoded(this.m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEncoded(this.m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (this.m_Value != null)
            {
                sbXml.WriteEncoded(this.m_Value);
            }
            // The end tag reuses sTag, so it always matches the name written at the start.
            sbXml.WriteEndTag(sTag);
        }

        public static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF FromXml(string sXml)
        {
            // The scanner is disposed once parsing returns, and the end-tag flag from the internal
            // parser is discarded.
            using (XmlScanner scanner = new XmlScanner(sXml, "TARGET-P-PORT-PROTOTYPE-REF", false))
            {
                return FromXMLIntern(scanner, out var _);
            }
        }

        internal unsafe static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF FromXMLIntern(XmlScanner scanner, out bool bScanEndTag)
        {
            P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF preftarget = new P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF();
            // One flag per attribute catches duplicates; the DEST flag also enforces that DEST is
            // present.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                scanner.SkipWhiteSpace();
                // Sixteen chars must be readable because the longest comparison, BLUEPRINT-VALUE
                // with its '=', reads sixteen chars starting at pc.
                scanner.EnsureLength(0x10);
                char* pc = (char*)scanner.p + scanner.index;
                // Each test reads four chars as one 64-bit word, XORs it with the expected name
                // and ORs the results, so zero means an exact match. The single pc[1] compare runs
                // first, so most mismatches skip the wide reads. The name must be followed
                // directly by '='.
                scanner.name = "DEST";
                // "DEST" and "="
                if ((pc[1] == 'E') && ((*((long*)pc) ^ 0x0054005300450044L) | (long)(pc[4] ^ '=')) == 0L)
                {
                    // Skips the four name chars and the '='.
                    scanner.index += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", scanner.LineNumber);
                    }
                    preftarget.m_DEST = (P_PORT_PROTOTYPE__SUBTYPES_ENUM)scanner.GetEnumIndex(EnumStrings.P_PORT_PROTOTYPE__SUBTYPES_ENUM_strings);
                    bDEST = true;
                    continue;
                }
                scanner.name = "S";
                // "S="
                if ((*((uint*)pc) ^ 0x003D0053u) == 0)
                {
                    // S and T match as one 32-bit word holding the letter and '='; GetString then
                    // reads the value from the advanced position.
                    scanner.index += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", scanner.LineNumber);
                    }
                    preftarget.m_S = scanner.GetString();
                    bS = true;
                    continue;
                }
                scanner.name = "T";
                // "T="
                if ((*((uint*)pc) ^ 0x003D0054u) == 0)
                {
                    scanner.index += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", scanner.LineNumber);
                    }
                    preftarget.m_T = scanner.GetString();
                    bT = true;
                    continue;
                }
                scanner.name = "BASE";
                // "BASE" and "="
                if ((pc[1] == 'A') && ((*((long*)pc) ^ 0x0045005300410042L) | (long)(pc[4] ^ '=')) == 0L)
                {
                    scanner.index += 5;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", scanner.LineNumber);
                    }
                    preftarget.m_BASE = scanner.GetString();
                    bBASE = true;
                    continue;
                }
                scanner.name = "BLUEPRINT-VALUE";
                // "BLUE", "PRIN", "T-VA", "LUE="
                if ((pc[1] == 'L') && ((*((long*)pc) ^ 0x00450055004C0042L) | (*((long*)(pc + 4)) ^ 0x004E004900520050L) | (*((long*)(pc + 8)) ^ 0x00410056002D0054L) | (*((long*)(pc + 12)) ^ 0x003D00450055004CL)) == 0L)
                {
                    // Moves past all sixteen compared chars.
                    scanner.index += 0x10;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", scanner.LineNumber);
                    }
                    preftarget.m_BLUEPRINT_VALUE = scanner.GetString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                scanner.name = "INDEX";
                // "INDE" and "X="
                if ((pc[1] == 'N') && ((*((long*)pc) ^ 0x00450044004E0049L) | (long)(*((uint*)(pc + 4)) ^ 0x003D0058u)) == 0L)
                {
                    // Skips the five letters of INDEX and the '='.
                    scanner.index += 6;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", scanner.LineNumber);
                    }
                    preftarget.m_INDEX = scanner.GetString();
                    bINDEX = true;
                    continue;
                }
                // Only '>' or '/>' ends the attribute list. Any other token that matched no name,
                // such as an unknown attribute, is passed over by SkipToken and the loop tries
                // again.
                if ((pc[0] == '>') || ((pc[0] == '/') && (pc[1] == '>')))
                {
                    break;
                }
                scanner.SkipToken();
            }
            // scanner.name was set before each attribute test and is cleared once the attribute
            // list is done.
            scanner.name = null;
            // DEST is checked only after the whole list is scanned, so a duplicate attribute
            // anywhere in the list is reported before a missing DEST.
            if (!bDEST)
            {
                throw new XmlScanException(Error.MISSING_MANDATORY_ELMNT, "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFTARGET-P-PORT-PROTOTYPE-REF", scanner.LineNumber);
            }
            bScanEndTag = true;
            // At '>' the start tag is consumed and content follows; otherwise the tag ended with
            // '/>' and SkipEndTag decides bScanEndTag.
            if (*((char*)scanner.p + scanner.index) == '>')
            {
                scanner.index += 1;
            }
            else
            {
                bScanEndTag = scanner.SkipEndTag();
            }
            if (bScanEndTag)
            {
                // Value is built by joining TheRest and SkipTagContent, in that order.
                preftarget.m_Value = scanner.TheRest() + scanner.SkipTagContent();
                scanner.SkipWhiteSpace();
            }
            else
            {
                // When no content is read, m_Value stays null, and serializing the object gives an
                // empty element body.
                scanner.SkipWhiteSpace();
            }
            return preftarget;
        }
    }
}
