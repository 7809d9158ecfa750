/*
 * Holds a filter's settings (frequency, gain, bandwidth, type, slope, sub-type, ID, enable flag
 * and opaque future data) and keeps each one inside fixed ranges and step grids. Each
 * range-checked property setter clamps to its static Min/Max, checks the result with the matching
 * IsValid method, stores it in the private struct and raises PropertyChanged; a value that fails
 * the check is dropped with no error. GetPayloadData and SetPayloadData move the struct to and
 * from a type-20 byte payload in one fixed field order. GetValue and SetValue reach single fields
 * by numeric property ID once GetLocalObject has matched a location path. SetPayloadData turns off
 * the shared _SendNotification flag so that its per-field events become one event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    /// <summary>
    /// Addressable node in a location tree: its own path lives in LocationID, and the virtual child
    /// hooks let derived types forward lookups deeper.
    /// </summary>
    public class CFilter : IRRoomRObj, INotifyPropertyChanged
    {
        #region "Fields"
        /// <summary>
        /// Raw storage behind the public properties; setters write here only after validation,
        /// while Equals, serialization and the validators read the fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SFilter
        {
            public decimal Frequency;
            public decimal FilterGain;
            public decimal Bandwidth;
            public byte FilterType;
            public uint ID;
            public byte Enable;
            public byte FilterSlope;
            /// <summary>
            /// Opaque byte block carried through serialization unchanged; its setter accepts arrays
            /// no longer than the current FutureDataLength.
            /// </summary>
            public byte[] FutureData;
            public uint FutureDataLength;
            public byte FilterSubType;
        }
        private SFilter _Filter;
        private CLocationID _LocationID = new CLocationID();                        // Denotes the location of the item.
        /// <summary>
        /// Gate for OnPropertyChanged; SetPayloadData clears it during a bulk load and sets it back
        /// afterwards, including when parsing throws.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region "Constructors / Destructors"
        /// <summary>
        /// Sets up the future-data array before SetDefaultValues, so the struct's array field is
        /// not null when the setters run and FutureData's validator reads its Length.
        /// </summary>
        public CFilter()
        {
            _Filter.FutureDataLength = 0;                                           // Length of future data
            _Filter.FutureData = new byte[_Filter.FutureDataLength];                // Init Future Data
            SetDefaultValues();                                                     // Set Default Values
        }
        /// <summary>
        /// Runs the default constructor first and then copies through SetValues, so every copied
        /// value passes through the same clamping and validation as a normal assignment.
        /// </summary>
        public CFilter( CFilter filter)
            : this()
        {
            SetValues(filter);
        }
        ~CFilter()
        {
        }
        #endregion

        #region "Public Interface"

        #region "Parameters"

        /// <summary>
        /// Stored as a decimal with three decimal places; with the constants below, the range is
        /// 20.000 to 20000.000 on a 0.010 grid.
        /// </summary>
        public decimal Frequency
        {
            get { return _Filter.Frequency; }
            // Clamp first, then validate: 25000 becomes 20000.000 and is stored, but 1000.005 lies
            // inside the range and off the 0.010 grid, so it is rejected and the old value and
            // event stay as they were.
            set
            {
                decimal _Value = value;
                if (_Value > Frequency_Max)
                    _Value = Frequency_Max;
                if (_Value < Frequency_Min)
                    _Value = Frequency_Min;
                if (IsValidFrequency(_Value))
                {
                    _Filter.Frequency = _Value;
                    OnPropertyChanged("Frequency");
                }
            }
        }

        /// <summary>
        /// Range −15.000 to 15.000 on a 0.010 grid; the setter follows the same clamp-then-validate
        /// path as Frequency.
        /// </summary>
        public decimal FilterGain
        {
            get { return _Filter.FilterGain; }
            set
            {
                decimal _Value = value;
                if (_Value > FilterGain_Max)
                    _Value = FilterGain_Max;
                if (_Value < FilterGain_Min)
                    _Value = FilterGain_Min;
                if (IsValidFilterGain(_Value))
                {
                    _Filter.FilterGain = _Value;
                    OnPropertyChanged("FilterGain");
                }
            }
        }

        /// <summary>
        /// Range 0.050 to 5.000 on a 0.001 grid; values with a fourth decimal place, such as
        /// 0.3305, are rejected after clamping.
        /// </summary>
        public decimal Bandwidth
        {
            get { return _Filter.Bandwidth; }
            set
            {
                decimal _Value = value;
                if (_Value > Bandwidth_Max)
                    _Value = Bandwidth_Max;
                if (_Value < Bandwidth_Min)
                    _Value = Bandwidth_Min;
                if (IsValidBandwidth(_Value))
                {
                    _Filter.Bandwidth = _Value;
                    OnPropertyChanged("Bandwidth");
                }
            }
        }

        /// <summary>
        /// Integer code 0 to 11; values above 11 are clamped to 11 rather than rejected.
        /// </summary>
        public byte FilterType
        {
            get { return _Filter.FilterType; }
            set
            {
                byte _Value = value;
                if (_Value > FilterType_Max)
                    _Value = FilterType_Max;
                if (_Value < FilterType_Min)
                    _Value = FilterType_Min;
                if (IsValidFilterType(_Value))
                {
                    _Filter.FilterType = _Value;
                    OnPropertyChanged("FilterType");
                }
            }
        }

        /// <summary>
        /// ID_Max is the largest uint, so clamping never changes the value and every uint is
        /// accepted.
        /// </summary>
        public uint ID
        {
            get { return _Filter.ID; }
            set
            {
                uint _Value = value;
                if (_Value > ID_Max)
                    _Value = ID_Max;
                if (_Value < ID_Min)
                    _Value = ID_Min;
                if (IsValidID(_Value))
                {
                    _Filter.ID = _Value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts 0, 1 or 2; any larger byte is clamped to 2.
        /// </summary>
        public byte Enable
        {
            get { return _Filter.Enable; }
            set
            {
                byte _Value = value;
                if (_Value > Enable_Max)
                    _Value = Enable_Max;
                if (_Value < Enable_Min)
                    _Value = Enable_Min;
                if (IsValidEnable(_Value))
                {
                    _Filter.Enable = _Value;
                    OnPropertyChanged("Enable");
                }
            }
        }

        /// <summary>
        /// Only 12, 18 and 24 pass validation; 30 is clamped to 24, while 13 lies inside the range,
        /// fails the 6-step check and is ignored.
        /// </summary>
        public byte FilterSlope
        {
            get { return _Filter.FilterSlope; }
            set
            {
                byte _Value = value;
                if (_Value > FilterSlope_Max)
                    _Value = FilterSlope_Max;
                if (_Value < FilterSlope_Min)
                    _Value = FilterSlope_Min;
                if (IsValidFilterSlope(_Value))
                {
                    _Filter.FilterSlope = _Value;
                    OnPropertyChanged("FilterSlope");
                }
            }
        }

        /// <summary>
        /// Not clamped: an array longer than the current FutureDataLength, or longer than
        /// 20,971,520 bytes, is silently ignored, so FutureDataLength must be raised first.
        /// </summary>
        public byte[] FutureData
        {
            get { return _Filter.FutureData; }
            set
            {
                byte[] _Value = value;
                if (IsValidFutureData(_Value))
                {
                    _Filter.FutureData = _Value;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..20,971,520; changing it does not resize or check the array already held in
        /// FutureData.
        /// </summary>
        public uint FutureDataLength
        {
            get { return _Filter.FutureDataLength; }
            set
            {
                uint _Value = value;
                if (_Value > FutureDataLength_Max)
                    _Value = FutureDataLength_Max;
                if (_Value < FutureDataLength_Min)
                    _Value = FutureDataLength_Min;
                if (IsValidFutureDataLength(_Value))
                {
                    _Filter.FutureDataLength = _Value;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Range 2 to 3, so 0 or 1 is clamped up to 2.
        /// </summary>
        public byte FilterSubType
        {
            get { return _Filter.FilterSubType; }
            set
            {
                byte _Value = value;
                if (_Value > FilterSubType_Max)
                    _Value = FilterSubType_Max;
                if (_Value < FilterSubType_Min)
                    _Value = FilterSubType_Min;
                if (IsValidFilterSubType(_Value))
                {
                    _Filter.FilterSubType = _Value;
                    OnPropertyChanged("FilterSubType");
                }
            }
        }

        /// <summary>
        /// Set without validation or a change event; SetValues and SetLocationNodes replace or
        /// modify this object.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        #region "Property and Description Methods"
        /// <summary>
        /// The decimal constructor's last argument is the scale, so 20000000 with scale 3 is
        /// 20000.000; likewise Min is 20.000, Default 1000.000 and Increment 0.010.
        /// </summary>
        public static decimal Frequency_Max { get { return (decimal)(new decimal((int)20000000, (int)0, (int)0, (bool)false, (byte)3)); } }
        public static decimal Frequency_Min { get { return (decimal)(new decimal((int)20000, (int)0, (int)0, (bool)false, (byte)3)); } }
        public static decimal Frequency_Default { get { return (decimal)(new decimal((int)1000000, (int)0, (int)0, (bool)false, (byte)3)); } }
        public static decimal Frequency_Increment { get { return (decimal)(new decimal((int)10, (int)0, (int)0, (bool)false, (byte)3)); } }
        public static byte Frequency_Precision { get { return 2; } }
        public static bool Frequency_ReadOnly { get { return false; } }
        public static uint Frequency_ArrayCount { get { return 0; } }
        public static string Frequency_Description { get { return "Frequency will set the frequency level."; } }
        /// <summary>
        /// PropertyID values are the keys that GetValue and SetValue switch on.
        /// </summary>
        public static uint Frequency_PropertyID { get { return 29; } }

        public static decimal FilterGain_Max { get { return (decimal)(new decimal((int)15000, (int)0, (int)0, (bool)false, (byte)3)); } }
        /// <summary>
        /// Same magnitude as Max with the sign flag set, giving −15.000; the default is 0.000.
        /// </summary>
        public static decimal FilterGain_Min { get { return (decimal)(new decimal((int)15000, (int)0, (int)0, (bool)true, (byte)3)); } }
        public static decimal FilterGain_Default { get { return (decimal)(new decimal((int)0, (int)0, (int)0, (bool)false, (byte)3)); } }
        public static decimal FilterGain_Increment { get { return (decimal)(new decimal((int)10, (int)0, (int)0, (bool)false, (byte)3)); } }
        public static byte FilterGain_Precision { get { return 2; } }
        public static bool FilterGain_ReadOnly { get { return false; } }
        public static uint FilterGain_ArrayCount { get { return 0; } }
        public static string FilterGain_Description { get { return "FilterGain will set the gain value on the filter."; } }
        public static uint FilterGain_PropertyID { get { return 30; } }

        /// <summary>
        /// With scale 3 these give a maximum of 5.000, a minimum of 0.050, a default of 0.330 and
        /// an increment of 0.001.
        /// </summary>
        public static decimal Bandwidth_Max { get { return (decimal)(new decimal((int)5000, (int)0, (int)0, (bool)false, (byte)3)); } }
        public static decimal Bandwidth_Min { get { return (decimal)(new decimal((int)50, (int)0, (int)0, (bool)false, (byte)3)); } }
        public static decimal Bandwidth_Default { get { return (decimal)(new decimal((int)330, (int)0, (int)0, (bool)false, (byte)3)); } }
        public static decimal Bandwidth_Increment { get { return (decimal)(new decimal((int)1, (int)0, (int)0, (bool)false, (byte)3)); } }
        public static byte Bandwidth_Precision { get { return 3; } }
        public static bool Bandwidth_ReadOnly { get { return false; } }
        public static uint Bandwidth_ArrayCount { get { return 0; } }
        public static string Bandwidth_Description { get { return "Bandwidth will set the bandwidth of the filter."; } }
        public static uint Bandwidth_PropertyID { get { return 31; } }

        public static byte FilterType_Max { get { return 11; } }
        public static byte FilterType_Min { get { return 0; } }
        public static byte FilterType_Default { get { return 0; } }
        public static byte FilterType_Increment { get { return 1; } }
        public static byte FilterType_Precision { get { return 1; } }
        public static bool FilterType_ReadOnly { get { return false; } }
        public static uint FilterType_ArrayCount { get { return 0; } }
        public static string FilterType_Description { get { return "FilterType will set the type of filter to use. 0 = none, 1 = all pass, 2 = low pass, 3 = high pass, 4 = low shelf, 5 = high shelf, 6 = parametric EQ, 7 = CD horn, 8 = Bessel, 9 = Butterworth, 10 = Linkwitz/Riley, 11 = Notch."; } }
        public static uint FilterType_PropertyID { get { return 32; } }

        public static uint ID_Max { get { return 4294967295; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }

        public static byte Enable_Max { get { return 2; } }
        public static byte Enable_Min { get { return 0; } }
        public static byte Enable_Default { get { return 0; } }
        public static byte Enable_Increment { get { return 1; } }
        public static byte Enable_Precision { get { return 1; } }
        public static bool Enable_ReadOnly { get { return false; } }
        public static uint Enable_ArrayCount { get { return 0; } }
        public static string Enable_Description { get { return "Enable will state whether or not to Enable the item."; } }
        public static uint Enable_PropertyID { get { return 178; } }

        /// <summary>
        /// Increment 6 is applied from Min, so the valid grid is Min, Min+6, Min+12.
        /// </summary>
        public static byte FilterSlope_Max { get { return 24; } }
        public static byte FilterSlope_Min { get { return 12; } }
        public static byte FilterSlope_Default { get { return 12; } }
        public static byte FilterSlope_Increment { get { return 6; } }
        public static byte FilterSlope_Precision { get { return 1; } }
        public static bool FilterSlope_ReadOnly { get { return false; } }
        public static uint FilterSlope_ArrayCount { get { return 0; } }
        public static string FilterSlope_Description { get { return "FilterSlope is the slope value used for certain fliter types."; } }
        public static uint FilterSlope_PropertyID { get { return 190; } }

        /// <summary>
        /// 20,971,520 is the byte limit that IsValidFutureData enforces on the array length.
        /// </summary>
        public static uint FutureData_Max { get { return 20971520; } }
        public static uint FutureData_Min { get { return 0; } }
        public static uint FutureData_Default { get { return 0; } }
        public static uint FutureData_Increment { get { return 1; } }
        public static byte FutureData_Precision { get { return 1; } }
        public static bool FutureData_ReadOnly { get { return false; } }
        public static uint FutureData_ArrayCount { get { return 0; } }
        public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        public static uint FutureData_PropertyID { get { return 203; } }

        public static uint FutureDataLength_Max { get { return 20971520; } }
        public static uint FutureDataLength_Min { get { return 0; } }
        public static uint FutureDataLength_Default { get { return 0; } }
        public static uint FutureDataLength_Increment { get { return 1; } }
        public static byte FutureDataLength_Precision { get { return 1; } }
        public static bool FutureDataLength_ReadOnly { get { return false; } }
        public static uint FutureDataLength_ArrayCount { get { return 0; } }
        public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        public static uint FutureDataLength_PropertyID { get { return 204; } }

        /// <summary>
        /// Default 2 equals Min, so a freshly built filter has sub-type 2.
        /// </summary>
        public static byte FilterSubType_Max { get { return 3; } }
        public static byte FilterSubType_Min { get { return 2; } }
        public static byte FilterSubType_Default { get { return 2; } }
        public static byte FilterSubType_Increment { get { return 1; } }
        public static byte FilterSubType_Precision { get { return 1; } }
        public static bool FilterSubType_ReadOnly { get { return false; } }
        public static uint FilterSubType_ArrayCount { get { return 0; } }
        public static string FilterSubType_Description { get { return "FilterSubType will set the type of filter to use. 0 = none, 1 = all pass, 2 = low pass, 3 = high pass, 4 = low shelf, 5 = high shelf, 6 = parametric EQ, 7 = CD horn, 8 = Bessel, 9 = Butterworth, 10 = Linkwitz/Riley, 11 = Notch."; } }
        public static uint FilterSubType_PropertyID { get { return 65898; } }

        #endregion
        #endregion

        // Default Values
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so each one is validated and raises a change
            // event if anyone is subscribed; the order matters for FutureData, which is assigned
            // while FutureDataLength is still its current value.
            Frequency = Frequency_Default;
            FilterGain = FilterGain_Default;
            Bandwidth = Bandwidth_Default;
            FilterType = FilterType_Default;
            ID = ID_Default;
            Enable = Enable_Default;
            FilterSlope = FilterSlope_Default;
            // An empty array passes validation whatever the current FutureDataLength is, because
            // its length is 0.
            FutureData = new byte[0];
            FutureDataLength = FutureDataLength_Default;
            FilterSubType = FilterSubType_Default;
            LocationID.SetDefaultValues();
        }

        // Copy Values
        public void SetValues( CFilter filter)
        {
            // Scalars go through the setters, so a source value outside this class's grids does
            // not overwrite the current one.
            Frequency = filter.Frequency;
            FilterGain = filter.FilterGain;
            Bandwidth = filter.Bandwidth;
            FilterType = filter.FilterType;
            ID = filter.ID;
            Enable = filter.Enable;
            FilterSlope = filter.FilterSlope;
            // Writes the field directly, skipping IsValidFutureData, because this object's
            // FutureDataLength is only copied two lines later and could still be smaller than the
            // source array.
            this._Filter.FutureData = new byte[filter.FutureData.Length];
            // Copies the bytes into the freshly allocated array, so the two filters do not share
            // one FutureData array.
            filter.FutureData.CopyTo(this.FutureData, 0);
            FutureDataLength = filter.FutureDataLength;
            FilterSubType = filter.FilterSubType;
            // Builds a new CLocationID from the source's location instead of assigning the
            // source's reference.
            LocationID = new CLocationID(filter.LocationID);
        }

        // Are Objects Equal
        public override bool Equals(object other)
        {
            // Compares every struct field except the FutureData bytes themselves (only
            // FutureDataLength), plus the location; anything that is not a CFilter, null included,
            // gives false.
            return (
                (other is CFilter) &&
                (this._Filter.Frequency == ((CFilter)other)._Filter.Frequency) &&
                (this._Filter.FilterGain == ((CFilter)other)._Filter.FilterGain) &&
                (this._Filter.Bandwidth == ((CFilter)other)._Filter.Bandwidth) &&
                (this._Filter.FilterType == ((CFilter)other)._Filter.FilterType) &&
                (this._Filter.ID == ((CFilter)other)._Filter.ID) &&
                (this._Filter.Enable == ((CFilter)other)._Filter.Enable) &&
                (this._Filter.FilterSlope == ((CFilter)other)._Filter.FilterSlope) &&
                (this._Filter.FutureDataLength == ((CFilter)other)._Filter.FutureDataLength) &&
                (this._Filter.FilterSubType == ((CFilter)other)._Filter.FilterSubType) &&
                (this._LocationID.Equals(((CFilter)other)._LocationID))
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Check for object validity
        public virtual bool IsValid()
        {
            return (
                (IsValidFrequency(this._Filter.Frequency)) ||
                (IsValidFilterGain(this._Filter.FilterGain)) ||
                (IsValidBandwidth(this._Filter.Bandwidth)) ||
                (IsValidFilterType(this._Filter.FilterType)) ||
                (IsValidID(this._Filter.ID)) ||
                (IsValidEnable(this._Filter.Enable)) ||
                (IsValidFilterSlope(this._Filter.FilterSlope)) ||
                (IsValidFutureData(this._Filter.FutureData)) ||
                (IsValidFutureDataLength(this._Filter.FutureDataLength)) ||
                (IsValidFilterSubType(this._Filter.FilterSubType))
            );
        }

        #region "IRRoomRObj Interface"
        /// <summary>
        /// Serializes as a type-20 payload: decimals are narrowed to float, each float takes a
        /// 16-byte slot, and the nested future-data and location payloads are embedded; any
        /// exception yields false with the payload left as initialized.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            C1Packet.InitPayload(out payload, 20, 7);
            try
            {
                C1Packet.SPayload payload_FutureData;
                // Future data is wrapped in its own nested payload, so its header travels with it
                // and SetPayloadData can read it back with ByteArrayToPayload.
                C1Packet.InitPayload(out payload_FutureData, 9, 1);
                payload_FutureData.Payload = _Filter.FutureData;
                C1Packet.CalculatePayloadLength(ref payload_FutureData);

                C1Packet.SPayload temp_payload;
                // The location's serialized form is appended last; its length feeds the total size
                // below.
                _LocationID.GetPayloadData(out temp_payload);

                uint tempOffset = 0;
                // 55 is the fixed head: three 16-byte float slots (48) + FilterType (1) + ID (4) +
                // Enable (1) + FilterSlope (1); then the future-data block, 4 bytes of
                // FutureDataLength, 1 byte of FilterSubType and the location block.
                uint totalsize = (uint)(55 + payload_FutureData.Header.PayloadLength + 4 + 1 + temp_payload.Header.PayloadLength);
                payload.Payload = new byte[totalsize];

                // BitConverter writes only 4 bytes, but the offset moves 16, so bytes 4–15 of each
                // slot stay zero; Frequency sits at offset 0, FilterGain at 16 and Bandwidth at
                // 32.
                BitConverter.GetBytes((float)_Filter.Frequency).CopyTo(payload.Payload, tempOffset); tempOffset += 1 * 4 * 4;
                BitConverter.GetBytes((float)_Filter.FilterGain).CopyTo(payload.Payload, tempOffset); tempOffset += 1 * 4 * 4;
                BitConverter.GetBytes((float)_Filter.Bandwidth).CopyTo(payload.Payload, tempOffset); tempOffset += 1 * 4 * 4;
                // FilterType lands at offset 48 and ID at 49–52, written in the machine's byte
                // order as BitConverter produces it.
                payload.Payload[tempOffset++] = _Filter.FilterType;
                BitConverter.GetBytes(_Filter.ID).CopyTo(payload.Payload, tempOffset); tempOffset += 1 * 4;
                payload.Payload[tempOffset++] = _Filter.Enable;
                payload.Payload[tempOffset++] = _Filter.FilterSlope;
                // The future-data block starts at offset 55; the offset moves by the nested
                // header's PayloadLength, the same length that the 55-byte total above includes.
                C1Packet.PayloadToByteArray(payload_FutureData).CopyTo(payload.Payload, tempOffset); tempOffset += payload_FutureData.Header.PayloadLength;
                BitConverter.GetBytes(_Filter.FutureDataLength).CopyTo(payload.Payload, tempOffset); tempOffset += 1 * 4;
                payload.Payload[tempOffset++] = _Filter.FilterSubType;
                C1Packet.PayloadToByteArray(temp_payload).CopyTo(payload.Payload, tempOffset); tempOffset += temp_payload.Header.PayloadLength;

                // Recomputes the outer header's length now that the byte array is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData in the same order. isCopy keeps this object's
        /// ID and location, and sendNotifications = false replaces the per-field events with one
        /// "Filter" event at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool returnValue = true;
            // Only type 20, the type GetPayloadData writes, is accepted; any other type returns
            // false and changes nothing.
            if (payload.Header.PayloadType == 20)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint tempOffset = 0;
                    // Each value passes through its setter, so a float that, once converted back
                    // to decimal, lies off the 0.010 grid is ignored and the old value stays.
                    Frequency = (decimal)BitConverter.ToSingle(payload.Payload, (int)tempOffset); tempOffset += 16;
                    FilterGain = (decimal)BitConverter.ToSingle(payload.Payload, (int)tempOffset); tempOffset += 16;
                    Bandwidth = (decimal)BitConverter.ToSingle(payload.Payload, (int)tempOffset); tempOffset += 16;
                    FilterType = (byte)payload.Payload[tempOffset++];
                    // The offset advance is a separate statement outside the if, so the 4 ID bytes
                    // are skipped even when isCopy leaves ID untouched, keeping the later fields
                    // aligned.
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)tempOffset); tempOffset += 4;
                    Enable = (byte)payload.Payload[tempOffset++];
                    FilterSlope = (byte)payload.Payload[tempOffset++];
                    // ByteArrayToPayload moves tempOffset past the nested future-data block by
                    // reference.
                    C1Packet.SPayload temp_bytes = C1Packet.ByteArrayToPayload(payload.Payload, ref tempOffset);
                    // FutureDataLength is raised to the array's length first so that the
                    // FutureData setter's length check accepts the array.
                    FutureDataLength = (uint)temp_bytes.Payload.Length; FutureData = temp_bytes.Payload;
                    // Then the stored length field from the stream overwrites the length set from
                    // the array.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)tempOffset); tempOffset += 4;
                    FilterSubType = (byte)payload.Payload[tempOffset++];
                    C1Packet.SPayload temp_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempOffset);
                    // The nested location block is always parsed, which advances the offset, but
                    // it is applied only when this is not a copy.
                    if (!isCopy) LocationID.SetPayloadData(temp_payload, isCopy, sendNotifications);
                    // Leaving quiet mode: notifications are turned back on before the single
                    // summary event so that it is actually delivered.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Filter"); // this fires for everything in the set payload
                    }
                }
                catch
                {
                    // Notifications are turned back on here as well; fields assigned before the
                    // exception keep their new values.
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
        /// Builds this object's location path as the given path plus one node carrying this ID and
        /// type 20, then serializes the location once to fill TotalSize. With addNode false nothing
        /// changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode myNode = new CIDNode();
                // Transfer Data
                myNode.ObjectID = ID;
                myNode.Type = 20;
                // A new array one slot longer is built, so the caller's array is not changed and
                // this filter's node goes in the last slot.
                CIDNode[] temp_nodes = new CIDNode[nodes.Length + 1];
                // Copy parameter array to new nodes to keep original nodes array intact
                for (int p = 0; p < nodes.Length; p++)
                {
                    temp_nodes[p] = nodes[p];
                }
                temp_nodes[temp_nodes.Length - 1] = myNode;
                LocationID.VersionNumber = 1; // 0 is Valid, so set it to 1
                // Count is a byte, so a path of 256 nodes would wrap to 0.
                LocationID.Count = (byte)temp_nodes.Length;
                LocationID.IDNode = temp_nodes;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                // TotalSize comes from actually serializing the location so that it matches what
                // GetPayloadData will embed.
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Resolves a location against this object's path: with own path [A,B], the request [A,B]
        /// returns this, [A,B,C] goes to GetLocalObjectFromChild (null in this class), and [A] or
        /// [A,X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object returnValue = null;
            CLocationID tempid = this.LocationID;
            // A request shorter than this object's path can never address it or a child of it.
            if (tempid.Count <= locationid.Count)
            {
                bool searching = true;
                for (ushort i = 0; i < tempid.Count; i++)
                {
                    // Node-by-node prefix check over this object's own path length; the first
                    // mismatch stops the search.
                    if (!tempid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        searching = false;
                        break;
                    }
                }
                if (searching)
                {
                    if (locationid.Count > tempid.Count)
                    {
                        returnValue = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        returnValue = (object)this;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Same path matching as GetLocalObject; on an exact match it copies a CFilter's values
        /// into this object, and it returns false for any other object type.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool returnValue = false;
            CLocationID tempid = this.LocationID;
            if (tempid.Count <= locationid.Count)
            {
                bool searching = true;
                for (ushort i = 0; i < tempid.Count; i++)
                {
                    if (!tempid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        searching = false;
                        break;
                    }
                }
                if (searching)
                {
                    if (locationid.Count > tempid.Count)
                    {
                        returnValue = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CFilter)
                    {
                        // Copy goes through SetValues, so the incoming values are clamped and
                        // validated against this object's rules.
                        SetValues((CFilter)obj);
                        returnValue = true;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the boxed property value for a known PropertyID on a resolvable path; an unknown
        /// ID or an unresolved path gives null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object returnValue = null;
            object itemFound = GetLocalObject(locationid);
            if ((itemFound != null) && (itemFound is CFilter))
            {
                // Case labels are the *_PropertyID constants above; a new property needs both its
                // constant and a case here.
                switch (propertyid)
                {
                    // Read Write Properties
                    case 29: returnValue = Frequency; break;
                    case 30: returnValue = FilterGain; break;
                    case 31: returnValue = Bandwidth; break;
                    case 32: returnValue = FilterType; break;
                    case 154: returnValue = ID; break;
                    case 178: returnValue = Enable; break;
                    case 190: returnValue = FilterSlope; break;
                    case 203: returnValue = FutureData; break;
                    case 204: returnValue = FutureDataLength; break;
                    case 65898: returnValue = FilterSubType; break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Converts the value with Convert.* and assigns through the setter; it returns true
        /// whenever the path resolves, even for an unknown ID or a value the setter rejected.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool returnValue = false;
            object itemFound = GetLocalObject(locationid);
            if ((itemFound != null) && (itemFound is CFilter))
            {
                switch (propertyid)
                {
                    // Read Write Properties
                    case 29: Frequency = Convert.ToDecimal(value); break;
                    case 30: FilterGain = Convert.ToDecimal(value); break;
                    case 31: Bandwidth = Convert.ToDecimal(value); break;
                    case 32: FilterType = Convert.ToByte(value); break;
                    case 154: ID = Convert.ToUInt32(value); break;
                    case 178: Enable = Convert.ToByte(value); break;
                    case 190: FilterSlope = Convert.ToByte(value); break;
                    // A direct cast: a value that is not a byte[] throws InvalidCastException,
                    // which is not caught here.
                    case 203: FutureData = (byte[])value; break;
                    case 204: FutureDataLength = Convert.ToUInt32(value); break;
                    case 65898: FilterSubType = Convert.ToByte(value); break;
                }
                returnValue = true;
            }
            return returnValue;
        }

        #endregion

        #region "Validation Functions"

        /// <summary>
        /// Scales by 1000 to whole numbers before comparing: 1000.01 gives 1000010, and 1000010 %
        /// 10 == 0, so it passes; 1000.005 gives remainder 5 and fails. Max is exempt from the grid
        /// check.
        /// </summary>
        protected bool IsValidFrequency(decimal frequency)
        {
            bool bValid = true;
            if ((Convert.ToInt64(frequency * 1000) < Convert.ToInt64(Frequency_Min * 1000)) || (Convert.ToInt64(frequency * 1000) > Convert.ToInt64(Frequency_Max * 1000)))
            {
                bValid = false;
            }
            else if ((Convert.ToInt64(frequency * 1000) % Convert.ToInt64(Frequency_Increment * 1000) != 0) && (frequency != Frequency_Max))
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Same scaled check as frequency, with a 10-unit grid over −15000..15000; negative values
        /// work because a remainder of 0 means the value is on the grid.
        /// </summary>
        protected bool IsValidFilterGain(decimal filtergain)
        {
            bool bValid = true;
            if ((Convert.ToInt64(filtergain * 1000) < Convert.ToInt64(FilterGain_Min * 1000)) || (Convert.ToInt64(filtergain * 1000) > Convert.ToInt64(FilterGain_Max * 1000)))
            {
                bValid = false;
            }
            else if ((Convert.ToInt64(filtergain * 1000) % Convert.ToInt64(FilterGain_Increment * 1000) != 0) && (filtergain != FilterGain_Max))
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Scaled by 1000, the increment is 1, so any value with at most three decimal places
        /// inside 50..5000 (scaled) passes.
        /// </summary>
        protected bool IsValidBandwidth(decimal bandwidth)
        {
            bool bValid = true;
            if ((Convert.ToInt64(bandwidth * 1000) < Convert.ToInt64(Bandwidth_Min * 1000)) || (Convert.ToInt64(bandwidth * 1000) > Convert.ToInt64(Bandwidth_Max * 1000)))
            {
                bValid = false;
            }
            else if ((Convert.ToInt64(bandwidth * 1000) % Convert.ToInt64(Bandwidth_Increment * 1000) != 0) && (bandwidth != Bandwidth_Max))
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// With an increment of 1 the modulo check always passes, so only the 0..11 range matters.
        /// </summary>
        protected bool IsValidFilterType(byte filtertype)
        {
            bool bValid = true;
            if ((filtertype < FilterType_Min) || (filtertype > FilterType_Max))
            {
                bValid = false;
            }
            else if ((filtertype % FilterType_Increment != 0) && (filtertype != FilterType_Max))
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Every uint satisfies both checks, so this always returns true.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bValid = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                bValid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// The increment of 1 makes the grid check pass always; only the 0..2 range matters.
        /// </summary>
        protected bool IsValidEnable(byte enable)
        {
            bool bValid = true;
            if ((enable < Enable_Min) || (enable > Enable_Max))
            {
                bValid = false;
            }
            else if ((enable % Enable_Increment != 0) && (enable != Enable_Max))
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Measures the step from Min rather than from zero: 18 gives (18 − 12) % 6 = 0, which
        /// passes, while 15 gives 3, which fails.
        /// </summary>
        protected bool IsValidFilterSlope(byte filterslope)
        {
            bool bValid = true;
            if ((filterslope < FilterSlope_Min) || (filterslope > FilterSlope_Max))
            {
                bValid = false;
            }
            else if (((filterslope - FilterSlope_Min) % FilterSlope_Increment != 0) && (filterslope != FilterSlope_Max))
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Checks the array against the currently stored FutureDataLength, so the result depends on
        /// which of the two was set first.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool bValid = true;
            if ((futuredata.Length > this._Filter.FutureDataLength) || (futuredata.Length > FutureData_Max))
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Increment 1 means only the 0..20,971,520 range is checked.
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool bValid = true;
            if ((futuredatalength < FutureDataLength_Min) || (futuredatalength > FutureDataLength_Max))
            {
                bValid = false;
            }
            else if ((futuredatalength % FutureDataLength_Increment != 0) && (futuredatalength != FutureDataLength_Max))
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Measured from Min like FilterSlope; with Min 2, Max 3 and step 1, both 2 and 3 pass.
        /// </summary>
        protected bool IsValidFilterSubType(byte filtersubtype)
        {
            bool bValid = true;
            if ((filtersubtype < FilterSubType_Min) || (filtersubtype > FilterSubType_Max))
            {
                bValid = false;
            }
            else if (((filtersubtype - FilterSubType_Min) % FilterSubType_Increment != 0) && (filtersubtype != FilterSubType_Max))
            {
                bValid = false;
            }
            return bValid;
        }

        #endregion

        #endregion

        #region "Other Methods"

        /// <summary>
        /// Delegates to CLocationID.Equals, comparing this object's location with the one given.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Hook for derived types that own children; this class has none, so a request deeper than
        /// its own path resolves to null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Counterpart hook for SetLocalObject; here it reports failure.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        #endregion

        #region "INotifyPropertyChanged Interface"
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised by each accepted setter assignment; an event is skipped when there are no
        /// subscribers or while SetPayloadData has notifications turned off.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

    }
}
