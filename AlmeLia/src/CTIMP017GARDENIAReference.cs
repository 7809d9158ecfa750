/*
 * Holds one reference entry as an ID and a label, and moves it to and from a binary payload of
 * type 0x00D1. Both property setters validate before storing and raise PropertyChanged only for
 * accepted values, so invalid input is dropped silently. GetPayloadData and SetPayloadData mirror
 * each other: a four-byte ID followed by a nested string payload. SetPayloadData can also mute
 * per-property events and raise one combined event instead. The EPA methods format comma-separated
 * strings led by the constant 17 and the current ID.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Generic;
namespace AlmeLia
{
    public class CTIMP017GARDENIAReference : INotifyPropertyChanged
    {
        /// <summary>
        /// Kept as a value struct, so a new instance starts with ID 0 and a null Label until the
        /// constructor assigns it.
        /// </summary>
        private STIMP017GARDENIAReference _TIMP017GARDENIAReference;
        private bool _SendNotification = true;
        public CTIMP017GARDENIAReference()
            : base()
        {
            // Set directly, bypassing the setter, so Label is not null even if a subclass
            // overrides SetDefaultValues without assigning it. No event can fire here because no
            // handler is attached yet.
            _TIMP017GARDENIAReference.Label = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then copies through the validating setters; a null
        /// argument throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP017GARDENIAReference(CTIMP017GARDENIAReference timp017aecreference)
            : this()
        {
            SetValues(timp017aecreference);
        }
        #region Destructors
        ~CTIMP017GARDENIAReference()
        {
        }
        #endregion
        #region ID Member Variables
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582u; } }
        #endregion // ID Member Variables
        #region ID Accessors
        public UInt32 ID
        {
            get
            {
                return _TIMP017GARDENIAReference.ID;
            }

            set
            {
                UInt32 newID = value;
                // Values above the maximum are clamped rather than rejected, so assigning
                // 4294967295 stores ID_Max and still raises an event.
                if (newID > ID_Max) { newID = ID_Max; }
                if (newID < ID_Min) { newID = ID_Min; }
                if (IsValidID(newID))
                {
                    _TIMP017GARDENIAReference.ID = newID;
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion // ID Accessors
        #region Label Member Variables
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538u; } }
        #endregion // Label Member Variables
        #region Label Accessors
        public String Label
        {
            get
            {
                return _TIMP017GARDENIAReference.Label;
            }

            set
            {
                String newLabel = value;
                // A null label or one longer than 255 characters is ignored: the old label stays
                // and no event is raised. Length counts UTF-16 characters, not encoded bytes.
                if (IsValidLabel(newLabel))
                {
                    _TIMP017GARDENIAReference.Label = newLabel;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion // Label Accessors
        #region Methods
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so a handler attached before a later call hears ID and
            // Label events.
            this.ID = ID_Default;
            this.Label = "";
        }
        public void SetValues(CTIMP017GARDENIAReference timp017aecreference)
        {
            this.ID = timp017aecreference.ID;
            this.Label = timp017aecreference.Label;
        }
        /// <summary>
        /// Label is compared with ordinal string equality, so a null label and an empty label are
        /// not equal here.
        /// </summary>
        public override bool Equals(object other)
        {
            bool result = false;
            if (other is CTIMP017GARDENIAReference &&
                _TIMP017GARDENIAReference.ID == ((CTIMP017GARDENIAReference)other)._TIMP017GARDENIAReference.ID &&
                _TIMP017GARDENIAReference.Label == ((CTIMP017GARDENIAReference)other)._TIMP017GARDENIAReference.Label)
            {
                result = true;
            }
            return result;
        }
        public override int GetHashCode()
        {
            // A null label hashes like an empty one. Objects that Equals matches share ID and
            // Label, so they still get equal hashes.
            return _TIMP017GARDENIAReference.ID.GetHashCode() ^ (_TIMP017GARDENIAReference.Label ?? string.Empty).GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (
                IsValidID(_TIMP017GARDENIAReference.ID) ||
                IsValidLabel(_TIMP017GARDENIAReference.Label)
                );
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // Starts a payload of type 0x00D1; SetPayloadData accepts only this type, so both must
            // change together.
            C1Packet.InitPayload(out payload, (ushort)0x00D1, 2);
            try
            {
                C1Packet.SPayload strData = C1Packet.CreateStringPayload(_TIMP017GARDENIAReference.Label, 0);
                UInt32 offset = 0;
                // Space is the four ID bytes plus the nested string payload's length as reported
                // by its header.
                UInt32 totalLength = 4 + strData.Header.PayloadLength;
                payload.Payload = new byte[totalLength];
                // BitConverter writes in the machine's byte order; ID 5 on a little-endian machine
                // becomes 05 00 00 00 at offset 0.
                BitConverter.GetBytes(_TIMP017GARDENIAReference.ID).CopyTo(payload.Payload, offset);
                offset += 4;
                C1Packet.PayloadToByteArray(strData).CopyTo(payload.Payload, offset);
                offset += strData.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { result = false; }
            // Any exception while building gives false, but payload was already initialised by
            // InitPayload, so the out value is still assigned.
            return result;
        }
        /// <summary>
        /// A payload of any other type is refused with false and nothing changes. With isCopy the
        /// stored ID is kept and only the label is taken. With sendNotifications false,
        /// per-property events are held back and one "TIMP017GARDENIAReference" event is raised at the
        /// end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            if (payload.Header.PayloadType == (ushort)0x00D1)
            {
                // Fields assigned before an exception keep their new values; the catch only
                // restores event raising and reports false.
                try
                {
                    if (sendNotifications == false)
                    {
                        // Mutes OnPropertyChanged for the ID and Label setters below.
                        _SendNotification = false;
                    }
                    UInt32 offset = 0;
                    if (!isCopy)
                    {
                        // Assigned through the setter, so an oversized ID is clamped.
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    // Advanced even when isCopy skips the read, so the string is always parsed
                    // from byte 4.
                    offset += 4;
                    C1Packet.SPayload strData = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // A decoded label over 255 characters is dropped by the setter while the
                    // method still returns true.
                    this.Label = Encoding.UTF8.GetString(strData.Payload);
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017GARDENIAReference");
                    }
                }
                catch { _SendNotification = true; result = false; }
            }
            else { result = false; }
            return result;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 3 the prefix is "17,3,", which is passed on to the two-argument overload.
            string configBeginning = string.Format(@"{0},{1},", 17, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString. For ID 3 the result is "17,3", with no trailing comma,
            // unlike the prefix built above.
            configString = string.Format(@"{0},{1}", 17, this.ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // For prefix "P", sub-block 2 and parameter 5 the result is "P,2,5,".
            macrostring = string.Format(@"{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the string is always "0".
            uint maxSize = ID_MaxParameterSize;
            payloadLength = string.Format(@"{0}", maxSize);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        #endregion // Methods
        #region Validation Methods
        #region ID Validation
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            if (id < ID_Min || id > ID_Max)
            {
                result = false;
            }
            else if (((id % ID_Increment) != 0) && (id != 4294967040))
            {
                result = false;
            }
            return result;
        }
        #endregion
        #region Label Validation
        protected bool IsValidLabel(String label)
        {
            bool result = true;
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                result = false;
            }
            return result;
        }
        #endregion
        #endregion // Validation Methods
        #region Property Changed Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when a handler is attached and SetPayloadData has not cleared
            // _SendNotification.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region STIMP017GARDENIAReference
        #region Value Structure
        /// <summary>
        /// Sequential layout with Pack = 1 governs marshalling of the fields; the payload methods
        /// above serialize the fields by hand instead.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017GARDENIAReference
        {
            public UInt32 ID;
            public String Label;
        }
        #endregion
        #endregion
    }
}
