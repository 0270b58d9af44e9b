/*
 * Carries the fields that every key decodes to: the licensee ID, an expiry on the last day of a
 * month, whether that limit applies, and whether it had already passed when the object was filled.
 * The setters are internal, so callers outside the assembly can only read values that
 * LicenseKeyParser.FillLicenseInfo wrote.
 */
using System;

namespace b
{
    internal class LicenseInfo
    {
        /// <summary>
        /// Year code zero maps to this year and month code zero to this month in FillLicenseInfo's
        /// arithmetic.
        /// </summary>
        internal const int BaseYear = 2019;

        internal const int BaseMonth = 1;

        private bool isTimeLimited;

        private LicenseeId licensee;

        private DateTime expiryDate;

        private bool isExpired;

        public bool IsTimeLimited
        {
            get { return isTimeLimited; }
            internal set { isTimeLimited = value; }
        }

        public LicenseeId Licensee
        {
            get { return licensee; }
            internal set { licensee = value; }
        }

        public DateTime ExpiryDate
        {
            get { return expiryDate; }
            internal set { expiryDate = value; }
        }

        public bool IsExpired
        {
            get { return isExpired; }
            internal set { isExpired = value; }
        }

        internal LicenseInfo()
        {
        }
    }
}
