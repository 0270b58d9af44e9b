/*
 * Maps the RECEPTION-COM-SPEC-PROPS XML element to an object and back: the two optional TIME_VALUE
 * children DATA-UPDATE-PERIOD and TIMEOUT, plus the S and T attributes. ToXml calls WriteXml,
 * which writes the start tag and attributes, hands each non-null child to TIME_VALUE.ToXml, and
 * closes the tag. FromXml wraps the string in a scanner and calls Scan. Scan reads the attributes,
 * then the children in a fixed order by matching characters directly in the scanner buffer, with
 * the child parsing delegated to TIME_VALUE.Scan.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RECEPTION_COM_SPEC_PROPS;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{

    /// <summary>
    /// Klasse zum Einlesen von Xml-Dateien und Verarbeiten der enthaltenen
    /// Daten.
    /// Über die Property ReceptionComSpecProps können die
    /// Datensätze innerhalb des XML-Tags ReceptionComSpecProps angesprochen werden.
    /// </summary>
    public partial class RECEPTION_COM_SPEC_PROPS : ARObjectBase
    {
        #region Class-private Member Declarations
                    /// <summary>
                    /// Stays null when the DATA-UPDATE-PERIOD element is absent from the input;
                    /// WriteXml then omits the element.
                    /// </summary>
                    protected TIME_VALUE
                        m_DATA_UPDATE_PERIOD;
                    /// <summary>
                    /// Stays null when the TIMEOUT element is absent; WriteXml then omits it.
                    /// </summary>
                    protected TIME_VALUE
                        m_TIMEOUT;
        #endregion

        #region Public Properties
            /// <summary>
            /// Xml representation(s) of field m_DATA_UPDATE_PERIOD
            /// May be read and written.
            /// </summary>
            public TIME_VALUE DATA_UPDATE_PERIOD
            {
                get
                {
                    return m_DATA_UPDATE_PERIOD;
                }
                set
                {
                    m_DATA_UPDATE_PERIOD = value;
                }
            }

            /// <summary>
            /// Xml representation(s) of field m_TIMEOUT
            /// May be read and written.
            /// </summary>
            public TIME_VALUE TIMEOUT
            {
                get
                {
                    return m_TIMEOUT;
                }
                set
                {
                    m_TIMEOUT = value;
                }
            }
        #endregion

        #region XML - Output Functions

        /// <summary>
        /// Erzeugt XML-Eintrag.
        /// </summary>
        /// <param name="sbXml">Streambuilder für den Xml-String</param>
        /// <param name="sTag">Ausgabe Xml-Tag</param>
        /// <param name="sType">Type bzw. 'Xsi:Type' Attribut des Tags</param>
        public override void ToXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // The license check runs before any output is written.
            LicenseCheck.Verify();
            WriteXml(sbXml, sTag, sType);
            // WriteXml leaves the line open, so ToXml adds the CRLF that ends this element's line.
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Schreibt den Xml-Eintrag ohne abschließenden Zeilenumbruch.
        /// </summary>
        internal void WriteXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Sizing estimate: 8 per attribute character covers escaping, and the constants cover
            // brackets, attribute names and the xsi:type text. With sTag
            // "RECEPTION-COM-SPEC-PROPS" (24), a two-character m_S and a null m_T:
            // 5+24+5+16+5+0+24+12 = 91.
            int nLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 24 + 12;
            sbXml.EnsureCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs, so
            // the reader can still identify the concrete type.
            if (sType != "RECEPTION-COM-SPEC-PROPS")
            {
                sbXml.Append(" xsi:type=\"RECEPTION-COM-SPEC-PROPS\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // Attribute values go through AppendEscaped, so quotes or markup characters in
                // them cannot end the attribute early.
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // The children are written in the same order in which Scan expects them. Reordering
            // them here would stop Scan from reading output it did not expect.
            if (m_DATA_UPDATE_PERIOD != null)
            {
                m_DATA_UPDATE_PERIOD.ToXml(sbXml, "DATA-UPDATE-PERIOD", "TIME-VALUE");
            }
            if (m_TIMEOUT != null)
            {
                m_TIMEOUT.ToXml(sbXml, "TIMEOUT", "TIME-VALUE");
            }
            sbXml.WriteEndTag(sTag);
        }
        #endregion

        #region XML - Input Functions

        /// <summary>
        /// Erzeugt ein Objekt aus einer RECEPTION_COM_SPEC_PROPS in xml-Schreibweise
        /// </summary>
        /// <param name="sXml">Xml-Quelle</param>
        /// <returns>Neues Objekt aus Xml</returns>
        public static RECEPTION_COM_SPEC_PROPS FromXml(
            string sXml)
        {
            LicenseCheck.Verify();
            // The using block disposes the scanner even when Scan throws.
            using (XmlScanner scanner = new XmlScanner(sXml, "RECEPTION-COM-SPEC-PROPS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is ignored because there is no parent level that needs to
                // consume a closing tag.
                return Scan(scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Liest ein Objekt ab der aktuellen Position des Scanners ein.
        /// </summary>
        /// <param name="s">Scanner</param>
        /// <param name="bScanEndTag">ScanEndTag von übergeordnetem Scanlevel</param>
        internal static unsafe RECEPTION_COM_SPEC_PROPS Scan(
            XmlScanner s,
            out bool bScanEndTag)
        {
            RECEPTION_COM_SPEC_PROPS oResult = new RECEPTION_COM_SPEC_PROPS();
            bool bS = false;
            bool bT = false;
            // Reads attributes until the start tag ends. The loop stops only on '>' or '/>';
            // attributes other than S and T are skipped.
            while (true)
            {
                s.SkipWhitespace();
                // Two characters are needed because each test reads Position and Position+1.
                s.EnsureCapacity(2);
                // CurrentAttribute names the attribute being tested and is cleared once the loop
                // ends.
                s.CurrentAttribute = "S";
                // The match needs '=' right after the name. "S =" does not match and is skipped as
                // an unknown attribute.
                if (s.Buffer[s.Position] == 'S' && s.Buffer[s.Position + 1] == '=')
                {
                    s.Position += 2U;
                    // A second S attribute throws instead of overwriting the first value.
                    if (bS)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttributeOccurred, "S", s.Location);
                    }
                    oResult.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (s.Buffer[s.Position] == 'T' && s.Buffer[s.Position + 1] == '=')
                    {
                        s.Position += 2U;
                        if (bT)
                        {
                            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttributeOccurred, "T", s.Location);
                        }
                        oResult.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        // The && binds tighter than the ||, so this reads as '>' or the pair "/>".
                        if (s.Buffer[s.Position] == '>' || s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')
                        {
                            break;
                        }
                        s.SkipUnknownAttribute();
                    }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ReadTagClose decides, and a false
            // result skips all child parsing.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadTagClose();
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth and TagStack are set before the match is attempted and restored
                // afterwards, whether or not the child is present.
                s.Depth++;
                s.TagStack[s.Depth] = "DATA-UPDATE-PERIOD";
                // 19 characters for "<DATA-UPDATE-PERIOD", plus one for the character that
                // IsNameEnd(19) inspects. That check keeps a longer name such as
                // "<DATA-UPDATE-PERIODX" from matching.
                s.EnsureCapacity(20);
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'D' && s.Buffer[s.Position + 2] == 'A'
                    && s.Buffer[s.Position + 3] == 'T' && s.Buffer[s.Position + 4] == 'A' && s.Buffer[s.Position + 5] == '-'
                    && s.Buffer[s.Position + 6] == 'U' && s.Buffer[s.Position + 7] == 'P' && s.Buffer[s.Position + 8] == 'D'
                    && s.Buffer[s.Position + 9] == 'A' && s.Buffer[s.Position + 10] == 'T' && s.Buffer[s.Position + 11] == 'E'
                    && s.Buffer[s.Position + 12] == '-' && s.Buffer[s.Position + 13] == 'P' && s.Buffer[s.Position + 14] == 'E'
                    && s.Buffer[s.Position + 15] == 'R' && s.Buffer[s.Position + 16] == 'I' && s.Buffer[s.Position + 17] == 'O'
                    && s.Buffer[s.Position + 18] == 'D' && s.IsNameEnd(19U))
                {
                    s.Position += 19U;
                    bool bDataUpdatePeriodEndTag;
                    oResult.m_DATA_UPDATE_PERIOD = TIME_VALUE.Scan(s, out bDataUpdatePeriodEndTag);
                    // The closing tag is checked only when TIME_VALUE.Scan reports one is still
                    // expected.
                    if (bDataUpdatePeriodEndTag)
                    {
                        // "</DATA-UPDATE-PERIOD" is 20 characters, plus one for the '>' test after
                        // it.
                        s.EnsureCapacity(21);
                        if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'D'
                            || s.Buffer[s.Position + 3] != 'A' || s.Buffer[s.Position + 4] != 'T' || s.Buffer[s.Position + 5] != 'A'
                            || s.Buffer[s.Position + 6] != '-' || s.Buffer[s.Position + 7] != 'U' || s.Buffer[s.Position + 8] != 'P'
                            || s.Buffer[s.Position + 9] != 'D' || s.Buffer[s.Position + 10] != 'A' || s.Buffer[s.Position + 11] != 'T'
                            || s.Buffer[s.Position + 12] != 'E' || s.Buffer[s.Position + 13] != '-' || s.Buffer[s.Position + 14] != 'P'
                            || s.Buffer[s.Position + 15] != 'E' || s.Buffer[s.Position + 16] != 'R' || s.Buffer[s.Position + 17] != 'I'
                            || s.Buffer[s.Position + 18] != 'O' || s.Buffer[s.Position + 19] != 'D')
                        {
                            s.ThrowMissingEndTag("DATA-UPDATE-PERIOD");
                        }
                        s.Position += 20U;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            // Anything between the name and '>', such as whitespace, is skipped up
                            // to the tag end.
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                // TIMEOUT is tried only after DATA-UPDATE-PERIOD. If TIMEOUT comes first in the
                // input, DATA-UPDATE-PERIOD after it is not read here.
                s.TagStack[s.Depth] = "TIMEOUT";
                // "<TIMEOUT" is 8 characters, plus one for IsNameEnd(8).
                s.EnsureCapacity(9);
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'T' && s.Buffer[s.Position + 2] == 'I'
                    && s.Buffer[s.Position + 3] == 'M' && s.Buffer[s.Position + 4] == 'E' && s.Buffer[s.Position + 5] == 'O'
                    && s.Buffer[s.Position + 6] == 'U' && s.Buffer[s.Position + 7] == 'T' && s.IsNameEnd(8U))
                {
                    s.Position += 8U;
                    bool bTimeoutEndTag;
                    oResult.m_TIMEOUT = TIME_VALUE.Scan(s, out bTimeoutEndTag);
                    if (bTimeoutEndTag)
                    {
                        // "</TIMEOUT" is 9 characters, plus one for the following '>' test.
                        s.EnsureCapacity(10);
                        if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'T'
                            || s.Buffer[s.Position + 3] != 'I' || s.Buffer[s.Position + 4] != 'M' || s.Buffer[s.Position + 5] != 'E'
                            || s.Buffer[s.Position + 6] != 'O' || s.Buffer[s.Position + 7] != 'U' || s.Buffer[s.Position + 8] != 'T')
                        {
                            s.ThrowMissingEndTag("TIMEOUT");
                        }
                        s.Position += 9U;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            // This element's own closing tag is not consumed here. bScanEndTag tells the caller
            // whether it still has to read it.
            return oResult;
        }

        #endregion
    }
}
