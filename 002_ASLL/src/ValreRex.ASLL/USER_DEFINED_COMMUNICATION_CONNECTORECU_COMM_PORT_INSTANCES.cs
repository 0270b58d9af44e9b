namespace ValreRex.ASLL
{
    // ECU-COMM-PORT-INSTANCES of a USER-DEFINED-COMMUNICATION-CONNECTOR stands in
    // ValreRex.ASLL/USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.Xml.cs; its read under the name the connector calls
    public partial class USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
    {
        internal static USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) => nlt(s, out bScanEndTag);
    }
}
