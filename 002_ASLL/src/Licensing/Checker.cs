using System;


namespace Licensing
{
    /// <summary>
    /// Provides an implementation of the <see cref="LicenseChecker"/> interface.
    /// </summary>
    internal sealed partial class Checker : LicenseChecker {

        /// <summary>
        /// Initialises a new instance of a <see cref="Checker"/>.
        /// </summary>
        internal Checker(string key)
        {
            this.syncRoot = new object();

            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("key", "The license key is null or empty.");
            }

            lock (syncRoot)
            {
                this.licenseKey = new LicenseKeys.LicenseKey(key, LicenseKeys.KeyEncoding.Base32, LicenseKeys.KeyOptions.Signed);
                this.buildTimestamp = ReadBuildTimestamp();
            }
        }

        /// <summary>
        /// Reads the generation timestamp from the platform specific header section.
        /// </summary>
        /// <returns>The generation timestamp of the assembly.</returns>
        private static DateTime ReadBuildTimestamp()
        {
            string path = typeof(Checker).Assembly.Location;
            byte[] headers = new byte[2048];

            using (var reader = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                reader.Read(headers, 0, 2048);
            }

            var generation = BitConverter.ToInt32(headers, BitConverter.ToInt32(headers, 0x3c) + 8);
            var generationDateTime = new DateTime(1970, 1, 1, 0, 0, 0);
            generationDateTime = generationDateTime.AddSeconds(generation);

            return generationDateTime;
        }

        /// <summary>
        /// Checks whether the license is valid and accepted.
        /// </summary>
        /// <returns>True if the license is valid and accepted, otherwise false.</returns>
        public bool IsLicenseValid()
        {
            lock (syncRoot)
            {
                return this.IsLicenseValidCore();
            }
        }

        private bool IsLicenseValidCore()
        {
            if (!this.licenseKey.IsValid())
            {
                return false;
            }

			var license = licenseKey.GetLicense();
            if (license == null)
            {
                return false;
            }

            var accepted = true;

            if (license.HasExpiration)
            {
                accepted &= !license.IsExpired;
            }

            if (license.UpdatesUntil < buildTimestamp)
            {
                accepted = false;
            }

            if (DateTime.UtcNow < buildTimestamp)
            {
                accepted = false;
            }

            return accepted;
        }
    }
}

namespace Licensing
{
	/// <summary>
	/// Specialized singleton object to store and provide access to the SoftwareLicenseManager
	/// independant of the library's distribution model.
	/// </summary>
	internal sealed partial class SoftwareLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// Gets the instance of the SoftwareLicenseProvider which provides access to the SoftwareLicenseManager.
		/// </summary>
		public static LicenseProvider Instance {
			get
            {
				return instance;
			}
		}

		/// <summary>
		/// Gets or sets the SoftwareLicenseManager.
		/// </summary>
		private LicenseChecker SoftwareLicenseManager {
			get
            {
				return this.softwareLicenseManager;
			}
			set
            {
				this.softwareLicenseManager = value;
			}
		}

		/// <summary>
		/// Initialises the SoftwareLicenseManager using the supplied LicenseChecker instance.
		/// </summary>
		/// <param name="checker">Instance implementing the <see cref="LicenseChecker"/> interface.</param>
		internal void SetLicenseChecker(LicenseChecker checker)
        {
			this.SoftwareLicenseManager = checker;
        }

		/// <summary>
		/// Initialises the singleton instance of the <see cref="SoftwareLicenseProvider"/> class.
		/// </summary>
		static SoftwareLicenseProvider()
		{
			instance = new SoftwareLicenseProvider();
		}

		/// <summary>
		/// Initialises a new instance of the <see cref="SoftwareLicenseProvider"/> class.
		/// </summary>
		private SoftwareLicenseProvider()
		{
			this.SoftwareLicenseManager = null;
		}

		/// <summary>
		/// Ensures the license is valid and accepted.
		/// </summary>
		public void EnsureLicenseValid()
		{
			if (this.SoftwareLicenseManager == null) {
				throw new InvalidOperationException("The license manager was not initialised.");
			}

			if (!this.SoftwareLicenseManager.IsLicenseValid()) {
				throw new ValreRex.Xml.Helper.License.InvalidLicenseException();
			}
		}

	}
}
