/*
 * Reads and writes one TIME-BASE-RESOURCE-REF element: a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes kept in base-class fields, and a text value. The
 * writer estimates the output size, grows the buffer once, writes each attribute whose field is
 * not null, and then writes the text. The reader loops over attributes in any order, matching each
 * name plus '=' by whole-character compares, and rejects duplicates and a missing DEST before it
 * reads the text. DEST is written and read through the same XmlEnumStrings table, so enum order
 * and table order must agree.
 */
using ValreRex.Xml.Dialects.File_LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF;
namespace ValreRex.ASLL;

public partial class LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF : ARRefBase
{
        //--------------------------------------------------------------------
        // Properties
        //--------------------------------------------------------------------
        protected TIME_BASE_RESOURCE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Stored as an index into XmlEnumStrings.TIME_BASE_RESOURCE__SUBTYPES. The reader always
        /// sets it or fails, since DEST is required.
        /// </summary>
        public TIME_BASE_RESOURCE__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        //--------------------------------------------------------------------
        protected string m_Value;

        /// <summary>
        /// Element text. It stays null when the element has no body, for example when it closes
        /// with "/&gt;".
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// Writes the element and then CR LF. ToXmlArref alone ends right after the closing '&gt;'.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.ToXmlArref(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void ToXmlArref(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums a fixed amount for the tag, DEST and xsi:type, plus a fixed amount for each
            // optional attribute and a multiple of its length when it is present. The buffer then
            // grows once before any append.
            int iSize = 5 + sTag.Length;

            iSize += 8 + 31;
            iSize += 5 + (m_S != null ? m_S.Length * 8 : 0);
            iSize += 5 + (m_T != null ? m_T.Length * 8 : 0);
            iSize += 8 + (m_BASE != null ? m_BASE.Length * 8 : 0);
            iSize += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);
            iSize += 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
            iSize += 49 + 12;
            sbXml.ReserveAdditional((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Adds xsi:type only when the requested type name differs from this class's type. For
            // example, sType "TIME-BASE-RESOURCE-REF" would add it, while
            // "LOG-AND-TRACE-INSTANTIATIONTIME-BASE-RESOURCE-REF" would not.
            if (sType != "LOG-AND-TRACE-INSTANTIATIONTIME-BASE-RESOURCE-REF")
                sbXml.Append(" xsi:type=\"LOG-AND-TRACE-INSTANTIATIONTIME-BASE-RESOURCE-REF\"");
            sbXml.Append(" DEST=\"");
            // Index 0, 1 or 2 writes that table entry. A value of 3 or more writes DEST="" instead
            // of reading past the table.
            if ((int)m_DEST < 3)
                sbXml.AppendRaw(XmlEnumStrings.TIME_BASE_RESOURCE__SUBTYPES[(int)m_DEST]);
            sbXml.Append('\"');
            // Each optional attribute is written only when its field is non-null. An empty string
            // still produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append3(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append3(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append3(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append3(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append3(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // The closing tag is written even when Value is null, so the element never collapses
            // to "/>" on output.
            if (m_Value != null)
                sbXml.Append3(m_Value);
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// Starts the scanner on "TIME-BASE-RESOURCE-REF". The closing-tag flag is dropped, and the
        /// scanner is disposed by the using block.
        /// </summary>
        public static LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF FromXml(string sXml)
        {
            const string sTagTIME_BASE_RESOURCE_REF = "TIME-BASE-RESOURCE-REF";

            using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, sTagTIME_BASE_RESOURCE_REF, false))
            {
                bool bScanEndTag;

                return LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REFFromXml(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner just after the element name, at its attributes. It leaves the
        /// element's closing tag unread and signals through bScanEndTag whether the caller must
        /// consume it.
        /// </summary>
        internal unsafe static LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REFFromXml(global::Native.XmlStreamScanner sr, out bool bScanEndTag)
        {
            LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF o = new LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF();
            // One flag per attribute, so a second occurrence of the same attribute is reported as
            // DuplicateTag instead of overwriting the first.
            bool m_DESTFound = false;
            bool m_SFound = false;
            bool m_TFound = false;
            bool m_BASEFound = false;
            bool m_BLUEPRINT_VALUEFound = false;
            bool m_INDEXFound = false;

            while (true)
            {
                sr.ScanSpaces();
                // 16 characters is the longest name tested, "BLUEPRINT-VALUE=", so every compare
                // below stays inside the reserved data.
                sr.Reserve(16);
                // Set before each test so that a DuplicateTag error, or any scanner call made
                // while this attribute is read, carries the attribute's name.
                sr.m_sAttribute = "DEST";
                // Two character checks reject most names cheaply. Then one ulong matches "DEST"
                // and a ushort at offset 4 requires '=' right after the name. A space before '='
                // therefore makes DEST fall through to ScanUnknownAttribute.
                if
                (
                    *(char*)(sr.m_pData + sr.m_iPos + 0) == 'D'
                    &&  *(char*)(sr.m_pData + sr.m_iPos + 1) == 'E'
                    &&
                    (
                        *(ulong*)(sr.m_pData + sr.m_iPos + 0)
                            ^ (((ulong)'D') << 0*16 | ((ulong)'E') << 1*16 | ((ulong)'S') << 2*16 | ((ulong)'T') << 3*16)
                        | (ulong)(*(ushort*)(sr.m_pData + sr.m_iPos + 4) - ((ushort)'='))
                    ) == 0
                )
                {
                    sr.m_iPos += 5;
                    if (m_DESTFound)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag, sr.m_sAttribute, sr.m_iAbsolutePos);
                    // The scanner maps the quoted text through the same table the writer indexes.
                    // The returned position becomes the enum value.
                    o.DEST = (TIME_BASE_RESOURCE__SUBTYPES_ENUM)sr.ScanAttributeEnumValue(XmlEnumStrings.TIME_BASE_RESOURCE__SUBTYPES);
                    m_DESTFound = true;
                    continue;
                }
                sr.m_sAttribute = "S";
                // "S=" is two 16-bit characters, so one uint compare checks the name and the '='
                // together. "T=" below works the same way.
                if (*(uint*)(sr.m_pData + sr.m_iPos + 0) == (((uint)'S') | ((uint)'=') << 16))
                {
                    sr.m_iPos += 2;
                    if (m_SFound)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag, sr.m_sAttribute, sr.m_iAbsolutePos);
                    o.m_S = sr.ScanAttributeValue();
                    m_SFound = true;
                    continue;
                }
                sr.m_sAttribute = "T";
                if (*(uint*)(sr.m_pData + sr.m_iPos + 0) == (((uint)'T') | ((uint)'=') << 16))
                {
                    sr.m_iPos += 2;
                    if (m_TFound)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag, sr.m_sAttribute, sr.m_iAbsolutePos);
                    o.m_T = sr.ScanAttributeValue();
                    m_TFound = true;
                    continue;
                }
                sr.m_sAttribute = "BASE";
                // BASE and BLUEPRINT-VALUE both start with 'B', so the second character, 'A' or
                // 'L', decides which compare runs.
                if
                (
                    *(char*)(sr.m_pData + sr.m_iPos + 0) == 'B'
                    &&  *(char*)(sr.m_pData + sr.m_iPos + 1) == 'A'
                    &&
                    (
                        *(ulong*)(sr.m_pData + sr.m_iPos + 0)
                            ^ (((ulong)'B') << 0*16 | ((ulong)'A') << 1*16 | ((ulong)'S') << 2*16 | ((ulong)'E') << 3*16)
                        | (ulong)(*(ushort*)(sr.m_pData + sr.m_iPos + 4) - ((ushort)'='))
                    ) == 0
                )
                {
                    sr.m_iPos += 5;
                    if (m_BASEFound)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag, sr.m_sAttribute, sr.m_iAbsolutePos);
                    o.m_BASE = sr.ScanAttributeValue();
                    m_BASEFound = true;
                    continue;
                }
                sr.m_sAttribute = "BLUEPRINT-VALUE";
                // Four ulong reads cover all 16 characters, including the '=' in the last group.
                // The position then advances by exactly 16.
                if
                (
                    *(char*)(sr.m_pData + sr.m_iPos + 0) == 'B'
                    &&  *(char*)(sr.m_pData + sr.m_iPos + 1) == 'L'
                    &&
                    (
                        *(ulong*)(sr.m_pData + sr.m_iPos + 0)
                            ^ (((ulong)'B') << 0*16 | ((ulong)'L') << 1*16 | ((ulong)'U') << 2*16 | ((ulong)'E') << 3*16)
                        | *(ulong*)(sr.m_pData + sr.m_iPos + 4)
                            ^ (((ulong)'P') << 0*16 | ((ulong)'R') << 1*16 | ((ulong)'I') << 2*16 | ((ulong)'N') << 3*16)
                        | *(ulong*)(sr.m_pData + sr.m_iPos + 8)
                            ^ (((ulong)'T') << 0*16 | ((ulong)'-') << 1*16 | ((ulong)'V') << 2*16 | ((ulong)'A') << 3*16)
                        | *(ulong*)(sr.m_pData + sr.m_iPos + 12)
                            ^ (((ulong)'L') << 0*16 | ((ulong)'U') << 1*16 | ((ulong)'E') << 2*16 | ((ulong)'=') << 3*16)
                    ) == 0
                )
                {
                    sr.m_iPos += 16;
                    if (m_BLUEPRINT_VALUEFound)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag, sr.m_sAttribute, sr.m_iAbsolutePos);
                    o.m_BLUEPRINT_VALUE = sr.ScanAttributeValue();
                    m_BLUEPRINT_VALUEFound = true;
                    continue;
                }
                sr.m_sAttribute = "INDEX";
                // "INDE" is one ulong, and a uint at offset 4 holds "X=". The position moves 6
                // characters, to the opening quote.
                if
                (
                    *(char*)(sr.m_pData + sr.m_iPos + 0) == 'I'
                    &&  *(char*)(sr.m_pData + sr.m_iPos + 1) == 'N'
                    &&
                    (
                        *(ulong*)(sr.m_pData + sr.m_iPos + 0)
                            ^ (((ulong)'I') << 0*16 | ((ulong)'N') << 1*16 | ((ulong)'D') << 2*16 | ((ulong)'E') << 3*16)
                        | (ulong)(*(uint*)(sr.m_pData + sr.m_iPos + 4) - ((uint)'X' | (uint)'=' << 16))
                    ) == 0
                )
                {
                    sr.m_iPos += 6;
                    if (m_INDEXFound)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag, sr.m_sAttribute, sr.m_iAbsolutePos);
                    o.m_INDEX = sr.ScanAttributeValue();
                    m_INDEXFound = true;
                    continue;
                }
                // Attribute parsing stops at '>' or "/>". Anything else is treated as an
                // attribute.
                if
                (
                    *(char*)(sr.m_pData + sr.m_iPos + 0) == '>'
                    || *(char*)(sr.m_pData + sr.m_iPos + 0) == '/' && *(char*)(sr.m_pData + sr.m_iPos + 1) == '>'
                )
                    break;
                // Consumes an attribute this class does not know, so the loop can go on to the
                // next one.
                sr.ScanUnknownAttribute();
            }
            // Cleared so that later errors are not tagged with the last attribute tested.
            sr.m_sAttribute = null;
            // DEST is the only required attribute. Any of the others may be absent and keeps its
            // default.
            if (!m_DESTFound)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "LOG-AND-TRACE-INSTANTIATIONTIME-BASE-RESOURCE-REF", sr.m_iAbsolutePos);
            bScanEndTag = true;
            // '>' means a body follows. Otherwise BScanTagClose decides, and a false result leaves
            // Value null.
            if (*(char*)(sr.m_pData + sr.m_iPos) == '>')
                sr.m_iPos += 1;
            else
                bScanEndTag = sr.BScanTagClose();
            if (bScanEndTag == true)
            {
                // Value is whatever ScanValueStart returns, joined with the rest of the text from
                // ScanValue.
                string sValueTagTIME_BASE_RESOURCE_REF = sr.ScanValueStart();
                o.Value = sValueTagTIME_BASE_RESOURCE_REF + sr.ScanValue();
                sr.ScanSpaces();
            }
            else
                sr.ScanSpaces();
            // No closing tag is read here. A true flag tells the caller to consume
            // "</TIME-BASE-RESOURCE-REF>".
            return o;
        }
}
