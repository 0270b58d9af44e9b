using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>TIMING-CONDITIONS of a VFB-TIMING: the list of its TIMING-CONDITION elements.</summary>
    public class VFB_TIMINGTIMING_CONDITIONS
    {
        protected System.Collections.Generic.List<TIMING_CONDITION> m_TIMING_CONDITION;
        public System.Collections.Generic.List<TIMING_CONDITION> TIMING_CONDITION { get => m_TIMING_CONDITION; set => m_TIMING_CONDITION = value; }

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
            if (m_TIMING_CONDITION != null)
            {
                foreach (TIMING_CONDITION element in m_TIMING_CONDITION)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "TIMING-CONDITION", "TIMING-CONDITION");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static VFB_TIMINGTIMING_CONDITIONS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TIMING-CONDITIONS", false))
            {
                return ScanXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe VFB_TIMINGTIMING_CONDITIONS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "TIMING-CONDITION";
            VFB_TIMINGTIMING_CONDITIONS result = new VFB_TIMINGTIMING_CONDITIONS();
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
                if (result.m_TIMING_CONDITION == null)
                {
                    result.m_TIMING_CONDITION = new System.Collections.Generic.List<TIMING_CONDITION>();
                }
                result.m_TIMING_CONDITION.Add(ValreRex.ASLL.TIMING_CONDITION.FromXmlImplementation(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_TIMING_CONDITION != null)
            {
                result.m_TIMING_CONDITION.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
