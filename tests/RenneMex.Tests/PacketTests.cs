using RenneMex;
using Xunit;

namespace RenneMex.Tests
{
    public class PacketTests
    {
        // What travels between the program and a device: the packet's bytes.
        static C1Packet.SPacket ThroughBytes(C1Packet.SPacket packet)
        {
            uint index = 0;
            return C1Packet.ByteArrayToPacket(C1Packet.PacketToByteArray(packet), ref index);
        }

        [Fact]
        public void CommandRoundTripsThroughBytes()
        {
            CSetValue sent = new CSetValue();
            sent.ID = 12;
            sent.PropertyID = CTelcoConfig.RingerLevel_PropertyID;
            sent.Message = "ringer";
            sent.ValueArrayLength = 4;
            sent.ValueArray = new byte[] { 1, 2, 3, 4 };

            CSetValue received = new CSetValue();
            Assert.True(received.SetPacketData(ThroughBytes(sent.GetPacketData())));
            Assert.Equal(sent, received);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, received.ValueArray);
        }

        [Fact]
        public void ConfigurationTreeRoundTripsThroughBytes()
        {
            CKernel sent = new CKernel();
            sent.Name = "Board room";
            CPhysicalRoom room = new CPhysicalRoom();
            room.ID = 3;
            room.Name = "East";
            CDivider divider = new CDivider();
            divider.GPIOPinID = 2;
            divider.SubroomsToLeft = new uint[] { 4, 0 };
            room.Dividers = new CDivider[] { divider };
            sent.PhysicalRooms = new CPhysicalRoom[] { room };

            C1Packet.SPayload payload;
            Assert.True(sent.GetPayloadData(out payload));
            uint index = 0;
            C1Packet.SPayload bytesBack = C1Packet.ByteArrayToPayload(C1Packet.PayloadToByteArray(payload), ref index);
            CKernel received = new CKernel();
            Assert.True(received.SetPayloadData(bytesBack));
            Assert.Equal(sent, received);
            Assert.Equal(new uint[] { 4, 0 }, received.PhysicalRooms[0].Dividers[0].SubroomsToLeft);
        }

        [Fact]
        public void SubroomIsFoundByALocationReadFromBytes()
        {
            CKernel kernel = new CKernel();
            CPhysicalRoom room = new CPhysicalRoom();
            room.ID = 3;
            CSubroom subroom = new CSubroom();
            subroom.ID = 4;
            room.Subrooms = new CSubroom[] { subroom };
            kernel.PhysicalRooms = new CPhysicalRoom[] { room };
            kernel.SetLocationNodes(new CIDNode[0]);

            // The nodes of a location read from a packet are new objects with the same values.
            CSetValue sent = new CSetValue();
            sent.LocationID = subroom.LocationID;
            CSetValue received = new CSetValue();
            Assert.True(received.SetPacketData(ThroughBytes(sent.GetPacketData())));
            CSubroom renamed = new CSubroom();
            renamed.Name = "West";
            Assert.True(kernel.SetLocalObject(received.LocationID, renamed));
            Assert.Equal("West", subroom.Name);
        }

        [Fact]
        public void SnmpSettingsAreSetByALocationReadFromBytes()
        {
            CSNMPSettings snmp = new CSNMPSettings();
            snmp.SetLocationNodes(new CIDNode[0]);
            CSetValue sent = new CSetValue();
            sent.LocationID = snmp.LocationID;
            CSetValue received = new CSetValue();
            Assert.True(received.SetPacketData(ThroughBytes(sent.GetPacketData())));

            CSNMPSettings changed = new CSNMPSettings();
            changed.UserName = "admin";
            Assert.True(snmp.SetLocalObject(received.LocationID, changed));
            Assert.Equal("admin", snmp.UserName);
        }

        [Fact]
        public void EqualizerBandIsReadByItsLocation()
        {
            CConfig config = new CConfig();
            COutput output = new COutput();
            output.ID = 2;
            config.Outputs = new COutput[] { output };
            config.SetLocationNodes(new CIDNode[0]);
            CEQBand band = output.GraphicEqualizer.EQBand[1];

            Assert.True(config.SetValue(band.LocationID, CEQBand.FutureDataLength_PropertyID, 6u));
            Assert.Equal((object)6u, config.GetValue(band.LocationID, CEQBand.FutureDataLength_PropertyID));
            Assert.Equal((object)6u, output.GetValue(band.LocationID, CEQBand.FutureDataLength_PropertyID));
        }

        [Fact]
        public void DiscoveryWithTwoDevicesIsFramedAndParsedBack()
        {
            CDiscovery sent = new CDiscovery();
            sent.DeviceType = 5;
            sent.VirtualDID = "7";
            CVTableDevice first = new CVTableDevice();
            first.Name = "Ceiling";
            first.SerialNumber = "A100";
            first.IPAddress = "127.0.0.1";
            CVTableDevice second = new CVTableDevice();
            second.Name = "Table";
            second.SerialNumber = "B200";
            second.DanteCardInfo[0].ChannelCount = 16;
            sent.VTable.VTableDevice = new CVTableDevice[] { first, second };

            C1Packet.SPacket packet = ThroughBytes(sent.GetPacketData());
            Assert.Equal(C1Packet.PacketSignature, packet.Header.PacketSignature);
            Assert.Equal((ushort)Constants.EPayloadType.Discovery, packet.Payload.Header.PayloadType);
            CDiscovery received = new CDiscovery();
            Assert.True(received.SetPacketData(packet));
            Assert.Equal(sent, received);
            Assert.Equal(new[] { "A100", "B200" }, new[] { received.VTable.VTableDevice[0].SerialNumber, received.VTable.VTableDevice[1].SerialNumber });
            Assert.Equal((ushort)16, received.VTable.VTableDevice[1].DanteCardInfo[0].ChannelCount);
        }

        [Fact]
        public void BufferWithWrongSignatureIsRefused()
        {
            byte[] bytes = C1Packet.PacketToByteArray(new CHeartBeat().GetPacketData());
            bytes[0] ^= 0xFF;
            uint index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(bytes, ref index);
            Assert.NotEqual(C1Packet.PacketSignature, packet.Header.PacketSignature);
            Assert.Equal(0u, index);
            Assert.False(new CHeartBeat().SetPacketData(packet));
        }

        [Fact]
        public void PropertyTypeTableBuildsFromTheClassesIds()
        {
            // Each id may stand only once in the table, or building it throws.
            Constants.InitPropertyTypeMapping();
            Assert.Equal((byte)Constants.IPCPropertyType.IPCFloat, Constants.PropertyTypeMapping[CTelcoConfig.RingerLevel_PropertyID]);
            Assert.Equal((byte)Constants.IPCPropertyType.IPCString, Constants.PropertyTypeMapping[CExpDanteInput.SecondaryName_PropertyID]);
        }
    }
}
