/*
 * Holds a reference element's required DEST enum and its text value, together with the S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings it writes and reads through the m_S, m_T, m_BASE,
 * m_BLUEPRINT_VALUE and m_INDEX fields. Writing emits the tag, an optional xsi:type, DEST, each
 * non-null optional attribute in a fixed order, the escaped text, and the end tag. Parsing loops
 * over attributes and matches each name by comparing wide reads against constants. It rejects
 * duplicates, skips unknown attributes, and requires DEST. It then reads the element's text into
 * Value.
 */
using XmlValueScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCYREPRESENTED_PORT_GROUP_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SWC_SERVICE_DEPENDENCYREPRESENTED_PORT_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Its integer value is used as an index into EnumLiterals.PortGroupSubtypes when writing,
        /// and is set from the same table when parsing.
        /// </summary>
        protected PORT_GROUP__SUBTYPES_ENUM m_DEST;
        public PORT_GROUP__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// The element's text content; null gives an element with no text between its tags.
        /// </summary>
        protected string m_Value;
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
        /// Overrides the base writer; adds a line break after the end tag, which WriteXmlCore does
        /// not write.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.EnsureInitialized();

            WriteXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed markup counts to 8 per character of each non-null attribute string. For
            // example, a 26-character tag with every optional string null reserves
            // 5+26+8+10+5+5+8+19+9+48+12 = 155 characters.
            int liCapacity = 5 + sTag.Length + 8 + 10 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 48 + 12;
            sbXml.EnsureCapacity((uint)(liCapacity));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the type name the caller passes differs from this
            // class's own name.
            if (sType != "SWC-SERVICE-DEPENDENCYREPRESENTED-PORT-GROUP-REF")
            {
                sbXml.Append(" xsi:type=\"SWC-SERVICE-DEPENDENCYREPRESENTED-PORT-GROUP-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only DEST values below 1 get a literal from the table; any other value leaves the
            // attribute written as an empty string.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumLiterals.PortGroupSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute appears only when its string is non-null, with its value
            // escaped; the order is always S, T, BASE, BLUEPRINT-VALUE, INDEX.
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
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SWC_SERVICE_DEPENDENCYREPRESENTED_PORT_GROUP_REF FromXml(string sXml)
        {
            XmlRuntime.EnsureInitialized();
            // The scanner is built with "REPRESENTED-PORT-GROUP-REF" and false, and is disposed on
            // return; the end-tag flag is discarded.
            using (XmlValueScanner loXmlScanner = new XmlValueScanner(sXml, "REPRESENTED-PORT-GROUP-REF", false))
            {
                return ParseXml(loXmlScanner, out bool lbScanEndTag);
            }
        }

        internal static unsafe SWC_SERVICE_DEPENDENCYREPRESENTED_PORT_GROUP_REF ParseXml(XmlValueScanner loXmlScanner, out bool bScanEndTag)
        {
            SWC_SERVICE_DEPENDENCYREPRESENTED_PORT_GROUP_REF loObj = new SWC_SERVICE_DEPENDENCYREPRESENTED_PORT_GROUP_REF();
            // One flag per attribute: a second occurrence of a name throws Error.Duplicate, and
            // lbDEST also drives the required-attribute check after the loop.
            bool lbDEST = false;
            bool lbS = false;
            bool lbT = false;
            bool lbBASE = false;
            bool lbBLUEPRINT_VALUE = false;
            bool lbINDEX = false;
            while (true)
            {
                loXmlScanner.SkipWhitespace();
                // 16 characters is the widest span any test below reads, which is four 64-bit
                // reads for BLUEPRINT-VALUE.
                loXmlScanner.EnsureCapacity(16);
                // currentAttribute is set to the name being tried before each test and cleared
                // after the loop.
                loXmlScanner.currentAttribute = "DEST";
                // Each multi-character name is checked first on one character and then by ORed
                // wide-read differences against constants. On a match the position advances past
                // the matched span: 5 for DEST and BASE, 2 for S and T, 16 for BLUEPRINT-VALUE, 6
                // for INDEX.
                if ((*((ushort*)loXmlScanner.buffer + loXmlScanner.position + 1) == 69) && (*(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position) - 23644254530502724L | (long)(ulong)(uint)(*((ushort*)loXmlScanner.buffer + loXmlScanner.position + 4) - 61)) == 0L)
                {
                    loXmlScanner.position += 5u;
                    if (lbDEST) throw new XmlScanException(Error.Duplicate, "DEST", loXmlScanner.Location);
                    // ReadEnumValue maps the attribute text to a table index, which is cast to the
                    // enum.
                    loObj.m_DEST = (PORT_GROUP__SUBTYPES_ENUM)loXmlScanner.ReadEnumValue(EnumLiterals.PortGroupSubtypes);
                    lbDEST = true;
                    continue;
                }
                loXmlScanner.currentAttribute = "S";
                // S and T are each matched with a single 32-bit read that covers two characters.
                if (*(uint*)((ushort*)loXmlScanner.buffer + loXmlScanner.position) == 3997779u)
                {
                    loXmlScanner.position += 2u;
                    if (lbS) throw new XmlScanException(Error.Duplicate, "S", loXmlScanner.Location);
                    loObj.m_S = loXmlScanner.ReadAttributeValue();
                    lbS = true;
                    continue;
                }
                loXmlScanner.currentAttribute = "T";
                if (*(uint*)((ushort*)loXmlScanner.buffer + loXmlScanner.position) == 3997780u)
                {
                    loXmlScanner.position += 2u;
                    if (lbT) throw new XmlScanException(Error.Duplicate, "T", loXmlScanner.Location);
                    loObj.m_T = loXmlScanner.ReadAttributeValue();
                    lbT = true;
                    continue;
                }
                loXmlScanner.currentAttribute = "BASE";
                if ((*((ushort*)loXmlScanner.buffer + loXmlScanner.position + 1) == 65) && (*(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position) - 19422129879580738L | (long)(ulong)(uint)(*((ushort*)loXmlScanner.buffer + loXmlScanner.position + 4) - 61)) == 0L)
                {
                    loXmlScanner.position += 5u;
                    if (lbBASE) throw new XmlScanException(Error.Duplicate, "BASE", loXmlScanner.Location);
                    loObj.m_BASE = loXmlScanner.ReadAttributeValue();
                    lbBASE = true;
                    continue;
                }
                loXmlScanner.currentAttribute = "BLUEPRINT-VALUE";
                if ((*((ushort*)loXmlScanner.buffer + loXmlScanner.position + 1) == 76) && (*(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position) - 19422138470236226L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 4) - 21955361721417808L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 8) - 18296242856329300L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 12) - 17170269937664076L) == 0L)
                {
                    loXmlScanner.position += 16u;
                    if (lbBLUEPRINT_VALUE) throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", loXmlScanner.Location);
                    loObj.m_BLUEPRINT_VALUE = loXmlScanner.ReadAttributeValue();
                    lbBLUEPRINT_VALUE = true;
                    continue;
                }
                loXmlScanner.currentAttribute = "INDEX";
                if ((*((ushort*)loXmlScanner.buffer + loXmlScanner.position + 1) == 78) && (*(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position) - 19422065455923273L | (long)(ulong)(*(uint*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 4) - 3997784u)) == 0L)
                {
                    loXmlScanner.position += 6u;
                    if (lbINDEX) throw new XmlScanException(Error.Duplicate, "INDEX", loXmlScanner.Location);
                    loObj.m_INDEX = loXmlScanner.ReadAttributeValue();
                    lbINDEX = true;
                    continue;
                }
                // The loop stops at either of two stop sequences. Any other text that matches no
                // known name is passed to SkipAttribute, so unknown attributes are ignored rather
                // than rejected.
                if ((*((ushort*)loXmlScanner.buffer + loXmlScanner.position) == 62) || ((*((ushort*)loXmlScanner.buffer + loXmlScanner.position) == 47) && (*((ushort*)loXmlScanner.buffer + loXmlScanner.position + 1) == 62)))
                {
                    break;
                }
                loXmlScanner.SkipAttribute();
            }
            loXmlScanner.currentAttribute = null;
            // A missing DEST throws Error.Missing, naming the element type rather than the
            // attribute.
            if (!lbDEST) throw new XmlScanException(Error.Missing, "SWC-SERVICE-DEPENDENCYREPRESENTED-PORT-GROUP-REF", loXmlScanner.Location);
            bScanEndTag = true;
            // As for the tag end: the closing character is consumed directly if present, otherwise
            // ReadValueTagEnd reports whether text and an end tag follow.
            if (*((ushort*)loXmlScanner.buffer + loXmlScanner.position) == 62)
            {
                loXmlScanner.position++;
            }
            else
            {
                bScanEndTag = loXmlScanner.ReadValueTagEnd();
            }
            if (bScanEndTag)
            {
                string loSpecialElement = loXmlScanner.ReadLeadingText();
                // Value is the leading text from ReadLeadingText joined with what ReadValueText
                // returns. When bScanEndTag is false, Value stays null.
                loObj.m_Value = loSpecialElement + loXmlScanner.ReadValueText();
                loXmlScanner.SkipWhitespace();
            }
            else
            {
                loXmlScanner.SkipWhitespace();
            }
            return loObj;
        }
    }
}
