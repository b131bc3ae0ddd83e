/*
 * Base for license checks that rate-limits the abstract Test. Check returns the previous result
 * when fewer than Delay seconds have passed or another Check is running; otherwise it runs Test
 * and records the time and result. Delay starts at 3 seconds and grows by 3 after each real test,
 * stopping at 60.
 */
using System;

namespace SECURITY
{
    public abstract class Security
    {
        protected string Label;
        DateTime LastCheck;
        bool lastResult;
        double Delay;
        bool Checking;
        int seed;

        protected string[] Original;
        protected byte[,] Scrambled;
        public string Serial;

        public Security(string Label, byte [,] Scrambled)
        {
            this.Label = Label;
            this.Scrambled = Scrambled;
            LastCheck = DateTime.MinValue;
            lastResult = false;
            Delay = 3.0;
            Checking = false;
            seed = 0;
            Serial = "0";
           
            Original = new string[10];
            Original[0] = "VENDORAA";
            Original[1] = "PERSONAA";
            Original[2] = "PERSONAB";
            Original[3] = "VENDORB";
            Original[4] = "PERSONAC";
            Original[5] = "FRIDGELO";
            Original[6] = "TEMPSTIC";
            Original[7] = "FLI";
            Original[8] = "ISO9000";
            Original[9] = "VISION20";
        }

        /// <summary>
        /// Returns seed modulo the number of entries, then advances seed. Except in hours divisible
        /// by 4, index 0 is replaced by 1; e.g. seed 10 at hour 5 gives 1.
        /// </summary>
        protected int GetScrabledDataIndex()
        {
            int Scrambleidx= seed++ % Original.Length;
            if (DateTime.Now.Hour % 4 == 0)
                return Scrambleidx;
            else if (Scrambleidx == 0)
                return 1;
            return Scrambleidx;
        }

        public abstract byte[] SerialBytes();

        protected abstract bool Test();

        public bool Check()
        {
            bool bRes;
            // LastCheck starts at DateTime.MinValue, so the first call runs Test.
            if ((DateTime.Now - LastCheck).TotalSeconds < Delay)
                return lastResult;

            if (Checking)  // se le due threads sono in competizione conviene che sia quello rimasto a terminare a bloccare l'altro
                return lastResult;

            Checking = true;
            bRes = Test();
            if (Delay < 60.0)
                Delay += 3.0;

            LastCheck = DateTime.Now;
            lastResult = bRes;
            Checking = false;
            return lastResult;
        }
        public abstract byte[] Read(int Size);
    }
}
