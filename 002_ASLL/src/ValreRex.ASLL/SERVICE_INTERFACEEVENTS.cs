using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>EVENTS of a SERVICE-INTERFACE: the list of its VARIABLE-DATA-PROTOTYPE elements.</summary>
    public class SERVICE_INTERFACEEVENTS
    {
        protected System.Collections.Generic.List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;
        public System.Collections.Generic.List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE { get => m_VARIABLE_DATA_PROTOTYPE; set => m_VARIABLE_DATA_PROTOTYPE = value; }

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
            if (m_VARIABLE_DATA_PROTOTYPE != null)
            {
                foreach (VARIABLE_DATA_PROTOTYPE element in m_VARIABLE_DATA_PROTOTYPE)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE", "VARIABLE-DATA-PROTOTYPE");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SERVICE_INTERFACEEVENTS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "EVENTS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SERVICE_INTERFACEEVENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "VARIABLE-DATA-PROTOTYPE";
            SERVICE_INTERFACEEVENTS result = new SERVICE_INTERFACEEVENTS();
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
                if (result.m_VARIABLE_DATA_PROTOTYPE == null)
                {
                    result.m_VARIABLE_DATA_PROTOTYPE = new System.Collections.Generic.List<VARIABLE_DATA_PROTOTYPE>();
                }
                result.m_VARIABLE_DATA_PROTOTYPE.Add(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_VARIABLE_DATA_PROTOTYPE != null)
            {
                result.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
