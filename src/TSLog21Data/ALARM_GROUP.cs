namespace TSLog21Data
{
    /// <summary>
    /// Group of alarm recipients (members in ALARM_GROUP_USER; soft-deleted with Deleted).
    /// </summary>
    public class ALARM_GROUP : ITEM
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Deleted { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
