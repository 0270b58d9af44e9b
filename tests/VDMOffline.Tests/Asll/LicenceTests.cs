using ValreRex.ASLL;
using ValreRex.Xml.Helper.License;
using Xunit;

namespace VDMOffline.Tests.Asll
{
    /// <summary>Every public entry of the generated classes refuses until a valid licence key is set (no key is made here).</summary>
    public class LicenceTests
    {
        [Fact]
        public void PublicToXml_WithoutLicence_Refuses()
        {
            var category = new CATEGORY_STRING { Value = "APPLICATION" };
            Assert.Throws<InvalidLicenseException>(() => category.ToXml(null, "CATEGORY", "CATEGORY-STRING"));
        }

        [Fact]
        public void PublicFromXml_WithoutLicence_Refuses()
        {
            Assert.Throws<InvalidLicenseException>(() => CATEGORY_STRING.FromXml("<CATEGORY-STRING>X</CATEGORY-STRING>"));
        }

        [Fact]
        public void GarbageKey_IsRejected_AndTheGuardStillRefuses()
        {
            // what ASRoot.SetLicenseKey does with the key it is given
            var license = new LicenseManager("ABCDE-FGHIJ-KLMNO-PQRST");
            VToolbox.INSTANCE.init(license);
            Assert.False(license.isValid());
            Assert.Throws<InvalidLicenseException>(() => VToolbox.INSTANCE.require());
        }

        [Fact]
        public void LoadFromFile_WithoutLicence_Refuses()
        {
            string file = System.IO.Path.Combine(System.AppContext.BaseDirectory, "DataSources", "Data", "Vehicle.arxml");
            Assert.Throws<InvalidLicenseException>(() => ASRoot.LoadFromFile(file));
        }
    }
}
