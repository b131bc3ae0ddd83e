using System.Net;
using System.Net.Sockets;
using SECURITY;
using Xunit;

namespace TSLog21.Tests
{
    public class LicenceClientTests
    {
        [Fact]
        public void WithNoServerListeningTheCheckFailsWithAnException()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            ushort port = (ushort)((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            LICENSE_CLIENT client = new LICENSE_CLIENT("127.0.0.1", null);
            client.Port = port;
            Assert.False(client.Check());
            Assert.Equal(LICENSE_COMMON.RESULT_EXCEPTION, client.LastError);
            Assert.NotNull(client.LastException);
        }
    }
}
