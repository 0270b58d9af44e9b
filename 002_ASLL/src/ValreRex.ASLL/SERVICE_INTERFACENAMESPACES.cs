using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>NAMESPACES of a SERVICE-INTERFACE: the list of its SYMBOL-PROPS elements.</summary>
    public class SERVICE_INTERFACENAMESPACES
    {
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS { get => m_SYMBOL_PROPS; set => m_SYMBOL_PROPS = value; }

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
            if (m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS element in m_SYMBOL_PROPS)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SERVICE_INTERFACENAMESPACES FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "NAMESPACES", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SERVICE_INTERFACENAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "SYMBOL-PROPS";
            SERVICE_INTERFACENAMESPACES result = new SERVICE_INTERFACENAMESPACES();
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
                if (result.m_SYMBOL_PROPS == null)
                {
                    result.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();
                }
                result.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.ScanXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_SYMBOL_PROPS != null)
            {
                result.m_SYMBOL_PROPS.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
