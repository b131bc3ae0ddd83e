// Stand-in for the SmartX1 USB dongle driver (a device, not available here): no dongle is ever
// found, so every call reports failure (non-zero) and X1.Check() is false.
using System.Text;

namespace SmartX1
{
    public static class SmartX1_X86
    {
        private const int NOT_FOUND = -1;

        public static int SmartX1Find(string label, int[] handles, int[] slots)
        {
            return NOT_FOUND;
        }

        public static int SmartX1Open(int handle, int key1, int key2, int key3, int key4)
        {
            return NOT_FOUND;
        }

        public static int SmartX1GetUid(int handle, StringBuilder uid)
        {
            return NOT_FOUND;
        }

        public static int SmartX1TriDesEncrypt(int handle, int length, byte[] buffer)
        {
            return NOT_FOUND;
        }

        public static int SmartX1ReadStorage(int handle, int start, int length, byte[] buffer)
        {
            return NOT_FOUND;
        }

        public static int SmartX1Close(int handle)
        {
            return NOT_FOUND;
        }
    }
}
