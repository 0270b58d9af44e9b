/*
 * Reads and writes two reference elements that share one pattern: a required DEST attribute stored
 * as an enum, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and escaped text content.
 * ToXml wraps ToXml_Intern, which reserves writer space, writes the start tag with attributes,
 * then the content and the end tag. FromXml builds a scanner over a string and hands it to
 * FromXmlScanOut, which loops over attributes in any order until the tag closes, then reads the
 * content. DEST is turned into text and back through the same EnumShortenings table, so the enum
 * index and the table position must match.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_NODECONTROLLER_REF;
using System.Linq;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    #region UDP-NM-NODECONTROLLER-REF
    public partial class UDP_NM_NODECONTROLLER_REF : ARRefBase
    {
        #region Attributen
        /// <summary>
        /// Enum index into EnumShortenings.COMMUNICATION_CONTROLLER__SUBTYPES; ToXml_Intern writes
        /// its shortening text and FromXmlScanOut sets it from the parsed shortening.
        /// </summary>
        protected COMMUNICATION_CONTROLLER__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content between the start and end tags; null writes no content, and parsing an
        /// element with content always assigns a string here.
        /// </summary>
        protected string m_Value;
        #endregion

        #region Eigenschappen
        public COMMUNICATION_CONTROLLER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        #endregion

        #region Extensions ToXml
        /// <summary>Verzorgt de XML-output van dit object als 'UDP-NM-NODECONTROLLER-REF'</summary>
        /// <param name="sbXml">De 'XmlStreamWriter' die als buffer voor het XML-diagram fungeert.</param>
        /// <param name="sTag">De tag van dit element.</param>
        /// <param name="sType">Het eventueel in XSI-verband te gebruiken supertype-element.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Writes the element, then a CRLF, so each element called through ToXml ends on its
            // own line.
            DevTools.VoidSizeBase.Enter();

            ToXml_Intern(sbXml, sTag, sType);

            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the element without a trailing line break, so callers can place it inline.
        /// </summary>
        internal void ToXml_Intern(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed counts for the tag markup and attribute names, plus eight
            // times the length of each optional string to leave room for escaping. For example,
            // sTag "REF" with all optional strings null gives 5+3+8+37+5+5+8+19+9+25+12 = 136.
            int nLen = 5 + sTag.Length + 8 + 37 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 +
                            (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 +
                            (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 25 + 12;
            // Reserves the estimate in one call before the many small appends that follow.
            sbXml.IncreaseBuffer((uint)nLen);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // Adds an xsi:type attribute only when the caller's expected type differs from this
            // element's own type name.
            if (sType != "UDP-NM-NODECONTROLLER-REF")
                sbXml.Append(" xsi:type=\"UDP-NM-NODECONTROLLER-REF\"");

            sbXml.Append(" DEST=\"");
            // Only enum indexes 0 to 9 get shortening text; any other value leaves DEST as an
            // empty pair of quotes.
            if ((int)m_DEST < 10)
                sbXml.AppendUnescaped(EnumShortenings.COMMUNICATION_CONTROLLER__SUBTYPES[(int)m_DEST]);
            sbXml.Append('\"');

            // Each optional attribute is written only when its field is non-null, and its value is
            // escaped; an empty string still yields the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }

            // The start tag is always closed with '>' and followed by an explicit end tag, even
            // when Value is null.
            sbXml.Append('>');

            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.AppendEndTag(sTag);
        }
        #endregion

        #region Extensions FromXml
        /// <summary>Ontleedt het UDP-NM-NODECONTROLLER-REF-element</summary>
        /// <param name="sXml">De 'string' die aan de XML-codering voldoet.</param>
        /// <returns>Een object van dit type.</returns>
        public static UDP_NM_NODECONTROLLER_REF FromXml(string sXml)
        {
            // Creates a scanner over the whole string and disposes it once the element is parsed;
            // the end-tag flag is discarded here.
            DevTools.VoidSizeBase.Enter();

            using (XmlStreamScanner xss = new XmlStreamScanner(sXml, "CONTROLLER-REF", false))
                return FromXmlScanOut(xss, out bool bScanEndTag);
        }
        /// <summary>Ontleedt het UDP-NM-NODECONTROLLER-REF-element</summary>
        /// <param name="xss">De 'XmlStreamScanner' die de toegang tot de XML-stream verzorgt.</param>
        /// <param name="bScanEndTag">Geeft terug of de eind-tag nog moet worden gescand.</param>
        /// <returns>Een object van dit type.</returns>
        internal static UDP_NM_NODECONTROLLER_REF FromXmlScanOut(XmlStreamScanner xss, out bool bScanEndTag)
        {
            // Holds the first part of the content text before the rest of it is appended.
            string s;

            UDP_NM_NODECONTROLLER_REF nd = new UDP_NM_NODECONTROLLER_REF();

            #region Declaraties
            // One flag per attribute, used to reject duplicates and to check at the end that DEST
            // was seen.
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
            #endregion

            #region Element-onttakeling
            // Each pass handles one attribute, or skips an unknown one, and the loop ends only
            // when the tag closes with '>' or '/>'.
            do
            {
                xss.SkipWhiteSpace();
                // Ensures 16 chars are buffered, because the BLUEPRINT-VALUE test reads four
                // 64-bit words, chars 0 to 15.
                xss.IncreaseBuffer(16);

                #region Attribuut DEST
                // Records on the scanner which attribute is being tested; it is cleared once the
                // loop ends.
                xss.ELEMENT_SCAN = "DEST";
                // Checking char 1 first rules out most other names cheaply; the OR of the
                // differences is zero only when the first four chars match the packed constant and
                // char 4 is '='.
                if (xss.CharUtf16(1u) == (uint)'E' && (xss.Get64Bits(0u) - 0x0054005300450044L | (uint)(xss.CharUtf16(4u) - (uint)'=')) == 0L)
                {
                    // Consumes the four name chars and the '=' so the attribute parser starts at
                    // the value.
                    xss.Skip(5u);

                    // A second occurrence of the same attribute throws instead of silently
                    // overwriting the first value.
                    if (bDEST)
                        throw new XmlScanException(Error.Element_wordt_al_gebruikt, "DEST", xss.Remarks);

                    // Parses the value against the same shortening table used for writing and
                    // casts the resulting index back to the enum.
                    nd.m_DEST = (COMMUNICATION_CONTROLLER__SUBTYPES_ENUM)xss.ParseAttributeShortening(EnumShortenings.COMMUNICATION_CONTROLLER__SUBTYPES);

                    bDEST = true;
                    continue;
                }
                #endregion

                #region Attribuut S
                xss.ELEMENT_SCAN = "S";
                // A single 32-bit read compares two chars at once; Skip(2u) then moves past both
                // of them.
                if (xss.Get32Bits(0u) == 0x003D0053)
                {
                    xss.Skip(2u);

                    if (bS)
                        throw new XmlScanException(Error.Element_wordt_al_gebruikt, "S", xss.Remarks);

                    nd.m_S = xss.ParseAttribute();

                    bS = true;
                    continue;
                }
                #endregion

                #region Attribuut T
                xss.ELEMENT_SCAN = "T";
                if (xss.Get32Bits(0u) == 0x003D0054)
                {
                    xss.Skip(2u);

                    if (bT) throw new XmlScanException(Error.Element_wordt_al_gebruikt, "T", xss.Remarks);
                    nd.m_T = xss.ParseAttribute();

                    bT = true;
                    continue;
                }
                #endregion

                #region Attribuut BASE
                xss.ELEMENT_SCAN = "BASE";
                // Uses the same four-chars-plus-'=' test as DEST, with a different constant.
                if (xss.CharUtf16(1u) == (uint)'A' && (xss.Get64Bits(0u) - 0x0045005300410042L | (uint)(xss.CharUtf16(4u) - (uint)'=')) == 0L)
                {
                    xss.Skip(5u);

                    if (bBASE)
                        throw new XmlScanException(Error.Element_wordt_al_gebruikt, "BASE", xss.Remarks);

                    nd.m_BASE = xss.ParseAttribute();

                    bBASE = true;
                    continue;
                }
                #endregion

                #region Attribuut BLUEPRINT-VALUE
                xss.ELEMENT_SCAN = "BLUEPRINT-VALUE";
                // Tests 16 chars as four packed words; only an exact match of all of them makes
                // the combined difference zero, and Skip(16u) then consumes them all.
                if (xss.CharUtf16(1u) == (uint)'L' && (xss.Get64Bits(0u) - 0x00450055004C0042L | xss.Get64Bits(4u) - 0x004E004900520050L |
                                                           xss.Get64Bits(8u) - 0x00410056002D0054L | xss.Get64Bits(12u) - 0x003D00450055004CL) == 0L)
                {
                    xss.Skip(16u);

                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.Element_wordt_al_gebruikt, "BLUEPRINT-VALUE", xss.Remarks);

                    nd.m_BLUEPRINT_VALUE = xss.ParseAttribute();

                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                #endregion

                #region Attribuut INDEX
                xss.ELEMENT_SCAN = "INDEX";
                // Compares four chars as one 64-bit word and the next two as one 32-bit word,
                // which is six chars in total, matching Skip(6u).
                if (xss.CharUtf16(1u) == (uint)'N' && (xss.Get64Bits(0u) - 0x00450044004E0049L | (uint)(xss.Get32Bits(4u) - 0x003D0058)) == 0L)
                {
                    xss.Skip(6u);

                    if (bINDEX)
                        throw new XmlScanException(Error.Element_wordt_al_gebruikt, "INDEX", xss.Remarks);

                    nd.m_INDEX = xss.ParseAttribute();

                    bINDEX = true;
                    continue;
                }
                #endregion

                // Blijvend gegeven op dit niveau
                if (xss.CharUtf16(0u) == '>' || (xss.CharUtf16(0u) == '/' && xss.CharUtf16(1u) == '>')) break;
                // Any text that matches no known attribute and does not close the tag is skipped,
                // so unknown attributes are tolerated.
                xss.ScanSkip();
            }
            while (true);
            #endregion

            // No attribute is being scanned past this point.
            xss.ELEMENT_SCAN = null;

            // Controlelijsten
            if (!bDEST) throw new XmlScanException(Error.Element_ontbreekt, "UDP-NM-NODECONTROLLER-REF", xss.Remarks);

            // After '>' the content follows directly; otherwise ScanTag decides whether content
            // and an end tag still need scanning.
            bScanEndTag = true;
            if (xss.CharUtf16(0u) == '>')
                xss.Skip(1u);
            else
                bScanEndTag = xss.ScanTag();

            if (bScanEndTag)
            {
                s = xss.ScanEscapedString();
                // The content is the concatenation of both scanner results; when no content is
                // scanned, Value stays null.
                nd.m_Value = s + xss.ParseEscapedString();

                xss.SkipWhiteSpace();
            }
            else
                xss.SkipWhiteSpace();

            return nd;
        }
        #endregion
    }
    #endregion

    #region UDP-NM-NODEMACHINE-REF
    public partial class UDP_NM_NODEMACHINE_REF : ARRefBase
    {
        #region Attributen
        /// <summary>
        /// Enum index into EnumShortenings.MACHINE_DESIGN__SUBTYPES, used the same way as DEST in
        /// the controller reference.
        /// </summary>
        protected MACHINE_DESIGN__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null means nothing is written between the tags.
        /// </summary>
        protected string m_Value;
        #endregion

        #region Eigenschappen
        public MACHINE_DESIGN__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        #endregion

        #region Extensions ToXml
        /// <summary>Verzorgt de XML-output van dit object als 'UDP-NM-NODEMACHINE-REF'</summary>
        /// <param name="sbXml">De 'XmlStreamWriter' die als buffer voor het XML-diagram fungeert.</param>
        /// <param name="sTag">De tag van dit element.</param>
        /// <param name="sType">Het eventueel in XSI-verband te gebruiken supertype-element.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevTools.VoidSizeBase.Enter();

            // Same wrapper as above: the inline write first, then a CRLF.
            ToXml_Intern(sbXml, sTag, sType);

            sbXml.Append("\r\n");
        }

        internal void ToXml_Intern(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same estimate as the controller variant, with smaller constants for this type name.
            // With sTag "REF" and no optional strings: 5+3+8+14+5+5+8+19+9+22+12 = 110.
            int nLen = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 +
                            (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 +
                            (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 22 + 12;
            sbXml.IncreaseBuffer((uint)nLen);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // Adds xsi:type only when the expected type is not UDP-NM-NODEMACHINE-REF.
            if (sType != "UDP-NM-NODEMACHINE-REF")
                sbXml.Append(" xsi:type=\"UDP-NM-NODEMACHINE-REF\"");

            sbXml.Append(" DEST=\"");
            // Only enum index 0 gets shortening text; any other value writes DEST as empty quotes.
            if ((int)m_DEST < 1)
                sbXml.AppendUnescaped(EnumShortenings.MACHINE_DESIGN__SUBTYPES[(int)m_DEST]);
            sbXml.Append('\"');

            // The optional attributes follow in a fixed order, each escaped and omitted when null.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }

            // The start tag is always closed with '>' followed by a separate end tag, with no
            // self-closing form.
            sbXml.Append('>');

            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region Extensions FromXml
        /// <summary>Ontleedt het UDP-NM-NODEMACHINE-REF-element</summary>
        /// <param name="sXml">De 'string' die aan de XML-codering voldoet.</param>
        /// <returns>Een object van dit type.</returns>
        public static UDP_NM_NODEMACHINE_REF FromXml(string sXml)
        {
            DevTools.VoidSizeBase.Enter();

            // Parses a standalone string with a disposable scanner and ignores the end-tag flag.
            using (XmlStreamScanner xss = new XmlStreamScanner(sXml, "MACHINE-REF", false))
                return FromXmlScanOut(xss, out bool bScanEndTag);
        }
        /// <summary>Ontleedt het UDP-NM-NODEMACHINE-REF-element</summary>
        /// <param name="xss">De 'XmlStreamScanner' die de toegang tot de XML-stream verzorgt.</param>
        /// <param name="bScanEndTag">Geeft terug of de eind-tag nog moet worden gescand.</param>
        /// <returns>Een object van dit type.</returns>
        internal static UDP_NM_NODEMACHINE_REF FromXmlScanOut(XmlStreamScanner xss, out bool bScanEndTag)
        {
            string s;

            UDP_NM_NODEMACHINE_REF nd = new UDP_NM_NODEMACHINE_REF();

            #region Declaraties
            // Duplicate and presence tracking, one flag per attribute.
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
            #endregion

            #region Element-onttakeling
            do
            {
                xss.SkipWhiteSpace();
                // Sixteen buffered chars cover the widest name test, for BLUEPRINT-VALUE.
                xss.IncreaseBuffer(16);

                #region Attribuut DEST
                xss.ELEMENT_SCAN = "DEST";
                // A cheap test of char 1 first, then four packed chars plus '=' must all match for
                // the OR to be zero.
                if (xss.CharUtf16(1u) == (uint)'E' && (xss.Get64Bits(0u) - 0x0054005300450044L | (uint)(xss.CharUtf16(4u) - (uint)'=')) == 0L)
                {
                    xss.Skip(5u);

                    if (bDEST)
                        throw new XmlScanException(Error.Element_wordt_al_gebruikt, "DEST", xss.Remarks);

                    // Maps the parsed shortening back to an enum index through the same table that
                    // ToXml_Intern uses.
                    nd.m_DEST = (MACHINE_DESIGN__SUBTYPES_ENUM)xss.ParseAttributeShortening(EnumShortenings.MACHINE_DESIGN__SUBTYPES);

                    bDEST = true;
                    continue;
                }
                #endregion

                #region Attribuut S
                xss.ELEMENT_SCAN = "S";
                // Two chars compared as one 32-bit value.
                if (xss.Get32Bits(0u) == 0x003D0053)
                {
                    xss.Skip(2u);

                    if (bS)
                        throw new XmlScanException(Error.Element_wordt_al_gebruikt, "S", xss.Remarks);

                    nd.m_S = xss.ParseAttribute();

                    bS = true;
                    continue;
                }
                #endregion

                #region Attribuut T
                xss.ELEMENT_SCAN = "T";
                if (xss.Get32Bits(0u) == 0x003D0054)
                {
                    xss.Skip(2u);

                    if (bT) throw new XmlScanException(Error.Element_wordt_al_gebruikt, "T", xss.Remarks);
                    nd.m_T = xss.ParseAttribute();

                    bT = true;
                    continue;
                }
                #endregion

                #region Attribuut BASE
                xss.ELEMENT_SCAN = "BASE";
                // Four-char name plus '=', matching Skip(5u).
                if (xss.CharUtf16(1u) == (uint)'A' && (xss.Get64Bits(0u) - 0x0045005300410042L | (uint)(xss.CharUtf16(4u) - (uint)'=')) == 0L)
                {
                    xss.Skip(5u);

                    if (bBASE)
                        throw new XmlScanException(Error.Element_wordt_al_gebruikt, "BASE", xss.Remarks);

                    nd.m_BASE = xss.ParseAttribute();

                    bBASE = true;
                    continue;
                }
                #endregion

                #region Attribuut BLUEPRINT-VALUE
                xss.ELEMENT_SCAN = "BLUEPRINT-VALUE";
                // A 16-char match across four packed words; a single differing word makes the OR
                // non-zero.
                if (xss.CharUtf16(1u) == (uint)'L' && (xss.Get64Bits(0u) - 0x00450055004C0042L | xss.Get64Bits(4u) - 0x004E004900520050L |
                                                           xss.Get64Bits(8u) - 0x00410056002D0054L | xss.Get64Bits(12u) - 0x003D00450055004CL) == 0L)
                {
                    xss.Skip(16u);

                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.Element_wordt_al_gebruikt, "BLUEPRINT-VALUE", xss.Remarks);

                    nd.m_BLUEPRINT_VALUE = xss.ParseAttribute();

                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                #endregion

                #region Attribuut INDEX
                xss.ELEMENT_SCAN = "INDEX";
                // A six-char match, as four chars in one 64-bit word and two in one 32-bit word.
                if (xss.CharUtf16(1u) == (uint)'N' && (xss.Get64Bits(0u) - 0x00450044004E0049L | (uint)(xss.Get32Bits(4u) - 0x003D0058)) == 0L)
                {
                    xss.Skip(6u);

                    if (bINDEX)
                        throw new XmlScanException(Error.Element_wordt_al_gebruikt, "INDEX", xss.Remarks);

                    nd.m_INDEX = xss.ParseAttribute();

                    bINDEX = true;
                    continue;
                }
                #endregion

                // Blijvend gegeven op dit niveau
                if (xss.CharUtf16(0u) == '>' || (xss.CharUtf16(0u) == '/' && xss.CharUtf16(1u) == '>')) break;
                // Skips unrecognised text inside the start tag and keeps scanning.
                xss.ScanSkip();
            }
            while (true);
            #endregion

            // Clears the attribute marker once attribute scanning is finished.
            xss.ELEMENT_SCAN = null;

            // Controlelijsten
            if (!bDEST) throw new XmlScanException(Error.Element_ontbreekt, "UDP-NM-NODEMACHINE-REF", xss.Remarks);

            // A bare '>' means content follows; any other close is left to ScanTag to decide.
            bScanEndTag = true;
            if (xss.CharUtf16(0u) == '>')
                xss.Skip(1u);
            else
                bScanEndTag = xss.ScanTag();

            if (bScanEndTag)
            {
                s = xss.ScanEscapedString();
                // Joins both scanner results into Value; an element without scanned content leaves
                // Value null.
                nd.m_Value = s + xss.ParseEscapedString();

                xss.SkipWhiteSpace();
            }
            else
                xss.SkipWhiteSpace();

            // Returns the element with DEST always set; the other fields are set only when present
            // in the input.
            return nd;
        }
        #endregion
    }
    #endregion
}
