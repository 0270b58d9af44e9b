/*
 * Extends LicenseInfo with one flag, which LicenseKeyParser sets from bit 15 of the parsed key
 * mask.
 */
namespace b
{
    internal class InternalLicenseInfo : LicenseInfo
    {
        private bool isInternal;

        internal InternalLicenseInfo()
        {
        }

        internal bool IsInternal
        {
            get { return isInternal; }
            set { isInternal = value; }
        }
    }
}
