namespace TSLog21Data
{
    /// <summary>
    /// The kinds of alarm a subscription (ALARM_MUSK) can name.
    /// </summary>
    public class ALARM_STATUS
    {
        public enum ALARM_TYPE { DATABASE_CONNECTION, FRIDGE_TEMP_BELOW, FRIDGE_TEMP_NAN, FRIDGE_TEMP_OUT_OF_RANGE, GATEWAY_NO_DATA, NODE_LOW_BATTERY, NODE_NO_DATA, NODE_NO_EXTERNAL_POWER, QUEUE_EMERGENCY }
    }
}
