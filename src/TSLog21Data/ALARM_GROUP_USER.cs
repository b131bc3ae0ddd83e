namespace TSLog21Data
{
    /// <summary>
    /// Membership of alarm user UId in alarm group GId.
    /// </summary>
    public class ALARM_GROUP_USER : ITEM
    {
        public int GId { get; set; }
        public int UId { get; set; }
    }
}
