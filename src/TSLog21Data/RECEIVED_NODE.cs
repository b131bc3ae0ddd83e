namespace TSLog21Data
{
    /// <summary>
    /// A node heard by a gateway during a scan; Serial is its UId in dash-separated bytes.
    /// </summary>
    public class RECEIVED_NODE : ITEM
    {
        public string Serial { get; set; }

        // the UId as typed for a node
        public override string ToString()
        {
            return (Serial ?? string.Empty).Replace("-", string.Empty);
        }
    }
}
