using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>PER-INSTANCE-PARAMETERS of a SWC-INTERNAL-BEHAVIOR: the list of its PARAMETER-DATA-PROTOTYPE elements.</summary>
    public class SWC_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS
    {
        protected System.Collections.Generic.List<PARAMETER_DATA_PROTOTYPE> m_PARAMETER_DATA_PROTOTYPE;
        public System.Collections.Generic.List<PARAMETER_DATA_PROTOTYPE> PARAMETER_DATA_PROTOTYPE { get => m_PARAMETER_DATA_PROTOTYPE; set => m_PARAMETER_DATA_PROTOTYPE = value; }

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
            if (m_PARAMETER_DATA_PROTOTYPE != null)
            {
                foreach (PARAMETER_DATA_PROTOTYPE element in m_PARAMETER_DATA_PROTOTYPE)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "PARAMETER-DATA-PROTOTYPE", "PARAMETER-DATA-PROTOTYPE");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SWC_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PER-INSTANCE-PARAMETERS", false))
            {
                return __FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SWC_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "PARAMETER-DATA-PROTOTYPE";
            SWC_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS result = new SWC_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS();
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
                if (result.m_PARAMETER_DATA_PROTOTYPE == null)
                {
                    result.m_PARAMETER_DATA_PROTOTYPE = new System.Collections.Generic.List<PARAMETER_DATA_PROTOTYPE>();
                }
                result.m_PARAMETER_DATA_PROTOTYPE.Add(ValreRex.ASLL.PARAMETER_DATA_PROTOTYPE.FromXmlInternal(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_PARAMETER_DATA_PROTOTYPE != null)
            {
                result.m_PARAMETER_DATA_PROTOTYPE.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
