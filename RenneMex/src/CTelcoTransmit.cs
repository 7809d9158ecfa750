/*
 * Keeps the settings of one telco transmit channel (gain, mute, gain limits, two names, two IDs
 * and carried-along future data) in a private struct. Each value is exposed through a property
 * whose setter clamps numbers to static limits, drops values that fail the matching IsValid check,
 * and raises PropertyChanged when it stores. GetPayloadData and SetPayloadData write and read that
 * state as a type-17 C1Packet payload in one fixed field order, and SetPayloadData can silence
 * per-field events through the shared _SendNotification flag. A CLocationID path, built by
 * SetLocationNodes, lets GetLocalObject, SetLocalObject, GetValue and SetValue decide whether a
 * requested location names this object; numeric property IDs then pick the field to read or write.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Validation lives in the setters, so the constructors, SetDefaultValues, SetValues,
    /// SetPayloadData and SetValue all get the same clamping and rejection by assigning through
    /// properties; the FutureData copy in SetValues is the one write that goes straight into the
    /// struct.
    /// </summary>
    public class CTelcoTransmit : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged
    {
        /// <summary>
        /// Plain container for the property values; the wire format is not taken from this struct's
        /// layout but written field by field in GetPayloadData with its own slot sizes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STelcoTransmit
        {
            /// <summary>
            /// Stored as decimal but sent as a 4-byte float, so only values a Single holds exactly
            /// survive a round trip; every 0.5 step that IsValidGain allows between -65 and 20
            /// does.
            /// </summary>
            public decimal Gain;
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            /// <summary>
            /// Bytes carried along unchanged; the setter takes an array only if it is no longer
            /// than FutureDataLength, so that field must be raised first.
            /// </summary>
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint ModelID;
        }// Telco Transmit struct
        /// <summary>
        /// Single store read and written by every property, by Equals, by IsValid and by both
        /// payload methods.
        /// </summary>
        private STelcoTransmit _TelcoTransmit;
        /// <summary>
        /// Path of this object in the location tree; SetValues and the LocationID setter replace
        /// the reference, while SetLocationNodes and SetDefaultValues change the object in place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Puts non-null strings and an empty array into the struct before SetDefaultValues runs.
        /// SetDefaultValues is virtual, so an override runs here, before the body of any derived
        /// constructor.
        /// </summary>
        public CTelcoTransmit() // constructor
        {
            _TelcoTransmit.ChannelName = string.Empty;
            _TelcoTransmit.ChannelSecondaryName = string.Empty;
            _TelcoTransmit.FutureDataLength = 0;
            _TelcoTransmit.FutureData = new byte[_TelcoTransmit.FutureDataLength];
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so the copy starts from defaults, then takes every
        /// field from the source through SetValues.
        /// </summary>
        public CTelcoTransmit(CTelcoTransmit telcotransmit) : this() // copy constructor
        {
            SetValues(telcotransmit);
        }

        ~CTelcoTransmit() // destructor
        {
        }
        /// <summary>
        /// Out-of-range values are clamped first and then checked for a 0.5 step: 25 becomes 20 and
        /// is stored, -80 becomes -65, but 3.2 is in range, fails the step check and is dropped
        /// with no event. A stored value raises PropertyChanged even when it equals the old one.
        /// </summary>
        public decimal Gain { // Gain of an object
            set {
                decimal setVal = value;
                if (setVal > Gain_Max) { // PV > max
                    setVal = Gain_Max;
                } else if (setVal < Gain_Min) {// PV < min
                    setVal = Gain_Min;
                }
                if (IsValidGain(setVal)) { // valid inc
                    _TelcoTransmit.Gain = setVal;
                    OnPropertyChanged("Gain");
                }
            }
            get {
                return _TelcoTransmit.Gain;
            }
        }
        /// <summary>
        /// The clamp and IsValidID accept every uint, since ID_Max is uint.MaxValue and the step is
        /// 1, so any value is stored and notified.
        /// </summary>
        public uint ID { // Used to identify an object uniquely
            set {
                uint setVal = value;
                if (setVal > ID_Max) { // PV > max
                    setVal = ID_Max;
                } else if (setVal < ID_Min) {// PV < min
                    setVal = ID_Min;
                }
                if (IsValidID(setVal)) { // valid inc
                    _TelcoTransmit.ID = setVal;
                    OnPropertyChanged("ID");
                }
            }
            get {
                return _TelcoTransmit.ID;
            }
        }
        /// <summary>
        /// No trimming or clamping: a null string or one longer than 64 characters leaves the old
        /// name in place and raises no event.
        /// </summary>
        public string ChannelName { // Name of the channel
            set {
                string setVal = value;
                if (IsValidChannelName(setVal)) { // valid inc
                    _TelcoTransmit.ChannelName = setVal;
                    OnPropertyChanged("ChannelName");
                }
            }
            get {
                return _TelcoTransmit.ChannelName;
            }
        }
        /// <summary>
        /// Same 64-character rule as ChannelName; a rejected value is dropped without notice.
        /// </summary>
        public string ChannelSecondaryName { // Secondary name of a channel
            set {
                string setVal = value;
                if (IsValidChannelSecondaryName(setVal)) { // valid inc
                    _TelcoTransmit.ChannelSecondaryName = setVal;
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
            get {
                return _TelcoTransmit.ChannelSecondaryName;
            }
        }
        /// <summary>
        /// Anything above 1 is clamped to 1, so 5 is stored as 1; after the clamp IsValidMute
        /// always passes.
        /// </summary>
        public byte Mute { // 0 = off and 1 = on
            set {
                byte setVal = value;
                if (setVal > Mute_Max) { // PV > max
                    setVal = Mute_Max;
                } else if (setVal < Mute_Min) {// PV < min
                    setVal = Mute_Min;
                }
                if (IsValidMute(setVal)) { // valid inc
                    _TelcoTransmit.Mute = setVal;
                    OnPropertyChanged("Mute");
                }
            }
            get {
                return _TelcoTransmit.Mute;
            }
        }
        /// <summary>
        /// Same clamp and 0.5 step rule as Gain. No cross-check against GainMax or Gain is made
        /// here.
        /// </summary>
        public decimal GainMin { // User specified minimum gain
            set {
                decimal setVal = value;
                if (setVal > GainMin_Max) { // PV > max
                    setVal = GainMin_Max;
                } else if (setVal < GainMin_Min) {// PV < min
                    setVal = GainMin_Min;
                }
                if (IsValidGainMin(setVal)) { // valid inc
                    _TelcoTransmit.GainMin = setVal;
                    OnPropertyChanged("GainMin");
                }
            }
            get {
                return _TelcoTransmit.GainMin;
            }
        }
        /// <summary>
        /// Clamped to -65 to 20; IsValidGainMax then accepts any in-range value, fractions such as
        /// 10.5 included, because its step check uses a step of 1 on truncated integers.
        /// </summary>
        public decimal GainMax { // User specified max gain
            set {
                decimal setVal = value;
                if (setVal > GainMax_Max) { // PV > max
                    setVal = GainMax_Max;
                } else if (setVal < GainMax_Min) {// PV < min
                    setVal = GainMax_Min;
                }
                if (IsValidGainMax(setVal)) { // valid inc
                    _TelcoTransmit.GainMax = setVal;
                    OnPropertyChanged("GainMax");
                }
            }
            get {
                return _TelcoTransmit.GainMax;
            }
        }
        /// <summary>
        /// Unlike the numeric setters this one does not clamp: an array longer than the current
        /// FutureDataLength or than FutureData_Max leaves the old array in place. The array is kept
        /// by reference, and a null array throws when its Length is read.
        /// </summary>
        public byte[] FutureData { // FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
            set {
                byte[] setVal = value;
                if (IsValidFutureData(setVal)) { // valid inc
                    _TelcoTransmit.FutureData = setVal;
                    OnPropertyChanged("FutureData");
                }
            }
            get {
                return _TelcoTransmit.FutureData;
            }
        }
        /// <summary>
        /// Clamped to 0 to FutureDataLength_Max and stored; lowering it does not shorten a
        /// FutureData array already stored, but it limits later FutureData assignments.
        /// </summary>
        public uint FutureDataLength { // FutureDataLength is the length of the data that is contained within FutureData.
            set {
                uint setVal = value;
                if (setVal > FutureDataLength_Max) { // PV > max
                    setVal = FutureDataLength_Max;
                } else if (setVal < FutureDataLength_Min) {// PV < min
                    setVal = FutureDataLength_Min;
                }
                if (IsValidFutureDataLength(setVal)) { // valid inc
                    _TelcoTransmit.FutureDataLength = setVal;
                    OnPropertyChanged("FutureDataLength");
                }
            }
            get {
                return _TelcoTransmit.FutureDataLength;
            }
        }
        /// <summary>
        /// Values above 4000000000 are clamped to that maximum, and every clamped value passes
        /// IsValidModelID.
        /// </summary>
        public uint ModelID { // ID of the parent object (logical component for example)
            set {
                uint setVal = value;
                if (setVal > ModelID_Max) { // PV > max
                    setVal = ModelID_Max;
                } else if (setVal < ModelID_Min) {// PV < min
                    setVal = ModelID_Min;
                }
                if (IsValidModelID(setVal)) { // valid inc
                    _TelcoTransmit.ModelID = setVal;
                    OnPropertyChanged("ModelID");
                }
            }
            get {
                return _TelcoTransmit.ModelID;
            }
        }

        /// <summary>
        /// Swaps the reference with no validation and no PropertyChanged; this object then shares
        /// the CLocationID the caller passed in.
        /// </summary>
        public CLocationID LocationID {
            set {
                _LocationID = value;
            }
            get {
                return _LocationID;
            }
        }

        #region Gain Properties
        /// <summary>
        /// Static metadata per property: setters clamp to the _Max and _Min pairs, validators add
        /// _Increment, and each _PropertyID must match the literal case labels in GetValue and
        /// SetValue.
        /// </summary>
        public static decimal Gain_Max {
            get {
                return 20.000M;
            }
        }
        public static decimal Gain_Min {
            get {
                return -65.000M;
            }
        }
        /// <summary>
        /// SetDefaultValues does not read the _Default members; it repeats the same literals, so
        /// the two must be kept in step.
        /// </summary>
        public static decimal Gain_Default {
            get {
                return 0.000M;
            }
        }
        /// <summary>
        /// IsValidGain scales this by 1000 to 500 and requires the scaled gain to be a whole
        /// multiple of it.
        /// </summary>
        public static decimal Gain_Increment {
            get {
                return 0.500M;
            }
        }
        public static byte Gain_Precision {
            get {
                return 1;
            }
        }
        public static bool Gain_ReadOnly {
            get {
                return false;
            }
        }
        public static uint Gain_ArrayCount {
            get {
                return 0;
            }
        }
        public static string Gain_Description {
            get {
                return "Gain will control the volume level of the audio within the object.";
            }
        }
        public static uint Gain_PropertyID {
            get {
                return 2;
            }
        }
        #endregion

        #region ID Properties
        /// <summary>
        /// uint.MaxValue, so the ID clamp never changes a value.
        /// </summary>
        public static uint ID_Max {
            get {
                return uint.MaxValue;
            }
        }
        public static uint ID_Min {
            get {
                return 0;
            }
        }
        public static uint ID_Default {
            get {
                return 0;
            }
        }
        public static uint ID_Increment {
            get {
                return 1;
            }
        }
        public static byte ID_Precision {
            get {
                return 1;
            }
        }
        public static bool ID_ReadOnly {
            get {
                return false;
            }
        }
        public static uint ID_ArrayCount {
            get {
                return 0;
            }
        }
        public static string ID_Description {
            get {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        public static uint ID_PropertyID {
            get {
                return 154;
            }
        }
        #endregion

        #region ChannelName Properties
        /// <summary>
        /// For the two names, _Max and _Min are character-count limits used by the name validators,
        /// not value limits.
        /// </summary>
        public static uint ChannelName_Max {
            get {
                return 64;
            }
        }
        public static uint ChannelName_Min {
            get {
                return 0;
            }
        }
        public static uint ChannelName_Default {
            get {
                return 0;
            }
        }
        public static uint ChannelName_Increment {
            get {
                return 0;
            }
        }
        public static byte ChannelName_Precision {
            get {
                return 1;
            }
        }
        public static bool ChannelName_ReadOnly {
            get {
                return false;
            }
        }
        public static uint ChannelName_ArrayCount {
            get {
                return 0;
            }
        }
        public static string ChannelName_Description {
            get {
                return "Channel name property with max len 64";
            }
        }
        public static uint ChannelName_PropertyID {
            get {
                return 195;
            }
        }
        #endregion

        #region ChannelSecondaryName Properties
        public static uint ChannelSecondaryName_Max {
            get {
                return 64;
            }
        }
        public static uint ChannelSecondaryName_Min {
            get {
                return 0;
            }
        }
        public static uint ChannelSecondaryName_Default {
            get {
                return 0;
            }
        }
        public static uint ChannelSecondaryName_Increment {
            get {
                return 0;
            }
        }
        public static byte ChannelSecondaryName_Precision {
            get {
                return 1;
            }
        }
        public static bool ChannelSecondaryName_ReadOnly {
            get {
                return false;
            }
        }
        public static uint ChannelSecondaryName_ArrayCount {
            get {
                return 0;
            }
        }
        public static string ChannelSecondaryName_Description {
            get {
                return "Secondary name of a channel";
            }
        }
        public static uint ChannelSecondaryName_PropertyID {
            get {
                return 196;
            }
        }
        #endregion

        #region Mute Properties
        /// <summary>
        /// Upper of the two mute states; the Mute setter clamps to it.
        /// </summary>
        public static byte Mute_Max {
            get {
                return 1;
            }
        }
        public static byte Mute_Min {
            get {
                return 0;
            }
        }
        public static byte Mute_Default {
            get {
                return 0;
            }
        }
        public static byte Mute_Increment {
            get {
                return 1;
            }
        }
        public static byte Mute_Precision {
            get {
                return 1;
            }
        }
        public static bool Mute_ReadOnly {
            get {
                return false;
            }
        }
        public static uint Mute_ArrayCount {
            get {
                return 0;
            }
        }
        public static string Mute_Description {
            get {
                return "0 = off and 1 = on";
            }
        }
        public static uint Mute_PropertyID {
            get {
                return 197;
            }
        }
        #endregion

        #region GainMin Properties
        /// <summary>
        /// GainMin shares Gain's range and 0.5 step, so its limits mirror Gain's.
        /// </summary>
        public static decimal GainMin_Max {
            get {
                return 20.000M;
            }
        }
        public static decimal GainMin_Min {
            get {
                return -65.000M;
            }
        }
        /// <summary>
        /// Equal to GainMin_Min and to the literal used in SetDefaultValues.
        /// </summary>
        public static decimal GainMin_Default {
            get {
                return -65.000M;
            }
        }
        public static decimal GainMin_Increment {
            get {
                return 0.500M;
            }
        }
        public static byte GainMin_Precision {
            get {
                return 2;
            }
        }
        public static bool GainMin_ReadOnly {
            get {
                return false;
            }
        }
        public static uint GainMin_ArrayCount {
            get {
                return 0;
            }
        }
        public static string GainMin_Description {
            get {
                return "User specified minimum gain";
            }
        }
        public static uint GainMin_PropertyID {
            get {
                return 198;
            }
        }
        #endregion

        #region GainMax Properties
        public static decimal GainMax_Max {
            get {
                return 20.000M;
            }
        }
        public static decimal GainMax_Min {
            get {
                return -65.000M;
            }
        }
        public static decimal GainMax_Default {
            get {
                return 20.000M;
            }
        }
        /// <summary>
        /// IsValidGainMax casts this to the integer 1, and any integer modulo 1 is 0.
        /// </summary>
        public static decimal GainMax_Increment {
            get {
                return 1.000M;
            }
        }
        public static byte GainMax_Precision {
            get {
                return 2;
            }
        }
        public static bool GainMax_ReadOnly {
            get {
                return false;
            }
        }
        public static uint GainMax_ArrayCount {
            get {
                return 0;
            }
        }
        public static string GainMax_Description {
            get {
                return "User specified max gain";
            }
        }
        public static uint GainMax_PropertyID {
            get {
                return 199;
            }
        }
        #endregion

        #region FutureData Properties
        /// <summary>
        /// Array-length ceiling checked together with the current FutureDataLength in
        /// IsValidFutureData.
        /// </summary>
        public static uint FutureData_Max {
            get {
                return 20971520;
            }
        }
        public static uint FutureData_Min {
            get {
                return 0;
            }
        }
        public static uint FutureData_Default {
            get {
                return 0;
            }
        }
        public static uint FutureData_Increment {
            get {
                return 1;
            }
        }
        public static byte FutureData_Precision {
            get {
                return 1;
            }
        }
        public static bool FutureData_ReadOnly {
            get {
                return false;
            }
        }
        public static uint FutureData_ArrayCount {
            get {
                return 0;
            }
        }
        public static string FutureData_Description {
            get {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }
        public static uint FutureData_PropertyID {
            get {
                return 203;
            }
        }
        #endregion

        #region FutureDataLength Properties
        /// <summary>
        /// Same ceiling as FutureData_Max, so a stored length never admits an array above that
        /// limit.
        /// </summary>
        public static uint FutureDataLength_Max {
            get {
                return 20971520;
            }
        }
        public static uint FutureDataLength_Min {
            get {
                return 0;
            }
        }
        public static uint FutureDataLength_Default {
            get {
                return 0;
            }
        }
        public static uint FutureDataLength_Increment {
            get {
                return 1;
            }
        }
        public static byte FutureDataLength_Precision {
            get {
                return 1;
            }
        }
        public static bool FutureDataLength_ReadOnly {
            get {
                return false;
            }
        }
        public static uint FutureDataLength_ArrayCount {
            get {
                return 0;
            }
        }
        public static string FutureDataLength_Description {
            get {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }
        public static uint FutureDataLength_PropertyID {
            get {
                return 204;
            }
        }
        #endregion

        #region ModelID Properties
        /// <summary>
        /// Below uint.MaxValue, so the ModelID clamp does change large values: uint.MaxValue
        /// becomes 4000000000.
        /// </summary>
        public static uint ModelID_Max {
            get {
                return 4000000000;
            }
        }
        public static uint ModelID_Min {
            get {
                return 0;
            }
        }
        public static uint ModelID_Default {
            get {
                return 0;
            }
        }
        public static uint ModelID_Increment {
            get {
                return 1;
            }
        }
        public static byte ModelID_Precision {
            get {
                return 1;
            }
        }
        public static bool ModelID_ReadOnly {
            get {
                return false;
            }
        }
        public static uint ModelID_ArrayCount {
            get {
                return 0;
            }
        }
        public static string ModelID_Description {
            get {
                return "ID of the parent object (logical component for example)";
            }
        }
        public static uint ModelID_PropertyID {
            get {
                return 232;
            }
        }
        #endregion

        /// <summary>
        /// Assigns through the setters, so each field is validated and raises PropertyChanged.
        /// FutureData gets an empty array before FutureDataLength is reset; an empty array passes
        /// the length check whatever FutureDataLength holds. LocationID is reset in place, so
        /// anyone holding the same CLocationID sees the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Gain = 0.000M;
            ID = 0;
            ChannelName = @"";
            ChannelSecondaryName = @"";
            Mute = 0;
            GainMin = -65.000M;
            GainMax = 20.000M;
            FutureData = new byte[0];
            FutureDataLength = 0;
            ModelID = 0;
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Copies every field through its setter except FutureData; the source must not be null.
        /// LocationID becomes a new CLocationID built from the source's, replacing the reference
        /// rather than writing into the old object.
        /// </summary>
        public void SetValues(CTelcoTransmit telcotransmit)
        {
            Gain = telcotransmit.Gain;
            ID = telcotransmit.ID;
            ChannelName = telcotransmit.ChannelName;
            ChannelSecondaryName = telcotransmit.ChannelSecondaryName;
            Mute = telcotransmit.Mute;
            GainMin = telcotransmit.GainMin;
            GainMax = telcotransmit.GainMax;
            // Writing the field directly skips IsValidFutureData, which would reject an array
            // longer than this object's current FutureDataLength; the length is copied afterwards.
            // The new array, filled by CopyTo, keeps the copy from sharing the source's bytes, and
            // no FutureData event is raised.
            _TelcoTransmit.FutureData = new byte[telcotransmit.FutureData.Length];
            telcotransmit.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = telcotransmit.FutureDataLength;
            ModelID = telcotransmit.ModelID;
            LocationID = new CLocationID(telcotransmit.LocationID);
        }
        /// <summary>
        /// Compares every struct field and the location, but FutureData only through
        /// FutureDataLength, so two objects with equal lengths and different bytes compare equal.
        /// Names compare by string value.
        /// </summary>
        public override bool Equals(Object other) {
            return other is CTelcoTransmit &&
                _TelcoTransmit.Gain == ((CTelcoTransmit)other)._TelcoTransmit.Gain &&
                _TelcoTransmit.ID == ((CTelcoTransmit)other)._TelcoTransmit.ID &&
                _TelcoTransmit.ChannelName == ((CTelcoTransmit)other)._TelcoTransmit.ChannelName &&
                _TelcoTransmit.ChannelSecondaryName == ((CTelcoTransmit)other)._TelcoTransmit.ChannelSecondaryName &&
                _TelcoTransmit.Mute == ((CTelcoTransmit)other)._TelcoTransmit.Mute &&
                _TelcoTransmit.GainMin == ((CTelcoTransmit)other)._TelcoTransmit.GainMin &&
                _TelcoTransmit.GainMax == ((CTelcoTransmit)other)._TelcoTransmit.GainMax &&
                _TelcoTransmit.FutureDataLength == ((CTelcoTransmit)other)._TelcoTransmit.FutureDataLength &&
                _TelcoTransmit.ModelID == ((CTelcoTransmit)other)._TelcoTransmit.ModelID &&
                _LocationID.Equals(((CTelcoTransmit)other)._LocationID);
        }

        /// <summary>
        /// Delegates to the base object hash rather than combining the fields that Equals compares.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the ten checks with OR, so it returns true as soon as one passes and stops there.
        /// Because IsValidID accepts every uint, the result is true whenever the call completes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidGain(_TelcoTransmit.Gain) || 
                   IsValidID(_TelcoTransmit.ID) || 
                   IsValidChannelName(_TelcoTransmit.ChannelName) || 
                   IsValidChannelSecondaryName(_TelcoTransmit.ChannelSecondaryName) || 
                   IsValidMute(_TelcoTransmit.Mute) || 
                   IsValidGainMin(_TelcoTransmit.GainMin) || 
                   IsValidGainMax(_TelcoTransmit.GainMax) || 
                   IsValidFutureData(_TelcoTransmit.FutureData) || 
                   IsValidFutureDataLength(_TelcoTransmit.FutureDataLength) || 
                   IsValidModelID(_TelcoTransmit.ModelID);
        }

        /// <summary>
        /// Builds a type-17 payload in a fixed order that SetPayloadData reads back in the same
        /// order. The nested payloads for the names, FutureData and the location are built first
        /// because their lengths decide the buffer size.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // The out payload is initialized before the try, so the caller gets an initialized
            // struct even when false is returned.
            C1Packet.InitPayload(out payload, 17, 7);
            try
            {
                // Both names become nested string payloads; their header lengths decide how far
                // the offset moves.
                C1Packet.SPayload strPayloadChannelName = C1Packet.CreateStringPayload(_TelcoTransmit.ChannelName, 0);
                C1Packet.SPayload strPayloadChannelSecondaryName = C1Packet.CreateStringPayload(_TelcoTransmit.ChannelSecondaryName, 0);
                C1Packet.SPayload byteArrayPayloadFutureData;
                // FutureData gets its own nested payload so the reader can step over it with
                // ByteArrayToPayload; the array is assigned by reference, not copied.
                C1Packet.InitPayload(out byteArrayPayloadFutureData, 9, 1);
                byteArrayPayloadFutureData.Payload = _TelcoTransmit.FutureData;
                C1Packet.CalculatePayloadLength(ref byteArrayPayloadFutureData);
                C1Packet.SPayload locationidPayload;
                _LocationID.GetPayloadData(out locationidPayload);
                UInt32 offset = 0;
                // 20 covers the 16-byte Gain slot and the 4-byte ID, 1 is Mute, the two 16s are
                // GainMin and GainMax, and 4 + 4 are FutureDataLength and ModelID. With nested
                // lengths L1 to L4 the offsets are Gain 0, ID 16, names 20 and 20+L1, Mute
                // 20+L1+L2, GainMin 21+L1+L2, GainMax 37+L1+L2, FutureData 53+L1+L2, length
                // 53+L1+L2+L3, ModelID 57+L1+L2+L3, location 61+L1+L2+L3, for 61+L1+L2+L3+L4 in
                // total.
                UInt32 totalSize = 20 + strPayloadChannelName.Header.PayloadLength + strPayloadChannelSecondaryName.Header.PayloadLength + 1 + 16 + 16 + byteArrayPayloadFutureData.Header.PayloadLength + 4 + 4 + locationidPayload.Header.PayloadLength;
                payload.Payload = new byte[totalSize];
                // The float fills 4 bytes of its 16-byte slot; the other 12 stay zero from the new
                // array, and the reader skips the same 16 bytes.
                BitConverter.GetBytes((Single)_TelcoTransmit.Gain).CopyTo(payload.Payload, offset);
                offset += 16;
                BitConverter.GetBytes(_TelcoTransmit.ID).CopyTo(payload.Payload, offset);
                offset += 4;
                // The layout relies on PayloadToByteArray writing exactly Header.PayloadLength
                // bytes for each nested payload, since the offset advances by that length.
                C1Packet.PayloadToByteArray(strPayloadChannelName).CopyTo(payload.Payload, offset);
                offset += strPayloadChannelName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(strPayloadChannelSecondaryName).CopyTo(payload.Payload, offset);
                offset += strPayloadChannelSecondaryName.Header.PayloadLength;
                // Mute takes one byte; the post-increment moves past it.
                payload.Payload[offset++] = _TelcoTransmit.Mute;
                BitConverter.GetBytes((Single)_TelcoTransmit.GainMin).CopyTo(payload.Payload, offset);
                offset += 16;
                BitConverter.GetBytes((Single)_TelcoTransmit.GainMax).CopyTo(payload.Payload, offset);
                offset += 16;
                C1Packet.PayloadToByteArray(byteArrayPayloadFutureData).CopyTo(payload.Payload, offset);
                offset += byteArrayPayloadFutureData.Header.PayloadLength;
                BitConverter.GetBytes(_TelcoTransmit.FutureDataLength).CopyTo(payload.Payload, offset);
                offset += 4;
                BitConverter.GetBytes(_TelcoTransmit.ModelID).CopyTo(payload.Payload, offset);
                offset += 4;
                C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, offset);
                offset += locationidPayload.Header.PayloadLength;
                // Sets the outer header length from the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);     
            }
            catch
            {
                // Any exception, from a nested builder or a copy past the buffer end, yields
                // false, and the payload keeps whatever had been written.
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Reads the fields in GetPayloadData's order, each through its setter, so values from the
        /// wire are clamped and validated like any other assignment. isCopy keeps this object's
        /// identity: ID, both names, ModelID and the location are skipped, yet their bytes are
        /// still stepped over so later offsets stay right. Any other payload type returns false
        /// without touching state.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            if (payload.Header.PayloadType == 17 /*telcotransmit*/)
            {
                try
                {
                    // With notifications off, each setter below stays silent and a single
                    // TelcoTransmit event is raised at the end instead.
                    if (!sendNotifications) {
                        _SendNotification = false;
                    }
                    UInt32 offset = 0;
                    // Stored floats come back as decimals; a gain outside -65 to 20 is clamped,
                    // and one off the 0.5 grid leaves the old gain.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;
                    // Nested payloads are parsed even when their value is skipped, because
                    // ByteArrayToPayload is what moves offset past them.
                    C1Packet.SPayload payloadChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        // Names are decoded as UTF-8; one longer than 64 characters is dropped by
                        // the setter.
                        ChannelName = Encoding.UTF8.GetString(payloadChannelName.Payload);
                    }
                    C1Packet.SPayload payloadChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        ChannelSecondaryName = Encoding.UTF8.GetString(payloadChannelSecondaryName.Payload);
                    }
                    // A raw byte above 1 is clamped to 1 by the Mute setter.
                    Mute = payload.Payload[(int)offset++];
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    C1Packet.SPayload payloadFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The FutureData setter rejects arrays longer than FutureDataLength, so the
                    // length is first raised to the array's size; a 10-byte array against a stored
                    // length of 0 would otherwise be dropped.
                    FutureDataLength = (uint)payloadFutureData.Payload.Length;
                    FutureData = payloadFutureData.Payload;
                    // The serialized length replaces the temporary one and may differ from the
                    // array's length.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;
                    C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        // The location parses its own nested payload with the same flags.
                        LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications);
                    }
                    // Turns notifications back on and reports the whole object as changed in one
                    // event.
                    if (!sendNotifications) {
                        _SendNotification = true;
                        OnPropertyChanged("TelcoTransmit");
                    }
                }
                catch
                {
                    // Re-enables notifications on failure; fields set before the exception keep
                    // their new values and no summary event is raised.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Builds this object's path as the parent's nodes plus one node for itself, carrying its
        /// ID and type 17, and leaves the passed array untouched. With addNode false nothing
        /// changes. nodes must not be null.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true) {
            if (addNode) {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 17;
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++) {
                    newnodes[i] = nodes[i];
                }
                newnodes[newnodes.Length - 1] = node;
                LocationID.VersionNumber = 1;
                // Count is a byte, so the cast keeps the low 8 bits: a path of 256 nodes would
                // store 0.
                LocationID.Count = (byte)newnodes.Length;
                LocationID.IDNode = newnodes;
                // TotalSize is taken from the payload length produced after version, count and
                // nodes are set.
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Matches by path prefix: each node of this object's path must equal the node at the same
        /// index in the query. Equal lengths return this; a longer query goes to
        /// GetLocalObjectFromChild, which gives null in this class. With this path [A,B], the query
        /// [A,B] gives this, [A,B,C] gives the child result, and [A,X] and [A] give null.
        /// </summary>
        public virtual Object GetLocalObject(CLocationID locationid) {
            Object localobject = null;
            CLocationID thislocation = LocationID;
            // A query shorter than this path cannot name this object or anything below it.
            if (thislocation.Count <= locationid.Count) {
                bool issame = true;
                for (UInt16 i = 0; i < thislocation.Count; i++) {
                    if (!thislocation.IDNode[i].Equals(locationid.IDNode[i])) {
                        issame = false;
                        break;
                    }
                }
                if (issame) {
                    if (locationid.Count > thislocation.Count) {
                        localobject = GetLocalObjectFromChild(locationid);
                    } else {
                        localobject = this;
                    }
                }
            }
            return localobject;
        }

        /// <summary>
        /// Same prefix match as GetLocalObject. On an exact match only a CTelcoTransmit is accepted
        /// and copied in with SetValues, which also replaces this object's LocationID with one
        /// built from the source's. Any other type or a non-matching path returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, Object obj) {
            bool islocaltogglepropertyset = false;
            CLocationID thislocation = LocationID;
            if (thislocation.Count <= locationid.Count) {
                bool issame = true;
                for (UInt16 i = 0; i < thislocation.Count; i++) {
                    if (!thislocation.IDNode[i].Equals(locationid.IDNode[i])) {
                        issame = false;
                        break;
                    }
                }
                if (issame) {
                    if (locationid.Count > thislocation.Count) {
                        islocaltogglepropertyset = SetLocalObjectToChild(locationid, obj);
                    } else  if (obj is CTelcoTransmit) {
                        SetValues((CTelcoTransmit)obj);
                        islocaltogglepropertyset = true;
                    }
                }
            }
            return islocaltogglepropertyset;
        }

        /// <summary>
        /// GetLocalObject only gates the call: a match on this path returns this object's own field
        /// for the property ID, boxed, while a deeper path gives null in this class because the
        /// child lookup returns null. Unknown IDs also give null, and FutureData comes back as the
        /// stored array itself.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, UInt32 propertyid) {
            Object value = null;
            Object localobject = GetLocalObject(locationid);
            if ((localobject != null) && localobject is CTelcoTransmit) {
            // The case labels repeat the static _PropertyID values as literals.
            switch (propertyid) {
                case 2: /*Gain_PropertyID*/
                    value = Gain;
                    break;
                case 154: /*ID_PropertyID*/
                    value = ID;
                    break;
                case 195: /*ChannelName_PropertyID*/
                    value = ChannelName;
                    break;
                case 196: /*ChannelSecondaryName_PropertyID*/
                    value = ChannelSecondaryName;
                    break;
                case 197: /*Mute_PropertyID*/
                    value = Mute;
                    break;
                case 198: /*GainMin_PropertyID*/
                    value = GainMin;
                    break;
                case 199: /*GainMax_PropertyID*/
                    value = GainMax;
                    break;
                case 203: /*FutureData_PropertyID*/
                    value = FutureData;
                    break;
                case 204: /*FutureDataLength_PropertyID*/
                    value = FutureDataLength;
                    break;
                case 232: /*ModelID_PropertyID*/
                    value = ModelID;
                    break;
                default:
                    break;
            }
            }
            return value;
        }
        /// <summary>
        /// Returns true whenever the path matches, even for an unknown property ID or a value the
        /// setter drops, so true only means the location was found. Conversion runs before the
        /// setter, so a value that does not fit the target type throws instead of being clamped:
        /// Convert.ToByte(300) for Mute throws OverflowException, and a FutureData value that is
        /// not a byte array throws InvalidCastException.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, Object value) {
            bool ret = false;
            Object localobject = GetLocalObject(locationid);
            if ((localobject != null) && localobject is CTelcoTransmit) {
            switch (propertyid) {
                case 2: /*Gain_PropertyID*/
                    Gain = Convert.ToDecimal(value); 
                    break;
                case 154: /*ID_PropertyID*/
                    ID = Convert.ToUInt32(value); 
                    break;
                case 195: /*ChannelName_PropertyID*/
                    ChannelName = Convert.ToString(value); 
                    break;
                case 196: /*ChannelSecondaryName_PropertyID*/
                    ChannelSecondaryName = Convert.ToString(value); 
                    break;
                case 197: /*Mute_PropertyID*/
                    Mute = Convert.ToByte(value); 
                    break;
                case 198: /*GainMin_PropertyID*/
                    GainMin = Convert.ToDecimal(value); 
                    break;
                case 199: /*GainMax_PropertyID*/
                    GainMax = Convert.ToDecimal(value); 
                    break;
                case 203: /*FutureData_PropertyID*/
                    FutureData = (byte[])value; 
                    break;
                case 204: /*FutureDataLength_PropertyID*/
                    FutureDataLength = Convert.ToUInt32(value); 
                    break;
                case 232: /*ModelID_PropertyID*/
                    ModelID = Convert.ToUInt32(value); 
                    break;
                default:
                    break;
            }
            ret = true;
            }
                return ret;
        }

        /// <summary>
        /// Works on thousandths so the step test is exact integer math: 2.5 scales to 2500 and 2500
        /// % 500 = 0, valid; 2.3 gives 2300 % 500 = 300, invalid. Convert.ToInt64 rounds first, so
        /// 2.5004 becomes 2500 and passes. The Gain_Max exception lets the maximum through even off
        /// the grid.
        /// </summary>
        protected bool IsValidGain(decimal gain) {
            bool ret = true;
            long scaledGain = Convert.ToInt64(gain * 1000);
            if ((scaledGain < Convert.ToInt64(Gain_Min * 1000)) || (scaledGain > Convert.ToInt64(Gain_Max * 1000))) { // check range
                ret = false;
            } else if ((scaledGain % Convert.ToInt64(Gain_Increment * 1000)) != 0) {
                if (gain != Gain_Max) { // check range
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// With limits 0 to uint.MaxValue and a step of 1, every uint passes.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool ret = true;
            if ((id > ID_Max) || (id < ID_Min)) { // check range
                ret = false;
            } else if ((id % ID_Increment) != 0) {
                if (id != ID_Max) { // check range
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Length counts UTF-16 chars; the empty string passes because the minimum is 0.
        /// </summary>
        protected bool IsValidChannelName(string channelname) {
            bool ret = true;
            if (channelname == null || (channelname.Length < ChannelName_Min) || (channelname.Length > ChannelName_Max)) { // check range
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Same null and length rule as IsValidChannelName, with the secondary name's limits.
        /// </summary>
        protected bool IsValidChannelSecondaryName(string channelsecondaryname) {
            bool ret = true;
            if (channelsecondaryname == null || (channelsecondaryname.Length < ChannelSecondaryName_Min) || (channelsecondaryname.Length > ChannelSecondaryName_Max)) { // check range
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Only 0 and 1 pass.
        /// </summary>
        protected bool IsValidMute(byte mute) {
            bool ret = true;
            if ((mute > Mute_Max) || (mute < Mute_Min)) { // check range
                ret = false;
            } else if ((mute % Mute_Increment) != 0) {
                if (mute != Mute_Max) { // check range
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Same thousandths test as IsValidGain with GainMin's limits: -64.5 gives -64500 % 500 = 0
        /// and passes.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin) {
            bool ret = true;
            long scaledGainMin = Convert.ToInt64(gainmin * 1000);
            if ((scaledGainMin < Convert.ToInt64(GainMin_Min * 1000)) || (scaledGainMin > Convert.ToInt64(GainMin_Max * 1000))) { // check range
                ret = false;
            } else if ((scaledGainMin % Convert.ToInt64(GainMin_Increment * 1000)) != 0) {
                if (gainmin != GainMin_Max) { // check range
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Range check on the decimal, then a step check on values truncated by the int casts; with
        /// a step of 1 the remainder is always 0, so any value from -65 to 20 passes, e.g. 10.5
        /// gives (10 + 65) % 1 = 0.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax) {
            bool ret = true;
            if ((gainmax > GainMax_Max) || (gainmax < GainMax_Min)) { // check range
                ret = false;
            } else if ((((int)gainmax - (int)GainMax_Min) % (int)GainMax_Increment) != 0) {
                if ((int)gainmax != GainMax_Max) { // check range
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Compares against the stored FutureDataLength, so the length must be set before the
        /// array; an empty array always passes.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata) {
            bool ret = true;
            if ((futuredata.Length > FutureDataLength) || (futuredata.Length > FutureData_Max)) { // check range
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Range 0 to FutureDataLength_Max with step 1, so every value the setter's clamp produces
        /// passes.
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength) {
            bool ret = true;
            if ((futuredatalength > FutureDataLength_Max) || (futuredatalength < FutureDataLength_Min)) { // check range
                ret = false;
            } else if ((futuredatalength % FutureDataLength_Increment) != 0) {
                if (futuredatalength != FutureDataLength_Max) { // check range
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Every value up to ModelID_Max passes, since the step of 1 makes the modulo test always
        /// 0.
        /// </summary>
        protected bool IsValidModelID(uint modelid) {
            bool ret = true;
            if ((modelid > ModelID_Max) || (modelid < ModelID_Min)) { // check range
                ret = false;
            } else if ((modelid % ModelID_Increment) != 0) {
                if (modelid != ModelID_Max) { // check range
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Compares this object's stored path with the given one through CLocationID.Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other) {
            return _LocationID.Equals(other);
        }

        #region IRChannel Locations // Internal Network Searches

        /// <summary>
        /// This class has no children, so any deeper path resolves to null; virtual so a derived
        /// class can resolve deeper paths.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid) {
            return null;
        }

        /// <summary>
        /// Counterpart of GetLocalObjectFromChild for SetLocalObject; returning false makes writes
        /// to deeper paths fail here.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, Object obj) {
            return false;
        }

        #endregion
        
        /// <summary>
        /// Shared switch read by OnPropertyChanged and flipped only by SetPayloadData; true by
        /// default.
        /// </summary>
        private bool _SendNotification = true;
        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on; while
        /// _SendNotification is false every setter's event is dropped.
        /// </summary>
        protected virtual void OnPropertyChanged(String name) {
            if (PropertyChanged != null && _SendNotification) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
