/*
 * Serializes and parses an alias-event reference element. ToXml1 writes an opening tag with a
 * required DEST attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, followed
 * by the text value and a closing tag. FromXml1 reads the same shape back from a scanner and maps
 * DEST through the enum string table C.DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_str, which the writer
 * also uses. FromXml wraps a string in its own scanner and delegates to FromXml1. FromXml1 takes
 * an existing scanner and reports through bScanEndTag whether a body was read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF;
using System;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF : ARRefBase
    {
        /// <summary>
        /// Selects the DEST text written from the subtype string table; parsing requires this
        /// attribute.
        /// </summary>
        protected DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content between the tags; when null the element is written with an empty body.
        /// </summary>
        protected String m_Value;

        #region public  Properties
        public DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        /// <summary>
        /// Adds a CRLF after the element, while ToXml1 writes the element alone.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            Profiler.ProfilerStart();
            ToXml1(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml1(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Estimates the buffer need as fixed counts plus 8 per character of each optional
            // attribute string. With tag "ALIAS-EVENT-REF" (15 characters) and all optional
            // strings null this gives 5+15+8+26+5+5+8+19+9+49+12 = 161; an S of "ab" adds 16.
            int nStringSize = 5 + sTag.Length + 8 + 26 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 49 + 12;
            // Reserves the estimated room before the many small appends that follow.
            sbXml.PrepareAppend((uint)nStringSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is only emitted when the caller's expected type differs from
            // this element's own type name.
            if (sType != "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPINGALIAS-EVENT-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPINGALIAS-EVENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.Append(C.DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_str[(int)m_DEST]);
            sbXml.Append('"');
            // Null optional attributes are omitted entirely rather than written empty, and present
            // values are appended unchanged.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }

            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>Create and instance from an XML document part.
        /// </summary>
        public static DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF FromXml(String sXml)
        {
            Profiler.ProfilerStart();
            using (XmlScanner s = new XmlScanner(sXml, "ALIAS-EVENT-REF", false))
            {
                return FromXml1(s, out _);
            }
        }

        /// <summary>
        /// Walks the attributes until '&gt;' or '/&gt;', fills a new instance, then reads the text
        /// body if one follows.
        /// </summary>
        internal static unsafe DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF FromXml1(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF that = new DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF();
            // One flag per attribute, so a second occurrence of the same name is rejected.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.BeforeAttribute();
                // The widest check below reads 16 characters from the current position
                // (BLUEPRINT-VALUE plus '='), matching the 16 requested here.
                s.PrepareAppend(16);

                s.m_ProcessingAttribute = "DEST";
                // A single-character test first rejects most names cheaply, then four characters
                // are compared in one 64-bit read and the '=' in a 16-bit read; the differences
                // are ORed, so zero means every part matched.
                if (s.m_Buffer[s.m_Position + 1] == 'E' && (
                    (*(Int64*)(s.m_Buffer + s.m_Position) - 23644254530502724L /* DEST */)
                        | (*(ushort*)(s.m_Buffer + s.m_Position + 4) - '=')) == 0)
                {
                    // Steps over the four name characters and the '=' before the value is read.
                    s.m_Position += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.DuplicateAttributeName, "DEST", s.m_p_Buffer);
                    // The value is looked up in the same table ToXml1 uses for writing, so names
                    // round-trip.
                    that.m_DEST = (DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM)s.ReadEnumUnquotedAC(C.DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_str);
                    bDEST = true;
                    continue;
                }

                s.m_ProcessingAttribute = "S";
                // The one-letter name and its '=' are matched together in a single 32-bit read.
                if (*(uint*)(s.m_Buffer + s.m_Position) == 3997779u /* S= */)
                {
                    s.m_Position += 2;
                    if (bS)
                        throw new XmlScanException(Error.DuplicateAttributeName, "S", s.m_p_Buffer);
                    that.m_S = s.ReadStringUnquoted();
                    bS = true;
                    continue;
                }

                s.m_ProcessingAttribute = "T";
                if (*(uint*)(s.m_Buffer + s.m_Position) == 3997780u /* T= */)
                {
                    s.m_Position += 2;
                    if (bT)
                        throw new XmlScanException(Error.DuplicateAttributeName, "T", s.m_p_Buffer);
                    that.m_T = s.ReadStringUnquoted();
                    bT = true;
                    continue;
                }

                s.m_ProcessingAttribute = "BASE";
                if (s.m_Buffer[s.m_Position + 1] == 'A' && (
                    (*(Int64*)(s.m_Buffer + s.m_Position) - 19422129879580738L /* BASE */)
                        | (*(ushort*)(s.m_Buffer + s.m_Position + 4) - '=')) == 0)
                {
                    s.m_Position += 5;
                    if (bBASE)
                        throw new XmlScanException(Error.DuplicateAttributeName, "BASE", s.m_p_Buffer);
                    that.m_BASE = s.ReadStringUnquoted();
                    bBASE = true;
                    continue;
                }

                s.m_ProcessingAttribute = "BLUEPRINT-VALUE";
                // Four 64-bit reads at offsets 0, 4, 8 and 12 cover all 16 characters of the name
                // and its '='.
                if (s.m_Buffer[s.m_Position + 1] == 'L' && (
                    (*(Int64*)(s.m_Buffer + s.m_Position) - 19422138470236226L /* BLUE */)
                    | (*(Int64*)(s.m_Buffer + s.m_Position + 4) - 21955361721417808L /* PRIN */)
                    | (*(Int64*)(s.m_Buffer + s.m_Position + 8) - 18296242856329300L /* T-VA */)
                    | (*(Int64*)(s.m_Buffer + s.m_Position + 12) - 17170269937664076L /* LUE= */)) == 0)
                {
                    s.m_Position += 16;
                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicateAttributeName, "BLUEPRINT-VALUE", s.m_p_Buffer);
                    that.m_BLUEPRINT_VALUE = s.ReadStringUnquoted();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.m_ProcessingAttribute = "INDEX";
                // Five characters plus '=' are matched with one 64-bit and one 32-bit read, and
                // the position then advances by 6.
                if (s.m_Buffer[s.m_Position + 1] == 'N' && (
                    (*(Int64*)(s.m_Buffer + s.m_Position) - 19422065455923273L /* INDE */)
                        | (*(uint*)(s.m_Buffer + s.m_Position + 4) - 3997784u /* X= */)) == 0)
                {
                    s.m_Position += 6;
                    if (bINDEX)
                        throw new XmlScanException(Error.DuplicateAttributeName, "INDEX", s.m_p_Buffer);
                    that.m_INDEX = s.ReadStringUnquoted();
                    bINDEX = true;
                    continue;
                }

                // Reaching '>' or '/>' ends the attribute list.
                if (s.m_Buffer[s.m_Position] == '>'
                || s.m_Buffer[s.m_Position] == '/' && s.m_Buffer[s.m_Position + 1] == '>')
                    break;

                // Attributes this type does not know are skipped instead of raising an error.
                s.SkipUnknownParameter();
            }
            s.m_ProcessingAttribute = null;

            // Of the attributes, only DEST is mandatory; the others stay null when absent.
            if (!bDEST)
                throw new XmlScanException(Error.AttributeMissing, "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPINGALIAS-EVENT-REF", s.m_p_Buffer);

            // A plain '>' means a body follows; otherwise FinishParamScanning's result decides
            // whether body text is read.
            bScanEndTag = true;
            if (s.m_Buffer[s.m_Position] == '>')
            {
                s.m_Position++;
            }
            else
            {
                bScanEndTag = s.FinishParamScanning();
            }

            if (bScanEndTag)
            {
                var s2 = s.ReadValueString();
                // The body text is assembled from two scanner reads joined into one string.
                that.m_Value = String.Concat(s2, s.ReadValueStringRest());
                s.BeforeAttribute();
            }
            else
            {
                s.BeforeAttribute();
            }

            return that;
        }
    }

}
