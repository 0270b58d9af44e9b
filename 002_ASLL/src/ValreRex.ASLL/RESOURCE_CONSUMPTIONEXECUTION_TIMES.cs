using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>EXECUTION-TIMES of a RESOURCE-CONSUMPTION: the list of its execution times, each one of ANALYZED-EXECUTION-TIME, MEASURED-EXECUTION-TIME, ROUGH-ESTIMATE-OF-EXECUTION-TIME, SIMULATED-EXECUTION-TIME (as HEAP-USAGES holds its heap usages).</summary>
    public class RESOURCE_CONSUMPTIONEXECUTION_TIMES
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
                foreach (ARIdentifiable choice in m_Choice)
                {
                    if (choice is ANALYZED_EXECUTION_TIME elementAnalyzedExecutionTime)
                    {
                        elementAnalyzedExecutionTime.ToXml(sbXml, "ANALYZED-EXECUTION-TIME", "ANALYZED-EXECUTION-TIME");
                    }
                    if (choice is MEASURED_EXECUTION_TIME elementMeasuredExecutionTime)
                    {
                        elementMeasuredExecutionTime.ToXml(sbXml, "MEASURED-EXECUTION-TIME", "MEASURED-EXECUTION-TIME");
                    }
                    if (choice is ROUGH_ESTIMATE_OF_EXECUTION_TIME elementRoughEstimateOfExecutionTime)
                    {
                        elementRoughEstimateOfExecutionTime.ToXml(sbXml, "ROUGH-ESTIMATE-OF-EXECUTION-TIME", "ROUGH-ESTIMATE-OF-EXECUTION-TIME");
                    }
                    if (choice is SIMULATED_EXECUTION_TIME elementSimulatedExecutionTime)
                    {
                        elementSimulatedExecutionTime.ToXml(sbXml, "SIMULATED-EXECUTION-TIME", "SIMULATED-EXECUTION-TIME");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static RESOURCE_CONSUMPTIONEXECUTION_TIMES FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "EXECUTION-TIMES", false))
            {
                return FromXml(scanner, out bool scanEndTag);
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

        internal static unsafe RESOURCE_CONSUMPTIONEXECUTION_TIMES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            string[] sChildren = { "ANALYZED-EXECUTION-TIME", "MEASURED-EXECUTION-TIME", "ROUGH-ESTIMATE-OF-EXECUTION-TIME", "SIMULATED-EXECUTION-TIME" };
            RESOURCE_CONSUMPTIONEXECUTION_TIMES result = new RESOURCE_CONSUMPTIONEXECUTION_TIMES();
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
                ARIdentifiable element;
                bool elementEndTag;
                switch (sChild)
                {
                    case "ANALYZED-EXECUTION-TIME": element = ValreRex.ASLL.ANALYZED_EXECUTION_TIME.alh(s, out elementEndTag); break;
                    case "MEASURED-EXECUTION-TIME": element = ValreRex.ASLL.MEASURED_EXECUTION_TIME.FromXmlFound(s, out elementEndTag); break;
                    case "ROUGH-ESTIMATE-OF-EXECUTION-TIME": element = ValreRex.ASLL.ROUGH_ESTIMATE_OF_EXECUTION_TIME.ScanElement(s, out elementEndTag); break;
                    case "SIMULATED-EXECUTION-TIME": element = ValreRex.ASLL.SIMULATED_EXECUTION_TIME.Scan(s, out elementEndTag); break;
                    default: element = null; elementEndTag = false; break;
                }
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
