using System;

namespace TSLog21Data
{
    public class WORKSTATION : ITEM
    {
        public enum TYPE { MONITORING_REMOTE_CLIENT }

        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime When { get; set; }
        public DateTime Last { get; set; }
        public TYPE Type { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// Enabled and Deleted are separate flags, so a disabled workstation need not be deleted.
        /// </summary>
        public bool Deleted { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
