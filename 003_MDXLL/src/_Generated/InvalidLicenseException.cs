// The library's licence exception (named by 002's License/Checker.cs as ValreRex.Xml.Helper.License.InvalidLicenseException);
// MDXLL's guard throws it. Its home is the runtime (013); it stands here until the runtime holds it.
namespace ValreRex.Xml.Helper.License
{
    internal sealed class InvalidLicenseException : System.Exception
    {
        internal InvalidLicenseException() : base("No valid licence is set for this library.") { }
    }
}
