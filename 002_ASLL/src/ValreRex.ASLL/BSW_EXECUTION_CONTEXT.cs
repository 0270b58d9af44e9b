/*
 * Turns a BSW-EXECUTION-CONTEXT element into an object with one enumerated value and optional S
 * and T attribute strings, and writes it back. ToXmlElement writes the start tag, any set
 * attributes, the value's text from an index table and the end tag; ToXml calls it and ends the
 * line. FromXml(string) creates and disposes a scanner and defers to the scanner-level FromXml.
 * That method reads attributes until the start tag closes, then maps the element text back through
 * the same table.
 */
using XmlStreamScannerString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_EXECUTION_CONTEXT;
using ValreRex.Toolbox;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_EXECUTION_CONTEXT : ARObjectBase
    {
        protected BSW_EXECUTION_CONTEXT__SIMPLE m_Value;







        public BSW_EXECUTION_CONTEXT__SIMPLE Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }






        /// <summary>
        /// Ends the line after the element; ToXmlElement leaves this out so that callers nesting it
        /// control the layout.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Protect.Guard();
            this.ToXmlElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }








        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // 21 is the length of the type name, and each attribute character counts as up to 8
            // output characters to allow for escaping. Example: tag "Ctx", S "v" and no T give
            // 5+3+5+8+5+0+21+12 = 59.
            int lenWrite = 5 + sTag.Length + 5 + (m_S == null ? 0 : 8 * m_S.Length) + 5 + (m_T == null ? 0 : 8 * m_T.Length) + 21 + 12;
            sbXml.AdviseWrite((uint)lenWrite);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (sType != "BSW-EXECUTION-CONTEXT")
            {
                sbXml.Write(" xsi:type=\"BSW-EXECUTION-CONTEXT\"");
            }
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteCheckAmpLtGtQuot(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteCheckAmpLtGtQuot(m_T);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // Only values below 5 are looked up; any other value gives empty element text.
            if ((int)m_Value < 5)
            {
                sbXml.WriteValue(XmlTAB.aBSW_EXECUTION_CONTEXT__SIMPLE[(int)m_Value]);
            }
            sbXml.WriteEndTag(sTag);
        }











        public static BSW_EXECUTION_CONTEXT FromXml(string sXml)
        {
            Protect.Guard();
            using (XmlStreamScannerString s = new XmlStreamScannerString(sXml, "BSW-EXECUTION-CONTEXT", false))
            {
                return FromXml(s, out var bScanEndTag);
            }
        }









        internal static unsafe BSW_EXECUTION_CONTEXT FromXml(XmlStreamScannerString s, out bool bScanEndTag)
        {
            BSW_EXECUTION_CONTEXT objDeserialized = new BSW_EXECUTION_CONTEXT();
            // These flags turn a second S or T into an Error.Double exception.
            bool bError_m_S = false;
            bool bError_m_T = false;
            while (true)
            {
                s.SkipSpaceTab();
                s.CheckBuffer(2);
                // m_sTag names the attribute under test, so an error raised here reports it.
                s.m_sTag = "S";
                if (*(uint*)(s.m_pBuffer + s.m_nPos) == ('S' | ('=' << 16)))
                {
                    s.m_nPos += 2;
                    if (bError_m_S == true)
                    {
                        throw new XmlScanException(Error.Double, s.m_sTag, s.m_sType);
                    }
                    objDeserialized.m_S = s.Scan_AttributAsString();
                    bError_m_S = true;
                    continue;
                }
                s.m_sTag = "T";
                // This is the same single 32-bit compare as for S, here matching "T=".
                if (*(uint*)(s.m_pBuffer + s.m_nPos) == ('T' | ('=' << 16)))
                {
                    s.m_nPos += 2;
                    if (bError_m_T == true)
                    {
                        throw new XmlScanException(Error.Double, s.m_sTag, s.m_sType);
                    }
                    objDeserialized.m_T = s.Scan_AttributAsString();
                    bError_m_T = true;
                    continue;
                }
                if (s.m_pBuffer[s.m_nPos] == '>' || s.m_pBuffer[s.m_nPos] == '/' && s.m_pBuffer[s.m_nPos + 1] == '>')
                {
                    break;
                }
                s.Skip_AttributeValuePair();
            }
            s.m_sTag = null;
            bScanEndTag = true;
            // A '>' is consumed and the content is scanned; "/>" is left for FindFirstChildTag to
            // judge.
            if (s.m_pBuffer[s.m_nPos] == '>')
            {
                ++s.m_nPos;
            }
            else
            {
                bScanEndTag = s.FindFirstChildTag();
            }
            if (bScanEndTag == true)
            {
                s.SkipSpaceTab();
                // Maps the text back to an enum index through the table that ToXmlElement writes
                // from.
                objDeserialized.m_Value = (BSW_EXECUTION_CONTEXT__SIMPLE)s.Scan_ElementValue(XmlTAB.aBSW_EXECUTION_CONTEXT__SIMPLE);
                s.SkipSpaceTab();
            }
            else
            {
                s.SkipSpaceTab();
            }
            return objDeserialized;
        }
    }
}
