using System;
using System.Text;
using System.Collections.Generic;
using SmartX1;

namespace TSLog21
{
    /// <summary>
    /// The SmartX1 hardware key
    /// </summary>
    public class X1 : SECURITY.Security
    {
        /// <summary>
        /// The whole storage is read in one call; the buffer at the read site has the same size.
        /// </summary>
        private const int STORAGE_SIZE = 4096;

        /// <summary>
        /// This is the constructor, Label is the serial number, Scrambled is the encripted piece with which check the key
        /// </summary>
        /// <param name="Label"></param>
        /// <param name="Scrambled"></param>
        public X1(string Label, byte[,] Scrambled) : base(Label, Scrambled) { }

        /// <summary>
        /// Serial Bytes version in byte[]
        /// </summary>
        public override byte[] SerialBytes()
        {
            // Serial is read as hex, two characters per byte, stopping at the first pair that is
            // not hex; an odd trailing character is ignored. "0A1F" gives {0x0A, 0x1F}, and
            // "0AZZ1F" gives {0x0A}.
            List<byte> S = new List<byte>();
            for (int i = 0; i < Serial.Length - 1; i += 2)
            {
                byte B;
                if (!byte.TryParse(Serial.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out B)) break;
                S.Add(B);
            }
            return S.ToArray();
        }

        /// <summary>
        /// This is the test sequence to test if the key used is the correct one (actually performed twice)
        /// </summary>
        protected override bool Test()
        {
            try
            {
                int[] Handle = new int[8];
                int[] slot_id = new int[8];
                // Label is the search key, and only the first handle found is used.
                if (SmartX1_X86.SmartX1Find(Label, Handle, slot_id) != 0)
                    return false;

                // The open parameters are fixed constants repeated in Read, so both places must
                // change together.
                if (SmartX1_X86.SmartX1Open(Handle[0], -1156981696, -606537307, -1974472964, unchecked((int)1542970710)) != 0)
                    return false;

                StringBuilder uid = new StringBuilder(64);
                if (SmartX1_X86.SmartX1GetUid(Handle[0], uid) != 0)
                    return false;
                // Serial is refreshed from the device on each test that gets this far.
                Serial = uid.ToString();

                // This is the same 8-byte challenge as the SDX key: the entry is cut or
                // zero-padded to 8 bytes, encrypted on the device and compared with row i of
                // Scrambled.
                int i = GetScrabledDataIndex();
                byte[] buffer = new byte[8];
                for (int j = 0; j < Math.Min(Original[i].Length, 8); j++)
                    buffer[j] = (byte)Original[i][j];
                for (int j = Original[i].Length; j < 8; j++)
                    buffer[j] = (byte)0;

                if (SmartX1_X86.SmartX1TriDesEncrypt(Handle[0], buffer.Length, buffer) != 0)
                    return false;

                for (int j = 0; j < 8; j++)
                    if (buffer[j] != Scrambled[i, j])
                        return false;

                SmartX1_X86.SmartX1Close(Handle[0]);
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// This is the read method, returns the bytes as readed, null if there is no key
        /// </summary>
        /// <returns></returns>
        public override byte[] Read(int Size)
        {
            try
            {
                int[] Handle = new int[8];
                int[] slot_id = new int[8];
                if (SmartX1_X86.SmartX1Find(Label, Handle, slot_id) != 0)
                    return null;

                if (SmartX1_X86.SmartX1Open(Handle[0], -1156981696, -606537307, -1974472964, unchecked((int)1542970710)) != 0)
                    return null;

                // Unlike the SDX key, Read does not run Test first. A Size above 4096 throws in
                // the copy loop, and the catch returns null.
                byte[] totalstorage = new byte[4096];
                if (SmartX1_X86.SmartX1ReadStorage(Handle[0], 0, STORAGE_SIZE, totalstorage) != 0)
                    return null;

                SmartX1_X86.SmartX1Close(Handle[0]);
                byte[] storage = new byte[Size];
                for (int i = 0; i < Size; i++)
                    storage[i] = totalstorage[i];
                return storage;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }
    }
}
