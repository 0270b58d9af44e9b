using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>ENTRYS of an ENUMERATION-MAPPING-TABLE: the list of its ENUMERATION-MAPPING-ENTRY elements.</summary>
    public class ENUMERATION_MAPPING_TABLEENTRYS
    {
        protected System.Collections.Generic.List<ENUMERATION_MAPPING_ENTRY> m_ENUMERATION_MAPPING_ENTRY;
        public System.Collections.Generic.List<ENUMERATION_MAPPING_ENTRY> ENUMERATION_MAPPING_ENTRY { get => m_ENUMERATION_MAPPING_ENTRY; set => m_ENUMERATION_MAPPING_ENTRY = value; }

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
            if (m_ENUMERATION_MAPPING_ENTRY != null)
            {
                foreach (ENUMERATION_MAPPING_ENTRY element in m_ENUMERATION_MAPPING_ENTRY)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "ENUMERATION-MAPPING-ENTRY", "ENUMERATION-MAPPING-ENTRY");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static ENUMERATION_MAPPING_TABLEENTRYS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ENTRYS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe ENUMERATION_MAPPING_TABLEENTRYS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "ENUMERATION-MAPPING-ENTRY";
            ENUMERATION_MAPPING_TABLEENTRYS result = new ENUMERATION_MAPPING_TABLEENTRYS();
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
                if (result.m_ENUMERATION_MAPPING_ENTRY == null)
                {
                    result.m_ENUMERATION_MAPPING_ENTRY = new System.Collections.Generic.List<ENUMERATION_MAPPING_ENTRY>();
                }
                result.m_ENUMERATION_MAPPING_ENTRY.Add(ValreRex.ASLL.ENUMERATION_MAPPING_ENTRY.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_ENUMERATION_MAPPING_ENTRY != null)
            {
                result.m_ENUMERATION_MAPPING_ENTRY.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
