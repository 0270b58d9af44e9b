using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>IDSM-INSTANCES of a SECURITY-EVENT-CONTEXT-MAPPING-APPLICATION: the list of its IDSM-INSTANCE-REF-CONDITIONAL elements.</summary>
    public class SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONIDSM_INSTANCES
    {
        protected System.Collections.Generic.List<IDSM_INSTANCE_REF_CONDITIONAL> m_IDSM_INSTANCE_REF_CONDITIONAL;
        public System.Collections.Generic.List<IDSM_INSTANCE_REF_CONDITIONAL> IDSM_INSTANCE_REF_CONDITIONAL { get => m_IDSM_INSTANCE_REF_CONDITIONAL; set => m_IDSM_INSTANCE_REF_CONDITIONAL = value; }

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
            if (m_IDSM_INSTANCE_REF_CONDITIONAL != null)
            {
                foreach (IDSM_INSTANCE_REF_CONDITIONAL element in m_IDSM_INSTANCE_REF_CONDITIONAL)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "IDSM-INSTANCE-REF-CONDITIONAL", "IDSM-INSTANCE-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONIDSM_INSTANCES FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "IDSM-INSTANCES", false))
            {
                return FromXmlScan(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONIDSM_INSTANCES FromXmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "IDSM-INSTANCE-REF-CONDITIONAL";
            SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONIDSM_INSTANCES result = new SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONIDSM_INSTANCES();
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
                if (result.m_IDSM_INSTANCE_REF_CONDITIONAL == null)
                {
                    result.m_IDSM_INSTANCE_REF_CONDITIONAL = new System.Collections.Generic.List<IDSM_INSTANCE_REF_CONDITIONAL>();
                }
                result.m_IDSM_INSTANCE_REF_CONDITIONAL.Add(ValreRex.ASLL.IDSM_INSTANCE_REF_CONDITIONAL.hnh(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_IDSM_INSTANCE_REF_CONDITIONAL != null)
            {
                result.m_IDSM_INSTANCE_REF_CONDITIONAL.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
