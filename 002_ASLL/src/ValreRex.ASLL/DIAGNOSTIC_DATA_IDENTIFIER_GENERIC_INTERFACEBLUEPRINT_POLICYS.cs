using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>BLUEPRINT-POLICYS of a DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE: its blueprint policies (BLUEPRINT-POLICY-LIST, -NOT-MODIFIABLE, -SINGLE).</summary>
    public class DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACEBLUEPRINT_POLICYS
    {
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice { get => m_Choice; set => m_Choice = value; }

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
                foreach (ARObjectBase choice in m_Choice)
                {
                    if (choice is BLUEPRINT_POLICY_LIST elementBlueprintPolicyList)
                    {
                        elementBlueprintPolicyList.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    if (choice is BLUEPRINT_POLICY_NOT_MODIFIABLE elementBlueprintPolicyNotModifiable)
                    {
                        elementBlueprintPolicyNotModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    if (choice is BLUEPRINT_POLICY_SINGLE elementBlueprintPolicySingle)
                    {
                        elementBlueprintPolicySingle.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                return ScanXml(scanner, out bool scanEndTag);
            }
        }

        /// <summary>the tag of the child at the scanner's position when it is one of sTags (the position is then behind the tag name), else null.</summary>
        static unsafe string AtOneOf(global::Native.XmlStreamScanner s, string[] sTags)
        {
            foreach (string sTag in sTags)
            {
                s.EnsureChars(sTag.Length + 2);
                ushort* p = s.CharBuffer + s.ReadPosition;
                bool bAt = p[0] == '<';
                for (int i = 0; bAt && i < sTag.Length; i++)
                {
                    bAt = p[i + 1] == sTag[i];
                }
                if (bAt && s.IsTagEnd((uint)sTag.Length + 1))
                {
                    s.ReadPosition += (uint)sTag.Length + 1;
                    return sTag;
                }
            }
            return null;
        }

        internal static unsafe DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACEBLUEPRINT_POLICYS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            string[] sChildren = { "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-SINGLE" };
            DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACEBLUEPRINT_POLICYS result = new DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACEBLUEPRINT_POLICYS();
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
                string sChild = AtOneOf(s, sChildren);
                if (sChild == null)
                {
                    break;
                }
                s.PushTag(sChild);
                ARObjectBase element;
                bool elementEndTag;
                switch (sChild)
                {
                    case "BLUEPRINT-POLICY-LIST": element = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.ParseXml(s, out elementEndTag); break;
                    case "BLUEPRINT-POLICY-NOT-MODIFIABLE": element = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.ScanXml(s, out elementEndTag); break;
                    case "BLUEPRINT-POLICY-SINGLE": element = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.ScanXml(s, out elementEndTag); break;
                    default: element = null; elementEndTag = false; break;
                }
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
                s.PopTag();
                if (result.m_Choice == null)
                {
                    result.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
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
