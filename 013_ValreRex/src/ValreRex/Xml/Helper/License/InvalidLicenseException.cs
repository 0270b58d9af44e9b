using System;

namespace ValreRex.Xml.Helper.License
{
    /// <summary>Thrown by the libraries on this runtime (ASLL, MDXLL) when they are used without a valid licence.</summary>
    public class InvalidLicenseException : Exception
    {
        public InvalidLicenseException()
            : base("No valid licence is set for this library.")
        {
        }
    }
}
