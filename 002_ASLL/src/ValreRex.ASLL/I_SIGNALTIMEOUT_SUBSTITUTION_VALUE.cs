using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>TIMEOUT-SUBSTITUTION-VALUE of an I-SIGNAL: the value (one value specification, as INIT-VALUE holds one) that replaces the signal's value on a reception timeout.</summary>
    public class I_SIGNALTIMEOUT_SUBSTITUTION_VALUE
    {
        protected ARObjectBase m_Choice;
        public ARObjectBase Choice { get => m_Choice; set => m_Choice = value; }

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
            if (m_Choice is APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION elementApplicationAssocMapValueSpecification)
            {
                elementApplicationAssocMapValueSpecification.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
            }
            if (m_Choice is APPLICATION_RULE_BASED_VALUE_SPECIFICATION elementApplicationRuleBasedValueSpecification)
            {
                elementApplicationRuleBasedValueSpecification.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
            }
            if (m_Choice is APPLICATION_VALUE_SPECIFICATION elementApplicationValueSpecification)
            {
                elementApplicationValueSpecification.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
            }
            if (m_Choice is ARRAY_VALUE_SPECIFICATION elementArrayValueSpecification)
            {
                elementArrayValueSpecification.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
            }
            if (m_Choice is COMPOSITE_RULE_BASED_VALUE_SPECIFICATION elementCompositeRuleBasedValueSpecification)
            {
                elementCompositeRuleBasedValueSpecification.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
            }
            if (m_Choice is CONSTANT_REFERENCE elementConstantReference)
            {
                elementConstantReference.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
            }
            if (m_Choice is NOT_AVAILABLE_VALUE_SPECIFICATION elementNotAvailableValueSpecification)
            {
                elementNotAvailableValueSpecification.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
            }
            if (m_Choice is NUMERICAL_RULE_BASED_VALUE_SPECIFICATION elementNumericalRuleBasedValueSpecification)
            {
                elementNumericalRuleBasedValueSpecification.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
            }
            if (m_Choice is NUMERICAL_VALUE_SPECIFICATION elementNumericalValueSpecification)
            {
                elementNumericalValueSpecification.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
            }
            if (m_Choice is RECORD_VALUE_SPECIFICATION elementRecordValueSpecification)
            {
                elementRecordValueSpecification.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
            }
            if (m_Choice is REFERENCE_VALUE_SPECIFICATION elementReferenceValueSpecification)
            {
                elementReferenceValueSpecification.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
            }
            if (m_Choice is TEXT_VALUE_SPECIFICATION elementTextValueSpecification)
            {
                elementTextValueSpecification.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static I_SIGNALTIMEOUT_SUBSTITUTION_VALUE FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TIMEOUT-SUBSTITUTION-VALUE", false))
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

        internal static unsafe I_SIGNALTIMEOUT_SUBSTITUTION_VALUE ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            string[] sChildren = { "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "CONSTANT-REFERENCE", "NOT-AVAILABLE-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION" };
            I_SIGNALTIMEOUT_SUBSTITUTION_VALUE result = new I_SIGNALTIMEOUT_SUBSTITUTION_VALUE();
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
                if (result.m_Choice != null)
                {
                    throw new XmlScanException(Error.ChoiceMemberAlreadyAssigned, sChild, s.LineNumber);
                }
                s.PushTag(sChild);
                ARObjectBase element;
                bool elementEndTag;
                switch (sChild)
                {
                    case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION": element = ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.FromXml(s, out elementEndTag); break;
                    case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION": element = ValreRex.ASLL.APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ReadXmlAPPLICATION_RULE_RULE(s, out elementEndTag); break;
                    case "APPLICATION-VALUE-SPECIFICATION": element = ValreRex.ASLL.APPLICATION_VALUE_SPECIFICATION.parseXml(s, out elementEndTag); break;
                    case "ARRAY-VALUE-SPECIFICATION": element = ValreRex.ASLL.ARRAY_VALUE_SPECIFICATION.FromXml_embedded(s, out elementEndTag); break;
                    case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION": element = ValreRex.ASLL.COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.FromXml(s, out elementEndTag); break;
                    case "CONSTANT-REFERENCE": element = ValreRex.ASLL.CONSTANT_REFERENCE.FromXml(s, out elementEndTag); break;
                    case "NOT-AVAILABLE-VALUE-SPECIFICATION": element = ValreRex.ASLL.NOT_AVAILABLE_VALUE_SPECIFICATION.FromXml(s, out elementEndTag); break;
                    case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION": element = ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.iuv(s, out elementEndTag); break;
                    case "NUMERICAL-VALUE-SPECIFICATION": element = ValreRex.ASLL.NUMERICAL_VALUE_SPECIFICATION.FromXml(s, out elementEndTag); break;
                    case "RECORD-VALUE-SPECIFICATION": element = ValreRex.ASLL.RECORD_VALUE_SPECIFICATION.FromXml(s, out elementEndTag); break;
                    case "REFERENCE-VALUE-SPECIFICATION": element = ValreRex.ASLL.REFERENCE_VALUE_SPECIFICATION._FromXml(s, out elementEndTag); break;
                    case "TEXT-VALUE-SPECIFICATION": element = ValreRex.ASLL.TEXT_VALUE_SPECIFICATION.FromXml(s, out elementEndTag); break;
                    default: element = null; elementEndTag = false; break;
                }
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
                s.PopTag();
                result.m_Choice = element;
            }
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
