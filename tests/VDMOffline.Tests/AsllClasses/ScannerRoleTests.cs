using System.IO;
using Native;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.AsllClasses
{
    /// <summary>Read methods whose scanner members (skip unknown attribute, enum attribute, text, tag close, tag stack)
    /// are mapped by their role onto the core scanner; read behind the licence check through the internal methods.</summary>
    public class ScannerRoleTests
    {
        [Fact]
        public void Reference_ReadsWhatItWrites_SkippingAnUnknownAttribute()
        {
            var written = new TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF
            {
                DEST = SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING,
                Value = "/Mappings/M<1>",
            };
            string xml = MissingClassTests.Write(w => written.WriteXml(w, "MAPPING-REF", "TD-EVENT-SERVICE-INSTANCE-DISCOVERYSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF"));
            xml = xml.Replace("<MAPPING-REF ", "<MAPPING-REF FOREIGN=\"x\" ");

            using (var s = new XmlStreamScanner(xml, "MAPPING-REF", false))
            {
                var read = TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.FromXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal(SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING, read.DEST);
                Assert.Equal("/Mappings/M<1>", read.Value);
            }
        }

        [Fact]
        public void Reference_WithAnUnknownDest_IsAnError()
        {
            using (var s = new XmlStreamScanner("<MAPPING-REF DEST=\"NO-SUCH-TYPE\">/A</MAPPING-REF>", "MAPPING-REF", false))
            {
                Assert.Throws<XmlScanException>(() => TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.FromXml(s, out bool bScanEndTag));
            }
        }

        [Fact]
        public void FragmentList_ReadsItsChildren_AndLeavesTheTagStackAsItFoundIt()
        {
            string xml = "<SHORT-NAME-FRAGMENTS>\r\n  <SHORT-NAME-FRAGMENT><FRAGMENT>A</FRAGMENT><ROLE>r</ROLE></SHORT-NAME-FRAGMENT >\r\n  <SHORT-NAME-FRAGMENT><FRAGMENT>B</FRAGMENT><ROLE>r</ROLE></SHORT-NAME-FRAGMENT>\r\n</SHORT-NAME-FRAGMENTS>";
            using (var s = new XmlStreamScanner(xml, "SHORT-NAME-FRAGMENTS", false))
            {
                int depth = s.TagDepth;
                var read = BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal(2, read.SHORT_NAME_FRAGMENT.Count);
                Assert.Equal("A", read.SHORT_NAME_FRAGMENT[0].FRAGMENT.Value);
                Assert.Equal("B", read.SHORT_NAME_FRAGMENT[1].FRAGMENT.Value);
                Assert.Equal(depth, s.TagDepth);
                s.ReadEndTag("SHORT-NAME-FRAGMENTS");
            }
        }

        [Fact]
        public void FragmentList_ThatEndsItsStartTagOnce_ReadsItsChildren_AndAnEmptyList()
        {
            string xml = "<SHORT-NAME-FRAGMENTS>\r\n  <SHORT-NAME-FRAGMENT><FRAGMENT>A</FRAGMENT><ROLE>r</ROLE></SHORT-NAME-FRAGMENT>\r\n</SHORT-NAME-FRAGMENTS>";
            using (var s = new XmlStreamScanner(xml, "SHORT-NAME-FRAGMENTS", false))
            {
                var read = FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("A", Assert.Single(read.SHORT_NAME_FRAGMENT).FRAGMENT.Value);
                s.ReadEndTag("SHORT-NAME-FRAGMENTS");
            }
            using (var s = new XmlStreamScanner("<SHORT-NAME-FRAGMENTS/>\r\n", "SHORT-NAME-FRAGMENTS", false))
            {
                var read = FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bool bScanEndTag);
                Assert.False(bScanEndTag);
                Assert.Null(read.SHORT_NAME_FRAGMENT);
            }
        }

        [Fact]
        public void Reference_WhoseDialectReadsAttributesUnderTheTextReadsName_ReadsTheAttributes()
        {
            var written = new DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF
            {
                DEST = DO_IP_LOGIC_ADDRESS__SUBTYPES_ENUM.DO_IP_LOGIC_ADDRESS,
                Value = "/Addresses/A",
                S = "s1",
                T = "2026-12-11T00:00:00",
            };
            string xml = MissingClassTests.Write(w => written.RealToXml(w, "TARGET-ADDRESS-REF", "DO-IP-TP-CONNECTIONDO-IP-TARGET-ADDRESS-REF"));

            using (var s = new XmlStreamScanner(xml, "TARGET-ADDRESS-REF", false))
            {
                var read = DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF.FromXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("s1", read.S);
                Assert.Equal("2026-12-11T00:00:00", read.T);
                Assert.Equal("/Addresses/A", read.Value);
            }
        }

        [Fact]
        public void ElementProps_LeavesTheTagStackAsItFoundIt()
        {
            string xml = "<SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS>\r\n  <SHORT-NAME>P1</SHORT-NAME>\r\n</SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS>";
            using (var s = new XmlStreamScanner(xml, "SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS", false))
            {
                int depth = s.TagDepth;
                var read = SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS.FromXml_(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("P1", read.SHORT_NAME.Value);
                Assert.Equal(depth, s.TagDepth);
                s.ReadEndTag("SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS");
            }
        }
    }
}
