using GardeLor;
using Xunit;
using CommPacketStructure = ValbeLia.CommPacketStructure;

namespace GardeLor.Tests
{
    public class FrameTests
    {
        [Fact]
        public void DeviceFrameIsWrittenAndReadBack()
        {
            CommPacketStructure sent = new CommPacketStructure();
            sent.CommandType = (uint)Constants.EPayloadType.DISCOVERYCmd;
            sent.PacketType = (uint)Constants.EPacketType.Reply;
            sent.Status = 1;
            sent.PayloadData = "0,1,room";

            CommPacketStructure received = new CommPacketStructure();
            Assert.True(received.SetDataFromStream(sent.GetDataStream()));
            Assert.Equal(sent.CommandType, received.CommandType);
            Assert.Equal(sent.PacketType, received.PacketType);
            Assert.Equal(1u, received.Status);
            Assert.Equal("0,1,room", received.PayloadData);
        }

        [Fact]
        public void FrameWithoutItsEndMarkerIsRefused()
        {
            byte[] stream = new CommPacketStructure { PayloadData = "x" }.GetDataStream();
            stream[stream.Length - 1] = 9;

            Assert.False(new CommPacketStructure().SetDataFromStream(stream));
            Assert.False(new CommPacketStructure().SetDataFromStream(new byte[3]));
        }
    }
}
