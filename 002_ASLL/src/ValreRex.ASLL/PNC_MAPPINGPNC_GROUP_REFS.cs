using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>PNC-GROUP-REFS of a PNC-MAPPING: the list of its PNC-GROUP-REF elements.</summary>
    public class PNC_MAPPINGPNC_GROUP_REFS
    {
        protected System.Collections.Generic.List<PNC_MAPPINGPNC_GROUP_REFSPNC_GROUP_REF> m_PNC_GROUP_REF;
        public System.Collections.Generic.List<PNC_MAPPINGPNC_GROUP_REFSPNC_GROUP_REF> PNC_GROUP_REF { get => m_PNC_GROUP_REF; set => m_PNC_GROUP_REF = value; }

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
            if (m_PNC_GROUP_REF != null)
            {
                foreach (PNC_MAPPINGPNC_GROUP_REFSPNC_GROUP_REF element in m_PNC_GROUP_REF)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "PNC-GROUP-REF", "PNC-MAPPINGPNC-GROUP-REFSPNC-GROUP-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static PNC_MAPPINGPNC_GROUP_REFS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PNC-GROUP-REFS", false))
            {
                return FromXml_b(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe PNC_MAPPINGPNC_GROUP_REFS FromXml_b(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "PNC-GROUP-REF";
            PNC_MAPPINGPNC_GROUP_REFS result = new PNC_MAPPINGPNC_GROUP_REFS();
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
                if (result.m_PNC_GROUP_REF == null)
                {
                    result.m_PNC_GROUP_REF = new System.Collections.Generic.List<PNC_MAPPINGPNC_GROUP_REFSPNC_GROUP_REF>();
                }
                result.m_PNC_GROUP_REF.Add(ValreRex.ASLL.PNC_MAPPINGPNC_GROUP_REFSPNC_GROUP_REF.joj(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_PNC_GROUP_REF != null)
            {
                result.m_PNC_GROUP_REF.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
