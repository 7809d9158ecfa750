using System.Collections.Generic;
using RenneMex;

namespace Common.Interfaces
{
    /// <summary>
    /// Translates between the device's EPA packets and RoomR packets.
    /// </summary>
    public interface IRoomrConverter
    {
        CKernel Kernel { get; set; }
        Dictionary<string, Constants.EDataType> GroupTypes { get; set; }
        bool ConvertFromEpa(CVTable vtable, byte[] epaPacket, out C1Packet.SPacket roomrPacket, out bool commandNotSupported);
        bool ConvertToEPA(C1Packet.SPacket roomrPacket, out byte[] epaPacket);
    }
}
