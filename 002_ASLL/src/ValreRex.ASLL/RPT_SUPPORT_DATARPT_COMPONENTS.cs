using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>RPT-COMPONENTS of a RPT-SUPPORT-DATA: the list of its RPT-COMPONENT elements.</summary>
    public class RPT_SUPPORT_DATARPT_COMPONENTS
    {
        protected System.Collections.Generic.List<RPT_COMPONENT> m_RPT_COMPONENT;
        public System.Collections.Generic.List<RPT_COMPONENT> RPT_COMPONENT { get => m_RPT_COMPONENT; set => m_RPT_COMPONENT = value; }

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
            if (m_RPT_COMPONENT != null)
            {
                foreach (RPT_COMPONENT element in m_RPT_COMPONENT)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "RPT-COMPONENT", "RPT-COMPONENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static RPT_SUPPORT_DATARPT_COMPONENTS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "RPT-COMPONENTS", false))
            {
                return _FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe RPT_SUPPORT_DATARPT_COMPONENTS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "RPT-COMPONENT";
            RPT_SUPPORT_DATARPT_COMPONENTS result = new RPT_SUPPORT_DATARPT_COMPONENTS();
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
                if (result.m_RPT_COMPONENT == null)
                {
                    result.m_RPT_COMPONENT = new System.Collections.Generic.List<RPT_COMPONENT>();
                }
                result.m_RPT_COMPONENT.Add(ValreRex.ASLL.RPT_COMPONENT.ScanElement(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_RPT_COMPONENT != null)
            {
                result.m_RPT_COMPONENT.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
