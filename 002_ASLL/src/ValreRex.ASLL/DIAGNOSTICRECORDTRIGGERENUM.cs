/*
 * Carries one value of a fixed enumeration and reads and writes it as a single XML element.
 * Serialization flows from ToXml through AddMemberXml, which writes the start tag with optional
 * xsi:type, S and T attributes, the value text from a lookup table, and the end tag, after which
 * ToXml adds a CRLF. Parsing flows from FromXml, which creates a scanner over a string, into
 * FromXML. FromXML takes S and T in any order until the start tag closes, then resolves the
 * element text through the same table.
 */
using XmlHandler = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTICRECORDTRIGGERENUM;
using ValreRex.Xml.Helper;
using ns=ValreRex.ASLL.ns;
namespace ValreRex.ASLL
{

    /// <summary>
    /// xml-element-name: DIAGNOSTIC-RECORD-TRIGGER-ENUM
    /// xml-type-name: DIAGNOSTIC-RECORD-TRIGGER-ENUM
    /// Atp Type: ENUMERATION-TYPE
    /// </summary>
    public partial class DIAGNOSTIC_RECORD_TRIGGER_ENUM: ARObjectBase
    {
        /// <summary>
        /// Backing store for Value. It defaults to zero, and FromXML leaves it there when it scans
        /// no text.
        /// </summary>
        protected DIAGNOSTIC_RECORD_TRIGGER_ENUM__SIMPLE m_Value;
        public DIAGNOSTIC_RECORD_TRIGGER_ENUM__SIMPLE Value
        {
            set{m_Value= value;}
            get{return m_Value; }
        }

        /// <summary>
        /// Appends a CRLF once the element is complete.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AddMemberXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void AddMemberXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Up-front estimate for AppendDataSize: fixed terms plus eight per character of S and
            // T when they are non-null. Tag "R", S = "xy" and T null give 5+1+5+16+5+0+30+12 = 74.
            int iDataSize = 5+sTag.Length+ 5+(m_S != null ? m_S.Length * 8 : 0) + 5+(m_T != null ? m_T.Length * 8 : 0)+30+12;
            sbXml.AppendDataSize((uint)iDataSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            //to add the unknown type
            if(sType != "DIAGNOSTIC-RECORD-TRIGGER-ENUM")
            {
                // Reached only when sType differs from this class's own type name.
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-RECORD-TRIGGER-ENUM\"");
            }
            //to add the unknown attributes
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // AppendEscaped handles the stored attribute text, while the quotes and name are
                // plain appends.
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            //to add the unknown attributes
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            // Finishes the start tag. The end tag is always written separately, so the element is
            // never self-closed.
            sbXml.Append('>');
            //to add the Current Value
            if((int)m_Value < 6)
                sbXml.AppendValue(ns.mS.DIAGNOSTIC_RECORD_TRIGGER_ENUM__SIMPLE_lookup[(int)m_Value]);
            // Values 0 to 5 take their text from the lookup table. Values of 6 or more leave the
            // element empty.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete string. The using block disposes the scanner, and FromXML's end-tag
        /// result is not returned.
        /// </summary>
        public static DIAGNOSTIC_RECORD_TRIGGER_ENUM FromXml(string sXml)
        {
            using (XmlHandler xml = new XmlHandler(sXml, "DIAGNOSTIC-RECORD-TRIGGER-ENUM",false))
            {
                bool bScanEndTag;
                DIAGNOSTIC_RECORD_TRIGGER_ENUM obj = DIAGNOSTIC_RECORD_TRIGGER_ENUM.FromXML(xml, out bScanEndTag);
                return obj;
            }

        }

        internal unsafe static DIAGNOSTIC_RECORD_TRIGGER_ENUM FromXML(XmlHandler xml_handle, out bool bScanEndTag)
        {
            DIAGNOSTIC_RECORD_TRIGGER_ENUM instance = new DIAGNOSTIC_RECORD_TRIGGER_ENUM();
            // Marks S (index 0) and T (index 1) as read, so a second occurrence fails with
            // XmlAttributeNameDuplicated.
            bool[] bTagOps = new bool[2];
            while (true)
            {
                xml_handle.ScanWhiteSpaces();
                // Given 2, the number of characters the following reads take from Pos.
                xml_handle.NotEnoughDataException(2);
                // currTag follows the attribute being tested and is set to null once the loop
                // ends.
                xml_handle.currTag = "S";
                // The byte address is Buf plus Pos*2 because Pos counts UTF-16 characters. One
                // uint read checks two characters.
                if (*(uint*)((long)(xml_handle.Buf) + xml_handle.Pos * 2) == 0x003D0053) //S=
                {
                    // Skips the name and '=' so that ScanString starts at the value.
                    xml_handle.Pos += 2;
                    if (bTagOps[0]) throw new XmlScanException(Error.XmlAttributeNameDuplicated, "S", xml_handle.CurrentLine);
                    instance.m_S = xml_handle.ScanString();
                    bTagOps[0] = true;
                    // Looping again permits either attribute order, with whitespace skipped at the
                    // top.
                    continue;
                }
                xml_handle.currTag = "T";
                if (*(uint*)((long)(xml_handle.Buf) + xml_handle.Pos * 2) == 0x003D0054) //T=
                {
                    xml_handle.Pos += 2;
                    if (bTagOps[1]) throw new XmlScanException(Error.XmlAttributeNameDuplicated, "T", xml_handle.CurrentLine);
                    instance.m_T = xml_handle.ScanString();
                    bTagOps[1] = true;
                    continue;
                }
                // A start tag closes with '>' or '/>'. Unrecognized input reaches
                // UnexpectedXmlTAG.
                if (*(char*)((long)(xml_handle.Buf) + xml_handle.Pos * 2) == '>'
                || (*(char*)((long)(xml_handle.Buf) + xml_handle.Pos * 2) == '/' && *(char*)((long)(xml_handle.Buf) + (xml_handle.Pos + 1) * 2) == '>'))
                    break;
                xml_handle.UnexpectedXmlTAG();
            }

            xml_handle.currTag = null;
            bScanEndTag = true;
            // '>' is consumed and bScanEndTag stays true. For '/>' the flag comes from FindEndTag.
            if (*(char*)((long)(xml_handle.Buf) + xml_handle.Pos * 2) == '>')
            {
                xml_handle.Pos += 1;
            }
            else
                bScanEndTag = xml_handle.FindEndTag();

            //Scan the values
            if (bScanEndTag)
            {
                xml_handle.ScanWhiteSpaces();
                // LookUpValue matches the whitespace-trimmed text against the shared table, and
                // its result is cast to the enum.
                instance.m_Value = (DIAGNOSTIC_RECORD_TRIGGER_ENUM__SIMPLE)xml_handle.LookUpValue(ns.mS.DIAGNOSTIC_RECORD_TRIGGER_ENUM__SIMPLE_lookup);
                xml_handle.ScanWhiteSpaces();
            }
            else
                xml_handle.ScanWhiteSpaces();
            // A false bScanEndTag means no text was read and m_Value is still zero.
            return instance;


        }

    }
}
