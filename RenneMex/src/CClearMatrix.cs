/*
 * Holds a clear-matrix command's success flag, ID and message together with a CLocationID, and
 * converts them to and from a C1Packet. Setters check each value before writing into the private
 * SClearMatrix struct, and raise PropertyChanged only when the value is stored. GetPacketData and
 * SetPacketData share one field order: a 1-byte flag, a 4-byte ID, the nested message payload,
 * then the nested location payload. The copy constructor sets defaults first and then copies
 * through SetValues.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CClearMatrix : IRCommand, INotifyPropertyChanged
    {
        /// <summary>
        /// Message starts null in the struct, so it is set empty directly before the setter-driven
        /// reset.
        /// </summary>
        public CClearMatrix()
        {
            _ClearMatrix.Message = String.Empty;
            SetDefaultValues();
        }

        public CClearMatrix(CClearMatrix clearmatrix)
            : this()
        {
            SetValues(clearmatrix);
        }

        ~CClearMatrix()
        {

        }

        #region Property Variables

        /// <summary>
        /// Each setter keeps the existing value, without any error, when its check rejects the new
        /// one.
        /// </summary>
        public bool SuccessStatus { get { return _ClearMatrix.SuccessStatus; } set { bool successstatus = value; if (IsValidSuccessStatus(successstatus)) { _ClearMatrix.SuccessStatus = successstatus; OnPropertyChanged("SuccessStatus"); } } }
        public UInt32 ID { get { return _ClearMatrix.ID; } set { UInt32 id = value; if (id > UInt32.MaxValue) { id = UInt32.MaxValue; } if (id < 0) { id = 0; } if (IsValidID(id)) { _ClearMatrix.ID = id; OnPropertyChanged("ID"); } } }
        /// <summary>
        /// A null message, or one longer than 256 characters, leaves the current text unchanged.
        /// </summary>
        public String Message { get { return _ClearMatrix.Message; } set { String message = value; if (IsValidMessage(message)) { _ClearMatrix.Message = message; OnPropertyChanged("Message"); } } }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SClearMatrix
        {
            public bool SuccessStatus;
            public UInt32 ID;
            public String Message;
        }
        private SClearMatrix _ClearMatrix;

        public CLocationID LocationID { get { return _LocationID; } set { _LocationID = value; } }
        private CLocationID _LocationID = new CLocationID();

        #endregion Property Variables

        #region Set State

        /// <summary>
        /// Defaults go through the setters and so notify subscribers; LocationID is reset in place.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            Message = "";
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Values pass the setters' checks again. LocationID is rebuilt from the source's instance
        /// so the two commands do not share it, and a null argument throws on the first read.
        /// </summary>
        public void SetValues(CClearMatrix clearmatrix)
        {
            SuccessStatus = clearmatrix.SuccessStatus;
            ID = clearmatrix.ID;
            Message = clearmatrix.Message;
            LocationID = new CLocationID(clearmatrix.LocationID);
        }

        #endregion Set State

        #region Object Utility

        /// <summary>
        /// Equal only to another CClearMatrix with matching flag, ID and message text and a
        /// LocationID that reports equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CClearMatrix
                && _ClearMatrix.SuccessStatus == ((CClearMatrix)other)._ClearMatrix.SuccessStatus
                && _ClearMatrix.ID == ((CClearMatrix)other)._ClearMatrix.ID
                && _ClearMatrix.Message == ((CClearMatrix)other)._ClearMatrix.Message
                && _LocationID.Equals(((CClearMatrix)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion Object Utility

        #region Validation

        /// <summary>
        /// Joined with ||, so one passing field makes the result true.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_ClearMatrix.SuccessStatus)
                || IsValidID(_ClearMatrix.ID)
                || IsValidMessage(_ClearMatrix.Message);
        }

        #endregion Validation

        #region Packet Methods

        /// <summary>
        /// The integers are written with BitConverter, so their byte order follows the running
        /// machine; SetPacketData reads them back the same way.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.ClearMatrix, 7);

            C1Packet.SPayload string_payload = C1Packet.CreateStringPayload(_ClearMatrix.Message);
            C1Packet.SPayload location_payload;
            _LocationID.GetPayloadData(out location_payload);

            UInt32 position = 0;
            // Example: a 10-byte message payload and a 20-byte location payload give 1 + 4 + 10 +
            // 20 = 35 bytes.
            UInt32 packetdatalength = 1 + sizeof(UInt32) + string_payload.Header.PayloadLength + location_payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[packetdatalength];
            BitConverter.GetBytes(_ClearMatrix.SuccessStatus).CopyTo(packet.Payload.Payload, position);
            // Offsets advance in step with the sizes summed above; a mismatch would shift later
            // copies or run past the buffer.
            position += sizeof(bool);
            BitConverter.GetBytes(_ClearMatrix.ID).CopyTo(packet.Payload.Payload, position);
            position += sizeof(UInt32);
            C1Packet.PayloadToByteArray(string_payload).CopyTo(packet.Payload.Payload, position);
            position += string_payload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(location_payload).CopyTo(packet.Payload.Payload, position);
            position += location_payload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Rejects other payload types with false and changes nothing. Fields are read in write
        /// order, and ByteArrayToPayload moves position past each nested payload. Any exception
        /// returns false but keeps the fields already set, and a message the setter rejects is
        /// dropped while true is still returned.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool result = true;
            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.ClearMatrix)
            {
                try
                {
                    UInt32 position = 0;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)position);
                    position++;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)position);
                    position += sizeof(UInt32);
                    C1Packet.SPayload string_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref position);
                    // The message bytes are decoded as UTF-8.
                    Message = System.Text.Encoding.UTF8.GetString(string_payload.Payload);
                    C1Packet.SPayload location_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref position);
                    LocationID.SetPayloadData(location_payload, false, true);
                }
                catch
                {
                    result = false;
                }
            }
            else { result = false; }
            return result;
        }

        #endregion Packet Methods

        #region Internal Function

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool result = true;
            return result;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            if ((id < 0) || (id > UInt32.MaxValue))
            {
                result = false;
            }
            else if ((id % 1 != 0) && (id != UInt32.MaxValue))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Non-null and at most 256 characters, with the empty string allowed; used by the setter
        /// and IsValid.
        /// </summary>
        protected bool IsValidMessage(String message)
        {
            bool result = true;
            if ((message == null)
                || (message.Length < 0)
                || (message.Length > 256))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Compares the held LocationID with another through CLocationID.Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        #endregion Internal Functions

        #region Notification

        /// <summary>
        /// Gate read by OnPropertyChanged; while it is false, stored values raise no event.
        /// </summary>
        private bool _SendNotification = true;
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when a handler is attached and the gate is open, after a setter has stored
        /// its value.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion Notification

    }
}
