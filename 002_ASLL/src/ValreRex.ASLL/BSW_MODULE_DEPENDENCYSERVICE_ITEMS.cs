using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>SERVICE-ITEMS of a BSW-MODULE-DEPENDENCY: the list of the service needs (BSW-MGR-NEEDS ... WARNING-INDICATOR-REQUESTED-BIT-NEEDS) the module dependency stands for,
    /// the same *-NEEDS children that a SERVICE-NEEDS holds one of (read by SWC_SERVICE_DEPENDENCYSERVICE_NEEDS.ReadChoice).</summary>
    public partial class BSW_MODULE_DEPENDENCYSERVICE_ITEMS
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
                foreach (ARIdentifiable element in m_Choice)
                {
                    // each service needs class is named as its tag ('-' as '_')
                    string sElementTag = element == null ? null : System.Array.Find(SWC_SERVICE_DEPENDENCYSERVICE_NEEDS.s_aChoiceTags, t => t.Replace('-', '_') == element.GetType().Name);
                    if (sElementTag != null)
                    {
                        element.ToXml(sbXml, sElementTag, sElementTag);
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static BSW_MODULE_DEPENDENCYSERVICE_ITEMS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SERVICE-ITEMS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe BSW_MODULE_DEPENDENCYSERVICE_ITEMS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BSW_MODULE_DEPENDENCYSERVICE_ITEMS result = new BSW_MODULE_DEPENDENCYSERVICE_ITEMS();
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
                string sChild = SWC_SERVICE_DEPENDENCYSERVICE_NEEDS.AtOneOf(s, SWC_SERVICE_DEPENDENCYSERVICE_NEEDS.s_aChoiceTags);
                if (sChild == null)
                {
                    break;
                }
                s.PushTag(sChild);
                ARIdentifiable element = SWC_SERVICE_DEPENDENCYSERVICE_NEEDS.ReadChoice(s, sChild, out bool elementEndTag);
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
