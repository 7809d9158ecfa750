/*
 * Two pairs of classes hold message fields, clamp and validate each write, raise change events,
 * and convert the values to and from byte payloads and comma-separated text. CADVCMDTU carries one
 * ID, and CAUTHENTICATION adds a decimal length and a text message. Each keeps its values in a
 * private packed struct and sends loads and copies through property setters. The matching Cmd
 * classes each own one such object and give it ID 1 by default. On send, a Cmd class nests the
 * object's payload inside an outer C1Packet packet, and on receive it unwraps the packet before
 * calling SetPayloadData. SetPayloadData shares the _SendNotification flag with OnPropertyChanged,
 * so a bulk load can mute per-field events and raise one summary event at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace GardeLor
{
    #region CADVCMDTU

    /// <summary>
    /// Holds a single ID whose writes are clamped to ID_Min..ID_Max, validated, and then announced
    /// through PropertyChanged. The static ID_* members give the field's limits and metadata.
    /// Because ID_Increment is 1, every clamped value passes the step check.
    /// </summary>
    public class CADVCMDTU : INotifyPropertyChanged
    {
        #region Variables, Constructors, Destructors

        /// <summary>
        /// This packed sequential struct is the only storage for the field; the properties read and
        /// write it directly, and Equals compares its members.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SADVCMDTU
        {
            // Members
            ////////////////
            public UInt32 ID;
            ////////////////
        }

        private SADVCMDTU _ADVCMDTU;
        /// <summary>
        /// Gate shared by SetPayloadData and OnPropertyChanged. While it is false, setters still
        /// store values but fire no events. SetPayloadData sets it back to true on both the normal
        /// path and the exception path.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Events raised by SetDefaultValues here reach nobody, since no handler can be attached
        /// before construction finishes.
        /// </summary>
        public CADVCMDTU()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues copies through the ID setter, so the
        /// copied value is clamped and validated again.
        /// </summary>
        public CADVCMDTU(CADVCMDTU advcmdtu)
            : this()
        {
            SetValues(advcmdtu);
        }

        ~CADVCMDTU()
        {
        }

        #endregion Variables, Constructors, Destructors

        #region Properties

        public UInt32 ID
        {
            get { return _ADVCMDTU.ID; }
            // Clamping comes before validation: 5 is stored as 5, and any value above ID_Max is
            // stored as ID_Max. A value that fails IsValidID is dropped silently, leaving the old
            // ID in place and raising no event.
            set
            {
                UInt32 newValue = value;
                if (newValue > CADVCMDTU.ID_Max) { newValue = CADVCMDTU.ID_Max; }
                if (newValue < CADVCMDTU.ID_Min) { newValue = CADVCMDTU.ID_Min; }
                if (IsValidID(newValue))
                {
                    _ADVCMDTU.ID = newValue; OnPropertyChanged("ID");
                }
            }
        }

        ///////////////////////////////////////////////////////////////

        public static UInt32 ID_Max
        {
            get { return 4294967040U; }
        }

        public static UInt32 ID_Min
        {
            get { return 0U; }
        }

        public static UInt32 ID_Default
        {
            get { return 0U; }
        }

        public static UInt32 ID_Increment
        {
            get { return 1U; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 ID_ArrayCount
        {
            get { return 0U; }
        }

        public static String ID_Description
        {
            get { return ""; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0U; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0U; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 322; }
        }

        #endregion Properties

        #region Methods

        #region Defaults

        /// <summary>
        /// The default is assigned through the setter, so it takes the same clamp and event path as
        /// any other write.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = 0U;
        }

        /// <summary>
        /// Copies through the setter rather than sharing the source's struct. A null source throws
        /// NullReferenceException.
        /// </summary>
        public void SetValues(CADVCMDTU advcmdtu)
        {
            this.ID = advcmdtu.ID;
        }

        #endregion Defaults

        #region Compare Methods

        /// <summary>
        /// Compares stored values, so two separate objects with equal IDs are equal. A null
        /// argument, or one of another type, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CADVCMDTU &&
                _ADVCMDTU.ID == ((CADVCMDTU)other)._ADVCMDTU.ID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_ADVCMDTU.ID);
        }

        #endregion Compare Methods

        #region GetData/SetData Methods

        /// <summary>
        /// Builds a four-byte payload holding the ID in BitConverter's machine byte order; for
        /// example, ID 1 on a little-endian machine gives 01 00 00 00. Returns false only if a step
        /// inside the try throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isValid = true;

            // The header is initialised before the try, so the out parameter is assigned even when
            // filling the payload fails.
            C1Packet.InitPayload(out payload, 83, 3);

            try
            {
                UInt32 offset = 0;

                UInt32 payloadSize = 4;

                payload.Payload = new byte[payloadSize];

                BitConverter.GetBytes(_ADVCMDTU.ID).CopyTo(payload.Payload, offset); offset += sizeof(UInt32);

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts only payloads of type 83; any other type returns false without touching the
        /// fields. With isCopy true the ID is skipped, so the receiver keeps its own. With
        /// sendNotifications false, the per-field event is replaced by one "ADVCMDTU" event at the
        /// end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isValid = true;

            if (payload.Header.PayloadType == 83)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 offset = 0;

                    // The ID still goes through the setter, so an out-of-range value from the wire
                    // is clamped. A payload shorter than four bytes throws and lands in the catch.
                    if (!isCopy) { this.ID = BitConverter.ToUInt32(payload.Payload, (int)offset); }

                    offset += sizeof(UInt32);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged("ADVCMDTU");
                    }

                }
                catch
                {
                    // Restoring the flag here keeps a failed load from muting every later
                    // notification.
                    _SendNotification = true;
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion GetData/SetData Methods

        #region EPA II Methods

        /// <summary>
        /// Builds the line prefix "0,ID," (ID 7 gives "0,7,") and passes it to the two-argument
        /// overload, which is where parameter lines get added.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",
                (UInt16)0,
                this.ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        /// <summary>
        /// Replaces configString rather than appending to it: ID 7 gives "0,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                (UInt16)0,
                this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string parameterConfigBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        }

        /// <summary>
        /// Reports ID_MaxParameterSize, which is 0 here, so the string is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {

        }

        public virtual void SetEPACommandPayload(string payload)
        {

        }

        #endregion EPA II Methods

        #region Data Validation

        /// <summary>
        /// Checks the range first, then the step. With ID_Min 0, the lower test cannot fail for an
        /// unsigned value. With ID_Increment 1, every in-range ID passes, so only values above
        /// ID_Max are rejected. ID_Max itself is exempt from the step test.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if (id < CADVCMDTU.ID_Min || id > CADVCMDTU.ID_Max)
            {
                isValid = false;
            }
            else if ((id % CADVCMDTU.ID_Increment) != 0 && id != CADVCMDTU.ID_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion Data Validation

        #endregion Methods

        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is set.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        #endregion INotifyPropertyChanged
    }

    /// <summary>
    /// Wraps one CADVCMDTU as a command of type 28. GetPacketData nests the object's type-83
    /// payload inside an outer packet, and SetPacketData unwraps it again. New commands start with
    /// ID 1, while a bare CADVCMDTU starts at 0.
    /// </summary>
    public class CADVCMDTUCmd
    {

        /// <summary>
        /// Created at field initialisation so that SetDefaultValues in the constructor has an
        /// object to work on.
        /// </summary>
        CADVCMDTU _ADVCMDTU = new CADVCMDTU();

        public CADVCMDTUCmd()
        {
            SetDefaultValues();
        }

        public CADVCMDTUCmd(CADVCMDTUCmd advcmdtucmd)
            : this()
        {
            SetValues(advcmdtucmd);
        }

        ~CADVCMDTUCmd()
        {
        }

        /// <summary>
        /// The setter stores the given object without copying it, so the command and the caller
        /// then share it. Setting null makes later calls such as GetPacketData throw.
        /// </summary>
        public CADVCMDTU ADVCMDTU
        {
            get { return _ADVCMDTU; }
            set { _ADVCMDTU = value; }
        }

        /// <summary>
        /// Resets the inner object, then overrides its ID with 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ADVCMDTU.SetDefaultValues();
            ADVCMDTU.ID = 1;
        }

        /// <summary>
        /// Replaces the inner object with a fresh copy instead of sharing the source's, so later
        /// edits to either command don't reach the other. Handlers attached to the previous inner
        /// object stay on that object.
        /// </summary>
        public void SetValues(CADVCMDTUCmd advcmdtucmd)
        {
            ADVCMDTU = new CADVCMDTU(advcmdtucmd.ADVCMDTU);
        }

        /// <summary>
        /// Two commands are equal when their inner objects hold equal field values.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CADVCMDTUCmd &&
                _ADVCMDTU.Equals(((CADVCMDTUCmd)other)._ADVCMDTU);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Serialises the inner object, then copies its bytes into the outer packet's payload. The
        /// outer array is sized by the inner header's PayloadLength, so it must not be shorter than
        /// PayloadToByteArray's output, or CopyTo throws. CalculatePacketLength runs last, after
        /// the bytes are in place.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            C1Packet.InitPacket(out packet, 28, 3);

            C1Packet.SPayload payload;

            _ADVCMDTU.GetPayloadData(out payload);

            UInt32 offset = 0;

            UInt32 payloadSize = payload.Header.PayloadLength;

            packet.Payload.Payload = new byte[payloadSize];

            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, offset); offset += payload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Accepts only packets whose outer payload type is 28. It reads the nested payload from
        /// offset 0 and loads it with notifications on and the ID included. Any exception while
        /// unwrapping or loading gives false.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool isValid = true;

            if (packet.Payload.Header.PayloadType == 28)
            {
                try
                {
                    UInt32 offset = 0;

                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);

                    ADVCMDTU.SetPayloadData(payload, false, true);
                }
                catch
                {
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Gives the command type as decimal text, "28".
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((byte)28).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _ADVCMDTU.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Clears the caller's string first, so the result holds only what the inner method writes.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            _ADVCMDTU.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _ADVCMDTU.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// Compares the inner object's ID with another CADVCMDTU; a null argument gives false.
        /// </summary>
        public bool ADVCMDTUEquals(CADVCMDTU other)
        {
            return _ADVCMDTU.Equals(other);
        }

    }

    #endregion CADVCMDTU
}

namespace GardeLor
{
    #region CAUTHENTICATION

    /// <summary>
    /// Holds a decimal length, a text message and an ID, each clamped or checked before it is
    /// stored. The static members give per-field limits, step sizes, descriptions, parameter
    /// numbers and sizes, which the validators and the EPA text methods read.
    /// </summary>
    public class CAUTHENTICATION : INotifyPropertyChanged
    {
        #region Variables, Constructors, Destructors

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SAUTHENTICATION
        {
            // Members
            ////////////////
            public decimal AUTHENTICATION_MSGL;
            /// <summary>
            /// In a new struct this string field is null; the constructor replaces it with an empty
            /// string.
            /// </summary>
            public String AUTHENTICATION_MSG;
            public UInt32 ID;
            ////////////////
        }

        private SAUTHENTICATION _AUTHENTICATION;
        private bool _SendNotification = true;

        public CAUTHENTICATION()
        {
            // Set directly before SetDefaultValues so the field never holds null, even if a
            // derived override of SetDefaultValues leaves it untouched.
            _AUTHENTICATION.AUTHENTICATION_MSG = string.Empty;
            SetDefaultValues();
        }

        public CAUTHENTICATION(CAUTHENTICATION authentication)
            : this()
        {
            SetValues(authentication);
        }

        ~CAUTHENTICATION()
        {
        }

        #endregion Variables, Constructors, Destructors

        #region Properties

        public decimal AUTHENTICATION_MSGL
        {
            get { return _AUTHENTICATION.AUTHENTICATION_MSGL; }
            // Clamps to -999.00..9999.00, then requires a multiple of 0.01. For example, 10000
            // becomes 9999.00 and is stored. By contrast, 12.345 is in range but fails the step
            // check, so it is ignored with no event.
            set
            {
                decimal newValue = value;
                if (newValue > CAUTHENTICATION.AUTHENTICATION_MSGL_Max) { newValue = CAUTHENTICATION.AUTHENTICATION_MSGL_Max; }
                if (newValue < CAUTHENTICATION.AUTHENTICATION_MSGL_Min) { newValue = CAUTHENTICATION.AUTHENTICATION_MSGL_Min; }
                if (IsValidAUTHENTICATION_MSGL(newValue))
                {
                    _AUTHENTICATION.AUTHENTICATION_MSGL = newValue; OnPropertyChanged("AUTHENTICATION_MSGL");
                }
            }
        }

        public String AUTHENTICATION_MSG
        {
            get { return _AUTHENTICATION.AUTHENTICATION_MSG; }
            // Refuses only null or a text longer than 8192 characters; a refused value leaves the
            // old text in place and raises no event. The text is not trimmed or shortened.
            set
            {
                String newValue = value;
                if (IsValidAUTHENTICATION_MSG(newValue))
                {
                    _AUTHENTICATION.AUTHENTICATION_MSG = newValue; OnPropertyChanged("AUTHENTICATION_MSG");
                }
            }
        }

        public UInt32 ID
        {
            get { return _AUTHENTICATION.ID; }
            set
            {
                UInt32 newValue = value;
                if (newValue > CAUTHENTICATION.ID_Max) { newValue = CAUTHENTICATION.ID_Max; }
                if (newValue < CAUTHENTICATION.ID_Min) { newValue = CAUTHENTICATION.ID_Min; }
                if (IsValidID(newValue))
                {
                    _AUTHENTICATION.ID = newValue; OnPropertyChanged("ID");
                }
            }
        }

        public static decimal AUTHENTICATION_MSGL_Max
        {
            get { return 9999.00M; }
        }

        public static decimal AUTHENTICATION_MSGL_Min
        {
            get { return -999.00M; }
        }

        public static decimal AUTHENTICATION_MSGL_Default
        {
            get { return 0.00M; }
        }

        public static decimal AUTHENTICATION_MSGL_Increment
        {
            get { return 0.01M; }
        }

        public static byte AUTHENTICATION_MSGL_Precision
        {
            get { return 1; }
        }

        public static bool AUTHENTICATION_MSGL_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 AUTHENTICATION_MSGL_ArrayCount
        {
            get { return 0U; }
        }

        public static String AUTHENTICATION_MSGL_Description
        {
            get { return "Message Length"; }
        }

        public static UInt32 AUTHENTICATION_MSGL_ParameterNumber
        {
            get { return 0U; }
        }

        public static UInt32 AUTHENTICATION_MSGL_MaxParameterSize
        {
            get { return 4U; }
        }

        public static UInt32 AUTHENTICATION_MSGL_PropertyID
        {
            get { return 208; }
        }

        public static UInt32 AUTHENTICATION_MSG_Max
        {
            get { return 8192U; }
        }

        public static UInt32 AUTHENTICATION_MSG_Min
        {
            get { return 0U; }
        }

        public static UInt32 AUTHENTICATION_MSG_Default
        {
            get { return 0U; }
        }

        public static UInt32 AUTHENTICATION_MSG_Increment
        {
            get { return 1U; }
        }

        public static byte AUTHENTICATION_MSG_Precision
        {
            get { return 1; }
        }

        public static bool AUTHENTICATION_MSG_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 AUTHENTICATION_MSG_ArrayCount
        {
            get { return 0U; }
        }

        public static String AUTHENTICATION_MSG_Description
        {
            get { return "User Name [space] Password"; }
        }

        public static UInt32 AUTHENTICATION_MSG_ParameterNumber
        {
            get { return 1U; }
        }

        public static UInt32 AUTHENTICATION_MSG_MaxParameterSize
        {
            get { return 0U; }
        }

        public static UInt32 AUTHENTICATION_MSG_PropertyID
        {
            get { return 209; }
        }

        public static UInt32 ID_Max
        {
            get { return 4294967040U; }
        }

        public static UInt32 ID_Min
        {
            get { return 0U; }
        }

        public static UInt32 ID_Default
        {
            get { return 0U; }
        }

        public static UInt32 ID_Increment
        {
            get { return 1U; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 ID_ArrayCount
        {
            get { return 0U; }
        }

        public static String ID_Description
        {
            get { return ""; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0U; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0U; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 322; }
        }

        #endregion Properties

        #region Methods

        #region Defaults

        /// <summary>
        /// Each default passes through its setter, so all three go through the same validation as
        /// any other write.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.AUTHENTICATION_MSGL = 0.00M;
            this.AUTHENTICATION_MSG = "";
            this.ID = 0U;
        }

        /// <summary>
        /// Copies through the setters, so each value is re-validated. A null source throws before
        /// any field changes.
        /// </summary>
        public void SetValues(CAUTHENTICATION authentication)
        {
            this.AUTHENTICATION_MSGL = authentication.AUTHENTICATION_MSGL;
            this.AUTHENTICATION_MSG = authentication.AUTHENTICATION_MSG;
            this.ID = authentication.ID;
        }

        #endregion Defaults

        #region Compare Methods

        /// <summary>
        /// Compares all three stored fields; the string comparison is ordinal and case-sensitive.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CAUTHENTICATION &&
                _AUTHENTICATION.AUTHENTICATION_MSGL == ((CAUTHENTICATION)other)._AUTHENTICATION.AUTHENTICATION_MSGL &&
                _AUTHENTICATION.AUTHENTICATION_MSG == ((CAUTHENTICATION)other)._AUTHENTICATION.AUTHENTICATION_MSG &&
                _AUTHENTICATION.ID == ((CAUTHENTICATION)other)._AUTHENTICATION.ID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidAUTHENTICATION_MSGL(_AUTHENTICATION.AUTHENTICATION_MSGL) || IsValidAUTHENTICATION_MSG(_AUTHENTICATION.AUTHENTICATION_MSG) || IsValidID(_AUTHENTICATION.ID));
        }

        #endregion Compare Methods

        #region GetData/SetData Methods

        /// <summary>
        /// Lays out a 16-byte slot for the length, then the message as its own nested string
        /// payload, then four ID bytes. The length is narrowed to float, and its four bytes fill
        /// the start of the slot, leaving the other twelve zero. If the nested payload's length is
        /// 20, the total is 16 + 20 + 4 = 40 and the ID starts at offset 36.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isValid = true;

            C1Packet.InitPayload(out payload, 71, 3);

            try
            {
                // The message is wrapped first because its length decides the total size and where
                // the ID lands.
                C1Packet.SPayload AUTHENTICATION_MSG_Data = C1Packet.CreateStringPayload(_AUTHENTICATION.AUTHENTICATION_MSG, (byte)0);

                UInt32 offset = 0;

                UInt32 payloadSize = 16 + AUTHENTICATION_MSG_Data.Header.PayloadLength + 4;

                payload.Payload = new byte[payloadSize];

                BitConverter.GetBytes((float)this._AUTHENTICATION.AUTHENTICATION_MSGL).CopyTo(payload.Payload, offset); offset += 16;

                C1Packet.PayloadToByteArray(AUTHENTICATION_MSG_Data).CopyTo(payload.Payload, offset); offset += AUTHENTICATION_MSG_Data.Header.PayloadLength;

                BitConverter.GetBytes(_AUTHENTICATION.ID).CopyTo(payload.Payload, offset); offset += sizeof(UInt32);

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Reads the fields in the order GetPayloadData writes them: the float at offset 0, the
        /// nested message payload from offset 16, then the ID. Only type 71 is accepted. Each value
        /// goes through its setter, so an out-of-range length is clamped and one off the 0.01 step
        /// is dropped.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isValid = true;

            if (payload.Header.PayloadType == 71)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 offset = 0;

                    // The float is widened back to decimal. The offset then jumps by 16 to match
                    // the slot width used on write.
                    AUTHENTICATION_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset); offset += 16;

                    // The offset is passed by ref, and the ID read below starts wherever it ends
                    // after the nested payload.
                    C1Packet.SPayload AUTHENTICATION_MSG_Data = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);

                    // The nested bytes are decoded as UTF-8. A result longer than 8192 characters
                    // is refused by the setter, and the old message is kept.
                    AUTHENTICATION_MSG = System.Text.Encoding.UTF8.GetString(AUTHENTICATION_MSG_Data.Payload);

                    // With isCopy set, the ID is skipped, but the offset still advances past its
                    // four bytes.
                    if (!isCopy) { this.ID = BitConverter.ToUInt32(payload.Payload, (int)offset); }

                    offset += sizeof(UInt32);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One summary event named "AUTHENTICATION" stands in for the per-field
                        // events muted above.
                        this.OnPropertyChanged("AUTHENTICATION");
                    }

                }
                catch
                {
                    // Without this reset, an exception after muting would leave every later setter
                    // silent.
                    _SendNotification = true;
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion GetData/SetData Methods

        #region EPA II Methods

        /// <summary>
        /// Builds the prefix from the current ID (ID 3 gives "0,3,"), so every parameter line of
        /// the block names the same ID.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",
                (UInt16)0,
                this.ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each parameter becomes its own CRLF line of the form
            // "0,ID,sub-block,parameter,value". For example, ID 1 and length 12.5 give
            // "0,1,0,0,12.5". Lines are appended, so callers pass an empty string for a fresh
            // block. Values use the invariant culture's format, and the message is written as is.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)0,
                (UInt16)0,
                this.AUTHENTICATION_MSGL);
            
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)0,
                (UInt16)1,
                this.AUTHENTICATION_MSG);
        }

        /// <summary>
        /// Overwrites the caller's string with "0,ID", for example "0,3", instead of appending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                (UInt16)0,
                this.ID);
        }

        /// <summary>
        /// Handles only sub-block 0. Parameter 0 yields "prefix,length" with invariant formatting,
        /// and parameter 1 yields "prefix,message". Any other sub-block or parameter leaves
        /// macrostring as it was passed in. With prefix "M" and length 12.5, parameter 0 gives
        /// "M,12.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string parameterConfigBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.AUTHENTICATION_MSGL);
                        break;
                    }
                    case 1:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.AUTHENTICATION_MSG);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the three MaxParameterSize values, 4 + 0 + 0, so the result is "4".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = AUTHENTICATION_MSGL_MaxParameterSize + AUTHENTICATION_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to whatever the caller passed. It adds the length first, formatted by
        /// C1Packet.ConvertNumberToString with width 4 and the length of the value's ToString text,
        /// and then the message unchanged.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(AUTHENTICATION_MSGL, AUTHENTICATION_MSGL_MaxParameterSize, this.AUTHENTICATION_MSGL.ToString().Length);
            payload = payload + (AUTHENTICATION_MSG);
        }

        /// <summary>
        /// Reads a number from the start of the text; stringIndex is passed by ref, and Substring
        /// uses it to find where the message begins. The message has NUL characters stripped from
        /// both ends. Both values go through their setters, so a parsed length outside
        /// -999.00..9999.00 is clamped.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int stringIndex = 0;

            AUTHENTICATION_MSGL = C1Packet.ConvertStringToNumber(payload, ref stringIndex, AUTHENTICATION_MSGL_MaxParameterSize);
            AUTHENTICATION_MSG = payload.Substring(stringIndex).Trim((char)0);
        }

        #endregion EPA II Methods

        #region Data Validation

        /// <summary>
        /// Scales both sides by 1000 and compares as Int64, so the 0.01 step becomes a whole-number
        /// test. For example, 12.34 gives 12340, and 12340 % 10 is 0, so it passes; 12.345 gives
        /// 12345, remainder 5, so it fails. Convert.ToInt64 rounds to the nearest integer, so
        /// digits below 0.001 are rounded before the check. The maximum itself is exempt from the
        /// step test.
        /// </summary>
        protected Boolean IsValidAUTHENTICATION_MSGL(decimal authentication_msgl)
        {
            bool isValid = true;

            if (Convert.ToInt64((authentication_msgl * 1000)) < Convert.ToInt64(CAUTHENTICATION.AUTHENTICATION_MSGL_Min * 1000) ||
                Convert.ToInt64((authentication_msgl * 1000)) > Convert.ToInt64(CAUTHENTICATION.AUTHENTICATION_MSGL_Max * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(authentication_msgl * 1000) % Convert.ToInt64(CAUTHENTICATION.AUTHENTICATION_MSGL_Increment * 1000) != 0 &&
                authentication_msgl != CAUTHENTICATION.AUTHENTICATION_MSGL_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Length is counted in UTF-16 chars, not bytes. An empty string passes, since the minimum
        /// is 0.
        /// </summary>
        protected Boolean IsValidAUTHENTICATION_MSG(String authentication_msg)
        {
            bool isValid = true;

            //Serializable String Length Check
            if (authentication_msg == null || (authentication_msg.Length < CAUTHENTICATION.AUTHENTICATION_MSG_Min || authentication_msg.Length > CAUTHENTICATION.AUTHENTICATION_MSG_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same range-then-step test as in CADVCMDTU: with a step of 1, only values above ID_Max
        /// fail.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if (id < CAUTHENTICATION.ID_Min || id > CAUTHENTICATION.ID_Max)
            {
                isValid = false;
            }
            else if ((id % CAUTHENTICATION.ID_Increment) != 0 && id != CAUTHENTICATION.ID_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion Data Validation

        #endregion Methods

        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously inside the setter that raised the change, after the new value
        /// is already stored.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        #endregion INotifyPropertyChanged
    }

    /// <summary>
    /// Wraps one CAUTHENTICATION as a command of type 16. It nests the object's type-71 payload in
    /// an outer packet on send and unwraps it on receive. New commands start with ID 1.
    /// </summary>
    public class CAUTHENTICATIONCmd
    {

        CAUTHENTICATION _AUTHENTICATION = new CAUTHENTICATION();

        public CAUTHENTICATIONCmd()
        {
            SetDefaultValues();
        }

        public CAUTHENTICATIONCmd(CAUTHENTICATIONCmd authenticationcmd)
            : this()
        {
            SetValues(authenticationcmd);
        }

        ~CAUTHENTICATIONCmd()
        {
        }

        public CAUTHENTICATION AUTHENTICATION
        {
            get { return _AUTHENTICATION; }
            set { _AUTHENTICATION = value; }
        }

        public virtual void SetDefaultValues()
        {
            AUTHENTICATION.SetDefaultValues();
            // Overrides the 0 default with 1 after the reset, so a fresh command carries ID 1.
            AUTHENTICATION.ID = 1;
        }

        /// <summary>
        /// Builds a new inner object through the copy constructor, so the fields are re-validated
        /// and the two commands stop sharing state.
        /// </summary>
        public void SetValues(CAUTHENTICATIONCmd authenticationcmd)
        {
            AUTHENTICATION = new CAUTHENTICATION(authenticationcmd.AUTHENTICATION);
        }

        public override bool Equals(object other)
        {
            return other is CAUTHENTICATIONCmd &&
                _AUTHENTICATION.Equals(((CAUTHENTICATIONCmd)other)._AUTHENTICATION);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Same nesting as in CADVCMDTUCmd, but with outer type 16. The outer array is sized by the
        /// inner header's PayloadLength, so it must not be shorter than PayloadToByteArray's
        /// output, or CopyTo throws.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            C1Packet.InitPacket(out packet, 16, 3);

            C1Packet.SPayload payload;

            _AUTHENTICATION.GetPayloadData(out payload);

            UInt32 offset = 0;

            UInt32 payloadSize = payload.Header.PayloadLength;

            packet.Payload.Payload = new byte[payloadSize];

            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, offset); offset += payload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Accepts only outer type 16. It reads the nested payload from offset 0 and loads it with
        /// notifications on and the ID included.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool isValid = true;

            if (packet.Payload.Header.PayloadType == 16)
            {
                try
                {
                    UInt32 offset = 0;

                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);

                    AUTHENTICATION.SetPayloadData(payload, false, true);
                }
                catch
                {
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
            return isValid;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((byte)16).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _AUTHENTICATION.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Starts from an empty string because CAUTHENTICATION.GetEPACommandPayload appends to its
        /// argument rather than assigning it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            _AUTHENTICATION.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _AUTHENTICATION.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// Compares the inner object's field values with another CAUTHENTICATION; a null argument
        /// gives false.
        /// </summary>
        public bool AUTHENTICATIONEquals(CAUTHENTICATION other)
        {
            return _AUTHENTICATION.Equals(other);
        }

    }

    #endregion CAUTHENTICATION
}
