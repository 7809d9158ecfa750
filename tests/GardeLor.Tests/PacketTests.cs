using System;
using GardeLor;
using Xunit;

namespace GardeLor.Tests
{
    public class PacketTests
    {
        [Fact]
        public void SettingsCommandIsFramedAndParsedBack()
        {
            CEPCmd sent = new CEPCmd();
            sent.EP.EP_EPT = 2;
            sent.EP.EP_EPN = 3;
            sent.EP.EP_PV = 1;
            sent.EP.EP_MSG = "gain";

            byte[] bytes = C1Packet.PacketToByteArray(sent.GetPacketData());
            uint index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(bytes, ref index);

            CEPCmd received = new CEPCmd();
            Assert.Equal(C1Packet.PacketSignature, packet.Header.PacketSignature);
            Assert.True(received.SetPacketData(packet));
            Assert.Equal((uint)bytes.Length, index);
            Assert.Equal(sent, received);
        }

        [Fact]
        public void CommandRefusesAnotherCommandsPacket()
        {
            C1Packet.SPacket epPacket = new CEPCmd().GetPacketData();

            Assert.False(new CEPRCmd().SetPacketData(epPacket));
            Assert.True(new CEPRCmd().SetPacketData(new CEPRCmd().GetPacketData()));
        }

        [Fact]
        public void PayloadLongerThanTheDataIsRefused()
        {
            C1Packet.SPayload payload = C1Packet.CreateStringPayload("abc");
            byte[] bytes = C1Packet.PayloadToByteArray(payload);
            Array.Resize(ref bytes, bytes.Length - 1);
            uint index = 0;

            Assert.Throws<ArgumentOutOfRangeException>(() => C1Packet.ByteArrayToPayload(bytes, ref index));
        }

        [Fact]
        public void EqualOutputLineDelaysFindEachOtherInAHashSet()
        {
            Assert.Contains(new CCM1OutputLineDELAY(), new System.Collections.Generic.HashSet<CCM1OutputLineDELAY> { new CCM1OutputLineDELAY() });
        }

        [Fact]
        public void HeartbeatWithShortPayloadIsDumpedWithoutThrowing()
        {
            ValbeLia.CommPacketStructure packet = new ValbeLia.CommPacketStructure();
            packet.CommandType = (uint)BrivaVik.Constants.EPayloadType.HEARTBEATCmd;
            packet.PayloadData = "0";

            Assert.Equal(string.Empty, packet.OutputTranslatedString(true, true));
        }

        [Fact]
        public void EveryBoxConfigLineIsReadBackByItsMacroAddress()
        {
            CBoxDev box = new CBoxDev();
            box.BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME1 = "main";
            box.BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE = 9600;
            string config = "";
            box.GetEPAConfigString(ref config);

            string[] lines = config.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Contains(lines, l => l.EndsWith(",11,7,main"));
            foreach (string line in lines)
            {
                // group,ID,sub-block,parameter,value
                string[] fields = line.Split(new[] { ',' }, 5);
                if (fields[2] == "2")
                {
                    continue; // the board block takes no macro
                }
                string macro = null;
                box.GetEPAMacroString("M", uint.Parse(fields[2]), uint.Parse(fields[3]), ref macro);
                Assert.True(macro != null && macro.EndsWith("," + fields[4]), line);
            }
        }
    }
}
