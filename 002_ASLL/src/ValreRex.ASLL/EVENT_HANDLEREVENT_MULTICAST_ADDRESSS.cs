using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>EVENT-MULTICAST-ADDRESSS of a EVENT-HANDLER: the list of its APPLICATION-ENDPOINT-REF-CONDITIONAL elements.</summary>
    public class EVENT_HANDLEREVENT_MULTICAST_ADDRESSS
    {
        protected System.Collections.Generic.List<APPLICATION_ENDPOINT_REF_CONDITIONAL> m_APPLICATION_ENDPOINT_REF_CONDITIONAL;
        public System.Collections.Generic.List<APPLICATION_ENDPOINT_REF_CONDITIONAL> APPLICATION_ENDPOINT_REF_CONDITIONAL { get => m_APPLICATION_ENDPOINT_REF_CONDITIONAL; set => m_APPLICATION_ENDPOINT_REF_CONDITIONAL = value; }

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
            if (m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null)
            {
                foreach (APPLICATION_ENDPOINT_REF_CONDITIONAL element in m_APPLICATION_ENDPOINT_REF_CONDITIONAL)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "APPLICATION-ENDPOINT-REF-CONDITIONAL", "APPLICATION-ENDPOINT-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static EVENT_HANDLEREVENT_MULTICAST_ADDRESSS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "EVENT-MULTICAST-ADDRESSS", false))
            {
                return Scan(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe EVENT_HANDLEREVENT_MULTICAST_ADDRESSS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "APPLICATION-ENDPOINT-REF-CONDITIONAL";
            EVENT_HANDLEREVENT_MULTICAST_ADDRESSS result = new EVENT_HANDLEREVENT_MULTICAST_ADDRESSS();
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
                if (result.m_APPLICATION_ENDPOINT_REF_CONDITIONAL == null)
                {
                    result.m_APPLICATION_ENDPOINT_REF_CONDITIONAL = new System.Collections.Generic.List<APPLICATION_ENDPOINT_REF_CONDITIONAL>();
                }
                result.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.Add(ValreRex.ASLL.APPLICATION_ENDPOINT_REF_CONDITIONAL.Parse_APPLICATION_ENDPOINT_REF_CONDITIONAL(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null)
            {
                result.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
