using ValreRex.ASAP2.A2Lib;
using Xunit;

namespace VDMOffline.Tests.Asap2
{
    public class ConversionTests
    {
        private readonly A2HL a2 = A2LFileTests.Open(A2LFileTests.DataPath("conversions.a2l"));

        [Theory]
        [InlineData("CM_Form", 6.0, 10.0)]         // X1*X1/4+1, back through FORMULA_INV
        [InlineData("CM_FormNoInv", 5.0, 9.0)]     // (X-2)*3, back solved numerically
        [InlineData("CM_Rat", 5.0, 0.5)]           // raw = (4*phys + 8) / 2
        [InlineData("CM_NoIntp", 10.0, 7.0)]       // table point
        public void RawAndPhysicalConvertBothWays(string conversion, double raw, double phys)
        {
            A2Conversion c = a2.GetConversion(conversion);
            Assert.Equal(phys, c.RawToPhys(raw, out string sDefault), 6);
            Assert.Null(sDefault);
            Assert.Equal(raw, c.PhysToRaw(phys), 6);
        }

        [Fact]
        public void TablesTakeTheNearestPointOrTheRangeText()
        {
            string sDefault;
            Assert.Equal(7.0, a2.GetConversion("CM_NoIntp").RawToPhys(13, out sDefault));
            Assert.Equal(9.0, a2.GetConversion("CM_NoIntp").RawToPhys(500, out sDefault));

            A2Conversion range = a2.GetConversion("CM_Range");
            Assert.Equal("low", range.RawToString(9));
            Assert.Equal("high", range.RawToString(10));
            Assert.Equal("out of range", range.RawToString(100));
            range.RawToPhys(100, out sDefault);
            Assert.Equal("out of range", sDefault);
            Assert.Equal(10.0, range.StringToRaw("high"));
            Assert.True(double.IsNaN(range.StringToRaw("medium")));
        }
    }
}
