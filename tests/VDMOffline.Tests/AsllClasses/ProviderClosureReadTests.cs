using System.IO;
using Native;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.AsllClasses
{
    /// <summary>Classes of the ARXML provider's closure whose scanner members read the buffer under their own names
    /// (single chars, char pairs and quads at the read position); read behind the licence check through the internal methods.</summary>
    public class ProviderClosureReadTests
    {
        [Fact]
        public void CommunicationResourceRef_ReadsEveryAttributeItWrites()
        {
            var written = new PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF
            {
                DEST = CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE__SUBTYPES_ENUM.CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE,
                BASE = "Base1",
                INDEX = "3",
                Value = "/Cluster/Res",
            };
            string xml = MissingClassTests.Write(w => written.WriteXml(w, "COMMUNICATION-RESOURCE-REF", "X"));
            xml = xml.Replace("<COMMUNICATION-RESOURCE-REF ", "<COMMUNICATION-RESOURCE-REF FOREIGN=\"x\" ");

            using (var s = new XmlStreamScanner(xml, "COMMUNICATION-RESOURCE-REF", false))
            {
                var read = PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF.FromXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("Base1", read.BASE);
                Assert.Equal("3", read.INDEX);
                Assert.Equal(CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE__SUBTYPES_ENUM.CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE, read.DEST);
                Assert.Equal("/Cluster/Res", read.Value);
            }
        }

        [Fact]
        public void MacMulticastGroupRef_WritesItsDest_AndReadsItBack()
        {
            var written = new MAC_MULTICAST_CONFIGURATIONMAC_MULTICAST_GROUP_REF
            {
                DEST = MAC_MULTICAST_GROUP__SUBTYPES_ENUM.MAC_MULTICAST_GROUP,
                Value = "/Eth/Group1",
            };
            string xml = MissingClassTests.Write(w => written.ToXmlBody(w, "MAC-MULTICAST-GROUP-REF", "MAC-MULTICAST-CONFIGURATIONMAC-MULTICAST-GROUP-REF"));
            Assert.Contains("<MAC-MULTICAST-GROUP-REF DEST=\"MAC-MULTICAST-GROUP\">/Eth/Group1</MAC-MULTICAST-GROUP-REF>", xml);

            using (var s = new XmlStreamScanner(xml.Substring(xml.IndexOf("<MAC-MULTICAST-GROUP-REF")), "MAC-MULTICAST-GROUP-REF", false))
            {
                var read = MAC_MULTICAST_CONFIGURATIONMAC_MULTICAST_GROUP_REF.FromXmlBody(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal(MAC_MULTICAST_GROUP__SUBTYPES_ENUM.MAC_MULTICAST_GROUP, read.DEST);
                Assert.Equal("/Eth/Group1", read.Value);
            }
        }

        [Fact]
        public void CommunicationResourceRef_WithoutDest_IsAnError()
        {
            using (var s = new XmlStreamScanner("<COMMUNICATION-RESOURCE-REF INDEX=\"1\">/A</COMMUNICATION-RESOURCE-REF>", "COMMUNICATION-RESOURCE-REF", false))
            {
                Assert.Throws<XmlScanException>(() => PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF.FromXml(s, out bool bScanEndTag));
            }
        }

        [Fact]
        public void ProcessDesignRef_ReadsItsSAttribute_AtTheReadPosition()
        {
            string xml = "<PROCESS-DESIGN-REF DEST=\"PROCESS-DESIGN\" S=\"s1\" T=\"t1\">/P/D</PROCESS-DESIGN-REF>";
            using (var s = new XmlStreamScanner(xml, "PROCESS-DESIGN-REF", false))
            {
                var read = COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF.ReadXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal(PROCESS_DESIGN__SUBTYPES_ENUM.PROCESS_DESIGN, read.DEST);
                Assert.Equal("s1", read.S);
                Assert.Equal("t1", read.T);
                Assert.Equal("/P/D", read.Value);
            }
        }

        [Fact]
        public void VariationPointValue_KeepsItsMixedText_AroundAReference()
        {
            string xml = "<VALUE BINDING-TIME=\"LINK-TIME\"> 1 + <SYSC-STRING-REF DEST=\"SW-SYSTEMCONST\">/S/C</SYSC-STRING-REF> 2</VALUE>";
            using (var s = new XmlStreamScanner(xml, "VALUE", false))
            {
                var read = DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT.FromXml1(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal(3, read.Choice.Count);
                Assert.Equal(" 1 + ", read.Choice[0].ToString());
                Assert.Equal("/S/C", ((SYSC_STRING_REF)read.Choice[1]).Value);
                Assert.Equal(" 2", read.Choice[2].ToString());
            }
        }

        [Fact]
        public void CouplingPortFifoAssignedTrafficClasses_ReadsEveryClass()
        {
            const string xml = "<ASSIGNED-TRAFFIC-CLASSS>\r\n<ASSIGNED-TRAFFIC-CLASS>3</ASSIGNED-TRAFFIC-CLASS>\r\n"
                + "<ASSIGNED-TRAFFIC-CLASS>5</ASSIGNED-TRAFFIC-CLASS>\r\n</ASSIGNED-TRAFFIC-CLASSS>";
            using (var s = new XmlStreamScanner(xml, "ASSIGNED-TRAFFIC-CLASSS", false))
            {
                var read = COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS.FromXmlUs(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.NotNull(read.ASSIGNED_TRAFFIC_CLASS);
                Assert.Equal(2, read.ASSIGNED_TRAFFIC_CLASS.Count);
                s.ReadEndTag("ASSIGNED-TRAFFIC-CLASSS");
            }
        }
    }
}
