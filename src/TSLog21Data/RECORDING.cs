using System;

namespace TSLog21Data
{
    /// <summary>
    /// One reading of a fridge. A channel without a value holds NaN; What gives the three
    /// values indexed by the CHANNEL_* constants.
    /// </summary>
    public class RECORDING : ITEM
    {
        public const int CHANNEL_TEMPERATURE = 0;
        public const int CHANNEL_HUMIDITY = 1;
        public const int CHANNEL_DELTAPRESSURE = 2;

        public int FId { get; set; }
        public DateTime When { get; set; }
        public double Temperature { get; set; } = double.NaN;
        public double Humidity { get; set; } = double.NaN;
        public double DeltaPressure { get; set; } = double.NaN;

        public double[] What
        {
            get { return new double[] { Temperature, Humidity, DeltaPressure }; }
        }
    }
}
