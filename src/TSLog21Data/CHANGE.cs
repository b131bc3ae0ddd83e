namespace TSLog21Data
{
    /// <summary>
    /// One changed value, as written to the audit trail (What, before, after).
    /// </summary>
    public class CHANGE
    {
        public CHANGE(string what, string oldValue, string newValue)
        {
            What = what;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public string What { get; }
        public string OldValue { get; }
        public string NewValue { get; }
    }
}
