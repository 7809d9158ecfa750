/*
 * Holds eight values (FILTER_2_TYPE, FCY, GAIN, BW, ENABLE, FILTER_2_ALL, ID and Label) in one
 * private struct and exposes each as a property that clamps to static Min/Max limits, validates,
 * stores and raises PropertyChanged. Static per-property metadata (limits, defaults, parameter
 * numbers, field widths, property IDs) is used by both the setters and the serializers. Two
 * encodings are supported: a binary payload of type 1338, written by GetPayloadData and read by
 * SetPayloadData, and the text forms produced and read by the EPA methods. Every reader assigns
 * through the public setters, so incoming values are clamped and validated again, and a rejected
 * value leaves the previous one in place. SetPayloadData can mute per-property notifications
 * through a shared instance flag and raise one summary event instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Schema;
using System.Collections.Generic;

namespace AlmeLia
{
    public class CTIMP014BeamformingMicFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all eight values. The bracket notes give each field's limits, and for
        /// decimals they are in thousandths as the validators use them: FCY's 20000000-20000 is
        /// 20.000 to 20000.000.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014BeamformingMicFILTER_2
        {
            public byte FILTER_2_TYPE;//[0-11] | is Integer
            public decimal TIMP014BeamformingMicFILTER_2_FILTER_2_FCY;//[20000000-20000] | is Decimal
            public decimal TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN;//[15000--15000] | is Decimal
            public decimal FILTER_2_BW;//[5000-50] | is Decimal
            public byte FILTER_2_ENABLE;//[0-2] | is Integer
            public string FILTER_2_ALL;//[3] | is String
            public uint ID;//[4294967040-0] | is Integer
            public string Label;//[255] | is String
        }
        /// <summary>
        /// Only the setters, the constructor and the struct-level reads in Equals, IsValid and the
        /// payload methods touch this field. Reads through it bypass the property getters.
        /// </summary>
        private STIMP014BeamformingMicFILTER_2 _TIMP014BeamformingMicFILTER_2;

        public CTIMP014BeamformingMicFILTER_2()
        {
            // These run before the virtual SetDefaultValues, so the string fields are not null
            // even if an override of SetDefaultValues leaves them unset.
            _TIMP014BeamformingMicFILTER_2.FILTER_2_ALL = String.Empty;
            _TIMP014BeamformingMicFILTER_2.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults and then copies every value through the setters, so the copy is
        /// clamped and validated. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014BeamformingMicFILTER_2(CTIMP014BeamformingMicFILTER_2 timp014beamformingmicfilter_2)
            : this()
        {
            SetValues(timp014beamformingmicfilter_2);
        }

        ~CTIMP014BeamformingMicFILTER_2()
        {
        }

        public byte FILTER_2_TYPE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_TYPE;
            }
            set
            {
                // Every numeric setter follows the same order: clamp to Min/Max, then run the
                // validator, then store and notify. If validation fails, nothing is stored and no
                // event is raised. A value of 20 here becomes 11.
                byte tmpVal = value;
                if (tmpVal > FILTER_2_TYPE_Max)
                    tmpVal = FILTER_2_TYPE_Max;
                if (tmpVal < FILTER_2_TYPE_Min)
                    tmpVal = FILTER_2_TYPE_Min;
                if (IsValidFILTER_2_TYPE(tmpVal))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_TYPE = tmpVal;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }

        public decimal TIMP014BeamformingMicFILTER_2_FILTER_2_FCY
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_FCY;
            }
            set
            {
                // Clamping handles the range, so 25000 is stored as 20000.000. The validator still
                // rejects values that are off the 0.01 grid: 1000.005 leaves the previous value
                // unchanged.
                decimal tmpVal = value;
                if (tmpVal > TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_Max)
                    tmpVal = TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_Max;
                if (tmpVal < TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_Min)
                    tmpVal = TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_Min;
                if (IsValidTIMP014BeamformingMicFILTER_2_FILTER_2_FCY(tmpVal))
                {
                    _TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_FCY = tmpVal;
                    OnPropertyChanged("TIMP014BeamformingMicFILTER_2_FILTER_2_FCY");
                }
            }
        }

        public decimal TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN;
            }
            set
            {
                // For example, -20 is clamped to -15. A value of 2.345 is off the 0.01 grid, so it
                // is rejected and the old GAIN is kept.
                decimal tmpVal = value;
                if (tmpVal > TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_Max)
                    tmpVal = TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_Max;
                if (tmpVal < TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_Min)
                    tmpVal = TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_Min;
                if (IsValidTIMP014BeamformingMicFILTER_2_FILTER_2_GAIN(tmpVal))
                {
                    _TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN = tmpVal;
                    OnPropertyChanged("TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN");
                }
            }
        }

        public decimal FILTER_2_BW
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_BW;
            }
            set
            {
                // Values are clamped to 0.050 to 5.000 first, so 10 is stored as 5.000.
                decimal tmpVal = value;
                if (tmpVal > FILTER_2_BW_Max)
                    tmpVal = FILTER_2_BW_Max;
                if (tmpVal < FILTER_2_BW_Min)
                    tmpVal = FILTER_2_BW_Min;
                if (IsValidFILTER_2_BW(tmpVal))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_BW = tmpVal;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        public byte FILTER_2_ENABLE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_ENABLE;
            }
            set
            {
                // A value of 5 is clamped to 2.
                byte tmpVal = value;
                if (tmpVal > FILTER_2_ENABLE_Max)
                    tmpVal = FILTER_2_ENABLE_Max;
                if (tmpVal < FILTER_2_ENABLE_Min)
                    tmpVal = FILTER_2_ENABLE_Min;
                if (IsValidFILTER_2_ENABLE(tmpVal))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_ENABLE = tmpVal;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }

        public string FILTER_2_ALL
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.FILTER_2_ALL;
            }
            set
            {
                // String setters neither clamp nor truncate. "ABCD" (length 4) and null are both
                // rejected, and the old value stays.
                string tmpVal = value;
                if (IsValidFILTER_2_ALL(tmpVal))
                {
                    _TIMP014BeamformingMicFILTER_2.FILTER_2_ALL = tmpVal;
                    OnPropertyChanged("FILTER_2_ALL");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.ID;
            }
            set
            {
                // Values above ID_Max are clamped, so uint.MaxValue is stored as 4294967040, which
                // is 255 below it.
                uint tmpVal = value;
                if (tmpVal > ID_Max)
                    tmpVal = ID_Max;
                if (tmpVal < ID_Min)
                    tmpVal = ID_Min;
                if (IsValidID(tmpVal))
                {
                    _TIMP014BeamformingMicFILTER_2.ID = tmpVal;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_2.Label;
            }
            set
            {
                // A label longer than 255 characters, or null, is ignored rather than truncated.
                string tmpVal = value;
                if (IsValidLabel(tmpVal))
                {
                    _TIMP014BeamformingMicFILTER_2.Label = tmpVal;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Each property has a block of static descriptors. Max and Min drive the setters'
        /// clamping. Each getter parses its literal on every call, so the returned values are
        /// fixed.
        /// </summary>
        public static byte FILTER_2_TYPE_Max { get { return Convert.ToByte("11"); } }
        public static byte FILTER_2_TYPE_Min { get { return Convert.ToByte("0"); } }
        public static byte FILTER_2_TYPE_Default { get { return Convert.ToByte("0"); } }
        public static byte FILTER_2_TYPE_Increment { get { return Convert.ToByte("1"); } }
        public static byte FILTER_2_TYPE_Precision { get { return Convert.ToByte("1"); } }
        public static bool FILTER_2_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_2_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_2_TYPE_Description { get { return "TYPE"; } }
        /// <summary>
        /// ParameterNumber 1 to 6 matches the parameter column in the config lines and the case
        /// numbers in GetEPAMacroString.
        /// </summary>
        public static uint FILTER_2_TYPE_ParameterNumber { get { return Convert.ToUInt32("1"); } }
        /// <summary>
        /// MaxParameterSize is the character width of this field in the EPA command payload and
        /// counts toward GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_2_TYPE_MaxParameterSize { get { return Convert.ToUInt32("3"); } }
        public static uint FILTER_2_TYPE_PropertyID { get { return Convert.ToUInt32("35"); } }

        /// <summary>
        /// These limits are the validator's bounds divided by 1000, and the Increment of 0.010
        /// matches the validator's grid of 10 thousandths.
        /// </summary>
        public static decimal TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_Max { get { return 20000.000m; } }
        public static decimal TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_Min { get { return 20.000m; } }
        public static decimal TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_Default { get { return 1000.000m; } }
        public static decimal TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_Increment { get { return 0.010m; } }
        public static byte TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_Precision { get { return Convert.ToByte("1"); } }
        public static bool TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_ReadOnly { get { return false; } }
        public static uint TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_ArrayCount { get { return 0; } }
        public static string TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_Description { get { return "FCY"; } }
        public static uint TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_ParameterNumber { get { return Convert.ToUInt32("2"); } }
        public static uint TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize { get { return Convert.ToUInt32("10"); } }
        public static uint TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_PropertyID { get { return Convert.ToUInt32("651"); } }

        public static decimal TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_Max { get { return 15.000m; } }
        public static decimal TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_Min { get { return -15.000m; } }
        public static decimal TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_Default { get { return 0.000m; } }
        public static decimal TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_Increment { get { return 0.010m; } }
        public static byte TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_Precision { get { return Convert.ToByte("1"); } }
        public static bool TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_Description { get { return "GAIN"; } }
        public static uint TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_ParameterNumber { get { return Convert.ToUInt32("3"); } }
        public static uint TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize { get { return Convert.ToUInt32("7"); } }
        public static uint TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_PropertyID { get { return Convert.ToUInt32("652"); } }

        public static decimal FILTER_2_BW_Max { get { return 5.000m; } }
        public static decimal FILTER_2_BW_Min { get { return 0.050m; } }
        public static decimal FILTER_2_BW_Default { get { return 0.330m; } }
        public static decimal FILTER_2_BW_Increment { get { return 0.001m; } }
        public static byte FILTER_2_BW_Precision { get { return Convert.ToByte("2"); } }
        public static bool FILTER_2_BW_ReadOnly { get { return false; } }
        public static uint FILTER_2_BW_ArrayCount { get { return 0; } }
        public static string FILTER_2_BW_Description { get { return "BW"; } }
        public static uint FILTER_2_BW_ParameterNumber { get { return Convert.ToUInt32("4"); } }
        public static uint FILTER_2_BW_MaxParameterSize { get { return Convert.ToUInt32("7"); } }
        public static uint FILTER_2_BW_PropertyID { get { return Convert.ToUInt32("38"); } }

        public static byte FILTER_2_ENABLE_Max { get { return Convert.ToByte("2"); } }
        public static byte FILTER_2_ENABLE_Min { get { return Convert.ToByte("0"); } }
        public static byte FILTER_2_ENABLE_Default { get { return Convert.ToByte("0"); } }
        public static byte FILTER_2_ENABLE_Increment { get { return Convert.ToByte("1"); } }
        public static byte FILTER_2_ENABLE_Precision { get { return Convert.ToByte("1"); } }
        public static bool FILTER_2_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_2_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_2_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_2_ENABLE_ParameterNumber { get { return Convert.ToUInt32("5"); } }
        public static uint FILTER_2_ENABLE_MaxParameterSize { get { return Convert.ToUInt32("6"); } }
        public static uint FILTER_2_ENABLE_PropertyID { get { return Convert.ToUInt32("39"); } }

        /// <summary>
        /// Max 3 is both the length limit enforced by IsValidFILTER_2_ALL and the width read by
        /// SetEPACommandPayload.
        /// </summary>
        public static uint FILTER_2_ALL_Max { get { return Convert.ToUInt32("3"); } }
        public static uint FILTER_2_ALL_Min { get { return Convert.ToUInt32("0"); } }
        public static uint FILTER_2_ALL_Default { get { return Convert.ToUInt32("1"); } }
        public static uint FILTER_2_ALL_Increment { get { return Convert.ToUInt32("1"); } }
        public static byte FILTER_2_ALL_Precision { get { return Convert.ToByte("1"); } }
        public static bool FILTER_2_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_2_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_2_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_2_ALL_ParameterNumber { get { return Convert.ToUInt32("6"); } }
        public static uint FILTER_2_ALL_MaxParameterSize { get { return Convert.ToUInt32("3"); } }
        public static uint FILTER_2_ALL_PropertyID { get { return Convert.ToUInt32("40"); } }

        /// <summary>
        /// ID has ParameterNumber 0 and MaxParameterSize 0. It gets no config line or
        /// command-payload field of its own and adds nothing to GetEPAPayloadLength; it appears
        /// only in the config prefixes and the binary payload.
        /// </summary>
        public static uint ID_Max { get { return Convert.ToUInt32("4294967040"); } }
        public static uint ID_Min { get { return Convert.ToUInt32("0"); } }
        public static uint ID_Default { get { return Convert.ToUInt32("0"); } }
        public static uint ID_Increment { get { return Convert.ToUInt32("1"); } }
        public static byte ID_Precision { get { return Convert.ToByte("1"); } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return Convert.ToUInt32("0"); } }
        public static uint ID_MaxParameterSize { get { return Convert.ToUInt32("0"); } }
        public static uint ID_PropertyID { get { return Convert.ToUInt32("1582"); } }

        /// <summary>
        /// Label_Max matches the 255-character limit in IsValidLabel.
        /// </summary>
        public static uint Label_Max { get { return Convert.ToUInt32("255"); } }
        public static uint Label_Min { get { return Convert.ToUInt32("0"); } }
        public static uint Label_Default { get { return Convert.ToUInt32("0"); } }
        public static uint Label_Increment { get { return Convert.ToUInt32("1"); } }
        public static byte Label_Precision { get { return Convert.ToByte("1"); } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return Convert.ToUInt32("0"); } }
        public static uint Label_MaxParameterSize { get { return Convert.ToUInt32("0"); } }
        public static uint Label_PropertyID { get { return Convert.ToUInt32("65538"); } }

        /// <summary>
        /// Assigns through the setters, so defaults are validated and raise PropertyChanged on an
        /// instance that already has handlers. The constructor calls this virtual method, so an
        /// override runs before the subclass constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_2_TYPE = Convert.ToByte("0");
            TIMP014BeamformingMicFILTER_2_FILTER_2_FCY = 1000.000m;
            TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN = 0.000m;
            FILTER_2_BW = 0.330m;
            FILTER_2_ENABLE = Convert.ToByte("0");
            FILTER_2_ALL = "";
            ID = Convert.ToUInt32("0");
            Label = "";
        }

        /// <summary>
        /// Copies via the public getters and setters, so this instance raises an event for each
        /// field. A null source throws before any field is copied.
        /// </summary>
        public void SetValues(CTIMP014BeamformingMicFILTER_2 timp014beamformingmicfilter_2)
        {
            FILTER_2_TYPE = timp014beamformingmicfilter_2.FILTER_2_TYPE;
            TIMP014BeamformingMicFILTER_2_FILTER_2_FCY = timp014beamformingmicfilter_2.TIMP014BeamformingMicFILTER_2_FILTER_2_FCY;
            TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN = timp014beamformingmicfilter_2.TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN;
            FILTER_2_BW = timp014beamformingmicfilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = timp014beamformingmicfilter_2.FILTER_2_ENABLE;
            FILTER_2_ALL = timp014beamformingmicfilter_2.FILTER_2_ALL;
            ID = timp014beamformingmicfilter_2.ID;
            Label = timp014beamformingmicfilter_2.Label;
        }

        /// <summary>
        /// Compares the eight struct fields of both objects directly, including ID and Label.
        /// Strings are compared with ordinal ==. A null argument or another type returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CTIMP014BeamformingMicFILTER_2 &&
                _TIMP014BeamformingMicFILTER_2.FILTER_2_TYPE == ((CTIMP014BeamformingMicFILTER_2)other)._TIMP014BeamformingMicFILTER_2.FILTER_2_TYPE &&
                _TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_FCY == ((CTIMP014BeamformingMicFILTER_2)other)._TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_FCY &&
                _TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN == ((CTIMP014BeamformingMicFILTER_2)other)._TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN &&
                _TIMP014BeamformingMicFILTER_2.FILTER_2_BW == ((CTIMP014BeamformingMicFILTER_2)other)._TIMP014BeamformingMicFILTER_2.FILTER_2_BW &&
                _TIMP014BeamformingMicFILTER_2.FILTER_2_ENABLE == ((CTIMP014BeamformingMicFILTER_2)other)._TIMP014BeamformingMicFILTER_2.FILTER_2_ENABLE &&
                _TIMP014BeamformingMicFILTER_2.FILTER_2_ALL == ((CTIMP014BeamformingMicFILTER_2)other)._TIMP014BeamformingMicFILTER_2.FILTER_2_ALL &&
                _TIMP014BeamformingMicFILTER_2.ID == ((CTIMP014BeamformingMicFILTER_2)other)._TIMP014BeamformingMicFILTER_2.ID &&
                _TIMP014BeamformingMicFILTER_2.Label == ((CTIMP014BeamformingMicFILTER_2)other)._TIMP014BeamformingMicFILTER_2.Label
                )
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidFILTER_2_TYPE(_TIMP014BeamformingMicFILTER_2.FILTER_2_TYPE) ||
                IsValidTIMP014BeamformingMicFILTER_2_FILTER_2_FCY(_TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_FCY) ||
                IsValidTIMP014BeamformingMicFILTER_2_FILTER_2_GAIN(_TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN) ||
                IsValidFILTER_2_BW(_TIMP014BeamformingMicFILTER_2.FILTER_2_BW) ||
                IsValidFILTER_2_ENABLE(_TIMP014BeamformingMicFILTER_2.FILTER_2_ENABLE) ||
                IsValidFILTER_2_ALL(_TIMP014BeamformingMicFILTER_2.FILTER_2_ALL) ||
                IsValidID(_TIMP014BeamformingMicFILTER_2.ID) ||
                IsValidLabel(_TIMP014BeamformingMicFILTER_2.Label);
        }

        /// <summary>
        /// Builds the binary form read by SetPayloadData, in this order: TYPE, FCY, GAIN, BW,
        /// ENABLE, FILTER_2_ALL, ID, Label. Returns false if any step throws, and the payload may
        /// then be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // Type 1338 must match the check in SetPayloadData, or the payload will be refused on
            // read.
            C1Packet.InitPayload(out payload, 1338, 2);

            try
            {
                C1Packet.SPayload FILTER_2_ALLAsPayload = C1Packet.CreateStringPayload(_TIMP014BeamformingMicFILTER_2.FILTER_2_ALL, 0);
                C1Packet.SPayload LabelAsPayload = C1Packet.CreateStringPayload(_TIMP014BeamformingMicFILTER_2.Label, 0);

                uint index = 0;
                // Fixed parts total 1+16+16+16+1+4 = 54 bytes, plus the lengths of the two string
                // sub-payloads. With sub-payloads of 4 and 6 bytes, the buffer is 64 bytes.
                uint dataSize = 1 + Convert.ToUInt32("16") + Convert.ToUInt32("16") + Convert.ToUInt32("16") + 1 + FILTER_2_ALLAsPayload.Header.PayloadLength + 4 + LabelAsPayload.Header.PayloadLength;
                payload.Payload = new byte[dataSize];

                payload.Payload[index++] = _TIMP014BeamformingMicFILTER_2.FILTER_2_TYPE;
                // Each decimal is cast to a 4-byte float and placed at the start of a 16-byte
                // slot, so FCY sits at offset 1, GAIN at 17, BW at 33 and ENABLE at 49.
                // BitConverter uses the machine's byte order.
                BitConverter.GetBytes((float)_TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_FCY).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP014BeamformingMicFILTER_2.TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP014BeamformingMicFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _TIMP014BeamformingMicFILTER_2.FILTER_2_ENABLE;
                // The string is written as a whole encoded sub-payload, and the index advances by
                // its header length so ID follows right after it.
                C1Packet.PayloadToByteArray(FILTER_2_ALLAsPayload).CopyTo(payload.Payload, index);
                index += FILTER_2_ALLAsPayload.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP014BeamformingMicFILTER_2.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(LabelAsPayload).CopyTo(payload.Payload, index);
                index += LabelAsPayload.Header.PayloadLength;
                // Runs only after every field is written, so the header length matches the filled
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as a failure inside C1Packet, ends in a false result instead
                // of propagating.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Instance flag read by OnPropertyChanged. SetPayloadData clears it when sendNotifications
        /// is false and sets it again when the read ends, whether or not it succeeded.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// Reads the layout written by GetPayloadData, using the same offsets and 16-byte float
        /// slots. Each value passes through its setter, so out-of-range data is clamped and invalid
        /// data is skipped while reading goes on. A payload of any other type returns false and
        /// changes nothing.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == Convert.ToUInt32("1338"))
            {
                try
                {
                    // With notifications muted, the setters below still store values but raise no
                    // events until the flag is restored.
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint index = 0;
                    FILTER_2_TYPE = payload.Payload[index++];
                    // The float is turned back into a decimal and then validated by the setter, so
                    // the value kept is whatever survives the float round trip and the 0.01 grid
                    // check.
                    TIMP014BeamformingMicFILTER_2_FILTER_2_FCY = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    FILTER_2_BW = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;
                    FILTER_2_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload moves index past the variable-length string block, so the
                    // ID and Label reads that follow depend on this ref update.
                    C1Packet.SPayload FILTER_2_ALLAsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FILTER_2_ALL = Encoding.UTF8.GetString(FILTER_2_ALLAsPayload.Payload);
                    // With isCopy the incoming ID is skipped and this instance keeps its own ID.
                    if(!isCopy)
                        ID = Convert.ToUInt32(BitConverter.ToUInt32(payload.Payload, (int)index));
                    // The index moves past the ID bytes even when they were skipped, so Label is
                    // still read from the right offset.
                    index += 4;
                    C1Packet.SPayload LabelAsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(LabelAsPayload.Payload);
                    // Restores the flag and raises one event named after the whole object instead
                    // of one per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014BeamformingMicFILTER_2");
                    }
                }
                catch
                {
                    // Restores notifications even if the read failed partway. Fields assigned
                    // before the exception keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else success = false;

            return success;
        }

        /// <summary>
        /// Builds the prefix "11,&lt;ID&gt;," and appends one line per parameter. With ID 7 the
        /// prefix is "11,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", Convert.ToUInt16("11"), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
             // Each line is prefix, sub-block 11, parameter number and value. With ID 7 and type 3
             // the first line is "11,7,11,1,3". Decimals use String.Format's formatting for
             // the invariant culture.
             configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16("11"), Convert.ToUInt16("1"), FILTER_2_TYPE);
             configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16("11"), Convert.ToUInt16("2"), TIMP014BeamformingMicFILTER_2_FILTER_2_FCY);
             configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16("11"), Convert.ToUInt16("3"), TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN);
             configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16("11"), Convert.ToUInt16("4"), FILTER_2_BW);
             // Only parameters 1 to 5 get lines here. FILTER_2_ALL, ID and Label are not written,
             // although GetEPAMacroString does handle parameter 6.
             configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16("11"), Convert.ToUInt16("5"), FILTER_2_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending to it. With ID 7 the result is "11,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", Convert.ToUInt16("11"), ID);
        }

        /// <summary>
        /// Sets macrostring to "prefix,value" for one parameter of sub-block 11. For any other
        /// sub-block, or a parameter number outside 1 to 6, it returns with macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string header = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber != 11)
                return;

            switch(parameterNumber)
            {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);
                    break;
                case 2:
                    // With the default FCY of 1000.000m and prefix "P", this gives "P,1000.000",
                    // because a decimal keeps the scale it was assigned with.
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014BeamformingMicFILTER_2_FILTER_2_FCY);
                    break;
                case 3:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN);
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
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the widths 3+10+7+7+6+3+0 = 36, so payloadLength becomes "36". Label has no
            // width and is not included.
            uint length = FILTER_2_TYPE_MaxParameterSize + TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + FILTER_2_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Field order and widths must match SetEPACommandPayload, which reads the same
        /// MaxParameterSize widths in the same order. FILTER_2_ALL is padded with NUL characters
        /// to 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicFILTER_2_FILTER_2_FCY, TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize, TIMP014BeamformingMicFILTER_2_FILTER_2_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN, TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize, TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
            // PadRight never truncates. The setter keeps FILTER_2_ALL at three characters or
            // fewer, so this part is always exactly 3 characters.
            payload += FILTER_2_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Reads fields in the same order and widths that GetEPACommandPayload writes.
        /// ConvertStringToNumber advances index by ref, and each value then goes through its
        /// setter. ID and Label are not part of this format and stay unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
           int index = 0;
           // Convert.ToByte throws OverflowException for a number above 255 before the setter can
           // clamp it. Any fields already assigned keep their new values.
           FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
           TIMP014BeamformingMicFILTER_2_FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize);
           TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize);
           FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_BW_MaxParameterSize);
           FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
           // Throws if fewer than 3 characters remain. Trimming strips the NUL padding added by
           // GetEPACommandPayload, so "A\0\0" becomes "A".
           FILTER_2_ALL = payload.Substring(index, 3).Trim(new char[] { '\0' }); index += 3;
        }

        /// <summary>
        /// Accepts 0 to 11. Values outside this range never reach here from the setter, because it
        /// clamps first.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool retVal = true;

            if (filter_2_type < Convert.ToByte("0") || filter_2_type > Convert.ToByte("11"))
                retVal = false;
            else if (filter_2_type % Convert.ToByte("1") != Convert.ToByte("0") && filter_2_type != Convert.ToByte("11"))
                retVal = false;
            return retVal;
        }

        /// <summary>
        /// Works in thousandths, because Convert.ToInt64 on a decimal rounds to an integer. The
        /// range is 20000 to 20000000, and the value must be a multiple of 10. For example, 1000.01
        /// gives 1000010 and is accepted, while 1000.005 gives 1000005 and is rejected.
        /// </summary>
        protected bool IsValidTIMP014BeamformingMicFILTER_2_FILTER_2_FCY(decimal timp014beamformingmicfilter_2_filter_2_fcy)
        {
            bool retVal = true;

            //HANDLING FLOATING POINT MATH IS BROKEN
            //convert to integer and set limits
            if (Convert.ToInt64( timp014beamformingmicfilter_2_filter_2_fcy*1000) < Convert.ToInt64(Convert.ToDecimal("20000")) || Convert.ToInt64(timp014beamformingmicfilter_2_filter_2_fcy * 1000) > Convert.ToInt64(Convert.ToDecimal("20000000")))
                retVal = false;
            else if (Convert.ToInt64(timp014beamformingmicfilter_2_filter_2_fcy * 1000) % Convert.ToInt64(Convert.ToDecimal("10")) != 0 && (timp014beamformingmicfilter_2_filter_2_fcy != Convert.ToDecimal("20000")))
                retVal = false;
            return retVal;
        }

        /// <summary>
        /// Same thousandths scheme, with a range of -15000 to 15000 on a grid of 10. For example,
        /// -1.25 gives -1250 and is accepted, while 2.345 gives 2345 and is rejected.
        /// </summary>
        protected bool IsValidTIMP014BeamformingMicFILTER_2_FILTER_2_GAIN(decimal timp014beamformingmicfilter_2_filter_2_gain)
        {
            bool retVal = true;

            //HANDLING FLOATING POINT MATH IS BROKEN
            //convert to integer and set limits
            if (Convert.ToInt64(timp014beamformingmicfilter_2_filter_2_gain * 1000) < Convert.ToInt64(Convert.ToDecimal("-15000")) || Convert.ToInt64(timp014beamformingmicfilter_2_filter_2_gain * 1000) > Convert.ToInt64(Convert.ToDecimal("15000")))
                retVal = false;
            else if (Convert.ToInt64(timp014beamformingmicfilter_2_filter_2_gain * 1000) % Convert.ToInt64(Convert.ToDecimal("10")) != 0 && (timp014beamformingmicfilter_2_filter_2_gain != Convert.ToDecimal("15")))
                retVal = false;
            return retVal;
        }

        /// <summary>
        /// Range in thousandths is 50 to 5000, so 0.33 gives 330 and is accepted.
        /// </summary>
        protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
        {
            bool retVal = true;

            //HANDLING FLOATING POINT MATH IS BROKEN
            //convert to integer and set limits
            if (Convert.ToInt64(filter_2_bw * 1000) < Convert.ToInt64(Convert.ToDecimal("50")) || Convert.ToInt64(filter_2_bw * 1000) > Convert.ToInt64(Convert.ToDecimal("5000")))
                retVal = false;
            else if (Convert.ToInt64(filter_2_bw * 1000) % Convert.ToInt64(Convert.ToDecimal("1")) != 0 && (filter_2_bw != Convert.ToDecimal("5")))
                retVal = false;
            return retVal;
        }

        /// <summary>
        /// Accepts 0 to 2.
        /// </summary>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool retVal = true;

            if (filter_2_enable < Convert.ToByte("0") || filter_2_enable > Convert.ToByte("2"))
                retVal = false;
            else if (filter_2_enable % Convert.ToByte("1") != Convert.ToByte("0") && filter_2_enable != Convert.ToByte("2"))
                retVal = false;
            return retVal;
        }

        /// <summary>
        /// Rejects null and any string longer than 3 characters. The empty string is accepted.
        /// </summary>
        protected bool IsValidFILTER_2_ALL(string filter_2_all)
        {
            bool retVal = true;

            if (filter_2_all == null || filter_2_all.Length < Convert.ToInt32("0") || filter_2_all.Length > Convert.ToInt32("3"))
                retVal = false;
            return retVal;
        }

        /// <summary>
        /// Accepts 0 to 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;

            if (id < Convert.ToUInt32("0") || id > Convert.ToUInt32("4294967040"))
                retVal = false;
            else if (id % Convert.ToUInt32("1") != Convert.ToUInt32("0") && id != Convert.ToUInt32("4294967040"))
                retVal = false;
            return retVal;
        }

        /// <summary>
        /// Rejects null and any label over 255 characters. The empty string is accepted.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;

            if (label == null || label.Length < Convert.ToInt32("0") || label.Length > Convert.ToInt32("255"))
                retVal = false;
            return retVal;
        }

        /// <summary>
        /// Raised by each successful setter, and once under the object's own name at the end of a
        /// muted SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when no handler is attached or while SetPayloadData has cleared
        /// _SendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
