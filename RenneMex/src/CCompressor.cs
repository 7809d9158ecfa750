/*
 * Holds the settings of one compressor audio block as a bindable object. Thirteen properties are
 * backed by one packed struct, and most setters clamp the value to static Min/Max metadata, check
 * its step with an IsValid helper, then raise PropertyChanged. The same values are written to and
 * read from a C1Packet payload of type 21 in one fixed field order, with nested payloads for
 * FutureData and the location path. A CLocationID path places the object in a tree: GetLocalObject
 * and SetLocalObject match that path as a prefix and pass longer paths to virtual child hooks, and
 * GetValue and SetValue reach single properties by numeric property ID.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Notifications all pass through OnPropertyChanged, which SetPayloadData can mute with
    /// _SendNotification so a bulk load raises one summary event instead of one per field.
    /// </summary>
    public class CCompressor : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Packed, sequential backing store for every property value except the location path;
        /// FutureData is a reference field, so copying the struct shares the array.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCompressor
        {
            public byte CompressorRatio;
            public ushort Release;
            public decimal DelayTime;
            public uint ID;
            public byte Enable;
            public byte CompressorGroup;
            /// <summary>
            /// Opaque bytes kept with FutureDataLength; IsValidFutureData rejects an array longer
            /// than the length currently stored, so the two fields must be updated in a set order.
            /// </summary>
            public byte[] FutureData;
            public uint FutureDataLength;
            public decimal Gain;
            public decimal Threshold;
            public byte GateRatio;
            public ushort Attack;
            public byte DelayEnable;
        }

        /// <summary>
        /// Single backing value for all properties; setters write its fields only after clamping
        /// and validation pass.
        /// </summary>
        private SCompressor _Compressor;
        /// <summary>
        /// Created here so SetDefaultValues can reset it in place; SetValues replaces it with a new
        /// copy.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it and restores it
        /// on both success and failure.
        /// </summary>
        private bool _SendNotification = true;

        public CCompressor()
        {
            // Length 0 and an empty array are set before SetDefaultValues so FutureData is never
            // null when IsValidFutureData calls Count() on it; no subscriber exists yet, so the
            // default assignments raise no events.
            _Compressor.FutureDataLength = 0;
            _Compressor.FutureData = new byte[_Compressor.FutureDataLength];


            SetDefaultValues();
        }
        /// <summary>
        /// this() runs first to give defaults and a non-null FutureData, then SetValues overwrites
        /// every field and copies the source's location path.
        /// </summary>
        public CCompressor(CCompressor compressor)
            :this()
        {
        
	SetValues(compressor);
        }
        ~CCompressor()
        {
        }

        


        /// <summary>
        /// Clamps then validates: 0 becomes 1 and 25 becomes 20. With an increment of 1 every
        /// clamped value passes, and the event fires even when the new value equals the old one.
        /// </summary>
        public byte CompressorRatio
        {
            get { return _Compressor.CompressorRatio; }
            set
            {
                byte tempValue = value;

                if (tempValue > CCompressor.CompressorRatio_Max)
                    tempValue = CCompressor.CompressorRatio_Max;
                if (tempValue < CCompressor.CompressorRatio_Min)
                    tempValue = CCompressor.CompressorRatio_Min;

                if (IsValidCompressorRatio(tempValue))
                {
                    _Compressor.CompressorRatio = tempValue;
                    OnPropertyChanged("CompressorRatio");
                }
            }
        }

        /// <summary>
        /// Clamped to 100..2000 with step 1, so 50 is stored as 100 and 3000 as 2000.
        /// </summary>
        public ushort Release
        {
            get { return _Compressor.Release; }
            set
            {
                ushort tempValue = value;

                if (tempValue > CCompressor.Release_Max)
                    tempValue = CCompressor.Release_Max;
                if (tempValue < CCompressor.Release_Min)
                    tempValue = CCompressor.Release_Min;

                if (IsValidRelease(tempValue))
                {
                    _Compressor.Release = tempValue;
                    OnPropertyChanged("Release");
                }
            }
        }

        /// <summary>
        /// Clamping keeps 2.3 as is, but IsValidDelayTime then rejects it (2300 thousandths is not
        /// a multiple of 500), so the old value stays and no event fires; 7000 becomes 5000 and is
        /// accepted, and 2.5 is accepted.
        /// </summary>
        public decimal DelayTime
        {
            get { return _Compressor.DelayTime; }
            set
            {
                decimal tempValue = value;

                if (tempValue > CCompressor.DelayTime_Max)
                    tempValue = CCompressor.DelayTime_Max;
                if (tempValue < CCompressor.DelayTime_Min)
                    tempValue = CCompressor.DelayTime_Min;

                if (IsValidDelayTime(tempValue))
                {
                    _Compressor.DelayTime = tempValue;
                    OnPropertyChanged("DelayTime");
                }
            }
        }

        /// <summary>
        /// The bounds span the whole uint range and the step is 1, so the clamp never changes a
        /// value and every ID is stored.
        /// </summary>
        public uint ID
        {
            get { return _Compressor.ID; }
            set
            {
                uint tempValue = value;

                if (tempValue > CCompressor.ID_Max)
                    tempValue = CCompressor.ID_Max;
                if (tempValue < CCompressor.ID_Min)
                    tempValue = CCompressor.ID_Min;

                if (IsValidID(tempValue))
                {
                    _Compressor.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Range 0..2; 5 is stored as 2. Unlike DelayEnable, a value of 2 is stored literally
        /// rather than toggling.
        /// </summary>
        public byte Enable
        {
            get { return _Compressor.Enable; }
            set
            {
                byte tempValue = value;

                if (tempValue > CCompressor.Enable_Max)
                    tempValue = CCompressor.Enable_Max;
                if (tempValue < CCompressor.Enable_Min)
                    tempValue = CCompressor.Enable_Min;

                if (IsValidEnable(tempValue))
                {
                    _Compressor.Enable = tempValue;
                    OnPropertyChanged("Enable");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..4 with step 1, so 9 is stored as 4.
        /// </summary>
        public byte CompressorGroup
        {
            get { return _Compressor.CompressorGroup; }
            set
            {
                byte tempValue = value;

                if (tempValue > CCompressor.CompressorGroup_Max)
                    tempValue = CCompressor.CompressorGroup_Max;
                if (tempValue < CCompressor.CompressorGroup_Min)
                    tempValue = CCompressor.CompressorGroup_Min;

                if (IsValidCompressorGroup(tempValue))
                {
                    _Compressor.CompressorGroup = tempValue;
                    OnPropertyChanged("CompressorGroup");
                }
            }
        }

        /// <summary>
        /// No clamp: the array is rejected silently if it is longer than the current
        /// FutureDataLength or than FutureData_Max, so raise FutureDataLength first. The caller's
        /// array reference is stored, and a null array throws ArgumentNullException from Count().
        /// </summary>
        public byte[] FutureData
        {
            get { return _Compressor.FutureData; }
            set
            {
                byte[] tempValue = value;

                if (IsValidFutureData(tempValue))
                {
                    _Compressor.FutureData = tempValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..20971520; lowering it below the current array length neither trims
        /// FutureData nor checks it again.
        /// </summary>
        public uint FutureDataLength
        {
            get { return _Compressor.FutureDataLength; }
            set
            {
                uint tempValue = value;

                if (tempValue > CCompressor.FutureDataLength_Max)
                    tempValue = CCompressor.FutureDataLength_Max;
                if (tempValue < CCompressor.FutureDataLength_Min)
                    tempValue = CCompressor.FutureDataLength_Min;

                if (IsValidFutureDataLength(tempValue))
                {
                    _Compressor.FutureDataLength = tempValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Range 0..20 in steps of 0.5, checked in thousandths: 7.25 gives 7250, and 7250 % 500 =
        /// 250, so it is rejected and the old gain kept.
        /// </summary>
        public decimal Gain
        {
            get { return _Compressor.Gain; }
            set
            {
                decimal tempValue = value;

                if (tempValue > CCompressor.Gain_Max)
                    tempValue = CCompressor.Gain_Max;
                if (tempValue < CCompressor.Gain_Min)
                    tempValue = CCompressor.Gain_Min;

                if (IsValidGain(tempValue))
                {
                    _Compressor.Gain = tempValue;
                    OnPropertyChanged("Gain");
                }
            }
        }

        /// <summary>
        /// Range -60..20. IsValidThreshold truncates before its step test, so a fractional value
        /// such as -12.7 passes and is stored unrounded.
        /// </summary>
        public decimal Threshold
        {
            get { return _Compressor.Threshold; }
            set
            {
                decimal tempValue = value;

                if (tempValue > CCompressor.Threshold_Max)
                    tempValue = CCompressor.Threshold_Max;
                if (tempValue < CCompressor.Threshold_Min)
                    tempValue = CCompressor.Threshold_Min;

                if (IsValidThreshold(tempValue))
                {
                    _Compressor.Threshold = tempValue;
                    OnPropertyChanged("Threshold");
                }
            }
        }

        /// <summary>
        /// Same clamp and step rules as CompressorRatio: range 1..20, step 1.
        /// </summary>
        public byte GateRatio
        {
            get { return _Compressor.GateRatio; }
            set
            {
                byte tempValue = value;

                if (tempValue > CCompressor.GateRatio_Max)
                    tempValue = CCompressor.GateRatio_Max;
                if (tempValue < CCompressor.GateRatio_Min)
                    tempValue = CCompressor.GateRatio_Min;

                if (IsValidGateRatio(tempValue))
                {
                    _Compressor.GateRatio = tempValue;
                    OnPropertyChanged("GateRatio");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..100 with step 1, so every clamped value is accepted.
        /// </summary>
        public ushort Attack
        {
            get { return _Compressor.Attack; }
            set
            {
                ushort tempValue = value;

                if (tempValue > CCompressor.Attack_Max)
                    tempValue = CCompressor.Attack_Max;
                if (tempValue < CCompressor.Attack_Min)
                    tempValue = CCompressor.Attack_Min;

                if (IsValidAttack(tempValue))
                {
                    _Compressor.Attack = tempValue;
                    OnPropertyChanged("Attack");
                }
            }
        }

        /// <summary>
        /// No clamp, so 3 or more is rejected outright. A value of 2 is a toggle command: a stored
        /// 0 becomes 1 and a stored 1 becomes 0, so 2 itself is never stored, and the event fires
        /// for a toggle too.
        /// </summary>
        public byte DelayEnable
        {
            get { return _Compressor.DelayEnable; }
            set
            {
                if (IsValidDelayEnable(value))
                {
                    if (value == 2 /*toggle*/)
                    {
                        if (_Compressor.DelayEnable == 0)
                            _Compressor.DelayEnable++;
                        else
                            _Compressor.DelayEnable--;
                    }
                    else
                    {
                        _Compressor.DelayEnable = value;
                    }
                    OnPropertyChanged("DelayEnable");
                }
            }
        }

        /// <summary>
        /// Stores the given reference without copying or raising an event; SetValues passes in a
        /// fresh copy instead.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set
            {
                _LocationID = value;
            }
        }

        /// <summary>
        /// Each property has a block of static metadata. Max and Min bound the setter clamp and the
        /// IsValid range, Increment is the step measured from Min, Default is applied by
        /// SetDefaultValues, and PropertyID is the key GetValue and SetValue switch on.
        /// </summary>
        public static byte CompressorRatio_Max { get { return 20; } }
        public static byte CompressorRatio_Min { get { return 1; } }
        public static byte CompressorRatio_Default { get { return 1; } }
        public static byte CompressorRatio_Increment { get { return 1; } }
        public static byte CompressorRatio_Precision { get { return 1; } }
        public static bool CompressorRatio_ReadOnly { get { return false; } }
        public static UInt32 CompressorRatio_ArrayCount { get { return 0; } }
        public static string CompressorRatio_Description { get { return "CompressorRatio will set the compression ratio."; } }
        public static UInt32 CompressorRatio_PropertyID { get { return 33; } }

        public static UInt16 Release_Max { get { return 2000; } }
        public static UInt16 Release_Min { get { return 100; } }
        public static UInt16 Release_Default { get { return 500; } }
        public static UInt16 Release_Increment { get { return 1; } }
        public static byte Release_Precision { get { return 1; } }
        public static bool Release_ReadOnly { get { return false; } }
        public static UInt32 Release_ArrayCount { get { return 0; } }
        public static string Release_Description { get { return "Release will set the time before the audio processing stops."; } }
        public static UInt32 Release_PropertyID { get { return 34; } }

        /// <summary>
        /// Decimal properties are validated in thousandths, so this 0.5 increment becomes a step of
        /// 500 in IsValidDelayTime.
        /// </summary>
        public static decimal DelayTime_Max { get { return 5000m; } }
        public static decimal DelayTime_Min { get { return 0m; } }
        public static decimal DelayTime_Default { get { return 0m; } }
        public static decimal DelayTime_Increment { get { return 0.5m; } }
        public static byte DelayTime_Precision { get { return 1; } }
        public static bool DelayTime_ReadOnly { get { return false; } }
        public static UInt32 DelayTime_ArrayCount { get { return 0; } }
        public static string DelayTime_Description { get { return "DelayTime will set the amount of time in ms to delay the audio stream."; } }
        public static UInt32 DelayTime_PropertyID { get { return 35; } }

        /// <summary>
        /// Full uint range, so neither the clamp nor the step check ever alters or rejects an ID.
        /// </summary>
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }

        public static byte Enable_Max { get { return 2; } }
        public static byte Enable_Min { get { return 0; } }
        public static byte Enable_Default { get { return 0; } }
        public static byte Enable_Increment { get { return 1; } }
        public static byte Enable_Precision { get { return 1; } }
        public static bool Enable_ReadOnly { get { return false; } }
        public static UInt32 Enable_ArrayCount { get { return 0; } }
        public static string Enable_Description { get { return "Enable will state whether or not to Enable the item."; } }
        public static UInt32 Enable_PropertyID { get { return 178; } }

        public static byte CompressorGroup_Max { get { return 4; } }
        public static byte CompressorGroup_Min { get { return 0; } }
        public static byte CompressorGroup_Default { get { return 0; } }
        public static byte CompressorGroup_Increment { get { return 1; } }
        public static byte CompressorGroup_Precision { get { return 1; } }
        public static bool CompressorGroup_ReadOnly { get { return false; } }
        public static UInt32 CompressorGroup_ArrayCount { get { return 0; } }
        public static string CompressorGroup_Description { get { return "CompressorGroup will select in which group the compressor belongs"; } }
        public static UInt32 CompressorGroup_PropertyID { get { return 187; } }

        /// <summary>
        /// Caps the FutureData array length in IsValidFutureData; FutureDataLength_Max has the same
        /// value, so a length at its maximum still admits an array of that size.
        /// </summary>
        public static UInt32 FutureData_Max { get { return 20971520; } }
        public static UInt32 FutureData_Min { get { return 0; } }
        public static UInt32 FutureData_Default { get { return 0; } }
        public static UInt32 FutureData_Increment { get { return 1; } }
        public static byte FutureData_Precision { get { return 1; } }
        public static bool FutureData_ReadOnly { get { return false; } }
        public static UInt32 FutureData_ArrayCount { get { return 0; } }
        public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        public static UInt32 FutureData_PropertyID { get { return 203; } }

        public static UInt32 FutureDataLength_Max { get { return 20971520; } }
        public static UInt32 FutureDataLength_Min { get { return 0; } }
        public static UInt32 FutureDataLength_Default { get { return 0; } }
        public static UInt32 FutureDataLength_Increment { get { return 1; } }
        public static byte FutureDataLength_Precision { get { return 1; } }
        public static bool FutureDataLength_ReadOnly { get { return false; } }
        public static UInt32 FutureDataLength_ArrayCount { get { return 0; } }
        public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        public static UInt32 FutureDataLength_PropertyID { get { return 204; } }

        public static decimal Gain_Max { get { return 20m; } }
        public static decimal Gain_Min { get { return 0m; } }
        public static decimal Gain_Default { get { return 0m; } }
        public static decimal Gain_Increment { get { return 0.5m; } }
        public static byte Gain_Precision { get { return 2; } }
        public static bool Gain_ReadOnly { get { return false; } }
        public static UInt32 Gain_ArrayCount { get { return 0; } }
        public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }
        public static UInt32 Gain_PropertyID { get { return 65572; } }

        /// <summary>
        /// The only range here with a negative minimum; its step check uses the truncated integer
        /// part, unlike Gain and DelayTime.
        /// </summary>
        public static decimal Threshold_Max { get { return 20m; } }
        public static decimal Threshold_Min { get { return -60m; } }
        public static decimal Threshold_Default { get { return 0m; } }
        public static decimal Threshold_Increment { get { return 1m; } }
        public static byte Threshold_Precision { get { return 2; } }
        public static bool Threshold_ReadOnly { get { return false; } }
        public static UInt32 Threshold_ArrayCount { get { return 0; } }
        public static string Threshold_Description { get { return "Threshold will set the level at which the object will start processing the audio."; } }
        public static UInt32 Threshold_PropertyID { get { return 65573; } }

        public static byte GateRatio_Max { get { return 20; } }
        public static byte GateRatio_Min { get { return 1; } }
        public static byte GateRatio_Default { get { return 1; } }
        public static byte GateRatio_Increment { get { return 1; } }
        public static byte GateRatio_Precision { get { return 1; } }
        public static bool GateRatio_ReadOnly { get { return false; } }
        public static UInt32 GateRatio_ArrayCount { get { return 0; } }
        public static string GateRatio_Description { get { return "GateRatio will set the gating ratio."; } }
        public static UInt32 GateRatio_PropertyID { get { return 65574; } }

        public static UInt16 Attack_Max { get { return 100; } }
        public static UInt16 Attack_Min { get { return 0; } }
        public static UInt16 Attack_Default { get { return 10; } }
        public static UInt16 Attack_Increment { get { return 1; } }
        public static byte Attack_Precision { get { return 1; } }
        public static bool Attack_ReadOnly { get { return false; } }
        public static UInt32 Attack_ArrayCount { get { return 0; } }
        public static string Attack_Description { get { return "Attack will set the speed that the audio processing will happen."; } }
        public static UInt32 Attack_PropertyID { get { return 65888; } }

        /// <summary>
        /// Max is 2 so the toggle command passes IsValidDelayEnable, though the setter only ever
        /// stores 0 or 1.
        /// </summary>
        public static byte DelayEnable_Max { get { return 2; } }
        public static byte DelayEnable_Min { get { return 0; } }
        public static byte DelayEnable_Default { get { return 0; } }
        public static byte DelayEnable_Increment { get { return 1; } }
        public static byte DelayEnable_Precision { get { return 1; } }
        public static bool DelayEnable_ReadOnly { get { return false; } }
        public static UInt32 DelayEnable_ArrayCount { get { return 0; } }
        public static string DelayEnable_Description { get { return "DelayEnable will turn on/off the delay. 0 = off, 1 = on, 2 = toggle (used in commands only)."; } }
        public static UInt32 DelayEnable_PropertyID { get { return 65916; } }


        /// <summary>
        /// Sends each default through its setter, so defaults get the same clamp and step checks
        /// and raise PropertyChanged for any subscriber; the location path is reset in place rather
        /// than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            CompressorRatio = CCompressor.CompressorRatio_Default;
            Release = CCompressor.Release_Default;
            DelayTime = CCompressor.DelayTime_Default;
            ID = CCompressor.ID_Default;
            Enable = CCompressor.Enable_Default;
            CompressorGroup = CCompressor.CompressorGroup_Default;
            // A zero-length array can never be longer than the stored length, so this assignment
            // passes IsValidFutureData whatever FutureDataLength holds at this point.
            FutureData = new byte[0]; 
            FutureDataLength = CCompressor.FutureDataLength_Default;
            Gain = CCompressor.Gain_Default;
            Threshold = CCompressor.Threshold_Default;
            GateRatio = CCompressor.GateRatio_Default;
            Attack = CCompressor.Attack_Default;
            DelayEnable = CCompressor.DelayEnable_Default;
            _LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every value from another instance through the setters; the source and its
        /// FutureData must be non-null, and source values are re-clamped and re-validated here.
        /// </summary>
        public void SetValues(CCompressor compressor)
        {
            CompressorRatio = compressor.CompressorRatio;
            Release = compressor.Release;
            DelayTime = compressor.DelayTime;
            ID = compressor.ID;
            Enable = compressor.Enable;
            CompressorGroup = compressor.CompressorGroup;
            // Writes the backing field directly because the FutureData setter would reject an
            // array longer than this object's current FutureDataLength, which is only copied on
            // the next lines; the bytes go into a new array, so the two instances do not share
            // one, and no FutureData event fires.
            _Compressor.FutureData = new byte[compressor.FutureData.Length];
            compressor.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = compressor.FutureDataLength;
            Gain = compressor.Gain;
            Threshold = compressor.Threshold;
            GateRatio = compressor.GateRatio;
            Attack = compressor.Attack;
            DelayEnable = compressor.DelayEnable;

            // Replaces the path with a new CLocationID built from the source's, so after this call
            // the object reports the source's location.
            LocationID = new CLocationID(compressor.LocationID);
        }

        /// <summary>
        /// True only for another CCompressor, so null fails the is test, with equal scalar fields,
        /// equal FutureDataLength and equal location paths; the FutureData bytes themselves are not
        /// compared.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CCompressor &&
            _Compressor.CompressorRatio == ((CCompressor)other)._Compressor.CompressorRatio &&
            _Compressor.Release == ((CCompressor)other)._Compressor.Release &&
            _Compressor.DelayTime == ((CCompressor)other)._Compressor.DelayTime &&
            _Compressor.ID == ((CCompressor)other)._Compressor.ID &&
            _Compressor.Enable == ((CCompressor)other)._Compressor.Enable &&
            _Compressor.CompressorGroup == ((CCompressor)other)._Compressor.CompressorGroup &&
            _Compressor.FutureDataLength == ((CCompressor)other)._Compressor.FutureDataLength &&
            _Compressor.Gain == ((CCompressor)other)._Compressor.Gain &&
            _Compressor.Threshold == ((CCompressor)other)._Compressor.Threshold &&
            _Compressor.GateRatio == ((CCompressor)other)._Compressor.GateRatio &&
            _Compressor.Attack == ((CCompressor)other)._Compressor.Attack &&
            _Compressor.DelayEnable == ((CCompressor)other)._Compressor.DelayEnable &&
        
        _LocationID.Equals(((CCompressor)other)._LocationID);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidCompressorRatio(_Compressor.CompressorRatio) ||
            IsValidRelease(_Compressor.Release) ||
            IsValidDelayTime(_Compressor.DelayTime) ||
            IsValidID(_Compressor.ID) ||
            IsValidEnable(_Compressor.Enable) ||
            IsValidCompressorGroup(_Compressor.CompressorGroup) ||
            IsValidFutureData(_Compressor.FutureData) ||
            IsValidFutureDataLength(_Compressor.FutureDataLength) ||
            IsValidGain(_Compressor.Gain) ||
            IsValidThreshold(_Compressor.Threshold) ||
            IsValidGateRatio(_Compressor.GateRatio) ||
            IsValidAttack(_Compressor.Attack) ||
            IsValidDelayEnable(_Compressor.DelayEnable);
        }

        /// <summary>
        /// Serializes the fields in struct order into a type-21 payload: single bytes,
        /// little-endian integers via BitConverter, and nested payloads for FutureData and the
        /// location path. Any exception makes it return false, with the payload possibly half
        /// filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            C1Packet.InitPayload(out payload, 21, 7);
            try
            {

                C1Packet.SPayload FutureData_Payload;
                // FutureData travels in its own nested payload so its variable length is carried
                // by that payload's header; CalculatePayloadLength must run before that length is
                // used for sizing.
                C1Packet.InitPayload(out FutureData_Payload, 9, 1);
                FutureData_Payload.Payload = _Compressor.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureData_Payload);

                C1Packet.SPayload _LocationID_Payload;
                // The location is serialized first so its length can be added to the buffer size.
                _LocationID.GetPayloadData(out _LocationID_Payload);

                uint index = 0;
                // Each term matches one index advance below, so widening or adding a field means
                // changing both the sum and the matching write, plus the read in SetPayloadData.
                uint payloadSize = sizeof(byte) +
                    sizeof(UInt16) +
                    sizeof(decimal)+
                    sizeof(UInt32) +
                    2 * sizeof(byte) +
                    FutureData_Payload.Header.PayloadLength +
                    sizeof(uint) +
                    sizeof(decimal) +
                    sizeof(decimal) +
                    sizeof(byte) +
                    sizeof(UInt16) +
                    sizeof(byte) +
                    _LocationID_Payload.Header.PayloadLength;
                payload.Payload = new byte[payloadSize];

                payload.Payload[index++] = _Compressor.CompressorRatio;
                BitConverter.GetBytes(_Compressor.Release).CopyTo(payload.Payload, index);
                index += sizeof(UInt16);
                // DelayTime is written as a float at the start of a sizeof(decimal) slot;
                // SetPayloadData reads it back with ToSingle and skips the same slot width, so the
                // two methods must change together, and the conversion to float can round the
                // decimal.
                BitConverter.GetBytes((float)_Compressor.DelayTime).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes(_Compressor.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                payload.Payload[index++] = _Compressor.Enable;
                payload.Payload[index++] = _Compressor.CompressorGroup;
                // The nested FutureData bytes go at the current index, and the index advances by
                // the length its header reports.
                C1Packet.PayloadToByteArray(FutureData_Payload).CopyTo(payload.Payload, index);
                index += FutureData_Payload.Header.PayloadLength;
                BitConverter.GetBytes(_Compressor.FutureDataLength).CopyTo(payload.Payload, index);
                index += sizeof(uint);
                BitConverter.GetBytes((float)_Compressor.Gain).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes((float)_Compressor.Threshold).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                payload.Payload[index++] = _Compressor.GateRatio;
                BitConverter.GetBytes(_Compressor.Attack).CopyTo(payload.Payload, index);
                index += sizeof(UInt16);
                payload.Payload[index++] = _Compressor.DelayEnable;
                C1Packet.PayloadToByteArray(_LocationID_Payload).CopyTo(payload.Payload, index);
                index += _LocationID_Payload.Header.PayloadLength;
                // Sets the outer header length only after every field has been written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Reads fields in the exact order GetPayloadData writes them and returns false for any
        /// payload type other than 21. isCopy keeps this object's ID and location path, and
        /// sendNotifications false replaces the per-field events with one summary event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;

            if (payload.Header.PayloadType == 21)
            {
                try
                {
                    // Mutes the per-setter events for the whole load; the catch below restores the
                    // flag if reading fails.
                    if (sendNotifications != true)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // Each value goes through its setter, so out-of-range wire values are clamped
                    // or silently ignored. A short buffer throws from BitConverter and lands in
                    // the catch, keeping the fields already set.
                    CompressorRatio = (byte) payload.Payload[index++];
                    Release = (UInt16) BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(UInt16);
                    DelayTime = (decimal) BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    // With isCopy the incoming ID is skipped but the index still advances, so
                    // later fields stay aligned.
                    if(isCopy != true)
                    {
                        ID = (UInt32) BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(UInt32);
                    Enable = (byte) payload.Payload[index++];
                    CompressorGroup = (byte) payload.Payload[index++];
                    // ByteArrayToPayload moves the index past the nested payload through its ref
                    // argument.
                    C1Packet.SPayload _FutureData_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The length is raised to the array size first so the FutureData setter's
                    // length check passes; the line after it then stores the transmitted length,
                    // which can differ from the array size.
                    FutureDataLength = (uint)_FutureData_Payload.Payload.Length;
                    FutureData = _FutureData_Payload.Payload;
                    FutureDataLength = (uint) BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);
                    Gain = (decimal) BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    Threshold = (decimal) BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    GateRatio = (byte) payload.Payload[index++];
                    Attack = (UInt16) BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(UInt16);
                    DelayEnable = (byte) payload.Payload[index++];
                    // The nested payload is always parsed so the index stays aligned, but with
                    // isCopy it is not applied, and the object keeps its own location.
                    C1Packet.SPayload _LocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if(isCopy != true)
                    {
                        LocationID.SetPayloadData(_LocationID_Payload, isCopy, sendNotifications);
                    }
                    // Lifts the mute and raises one event named "Compressor", which is not a
                    // property name, so subscribers refresh once after a silent load.
                    if (sendNotifications != true)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Compressor");
                    }
                }
                catch
                {
                    // Restores notifications so a failed load cannot leave the object muted; no
                    // summary event is raised on this path.
                    _SendNotification = true;
                    status = false;
                }
            }
            else
            {
                // A payload of another type leaves every field untouched.
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Rebuilds the location path as the parent's nodes plus one node for this object, made
        /// from the current ID and type 21; for example, two parent nodes give Count 3 with this
        /// object's node last. Set ID before calling. With addNode false nothing changes, and a
        /// null nodes array throws.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();

                node.ObjectID = ID;
                node.Type = 21;

                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];

                for (int nodesIndex = 0; nodesIndex < nodes.Length; nodesIndex++)
                {
                    newNodes[nodesIndex] = nodes[nodesIndex];
                }

                newNodes[newNodes.Length - 1] = node;

                // VersionNumber, Count and IDNode must all be set before the payload is generated,
                // because TotalSize is taken from that serialized length.
                LocationID.VersionNumber = 1;

                LocationID.Count = (byte)newNodes.Length;

                LocationID.IDNode = newNodes;

                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);

                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Treats this object's path as a prefix of the requested one. For an own path [A,B], a
        /// request for [A,B] returns this, a request for [A,B,C] goes to GetLocalObjectFromChild,
        /// which returns null here, and a request for [A,X] or [A] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object localObject = null;
            CLocationID LocationID = this.LocationID;
            if (LocationID.Count <= locationid.Count)
            {
                bool equal = true;

                // Only this object's own nodes are compared; with an empty own path the loop runs
                // zero times, so every request counts as a match.
                for (ushort nodeIndex = 0; nodeIndex < LocationID.Count; nodeIndex++)
                {
                    if (LocationID.IDNode[nodeIndex].Equals(locationid.IDNode[nodeIndex]) == false)
                    {
                        equal = false;
                        break;
                    }
                }

                if (equal != false)
                {
                    if (locationid.Count > LocationID.Count)
                    {
                        localObject = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
			localObject = this;
                    }
                }
            }

            return localObject;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. An exact match copies values from obj only
        /// if it is a CCompressor, and because SetValues also copies LocationID, this object then
        /// takes on obj's path; an exact match with any other type returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool status = false;
            CLocationID LocationID = this.LocationID;
            if (LocationID.Count <= locationid.Count)
            {
                bool equal = true;

                for (ushort nodeIndex = 0; nodeIndex < LocationID.Count; nodeIndex++)
                {
                    if (LocationID.IDNode[nodeIndex].Equals(locationid.IDNode[nodeIndex]) == false)
                    {
                        equal = false;
                        break;
                    }
                }

                if (equal != false)
                {
                    if (locationid.Count > LocationID.Count)
                    {
                        status = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CCompressor)
                    {
			SetValues((CCompressor)obj);
			status = true;
                    }
                }
            }

            return status;
        }

	/// <summary>
	/// Resolves the path first and returns null when nothing matches or the property ID is unknown.
	/// When the path matches, it reads this object's own properties, and the value comes back boxed
	/// in the property's own type (byte, ushort, uint, decimal or byte[]).
	/// </summary>
	public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
	{
		object localValue = null;
		object obj = GetLocalObject(locationid);
		if(obj != null && obj is CCompressor)
		{
			switch(propertyid)
			{
			case 33:
				localValue = CompressorRatio;
				break;
			case 34:
				localValue = Release;
				break;
			case 35:
				localValue = DelayTime;
				break;
			case 154:
				localValue = ID;
				break;
			case 178:
				localValue = Enable;
				break;
			case 187:
				localValue = CompressorGroup;
				break;
			case 203:
				// Returns the live array, not a copy, so changes made by the caller show up in
				// this object.
				localValue = FutureData;
				break;
			case 204:
				localValue = FutureDataLength;
				break;
			case 65572:
				localValue = Gain;
				break;
			case 65573:
				localValue = Threshold;
				break;
			case 65574:
				localValue = GateRatio;
				break;
			case 65888:
				localValue = Attack;
				break;
			case 65916:
				localValue = DelayEnable;
				break;
			}
		}
		return localValue;
	}

	/// <summary>
	/// Converts value to each property's type with Convert and applies it through the setter, so
	/// clamping and validation still apply. The status reports only that the path resolved: an
	/// unknown ID or a value the setter rejects still gives true.
	/// </summary>
	public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
	{
		bool status = false;
		object obj = GetLocalObject(locationid);
		if(obj != null && obj is CCompressor)
		{
			switch(propertyid)
			{
			case 33:
				// Convert throws OverflowException for a value outside the target type, such as
				// 300 to byte, and the exception leaves this method.
				CompressorRatio = Convert.ToByte(value);
				break;
			case 34:
				Release = Convert.ToUInt16(value);
				break;
			case 35:
				DelayTime = Convert.ToDecimal(value);
				break;
			case 154:
				ID = Convert.ToUInt32(value);
				break;
			case 178:
				Enable = Convert.ToByte(value);
				break;
			case 187:
				CompressorGroup = Convert.ToByte(value);
				break;
			case 203:
				// A plain cast is used here, so any value that is not a byte[] throws
				// InvalidCastException, and the setter's length check still applies.
				FutureData = (byte[])value;
				break;
			case 204:
				FutureDataLength = Convert.ToUInt32(value);
				break;
			case 65572:
				Gain = Convert.ToDecimal(value);
				break;
			case 65573:
				Threshold = Convert.ToDecimal(value);
				break;
			case 65574:
				GateRatio = Convert.ToByte(value);
				break;
			case 65888:
				Attack = Convert.ToUInt16(value);
				break;
			case 65916:
				DelayEnable = Convert.ToByte(value);
				break;
		}
		status = true;
		}

		return status;
	}

        /// <summary>
        /// Checks the range first, then the step measured from Min, and always accepts Max even
        /// when it is off-step; with an increment of 1 the step test never fails. The integer
        /// validators below follow the same pattern.
        /// </summary>
        protected bool IsValidCompressorRatio(byte compressorratio)
        {
            bool status = true;

            if (compressorratio < CCompressor.CompressorRatio_Min || compressorratio > CCompressor.CompressorRatio_Max)
            {
                status = false;
            }
            else if ((compressorratio - CCompressor.CompressorRatio_Min) % CCompressor.CompressorRatio_Increment != 0 && compressorratio != CCompressor.CompressorRatio_Max)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidRelease(ushort release)
        {
            bool status = true;

            if (release < CCompressor.Release_Min || release > CCompressor.Release_Max)
            {
                status = false;
            }
            else if ((release - CCompressor.Release_Min) % CCompressor.Release_Increment != 0 && release != CCompressor.Release_Max)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Scales both sides by 1000 into whole thousandths; Convert.ToInt64 rounds to the nearest
        /// whole number, so 2.5004 becomes 2500 and passes, and the unrounded 2.5004 is stored. The
        /// step test uses the raw scaled value, which matches a test from Min only because Min is
        /// 0.
        /// </summary>
        protected bool IsValidDelayTime(decimal delaytime)
        {
            bool status = true;

            if (Convert.ToInt64(delaytime*((decimal)1000)) < Convert.ToInt64(CCompressor.DelayTime_Min*((decimal)1000)) || Convert.ToInt64(delaytime*((decimal)1000)) > Convert.ToInt64(CCompressor.DelayTime_Max*((decimal)1000)))
            {
                status = false;
            }
            else if (Convert.ToInt64(delaytime*((decimal)1000)) % Convert.ToInt64(CCompressor.DelayTime_Increment*((decimal)1000)) != 0 && delaytime != CCompressor.DelayTime_Max)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidID(uint id)
        {
            bool status = true;

            if (id < CCompressor.ID_Min || id > CCompressor.ID_Max)
            {
                status = false;
            }
            else if ((id - CCompressor.ID_Min) % CCompressor.ID_Increment != 0 && id != CCompressor.ID_Max)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidEnable(byte enable)
        {
            bool status = true;

            if (enable < CCompressor.Enable_Min || enable > CCompressor.Enable_Max)
            {
                status = false;
            }
            else if ((enable - CCompressor.Enable_Min) % CCompressor.Enable_Increment != 0 && enable != CCompressor.Enable_Max)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidCompressorGroup(byte compressorgroup)
        {
            bool status = true;

            if (compressorgroup < CCompressor.CompressorGroup_Min || compressorgroup > CCompressor.CompressorGroup_Max)
            {
                status = false;
            }
            else if ((compressorgroup - CCompressor.CompressorGroup_Min) % CCompressor.CompressorGroup_Increment != 0 && compressorgroup != CCompressor.CompressorGroup_Max)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// The result depends on the current FutureDataLength, so the same array can pass or fail
        /// depending on whether the length was set first.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool status = true;

            if (futuredata.Count() > _Compressor.FutureDataLength || futuredata.Count() > CCompressor.FutureData_Max)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Range 0..20971520 with step 1, so every value that survives the setter's clamp passes.
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool status = true;

            if (futuredatalength < CCompressor.FutureDataLength_Min || futuredatalength > CCompressor.FutureDataLength_Max)
            {
                status = false;
            }
            else if ((futuredatalength - CCompressor.FutureDataLength_Min) % CCompressor.FutureDataLength_Increment != 0 && futuredatalength != CCompressor.FutureDataLength_Max)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Same thousandths scheme as IsValidDelayTime with a step of 500, so 20 passes as Max and
        /// 19.5 passes on-step.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool status = true;

            if (Convert.ToInt64(gain*((decimal)1000)) < Convert.ToInt64(CCompressor.Gain_Min*((decimal)1000)) || Convert.ToInt64(gain*((decimal)1000)) > Convert.ToInt64(CCompressor.Gain_Max*((decimal)1000)))
            {
                status = false;
            }
            else if (Convert.ToInt64(gain*((decimal)1000)) % Convert.ToInt64(CCompressor.Gain_Increment*((decimal)1000)) != 0 && gain != CCompressor.Gain_Max)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// The range is tested on the exact decimal, but the step test uses the truncated integer
        /// part: -12.7 truncates to -12, and (-12 - -60) % 1 is 0, so it passes.
        /// </summary>
        protected bool IsValidThreshold(decimal threshold)
        {
            bool status = true;

            if (threshold < CCompressor.Threshold_Min || threshold > CCompressor.Threshold_Max)
            {
                status = false;
            }
            else if (((int)threshold  - CCompressor.Threshold_Min) % CCompressor.Threshold_Increment != 0 && (decimal)((int)threshold ) != CCompressor.Threshold_Max)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidGateRatio(byte gateratio)
        {
            bool status = true;

            if (gateratio < CCompressor.GateRatio_Min || gateratio > CCompressor.GateRatio_Max)
            {
                status = false;
            }
            else if ((gateratio - CCompressor.GateRatio_Min) % CCompressor.GateRatio_Increment != 0 && gateratio != CCompressor.GateRatio_Max)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidAttack(ushort attack)
        {
            bool status = true;

            if (attack < CCompressor.Attack_Min || attack > CCompressor.Attack_Max)
            {
                status = false;
            }
            else if ((attack - CCompressor.Attack_Min) % CCompressor.Attack_Increment != 0 && attack != CCompressor.Attack_Max)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Range 0..2 with step 1, so 0, 1 and the toggle value 2 all pass.
        /// </summary>
        protected bool IsValidDelayEnable(byte delayenable)
        {
            bool status = true;

            if (delayenable < CCompressor.DelayEnable_Min || delayenable > CCompressor.DelayEnable_Max)
            {
                status = false;
            }
            else if ((delayenable - CCompressor.DelayEnable_Min) % CCompressor.DelayEnable_Increment != 0 && delayenable != CCompressor.DelayEnable_Max)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Compares paths through CLocationID.Equals without resolving any child objects.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Child lookup hook; it returns null here, so a longer path finds nothing unless a
        /// subclass overrides it.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Counterpart hook for SetLocalObject; returning false here means writes to deeper paths
        /// fail by default.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when someone has subscribed and notifications are not muted; the
        /// new value is not compared with the old, so repeated assignments raise repeated events.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
