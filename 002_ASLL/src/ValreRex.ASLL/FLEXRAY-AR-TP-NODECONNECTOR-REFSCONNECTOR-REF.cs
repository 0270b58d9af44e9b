/*
 * Writes and reads one reference element made of an enumerated DEST attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in inherited fields, and text content in
 * Value. ToXmlInternal reserves buffer space from the attribute lengths, writes the attributes in
 * a fixed order with escaped values, then the text and end tag. fromXml accepts attributes in any
 * order, matches each name against fixed byte patterns, rejects repeats, skips unknown ones and
 * stops at the end of the start tag. DEST must be present on read. EnumStrings.m_DEST is used to
 * convert DEST both when writing and when reading.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF;
using ValreRex.Xml.Helper;


using System.Runtime.Versioning;

namespace ValreRex.ASLL
{
    /// <summary>
    /// class FLEXRAY-AR-TP-NODECONNECTOR-REFSCONNECTOR-REF
    /// </summary>
    public class FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF : ARRefBase
    {
        /// <summary>
        /// store value of attribute DEST
        /// </summary>
        protected FLEXRAY_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// The DEST
        /// </summary>
        public FLEXRAY_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        /// <summary>
        /// store value of property Value
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// The Value
        /// </summary>
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Write class values into XML
        /// </summary>
        /// <param name="sbXml">the result of the conversion</param>
        /// <param name="sTag">the tag to use</param>
        /// <param name="sType">the type to use</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Only this public path appends the trailing line break after the end tag.
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.append('\r', '\n');
        }

        /// <summary>
        /// Write class values into XML
        /// </summary>
        /// <param name="sbXml">the result of the conversion</param>
        /// <param name="sTag">the tag to use</param>
        /// <param name="sType">the type to use</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iLen;
            // Adds fixed overhead for each attribute plus 8 per character of each present string;
            // e.g. with a 13-character tag and only S = "ab" set, the sum is
            // 5+13+8+31+5+16+5+8+19+9+45+12 = 176.
            iLen = 5 + sTag.Length + 8 + 31 + 5 + ((null != m_S) ? (m_S.Length * 8) : 0) + 5 + ((null != m_T) ? (m_T.Length * 8) : 0) + 8 + ((null != m_BASE) ? (m_BASE.Length * 8) : 0) + 19 + ((null != m_BLUEPRINT_VALUE) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((null != m_INDEX) ? (m_INDEX.Length * 8) : 0) + 45 + 12;
            sbXml.ensureCapacity((uint)iLen);
            sbXml.append('<');
            sbXml.append(sTag);
            // C# string != compares values, so xsi:type is written only when the caller's declared
            // type differs from this class's name.
            if ("FLEXRAY-AR-TP-NODECONNECTOR-REFSCONNECTOR-REF" != sType)
            {
                sbXml.append(" xsi:type=\"FLEXRAY-AR-TP-NODECONNECTOR-REFSCONNECTOR-REF\"");
            }

            sbXml.append(" DEST=\"");
            // A DEST value outside the string table leaves the attribute empty, as DEST="",
            // instead of throwing.
            if ((int)m_DEST < ValreRex.ASLL.EnumStrings.m_DEST.Length)
            {
                sbXml.appendRaw(ValreRex.ASLL.EnumStrings.m_DEST[(int)m_DEST]);
            }

            sbXml.append('"');
            // Each optional attribute is written only when its field is non-null; an empty string
            // still produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.append(" S=\"");
                sbXml.appendEscaped(m_S);
                sbXml.append('"');
            }

            if (m_T != null)
            {
                sbXml.append(" T=\"");
                sbXml.appendEscaped(m_T);
                sbXml.append('"');
            }

            if (m_BASE != null)
            {
                sbXml.append(" BASE=\"");
                sbXml.appendEscaped(m_BASE);
                sbXml.append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.append(" BLUEPRINT-VALUE=\"");
                sbXml.appendEscaped(m_BLUEPRINT_VALUE);
                sbXml.append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.append(" INDEX=\"");
                sbXml.appendEscaped(m_INDEX);
                sbXml.append('"');
            }

            sbXml.append('>');
            // A null Value gives an element with nothing between its start and end tags.
            if (m_Value != null)
            {
                sbXml.appendEscaped(m_Value);
            }

            sbXml.appendEndTag(sTag);
        }

        /// <summary>
        /// Create class values from XML
        /// </summary>
        /// <param name="sXml">The xml-code to convert</param>
        /// <returns>the instance created from the xml code</returns>
        public static new FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF FromXml(string sXml)
        {
            // The scanner is created with this element's tag name, and fromXml's end-tag flag is
            // ignored.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "CONNECTOR-REF", false))
            {
                return fromXml(xmlScanner, out var _);
            }
        }

        internal static new unsafe FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF fromXml(XmlScanner s, out bool bScanEndTag)
        {
            FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF result = new FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF();
            // These flags record which attributes have been seen, so a second occurrence of one
            // throws ATTRIBUTE_REDEFINED, and bDEST also enforces the required DEST check after
            // the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.trimWS();
                s.ensureCapacity(16u);
                // currentElem is set before each test so that errors raised while matching or
                // reading a value name the attribute being handled; it is cleared after the loop.
                s.currentElem = "DEST";
                // One byte is checked first, then an 8-byte chunk and a trailing byte are compared
                // by subtraction; the value is read only when all differences are zero, after
                // skipping the 5 matched bytes.
                if (69 == s.buffer[s.pos + 1] && (*(long*)(s.buffer + s.pos) - 23644254530502724 | (long)(ulong)(uint)(s.buffer[s.pos + 4] - 61)) == 0L)
                {
                    s.pos += 5u;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REDEFINED, "DEST", s.currentErrorPosition);
                    }

                    // assignEnumString reads the value through EnumStrings.m_DEST, the same table
                    // ToXmlInternal indexes when writing DEST.
                    result.m_DEST = (FLEXRAY_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.assignEnumString(EnumStrings.m_DEST);
                    bDEST = true;
                    continue;
                }

                s.currentElem = "S";
                // S and T are each matched with a single 4-byte comparison, but the cursor
                // advances only 2 bytes and assignString reads from there.
                if (3997779 == *(uint*)(s.buffer + s.pos))
                {
                    s.pos += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REDEFINED, "S", s.currentErrorPosition);
                    }

                    result.m_S = s.assignString();
                    bS = true;
                    continue;
                }

                s.currentElem = "T";
                if (3997780 == *(uint*)(s.buffer + s.pos))
                {
                    s.pos += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REDEFINED, "T", s.currentErrorPosition);
                    }

                    result.m_T = s.assignString();
                    bT = true;
                    continue;
                }

                s.currentElem = "BASE";
                if (65 == s.buffer[s.pos + 1] && (*(long*)(s.buffer + s.pos) - 19422129879580738 | (long)(ulong)(uint)(s.buffer[s.pos + 4] - 61)) == 0L)
                {
                    s.pos += 5u;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REDEFINED, "BASE", s.currentErrorPosition);
                    }

                    result.m_BASE = s.assignString();
                    bBASE = true;
                    continue;
                }

                s.currentElem = "BLUEPRINT-VALUE";
                // This is the longest pattern, made of four overlapping 8-byte chunks, so the
                // cursor advances 16 bytes.
                if (76 == s.buffer[s.pos + 1] && (*(long*)(s.buffer + s.pos) - 19422138470236226 | *(long*)(s.buffer + s.pos + 4) - 21955361721417808 | *(long*)(s.buffer + s.pos + 8) - 18296242856329300 | *(long*)(s.buffer + s.pos + 12) - 17170269937664076) == 0L)
                {
                    s.pos += 16u;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REDEFINED, "BLUEPRINT-VALUE", s.currentErrorPosition);
                    }

                    result.m_BLUEPRINT_VALUE = s.assignString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.currentElem = "INDEX";
                // The test combines an 8-byte chunk with a 4-byte chunk at offset 4 and advances 6
                // bytes.
                if (78 == s.buffer[s.pos + 1] && (*(long*)(s.buffer + s.pos) - 19422065455923273 | (long)(ulong)(*(uint*)(s.buffer + s.pos + 4) - 3997784u)) == 0L)
                {
                    s.pos += 6u;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REDEFINED, "INDEX", s.currentErrorPosition);
                    }

                    result.m_INDEX = s.assignString();
                    bINDEX = true;
                    continue;
                }

                // With no known name matched, the loop stops at byte 62 or at the pair 47, 62;
                // anything else is passed to skipAttribute, so an unknown attribute does not fail
                // the parse.
                if (62 == s.buffer[s.pos] || (47 == s.buffer[s.pos] && 62 == s.buffer[s.pos + 1]))
                {
                    break;
                }

                s.skipAttribute();
            }

            s.currentElem = null;
            // DEST is the only attribute whose absence throws; the error names the element type,
            // not the attribute.
            if (!bDEST)
            {
                throw new XmlScanException(Error.ATTRIBUTE_EXPECTED, "FLEXRAY-AR-TP-NODECONNECTOR-REFSCONNECTOR-REF", s.currentErrorPosition);
            }

            bScanEndTag = true;
            // Byte 62 means text content follows; otherwise hasEnd decides, and false leaves Value
            // null.
            if (62 == s.buffer[s.pos])
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.hasEnd();
            }

            if (bScanEndTag)
            {
                // Value is the scanner's current element array joined with the text read up to the
                // end tag.
                result.m_Value = s.getCurentElementArray() + s.readText();
                s.trimWS();
            }
            else
            {
                s.trimWS();
            }

            return result;
        }
    }
}
