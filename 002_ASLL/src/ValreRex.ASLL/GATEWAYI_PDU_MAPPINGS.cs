using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>I-PDU-MAPPINGS of a GATEWAY: the list of its I-PDU-MAPPING elements.</summary>
    public class GATEWAYI_PDU_MAPPINGS
    {
        protected System.Collections.Generic.List<I_PDU_MAPPING> m_I_PDU_MAPPING;
        public System.Collections.Generic.List<I_PDU_MAPPING> I_PDU_MAPPING { get => m_I_PDU_MAPPING; set => m_I_PDU_MAPPING = value; }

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
            if (m_I_PDU_MAPPING != null)
            {
                foreach (I_PDU_MAPPING element in m_I_PDU_MAPPING)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "I-PDU-MAPPING", "I-PDU-MAPPING");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static GATEWAYI_PDU_MAPPINGS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "I-PDU-MAPPINGS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe GATEWAYI_PDU_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "I-PDU-MAPPING";
            GATEWAYI_PDU_MAPPINGS result = new GATEWAYI_PDU_MAPPINGS();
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
                if (result.m_I_PDU_MAPPING == null)
                {
                    result.m_I_PDU_MAPPING = new System.Collections.Generic.List<I_PDU_MAPPING>();
                }
                result.m_I_PDU_MAPPING.Add(ValreRex.ASLL.I_PDU_MAPPING.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_I_PDU_MAPPING != null)
            {
                result.m_I_PDU_MAPPING.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
