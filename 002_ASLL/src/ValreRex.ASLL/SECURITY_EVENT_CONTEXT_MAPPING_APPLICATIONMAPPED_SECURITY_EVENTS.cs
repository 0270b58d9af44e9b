using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>MAPPED-SECURITY-EVENTS of a SECURITY-EVENT-CONTEXT-MAPPING-APPLICATION: the list of its SECURITY-EVENT-CONTEXT-PROPS elements.</summary>
    public class SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONMAPPED_SECURITY_EVENTS
    {
        protected System.Collections.Generic.List<SECURITY_EVENT_CONTEXT_PROPS> m_SECURITY_EVENT_CONTEXT_PROPS;
        public System.Collections.Generic.List<SECURITY_EVENT_CONTEXT_PROPS> SECURITY_EVENT_CONTEXT_PROPS { get => m_SECURITY_EVENT_CONTEXT_PROPS; set => m_SECURITY_EVENT_CONTEXT_PROPS = value; }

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
            if (m_SECURITY_EVENT_CONTEXT_PROPS != null)
            {
                foreach (SECURITY_EVENT_CONTEXT_PROPS element in m_SECURITY_EVENT_CONTEXT_PROPS)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "SECURITY-EVENT-CONTEXT-PROPS", "SECURITY-EVENT-CONTEXT-PROPS");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONMAPPED_SECURITY_EVENTS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "MAPPED-SECURITY-EVENTS", false))
            {
                return FromXmlScan(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONMAPPED_SECURITY_EVENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "SECURITY-EVENT-CONTEXT-PROPS";
            SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONMAPPED_SECURITY_EVENTS result = new SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONMAPPED_SECURITY_EVENTS();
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
                if (result.m_SECURITY_EVENT_CONTEXT_PROPS == null)
                {
                    result.m_SECURITY_EVENT_CONTEXT_PROPS = new System.Collections.Generic.List<SECURITY_EVENT_CONTEXT_PROPS>();
                }
                result.m_SECURITY_EVENT_CONTEXT_PROPS.Add(ValreRex.ASLL.SECURITY_EVENT_CONTEXT_PROPS.FromXmlStatic(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_SECURITY_EVENT_CONTEXT_PROPS != null)
            {
                result.m_SECURITY_EVENT_CONTEXT_PROPS.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
