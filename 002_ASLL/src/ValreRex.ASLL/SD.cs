/*
 * Holds a text value with optional S, T, GID and xml:space attributes, and converts it to and from
 * XML. ToXmlCore writes the attributes and then the escaped text directly after the opening tag.
 * ScanXml reads the attributes in any order, throws on duplicates, and then collects the element's
 * text content into Value. FromXml wraps a string in an XmlStreamScanner for ScanXml, and ToXml
 * adds a line break after the closing tag.
 */
using ValreRex.Xml.Dialects.File_SD;

using XH = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SD : ARObjectBase
    {

        protected string m_GID;

        protected string m_xml_space;

        /// <summary>
        /// This holds the element's text content, escaped on output; when it is null, the element
        /// body is written empty.
        /// </summary>
        protected string m_Value;

        public string GID { get { return m_GID; } set { m_GID = value; } }

        public string xml_space { get { return m_xml_space; } set { m_xml_space = value; } }

        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Converts the instance to XML using default tag name and xml type.
        /// </summary>
        /// <param name="sbXml">XML stream object to append with the instance data.</param>
        /// <param name="sTag">Name of the opening and closing tags (default "SD").</param>
        /// <param name="sType">XML schema type (default "SD").</param>
        public override void ToXml(XH.XmlStreamWriter sbXml, string sTag, string sType)
        {
            KnownTypes.Ctor();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal unsafe void ToXmlCore(XH.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This sums fixed amounts plus eight per character of S, T, GID and xml_space.
            // Example: sTag "SD", S and T null, GID "g1" and xml_space null give
            // 5+2+5+0+5+0+7+16+13+0+2+12 = 67.
            int xmlSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8)
                                          + 5 + (m_T == null ? 0 : m_T.Length * 8)
                                          + 7 + (m_GID == null ? 0 : m_GID.Length * 8)
                                          + 13 + (m_xml_space == null ? 0 : m_xml_space.Length * 8)
                                          + 2
                                          + 12;
            sbXml.AppendSpace((uint)xmlSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SD")
            {            
                sbXml.Append(" xsi:type=\"SD\"");
            }
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_GID != null) { sbXml.Append(" GID=\""); sbXml.AppendEscaped(m_GID); sbXml.Append('"'); }
            // The attribute is written with the xml prefix, and ScanXml matches the same prefixed
            // name into m_xml_space.
            if (m_xml_space != null) { sbXml.Append(" xml:space=\""); sbXml.AppendEscaped(m_xml_space); sbXml.Append('"'); }
            // Unlike SCALE_CONSTR, no line break follows '>', because anything written here
            // becomes part of the text that ScanXml reads back into Value.
            sbXml.Append('>');
            if (m_Value != null) { sbXml.AppendEscaped(m_Value); }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Converts from XML string to an instance of SD.
        /// </summary>
        /// <param name="sXml">XML string from which to extract the data.</param>
        public static SD FromXml(string sXml)
        {
            KnownTypes.Ctor();
            using (var scan = new global::Native.XmlStreamScanner(sXml, "SD", false))
            {
                bool udummy;
                return ScanXml(scan, out udummy);
            }
        }

        internal static unsafe SD ScanXml(global::Native.XmlStreamScanner scan, out bool bScanEndTag)
        {
            SD inst = new SD();
            bool bSAssigned = false;
            bool bTAssigned = false;
            bool bGIDAssigned = false;
            bool bxml_spaceAssigned = false;
            while (true)
            {
                scan.SkipWhiteSpace();
                // 10 characters cover the widest test, the xml:space one: 4 at pos, 4 at pos+4 and
                // 2 at pos+8.
                scan.EnsureChars(10);
                scan.CurrentAttribute = "S";
                if (*(uint*)((long)scan.pInCur + ((long)scan.pos * 2)) == 3997779U)
                {
                    scan.pos += 2;
                    if (bSAssigned)
                    {                    
                        throw new XH.XmlScanException(XH.Error.XML_ATTRIBUTE_ALREADY_DEFINED, "S", scan.RowCol);
                    }
                    else
                    {                    
                        inst.m_S = scan.ScanStrAttVal();
                        bSAssigned = true;
                    }

                    continue;
                }
                scan.CurrentAttribute = "T";
                if (*(uint*)((long)scan.pInCur + ((long)scan.pos * 2)) == 3997780U)
                {
                    scan.pos += 2;
                    if (bTAssigned)
                    {                    
                        throw new XH.XmlScanException(XH.Error.XML_ATTRIBUTE_ALREADY_DEFINED, "T", scan.RowCol);
                    }
                    else
                    {                    
                        inst.m_T = scan.ScanStrAttVal();
                        bTAssigned = true;
                    }

                    continue;
                }
                scan.CurrentAttribute = "GID";
                // A single 4-character read checks the whole match, and pos then skips those 4
                // characters before ScanStrAttVal.
                if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 71U && *(long*)((long)scan.pInCur + ((long)scan.pos * 2)) - 17170265641910343L == 0L)
                {
                    scan.pos += 4;
                    if (bGIDAssigned)
                    {                    
                        throw new XH.XmlScanException(XH.Error.XML_ATTRIBUTE_ALREADY_DEFINED, "GID", scan.RowCol);
                    }
                    else
                    {                    
                        inst.m_GID = scan.ScanStrAttVal();
                        bGIDAssigned = true;
                    }

                    continue;
                }
                scan.CurrentAttribute = "xml:space";
                // The first-character test filters the input, and then three chunk differences are
                // ORed together; the result is zero only when all 10 characters match.
                if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 120U && (*(long*)((long)scan.pInCur + ((long)scan.pos * 2)) - 16326012512829560L | *(long*)((long)scan.pInCur + ((long)(scan.pos + 4) * 2)) - 27866439313522803L | (long)(ulong)(*(uint*)((long)scan.pInCur + ((long)(scan.pos + 8) * 2)) - 3997797U)) == 0L)
                {
                    scan.pos += 10;
                    if (bxml_spaceAssigned)
                    {                    
                        throw new XH.XmlScanException(XH.Error.XML_ATTRIBUTE_ALREADY_DEFINED, "xml:space", scan.RowCol);
                    }
                    else
                    {                    
                        inst.m_xml_space = scan.ScanStrAttVal();
                        bxml_spaceAssigned = true;
                    }

                    continue;
                }
                // The loop ends at the tag's closing character or at the empty-element close; any
                // other text is skipped as an unknown attribute.
                if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 62 ||
                    *(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 47 && *(ushort*)((long)scan.pInCur + ((long)(scan.pos + 1) * 2)) == 62)
                {
                    break;
                }

                scan.SkipUnknownAttribute();
            }

            scan.CurrentAttribute = null;
            bScanEndTag = true;
            if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == (ushort)'>')
            {
                scan.pos++;

            }
            else
            {
                bScanEndTag = scan.ScanTagEnd();// '/>'               
            }

            // Only an element that is not self-closed has text to read.
            if (bScanEndTag)
            {
                string s = scan.ScanMixedValue();
                // Value is what ScanMixedValue returns followed by what ScanRemainingText returns,
                // in that order.
                inst.m_Value = s + scan.ScanRemainingText();
                scan.SkipWhiteSpace();
            }
            else
            {
                // For a self-closed element, Value stays null.
                scan.SkipWhiteSpace();
            }

            return inst;
        }


    }
}
