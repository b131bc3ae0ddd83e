using System.Windows.Forms;

namespace TSLog21
{
    public partial class TSLog21Main
    {
        /// <summary>
        /// Restarts the idle-logout countdown on every key press and mouse message. It is
        /// registered at start-up, while IdleTimer is still null, and login replaces the timer,
        /// so the filter reads the current IdleTimer at each message instead of keeping the one
        /// it is given.
        /// </summary>
        private class LeaveIdleMessageFilter : IMessageFilter
        {
            private const int WM_KEYFIRST = 0x0100;
            private const int WM_KEYLAST = 0x0109;
            private const int WM_MOUSEFIRST = 0x0200;
            private const int WM_MOUSELAST = 0x020E;

            public LeaveIdleMessageFilter(Timer idleTimer)
            {
            }

            public bool PreFilterMessage(ref Message m)
            {
                bool input = (m.Msg >= WM_KEYFIRST && m.Msg <= WM_KEYLAST) || (m.Msg >= WM_MOUSEFIRST && m.Msg <= WM_MOUSELAST);
                if (input && IdleTimer != null && IdleTimer.Enabled)
                {
                    IdleTimer.Stop();
                    IdleTimer.Start();
                }
                // The message always goes on to its control.
                return false;
            }
        }
    }
}
