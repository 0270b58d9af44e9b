using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>PROCESS-ARGUMENTS of a STARTUP-CONFIG: the list of its PROCESS-ARGUMENT elements.</summary>
    public class STARTUP_CONFIGPROCESS_ARGUMENTS
    {
        protected System.Collections.Generic.List<PROCESS_ARGUMENT> m_PROCESS_ARGUMENT;
        public System.Collections.Generic.List<PROCESS_ARGUMENT> PROCESS_ARGUMENT { get => m_PROCESS_ARGUMENT; set => m_PROCESS_ARGUMENT = value; }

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
            if (m_PROCESS_ARGUMENT != null)
            {
                foreach (PROCESS_ARGUMENT element in m_PROCESS_ARGUMENT)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "PROCESS-ARGUMENT", "PROCESS-ARGUMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static STARTUP_CONFIGPROCESS_ARGUMENTS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PROCESS-ARGUMENTS", false))
            {
                return ScanXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe STARTUP_CONFIGPROCESS_ARGUMENTS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "PROCESS-ARGUMENT";
            STARTUP_CONFIGPROCESS_ARGUMENTS result = new STARTUP_CONFIGPROCESS_ARGUMENTS();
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
                if (result.m_PROCESS_ARGUMENT == null)
                {
                    result.m_PROCESS_ARGUMENT = new System.Collections.Generic.List<PROCESS_ARGUMENT>();
                }
                result.m_PROCESS_ARGUMENT.Add(ValreRex.ASLL.PROCESS_ARGUMENT.FromScanner(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_PROCESS_ARGUMENT != null)
            {
                result.m_PROCESS_ARGUMENT.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
