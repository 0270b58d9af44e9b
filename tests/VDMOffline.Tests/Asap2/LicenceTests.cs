using System;
using Licensing;
using Xunit;

namespace VDMOffline.Tests.Asap2
{
    public class LicenceTests
    {
        [Theory]
        [InlineData("garbage")]
        [InlineData("ABCDE-FGHIJ-KLMNO-PQRST-UVWXY")]
        [InlineData("00000-00000-00000-00000-00000")]
        public void GarbageKeyIsNotAValidA2LibProduct(string key)
        {
            Assert.False(new LicenseManager(key, ProductLevel.A2Lib, AddonProduct.FlexNET).IsProductValid());
        }

        [Fact]
        public void MissingKeyIsRefused()
        {
            Assert.Throws<ArgumentNullException>(() => new LicenseManager(null, ProductLevel.A2Lib, AddonProduct.FlexNET));
        }
    }
}

namespace VDMOffline.Tests.Asap2
{
    using System.IO;
    using ValreRex.ASAP2.A2Lib;
    using ValreRex.ASAP2.Parser;

    public class A2HLLicenceTests
    {
        [Fact]
        public void A2HLAndTheWriterRefuseWithoutAValidKey()
        {
            DataAccess da = A2LFileTests.Parse(A2LFileTests.DataPath("small.a2l"));

            var noKey = Assert.Throws<ApplicationException>(() => new A2HL(da));
            Assert.Equal("Please set license key to A2HL class before usage.", noKey.Message);
            Assert.Throws<ArgumentNullException>(() => A2HL.SetKey(""));

            A2HL.SetKey("ABCDE-FGHIJ-KLMNO-PQRST-UVWXY");
            var badKey = Assert.Throws<ApplicationException>(() => new A2HL(da));
            Assert.Equal("Invalid license key for ASAP2Library provided.", badKey.Message);

            string path = Path.GetTempFileName();
            var notLicensed = Assert.Throws<Asap2ParserException>(() => da.WriteFile(path));
            Assert.Equal(ErrorCodes.A2PARSER_E_WRITER_NOT_LICENSED, notLicensed.ErrorCode);
            Assert.Throws<Asap2ParserException>(() => da.WriteFileWithOriginalFormatting(path));
            File.Delete(path);
        }
    }
}
