/*
 * Contract for a channel: a read-only CLocationID, a settable numeric ID and name, and the same
 * GetPayloadData/SetPayloadData pair that CVTablePlink implements for its own fields.
 */
namespace RenneMex
{
    public interface IRChannel
    {

        #region Properties
        CLocationID LocationID
        {
            get;
        }

        uint ID
        {
            get;
            set;
        }

        string ChannelName
        {
            get;
            set;
        }

        #endregion

        #region General Methods
        bool GetPayloadData(out C1Packet.SPayload payload);

        bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true);


        #endregion

    }
}
