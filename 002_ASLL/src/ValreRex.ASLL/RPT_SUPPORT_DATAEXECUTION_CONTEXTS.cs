using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>EXECUTION-CONTEXTS of a RPT-SUPPORT-DATA: the list of its RPT-EXECUTION-CONTEXT elements.</summary>
    public class RPT_SUPPORT_DATAEXECUTION_CONTEXTS
    {
        protected System.Collections.Generic.List<RPT_EXECUTION_CONTEXT> m_RPT_EXECUTION_CONTEXT;
        public System.Collections.Generic.List<RPT_EXECUTION_CONTEXT> RPT_EXECUTION_CONTEXT { get => m_RPT_EXECUTION_CONTEXT; set => m_RPT_EXECUTION_CONTEXT = value; }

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
            if (m_RPT_EXECUTION_CONTEXT != null)
            {
                foreach (RPT_EXECUTION_CONTEXT element in m_RPT_EXECUTION_CONTEXT)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "RPT-EXECUTION-CONTEXT", "RPT-EXECUTION-CONTEXT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static RPT_SUPPORT_DATAEXECUTION_CONTEXTS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "EXECUTION-CONTEXTS", false))
            {
                return _FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe RPT_SUPPORT_DATAEXECUTION_CONTEXTS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "RPT-EXECUTION-CONTEXT";
            RPT_SUPPORT_DATAEXECUTION_CONTEXTS result = new RPT_SUPPORT_DATAEXECUTION_CONTEXTS();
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
                if (result.m_RPT_EXECUTION_CONTEXT == null)
                {
                    result.m_RPT_EXECUTION_CONTEXT = new System.Collections.Generic.List<RPT_EXECUTION_CONTEXT>();
                }
                result.m_RPT_EXECUTION_CONTEXT.Add(ValreRex.ASLL.RPT_EXECUTION_CONTEXT.__context_FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_RPT_EXECUTION_CONTEXT != null)
            {
                result.m_RPT_EXECUTION_CONTEXT.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
