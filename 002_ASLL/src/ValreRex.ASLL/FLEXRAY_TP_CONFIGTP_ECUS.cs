using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>TP-ECUS of a FLEXRAY-TP-CONFIG: the list of its FLEXRAY-TP-ECU elements.</summary>
    public class FLEXRAY_TP_CONFIGTP_ECUS
    {
        protected System.Collections.Generic.List<FLEXRAY_TP_ECU> m_FLEXRAY_TP_ECU;
        public System.Collections.Generic.List<FLEXRAY_TP_ECU> FLEXRAY_TP_ECU { get => m_FLEXRAY_TP_ECU; set => m_FLEXRAY_TP_ECU = value; }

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
            if (m_FLEXRAY_TP_ECU != null)
            {
                foreach (FLEXRAY_TP_ECU element in m_FLEXRAY_TP_ECU)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "FLEXRAY-TP-ECU", "FLEXRAY-TP-ECU");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static FLEXRAY_TP_CONFIGTP_ECUS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TP-ECUS", false))
            {
                return __n53e38e0da2769bae8d3f15f5(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe FLEXRAY_TP_CONFIGTP_ECUS __n53e38e0da2769bae8d3f15f5(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "FLEXRAY-TP-ECU";
            FLEXRAY_TP_CONFIGTP_ECUS result = new FLEXRAY_TP_CONFIGTP_ECUS();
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
                if (result.m_FLEXRAY_TP_ECU == null)
                {
                    result.m_FLEXRAY_TP_ECU = new System.Collections.Generic.List<FLEXRAY_TP_ECU>();
                }
                result.m_FLEXRAY_TP_ECU.Add(ValreRex.ASLL.FLEXRAY_TP_ECU.gvl(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_FLEXRAY_TP_ECU != null)
            {
                result.m_FLEXRAY_TP_ECU.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
