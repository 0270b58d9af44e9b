/*
 * Extends the decoder to produce typed results. TryParseKey decodes a key and compacts its three
 * bitmap words into a 20-bit flag mask, then splits out year and month nibbles. Each
 * TryGetLicenseInfo overload fills the shared LicenseInfo fields through FillLicenseInfo before
 * reading its own flag bits from that mask. IsLicensed runs ValidateKey, then checks the product
 * code in bits 16–19, the requested option bits and, for time-limited keys, the expiry month. The
 * TryGet overloads skip the two-bit pair check, so LicenseChecker calls IsKeyValid first.
 */
using System;

namespace b
{
    internal sealed class LicenseKeyParser : LicenseKeyDecoder
    {
        /// <summary>
        /// Returns false and a null result when TryParseKey fails, which includes a month nibble of
        /// 12 or more. A key with 00 or 11 pairs can still succeed here.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out i addLicInfo)
        {
            if (TryParseKey(key, out var dwBitMask, out var byYearCode, out var byMonthCode, out var wID))
            {
                i i = new i();
                FillLicenseInfo(i, dwBitMask, byYearCode, byMonthCode, wID);
                int num = 0;
                // Mask bits 1–5 select a value from a fixed table: codes 0–19 give the code plus
                // one, and codes 20–25 give 25 to 50 in steps of five. Code 26 gives 75 and code
                // 27 gives 100, while codes 28–31 match no case and leave 0. For example, bits 1–5
                // equal to 21 give 30.
                switch ((int) (dwBitMask >> 1) & 0x1F)
                {
                    case 0:
                        num = 1;
                        break;
                    case 1:
                        num = 2;
                        break;
                    case 2:
                        num = 3;
                        break;
                    case 3:
                        num = 4;
                        break;
                    case 4:
                        num = 5;
                        break;
                    case 5:
                        num = 6;
                        break;
                    case 6:
                        num = 7;
                        break;
                    case 7:
                        num = 8;
                        break;
                    case 8:
                        num = 9;
                        break;
                    case 9:
                        num = 10;
                        break;
                    case 10:
                        num = 11;
                        break;
                    case 11:
                        num = 12;
                        break;
                    case 12:
                        num = 13;
                        break;
                    case 13:
                        num = 14;
                        break;
                    case 14:
                        num = 15;
                        break;
                    case 15:
                        num = 16;
                        break;
                    case 16:
                        num = 17;
                        break;
                    case 17:
                        num = 18;
                        break;
                    case 18:
                        num = 19;
                        break;
                    case 19:
                        num = 20;
                        break;
                    case 20:
                        num = 25;
                        break;
                    case 21:
                        num = 30;
                        break;
                    case 22:
                        num = 35;
                        break;
                    case 23:
                        num = 40;
                        break;
                    case 24:
                        num = 45;
                        break;
                    case 25:
                        num = 50;
                        break;
                    case 26:
                        num = 75;
                        break;
                    case 27:
                        num = 100;
                        break;
                }

                // oor receives the table value, and oos, oot and oou take mask bits 6, 7 and 8.
                i.oor = (uint) num;
                i.oos = ((dwBitMask >> 6) & 1) == 1;
                i.oot = ((dwBitMask >> 7) & 1) == 1;
                i.oou = ((dwBitMask >> 8) & 1) == 1;
                addLicInfo = i;
                return true;
            }

            addLicInfo = null;
            return false;
        }

        /// <summary>
        /// Uses the same decoding and table as the i overload; only the target type and its field
        /// names differ.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out o funDocLicInfo)
        {
            if (TryParseKey(key, out var dwBitMask, out var byYearCode, out var byMonthCode, out var wID))
            {
                o o = new o();
                FillLicenseInfo(o, dwBitMask, byYearCode, byMonthCode, wID);
                int num = 0;
                switch ((int) (dwBitMask >> 1) & 0x1F)
                {
                    case 0:
                        num = 1;
                        break;
                    case 1:
                        num = 2;
                        break;
                    case 2:
                        num = 3;
                        break;
                    case 3:
                        num = 4;
                        break;
                    case 4:
                        num = 5;
                        break;
                    case 5:
                        num = 6;
                        break;
                    case 6:
                        num = 7;
                        break;
                    case 7:
                        num = 8;
                        break;
                    case 8:
                        num = 9;
                        break;
                    case 9:
                        num = 10;
                        break;
                    case 10:
                        num = 11;
                        break;
                    case 11:
                        num = 12;
                        break;
                    case 12:
                        num = 13;
                        break;
                    case 13:
                        num = 14;
                        break;
                    case 14:
                        num = 15;
                        break;
                    case 15:
                        num = 16;
                        break;
                    case 16:
                        num = 17;
                        break;
                    case 17:
                        num = 18;
                        break;
                    case 18:
                        num = 19;
                        break;
                    case 19:
                        num = 20;
                        break;
                    case 20:
                        num = 25;
                        break;
                    case 21:
                        num = 30;
                        break;
                    case 22:
                        num = 35;
                        break;
                    case 23:
                        num = 40;
                        break;
                    case 24:
                        num = 45;
                        break;
                    case 25:
                        num = 50;
                        break;
                    case 26:
                        num = 75;
                        break;
                    case 27:
                        num = 100;
                        break;
                }

                // opb receives the table value, and opc, opd and ope take mask bits 6, 7 and 8.
                o.opb = (uint) num;
                o.opc = ((dwBitMask >> 6) & 1) == 1;
                o.opd = ((dwBitMask >> 7) & 1) == 1;
                o.ope = ((dwBitMask >> 8) & 1) == 1;
                funDocLicInfo = o;
                return true;
            }

            funDocLicInfo = null;
            return false;
        }

        /// <summary>
        /// Uses the same table as above, but reads only bits 6 and 7 as flags. Bit 8 is not read
        /// for this type.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out j aramisLicInfo)
        {
            if (TryParseKey(key, out var dwBitMask, out var byYearCode, out var byMonthCode, out var wID))
            {
                j j = new j();
                FillLicenseInfo(j, dwBitMask, byYearCode, byMonthCode, wID);
                int num = 0;
                switch ((int) (dwBitMask >> 1) & 0x1F)
                {
                    case 0:
                        num = 1;
                        break;
                    case 1:
                        num = 2;
                        break;
                    case 2:
                        num = 3;
                        break;
                    case 3:
                        num = 4;
                        break;
                    case 4:
                        num = 5;
                        break;
                    case 5:
                        num = 6;
                        break;
                    case 6:
                        num = 7;
                        break;
                    case 7:
                        num = 8;
                        break;
                    case 8:
                        num = 9;
                        break;
                    case 9:
                        num = 10;
                        break;
                    case 10:
                        num = 11;
                        break;
                    case 11:
                        num = 12;
                        break;
                    case 12:
                        num = 13;
                        break;
                    case 13:
                        num = 14;
                        break;
                    case 14:
                        num = 15;
                        break;
                    case 15:
                        num = 16;
                        break;
                    case 16:
                        num = 17;
                        break;
                    case 17:
                        num = 18;
                        break;
                    case 18:
                        num = 19;
                        break;
                    case 19:
                        num = 20;
                        break;
                    case 20:
                        num = 25;
                        break;
                    case 21:
                        num = 30;
                        break;
                    case 22:
                        num = 35;
                        break;
                    case 23:
                        num = 40;
                        break;
                    case 24:
                        num = 45;
                        break;
                    case 25:
                        num = 50;
                        break;
                    case 26:
                        num = 75;
                        break;
                    case 27:
                        num = 100;
                        break;
                }

                j.oov = (uint) num;
                j.oow = ((dwBitMask >> 6) & 1) == 1;
                j.oox = ((dwBitMask >> 7) & 1) == 1;
                aramisLicInfo = j;
                return true;
            }

            aramisLicInfo = null;
            return false;
        }

        /// <summary>
        /// This overload has no table; mask bits 1, 2 and 7 map directly to three flags. The k
        /// instance is created before parsing and dropped when parsing fails.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out k aramisMcLicInfo)
        {
            k k = new k();
            if (TryParseKey(key, out var dwBitMask, out var byYearCode, out var byMonthCode, out var wID))
            {
                FillLicenseInfo(k, dwBitMask, byYearCode, byMonthCode, wID);
                k.ooy = ((dwBitMask >> 1) & 1) == 1;
                k.ooz = ((dwBitMask >> 2) & 1) == 1;
                k.opa = ((dwBitMask >> 7) & 1) == 1;
                aramisMcLicInfo = k;
                return true;
            }

            aramisMcLicInfo = null;
            return false;
        }

        /// <summary>
        /// IsInternal comes from bit 15 of the compacted mask. TryParseKey moved that bit down from
        /// raw bit 19, the fourth pair of bitmap word 2.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out InternalLicenseInfo internalLicInfo)
        {
            if (TryParseKey(key, out var dwBitMask, out var byYearCode, out var byMonthCode, out var wID))
            {
                InternalLicenseInfo info = new InternalLicenseInfo();
                FillLicenseInfo(info, dwBitMask, byYearCode, byMonthCode, wID);
                info.IsInternal = ((dwBitMask >> 15) & 1) == 1;
                internalLicInfo = info;
                return true;
            }

            internalLicInfo = null;
            return false;
        }

        /// <summary>
        /// Fills only the shared fields, and LicenseChecker.GetLicenseInfo uses it for keys of any
        /// product.
        /// </summary>
        internal bool TryGetLicenseInfo(string key, out LicenseInfo licInfo)
        {
            if (TryParseKey(key, out var dwBitMask, out var byYearCode, out var byMonthCode, out var wID))
            {
                LicenseInfo info = new LicenseInfo();
                FillLicenseInfo(info, dwBitMask, byYearCode, byMonthCode, wID);
                licInfo = info;
                return true;
            }

            licInfo = null;
            return false;
        }

        /// <summary>
        /// Expiry is the last calendar day of month byMonthCode+1 in year 2019+byYearCode, at time
        /// zero. For example, year code 1 and month code 1 give February of the year after
        /// BaseYear, which is a leap year, so day 29. byMonthCode must be below 12 or the DateTime
        /// constructor throws, and TryParseKey ensures this.
        /// </summary>
        internal void FillLicenseInfo(LicenseInfo licInfo, uint bitmask, byte byYearCode, byte byMonthCode, ushort wID)
        {
            int year = byYearCode + 2019;
            int month = byMonthCode + 1;
            DateTime dateTime = new DateTime(year, month, DateTime.DaysInMonth(year, month));
            // The decoded 16-bit ID is cast straight to LicenseeId.
            licInfo.Licensee = (LicenseeId) wID;
            licInfo.ExpiryDate = dateTime;
            // Bit 0 of the mask marks a time-limited key. FillLicenseInfo still sets ExpiryDate
            // and IsExpired when the bit is clear.
            licInfo.IsTimeLimited = (bitmask & 1) == 1;
            // Compares against local DateTime.Now at fill time. The expiry is midnight at the
            // start of the last day, so the key already counts as expired during that day.
            licInfo.IsExpired = (dateTime < DateTime.Now ? true : false);
        }

        /// <summary>
        /// Exposes the base class's ValidateKey to LicenseChecker. Passing ushort.MaxValue accepts
        /// any licensee ID.
        /// </summary>
        internal bool IsKeyValid(string key, ushort wID)
        {
            return ValidateKey(key, wID);
        }

        internal bool IsLicensed(string key, ushort wID, Product product, FurtherProduct furtherProduct)
        {
            // Runs the CRC, two-bit pair and month checks before any field is read.
            if (!IsKeyValid(key, 65535))
            {
                return false;
            }

            // The return value can be ignored because a key that passed ValidateKey also meets
            // every condition TryParseKey tests.
            TryParseKey(key, out var dwBitMask, out var byYearCode, out var byMonthCode, out wID);
            // Bits 16–19 of the compacted mask hold the product number, which must equal the
            // requested Product.
            if (((dwBitMask >> 16) & 0xF) != (int) product)
            {
                return false;
            }

            // For example, Product6Option3 is 24580, and masking with 0x7FF leaves 4, so bit 2 of
            // num, which is mask bit 3, must be set. The product << 12 term sits above the eleven
            // masked bits and so never changes the test. NONE gives num2 = 0 and is rejected for
            // Product6 and Product8, while other products skip the option check.
            uint num = ((dwBitMask >> 1) & 0x3F) | (uint) ((int) product << 12);
            uint num2 = (uint) ((int) furtherProduct & 0x7FF);
            if ((product == Product.Product6 || product == Product.Product8) && ((num & num2) != num2 || num2 == 0))
            {
                return false;
            }

            // Only time-limited keys are checked against the clock, and any other key passes
            // whatever month it encodes. The comparison matches FillLicenseInfo: midnight at the
            // start of the last day against local now.
            if ((dwBitMask & 1) == 1)
            {
                int year = byYearCode + 2019;
                int month = byMonthCode + 1;
                if (new DateTime(year, month, DateTime.DaysInMonth(year, month)) < DateTime.Now)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Unlike ValidateKey, this treats every pair other than 10 as a clear bit and does not
        /// reject 00 or 11. The outputs are filled even when the month check fails.
        /// </summary>
        private bool TryParseKey(string sKey, out uint dwBitMask, out byte byYearCode, out byte byMonthCode, out ushort wID)
        {
            ushort[] array = new ushort[3];
            if (!DecodeKey(sKey, array, out var wTimeCode, out wID))
            {
                dwBitMask = 0u;
                byYearCode = 0;
                byMonthCode = 0;
                return false;
            }

            // Pair j of word n becomes raw bit n*8+j, so word 0 fills bits 0–7, word 1 bits 8–15
            // and word 2 bits 16–23.
            dwBitMask = 0u;
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if (((array[i] >> j * 2) & 3) == 2)
                    {
                        dwBitMask = (dwBitMask | (uint) (1 << i * 8 + j));
                    }
                }
            }

            // Drops raw bits 12–15 and shifts bits 16–23 down to 12–19. Bits 12–15 come from the
            // 0x55 high byte that DecodeKey puts in word 1, so they are always clear. For example,
            // raw 0x0A0345 becomes 0x0A345.
            dwBitMask = ((dwBitMask >> 4) & 0xFFFFF000u) | (dwBitMask & 0xFFF);
            // The year code is bits 4–7 of the time code and the month code bits 0–3. The code
            // does not read the higher time-code bits.
            byYearCode = (byte) ((wTimeCode >> 4) & 0xF);
            byMonthCode = (byte) (wTimeCode & 0xF);
            // Month codes 12–15 fail here, which keeps FillLicenseInfo's DateTime constructor from
            // throwing.
            if (byMonthCode >= 12)
            {
                return false;
            }

            return true;
        }
    }
}
