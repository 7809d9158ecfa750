/*
 * Holds the outcome of an IP address change (a success flag, a message of up to 256 characters,
 * and the device property lists from after and before the change) and converts it to and from a
 * packet payload through C1Packet. The payload is laid out as one status byte, the message
 * sub-payload, a 4-byte count of new entries followed by those entries, then a 4-byte count of old
 * entries followed by those entries. GetPacketData writes this layout and SetPacketData reads it
 * back in the same order. The property setters check values and raise PropertyChanged, and
 * SetValues makes a deep copy of another instance.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    #region Custom Datatypes and Structures - SIPAddressChanged

    /// <summary>
    /// Holds the two scalar values behind the SuccessStatus and Message properties. GetPacketData
    /// writes these bytes by hand, so the layout attribute does not decide the wire format.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct SIPAddressChanged
    {
        // ====PROPERTIES====

        public bool SuccessStatus; // 1 bytes - Status of IP Address Change
        public string Message; // Message
    }

    #endregion
    #region Class Definition - CIPAddressChanged

    /// <summary>
    /// Each array field is kept together with a count field. The array setters, SetDefaultValues
    /// and SetPacketData update both, and GetPacketData writes the count fields while it loops over
    /// the arrays.
    /// </summary>
    public class CIPAddressChanged : IRCommand, INotifyPropertyChanged
    {
        // ====PROPERTIES====

        private SIPAddressChanged _IPAddressChanged; // Structure containing all of the basic variables
        private CTimpDeviceProps[] _NewTimpDeviceProps; // New Device Properties changed due to IP Address change
        private uint _NewTimpDevicePropsCount; // Keeps track of the array size
        private CTimpDeviceProps[] _OldTimpDeviceProps; // Old Device Properties before IP Address change
        private uint _OldTimpDevicePropsCount; // Keeps track of the array size      

        /// <summary>
        /// When false, OnPropertyChanged raises nothing. Only its declared value is set in the
        /// shown code.
        /// </summary>
        private bool _SendNotification = true; // Used for internal eventing and should not be accessed by anything other than property

        #region Constructors and Destructor
         
        public CIPAddressChanged()
        {
            
            // Message is set directly, without validation, so it is not null even if an override
            // of the virtual SetDefaultValues does not assign it.
            _IPAddressChanged.Message = string.Empty; // Must initialize

            _NewTimpDevicePropsCount = 0;
            _NewTimpDeviceProps = new CTimpDeviceProps[_NewTimpDevicePropsCount];
            _OldTimpDevicePropsCount = 0;
            _OldTimpDeviceProps = new CTimpDeviceProps[_OldTimpDevicePropsCount];
            
            // Goes through the property setters, so any PropertyChanged handler would already see
            // these assignments. None can be attached yet during construction.
            this.SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first and sets defaults. SetValues then overwrites them
        /// with deep copies, and a null argument throws there.
        /// </summary>
        public CIPAddressChanged(CIPAddressChanged ipaddresschanged)
            : this() // Call the default constructor
        {
            this.SetValues(ipaddresschanged);
        }

        ~CIPAddressChanged()
        {
            // No unmanaged resources
        }

        #endregion

        #region Event Definitions

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when no handler is attached or when _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((this.PropertyChanged != null) && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Status of IP Address Change
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _IPAddressChanged.SuccessStatus;
            }
            set
            {
                bool tmp = value;
                // IsValidSuccessStatus accepts both values, so every assignment is stored and
                // raises a notification.
                if(IsValidSuccessStatus(tmp))
                {
                    _IPAddressChanged.SuccessStatus = tmp;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            get
            {
                return _IPAddressChanged.Message;
            }
            set
            {
                string tmp = value;
                // A null value or one longer than 256 characters is ignored without an error: the
                // old message stays and no notification is raised.
                if (IsValidMessage(tmp))
                {
                    _IPAddressChanged.Message = tmp;
                    OnPropertyChanged("Message");
                }
            }
        }

        /// <summary>
        /// New Device Properties changed due to IP Address change
        /// </summary>
        public CTimpDeviceProps[] NewTimpDeviceProps
        {
            get
            {
                return _NewTimpDeviceProps;
            }
            // Sets the count from value.Length, so a null array throws NullReferenceException. No
            // PropertyChanged event is raised for the arrays.
            set
            {
                _NewTimpDeviceProps = value;
                _NewTimpDevicePropsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Old Device Properties before IP Address change
        /// </summary>
        public CTimpDeviceProps[] OldTimpDeviceProps
        {
            get
            {
                return _OldTimpDeviceProps;
            }
            set
            {
                _OldTimpDeviceProps = value;
                _OldTimpDevicePropsCount = (uint)value.Length;
            }
        }
        

        #endregion
        #region Public Methods

        /// <summary>
        /// With the counts at zero both arrays are empty and the loops do nothing. A larger count
        /// would fill the arrays with fresh entries whose ID equals their index.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            

            this.SuccessStatus = false;          
            this.Message = "";

            _NewTimpDevicePropsCount = 0;
            this.NewTimpDeviceProps = new CTimpDeviceProps[_NewTimpDevicePropsCount];
            for (int i = 0; i < _NewTimpDeviceProps.Length; i++)
            {
                this.NewTimpDeviceProps[i] = new CTimpDeviceProps();
                this.NewTimpDeviceProps[i].ID = (uint)i;
            }

            _OldTimpDevicePropsCount = 0;
            this.OldTimpDeviceProps = new CTimpDeviceProps[_OldTimpDevicePropsCount];
            for (int i = 0; i < _OldTimpDeviceProps.Length; i++)
            {
                this.OldTimpDeviceProps[i] = new CTimpDeviceProps();
                this.OldTimpDeviceProps[i].ID = (uint)i;
            }

        }

        /// <summary>
        /// Copies the values of another instance
        /// </summary>
        public void SetValues(CIPAddressChanged ipaddresschanged)
        {
            // Copies through the setters, so a source message that the validator rejects is not
            // copied.
            this.SuccessStatus = ipaddresschanged.SuccessStatus;
            this.Message = ipaddresschanged.Message;

            // Each element is rebuilt with the CTimpDeviceProps copy constructor, so the two
            // instances share no element objects.
            this.NewTimpDeviceProps = new CTimpDeviceProps[ipaddresschanged.NewTimpDeviceProps.Length];
            for (int i = 0; i < NewTimpDeviceProps.Length; i++)
            {
                this.NewTimpDeviceProps[i] = new CTimpDeviceProps(ipaddresschanged.NewTimpDeviceProps[i]);
            }

            this.OldTimpDeviceProps = new CTimpDeviceProps[ipaddresschanged.OldTimpDeviceProps.Length];
            for (int i = 0; i < OldTimpDeviceProps.Length; i++)
            {
                this.OldTimpDeviceProps[i] = new CTimpDeviceProps(ipaddresschanged.OldTimpDeviceProps[i]);
            }

        }

        /// <summary>
        /// Compares the backing fields directly. The arrays are compared element by element in
        /// order, so the same entries in another order are not equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CIPAddressChanged &&
                    this._IPAddressChanged.SuccessStatus == ((CIPAddressChanged)other)._IPAddressChanged.SuccessStatus &&
                    this._IPAddressChanged.Message == ((CIPAddressChanged)other)._IPAddressChanged.Message &&
                    NewTimpDevicePropsEquals(((CIPAddressChanged)other)._NewTimpDeviceProps) &&
                    OldTimpDevicePropsEquals(((CIPAddressChanged)other)._OldTimpDeviceProps)
                   );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region IRCommand Implementation

        /// <summary>
        /// Returns true as soon as one field check passes and false only when both fail.
        /// </summary>
        public virtual bool IsValid()
        {
#pragma warning disable 162 // Disables the unreachable code detection since some of the warnings return true and false
            if (this.IsValidSuccessStatus(_IPAddressChanged.SuccessStatus) == true)
                return true;

            if (this.IsValidMessage(_IPAddressChanged.Message) == true)
                return true;

            return false;
#pragma warning restore
        }

        /// <summary>
        /// Builds each device sub-payload first so their lengths can be summed, then allocates the
        /// payload buffer once and fills it with a running offset.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.IPAddressChanged, 7);

            // Always Payload[0]
            C1Packet.SPayload payloadMessage = C1Packet.CreateStringPayload(_IPAddressChanged.Message, 0);
            // Running total of every new and old device sub-payload length, used to size the
            // buffer.
            uint payloadDevicePropsLength = 0;
            C1Packet.SPayload[] payloadNewTimpDeviceProps = new C1Packet.SPayload[_NewTimpDeviceProps.Length];
            for (int i = 0; i < _NewTimpDeviceProps.Length; i++)
            {
                _NewTimpDeviceProps[i].GetPayloadData(out payloadNewTimpDeviceProps[i]);
                payloadDevicePropsLength += payloadNewTimpDeviceProps[i].Header.PayloadLength;
            }
            C1Packet.SPayload[] payloadOldTimpDeviceProps = new C1Packet.SPayload[_OldTimpDeviceProps.Length];
            for (int i = 0; i < _OldTimpDeviceProps.Length; i++)
            {
                _OldTimpDeviceProps[i].GetPayloadData(out payloadOldTimpDeviceProps[i]);
                payloadDevicePropsLength += payloadOldTimpDeviceProps[i].Header.PayloadLength;
            }

            uint length = 0;

            // Status byte plus message plus two 4-byte counts plus all entries. For example, a
            // 10-byte message sub-payload with one new entry of 20 bytes and no old entries gives
            // 1 + 10 + 4 + 4 + 20 = 39.
            uint payloadLength = ((uint)1 + payloadMessage.Header.PayloadLength + (uint)(4) + (uint)(4)) + payloadDevicePropsLength;
            packet.Payload.Payload = new byte[payloadLength];


            // BitConverter.GetBytes(bool) yields exactly one byte. Each step advances the offset
            // by the header's PayloadLength, which assumes PayloadToByteArray emits exactly that
            // many bytes.
            BitConverter.GetBytes(_IPAddressChanged.SuccessStatus).CopyTo(packet.Payload.Payload, length); length += 1;
            C1Packet.PayloadToByteArray(payloadMessage).CopyTo(packet.Payload.Payload, length); length += payloadMessage.Header.PayloadLength;
            // The count is written in the machine's byte order by BitConverter. SetPacketData
            // reads it back with BitConverter.ToUInt32 at the same position.
            BitConverter.GetBytes(_NewTimpDevicePropsCount).CopyTo(packet.Payload.Payload, length); length += 4;
            for (int i = 0; i < payloadNewTimpDeviceProps.Length; i++)
            {
                C1Packet.PayloadToByteArray(payloadNewTimpDeviceProps[i]).CopyTo(packet.Payload.Payload, length); length += payloadNewTimpDeviceProps[i].Header.PayloadLength;
            }
            BitConverter.GetBytes(_OldTimpDevicePropsCount).CopyTo(packet.Payload.Payload, length); length += 4;
            for (int i = 0; i < payloadOldTimpDeviceProps.Length; i++)
            {
                C1Packet.PayloadToByteArray(payloadOldTimpDeviceProps[i]).CopyTo(packet.Payload.Payload, length); length += payloadOldTimpDeviceProps[i].Header.PayloadLength;
            }


            // Updates the header with the correct length - (MUST BE LAST BEFORE CHECKSUM)
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Returns false for a different payload type, a count that cannot fit, any exception while
        /// decoding, or any entry that fails to decode. Fields decoded before such a failure keep
        /// their new values.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool returnError = true;

            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.IPAddressChanged)
            {
                try // Assigning corrupt data could cause an out of range exception
                {
                    uint arrPosition = 0;

                    // Both scalars go through the property setters, so notifications fire, and an
                    // over-long message is dropped without making the result false.
                    this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)arrPosition); arrPosition++;
                    C1Packet.SPayload payloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref arrPosition);
                    // The message sub-payload bytes are decoded as UTF-8. ByteArrayToPayload has
                    // already moved arrPosition past them.
                    this.Message = System.Text.Encoding.UTF8.GetString(payloadMessage.Payload);
                    uint newTimpDevicePropsCount = BitConverter.ToUInt32(packet.Payload.Payload, (int)arrPosition); arrPosition += 4;
                    // ToUInt32 has just needed four bytes at the old position, so arrPosition is
                    // at most the payload length and this subtraction cannot wrap. For example,
                    // with 20 bytes and arrPosition 12, a count of 9 is rejected because only 8
                    // bytes remain.
                    if (newTimpDevicePropsCount > (uint)packet.Payload.Payload.Length - arrPosition)
                    {
                        return false; // Each entry needs at least one byte of the remaining payload
                    }
                    _NewTimpDevicePropsCount = newTimpDevicePropsCount;
                    this._NewTimpDeviceProps = new CTimpDeviceProps[_NewTimpDevicePropsCount];
                    // The array is filled through the field, not the property setter, so the count
                    // assigned above stays matched to the array length.
                    for (uint i = 0; i < _NewTimpDevicePropsCount; i++)
                    {
                        C1Packet.SPayload payloadNewTimpDeviceProps = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref arrPosition);
                        this.NewTimpDeviceProps[i] = new CTimpDeviceProps();
                        // A failed entry makes the result false. Decoding still goes on to the
                        // later entries and the old list.
                        if (this.NewTimpDeviceProps[i].SetPayloadData(payloadNewTimpDeviceProps, false, true) == false)
                        {
                            returnError = false;
                        }
                    }
                    // Read only after every new entry has been consumed, because arrPosition
                    // depends on each entry's encoded length.
                    uint oldTimpDevicePropsCount = BitConverter.ToUInt32(packet.Payload.Payload, (int)arrPosition); arrPosition += 4;
                    if (oldTimpDevicePropsCount > (uint)packet.Payload.Payload.Length - arrPosition)
                    {
                        return false; // Each entry needs at least one byte of the remaining payload
                    }
                    _OldTimpDevicePropsCount = oldTimpDevicePropsCount;
                    this._OldTimpDeviceProps = new CTimpDeviceProps[_OldTimpDevicePropsCount];
                    for (uint i = 0; i < _OldTimpDevicePropsCount; i++)
                    {
                        C1Packet.SPayload payloadOldTimpDeviceProps = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref arrPosition);
                        this.OldTimpDeviceProps[i] = new CTimpDeviceProps();
                        if (this.OldTimpDeviceProps[i].SetPayloadData(payloadOldTimpDeviceProps, false, true) == false)
                        {
                            returnError = false;
                        }
                    }
                }
                catch
                {
                    // Catches out-of-range reads from truncated or malformed input and any
                    // exception thrown by entry decoding.
                    returnError = false;
                }
            }
            else
            {
                returnError = false;
            }

            return returnError;
        }

        #endregion

        #region Verify Data

        /// <summary>
        /// Accepts both boolean values.
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }

        protected bool IsValidMessage(string message)
        {
            bool valid = true;
            // A message of exactly 256 characters is accepted. Characters are counted here, not
            // encoded UTF-8 bytes.
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                valid = false;
            }
            return valid;
        }

        #endregion

        #region Sub Classes

        /// <summary>
        /// Rebuilds the array from the current count field with default-constructed entries. IDs
        /// are not set here, unlike in SetDefaultValues.
        /// </summary>
        private void SetNewTimpDevicePropsArray()
        {
            _NewTimpDeviceProps = new CTimpDeviceProps[_NewTimpDevicePropsCount];
            for (uint i = 0; i < _NewTimpDevicePropsCount; i++)
            {
                _NewTimpDeviceProps[i] = new CTimpDeviceProps();
            }
        }

        private void SetOldTimpDevicePropsArray()
        {
            _OldTimpDeviceProps = new CTimpDeviceProps[_OldTimpDevicePropsCount];
            for (uint i = 0; i < _OldTimpDevicePropsCount; i++)
            {
                _OldTimpDeviceProps[i] = new CTimpDeviceProps();
            }
        }

        /// <summary>
        /// Different lengths give false and two empty arrays give true. Otherwise the comparison
        /// stops at the first unequal pair, and Equals is called on this instance's elements, so a
        /// null element here throws.
        /// </summary>
        public bool NewTimpDevicePropsEquals(CTimpDeviceProps[] other)
        {
            bool retval = true;

            if (_NewTimpDeviceProps.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                retval = _NewTimpDeviceProps[i].Equals(other[i]);
                if (retval == false)
                {
                    break;
                }
            }

            return retval;
        }

        /// <summary>
        /// Same comparison as NewTimpDevicePropsEquals, applied to the old device list.
        /// </summary>
        public bool OldTimpDevicePropsEquals(CTimpDeviceProps[] other)
        {
            bool retval = true;

            if (_OldTimpDeviceProps.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                retval = _OldTimpDeviceProps[i].Equals(other[i]);
                if (retval == false)
                {
                    break;
                }
            }

            return retval;
        }

        #endregion

    }

    #endregion
}
