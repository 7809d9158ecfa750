using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace RenneMex
{
    /// <summary>
    /// Backup-device details carried as payload type 94. FutureData holds bytes this code does not
    /// parse, and GetPayloadData writes them back as they are.
    /// </summary>
    public class CRedundantDevInfo : IRRoomRObj, INotifyPropertyChanged
    {
        private SRedundantDevInfo _RedundantDevInfo;
        private CEthernetValues _EthernetValues = new CEthernetValues();
        private bool _SendNotification = true;
        public CRedundantDevInfo()
        {
            // Gives FutureData an empty array instead of the struct's null before any getter or
            // setter runs.
            _RedundantDevInfo.FutureDataLength = 0u;
            _RedundantDevInfo.FutureData = new byte[_RedundantDevInfo.FutureDataLength];

            SetDefaultValues();
        }
        public CRedundantDevInfo(CRedundantDevInfo redundantdevinfo) : this()
        {
            SetValues(redundantdevinfo);
        }
        ~CRedundantDevInfo()
        {
        }
        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                return _RedundantDevInfo.FutureData;
            }
            set
            {
                byte[] value2 = value;
                // The array must be non-null, because the check reads its Length. It must also be
                // no longer than the current FutureDataLength, so set FutureDataLength first when
                // growing the data.
                if (IsValidFutureData(value2))
                {
                    _RedundantDevInfo.FutureData = value2;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public uint FutureDataLength
        {
            get
            {
                return _RedundantDevInfo.FutureDataLength;
            }
            set
            {
                uint value2 = value;
                // 20971520 is 20 × 1024 × 1024. Larger values are clamped to it rather than
                // refused; for example, 30000000 becomes 20971520.
                if (value2 > 20971520u) value2 = 20971520u;
                if (value2 < 0u) value2 = 0u;
                if (IsValidFutureDataLength(value2))
                {
                    _RedundantDevInfo.FutureDataLength = value2;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        public CEthernetValues EthernetValues
        {
            get
            {
                return _EthernetValues;
            }
            set
            {
                // Replaces the reference with no notification; the instance is shared, not copied.
                _EthernetValues = value;
            }
        }
        /// <summary>
        /// These static members only describe the properties. The checks use their own literals, so
        /// changing a value here does not change what is accepted. FutureData_Max is a length in
        /// bytes.
        /// </summary>
        public static uint FutureData_Max
        {
            get
            {
                return 20971520u;
            }
        }
        public static uint FutureData_Min
        {
            get
            {
                return 0u;
            }
        }
        public static uint FutureData_Default
        {
            get
            {
                return 0u;
            }
        }
        public static uint FutureData_Increment
        {
            get
            {
                return 1u;
            }
        }
        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint FutureData_ArrayCount
        {
            get
            {
                return 0u;
            }
        }
        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }
        public static uint FutureData_PropertyID
        {
            get
            {
                return 203u;
            }
        }
        public static uint FutureDataLength_Max
        {
            get
            {
                return 20971520u;
            }
        }
        public static uint FutureDataLength_Min
        {
            get
            {
                return 0u;
            }
        }
        public static uint FutureDataLength_Default
        {
            get
            {
                return 0u;
            }
        }
        public static uint FutureDataLength_Increment
        {
            get
            {
                return 1u;
            }
        }
        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint FutureDataLength_ArrayCount
        {
            get
            {
                return 0u;
            }
        }
        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }
        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return 204u;
            }
        }
        /// <summary>
        /// Sets the member variables of the struct to their defaults
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // An empty array passes the FutureData check against any current length, so this order
            // works from any prior state.
            FutureData = new byte[0];
            FutureDataLength = 0u;
            EthernetValues.SetDefaultValues();
            // The nested values are reset, then their ID is set to 1 rather than left at their own
            // default.
            EthernetValues.ID = 1u;
        }
        /// <summary>
        /// Sets the values of the member variables based off another CRedundantDevInfo object
        /// </summary>
        /// <param name="redundantdevinfo">CRedundantDevInfo object that will be copied from</param>
        public void SetValues(CRedundantDevInfo redundantdevinfo)
        {
            // Writes the field directly, because the setter would compare the source's array
            // against this object's current FutureDataLength and could refuse it. No FutureData
            // notification is raised. The bytes are copied into a new array, so the two objects do
            // not share it.
            _RedundantDevInfo.FutureData = new byte[redundantdevinfo.FutureData.Length];
            redundantdevinfo.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = redundantdevinfo.FutureDataLength;
            EthernetValues = new CEthernetValues(redundantdevinfo.EthernetValues);
        }
        public override bool Equals(object other)
        {
            // FutureData bytes are not compared. Objects with the same FutureDataLength and equal
            // EthernetValues are equal even when their bytes differ.
            return other is CRedundantDevInfo && _RedundantDevInfo.FutureDataLength == ((CRedundantDevInfo)other)._RedundantDevInfo.FutureDataLength && _EthernetValues.Equals(((CRedundantDevInfo)other)._EthernetValues);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Checks all of the member variables to see whether or not they have been set.
        /// </summary>
        /// <returns>true: Some variables have been set.
        /// false: No variables have been set.</returns>
        public virtual bool IsValid()
        {
            return this.IsValidFutureData(_RedundantDevInfo.FutureData) || this.IsValidFutureDataLength(_RedundantDevInfo.FutureDataLength);
        }
        /// <summary>
        /// Builds the payload from the data from the message
        /// </summary>
        /// <param name="payload">Payload containing the data from the message sent across the network</param>
        /// <returns>true: Successful in building the payload from the message data. 
        /// false: Unsuccessful in building the payload from the message data.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            C1Packet.InitPayload(out payload, 94, 7);
            try
            {
                C1Packet.SPayload temp1;
                // The FutureData array itself is placed in the nested payload, not a copy.
                C1Packet.InitPayload(out temp1, 9, 1);
                temp1.Payload = _RedundantDevInfo.FutureData;
                C1Packet.CalculatePayloadLength(ref temp1);
                C1Packet.SPayload temp2;
                _EthernetValues.GetPayloadData(out temp2);
                uint placeholder = 0u;
                // Wire layout is the nested FutureData payload, a 4-byte FutureDataLength, then
                // the nested EthernetValues payload.
                uint payloadLength = temp1.Header.PayloadLength + 4u + temp2.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                C1Packet.PayloadToByteArray(temp1).CopyTo(payload.Payload, placeholder);
                placeholder += temp1.Header.PayloadLength;
                BitConverter.GetBytes(_RedundantDevInfo.FutureDataLength).CopyTo(payload.Payload, placeholder);
                placeholder += 4u;
                C1Packet.PayloadToByteArray(temp2).CopyTo(payload.Payload, placeholder);
                placeholder += temp2.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// Builds the message from the data from the payload
        /// </summary>
        /// <param name="payload">Payload containing the data that is going to be sent across the network</param>
        /// <param name="isCopy">true: Payload is being using to create a copy.
        /// false: Payload is not being used to create a copy.</param>
        /// <param name="sendNotifications">true: Will send OnPropertyChanged notifications to the GUI to update
        /// false: Will not send OnPropertyChanged notifications</param>
        /// <returns>true: Successful in building the message from the payload
        /// false: Unsuccessful in building the message from the payload</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            if (payload.Header.PayloadType == 94u)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint placeholder = 0u;
                    C1Packet.SPayload temp1 = C1Packet.ByteArrayToPayload(payload.Payload, ref placeholder);
                    // The length is set to the received array's size first so the FutureData
                    // setter accepts the array. It is then overwritten with the 4-byte length sent
                    // on the wire, which can differ from the array size.
                    FutureDataLength = (uint)temp1.Payload.Length;
                    FutureData = temp1.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)placeholder);
                    placeholder += 4u;
                    C1Packet.SPayload temp2 = C1Packet.ByteArrayToPayload(payload.Payload, ref placeholder);
                    // isCopy and sendNotifications are passed down; this object has no ID of its
                    // own to skip.
                    EthernetValues.SetPayloadData(temp2, isCopy, sendNotifications);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Per-field events were suppressed above, and this one "RedundantDevInfo"
                        // event replaces them.
                        OnPropertyChanged("RedundantDevInfo");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// Checks to see if the FutureData variable has a valid value
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool retVal = true;
            // The check is against the current FutureDataLength, not the array's own size, which
            // is why setter order matters.
            if (futuredata.Length > _RedundantDevInfo.FutureDataLength || futuredata.Length > 20971520)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the FutureDataLength variable has a valid value
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool retVal = true;
            if (futuredatalength < 0u || futuredatalength > 20971520u)
            {
                retVal = false;
            }
            else if (futuredatalength % 1u != 0u && futuredatalength != 20971520u)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the EthernetValues object passed in has the same values as this object's EthernetValues
        /// </summary>
        /// <param name="other">The EthernetValues that is used to determine if it equals this object's EthernetValues</param>
        /// <returns>
        /// true: The variable EthernetValues and param other are equal
        /// false: The variable EthernetValues and param other are not equal
        /// </returns>
        public bool EthernetValuesEquals(CEthernetValues other)
        {
            return _EthernetValues.Equals(other);
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SRedundantDevInfo
        {
            public byte[] FutureData;
            public uint FutureDataLength;
        }
    }
}
