/*
 * Keeps one filter's settings (a type code, five text fields, an enable flag, an ID and a label)
 * in a private struct and exposes each as a property whose setter clamps or checks the value
 * before storing it and raising PropertyChanged. The same values are turned into text in several
 * ways: comma-separated config lines, a group string, a per-parameter macro string, and a
 * fixed-width payload that SetEPACommandPayload reads back in the same field order. The payload
 * layout depends on the MaxParameterSize constants, the PadRight widths and the length limits in
 * the validators all agreeing. Both constructors go through the setters, so every stored value has
 * passed the same checks as later assignments.
 */
using System;
using System.ComponentModel;
using System.Linq;


using System.Runtime.InteropServices;
using RenneMex;



namespace BeltaRex
{
    /// <summary>
    /// Because every assignment, including copies and payload parsing, goes through the property
    /// setters, a value that fails its check is silently dropped and the previous value stays in
    /// place, rather than an exception being thrown.
    /// </summary>
    public class CTIMP018ProcessingFILTER_7 : INotifyPropertyChanged
    {

         /// <summary>
         /// Single backing record for every property; the properties and Equals/GetHashCode read
         /// and write these fields directly, and the string fields start as null until the
         /// constructor fills them.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP018ProcessingFILTER_7
        {
            public byte FILTER_7_TYPE;
            public string FILTER_7_FCY;
            public string FILTER_7_GAIN;
            public string FILTER_7_SLOPE;
            public string FILTER_7_SFT;
            public string FILTER_7_BW;
            public byte FILTER_7_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// All instance state lives in this one struct field, so copying or comparing an instance
        /// means copying or comparing these nine members.
        /// </summary>
        STIMP018ProcessingFILTER_7 _TIMP018ProcessingFILTER_7;

        /// <summary>
        /// Sets the string members directly first so none of them is null before any setter or
        /// validator runs, then resets every field through the setters; no handler can be attached
        /// yet, so the PropertyChanged calls made here reach nobody.
        /// </summary>
        public CTIMP018ProcessingFILTER_7()
        {
            _TIMP018ProcessingFILTER_7.FILTER_7_FCY = string.Empty;
            _TIMP018ProcessingFILTER_7.FILTER_7_GAIN = string.Empty;
            _TIMP018ProcessingFILTER_7.FILTER_7_SLOPE = string.Empty;
            _TIMP018ProcessingFILTER_7.FILTER_7_SFT = string.Empty;
            _TIMP018ProcessingFILTER_7.FILTER_7_BW = string.Empty;
            _TIMP018ProcessingFILTER_7.RmrLabel = string.Empty;
            // Assigns through the public setters, so the defaults go through the same clamping and
            // validation as any later value; a subclass override of this virtual method runs here
            // too.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first puts every field at its default, then SetValues
        /// overwrites them from the source, so a source field that would fail validation leaves the
        /// default in place; a null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_7(CTIMP018ProcessingFILTER_7 timp018processingfilter_7)
            : this()
        {
            SetValues(timp018processingfilter_7);
        }

        ~CTIMP018ProcessingFILTER_7()
        {
        }

        /// <summary>
        /// Type code limited to 0 to 11; larger inputs are clamped rather than rejected.
        /// </summary>
        public byte FILTER_7_TYPE
        {
            get { return _TIMP018ProcessingFILTER_7.FILTER_7_TYPE; }
            set 
            {
                byte filter_7_type_temp = value;
                // Clamping happens before validation, so for example assigning 200 stores 11
                // instead of keeping the old value; the lower bound test can never trigger for a
                // byte.
                if (filter_7_type_temp > (byte)11)
                {
                    filter_7_type_temp = (byte)11;
                }
                if (filter_7_type_temp < (byte)0)
                {
                    filter_7_type_temp = (byte)0;
                }
                // After the clamp this check passes for every byte, so the assignment always lands
                // and the event is raised even when the value is unchanged.
                if (IsValidFILTER_7_TYPE(filter_7_type_temp))
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_TYPE = filter_7_type_temp;
                    OnPropertyChanged("FILTER_7_TYPE");
                }
            }
        } 
        /// <summary>
        /// Text setters do not clamp or trim: a null or over-long value fails IsValidFILTER_7_FCY
        /// and is ignored, e.g. an 11-character string leaves the previous FCY untouched and raises
        /// no event.
        /// </summary>
        public string FILTER_7_FCY
        {
            get { return _TIMP018ProcessingFILTER_7.FILTER_7_FCY; }
            set 
            {
                string filter_7_fcy_temp = value;
                // The same check-then-store pattern, with limits of 7, 7, 3, 7 and 255 characters,
                // is repeated by the GAIN, SLOPE, SFT, BW and RmrLabel setters below.
                if (IsValidFILTER_7_FCY(filter_7_fcy_temp))
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_FCY = filter_7_fcy_temp;
                    OnPropertyChanged("FILTER_7_FCY");
                }
            }
        } 
        public string FILTER_7_GAIN
        {
            get { return _TIMP018ProcessingFILTER_7.FILTER_7_GAIN; }
            set 
            {
                string filter_7_gain_temp = value;
                if (IsValidFILTER_7_GAIN(filter_7_gain_temp))
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_GAIN = filter_7_gain_temp;
                    OnPropertyChanged("FILTER_7_GAIN");
                }
            }
        } 
        public string FILTER_7_SLOPE
        {
            get { return _TIMP018ProcessingFILTER_7.FILTER_7_SLOPE; }
            set 
            {
                string filter_7_slope_temp = value;
                if (IsValidFILTER_7_SLOPE(filter_7_slope_temp))
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_SLOPE = filter_7_slope_temp;
                    OnPropertyChanged("FILTER_7_SLOPE");
                }
            }
        } 
        public string FILTER_7_SFT
        {
            get { return _TIMP018ProcessingFILTER_7.FILTER_7_SFT; }
            set 
            {
                string filter_7_sft_temp = value;
                if (IsValidFILTER_7_SFT(filter_7_sft_temp))
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_SFT = filter_7_sft_temp;
                    OnPropertyChanged("FILTER_7_SFT");
                }
            }
        } 
        public string FILTER_7_BW
        {
            get { return _TIMP018ProcessingFILTER_7.FILTER_7_BW; }
            set 
            {
                string filter_7_bw_temp = value;
                if (IsValidFILTER_7_BW(filter_7_bw_temp))
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_BW = filter_7_bw_temp;
                    OnPropertyChanged("FILTER_7_BW");
                }
            }
        } 
        /// <summary>
        /// Enable flag is clamped to 0 to 2, e.g. assigning 5 stores 2, and then stored with a
        /// notification exactly like FILTER_7_TYPE.
        /// </summary>
        public byte FILTER_7_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_7.FILTER_7_ENABLE; }
            set 
            {
                byte filter_7_enable_temp = value;
                if (filter_7_enable_temp > (byte)2)
                {
                    filter_7_enable_temp = (byte)2;
                }
                if (filter_7_enable_temp < (byte)0)
                {
                    filter_7_enable_temp = (byte)0;
                }
                if (IsValidFILTER_7_ENABLE(filter_7_enable_temp))
                {
                    _TIMP018ProcessingFILTER_7.FILTER_7_ENABLE = filter_7_enable_temp;
                    OnPropertyChanged("FILTER_7_ENABLE");
                }
            }
        } 
        /// <summary>
        /// ID is clamped to at most 4294967040, so assigning uint.MaxValue stores 4294967040; ID
        /// appears in the config prefix and group string but not in the payload.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018ProcessingFILTER_7.ID; }
            set 
            {
                uint id_temp = value;
                if (id_temp > (uint)4294967040)
                {
                    id_temp = (uint)4294967040;
                }
                if (id_temp < (uint)0)
                {
                    id_temp = (uint)0;
                }
                if (IsValidID(id_temp))
                {
                    _TIMP018ProcessingFILTER_7.ID = id_temp;
                    OnPropertyChanged("ID");
                }
            }
        } 
        /// <summary>
        /// Label is stored and compared but is not written by any of the EPA string or payload
        /// methods in this class.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFILTER_7.RmrLabel; }
            set 
            {
                string rmrlabel_temp = value;
                if (IsValidRmrLabel(rmrlabel_temp))
                {
                    _TIMP018ProcessingFILTER_7.RmrLabel = rmrlabel_temp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        } 

        /// <summary>
        /// Each field has three constants: ParameterNumber matches the second number written on
        /// that field's config line (1 to 7), MaxParameterSize is the width it takes in the
        /// payload, and PropertyID is a fixed identifier (162 to 168 for the filter fields).
        /// </summary>
        const uint _FILTER_7_TYPE_ParameterNumber = 1;
        public static uint FILTER_7_TYPE_ParameterNumber
        {
            get {  return _FILTER_7_TYPE_ParameterNumber; }
        }
        /// <summary>
        /// Numeric width passed to C1Packet when writing and reading FILTER_7_TYPE; changing it
        /// shifts every later field in the payload.
        /// </summary>
        const uint _FILTER_7_TYPE_MaxParameterSize = 3;
        public static uint FILTER_7_TYPE_MaxParameterSize
        {
            get { return _FILTER_7_TYPE_MaxParameterSize; }
        }
        const uint _FILTER_7_TYPE_PropertyID = 162;
        public static uint FILTER_7_TYPE_PropertyID
        {
            get { return _FILTER_7_TYPE_PropertyID; }
        }     
        const uint _FILTER_7_FCY_ParameterNumber = 2;
        public static uint FILTER_7_FCY_ParameterNumber
        {
            get {  return _FILTER_7_FCY_ParameterNumber; }
        }
        /// <summary>
        /// Must equal the PadRight width, the Substring length and the validator limit for FCY
        /// (10); the GAIN, SLOPE, SFT and BW sizes below follow the same rule with 7, 7, 3 and 7.
        /// </summary>
        const uint _FILTER_7_FCY_MaxParameterSize = 10;
        public static uint FILTER_7_FCY_MaxParameterSize
        {
            get { return _FILTER_7_FCY_MaxParameterSize; }
        }
        const uint _FILTER_7_FCY_PropertyID = 163;
        public static uint FILTER_7_FCY_PropertyID
        {
            get { return _FILTER_7_FCY_PropertyID; }
        }     
        const uint _FILTER_7_GAIN_ParameterNumber = 3;
        public static uint FILTER_7_GAIN_ParameterNumber
        {
            get {  return _FILTER_7_GAIN_ParameterNumber; }
        }
        const uint _FILTER_7_GAIN_MaxParameterSize = 7;
        public static uint FILTER_7_GAIN_MaxParameterSize
        {
            get { return _FILTER_7_GAIN_MaxParameterSize; }
        }
        const uint _FILTER_7_GAIN_PropertyID = 164;
        public static uint FILTER_7_GAIN_PropertyID
        {
            get { return _FILTER_7_GAIN_PropertyID; }
        }     
        const uint _FILTER_7_SLOPE_ParameterNumber = 4;
        public static uint FILTER_7_SLOPE_ParameterNumber
        {
            get {  return _FILTER_7_SLOPE_ParameterNumber; }
        }
        const uint _FILTER_7_SLOPE_MaxParameterSize = 7;
        public static uint FILTER_7_SLOPE_MaxParameterSize
        {
            get { return _FILTER_7_SLOPE_MaxParameterSize; }
        }
        const uint _FILTER_7_SLOPE_PropertyID = 165;
        public static uint FILTER_7_SLOPE_PropertyID
        {
            get { return _FILTER_7_SLOPE_PropertyID; }
        }     
        const uint _FILTER_7_SFT_ParameterNumber = 5;
        public static uint FILTER_7_SFT_ParameterNumber
        {
            get {  return _FILTER_7_SFT_ParameterNumber; }
        }
        const uint _FILTER_7_SFT_MaxParameterSize = 3;
        public static uint FILTER_7_SFT_MaxParameterSize
        {
            get { return _FILTER_7_SFT_MaxParameterSize; }
        }
        const uint _FILTER_7_SFT_PropertyID = 166;
        public static uint FILTER_7_SFT_PropertyID
        {
            get { return _FILTER_7_SFT_PropertyID; }
        }     
        const uint _FILTER_7_BW_ParameterNumber = 6;
        public static uint FILTER_7_BW_ParameterNumber
        {
            get {  return _FILTER_7_BW_ParameterNumber; }
        }
        const uint _FILTER_7_BW_MaxParameterSize = 7;
        public static uint FILTER_7_BW_MaxParameterSize
        {
            get { return _FILTER_7_BW_MaxParameterSize; }
        }
        const uint _FILTER_7_BW_PropertyID = 167;
        public static uint FILTER_7_BW_PropertyID
        {
            get { return _FILTER_7_BW_PropertyID; }
        }     
        const uint _FILTER_7_ENABLE_ParameterNumber = 7;
        public static uint FILTER_7_ENABLE_ParameterNumber
        {
            get {  return _FILTER_7_ENABLE_ParameterNumber; }
        }
        /// <summary>
        /// Width used for FILTER_7_ENABLE with C1Packet in both payload directions; it is the last
        /// field, so it only moves the end of the payload.
        /// </summary>
        const uint _FILTER_7_ENABLE_MaxParameterSize = 6;
        public static uint FILTER_7_ENABLE_MaxParameterSize
        {
            get { return _FILTER_7_ENABLE_MaxParameterSize; }
        }
        const uint _FILTER_7_ENABLE_PropertyID = 168;
        public static uint FILTER_7_ENABLE_PropertyID
        {
            get { return _FILTER_7_ENABLE_PropertyID; }
        }     
        /// <summary>
        /// ID and RmrLabel use parameter number 0 and size 0, so they add nothing to the payload
        /// length and take no slot in the payload.
        /// </summary>
        const uint _ID_ParameterNumber = 0;
        public static uint ID_ParameterNumber
        {
            get {  return _ID_ParameterNumber; }
        }
        const uint _ID_MaxParameterSize = 0;
        public static uint ID_MaxParameterSize
        {
            get { return _ID_MaxParameterSize; }
        }
        const uint _ID_PropertyID = 1041;
        public static uint ID_PropertyID
        {
            get { return _ID_PropertyID; }
        }     
        const uint _RmrLabel_ParameterNumber = 0;
        public static uint RmrLabel_ParameterNumber
        {
            get {  return _RmrLabel_ParameterNumber; }
        }
        const uint _RmrLabel_MaxParameterSize = 0;
        public static uint RmrLabel_MaxParameterSize
        {
            get { return _RmrLabel_MaxParameterSize; }
        }
        /// <summary>
        /// Label identifier sits outside the 162 to 168 block used by the filter fields.
        /// </summary>
        const uint _RmrLabel_PropertyID = 65538;
        public static uint RmrLabel_PropertyID
        {
            get { return _RmrLabel_PropertyID; }
        }

        /// <summary>
        /// Resets every field to zero or an empty string through the setters; each setter raises
        /// PropertyChanged, so attached handlers see nine notifications.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_7_TYPE = 0;
            this.FILTER_7_FCY = "";
            this.FILTER_7_GAIN = "";
            this.FILTER_7_SLOPE = "";
            this.FILTER_7_SFT = "";
            this.FILTER_7_BW = "";
            this.FILTER_7_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the target raises a notification for each
        /// of the nine properties, and a null argument throws on the first read.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_7 timp018processingfilter_7)
        {
            this.FILTER_7_TYPE = timp018processingfilter_7.FILTER_7_TYPE;
            this.FILTER_7_FCY = timp018processingfilter_7.FILTER_7_FCY;
            this.FILTER_7_GAIN = timp018processingfilter_7.FILTER_7_GAIN;
            this.FILTER_7_SLOPE = timp018processingfilter_7.FILTER_7_SLOPE;
            this.FILTER_7_SFT = timp018processingfilter_7.FILTER_7_SFT;
            this.FILTER_7_BW = timp018processingfilter_7.FILTER_7_BW;
            this.FILTER_7_ENABLE = timp018processingfilter_7.FILTER_7_ENABLE;
            this.ID = timp018processingfilter_7.ID;
            this.RmrLabel = timp018processingfilter_7.RmrLabel;
        }

        /// <summary>
        /// Value equality over all nine struct members, using ordinal string comparison; the type
        /// test makes null or any other type unequal.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP018ProcessingFILTER_7)) return false; // also true for null

            return (this._TIMP018ProcessingFILTER_7.FILTER_7_TYPE == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_TYPE &&
                this._TIMP018ProcessingFILTER_7.FILTER_7_FCY == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_FCY &&
                this._TIMP018ProcessingFILTER_7.FILTER_7_GAIN == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_GAIN &&
                this._TIMP018ProcessingFILTER_7.FILTER_7_SLOPE == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_SLOPE &&
                this._TIMP018ProcessingFILTER_7.FILTER_7_SFT == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_SFT &&
                this._TIMP018ProcessingFILTER_7.FILTER_7_BW == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_BW &&
                this._TIMP018ProcessingFILTER_7.FILTER_7_ENABLE == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.FILTER_7_ENABLE &&
                this._TIMP018ProcessingFILTER_7.ID == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.ID &&
                this._TIMP018ProcessingFILTER_7.RmrLabel == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.RmrLabel);
        }

        /// <summary>
        /// Combines the same nine members that Equals compares, so equal instances produce equal
        /// hashes; the hash changes whenever a property changes, so an instance should not be
        /// mutated while it is a key in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Classic 17/31 combination; unchecked lets the multiply wrap instead of throwing
                // OverflowException, e.g. with only TYPE = 1 set the first step gives 17 * 31 + 1
                // = 528.
                int hash = 17;
                hash = hash * 31 + _TIMP018ProcessingFILTER_7.FILTER_7_TYPE.GetHashCode();
                // Null strings contribute 0, so the hash works even on a struct whose strings were
                // never assigned.
                hash = hash * 31 + (_TIMP018ProcessingFILTER_7.FILTER_7_FCY == null ? 0 : _TIMP018ProcessingFILTER_7.FILTER_7_FCY.GetHashCode());
                hash = hash * 31 + (_TIMP018ProcessingFILTER_7.FILTER_7_GAIN == null ? 0 : _TIMP018ProcessingFILTER_7.FILTER_7_GAIN.GetHashCode());
                hash = hash * 31 + (_TIMP018ProcessingFILTER_7.FILTER_7_SLOPE == null ? 0 : _TIMP018ProcessingFILTER_7.FILTER_7_SLOPE.GetHashCode());
                hash = hash * 31 + (_TIMP018ProcessingFILTER_7.FILTER_7_SFT == null ? 0 : _TIMP018ProcessingFILTER_7.FILTER_7_SFT.GetHashCode());
                hash = hash * 31 + (_TIMP018ProcessingFILTER_7.FILTER_7_BW == null ? 0 : _TIMP018ProcessingFILTER_7.FILTER_7_BW.GetHashCode());
                hash = hash * 31 + _TIMP018ProcessingFILTER_7.FILTER_7_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFILTER_7.ID.GetHashCode();
                hash = hash * 31 + (_TIMP018ProcessingFILTER_7.RmrLabel == null ? 0 : _TIMP018ProcessingFILTER_7.RmrLabel.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return (IsValidFILTER_7_TYPE(this._TIMP018ProcessingFILTER_7.FILTER_7_TYPE) ||
                IsValidFILTER_7_FCY(this._TIMP018ProcessingFILTER_7.FILTER_7_FCY) ||
                IsValidFILTER_7_GAIN(this._TIMP018ProcessingFILTER_7.FILTER_7_GAIN) ||
                IsValidFILTER_7_SLOPE(this._TIMP018ProcessingFILTER_7.FILTER_7_SLOPE) ||
                IsValidFILTER_7_SFT(this._TIMP018ProcessingFILTER_7.FILTER_7_SFT) ||
                IsValidFILTER_7_BW(this._TIMP018ProcessingFILTER_7.FILTER_7_BW) ||
                IsValidFILTER_7_ENABLE(this._TIMP018ProcessingFILTER_7.FILTER_7_ENABLE) ||
                IsValidID(this._TIMP018ProcessingFILTER_7.ID) ||
                IsValidRmrLabel(this._TIMP018ProcessingFILTER_7.RmrLabel)
            );
        }

        /// <summary>
        /// Returns true for 0 to 11 and false for 12 and above.
        /// </summary>
        protected bool IsValidFILTER_7_TYPE(byte filter_7_type)
        {
            bool flag = true;
            // range validation
            if ((filter_7_type < 0 || filter_7_type > 11))
            {
                flag = false;
            }
            else
            {for (int i = 0; i <= 10; i++)
            {if (filter_7_type == i) { break; }if (i == 11) { flag = false; }}}
            return flag;
        }
        /// <summary>
        /// Only null and length are checked: any content, including the empty string, up to 10
        /// characters is accepted, and the validators for GAIN, SLOPE, SFT, BW and RmrLabel apply
        /// the same test with their own limits.
        /// </summary>
        protected bool IsValidFILTER_7_FCY(string filter_7_fcy)
        {
            bool flag = true;
            // range validation
            if ((filter_7_fcy == null) || (filter_7_fcy.Length < 0 || filter_7_fcy.Length > 10))
            {
                flag = false;
            }
            return flag;
        }
        protected bool IsValidFILTER_7_GAIN(string filter_7_gain)
        {
            bool flag = true;
            // range validation
            if ((filter_7_gain == null) || (filter_7_gain.Length < 0 || filter_7_gain.Length > 7))
            {
                flag = false;
            }
            return flag;
        }
        protected bool IsValidFILTER_7_SLOPE(string filter_7_slope)
        {
            bool flag = true;
            // range validation
            if ((filter_7_slope == null) || (filter_7_slope.Length < 0 || filter_7_slope.Length > 7))
            {
                flag = false;
            }
            return flag;
        }
        protected bool IsValidFILTER_7_SFT(string filter_7_sft)
        {
            bool flag = true;
            // range validation
            if ((filter_7_sft == null) || (filter_7_sft.Length < 0 || filter_7_sft.Length > 3))
            {
                flag = false;
            }
            return flag;
        }
        protected bool IsValidFILTER_7_BW(string filter_7_bw)
        {
            bool flag = true;
            // range validation
            if ((filter_7_bw == null) || (filter_7_bw.Length < 0 || filter_7_bw.Length > 7))
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Returns true for 0 to 2 and false above.
        /// </summary>
        protected bool IsValidFILTER_7_ENABLE(byte filter_7_enable)
        {
            bool flag = true;
            // range validation
            if ((filter_7_enable < 0 || filter_7_enable > 2))
            {
                flag = false;
            }
            else
            {for (int i = 0; i <= 1; i++)
            {if (filter_7_enable == i) { break; }if (i == 2) { flag = false; }}}
            return flag;
        }
        /// <summary>
        /// Accepts every value from 0 to 4294967040 inclusive.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool flag = true;
            // range validation
            if ((id < 0 || id > 4294967040))
            {
                flag = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                flag = false;
            }
            return flag;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool flag = true;
            // range validation
            if ((rmrlabel == null) || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Sets configuration string for this property
        /// </summary>
        /// <param name="configString">Config string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix "10,<ID>," is placed in front of every line, e.g. ID 5 gives "10,5,".
            string configBeginning = String.Format("{0},{1},",  (ushort)10, this.ID);
            // Appends to whatever configString already holds rather than replacing it, so one
            // string can collect the lines of several objects.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Sets configuration string for this property
        /// </summary>
        /// <param name="configBeginning">Config string prefix</param>
        /// <param name="configString">Config string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line reads prefix, then 10, the parameter number, and the value, ending in
            // CRLF; with ID 5 and FILTER_7_TYPE 3 the first line is "10,5,10,1,3". Text values are
            // written as-is, so a comma inside one would add a column; ID and RmrLabel get no
            // line.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)1, (byte)this.FILTER_7_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)2, (string)this.FILTER_7_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)3, (string)this.FILTER_7_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)4, (string)this.FILTER_7_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)5, (string)this.FILTER_7_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)6, (string)this.FILTER_7_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)7, (byte)this.FILTER_7_ENABLE);
        }

        /// <summary>
        /// Sets configuration string for an EPA property to be set to EPA group
        /// </summary>
        /// <param name="configString">Config string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites instead of appending, producing just "10,<ID>", e.g. "10,5" for ID 5.
            configString = String.Format("{0},{1}",  (ushort)10, this.ID);
        }

        /// <summary>
        /// Creates MacroString under a given SubBlock#.
        /// </summary>
        /// <param name="subBlockNumber">SubBlock # (aka PING/range)</param>
        /// <param name="parameterNumber">Parameter # (aka ProsProps)</param>
        /// <param name="macrostring">Macro String</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Get an EPA Macro string for each field, based on arguments passed to the function
            String macroPreamble = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 10 produces output; for any other sub-block or parameter number
            // outside 1 to 7, macrostring keeps the value the caller passed in.
            switch (subBlockNumber)
            {
                case 10:
                {
                    // Parameter numbers match the ParameterNumber constants; the result is
                    // "prefix,value", e.g. prefix "M" with parameter 2 and FCY "1000" gives
                    // "M,1000". The sub-block and parameter numbers are not included in the
                    // result.
                    switch ((int)parameterNumber)
                    {
                        case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, (byte)this.FILTER_7_TYPE);
                            break;
                        }
                        case 2:
                        {
                            macrostring = String.Format("{0},{1}", prefix, (string)this.FILTER_7_FCY);
                            break;
                        }
                        case 3:
                        {
                            macrostring = String.Format("{0},{1}", prefix, (string)this.FILTER_7_GAIN);
                            break;
                        }
                        case 4:
                        {
                            macrostring = String.Format("{0},{1}", prefix, (string)this.FILTER_7_SLOPE);
                            break;
                        }
                        case 5:
                        {
                            macrostring = String.Format("{0},{1}", prefix, (string)this.FILTER_7_SFT);
                            break;
                        }
                        case 6:
                        {
                            macrostring = String.Format("{0},{1}", prefix, (string)this.FILTER_7_BW);
                            break;
                        }
                        case 7:
                        {
                            macrostring = String.Format("{0},{1}", prefix, (byte)this.FILTER_7_ENABLE);
                            break;
                        }
                        // Unknown parameter numbers fall through without touching macrostring.
                        default:
                            break;
                    }
                    break;
                }
                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the maximum payload length for all the properties set
        /// </summary>
        /// <param name="payloadLength">Payload length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the per-field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. RmrLabel's size is
            // not included, and it is 0 anyway.
            uint length = FILTER_7_TYPE_MaxParameterSize +
                FILTER_7_FCY_MaxParameterSize +
                FILTER_7_GAIN_MaxParameterSize +
                FILTER_7_SLOPE_MaxParameterSize +
                FILTER_7_SFT_MaxParameterSize +
                FILTER_7_BW_MaxParameterSize +
                FILTER_7_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;
            // Returned as decimal text, so the caller receives "43" while the constants keep their
            // current values.
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Gets payload to be sent to EPA
        /// </summary>
        /// <param name="payload">Payload to be filled</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // add FILTER_7_TYPE
            payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_7_TYPE, FILTER_7_TYPE_MaxParameterSize, this.FILTER_7_TYPE.ToString().Length);

            // add FILTER_7_FCY
            payload += this.FILTER_7_FCY.PadRight(10, '\0');

            // add FILTER_7_GAIN
            payload += this.FILTER_7_GAIN.PadRight(7, '\0');

            // add FILTER_7_SLOPE
            payload += this.FILTER_7_SLOPE.PadRight(7, '\0');

            // add FILTER_7_SFT
            payload += this.FILTER_7_SFT.PadRight(3, '\0');

            // add FILTER_7_BW
            payload += this.FILTER_7_BW.PadRight(7, '\0');

            // add FILTER_7_ENABLE
            payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_7_ENABLE, FILTER_7_ENABLE_MaxParameterSize, this.FILTER_7_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Sets payload received from EPA
        /// </summary>
        /// <param name="payload">Payload to get property values from</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // index into payload
            Int32 payloadIndex = 0;

            // get FILTER_7_TYPE
            this.FILTER_7_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_7_TYPE_MaxParameterSize));

            // get FILTER_7_FCY
            this.FILTER_7_FCY = payload.Substring(payloadIndex, 10).Trim('\0');
            // Text fields are read at fixed widths in the order GetEPACommandPayload writes them,
            // and Trim('\0') drops the padding (and any leading NULs). A payload too short for a
            // Substring throws ArgumentOutOfRangeException, and fields already assigned before
            // that point keep their new values.
            payloadIndex += 10;

            // get FILTER_7_GAIN
            this.FILTER_7_GAIN = payload.Substring(payloadIndex, 7).Trim('\0');
            // Each advance must equal the width just read; the string widths 10, 7, 7, 3 and 7
            // total 34 characters between the two numeric fields.
            payloadIndex += 7;

            // get FILTER_7_SLOPE
            this.FILTER_7_SLOPE = payload.Substring(payloadIndex, 7).Trim('\0');
            payloadIndex += 7;

            // get FILTER_7_SFT
            this.FILTER_7_SFT = payload.Substring(payloadIndex, 3).Trim('\0');
            // A three-character SFT fits its validator limit of 3 exactly, so a full-width field
            // is accepted by the setter.
            payloadIndex += 3;

            // get FILTER_7_BW
            this.FILTER_7_BW = payload.Substring(payloadIndex, 7).Trim('\0');
            // After BW, payloadIndex points at the enable field, which C1Packet reads using
            // FILTER_7_ENABLE_MaxParameterSize; the parsed value then passes through the clamping
            // setter, so a wire value of 5 is stored as 2.
            payloadIndex += 7;

            // get FILTER_7_ENABLE
            this.FILTER_7_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_7_ENABLE_MaxParameterSize));

        }

        /// <summary>
        /// Raised by every successful setter via OnPropertyChanged with the property's name,
        /// including the calls made during construction, SetDefaultValues and SetValues.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Private switch read by OnPropertyChanged; while it is false no PropertyChanged events
        /// are raised at all.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Raises the event only when at least one handler is attached and notifications are
        /// switched on; the sender is this instance.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
