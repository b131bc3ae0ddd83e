using System.Globalization;

namespace TSLog21Data
{
    /// <summary>
    /// Measurement unit of a channel: its symbol and how its values are written.
    /// </summary>
    public class UNIT
    {
        public static UNIT TEMPERATURE { get; } = new UNIT("°C", 1);
        public static UNIT HUMIDITY { get; } = new UNIT("%RH", 1);
        public static UNIT DELTA_PRESSURE { get; } = new UNIT("Pa", 1);

        public string Unit { get; }
        public int Decimals { get; }
        // .NET numeric format of a value, e.g. "0.0"
        public string Format { get; }

        UNIT(string unit, int decimals)
        {
            Unit = unit;
            Decimals = decimals;
            Format = "0." + new string('0', decimals);
        }

        public string GetValue(double value)
        {
            return value.ToString(Format);
        }

        public string GetValue(double value, NumberFormatInfo nfi)
        {
            return value.ToString(Format, nfi);
        }
    }
}
