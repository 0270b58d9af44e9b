/*
 * Turns a key of at least 29 characters into five 16-bit words and verifies them against a check
 * byte derived from a CRC. DecodeKey reverses a fixed character swap, drops hyphens, and packs
 * five groups of five characters into numbers. It then reduces each number by its modulus and
 * compares the check byte. ValidateKey additionally requires every two-bit pair in the three
 * bitmap words to be 01 or 10 and the month nibble to be below twelve. Unless the wildcard is
 * given, it also requires a matching ID. LicenseKeyParser inherits both methods and reads the
 * decoded words.
 */
using System;
using System.Text;

namespace b
{
    internal class LicenseKeyDecoder
    {
        /// <summary>
        /// Group n of the key is reduced modulo moduli[n]. Groups 0 and 1 become bitmap words 0 and
        /// 1, group 2 the time code, group 3 the ID and group 4 bitmap word 2.
        /// </summary>
        protected uint[] moduli = new uint[]
        {
            130313u, 97094u, 71759u, 103561u, 98897u
        };

        /// <summary>
        /// A pair value of 2 (binary 10) encodes a set bit and 1 (binary 01) a clear bit.
        /// ValidateKey rejects pairs 00 and 11.
        /// </summary>
        protected const int BitPairSet = 2;

        protected const int BitPairClear = 1;

        /// <summary>
        /// 0xA001 is the bit-reflected form of the CRC-16 polynomial 0x8005.
        /// </summary>
        private const ushort CrcPolynomial = 40961;

        /// <summary>
        /// Computes a reflected CRC-16 that starts at 0xFFFF and has no final XOR. Each byte is
        /// XORed into the low end, then eight right shifts XOR in the polynomial whenever the bit
        /// shifted out was one. Zero bytes leave 0xFFFF.
        /// </summary>
        private unsafe ushort ComputeCrc(byte* pbyData, int dwBytes)
        {
            ushort num = ushort.MaxValue;
            for (int i = dwBytes; i > 0; i--)
            {
                num ^= *(pbyData++);
                for (byte b = 8; b > 0; b -= 1)
                {
                    int num2 = num & 1;
                    num >>= 1;
                    if (num2 == 1)
                    {
                        num ^= CrcPolynomial;
                    }
                }
            }

            return num;
        }

        protected unsafe ushort ComputeCrc(byte[] abyData)
        {
            fixed (byte* pbyData = abyData)
            {
                return ComputeCrc(pbyData, abyData.Length);
            }
        }

        /// <summary>
        /// Hashes the array's raw memory two bytes per element in machine byte order, so the same
        /// words give a different CRC on little- and big-endian hosts.
        /// </summary>
        protected unsafe ushort ComputeCrc(ushort[] awData)
        {
            fixed (ushort* ptr = awData)
            {
                byte* pbyData = (byte*)ptr;
                return ComputeCrc(pbyData, awData.Length * 2);
            }
        }

        private static void SwapChars(char[] ac, int idx1, int idx2)
        {
            char c = ac[idx1];
            ac[idx1] = ac[idx2];
            ac[idx2] = c;
        }

        /// <summary>
        /// Five fixed position swaps. Each swap is its own inverse, so applying them again restores
        /// the scrambled order. Positions count hyphens because this runs before they are removed,
        /// and index 22 needs at least 23 characters, which DecodeKey's length check guarantees.
        /// </summary>
        protected static void Unscramble(ref string s)
        {
            char[] array = s.ToCharArray();
            SwapChars(array, 7, 12);
            SwapChars(array, 4, 13);
            SwapChars(array, 0, 14);
            SwapChars(array, 22, 15);
            SwapChars(array, 9, 16);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(array);
            s = stringBuilder.ToString();
        }

        /// <summary>
        /// awBitmap needs at least three elements and is overwritten. On either length failure it
        /// is left untouched and both outputs are zero. On a check-byte mismatch all outputs are
        /// already filled even though the method returns false.
        /// </summary>
        protected bool DecodeKey(string sKey, ushort[] awBitmap, out ushort wTimeCode, out ushort wID)
        {
            string text = string.Copy(sKey);
            if (text.Length < 29)
            {
                wTimeCode = 0;
                wID = 0;
                return false;
            }

            Unscramble(ref text);
            // Only '-' is removed, so a 29-character key must contain exactly four hyphens to
            // reach 25 characters. Spaces or other separators fail the next check.
            text = text.Replace("-", "");
            if (text.Length != 25)
            {
                wTimeCode = 0;
                wID = 0;
                return false;
            }

            // Lookup table: '0'–'9' map to 0–9 and uppercase 'A'–'Z' map to 10–35. Every other
            // byte, including lowercase letters, maps to 0.
            uint[] array = new uint[256];
            for (int i = 48; i <= 57; i++)
            {
                array[i] = (uint) (i - 48);
            }

            for (int i = 65; i <= 90; i++)
            {
                array[i] = (uint) (i - 65 + 10);
            }

            uint[] array2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                // Each character is cast to its low byte and ORed in at five-bit steps, lowest
                // first. For example, the group "21000" gives 2 | 1 << 5 = 34.
                uint num = array[(byte) text[i * 5]];
                num |= array[(byte) text[i * 5 + 1]] << 5;
                num |= array[(byte) text[i * 5 + 2]] << 10;
                num |= array[(byte) text[i * 5 + 3]] << 15;
                num |= array[(byte) text[i * 5 + 4]] << 20;
                array2[i] = num;
            }

            awBitmap[0] = 0;
            awBitmap[1] = 0;
            awBitmap[2] = 0;
            for (int i = 0; i < 2; i++)
            {
                awBitmap[i] = (ushort) (array2[i] % moduli[i]);
            }

            wTimeCode = (ushort) (array2[2] % moduli[2]);
            wID = (ushort) (array2[3] % moduli[3]);
            awBitmap[2] = (ushort) (array2[4] % moduli[4]);
            // The high byte of bitmap word 1 is the stored check byte. It is removed and replaced
            // by 0x55 before the CRC, so the word 1 that callers get back always has high byte
            // 0x55.
            byte b = (byte) (awBitmap[1] >> 8);
            awBitmap[1] &= 255;
            awBitmap[1] |= 21760;
            // The CRC covers bitmap 0, bitmap 1, time code, ID and bitmap 2 in that order, which
            // differs from the order of the groups in the key.
            ushort[] array3 = new ushort[]
            {
                awBitmap[0], awBitmap[1], wTimeCode, wID, awBitmap[2]
            };
            ushort num2 = ComputeCrc(array3);
            // Folds the 16-bit CRC into one byte by XORing its halves. For example, CRC 0x1234
            // gives 0x12 ^ 0x34 = 0x26, which must equal the extracted check byte.
            var check = (byte) (num2 >> 8 ^ (byte) num2);
            if (check != b)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passing ushort.MaxValue as wID accepts any encoded ID. Any other value must equal the ID
        /// decoded from group 3.
        /// </summary>
        protected bool ValidateKey(string s, ushort wID)
        {
            ushort[] array = new ushort[3];
            uint num = 0u;
            if (!DecodeKey(s, array, out var wTimeCode, out var wID2))
            {
                return false;
            }

            // Each of the three words holds eight two-bit pairs, read lowest pair first. A single
            // 00 or 11 pair rejects the key.
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    uint num2 = (uint) (array[i] >> j * 2 & 3);
                    if (num2 != 1 && num2 != 2)
                    {
                        return false;
                    }

                    if (num2 == 2)
                    {
                        num |= (uint) (1 << i * 8 + j);
                    }
                }
            }

            // The low nibble of the time code is the month index, and values 12–15 cannot name a
            // month.
            if ((byte) (wTimeCode & 15) >= 12)
            {
                return false;
            }

            if (wID != ushort.MaxValue && wID != wID2)
            {
                return false;
            }

            return true;
        }
    }
}
