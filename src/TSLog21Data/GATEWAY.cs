namespace TSLog21Data
{
    /// <summary>
    /// A radio gateway; Name is where its commands go, Version its firmware ("" unknown).
    /// </summary>
    public class GATEWAY : ITEM
    {
        public enum TYPE { EAPL = 0, LORA = 1 }

        public TYPE Type { get; set; }
        public string Name { get; set; } = string.Empty;
        public byte[] Data { get; set; }
        public string Version { get; set; } = string.Empty;
    }
}
