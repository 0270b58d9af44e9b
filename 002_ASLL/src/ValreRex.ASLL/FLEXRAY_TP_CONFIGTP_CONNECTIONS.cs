using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>TP-CONNECTIONS of a FLEXRAY-TP-CONFIG: the list of its FLEXRAY-TP-CONNECTION elements.</summary>
    public class FLEXRAY_TP_CONFIGTP_CONNECTIONS
    {
        protected System.Collections.Generic.List<FLEXRAY_TP_CONNECTION> m_FLEXRAY_TP_CONNECTION;
        public System.Collections.Generic.List<FLEXRAY_TP_CONNECTION> FLEXRAY_TP_CONNECTION { get => m_FLEXRAY_TP_CONNECTION; set => m_FLEXRAY_TP_CONNECTION = value; }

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
            if (m_FLEXRAY_TP_CONNECTION != null)
            {
                foreach (FLEXRAY_TP_CONNECTION element in m_FLEXRAY_TP_CONNECTION)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "FLEXRAY-TP-CONNECTION", "FLEXRAY-TP-CONNECTION");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static FLEXRAY_TP_CONFIGTP_CONNECTIONS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TP-CONNECTIONS", false))
            {
                return __nebe41480304d5942f1bce234(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe FLEXRAY_TP_CONFIGTP_CONNECTIONS __nebe41480304d5942f1bce234(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "FLEXRAY-TP-CONNECTION";
            FLEXRAY_TP_CONFIGTP_CONNECTIONS result = new FLEXRAY_TP_CONFIGTP_CONNECTIONS();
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
                if (result.m_FLEXRAY_TP_CONNECTION == null)
                {
                    result.m_FLEXRAY_TP_CONNECTION = new System.Collections.Generic.List<FLEXRAY_TP_CONNECTION>();
                }
                result.m_FLEXRAY_TP_CONNECTION.Add(ValreRex.ASLL.FLEXRAY_TP_CONNECTION.ParseXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_FLEXRAY_TP_CONNECTION != null)
            {
                result.m_FLEXRAY_TP_CONNECTION.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
