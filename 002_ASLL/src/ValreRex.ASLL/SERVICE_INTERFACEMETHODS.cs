using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>METHODS of a SERVICE-INTERFACE: the list of its CLIENT-SERVER-OPERATION elements.</summary>
    public class SERVICE_INTERFACEMETHODS
    {
        protected System.Collections.Generic.List<CLIENT_SERVER_OPERATION> m_CLIENT_SERVER_OPERATION;
        public System.Collections.Generic.List<CLIENT_SERVER_OPERATION> CLIENT_SERVER_OPERATION { get => m_CLIENT_SERVER_OPERATION; set => m_CLIENT_SERVER_OPERATION = value; }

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
            if (m_CLIENT_SERVER_OPERATION != null)
            {
                foreach (CLIENT_SERVER_OPERATION element in m_CLIENT_SERVER_OPERATION)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "CLIENT-SERVER-OPERATION", "CLIENT-SERVER-OPERATION");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SERVICE_INTERFACEMETHODS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "METHODS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SERVICE_INTERFACEMETHODS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "CLIENT-SERVER-OPERATION";
            SERVICE_INTERFACEMETHODS result = new SERVICE_INTERFACEMETHODS();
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
                if (result.m_CLIENT_SERVER_OPERATION == null)
                {
                    result.m_CLIENT_SERVER_OPERATION = new System.Collections.Generic.List<CLIENT_SERVER_OPERATION>();
                }
                result.m_CLIENT_SERVER_OPERATION.Add(ValreRex.ASLL.CLIENT_SERVER_OPERATION.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_CLIENT_SERVER_OPERATION != null)
            {
                result.m_CLIENT_SERVER_OPERATION.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
