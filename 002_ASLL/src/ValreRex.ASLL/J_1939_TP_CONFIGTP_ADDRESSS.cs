using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>TP-ADDRESSS of a J-1939-TP-CONFIG: the list of its TP-ADDRESS elements.</summary>
    public class J_1939_TP_CONFIGTP_ADDRESSS
    {
        protected System.Collections.Generic.List<TP_ADDRESS> m_TP_ADDRESS;
        public System.Collections.Generic.List<TP_ADDRESS> TP_ADDRESS { get => m_TP_ADDRESS; set => m_TP_ADDRESS = value; }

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
            if (m_TP_ADDRESS != null)
            {
                foreach (TP_ADDRESS element in m_TP_ADDRESS)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "TP-ADDRESS", "TP-ADDRESS");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static J_1939_TP_CONFIGTP_ADDRESSS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TP-ADDRESSS", false))
            {
                return MSCANJ_1939_TP_CONFIGTP_ADDRESSS(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe J_1939_TP_CONFIGTP_ADDRESSS MSCANJ_1939_TP_CONFIGTP_ADDRESSS(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "TP-ADDRESS";
            J_1939_TP_CONFIGTP_ADDRESSS result = new J_1939_TP_CONFIGTP_ADDRESSS();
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
                if (result.m_TP_ADDRESS == null)
                {
                    result.m_TP_ADDRESS = new System.Collections.Generic.List<TP_ADDRESS>();
                }
                result.m_TP_ADDRESS.Add(ValreRex.ASLL.TP_ADDRESS.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_TP_ADDRESS != null)
            {
                result.m_TP_ADDRESS.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
