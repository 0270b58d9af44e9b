/*
 * Converts one reference element between XML text and an object, carrying a DEST enum, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml clears
 * attribute flags, delegates to ToXmlInternal and ends the line with CRLF. FromXml wraps the
 * string in a scanner and hands it to gpt, which reads attributes in any order, requires DEST,
 * then reads the inner content. gpt is internal, so a caller that already holds a scanner can use
 * it to parse this element in place.
 */
using TextScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF : ARRefBase
    {
        /// <summary>
        /// Enum behind the required DEST attribute; it starts at the enum's zero value until it is
        /// set or parsed.
        /// </summary>
        protected N_PDU__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null means nothing is written between the start and end tags.
        /// </summary>
        protected string m_Value;
        public N_PDU__SUBTYPES_ENUM DEST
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
            // Attribute flags are cleared before writing, so state from an earlier call does not
            // carry over into this element.
            FlagClearer.ClearAttributes();
            ToXmlInternal(sbXml, sTag, sType);
            // Only the public entry point adds the CRLF, so an element written through
            // ToXmlInternal gets no trailing line break.
            sbXml.AddRaw('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size: fixed counts for tag and attribute markup, plus eight per
            // character of each non-null attribute string. With sTag "N-PDU-REF" (9 characters)
            // and every optional string null, the estimate is 116 + 9 = 125; a three-character S
            // adds 24.
            int nXmlCapacity = 5 + sTag.Length + 8 + 5 + 5
            + ((null == m_S) ? 0 : m_S.Length * 8)
            + 5 + ((null == m_T) ? 0 : m_T.Length * 8)
            + 8 + ((null == m_BASE) ? 0 : m_BASE.Length * 8)
            + 19 + ((null == m_BLUEPRINT_VALUE) ? 0 : m_BLUEPRINT_VALUE.Length * 8)
            + 9 + ((null == m_INDEX) ? 0 : m_INDEX.Length * 8)
            + 40 + 12;
            // Reserves the estimated capacity before any text is appended.
            sbXml.EnsureCapacity((uint)nXmlCapacity);
            sbXml.AddRaw("<");
            sbXml.AddRaw(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // XML type name, so a plain use of the element stays untyped.
            if (sType != "FLEXRAY-AR-TP-CHANNELN-PDU-REFSN-PDU-REF")
            {
                sbXml.AddRaw(" xsi:type=\"");
                sbXml.AddRaw("FLEXRAY-AR-TP-CHANNELN-PDU-REFSN-PDU-REF");
                sbXml.AddRaw("\"");
            }
            sbXml.AddRaw(" DEST=\"");
            // DEST is always emitted. Values below 1 are written as the string looked up in
            // c.e.eu, and any higher value leaves the attribute as DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.AddEnumString(c.e.eu[(int)m_DEST]);
            }
            sbXml.AddRaw("\"");
            // Each optional attribute is written only when its field is non-null. The order is S,
            // T, BASE, BLUEPRINT-VALUE, INDEX, and the values are passed through
            // AddXmlContentString.
            if (null != m_S)
            {
                sbXml.AddRaw(" S=\"");
                sbXml.AddXmlContentString(m_S);
                sbXml.AddRaw("\"");
            }
            if (null != m_T)
            {
                sbXml.AddRaw(" T=\"");
                sbXml.AddXmlContentString(m_T);
                sbXml.AddRaw("\"");
            }
            if (null != m_BASE)
            {
                sbXml.AddRaw(" BASE=\"");
                sbXml.AddXmlContentString(m_BASE);
                sbXml.AddRaw("\"");
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.AddRaw(" BLUEPRINT-VALUE=\"");
                sbXml.AddXmlContentString(m_BLUEPRINT_VALUE);
                sbXml.AddRaw("\"");
            }
            if (null != m_INDEX)
            {
                sbXml.AddRaw(" INDEX=\"");
                sbXml.AddXmlContentString(m_INDEX);
                sbXml.AddRaw("\"");
            }
            // The start tag is always closed with '>' and followed by an explicit end tag, even
            // when Value is null.
            sbXml.AddRaw(">");
            if (null != m_Value)
            {
                sbXml.AddXmlContentString(m_Value);
            }
            sbXml.AddEndRaw(sTag);
        }
        public static FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF FromXml(string sXml)
        {
            FlagClearer.ClearAttributes();
            // The scanner is created over the whole string with "N-PDU-REF" and is disposed when
            // parsing returns or throws.
            using (TextScan s = new TextScan(sXml, "N-PDU-REF", false))
            {
                bool bScanEndTag;
                // Whether an end tag was scanned matters only to callers that continue scanning,
                // so FromXml drops it.
                return gpt(s, out bScanEndTag);
            }
        }
        #region FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF gpt(TextScan s, out bScanEndTag)
        internal static unsafe FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF gpt(TextScan s, out bool bScanEndTag)
        {
            // Each bHas flag records that an attribute has been read, so a repeated attribute
            // throws tagRedundant instead of overwriting the first value.
            FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF instance = new FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF();
            bool bHasDEST = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBASE = false;
            bool bHasBLUEPRINT_VALUE = false;
            bool bHasINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Sixteen is the length of "BLUEPRINT-VALUE=", the longest name compared, so the
                // lookahead up to cursor + 15 stays within the length requested.
                s.EnsureLength(16);
                // _sCurrentTag is set before each test, so the scanner holds the name being tried
                // while that attribute is read.
                s._sCurrentTag = "DEST";
                if (
                'D' == s._pchBuffer[s._nCursor] &&
                'E' == s._pchBuffer[s._nCursor + 1] &&
                'S' == s._pchBuffer[s._nCursor + 2] &&
                'T' == s._pchBuffer[s._nCursor + 3] &&
                '=' == s._pchBuffer[s._nCursor + 4]
                )
                {
                    // The cursor skips the name and '='; GetEnumValue then reads the quoted value
                    // and maps it through c.e.eu.
                    s._nCursor += 5;
                    if (bHasDEST) throw new XmlScanException(Error.tagRedundant, "DEST", s._location);
                    instance.m_DEST = (N_PDU__SUBTYPES_ENUM)s.GetEnumValue(c.e.eu);
                    bHasDEST = true;
                }
                else
                {
                    s._sCurrentTag = "S";
                    if (
                    'S' == s._pchBuffer[s._nCursor] &&
                    '=' == s._pchBuffer[s._nCursor + 1]
                    )
                    {
                        // Each test includes the '=', so a longer name that starts with S, such as
                        // SX=, does not match here and falls through.
                        s._nCursor += 2;
                        if (bHasS) throw new XmlScanException(Error.tagRedundant, "S", s._location);
                        instance.m_S = s.GetAttributeValue();
                        bHasS = true;
                    }
                    else
                    {
                        s._sCurrentTag = "T";
                        if (
                        'T' == s._pchBuffer[s._nCursor] &&
                        '=' == s._pchBuffer[s._nCursor + 1]
                        )
                        {
                            s._nCursor += 2;
                            if (bHasT) throw new XmlScanException(Error.tagRedundant, "T", s._location);
                            instance.m_T = s.GetAttributeValue();
                            bHasT = true;
                        }
                        else
                        {
                            s._sCurrentTag = "BASE";
                            // BASE and BLUEPRINT-VALUE share a first letter, but the second
                            // character ('A' versus 'L') keeps the two tests apart.
                            if (
                            'B' == s._pchBuffer[s._nCursor] &&
                            'A' == s._pchBuffer[s._nCursor + 1] &&
                            'S' == s._pchBuffer[s._nCursor + 2] &&
                            'E' == s._pchBuffer[s._nCursor + 3] &&
                            '=' == s._pchBuffer[s._nCursor + 4]
                            )
                            {
                                s._nCursor += 5;
                                if (bHasBASE) throw new XmlScanException(Error.tagRedundant, "BASE", s._location);
                                instance.m_BASE = s.GetAttributeValue();
                                bHasBASE = true;
                            }
                            else
                            {
                                s._sCurrentTag = "BLUEPRINT-VALUE";
                                if (
                                'B' == s._pchBuffer[s._nCursor] &&
                                'L' == s._pchBuffer[s._nCursor + 1] &&
                                'U' == s._pchBuffer[s._nCursor + 2] &&
                                'E' == s._pchBuffer[s._nCursor + 3] &&
                                'P' == s._pchBuffer[s._nCursor + 4] &&
                                'R' == s._pchBuffer[s._nCursor + 5] &&
                                'I' == s._pchBuffer[s._nCursor + 6] &&
                                'N' == s._pchBuffer[s._nCursor + 7] &&
                                'T' == s._pchBuffer[s._nCursor + 8] &&
                                '-' == s._pchBuffer[s._nCursor + 9] &&
                                'V' == s._pchBuffer[s._nCursor + 10] &&
                                'A' == s._pchBuffer[s._nCursor + 11] &&
                                'L' == s._pchBuffer[s._nCursor + 12] &&
                                'U' == s._pchBuffer[s._nCursor + 13] &&
                                'E' == s._pchBuffer[s._nCursor + 14] &&
                                '=' == s._pchBuffer[s._nCursor + 15]
                                )
                                {
                                    s._nCursor += 16;
                                    if (bHasBLUEPRINT_VALUE) throw new XmlScanException(Error.tagRedundant, "BLUEPRINT-VALUE", s._location);
                                    instance.m_BLUEPRINT_VALUE = s.GetAttributeValue();
                                    bHasBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s._sCurrentTag = "INDEX";
                                    if (
                                    'I' == s._pchBuffer[s._nCursor] &&
                                    'N' == s._pchBuffer[s._nCursor + 1] &&
                                    'D' == s._pchBuffer[s._nCursor + 2] &&
                                    'E' == s._pchBuffer[s._nCursor + 3] &&
                                    'X' == s._pchBuffer[s._nCursor + 4] &&
                                    '=' == s._pchBuffer[s._nCursor + 5]
                                    )
                                    {
                                        s._nCursor += 6;
                                        if (bHasINDEX) throw new XmlScanException(Error.tagRedundant, "INDEX", s._location);
                                        instance.m_INDEX = s.GetAttributeValue();
                                        bHasINDEX = true;
                                    }
                                    else if ('>' == s._pchBuffer[s._nCursor] || '/' == s._pchBuffer[s._nCursor] && '>' == s._pchBuffer[s._nCursor + 1])
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Any attribute that matches none of the names is passed
                                        // to AttributesToCache, and scanning then continues with
                                        // the next attribute.
                                        s.AttributesToCache();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The tag is reset because the attribute loop has ended; the DEST check below reports
            // the element name rather than an attribute name.
            s._sCurrentTag = null;
            // DEST is the only required attribute, so an element without it throws tagMissing.
            if (!bHasDEST) throw new XmlScanException(Error.tagMissing, "FLEXRAY-AR-TP-CHANNELN-PDU-REFSN-PDU-REF", s._location);
            bScanEndTag = true;
            // A plain '>' means content and an end tag follow, so the cursor steps past it.
            // Otherwise TestStandardEnd decides from the "/>" position.
            if ('>' == s._pchBuffer[s._nCursor])
            {
                s._nCursor++;
            }
            else
            {
                bScanEndTag = s.TestStandardEnd();
            }
            // When no end tag is to be scanned, m_Value stays null and only the whitespace that
            // follows is skipped.
            if (bScanEndTag)
            {
                string sContent = s.GetInnerXml();
                instance.m_Value = sContent + s.GetInnerXmlTagCount();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return instance;
        }
        #endregion
    }
}
