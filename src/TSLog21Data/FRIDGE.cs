namespace TSLog21Data
{
    /// <summary>
    /// A sensor of a branch (its label is configurable), with the channels it records.
    /// </summary>
    public class FRIDGE : ITEM
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Unit { get; set; }
        public bool Deleted { get; set; }
        public int BId { get; set; }
        public int PId { get; set; }
        public bool Temperature { get; set; }
        public bool Humidity { get; set; }
        public bool DeltaPressure { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
