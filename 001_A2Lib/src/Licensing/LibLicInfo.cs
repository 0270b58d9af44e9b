/*
 * Turns a license key string into license details and a yes-or-no product check. LicenseManager
 * stores the key, the expected product level and an optional add-on, and every one of its members
 * locks one private object before asking its LicenseDecoder. Each getter first validates the key.
 * TryDecodeKey then unpacks it into a 20-bit flag word, year and month codes and an ID, and the
 * typed TryGetLicenseInfo overloads read fields of that word into the matching info class.
 * CheckProduct repeats validation and decoding, then compares the word's level and add-on bits
 * with what the manager was built for.
 */
using System;
using System.Linq;
using System.Reflection;
using ValreRex.ASAP2.A2Lib;

namespace Licensing
{
    /// <summary>
    /// Only the low 11 bits (mask 2047) of an add-on take part in CheckProduct: Addon1 and Addon5
    /// both reduce to 1, Addon2 to 2, Addon3 to 4 and Addon4 to 8.
    /// </summary>
    internal enum AddonProduct
    {
        NONE = 0,
        Addon1 = 24577, // 0x00006001
        Addon2 = 24578, // 0x00006002
        Addon3 = 24580, // 0x00006004
        Addon4 = 24584, // 0x00006008
        Addon5 = 32769, // 0x00008001
        FlexNET = 0x10000, // value not recoverable from the source: one no other member has
    }

    /// <summary>
    /// FillLicenseInfo casts the decoded 16-bit ID straight to this type, so a license may carry a
    /// value that has no named member.
    /// </summary>
    internal enum ProductCode
    {
        Unspecified = 0,
        ValreRex = 1,
        Option2 = 2,
        Option3 = 3,
        Option4 = 4,
        Option5 = 5,
        Option6 = 6,
        Option7 = 7,
        Option8 = 8,
        Option9 = 9,
        Option10 = 10, // 0x0000000A
        Option11 = 11, // 0x0000000B
        Option12 = 12, // 0x0000000C
        Option13 = 13, // 0x0000000D
        Option14 = 14, // 0x0000000E
        Option15 = 15, // 0x0000000F
        Option16 = 16, // 0x00000010
        Option17 = 17, // 0x00000011
        Option18 = 18, // 0x00000012
        Option19 = 19, // 0x00000013
        Option20 = 20, // 0x00000014
        Option21 = 21, // 0x00000015
        Option22 = 22, // 0x00000016
        Option23 = 23, // 0x00000017
        Option24 = 24, // 0x00000018
        Option25 = 25, // 0x00000019
        Option26 = 26, // 0x0000001A
        Option27 = 27, // 0x0000001B
        Option28 = 28, // 0x0000001C
        Option29 = 29, // 0x0000001D
        Option30 = 30, // 0x0000001E
        Option31 = 31, // 0x0000001F
        Option32 = 32, // 0x00000020
        Option33 = 33, // 0x00000021
        Option34 = 34, // 0x00000022
        Option35 = 35, // 0x00000023
        Option36 = 36, // 0x00000024
        Option37 = 37, // 0x00000025
        Option38 = 38, // 0x00000026
        Option39 = 39, // 0x00000027
        Option40 = 40, // 0x00000028
        Option41 = 41, // 0x00000029
        Option42 = 42, // 0x0000002A
        Option43 = 43, // 0x0000002B
        Option44 = 44, // 0x0000002C
        Option45 = 45, // 0x0000002D
        Option46 = 46, // 0x0000002E
        Option47 = 47, // 0x0000002F
        Option48 = 48, // 0x00000030
        Option49 = 49, // 0x00000031
        Option50 = 50, // 0x00000032
        Option51 = 51, // 0x00000033
        Option52 = 52, // 0x00000034
        Option53 = 53, // 0x00000035
        Option54 = 54, // 0x00000036
        Option55 = 55, // 0x00000037
        Option56 = 56, // 0x00000038
        Option57 = 57, // 0x00000039
        Option58 = 58, // 0x0000003A
        Option59 = 59, // 0x0000003B
        Option60 = 60, // 0x0000003C
        Option61 = 61, // 0x0000003D
        Invalid = 65535, // 0x0000FFFF
    }

    /// <summary>
    /// CheckProduct requires bits 16 to 19 of the flag word to equal this value, so a level above
    /// 15 can never match; Advanced and Enterprise also need an add-on match.
    /// </summary>
    internal enum ProductLevel
    {
        Basic = 1,
        Standard = 2,
        ARAMIS = 3,
        Professional = 4,
        FunDoc = 5,
        Advanced = 6,
        Premium = 7,
        Enterprise = 8,
        A2Lib = 9, // value not recoverable from the source: one no other member has
    }

    internal sealed class LicenseManager
    {
        /// <summary>
        /// Guards the four fields below; the constructor and every public method take this lock.
        /// </summary>
        private readonly object syncRoot = new object();
        /// <summary>
        /// Holds the caller's key, or an empty string when the constructor rejects an internal key.
        /// </summary>
        private string licenseKey;
        private ProductLevel product;
        private AddonProduct furtherProduct;
        private LicenseDecoder decoder;

        /// <summary>
        /// Throws ArgumentNullException for a null or empty key. The key is decoded here only when
        /// an add-on is requested. If it then carries the internal flag, it is kept only when
        /// running in the default AppDomain with an entry assembly whose public key equals this
        /// assembly's.
        /// </summary>
        public LicenseManager(string key, ProductLevel product, AddonProduct furtherProduct = AddonProduct.NONE)
        {
            lock (this.syncRoot)
            {
                if (string.IsNullOrEmpty(key))
                    throw new ArgumentNullException(nameof (key), "The license key is null or empty.");
                this.licenseKey = key;
                this.product = product;
                this.furtherProduct = furtherProduct;
                this.decoder = new LicenseDecoder();
                InternalLicenseInfo internalInfo;
                if (furtherProduct != AddonProduct.NONE && this.decoder.TryGetLicenseInfo(key, out internalInfo) && internalInfo.IsInternal)
                {
                    bool trusted = false;
                    if (AppDomain.CurrentDomain.IsDefaultAppDomain())
                    {
                        Assembly entryAssembly = Assembly.GetEntryAssembly();
                        if (entryAssembly != null)
                        {
                            byte[] ownPublicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
                            byte[] entryPublicKey = entryAssembly.GetName().GetPublicKey();
                            if (ownPublicKey.SequenceEqual(entryPublicKey))
                                trusted = true;
                        }
                    }
                    // Otherwise the stored key is emptied, so every later query validates and
                    // decodes the empty string instead of the given key.
                    if (!trusted)
                        this.licenseKey = "";
                }
            }
        }

        /// <summary>
        /// Returns null when the manager was built for a level other than Basic, when the key fails
        /// validation with ID ushort.MaxValue, or when decoding fails; the FunDoc and Aramis
        /// getters follow the same pattern for their own level.
        /// </summary>
        public BasicLicenseInfo GetBasicLicense()
        {
            lock (this.syncRoot)
            {
                BasicLicenseInfo info;
                return this.product != ProductLevel.Basic ? null : (this.decoder.IsKeyValid(this.licenseKey, ushort.MaxValue) && this.decoder.TryGetLicenseInfo(this.licenseKey, out info) ? info : null);
            }
        }

        public FunDocLicenseInfo GetFunDocLicense()
        {
            lock (this.syncRoot)
            {
                FunDocLicenseInfo info;
                return this.product != ProductLevel.FunDoc ? null : (this.decoder.IsKeyValid(this.licenseKey, ushort.MaxValue) && this.decoder.TryGetLicenseInfo(this.licenseKey, out info) ? info : null);
            }
        }

        public AramisLicenseInfo GetAramisLicense()
        {
            lock (this.syncRoot)
            {
                AramisLicenseInfo info;
                return this.product != ProductLevel.ARAMIS ? null : (this.decoder.IsKeyValid(this.licenseKey, ushort.MaxValue) && this.decoder.TryGetLicenseInfo(this.licenseKey, out info) ? info : null);
            }
        }

        /// <summary>
        /// Unlike the level-specific getters, this one ignores the product level and returns the
        /// common fields for any key that validates and decodes.
        /// </summary>
        public LicenseInfo GetLicense()
        {
            lock (this.syncRoot)
            {
                LicenseInfo info;
                return this.decoder.IsKeyValid(this.licenseKey, ushort.MaxValue) && this.decoder.TryGetLicenseInfo(this.licenseKey, out info) ? info : null;
            }
        }

        /// <summary>
        /// The whole decision, expiry included, rests on CheckProduct with the stored level and
        /// add-on.
        /// </summary>
        public bool IsProductValid()
        {
            lock (this.syncRoot)
                return this.decoder.CheckProduct(this.licenseKey, ushort.MaxValue, this.product, this.furtherProduct);
        }
    }

    /// <summary>
    /// Adds to its base class the unpacking of the flag word into info objects and the product
    /// check, relying on the inherited ValidateKey and DecodeKey.
    /// </summary>
    internal sealed class LicenseDecoder : b.LicenseKeyDecoder
    {
        /// <summary>
        /// Fills the common fields first. Bits 1 to 5 then select a usage limit, bit 6 marks a
        /// perpetual license, bit 7 a demo and bit 8 a restricted one. Returns false and null when
        /// the key does not decode.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out BasicLicenseInfo addLicInfo)
        {
            BasicLicenseInfo info = new BasicLicenseInfo();
            uint uInt32;
            byte byYearCode;
            byte byMonthCode;
            ushort wID;
            if (this.TryDecodeKey(key, out uInt32, out byYearCode, out byMonthCode, out wID))
            {
                this.FillLicenseInfo(info, uInt32, byYearCode, byMonthCode, wID);
                uint num = 0;
                // Codes 0 to 19 give a limit one higher than the code, and 20 to 27 step through
                // 25, 30, 35, 40, 45, 50, 75 and 100. Codes 28 to 31 leave the limit at 0.
                // Example: a word of 0x2B gives 0x2B >> 1 & 31 = 21, hence a limit of 30.
                uint limitCode = uInt32 >> 1 & 31U;
                if (limitCode < 20U)
                {
                    num = limitCode + 1U;
                }
                else
                {
                    switch (limitCode)
                    {
                        case 20:
                            num = 25U;
                            break;
                        case 21:
                            num = 30U;
                            break;
                        case 22:
                            num = 35U;
                            break;
                        case 23:
                            num = 40U;
                            break;
                        case 24:
                            num = 45U;
                            break;
                        case 25:
                            num = 50U;
                            break;
                        case 26:
                            num = 75U;
                            break;
                        case 27:
                            num = 100U;
                            break;
                    }
                }
                info.UsageLimit = num;
                info.IsPerpetual = (uInt32 >> 6 & 1U) == 1U;
                info.IsDemo = (uInt32 >> 7 & 1U) == 1U;
                info.IsRestricted = (uInt32 >> 8 & 1U) == 1U;
                addLicInfo = info;
                return true;
            }
            addLicInfo = null;
            return false;
        }

        /// <summary>
        /// Same decoding and bit layout as the BasicLicenseInfo overload, stored in a
        /// FunDocLicenseInfo.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out FunDocLicenseInfo funDocLicInfo)
        {
            FunDocLicenseInfo info = new FunDocLicenseInfo();
            uint uInt32;
            byte byYearCode;
            byte byMonthCode;
            ushort wID;
            if (this.TryDecodeKey(key, out uInt32, out byYearCode, out byMonthCode, out wID))
            {
                this.FillLicenseInfo(info, uInt32, byYearCode, byMonthCode, wID);
                uint num = 0;
                uint limitCode = uInt32 >> 1 & 31U;
                if (limitCode < 20U)
                {
                    num = limitCode + 1U;
                }
                else
                {
                    switch (limitCode)
                    {
                        case 20:
                            num = 25U;
                            break;
                        case 21:
                            num = 30U;
                            break;
                        case 22:
                            num = 35U;
                            break;
                        case 23:
                            num = 40U;
                            break;
                        case 24:
                            num = 45U;
                            break;
                        case 25:
                            num = 50U;
                            break;
                        case 26:
                            num = 75U;
                            break;
                        case 27:
                            num = 100U;
                            break;
                    }
                }
                info.UsageLimit = num;
                info.IsPerpetual = (uInt32 >> 6 & 1U) == 1U;
                info.IsDemo = (uInt32 >> 7 & 1U) == 1U;
                info.IsRestricted = (uInt32 >> 8 & 1U) == 1U;
                funDocLicInfo = info;
                return true;
            }
            funDocLicInfo = null;
            return false;
        }

        /// <summary>
        /// Same as the BasicLicenseInfo overload except that bit 8 is not read, as
        /// AramisLicenseInfo has no restricted flag.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out AramisLicenseInfo aramisLicInfo)
        {
            AramisLicenseInfo info = new AramisLicenseInfo();
            uint uInt32;
            byte byYearCode;
            byte byMonthCode;
            ushort wID;
            if (this.TryDecodeKey(key, out uInt32, out byYearCode, out byMonthCode, out wID))
            {
                this.FillLicenseInfo(info, uInt32, byYearCode, byMonthCode, wID);
                uint num = 0;
                uint limitCode = uInt32 >> 1 & 31U;
                if (limitCode < 20U)
                {
                    num = limitCode + 1U;
                }
                else
                {
                    switch (limitCode)
                    {
                        case 20:
                            num = 25U;
                            break;
                        case 21:
                            num = 30U;
                            break;
                        case 22:
                            num = 35U;
                            break;
                        case 23:
                            num = 40U;
                            break;
                        case 24:
                            num = 45U;
                            break;
                        case 25:
                            num = 50U;
                            break;
                        case 26:
                            num = 75U;
                            break;
                        case 27:
                            num = 100U;
                            break;
                    }
                }
                info.UsageLimit = num;
                info.IsPerpetual = (uInt32 >> 6 & 1U) == 1U;
                info.IsDemo = (uInt32 >> 7 & 1U) == 1U;
                aramisLicInfo = info;
                return true;
            }
            aramisLicInfo = null;
            return false;
        }

        /// <summary>
        /// Beyond the common fields, reads only bit 15. The LicenseManager constructor uses it to
        /// decide whether the key needs the assembly check.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out InternalLicenseInfo internalLicInfo)
        {
            InternalLicenseInfo info = new InternalLicenseInfo();
            uint uInt32;
            byte byYearCode;
            byte byMonthCode;
            ushort wID;
            if (this.TryDecodeKey(key, out uInt32, out byYearCode, out byMonthCode, out wID))
            {
                this.FillLicenseInfo(info, uInt32, byYearCode, byMonthCode, wID);
                info.IsInternal = (uInt32 >> 15 & 1U) == 1U;
                internalLicInfo = info;
                return true;
            }
            internalLicInfo = null;
            return false;
        }

        /// <summary>
        /// Fills only the fields shared by all license kinds.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out LicenseInfo licInfo)
        {
            LicenseInfo info = new LicenseInfo();
            uint uInt32;
            byte byYearCode;
            byte byMonthCode;
            ushort wID;
            if (this.TryDecodeKey(key, out uInt32, out byYearCode, out byMonthCode, out wID))
            {
                this.FillLicenseInfo(info, uInt32, byYearCode, byMonthCode, wID);
                licInfo = info;
                return true;
            }
            licInfo = null;
            return false;
        }

        /// <summary>
        /// The expiry date is the last day of a month: year code plus 2019, month code plus 1, the
        /// same numbers as LicenseInfo.BaseYear and MonthOffset. Example: month code 1 gives month
        /// 2, and DaysInMonth picks its last day for that year. IsExpired is computed whether or
        /// not bit 0 (HasExpiry) is set.
        /// </summary>
        internal void FillLicenseInfo(LicenseInfo licInfo, uint bitmask, byte byYearCode, byte byMonthCode, ushort wID)
        {
            // The time part is midnight, so the license counts as past its date from the first
            // moment of that last day.
            DateTime dateTime1 = new DateTime(byYearCode + 2019, byMonthCode + 1, DateTime.DaysInMonth(byYearCode + 2019, byMonthCode + 1));
            licInfo.Product = (ProductCode) wID;
            licInfo.ExpiryDate = dateTime1;
            licInfo.HasExpiry = (bitmask & 1U) == 1U;
            licInfo.IsExpired = dateTime1 < DateTime.Now;
        }

        /// <summary>
        /// Every caller in this file passes ushort.MaxValue as the ID.
        /// </summary>
        internal bool IsKeyValid(string key, ushort wID)
        {
            return this.ValidateKey(key, wID);
        }

        /// <summary>
        /// Passes only when all of these hold: the key validates, its level field matches, the
        /// add-on bits match for Advanced and Enterprise, and, if bit 0 is set, the expiry date is
        /// not yet past.
        /// </summary>
        internal bool CheckProduct(string key, ushort wID, ProductLevel product, AddonProduct furtherProduct)
        {
            if (!this.IsKeyValid(key, ushort.MaxValue))
                return false;
            uint uInt32;
            byte byMonthCode;
            byte byYearCode;
            // The year code lands in the local byMonthCode and the month code in byYearCode. The
            // date below uses them that way round, so it equals the one FillLicenseInfo builds.
            this.TryDecodeKey(key, out uInt32, out byMonthCode, out byYearCode, out wID);
            // Bits 16 to 19 hold the level. The XOR is zero only when they equal the expected
            // level, e.g. Standard (2) needs those bits to be 0010.
            if ((uInt32 >> 16 & 15U ^ (uint) product) != 0U)
                return false;
            // Only key bits 1 to 4 can meet the add-on mask, since the level shifted by 12 lies
            // above the mask's 11 bits. Example: Addon3 masks to 4, which needs key bit 3. NONE
            // masks to 0 and always fails for Advanced and Enterprise.
            uint num1 = uInt32 >> 1 & 15U | (uint) product << 12;
            uint num2 = (uint) furtherProduct & 2047U;
            if ((product == ProductLevel.Advanced || product == ProductLevel.Enterprise) && ((num1 & num2) != num2 || num2 == 0U))
                return false;
            // Expiry is enforced only when bit 0 is set; otherwise the date codes do not matter.
            if ((uInt32 & 1U) == 1U)
            {
                DateTime dateTime = new DateTime(byMonthCode + 2019, byYearCode + 1, DateTime.DaysInMonth(byMonthCode + 2019, byYearCode + 1));
                if (dateTime < DateTime.Now)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the flag word from the three words DecodeKey fills. Each word holds eight two-bit
        /// pairs. A pair equal to binary 10 sets bit word index times 8 plus pair index, and any
        /// other pair value leaves that bit clear.
        /// </summary>
        private bool TryDecodeKey(
          string sKey,
          out uint dwBitMask,
          out byte byYearCode,
          out byte byMonthCode,
          out ushort wID)
        {
            ushort[] output = new ushort[3];
            ushort wTime;
            if (!this.DecodeKey(sKey, output, out wTime, out wID))
            {
                // All outputs but wID are zeroed on failure; wID keeps what DecodeKey wrote.
                dwBitMask = 0U;
                byYearCode = 0;
                byMonthCode = 0;
                return false;
            }
            dwBitMask = 0U;
            for (int index1 = 0; index1 < 3; ++index1)
            {
                for (int index2 = 0; index2 < 8; ++index2)
                {
                    // Example: 0x0002 in the first word sets bit 0, while 0x0001 or 0x0003 sets
                    // nothing.
                    if ((output[index1] >> index2 * 2 & 3) == 2)
                        dwBitMask |= 1U << index1 * 8 + index2;
                }
            }
            // Drops bits 12 to 15 and moves bits 16 to 23 down to 12 to 19, keeping bits 0 to 11.
            // The internal flag (bit 15) thus comes from old bit 19, and the level field from old
            // bits 20 to 23.
            dwBitMask = dwBitMask >> 4 & 4294963200U | dwBitMask & 4095U;
            // wTime carries the year code in bits 4 to 7 and the month code in bits 0 to 3, each 0
            // to 15.
            byYearCode = (byte) (wTime >> 4 & 15);
            byMonthCode = (byte) (wTime & 15);
            // Month codes 12 to 15 are rejected, which keeps the month in FillLicenseInfo between
            // 1 and 12. On that false return, the flag word and codes are still in the outs.
            if (byMonthCode >= 12)
                return false;
            return true;
        }
    }

    internal class InternalLicenseInfo : LicenseInfo
    {
        private bool isInternal;

        internal bool IsInternal
        {
            get => this.isInternal;
            set => this.isInternal = value;
        }
    }

    /// <summary>
    /// Its setters and constructor are internal, so code outside the assembly can read an instance
    /// but not create or change one.
    /// </summary>
    internal class LicenseInfo
    {
        /// <summary>
        /// Equal to the literals 2019 and 1 that FillLicenseInfo and CheckProduct add to the year
        /// and month codes. Those methods use the literals, not these constants.
        /// </summary>
        internal const int BaseYear = 2019;
        internal const int MonthOffset = 1;
        private bool hasExpiry;
        private ProductCode product;
        private DateTime expiryDate;
        private bool isExpired;

        internal LicenseInfo()
        {
        }

        public bool HasExpiry
        {
            get => this.hasExpiry;
            internal set => this.hasExpiry = value;
        }

        public ProductCode Product
        {
            get => this.product;
            internal set => this.product = value;
        }

        public DateTime ExpiryDate
        {
            get => this.expiryDate;
            internal set => this.expiryDate = value;
        }

        public bool IsExpired
        {
            get => this.isExpired;
            internal set => this.isExpired = value;
        }
    }

    /// <summary>
    /// UsageLimit, IsPerpetual, IsDemo and IsRestricted come from bits 1 to 8 of the flag word.
    /// </summary>
    internal sealed class BasicLicenseInfo : LicenseInfo
    {
        private uint usageLimit;
        private bool isPerpetual;
        private bool isDemo;
        private bool isRestricted;

        internal BasicLicenseInfo()
        {
        }

        public uint UsageLimit
        {
            get => this.usageLimit;
            internal set => this.usageLimit = value;
        }

        public bool IsPerpetual
        {
            get => this.isPerpetual;
            internal set => this.isPerpetual = value;
        }

        public bool IsDemo
        {
            get => this.isDemo;
            internal set => this.isDemo = value;
        }

        public bool IsRestricted
        {
            get => this.isRestricted;
            internal set => this.isRestricted = value;
        }
    }

    /// <summary>
    /// Same as BasicLicenseInfo without IsRestricted, since bit 8 is not read for this kind.
    /// </summary>
    internal sealed class AramisLicenseInfo : LicenseInfo
    {
        private uint usageLimit;
        private bool isPerpetual;
        private bool isDemo;

        internal AramisLicenseInfo()
        {
        }

        public uint UsageLimit
        {
            get => this.usageLimit;
            internal set => this.usageLimit = value;
        }

        public bool IsPerpetual
        {
            get => this.isPerpetual;
            internal set => this.isPerpetual = value;
        }

        public bool IsDemo
        {
            get => this.isDemo;
            internal set => this.isDemo = value;
        }
    }

    /// <summary>
    /// Filled exactly like BasicLicenseInfo, from bits 1 to 8 of the flag word.
    /// </summary>
    internal sealed class FunDocLicenseInfo : LicenseInfo
    {
        private uint usageLimit;
        private bool isPerpetual;
        private bool isDemo;
        private bool isRestricted;

        internal FunDocLicenseInfo()
        {
        }

        public uint UsageLimit
        {
            get => this.usageLimit;
            internal set => this.usageLimit = value;
        }

        public bool IsPerpetual
        {
            get => this.isPerpetual;
            internal set => this.isPerpetual = value;
        }

        public bool IsDemo
        {
            get => this.isDemo;
            internal set => this.isDemo = value;
        }

        public bool IsRestricted
        {
            get => this.isRestricted;
            internal set => this.isRestricted = value;
        }
    }
}
