/*
 * Holds one set of filter parameters (a type code, three decimal values, an enable code, a short
 * string, an ID and a label) and moves them between an in-memory struct and several external
 * forms. Every write goes through a property setter that clamps numeric input to the static
 * Min/Max, checks it with the matching IsValid method, stores it in the private struct and raises
 * PropertyChanged. GetPayloadData and SetPayloadData convert to and from a binary C1Packet payload
 * with a fixed field order. The EPA methods produce comma-separated config and macro lines and a
 * fixed-width command string. The _SendNotification flag is shared state that SetPayloadData can
 * clear to batch the per-field events into one.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{

    /// <summary>
    /// Exposes the struct's fields as notifying properties; the static properties below give each
    /// field's limits and EPA metadata, and both the setters and the serialization methods read
    /// them.
    /// </summary>
    public class CTIMP017MicrophoneFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage only: the payload and EPA methods write each field by hand, so this
        /// struct's memory layout is not the byte layout they produce.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017MicrophoneFILTER_2
        {
            public byte FILTER_2_TYPE;  // block8_filter_2_type
            public decimal FILTER_2_FCY;  // block8_filter_2_fcy
            public decimal FILTER_2_GAIN;  // block8_filter_2_gain
            public decimal FILTER_2_BW;  // block8_filter_2_bw
            public byte FILTER_2_ENABLE;  // block8_filter_2_enable
            public string FILTER_2_ALL;  // block8_filter_2_all
            public uint ID;
            public string Label;

        }

        #region MEMBERS

        /// <summary>
        /// Single store for all field values; the getters read it, while the setters, Equals and
        /// the serialization methods touch it directly.
        /// </summary>
        STIMP017MicrophoneFILTER_2 _TIMP017MicrophoneFILTER_2;
        /// <summary>
        /// When false, OnPropertyChanged drops events; SetPayloadData clears it during a silent
        /// load and sets it back to true afterwards or on failure.
        /// </summary>
        bool _SendNotification = true;

        #endregion


        #region BASIC OPERATIONS

        // Constructor
        // Initializes the structure
        public CTIMP017MicrophoneFILTER_2()
        {
            // The string fields start as empty strings rather than null before the defaults are
            // applied through the setters.
            _TIMP017MicrophoneFILTER_2.FILTER_2_ALL = string.Empty;
            _TIMP017MicrophoneFILTER_2.Label = string.Empty;
            SetDefaultValues();
        }

        // Constructor
        public CTIMP017MicrophoneFILTER_2(CTIMP017MicrophoneFILTER_2 timp017microphonefilter_2)
            : this()
        {
            // this() has already applied the defaults, and the copy then goes through the setters,
            // which clamp and validate each value again. A null source throws when its members are
            // read.
            SetValues(timp017microphonefilter_2);
        }
        // Destructor
        ~CTIMP017MicrophoneFILTER_2()
        {
        }

        #endregion



        #region PROPERTIES for internal values


        public byte FILTER_2_TYPE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.FILTER_2_TYPE;
            }
            set
            {
                // Clamps first, so 200 is stored as 11 and nothing out of range reaches the check
                // below.
                byte checkValue = value;
                if (checkValue > FILTER_2_TYPE_Max)
                    checkValue = FILTER_2_TYPE_Max;
                if (checkValue < FILTER_2_TYPE_Min)
                    checkValue = FILTER_2_TYPE_Min;

                // With the value already in 0..11 and an increment of 1, this check passes for
                // every byte, so the setter always stores and notifies, even when the value is
                // unchanged.
                if (IsValidFILTER_2_TYPE(checkValue) == true)
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_TYPE = checkValue;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }

        public decimal FILTER_2_FCY
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.FILTER_2_FCY;
            }
            set
            {
                // Clamps to 20..20000, e.g. 25000 becomes 20000 and 5 becomes 20.
                decimal checkValue = value;
                if (checkValue > FILTER_2_FCY_Max)
                    checkValue = FILTER_2_FCY_Max;
                if (checkValue < FILTER_2_FCY_Min)
                    checkValue = FILTER_2_FCY_Min;

                // The clamped value can still fail the 0.01 step test (1000.005 is rejected); a
                // rejected value leaves the old one in place and raises no event.
                if (IsValidFILTER_2_FCY(checkValue) == true)
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_FCY = checkValue;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }

        public decimal FILTER_2_GAIN
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.FILTER_2_GAIN;
            }
            set
            {
                // Clamps to -15..15 before the 0.01 step test in IsValidFILTER_2_GAIN.
                decimal checkValue = value;
                if (checkValue > FILTER_2_GAIN_Max)
                    checkValue = FILTER_2_GAIN_Max;
                if (checkValue < FILTER_2_GAIN_Min)
                    checkValue = FILTER_2_GAIN_Min;

                if (IsValidFILTER_2_GAIN(checkValue) == true)
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_GAIN = checkValue;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }

        public decimal FILTER_2_BW
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.FILTER_2_BW;
            }
            set
            {
                // Clamps to 0.05..5; the step test that follows cannot reject, as shown in
                // IsValidFILTER_2_BW.
                decimal checkValue = value;
                if (checkValue > FILTER_2_BW_Max)
                    checkValue = FILTER_2_BW_Max;
                if (checkValue < FILTER_2_BW_Min)
                    checkValue = FILTER_2_BW_Min;

                if (IsValidFILTER_2_BW(checkValue) == true)
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_BW = checkValue;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        public byte FILTER_2_ENABLE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE;
            }
            set
            {
                // Clamps to 0..2, which makes the following check always pass.
                byte checkValue = value;
                if (checkValue > FILTER_2_ENABLE_Max)
                    checkValue = FILTER_2_ENABLE_Max;
                if (checkValue < FILTER_2_ENABLE_Min)
                    checkValue = FILTER_2_ENABLE_Min;

                if (IsValidFILTER_2_ENABLE(checkValue) == true)
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE = checkValue;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }

        public string FILTER_2_ALL
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.FILTER_2_ALL;
            }
            set
            {
                string checkValue = value;
                // Strings are not clamped: null or anything longer than 3 characters is ignored
                // silently and the previous value kept.
                if (IsValidFILTER_2_ALL(checkValue) == true)
                {
                    _TIMP017MicrophoneFILTER_2.FILTER_2_ALL = checkValue;
                    OnPropertyChanged("FILTER_2_ALL");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.ID;
            }
            set
            {
                // Clamps to ID_Max; with an increment of 1 the check after it always passes.
                uint checkValue = value;
                if (checkValue > ID_Max)
                    checkValue = ID_Max;
                if (checkValue < ID_Min)
                    checkValue = ID_Min;

                if (IsValidID(checkValue) == true)
                {
                    _TIMP017MicrophoneFILTER_2.ID = checkValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.Label;
            }
            set
            {
                string checkValue = value;
                // Null or a label over 255 characters is ignored, keeping the previous value.
                if (IsValidLabel(checkValue) == true)
                {
                    _TIMP017MicrophoneFILTER_2.Label = checkValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region PROPERTIES OF DEFAULT OBJECT


        /// <summary>
        /// Each field has a group of static metadata properties: Max, Min, Default and Increment
        /// feed clamping and validation, MaxParameterSize sets the field's width in the EPA command
        /// string, and ParameterNumber matches the number used in the EPA config and macro strings.
        /// </summary>
        public static byte FILTER_2_TYPE_Max
        {
            get
            {
                byte maxValue = 11;
                return maxValue;
            }
        }
        public static byte FILTER_2_TYPE_Min
        {
            get
            {
                byte minValue = 0;
                return minValue;
            }
        }
        public static byte FILTER_2_TYPE_Default
        {
            get
            {
                byte defaultValue = 0;
                return defaultValue;
            }
        }
        public static byte FILTER_2_TYPE_Increment
        {
            get
            {
                byte increment = 1;
                return increment;
            }
        }
        public static byte FILTER_2_TYPE_Precision
        {
            get
            {
                byte precision = 1;
                return precision;
            }
        }
        public static bool FILTER_2_TYPE_ReadOnly
        {
            get
            {
                bool readOnlyValue = false;
                return readOnlyValue;
            }
        }
        public static uint FILTER_2_TYPE_ArrayCount
        {
            get
            {
                uint arrayCount = 0;
                return arrayCount;
            }
        }
        public static string FILTER_2_TYPE_Description
        {
            get
            {
                string description = "TYPE";
                return description;
            }
        }
        /// <summary>
        /// Parameter numbers 1 to 6 follow the same field order as the command string and the macro
        /// switch.
        /// </summary>
        public static uint FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                uint epaNumber = 1;
                return epaNumber;
            }
        }
        /// <summary>
        /// Width in characters of this field in GetEPACommandPayload, and one of the terms summed
        /// by GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                uint parameterSize = 3;
                return parameterSize;
            }
        }
        public static uint FILTER_2_TYPE_PropertyID
        {
            get
            {
                uint propertyID = 35;
                return propertyID;
            }
        }

        public static decimal FILTER_2_FCY_Max
        {
            get
            {
                decimal maxValue = 20000.000M;
                return maxValue;
            }
        }
        public static decimal FILTER_2_FCY_Min
        {
            get
            {
                decimal minValue = 20.000M;
                return minValue;
            }
        }
        public static decimal FILTER_2_FCY_Default
        {
            get
            {
                decimal defaultValue = 1000.000M;
                return defaultValue;
            }
        }
        /// <summary>
        /// Validation scales by 1000, so this step becomes 10: 1000.010 gives 1000010, a multiple
        /// of 10, and passes.
        /// </summary>
        public static decimal FILTER_2_FCY_Increment
        {
            get
            {
                decimal increment = 0.010M;
                return increment;
            }
        }
        public static byte FILTER_2_FCY_Precision
        {
            get
            {
                byte precision = 2;
                return precision;
            }
        }
        public static bool FILTER_2_FCY_ReadOnly
        {
            get
            {
                bool readOnlyValue = false;
                return readOnlyValue;
            }
        }
        public static uint FILTER_2_FCY_ArrayCount
        {
            get
            {
                uint arrayCount = 0;
                return arrayCount;
            }
        }
        public static string FILTER_2_FCY_Description
        {
            get
            {
                string description = "FCY";
                return description;
            }
        }
        public static uint FILTER_2_FCY_ParameterNumber
        {
            get
            {
                uint epaNumber = 2;
                return epaNumber;
            }
        }
        public static uint FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                uint parameterSize = 10;
                return parameterSize;
            }
        }
        public static uint FILTER_2_FCY_PropertyID
        {
            get
            {
                uint propertyID = 36;
                return propertyID;
            }
        }

        public static decimal FILTER_2_GAIN_Max
        {
            get
            {
                decimal maxValue = 15.000M;
                return maxValue;
            }
        }
        public static decimal FILTER_2_GAIN_Min
        {
            get
            {
                decimal minValue = -15.000M;
                return minValue;
            }
        }
        public static decimal FILTER_2_GAIN_Default
        {
            get
            {
                decimal defaultValue = 0.000M;
                return defaultValue;
            }
        }
        public static decimal FILTER_2_GAIN_Increment
        {
            get
            {
                decimal increment = 0.010M;
                return increment;
            }
        }
        public static byte FILTER_2_GAIN_Precision
        {
            get
            {
                byte precision = 2;
                return precision;
            }
        }
        public static bool FILTER_2_GAIN_ReadOnly
        {
            get
            {
                bool readOnlyValue = false;
                return readOnlyValue;
            }
        }
        public static uint FILTER_2_GAIN_ArrayCount
        {
            get
            {
                uint arrayCount = 0;
                return arrayCount;
            }
        }
        public static string FILTER_2_GAIN_Description
        {
            get
            {
                string description = "GAIN";
                return description;
            }
        }
        public static uint FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                uint epaNumber = 3;
                return epaNumber;
            }
        }
        public static uint FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                uint parameterSize = 7;
                return parameterSize;
            }
        }
        public static uint FILTER_2_GAIN_PropertyID
        {
            get
            {
                uint propertyID = 37;
                return propertyID;
            }
        }

        public static decimal FILTER_2_BW_Max
        {
            get
            {
                decimal maxValue = 5.000M;
                return maxValue;
            }
        }
        public static decimal FILTER_2_BW_Min
        {
            get
            {
                decimal minValue = 0.050M;
                return minValue;
            }
        }
        public static decimal FILTER_2_BW_Default
        {
            get
            {
                decimal defaultValue = 0.330M;
                return defaultValue;
            }
        }
        public static decimal FILTER_2_BW_Increment
        {
            get
            {
                // Scaled by 1000 this step is 1, and every integer is a multiple of 1.
                decimal increment = 0.001M;
                return increment;
            }
        }
        public static byte FILTER_2_BW_Precision
        {
            get
            {
                byte precision = 2;
                return precision;
            }
        }
        public static bool FILTER_2_BW_ReadOnly
        {
            get
            {
                bool readOnlyValue = false;
                return readOnlyValue;
            }
        }
        public static uint FILTER_2_BW_ArrayCount
        {
            get
            {
                uint arrayCount = 0;
                return arrayCount;
            }
        }
        public static string FILTER_2_BW_Description
        {
            get
            {
                string description = "BW";
                return description;
            }
        }
        public static uint FILTER_2_BW_ParameterNumber
        {
            get
            {
                uint epaNumber = 4;
                return epaNumber;
            }
        }
        public static uint FILTER_2_BW_MaxParameterSize
        {
            get
            {
                uint parameterSize = 7;
                return parameterSize;
            }
        }
        public static uint FILTER_2_BW_PropertyID
        {
            get
            {
                uint propertyID = 38;
                return propertyID;
            }
        }

        public static byte FILTER_2_ENABLE_Max
        {
            get
            {
                byte maxValue = 2;
                return maxValue;
            }
        }
        public static byte FILTER_2_ENABLE_Min
        {
            get
            {
                byte minValue = 0;
                return minValue;
            }
        }
        public static byte FILTER_2_ENABLE_Default
        {
            get
            {
                byte defaultValue = 0;
                return defaultValue;
            }
        }
        public static byte FILTER_2_ENABLE_Increment
        {
            get
            {
                byte increment = 1;
                return increment;
            }
        }
        public static byte FILTER_2_ENABLE_Precision
        {
            get
            {
                byte precision = 1;
                return precision;
            }
        }
        public static bool FILTER_2_ENABLE_ReadOnly
        {
            get
            {
                bool readOnlyValue = false;
                return readOnlyValue;
            }
        }
        public static uint FILTER_2_ENABLE_ArrayCount
        {
            get
            {
                uint arrayCount = 0;
                return arrayCount;
            }
        }
        public static string FILTER_2_ENABLE_Description
        {
            get
            {
                string description = "ENABLE";
                return description;
            }
        }
        public static uint FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                uint epaNumber = 5;
                return epaNumber;
            }
        }
        public static uint FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                uint parameterSize = 6;
                return parameterSize;
            }
        }
        public static uint FILTER_2_ENABLE_PropertyID
        {
            get
            {
                uint propertyID = 39;
                return propertyID;
            }
        }

        /// <summary>
        /// For this string field Max and Min bound the string length, not a value:
        /// IsValidFILTER_2_ALL accepts lengths 0 to 3. SetDefaultValues assigns an empty string
        /// rather than this Default.
        /// </summary>
        public static uint FILTER_2_ALL_Max
        {
            get
            {
                uint maxValue = 3;
                return maxValue;
            }
        }
        public static uint FILTER_2_ALL_Min
        {
            get
            {
                uint minValue = 0;
                return minValue;
            }
        }
        public static uint FILTER_2_ALL_Default
        {
            get
            {
                uint defaultValue = 1;
                return defaultValue;
            }
        }
        public static uint FILTER_2_ALL_Increment
        {
            get
            {
                uint increment = 1;
                return increment;
            }
        }
        public static byte FILTER_2_ALL_Precision
        {
            get
            {
                byte precision = 1;
                return precision;
            }
        }
        public static bool FILTER_2_ALL_ReadOnly
        {
            get
            {
                bool readOnlyValue = false;
                return readOnlyValue;
            }
        }
        public static uint FILTER_2_ALL_ArrayCount
        {
            get
            {
                uint arrayCount = 0;
                return arrayCount;
            }
        }
        public static string FILTER_2_ALL_Description
        {
            get
            {
                string description = "ALL";
                return description;
            }
        }
        public static uint FILTER_2_ALL_ParameterNumber
        {
            get
            {
                uint epaNumber = 6;
                return epaNumber;
            }
        }
        public static uint FILTER_2_ALL_MaxParameterSize
        {
            get
            {
                uint parameterSize = 3;
                return parameterSize;
            }
        }
        public static uint FILTER_2_ALL_PropertyID
        {
            get
            {
                uint propertyID = 40;
                return propertyID;
            }
        }

        public static uint ID_Max
        {
            get
            {
                uint maxValue = 4294967040;
                return maxValue;
            }
        }
        public static uint ID_Min
        {
            get
            {
                uint minValue = 0;
                return minValue;
            }
        }
        public static uint ID_Default
        {
            get
            {
                uint defaultValue = 0;
                return defaultValue;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                uint increment = 1;
                return increment;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                byte precision = 1;
                return precision;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                bool readOnlyValue = false;
                return readOnlyValue;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                uint arrayCount = 0;
                return arrayCount;
            }
        }
        public static string ID_Description
        {
            get
            {
                string description = "";
                return description;
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                uint epaNumber = 0;
                return epaNumber;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                uint parameterSize = 0;
                return parameterSize;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                uint propertyID = 1582;
                return propertyID;
            }
        }

        /// <summary>
        /// Upper bound on Label length checked by IsValidLabel.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                uint maxValue = 255;
                return maxValue;
            }
        }
        public static uint Label_Min
        {
            get
            {
                uint minValue = 0;
                return minValue;
            }
        }
        public static uint Label_Default
        {
            get
            {
                uint defaultValue = 0;
                return defaultValue;
            }
        }
        public static uint Label_Increment
        {
            get
            {
                uint increment = 1;
                return increment;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                byte precision = 1;
                return precision;
            }
        }
        public static bool Label_ReadOnly
        {
            get
            {
                bool readOnlyValue = false;
                return readOnlyValue;
            }
        }
        public static uint Label_ArrayCount
        {
            get
            {
                uint arrayCount = 0;
                return arrayCount;
            }
        }
        public static string Label_Description
        {
            get
            {
                string description = "";
                return description;
            }
        }
        public static uint Label_ParameterNumber
        {
            get
            {
                uint epaNumber = 0;
                return epaNumber;
            }
        }
        public static uint Label_MaxParameterSize
        {
            get
            {
                uint parameterSize = 0;
                return parameterSize;
            }
        }
        public static uint Label_PropertyID
        {
            get
            {
                uint propertyID = 65538;
                return propertyID;
            }
        }


        #endregion


        #region STRUCT HANDLING METHODS


        // Set struct internal value to default value
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so each assignment raises PropertyChanged when
            // subscribers are attached and notifications are on.
            FILTER_2_TYPE = FILTER_2_TYPE_Default;
            FILTER_2_FCY = FILTER_2_FCY_Default;
            FILTER_2_GAIN = FILTER_2_GAIN_Default;
            FILTER_2_BW = FILTER_2_BW_Default;
            FILTER_2_ENABLE = FILTER_2_ENABLE_Default;
            // Strings reset to empty, which passes the length checks since both minimums are 0.
            FILTER_2_ALL = string.Empty;
            ID = ID_Default;
            Label = string.Empty;
        }

        public void SetValues(CTIMP017MicrophoneFILTER_2 timp017microphonefilter_2)
        {
            // Copies through the public setters, so the target raises one event per field and
            // re-applies its own clamping; ID is copied too, unlike SetPayloadData with isCopy
            // set.
            FILTER_2_TYPE = timp017microphonefilter_2.FILTER_2_TYPE;
            FILTER_2_FCY = timp017microphonefilter_2.FILTER_2_FCY;
            FILTER_2_GAIN = timp017microphonefilter_2.FILTER_2_GAIN;
            FILTER_2_BW = timp017microphonefilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = timp017microphonefilter_2.FILTER_2_ENABLE;
            FILTER_2_ALL = timp017microphonefilter_2.FILTER_2_ALL;
            ID = timp017microphonefilter_2.ID;
            Label = timp017microphonefilter_2.Label;
        }

        public override bool Equals(object other)
        {
            if (other is CTIMP017MicrophoneFILTER_2)
            {
                // Compares the stored fields directly; decimal equality ignores scale, so
                // 1000.000M equals 1000M, and strings compare by ordinal value with ==. An
                // instance of a derived class also passes the type test.
                return (_TIMP017MicrophoneFILTER_2.FILTER_2_TYPE == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_TYPE)
                    && (_TIMP017MicrophoneFILTER_2.FILTER_2_FCY == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_FCY)
                    && (_TIMP017MicrophoneFILTER_2.FILTER_2_GAIN == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_GAIN)
                    && (_TIMP017MicrophoneFILTER_2.FILTER_2_BW == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_BW)
                    && (_TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE)
                    && (_TIMP017MicrophoneFILTER_2.FILTER_2_ALL == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.FILTER_2_ALL)
                    && (_TIMP017MicrophoneFILTER_2.ID == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.ID)
                    && (_TIMP017MicrophoneFILTER_2.Label == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.Label);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            return ((IsValidFILTER_2_TYPE(FILTER_2_TYPE)
                || IsValidFILTER_2_FCY(FILTER_2_FCY)
                || IsValidFILTER_2_GAIN(FILTER_2_GAIN)
                || IsValidFILTER_2_BW(FILTER_2_BW)
                || IsValidFILTER_2_ENABLE(FILTER_2_ENABLE)
                || IsValidFILTER_2_ALL(FILTER_2_ALL)
                || IsValidID(ID)
                || IsValidLabel(Label)));
        }

        #region STRUCT TO PAYLOAD
        /// <summary>
        /// Builds the binary form read back by SetPayloadData; both methods must keep the same
        /// field order and widths. Returns true on success.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // Initializes the payload with the same EDataType value that SetPayloadData requires
            // in the incoming header.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017MicrophoneFILTER_2, 2);

            try
            {
                C1Packet.SPayload filter_2_all_payload = C1Packet.CreateStringPayload(_TIMP017MicrophoneFILTER_2.FILTER_2_ALL);
                C1Packet.SPayload label_payload = C1Packet.CreateStringPayload(_TIMP017MicrophoneFILTER_2.Label);

                uint payloadOffset = 0;
                // The fixed part is 54 bytes: 1 for TYPE, three 16-byte slots for FCY, GAIN and
                // BW, 1 for ENABLE and 4 for ID. The two nested string payloads add the lengths
                // their headers report.
                uint totalPayloadLength = (uint)(1 + 16 + 16 + 16 + 1 + (uint)filter_2_all_payload.Header.PayloadLength + (uint)4 + (uint)label_payload.Header.PayloadLength);
                payload.Payload = new byte[totalPayloadLength];

                // Byte 0 holds TYPE; the offset then steps to 1.
                payload.Payload[payloadOffset++] = _TIMP017MicrophoneFILTER_2.FILTER_2_TYPE;

                // The decimal is narrowed to a 4-byte float at the start of a 16-byte slot, and
                // the other 12 bytes keep the zeros of the new array. FCY occupies bytes 1 to 16,
                // GAIN 17 to 32 and BW 33 to 48, with ENABLE at byte 49.
                System.BitConverter.GetBytes((float)_TIMP017MicrophoneFILTER_2.FILTER_2_FCY).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += 16;

                System.BitConverter.GetBytes((float)_TIMP017MicrophoneFILTER_2.FILTER_2_GAIN).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += 16;

                System.BitConverter.GetBytes((float)_TIMP017MicrophoneFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += 16;

                payload.Payload[payloadOffset++] = _TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE;

                // FILTER_2_ALL is embedded as its own serialized payload starting at byte 50, and
                // the offset moves on by the length its header reports.
                C1Packet.PayloadToByteArray(filter_2_all_payload).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += filter_2_all_payload.Header.PayloadLength;

                // ID follows as 4 bytes in BitConverter's machine byte order, and the Label
                // payload closes the buffer.
                System.BitConverter.GetBytes(_TIMP017MicrophoneFILTER_2.ID).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += 4;

                C1Packet.PayloadToByteArray(label_payload).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += label_payload.Header.PayloadLength;


                // Runs last, once the byte array is complete.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the helpers or the copies ends the method with false; the out
                // payload may then be only partly filled.
                ret = false;
            }

            return ret;
        }
        #endregion

        #region PAYLOAD TO STRUCT
        /// <summary>
        /// Applies a payload produced by GetPayloadData; isCopy keeps the current ID, and
        /// sendNotifications false replaces the per-field events with one summary event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // A payload tagged with another data type is refused with false and no field changes.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017MicrophoneFILTER_2)
            {
                try
                {
                    // Silences the per-field events for this load; the flag is restored at the end
                    // or in the catch.
                    if (sendNotifications == false)
                        _SendNotification = false;

                    uint payloadOffset = 0;

                    // Reads back in the order GetPayloadData writes: byte 0, three 16-byte slots
                    // whose first 4 bytes hold a float, byte 49, then the nested payloads. Each
                    // value goes through its setter, so out-of-range input is clamped and values
                    // that fail a step test are dropped.
                    FILTER_2_TYPE = payload.Payload[payloadOffset++];
                    // The float is widened back to decimal, so the value has passed through single
                    // precision on the way.
                    FILTER_2_FCY = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)payloadOffset);
                    payloadOffset += 16;

                    FILTER_2_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)payloadOffset);
                    payloadOffset += 16;

                    FILTER_2_BW = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)payloadOffset);
                    payloadOffset += 16;

                    FILTER_2_ENABLE = payload.Payload[payloadOffset++];

                    // No explicit advance follows; payloadOffset is passed by ref to the helper,
                    // and the ID read below uses whatever offset it leaves. The string bytes are
                    // decoded as UTF-8.
                    C1Packet.SPayload filter_2_all_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    FILTER_2_ALL = Encoding.UTF8.GetString(filter_2_all_payload.Payload);


                    // With isCopy true the incoming ID is skipped and the object keeps its own,
                    // but the 4 bytes are still stepped over so Label is read from the right
                    // place.
                    if (isCopy == false)
                    {
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);

                    }
                    payloadOffset += 4;

                    C1Packet.SPayload label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    Label = Encoding.UTF8.GetString(label_payload.Payload);


                    // In a silent load, one event named after the data type replaces the
                    // individual field events, so listeners refresh once.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017MicrophoneFILTER_2");
                    }
                }
                catch
                {
                    // A short or malformed buffer lands here. Fields assigned before the failure
                    // keep their new values, and notifications are turned back on without the
                    // summary event.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
                ret = false;

            return ret;
        }
        #endregion


        #region EPA CONFIG/MACROS File String
        /// <summary>
        /// Wraps the overload below, using block 8 and this object's ID as the line prefix.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "8," followed by the ID and a trailing comma, e.g. "8,5," for ID 5.
            string configBeginning = string.Format("{0},{1},", (ushort)8, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, block number 8, parameter number and value, ended by CRLF. With
            // ID 5 and defaults the five lines read 8,5,8,1,0 then 8,5,8,2,1000.000,
            // 8,5,8,3,0.000, 8,5,8,4,0.330 and 8,5,8,5,0. FILTER_2_ALL, ID and Label get no line
            // of their own, and the caller's existing text is kept because lines are appended.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, FILTER_2_TYPE);
            // Decimal lines use the invariant culture so the separator is always a dot whatever
            // the machine's locale; the byte lines need no culture.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, FILTER_2_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)3, FILTER_2_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)4, FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)5, FILTER_2_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the string rather than appending, and has no trailing comma, e.g. "8,5".
            configString = string.Format("{0},{1}", (uint)8, this.ID);
        }

        /// <summary>
        /// Formats a single parameter as "prefix,value" for a macro line.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only block 8 is handled; for any other block, or a parameter number outside 1 to 6,
            // macrostring is left as passed in.
            if (subBlockNumber == ((uint)8))
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);
                        break;
                    case 2:
                        // E.g. prefix "P" with the default FCY gives "P,1000.000".
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_ALL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, which equals the width of the string
            // GetEPACommandPayload builds; Label has no term here.
            uint account_uid_max_length_byte = (ushort)FILTER_2_TYPE_MaxParameterSize;
            uint account_first_name_max_length_byte = (ushort)FILTER_2_FCY_MaxParameterSize;
            uint account_last_name_max_length_byte = (ushort)FILTER_2_GAIN_MaxParameterSize;
            uint account_description_max_length_byte = (ushort)FILTER_2_BW_MaxParameterSize;
            uint account_level_max_length_byte = (ushort)FILTER_2_ENABLE_MaxParameterSize;
            uint account_code_max_length_byte = (ushort)FILTER_2_ALL_MaxParameterSize;
            uint id_max_length_byte = (ushort)ID_MaxParameterSize;
            uint eachAvrPayload = account_uid_max_length_byte
                                + account_first_name_max_length_byte
                                + account_last_name_max_length_byte
                                + account_description_max_length_byte
                                + account_level_max_length_byte
                                + account_code_max_length_byte
                                + id_max_length_byte;

            // Returned as text, e.g. "36".
            payloadLength = string.Format("{0}", eachAvrPayload);
        }
        #endregion

        #region EPA COMMAND
        /// <summary>
        /// Fields are appended in parameter order. Each numeric field gets its MaxParameterSize as
        /// width (3, 10, 7, 7, 6), and FILTER_2_ALL is padded with NUL characters to 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's current-culture text, e.g. 1000.000
            // gives 8.
            payload += C1Packet.ConvertNumberToString(_TIMP017MicrophoneFILTER_2.FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_TIMP017MicrophoneFILTER_2.FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_TIMP017MicrophoneFILTER_2.FILTER_2_GAIN, FILTER_2_GAIN_MaxParameterSize, FILTER_2_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_TIMP017MicrophoneFILTER_2.FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_TIMP017MicrophoneFILTER_2.FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
            // The setter caps FILTER_2_ALL at 3 characters, so PadRight only lengthens it; an
            // empty value becomes three NULs.
            payload += _TIMP017MicrophoneFILTER_2.FILTER_2_ALL.PadRight((int)FILTER_2_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Inverse of GetEPACommandPayload; a string too short for the final 3-character field
        /// throws at Substring after the numeric fields have already been set.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;

            // Fields are read in the same order and widths as GetEPACommandPayload writes them,
            // with the shared offset moving forward through the string. Convert.ToByte rounds a
            // fractional number and throws OverflowException outside 0 to 255; values inside that
            // range are then clamped by the setters.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_TYPE_MaxParameterSize));
            FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_FCY_MaxParameterSize);
            FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_GAIN_MaxParameterSize);
            FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_BW_MaxParameterSize);
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_2_ENABLE_MaxParameterSize));
            // Trimming NULs from both ends undoes the padding, so three NULs become an empty
            // string.
            FILTER_2_ALL = payload.Substring(offset, (int)FILTER_2_ALL_MaxParameterSize).Trim('\0');
            offset += (int)FILTER_2_ALL_MaxParameterSize;
        }
        #endregion

        #endregion


        #region OBJECT VALIDATION METHODS
        /// <summary>
        /// Range test first, then the step test; a value equal to Max is accepted even when it is
        /// off the step grid.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool ret = true;
            if (filter_2_type < FILTER_2_TYPE_Min
                || filter_2_type > FILTER_2_TYPE_Max)
            {
                ret = false;
            }

            else if ((filter_2_type % FILTER_2_TYPE_Increment != 0)
                    && (filter_2_type != FILTER_2_TYPE_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// The value and the limits are scaled by 1000 and rounded to long by Convert.ToInt64, so
        /// comparisons work in thousandths. Example: 1000.005 scales to 1000005, inside
        /// 20000..20000000, but 1000005 % 10 is 5, so it fails. Rounding is half to even, so a
        /// fourth decimal can vanish: 1000.0004 becomes 1000000 and passes.
        /// </summary>
        protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
        {
            bool ret = true;
            if ((Convert.ToInt64(filter_2_fcy * 1000) < Convert.ToInt64(FILTER_2_FCY_Min * 1000))
                || (Convert.ToInt64(filter_2_fcy * 1000) > Convert.ToInt64(FILTER_2_FCY_Max * 1000)))
            {
                ret = false;
            }

            else if ((Convert.ToInt64(filter_2_fcy * 1000) % Convert.ToInt64(FILTER_2_FCY_Increment * 1000) != 0)
                    && (filter_2_fcy != FILTER_2_FCY_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Same scaled scheme with limits of -15000 and 15000 thousandths and a step of 10; -3.015
        /// becomes -3015, the remainder is -5, and it is rejected.
        /// </summary>
        protected bool IsValidFILTER_2_GAIN(decimal filter_2_gain)
        {
            bool ret = true;
            if ((Convert.ToInt64(filter_2_gain * 1000) < Convert.ToInt64(FILTER_2_GAIN_Min * 1000))
                || (Convert.ToInt64(filter_2_gain * 1000) > Convert.ToInt64(FILTER_2_GAIN_Max * 1000)))
            {
                ret = false;
            }

            else if ((Convert.ToInt64(filter_2_gain * 1000) % Convert.ToInt64(FILTER_2_GAIN_Increment * 1000) != 0)
                    && (filter_2_gain != FILTER_2_GAIN_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// The step 0.001 scales to 1, so the remainder is always 0 and only the range test can
        /// fail.
        /// </summary>
        protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
        {
            bool ret = true;
            if ((Convert.ToInt64(filter_2_bw * 1000) < Convert.ToInt64(FILTER_2_BW_Min * 1000))
                || (Convert.ToInt64(filter_2_bw * 1000) > Convert.ToInt64(FILTER_2_BW_Max * 1000)))
            {
                ret = false;
            }

            else if ((Convert.ToInt64(filter_2_bw * 1000) % Convert.ToInt64(FILTER_2_BW_Increment * 1000) != 0)
                   && (filter_2_bw != FILTER_2_BW_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Accepts exactly 0, 1 and 2.
        /// </summary>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool ret = true;
            if (filter_2_enable < FILTER_2_ENABLE_Min
                || filter_2_enable > FILTER_2_ENABLE_Max)
            {
                ret = false;
            }

            else if ((filter_2_enable % FILTER_2_ENABLE_Increment != 0)
                   && (filter_2_enable != FILTER_2_ENABLE_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks the length only, not the characters; null fails.
        /// </summary>
        protected bool IsValidFILTER_2_ALL(string filter_2_all)
        {
            bool ret = true;
            if (filter_2_all == null
                || filter_2_all.Length < FILTER_2_ALL_Min
                || filter_2_all.Length > FILTER_2_ALL_Max)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Any uint from 0 to ID_Max passes; the lower test can never fail for an unsigned value.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id < ID_Min
                || id > ID_Max)
            {
                ret = false;
            }

            else if ((id % ID_Increment != 0)
                   && (id != ID_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Null fails; the empty string passes because Label_Min is 0.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool ret = true;
            if (label == null
                || label.Length < Label_Min
                || label.Length > Label_Max)
            {
                ret = false;
            }
            return ret;
        }

        #endregion


        #region EVENTS

        /// <summary>
        /// Virtual, so a derived type can override how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                // Both a subscriber and the flag are needed; while the flag is false, events are
                // dropped, not queued.
                if (_SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }


}
