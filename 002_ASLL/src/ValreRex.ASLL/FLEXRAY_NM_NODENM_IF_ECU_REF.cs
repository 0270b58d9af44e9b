/*
 * Reads and writes one XML reference element whose DEST enum and optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings travel as attributes and whose body is kept in Value. Write
 * builds the start tag, the body and the end tag, and ToXml puts a line break after that output.
 * FromXml matches attribute names by hand on the scanner's buffer, then reads the inner text when
 * a body is present. The string overload opens its own scanner. The scanner overload works on a
 * scanner the caller shares and reports through bScanEndTag whether an end tag was consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODENM_IF_ECU_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_NM_NODENM_IF_ECU_REF : ARRefBase
    {
        #region FLEXRAY_NM_NODENM_IF_ECU_REF Members, Constructors and ToString

        /// <summary>
        /// Written as the DEST attribute and read back through the same EnumStrings table. FromXml
        /// throws when the attribute is absent, so any object it returns has this set from the
        /// input.
        /// </summary>
        protected NM_ECU__SUBTYPES_ENUM m_DEST;


        public NM_ECU__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Element body. FromXml stores the scanned inner text followed by EndTagText(). Write
        /// emits it only when it is not null, so null gives an empty body.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }


        /// <summary>
        /// Delegates to Write, then appends a carriage return and a line feed (13, 10) so the
        /// element ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            Curlies.Check();

            Write(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }


        internal void Write(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The reservation is a fixed total plus eight per character of each non-null optional
            // string. For example, tag NM-IF-ECU-REF (13 characters) with every optional string
            // null gives 5+13+8+6+5+5+8+19+9+28+12 = 118, and a 4-character BASE adds 32 for 150.
            int iLen = 5 + sTag.Length + 8 + 6 + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_BASE == null) ? 0 : m_BASE.Length * 8) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + ((m_INDEX == null) ? 0 : m_INDEX.Length * 8) + 28 + 12;
            sbXml.Reserve((uint)iLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this class's, so writing at the declared type leaves it out.
            if (sType != "FLEXRAY-NM-NODENM-IF-ECU-REF")
            sbXml.Append(" xsi:type=\"FLEXRAY-NM-NODENM-IF-ECU-REF\"");

            sbXml.Append(" DEST=\"");
            // Only an enum value below 1 looks up its text in the table. Any other value leaves
            // nothing between the quotes of DEST.
            if ((int)m_DEST < 1)
                sbXml.AppendAscii(EnumStrings.NM_ECU__SUBTYPES[(int)m_DEST]);
            sbXml.Append('"');


            // Each optional attribute appears only when its string is non-null, so an empty string
            // still yields a name with empty quotes. Values go through AppendQuoted rather than
            // Append.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendQuoted(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendQuoted(m_T);
                sbXml.Append('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendQuoted(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendQuoted(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendQuoted(m_INDEX);
                sbXml.Append('"');
            }


            sbXml.Append('>');

            if (m_Value != null)
            sbXml.AppendQuoted(m_Value);

            sbXml.AppendEndTag(sTag);
        }

        #endregion FLEXRAY_NM_NODENM_IF_ECU_REF Members, Constructors and ToString

        #region FLEXRAY_NM_NODENM_IF_ECU_REF Static scanners

        /// <summary>
        /// The scanner is created for tag NM-IF-ECU-REF and disposed by the using block whether
        /// parsing returns or throws. The end-tag flag is discarded here.
        /// </summary>
        public static FLEXRAY_NM_NODENM_IF_ECU_REF FromXml(string sXml)
        {
            Curlies.Check();

            using (XmlScanner s = new XmlScanner(sXml, "NM-IF-ECU-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Each pass tests the text at iBuf against DEST=, S=, T=, BASE=, BLUEPRINT-VALUE= and
        /// INDEX= in that order. A match consumes the name and '=', throws DuplicateElement on a
        /// repeat, and reads the value. Otherwise the loop stops at '&gt;' or '/&gt;', or skips the
        /// attribute with SkipAttribute, so unknown attributes are ignored.
        /// </summary>
        internal unsafe static FLEXRAY_NM_NODENM_IF_ECU_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            FLEXRAY_NM_NODENM_IF_ECU_REF r = new FLEXRAY_NM_NODENM_IF_ECU_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for(;;)
            {
                s.CountLinesUntilStartTag();
                // The longest comparison below reads 16 characters (BLUEPRINT-VALUE=), the same
                // count requested here.
                s.MinimumLength(16);

                    s.Verify = "DEST"; if (s.pBuf[s.iBuf    ] == 'D' && s.pBuf[s.iBuf + 1] == 'E' && s.pBuf[s.iBuf + 2] == 'S' && s.pBuf[s.iBuf + 3] == 'T' && s.pBuf[s.iBuf + 4] == '='){ s.iBuf += 5;
                    
                    if (bDEST) 
                        throw new XmlScanException(Error.DuplicateElement, "DEST", s.pInput); 
                    
                        // DEST is the only attribute converted through an enum table; the string
                        // attributes are taken as raw text up to the quote.
                        r.m_DEST = (NM_ECU__SUBTYPES_ENUM)s.Enum(EnumStrings.NM_ECU__SUBTYPES);

                        
                    // Every name test includes the '=', so an attribute such as SX= does not match
                    // S= and falls through to SkipAttribute.
                    bDEST = true; } else { s.Verify = "S"; if (s.pBuf[s.iBuf    ] == 'S' && s.pBuf[s.iBuf + 1] == '='){ s.iBuf +=  2;
                    
                    if (bS) 
                        throw new XmlScanException(Error.DuplicateElement, "S",    s.pInput); 
                    
                        r.m_S = s.UntilQuote();
                    bS = true; } else { s.Verify = "T"; if (s.pBuf[s.iBuf    ] == 'T' && s.pBuf[s.iBuf + 1] == '='){ s.iBuf +=  2;
                    
                    if (bT) 
                        throw new XmlScanException(Error.DuplicateElement, "T",    s.pInput); 
                    
                        r.m_T = s.UntilQuote();
                    bT = true; } else { s.Verify = "BASE"; if (s.pBuf[s.iBuf    ] == 'B' && s.pBuf[s.iBuf + 1] == 'A' && s.pBuf[s.iBuf + 2] == 'S' && s.pBuf[s.iBuf + 3] == 'E' && s.pBuf[s.iBuf + 4] == '='){ s.iBuf += 5;
                    
                    if (bBASE) 
                        throw new XmlScanException(Error.DuplicateElement, "BASE", s.pInput); 
                    
                        r.m_BASE = s.UntilQuote();
                    bBASE = true; } else { s.Verify = "BLUEPRINT-VALUE"; if (s.pBuf[s.iBuf    ] == 'B' && s.pBuf[s.iBuf + 1] == 'L' && s.pBuf[s.iBuf + 2] == 'U' && s.pBuf[s.iBuf + 3] == 'E' && s.pBuf[s.iBuf + 4] == 'P' && s.pBuf[s.iBuf + 5] == 'R' && s.pBuf[s.iBuf + 6] == 'I' && s.pBuf[s.iBuf + 7] == 'N' && s.pBuf[s.iBuf + 8] == 'T' && s.pBuf[s.iBuf + 9] == '-' && s.pBuf[s.iBuf + 10] == 'V' && s.pBuf[s.iBuf + 11] == 'A' && s.pBuf[s.iBuf + 12] == 'L' && s.pBuf[s.iBuf + 13] == 'U' && s.pBuf[s.iBuf + 14] == 'E' && s.pBuf[s.iBuf + 15] == '='){ s.iBuf += 16;
                    
                    if (bBLUEPRINT_VALUE) 
                        throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-VALUE", s.pInput); 
                    
                        r.m_BLUEPRINT_VALUE = s.UntilQuote();
                    bBLUEPRINT_VALUE = true; } else { s.Verify = "INDEX"; if (s.pBuf[s.iBuf    ] == 'I' && s.pBuf[s.iBuf + 1] == 'N' && s.pBuf[s.iBuf + 2] == 'D' && s.pBuf[s.iBuf + 3] == 'E' && s.pBuf[s.iBuf + 4] == 'X' && s.pBuf[s.iBuf + 5] == '='){ s.iBuf += 6;
                    
                    if (bINDEX) 
                        throw new XmlScanException(Error.DuplicateElement, "INDEX", s.pInput); 
                    
                        r.m_INDEX = s.UntilQuote();
                    bINDEX = true; } else if ((s.pBuf[s.iBuf] == '>') || (s.pBuf[s.iBuf] == '/' && s.pBuf[s.iBuf + 1] == '>'))
                        break; else s.SkipAttribute();  } } } } }

            }

            s.Verify = null;

            // The required check runs after the loop, so DEST may appear anywhere among the
            // attributes.
            if (!(bDEST))
                throw new XmlScanException(Error.MissingElement, "FLEXRAY-NM-NODENM-IF-ECU-REF", s.pInput); 

            
            // When the tag ends with '>', the body and end tag follow. After '/>', the result of
            // ScanUntilOuterGreater decides whether they are read.
            bScanEndTag = true;
            if (s.pBuf[s.iBuf] == '>')
                s.iBuf++;
            else bScanEndTag = s.ScanUntilOuterGreater();

            
            if (bScanEndTag)
            {
                // Value keeps the inner text joined with EndTagText().
                string sInnerXml = s.ScanToEndTag();
                r.m_Value = sInnerXml + s.EndTagText();
            
                s.CountLinesUntilStartTag();
            }
            else s.CountLinesUntilStartTag();            
            return r;
        }
        #endregion FLEXRAY_NM_NODENM_IF_ECU_REF Static scanners
    }
}
