using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>ECUC-STRING-PARAM-DEF-VARIANTS of an ECUC-STRING-PARAM-DEF: the list of its ECUC-STRING-PARAM-DEF-CONDITIONAL variants.</summary>
    public class ECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS
    {
        protected System.Collections.Generic.List<ECUC_STRING_PARAM_DEF_CONDITIONAL> m_ECUC_STRING_PARAM_DEF_CONDITIONAL;
        public System.Collections.Generic.List<ECUC_STRING_PARAM_DEF_CONDITIONAL> ECUC_STRING_PARAM_DEF_CONDITIONAL { get => m_ECUC_STRING_PARAM_DEF_CONDITIONAL; set => m_ECUC_STRING_PARAM_DEF_CONDITIONAL = value; }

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
            if (m_ECUC_STRING_PARAM_DEF_CONDITIONAL != null)
            {
                foreach (ECUC_STRING_PARAM_DEF_CONDITIONAL element in m_ECUC_STRING_PARAM_DEF_CONDITIONAL)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "ECUC-STRING-PARAM-DEF-CONDITIONAL", "ECUC-STRING-PARAM-DEF-CONDITIONAL");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static ECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ECUC-STRING-PARAM-DEF-VARIANTS", false))
            {
                return ScanECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe ECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS ScanECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "ECUC-STRING-PARAM-DEF-CONDITIONAL";
            ECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS result = new ECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS();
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
                if (result.m_ECUC_STRING_PARAM_DEF_CONDITIONAL == null)
                {
                    result.m_ECUC_STRING_PARAM_DEF_CONDITIONAL = new System.Collections.Generic.List<ECUC_STRING_PARAM_DEF_CONDITIONAL>();
                }
                result.m_ECUC_STRING_PARAM_DEF_CONDITIONAL.Add(ValreRex.ASLL.ECUC_STRING_PARAM_DEF_CONDITIONAL.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_ECUC_STRING_PARAM_DEF_CONDITIONAL != null)
            {
                result.m_ECUC_STRING_PARAM_DEF_CONDITIONAL.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
