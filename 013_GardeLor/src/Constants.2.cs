#define TRACE

using System.Diagnostics.CodeAnalysis;


namespace GardeLor
{
    public partial class Constants
    {
        /// <summary>
        /// The packet kinds of the device frame (CommPacketStructure.PacketType): a command writes
        /// (1), a query reads (2), a reply is the response (4).
        /// </summary>
        public enum EPacketType
        {
            Command = 1,
            CMD = Command,
            Query = 2,
            Reply = 4
        }

        /// <summary>
        /// Endpoint types are the device's object numbers (EObjects), as GetRoomrChannelTypeFromEPA
        /// reads them: microphone 1, box 2, output line 7, Dante 12. A group is 0.
        /// </summary>
        public enum EEndpointType
        {
            Group = 0,
            Input = (int)EObjects.CM1Microphone,
            BOX = (int)EObjects.BoxDev,
            AOUT = (int)EObjects.CM1OutputLine,
            AudioRouter = (int)EObjects.MTX,
            METER = (int)EObjects.METER
        }
    }
}
