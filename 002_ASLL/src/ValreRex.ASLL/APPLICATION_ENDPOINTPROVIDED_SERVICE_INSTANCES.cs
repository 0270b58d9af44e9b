using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>PROVIDED-SERVICE-INSTANCES of a APPLICATION-ENDPOINT: the list of its PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL elements.</summary>
    public class APPLICATION_ENDPOINTPROVIDED_SERVICE_INSTANCES
    {
        protected System.Collections.Generic.List<PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL> m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL;
        public System.Collections.Generic.List<PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL> PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL { get => m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL; set => m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL = value; }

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
            if (m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL != null)
            {
                foreach (PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL element in m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL", "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static APPLICATION_ENDPOINTPROVIDED_SERVICE_INSTANCES FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PROVIDED-SERVICE-INSTANCES", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe APPLICATION_ENDPOINTPROVIDED_SERVICE_INSTANCES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL";
            APPLICATION_ENDPOINTPROVIDED_SERVICE_INSTANCES result = new APPLICATION_ENDPOINTPROVIDED_SERVICE_INSTANCES();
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
                if (result.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL == null)
                {
                    result.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL = new System.Collections.Generic.List<PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL>();
                }
                result.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL.Add(ValreRex.ASLL.PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL.FromXml_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL != null)
            {
                result.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
