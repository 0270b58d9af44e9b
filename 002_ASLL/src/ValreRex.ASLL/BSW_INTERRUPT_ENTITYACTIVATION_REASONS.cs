using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>ACTIVATION-REASONS of a BSW-INTERRUPT-ENTITY: the list of its EXECUTABLE-ENTITY-ACTIVATION-REASON elements.</summary>
    public class BSW_INTERRUPT_ENTITYACTIVATION_REASONS
    {
        protected System.Collections.Generic.List<EXECUTABLE_ENTITY_ACTIVATION_REASON> m_EXECUTABLE_ENTITY_ACTIVATION_REASON;
        public System.Collections.Generic.List<EXECUTABLE_ENTITY_ACTIVATION_REASON> EXECUTABLE_ENTITY_ACTIVATION_REASON { get => m_EXECUTABLE_ENTITY_ACTIVATION_REASON; set => m_EXECUTABLE_ENTITY_ACTIVATION_REASON = value; }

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
            if (m_EXECUTABLE_ENTITY_ACTIVATION_REASON != null)
            {
                foreach (EXECUTABLE_ENTITY_ACTIVATION_REASON element in m_EXECUTABLE_ENTITY_ACTIVATION_REASON)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "EXECUTABLE-ENTITY-ACTIVATION-REASON", "EXECUTABLE-ENTITY-ACTIVATION-REASON");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static BSW_INTERRUPT_ENTITYACTIVATION_REASONS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ACTIVATION-REASONS", false))
            {
                return Scan(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe BSW_INTERRUPT_ENTITYACTIVATION_REASONS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "EXECUTABLE-ENTITY-ACTIVATION-REASON";
            BSW_INTERRUPT_ENTITYACTIVATION_REASONS result = new BSW_INTERRUPT_ENTITYACTIVATION_REASONS();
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
                if (result.m_EXECUTABLE_ENTITY_ACTIVATION_REASON == null)
                {
                    result.m_EXECUTABLE_ENTITY_ACTIVATION_REASON = new System.Collections.Generic.List<EXECUTABLE_ENTITY_ACTIVATION_REASON>();
                }
                result.m_EXECUTABLE_ENTITY_ACTIVATION_REASON.Add(ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON.FromXmlImpl(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_EXECUTABLE_ENTITY_ACTIVATION_REASON != null)
            {
                result.m_EXECUTABLE_ENTITY_ACTIVATION_REASON.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
