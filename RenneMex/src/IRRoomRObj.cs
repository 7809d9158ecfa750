namespace RenneMex
{
    /// <summary>
    /// Interface of an object of the configuration tree: it packs itself to and loads itself from
    /// a payload.
    /// </summary>
    public interface IRRoomRObj
    {
        #region General Methods
        void SetDefaultValues();

        bool GetPayloadData(out C1Packet.SPayload payload);

        bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true);

        #endregion
    }
}
