using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>MAPPINGS of a CONSTANT-SPECIFICATION-MAPPING-SET: the list of its CONSTANT-SPECIFICATION-MAPPING elements.</summary>
    public class CONSTANT_SPECIFICATION_MAPPING_SETMAPPINGS
    {
        protected System.Collections.Generic.List<CONSTANT_SPECIFICATION_MAPPING> m_CONSTANT_SPECIFICATION_MAPPING;
        public System.Collections.Generic.List<CONSTANT_SPECIFICATION_MAPPING> CONSTANT_SPECIFICATION_MAPPING { get => m_CONSTANT_SPECIFICATION_MAPPING; set => m_CONSTANT_SPECIFICATION_MAPPING = value; }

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
            if (m_CONSTANT_SPECIFICATION_MAPPING != null)
            {
                foreach (CONSTANT_SPECIFICATION_MAPPING element in m_CONSTANT_SPECIFICATION_MAPPING)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "CONSTANT-SPECIFICATION-MAPPING", "CONSTANT-SPECIFICATION-MAPPING");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static CONSTANT_SPECIFICATION_MAPPING_SETMAPPINGS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "MAPPINGS", false))
            {
                return FromXml2(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe CONSTANT_SPECIFICATION_MAPPING_SETMAPPINGS FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "CONSTANT-SPECIFICATION-MAPPING";
            CONSTANT_SPECIFICATION_MAPPING_SETMAPPINGS result = new CONSTANT_SPECIFICATION_MAPPING_SETMAPPINGS();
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
                if (result.m_CONSTANT_SPECIFICATION_MAPPING == null)
                {
                    result.m_CONSTANT_SPECIFICATION_MAPPING = new System.Collections.Generic.List<CONSTANT_SPECIFICATION_MAPPING>();
                }
                result.m_CONSTANT_SPECIFICATION_MAPPING.Add(ValreRex.ASLL.CONSTANT_SPECIFICATION_MAPPING.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_CONSTANT_SPECIFICATION_MAPPING != null)
            {
                result.m_CONSTANT_SPECIFICATION_MAPPING.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
