using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>ECU-COMM-PORT-INSTANCES of a USER-DEFINED-COMMUNICATION-CONNECTOR: the list of its communication ports (FRAME-PORT, I-PDU-PORT, I-SIGNAL-PORT), as the CAN and ETHERNET connectors hold theirs.</summary>
    public class USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
    {
        protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
        public System.Collections.Generic.List<ARIdentifiable> Choice { get => m_Choice; set => m_Choice = value; }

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
            if (m_Choice != null)
            {
                foreach (ARIdentifiable choice in m_Choice)
                {
                    if (choice is FRAME_PORT elementFramePort)
                    {
                        elementFramePort.ToXml(sbXml, "FRAME-PORT", "FRAME-PORT");
                    }
                    if (choice is I_PDU_PORT elementIPduPort)
                    {
                        elementIPduPort.ToXml(sbXml, "I-PDU-PORT", "I-PDU-PORT");
                    }
                    if (choice is I_SIGNAL_PORT elementISignalPort)
                    {
                        elementISignalPort.ToXml(sbXml, "I-SIGNAL-PORT", "I-SIGNAL-PORT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ECU-COMM-PORT-INSTANCES", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        /// <summary>the tag of the child at the scanner's position when it is one of sTags (the position is then behind the tag name), else null.</summary>
        static unsafe string AtOneOf(global::Native.XmlStreamScanner s, string[] sTags)
        {
            foreach (string sTag in sTags)
            {
                s.EnsureChars(sTag.Length + 2);
                ushort* p = s.CharBuffer + s.ReadPosition;
                bool bAt = p[0] == '<';
                for (int i = 0; bAt && i < sTag.Length; i++)
                {
                    bAt = p[i + 1] == sTag[i];
                }
                if (bAt && s.IsTagEnd((uint)sTag.Length + 1))
                {
                    s.ReadPosition += (uint)sTag.Length + 1;
                    return sTag;
                }
            }
            return null;
        }

        internal static unsafe USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            string[] sChildren = { "FRAME-PORT", "I-PDU-PORT", "I-SIGNAL-PORT" };
            USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES result = new USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES();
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
            while (true)
            {
                s.SkipWhitespaceAndComments();
                string sChild = AtOneOf(s, sChildren);
                if (sChild == null)
                {
                    break;
                }
                s.PushTag(sChild);
                ARIdentifiable element;
                bool elementEndTag;
                switch (sChild)
                {
                    case "FRAME-PORT": element = ValreRex.ASLL.FRAME_PORT.FRAME_PORTfy(s, out elementEndTag); break;
                    case "I-PDU-PORT": element = ValreRex.ASLL.I_PDU_PORT.FromXml(s, out elementEndTag); break;
                    case "I-SIGNAL-PORT": element = ValreRex.ASLL.I_SIGNAL_PORT.From0(s, out elementEndTag); break;
                    default: element = null; elementEndTag = false; break;
                }
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
                s.PopTag();
                if (result.m_Choice == null)
                {
                    result.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
                }
                result.m_Choice.Add(element);
            }
            if (result.m_Choice != null)
            {
                result.m_Choice.TrimExcess();
            }
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
