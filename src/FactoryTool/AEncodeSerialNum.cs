using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FactoryTool
{
    /// <summary>
    /// Packs capability flags, a month datestamp and a hardware serial into 96 bits, scrambles
    /// them, and converts them to and from a 21-character display form.
    /// </summary>
    class AEncodeSerialNum
    {
        internal static int GetSerialNumByteLength()
        {
            return 96 / 8; // 96 bits, 12 bytes
        }

        /// <summary>
        /// There are 3 x 32 = 96 bits in a serial number.
        /// Bits 1 through 24 are capability flags.
        /// Bits 25 through 32 are a datestamp - 01*2014 is 0..12, 01/2015 is 12..24, etc.
        /// Bits 33 through 64 are a hardware serial number - burned into the device at factory time.
        /// Bits 65 through 96 are parity bits - xor() of 0 through 32 and 32 through 64, xored together.
        /// Finally, the whole thing is scrambled, so sequential serial numbers look different from each other.
        /// This can only detect instances where all 96 bits change. Remember, the datestamp isn't going to change
        /// within a batch of serial numbers, so don't use serial numbers within any persistent collection
        /// that incorporates the datestamp, unless you strip that out first.
        /// </summary>
        internal static byte[] EncodeSerial(bool[] capabilityFlags, byte datestamp, uint hardwareSerial)
        {
            // Flags beyond 24 are not trimmed, so more than 24 flags would shift every later field
            // out of place.
            List<bool> resultBits = new List<bool>(capabilityFlags);
            while (resultBits.Count < 24)
                resultBits.Add(false);
            for (int i = 0; i < 8; i++)
                resultBits.Add((datestamp & (1 << i)) != 0);
            for (int i = 0; i < 32; i++)
                resultBits.Add(((int)hardwareSerial & (1 << i)) != 0);
            // Check word: bit i is bit (i-32) XOR bit (i-64), so each check bit combines a bit of
            // the flags and datestamp word with the matching bit of the serial word.
            for (int i = 32 + 32; i < 32 + 32 + 32; i++)
                resultBits.Add(resultBits[i - 32] ^ resultBits[i - 64]);
            // Scrambling runs after the check bits are added, so the check bits get mixed too.
            ScrambleBits(resultBits);
            List<byte> resultBytes = new List<byte>();
            for (int byteNum = 0; byteNum < resultBits.Count / 8; byteNum++)
            {
                byte resultByte = 0;
                for (byte i = 0; i < 8; i++)
                    if (resultBits[byteNum * 8 + i])
                        resultByte |= (byte)(1 << i);
                resultBytes.Add(resultByte);
            }
            return resultBytes.ToArray();
        }

        /// <summary>
        /// Expects exactly the 12 bytes that EncodeSerial produces. Throws when any check bit does
        /// not match the decoded fields.
        /// </summary>
        internal static void DecodeSerial(byte[] serialBytes, out bool[] capabilityFlags, out UInt32 hardwareSerial, out byte datestamp)
        {
            List<bool> allBits = new List<bool>();
            foreach (byte b in serialBytes)
                for (int i = 0; i < 8; i++)
                    allBits.Add((b & (1 << i)) != 0);

            // This must run before any field is read, because the layout only holds for
            // unscrambled bits.
            DescrambleBits(allBits);   // so we're working with the actual serial number

            capabilityFlags = new bool[24];
            allBits.CopyTo(0, capabilityFlags, 0, capabilityFlags.Length);

            datestamp = 0;
            for (int i = 0; i < 8; i++)
                if (allBits[capabilityFlags.Length + i])
                    datestamp |= (byte)(1 << i);

            hardwareSerial = 0;
            for (int i = 0; i < 32; i++)
                if (allBits[capabilityFlags.Length + 8 + i])
                    hardwareSerial |= (UInt32)(1 << i);

            // The fields are filled in before this check, so on a bad serial the out values are
            // set but an exception is thrown.
            for (int i = 32 + 32; i < allBits.Count; i++)
                if (allBits[i] != (allBits[i - 32] ^ allBits[i - 64]))
                    throw new Exception(IxveFen.ALocal.kInvalidSerialNumber);
        }

        /// <summary>
        /// This is just to make it a little more confusing to those who want to reverse-engineer
        /// our test codes :-)
        /// </summary>
        internal static void ScrambleBits(List<bool> resultBits)
        {
            for (int i = 0; i < resultBits.Count; i++)
                if (i % 2 == 0)
                    resultBits[i] = !resultBits[i];
            // Each pass swaps two positions. The swap positions depend only on i, j and the list
            // length, so DescrambleBits can replay the same swaps with the same length.
            for (int i = 0; i < resultBits.Count; i++)
                for (int j = 0; j < resultBits.Count; j++)
                {
                    int ca = sPrimes[i % sPrimes.Length];
                    // Adding Count * sPrimes.Length keeps the modulo operand non-negative for
                    // every i.
                    int cb = sPrimes[(sPrimes.Length - 1 - i + resultBits.Count * sPrimes.Length) % sPrimes.Length];
                    int count1 = ca * j % resultBits.Count;
                    int count2 = (cb * j + 5) % resultBits.Count;
                    bool t1 = resultBits[count1];
                    bool t2 = resultBits[count2];
                    resultBits[count2] = t1;
                    resultBits[count1] = t2;
                }
        }

        /// <summary>
        /// Reverses ScrambleBits()
        /// </summary>
        internal static void DescrambleBits(List<bool> resultBits)
        {
            // Runs the swaps in exactly reverse order. Each swap undoes itself, so the bit
            // inversion has to come after them, mirroring ScrambleBits.
            for (int i = resultBits.Count - 1; i >= 0; i--)
                for (int j = resultBits.Count - 1; j >= 0; j--)
                {
                    int ca = sPrimes[i % sPrimes.Length];
                    int cb = sPrimes[(sPrimes.Length - 1 - i + resultBits.Count * sPrimes.Length) % sPrimes.Length];
                    int count1 = ca * j % resultBits.Count;
                    int count2 = (cb * j + 5) % resultBits.Count;
                    bool t1 = resultBits[count1];
                    bool t2 = resultBits[count2];
                    resultBits[count2] = t1;
                    resultBits[count1] = t2;
                }
            for (int i = 0; i < resultBits.Count; i++)
                if (i % 2 == 0)
                    resultBits[i] = !resultBits[i];
        }

        /// <summary>
        /// Changing these values or their order changes every encoded serial and makes existing
        /// serials fail to decode.
        /// </summary>
        private static int[] sPrimes = { 7211, 7213, 7219, 7229, 7237, 7243, 7247, 7253, 7283, 7297 };


        /// <summary>
        /// Each character's index is its digit value. Reordering or resizing the alphabet
        /// invalidates every issued serial.
        /// </summary>
        private static string kAlphabet = "XL36RB8ZKYJNGSWH2D7TMCVFQ9P4";

        internal static int GetRequiredAlphabetDigitsPerInt32()
        {
            // With 28 symbols, log2(28) is about 4.81, and 32 / 4.81 rounds up to 7 characters per
            // 32-bit word, so a full serial is 21 characters.
            return (int)Math.Ceiling(32 / (Math.Log(kAlphabet.Length) / Math.Log(2)));
        }

        internal static byte[] GetSerialNumBytes(string serialNum)
        {
            // Case, dashes and whitespace are ignored, so the dashed display form parses back to
            // the same bytes.
            serialNum = serialNum.ToUpper().Replace("-", "").Replace(" ", "").Replace("\t", "").Replace("\n", "").Trim();
            int requiredAlphabetDigits = GetRequiredAlphabetDigitsPerInt32();
            if (serialNum.Length != 3 * requiredAlphabetDigits)
            {
                throw new Exception(IxveFen.ALocal.kInvalidSerialNumber);
            }
            List<byte> retval = new List<byte>();
            for (int i = 0; i < 3; i++)
            {
                uint thisPower = 1, total = 0;
                for (int j = 0; j < requiredAlphabetDigits; j++)
                {
                    int value = kAlphabet.IndexOf(serialNum[i * requiredAlphabetDigits + j]);
                    if (-1 == value)
                        throw new Exception(IxveFen.ALocal.kInvalidSerialNumber);
                    // Least-significant digit comes first, matching GetDisplayableSerialNum. Seven
                    // digits of base 28 can exceed the uint range, so the total wraps.
                    total += (uint)(thisPower * value);
                    thisPower *= (uint)kAlphabet.Length;
                }
                retval.AddRange(BitConverter.GetBytes(total));
            }
            return retval.ToArray();
        }

        internal static string GetDisplayableSerialNum(byte[] bytes)
        {
            int requiredAlphabetDigits = GetRequiredAlphabetDigitsPerInt32();
            StringBuilder sb = new StringBuilder();
            string separator = "";
            for (int i = 0; i < 3; i++)
            {
                sb.Append(separator);
                separator = "-";
                // Reads 4 bytes per group, so bytes must hold at least 12.
                UInt32 current = BitConverter.ToUInt32(bytes, 4 * i);
                for (int j = 0; j < requiredAlphabetDigits; j++)
                {
                    sb.Append(kAlphabet[(int)(current % (UInt32)kAlphabet.Length)].ToString());
                    current = current / (UInt32)kAlphabet.Length;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// In theory, there are Math.Pow(2, 8) = 256 unique values for the datestamp.
        /// We are going to count them from 2014 (actually, the present lives from
        /// 2014-01-01 00:00:00 to 2014-01-31 23:59:59.997. Then 2015-01-01 00:00:00
        /// to 2015-01-31 23:59:59.997, etc. That means our maximum datestamp would be 255,
        /// and thus, we have 255 months (255 / 12 = 21.25) and thus our heaviest hitter, the
        /// model G-L, can last us 21 years from January 2014. That will take us to 2035.
        /// This test program will still be compatible with these devices, so somebody will
        /// still be able to verify calibration.
        /// </summary>
        internal static byte GetDatestampFromDate(DateTime date)
        {
            DateTime datestampBase = new DateTime(2014, 1, 1);
            if (date.Subtract(datestampBase).TotalDays < 0)
                return 0;
            // Example: March 2016 gives (2016-2014)*12 + (3-1) = 26.
            byte datestamp = (byte)((date.Year - datestampBase.Year) * 12);
            {
                byte monthDelta = (byte)(date.Month - datestampBase.Month);
                datestamp += monthDelta;
            }
            return datestamp;
        }

        internal static string GetDisplayableDate(byte datestamp)
        {
            DateTime datestampBase = new DateTime(2014, 1, 1);
            // Inverse of GetDatestampFromDate. For example, 26 gives "Mar 2016" in the current
            // culture.
            datestampBase = datestampBase.AddMonths(datestamp);
            return datestampBase.ToString("MMM yyyy");
        }
    }
}
