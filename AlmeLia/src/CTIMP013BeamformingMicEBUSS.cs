/*
 * Holds the channel number, identifier and label of one beamforming-microphone entry for block 13,
 * subblock 15, and moves them between properties, a binary packet payload and comma-separated EPA
 * text. Every path into the data goes through the property setters, which clamp or validate and
 * then raise PropertyChanged. GetPayloadData and SetPayloadData pack and unpack payload type
 * 0x52f. The EPA methods carry only the channel value, with 15 as the subblock number. The private
 * _SendNotification flag lets SetPayloadData replace many per-property events with one summary
 * event.
 */
#region Namespaces

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

#endregion

namespace AlmeLia
{
    /// <summary>
    /// Contains Parameters for Block 13, Subblock 15 BeamformingMic_EBUSS
    /// 
    /// *** DATA ***
    /// Size: 16 bytes, Align 4
    /// 
    /// EBUSS_CHAN - unsigned short 2 bytes Offset: 0
    /// ID - unsigned long 4 bytes Offset: 4
    /// Label - array of chars/bytes 255 bytes Offset: 8 Dynamic Separate payload field
    /// 
    ///  Package up the data for any index item that changed.
    /// Any change is sent as a complete block.
    /// </summary>
    public class CTIMP013BeamformingMicEBUSS : INotifyPropertyChanged
    {
        #region constructors

        /// <summary>
        /// Backing record for the three values; the properties below read and write its fields
        /// directly, and the payload code writes them in this order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013BeamformingMicEBUSS
        {
            public UInt16 EBUSS_CHAN;       // CHAN -- NON-UI implementation detail
            /// <summary>
            /// Unlike EBUSS_CHAN, Id is skipped when SetPayloadData is called with isCopy true.
            /// </summary>
            public UInt32 Id;               // SKIPUI -- Unique identifier associated with the channel of device in the system
            /// <summary>
            /// Variable-length text, so it is packed as a separate nested string payload rather
            /// than a fixed-size field.
            /// </summary>
            public String Label;            // Label shown on UI for this device.
        }

        private STIMP013BeamformingMicEBUSS _TIMP013BeamformingMicEBUSS = new STIMP013BeamformingMicEBUSS();

        /// <summary>
        /// When false, OnPropertyChanged raises nothing; only SetPayloadData turns it off, and it
        /// turns it back on before returning.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP013BeamformingMicEBUSS()
        {
            // Label is set to an empty string before SetDefaultValues runs, so the field is never
            // null even if a derived SetDefaultValues assigns nothing.
            _TIMP013BeamformingMicEBUSS.Label = String.Empty;
            // The default setters raise PropertyChanged here, but no handler can be attached yet
            // inside the constructor.
            SetDefaultValues();
        }

        public CTIMP013BeamformingMicEBUSS(CTIMP013BeamformingMicEBUSS timp013beamformingmicebuss)
            : this()
        {
            // Copies all three values through the setters, Id included, so the copy gets the same
            // clamping as any other assignment.
            SetValues(timp013beamformingmicebuss);
        }

        ~CTIMP013BeamformingMicEBUSS()
        {
        }
        #endregion

        #region properties
        /// <summary>
        /// Disabled; Channel number associated with the Beamforming Microphone """CHAN""". VALID VALUES: 0 - 999.
        /// </summary>
        public UInt16 EBUSS_CHAN
        {
            get
            {
                return _TIMP013BeamformingMicEBUSS.EBUSS_CHAN;
            }
            set
            {
                UInt16 _ebuss_chan = value;
                // Out-of-range input is clamped, not rejected: assigning 1200 stores 999 and
                // raises PropertyChanged for EBUSS_CHAN.
                if (_ebuss_chan > 999)
                {
                    _ebuss_chan = 999;
                }
                if (_ebuss_chan < 0)
                {
                    _ebuss_chan = 0;
                }
                // After clamping, every value passes this check, so the store and the event always
                // happen, even when the value is unchanged.
                if (IsValidEBUSS_CHAN(_ebuss_chan))
                {
                    _TIMP013BeamformingMicEBUSS.EBUSS_CHAN = _ebuss_chan;
                    OnPropertyChanged("EBUSS_CHAN");
                    
                }
            }
        }
        
        /// <summary>
        /// These static members describe the channel parameter; the range matches the limits used
        /// in the setter and in IsValidEBUSS_CHAN.
        /// </summary>
        public static UInt16 EBUSS_CHAN_Max
        {
            get
            {
                return 999;
            }
        }
        
        public static UInt16 EBUSS_CHAN_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt16 EBUSS_CHAN_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 EBUSS_CHAN_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte EBUSS_CHAN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool EBUSS_CHAN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 EBUSS_CHAN_ArrayCount
        {
            get
            {
                return ((UInt32)(0));
            }
        }
        public static string EBUSS_CHAN_Description
        {
            get
            {
                return "CHAN";
            }
        }
        public static UInt32 EBUSS_CHAN_ParameterNumber
        {
            get
            {
                return ((UInt32)(1));
            }
        }
        /// <summary>
        /// Sets the digit width in EPA text: GetEPAPayloadLength adds it up, and the EPA command
        /// methods use it to format and parse the channel.
        /// </summary>
        public static UInt32 EBUSS_CHAN_MaxParameterSize
        {
            get
            {
                return ((UInt32)(5));
            }
        }
        public static UInt32 EBUSS_CHAN_PropertyID
        {
            get
            {
                return ((UInt32)(53));
            }
        }
        
        /// <summary>
        /// Physical properties, etc.
        /// </summary>
        public UInt32 Id
        {
            get
            {
                return _TIMP013BeamformingMicEBUSS.Id;
            }
            set
            {
                UInt32 _id = value;
                // Values above 4294967040 are stored as 4294967040; everything else is kept as
                // given.
                if (_id > 4294967040)
                {
                    _id = 4294967040;
                }
                if (_id < 0)
                {
                    _id = 0;
                }
                if (IsValidID(_id))
                {
                    _TIMP013BeamformingMicEBUSS.Id = _id;
                    OnPropertyChanged("Id");
                    
                    
                    
                }
            }
        }
        
        /// <summary>
        /// Same upper bound that the Id setter and IsValidID apply.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return 4294967040;
            }
        }
        
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return ((UInt32)(0));
            }
        }
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return ((UInt32)(0));
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return ((UInt32)(0));
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return ((UInt32)(1582));
            }
        }
        
        /// <summary>
        /// A friendly name for UI
        /// </summary>
        public String Label
        {
            get
            {
                return _TIMP013BeamformingMicEBUSS.Label;
            }
            set
            {
                String _label = value;
                // A null label or one longer than 255 characters is silently ignored: the old
                // label stays and no event is raised.
                if (IsValidLabel(_label))
                {
                    _TIMP013BeamformingMicEBUSS.Label = _label;
                    OnPropertyChanged("Label");
                    
                }
            }
        }
        
        /// <summary>
        /// Character limit matching the 255 checked in IsValidLabel.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return 255;
            }
        }
        
        public static UInt32 Label_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt32 Label_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 Label_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return ((UInt32)(0));
            }
        }
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return ((UInt32)(0));
            }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return ((UInt32)(0));
            }
        }
        public static UInt32 Label_PropertyID
        {
            get
            {
                return ((UInt32)(65538));
            }
        }
        #endregion

        #region Standard Set Default, Set, Equals and Copy operators
        /// <summary>
        /// Goes through the setters, so each default assignment raises its own PropertyChanged if a
        /// handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.EBUSS_CHAN = 0;
            this.Id = 0;
            this.Label = "";
        }

        /// <summary>
        /// The source must not be null, because its properties are read without a check.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicEBUSS timp013beamformingmicebuss)
        {
            
            EBUSS_CHAN = timp013beamformingmicebuss.EBUSS_CHAN;
            Id = timp013beamformingmicebuss.Id;
            Label = timp013beamformingmicebuss.Label;
        }
        /// <summary>
        /// Returns false for null or for any other type; Label is compared by string content.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool _equal = false;
            if (other is CTIMP013BeamformingMicEBUSS)
            {
                // Compares the backing fields directly, so two objects with equal values are equal
                // whatever their notification state or handlers.
                if (this._TIMP013BeamformingMicEBUSS.EBUSS_CHAN == ((CTIMP013BeamformingMicEBUSS)other)._TIMP013BeamformingMicEBUSS.EBUSS_CHAN
                    && this._TIMP013BeamformingMicEBUSS.Id == ((CTIMP013BeamformingMicEBUSS)other)._TIMP013BeamformingMicEBUSS.Id
                    && this._TIMP013BeamformingMicEBUSS.Label == ((CTIMP013BeamformingMicEBUSS)other)._TIMP013BeamformingMicEBUSS.Label)
                {
                    _equal = true;
                }
            }
            return _equal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidEBUSS_CHAN(_TIMP013BeamformingMicEBUSS.EBUSS_CHAN)
                 || IsValidID(_TIMP013BeamformingMicEBUSS.Id)
                 || IsValidLabel(_TIMP013BeamformingMicEBUSS.Label));
        }
        #endregion

        #region Payload API
        /// <summary>
        /// Output layout, packed with no gap: bytes 0-1 hold the channel, bytes 2-5 hold Id, and
        /// the serialized label payload starts at byte 6, each number in the machine's byte order.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool _valid = true;
            // Payload type 0x52f is the same value that SetPayloadData requires before it decodes
            // anything.
            C1Packet.InitPayload(out payload, 0x52f, 2);
            try
            {
                C1Packet.SPayload _label = C1Packet.CreateStringPayload(_TIMP013BeamformingMicEBUSS.Label, 0);
                UInt32 _index = 0;
                // For example, if the label payload reports a length of 10, the buffer is 2 + 4 +
                // 10 = 16 bytes.
                UInt32 _length = 2 + 4 + _label.Header.PayloadLength;
                payload.Payload = new Byte[_length];
                BitConverter.GetBytes(_TIMP013BeamformingMicEBUSS.EBUSS_CHAN).CopyTo(payload.Payload, _index);
                _index += 2;
                BitConverter.GetBytes(_TIMP013BeamformingMicEBUSS.Id).CopyTo(payload.Payload, _index);
                _index += 4;
                C1Packet.PayloadToByteArray(_label).CopyTo(payload.Payload, _index);
                _index += _label.Header.PayloadLength;

                // Runs last, after the whole byte array is filled in.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during packing makes the method return false; payload may then
                // hold only part of its content.
                _valid = false;
            }
            return _valid;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData and assigns each value through its setter, so
        /// values are clamped or validated again on the way in.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool _valid = true;
            // A payload of any other type is rejected at once, and no field changes.
            if (payload.Header.PayloadType == 0x52f)
            {
                try
                {
                    // With notifications off, the three setters raise nothing, and a single event
                    // named TIMP013BeamformingMicEBUSS follows once decoding succeeds.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    UInt32 _index = 0;
                    EBUSS_CHAN = BitConverter.ToUInt16(payload.Payload, (int)_index);
                    _index += 2;
                    // With isCopy true, the four Id bytes are skipped and the existing Id is kept,
                    // but the index still moves past them.
                    if (isCopy == false)
                    {
                        Id = BitConverter.ToUInt32(payload.Payload, (int)_index);
                    }
                    _index += 4;
                    // _index is passed by ref and updated by ByteArrayToPayload while reading the
                    // nested label payload.
                    C1Packet.SPayload _dynamicpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref _index);
                    // The nested bytes are decoded as UTF-8; if the result is over 255 characters,
                    // the setter leaves the old label in place.
                    Label = System.Text.Encoding.UTF8.GetString(_dynamicpayload.Payload);

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013BeamformingMicEBUSS");
                    }
                }
                catch
                {
                    // Notifications are switched back on here so that a failed decode cannot leave
                    // the object silent; fields already assigned before the failure keep their new
                    // values.
                    _SendNotification = true;
                    _valid = false;
                }
            }
            else
            {
                _valid = false;
            }
            return _valid;
        }
        #endregion

        #region EPA API
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With Id 7 and channel 42, this appends "15,7,15,1,42\r\n" to configString.
            string _configString = String.Format("{0},{1},", (UInt16)15, Id);
            GetEPAConfigString(_configString, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so several entries can build up in one string, each
            // ending in CR LF.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, 1, EBUSS_CHAN);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string methods, this overwrites configString, for example with
            // "15,7".
            configString = String.Format("{0},{1}", (UInt16)15, Id);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string _EPAHeader = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only subblock 15 with parameter 1 (the channel) is handled; for any other pair,
            // macrostring is left unchanged.
            if (subBlockNumber == 15 && parameterNumber == 1)
            {
                macrostring = String.Format("{0},{1}", prefix, EBUSS_CHAN);
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds 5 for the channel and 0 for Id, so the result is always the text "5".
            UInt32 length = (CTIMP013BeamformingMicEBUSS.EBUSS_CHAN_MaxParameterSize
                + CTIMP013BeamformingMicEBUSS.ID_MaxParameterSize);
            payloadLength = String.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the channel, its 5-digit maximum width and its current digit count, so 42 is
            // given with a length of 2.
            payload += C1Packet.ConvertNumberToString(EBUSS_CHAN, CTIMP013BeamformingMicEBUSS.EBUSS_CHAN_MaxParameterSize, EBUSS_CHAN.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int _index = 0;
            // Reads the number from the start of the string, up to the maximum width; the setter
            // then clamps the result to 0-999.
            EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref _index, CTIMP013BeamformingMicEBUSS.EBUSS_CHAN_MaxParameterSize));
        }
        #endregion

        #region IsValid

        protected bool IsValidEBUSS_CHAN(UInt16 ebuss_chan)
        {
            bool _valid = true;
            if (ebuss_chan < 0 || ebuss_chan > 999)
            {
                _valid = false;
            }
            else if (((ebuss_chan % (UInt16)1) != 0 && ebuss_chan != 999))
            {
                _valid = false;
            }
            return _valid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool _valid = true;
            if (id < 0 || id > 4294967040)
            {
                _valid = false;
            }
            else if (((id % 1) != 0 && id != 4294967040))
            {
                _valid = false;
            }
            return _valid;
        }
        protected bool IsValidLabel(String label)
        {
            bool _valid = true;
            // Length is counted in characters, not in encoded bytes.
            if (label == null || (label.Length < 0 || label.Length > 255))
            {
                _valid = false;
            }
            return _valid;
        }
        #endregion

        /// <summary>
        /// Virtual, so a derived class can replace how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when a handler is attached and notifications are not
            // suppressed by SetPayloadData.
            if (PropertyChanged != null && this._SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
