namespace TSLog21Data
{
    /// <summary>
    /// Limits of a fridge: temperature (with absolute limits), humidity (H) and differential
    /// pressure (P). Rate is the sample period in seconds; ActivationEnergy is in kJ/mol, NaN
    /// turns the mean kinetic temperature off.
    /// </summary>
    public class PROFILE : ITEM
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public bool Deleted { get; set; }
        public int Rate { get; set; } = 900;
        public int Sample { get; set; } = 1;
        public double Min { get; set; } = 2;
        public double Max { get; set; } = 8;
        public double AbsoluteMin { get; set; } = 0;
        public double AbsoluteMax { get; set; } = 10;
        public double MinHyst { get; set; }
        public double MaxHyst { get; set; }
        public double HMin { get; set; } = 0;
        public double HMax { get; set; } = 100;
        public double HMinHyst { get; set; }
        public double HMaxHyst { get; set; }
        public double PMin { get; set; } = 0;
        public double PMax { get; set; } = 50;
        public double PMinHyst { get; set; }
        public double PMaxHyst { get; set; }
        public double ActivationEnergy { get; set; } = 83.144;

        public override string ToString()
        {
            return Name;
        }
    }
}
