using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>TEXT-TABLE-MAPPINGS of a SUB-ELEMENT-MAPPING: the list of its TEXT-TABLE-MAPPING elements.</summary>
    public class SUB_ELEMENT_MAPPINGTEXT_TABLE_MAPPINGS
    {
        protected System.Collections.Generic.List<TEXT_TABLE_MAPPING> m_TEXT_TABLE_MAPPING;
        public System.Collections.Generic.List<TEXT_TABLE_MAPPING> TEXT_TABLE_MAPPING { get => m_TEXT_TABLE_MAPPING; set => m_TEXT_TABLE_MAPPING = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            VToolbox.INSTANCE.require();
            WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_TEXT_TABLE_MAPPING != null)
            {
                foreach (TEXT_TABLE_MAPPING element in m_TEXT_TABLE_MAPPING)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "TEXT-TABLE-MAPPING", "TEXT-TABLE-MAPPING");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SUB_ELEMENT_MAPPINGTEXT_TABLE_MAPPINGS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TEXT-TABLE-MAPPINGS", false))
            {
                return __FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SUB_ELEMENT_MAPPINGTEXT_TABLE_MAPPINGS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "TEXT-TABLE-MAPPING";
            SUB_ELEMENT_MAPPINGTEXT_TABLE_MAPPINGS result = new SUB_ELEMENT_MAPPINGTEXT_TABLE_MAPPINGS();
            bScanEndTag = true;
            if (s.CharBuffer[s.ReadPosition] == '>')
            {
                s.ReadPosition++;
            }
            else
            {
                bScanEndTag = s.ReadTagClose();
            }
            if (!bScanEndTag)
            {
                s.SkipWhitespaceAndComments();
                return result;
            }
            s.PushTag(sChild);
            while (true)
            {
                s.SkipWhitespaceAndComments();
                s.EnsureChars(sChild.Length + 2);
                ushort* p = s.CharBuffer + s.ReadPosition;
                bool bAt = p[0] == '<';
                for (int i = 0; bAt && i < sChild.Length; i++)
                {
                    bAt = p[i + 1] == sChild[i];
                }
                if (!bAt || !s.IsTagEnd((uint)sChild.Length + 1))
                {
                    break;
                }
                s.ReadPosition += (uint)sChild.Length + 1;
                if (result.m_TEXT_TABLE_MAPPING == null)
                {
                    result.m_TEXT_TABLE_MAPPING = new System.Collections.Generic.List<TEXT_TABLE_MAPPING>();
                }
                result.m_TEXT_TABLE_MAPPING.Add(ValreRex.ASLL.TEXT_TABLE_MAPPING.FromXml_TEXT_TABLE_MAPPING(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_TEXT_TABLE_MAPPING != null)
            {
                result.m_TEXT_TABLE_MAPPING.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
