/*
 * Writes and reads one reference element that carries a required DEST enum attribute, five
 * optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and a string text content. ToXml
 * is ToXmlInternal followed by CRLF; ToXmlInternal reserves space in the writer before emitting
 * the start tag, attributes, encoded text and end tag. FromXml builds a scanner over a whole
 * string and hands it to FromXmlInternal. FromXmlInternal can also be called directly with a
 * shared scanner positioned right after the tag name of a nested element. It returns a new
 * instance and moves the scanner past the element and any whitespace after it.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF : ARRefBase
    {
        /*Attributes*/
        protected ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        public ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        protected string m_Value;
        /// <summary>
        /// Text content of the element. The parser leaves it null when it reads no content.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Adds CRLF after the element. Nested writing through ToXmlInternal adds no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Preconditions.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimate of the bytes to reserve: every attribute contributes its fixed amount even
            // when null, and each non-null string adds 8 per char. With sTag "X" and nothing set:
            // 5+1+8+27+5+5+8+19+9+67+12 = 166. A 3-char INDEX would add 24, giving 190.
            int iLen =
                     5 + sTag.Length
                   + 8 + 27 /*DEST*/
                   + 5+(m_S==null? 0 : m_S.Length*8)
                   + 5+(m_T==null? 0 : m_T.Length*8)
                   + 8+(m_BASE==null? 0 : m_BASE.Length*8)
                   + 19+(m_BLUEPRINT_VALUE==null? 0 : m_BLUEPRINT_VALUE.Length*8)
                   + 9+(m_INDEX==null? 0 : m_INDEX.Length*8)
                   + 67 + 12; /*xsi:type*/

            sbXml.IncreaseBufferSizeBy((uint) iLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when sType is not this element's own type name.
            if (sType != "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-COMPONENT-REF")
            {
                sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-COMPONENT-REF\"");
            }

            /*Attributes*/
            sbXml.Append(" DEST=\"");
            // Only a numeric value below 1 is looked up in the string table. Any other value is
            // written as an empty DEST="".
            if ((int) m_DEST < 1)
                sbXml.AppendEnumValue(EnumStrings.ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM[(int) m_DEST]);/*ENUM*/
            sbXml.Append('"');

            // Each optional attribute appears only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. An empty string still writes the attribute.
            if (m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlEncoded(m_S);
                sbXml.Append('"');
            }
            if (m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlEncoded(m_T);
                sbXml.Append('"');
            }
            if (m_BASE!=null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlEncoded(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlEncoded(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX!=null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlEncoded(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

                    // When Value is null, nothing is written between the tags, but both the start
                    // and end tag are still written.
                    if (m_Value != null)
                        sbXml.AppendXmlEncoded(m_Value);

            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// The scanner exists only for this call and is disposed by the using block. The end-tag
        /// flag is not needed here and is discarded.
        /// </summary>
        public static DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF FromXml(string sXml)
        {
            Preconditions.Check();
            using (XmlScan Scan = new XmlScan(sXml, "CONTEXT-ROOT-COMPONENT-REF", false)) return FromXmlInternal(Scan, out _);
        }

        /*Call this method with the sScan object constructed in the first overload, or when the XML to scan is
        a nested element*/
        internal static unsafe DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF FromXmlInternal(
            XmlScan sScan, out bool bScanEndTag)
        {
            DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF oRet =
                new DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF();

            /*Parse attributes*/
            bool b_DEST = false;
            // Duplicate detection: meeting any attribute a second time throws RedundantAttribute.
            bool bSExists = false;
            bool bTExists = false;
            bool bBASEExists = false;
            bool bBLUEPRINT_VALUEExists = false;
            bool bINDEXExists = false;

            // Attributes may come in any order. Each iteration skips whitespace and tries every
            // known name, stops on '>' or '/>', and passes anything else to UnknownXmlAttribute.
            while (true)
            {
                sScan.SkipSpaces();
                // The longest probe, for BLUEPRINT-VALUE=, reads chars 0 through 15, matching this
                // 16-char minimum.
                sScan.RequireMinAvailableChars(16);
                // Set before the checks so a duplicate DEST is reported under its own name. The
                // other branches replace sCur before they can throw.
                sScan.sCur = "DEST";
                // The second char is tested first as a fast reject. After that, chars 0 to 3 are
                // compared as one 64-bit read and char 4 against '='. Because the differences are
                // ORed, the result is zero only on a full match.
                if (sScan.ucpStr[sScan.uiCurrentIndex + 1] == 'E' && 
                    ((*((long*) (sScan.ucpStr + sScan.uiCurrentIndex)) - 23644254530502724L) |
                     (sScan.ucpStr[sScan.uiCurrentIndex + 4] - '=')) == 0) /*DEST=*/
                {
                    // Moves past the five chars "DEST=" so the enum parser begins at the value.
                    sScan.uiCurrentIndex += 5;
                    if (b_DEST)
                        throw new XmlScanException(Error.RedundantAttribute, sScan.sCur, sScan.sSource);
                    // The enum is parsed through the same string table the writer indexes and cast
                    // to the enum type.
                    oRet.m_DEST =
                    (ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM) sScan.ParseAndTranslateEnum(EnumStrings.ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM);
                    b_DEST = true;
                }
                else
                if ((*((uint*)(sScan.ucpStr + sScan.uiCurrentIndex))) == 3997779 /*S=*/) /*0x3D0053 = 3997779 = 'S'|'='<<16*/
                {
                    // S= and T= each fit in one 32-bit read of two chars, with the attribute char
                    // in the low half, as the constant's comment shows.
                    sScan.sCur = "S";
                    sScan.uiCurrentIndex += 2;
                    if (bSExists)
                        throw new XmlScanException(Error.RedundantAttribute, sScan.sCur, sScan.sSource);
                    oRet.m_S =
                    sScan.ParseXmlString();
                    bSExists = true;
                }
                else if ((*((uint*)(sScan.ucpStr + sScan.uiCurrentIndex))) == 3997780 /*T=*/) /*0x3D0054 = 3997780 = 'T'|'='<<16*/
                {
                    sScan.sCur = "T";
                    sScan.uiCurrentIndex += 2;
                    if (bTExists)
                        throw new XmlScanException(Error.RedundantAttribute, sScan.sCur, sScan.sSource);
                    oRet.m_T =
                    sScan.ParseXmlString();
                    bTExists = true;
                }
                else 
                if (sScan.ucpStr[sScan.uiCurrentIndex + 1] == 'A' && 
                    ((*((long*) (sScan.ucpStr + sScan.uiCurrentIndex)) - 19422129879580738L) |
                     (sScan.ucpStr[sScan.uiCurrentIndex + 4] - '=')) == 0) /*BASE=*/
                {
                    // BASE and BLUEPRINT-VALUE both begin with 'B'. Testing the second char, 'A'
                    // or 'L', picks the branch before the multi-char reads.
                    sScan.sCur = "BASE";
                    sScan.uiCurrentIndex += 5;
                    if (bBASEExists)
                        throw new XmlScanException(Error.RedundantAttribute, sScan.sCur, sScan.sSource);
                    oRet.m_BASE =
                    sScan.ParseXmlString();
                    bBASEExists = true;
                }
                else if (sScan.ucpStr[sScan.uiCurrentIndex + 1] == 'L' && 
                    ((*((long*) (sScan.ucpStr + sScan.uiCurrentIndex)) - 19422138470236226L) |
                     (*((long*)(sScan.ucpStr + sScan.uiCurrentIndex + 4)) - 21955361721417808L) | 
                     (*((long*)(sScan.ucpStr + sScan.uiCurrentIndex + 8)) - 18296242856329300L) | 
                     (*((long*)(sScan.ucpStr + sScan.uiCurrentIndex + 12)) - 17170269937664076L)) == 0) /*BLUEPRINT-VALUE=*/
                {
                    // "BLUEPRINT-VALUE=" spans 16 chars, compared as four consecutive 64-bit reads
                    // at offsets 0, 4, 8 and 12.
                    sScan.sCur = "BLUEPRINT-VALUE";
                    sScan.uiCurrentIndex += 16;
                    if (bBLUEPRINT_VALUEExists)
                        throw new XmlScanException(Error.RedundantAttribute, sScan.sCur, sScan.sSource);
                    oRet.m_BLUEPRINT_VALUE =
                    sScan.ParseXmlString();
                    bBLUEPRINT_VALUEExists = true;
                }
                else if (sScan.ucpStr[sScan.uiCurrentIndex + 1] == 'N' && 
                    ((*((long*) (sScan.ucpStr + sScan.uiCurrentIndex)) - 19422065455923273L) |
                     (*((uint*)(sScan.ucpStr + sScan.uiCurrentIndex + 4)) - 3997784)) == 0) /*INDEX=*/
                {
                    // "INDEX=" is matched with a 64-bit read of the first four chars and a 32-bit
                    // read of the last two.
                    sScan.sCur = "INDEX";
                    sScan.uiCurrentIndex += 6;
                    if (bINDEXExists)
                        throw new XmlScanException(Error.RedundantAttribute, sScan.sCur, sScan.sSource);
                    oRet.m_INDEX =
                    sScan.ParseXmlString();
                    bINDEXExists = true;
                }
                else 
                if (sScan.ucpStr[sScan.uiCurrentIndex] == '>' || 
                          sScan.ucpStr[sScan.uiCurrentIndex]=='/' && 
                          sScan.ucpStr[sScan.uiCurrentIndex+1] == '>' )
                {
                    // The closing '>' or '/>' stays in place. The code after the loop uses it to
                    // tell a tag with content from an empty one.
                    break;
                }
                else
                {
                    sScan.UnknownXmlAttribute();
                }
            }
            sScan.sCur = null; /*to save time, don't need sCur anymore*/
            // DEST must be present. The error names the element type rather than the missing
            // attribute.
            if (!(b_DEST)) throw new XmlScanException(Error.MissingAttribute, "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-COMPONENT-REF",sScan.sSource);

            // After '>', the tag is consumed here and content follows. After '/>', the scanner's
            // answer sets the flag, and the flag is passed back to the caller.
            bScanEndTag = true;
            if (sScan.ucpStr[sScan.uiCurrentIndex] == '>') sScan.uiCurrentIndex++;
            else
            {
                bScanEndTag = sScan.ScanTagEmptyAndReturnTrueIfXmlWriterTagEndExists();
            }

            if (bScanEndTag)
            {
                // Content is built from two scanner calls, the text before nested markup and then
                // the rest up to the end tag, concatenated into one string.
                string sVALUE = sScan.ScanNonElementXmlString();
                oRet.m_Value = sVALUE + sScan.ScanXmlStringToEndTag();
                sScan.SkipSpaces();
            }
            else
            {
                // Trailing whitespace is skipped whether or not content was read, so the caller's
                // scan resumes at the next non-space char.
                sScan.SkipSpaces(); /*use SkipSpaces since we are parsing an object; ignore then white spaces following this object*/
            }
            return oRet;
        }
    }

}
