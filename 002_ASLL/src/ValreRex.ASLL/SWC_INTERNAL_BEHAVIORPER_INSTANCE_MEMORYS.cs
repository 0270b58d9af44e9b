using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>PER-INSTANCE-MEMORYS of a SWC-INTERNAL-BEHAVIOR: the list of its PER-INSTANCE-MEMORY elements.</summary>
    public class SWC_INTERNAL_BEHAVIORPER_INSTANCE_MEMORYS
    {
        protected System.Collections.Generic.List<PER_INSTANCE_MEMORY> m_PER_INSTANCE_MEMORY;
        public System.Collections.Generic.List<PER_INSTANCE_MEMORY> PER_INSTANCE_MEMORY { get => m_PER_INSTANCE_MEMORY; set => m_PER_INSTANCE_MEMORY = value; }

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
            if (m_PER_INSTANCE_MEMORY != null)
            {
                foreach (PER_INSTANCE_MEMORY element in m_PER_INSTANCE_MEMORY)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "PER-INSTANCE-MEMORY", "PER-INSTANCE-MEMORY");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SWC_INTERNAL_BEHAVIORPER_INSTANCE_MEMORYS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PER-INSTANCE-MEMORYS", false))
            {
                return __FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SWC_INTERNAL_BEHAVIORPER_INSTANCE_MEMORYS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "PER-INSTANCE-MEMORY";
            SWC_INTERNAL_BEHAVIORPER_INSTANCE_MEMORYS result = new SWC_INTERNAL_BEHAVIORPER_INSTANCE_MEMORYS();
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
                if (result.m_PER_INSTANCE_MEMORY == null)
                {
                    result.m_PER_INSTANCE_MEMORY = new System.Collections.Generic.List<PER_INSTANCE_MEMORY>();
                }
                result.m_PER_INSTANCE_MEMORY.Add(ValreRex.ASLL.PER_INSTANCE_MEMORY.ScanXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_PER_INSTANCE_MEMORY != null)
            {
                result.m_PER_INSTANCE_MEMORY.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
