using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>HW-ELEMENT-REFS of a HW-ELEMENT-CONNECTOR: the list of its HW-ELEMENT-REF elements.</summary>
    public class HW_ELEMENT_CONNECTORHW_ELEMENT_REFS
    {
        protected System.Collections.Generic.List<HW_ELEMENT_CONNECTORHW_ELEMENT_REFSHW_ELEMENT_REF> m_HW_ELEMENT_REF;
        public System.Collections.Generic.List<HW_ELEMENT_CONNECTORHW_ELEMENT_REFSHW_ELEMENT_REF> HW_ELEMENT_REF { get => m_HW_ELEMENT_REF; set => m_HW_ELEMENT_REF = value; }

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
            if (m_HW_ELEMENT_REF != null)
            {
                foreach (HW_ELEMENT_CONNECTORHW_ELEMENT_REFSHW_ELEMENT_REF element in m_HW_ELEMENT_REF)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "HW-ELEMENT-REF", "HW-ELEMENT-CONNECTORHW-ELEMENT-REFSHW-ELEMENT-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static HW_ELEMENT_CONNECTORHW_ELEMENT_REFS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "HW-ELEMENT-REFS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe HW_ELEMENT_CONNECTORHW_ELEMENT_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "HW-ELEMENT-REF";
            HW_ELEMENT_CONNECTORHW_ELEMENT_REFS result = new HW_ELEMENT_CONNECTORHW_ELEMENT_REFS();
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
                if (result.m_HW_ELEMENT_REF == null)
                {
                    result.m_HW_ELEMENT_REF = new System.Collections.Generic.List<HW_ELEMENT_CONNECTORHW_ELEMENT_REFSHW_ELEMENT_REF>();
                }
                result.m_HW_ELEMENT_REF.Add(ValreRex.ASLL.HW_ELEMENT_CONNECTORHW_ELEMENT_REFSHW_ELEMENT_REF.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_HW_ELEMENT_REF != null)
            {
                result.m_HW_ELEMENT_REF.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
