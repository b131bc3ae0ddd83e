namespace TSLog21Data
{
    /// <summary>
    /// Alarm subscription ("mask"): alarm Type of a source (the system, a fridge's channel
    /// SourceChannel 0 temperature / 1 humidity / 2 delta pressure, a node or a gateway) sent to an
    /// alarm group or an alarm user.
    /// </summary>
    public class ALARM_MUSK : ITEM
    {
        public enum DESTINATION { ALARM_GROUP, USER_FUNCTION }
        public enum SOURCE { SYSTEM, FRIDGE, NODE, GATEWAY }

        public DESTINATION Destination { get; set; }
        public int DestinationId { get; set; }
        public SOURCE Source { get; set; }
        public int SourceId { get; set; }
        public int SourceChannel { get; set; }
        public ALARM_STATUS.ALARM_TYPE Type { get; set; }
    }
}
