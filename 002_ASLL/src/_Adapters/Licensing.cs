// Licensing/Checker.cs: the members that its Checker and SoftwareLicenseProvider declare in
// another part of their partial classes and the two interfaces they implement. The stand-in for the signed licence-key
// library (LicenseKeys, stubs/LicenseKeys/) reads no key as valid: every key is refused, so a Checker never accepts a
// licence and SoftwareLicenseProvider.EnsureLicenseValid always throws. The library's own guard is VToolbox.require
// (ASRoot.SetLicenseKey); nothing calls Checker, and it is not joined to that guard.

namespace Licensing
{
    /// <summary>A licence check: whether the licence is valid and accepted.</summary>
    internal interface LicenseChecker
    {
        bool IsLicenseValid();
    }

    /// <summary>Gives access to the licence check; throws unless the licence is valid and accepted.</summary>
    internal interface LicenseProvider
    {
        void EnsureLicenseValid();
    }

    internal sealed partial class Checker
    {
        private readonly object syncRoot;
        private readonly LicenseKeys.LicenseKey licenseKey;
        private readonly global::System.DateTime buildTimestamp;
    }

    internal sealed partial class SoftwareLicenseProvider
    {
        private static readonly SoftwareLicenseProvider instance;
        private LicenseChecker softwareLicenseManager;
    }
}
