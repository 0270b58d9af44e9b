using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>TP-CONNECTION-CONTROLS of a FLEXRAY-TP-CONFIG: the list of its FLEXRAY-TP-CONNECTION-CONTROL elements.</summary>
    public class FLEXRAY_TP_CONFIGTP_CONNECTION_CONTROLS
    {
        protected System.Collections.Generic.List<FLEXRAY_TP_CONNECTION_CONTROL> m_FLEXRAY_TP_CONNECTION_CONTROL;
        public System.Collections.Generic.List<FLEXRAY_TP_CONNECTION_CONTROL> FLEXRAY_TP_CONNECTION_CONTROL { get => m_FLEXRAY_TP_CONNECTION_CONTROL; set => m_FLEXRAY_TP_CONNECTION_CONTROL = value; }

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
            if (m_FLEXRAY_TP_CONNECTION_CONTROL != null)
            {
                foreach (FLEXRAY_TP_CONNECTION_CONTROL element in m_FLEXRAY_TP_CONNECTION_CONTROL)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "FLEXRAY-TP-CONNECTION-CONTROL", "FLEXRAY-TP-CONNECTION-CONTROL");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static FLEXRAY_TP_CONFIGTP_CONNECTION_CONTROLS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TP-CONNECTION-CONTROLS", false))
            {
                return __n75b96f2f98bd666fadf7119b(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe FLEXRAY_TP_CONFIGTP_CONNECTION_CONTROLS __n75b96f2f98bd666fadf7119b(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "FLEXRAY-TP-CONNECTION-CONTROL";
            FLEXRAY_TP_CONFIGTP_CONNECTION_CONTROLS result = new FLEXRAY_TP_CONFIGTP_CONNECTION_CONTROLS();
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
                if (result.m_FLEXRAY_TP_CONNECTION_CONTROL == null)
                {
                    result.m_FLEXRAY_TP_CONNECTION_CONTROL = new System.Collections.Generic.List<FLEXRAY_TP_CONNECTION_CONTROL>();
                }
                result.m_FLEXRAY_TP_CONNECTION_CONTROL.Add(ValreRex.ASLL.FLEXRAY_TP_CONNECTION_CONTROL.gvj(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_FLEXRAY_TP_CONNECTION_CONTROL != null)
            {
                result.m_FLEXRAY_TP_CONNECTION_CONTROL.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
