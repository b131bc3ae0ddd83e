using System;

namespace TSLog21Data
{
    /// <summary>
    /// One sensor of a radio node (one row per sensor of a UId). FId is its fridge, -1 if none.
    /// Pending later than Updated means a configuration waits to be sent.
    /// </summary>
    public class NODE : ITEM
    {
        // LORANODE and LoRa are other spellings of LORA
        public enum TYPE { ZED = 0, LORA = 1, LORANODE = LORA, LoRa = LORA }

        public TYPE Type { get; set; }
        public string UId { get; set; }
        public int Sensor { get; set; }
        public int FId { get; set; } = -1;
        public byte[] Data { get; set; }
        public DateTime Pending { get; set; }
        public DateTime Updated { get; set; }

        public NODE()
        {
        }

        public NODE(TYPE type, string uid, int sensor)
        {
            Type = type;
            UId = uid;
            Sensor = sensor;
            Updated = DateTime.Now;
            Pending = Updated;
        }

        public override string ToString()
        {
            return UId + "-" + Sensor;
        }
    }
}
