using AlmeLia;
using Xunit;

namespace AlmeLia.Tests
{
    /// <summary>
    /// A command goes to the device's text protocol and to a binary packet, and comes back the same.
    /// </summary>
    public class CommandProtocolTests
    {
        private static CEPCmd NewEndPointCommand()
        {
            CEPCmd cmd = new CEPCmd();
            cmd.EP.EP_EPT = 3;
            cmd.EP.EP_EPN = 12;
            cmd.EP.EP_GN = "Mics";
            cmd.EP.EP_GNL = 4;
            cmd.EP.EP_BN = 1;
            cmd.EP.EP_PN = 7;
            cmd.EP.EP_PV = "-12.5";
            cmd.EP.EP_PVL = 5;
            cmd.EP.EP_MSG = "";
            cmd.EP.EP_MSGL = 0;
            return cmd;
        }

        [Fact]
        public void EndPointCommand_TextProtocolRoundTrip()
        {
            CEPCmd sent = NewEndPointCommand();
            string type = null, text = null;
            sent.GetEPACommandTypeString(ref type);
            sent.GetEPACommandPayload(ref text);

            CEPCmd received = new CEPCmd();
            received.SetEPACommandPayload(text);

            Assert.Equal("1", type);
            Assert.Equal("Mics", received.EP.EP_GN);
            Assert.Equal("-12.5", received.EP.EP_PV);
            Assert.Equal(7m, received.EP.EP_PN);
            Assert.Equal(sent, received);
        }

        [Fact]
        public void EthernetPortSettings_TextProtocolRoundTrip()
        {
            CBoxDevETHERNET_PORT sent = new CBoxDevETHERNET_PORT();
            sent.ETHERNET_PORT_DHCP_ENABLE = 0;
            sent.ETHERNET_PORT_STATIC_IP = "192.168.1.20";
            sent.ETHERNET_PORT_SUBNET_MASK = "255.255.255.0";
            sent.ETHERNET_PORT_GATEWAY_IP = "192.168.1.1";
            sent.ETHERNET_PORT_DOMAIN_NAME = "office.local";
            string text = "", length = null;
            sent.GetEPACommandPayload(ref text);
            sent.GetEPAPayloadLength(ref length);

            CBoxDevETHERNET_PORT received = new CBoxDevETHERNET_PORT();
            received.SetEPACommandPayload(text);

            Assert.Equal(length, text.Length.ToString());
            Assert.Equal("192.168.1.20", received.ETHERNET_PORT_STATIC_IP);
            Assert.Equal("255.255.255.0", received.ETHERNET_PORT_SUBNET_MASK);
            Assert.Equal("192.168.1.1", received.ETHERNET_PORT_GATEWAY_IP);
            Assert.Equal("", received.ETHERNET_PORT_DNS_IP);
            Assert.Equal("office.local", received.ETHERNET_PORT_DOMAIN_NAME);
        }

        [Fact]
        public void ResetCommand_PacketBytesRoundTrip()
        {
            CRESETCmd sent = new CRESETCmd();
            sent.RESET.RESET_BXN = "Box-7";
            sent.RESET.RESET_BXNL = 5;
            sent.RESET.RESET_MSG = "now";
            sent.RESET.RESET_MSGL = 3;

            byte[] bytes = C1Packet.PacketToByteArray(sent.GetPacketData());
            uint index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(bytes, ref index);

            CRESETCmd received = new CRESETCmd();
            Assert.True(received.SetPacketData(packet));
            Assert.Equal((ushort)Constants.EPayloadType.RESETCmd, packet.Payload.Header.PayloadType);
            Assert.Equal("Box-7", received.RESET.RESET_BXN);
            Assert.Equal(sent, received);
        }

        [Fact]
        public void Command_RefusesPacketOfAnotherType()
        {
            CRESETCmd received = new CRESETCmd();
            received.RESET.RESET_BXN = "kept";

            Assert.False(received.SetPacketData(NewEndPointCommand().GetPacketData()));
            Assert.Equal("kept", received.RESET.RESET_BXN);

            // A block command whose packet carries a block of another type.
            C1Packet.SPacket packet = new ParameterMessageBlockCommand().GetPacketData();
            packet.Payload.Payload = NewEndPointCommand().GetPacketData().Payload.Payload;
            Assert.False(new ParameterMessageBlockCommand().SetPacketData(packet));
        }
    }
}
