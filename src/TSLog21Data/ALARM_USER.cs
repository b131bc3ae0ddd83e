namespace TSLog21Data
{
    /// <summary>
    /// Alarm recipient (soft-deleted with Deleted).
    /// </summary>
    public class ALARM_USER : ITEM
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        /// <summary>
        /// EMail and Phone start empty, never null, until set.
        /// </summary>
        public string EMail { get; set; } = "";
        public string Phone { get; set; } = "";
        /// <summary>
        /// A new user is enabled.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public bool Deleted { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
