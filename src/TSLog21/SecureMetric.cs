/*
 * Checks and reads a SecureMetric SDX hardware key through native calls into SDX.dll. Test finds a
 * key and opens it with Label parsed as an integer id. It transforms an 8-byte block built from
 * the Original entry at the index from GetScrabledDataIndex and compares the result with the
 * matching row of Scrambled. Read runs Test first, then reopens the key and copies up to five
 * 512-byte blocks into the result. Any exception, including a non-numeric Label, yields false or
 * null.
 */
using System;
using System.Runtime.InteropServices;

namespace TSLog21
{
    /// <summary>
    /// The Secure Metric SDX key
    /// </summary>
    public class SecureMetric : SECURITY.Security
    {
        [DllImport("SDX.dll", EntryPoint = "SDX_Find")]
        static extern Int32 SDX_Find();

        [DllImport("SDX.dll", EntryPoint = "SDX_Open")]
        static extern Int32 SDX_Open(int mode, int uid, ref int hid);

        [DllImport("SDX.dll", EntryPoint = "SDX_Close")]
        static extern void SDX_Close(int handle);

        [DllImport("SDX.dll", EntryPoint = "SDX_Read")]
        static extern Int32 SDX_Read(int handle, Int32 block_index, byte[] buffer512);

        [DllImport("SDX.dll", EntryPoint = "SDX_Transform")]
        static extern Int32 SDX_Transform(int handle, Int32 len, byte[] bufferData);

        /// <summary>
        /// Basic constructor
        /// </summary>
        /// <param name="Label"></param>
        /// <param name="Scrambled"></param>
        public SecureMetric(string Label, byte[,] Scrambled) : base(Label, Scrambled) { }

        /// <summary>
        /// the test function
        /// </summary>
        protected override bool Test()
        {
            try
            {
                // A result of zero or less means no key was found.
                if (SDX_Find() <= 0) return false;
                int Handler = 0;
                int UID = int.Parse(Label);
                int Result = SDX_Open(1, UID, ref Handler);
                if (Result < 0) return false;

                int i = GetScrabledDataIndex();

                byte[] buffer = new byte[8];
                // Copies at most 8 items and zero-pads the rest. Example: an entry of length 5
                // fills bytes 0 to 4 and leaves 5 to 7 zero.
                for (int j = 0; j < Math.Min(Original[i].Length, 8); j++)
                    buffer[j] = (byte)Original[i][j];
                for (int j = Original[i].Length; j < 8; j++)
                    buffer[j] = (byte)0;

                if (SDX_Transform(Result, 8, buffer) < 0) return false;

                // All 8 transformed bytes must equal the expected row, and any mismatch fails the
                // check.
                for (int j = 0; j < 8; j++)
                    if (buffer[j] != Scrambled[i, j])
                        return false;

                SDX_Close(Result);
            }
            catch (Exception) { return false; }

            return true;
        }

        /// <summary>
        /// Serial value bytes
        /// </summary>
        public override byte[] SerialBytes()
        {
            // This key type offers no serial bytes, so callers get null.
            return null;
        }

        /// <summary>
        /// read from key and return bytes
        /// </summary>
        /// <param name="Size"></param>
        public override byte[] Read(int Size)
        {
            // Read returns data only from a key that first passes Test.
            if (!Test()) return null;
            try
            {
                // 2560 is five 512-byte blocks, the most the loop below can read.
                if (Size > 2560 || SDX_Find() <= 0) return null;
                int Handler = 0;
                int UID = int.Parse(Label);
                int Result = SDX_Open(1, UID, ref Handler);
                if (Result < 0) return null;

                byte[] S = new byte[Size];
                byte[] B = new byte[512];
                int j = 0;
                // Example: Size 700 takes all 512 bytes of block 0 and 188 of block 1, then stops.
                // Size 0 still reads block 0 and returns an empty array.
                for (int i = 0; i < 5; i++)
                {
                    if (SDX_Read(Result, i, B) < 0)
                    {
                        SDX_Close(Result);
                        return null;
                    }
                    int k = 0;
                    while (j < Size && k < B.Length)
                        S[j++] = B[k++];
                    if (j >= Size) break;
                }


                SDX_Close(Result);
                return S;
            }
            catch (Exception) { return null; }
        }
    }
}
