using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>HW-PIN-GROUP-CONNECTIONS of a HW-ELEMENT-CONNECTOR: the list of its HW-PIN-GROUP-CONNECTOR elements.</summary>
    public class HW_ELEMENT_CONNECTORHW_PIN_GROUP_CONNECTIONS
    {
        protected System.Collections.Generic.List<HW_PIN_GROUP_CONNECTOR> m_HW_PIN_GROUP_CONNECTOR;
        public System.Collections.Generic.List<HW_PIN_GROUP_CONNECTOR> HW_PIN_GROUP_CONNECTOR { get => m_HW_PIN_GROUP_CONNECTOR; set => m_HW_PIN_GROUP_CONNECTOR = value; }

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
            if (m_HW_PIN_GROUP_CONNECTOR != null)
            {
                foreach (HW_PIN_GROUP_CONNECTOR element in m_HW_PIN_GROUP_CONNECTOR)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "HW-PIN-GROUP-CONNECTOR", "HW-PIN-GROUP-CONNECTOR");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static HW_ELEMENT_CONNECTORHW_PIN_GROUP_CONNECTIONS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "HW-PIN-GROUP-CONNECTIONS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe HW_ELEMENT_CONNECTORHW_PIN_GROUP_CONNECTIONS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "HW-PIN-GROUP-CONNECTOR";
            HW_ELEMENT_CONNECTORHW_PIN_GROUP_CONNECTIONS result = new HW_ELEMENT_CONNECTORHW_PIN_GROUP_CONNECTIONS();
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
                if (result.m_HW_PIN_GROUP_CONNECTOR == null)
                {
                    result.m_HW_PIN_GROUP_CONNECTOR = new System.Collections.Generic.List<HW_PIN_GROUP_CONNECTOR>();
                }
                result.m_HW_PIN_GROUP_CONNECTOR.Add(ValreRex.ASLL.HW_PIN_GROUP_CONNECTOR.FromScanner(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_HW_PIN_GROUP_CONNECTOR != null)
            {
                result.m_HW_PIN_GROUP_CONNECTOR.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
