// source/ValreRex.Helpers.Xml/License/Checker.cs: the members that its Checker and SoftwareLicenseProvider declare in
// another part of their partial classes, the two interfaces they implement, and a stand-in for the signed licence-key
// library (LicenseKeys) that no package serves. The stand-in reads no key as valid: every key is refused, so a Checker
// never accepts a licence and SoftwareLicenseProvider.EnsureLicenseValid always throws. The library's own guard is
// VToolbox.require (ASRoot.SetLicenseKey); nothing calls Checker, and it is not joined to that guard.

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

// Stand-in for the signed licence-key library: it has no verification key, so it validates no key and decodes no licence.
namespace Licensing.LicenseKeys
{
    internal enum KeyEncoding { Base32 }

    internal enum KeyOptions { Signed }

    internal sealed class License
    {
        internal bool HasExpiration { get; }
        internal bool IsExpired { get; }
        internal global::System.DateTime UpdatesUntil { get; }
    }

    internal sealed class LicenseKey
    {
        internal LicenseKey(string key, KeyEncoding encoding, KeyOptions options)
        {
        }

        /// <summary>Always false: without the library's verification key no signature can be checked.</summary>
        internal bool IsValid() => false;

        /// <summary>Always null: no licence is decoded from a key that is not valid.</summary>
        internal License GetLicense() => null;
    }
}
