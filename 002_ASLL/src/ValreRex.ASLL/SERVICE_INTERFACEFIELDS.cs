using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>FIELDS of a SERVICE-INTERFACE: the list of its FIELD elements.</summary>
    public class SERVICE_INTERFACEFIELDS
    {
        protected System.Collections.Generic.List<FIELD> m_FIELD;
        public System.Collections.Generic.List<FIELD> FIELD { get => m_FIELD; set => m_FIELD = value; }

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
            if (m_FIELD != null)
            {
                foreach (FIELD element in m_FIELD)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "FIELD", "FIELD");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SERVICE_INTERFACEFIELDS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "FIELDS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SERVICE_INTERFACEFIELDS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "FIELD";
            SERVICE_INTERFACEFIELDS result = new SERVICE_INTERFACEFIELDS();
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
                if (result.m_FIELD == null)
                {
                    result.m_FIELD = new System.Collections.Generic.List<FIELD>();
                }
                result.m_FIELD.Add(ValreRex.ASLL.FIELD.Read(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_FIELD != null)
            {
                result.m_FIELD.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
