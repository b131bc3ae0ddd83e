using System;

namespace TSLog21Data
{
    /// <summary>
    /// The datalogger of a fridge: calibration expiry and battery voltage.
    /// </summary>
    public class DATALOGGER : ITEM
    {
        public int FId { get; set; }
        public string Name { get; set; }
        public DateTime Expiry { get; set; }
        public double BatteryValue { get; set; } = double.NaN;

        public override string ToString()
        {
            return Name;
        }
    }
}
