using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>SERVICE-NEEDS of a SWC-SERVICE-DEPENDENCY, read half: the one service needs (BSW-MGR-NEEDS ... WARNING-INDICATOR-REQUESTED-BIT-NEEDS) the dependency stands for, as its write half in SWC_SERVICE_DEPENDENCYSERVICE_NEEDS.Xml.cs writes them.</summary>
    public partial class SWC_SERVICE_DEPENDENCYSERVICE_NEEDS
    {
        /// <summary>the tags of the service needs a SERVICE-NEEDS (or a BSW-MODULE-DEPENDENCY's SERVICE-ITEMS) holds.</summary>
        internal static readonly string[] s_aChoiceTags = { "BSW-MGR-NEEDS", "COM-MGR-USER-NEEDS", "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS", "CRYPTO-KEY-MANAGEMENT-NEEDS", "CRYPTO-SERVICE-JOB-NEEDS", "CRYPTO-SERVICE-NEEDS", "DIAGNOSTIC-CLEAR-CONDITION-NEEDS", "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", "DIAGNOSTIC-COMPONENT-NEEDS", "DIAGNOSTIC-CONTROL-NEEDS", "DIAGNOSTIC-ENABLE-CONDITION-NEEDS", "DIAGNOSTIC-EVENT-INFO-NEEDS", "DIAGNOSTIC-EVENT-MANAGER-NEEDS", "DIAGNOSTIC-EVENT-NEEDS", "DIAGNOSTIC-GENERIC-UDS-NEEDS", "DIAGNOSTIC-INDICATOR-NEEDS", "DIAGNOSTIC-IO-CONTROL-NEEDS", "DIAGNOSTIC-OPERATION-CYCLE-NEEDS", "DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS", "DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS", "DIAGNOSTIC-ROUTINE-NEEDS", "DIAGNOSTIC-STORAGE-CONDITION-NEEDS", "DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS", "DIAGNOSTIC-VALUE-NEEDS", "DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS", "DLT-USER-NEEDS", "DO-IP-ACTIVATION-LINE-NEEDS", "DO-IP-GID-NEEDS", "DO-IP-GID-SYNCHRONIZATION-NEEDS", "DO-IP-POWER-MODE-STATUS-NEEDS", "DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS", "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS", "DTC-STATUS-CHANGE-NOTIFICATION-NEEDS", "ECU-STATE-MGR-USER-NEEDS", "ERROR-TRACER-NEEDS", "FUNCTION-INHIBITION-AVAILABILITY-NEEDS", "FUNCTION-INHIBITION-NEEDS", "FURTHER-ACTION-BYTE-NEEDS", "GLOBAL-SUPERVISION-NEEDS", "HARDWARE-TEST-NEEDS", "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS", "IDS-MGR-NEEDS", "INDICATOR-STATUS-NEEDS", "J-1939-DCM-DM-19-SUPPORT", "J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS", "J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS", "NV-BLOCK-NEEDS", "OBD-CONTROL-SERVICE-NEEDS", "OBD-INFO-SERVICE-NEEDS", "OBD-MONITOR-SERVICE-NEEDS", "OBD-PID-SERVICE-NEEDS", "OBD-RATIO-DENOMINATOR-NEEDS", "OBD-RATIO-SERVICE-NEEDS", "SECURE-ON-BOARD-COMMUNICATION-NEEDS", "SUPERVISED-ENTITY-CHECKPOINT-NEEDS", "SUPERVISED-ENTITY-NEEDS", "SYNC-TIME-BASE-MGR-USER-NEEDS", "V-2-X-FAC-USER-NEEDS", "V-2-X-M-USER-NEEDS", "VENDOR-SPECIFIC-SERVICE-NEEDS", "WARNING-INDICATOR-REQUESTED-BIT-NEEDS" };

        /// <summary>the tag of the child at the scanner's position when it is one of sTags (the position is then behind the tag name), else null.</summary>
        internal static unsafe string AtOneOf(global::Native.XmlStreamScanner s, string[] sTags)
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

        /// <summary>reads the service needs sChild (its tag name is read) with the read method of its class.</summary>
        internal static ARIdentifiable ReadChoice(global::Native.XmlStreamScanner s, string sChild, out bool elementEndTag)
        {
            ARIdentifiable element;
            switch (sChild)
            {
                case "BSW-MGR-NEEDS": element = ValreRex.ASLL.BSW_MGR_NEEDS.bic(s, out elementEndTag); break;
                case "COM-MGR-USER-NEEDS": element = ValreRex.ASLL.COM_MGR_USER_NEEDS.Scan(s, out elementEndTag); break;
                case "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS": element = ValreRex.ASLL.CRYPTO_CERTIFICATE_KEY_SLOT_NEEDS.ReadElement(s, out elementEndTag); break;
                case "CRYPTO-KEY-MANAGEMENT-NEEDS": element = ValreRex.ASLL.CRYPTO_KEY_MANAGEMENT_NEEDS.FromXml_Internal(s, out elementEndTag); break;
                case "CRYPTO-SERVICE-JOB-NEEDS": element = ValreRex.ASLL.CRYPTO_SERVICE_JOB_NEEDS.FromXmlA(s, out elementEndTag); break;
                case "CRYPTO-SERVICE-NEEDS": element = ValreRex.ASLL.CRYPTO_SERVICE_NEEDS.FromXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-CLEAR-CONDITION-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_CLEAR_CONDITION_NEEDS.ScanXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS.FromXmlB(s, out elementEndTag); break;
                case "DIAGNOSTIC-COMPONENT-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_COMPONENT_NEEDS.FromXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-CONTROL-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_CONTROL_NEEDS.ReadXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-ENABLE-CONDITION-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_ENABLE_CONDITION_NEEDS.FromXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-EVENT-INFO-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_EVENT_INFO_NEEDS.FromXml_DIAGNOSTIC_EVENT_INFO_NEEDS(s, out elementEndTag); break;
                case "DIAGNOSTIC-EVENT-MANAGER-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_EVENT_MANAGER_NEEDS.FromXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-EVENT-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDS.eby(s, out elementEndTag); break;
                case "DIAGNOSTIC-GENERIC-UDS-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_GENERIC_UDS_NEEDS.FromXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-INDICATOR-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_INDICATOR_NEEDS.FromXmlUnchecked(s, out elementEndTag); break;
                case "DIAGNOSTIC-IO-CONTROL-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_IO_CONTROL_NEEDS.FromXml_(s, out elementEndTag); break;
                case "DIAGNOSTIC-OPERATION-CYCLE-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_OPERATION_CYCLE_NEEDS.FromXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDS._FromXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDS.FromXmlScan(s, out elementEndTag); break;
                case "DIAGNOSTIC-ROUTINE-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_ROUTINE_NEEDS.FromXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-STORAGE-CONDITION-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_STORAGE_CONDITION_NEEDS.FromXml(s, out elementEndTag); break;
                case "DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS.FromXmlInternal(s, out elementEndTag); break;
                case "DIAGNOSTIC-VALUE-NEEDS": element = ValreRex.ASLL.DIAGNOSTIC_VALUE_NEEDS.FromXml(s, out elementEndTag); break;
                case "DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS": element = ValreRex.ASLL.DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS.FromXmlInternal(s, out elementEndTag); break;
                case "DLT-USER-NEEDS": element = ValreRex.ASLL.DLT_USER_NEEDS.FromXml(s, out elementEndTag); break;
                case "DO-IP-ACTIVATION-LINE-NEEDS": element = ValreRex.ASLL.DO_IP_ACTIVATION_LINE_NEEDS.FromXml(s, out elementEndTag); break;
                case "DO-IP-GID-NEEDS": element = ValreRex.ASLL.DO_IP_GID_NEEDS.FromXmlV3242(s, out elementEndTag); break;
                case "DO-IP-GID-SYNCHRONIZATION-NEEDS": element = ValreRex.ASLL.DO_IP_GID_SYNCHRONIZATION_NEEDS.FromXmlXsdNs(s, out elementEndTag); break;
                case "DO-IP-POWER-MODE-STATUS-NEEDS": element = ValreRex.ASLL.DO_IP_POWER_MODE_STATUS_NEEDS._DO_IP_POWER_MODE_STATUS_NEEDS(s, out elementEndTag); break;
                case "DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS": element = ValreRex.ASLL.DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS.FromXml(s, out elementEndTag); break;
                case "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS": element = ValreRex.ASLL.DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDS.FromXml(s, out elementEndTag); break;
                case "DTC-STATUS-CHANGE-NOTIFICATION-NEEDS": element = ValreRex.ASLL.DTC_STATUS_CHANGE_NOTIFICATION_NEEDS.ParseXml(s, out elementEndTag); break;
                case "ECU-STATE-MGR-USER-NEEDS": element = ValreRex.ASLL.ECU_STATE_MGR_USER_NEEDS.FromScan(s, out elementEndTag); break;
                case "ERROR-TRACER-NEEDS": element = ValreRex.ASLL.ERROR_TRACER_NEEDS.ReadXml(s, out elementEndTag); break;
                case "FUNCTION-INHIBITION-AVAILABILITY-NEEDS": element = ValreRex.ASLL.FUNCTION_INHIBITION_AVAILABILITY_NEEDS.FromXml(s, out elementEndTag); break;
                case "FUNCTION-INHIBITION-NEEDS": element = ValreRex.ASLL.FUNCTION_INHIBITION_NEEDS.FromXml_(s, out elementEndTag); break;
                case "FURTHER-ACTION-BYTE-NEEDS": element = ValreRex.ASLL.FURTHER_ACTION_BYTE_NEEDS.hat(s, out elementEndTag); break;
                case "GLOBAL-SUPERVISION-NEEDS": element = ValreRex.ASLL.GLOBAL_SUPERVISION_NEEDS.FromXml(s, out elementEndTag); break;
                case "HARDWARE-TEST-NEEDS": element = ValreRex.ASLL.HARDWARE_TEST_NEEDS.FromXml(s, out elementEndTag); break;
                case "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS": element = ValreRex.ASLL.IDS_MGR_CUSTOM_TIMESTAMP_NEEDS.__XFromXml(s, out elementEndTag); break;
                case "IDS-MGR-NEEDS": element = ValreRex.ASLL.IDS_MGR_NEEDS.FromXml(s, out elementEndTag); break;
                case "INDICATOR-STATUS-NEEDS": element = ValreRex.ASLL.INDICATOR_STATUS_NEEDS.ReadXml(s, out elementEndTag); break;
                case "J-1939-DCM-DM-19-SUPPORT": element = ValreRex.ASLL.J_1939_DCM_DM_19_SUPPORT.Scan(s, out elementEndTag); break;
                case "J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS": element = ValreRex.ASLL.J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS.ScanXml(s, out elementEndTag); break;
                case "J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS": element = ValreRex.ASLL.J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS.FromXmlWithOutInitOrExt(s, out elementEndTag); break;
                case "NV-BLOCK-NEEDS": element = ValreRex.ASLL.NV_BLOCK_NEEDS.ivt(s, out elementEndTag); break;
                case "OBD-CONTROL-SERVICE-NEEDS": element = ValreRex.ASLL.OBD_CONTROL_SERVICE_NEEDS.FindOBD_CONTROL_SERVICE_NEEDS(s, out elementEndTag); break;
                case "OBD-INFO-SERVICE-NEEDS": element = ValreRex.ASLL.OBD_INFO_SERVICE_NEEDS.FromXml(s, out elementEndTag); break;
                case "OBD-MONITOR-SERVICE-NEEDS": element = ValreRex.ASLL.OBD_MONITOR_SERVICE_NEEDS.iyb(s, out elementEndTag); break;
                case "OBD-PID-SERVICE-NEEDS": element = ValreRex.ASLL.OBD_PID_SERVICE_NEEDS.FromXml0(s, out elementEndTag); break;
                case "OBD-RATIO-DENOMINATOR-NEEDS": element = ValreRex.ASLL.OBD_RATIO_DENOMINATOR_NEEDS.FromXmlInternal(s, out elementEndTag); break;
                case "OBD-RATIO-SERVICE-NEEDS": element = ValreRex.ASLL.OBD_RATIO_SERVICE_NEEDS.Scan(s, out elementEndTag); break;
                case "SECURE-ON-BOARD-COMMUNICATION-NEEDS": element = ValreRex.ASLL.SECURE_ON_BOARD_COMMUNICATION_NEEDS.FromXml(s, out elementEndTag); break;
                case "SUPERVISED-ENTITY-CHECKPOINT-NEEDS": element = ValreRex.ASLL.SUPERVISED_ENTITY_CHECKPOINT_NEEDS.Parse(s, out elementEndTag); break;
                case "SUPERVISED-ENTITY-NEEDS": element = ValreRex.ASLL.SUPERVISED_ENTITY_NEEDS.Scan(s, out elementEndTag); break;
                case "SYNC-TIME-BASE-MGR-USER-NEEDS": element = ValreRex.ASLL.SYNC_TIME_BASE_MGR_USER_NEEDS.FromXml(s, out elementEndTag); break;
                case "V-2-X-FAC-USER-NEEDS": element = ValreRex.ASLL.V_2_X_FAC_USER_NEEDS.FromXml(s, out elementEndTag); break;
                case "V-2-X-M-USER-NEEDS": element = ValreRex.ASLL.V_2_X_M_USER_NEEDS.FromXml(s, out elementEndTag); break;
                case "VENDOR-SPECIFIC-SERVICE-NEEDS": element = ValreRex.ASLL.VENDOR_SPECIFIC_SERVICE_NEEDS.Parse(s, out elementEndTag); break;
                case "WARNING-INDICATOR-REQUESTED-BIT-NEEDS": element = ValreRex.ASLL.WARNING_INDICATOR_REQUESTED_BIT_NEEDS.WARNING_INDICATOR_REQUESTED_BIT_NEEDSImpl(s, out elementEndTag); break;
                default: element = null; elementEndTag = false; break;
            }
            return element;
        }

        internal static unsafe SWC_SERVICE_DEPENDENCYSERVICE_NEEDS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SWC_SERVICE_DEPENDENCYSERVICE_NEEDS result = new SWC_SERVICE_DEPENDENCYSERVICE_NEEDS();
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
                string sChild = AtOneOf(s, s_aChoiceTags);
                if (sChild == null)
                {
                    break;
                }
                if (result.m_Choice != null)
                {
                    throw new XmlScanException(Error.ChoiceMemberAlreadyAssigned, sChild, s.LineNumber);
                }
                s.PushTag(sChild);
                ARIdentifiable element = ReadChoice(s, sChild, out bool elementEndTag);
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
