using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>RPT-SERVICE-POINTS of a RPT-SUPPORT-DATA: the list of its RPT-SERVICE-POINT elements.</summary>
    public class RPT_SUPPORT_DATARPT_SERVICE_POINTS
    {
        protected System.Collections.Generic.List<RPT_SERVICE_POINT> m_RPT_SERVICE_POINT;
        public System.Collections.Generic.List<RPT_SERVICE_POINT> RPT_SERVICE_POINT { get => m_RPT_SERVICE_POINT; set => m_RPT_SERVICE_POINT = value; }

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
            if (m_RPT_SERVICE_POINT != null)
            {
                foreach (RPT_SERVICE_POINT element in m_RPT_SERVICE_POINT)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "RPT-SERVICE-POINT", "RPT-SERVICE-POINT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static RPT_SUPPORT_DATARPT_SERVICE_POINTS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "RPT-SERVICE-POINTS", false))
            {
                return _FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe RPT_SUPPORT_DATARPT_SERVICE_POINTS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "RPT-SERVICE-POINT";
            RPT_SUPPORT_DATARPT_SERVICE_POINTS result = new RPT_SUPPORT_DATARPT_SERVICE_POINTS();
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
                if (result.m_RPT_SERVICE_POINT == null)
                {
                    result.m_RPT_SERVICE_POINT = new System.Collections.Generic.List<RPT_SERVICE_POINT>();
                }
                result.m_RPT_SERVICE_POINT.Add(ValreRex.ASLL.RPT_SERVICE_POINT.koo(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_RPT_SERVICE_POINT != null)
            {
                result.m_RPT_SERVICE_POINT.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
