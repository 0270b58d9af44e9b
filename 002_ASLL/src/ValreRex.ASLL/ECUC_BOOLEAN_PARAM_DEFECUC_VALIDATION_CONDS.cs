using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>ECUC-VALIDATION-CONDS of a ECUC-BOOLEAN-PARAM-DEF: the list of its ECUC-VALIDATION-CONDITION elements.</summary>
    public class ECUC_BOOLEAN_PARAM_DEFECUC_VALIDATION_CONDS
    {
        protected System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;
        public System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION { get => m_ECUC_VALIDATION_CONDITION; set => m_ECUC_VALIDATION_CONDITION = value; }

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
            if (m_ECUC_VALIDATION_CONDITION != null)
            {
                foreach (ECUC_VALIDATION_CONDITION element in m_ECUC_VALIDATION_CONDITION)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static ECUC_BOOLEAN_PARAM_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ECUC-VALIDATION-CONDS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe ECUC_BOOLEAN_PARAM_DEFECUC_VALIDATION_CONDS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "ECUC-VALIDATION-CONDITION";
            ECUC_BOOLEAN_PARAM_DEFECUC_VALIDATION_CONDS result = new ECUC_BOOLEAN_PARAM_DEFECUC_VALIDATION_CONDS();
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
                if (result.m_ECUC_VALIDATION_CONDITION == null)
                {
                    result.m_ECUC_VALIDATION_CONDITION = new System.Collections.Generic.List<ECUC_VALIDATION_CONDITION>();
                }
                result.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.gbr(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_ECUC_VALIDATION_CONDITION != null)
            {
                result.m_ECUC_VALIDATION_CONDITION.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
