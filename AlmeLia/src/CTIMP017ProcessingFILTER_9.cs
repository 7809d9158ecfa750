/*
 * Holds eight values (FILTER_9_TYPE, FILTER_9_FCY, FILTER_9_GAIN, FILTER_9_BW, FILTER_9_ENABLE,
 * FILTER_9_ALL, ID and Label) in one private struct. Each value has a property whose setter clamps
 * it into range, checks it against its step or length limit, stores it and raises PropertyChanged.
 * Static properties give each value's limits, default, step, parameter number and text width, and
 * both the setters and the serialisers read them. GetPayloadData and SetPayloadData turn the
 * struct into a binary C1Packet payload and back, using one fixed field order. The EPA methods
 * write config lines, macro strings and a fixed-width text command payload, and
 * SetEPACommandPayload parses that payload back. SetPayloadData can mute the per-value
 * notifications through the shared _SendNotification flag and then raise a single combined
 * notification instead.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace AlmeLia
{
    public class CTIMP017ProcessingFILTER_9 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. Getters read it, and Equals, GetHashCode and
        /// GetPayloadData read its fields directly without going through the setters. The attribute
        /// declares sequential layout with 1-byte packing, but the serialisers in this class write
        /// field by field and never copy the struct as a block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFILTER_9
        {
            public Byte FILTER_9_TYPE;
            public Decimal FILTER_9_FCY; //step=0.01 20 to 20000
            public Decimal FILTER_9_GAIN; //step=0.01 -15.0 to 15.0
            public Decimal FILTER_9_BW; //step=0.001 0.05 to 5.0
            public Byte FILTER_9_ENABLE;
            public String FILTER_9_ALL;
            public UInt32 ID;
            public String Label;
        }
        /// <summary>
        /// Single instance of the struct. Being a struct field, its two string members start as
        /// null until the constructor assigns them.
        /// </summary>
        private STIMP017ProcessingFILTER_9 _TIMP017ProcessingFILTER_9;

        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it to batch notifications and
        /// sets it back to true on both success and exception, so it rests at true between calls.
        /// </summary>
        private Boolean _SendNotification = true;
        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs. Because SetDefaultValues is
        /// virtual, an override in a derived class runs here before the derived constructor's own
        /// body.
        /// </summary>
        public CTIMP017ProcessingFILTER_9()
        {
            _TIMP017ProcessingFILTER_9.FILTER_9_ALL = string.Empty;

            _TIMP017ProcessingFILTER_9.Label = string.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// this() first applies the defaults, then SetValues copies the source through the setters,
        /// so each copied value is clamped and validated again. A null source throws
        /// NullReferenceException from SetValues.
        /// </summary>
        public CTIMP017ProcessingFILTER_9(CTIMP017ProcessingFILTER_9 timp017processingfilter_9)
            : this()
        {
            SetValues(timp017processingfilter_9);
        }
        ~CTIMP017ProcessingFILTER_9()
        {
        }
        /// <summary>
        /// Clamping to 0..11 leaves nothing for the validator to reject, since the step is 1. For
        /// example, 20 is stored as 11. The lower clamp can never fire for a Byte, because the
        /// minimum is 0.
        /// </summary>
        public Byte FILTER_9_TYPE
        {
            get { return _TIMP017ProcessingFILTER_9.FILTER_9_TYPE; }
            set
            {
                Byte val = value;
                if (val > FILTER_9_TYPE_Max) // Clamp value to max
                    val = FILTER_9_TYPE_Max;
                else if (val < FILTER_9_TYPE_Min)// Clamp value to min
                    val = FILTER_9_TYPE_Min;

                if (IsValidFILTER_9_TYPE(val))
                {
                    _TIMP017ProcessingFILTER_9.FILTER_9_TYPE = val;
                    OnPropertyChanged("FILTER_9_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Out-of-range input is clamped, for example 25000 becomes 20000, which passes via the
        /// validator's exception for the maximum. In-range input off the 0.01 step, such as
        /// 100.005, is rejected silently: the old value and no event remain.
        /// </summary>
        public Decimal FILTER_9_FCY //step=0.01 20 to 20000
        {
            get { return _TIMP017ProcessingFILTER_9.FILTER_9_FCY; }
            set
            {
                Decimal val = value;
                if (val > FILTER_9_FCY_Max) // Clamp value to max
                    val = FILTER_9_FCY_Max;
                else if (val < FILTER_9_FCY_Min)// Clamp value to min
                    val = FILTER_9_FCY_Min;

                if (IsValidFILTER_9_FCY(val))
                {
                    _TIMP017ProcessingFILTER_9.FILTER_9_FCY = val;
                    OnPropertyChanged("FILTER_9_FCY");
                }
            }
        }
        
        /// <summary>
        /// Clamped to -15..15, for example -20 becomes -15 (-15000 % 10 == 0, valid). Off-step
        /// input such as 1.005 gives 1005 % 10 = 5 and is dropped without an event.
        /// </summary>
        public Decimal FILTER_9_GAIN //step=0.01 -15.0 to 15.0
        {
            get { return _TIMP017ProcessingFILTER_9.FILTER_9_GAIN; }
            set
            {
                Decimal val = value;
                if (val > FILTER_9_GAIN_Max) // Clamp value to max
                    val = FILTER_9_GAIN_Max;
                else if (val < FILTER_9_GAIN_Min)// Clamp value to min
                    val = FILTER_9_GAIN_Min;

                if (IsValidFILTER_9_GAIN(val))
                {
                    _TIMP017ProcessingFILTER_9.FILTER_9_GAIN = val;
                    OnPropertyChanged("FILTER_9_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Clamped to 0.05..5.0. Because the step 0.001 scales to 1, every clamped value passes
        /// validation and is stored unrounded, for example 0.3305.
        /// </summary>
        public Decimal FILTER_9_BW //step=0.001 0.05 to 5.0
        {
            get { return _TIMP017ProcessingFILTER_9.FILTER_9_BW; }
            set
            {
                Decimal val = value;
                if (val > FILTER_9_BW_Max) // Clamp value to max
                    val = FILTER_9_BW_Max;
                else if (val < FILTER_9_BW_Min)// Clamp value to min
                    val = FILTER_9_BW_Min;

                if (IsValidFILTER_9_BW(val))
                {
                    _TIMP017ProcessingFILTER_9.FILTER_9_BW = val;
                    OnPropertyChanged("FILTER_9_BW");
                }
            }
        }
        
        /// <summary>
        /// Clamped to 0..2, for example 5 is stored as 2. Every clamped value passes validation.
        /// </summary>
        public Byte FILTER_9_ENABLE
        {
            get { return _TIMP017ProcessingFILTER_9.FILTER_9_ENABLE; }
            set
            {
                Byte val = value;
                if (val > FILTER_9_ENABLE_Max) // Clamp value to max
                    val = FILTER_9_ENABLE_Max;
                else if (val < FILTER_9_ENABLE_Min)// Clamp value to min
                    val = FILTER_9_ENABLE_Min;

                if (IsValidFILTER_9_ENABLE(val))
                {
                    _TIMP017ProcessingFILTER_9.FILTER_9_ENABLE = val;
                    OnPropertyChanged("FILTER_9_ENABLE");
                }
            }
        }
        /// <summary>
        /// Not clamped; only checked. Null, or a string longer than 3 characters, is ignored and
        /// the previous value is kept without an event.
        /// </summary>
        public String FILTER_9_ALL
        {
            get { return _TIMP017ProcessingFILTER_9.FILTER_9_ALL; }
            set
            {
                String val = value;
                if (IsValidFILTER_9_ALL(val))
                {
                    _TIMP017ProcessingFILTER_9.FILTER_9_ALL = val;
                    OnPropertyChanged("FILTER_9_ALL");
                }
            }
        }

        /// <summary>
        /// Clamped to at most 0xFFFFFF00, so 0xFFFFFFFF is stored as 0xFFFFFF00. Every clamped
        /// value passes validation.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP017ProcessingFILTER_9.ID; }
            set
            {
                UInt32 val = value;
                if (val > ID_Max) // Clamp value to max
                    val = ID_Max;
                else if (val < ID_Min)// Clamp value to min
                    val = ID_Min;

                if (IsValidID(val))
                {
                    _TIMP017ProcessingFILTER_9.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Like FILTER_9_ALL but with a length limit of 255 (Label_Max): null or longer strings are
        /// ignored without an event.
        /// </summary>
        public String Label
        {
            get { return _TIMP017ProcessingFILTER_9.Label; }
            set
            {
                String val = value;
                if (IsValidLabel(val))
                {
                    _TIMP017ProcessingFILTER_9.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Each value has the same metadata set (Max, Min, Default, Increment, Precision, ReadOnly,
        /// ArrayCount, Description, ParameterNumber, MaxParameterSize, PropertyID). The setters and
        /// IsValid* methods use only Max, Min and Increment.
        /// </summary>
        public static Byte FILTER_9_TYPE_Max
        {
            get { return 11; }
        }
        public static Byte FILTER_9_TYPE_Min
        {
            get { return 0; }
        }
        public static Byte FILTER_9_TYPE_Default
        {
            get { return 0; }
        }
        public static Byte FILTER_9_TYPE_Increment
        {
            get { return 1; }
        }
        public static Byte FILTER_9_TYPE_Precision
        {
            get { return 1; }
        }
        public static Boolean FILTER_9_TYPE_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_9_TYPE_ArrayCount
        {
            get { return 0; }
        }
        public static String FILTER_9_TYPE_Description
        {
            get { return "TYPE"; }
        }
        /// <summary>
        /// ParameterNumber values 1 to 6 match the parameter indices hard-coded in
        /// GetEPAConfigString and GetEPAMacroString.
        /// </summary>
        public static UInt32 FILTER_9_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// MaxParameterSize values are the field widths used by GetEPACommandPayload and
        /// SetEPACommandPayload and are summed by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 FILTER_9_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 FILTER_9_TYPE_PropertyID
        {
            get { return 0x15C; }
        }
        /// <summary>
        /// Serves both as the clamp bound in the setter and as the value exempted from the step
        /// check in IsValidFILTER_9_FCY.
        /// </summary>
        public static Decimal FILTER_9_FCY_Max
        {
            get { return 20000.000m; }
        }
        public static Decimal FILTER_9_FCY_Min
        {
            get { return 20.000m; }
        }
        public static Decimal FILTER_9_FCY_Default
        {
            get { return 1000.000m; }
        }
        /// <summary>
        /// IsValidFILTER_9_FCY scales this by 1000, so the step check becomes a remainder by 10 on
        /// the scaled integer.
        /// </summary>
        public static Decimal FILTER_9_FCY_Increment
        {
            get { return 0.010m; }
        }
        public static Byte FILTER_9_FCY_Precision
        {
            get { return 2; }
        }
        public static Boolean FILTER_9_FCY_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_9_FCY_ArrayCount
        {
            get { return 0; }
        }
        public static String FILTER_9_FCY_Description
        {
            get { return "FCY"; }
        }
        public static UInt32 FILTER_9_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 FILTER_9_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static UInt32 FILTER_9_FCY_PropertyID
        {
            get { return 0x15D; }
        }
        public static Decimal FILTER_9_GAIN_Max
        {
            get { return 15.000m; }
        }
        public static Decimal FILTER_9_GAIN_Min
        {
            get { return -15.000m; }
        }
        public static Decimal FILTER_9_GAIN_Default
        {
            get { return 0.000m; }
        }
        public static Decimal FILTER_9_GAIN_Increment
        {
            get { return 0.010m; }
        }
        public static Byte FILTER_9_GAIN_Precision
        {
            get { return 2; }
        }
        public static Boolean FILTER_9_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_9_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static String FILTER_9_GAIN_Description
        {
            get { return "GAIN"; }
        }
        public static UInt32 FILTER_9_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 FILTER_9_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 FILTER_9_GAIN_PropertyID
        {
            get { return 0x15E; }
        }
        public static Decimal FILTER_9_BW_Max
        {
            get { return 5.000m; }
        }
        public static Decimal FILTER_9_BW_Min
        {
            get { return 0.050m; }
        }
        public static Decimal FILTER_9_BW_Default
        {
            get { return 0.330m; }
        }
        public static Decimal FILTER_9_BW_Increment
        {
            // Scaled by 1000 this is 1, so the step check in IsValidFILTER_9_BW cannot fail.
            get { return 0.001m; }
        }
        public static Byte FILTER_9_BW_Precision
        {
            get { return 2; }
        }
        public static Boolean FILTER_9_BW_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_9_BW_ArrayCount
        {
            get { return 0; }
        }
        public static String FILTER_9_BW_Description
        {
            get { return "BW"; }
        }
        public static UInt32 FILTER_9_BW_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 FILTER_9_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 FILTER_9_BW_PropertyID
        {
            get { return 0x15F; }
        }
        public static Byte FILTER_9_ENABLE_Max
        {
            get { return 2; }
        }
        public static Byte FILTER_9_ENABLE_Min
        {
            get { return 0; }
        }
        public static Byte FILTER_9_ENABLE_Default
        {
            get { return 0; }
        }
        public static Byte FILTER_9_ENABLE_Increment
        {
            get { return 1; }
        }
        public static Byte FILTER_9_ENABLE_Precision
        {
            get { return 1; }
        }
        public static Boolean FILTER_9_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_9_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        public static String FILTER_9_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        public static UInt32 FILTER_9_ENABLE_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 FILTER_9_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 FILTER_9_ENABLE_PropertyID
        {
            get { return 0x160; }
        }
        /// <summary>
        /// For FILTER_9_ALL, Max and Min bound the string length, not a numeric value.
        /// </summary>
        public static UInt32 FILTER_9_ALL_Max
        {
            get { return 3; }
        }
        public static UInt32 FILTER_9_ALL_Min
        {
            get { return 0; }
        }
        public static UInt32 FILTER_9_ALL_Default
        {
            get { return 1; }
        }
        public static UInt32 FILTER_9_ALL_Increment
        {
            get { return 1; }
        }
        public static Byte FILTER_9_ALL_Precision
        {
            get { return 1; }
        }
        public static Boolean FILTER_9_ALL_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_9_ALL_ArrayCount
        {
            get { return 0; }
        }
        public static String FILTER_9_ALL_Description
        {
            get { return "ALL"; }
        }
        public static UInt32 FILTER_9_ALL_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 FILTER_9_ALL_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 FILTER_9_ALL_PropertyID
        {
            get { return 0x161; }
        }
        /// <summary>
        /// Upper clamp for ID. The setter replaces anything above it with this value.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 0xFFFFFF00; }
        }
        public static UInt32 ID_Min
        {
            get { return 0x00000000; }
        }
        public static UInt32 ID_Default
        {
            get { return 0x00000000; }
        }
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }
        public static Byte ID_Precision
        {
            get { return 1; }
        }
        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static String ID_Description
        {
            get { return ""; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 0x62E; }
        }
        /// <summary>
        /// Used as a string length limit by IsValidLabel: 0xFF allows up to 255 characters.
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return 0x000000FF; }
        }
        public static UInt32 Label_Min
        {
            get { return 0x00000000; }
        }
        public static UInt32 Label_Default
        {
            get { return 0x00000000; }
        }
        public static UInt32 Label_Increment
        {
            get { return 1; }
        }
        public static Byte Label_Precision
        {
            get { return 1; }
        }
        public static Boolean Label_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }
        public static String Label_Description
        {
            get { return ""; }
        }
        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 Label_PropertyID
        {
            get { return 0x00010002; }
        }
        /// <summary>
        /// Resets through the setters, so subscribers get one event per value. The two strings are
        /// reset to empty.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_9_TYPE = FILTER_9_TYPE_Default;
            FILTER_9_FCY = FILTER_9_FCY_Default;
            FILTER_9_GAIN = FILTER_9_GAIN_Default;
            FILTER_9_BW = FILTER_9_BW_Default;
            FILTER_9_ENABLE = FILTER_9_ENABLE_Default;
            FILTER_9_ALL = String.Empty;
            ID = ID_Default;
            Label = String.Empty;
        }
        /// <summary>
        /// Copies all eight values, including ID, through this object's setters, so each is
        /// re-clamped and raises its own event.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_9 timp017processingfilter_9)
        {
            FILTER_9_TYPE = timp017processingfilter_9.FILTER_9_TYPE;
            FILTER_9_FCY = timp017processingfilter_9.FILTER_9_FCY;
            FILTER_9_GAIN = timp017processingfilter_9.FILTER_9_GAIN;
            FILTER_9_BW = timp017processingfilter_9.FILTER_9_BW;
            FILTER_9_ENABLE = timp017processingfilter_9.FILTER_9_ENABLE;
            FILTER_9_ALL = timp017processingfilter_9.FILTER_9_ALL;
            ID = timp017processingfilter_9.ID;
            Label = timp017processingfilter_9.Label;
        }
        /// <summary>
        /// Compares the struct fields directly. Decimal == compares numeric value, so 1000.000m
        /// equals 1000m. Strings are compared by content, and null does not equal empty.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017ProcessingFILTER_9
                && _TIMP017ProcessingFILTER_9.FILTER_9_TYPE == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_TYPE
                && _TIMP017ProcessingFILTER_9.FILTER_9_FCY == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_FCY
                && _TIMP017ProcessingFILTER_9.FILTER_9_GAIN == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_GAIN
                && _TIMP017ProcessingFILTER_9.FILTER_9_BW == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_BW
                && _TIMP017ProcessingFILTER_9.FILTER_9_ENABLE == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_ENABLE
                && _TIMP017ProcessingFILTER_9.FILTER_9_ALL == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_ALL
                && _TIMP017ProcessingFILTER_9.ID == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.ID
                && _TIMP017ProcessingFILTER_9.Label == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.Label
                ;
        }
        /// <summary>
        /// Standard 17/31 combine; unchecked lets the multiplication wrap silently. Null strings
        /// hash as empty, which keeps hashes equal wherever Equals returns true.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017ProcessingFILTER_9.FILTER_9_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_9.FILTER_9_FCY.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_9.FILTER_9_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_9.FILTER_9_BW.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_9.FILTER_9_ENABLE.GetHashCode();
                hash = hash * 31 + (_TIMP017ProcessingFILTER_9.FILTER_9_ALL ?? string.Empty).GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_9.ID.GetHashCode();
                hash = hash * 31 + (_TIMP017ProcessingFILTER_9.Label ?? string.Empty).GetHashCode();
                return hash;
            }
        }
        /// <summary>
        /// The checks are joined with ||, so this returns true as soon as any one value passes its
        /// own check.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return IsValidFILTER_9_TYPE(_TIMP017ProcessingFILTER_9.FILTER_9_TYPE)
                || IsValidFILTER_9_FCY(_TIMP017ProcessingFILTER_9.FILTER_9_FCY)
                || IsValidFILTER_9_GAIN(_TIMP017ProcessingFILTER_9.FILTER_9_GAIN)
                || IsValidFILTER_9_BW(_TIMP017ProcessingFILTER_9.FILTER_9_BW)
                || IsValidFILTER_9_ENABLE(_TIMP017ProcessingFILTER_9.FILTER_9_ENABLE)
                || IsValidFILTER_9_ALL(_TIMP017ProcessingFILTER_9.FILTER_9_ALL)
                || IsValidID(_TIMP017ProcessingFILTER_9.ID)
                || IsValidLabel(_TIMP017ProcessingFILTER_9.Label)
                ;
        }
        /// <summary>
        /// Writes the fixed binary layout that SetPayloadData reads. Any exception makes it return
        /// false, leaving the payload partly built.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean retVal = true;

            // Tags the payload with this class's data type, which SetPayloadData checks before
            // reading.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017ProcessingFILTER_9, 2);

            try
            {
                // The string sub-payloads are built first because their lengths are needed to size
                // the body array.
                C1Packet.SPayload FILTER_9_ALL_Payload = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_9.FILTER_9_ALL, 0);
                C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_9.Label, 0);

                UInt32 position = 0;
                // Each Decimal slot is 16 bytes (sizeof(Decimal)), so the fixed part is
                // 1+16+16+16+1+4 = 54 bytes plus both string sub-payload lengths.
                UInt32 payloadLength = sizeof(Byte) + sizeof(Decimal) + sizeof(Decimal) + sizeof(Decimal) + sizeof(Byte) + FILTER_9_ALL_Payload.Header.PayloadLength + sizeof(UInt32) + Label_Payload.Header.PayloadLength;
                payload.Payload = new Byte[payloadLength];

                payload.Payload[position++] = _TIMP017ProcessingFILTER_9.FILTER_9_TYPE;
                // Each value is written as a 4-byte Single, but position advances by 16. The other
                // 12 bytes of each slot stay zero from array creation, and the offsets (1, 17, 33,
                // then ENABLE at 49) must match SetPayloadData.
                BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_9.FILTER_9_FCY).CopyTo(payload.Payload, position);
                position += sizeof(Decimal);
                BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_9.FILTER_9_GAIN).CopyTo(payload.Payload, position);
                position += sizeof(Decimal);
                BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_9.FILTER_9_BW).CopyTo(payload.Payload, position);
                position += sizeof(Decimal);
                payload.Payload[position++] = _TIMP017ProcessingFILTER_9.FILTER_9_ENABLE;
                // The FILTER_9_ALL sub-payload starts at offset 50, right after the ENABLE byte.
                C1Packet.PayloadToByteArray(FILTER_9_ALL_Payload).CopyTo(payload.Payload, position);
                position += FILTER_9_ALL_Payload.Header.PayloadLength;
                // BitConverter uses the machine's byte order for the ID.
                BitConverter.GetBytes(_TIMP017ProcessingFILTER_9.ID).CopyTo(payload.Payload, position);
                position += sizeof(UInt32);
                C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, position);
                position += Label_Payload.Header.PayloadLength;

                // Runs only after every byte of the body has been written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Reads in the same order and at the same offsets as GetPayloadData. Each value passes
        /// through its setter, so out-of-range values are clamped and invalid strings are dropped.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false,Boolean sendNotifications=true)
        {
            Boolean retVal = true;

            // A payload with a different type tag returns false before any value is touched.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017ProcessingFILTER_9)
            {
                try
                {
                    // When notifications are muted, the setters below raise nothing until the
                    // single combined event at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 position = 0;
                    FILTER_9_TYPE = payload.Payload[position++];
                    // The stored Single becomes a Decimal of at most seven significant digits, so
                    // values with more digits can come back slightly changed.
                    FILTER_9_FCY = (Decimal)(BitConverter.ToSingle(payload.Payload, (Int32)position));
                    position += sizeof(Decimal);
                    FILTER_9_GAIN = (Decimal)(BitConverter.ToSingle(payload.Payload, (Int32)position));
                    position += sizeof(Decimal);
                    FILTER_9_BW = (Decimal)(BitConverter.ToSingle(payload.Payload, (Int32)position));
                    position += sizeof(Decimal);
                    FILTER_9_ENABLE = payload.Payload[position++];
                    // ByteArrayToPayload advances position by ref past the sub-payload, which
                    // places the ID read at the right offset.
                    C1Packet.SPayload FILTER_9_ALL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    FILTER_9_ALL = System.Text.Encoding.UTF8.GetString(FILTER_9_ALL_Payload.Payload);
                    // When isCopy is true the ID is kept, but position still advances by 4 so the
                    // Label is read from the correct place.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)position);
                    position += sizeof(UInt32);
                    C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Label = System.Text.Encoding.UTF8.GetString(Label_Payload.Payload);
                    // After a muted update, one event named after the whole type replaces the
                    // individual ones.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017ProcessingFILTER_9");
                    }
                }
                catch
                {
                    // Notifications are re-enabled even on failure. Values set before the
                    // exception keep their new values.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Prefixes each line with "12,&lt;ID&gt;,". With ID 7 and the default FCY, the FCY line
        /// reads "12,7,12,2,1000.000".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configurationBeginning = string.Format("{0},{1},", (UInt16)12, ID);
            GetEPAConfigString(configurationBeginning, ref configString);
        }

        /// <summary>
        /// Appends one line for each of parameters 1 to 5; FILTER_9_ALL is not written. A null
        /// configString is treated as empty by the += concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)1, FILTER_9_TYPE);
            // The Decimal values are formatted with the invariant culture, so the decimal point is
            // always '.' and the stored scale is kept (1000.000m prints as "1000.000").
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)2, FILTER_9_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)3, FILTER_9_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)4, FILTER_9_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)5, FILTER_9_ENABLE);
        }

        /// <summary>
        /// Overwrites configString instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = string.Format("{0},{1}", (UInt16)12, ID);
        }

        /// <summary>
        /// Only sub-block 12 and parameters 1 to 6 write macrostring. Any other input leaves it
        /// unchanged. For example, parameter 4 with the default BW gives "&lt;prefix&gt;,0.330".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String macro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == (UInt32)12)
            {
                switch (parameterNumber)
                {
                    case (UInt32)1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_TYPE);
                        break;
                    case (UInt32)2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_9_FCY);
                        break;
                    case (UInt32)3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_9_GAIN);
                        break;
                    case (UInt32)4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_9_BW);
                        break;
                    case (UInt32)5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_ENABLE);
                        break;
                    case (UInt32)6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_9_ALL);
                        break;
                }
            }
        }

        /// <summary>
        /// Sum of the widths 3+10+7+7+6+3+0 = 36, returned as text. Label has no width and is not
        /// counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 calculatedPayloadLength = FILTER_9_TYPE_MaxParameterSize + FILTER_9_FCY_MaxParameterSize + FILTER_9_GAIN_MaxParameterSize + FILTER_9_BW_MaxParameterSize + FILTER_9_ENABLE_MaxParameterSize + FILTER_9_ALL_MaxParameterSize + (Byte)ID_MaxParameterSize;
            payloadLength = string.Format("{0}", calculatedPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Fields are appended in ParameterNumber order at the widths given by the
            // *_MaxParameterSize values. FILTER_9_ALL is padded with NUL characters to its
            // 3-character width.
            payload += C1Packet.ConvertNumberToString(FILTER_9_TYPE, FILTER_9_TYPE_MaxParameterSize, FILTER_9_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_9_FCY, FILTER_9_FCY_MaxParameterSize, FILTER_9_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_9_GAIN, FILTER_9_GAIN_MaxParameterSize, FILTER_9_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_9_BW, FILTER_9_BW_MaxParameterSize, FILTER_9_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_9_ENABLE, FILTER_9_ENABLE_MaxParameterSize, FILTER_9_ENABLE.ToString().Length);
            // PadRight never truncates, so the 3-character width holds only because the
            // FILTER_9_ALL setter rejects longer strings.
            payload += FILTER_9_ALL.PadRight((int)FILTER_9_ALL_MaxParameterSize, '\0');
        }
        
        /// <summary>
        /// Parses fields in the same order and at the same widths as GetEPACommandPayload, with
        /// ConvertStringToNumber advancing position by ref. Exceptions are not caught, so a bad
        /// payload leaves the values parsed before it already set.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            // Convert.ToByte throws OverflowException for numbers outside 0..255. Numbers inside
            // that range are then clamped by the setter.
            FILTER_9_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_9_TYPE_MaxParameterSize));
            FILTER_9_FCY = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_9_FCY_MaxParameterSize);
            FILTER_9_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_9_GAIN_MaxParameterSize);
            FILTER_9_BW = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_9_BW_MaxParameterSize);
            FILTER_9_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_9_ENABLE_MaxParameterSize));
            // Substring throws if fewer than 3 characters remain. Trim('\0') removes the NUL
            // padding added when the payload was built.
            FILTER_9_ALL = Convert.ToString(payload.Substring(position, (Byte)FILTER_9_ALL_MaxParameterSize).Trim('\0'));
            position += (Byte)FILTER_9_ALL_MaxParameterSize;
        }
        /// <summary>
        /// With step 1 the remainder is always 0, so only the range test can reject a value.
        /// </summary>
        protected Boolean IsValidFILTER_9_TYPE(Byte filter_9_type)
        {
            Boolean retVal = true;
            if (filter_9_type < FILTER_9_TYPE_Min || filter_9_type > FILTER_9_TYPE_Max)
            {
                retVal = false;
            }
            else if (((filter_9_type % FILTER_9_TYPE_Increment) != 0) && (filter_9_type != FILTER_9_TYPE_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Multiplying by 1000 turns both bounds and the step into integers: 20000 becomes 20000000
        /// and the step becomes 10. Convert.ToInt64 rounds half to even, so digits beyond the third
        /// decimal are rounded before the tests.
        /// </summary>
        protected Boolean IsValidFILTER_9_FCY(Decimal filter_9_fcy)
        {
            Boolean retVal = true;
            if (Convert.ToInt64(filter_9_fcy * 1000) < Convert.ToInt64(FILTER_9_FCY_Min * 1000)// validate the value is in range of the min and max
                || Convert.ToInt64(filter_9_fcy * 1000) > Convert.ToInt64(FILTER_9_FCY_Max * 1000))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(filter_9_fcy * 1000) % Convert.ToInt64(FILTER_9_FCY_Increment * 1000) != 0)// check to see if we're on an even increment
                && (filter_9_fcy != FILTER_9_FCY_Max)) // Add an exception when set to Max value
            {
                // For example, 100.015 gives 100015 % 10 = 5, which is off-step and not Max, so it
                // is invalid. 100.01 gives 100010, which is valid.
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same scaled test as FCY. For negative input the remainder keeps the dividend's sign, so
        /// -0.005 gives -5, which is non-zero and therefore invalid.
        /// </summary>
        protected Boolean IsValidFILTER_9_GAIN(Decimal filter_9_gain)
        {
            Boolean retVal = true;
            if (Convert.ToInt64(filter_9_gain * 1000) < Convert.ToInt64(FILTER_9_GAIN_Min * 1000)// validate the value is in range of the min and max
                || Convert.ToInt64(filter_9_gain * 1000) > Convert.ToInt64(FILTER_9_GAIN_Max * 1000))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(filter_9_gain * 1000) % Convert.ToInt64(FILTER_9_GAIN_Increment * 1000) != 0)// check to see if we're on an even increment
                && (filter_9_gain != FILTER_9_GAIN_Max)) // Add an exception when set to Max value
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// The step scales to 1, so only the range test matters. 0.049 gives 49 &lt; 50 and is
        /// invalid.
        /// </summary>
        protected Boolean IsValidFILTER_9_BW(Decimal filter_9_bw)
        {
            Boolean retVal = true;
            if (Convert.ToInt64(filter_9_bw * 1000) < Convert.ToInt64(FILTER_9_BW_Min * 1000)// validate the value is in range of the min and max
                || Convert.ToInt64(filter_9_bw * 1000) > Convert.ToInt64(FILTER_9_BW_Max * 1000))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(filter_9_bw * 1000) % Convert.ToInt64(FILTER_9_BW_Increment * 1000) != 0)// check to see if we're on an even increment
                && (filter_9_bw != FILTER_9_BW_Max)) // Add an exception when set to Max value
            {
                retVal = false;
            }
            return retVal;
        }
        protected Boolean IsValidFILTER_9_ENABLE(Byte filter_9_enable)
        {
            Boolean retVal = true;
            if (filter_9_enable < FILTER_9_ENABLE_Min || filter_9_enable > FILTER_9_ENABLE_Max)
            {
                retVal = false;
            }
            else if (((filter_9_enable % FILTER_9_ENABLE_Increment) != 0) && (filter_9_enable != FILTER_9_ENABLE_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Null fails here. This is why the FILTER_9_ALL setter silently ignores null.
        /// </summary>
        protected Boolean IsValidFILTER_9_ALL(String filter_9_all)
        {
            Boolean retVal = true;
            if ((filter_9_all == null) || (filter_9_all.Length < FILTER_9_ALL_Min) || (filter_9_all.Length > FILTER_9_ALL_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// With step 1, only values above 0xFFFFFF00 fail, and the setter has already clamped those
        /// away.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean retVal = true;
            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }
            else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Limits only the length, to 0..255 characters. The content itself is not checked.
        /// </summary>
        protected Boolean IsValidLabel(String label)
        {
            Boolean retVal = true;
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                retVal = false;
            }
            return retVal;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Events are raised only when there is a subscriber and _SendNotification is true. During
        /// construction there are no subscribers, so the setters called from the constructors raise
        /// nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
