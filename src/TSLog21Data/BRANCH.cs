namespace TSLog21Data
{
    /// <summary>
    /// A group of fridges (its label is configurable).
    /// </summary>
    public class BRANCH : ITEM
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Reference { get; set; }
        public bool Deleted { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
