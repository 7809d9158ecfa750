/*
 * Holds one filter block's settings (type, cutoff frequency, gain, bandwidth, enable flag, a short
 * program string, an ID and a label) in a private struct, and exposes them as properties that
 * clamp numbers to static limits, ignore values that fail validation and raise PropertyChanged.
 * Static members give each setting's limits, step, parameter number and text-field width. The same
 * state is converted to and from a binary C1Packet payload of type 0x401, fixed-width command
 * text, and comma-separated config and macro lines keyed by sub-block 16. SetPayloadData can
 * silence per-property events and raise one summary event in their place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// IMP014 (EPA Processing Block Programming for IMP-2)
    /// </summary>
    public class CTIMP014ProcessingFILTER_13 : INotifyPropertyChanged
    {
        /// <summary>
        /// Initializes a new instance of the CTIMP014ProcessingFILTER_13 class with _initialized values set for all values.
        /// </summary>
        public CTIMP014ProcessingFILTER_13()
        {
            // The backing struct starts with null strings. Setting both to empty first keeps them
            // non-null even if an override of the virtual SetDefaultValues skips them. In C#, such
            // an override runs before a derived constructor body.
            _TIMP014ProcessingFILTER_13.FILTER_13_ALL = string.Empty;
            _TIMP014ProcessingFILTER_13.Label = string.Empty;
            // Defaults are applied through the public setters, so they are clamped and validated
            // like any other assignment. No handler can be attached yet, so no events are raised
            // here.
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the CTIMP014ProcessingFILTER_13 class with specified values for all values.
        /// </summary>
        /// <param name="timp014processingfilter_13">CTIMP014ProcessingFILTER_13 with all the values that should be assigned to this object.</param>
        public CTIMP014ProcessingFILTER_13(CTIMP014ProcessingFILTER_13 timp014processingfilter_13) : this()
        {
            // Runs after this() has applied the defaults. The source's values then pass through
            // the setters again, so each one is re-clamped and re-validated. A null argument
            // throws NullReferenceException in SetValues.
            SetValues(timp014processingfilter_13);
        }

        ~CTIMP014ProcessingFILTER_13()
        {

        }

        /// <summary>
        /// Describes the filter type:<br />
        /// 0: low-pass<br /> 
        /// 1: high-pass<br /> 
        /// 2: band-pass<br /> 
        /// 3: band-notch<br /> 
        /// 4: resonator<br /> 
        /// 5: band-boost<br /> 
        /// 6: low-shelf 6dB slope<br /> 
        /// 7: low-shelf 12dB slope<br /> 
        /// 8: low-shelf 24dB slope<br /> 
        /// 9: high-shelf 6dB slope<br /> 
        /// 10: high-shelf 12dB slope<br /> 
        /// 11: high-shelf 24dB slope
        /// </summary>
        public byte FILTER_13_TYPE
        {
            get 
            { 
                // Getters read the struct field directly and never re-check it.
                return _TIMP014ProcessingFILTER_13.FILTER_13_TYPE;
            }

            set
            {
                // Out-of-range input is clamped rather than rejected, so 200 is stored as 11. With
                // a step of 1, every clamped value then passes IsValidFILTER_13_TYPE.
                byte valueCopy = value;
                if (valueCopy > FILTER_13_TYPE_Max)
                    valueCopy = FILTER_13_TYPE_Max;

                if (valueCopy < FILTER_13_TYPE_Min)
                    valueCopy = FILTER_13_TYPE_Min;

                if (IsValidFILTER_13_TYPE(valueCopy))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_TYPE = valueCopy;
                    // Raised on every accepted assignment, including one that leaves the value
                    // unchanged, because the old value is not compared.
                    OnPropertyChanged("FILTER_13_TYPE");
                }
            }
        }


        /// <summary>
        /// Describes the filter's cutoff frequency
        /// </summary>
        public decimal FILTER_13_FCY
        {
            get 
            { 
                return _TIMP014ProcessingFILTER_13.FILTER_13_FCY;
            }

            set
            {
                // Clamping comes first, so 25000 is stored as 20000 and 5 as 20. A value inside
                // the range must still be a multiple of 0.01. For example, 1000.005 fails
                // IsValidFILTER_13_FCY, so the old value stays and no event fires.
                decimal valueCopy = value;
                if (valueCopy > FILTER_13_FCY_Max)
                    valueCopy = FILTER_13_FCY_Max;

                if (valueCopy < FILTER_13_FCY_Min)
                    valueCopy = FILTER_13_FCY_Min;

                if (IsValidFILTER_13_FCY(valueCopy))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_FCY = valueCopy;
                    OnPropertyChanged("FILTER_13_FCY");
                }
            }
        }


        /// <summary>
        /// Describes the filter's amplification in decibels
        /// </summary>
        public decimal FILTER_13_GAIN
        {
            get 
            { 
                return _TIMP014ProcessingFILTER_13.FILTER_13_GAIN;
            }

            set
            {
                // Clamped to the -15 to 15 range, so -20 is stored as -15. Within the range,
                // -10.005 gives -10005 thousandths, and -10005 % 10 is -5, so it is ignored.
                // -10.01 is accepted.
                decimal valueCopy = value;
                if (valueCopy > FILTER_13_GAIN_Max)
                    valueCopy = FILTER_13_GAIN_Max;

                if (valueCopy < FILTER_13_GAIN_Min)
                    valueCopy = FILTER_13_GAIN_Min;

                if (IsValidFILTER_13_GAIN(valueCopy))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_GAIN = valueCopy;
                    OnPropertyChanged("FILTER_13_GAIN");
                }
            }
        }


        /// <summary>
        /// Describes the filter's bandwidth in octaves
        /// </summary>
        public decimal FILTER_13_BW
        {
            get 
            { 
                return _TIMP014ProcessingFILTER_13.FILTER_13_BW;
            }

            set
            {
                // Clamped to 0.05 to 5, so 0.01 is stored as 0.05. The 0.001 step becomes 1
                // thousandth, so after Convert.ToInt64 rounds, every in-range value passes. For
                // example, 0.3304 becomes 330 thousandths and is stored unrounded as 0.3304.
                decimal valueCopy = value;
                if (valueCopy > FILTER_13_BW_Max)
                    valueCopy = FILTER_13_BW_Max;

                if (valueCopy < FILTER_13_BW_Min)
                    valueCopy = FILTER_13_BW_Min;

                if (IsValidFILTER_13_BW(valueCopy))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_BW = valueCopy;
                    OnPropertyChanged("FILTER_13_BW");
                }
            }
        }


        /// <summary>
        /// Enable/Disable setting for the block:<br />
        ///   0: Disable block<br />
        ///   1: Enable block
        /// </summary>
        public byte FILTER_13_ENABLE
        {
            get 
            { 
                return _TIMP014ProcessingFILTER_13.FILTER_13_ENABLE;
            }

            set
            {
                // Clamped to 0 to 2, so 5 is stored as 2. All three values 0, 1 and 2 then pass
                // validation.
                byte valueCopy = value;
                if (valueCopy > FILTER_13_ENABLE_Max)
                    valueCopy = FILTER_13_ENABLE_Max;

                if (valueCopy < FILTER_13_ENABLE_Min)
                    valueCopy = FILTER_13_ENABLE_Min;

                if (IsValidFILTER_13_ENABLE(valueCopy))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_ENABLE = valueCopy;
                    OnPropertyChanged("FILTER_13_ENABLE");
                }
            }
        }


        /// <summary>
        /// Programs all parameters in the block<br />
        /// 0: Read-only<br />
        /// 1: Program all parameters in the block
        /// </summary>
        public string FILTER_13_ALL
        {
            get 
            { 
                return _TIMP014ProcessingFILTER_13.FILTER_13_ALL;
            }

            set
            {
                // Strings are not clamped or trimmed. Null, or text longer than FILTER_13_ALL_Max
                // (3) characters, is ignored without any error. For example, "12" is stored and
                // "1234" leaves the old value in place.
                string valueCopy = value;
                if (IsValidFILTER_13_ALL(valueCopy))
                {
                    _TIMP014ProcessingFILTER_13.FILTER_13_ALL = valueCopy;
                    OnPropertyChanged("FILTER_13_ALL");
                }
            }
        }


        public uint ID
        {
            get 
            { 
                return _TIMP014ProcessingFILTER_13.ID;
            }

            set
            {
                // Values above ID_Max are clamped down to it. Every value from 0 to ID_Max then
                // passes IsValidID.
                uint valueCopy = value;
                if (valueCopy > ID_Max)
                    valueCopy = ID_Max;

                if (valueCopy < ID_Min)
                    valueCopy = ID_Min;

                if (IsValidID(valueCopy))
                {
                    _TIMP014ProcessingFILTER_13.ID = valueCopy;
                    OnPropertyChanged("ID");
                }
            }
        }


        public string Label
        {
            get 
            { 
                return _TIMP014ProcessingFILTER_13.Label;
            }

            set
            {
                // Null, or text longer than 255 characters, is ignored rather than truncated, so
                // the previous label remains.
                string valueCopy = value;
                if (IsValidLabel(valueCopy))
                {
                    _TIMP014ProcessingFILTER_13.Label = valueCopy;
                    OnPropertyChanged("Label");
                }
            }
        }


        /// <summary>
        /// FILTER_13_TYPE accepts 0 to 11. The setter clamps to these bounds before
        /// IsValidFILTER_13_TYPE checks them.
        /// </summary>
        public static byte FILTER_13_TYPE_Max
        {
            get { return 11; }
        }

        public static byte FILTER_13_TYPE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_13_TYPE_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Used as the modulus in IsValidFILTER_13_TYPE. With a value of 1, every integer in range
        /// passes the check.
        /// </summary>
        public static byte FILTER_13_TYPE_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_13_TYPE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_13_TYPE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_TYPE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_TYPE_Description
        {
            get { return "TYPE"; }
        }

        /// <summary>
        /// Same number that GetEPAConfigString writes and GetEPAMacroString switches on for this
        /// parameter.
        /// </summary>
        public static uint FILTER_13_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Width of this field in GetEPACommandPayload and SetEPACommandPayload. It is also one
        /// term of the total in GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_13_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_13_TYPE_PropertyID
        {
            get { return 372; }
        }


        /// <summary>
        /// FILTER_13_FCY limits and default: 20 to 20000, with 1000 as the default.
        /// </summary>
        public static decimal FILTER_13_FCY_Max
        {
            get { return 20000.000m; }
        }

        public static decimal FILTER_13_FCY_Min
        {
            get { return 20.000m; }
        }

        public static decimal FILTER_13_FCY_Default
        {
            get { return 1000.000m; }
        }

        /// <summary>
        /// Validation multiplies this by 1000, giving 10, so stored frequencies must be whole
        /// multiples of 10 thousandths.
        /// </summary>
        public static decimal FILTER_13_FCY_Increment
        {
            get { return 0.010m; }
        }

        public static byte FILTER_13_FCY_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_13_FCY_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_FCY_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_FCY_Description
        {
            get { return "FCY"; }
        }

        public static uint FILTER_13_FCY_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// The widest command-text field of the block. Together with the other widths it gives the
        /// total of 36 reported by GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_13_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint FILTER_13_FCY_PropertyID
        {
            get { return 373; }
        }


        /// <summary>
        /// Gain spans -15 to 15 around a default of 0, and the setter clamps to this span.
        /// </summary>
        public static decimal FILTER_13_GAIN_Max
        {
            get { return 15.000m; }
        }

        public static decimal FILTER_13_GAIN_Min
        {
            get { return -15.000m; }
        }

        public static decimal FILTER_13_GAIN_Default
        {
            get { return 0.000m; }
        }

        /// <summary>
        /// Becomes 10 thousandths in IsValidFILTER_13_GAIN, the same step as the frequency.
        /// </summary>
        public static decimal FILTER_13_GAIN_Increment
        {
            get { return 0.010m; }
        }

        public static byte FILTER_13_GAIN_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_13_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static uint FILTER_13_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint FILTER_13_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_13_GAIN_PropertyID
        {
            get { return 374; }
        }


        /// <summary>
        /// Bandwidth spans 0.05 to 5, with a default of 0.33.
        /// </summary>
        public static decimal FILTER_13_BW_Max
        {
            get { return 5.000m; }
        }

        public static decimal FILTER_13_BW_Min
        {
            get { return 0.050m; }
        }

        public static decimal FILTER_13_BW_Default
        {
            get { return 0.330m; }
        }

        /// <summary>
        /// Becomes 1 thousandth in IsValidFILTER_13_BW, so the step test never fails for an
        /// in-range value.
        /// </summary>
        public static decimal FILTER_13_BW_Increment
        {
            get { return 0.001m; }
        }

        public static byte FILTER_13_BW_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_13_BW_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_BW_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_BW_Description
        {
            get { return "BW"; }
        }

        public static uint FILTER_13_BW_ParameterNumber
        {
            get { return 4; }
        }

        public static uint FILTER_13_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_13_BW_PropertyID
        {
            get { return 375; }
        }


        /// <summary>
        /// The upper bound is 2, so the setter and IsValidFILTER_13_ENABLE accept 0, 1 and 2.
        /// </summary>
        public static byte FILTER_13_ENABLE_Max
        {
            get { return 2; }
        }

        public static byte FILTER_13_ENABLE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_13_ENABLE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_13_ENABLE_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_13_ENABLE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_13_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        public static uint FILTER_13_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        public static uint FILTER_13_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint FILTER_13_ENABLE_PropertyID
        {
            get { return 376; }
        }


        /// <summary>
        /// For this string property, Min and Max bound the text length, not a numeric value.
        /// IsValidFILTER_13_ALL rejects strings longer than 3 characters.
        /// </summary>
        public static uint FILTER_13_ALL_Max
        {
            get { return 3; }
        }

        public static uint FILTER_13_ALL_Min
        {
            get { return 0; }
        }

        public static uint FILTER_13_ALL_Default
        {
            get { return 1; }
        }

        public static uint FILTER_13_ALL_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_13_ALL_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_13_ALL_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_ALL_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_ALL_Description
        {
            get { return "ALL"; }
        }

        public static uint FILTER_13_ALL_ParameterNumber
        {
            get { return 6; }
        }

        /// <summary>
        /// Fixed width of the FILTER_13_ALL text field. Because the setter caps the length at 3,
        /// padding to this width always gives exactly 3 characters.
        /// </summary>
        public static uint FILTER_13_ALL_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_13_ALL_PropertyID
        {
            get { return 377; }
        }


        /// <summary>
        /// Upper clamp and validation bound for ID.
        /// </summary>
        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
        {
            get { return 1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Adds 0 to the total computed by GetEPAPayloadLength, and ID has no field in the command
        /// text.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 1582; }
        }


        /// <summary>
        /// Label_Max and Label_Min bound the label's length in characters, as checked by
        /// IsValidLabel.
        /// </summary>
        public static uint Label_Max
        {
            get { return 255; }
        }

        public static uint Label_Min
        {
            get { return 0; }
        }

        public static uint Label_Default
        {
            get { return 0; }
        }

        public static uint Label_Increment
        {
            get { return 1; }
        }

        public static byte Label_Precision
        {
            get { return 1; }
        }

        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        public static uint Label_ArrayCount
        {
            get { return 0; }
        }

        public static string Label_Description
        {
            get { return ""; }
        }

        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint Label_PropertyID
        {
            get { return 65538; }
        }


        /// <summary>
        /// Each assignment goes through its setter, so a handler attached before this call receives
        /// one event per property, in this order. Every default passes validation, so each field
        /// really is reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_13_TYPE = FILTER_13_TYPE_Default;
            FILTER_13_FCY = FILTER_13_FCY_Default;
            FILTER_13_GAIN = FILTER_13_GAIN_Default;
            FILTER_13_BW = FILTER_13_BW_Default;
            FILTER_13_ENABLE = FILTER_13_ENABLE_Default;
            FILTER_13_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies in property order through the setters, so values are re-clamped and re-validated,
        /// and each raises its own event when notifications are on. ID and Label are copied too. A
        /// null argument throws at the first line.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_13 timp014processingfilter_13)
        {
            FILTER_13_TYPE = timp014processingfilter_13.FILTER_13_TYPE;
            FILTER_13_FCY = timp014processingfilter_13.FILTER_13_FCY;
            FILTER_13_GAIN = timp014processingfilter_13.FILTER_13_GAIN;
            FILTER_13_BW = timp014processingfilter_13.FILTER_13_BW;
            FILTER_13_ENABLE = timp014processingfilter_13.FILTER_13_ENABLE;
            FILTER_13_ALL = timp014processingfilter_13.FILTER_13_ALL;
            ID = timp014processingfilter_13.ID;
            Label = timp014processingfilter_13.Label;
        }

        public override bool Equals(object other)
        {
            // Compares all eight backing fields directly. Strings use ordinal value equality.
            // Decimals compare by numeric value, so 1000.000m equals 1000m even though their
            // scales differ.
            return ((other is CTIMP014ProcessingFILTER_13) && (_TIMP014ProcessingFILTER_13.FILTER_13_TYPE == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_TYPE)
                && (_TIMP014ProcessingFILTER_13.FILTER_13_FCY == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_FCY)
                && (_TIMP014ProcessingFILTER_13.FILTER_13_GAIN == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_GAIN)
                && (_TIMP014ProcessingFILTER_13.FILTER_13_BW == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_BW)
                && (_TIMP014ProcessingFILTER_13.FILTER_13_ENABLE == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_ENABLE)
                && (_TIMP014ProcessingFILTER_13.FILTER_13_ALL == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.FILTER_13_ALL)
                && (_TIMP014ProcessingFILTER_13.ID == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.ID)
                && (_TIMP014ProcessingFILTER_13.Label == ((CTIMP014ProcessingFILTER_13)other)._TIMP014ProcessingFILTER_13.Label));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid() 
        {
            return (IsValidFILTER_13_TYPE(_TIMP014ProcessingFILTER_13.FILTER_13_TYPE) 
                || IsValidFILTER_13_FCY(_TIMP014ProcessingFILTER_13.FILTER_13_FCY) 
                || IsValidFILTER_13_GAIN(_TIMP014ProcessingFILTER_13.FILTER_13_GAIN) 
                || IsValidFILTER_13_BW(_TIMP014ProcessingFILTER_13.FILTER_13_BW) 
                || IsValidFILTER_13_ENABLE(_TIMP014ProcessingFILTER_13.FILTER_13_ENABLE) 
                || IsValidFILTER_13_ALL(_TIMP014ProcessingFILTER_13.FILTER_13_ALL) 
                || IsValidID(_TIMP014ProcessingFILTER_13.ID) 
                || IsValidLabel(_TIMP014ProcessingFILTER_13.Label));
        }

        /// <summary>
        /// Builds a type-0x401 payload from the backing fields, in the same field order that
        /// SetPayloadData reads. Returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            // The type 0x401 set here is the value SetPayloadData requires before it will parse a
            // payload.
            C1Packet.InitPayload(out payload, 0x401, 2);
            try
            {
                // The program string and the label are each wrapped as their own nested string
                // payload and embedded whole in the outer buffer.
                C1Packet.SPayload WriteProgramBlockFILTER_13_ALLPayload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_13.FILTER_13_ALL);
                C1Packet.SPayload WriteProgramBlockFILTER_13_ALLStringPayload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_13.Label);
                //Compute the total length
                uint index = 0;
                // 1 type byte, three 16-byte slots for the floats, 1 enable byte and 4 ID bytes
                // make 54 fixed bytes. The lengths of the two nested payloads are added to that.
                uint payloadLength = 1 + 16 + 16 + 16 + 1
                    + WriteProgramBlockFILTER_13_ALLPayload.Header.PayloadLength
                    + 4
                    + WriteProgramBlockFILTER_13_ALLStringPayload.Header.PayloadLength;

                payload.Payload = new byte[payloadLength];
                payload.Payload[index++] = _TIMP014ProcessingFILTER_13.FILTER_13_TYPE;
                // Casting to float rounds the decimal to single precision. BitConverter writes 4
                // bytes in the platform's byte order into the first part of the 16-byte slot, and
                // the rest of the slot keeps the zeros of the new array.
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_13.FILTER_13_FCY).CopyTo(payload.Payload, (int)index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_13.FILTER_13_GAIN).CopyTo(payload.Payload, (int)index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_13.FILTER_13_BW).CopyTo(payload.Payload, (int)index);
                index += 16;
                payload.Payload[index++] = _TIMP014ProcessingFILTER_13.FILTER_13_ENABLE;
                // The nested payload is serialized, and the index then moves on by its header
                // length.
                C1Packet.PayloadToByteArray(WriteProgramBlockFILTER_13_ALLPayload).CopyTo(payload.Payload, (int)index);
                index += (uint)WriteProgramBlockFILTER_13_ALLPayload.Header.PayloadLength;
                // ID is written as 4 bytes in platform byte order, directly after the
                // program-string payload.
                BitConverter.GetBytes(_TIMP014ProcessingFILTER_13.ID).CopyTo(payload.Payload, (int)index);
                index += 4;
                C1Packet.PayloadToByteArray(WriteProgramBlockFILTER_13_ALLStringPayload).CopyTo(payload.Payload, (int)index);
                index += (uint)WriteProgramBlockFILTER_13_ALLStringPayload.Header.PayloadLength;
                // Runs only after all fields are written, so the header reflects the finished
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception ends up here. The out payload may then be partly filled, and
                // callers must rely on the false result.
                returnValue = false;
            }
            return returnValue;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            // Any other payload type is refused at once, and the object is left untouched.
            if (payload.Header.PayloadType == 0x401)
            {
                try
                {
                    // Turning off the gate stops OnPropertyChanged from firing for each field
                    // during the parse.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // Each field is read at the same offset GetPayloadData wrote it and assigned
                    // through its setter. Out-of-range data is therefore clamped, so a stored
                    // frequency of 50000 becomes 20000.
                    FILTER_13_TYPE = payload.Payload[index++];
                    // A NaN or infinite float cannot convert to decimal and throws
                    // OverflowException. The catch below handles it, and the fields read before it
                    // keep their new values.
                    FILTER_13_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_13_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_13_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    FILTER_13_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload parses the nested payload and moves index past it through
                    // the ref argument, so the ID is read from wherever that payload ends.
                    C1Packet.SPayload WriteProgramBlockFILTER_13_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The nested payload's bytes are decoded as UTF-8. A result longer than 3
                    // characters is then ignored by the setter.
                    FILTER_13_ALL = Encoding.UTF8.GetString(WriteProgramBlockFILTER_13_ALLPayload.Payload, 0, WriteProgramBlockFILTER_13_ALLPayload.Payload.Length);
                    if (!isCopy)
                    {
                        // With isCopy set, the local ID is kept, so a copied block does not take
                        // on the source's identity.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The 4 ID bytes are skipped in either case, so the label stays aligned.
                    index += 4;
                    C1Packet.SPayload WriteProgramBlockFILTER_13_ALLStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(WriteProgramBlockFILTER_13_ALLStringPayload.Payload, 0, WriteProgramBlockFILTER_13_ALLStringPayload.Payload.Length);
                    // Notifications are re-enabled here, and a single event named after the whole
                    // block tells handlers to refresh everything at once.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014ProcessingFILTER_13");
                    }

                }
                catch
                {
                    // The gate is re-enabled even after a failure, so later property changes still
                    // notify. The summary event is not raised on this path.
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


        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "16,<ID>," prefix; for example, ID 7 gives "16,7,". The overload then
            // adds one line per parameter after it.
            string configBeginning = String.Format("{0},{1},", (UInt16)16, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Writes one CRLF-terminated line per parameter: prefix, sub-block, parameter number,
            // value. FILTER_13_ALL is not written. Decimals print with their scale and the invariant
            // culture's format, so the default frequency shows as 1000.000 with a point separator.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)1, FILTER_13_TYPE);
            // Formatting with the invariant culture keeps the decimal separator a point, so these
            // lines do not depend on the machine's locale.
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)2, FILTER_13_FCY);
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)3, FILTER_13_GAIN);
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)4, FILTER_13_BW);
            // With ID 7 and default values, the last line appended is "16,7,16,5,0".
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)5, FILTER_13_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it, giving just "16,<ID>" with no
            // trailing comma.
            configString = String.Format("{0},{1}", (UInt16)16, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 16 is handled. Any other sub-block leaves macrostring unchanged.
            if (subBlockNumber == (uint)16)
            {
                // Parameter numbers 1 to 6 follow the ParameterNumber properties. An unknown
                // number leaves macrostring untouched, and the output has the form "prefix,value".
                switch (parameterNumber)
                {
                    case (uint)1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_13_TYPE);
                        break;
                    case (uint)2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_FCY);
                        break;
                    case (uint)3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_GAIN);
                        break;
                    case (uint)4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_BW);
                        break;
                    case (uint)5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_13_ENABLE);
                        break;
                    case (uint)6:
                        // Unlike the config string, the macro string can include FILTER_13_ALL,
                        // written as its raw text.
                        macrostring = String.Format("{0},{1}", prefix, FILTER_13_ALL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the current widths this is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label has no term
            // in the sum.
            uint length = FILTER_13_TYPE_MaxParameterSize + FILTER_13_FCY_MaxParameterSize + FILTER_13_GAIN_MaxParameterSize + FILTER_13_BW_MaxParameterSize + FILTER_13_ENABLE_MaxParameterSize + FILTER_13_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number goes into a field whose width is its MaxParameterSize. The third
            // argument is the current text length of the value. FILTER_13_ALL is padded with NUL
            // characters, and SetEPACommandPayload reads exactly FILTER_13_ALL_MaxParameterSize
            // characters for it.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_13_TYPE, FILTER_13_TYPE_MaxParameterSize , FILTER_13_TYPE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_13_FCY, FILTER_13_FCY_MaxParameterSize , FILTER_13_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_13_GAIN, FILTER_13_GAIN_MaxParameterSize , FILTER_13_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_13_BW, FILTER_13_BW_MaxParameterSize , FILTER_13_BW.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FILTER_13_ENABLE, FILTER_13_ENABLE_MaxParameterSize , FILTER_13_ENABLE.ToString().Length);
            // The setter caps FILTER_13_ALL at 3 characters, so this field is always exactly 3
            // wide. For example, "1" becomes "1" followed by two NULs.
            payload = payload + FILTER_13_ALL.PadRight((int)FILTER_13_ALL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // Fields are read in the order GetEPACommandPayload wrote them, and pos advances
            // through each ref call, so the widths on both sides must match. Values pass through
            // the setters, so they are clamped.
            FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_13_TYPE_MaxParameterSize));
            FILTER_13_FCY = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_13_FCY_MaxParameterSize);
            FILTER_13_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_13_GAIN_MaxParameterSize);
            FILTER_13_BW = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_13_BW_MaxParameterSize);
            FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_13_ENABLE_MaxParameterSize));
            // Throws ArgumentOutOfRangeException if the text ends before pos + 3, and no exception
            // is caught here. Trimming removes the NUL padding added when the payload was written.
            // ID and Label are never read from this text.
            FILTER_13_ALL = payload.Substring(pos, (int)FILTER_13_ALL_MaxParameterSize).Trim('\0');
            pos = pos + (int)FILTER_13_ALL_MaxParameterSize;
        }

        /// <summary>
        /// A value is accepted when it lies within Min and Max and is a multiple of the increment.
        /// The Max value itself is exempt from the step test. With 0, 11 and 1, this accepts
        /// exactly 0 through 11.
        /// </summary>
        protected bool IsValidFILTER_13_TYPE(byte filter_13_type)
        {
            bool isValid = true;
            if ((filter_13_type < FILTER_13_TYPE_Min) || (filter_13_type > FILTER_13_TYPE_Max))
            {
                isValid = false;
            }
            else if ((filter_13_type % FILTER_13_TYPE_Increment != 0) && (filter_13_type != FILTER_13_TYPE_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_13_FCY(decimal filter_13_fcy)
        {
            bool isValid = true;
            // Every value is scaled to whole thousandths with Convert.ToInt64, which rounds to the
            // nearest integer, so comparisons run on integers. For example, 1000.01 becomes
            // 1000010.
            if ((Convert.ToInt64(filter_13_fcy * 1000) < Convert.ToInt64(FILTER_13_FCY_Min * 1000)) || (Convert.ToInt64(filter_13_fcy * 1000) > Convert.ToInt64(FILTER_13_FCY_Max * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_13_fcy * 1000) % Convert.ToInt64(FILTER_13_FCY_Increment * 1000) != 0) && (filter_13_fcy != FILTER_13_FCY_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_13_GAIN(decimal filter_13_gain)
        {
            bool isValid = true;
            // Same scaled test as for the frequency. -15 to 15 becomes -15000 to 15000
            // thousandths.
            if ((Convert.ToInt64(filter_13_gain * 1000) < Convert.ToInt64(FILTER_13_GAIN_Min * 1000)) || (Convert.ToInt64(filter_13_gain * 1000) > Convert.ToInt64(FILTER_13_GAIN_Max * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_13_gain * 1000) % Convert.ToInt64(FILTER_13_GAIN_Increment * 1000) != 0) && (filter_13_gain != FILTER_13_GAIN_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_13_BW(decimal filter_13_bw)
        {
            bool isValid = true;
            // The range runs from 50 to 5000 thousandths. The step is 1 thousandth, so this branch
            // can only reject out-of-range values.
            if ((Convert.ToInt64(filter_13_bw * 1000) < Convert.ToInt64(FILTER_13_BW_Min * 1000)) || (Convert.ToInt64(filter_13_bw * 1000) > Convert.ToInt64(FILTER_13_BW_Max * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(filter_13_bw * 1000) % Convert.ToInt64(FILTER_13_BW_Increment * 1000) != 0) && (filter_13_bw != FILTER_13_BW_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_13_ENABLE(byte filter_13_enable)
        {
            bool isValid = true;
            // Accepts 0, 1 and 2. Every byte is a multiple of 1, so the step test never rejects a
            // value.
            if ((filter_13_enable < FILTER_13_ENABLE_Min) || (filter_13_enable > FILTER_13_ENABLE_Max))
            {
                isValid = false;
            }
            else if ((filter_13_enable % FILTER_13_ENABLE_Increment != 0) && (filter_13_enable != FILTER_13_ENABLE_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidFILTER_13_ALL(string filter_13_all)
        {
            bool isValid = true;
            // Null is rejected before Length is read. Since Min is 0, the empty string is valid,
            // and that is what SetDefaultValues assigns.
            if ((filter_13_all == null) || (filter_13_all.Length < FILTER_13_ALL_Min) || (filter_13_all.Length > FILTER_13_ALL_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Accepts every value from 0 to ID_Max. The lower bound and the step test cannot
            // reject a uint.
            if ((id < ID_Min) || (id > ID_Max))
            {
                isValid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
            // Length counts UTF-16 characters. The empty label set by the defaults is valid, and
            // null is not.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        #region Internal Members
        /// <summary>
        /// The one store for all values. Getters, Equals, IsValid and GetPayloadData read it
        /// directly, and only the setters write it.
        /// </summary>
        private CTIMP014ProcessingFILTER_13.STIMP014ProcessingFILTER_13 _TIMP014ProcessingFILTER_13;
        /// <summary>
        /// The gate checked by OnPropertyChanged. Only SetPayloadData switches it off, and that
        /// method switches it back on.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The setters and the payload methods read and write these fields one by one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFILTER_13
        {
            /// <summary>
            /// Describes the filter type:<br />
            /// 0: low-pass<br /> 
            /// 1: high-pass<br /> 
            /// 2: band-pass<br /> 
            /// 3: band-notch<br /> 
            /// 4: resonator<br /> 
            /// 5: band-boost<br /> 
            /// 6: low-shelf 6dB slope<br /> 
            /// 7: low-shelf 12dB slope<br /> 
            /// 8: low-shelf 24dB slope<br /> 
            /// 9: high-shelf 6dB slope<br /> 
            /// 10: high-shelf 12dB slope<br /> 
            /// 11: high-shelf 24dB slope
            /// </summary>
            public byte FILTER_13_TYPE;

            /// <summary>
            /// Describes the filter's cutoff frequency
            /// </summary>
            public decimal FILTER_13_FCY;

            /// <summary>
            /// Describes the filter's amplification in decibels
            /// </summary>
            public decimal FILTER_13_GAIN;

            /// <summary>
            /// Describes the filter's bandwidth in octaves
            /// </summary>
            public decimal FILTER_13_BW;

            /// <summary>
            /// Enable/Disable setting for the block:<br />
            ///   0: Disable block<br />
            ///   1: Enable block
            /// </summary>
            public byte FILTER_13_ENABLE;

            /// <summary>
            /// Programs all parameters in the block<br />
            /// 0: Read-only<br />
            /// 1: Program all parameters in the block
            /// </summary>
            public string FILTER_13_ALL;

            /// <summary>
            /// Written only through the ID setter, so it never exceeds ID_Max.
            /// </summary>
            public uint ID;

            /// <summary>
            /// Written only through the Label setter, which rejects null and text longer than 255
            /// characters.
            /// </summary>
            public string Label;
        }

        #endregion


        #region INotifyPropertyChanged implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached or when the gate is off. Events suppressed
        /// while the gate is off are not queued or replayed later.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }

}
