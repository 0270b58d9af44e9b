using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>SECURE-COM-CONFIGS of a REQUIRED-USER-DEFINED-SERVICE-INSTANCE: the list of its SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG elements.</summary>
    public class REQUIRED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS
    {
        protected System.Collections.Generic.List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG;
        public System.Collections.Generic.List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG { get => m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG; set => m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = value; }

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
            if (m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
            {
                foreach (SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG element in m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static REQUIRED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SECURE-COM-CONFIGS", false))
            {
                return Scan(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe REQUIRED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG";
            REQUIRED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS result = new REQUIRED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS();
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
                if (result.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG == null)
                {
                    result.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = new System.Collections.Generic.List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG>();
                }
                result.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.Add(ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.Scan(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
            {
                result.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
