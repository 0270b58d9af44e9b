using Native;
using ValreRex.ASLL;
using Xunit;

namespace VDMOffline.Tests.Asll
{
    /// <summary>A connector's ECU-COMM-PORT-INSTANCES reads its frame, PDU and signal ports (the internal read behind the licence check).</summary>
    public class PortInstancesReadTests
    {
        [Fact]
        public void EcuCommPortInstances_ReadsEachPortKind()
        {
            using (var s = new XmlStreamScanner("<ECU-COMM-PORT-INSTANCES>\r\n <FRAME-PORT><SHORT-NAME>F</SHORT-NAME></FRAME-PORT>\r\n <I-SIGNAL-PORT UUID=\"u\"><SHORT-NAME>S</SHORT-NAME></I-SIGNAL-PORT>"
                + "<I-PDU-PORT><SHORT-NAME>P</SHORT-NAME></I-PDU-PORT></ECU-COMM-PORT-INSTANCES>", "ECU-COMM-PORT-INSTANCES", false))
            {
                var ports = USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.FromXml(s, out bool bScanEndTag);
                Assert.Equal(3, ports.Choice.Count);
                Assert.IsType<FRAME_PORT>(ports.Choice[0]);
                var signalPort = Assert.IsType<I_SIGNAL_PORT>(ports.Choice[1]);
                Assert.Equal("S", signalPort.SHORT_NAME.Value);
                Assert.IsType<I_PDU_PORT>(ports.Choice[2]);
            }
        }
    }
}
