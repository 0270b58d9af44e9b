/*
 * Writes and reads one process reference element. The element has a required DEST enum attribute,
 * the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml calls
 * WriteElement to append the full element to a shared XmlStreamWriter. FromXml builds a scanner
 * over the string and calls ScanProcessRef, which loops over the attributes, fails on repeats or a
 * missing DEST, and then collects the text. EnumStrings.ProcessSubtypes maps DEST to text when
 * writing and text back to DEST when parsing, so both directions depend on that one table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_MAPPINGProcessRef;
using System;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute; parsing throws T_TAG_MISSING when it is absent.
        /// </summary>
        protected PROCESS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content; a null value leaves the element empty when written.
        /// </summary>
        protected string m_Value;

        public PROCESS__SUBTYPES_ENUM DEST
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
            RuntimeGuard.Check();
            // CR LF is added here and not in WriteElement.
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same sizing scheme as the estimate above: tag length, fixed terms and 8 per char of
            // each present string; for example, a BASE of 4 chars adds 32.
            int nLength = 5 + sTag.Length + 8 + 7 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 43 + 12;
            sbXml.EnsureCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute appears only when sType differs from this element's type
            // name.
            if (sType != "ETHERNET-RAW-DATA-STREAM-MAPPINGPROCESS-REF")
            {
                sbXml.Append(" xsi:type=\"ETHERNET-RAW-DATA-STREAM-MAPPINGPROCESS-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Names are looked up only for values below 1; other values give DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumStrings.ProcessSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Null attributes are left out, while non-null ones are escaped before they are
            // appended.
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
            // The end tag repeats the sTag passed in.
            sbXml.AppendEndTag(sTag);
        }

        public static ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is created for the PROCESS-REF element name and is disposed on both
            // return and exception.
            using (XmlScanner scanner = new XmlScanner(sXml, "PROCESS-REF", false))
            {
                bool bScanEndTag;
                return ScanProcessRef(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses the attributes and text of one element; bScanEndTag reports whether text was read
        /// after the start tag.
        /// </summary>
        internal static unsafe ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF ScanProcessRef(XmlScanner s, out bool bScanEndTag)
        {
            ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF result = new ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF();
            // The flags turn a repeated attribute into T_COND_TAG_DUP and record whether DEST was
            // seen.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // The widest test reads up to p + 15, so 16 chars are requested.
                s.EnsureCapacity(16);
                char* p = (char*)s.Buffer + s.Position;
                s.CurrentAttribute = "DEST";
                // DEST test: a first-char check, a long read and an '=' check at p[4]; on a match
                // the position moves 5 chars.
                if (p[1] == 'E' && *(long*)p == 23644254530502724L && p[4] == '=')
                {
                    s.Position += 5u;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.T_COND_TAG_DUP, "DEST", s.Location);
                    }
                    // The parsed index is cast to PROCESS__SUBTYPES_ENUM using the table
                    // WriteElement writes from.
                    result.m_DEST = (PROCESS__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.ProcessSubtypes);
                    bDEST = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // S and T each use one uint read over two chars and advance by 2.
                if (*(uint*)p == 3997779u)
                {
                    s.Position += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.T_COND_TAG_DUP, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)p == 3997780u)
                {
                    s.Position += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.T_COND_TAG_DUP, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (p[1] == 'A' && *(long*)p == 19422129879580738L && p[4] == '=')
                {
                    s.Position += 5u;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.T_COND_TAG_DUP, "BASE", s.Location);
                    }
                    result.m_BASE = s.ReadAttributeValue();
                    bBASE = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four long reads test 16 chars, and a match skips all of them.
                if (p[1] == 'L' && *(long*)p == 19422138470236226L && *(long*)(p + 4) == 21955361721417808L && *(long*)(p + 8) == 18296242856329300L && *(long*)(p + 12) == 17170269937664076L)
                {
                    s.Position += 16u;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.T_COND_TAG_DUP, "BLUEPRINT-VALUE", s.Location);
                    }
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                // The long and uint reads check 6 chars, the same count the position moves.
                if (p[1] == 'N' && *(long*)p == 19422065455923273L && *(uint*)(p + 4) == 3997784u)
                {
                    s.Position += 6u;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.T_COND_TAG_DUP, "INDEX", s.Location);
                    }
                    result.m_INDEX = s.ReadAttributeValue();
                    bINDEX = true;
                    continue;
                }
                // Unknown attributes are skipped until '>' or '/>' ends the attribute list.
                if (p[0] != '>' && (p[0] != '/' || p[1] != '>'))
                {
                    s.SkipUnknownAttribute();
                    continue;
                }
                break;
            }
            s.CurrentAttribute = null;
            // DEST is checked only after every attribute has been read, so its position in the tag
            // does not matter.
            if (!bDEST)
            {
                throw new XmlScanException(Error.T_TAG_MISSING, "ETHERNET-RAW-DATA-STREAM-MAPPINGPROCESS-REF", s.Location);
            }
            bScanEndTag = true;
            // A bare '>' is consumed directly; otherwise ScanTagEnd decides whether text follows.
            if (*((char*)s.Buffer + s.Position) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                string sText = s.ReadText();
                // The stored value is ReadText followed by ReadTextToEndTag.
                result.m_Value = sText + s.ReadTextToEndTag();
                s.SkipWhitespace();
            }
            else
            {
                // With no text read, m_Value keeps its null default.
                s.SkipWhitespace();
            }
            return result;
        }

        public ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF()
        {
        }
    }
}
