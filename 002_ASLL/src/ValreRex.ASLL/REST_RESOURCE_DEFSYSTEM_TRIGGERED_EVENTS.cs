using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>SYSTEM-TRIGGERED-EVENTS of a REST-RESOURCE-DEF: the list of its REST-SYSTEM-TRIGGERED-EVENT elements.</summary>
    public class REST_RESOURCE_DEFSYSTEM_TRIGGERED_EVENTS
    {
        protected System.Collections.Generic.List<REST_SYSTEM_TRIGGERED_EVENT> m_REST_SYSTEM_TRIGGERED_EVENT;
        public System.Collections.Generic.List<REST_SYSTEM_TRIGGERED_EVENT> REST_SYSTEM_TRIGGERED_EVENT { get => m_REST_SYSTEM_TRIGGERED_EVENT; set => m_REST_SYSTEM_TRIGGERED_EVENT = value; }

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
            if (m_REST_SYSTEM_TRIGGERED_EVENT != null)
            {
                foreach (REST_SYSTEM_TRIGGERED_EVENT element in m_REST_SYSTEM_TRIGGERED_EVENT)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "REST-SYSTEM-TRIGGERED-EVENT", "REST-SYSTEM-TRIGGERED-EVENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static REST_RESOURCE_DEFSYSTEM_TRIGGERED_EVENTS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SYSTEM-TRIGGERED-EVENTS", false))
            {
                return Static(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe REST_RESOURCE_DEFSYSTEM_TRIGGERED_EVENTS Static(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "REST-SYSTEM-TRIGGERED-EVENT";
            REST_RESOURCE_DEFSYSTEM_TRIGGERED_EVENTS result = new REST_RESOURCE_DEFSYSTEM_TRIGGERED_EVENTS();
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
                if (result.m_REST_SYSTEM_TRIGGERED_EVENT == null)
                {
                    result.m_REST_SYSTEM_TRIGGERED_EVENT = new System.Collections.Generic.List<REST_SYSTEM_TRIGGERED_EVENT>();
                }
                result.m_REST_SYSTEM_TRIGGERED_EVENT.Add(ValreRex.ASLL.REST_SYSTEM_TRIGGERED_EVENT.ScanXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_REST_SYSTEM_TRIGGERED_EVENT != null)
            {
                result.m_REST_SYSTEM_TRIGGERED_EVENT.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
