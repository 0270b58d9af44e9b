using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>RUNNABLES of a SWC-INTERNAL-BEHAVIOR: the list of its RUNNABLE-ENTITY elements.</summary>
    public class SWC_INTERNAL_BEHAVIORRUNNABLES
    {
        protected System.Collections.Generic.List<RUNNABLE_ENTITY> m_RUNNABLE_ENTITY;
        public System.Collections.Generic.List<RUNNABLE_ENTITY> RUNNABLE_ENTITY { get => m_RUNNABLE_ENTITY; set => m_RUNNABLE_ENTITY = value; }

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
            if (m_RUNNABLE_ENTITY != null)
            {
                foreach (RUNNABLE_ENTITY element in m_RUNNABLE_ENTITY)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "RUNNABLE-ENTITY", "RUNNABLE-ENTITY");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SWC_INTERNAL_BEHAVIORRUNNABLES FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "RUNNABLES", false))
            {
                return __FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SWC_INTERNAL_BEHAVIORRUNNABLES __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "RUNNABLE-ENTITY";
            SWC_INTERNAL_BEHAVIORRUNNABLES result = new SWC_INTERNAL_BEHAVIORRUNNABLES();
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
                if (result.m_RUNNABLE_ENTITY == null)
                {
                    result.m_RUNNABLE_ENTITY = new System.Collections.Generic.List<RUNNABLE_ENTITY>();
                }
                result.m_RUNNABLE_ENTITY.Add(ValreRex.ASLL.RUNNABLE_ENTITY.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_RUNNABLE_ENTITY != null)
            {
                result.m_RUNNABLE_ENTITY.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
