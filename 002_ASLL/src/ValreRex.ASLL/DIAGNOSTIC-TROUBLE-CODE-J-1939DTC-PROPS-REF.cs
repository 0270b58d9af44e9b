/*
 * Reads and writes a DIAGNOSTIC-TROUBLE-CODE-J-1939DTC-PROPS-REF element: a reference whose text
 * is the element content, with a required DEST attribute and optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes. ToXml and WriteElement build the start tag, attributes, escaped text and
 * end tag on an XmlStreamWriter. FromXml wraps a string in a scanner and hands it to Parse. Parse
 * reads attributes in any order, closes the start tag and takes the text content. Parse can also
 * be called by a parent parser positioned just after the tag name; it returns through bScanEndTag
 * whether the caller must still consume a closing tag.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF : ARRefBase
    {
        /// <summary>
        /// Enum value of the DEST attribute; Parse rejects an element that lacks it.
        /// </summary>
        protected DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; when null, WriteElement writes an empty element body.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF()
        {
        }

        /// <summary>
        /// Writes the element, then a CRLF line break so that sibling elements each start on their
        /// own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the buffer: fixed overheads plus eight times the length of each
            // non-null attribute value. For example, tag "X" with every optional attribute null
            // reserves 5+1+8+29+5+5+8+19+9+43+12 = 144.
            int capacity = 5 + sTag.Length + 8 + 29
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 43 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is only written when the caller's expected type differs from
            // this concrete type.
            if (sType != "DIAGNOSTIC-TROUBLE-CODE-J-1939DTC-PROPS-REF")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-J-1939DTC-PROPS-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // The enum text is written only when DEST's numeric value is below 1; for any other
            // value the attribute appears with an empty value.
            if ((int)m_DEST < 1)
                sbXml.WriteRaw(EnumTexts.DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES[(int)m_DEST]);
            sbXml.Write('"');
            // Each optional attribute is omitted entirely when null and is escaped when present,
            // so Parse reads it back as null or as the same text.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Entry point for a standalone XML string; the scanner is disposed once parsing ends,
        /// whether it succeeds or throws.
        /// </summary>
        public static DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (Scanner scanner = new Scanner(sXml, "DTC-PROPS-REF", false))
            {
                bool bScanEndTag;
                return Parse(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Loops over attributes until the start tag closes, then reads text content if the tag is
        /// not self-closing. It leaves the scanner after the content and trailing whitespace, and
        /// does not consume the closing tag.
        /// </summary>
        internal static DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF Parse(Scanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF rv = new DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF();
            bool hasDest = false, hasS = false, hasT = false, hasBase = false, hasBlueprintValue = false, hasIndex = false;
            for (;;)
            {
                s.SkipWhitespace();
                // Sixteen characters covers the longest name compared below, "BLUEPRINT-VALUE=".
                s.EnsureAvailable(16);
                s.AttributeName = "DEST";
                if (MatchesAt(s, 0, "DEST="))
                {
                    s.Position += 5u;
                    // A repeated attribute is a parse error, not an overwrite.
                    if (hasDest)
                        throw new XmlScanException(Error.DES_FAILED_TO_PARSE, "DEST", s.Context);
                    rv.m_DEST = (DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM)s.ParseEnum(EnumTexts.DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES);
                    hasDest = true;
                    continue;
                }
                s.AttributeName = "S";
                // Matching includes the '=', so a longer name starting with S, such as "SX=", does
                // not match here and falls through to SkipAttribute.
                if (MatchesAt(s, 0, "S="))
                {
                    s.Position += 2u;
                    if (hasS)
                        throw new XmlScanException(Error.DES_FAILED_TO_PARSE, "S", s.Context);
                    rv.m_S = s.ParseAttributeValue();
                    hasS = true;
                    continue;
                }
                s.AttributeName = "T";
                if (MatchesAt(s, 0, "T="))
                {
                    s.Position += 2u;
                    if (hasT)
                        throw new XmlScanException(Error.DES_FAILED_TO_PARSE, "T", s.Context);
                    rv.m_T = s.ParseAttributeValue();
                    hasT = true;
                    continue;
                }
                s.AttributeName = "BASE";
                if (MatchesAt(s, 0, "BASE="))
                {
                    s.Position += 5u;
                    if (hasBase)
                        throw new XmlScanException(Error.DES_FAILED_TO_PARSE, "BASE", s.Context);
                    rv.m_BASE = s.ParseAttributeValue();
                    hasBase = true;
                    continue;
                }
                s.AttributeName = "BLUEPRINT-VALUE";
                if (MatchesAt(s, 0, "BLUEPRINT-VALUE="))
                {
                    s.Position += 16u;
                    if (hasBlueprintValue)
                        throw new XmlScanException(Error.DES_FAILED_TO_PARSE, "BLUEPRINT-VALUE", s.Context);
                    rv.m_BLUEPRINT_VALUE = s.ParseAttributeValue();
                    hasBlueprintValue = true;
                    continue;
                }
                s.AttributeName = "INDEX";
                if (MatchesAt(s, 0, "INDEX="))
                {
                    s.Position += 6u;
                    if (hasIndex)
                        throw new XmlScanException(Error.DES_FAILED_TO_PARSE, "INDEX", s.Context);
                    rv.m_INDEX = s.ParseAttributeValue();
                    hasIndex = true;
                    continue;
                }
                // Both '>' and '/>' end the attribute list; anything else is an attribute with an
                // unrecognized name, which is skipped.
                if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
                    break;
                s.SkipAttribute();
            }
            // AttributeName is set before each attempt and cleared here, once no attribute is
            // being read.
            s.AttributeName = null;
            // DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX may stay
            // null.
            if (!hasDest)
                throw new XmlScanException(Error.MISSING_ATTRIBIUTE, "DIAGNOSTIC-TROUBLE-CODE-J-1939DTC-PROPS-REF", s.Context);

            bScanEndTag = true;
            // A plain '>' means content follows; otherwise CloseStartTagForContent decides whether
            // there is content, which for '/>' means none.
            if (CharAt(s, 0) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.CloseStartTagForContent();
            }

            if (bScanEndTag)
            {
                // Text already buffered by the scanner is joined with the rest of the text run to
                // form the complete value.
                string pending = s.ReadPendingText();
                rv.m_Value = string.Concat(pending, s.ReadText());
            }
            s.SkipWhitespace();
            return rv;
        }

        /// <summary>
        /// Reads the UTF-16 code unit at Position+offset directly from the scanner's buffer, two
        /// bytes per character, with no bounds check. Callers request enough characters with
        /// EnsureAvailable beforehand.
        /// </summary>
        private static unsafe ushort CharAt(Scanner s, uint offset)
        {
            return *(ushort*)((byte*)(void*)s.Buffer + (s.Position + offset) * 2ul);
        }

        /// <summary>
        /// Compares text character by character against the buffer at the current position; it
        /// neither consumes input nor advances Position.
        /// </summary>
        private static bool MatchesAt(Scanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != text[i])
                    return false;
            }
            return true;
        }
    }
}
