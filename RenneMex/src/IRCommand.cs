namespace RenneMex
{
    /// <summary>
    /// Interface of a protocol command: it packs itself into a whole packet and loads itself from one.
    /// </summary>
    public interface IRCommand
    {
        #region General Methods
        void SetDefaultValues();

        bool IsValid();

        C1Packet.SPacket GetPacketData();

        bool SetPacketData(C1Packet.SPacket packet);
        #endregion
    }
}
