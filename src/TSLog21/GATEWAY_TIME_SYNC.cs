using System;
using System.ComponentModel;
using System.Threading;
using TSLog21Data;

namespace TSLog21
{
    /// <summary>
    /// Body of the "GatewaysTimeSync" thread: on its own connection it queues the set-date-time
    /// command for every gateway at once and then once a day. The gateway service reads the
    /// COMMAND rows. The loop ends only when the thread is aborted.
    /// </summary>
    public class GATEWAY_TIME_SYNC
    {
        private static readonly TimeSpan INTERVAL = TimeSpan.FromDays(1);
        // Command code, as the string table names it (strCommand_GW_SET_DATETIME)
        private const string CMD_GW_SET_DATETIME = "GW_SET_DATETIME";

        private Database database;

        public GATEWAY_TIME_SYNC(Database database)
        {
            this.database = database;
        }

        public void Sync()
        {
            while (true)
            {
                try
                {
                    BindingList<ITEM> gateways = database.Items(typeof(GATEWAY));
                    foreach (GATEWAY gateway in gateways)
                    {
                        COMMAND cmd = new COMMAND(CMD_GW_SET_DATETIME, gateway.Name, database.workstation, database.user);
                        cmd.Status = COMMAND.STATUS.START;
                        if (database.Insert(cmd))
                            database.AddTrace(TRACE.ACTION.COMMAND_SENT, cmd.What, cmd.Destination, "");
                    }
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // A lost connection is retried at the next round.
                    Console.WriteLine(ex.Message);
                }
                Thread.Sleep(INTERVAL);
            }
        }
    }
}
