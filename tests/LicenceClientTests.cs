using SECURITY;
using Xunit;

namespace TSLog21.Tests
{
    public class LicenceClientTests
    {
        [Fact]
        public void WithNoServerListeningTheCheckFailsWithAnException()
        {
            ushort port = LicenceServerTests.FreePort();
            LICENSE_CLIENT client = new LICENSE_CLIENT("127.0.0.1", null);
            // The port comes from a listener that was just stopped, so nothing accepts there and
            // the connection attempt fails with an exception.
            client.Port = port;
            Assert.False(client.Check());
            Assert.Equal(LICENSE_COMMON.RESULT_EXCEPTION, client.LastError);
            Assert.NotNull(client.LastException);
        }
    }
}
