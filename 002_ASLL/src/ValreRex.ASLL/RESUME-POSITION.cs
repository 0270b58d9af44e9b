/*
 * Converts a resume-position value to and from an XML element whose text is a keyword from
 * Keywords.ResumePosition, with optional S and T attributes. ToXml calls __ToXml, which reserves
 * space and writes the start tag, attributes, keyword and end tag. FromXml creates a scanner and
 * calls __FromXml, which reads the attributes straight from the scanner's raw buffer and then
 * matches the content against the keyword table. The enum value indexes the table when writing,
 * and FindKeyword's index is cast back when reading, so both must be ordered alike.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RESUME_POSITION;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Resume position
    /// </summary>
    public partial class RESUME_POSITION : ARObjectBase
    {
        /// <summary>
        /// Value
        /// </summary>
        protected RESUME_POSITION__SIMPLE m_Value;

        /// <summary>
        /// Value: &lt;SIMPLE&gt;
        /// </summary>
        public RESUME_POSITION__SIMPLE Value
        {
            // Stores any value; values of 2 or more make __ToXml emit no text.
            get { return m_Value; }
            set { m_Value = value; }
        }

        #region -Class methods-

        /// <summary>
        /// Create XML representation
        /// </summary>
        /// <param name="sbXml">XML string builder</param>
        /// <param name="sTag">Tag</param>
        /// <param name="sType">Type</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region -Init-

            // Called only from the public methods; the __ methods leave this call to their
            // callers.
            RuntimeCheck.Instance.Verify();

            #endregion

            // The element is written here with no trailing line break.
            __ToXml(sbXml, sTag, sType);

            // CR LF after the end tag puts each element written through ToXml on its own line.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Create XML representation
        /// </summary>
        /// <param name="sbXml">XML string builder</param>
        /// <param name="sTag">Tag</param>
        /// <param name="sType">Type</param>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // 15 is the length of "RESUME-POSITION", covering the optional xsi:type value, and
            // each attribute character reserves eight. Example: tag "X", S "ab" and T null give
            // 5+1+5+16+5+0+15+12 = 59.
            int nLength =
                5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                15 + 12;

            sbXml.EnsureIntermediateCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is written for any sType other than "RESUME-POSITION", null
            // included.
            if (sType != "RESUME-POSITION")
            {
                sbXml.Append(" xsi:type=\"RESUME-POSITION\"");
            }

            // Attributes are emitted only when non-null, with escaped text, so an empty string
            // still shows as S="".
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

            sbXml.Append('>');

            {
                // Only values below 2 map to a keyword; others produce an element without text.
                if ((int)m_Value < 2)
                {
                    sbXml.AppendText(Keywords.ResumePosition[(int)m_Value]);
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Convert from XML representation
        /// </summary>
        /// <param name="sXml">Valid XML string</param>
        /// <returns>Instance depicted by XML</returns>
        public static RESUME_POSITION FromXml(string sXml)
        {
            #region -Init-

            RuntimeCheck.Instance.Verify();

            #endregion

            // The scanner expects a RESUME-POSITION element and is disposed even if parsing
            // throws.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "RESUME-POSITION", false))
            {
                // The content flag is discarded here.
                return __FromXml(xmlScanner, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Convert from XML representation
        /// </summary>
        /// <param name="xmlScanner">XML scanner</param>
        /// <param name="bScanEndTag">true, if "end tag expected", else false</param>
        /// <returns>Instance depicted by XML</returns>
        internal static unsafe RESUME_POSITION __FromXml(XmlScanner xmlScanner, out bool bScanEndTag)
        {
            // 0x1 tracks S and 0x2 tracks T, so a second S or T throws EXPECTED_TAG_ONCE.
            int nFlags = 0;

            RESUME_POSITION _new = new RESUME_POSITION();

            while (true)
            {
                xmlScanner.SkipWhiteSpace();

                // Makes sure two units are buffered for the next comparison.
                xmlScanner.EnsureIntermediateCapacity(2);

                // Set before testing so that a duplicate S is named in the exception.
                xmlScanner.m_Tag = "S";

                // Reads two 16-bit units as one 32-bit value and compares them with 'S' then '=',
                // the first unit in the low half. Example: ` T="b" S="a">` fails here on the first
                // pass, matches T below, and then matches here on the second pass.
                if (*(uint*)(xmlScanner.m_puBuffer + xmlScanner.m_nScanOffset) == ((uint)'S' | (uint)'=' << 16))
                {
                    xmlScanner.m_nScanOffset += 2;

                    // The check runs after "S=" is consumed.
                    if (0 != (nFlags & 0x00001))
                    {
                        throw new XmlScanException(Error.EXPECTED_TAG_ONCE, xmlScanner.m_Tag, xmlScanner.m_sTag);
                    }

                    // Reads the quoted S value and moves past it.
                    _new.m_S = xmlScanner.ScanAttributeValue();

                    nFlags |= 0x00001;
                }
                else
                {
                    // T follows the same steps as S, with flag 0x2.
                    xmlScanner.m_Tag = "T";

                    if (*(uint*)(xmlScanner.m_puBuffer + xmlScanner.m_nScanOffset) == ((uint)'T' | (uint)'=' << 16))
                    {
                        xmlScanner.m_nScanOffset += 2;

                        if (0 != (nFlags & 0x00002))
                        {
                            throw new XmlScanException(Error.EXPECTED_TAG_ONCE, xmlScanner.m_Tag, xmlScanner.m_sTag);
                        }

                        _new.m_T = xmlScanner.ScanAttributeValue();

                        nFlags |= 0x00002;
                    }
                    else
                    {
                        // '>' or "/>" ends the loop without moving the offset, so the code below
                        // can see which one it was.
                        if (xmlScanner.m_puBuffer[xmlScanner.m_nScanOffset] == '>' ||
                            xmlScanner.m_puBuffer[xmlScanner.m_nScanOffset] == '/' && xmlScanner.m_puBuffer[xmlScanner.m_nScanOffset + 1] == '>')
                        {
                            break;
                        }

                        // Unknown input is stepped over by SkipJunk before the next pass.
                        xmlScanner.SkipJunk();
                    }
                }
            }

            xmlScanner.m_Tag = null;

            bScanEndTag = true;

            // '>' is consumed and signals content; "/>" defers to ScanEndTag, whose result becomes
            // bScanEndTag.
            if (xmlScanner.m_puBuffer[xmlScanner.m_nScanOffset] == '>')
            {
                xmlScanner.m_nScanOffset++;
            }
            else
            {
                bScanEndTag = xmlScanner.ScanEndTag();
            }

            // Without content no keyword is read, so m_Value keeps its default.
            if (bScanEndTag)
            {
                xmlScanner.SkipWhiteSpace();

                // The text at the scan position is looked up in Keywords.ResumePosition, and the
                // returned index becomes the enum value.
                int nResult = xmlScanner.FindKeyword(Keywords.ResumePosition);

                _new.m_Value = (RESUME_POSITION__SIMPLE)nResult;

                // No closing tag is consumed here; bScanEndTag tells the caller to expect one.
                xmlScanner.SkipWhiteSpace();
            }
            else
            {
                xmlScanner.SkipWhiteSpace();
            }

            return _new;
        }

        #endregion
    }
}
