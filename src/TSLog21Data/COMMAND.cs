using System;
using System.Resources;

namespace TSLog21Data
{
    /// <summary>
    /// A command queued for a gateway; the gateway service carries it out.
    /// </summary>
    public class COMMAND : ITEM
    {
        public enum STATUS { START = 0 }

        public const string CMD_NODE_SCAN_START = "NODE_SCAN_START";
        public const string CMD_NODE_SCAN_STOP = "NODE_SCAN_STOP";

        public DateTime When { get; set; }
        public string What { get; set; }
        public string Destination { get; set; }
        public STATUS Status { get; set; }
        public int WId { get; set; }
        public int UId { get; set; }

        public COMMAND()
        {
        }

        public COMMAND(string what, string destination, WORKSTATION w, USER u)
        {
            When = DateTime.Now;
            What = what;
            Destination = destination;
            WId = w == null ? -1 : w.Id;
            UId = u == null ? -1 : u.Id;
        }

        // Localised text of a command code (strCommand_<code>), the code itself if unknown
        public static string CommandString(ResourceManager rm, string what)
        {
            return rm.GetString("strCommand_" + what) ?? what;
        }
    }
}
