/*
 * Writes and reads one XML reference element that has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml calls WriteXml and
 * then adds CRLF. WriteXml reserves an estimated buffer size and then writes the start tag, the
 * attributes, the escaped text and the end tag. FromXml(string) wraps the text in a scanner and
 * passes it to the internal overload. That overload consumes attributes at the scan position,
 * requires DEST, and then reads the content up to the end tag. Both public entry points call
 * CodeLib.Check before doing any work.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_PORT_ANNOTATIONMODE_GROUP_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class MODE_PORT_ANNOTATIONMODE_GROUP_REF : ARRefBase
    {
        #region Attributes

        /// <summary>
        /// Value of the DEST attribute; parsing throws if the attribute is absent, so a parsed
        /// object always has it set.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        #endregion

        #region Elements

        /// <summary>
        /// Text content of the element; it stays null when the element is self-closing and the
        /// scanner reports no end tag to read.
        /// </summary>
        protected string m_Value;

        public string Value { get { return m_Value; } set { m_Value = value; } }

        #endregion

        #region Serialization / Deserialization

        /// <summary>
        /// Public entry point: it writes the element through WriteXml and then adds a line break
        /// after it.
        /// </summary>
        public override void ToXml(
            XmlStreamWriter sbXml, string sTag, string sType)
        {
            CodeLib.Check();

            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(
            XmlStreamWriter sbXml, string sTag, string sType)
        {
            uint uiBufferBytes;

            // The estimate is fixed overhead plus the tag length and each non-null attribute
            // string length times 8. For example, tag "X" with all strings null gives
            // 5+1+8+32+5+5+8+19+9+34+12 = 138.
            uiBufferBytes = (uint)(
                  5
                + sTag.Length + 8
                + 32
                + 5
                + (m_S == null ? 0 : m_S.Length * 8)
                + 5
                + (m_T == null ? 0 : m_T.Length * 8)
                + 8
                + (m_BASE == null ? 0 : m_BASE.Length * 8)
                + 19
                + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9
                + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                + 34
                    + 12  // Reserve
                    );

            sbXml.SetMinCapacity(uiBufferBytes);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's type name.
            if (sType != "MODE-PORT-ANNOTATIONMODE-GROUP-REF")
            {
                sbXml.Append(" xsi:type=\"MODE-PORT-ANNOTATIONMODE-GROUP-REF\"");
            }

            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(_Enums.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append('"');

            // Each optional attribute is written only when its string is non-null, and its value
            // is escaped, so an empty string still gives an empty attribute.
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

            // The end tag is written even when Value is null, so the output is never self-closing.
            sbXml.AppendEndTag(sTag);
        }

        public static MODE_PORT_ANNOTATIONMODE_GROUP_REF FromXml(string sXml)
        {
            CodeLib.Check();

            // The using block disposes the scanner after the object has been built, including when
            // parsing throws.
            using (XmlStreamScan s = new XmlStreamScan(sXml, "MODE-GROUP-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Consumes the attributes of a start tag whose name has already been scanned, then the
        /// content and end tag, leaving the position after trailing whitespace. bScanEndTag reports
        /// whether an end tag was read.
        /// </summary>
        internal static unsafe MODE_PORT_ANNOTATIONMODE_GROUP_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MODE_PORT_ANNOTATIONMODE_GROUP_REF obj = new MODE_PORT_ANNOTATIONMODE_GROUP_REF();
            // One flag per attribute detects repeats; a second occurrence of any attribute throws
            // ElementTooOften instead of overwriting the first.
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;

            for (; ; )
            {
                s.SkipWhiteSpace();
                // The widest test below reads 16 characters from the scan position (offsets 0 to
                // 15 in the BLUEPRINT-VALUE branch), so at least 16 units are requested first.
                s.SetMinCapacity(16);

                s.m_sCurrentElement = "DEST";
                // Each test compares UTF-16 units at the scan position with fixed constants,
                // several characters per wide load; the first single-character check rejects most
                // other inputs before the wider reads. On a match the position advances by exactly
                // the number of characters compared.
                if (*((ushort*)s.m_pBuffer + s.m_uiScanPosition + 1) == 'E' &&
                    *(ulong*)((ushort*)s.m_pBuffer + s.m_uiScanPosition) == 0x0054005300450044UL &&
                    *((ushort*)s.m_pBuffer + s.m_uiScanPosition + 4) == '=')
                {
                    s.m_uiScanPosition += 5;

                    if (bDEST)
                    {
                        throw new XmlScanException(
                            Error.ElementTooOften, "DEST", s.m_sCurrentLine);
                    }
                    // DEST goes through GetEnum with the same name table that WriteXml uses for
                    // output.
                    obj.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)s.GetEnum(_Enums.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM);

                    bDEST = true;
                    continue;
                }

                s.m_sCurrentElement = "S";
                // One 32-bit read covers two characters, which matches the two-character advance
                // below.
                if (*(uint*)((ushort*)s.m_pBuffer + s.m_uiScanPosition) == 0x3D0053)
                {
                    s.m_uiScanPosition += 2;

                    if (bS)
                    {
                        throw new XmlScanException(
                            Error.ElementTooOften, "S", s.m_sCurrentLine);
                    }
                    obj.m_S = s.ScanValue();

                    bS = true;
                    continue;
                }

                s.m_sCurrentElement = "T";
                if (*(uint*)((ushort*)s.m_pBuffer + s.m_uiScanPosition) == 0x3D0054)
                {
                    s.m_uiScanPosition += 2;

                    if (bT)
                    {
                        throw new XmlScanException(
                            Error.ElementTooOften, "T", s.m_sCurrentLine);
                    }
                    obj.m_T = s.ScanValue();

                    bT = true;
                    continue;
                }

                s.m_sCurrentElement = "BASE";
                if (*((ushort*)s.m_pBuffer + s.m_uiScanPosition + 1) == 'A' &&
                    *(ulong*)((ushort*)s.m_pBuffer + s.m_uiScanPosition) == 0x0045005300410042UL &&
                    *((ushort*)s.m_pBuffer + s.m_uiScanPosition + 4) == '=')
                {
                    s.m_uiScanPosition += 5;

                    if (bBASE)
                    {
                        throw new XmlScanException(
                            Error.ElementTooOften, "BASE", s.m_sCurrentLine);
                    }
                    obj.m_BASE = s.ScanValue();

                    bBASE = true;
                    continue;
                }

                s.m_sCurrentElement = "BLUEPRINT-VALUE";
                // This branch needs four 64-bit reads and then advances 16 characters past the
                // matched text.
                if (*((ushort*)s.m_pBuffer + s.m_uiScanPosition + 1) == 'L' &&
                    *(ulong*)((ushort*)s.m_pBuffer + s.m_uiScanPosition) == 0x00450055004C0042UL &&
                    *(ulong*)((ushort*)s.m_pBuffer + s.m_uiScanPosition + 4) == 0x004E004900520050UL &&
                    *(ulong*)((ushort*)s.m_pBuffer + s.m_uiScanPosition + 8) == 0x00410056002D0054UL &&
                    *(ulong*)((ushort*)s.m_pBuffer + s.m_uiScanPosition + 12) == 0x003D00450055004CUL)
                {
                    s.m_uiScanPosition += 16;

                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(
                            Error.ElementTooOften, "BLUEPRINT-VALUE", s.m_sCurrentLine);
                    }
                    obj.m_BLUEPRINT_VALUE = s.ScanValue();

                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.m_sCurrentElement = "INDEX";
                if (*((ushort*)s.m_pBuffer + s.m_uiScanPosition + 1) == 'N' &&
                    *(ulong*)((ushort*)s.m_pBuffer + s.m_uiScanPosition) == 0x00450044004E0049UL &&
                    *(uint*)((ushort*)s.m_pBuffer + s.m_uiScanPosition + 4) == 0x3D0058)
                {
                    s.m_uiScanPosition += 6;

                    if (bINDEX)
                    {
                        throw new XmlScanException(
                            Error.ElementTooOften, "INDEX", s.m_sCurrentLine);
                    }
                    obj.m_INDEX = s.ScanValue();

                    bINDEX = true;
                    continue;
                }

                // Both '>' and "/>" end the attribute list; the position is left on the '>' or '/'
                // for the code after the loop.
                if (*((ushort*)s.m_pBuffer + s.m_uiScanPosition) == '>')
                {
                    break;
                }
                else if (*((ushort*)s.m_pBuffer + s.m_uiScanPosition) == '/' &&
                    *((ushort*)s.m_pBuffer + s.m_uiScanPosition + 1) == '>')
                {
                    break;
                }

                // Skip unknown attribute
                s.SkipUnknownAttribute();
            }

            s.m_sCurrentElement = null;

            if (!bDEST)
            {
                // DEST is the only required attribute; its absence throws even when every other
                // attribute is present.
                throw new XmlScanException(
                    Error.ElementParse, "MODE-PORT-ANNOTATIONMODE-GROUP-REF", s.m_sCurrentLine);
            }

            bScanEndTag = true;

            // After '>' the element has content, so an end tag must follow. Otherwise the position
            // is at "/>", and ScanEndTag decides whether content and an end tag are read.
            if (*((ushort*)s.m_pBuffer + s.m_uiScanPosition) == '>')
            {
                s.m_uiScanPosition++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag)
            {
                string sValue = s.ScanContent();

                // The stored value joins the scanned content with the result of ScanEndTagV, and
                // then the whitespace after the element is skipped.
                obj.m_Value = sValue + s.ScanEndTagV();
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }

            return obj;
        }

        #endregion
    }
}
