using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>TIMING-DESCRIPTIONS of an EXECUTABLE-TIMING: the list of its timing descriptions (the TD-EVENT-* kinds and TIMING-DESCRIPTION-EVENT-CHAIN), as the other timing extensions (SYSTEM-TIMING, BSW-MODULE-TIMING) hold theirs.</summary>
    public class EXECUTABLE_TIMINGTIMING_DESCRIPTIONS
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
                    if (choice is TD_EVENT_BSW_INTERNAL_BEHAVIOR elementTdEventBswInternalBehavior)
                    {
                        elementTdEventBswInternalBehavior.ToXml(sbXml, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", "TD-EVENT-BSW-INTERNAL-BEHAVIOR");
                    }
                    if (choice is TD_EVENT_BSW_MODE_DECLARATION elementTdEventBswModeDeclaration)
                    {
                        elementTdEventBswModeDeclaration.ToXml(sbXml, "TD-EVENT-BSW-MODE-DECLARATION", "TD-EVENT-BSW-MODE-DECLARATION");
                    }
                    if (choice is TD_EVENT_BSW_MODULE elementTdEventBswModule)
                    {
                        elementTdEventBswModule.ToXml(sbXml, "TD-EVENT-BSW-MODULE", "TD-EVENT-BSW-MODULE");
                    }
                    if (choice is TD_EVENT_COMPLEX elementTdEventComplex)
                    {
                        elementTdEventComplex.ToXml(sbXml, "TD-EVENT-COMPLEX", "TD-EVENT-COMPLEX");
                    }
                    if (choice is TD_EVENT_FR_CLUSTER_CYCLE_START elementTdEventFrClusterCycleStart)
                    {
                        elementTdEventFrClusterCycleStart.ToXml(sbXml, "TD-EVENT-FR-CLUSTER-CYCLE-START", "TD-EVENT-FR-CLUSTER-CYCLE-START");
                    }
                    if (choice is TD_EVENT_FRAME elementTdEventFrame)
                    {
                        elementTdEventFrame.ToXml(sbXml, "TD-EVENT-FRAME", "TD-EVENT-FRAME");
                    }
                    if (choice is TD_EVENT_FRAME_ETHERNET elementTdEventFrameEthernet)
                    {
                        elementTdEventFrameEthernet.ToXml(sbXml, "TD-EVENT-FRAME-ETHERNET", "TD-EVENT-FRAME-ETHERNET");
                    }
                    if (choice is TD_EVENT_I_PDU elementTdEventIPdu)
                    {
                        elementTdEventIPdu.ToXml(sbXml, "TD-EVENT-I-PDU", "TD-EVENT-I-PDU");
                    }
                    if (choice is TD_EVENT_I_SIGNAL elementTdEventISignal)
                    {
                        elementTdEventISignal.ToXml(sbXml, "TD-EVENT-I-SIGNAL", "TD-EVENT-I-SIGNAL");
                    }
                    if (choice is TD_EVENT_MODE_DECLARATION elementTdEventModeDeclaration)
                    {
                        elementTdEventModeDeclaration.ToXml(sbXml, "TD-EVENT-MODE-DECLARATION", "TD-EVENT-MODE-DECLARATION");
                    }
                    if (choice is TD_EVENT_OPERATION elementTdEventOperation)
                    {
                        elementTdEventOperation.ToXml(sbXml, "TD-EVENT-OPERATION", "TD-EVENT-OPERATION");
                    }
                    if (choice is TD_EVENT_SERVICE_INSTANCE_DISCOVERY elementTdEventServiceInstanceDiscovery)
                    {
                        elementTdEventServiceInstanceDiscovery.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
                    }
                    if (choice is TD_EVENT_SERVICE_INSTANCE_EVENT elementTdEventServiceInstanceEvent)
                    {
                        elementTdEventServiceInstanceEvent.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-EVENT", "TD-EVENT-SERVICE-INSTANCE-EVENT");
                    }
                    if (choice is TD_EVENT_SERVICE_INSTANCE_FIELD elementTdEventServiceInstanceField)
                    {
                        elementTdEventServiceInstanceField.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-FIELD", "TD-EVENT-SERVICE-INSTANCE-FIELD");
                    }
                    if (choice is TD_EVENT_SERVICE_INSTANCE_METHOD elementTdEventServiceInstanceMethod)
                    {
                        elementTdEventServiceInstanceMethod.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-METHOD", "TD-EVENT-SERVICE-INSTANCE-METHOD");
                    }
                    if (choice is TD_EVENT_SWC_INTERNAL_BEHAVIOR elementTdEventSwcInternalBehavior)
                    {
                        elementTdEventSwcInternalBehavior.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", "TD-EVENT-SWC-INTERNAL-BEHAVIOR");
                    }
                    if (choice is TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE elementTdEventSwcInternalBehaviorReference)
                    {
                        elementTdEventSwcInternalBehaviorReference.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
                    }
                    if (choice is TD_EVENT_TRIGGER elementTdEventTrigger)
                    {
                        elementTdEventTrigger.ToXml(sbXml, "TD-EVENT-TRIGGER", "TD-EVENT-TRIGGER");
                    }
                    if (choice is TD_EVENT_TT_CAN_CYCLE_START elementTdEventTtCanCycleStart)
                    {
                        elementTdEventTtCanCycleStart.ToXml(sbXml, "TD-EVENT-TT-CAN-CYCLE-START", "TD-EVENT-TT-CAN-CYCLE-START");
                    }
                    if (choice is TD_EVENT_VARIABLE_DATA_PROTOTYPE elementTdEventVariableDataPrototype)
                    {
                        elementTdEventVariableDataPrototype.ToXml(sbXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", "TD-EVENT-VARIABLE-DATA-PROTOTYPE");
                    }
                    if (choice is TD_EVENT_VFB_REFERENCE elementTdEventVfbReference)
                    {
                        elementTdEventVfbReference.ToXml(sbXml, "TD-EVENT-VFB-REFERENCE", "TD-EVENT-VFB-REFERENCE");
                    }
                    if (choice is TIMING_DESCRIPTION_EVENT_CHAIN elementTimingDescriptionEventChain)
                    {
                        elementTimingDescriptionEventChain.ToXml(sbXml, "TIMING-DESCRIPTION-EVENT-CHAIN", "TIMING-DESCRIPTION-EVENT-CHAIN");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static EXECUTABLE_TIMINGTIMING_DESCRIPTIONS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TIMING-DESCRIPTIONS", false))
            {
                return Scan(scanner, out bool scanEndTag);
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

        internal static unsafe EXECUTABLE_TIMINGTIMING_DESCRIPTIONS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            string[] sChildren = { "TD-EVENT-BSW-INTERNAL-BEHAVIOR", "TD-EVENT-BSW-MODE-DECLARATION", "TD-EVENT-BSW-MODULE", "TD-EVENT-COMPLEX", "TD-EVENT-FR-CLUSTER-CYCLE-START", "TD-EVENT-FRAME", "TD-EVENT-FRAME-ETHERNET", "TD-EVENT-I-PDU", "TD-EVENT-I-SIGNAL", "TD-EVENT-MODE-DECLARATION", "TD-EVENT-OPERATION", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", "TD-EVENT-SERVICE-INSTANCE-EVENT", "TD-EVENT-SERVICE-INSTANCE-FIELD", "TD-EVENT-SERVICE-INSTANCE-METHOD", "TD-EVENT-SWC-INTERNAL-BEHAVIOR", "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", "TD-EVENT-TRIGGER", "TD-EVENT-TT-CAN-CYCLE-START", "TD-EVENT-VARIABLE-DATA-PROTOTYPE", "TD-EVENT-VFB-REFERENCE", "TIMING-DESCRIPTION-EVENT-CHAIN" };
            EXECUTABLE_TIMINGTIMING_DESCRIPTIONS result = new EXECUTABLE_TIMINGTIMING_DESCRIPTIONS();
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
                    case "TD-EVENT-BSW-INTERNAL-BEHAVIOR": element = ValreRex.ASLL.TD_EVENT_BSW_INTERNAL_BEHAVIOR.FromScanner(s, out elementEndTag); break;
                    case "TD-EVENT-BSW-MODE-DECLARATION": element = ValreRex.ASLL.TD_EVENT_BSW_MODE_DECLARATION.fromXmlCore(s, out elementEndTag); break;
                    case "TD-EVENT-BSW-MODULE": element = ValreRex.ASLL.TD_EVENT_BSW_MODULE.FromXml3(s, out elementEndTag); break;
                    case "TD-EVENT-COMPLEX": element = ValreRex.ASLL.TD_EVENT_COMPLEX.Scan(s, out elementEndTag); break;
                    case "TD-EVENT-FR-CLUSTER-CYCLE-START": element = ValreRex.ASLL.TD_EVENT_FR_CLUSTER_CYCLE_START.ParseXml(s, out elementEndTag); break;
                    case "TD-EVENT-FRAME": element = ValreRex.ASLL.TD_EVENT_FRAME.Scan(s, out elementEndTag); break;
                    case "TD-EVENT-FRAME-ETHERNET": element = ValreRex.ASLL.TD_EVENT_FRAME_ETHERNET.FromXmlIntern(s, out elementEndTag); break;
                    case "TD-EVENT-I-PDU": element = ValreRex.ASLL.TD_EVENT_I_PDU.FromXmlContent(s, out elementEndTag); break;
                    case "TD-EVENT-I-SIGNAL": element = ValreRex.ASLL.TD_EVENT_I_SIGNAL.FromScanner(s, out elementEndTag); break;
                    case "TD-EVENT-MODE-DECLARATION": element = ValreRex.ASLL.TD_EVENT_MODE_DECLARATION.FromXml(s, out elementEndTag); break;
                    case "TD-EVENT-OPERATION": element = ValreRex.ASLL.TD_EVENT_OPERATION.FromStream(s, out elementEndTag); break;
                    case "TD-EVENT-SERVICE-INSTANCE-DISCOVERY": element = ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_DISCOVERY.FromXml(s, out elementEndTag); break;
                    case "TD-EVENT-SERVICE-INSTANCE-EVENT": element = ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_EVENT.scan(s, out elementEndTag); break;
                    case "TD-EVENT-SERVICE-INSTANCE-FIELD": element = ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_FIELD.FromXml(s, out elementEndTag); break;
                    case "TD-EVENT-SERVICE-INSTANCE-METHOD": element = ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_METHOD.FromStream(s, out elementEndTag); break;
                    case "TD-EVENT-SWC-INTERNAL-BEHAVIOR": element = ValreRex.ASLL.TD_EVENT_SWC_INTERNAL_BEHAVIOR.FromXml(s, out elementEndTag); break;
                    case "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE": element = ValreRex.ASLL.TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.FromXml(s, out elementEndTag); break;
                    case "TD-EVENT-TRIGGER": element = ValreRex.ASLL.TD_EVENT_TRIGGER.FromXml(s, out elementEndTag); break;
                    case "TD-EVENT-TT-CAN-CYCLE-START": element = ValreRex.ASLL.TD_EVENT_TT_CAN_CYCLE_START.Scan(s, out elementEndTag); break;
                    case "TD-EVENT-VARIABLE-DATA-PROTOTYPE": element = ValreRex.ASLL.TD_EVENT_VARIABLE_DATA_PROTOTYPE.FromXml(s, out elementEndTag); break;
                    case "TD-EVENT-VFB-REFERENCE": element = ValreRex.ASLL.TD_EVENT_VFB_REFERENCE.FromXml(s, out elementEndTag); break;
                    case "TIMING-DESCRIPTION-EVENT-CHAIN": element = ValreRex.ASLL.TIMING_DESCRIPTION_EVENT_CHAIN.FromXml(s, out elementEndTag); break;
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
