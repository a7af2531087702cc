using System;
using BelroRix;
using Xunit;

namespace BelroRix.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public unsafe void TcpClientWayRunsTheLoadChain()
        {
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                Structures.IdentificationTable id = Program.IdentificationTable;
                Assert.Equal("AKSIOMA-03", new Converts().GetStringFromFixedBytes(id.ID_name, Structures.ID_name_Len));
                device.WaitForLog("-> 0x06");
            }
        }
    }
}
