using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>CONSUMED-EVENT-GROUP-REFS of a EVENT-HANDLER: the list of its CONSUMED-EVENT-GROUP-REF elements.</summary>
    public class EVENT_HANDLERCONSUMED_EVENT_GROUP_REFS
    {
        protected System.Collections.Generic.List<EVENT_HANDLERCONSUMED_EVENT_GROUP_REFSCONSUMED_EVENT_GROUP_REF> m_CONSUMED_EVENT_GROUP_REF;
        public System.Collections.Generic.List<EVENT_HANDLERCONSUMED_EVENT_GROUP_REFSCONSUMED_EVENT_GROUP_REF> CONSUMED_EVENT_GROUP_REF { get => m_CONSUMED_EVENT_GROUP_REF; set => m_CONSUMED_EVENT_GROUP_REF = value; }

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
            if (m_CONSUMED_EVENT_GROUP_REF != null)
            {
                foreach (EVENT_HANDLERCONSUMED_EVENT_GROUP_REFSCONSUMED_EVENT_GROUP_REF element in m_CONSUMED_EVENT_GROUP_REF)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "CONSUMED-EVENT-GROUP-REF", "EVENT-HANDLERCONSUMED-EVENT-GROUP-REFSCONSUMED-EVENT-GROUP-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static EVENT_HANDLERCONSUMED_EVENT_GROUP_REFS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CONSUMED-EVENT-GROUP-REFS", false))
            {
                return Scan(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe EVENT_HANDLERCONSUMED_EVENT_GROUP_REFS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "CONSUMED-EVENT-GROUP-REF";
            EVENT_HANDLERCONSUMED_EVENT_GROUP_REFS result = new EVENT_HANDLERCONSUMED_EVENT_GROUP_REFS();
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
                if (result.m_CONSUMED_EVENT_GROUP_REF == null)
                {
                    result.m_CONSUMED_EVENT_GROUP_REF = new System.Collections.Generic.List<EVENT_HANDLERCONSUMED_EVENT_GROUP_REFSCONSUMED_EVENT_GROUP_REF>();
                }
                result.m_CONSUMED_EVENT_GROUP_REF.Add(ValreRex.ASLL.EVENT_HANDLERCONSUMED_EVENT_GROUP_REFSCONSUMED_EVENT_GROUP_REF.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_CONSUMED_EVENT_GROUP_REF != null)
            {
                result.m_CONSUMED_EVENT_GROUP_REF.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
