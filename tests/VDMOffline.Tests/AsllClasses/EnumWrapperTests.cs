using Native;
using ValreRex.ASLL;
using Xunit;

namespace VDMOffline.Tests.AsllClasses
{
    /// <summary>An enum wrapper writes and reads the XML names of the schema's values, in the enum's order, behind the licence check.</summary>
    public class EnumWrapperTests
    {
        [Fact]
        public void SecuredPduHeaderEnum_WritesAndReadsTheSchemaValues()
        {
            var header = new SECURED_PDU_HEADER_ENUM { Value = SECURED_PDU_HEADER_ENUM__SIMPLE.SECURED_PDU_HEADER_16_BIT };
            string xml = MissingClassTests.Write(w => header.__ToXml(w, "SECURED-PDU-HEADER", "SECURED-PDU-HEADER-ENUM"));
            Assert.Contains("<SECURED-PDU-HEADER>SECURED-PDU-HEADER-16-BIT</SECURED-PDU-HEADER>", xml);

            using (var s = new XmlStreamScanner("<SECURED-PDU-HEADER>NO-HEADER</SECURED-PDU-HEADER>", "SECURED-PDU-HEADER", false))
            {
                Assert.Equal(SECURED_PDU_HEADER_ENUM__SIMPLE.NO_HEADER, SECURED_PDU_HEADER_ENUM.FromXml_SECURED_PDU_HEADER_ENUM_1(s, out bool bScanEndTag).Value);
            }
        }

        [Fact]
        public void RxAcceptContainedIPduEnum_WritesAndReadsTheSchemaValues()
        {
            var accept = new RX_ACCEPT_CONTAINED_I_PDU_ENUM { Value = (RX_ACCEPT_CONTAINED_I_PDU_ENUM__SIMPLE)0 };
            string xml = MissingClassTests.Write(w => accept.ToXml__(w, "RX-ACCEPT-CONTAINED-I-PDU", "RX-ACCEPT-CONTAINED-I-PDU-ENUM"));
            Assert.Contains("<RX-ACCEPT-CONTAINED-I-PDU>ACCEPT-ALL</RX-ACCEPT-CONTAINED-I-PDU>", xml);

            using (var s = new XmlStreamScanner("<RX-ACCEPT-CONTAINED-I-PDU>ACCEPT-CONFIGURED</RX-ACCEPT-CONTAINED-I-PDU>", "RX-ACCEPT-CONTAINED-I-PDU", false))
            {
                Assert.Equal(1, (int)RX_ACCEPT_CONTAINED_I_PDU_ENUM.FromXml__(s, out bool bScanEndTag).Value);
            }
        }
    }
}
