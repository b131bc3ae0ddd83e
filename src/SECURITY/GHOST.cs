/*
 * Checks a hexadecimal code against a key computed from the current local time. Ghost takes the
 * raw bits of the float day count and passes them to CalcKey with the fixed selector 170, and
 * CalcKey folds sixteen bytes into two modular checksums packed into one 32-bit value.
 */
using System;

namespace SECURITY
{
    public class GHOST
    {
        private static UInt32 CalcKey(UInt32 userId, byte progId)
        {
            byte[] obf = new byte[16];

            obf[0] = (byte)userId;
            obf[1] = (byte)(userId >> 8);
            obf[2] = (byte)(userId >> 16);
            obf[3] = (byte)(userId >> 24);
            obf[4] = (byte)(((progId & 1) != 0) ? 23 : 57);
            obf[5] = (byte)(((progId & 2) != 0) ? 87 : 21);
            obf[6] = (byte)(((progId & 4) != 0) ? 148 : 19);
            obf[7] = (byte)(((progId & 8) != 0) ? 174 : 221);
            obf[8] = (byte)(((progId & 16) != 0) ? 198 : 239);
            obf[9] = (byte)(((progId & 32) != 0) ? 35 : 147);
            obf[10] = (byte)(((progId & 64) != 0) ? 17 : 33);
            obf[11] = (byte)(((progId & 128) != 0) ? 9 : 17);
            obf[12] = 86;
            obf[13] = 49;
            obf[14] = 46;
            obf[15] = 48;

            UInt32 ks1 = 0, ks2 = 0;
            foreach (byte b in obf)
            {
                ks1 = 2 * ks1 + b;
                ks1 %= 43019;
                ks2 = 2 * ks2 + 255 - b;
                ks2 %= 46021;
            }

            // Both sums stay below 65536, so ks1 fills the high 16 bits and ks2 the low 16 without
            // overlap; e.g. ks1 = 1 and ks2 = 2 give 0x00010002.
            UInt32 ks = (ks1 << 16) + ks2;

            return ks;
        }

        public static bool Ghost(string code)
        {
            // While the day count lies between 32768 and 65536 the float step is 2^-8 day, about
            // 5.6 minutes, so the expected code changes only in steps of that size.
            float fDateTime = (float)((DateTime.Now - new DateTime(1899, 12, 30)).TotalSeconds / 86400);
            byte[] bDateTime = BitConverter.GetBytes(fDateTime);
            UInt32 idDateTime = BitConverter.ToUInt32(bDateTime, 0);
            UInt32 ghostCode = CalcKey(idDateTime, 170);
            UInt32 number = 0;

            try
            {
                number = Convert.ToUInt32(code, 16);
            }
            catch (Exception)
            {
            }

            return ghostCode == number;
        }
    }
}
