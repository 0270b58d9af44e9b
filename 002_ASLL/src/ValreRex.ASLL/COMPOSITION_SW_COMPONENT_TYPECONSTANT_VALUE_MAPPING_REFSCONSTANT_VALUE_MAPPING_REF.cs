/*
 * Holds one reference element: a required DEST enumeration attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes stored in fields from ARRefBase, and text content in Value.
 * Writing emits the attributes in a fixed order with escaping, and adds xsi:type when the caller's
 * expected type name differs from this class's. Parsing loops over attributes matched by raw
 * character comparison, rejects repeats and requires DEST, then reads the text content. The
 * container calls the scanner-based FromXml after consuming the tag name and checks the end tag
 * itself.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF : ARRefBase
    {
        /// <summary>
        /// Written as a name only when its integer value is below 1, that is 0; other values give
        /// DEST="".
        /// </summary>
        protected CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content between the tags; null writes nothing there.
        /// </summary>
        protected string m_Value;
        public CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// sType is the type name the caller expects; it decides whether xsi:type is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            OopSupport.CheckInitialized();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            string csET = "COMPOSITION-SW-COMPONENT-TYPECONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF";
            int iLen;

            // Fixed counts for the tag, attribute names and quotes, plus eight per character of
            // each optional string. With a 26-character tag and only S = "ab" set, the total is
            // 229.
            iLen = 5 + sTag.Length + 8 + 34 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 82 + 12;

            sbXml.Reserve((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // C# string inequality compares values, so a caller passing this same name gets no
            // xsi:type.
            if (sType != csET)
            {
                sbXml.Append(" xsi:type=\"");
                sbXml.Append(csET);
                sbXml.Append('"');
            }
            sbXml.Append(" DEST=\"");
            // DEST is always written, even with an empty value, because reading requires it.
            if ((int)m_DEST < 1)
                sbXml.AppendEnum(COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF_DEST_VALUES.g_arDEST[(int)m_DEST]);
            sbXml.Append('"');
            // Optional attributes are written only when non-null; an empty string still gives an
            // empty attribute.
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
            if (null != m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (null != m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
            return;
        }

        public static COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF FromXml(string sXml)
        {
            OopSupport.CheckInitialized();

            using (XmlStreamScan s = new XmlStreamScan(sXml, "CONSTANT-VALUE-MAPPING-REF", false))
            {
                return FromXml(s, out var bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner just after the element name; bScanEndTag tells the container whether
        /// it must then match "&lt;/CONSTANT-VALUE-MAPPING-REF&gt;".
        /// </summary>
        internal static unsafe COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF o = new COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF();
            // One flag per attribute, so a second occurrence throws eRedundantOption and a missing
            // DEST can be found after the loop.
            bool flagDEST = false;
            bool flagS = false;
            bool flagT = false;
            bool flagBASE = false;
            bool flagBLUEPRINT_VALUE = false;
            bool flagINDEX = false;

            while (true)
            {
                // Each pass skips whitespace and tests the candidate names in order. The first
                // match consumes "NAME=" and its value, then the loop starts over, so attribute
                // order in the input does not matter.
                s.EatZs();
                // The longest test, "BLUEPRINT-VALUE=", reads 16 characters.
                s.Reserve(16);
                char* pc = s.Exchange + s.Position;
                s.Location = "DEST";
                // Four characters per ulong plus '=' at offset 4; the match consumes five
                // characters.
                if (pc[1] == 'E'
                    && *(ulong*)pc == ((ulong)'D' | ((ulong)'E' << 16) | ((ulong)'S' << 32) | ((ulong)'T' << 48))
                    && pc[4] == '=')
                {
                    s.Position += 5;
                    if (flagDEST)
                        throw new XmlScanException(Error.eRedundantOption, "DEST", s.LineCount);
                    o.m_DEST = (CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM)s.ScanEnum(COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF_DEST_VALUES.g_arDEST);
                    flagDEST = true;
                    continue;
                }
                s.Location = "S";
                // "S=" is two UTF-16 characters, packed into one uint.
                if (*(uint*)pc == ((uint)'S' | ((uint)'=' << 16)))
                {
                    s.Position += 2;
                    if (flagS)
                        throw new XmlScanException(Error.eRedundantOption, "S", s.LineCount);
                    o.m_S = s.GetText();
                    flagS = true;
                    continue;
                }
                s.Location = "T";
                if (*(uint*)pc == ((uint)'T' | ((uint)'=' << 16)))
                {
                    s.Position += 2;
                    if (flagT)
                        throw new XmlScanException(Error.eRedundantOption, "T", s.LineCount);
                    o.m_T = s.GetText();
                    flagT = true;
                    continue;
                }
                s.Location = "BASE";
                if (pc[1] == 'A'
                    && *(ulong*)pc == ((ulong)'B' | ((ulong)'A' << 16) | ((ulong)'S' << 32) | ((ulong)'E' << 48))
                    && pc[4] == '=')
                {
                    s.Position += 5;
                    if (flagBASE)
                        throw new XmlScanException(Error.eRedundantOption, "BASE", s.LineCount);
                    o.m_BASE = s.GetText();
                    flagBASE = true;
                    continue;
                }
                s.Location = "BLUEPRINT-VALUE";
                if (pc[1] == 'L'
                    && *(ulong*)pc == ((ulong)'B' | ((ulong)'L' << 16) | ((ulong)'U' << 32) | ((ulong)'E' << 48))
                    && *(ulong*)(pc + 4) == ((ulong)'P' | ((ulong)'R' << 16) | ((ulong)'I' << 32) | ((ulong)'N' << 48))
                    && *(ulong*)(pc + 8) == ((ulong)'T' | ((ulong)'-' << 16) | ((ulong)'V' << 32) | ((ulong)'A' << 48))
                    && *(ulong*)(pc + 12) == ((ulong)'L' | ((ulong)'U' << 16) | ((ulong)'E' << 32) | ((ulong)'=' << 48)))
                {
                    s.Position += 16;
                    if (flagBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.eRedundantOption, "BLUEPRINT-VALUE", s.LineCount);
                    o.m_BLUEPRINT_VALUE = s.GetText();
                    flagBLUEPRINT_VALUE = true;
                    continue;
                }
                s.Location = "INDEX";
                if (pc[1] == 'N'
                    && *(ulong*)pc == ((ulong)'I' | ((ulong)'N' << 16) | ((ulong)'D' << 32) | ((ulong)'E' << 48))
                    && *(uint*)(pc + 4) == ((uint)'X' | ((uint)'=' << 16)))
                {
                    s.Position += 6;
                    if (flagINDEX)
                        throw new XmlScanException(Error.eRedundantOption, "INDEX", s.LineCount);
                    o.m_INDEX = s.GetText();
                    flagINDEX = true;
                    continue;
                }

                // '>' or "/>" ends the attribute list without consuming it; any other text goes to
                // TagError.
                if (pc[0] == '>' || (pc[0] == '/' && pc[1] == '>'))
                    break;
                s.TagError();
            }

            s.Location = null;
            // Checked after every attribute has been read, so DEST may appear in any position.
            if (!flagDEST)
                throw new XmlScanException(Error.eMissingOption, "COMPOSITION-SW-COMPONENT-TYPECONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF", s.LineCount);
            bScanEndTag = true;
            if (s.Exchange[s.Position] == '>')
            {
                s.Position++; // scan '>'
            }
            else
            {
                bScanEndTag = s.Sync();
            }

            // Value is set only on this path; after an empty element it stays null, so writing the
            // object back emits no text.
            if (bScanEndTag)
            {
                {
                    string sEndTag = s.CurrentEndTag();
                    o.m_Value = sEndTag + s.ScanStringToCapacity();
                }
                s.EatZs();
            }
            else
            {
                s.EatZs();
            }
            return o;
        }
    }
}
