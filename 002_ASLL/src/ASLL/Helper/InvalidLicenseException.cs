using System;

namespace ValreRex.Xml.Helper.License
{
    /// <summary>Thrown by the library when it is used without a valid licence key.</summary>
    public class InvalidLicenseException : Exception
    {
        public InvalidLicenseException()
            : base("No valid license key was set for the library.")
        {
        }
    }
}
