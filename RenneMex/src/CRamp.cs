using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace RenneMex
{
    /// <summary>
    /// Gain-ramp command carried as packet type 46. A setter silently ignores a value that fails
    /// its check: there is no exception, no notification, and the old value is kept.
    /// </summary>
    public class CRamp : IRCommand, INotifyPropertyChanged
    {
        private SRamp _Ramp;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;
        public CRamp()
        {
            _Ramp.Message = string.Empty;
            _Ramp.GroupName = string.Empty;

            SetDefaultValues();
        }
        public CRamp(CRamp ramp) : this()
        {
            SetValues(ramp);
        }
        ~CRamp()
        {
        }
        /// <summary>
        /// Success/failure indicator returned from endpoint
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _Ramp.SuccessStatus;
            }
            set
            {
                bool value2 = value;
                if (IsValidSuccessStatus(value2))
                {
                    _Ramp.SuccessStatus = value2;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint ID
        {
            get
            {
                return _Ramp.ID;
            }
            set
            {
                uint value2 = value;
                if (value2 > 4294967295u) value2 = 4294967295u;
                if (value2 < 0u) value2 = 0u;
                if (IsValidID(value2))
                {
                    _Ramp.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// When returned from an endpoint this holds the error message for a failed command
        /// </summary>
        public string Message
        {
            get
            {
                return _Ramp.Message;
            }
            set
            {
                string value2 = value;
                if (IsValidMessage(value2))
                {
                    _Ramp.Message = value2;
                    OnPropertyChanged("Message");
                }
            }
        }
        /// <summary>
        /// The name of the group this object belongs to.
        /// </summary>
        public string GroupName
        {
            get
            {
                return _Ramp.GroupName;
            }
            set
            {
                string value2 = value;
                if (IsValidGroupName(value2))
                {
                    _Ramp.GroupName = value2;
                    OnPropertyChanged("GroupName");
                }
            }
        }
        /// <summary>
        /// The ID of the group this object belongs to.
        /// </summary>
        public uint GroupID
        {
            get
            {
                return _Ramp.GroupID;
            }
            set
            {
                uint value2 = value;
                if (value2 > 4294967295u) value2 = 4294967295u;
                if (value2 < 0u) value2 = 0u;
                if (IsValidGroupID(value2))
                {
                    _Ramp.GroupID = value2;
                    OnPropertyChanged("GroupID");
                }
            }
        }
        /// <summary>
        /// The type of this object's group.
        /// </summary>
        public uint GroupType
        {
            get
            {
                return _Ramp.GroupType;
            }
            set
            {
                uint value2 = value;
                if (value2 > 4294967295u) value2 = 4294967295u;
                if (value2 < 0u) value2 = 0u;
                if (IsValidGroupType(value2))
                {
                    _Ramp.GroupType = value2;
                    OnPropertyChanged("GroupType");
                }
            }
        }
        /// <summary>
        /// Ramp in/out rate from start (current gain setting) to Target Gain Setting
        /// </summary>
        public decimal RampRate
        {
            get
            {
                return _Ramp.RampRate;
            }
            set
            {
                decimal value2 = value;
                // Out-of-range rates are clamped to 0..50 before validation, so 80 becomes 50. A
                // value inside the range that is not a multiple of 0.5, such as 12.3, is then
                // dropped.
                if (value2 > new decimal(50000, 0, 0, false, 3)) value2 = new decimal(50000, 0, 0, false, 3);
                if (value2 < new decimal(0, 0, 0, false, 3)) value2 = new decimal(0, 0, 0, false, 3);
                if (IsValidRampRate(value2))
                {
                    _Ramp.RampRate = value2;
                    OnPropertyChanged("RampRate");
                }
            }
        }
        /// <summary>
        /// Target gain ramp stops ramp when it reaches this setting 
        /// </summary>
        public decimal TargetGain
        {
            get
            {
                return _Ramp.TargetGain;
            }
            set
            {
                decimal value2 = value;
                // Target gain is clamped to -65..20 and must then be a multiple of 0.5. For
                // example, -12.5 is kept and -12.25 is dropped.
                if (value2 > new decimal(20000, 0, 0, false, 3)) value2 = new decimal(20000, 0, 0, false, 3);
                if (value2 < new decimal(65000, 0, 0, true, 3)) value2 = new decimal(65000, 0, 0, true, 3);
                if (IsValidTargetGain(value2))
                {
                    _Ramp.TargetGain = value2;
                    OnPropertyChanged("TargetGain");
                }
            }
        }
        /// <summary>
        /// Identification of the ROOMR, Pairing, and Call.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            // Setting replaces the reference with no notification; the instance given is shared,
            // not copied.
            set
            {
                _LocationID = value;
            }
        }
        /// <summary>
        /// Sets the member variables of the struct to their defaults
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0u;
            Message = "";
            GroupName = "";
            GroupID = 0u;
            GroupType = 0u;
            // The default rate is 1 and the default target gain is 0, both on the 0.5 grid.
            RampRate = new decimal(1000, 0, 0, false, 3);
            TargetGain = new decimal(0, 0, 0, false, 3);
            // Resets the existing LocationID in place, so anyone holding that instance sees the
            // reset.
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Sets the values of the member variables based off another CRamp object
        /// </summary>
        /// <param name="ramp">CRamp object that will be copied from</param>
        public void SetValues(CRamp ramp)
        {
            SuccessStatus = ramp.SuccessStatus;
            ID = ramp.ID;
            Message = ramp.Message;
            GroupName = ramp.GroupName;
            GroupID = ramp.GroupID;
            GroupType = ramp.GroupType;
            RampRate = ramp.RampRate;
            TargetGain = ramp.TargetGain;
            // A new CLocationID is made so the two commands do not share one instance.
            LocationID = new CLocationID(ramp.LocationID);
        }
        public override bool Equals(object other)
        {
            return other is CRamp && _Ramp.SuccessStatus == ((CRamp)other)._Ramp.SuccessStatus && _Ramp.ID == ((CRamp)other)._Ramp.ID && _Ramp.Message == ((CRamp)other)._Ramp.Message && _Ramp.GroupName == ((CRamp)other)._Ramp.GroupName && _Ramp.GroupID == ((CRamp)other)._Ramp.GroupID && _Ramp.GroupType == ((CRamp)other)._Ramp.GroupType && _Ramp.RampRate == ((CRamp)other)._Ramp.RampRate && _Ramp.TargetGain == ((CRamp)other)._Ramp.TargetGain && _LocationID.Equals(((CRamp)other)._LocationID);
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
            return this.IsValidSuccessStatus(_Ramp.SuccessStatus) || this.IsValidID(_Ramp.ID) || this.IsValidMessage(_Ramp.Message) || this.IsValidGroupName(_Ramp.GroupName) || this.IsValidGroupID(_Ramp.GroupID) || this.IsValidGroupType(_Ramp.GroupType) || this.IsValidRampRate(_Ramp.RampRate) || this.IsValidTargetGain(_Ramp.TargetGain);
        }
        /// <summary>
        /// Builds the packet from the data in the message
        /// </summary>
        /// <returns>Packet containing the data from the message sent across the network</returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Type 46 must match the check in SetPacketData. This method has no try/catch, so
            // exceptions from building the nested payloads reach the caller.
            C1Packet.InitPacket(out packet, 46, 7);
            C1Packet.SPayload temp1 = C1Packet.CreateStringPayload(_Ramp.Message);
            C1Packet.SPayload temp2 = C1Packet.CreateStringPayload(_Ramp.GroupName);
            C1Packet.SPayload temp3;
            _LocationID.GetPayloadData(out temp3);
            uint placeholder = 0u;
            // Wire layout is 1-byte SuccessStatus, 4-byte ID, nested Message and GroupName string
            // payloads, 4-byte GroupID, 4-byte GroupType, a 16-byte slot for RampRate, a 16-byte
            // slot for TargetGain, then the nested LocationID payload. The fixed part is 1 + 4 + 4
            // + 4 + 16 + 16 = 45 bytes.
            uint packetLength = 1u + 4u + temp1.Header.PayloadLength + temp2.Header.PayloadLength + 4u + 4u + 16u + 16u + temp3.Header.PayloadLength;
            packet.Payload.Payload = new byte[packetLength];
            BitConverter.GetBytes(_Ramp.SuccessStatus).CopyTo(packet.Payload.Payload, placeholder);
            placeholder += 1u;
            BitConverter.GetBytes(_Ramp.ID).CopyTo(packet.Payload.Payload, placeholder);
            placeholder += 4u;
            C1Packet.PayloadToByteArray(temp1).CopyTo(packet.Payload.Payload, placeholder);
            placeholder += temp1.Header.PayloadLength;
            C1Packet.PayloadToByteArray(temp2).CopyTo(packet.Payload.Payload, placeholder);
            placeholder += temp2.Header.PayloadLength;
            BitConverter.GetBytes(_Ramp.GroupID).CopyTo(packet.Payload.Payload, placeholder);
            placeholder += 4u;
            BitConverter.GetBytes(_Ramp.GroupType).CopyTo(packet.Payload.Payload, placeholder);
            placeholder += 4u;
            // Each decimal is sent as a 4-byte float at the start of its 16-byte slot; the other
            // 12 bytes stay zero from the new array. Multiples of 0.5 between -65 and 50 are exact
            // in float, so 12.5 is sent and read back as 12.5.
            BitConverter.GetBytes((float)_Ramp.RampRate).CopyTo(packet.Payload.Payload, placeholder);
            placeholder += 16u;
            BitConverter.GetBytes((float)_Ramp.TargetGain).CopyTo(packet.Payload.Payload, placeholder);
            placeholder += 16u;
            C1Packet.PayloadToByteArray(temp3).CopyTo(packet.Payload.Payload, placeholder);
            placeholder += temp3.Header.PayloadLength;
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        /// <summary>
        /// Builds the message from the data in the packet
        /// </summary>
        /// <param name="packet">Packet containing the data that is going to be sent across the network</param>
        /// <returns>true: Successful in building the message from the packet
        /// false: Unsuccessful in building the message from the packet</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool returnValue = true;
            if (packet.Payload.Header.PayloadType == 46u)
            {
                try
                {
                    uint placeholder = 0u;
                    // Fields are assigned as they are read, so a failure part way returns false
                    // with earlier fields already updated. Each value still passes through its
                    // setter, so wire values outside the limits are clamped or dropped.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)placeholder);
                    placeholder += 1u;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)placeholder);
                    placeholder += 4u;
                    C1Packet.SPayload temp1 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref placeholder);
                    Message = Encoding.UTF8.GetString(temp1.Payload);
                    C1Packet.SPayload temp2 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref placeholder);
                    GroupName = Encoding.UTF8.GetString(temp2.Payload);
                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)placeholder);
                    placeholder += 4u;
                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)placeholder);
                    placeholder += 4u;
                    // The offset skips the whole 16-byte slot although only 4 bytes are read,
                    // matching GetPacketData. A NaN or infinite float cannot be cast to decimal;
                    // the OverflowException is caught and false is returned.
                    RampRate = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)placeholder);
                    placeholder += 16u;
                    TargetGain = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)placeholder);
                    placeholder += 16u;
                    // LocationID is updated in place from the last nested payload.
                    C1Packet.SPayload temp3 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref placeholder);
                    LocationID.SetPayloadData(temp3);
                }
                catch
                {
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
        /// Checks to see if the SuccessStatus variable has a valid value
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // Every bool is accepted.
            return true;
        }
        /// <summary>
        /// Checks to see if the ID variable has a valid value
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if (id < 0u || id > 4294967295u)
            {
                retVal = false;
            }
            else if (id % 1u != 0u && id != 4294967295u)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the Message variable has a valid value
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool retVal = true;
            // Message and GroupName accept up to 256 characters; null is dropped.
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the GroupName variable has a valid value
        /// </summary>
        protected bool IsValidGroupName(string groupname)
        {
            bool retVal = true;
            if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the GroupID variable has a valid value
        /// </summary>
        protected bool IsValidGroupID(uint groupid)
        {
            bool retVal = true;
            if (groupid < 0u || groupid > 4294967295u)
            {
                retVal = false;
            }
            else if (groupid % 1u != 0u && groupid != 4294967295u)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the GroupType variable has a valid value
        /// </summary>
        protected bool IsValidGroupType(uint grouptype)
        {
            bool retVal = true;
            if (grouptype < 0u || grouptype > 4294967295u)
            {
                retVal = false;
            }
            else if (grouptype % 1u != 0u && grouptype != 4294967295u)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the RampRate variable has a valid value
        /// </summary>
        protected bool IsValidRampRate(decimal ramprate)
        {
            bool retVal = true;
            // Both sides are scaled to thousandths and compared as whole numbers: the range is
            // 0..50000 (0 to 50) and the step is 500 (0.5). Convert.ToInt64 rounds to the nearest
            // whole number. So 12.5004 scales to 12500.4, rounds to 12500, passes, and is stored
            // as 12.5004.
            if (Convert.ToInt64(ramprate * 1000) < Convert.ToInt64(new decimal(0, 0, 0, false, 3)) || Convert.ToInt64(ramprate * 1000) > Convert.ToInt64(new decimal(50000000, 0, 0, false, 3)))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(ramprate * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0L && ramprate != new decimal(50000, 0, 0, false, 3))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the TargetGain variable has a valid value
        /// </summary>
        protected bool IsValidTargetGain(decimal targetgain)
        {
            bool retVal = true;
            // The same scaling applies to gain: -65000..20000 thousandths (-65 to 20) in steps of
            // 500 (0.5). C# % keeps the sign of the dividend, so -12.25 gives -12250 % 500 = -250,
            // which is non-zero and fails.
            if (Convert.ToInt64(targetgain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3)) || Convert.ToInt64(targetgain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(targetgain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0L && targetgain != new decimal(20000, 0, 0, false, 3))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the LocationID object passed in has the same values as this object's LocationID
        /// </summary>
        /// <param name="other">The LocationID that is used to determine if it equals this object's LocationID</param>
        /// <returns>
        /// true: The variable LocationID and param other are equal
        /// false: The variable LocationID and param other are not equal
        /// </returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// GetPacketData writes fields by hand, so this order does not set the wire layout. A
        /// decimal here is 16 bytes but travels as a 4-byte float.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SRamp
        {
            public bool SuccessStatus;
            public uint ID;
            public string Message;
            public string GroupName;
            public uint GroupID;
            public uint GroupType;
            public decimal RampRate;
            public decimal TargetGain;
        }
    }
}
