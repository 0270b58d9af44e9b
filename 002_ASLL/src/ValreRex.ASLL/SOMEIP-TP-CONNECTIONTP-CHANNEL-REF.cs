/*
 * Reads and writes the SOMEIP-TP-CONNECTIONTP-CHANNEL-REF reference element. Its DEST attribute
 * holds a SOMEIP_TP_CHANNEL__SUBTYPES_ENUM value, and its text is kept in Value. ToXml writes the
 * element through _ToXmlInternal, which always emits DEST and emits S, T, BASE, BLUEPRINT-VALUE
 * and INDEX only when they are set. The string FromXml wraps the input in a disposable scanner and
 * passes it to the scanner-based FromXml. That method walks the attributes by comparing raw UTF-16
 * characters at the scanner cursor, then reads the element text. Both directions translate DEST
 * through the same EnumMaps table.
 */
using C_XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TP_CONNECTIONTP_CHANNEL_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Tag:SOMEIP-TP-CONNECTIONTP-CHANNEL-REF

    /// </summary>
    public partial class SOMEIP_TP_CONNECTIONTP_CHANNEL_REF : ARRefBase
    {
        /// <summary>
        /// DEST attribute value. Parsing requires it and converts it through
        /// EnumMaps.SOMEIP_TP_CHANNEL__SUBTYPES.
        /// </summary>
        protected SOMEIP_TP_CHANNEL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text between the start and end tags. When it is null, no text is written.
        /// </summary>
        protected string m_Value;
        /* Default constructor */
        public SOMEIP_TP_CONNECTIONTP_CHANNEL_REF() { }
        public SOMEIP_TP_CHANNEL__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }



        /// <summary>
        /// Public entry point: runs RuntimeGuard.Check, writes the element, then adds a CRLF line
        /// break. _ToXmlInternal on its own writes no trailing newline.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            _ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void _ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity is reserved up front so the appends below need not grow the buffer
            // repeatedly. Each optional string attribute counts 8 per character and a null
            // attribute counts nothing, so an S of 3 characters adds 24.
            int length = 5 + sTag.Length + 8 + 17 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 34 // <tag></tag> + tagLength + xsi + attributes
            + 12;
            sbXml.EnsureCapacity((uint)length);
            sbXml.Append("<").Append(sTag);
            // xsi:type is added only when the caller's expected type differs, so an element
            // written under its own type name carries no type attribute.
            if (sType != "SOMEIP-TP-CONNECTIONTP-CHANNEL-REF") sbXml.Append(" xsi:type=\"SOMEIP-TP-CONNECTIONTP-CHANNEL-REF\"");

            // DEST is written on every call because the parser rejects an element that lacks it.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(EnumMaps.SOMEIP_TP_CHANNEL__SUBTYPES[(int)m_DEST]);
            sbXml.Append("\"");

            // Each optional attribute appears only when it is non-null, always in this fixed
            // order. Attribute values go through AppendValue, while DEST's map text goes through
            // AppendRaw.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendValue(m_S);
                sbXml.Append("\"");
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendValue(m_T);
                sbXml.Append("\"");
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendValue(m_BASE);
                sbXml.Append("\"");
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendValue(m_BLUEPRINT_VALUE);
                sbXml.Append("\"");
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendValue(m_INDEX);
                sbXml.Append("\"");
            }
            sbXml.Append(">");
            // A null Value leaves the body empty, so the start tag is followed directly by the end
            // tag.
            if (m_Value != null) sbXml.AppendValue(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// This is a parser, which takes an XML with following tag.
        /// </summary> 
        public static SOMEIP_TP_CONNECTIONTP_CHANNEL_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner when parsing ends, including when an
            // XmlScanException escapes. This caller has no use for the end-tag flag.
            using (C_XmlScanner s = new C_XmlScanner(sXml, "TP-CHANNEL-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe SOMEIP_TP_CONNECTIONTP_CHANNEL_REF FromXml(C_XmlScanner s, out bool bScanEndTag)
        {
            // One seen-flag per attribute makes a repeated attribute raise e2069_3137 instead of
            // overwriting the first value.
            SOMEIP_TP_CONNECTIONTP_CHANNEL_REF voElement = new SOMEIP_TP_CONNECTIONTP_CHANNEL_REF();
            bool bSDEST = false;
            bool bSS = false;
            bool bST = false;
            bool bSBASE = false;
            bool bSBLUEPRINT_VALUE = false;
            bool bSINDEX = false;

            while (true)
            {
                s._ScanToNextTag();
                // BLUEPRINT-VALUE= is 16 characters, the longest name tested below, so 16
                // characters are requested before the wide pointer reads.
                s.EnsureAvailabilityOfChars(16);
                s.m_ScanContext = "DEST";
                // Names are matched by packed UTF-16 reads: four chars read as a long, minus 'D' +
                // ('E'<<16) + ('S'<<32) + ('T'<<48), give 0 only for DEST in little-endian memory.
                // That result is OR'ed with the fifth char minus '=', so any mismatch leaves it
                // nonzero. The check of the char at offset 1 rejects most other names cheaply
                // first.
                if (*((ushort*)s.m_pBegin + s.m_iCursor + 1) == 'E' && (*(long*)((ushort*)s.m_pBegin + s.m_iCursor) - 'D' - ((long)'E' << 16) - ((long)'S' << 32) - ((long)'T' << 48) | ((*((ushort*)s.m_pBegin + s.m_iCursor + 4) - '='))) == 0)
                {
                    // Skips the 5 characters of DEST= so the enum scan starts at the quoted value.
                    s.m_iCursor += 5;
                    if (bSDEST) throw new XmlScanException(Error.e2069_3137, "DEST", s.m_sXML);
                    voElement.m_DEST = (SOMEIP_TP_CHANNEL__SUBTYPES_ENUM)s.__ScanEnumAttr(EnumMaps.SOMEIP_TP_CHANNEL__SUBTYPES);
                    bSDEST = true;
                    continue;
                }
                s.m_ScanContext = "S";
                // S= is only two chars, so a single 32-bit read suffices, with 'S' in the low half
                // and '=' in the high half.
                if (*(uint*)((ushort*)s.m_pBegin + s.m_iCursor) - 'S' - ((long)'=' << 16) == 0)
                {
                    s.m_iCursor += 2;
                    if (bSS) throw new XmlScanException(Error.e2069_3137, "S", s.m_sXML);
                    voElement.m_S = s.ScanStringAttribute();
                    bSS = true;
                    continue;
                }
                s.m_ScanContext = "T";
                if (*(uint*)((ushort*)s.m_pBegin + s.m_iCursor) - 'T' - ((long)'=' << 16) == 0)
                {
                    s.m_iCursor += 2;
                    if (bST) throw new XmlScanException(Error.e2069_3137, "T", s.m_sXML);
                    voElement.m_T = s.ScanStringAttribute();
                    bST = true;
                    continue;
                }
                s.m_ScanContext = "BASE";
                if (*((ushort*)s.m_pBegin + s.m_iCursor + 1) == 'A' && (*(long*)((ushort*)s.m_pBegin + s.m_iCursor) - 'B' - ((long)'A' << 16) - ((long)'S' << 32) - ((long)'E' << 48) | ((*((ushort*)s.m_pBegin + s.m_iCursor + 4) - '='))) == 0)
                {
                    s.m_iCursor += 5;
                    if (bSBASE) throw new XmlScanException(Error.e2069_3137, "BASE", s.m_sXML);
                    voElement.m_BASE = s.ScanStringAttribute();
                    bSBASE = true;
                    continue;
                }
                s.m_ScanContext = "BLUEPRINT-VALUE";
                // BLUEPRINT-VALUE= is compared as four 8-byte blocks of four chars each, which is
                // why the cursor then advances by 16.
                if (*((ushort*)s.m_pBegin + s.m_iCursor + 1) == 'L' && (*(long*)((ushort*)s.m_pBegin + s.m_iCursor) - 'B' - ((long)'L' << 16) - ((long)'U' << 32) - ((long)'E' << 48) | (*(long*)(ushort*)((ushort*)s.m_pBegin + s.m_iCursor + 4) - 'P' - ((long)'R' << 16) - ((long)'I' << 32) - ((long)'N' << 48)) | (*(long*)(ushort*)((ushort*)s.m_pBegin + s.m_iCursor + 8) - 'T' - ((long)'-' << 16) - ((long)'V' << 32) - ((long)'A' << 48)) | (*(long*)(ushort*)((ushort*)s.m_pBegin + s.m_iCursor + 12) - 'L' - ((long)'U' << 16) - ((long)'E' << 32) - ((long)'=' << 48))) == 0)
                {
                    s.m_iCursor += 16;
                    if (bSBLUEPRINT_VALUE) throw new XmlScanException(Error.e2069_3137, "BLUEPRINT-VALUE", s.m_sXML);
                    voElement.m_BLUEPRINT_VALUE = s.ScanStringAttribute();
                    bSBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_ScanContext = "INDEX";
                // INDEX= is six chars, checked as one long for INDE plus a uint for X=, matching
                // the cursor advance of 6.
                if (*((ushort*)s.m_pBegin + s.m_iCursor + 1) == 'N' && (*(long*)((ushort*)s.m_pBegin + s.m_iCursor) - 'I' - ((long)'N' << 16) - ((long)'D' << 32) - ((long)'E' << 48) | (*(uint*)((ushort*)s.m_pBegin + s.m_iCursor + 4) - 'X' - ((long)'=' << 16))) == 0)
                {
                    s.m_iCursor += 6;
                    if (bSINDEX) throw new XmlScanException(Error.e2069_3137, "INDEX", s.m_sXML);
                    voElement.m_INDEX = s.ScanStringAttribute();
                    bSINDEX = true;
                    continue;
                }
                else if (*((ushort*)s.m_pBegin + s.m_iCursor) == '>' || *((ushort*)s.m_pBegin + s.m_iCursor) == '/' && *((ushort*)s.m_pBegin + s.m_iCursor + 1) == '>') break;
                // Reached only when no known name matched and the tag has not yet closed ('>' or
                // '/>' ends the loop). The unknown attribute is skipped and the loop moves on.
                s._SkipAttribute();
            }

            s.m_ScanContext = null;
            // DEST is mandatory, and its absence raises e2069_3132 naming this element.
            if (!bSDEST) throw new XmlScanException(Error.e2069_3132, "SOMEIP-TP-CONNECTIONTP-CHANNEL-REF", s.m_sXML);

            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanUntilTagEndOrImmediateEnd decides,
            // and its result says whether text and an end tag remain to consume. The same flag is
            // returned to the caller.
            if (*((ushort*)s.m_pBegin + s.m_iCursor) == '>')
            {
                ++s.m_iCursor;
            }
            else
            {
                bScanEndTag = s.ScanUntilTagEndOrImmediateEnd();
            }

            if (bScanEndTag)
            {
                string sValue = s.ScanUntilTagBegin();
                // Value becomes the scanned text joined with whatever _CurrentTag returns at this
                // point.
                voElement.m_Value = sValue + s._CurrentTag();
                s._ScanToNextTag();
            }
            else
            {
                // Both branches leave the scanner positioned at the next tag, so the caller
                // resumes parsing from there.
                s._ScanToNextTag();
            }
            return voElement;
        }
    }
}
