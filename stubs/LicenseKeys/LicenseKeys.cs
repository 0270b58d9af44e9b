// Stand-in (stubs/): the signed licence-key library (namespace LicenseKeys) that 002's
// source/ValreRex.Helpers.Xml/License/Checker.cs uses and that no package serves; compiled into 002 (ValreRex.ASLL).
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
