using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SECURITY;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    public class LicenceServerTests
    {
        internal static ushort FreePort()
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once, so the
            // port is only likely to stay free until the test binds it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            ushort port = (ushort)((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        // A client opens a session named by the second it was made in: one client a second.
        static LICENSE_CLIENT Client(ushort port)
        {
            // A little over a second, so that two clients made one after the other never fall in
            // the same second.
            Thread.Sleep(1100);
            LICENSE_CLIENT client = new LICENSE_CLIENT("127.0.0.1", null);
            client.Port = port;
            return client;
        }

        [Fact]
        public void TheServerKeepsItsOwnOneUserLicenceAndRefusesWhatIsExpiredOrTampered()
        {
            using (TestDb db = new TestDb())
            {
                ushort port = FreePort();
                // The server thread gets its own copy of the Database, apart from the one the test
                // updates below.
                Database serverData = db.Data.Clone();
                // Only the constructor runs on this thread. The loop below waits up to 10 s (100 ×
                // 100 ms) for the port to accept connections.
                new Thread(() => new LICENSE_SERVER(serverData, port)) { IsBackground = true }.Start();
                for (int i = 0; i < 100 && !Listening(port); i++)
                    Thread.Sleep(100);

                var licences = db.Data.Items(typeof(LICENSE));
                if (licences.Count == 0)
                {
                    // No network adapter that the server accepts: no licence of its own
                    LICENSE_CLIENT none = Client(port);
                    Assert.False(none.Check());
                    Assert.StartsWith(LICENSE_COMMON.RESULT_NO_LICENCE_FOUND, none.LastError);
                    return;
                }
                LICENSE own = (LICENSE)licences[0];
                Assert.Equal(1, own.Count);
                // The server's own licence allows one user and runs out within a day.
                Assert.InRange(own.Expiry, DateTime.Now.AddHours(23), DateTime.Now.AddDays(1));

                LICENSE_CLIENT first = Client(port);
                Assert.True(first.Check());
                LICENSE_CLIENT second = Client(port);
                Assert.False(second.Check());
                Assert.StartsWith(LICENSE_COMMON.RESULT_TOO_MANY_USERS, second.LastError);
                // Disposing the first client frees the single seat, so a new client passes again.
                first.Dispose();
                Assert.True(Client(port).Check());

                own.Expiry = DateTime.Now.AddDays(-1);
                Assert.True(db.Data.Update(own));
                LICENSE_CLIENT expired = Client(port);
                // Refresh still answers OK with an expired licence; it is the check that refuses
                // it.
                Assert.StartsWith(LICENSE_COMMON.RESULT_OK, expired.refresh());
                Assert.False(expired.Check());
                Assert.StartsWith(LICENSE_COMMON.RESULT_LICENCE_EXPIRED, expired.LastError);

                // Count is changed straight in the table, bypassing Update. The server's refresh
                // then fails, and the licence is no longer found.
                db.Sql("UPDATE `LICENSE` SET `Count` = 10");
                Assert.StartsWith(LICENSE_COMMON.RESULT_ERROR, expired.refresh());
                LICENSE_CLIENT tampered = Client(port);
                Assert.False(tampered.Check());
                Assert.StartsWith(LICENSE_COMMON.RESULT_NO_LICENCE_FOUND, tampered.LastError);
            }
        }

        static bool Listening(ushort port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
