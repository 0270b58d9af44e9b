using System.IO;
using Native;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.AsllClasses
{
    /// <summary>An AR-PACKAGE element class that was left out of the build and now builds again, read and written back through its internal methods, behind the licence check.</summary>
    public class ElementClassTests
    {
        [Fact]
        public void DiagnosticServiceSwMapping_ReadsItsChildren_AndWritesItsOwnPart()
        {
            const string xml = "<DIAGNOSTIC-SERVICE-SW-MAPPING UUID=\"u-1\">\r\n"
                + "<SHORT-NAME>ReadVin</SHORT-NAME>\r\n"
                + "<DIAGNOSTIC-DATA-ELEMENT-REF DEST=\"DIAGNOSTIC-DATA-ELEMENT\">/Diag/Vin</DIAGNOSTIC-DATA-ELEMENT-REF>\r\n"
                + "<SERVICE-INSTANCE-REF DEST=\"DIAGNOSTIC-READ-DATA-BY-IDENTIFIER\">/Diag/ReadVin</SERVICE-INSTANCE-REF>\r\n"
                + "</DIAGNOSTIC-SERVICE-SW-MAPPING>";
            DIAGNOSTIC_SERVICE_SW_MAPPING read;
            using (var s = new XmlStreamScanner(xml, "DIAGNOSTIC-SERVICE-SW-MAPPING", false))
            {
                read = DIAGNOSTIC_SERVICE_SW_MAPPING.FromXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                s.ReadEndTag("DIAGNOSTIC-SERVICE-SW-MAPPING");
            }
            Assert.Equal("u-1", read.UUID);
            Assert.Equal("ReadVin", read.SHORT_NAME.Value);
            Assert.Equal("/Diag/Vin", read.DIAGNOSTIC_DATA_ELEMENT_REF.Value);
            Assert.Equal(DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER, read.SERVICE_INSTANCE_REF.DEST);

            // the children write through their public ToXml, which refuses without a licence: the element's own part is written back
            read.SHORT_NAME = null;
            read.DIAGNOSTIC_DATA_ELEMENT_REF = null;
            read.SERVICE_INSTANCE_REF = null;
            var ms = new MemoryStream();
            using (XmlStreamWriter w = XmlStreamWriter.CreateXmlWriter(ms, ValreRex.Xml.Helper.Encoding.Utf8))
            {
                read.WriteXml(w, "ELEMENT", "DIAGNOSTIC-SERVICE-SW-MAPPING");
            }
            string written = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            Assert.Equal("<ELEMENT UUID=\"u-1\">\r\n</ELEMENT>", written.Substring(written.IndexOf("<ELEMENT")));
        }

        [Fact]
        public void ProcessDesignToMachineDesignMappingSet_ReadsItsShortName_UpToItsEndTag()
        {
            const string xml = "<PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING-SET UUID=\"u-2\">\r\n"
                + "<SHORT-NAME>Set1</SHORT-NAME>\r\n"
                + "</PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING-SET>";
            using (var s = new XmlStreamScanner(xml, "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING-SET", false))
            {
                var read = PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SET.Parse(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("u-2", read.UUID);
                Assert.Equal("Set1", read.SHORT_NAME.Value);
                s.ReadEndTag("PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING-SET");
            }
        }

        [Fact]
        public void AutosarOperationArgumentInstance_ReadsItsInstanceRef_UpToItsEndTag()
        {
            const string xml = "<AUTOSAR-OPERATION-ARGUMENT-INSTANCE UUID=\"u-3\">\r\n"
                + "<SHORT-NAME>Arg1</SHORT-NAME>\r\n"
                + "<OPERATION-ARGUMENT-INSTANCE-IREF>\r\n</OPERATION-ARGUMENT-INSTANCE-IREF>\r\n"
                + "</AUTOSAR-OPERATION-ARGUMENT-INSTANCE>";
            using (var s = new XmlStreamScanner(xml, "AUTOSAR-OPERATION-ARGUMENT-INSTANCE", false))
            {
                var read = AUTOSAR_OPERATION_ARGUMENT_INSTANCE.__FromXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("Arg1", read.SHORT_NAME.Value);
                Assert.NotNull(read.OPERATION_ARGUMENT_INSTANCE_IREF);
                s.ReadEndTag("AUTOSAR-OPERATION-ARGUMENT-INSTANCE");
            }
        }

        [Fact]
        public void TtcanClusterConditional_ReadsNonAsciiText_FromAString()
        {
            const string xml = "<TTCAN-CLUSTER-CONDITIONAL>\r\n"
                + "<PROTOCOL-NAME>TTCAN-Pr\u00fcfstand</PROTOCOL-NAME>\r\n"
                + "</TTCAN-CLUSTER-CONDITIONAL>";
            var read = TTCAN_CLUSTER_CONDITIONAL.FromXml(xml);
            Assert.Equal("TTCAN-Pr\u00fcfstand", read.PROTOCOL_NAME.Value);
        }

        [Fact]
        public void DltLogChannelDesignToProcessDesignMapping_ReadsItsIntroduction_UpToItsEndTag()
        {
            const string xml = "<DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPING>\r\n"
                + "<SHORT-NAME>Map1</SHORT-NAME>\r\n"
                + "<INTRODUCTION>\r\n</INTRODUCTION>\r\n"
                + "</DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPING>";
            using (var s = new XmlStreamScanner(xml, "DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPING", false))
            {
                var read = DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING.fgp(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("Map1", read.SHORT_NAME.Value);
                Assert.NotNull(read.INTRODUCTION);
                s.ReadEndTag("DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPING");
            }
        }
    }
}
