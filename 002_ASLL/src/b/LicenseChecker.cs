/*
 * Holds one license key together with the product and option it must unlock, and answers licensing
 * questions by passing that key to a LicenseKeyParser created in the constructor. Every public
 * method takes the same lock and validates the stored key with the wildcard ID ushort.MaxValue.
 * Each method then either parses the key into the result type for the configured product or runs
 * the full IsLicensed check. A product mismatch or a failing key yields null or false. The
 * constructor can clear an internal key when the requested option is not NONE and the hosting
 * process does not meet its assembly checks.
 */
using System;
using System.Linq;
using System.Reflection;

namespace b
{
    internal sealed class LicenseChecker
    {
        private readonly string licenseKey;

        private readonly Product product;

        private readonly FurtherProduct furtherProduct;

        private readonly LicenseKeyParser parser;

        private readonly object syncRoot = new object();

        /// <summary>
        /// Throws ArgumentNullException for a null or empty key. Otherwise it stores the key,
        /// product and option before the internal-key check can replace the key.
        /// </summary>
        public LicenseChecker(string key, Product product, FurtherProduct furtherProduct = FurtherProduct.NONE)
        {
            lock (syncRoot)
            {
                if (string.IsNullOrEmpty(key))
                {
                    throw new ArgumentNullException("key", "The license key is null or empty.");
                }

                licenseKey = key;
                this.product = product;
                this.furtherProduct = furtherProduct;
                parser = new LicenseKeyParser();
                // The internal-key rule runs only when an option other than NONE is requested. A
                // key that fails to parse, or has its internal bit clear, is stored unchanged.
                if (furtherProduct != FurtherProduct.NONE && parser.TryGetLicenseInfo(key, out InternalLicenseInfo internalLicInfo) && internalLicInfo.IsInternal)
                {
                    bool flag = false;
                    // The key survives only when the code runs in the default AppDomain and an
                    // entry assembly exists. GetEntryAssembly can return null, and in that case
                    // flag stays false and the key is cleared.
                    if (AppDomain.CurrentDomain.IsDefaultAppDomain())
                    {
                        Assembly entryAssembly = Assembly.GetEntryAssembly();
                        if (entryAssembly != null)
                        {
                            byte[] publicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
                            byte[] publicKey2 = entryAssembly.GetName().GetPublicKey();
                            // SequenceEqual compares the two public-key byte arrays element by
                            // element and needs equal lengths.
                            if (publicKey.SequenceEqual(publicKey2))
                            {
                                flag = true;
                            }
                        }
                    }

                    if (!flag)
                    {
                        // Construction still succeeds after this, so later lookups and IsLicensed
                        // operate on the cleared key rather than the one supplied.
                        licenseKey = "";
                    }
                }
            }
        }

        /// <summary>
        /// Returns the parsed i only when the checker was built for Product.Add and the stored key
        /// validates, and null otherwise. The three methods below follow the same steps for FunDoc,
        /// ARAMIS and AramisMc.
        /// </summary>
        public i GetAddLicenseInfo()
        {
            lock (syncRoot)
            {
                if (product != Product.Add)
                {
                    return null;
                }

                // With ushort.MaxValue, ValidateKey skips the licensee ID match, so a well-formed
                // key for any licensee passes this step. The product code and expiry are not
                // checked here.
                if (parser.IsKeyValid(licenseKey, ushort.MaxValue))
                {
                    if (parser.TryGetLicenseInfo(licenseKey, out i addLicInfo))
                    {
                        return addLicInfo;
                    }
                }

                return null;
            }
        }

        public o GetFunDocLicenseInfo()
        {
            lock (syncRoot)
            {
                if (product != Product.FunDoc)
                {
                    return null;
                }

                if (parser.IsKeyValid(licenseKey, ushort.MaxValue))
                {
                    if (parser.TryGetLicenseInfo(licenseKey, out o funDocLicInfo))
                    {
                        return funDocLicInfo;
                    }
                }

                return null;
            }
        }

        public j GetAramisLicenseInfo()
        {
            lock (syncRoot)
            {
                if (product != Product.ARAMIS)
                {
                    return null;
                }

                if (parser.IsKeyValid(licenseKey, ushort.MaxValue))
                {
                    if (parser.TryGetLicenseInfo(licenseKey, out j aramisLicInfo))
                    {
                        return aramisLicInfo;
                    }
                }

                return null;
            }
        }

        public k GetAramisMcLicenseInfo()
        {
            lock (syncRoot)
            {
                if (product != Product.AramisMc)
                {
                    return null;
                }

                if (parser.IsKeyValid(licenseKey, ushort.MaxValue))
                {
                    if (parser.TryGetLicenseInfo(licenseKey, out k aramisMcLicInfo))
                    {
                        return aramisMcLicInfo;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// This lookup does not depend on the product: it returns the shared fields for any key
        /// that validates, even one issued for another product or one whose IsExpired is true.
        /// </summary>
        public LicenseInfo GetLicenseInfo()
        {
            lock (syncRoot)
            {
                if (parser.IsKeyValid(licenseKey, ushort.MaxValue))
                {
                    if (parser.TryGetLicenseInfo(licenseKey, out LicenseInfo licInfo))
                    {
                        return licInfo;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// IsLicensed is the only check that combines the product code, the option bits and expiry
        /// for time-limited keys. The Get methods only validate the key's form and decode it.
        /// </summary>
        public bool IsLicensed()
        {
            lock (syncRoot)
            {
                return parser.IsLicensed(licenseKey, ushort.MaxValue, product, furtherProduct);
            }
        }
    }
}
