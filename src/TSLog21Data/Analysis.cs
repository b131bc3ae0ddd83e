using System;
using System.ComponentModel;
using System.Resources;

namespace TSLog21Data
{
    /// <summary>
    /// Statistics of a fridge's readings over a period against a profile. The constructor loads
    /// the readings; Calculate must run before any figure is read. Channel figures without
    /// readings are NaN (Max/Min are then a reading with NaN values).
    /// </summary>
    public class Analysis
    {
        readonly ResourceManager rm;

        public BRANCH B { get; }
        public FRIDGE F { get; }
        public PROFILE P { get; private set; }
        public DateTime Begin { get; }
        public DateTime End { get; }
        /// <summary>
        /// Loaded once in the constructor; Calculate can run again on the same readings with
        /// another profile.
        /// </summary>
        public BindingList<RECORDING> Points { get; }
        // readings with a value, by RECORDING.CHANNEL_*
        public int[] ChannelPointCount { get; } = new int[3];

        public RECORDING Max { get; private set; }
        public RECORDING Min { get; private set; }
        public double Avg { get; private set; }
        public double MKT { get; private set; }
        public string Status { get; private set; }
        public RECORDING HMax { get; private set; }
        public RECORDING HMin { get; private set; }
        public double HAvg { get; private set; }
        public string HStatus { get; private set; }
        public RECORDING PMax { get; private set; }
        public RECORDING PMin { get; private set; }
        public double PAvg { get; private set; }
        public string PStatus { get; private set; }

        public Analysis(Database data, BRANCH b, FRIDGE f, DateTime begin, DateTime end, ResourceManager rm)
        {
            this.rm = rm;
            B = b;
            F = f;
            Begin = begin;
            End = end;
            Points = data.Recordings(f, begin, end);
        }

        /// <summary>
        /// Every figure is recomputed for p; with p null the channel figures are still filled but
        /// nothing is checked.
        /// </summary>
        public void Calculate(PROFILE p)
        {
            P = p;
            RECORDING max, min;

            Avg = Channel(RECORDING.CHANNEL_TEMPERATURE, out max, out min);
            Max = max;
            Min = min;
            HAvg = Channel(RECORDING.CHANNEL_HUMIDITY, out max, out min);
            HMax = max;
            HMin = min;
            PAvg = Channel(RECORDING.CHANNEL_DELTAPRESSURE, out max, out min);
            PMax = max;
            PMin = min;

            // Reset first, so a value from an earlier call cannot survive a profile without
            // activation energy.
            MKT = double.NaN;
            if (p == null)
            {
                Status = HStatus = PStatus = rm.GetString("strStatusNoCheck");
                return;
            }
            // The energy is scaled by 1000 before MKTC gets it, e.g. 83.144 becomes 83144; NaN
            // leaves MKT NaN.
            if (!double.IsNaN(p.ActivationEnergy)) MKT = new MKTC(p.ActivationEnergy * 1000.0d).Calculate(Points);

            Status = State(RECORDING.CHANNEL_TEMPERATURE, p.Min, p.Max, p.AbsoluteMin, p.AbsoluteMax);
            // a mean kinetic temperature outside the limits is a fault of its own
            if (Status == rm.GetString("strStatusOK") && (MKT > p.Max || MKT < p.Min)) Status = rm.GetString("strStatusMKT");
            // Humidity and pressure have no absolute limits; infinities never trip over or below.
            HStatus = State(RECORDING.CHANNEL_HUMIDITY, p.HMin, p.HMax, double.NegativeInfinity, double.PositiveInfinity);
            PStatus = State(RECORDING.CHANNEL_DELTAPRESSURE, p.PMin, p.PMax, double.NegativeInfinity, double.PositiveInfinity);
        }

        // Counts the channel's values, finds its extreme readings and returns its average
        double Channel(int channel, out RECORDING max, out RECORDING min)
        {
            max = min = null;
            double sum = 0;
            int n = 0;
            foreach (RECORDING r in Points)
            {
                double v = r.What[channel];
                if (double.IsNaN(v)) continue;
                // The strict comparison keeps the first of equal readings.
                if (max == null || v > max.What[channel]) max = r;
                if (min == null || v < min.What[channel]) min = r;
                sum += v;
                n++;
            }
            ChannelPointCount[channel] = n;
            if (n == 0)
            {
                // Callers always get a reading, carrying this fridge and Begin.
                max = min = new RECORDING { FId = F.Id, When = Begin };
                return double.NaN;
            }
            // Values 4, NaN and 6 give n = 2 and an average of 5.
            return sum / n;
        }

        // Status text of a channel: readings beyond the absolute limits first, then beyond the limits
        string State(int channel, double low, double high, double absoluteLow, double absoluteHigh)
        {
            // No values means no data, whatever the limits.
            if (ChannelPointCount[channel] == 0) return rm.GetString("strStatusNoData");
            bool over = false, below = false, outside = false;
            foreach (RECORDING r in Points)
            {
                // NaN values compare false and set no flag.
                double v = r.What[channel];
                if (v > absoluteHigh) over = true;
                if (v < absoluteLow) below = true;
                if (v > high || v < low) outside = true;
            }
            // Absolute limits come before the plain ones: with limits 2..8 and absolute 0..10, 9
            // gives out of limits and 11 over the absolute maximum.
            if (over && below) return rm.GetString("strStatusOutRange");
            if (over) return rm.GetString("strStatusOverAbsMax");
            if (below) return rm.GetString("strStatusBelowAbsMin");
            if (outside) return rm.GetString("strStatusOutLimits");
            return rm.GetString("strStatusOK");
        }
    }
}
