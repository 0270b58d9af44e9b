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
