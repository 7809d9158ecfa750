/*
 * Holds the fields of one shelving-filter command, keeps Frequency, FilterGain and Enable inside
 * coded ranges and steps, and converts the command to and from a C1Packet. Each setter clamps,
 * validates, then stores into the private struct and raises PropertyChanged, so a rejected value
 * is dropped without an error. GetPacketData writes the fields in a fixed order, carrying each
 * decimal as a 4-byte float inside a 16-byte slot. SetPacketData reads them back in that order
 * through the setters. LocationID is a separate CLocationID object that travels as its own nested
 * payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;


namespace RenneMex
{
    public class CShelvingFilterCmd : ISingleOperandGroupCommand, IRCommand, INotifyPropertyChanged
    {
        #region variables
        /// <summary>
        /// Field order here matches the order in which GetPacketData writes and SetPacketData
        /// reads, but those methods set the layout explicitly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SShelvingFilterCmd
        {
            public decimal Frequency;
            public decimal FilterGain;
            public ushort Type;
            public bool SuccessStatus;
            public uint ID;
            public byte Enable;
            public string Message;
            public string GroupName;
            public uint GroupID;
            public uint GroupType;
        };
        /// <summary>
        /// The constructor gives the string fields non-null values before any setter or Equals
        /// reads them.
        /// </summary>
        private SShelvingFilterCmd _ShelvingFilterCmd;
        /// <summary>
        /// Created with the object. SetDefaultValues acts on this instance, while SetValues and the
        /// LocationID setter replace it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Private and only read in this class, so notifications stay enabled for the object's
        /// life.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region constructor
        /// <summary>
        /// Sets the strings first, then assigns every default through its setter. No handler can be
        /// attached yet, so the events raised here reach no one.
        /// </summary>
        public CShelvingFilterCmd()
        {
            _ShelvingFilterCmd.Message = String.Empty;
            _ShelvingFilterCmd.GroupName = String.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// The defaults are applied first and then overwritten from the source. A null source
        /// throws when SetValues reads it.
        /// </summary>
        public CShelvingFilterCmd(CShelvingFilterCmd shelvingfiltercmd)
            : this()
        {
            SetValues(shelvingfiltercmd);
        }
        #endregion

        #region destructor
        ~CShelvingFilterCmd()
        {
        }
        #endregion

        #region public properties
        /// <summary>
        /// The clamp bounds are integer divisions, 20000000/1000 = 20000 and 20000/1000 = 20, so
        /// 25000 becomes 20000 and 5 becomes 20. IsValidFrequency then requires a 0.01 step;
        /// 440.123 is refused and the old Frequency stays with no event.
        /// </summary>
        public decimal Frequency
        {
            get
            {
                return _ShelvingFilterCmd.Frequency;
            }
            set
            {
                decimal newvalue = value;
                if (newvalue > 20000000 / 1000)
                {
                    newvalue = 20000000 / 1000;
                }
                if (newvalue < 20000 / 1000)
                {
                    newvalue = 20000 / 1000;
                }

                if (IsValidFrequency(newvalue))
                {
                    _ShelvingFilterCmd.Frequency = newvalue;
                    OnPropertyChanged("Frequency");
                }
            }
        }
        /// <summary>
        /// The bounds work out to 15 and -15, so 20 is stored as 15. Values inside the range still
        /// need the 0.01 step checked by IsValidFilterGain.
        /// </summary>
        public decimal FilterGain
        {
            get
            {
                return _ShelvingFilterCmd.FilterGain;
            }
            set
            {
                decimal newvalue = value;
                if (newvalue > (15000 / 1000))
                {
                    newvalue = (15000 / 1000);
                }
                if (newvalue < (-15000 / 1000))
                {
                    newvalue = (-15000 / 1000);
                }

                if (IsValidFilterGain(newvalue))
                {
                    _ShelvingFilterCmd.FilterGain = newvalue;
                    OnPropertyChanged("FilterGain");
                }
            }
        }
        /// <summary>
        /// IsValidType accepts every ushort, so any value is stored.
        /// </summary>
        public ushort Type
        {
            get
            {
                return _ShelvingFilterCmd.Type;
            }
            set
            {
                ushort newvalue = value;
                if (newvalue > UInt16.MaxValue)
                {
                    newvalue = UInt16.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidType(newvalue))
                {
                    _ShelvingFilterCmd.Type = newvalue;
                    OnPropertyChanged("Type");
                }
            }
        }
        public bool SuccessStatus
        {
            get
            {
                return _ShelvingFilterCmd.SuccessStatus;
            }
            set
            {
                bool newvalue = value;

                if (IsValidSuccessStatus(newvalue))
                {
                    _ShelvingFilterCmd.SuccessStatus = newvalue;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _ShelvingFilterCmd.ID;
            }
            set
            {
                uint newvalue = value;
                if (newvalue > UInt32.MaxValue)
                {
                    newvalue = UInt32.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidID(newvalue))
                {
                    _ShelvingFilterCmd.ID = newvalue;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Clamped to the range 0 to 2 before the check, so assigning 7 stores 2.
        /// </summary>
        public byte Enable
        {
            get
            {
                return _ShelvingFilterCmd.Enable;
            }
            set
            {
                byte newvalue = value;
                if (newvalue > 2)
                {
                    newvalue = 2;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidEnable(newvalue))
                {
                    _ShelvingFilterCmd.Enable = newvalue;
                    OnPropertyChanged("Enable");
                }
            }
        }
        /// <summary>
        /// A null value or one over 256 characters is dropped and the previous Message kept.
        /// </summary>
        public string Message
        {
            get
            {
                return _ShelvingFilterCmd.Message;
            }
            set
            {
                string newvalue = value;

                if (IsValidMessage(newvalue))
                {
                    _ShelvingFilterCmd.Message = newvalue;
                    OnPropertyChanged("Message");
                }
            }
        }
        public string GroupName
        {
            get
            {
                return _ShelvingFilterCmd.GroupName;
            }
            set
            {
                string newvalue = value;

                if (IsValidGroupName(newvalue))
                {
                    _ShelvingFilterCmd.GroupName = newvalue;
                    OnPropertyChanged("GroupName");
                }
            }
        }
        public uint GroupID
        {
            get
            {
                return _ShelvingFilterCmd.GroupID;
            }
            set
            {
                uint newvalue = value;
                if (newvalue > UInt32.MaxValue)
                {
                    newvalue = UInt32.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidGroupID(newvalue))
                {
                    _ShelvingFilterCmd.GroupID = newvalue;
                    OnPropertyChanged("GroupID");
                }
            }
        }
        public uint GroupType
        {
            get
            {
                return _ShelvingFilterCmd.GroupType;
            }
            set
            {
                uint newvalue = value;
                if (newvalue > UInt32.MaxValue)
                {
                    newvalue = UInt32.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidGroupType(newvalue))
                {
                    _ShelvingFilterCmd.GroupType = newvalue;
                    OnPropertyChanged("GroupType");
                }
            }
        }
        /// <summary>
        /// Stores the given object with no check and no PropertyChanged.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        #endregion

        #region interface functions
        /// <summary>
        /// 1000000/1000 is integer division giving 1000, and 0/1000 gives 0. Both lie inside their
        /// ranges and on the 0.01 grid, so the setters accept them.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Frequency = 1000000 / 1000;
            FilterGain = 0 / 1000;
            Type = 0;
            SuccessStatus = false;
            ID = 0;
            Enable = 0;
            Message = "";
            GroupName = "";
            GroupID = 0;
            GroupType = 0;

            // Works on the current CLocationID instance instead of creating a new one.
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Assigns through the setters, so each field is re-clamped and re-checked, and
        /// PropertyChanged is raised for every accepted field.
        /// </summary>
        public void SetValues(CShelvingFilterCmd shelvingfiltercmd)
        {
            Frequency = shelvingfiltercmd.Frequency;
            FilterGain = shelvingfiltercmd.FilterGain;
            Type = shelvingfiltercmd.Type;
            SuccessStatus = shelvingfiltercmd.SuccessStatus;
            ID = shelvingfiltercmd.ID;
            Enable = shelvingfiltercmd.Enable;
            Message = shelvingfiltercmd.Message;
            GroupName = shelvingfiltercmd.GroupName;
            GroupID = shelvingfiltercmd.GroupID;
            GroupType = shelvingfiltercmd.GroupType;

            // Replaces this object's location with a new CLocationID built from the source's, so
            // the two commands do not hold the same instance.
            LocationID = new CLocationID(shelvingfiltercmd.LocationID);
        }
        /// <summary>
        /// Decimal == compares numeric value and ignores scale, so a Frequency of 1000.0 equals
        /// 1000. A null or foreign-type argument returns false.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            // standard comparison stuff
            if (!(other is CShelvingFilterCmd))
            {
                return false;
            }

            // compare values
            return (((_ShelvingFilterCmd.Frequency == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.Frequency) &&
                        (_ShelvingFilterCmd.FilterGain == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.FilterGain) &&
                        (_ShelvingFilterCmd.Type == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.Type) &&
                        (_ShelvingFilterCmd.SuccessStatus == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.SuccessStatus) &&
                        (_ShelvingFilterCmd.ID == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.ID) &&
                        (_ShelvingFilterCmd.Enable == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.Enable) &&
                        (_ShelvingFilterCmd.Message == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.Message) &&
                        (_ShelvingFilterCmd.GroupName == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.GroupName) &&
                        (_ShelvingFilterCmd.GroupID == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.GroupID) &&
                        (_ShelvingFilterCmd.GroupType == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.GroupType) &&
                        (_LocationID.Equals(((CShelvingFilterCmd)other)._LocationID))));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // test if all individual values are valid
            return (IsValidFrequency(_ShelvingFilterCmd.Frequency) ||
                    IsValidFilterGain(_ShelvingFilterCmd.FilterGain) ||
                    IsValidType(_ShelvingFilterCmd.Type) ||
                    IsValidSuccessStatus(_ShelvingFilterCmd.SuccessStatus) ||
                    IsValidID(_ShelvingFilterCmd.ID) ||
                    IsValidEnable(_ShelvingFilterCmd.Enable) ||
                    IsValidMessage(_ShelvingFilterCmd.Message) ||
                    IsValidGroupName(_ShelvingFilterCmd.GroupName) ||
                    IsValidGroupID(_ShelvingFilterCmd.GroupID) ||
                    IsValidGroupType(_ShelvingFilterCmd.GroupType));
        }
        /// <summary>
        /// Packs, in order: Frequency, FilterGain, Type, SuccessStatus, ID, Enable, the Message and
        /// GroupName payloads, GroupID, GroupType, and the LocationID payload. SetPacketData must
        /// read in this same order.
        /// </summary>
        public virtual RenneMex.C1Packet.SPacket GetPacketData()
        {
            RenneMex.C1Packet.SPacket packet;
            // 28 is the value SetPacketData requires in the received PayloadType.
            RenneMex.C1Packet.InitPacket(out packet, 28, 7);

            // set the command specific data
            RenneMex.C1Packet.SPayload messagepayload, groupnamepayload;
            messagepayload = RenneMex.C1Packet.CreateStringPayload(_ShelvingFilterCmd.Message, 0);
            groupnamepayload = RenneMex.C1Packet.CreateStringPayload(_ShelvingFilterCmd.GroupName, 0);
            RenneMex.C1Packet.SPayload locationidpayload;
            _LocationID.GetPayloadData(out locationidpayload);

            uint index = 0;
            // Each decimal is counted as sizeof(decimal) = 16, so the fixed part is
            // 16+16+2+1+4+1+4+4 = 48 bytes, plus the three nested payload lengths.
            uint bufferlength = 0 + sizeof(decimal) + sizeof(decimal) + sizeof(ushort) + sizeof(bool) + sizeof(uint) + sizeof(byte) + messagepayload.Header.PayloadLength + groupnamepayload.Header.PayloadLength + sizeof(uint) + sizeof(uint) + locationidpayload.Header.PayloadLength;
            packet.Payload.Payload = new Byte[bufferlength];

            // pack the variables into the buffer array
            BitConverter.GetBytes((float)_ShelvingFilterCmd.Frequency).CopyTo(packet.Payload.Payload, (int)index);
            // The float cast fills only the first 4 bytes of the 16-byte slot, and the other 12
            // stay zero from the new array. This gives offsets Frequency 0, FilterGain 16, Type
            // 32, SuccessStatus 34, ID 35 and Enable 39, with the Message payload starting at 40.
            index += sizeof(decimal);
            BitConverter.GetBytes((float)_ShelvingFilterCmd.FilterGain).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(decimal);
            BitConverter.GetBytes(_ShelvingFilterCmd.Type).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(ushort);
            BitConverter.GetBytes(_ShelvingFilterCmd.SuccessStatus).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(bool);
            BitConverter.GetBytes(_ShelvingFilterCmd.ID).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(uint);
            packet.Payload.Payload[index] = _ShelvingFilterCmd.Enable;
            index += sizeof(byte);
            RenneMex.C1Packet.PayloadToByteArray(messagepayload).CopyTo(packet.Payload.Payload, (int)index);
            index += messagepayload.Header.PayloadLength;
            RenneMex.C1Packet.PayloadToByteArray(groupnamepayload).CopyTo(packet.Payload.Payload, (int)index);
            index += groupnamepayload.Header.PayloadLength;
            BitConverter.GetBytes(_ShelvingFilterCmd.GroupID).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(uint);
            BitConverter.GetBytes(_ShelvingFilterCmd.GroupType).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(uint);
            RenneMex.C1Packet.PayloadToByteArray(locationidpayload).CopyTo(packet.Payload.Payload, (int)index);
            index += locationidpayload.Header.PayloadLength;

            // Runs after the buffer is complete, so it sees the final payload.
            RenneMex.C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        /// <summary>
        /// A PayloadType other than 28 returns false with no field changed. Otherwise values pass
        /// through the setters, where out-of-range or off-step values are clamped or dropped
        /// silently. An exception returns false but leaves the fields already read assigned.
        /// </summary>
        public virtual bool SetPacketData(RenneMex.C1Packet.SPacket packet)
        {
            bool result = true;

            // verify command value
            if (packet.Payload.Header.PayloadType != 28)
            {
                return false;
            }

            try
            {
                // extract the variables from the packet
                uint datatypesize = 0;
                // Reads the 4-byte float at the start of each 16-byte slot and skips the rest,
                // matching GetPacketData. Since the value passes through a float, only float
                // precision survives the round trip.
                Frequency = (decimal)(BitConverter.ToSingle(packet.Payload.Payload, (int)datatypesize));
                datatypesize += sizeof(decimal);
                FilterGain = (decimal)(BitConverter.ToSingle(packet.Payload.Payload, (int)datatypesize));
                datatypesize += sizeof(decimal);
                Type = BitConverter.ToUInt16(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(ushort);
                SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(bool);
                ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(uint);
                // A received byte above 2 is clamped by the setter, so 9 arrives as 2.
                Enable = packet.Payload.Payload[(int)datatypesize];
                datatypesize += sizeof(byte);

                // datatypesize is passed by ref, and the nested payload read moves it forward; it
                // is not advanced here by hand.
                RenneMex.C1Packet.SPayload messagepayload = RenneMex.C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref datatypesize);
                Message = Encoding.UTF8.GetString(messagepayload.Payload);
                RenneMex.C1Packet.SPayload groupnamepayload = RenneMex.C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref datatypesize);
                GroupName = Encoding.UTF8.GetString(groupnamepayload.Payload);
                GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(uint);
                GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)datatypesize);
                datatypesize += sizeof(uint);
                RenneMex.C1Packet.SPayload locationidpayload = RenneMex.C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref datatypesize);
                LocationID.SetPayloadData(locationidpayload, false, true);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        #endregion

        #region validation functions
        /// <summary>
        /// Scales by 1000 and rounds with Convert.ToInt64, so the range is 20000 to 20000000
        /// thousandths (20 to 20000) and the step is 10 thousandths (0.01). For 440.1204, 440120.4
        /// rounds to 440120, which passes, and 440.1204 is stored unrounded; 440.1234 gives 440123,
        /// remainder 3, refused.
        /// </summary>
        protected bool IsValidFrequency(decimal frequency)
        {
            bool result = true;

            // check for range limit
            if (Convert.ToInt64(frequency * 1000) < Convert.ToInt64(20000000 / 1000) || Convert.ToInt64(frequency * 1000) > Convert.ToInt64(20000000000 / 1000))
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)(Convert.ToInt64(frequency * 1000) % Convert.ToInt64(10000 / 1000)) != 0f) && (frequency != (20000000 / 1000)))
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// The range is -15000 to 15000 thousandths (-15 to 15) and the step is 0.01. For -3.255,
        /// -3255 % 10 is -5, not zero, so it is refused; -3.25 passes.
        /// </summary>
        protected bool IsValidFilterGain(decimal filtergain)
        {
            bool result = true;

            // check for range limit
            if (Convert.ToInt64(filtergain * 1000) < Convert.ToInt64(-15000000 / 1000) || Convert.ToInt64(filtergain * 1000) > Convert.ToInt64(15000000 / 1000))
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)(Convert.ToInt64(filtergain * 1000) % Convert.ToInt64(10000 / 1000)) != 0f) && (filtergain != (15000 / 1000)))
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidType(ushort type)
        {
            bool result = true;

            // check for range limit
            if (type < 0 || type > UInt16.MaxValue)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)type % 1.0) != 0f && type != UInt16.MaxValue)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }
        protected bool IsValidID(uint id)
        {
            bool result = true;

            // check for range limit
            if (id < 0 || id > UInt32.MaxValue)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)id % 1.0) != 0f && id != UInt32.MaxValue)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidEnable(byte enable)
        {
            bool result = true;

            // check for range limit
            if (enable < 0 || enable > 2)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)enable % 1.0) != 0f && enable != 2)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Counts characters, not UTF-8 bytes, so 256 characters pass and 257 are refused.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool result = true;

            // make sure length respected
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGroupName(string groupname)
        {
            bool result = true;

            // make sure length respected
            if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGroupID(uint groupid)
        {
            bool result = true;

            // check for range limit
            if (groupid < 0 || groupid > UInt32.MaxValue)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)groupid % 1.0) != 0f && groupid != UInt32.MaxValue)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidGroupType(uint grouptype)
        {
            bool result = true;

            // check for range limit
            if (grouptype < 0 || grouptype > UInt32.MaxValue)
            {
                result = false;
            }
            // check for increment maintained
            else if (((float)grouptype % 1.0) != 0f && grouptype != UInt32.MaxValue)
            {
                result = false;
            }

            return result;
        }
        #endregion

        #region interface functions
        /// <summary>
        /// Compares only the location, through CLocationID.Equals on the stored instance.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #endregion

        #region overload for dynamic client server support
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called only after a value has been validated and stored, so handlers read the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
