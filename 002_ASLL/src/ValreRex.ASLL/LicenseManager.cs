

namespace ValreRex.ASLL
{
    /// <summary>The licence of the ASLL library: a key checked by the licence module (namespace b).</summary>
    internal sealed class LicenseManager
    {
        private readonly global::b.LicenseChecker checker;

        internal LicenseManager(string key)
        {
            checker = new global::b.LicenseChecker(key, global::b.Product.Add);
        }

        /// <summary>true when the key is a valid, unexpired licence key.</summary>
        internal bool isValid()
        {
            global::b.LicenseInfo info = checker.GetLicenseInfo();
            return info != null && !info.IsExpired;
        }
    }
}
