/*
 * Holds one gate object's settings (mode, timer, filter, ID, enable flag, threshold, a
 * pass-through byte blob and a location path) and keeps them within fixed limits. Every validated
 * property setter clamps the value to static min/max constants, checks it against the increment
 * rule, stores it in a packed struct and raises PropertyChanged. GetPayloadData and SetPayloadData
 * convert the fields to and from a C1Packet payload in one fixed order, with the blob and the
 * location path nested as their own payloads. The location methods compare a CLocationID path with
 * this object's path and send a get or set either to this object or to the child hooks. GetValue
 * and SetValue pick a property by the numeric ids that the *_PropertyID constants return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    /// <summary>
    /// Instances are mutable and share no state with each other. Writes from SetDefaultValues,
    /// SetValues and SetPayloadData go through the same property setters as outside callers, so
    /// those writes raise change events too unless SetPayloadData suppresses them.
    /// </summary>
    public class CNoiseGate : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Packed, sequential backing store for the serialisable fields; the class reads and writes
        /// it only field by field, and the byte layout on the wire is built by hand in
        /// GetPayloadData, not taken from this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct      SNoiseGate
        {
            public byte NoiseGateMode;
            public byte NoiseGateTimer;
            public byte NoiseGateFilter;
            public UInt32 ID;
            public byte Enable;
            public byte[] FutureData;
            /// <summary>
            /// Kept separately from FutureData.Length; IsValidFutureData rejects any array longer
            /// than this stored value, so it must be raised before a longer array can be assigned.
            /// </summary>
            public UInt32 FutureDataLength;
            /// <summary>
            /// Decimal in memory, but GetPayloadData writes it as a float and SetPayloadData reads
            /// it back from a float.
            /// </summary>
            public decimal Threshold;
        }

        /// <summary>
        /// A value-type field, so the property setters change it in place; it is never replaced as
        /// a whole after construction.
        /// </summary>
        private SNoiseGate  _NoiseGate;
        /// <summary>
        /// Reference-typed path of this object; GetLocalObject and SetLocalObject compare incoming
        /// paths against it, and SetValues replaces it with a fresh copy.
        /// </summary>
        private CLocationID  _LocationID = new CLocationID();

        /// <summary>
        /// While false, OnPropertyChanged drops every event; only SetPayloadData clears it, and it
        /// sets it back on both the success and the exception path.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Raised by OnPropertyChanged with the property name, or with "NoiseGate" once after a
        /// silent SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        public CNoiseGate()
        {
            // Gives the struct a non-null empty array before SetDefaultValues runs, so FutureData
            // is never null even before the defaults are applied.
            _NoiseGate.FutureDataLength = 0;
            _NoiseGate.FutureData = new byte[_NoiseGate.FutureDataLength];
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies every field from the source through
        /// SetValues; a null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CNoiseGate(CNoiseGate noisegate)
            : this()
        {
            SetValues(noisegate);
        }

        ~CNoiseGate()
        {
        }

        public byte NoiseGateMode
        {
            get
            {
                return _NoiseGate.NoiseGateMode;
            }

            set
            {
                // Out-of-range input is clamped, not rejected: for example, 5 becomes
                // NoiseGateMode_Max (1).
                byte tempValue = value;
                if (tempValue > NoiseGateMode_Max)
                {
                    tempValue = NoiseGateMode_Max;
                }
                if (tempValue < NoiseGateMode_Min)
                {
                    tempValue = NoiseGateMode_Min;
                }
                // After clamping, only the increment rule can still fail. With an increment of 1
                // every clamped byte passes, so the store and the event always happen.
                if (IsValidNoiseGateMode(tempValue) == true)
                {
                    _NoiseGate.NoiseGateMode = tempValue;
                    OnPropertyChanged("NoiseGateMode");
                }
            }
        }
        public byte NoiseGateTimer
        {
            get
            {
                return _NoiseGate.NoiseGateTimer;
            }

            set
            {
                byte tempValue = value;
                // Range is 1..16, so 0 is raised to 1 and 20 is lowered to 16 before the check.
                if (tempValue > NoiseGateTimer_Max)
                {
                    tempValue = NoiseGateTimer_Max;
                }
                if (tempValue < NoiseGateTimer_Min)
                {
                    tempValue = NoiseGateTimer_Min;
                }
                if (IsValidNoiseGateTimer(tempValue) == true)
                {
                    _NoiseGate.NoiseGateTimer = tempValue;
                    OnPropertyChanged("NoiseGateTimer");
                }
            }
        }
        public byte NoiseGateFilter
        {
            get
            {
                return _NoiseGate.NoiseGateFilter;
            }

            set
            {
                byte tempValue = value;
                // Range is 0..3; for example, 9 is stored as 3 and a change event is raised.
                if (tempValue > NoiseGateFilter_Max)
                {
                    tempValue = NoiseGateFilter_Max;
                }
                if (tempValue < NoiseGateFilter_Min)
                {
                    tempValue = NoiseGateFilter_Min;
                }
                if (IsValidNoiseGateFilter(tempValue) == true)
                {
                    _NoiseGate.NoiseGateFilter = tempValue;
                    OnPropertyChanged("NoiseGateFilter");
                }
            }
        }
        public UInt32 ID
        {
            get
            {
                return _NoiseGate.ID;
            }

            set
            {
                UInt32 tempValue = value;
                // ID_Max is the full UInt32 range and ID_Min is zero, so neither clamp can change
                // the value.
                if (tempValue > ID_Max)
                {
                    tempValue = ID_Max;
                }
                if (tempValue < ID_Min)
                {
                    tempValue = ID_Min;
                }
                if (IsValidID(tempValue) == true)
                {
                    _NoiseGate.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public byte Enable
        {
            get
            {
                return _NoiseGate.Enable;
            }

            set
            {
                byte tempValue = value;
                // Range is 0..2, so any byte above 2 is stored as 2.
                if (tempValue > Enable_Max)
                {
                    tempValue = Enable_Max;
                }
                if (tempValue < Enable_Min)
                {
                    tempValue = Enable_Min;
                }
                if (IsValidEnable(tempValue) == true)
                {
                    _NoiseGate.Enable = tempValue;
                    OnPropertyChanged("Enable");
                }
            }
        }
        public byte[] FutureData
        {
            get
            {
                return _NoiseGate.FutureData;
            }

            set
            {
                byte[] tempValue = value;
                // No clamping here: an array longer than the current FutureDataLength is silently
                // ignored with no event. For example, a 10-byte array is dropped while
                // FutureDataLength is 4. A null array throws NullReferenceException in the
                // validator.
                if (IsValidFutureData(tempValue) == true)
                {
                    _NoiseGate.FutureData = tempValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        public UInt32 FutureDataLength
        {
            get
            {
                return _NoiseGate.FutureDataLength;
            }

            set
            {
                // Lowering this value does not trim the existing FutureData array; the limit
                // applies only to later assignments.
                UInt32 tempValue = value;
                if (tempValue > FutureDataLength_Max)
                {
                    tempValue = FutureDataLength_Max;
                }
                if (tempValue < FutureDataLength_Min)
                {
                    tempValue = FutureDataLength_Min;
                }
                if (IsValidFutureDataLength(tempValue) == true)
                {
                    _NoiseGate.FutureDataLength = tempValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        public decimal Threshold
        {
            get
            {
                return _NoiseGate.Threshold;
            }

            set
            {
                // Clamped to -100..0, then checked against the 0.5 step: -37.5 is stored, but
                // -37.25 gives -37250 % 500 = -250 and is rejected, leaving the old value with no
                // event.
                decimal tempValue = value;
                if (tempValue > Threshold_Max)
                {
                    tempValue = Threshold_Max;
                }
                if (tempValue < Threshold_Min)
                {
                    tempValue = Threshold_Min;
                }
                if (IsValidThreshold(tempValue) == true)
                {
                    _NoiseGate.Threshold = tempValue;
                    OnPropertyChanged("Threshold");
                }
            }
        }

        public CLocationID  LocationID
        {
            get
            {
                return _LocationID;
            }

            set
            {
                // Stores the reference as given, with no copy and no change event.
                _LocationID = value;
            }
        }

        // Constant values defined for this class

        public static byte NoiseGateMode_Max
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateMode_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte NoiseGateMode_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte NoiseGateMode_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateMode_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool NoiseGateMode_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 NoiseGateMode_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string NoiseGateMode_Description
        {
            get
            {
                return "NoiseGate mode sets the Noise Gate mode to be either manual or adaptive.  In manual mode the gate threshold will be used to activate.  In adaptive mode the noise floor will be used to activate.. 0 = auto, 1 = manual.";
            }
        }

        /// <summary>
        /// The value returned by each *_PropertyID getter is the same literal used in the case
        /// labels of GetValue and SetValue, so the two must be changed together.
        /// </summary>
        public static UInt32 NoiseGateMode_PropertyID
        {
            get
            {
                return 89;
            }
        }

        public static byte NoiseGateTimer_Max
        {
            get
            {
                // Timer range is 1..16 in steps of 1, and its default is the lowest allowed value.
                return 16;
            }
        }

        public static byte NoiseGateTimer_Min
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateTimer_Default
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateTimer_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateTimer_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool NoiseGateTimer_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 NoiseGateTimer_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string NoiseGateTimer_Description
        {
            get
            {
                return "NoiseGateTimer sets the Noise Gate activation timer in minutes.  The noise gate will be activated if the timer conditions are met along with Gate thresholds. ";
            }
        }

        public static UInt32 NoiseGateTimer_PropertyID
        {
            get
            {
                return 90;
            }
        }

        public static byte NoiseGateFilter_Max
        {
            get
            {
                return 3;
            }
        }

        public static byte NoiseGateFilter_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte NoiseGateFilter_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte NoiseGateFilter_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateFilter_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool NoiseGateFilter_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 NoiseGateFilter_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string NoiseGateFilter_Description
        {
            get
            {
                return "NoiseGateFilter sets either a High Pass or Low Pass filter to be used in the activation of the noise gate.  This will affect the threshold conditions for activation of the gate.   A low pass will remove noise floor contributions to gate threshold above 500 HZ.  A high pass will remove noise floor contribution to gate threshold above below 2K. 0 = no filter, 1 = high pass, 2 = low pass, 3 = high and low pass.";
            }
        }

        public static UInt32 NoiseGateFilter_PropertyID
        {
            get
            {
                return 91;
            }
        }

        public static UInt32 ID_Max
        {
            get
            {
                // Equal to UInt32.MaxValue, so every UInt32 is in range.
                return 4294967295;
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
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }

        public static byte Enable_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte Enable_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte Enable_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte Enable_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Enable_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Enable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 Enable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Enable_Description
        {
            get
            {
                return "Enable will state whether or not to Enable the item.";
            }
        }

        public static UInt32 Enable_PropertyID
        {
            get
            {
                return 178;
            }
        }

        public static UInt32 FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static UInt32 FutureData_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureData_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureData_Increment
        {
            get
            {
                return 1;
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

        public static UInt32 FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }

        public static UInt32 FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }

        public static UInt32 FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static UInt32 FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureDataLength_Increment
        {
            get
            {
                return 1;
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

        public static UInt32 FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }

        public static UInt32 FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }

        public static decimal Threshold_Max
        {
            get
            {
                // Threshold covers -100 to 0; the default equals the maximum.
                return 0.000m;
            }
        }

        public static decimal Threshold_Min
        {
            get
            {
                return -100.000m;
            }
        }

        public static decimal Threshold_Default
        {
            get
            {
                return 0.000m;
            }
        }

        public static decimal Threshold_Increment
        {
            get
            {
                // IsValidThreshold scales this step by 1000, to 500, and requires threshold × 1000
                // to be a multiple of it.
                return 0.500m;
            }
        }

        public static byte Threshold_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Threshold_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 Threshold_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Threshold_Description
        {
            get
            {
                return "Threshold will set the level at which the object will start processing the audio.";
            }
        }

        public static UInt32 Threshold_PropertyID
        {
            get
            {
                // Must match the case label in GetValue and SetValue that selects Threshold.
                return 65619;
            }
        }

        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so each raises a change event when
            // PropertyChanged has subscribers.
            NoiseGateMode = NoiseGateMode_Default;
            NoiseGateTimer = NoiseGateTimer_Default;
            NoiseGateFilter = NoiseGateFilter_Default;
            ID = ID_Default;
            Enable = Enable_Default;
            // The empty array is assigned before FutureDataLength is reset to 0; a zero-length
            // array passes IsValidFutureData whatever the stored length is.
            FutureData = new byte[0];
            FutureDataLength = FutureDataLength_Default;
            Threshold = Threshold_Default;

            // Resets the existing location object in place rather than replacing it.
            LocationID.SetDefaultValues();
        }

        public void SetValues(CNoiseGate noisegate)
        {
            // Copies the values through the setters, so each assignment is clamped, checked and
            // announced as if a caller had set it.
            NoiseGateMode = noisegate.NoiseGateMode;
            NoiseGateTimer = noisegate.NoiseGateTimer;
            NoiseGateFilter = noisegate.NoiseGateFilter;
            ID = noisegate.ID;
            Enable = noisegate.Enable;
            // Writes the struct field directly, so the copied array is not rejected when this
            // object's FutureDataLength is still smaller than the source array. The bytes are
            // copied, so the two objects do not share the array.
            _NoiseGate.FutureData = new byte[noisegate.FutureData.Length];
            noisegate.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = noisegate.FutureDataLength;
            Threshold = noisegate.Threshold;
            // Deep-copies the path, so a later change to one object's location does not affect the
            // other.
            LocationID = new CLocationID(noisegate.LocationID);
        }

        /// <summary>
        /// Two objects are equal when every scalar field and the location path match. The
        /// FutureData bytes themselves are not compared, only the FutureDataLength field. Null or
        /// another type gives false.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            // Check if item is of the correct type
            if (Object.ReferenceEquals(other, null) == false && other is CNoiseGate &&
                this._NoiseGate.NoiseGateMode == ((CNoiseGate)other)._NoiseGate.NoiseGateMode &&
                this._NoiseGate.NoiseGateTimer == ((CNoiseGate)other)._NoiseGate.NoiseGateTimer &&
                this._NoiseGate.NoiseGateFilter == ((CNoiseGate)other)._NoiseGate.NoiseGateFilter &&
                this._NoiseGate.ID == ((CNoiseGate)other)._NoiseGate.ID &&
                this._NoiseGate.Enable == ((CNoiseGate)other)._NoiseGate.Enable &&
                this._NoiseGate.FutureDataLength == ((CNoiseGate)other)._NoiseGate.FutureDataLength &&
                this._NoiseGate.Threshold == ((CNoiseGate)other)._NoiseGate.Threshold
                &&
                this._LocationID.Equals(((CNoiseGate)other)._LocationID))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidNoiseGateMode(_NoiseGate.NoiseGateMode) == true ||
                IsValidNoiseGateTimer(_NoiseGate.NoiseGateTimer) == true ||
                IsValidNoiseGateFilter(_NoiseGate.NoiseGateFilter) == true ||
                IsValidID(_NoiseGate.ID) == true ||
                IsValidEnable(_NoiseGate.Enable) == true ||
                IsValidFutureData(_NoiseGate.FutureData) == true ||
                IsValidFutureDataLength(_NoiseGate.FutureDataLength) == true ||
                IsValidThreshold(_NoiseGate.Threshold) == true
                ? true : false;
        }

        /// <summary>
        /// Builds the wire form by first serialising the two nested payloads, so their lengths are
        /// known, then sizing the buffer and writing the fields in the order that SetPayloadData
        /// reads them.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool rc = true;

            // Sets the payload type to the NoiseGate data type, which SetPayloadData checks before
            // it decodes anything.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.NoiseGate, 7);

            try
            {
                C1Packet.SPayload     FutureDataPayload;
                // The blob travels as its own BinaryBlob sub-payload, so the reader can find its
                // length without relying on FutureDataLength.
                C1Packet.InitPayload(out FutureDataPayload, (ushort)Constants.EDataType.BinaryBlob, 1);
                FutureDataPayload.Payload = _NoiseGate.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureDataPayload);

                C1Packet.SPayload     LocationIDPayload;
                // Serialised first so that its length can be included in the buffer size.
                _LocationID.GetPayloadData(out LocationIDPayload);

                UInt32  offset = 0;
                // The 8 covers the three one-byte settings, the 4-byte ID and the Enable byte. The
                // 4 holds FutureDataLength and the 16 is the slot reserved for Threshold.
                payload.Payload = new byte[8 + FutureDataPayload.Header.PayloadLength + 4 + 16 + LocationIDPayload.Header.PayloadLength];
                payload.Payload[offset++] = _NoiseGate.NoiseGateMode;
                payload.Payload[offset++] = _NoiseGate.NoiseGateTimer;
                payload.Payload[offset++] = _NoiseGate.NoiseGateFilter;
                // BitConverter uses the machine's byte order for the ID.
                BitConverter.GetBytes(_NoiseGate.ID).CopyTo(payload.Payload, offset);      offset += 4;
                payload.Payload[offset++] = _NoiseGate.Enable;
                // The offset moves by the length that the sub-payload header reports, not by the
                // array length that PayloadToByteArray returns.
                C1Packet.PayloadToByteArray(FutureDataPayload).CopyTo(payload.Payload, offset);   offset += FutureDataPayload.Header.PayloadLength;
                BitConverter.GetBytes(_NoiseGate.FutureDataLength).CopyTo(payload.Payload, offset);      offset += 4;
                // Threshold is narrowed to float for the wire, then the offset skips the whole
                // 16-byte slot.
                BitConverter.GetBytes((float)_NoiseGate.Threshold).CopyTo(payload.Payload, offset);      offset += 16;
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, offset);   offset += LocationIDPayload.Header.PayloadLength;

                // The outer payload length can only be set once the buffer has been filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from building or copying the payload is swallowed; the caller gets
                // false and a payload that may be only partly filled.
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Decodes fields in the same order GetPayloadData writes them. When isCopy is true, the ID
        /// and the location path are read past but left unchanged, so a copied object keeps its own
        /// identity.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool rc = true;

            // A payload of any other type is refused with false before any field is touched.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.NoiseGate)
            {
                try
                {
                    // Turns off per-property events so that a bulk decode can announce itself once
                    // at the end.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 offset = 0;
                    NoiseGateMode = payload.Payload[offset++];
                    NoiseGateTimer = payload.Payload[offset++];
                    NoiseGateFilter = payload.Payload[offset++];
                    // The 4 ID bytes are skipped even when they are not applied, so the fields
                    // that follow stay aligned.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;
                    Enable = payload.Payload[offset++];
                    {
                        // ByteArrayToPayload moves the offset past the nested blob by ref.
                        C1Packet.SPayload     LocalPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        // The length is raised before the array is assigned, so IsValidFutureData
                        // accepts the incoming blob; in the reverse order, a longer blob would be
                        // dropped.
                        FutureDataLength = (UInt32)LocalPayload.Payload.Length;
                        FutureData = LocalPayload.Payload;
                    }
                    // The explicit length field from the stream then replaces the length taken
                    // from the blob itself.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)offset);      offset += 4;
                    // The float value is widened back to decimal and then passes through the
                    // Threshold clamp and step check.
                    Threshold = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);      offset += 16;
                    {
                        C1Packet.SPayload     LocalPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        // The nested location payload is always consumed, but it is applied only
                        // when this is not a copy.
                        if (isCopy == false)
                        {
                            LocationID.SetPayloadData(LocalPayload, isCopy, sendNotifications);
                        }
                    }

                    // Turns events back on and raises one "NoiseGate" event in place of the events
                    // suppressed for each field.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("NoiseGate");
                    }
                }
                catch
                {
                    // Fields assigned before the failure keep their new values. Only the
                    // notification flag is put back, and no aggregate event is raised.
                    _SendNotification = true;
                    rc = false;
                }
            }
            else
            {
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Builds this object's path by appending its own node (its ID and the NoiseGate type) to
        /// the parent's nodes. When addNode is false the location is left unchanged.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode == true)
            {
                CIDNode     node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.NoiseGate;

                // Copies into a new array one slot longer, so the caller's array is not modified.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = node;

                // Now set it
                LocationID.VersionNumber = 1;
                // Count follows the new node array so that the prefix loops in GetLocalObject and
                // SetLocalObject cover every node.
                LocationID.Count = (byte)newNodes.Length;
                LocationID.IDNode = newNodes;
                C1Packet.SPayload locationIDPayload;
                LocationID.GetPayloadData(out locationIDPayload);
                // TotalSize is taken from a trial serialisation of the location after Count and
                // IDNode are updated, so it matches what GetPayloadData will emit.
                LocationID.TotalSize = locationIDPayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Treats this object's path as a prefix of the requested one. For example, with this path
        /// [A,B], the request [A,B] returns this, [A,B,C] goes to GetLocalObjectFromChild, and [A]
        /// or [A,X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;

            CLocationID locationID = this.LocationID;
            // A request shorter than this path can never match.
            if ((UInt16)locationID.Count <= (UInt16)locationid.Count)
            {
                bool match = true;

                for (UInt16 i = 0; i < (UInt16)locationID.Count; i++)
                {
                    if (locationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        match = false;
                        break;
                    }
                }

                if (match == true)
                {
                    // A longer path means the target lies below this object, so the lookup goes to
                    // the child hook; in this class that hook returns null.
                    if ((UInt16)locationid.Count > (UInt16)locationID.Count)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = (Object)this;
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Matches the path the same way as GetLocalObject. On an exact match it copies the values
        /// of a CNoiseGate argument into this object; any other argument type leaves the result
        /// false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool rc = false;

            CLocationID locationID = this.LocationID;
            if ((UInt16)locationID.Count <= (UInt16)locationid.Count)
            {
                bool match = true;

                for (UInt16 i = 0; i < (UInt16)locationID.Count; i++)
                {
                    if (locationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        match = false;
                        break;
                    }
                }

                if (match == true)
                {
                    if ((UInt16)locationid.Count > (UInt16)locationID.Count)
                    {
                        rc = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CNoiseGate)
                    {
                        // Copies values rather than keeping the reference, so the caller's object
                        // stays separate from this one.
                        SetValues((CNoiseGate)obj);
                        rc = true;
                    }
                }
            }

            return rc;
        }

        /// <summary>
        /// Returns null when the path does not resolve or when the property id matches no case.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object valueObj = null;

            object obj = GetLocalObject(locationid);
            if (obj != null && obj is CNoiseGate)
            {
                // Case labels use the same numbers as the *_PropertyID constants.
                switch (propertyid)
                {
                    case 89:
                        valueObj = NoiseGateMode;
                        break;
                    case 90:
                        valueObj = NoiseGateTimer;
                        break;
                    case 91:
                        valueObj = NoiseGateFilter;
                        break;
                    case 154:
                        valueObj = ID;
                        break;
                    case 178:
                        valueObj = Enable;
                        break;
                    case 203:
                        valueObj = FutureData;
                        break;
                    case 204:
                        valueObj = FutureDataLength;
                        break;
                    case 65619:
                        valueObj = Threshold;
                        break;
                }
            }

            return valueObj;
        }

        /// <summary>
        /// Returns true whenever the path resolves to a CNoiseGate, even when the property id
        /// matches no case or the setter rejects the value.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool rc = false;

            object obj = GetLocalObject(locationid);
            if (obj != null && obj is CNoiseGate)
            {
                switch (propertyid)
                {
                    case 89:
                        // Convert.ToByte throws OverflowException for values outside 0..255 and
                        // FormatException for text that is not a number; neither is caught here.
                        this.NoiseGateMode = Convert.ToByte(value);
                        break;
                    case 90:
                        this.NoiseGateTimer = Convert.ToByte(value);
                        break;
                    case 91:
                        this.NoiseGateFilter = Convert.ToByte(value);
                        break;
                    case 154:
                        this.ID = Convert.ToUInt32(value);
                        break;
                    case 178:
                        this.Enable = Convert.ToByte(value);
                        break;
                    case 203:
                        // A direct cast, so a value that is not a byte[] throws
                        // InvalidCastException.
                        this.FutureData = (byte[])value;
                        break;
                    case 204:
                        this.FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65619:
                        this.Threshold = Convert.ToDecimal(value);
                        break;
                }
                // Reached only when no conversion threw.
                rc = true;
            }

            return rc;
        }

        // Test functions
        protected bool IsValidNoiseGateMode(byte noisegatemode)
        {
            bool    rc = true;
            // The bounds themselves always pass; values in between must be multiples of the
            // increment counted from zero.
            if (noisegatemode < NoiseGateMode_Min || noisegatemode > NoiseGateMode_Max)
            {
                rc = false;
            }
            else if (noisegatemode != NoiseGateMode_Min && noisegatemode != NoiseGateMode_Max && NoiseGateMode_Increment != 0 && (noisegatemode % NoiseGateMode_Increment) != 0)
            {
                rc = false;
            }

            return rc;
        }

        protected bool IsValidNoiseGateTimer(byte noisegatetimer)
        {
            bool    rc = true;
            // The timer's step is counted from its minimum of 1, not from zero: with a step of 1,
            // for example, 7 - 1 = 6 is a multiple and passes.
            if (noisegatetimer < NoiseGateTimer_Min || noisegatetimer > NoiseGateTimer_Max)
            {
                rc = false;
            }
            else if (noisegatetimer != NoiseGateTimer_Min && noisegatetimer != NoiseGateTimer_Max && NoiseGateTimer_Increment != 0 && ((noisegatetimer - NoiseGateTimer_Min) % NoiseGateTimer_Increment) != 0)
            {
                rc = false;
            }

            return rc;
        }

        protected bool IsValidNoiseGateFilter(byte noisegatefilter)
        {
            bool    rc = true;
            if (noisegatefilter < NoiseGateFilter_Min || noisegatefilter > NoiseGateFilter_Max)
            {
                rc = false;
            }
            else if (noisegatefilter != NoiseGateFilter_Min && noisegatefilter != NoiseGateFilter_Max && NoiseGateFilter_Increment != 0 && (noisegatefilter % NoiseGateFilter_Increment) != 0)
            {
                rc = false;
            }

            return rc;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool    rc = true;
            if (id < ID_Min || id > ID_Max)
            {
                rc = false;
            }
            else if (id != ID_Min && id != ID_Max && ID_Increment != 0 && (id % ID_Increment) != 0)
            {
                rc = false;
            }

            return rc;
        }

        protected bool IsValidEnable(byte enable)
        {
            bool    rc = true;
            if (enable < Enable_Min || enable > Enable_Max)
            {
                rc = false;
            }
            else if (enable != Enable_Min && enable != Enable_Max && Enable_Increment != 0 && (enable % Enable_Increment) != 0)
            {
                rc = false;
            }

            return rc;
        }

        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool    rc = true;
            // The array is checked against the currently stored FutureDataLength and against
            // FutureData_Max.
            if (futuredata.Length > _NoiseGate.FutureDataLength || futuredata.Length > FutureData_Max)
            {
                rc = false;
            }

            return rc;
        }

        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool    rc = true;
            if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
            {
                rc = false;
            }
            else if (futuredatalength != FutureDataLength_Min && futuredatalength != FutureDataLength_Max && FutureDataLength_Increment != 0 && (futuredatalength % FutureDataLength_Increment) != 0)
            {
                rc = false;
            }

            return rc;
        }

        protected bool IsValidThreshold(decimal threshold)
        {
            bool    rc = true;
            // Scales by 1000 to compare in whole thousandths as Int64 values; Convert.ToInt64
            // rounds any finer fraction. For example, -100 becomes -100000 and 0 becomes 0, and
            // the step check then requires a multiple of 500.
            if (Convert.ToInt64(threshold * 1000m) < Convert.ToInt64(Threshold_Min * 1000m) ||
                Convert.ToInt64(threshold * 1000m) > Convert.ToInt64(Threshold_Max * 1000m))
            {
                rc = false;
            }
            else if (threshold != Threshold_Min && threshold != Threshold_Max && Threshold_Increment != 0 && Convert.ToInt64(threshold * 1000m) % Convert.ToInt64(Threshold_Increment * 1000m) != 0)
            {
                rc = false;
            }

            return rc;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            // Compares using the CLocationID's own Equals.
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Both child hooks report no match here, so a path longer than this object's path resolves
        /// to nothing unless a subclass overrides them.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // No event is raised when nothing is subscribed or while SetPayloadData has suppressed
            // notifications.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
