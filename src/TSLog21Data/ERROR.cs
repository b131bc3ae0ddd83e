using System;

namespace TSLog21Data
{
    /// <summary>
    /// A non-conformity of a fridge on one channel (or NONE). It is open while Closed equals When.
    /// </summary>
    public class ERROR : ITEM
    {
        // DELTAPRESSURE and the mixed-case names are other spellings of the same values
        public enum MODE
        {
            NONE = 0,
            TEMPERATURE = 1,
            HUMIDITY = 2,
            DELTA_PRESSURE = 3,
            DELTAPRESSURE = DELTA_PRESSURE,
            Temperature = TEMPERATURE,
            Humidity = HUMIDITY,
            DeltaPressure = DELTA_PRESSURE
        }

        public int FId { get; set; }
        public DateTime When { get; set; }
        public DateTime Closed { get; set; }
        public MODE Mode { get; set; }
        // Empty until the Error dialog's first OK; the dialog tells a new one by it
        public string Description { get; set; } = "";
        public string Correction { get; set; }
        public string Note { get; set; }
    }
}
