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
    }
}
