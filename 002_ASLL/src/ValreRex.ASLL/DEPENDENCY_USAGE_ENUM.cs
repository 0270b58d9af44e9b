/*
 * Serializes a single enumerated value, carried with optional S and T attributes, as one XML
 * element and parses it back. On output, ToXml delegates to ToXmlCore and appends CRLF. ToXmlCore
 * sizes the element first, then writes the tag, the attributes, the value's text from ValTab, and
 * the end tag. On input, FromXml creates a scanner over the string and FromXmlCore consumes it.
 * FromXmlCore scans attributes until the start tag closes, then converts the content back to the
 * enum through the same table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DEPENDENCY_USAGE_ENUM;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DEPENDENCY_USAGE_ENUM : ARObjectBase
    {
        //************************ Fields and Properties ***********************************
        protected DEPENDENCY_USAGE_ENUM__SIMPLE m_Value;
        /// <summary>
        /// Backing value for the element content. It holds the table index that ToXmlCore writes
        /// and ScanSimple returns.
        /// </summary>
        public DEPENDENCY_USAGE_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        //************************ XML ***********************************

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // General header
            PreConditions.PostCondition(INITIALIZATION_LEVEL.XML_FI);
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Tag + attributes
            int iLen = 5 + sTag.Length;
            // Both attributes are always counted: five each, plus eight per character when
            // present. Example: tag X (1) gives 6, null S and T add 10, then 21 and 12 give 49.
            iLen += 5 + (this.m_S?.Length ?? 0) * 8; // S="údáá"
            iLen += 5 + (this.m_T?.Length ?? 0) * 8; // T="údáá"
            // 21 is the length of the type name; it is counted even when the comparison below
            // skips the attribute.
            iLen += 21; // xsi:type="DEPENDENCY-USAGE-ENUM"
            iLen += 12;

            sbXml.AccountData( (uint)iLen);
            sbXml.Append('<'); sbXml.Append(sTag);
            // If the caller already expects this type, no xsi:type attribute is written.
            if (sType != "DEPENDENCY-USAGE-ENUM") sbXml.Append(" xsi:type=\"DEPENDENCY-USAGE-ENUM\"");
            if (this.m_S != null) { sbXml.Append(" S=\""); sbXml.AppendValidSAttr(this.m_S); sbXml.Append('\"'); }
            if (this.m_T != null) { sbXml.Append(" T=\""); sbXml.AppendValidSAttr(this.m_T); sbXml.Append('\"'); }

            sbXml.Append('>');
            // Five values, 0 to 4, have entries in the table. Higher values leave the element body
            // empty.
            if ((int)this.m_Value < 5)
                sbXml.AppendValidCharacter(ValTab.DEPENDENCY_USAGE_ENUM__SIMPLE[(int)this.m_Value]);
            sbXml.EndElement(sTag);
        }

        public static DEPENDENCY_USAGE_ENUM FromXml(string sXml)
        {
            // General initialization of local variables
            PreConditions.PostCondition(INITIALIZATION_LEVEL.XML_FI);
            using (XmlScanner itsXml = new XmlScanner(sXml, "DEPENDENCY-USAGE-ENUM", false))
            {
                // The scanner lives only for this call; FromXmlCore's report of whether content
                // was read is thrown away.
                return FromXmlCore(itsXml, out _);
            }
            // General closure of local variables
        }

        /// <summary>
        /// Parses the start tag's attributes and then, unless the tag self-closes, the content. The
        /// out flag tells the caller which of the two endings was taken.
        /// </summary>
        internal unsafe static DEPENDENCY_USAGE_ENUM FromXmlCore(XmlScanner s, out bool bScanEndTag)
        {
            // Object instantiation
            DEPENDENCY_USAGE_ENUM xObj = new DEPENDENCY_USAGE_ENUM();
            // Possible Tags : S, T, V
            bool SInUse = false;
            bool TInUse = false;

            // The loop exits only through the break on '>' or '/>'. Each S or T match continues
            // the loop to look for the next attribute.
            while (true)
            {
                s.SkipWhiteSpace();
                // Called before the two-character read below.
                s.AccountData(2);
                s.CurrentTokenName = "S";
                if (*(uint*)(s.g_pBuffer + s.g_pCurr) == 3997779u) // S=
                {
                    s.g_pCurr += 2U; // Note : S is 2 Bytes long
                    // A second S inside one start tag throws TAG_ALREADY_PRESENT, reporting the
                    // scanner's start line.
                    if (SInUse == true) throw new XmlScanException(Error.TAG_ALREADY_PRESENT, "S", s.iStartLineNb);
                    xObj.m_S = s.ScanAttrib();
                    SInUse = true;
                    continue;
                }
                s.CurrentTokenName = "T";
                // Same uint comparison as for S, against the constant marked T=.
                if (*(uint*)(s.g_pBuffer + s.g_pCurr) == 3997780u) // T=
                {
                    s.g_pCurr += 2U; // Note : T is 2 Bytes long
                    if (TInUse == true) throw new XmlScanException(Error.TAG_ALREADY_PRESENT, "T", s.iStartLineNb);
                    xObj.m_T = s.ScanAttrib();
                    TInUse = true;
                    continue;
                }
                if (s.g_pBuffer[s.g_pCurr] == '>' || s.g_pBuffer[s.g_pCurr] == '/' && s.g_pBuffer[s.g_pCurr + 1] == '>') break; // End of Current Object
                s.ReportScanError();
            }

            s.CurrentTokenName = null;
            bScanEndTag = true;
            // After '>' the cursor moves past it and content is expected. After '/>' the result of
            // TestEndOfElement decides whether content is scanned.
            if (s.g_pBuffer[s.g_pCurr] == '>') s.g_pCurr++;
            else bScanEndTag = s.TestEndOfElement();
            if (bScanEndTag == true)
            {
                s.SkipWhiteSpace();
                // ScanSimple maps the trimmed text to an index in the same table used for writing.
                xObj.m_Value = (DEPENDENCY_USAGE_ENUM__SIMPLE)s.ScanSimple(ValTab.DEPENDENCY_USAGE_ENUM__SIMPLE);
                s.SkipWhiteSpace();
                // End Simple
            }
            else
            {
                // No content is scanned here, so m_Value stays at its default.
                s.SkipWhiteSpace();
            }
            return xObj;
        }
    } // Class DEPENDENCY-USAGE-ENUM
} // end of Namespace
