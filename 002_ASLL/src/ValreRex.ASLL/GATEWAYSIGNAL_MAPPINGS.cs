using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>SIGNAL-MAPPINGS of a GATEWAY: the list of its I-SIGNAL-MAPPING elements.</summary>
    public class GATEWAYSIGNAL_MAPPINGS
    {
        protected System.Collections.Generic.List<I_SIGNAL_MAPPING> m_I_SIGNAL_MAPPING;
        public System.Collections.Generic.List<I_SIGNAL_MAPPING> I_SIGNAL_MAPPING { get => m_I_SIGNAL_MAPPING; set => m_I_SIGNAL_MAPPING = value; }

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
            if (m_I_SIGNAL_MAPPING != null)
            {
                foreach (I_SIGNAL_MAPPING element in m_I_SIGNAL_MAPPING)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "I-SIGNAL-MAPPING", "I-SIGNAL-MAPPING");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static GATEWAYSIGNAL_MAPPINGS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SIGNAL-MAPPINGS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe GATEWAYSIGNAL_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "I-SIGNAL-MAPPING";
            GATEWAYSIGNAL_MAPPINGS result = new GATEWAYSIGNAL_MAPPINGS();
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
                if (result.m_I_SIGNAL_MAPPING == null)
                {
                    result.m_I_SIGNAL_MAPPING = new System.Collections.Generic.List<I_SIGNAL_MAPPING>();
                }
                result.m_I_SIGNAL_MAPPING.Add(ValreRex.ASLL.I_SIGNAL_MAPPING.FromScanner(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_I_SIGNAL_MAPPING != null)
            {
                result.m_I_SIGNAL_MAPPING.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
