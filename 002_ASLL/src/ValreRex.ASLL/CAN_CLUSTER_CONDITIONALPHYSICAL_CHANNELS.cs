using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>PHYSICAL-CHANNELS of a CAN-CLUSTER-CONDITIONAL: the list of its CAN-PHYSICAL-CHANNEL elements.</summary>
    public class CAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
        protected System.Collections.Generic.List<CAN_PHYSICAL_CHANNEL> m_CAN_PHYSICAL_CHANNEL;
        public System.Collections.Generic.List<CAN_PHYSICAL_CHANNEL> CAN_PHYSICAL_CHANNEL { get => m_CAN_PHYSICAL_CHANNEL; set => m_CAN_PHYSICAL_CHANNEL = value; }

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
            if (m_CAN_PHYSICAL_CHANNEL != null)
            {
                foreach (CAN_PHYSICAL_CHANNEL element in m_CAN_PHYSICAL_CHANNEL)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "CAN-PHYSICAL-CHANNEL", "CAN-PHYSICAL-CHANNEL");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static CAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PHYSICAL-CHANNELS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe CAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "CAN-PHYSICAL-CHANNEL";
            CAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS result = new CAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS();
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
                if (result.m_CAN_PHYSICAL_CHANNEL == null)
                {
                    result.m_CAN_PHYSICAL_CHANNEL = new System.Collections.Generic.List<CAN_PHYSICAL_CHANNEL>();
                }
                result.m_CAN_PHYSICAL_CHANNEL.Add(ValreRex.ASLL.CAN_PHYSICAL_CHANNEL.CAN_PHYSICAL_CHANNEL_1FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_CAN_PHYSICAL_CHANNEL != null)
            {
                result.m_CAN_PHYSICAL_CHANNEL.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
