using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>MULTIPLICITY-CONFIG-CLASSES of a ECUC-STRING-PARAM-DEF: the list of its ECUC-MULTIPLICITY-CONFIGURATION-CLASS elements.</summary>
    public class ECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES
    {
        protected System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;
        public System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS { get => m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS; set => m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value; }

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
            if (m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
            {
                foreach (ECUC_MULTIPLICITY_CONFIGURATION_CLASS element in m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static ECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "MULTIPLICITY-CONFIG-CLASSES", false))
            {
                return ScanECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe ECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES ScanECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";
            ECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES result = new ECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES();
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
                if (result.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null)
                {
                    result.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS>();
                }
                result.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.ScanXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
            {
                result.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
