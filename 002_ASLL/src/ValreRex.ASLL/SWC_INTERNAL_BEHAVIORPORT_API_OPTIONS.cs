using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>PORT-API-OPTIONS of a SWC-INTERNAL-BEHAVIOR: the list of its PORT-API-OPTION elements.</summary>
    public class SWC_INTERNAL_BEHAVIORPORT_API_OPTIONS
    {
        protected System.Collections.Generic.List<PORT_API_OPTION> m_PORT_API_OPTION;
        public System.Collections.Generic.List<PORT_API_OPTION> PORT_API_OPTION { get => m_PORT_API_OPTION; set => m_PORT_API_OPTION = value; }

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
            if (m_PORT_API_OPTION != null)
            {
                foreach (PORT_API_OPTION element in m_PORT_API_OPTION)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "PORT-API-OPTION", "PORT-API-OPTION");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SWC_INTERNAL_BEHAVIORPORT_API_OPTIONS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PORT-API-OPTIONS", false))
            {
                return __FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SWC_INTERNAL_BEHAVIORPORT_API_OPTIONS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "PORT-API-OPTION";
            SWC_INTERNAL_BEHAVIORPORT_API_OPTIONS result = new SWC_INTERNAL_BEHAVIORPORT_API_OPTIONS();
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
                if (result.m_PORT_API_OPTION == null)
                {
                    result.m_PORT_API_OPTION = new System.Collections.Generic.List<PORT_API_OPTION>();
                }
                result.m_PORT_API_OPTION.Add(ValreRex.ASLL.PORT_API_OPTION.Scan(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_PORT_API_OPTION != null)
            {
                result.m_PORT_API_OPTION.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
