/*
 * Reads and writes a BSW-ENTRY-KIND-ENUM element as an object with one enumerated value and
 * optional S and T attributes. Writing goes through ToXmlElement, which emits the start tag and
 * any set attributes, looks up the value's text by index in a table and closes the tag; ToXml then
 * ends the line. Reading starts either from a string in FromXml(string) or from a scanner already
 * positioned after the tag name. It walks the attributes, then turns the element text back into
 * the enum using the same table.
 */
using XmlStreamScannerString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ENTRY_KIND_ENUM;
using ValreRex.Toolbox;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_ENTRY_KIND_ENUM : ARObjectBase
    {
        protected BSW_ENTRY_KIND_ENUM__SIMPLE m_Value;







        /// <summary>
        /// Assignment is not checked, so a value outside the table's range is later written as
        /// empty text.
        /// </summary>
        public BSW_ENTRY_KIND_ENUM__SIMPLE Value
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
        /// The CR LF is added only here; ToXmlElement omits it so that enclosing writers control
        /// the layout.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Protect.Guard();
            this.ToXmlElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }








        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // 19 is the length of the type name, and each attribute character is counted as up to
            // 8 output characters to allow for escaping. Example: tag "AB" with no S or T gives
            // 5+2+5+0+5+0+19+12 = 48.
            int lenWrite = 5 + sTag.Length + 5 + (m_S == null ? 0 : 8 * m_S.Length) + 5 + (m_T == null ? 0 : 8 * m_T.Length) + 19 + 12;
            sbXml.AdviseWrite((uint)lenWrite);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (sType != "BSW-ENTRY-KIND-ENUM")
            {
                sbXml.Write(" xsi:type=\"BSW-ENTRY-KIND-ENUM\"");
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
            // Only values below 2 are looked up; any other value gives an empty element.
            if ((int)m_Value < 2)
            {
                sbXml.WriteValue(XmlTAB.aBSW_ENTRY_KIND_ENUM__SIMPLE[(int)m_Value]);
            }
            sbXml.WriteEndTag(sTag);
        }











        public static BSW_ENTRY_KIND_ENUM FromXml(string sXml)
        {
            Protect.Guard();
            using (XmlStreamScannerString s = new XmlStreamScannerString(sXml, "BSW-ENTRY-KIND-ENUM", false))
            {
                return FromXml(s, out var bScanEndTag);
            }
        }









        internal static unsafe BSW_ENTRY_KIND_ENUM FromXml(XmlStreamScannerString s, out bool bScanEndTag)
        {
            BSW_ENTRY_KIND_ENUM objDeserialized = new BSW_ENTRY_KIND_ENUM();
            bool bError_m_S = false;
            bool bError_m_T = false;
            while (true)
            {
                s.SkipSpaceTab();
                s.CheckBuffer(2);
                // Set before each test so that a duplicate error reports the attribute being
                // checked.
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
                // Either ending of the start tag stops the loop; any other attribute is skipped
                // without being stored.
                if (s.m_pBuffer[s.m_nPos] == '>' || s.m_pBuffer[s.m_nPos] == '/' && s.m_pBuffer[s.m_nPos + 1] == '>')
                {
                    break;
                }
                s.Skip_AttributeValuePair();
            }
            s.m_sTag = null;
            bScanEndTag = true;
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
                // The same table that ToXmlElement writes from maps the text back to an index,
                // which is cast to the enum.
                objDeserialized.m_Value = (BSW_ENTRY_KIND_ENUM__SIMPLE)s.Scan_ElementValue(XmlTAB.aBSW_ENTRY_KIND_ENUM__SIMPLE);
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
