using ValreRex.Xml.Helper.License;

namespace ValreRex.ASLL
{
    /// <summary>Holds the licence set through <see cref="ASRoot.SetLicenseKey"/>; every public entry of the library requires it.</summary>
    internal sealed class VToolbox
    {
        internal static readonly VToolbox INSTANCE = new VToolbox();

        private LicenseManager license;

        private VToolbox()
        {
        }

        internal void init(LicenseManager license)
        {
            this.license = license;
        }

        /// <summary>Refuses with <see cref="InvalidLicenseException"/> unless a valid licence was set.</summary>
        internal void require()
        {
            LicenseManager l = license;
            if (l == null || !l.isValid())
            {
                throw new InvalidLicenseException();
            }
        }
    }
}
