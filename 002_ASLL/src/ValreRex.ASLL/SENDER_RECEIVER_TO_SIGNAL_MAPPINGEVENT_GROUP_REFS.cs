using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>EVENT-GROUP-REFS of a SENDER-RECEIVER-TO-SIGNAL-MAPPING: the list of its EVENT-GROUP-REF elements.</summary>
    public class SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
        protected System.Collections.Generic.List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> m_EVENT_GROUP_REF;
        public System.Collections.Generic.List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> EVENT_GROUP_REF { get => m_EVENT_GROUP_REF; set => m_EVENT_GROUP_REF = value; }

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
            if (m_EVENT_GROUP_REF != null)
            {
                foreach (SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF element in m_EVENT_GROUP_REF)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "EVENT-GROUP-REF", "SENDER-RECEIVER-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "EVENT-GROUP-REFS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "EVENT-GROUP-REF";
            SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS result = new SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS();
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
                if (result.m_EVENT_GROUP_REF == null)
                {
                    result.m_EVENT_GROUP_REF = new System.Collections.Generic.List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF>();
                }
                result.m_EVENT_GROUP_REF.Add(ValreRex.ASLL.SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_EVENT_GROUP_REF != null)
            {
                result.m_EVENT_GROUP_REF.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
