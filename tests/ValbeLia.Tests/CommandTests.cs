using BrivaVik;
using Xunit;
using C1Packet = AlmeLia.C1Packet;

namespace ValbeLia.Tests
{
    public class CommandTests
    {
        [Fact]
        public void SystemCheckCommandIsFramedAndParsedBack()
        {
            CSYSTEMCHECKCmd sent = new CSYSTEMCHECKCmd();
            sent.SYSTEMCHECK.SYSTEMCHECK_EPT = 2;
            sent.SYSTEMCHECK.SYSTEMCHECK_EPN = 5;
            sent.SYSTEMCHECK.SYSTEMCHECK_ML = "1,2";

            byte[] bytes = C1Packet.PacketToByteArray(sent.GetPacketData());
            uint index = 0;
            CSYSTEMCHECKCmd received = new CSYSTEMCHECKCmd();

            Assert.True(received.SetPacketData(C1Packet.ByteArrayToPacket(bytes, ref index)));
            Assert.Equal(sent, received);
            Assert.NotEqual(new CSYSTEMCHECKCmd(), received);
        }

        [Fact]
        public void SystemCheckRefusesAnotherCommandsPacket()
        {
            Assert.False(new CSYSTEMCHECKCmd().SetPacketData(new CLEVELPRESENTCmd().GetPacketData()));
        }
    }
}
