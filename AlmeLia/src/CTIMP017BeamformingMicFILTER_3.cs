/*
 * Keeps one block of eight settings (TYPE, FCY, GAIN, BW, ENABLE, a short ALL string, an ID and a
 * Label) in a private struct. Each setting is exposed through a property that clamps numbers to
 * static limits, validates, stores and then raises PropertyChanged. The same fields are converted
 * both ways to a C1Packet binary payload of type 1384, to EPA config and macro text, and to a
 * fixed-width EPA command string; each reader takes fields in the order its writer emits them.
 * Every path back into the object goes through the setters, so a rejected value leaves the
 * previous one in place. The static helper properties supply the limits, defaults and widths that
 * setters, validators and EPA routines share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Mic Filter 3 with data validation and Designer support
    /// </summary>
    public class CTIMP017BeamformingMicFILTER_3 : INotifyPropertyChanged
    {
        #region Variables
        /// <summary>
        /// Backing store for all eight values. Because it is a struct field rather than a property,
        /// assignments such as this._TIMP017BeamformingMicFILTER_3.ID = x change the stored struct
        /// in place. Its string members start as null until the constructor sets them.
        /// </summary>
        private STIMP017BeamformingMicFILTER_3 _TIMP017BeamformingMicFILTER_3;
        /// <summary>
        /// Gate checked by OnPropertyChanged. It is true except while SetPayloadData runs with
        /// sendNotifications false, and that method resets it to true on both its success and
        /// exception paths.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
        #region Constructors
        /// <summary>
        /// The two strings are set directly first so they are non-null even if a derived override
        /// of the virtual SetDefaultValues skips them. That override runs before any derived
        /// constructor body.
        /// </summary>
        public CTIMP017BeamformingMicFILTER_3()
		{
			this._TIMP017BeamformingMicFILTER_3.FILTER_3_ALL = String.Empty;
			this._TIMP017BeamformingMicFILTER_3.Label = String.Empty;
			this.SetDefaultValues();
		}
		/// <summary>
		/// Starts from defaults via this(), then copies every field, ID and Label included, through
		/// the setters. A null argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017BeamformingMicFILTER_3(CTIMP017BeamformingMicFILTER_3 timp017beamformingmicfilter_3) : this()
		{
			this.SetValues(timp017beamformingmicfilter_3);
		}
		~CTIMP017BeamformingMicFILTER_3()
		{
            
		}
		#endregion
		#region Properties
		/// <summary>
		/// Each numeric setter follows the same steps: clamp to the static Max and Min, run the
		/// matching IsValid check, and only if it passes store the value and raise PropertyChanged.
		/// A failing value is dropped silently and the old one kept. For this byte, 200 is clamped
		/// to 11 and stored.
		/// </summary>
		public byte FILTER_3_TYPE
        {
		    get { return this._TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE; }
		    set 
		    {
                if (value > CTIMP017BeamformingMicFILTER_3.FILTER_3_TYPE_Max)
                    value = CTIMP017BeamformingMicFILTER_3.FILTER_3_TYPE_Max;
                if (value < CTIMP017BeamformingMicFILTER_3.FILTER_3_TYPE_Min)
                    value = CTIMP017BeamformingMicFILTER_3.FILTER_3_TYPE_Min;
		        if (this.IsValidFILTER_3_TYPE(value))
		        {
		            this._TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE = value;
					OnPropertyChanged("FILTER_3_TYPE");
		        }
		    }
		}
		/// <summary>
		/// After the clamp the range test always passes, so only the step test can reject. For
		/// example, 1000.005 becomes 1000005 thousandths, which is not a multiple of 10, so the
		/// previous FCY stays and no event is raised. The value is stored with the scale it was
		/// given.
		/// </summary>
		public decimal TIMP017BeamformingMicFILTER_3_FILTER_3_FCY
        {
		    get { return this._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY; }
		    set 
		    {
                if (value > CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Max)
                    value = CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Max;
                if (value < CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Min)
                    value = CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Min;
		        if (this.IsValidTIMP017BeamformingMicFILTER_3_FILTER_3_FCY(value))
		        {
		            this._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY = value;
					OnPropertyChanged("TIMP017BeamformingMicFILTER_3_FILTER_3_FCY");
		        }
		    }
		}
		/// <summary>
		/// GAIN is clamped to -15..15 and must land on a 0.01 step. -20 becomes -15.000 and is
		/// stored, while 3.125 is rejected and ignored.
		/// </summary>
		public decimal TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN
        {
		    get { return this._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN; }
		    set 
		    {
                if (value > CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Max)
                    value = CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Max;
                if (value < CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Min)
                    value = CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Min;
		        if (this.IsValidTIMP017BeamformingMicFILTER_3_FILTER_3_GAIN(value))
		        {
		            this._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN = value;
					OnPropertyChanged("TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN");
		        }
		    }
		}
		/// <summary>
		/// BW is clamped to 0.05..5 with a 0.001 step. 0.3334 is checked as 333 thousandths,
		/// passes, and is stored unrounded as 0.3334.
		/// </summary>
		public decimal FILTER_3_BW
        {
		    get { return this._TIMP017BeamformingMicFILTER_3.FILTER_3_BW; }
		    set 
		    {
                if (value > CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_Max)
                    value = CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_Max;
                if (value < CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_Min)
                    value = CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_Min;
		        if (this.IsValidFILTER_3_BW(value))
		        {
		            this._TIMP017BeamformingMicFILTER_3.FILTER_3_BW = value;
					OnPropertyChanged("FILTER_3_BW");
		        }
		    }
		}
		/// <summary>
		/// ENABLE is clamped into 0..2 before validation, so any byte ends up stored; 9 becomes 2.
		/// </summary>
		public byte FILTER_3_ENABLE
        {
		    get { return this._TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE; }
		    set 
		    {
                if (value > CTIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE_Max)
                    value = CTIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE_Max;
                if (value < CTIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE_Min)
                    value = CTIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE_Min;
		        if (this.IsValidFILTER_3_ENABLE(value))
		        {
		            this._TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE = value;
					OnPropertyChanged("FILTER_3_ENABLE");
		        }
		    }
		}
		/// <summary>
		/// Strings are not clamped. Null, or more than three characters, fails IsValidFILTER_3_ALL
		/// and the assignment is ignored; the empty string is accepted.
		/// </summary>
		public string FILTER_3_ALL
		{
		    get { return this._TIMP017BeamformingMicFILTER_3.FILTER_3_ALL; }
		    set 
		    {
		        if (this.IsValidFILTER_3_ALL(value))
		        {
		            this._TIMP017BeamformingMicFILTER_3.FILTER_3_ALL = value;
					OnPropertyChanged("FILTER_3_ALL");
		        }
		    }
		}
		/// <summary>
		/// Values above ID_Max are lowered to it rather than rejected.
		/// </summary>
		public uint ID
        {
		    get { return this._TIMP017BeamformingMicFILTER_3.ID; }
		    set 
		    {
                if (value > CTIMP017BeamformingMicFILTER_3.ID_Max)
                    value = CTIMP017BeamformingMicFILTER_3.ID_Max;
                if (value < CTIMP017BeamformingMicFILTER_3.ID_Min)
                    value = CTIMP017BeamformingMicFILTER_3.ID_Min;
		        if (this.IsValidID(value))
		        {
		            this._TIMP017BeamformingMicFILTER_3.ID = value;
					OnPropertyChanged("ID");
		        }
		    }
		}
		/// <summary>
		/// Accepts any non-null string of up to 255 characters. A longer one is ignored, not
		/// truncated.
		/// </summary>
		public string Label
		{
		    get { return this._TIMP017BeamformingMicFILTER_3.Label; }
		    set 
		    {
		        if (this.IsValidLabel(value))
		        {
		            this._TIMP017BeamformingMicFILTER_3.Label = value;
					OnPropertyChanged("Label");
		        }
		    }
		}
		#endregion
		#region Designer Helper Functions
        /// <summary>
        /// Max and Min drive the setter clamps and validators, and Increment drives the step
        /// checks. MaxParameterSize sets the field widths of the EPA command payload.
        /// ParameterNumber matches the number each value uses in the EPA config and macro strings.
        /// </summary>
        public static byte FILTER_3_TYPE_Max { get { return 11; } }
        public static byte FILTER_3_TYPE_Min { get { return 0; } }
        public static byte FILTER_3_TYPE_Default { get { return 0; } }
        public static byte FILTER_3_TYPE_Increment { get { return 1; } }
		public static byte FILTER_3_TYPE_Precision { get { return 1; } }
        public static bool FILTER_3_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_3_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_3_TYPE_Description { get { return "TYPE"; } }
        public static uint FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_3_TYPE_PropertyID { get { return 41; } }
        /// <summary>
        /// FCY range is 20..20000 with a 0.01 step, which the validator checks in thousandths as
        /// 20000..20000000 with a step of 10.
        /// </summary>
        public static decimal TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Max { get { return 20000.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Min { get { return 20.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Default { get { return 1000.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Increment { get { return 0.010m; } }
		public static byte TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Precision { get { return 1; } }
        public static bool TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_ReadOnly { get { return false; } }
        public static uint TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_ArrayCount { get { return 0; } }
        public static string TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Description { get { return "FCY"; } }
        public static uint TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_ParameterNumber { get { return 2; } }
        public static uint TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_PropertyID { get { return 692; } }
        public static decimal TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Max { get { return 15.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Min { get { return -15.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Default { get { return 0.000m; } }
        public static decimal TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Increment { get { return 0.010m; } }
		public static byte TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Precision { get { return 1; } }
        public static bool TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Description { get { return "GAIN"; } }
        public static uint TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        public static uint TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_PropertyID { get { return 693; } }
        /// <summary>
        /// The 0.001 increment becomes a step of 1 thousandth, so the step test never rejects a BW
        /// that is in range.
        /// </summary>
        public static decimal FILTER_3_BW_Max { get { return 5.000m; } }
        public static decimal FILTER_3_BW_Min { get { return 0.050m; } }
        public static decimal FILTER_3_BW_Default { get { return 0.330m; } }
        public static decimal FILTER_3_BW_Increment { get { return 0.001m; } }
		public static byte FILTER_3_BW_Precision { get { return 2; } }
        public static bool FILTER_3_BW_ReadOnly { get { return false; } }
        public static uint FILTER_3_BW_ArrayCount { get { return 0; } }
        public static string FILTER_3_BW_Description { get { return "BW"; } }
        public static uint FILTER_3_BW_ParameterNumber { get { return 4; } }
        public static uint FILTER_3_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_BW_PropertyID { get { return 44; } }
        public static byte FILTER_3_ENABLE_Max { get { return 2; } }
        public static byte FILTER_3_ENABLE_Min { get { return 0; } }
        public static byte FILTER_3_ENABLE_Default { get { return 0; } }
        public static byte FILTER_3_ENABLE_Increment { get { return 1; } }
		public static byte FILTER_3_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_3_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_3_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_3_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_3_ENABLE_ParameterNumber { get { return 5; } }
        public static uint FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_3_ENABLE_PropertyID { get { return 45; } }
        /// <summary>
        /// The limit of 3 matches the three-character check in IsValidFILTER_3_ALL and the
        /// three-character padding and substring in the EPA command payload.
        /// </summary>
        public static uint FILTER_3_ALL_Max { get { return 3; } }
        public static uint FILTER_3_ALL_Min { get { return 0; } }
        public static uint FILTER_3_ALL_Default { get { return 1; } }
        public static uint FILTER_3_ALL_Increment { get { return 1; } }
		public static byte FILTER_3_ALL_Precision { get { return 1; } }
        public static bool FILTER_3_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_3_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_3_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_3_ALL_ParameterNumber { get { return 6; } }
        public static uint FILTER_3_ALL_MaxParameterSize { get { return 3; } }
        public static uint FILTER_3_ALL_PropertyID { get { return 46; } }
        /// <summary>
        /// This is the ceiling used by the ID clamp. ID_MaxParameterSize is 0, so ID adds nothing
        /// to GetEPAPayloadLength.
        /// </summary>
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
        public static uint ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// 255 matches the length limit in IsValidLabel.
        /// </summary>
        public static uint Label_Max { get { return 255u; } }
        public static uint Label_Min { get { return 0u; } }
        public static uint Label_Default { get { return 0u; } }
        public static uint Label_Increment { get { return 1u; } }
		public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }
		#endregion
		#region Methods
        /// <summary>
        /// Assigns through the setters, so each default is validated and, once a handler is
        /// attached, raises its own PropertyChanged. The five numbers repeat the _Default values
        /// above.
        /// </summary>
        public virtual void SetDefaultValues()
		{
            this.FILTER_3_TYPE = 0;
            this.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY = 1000.000m;
            this.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN = 0.000m;
            this.FILTER_3_BW = 0.330m;
            this.FILTER_3_ENABLE = 0;
            this.FILTER_3_ALL = String.Empty;
            this.ID = 0;
            this.Label = String.Empty;
		}
		/// <summary>
		/// Copies field by field through the setters, so every value passes the same clamp and
		/// checks again and raises its own event. The argument must not be null.
		/// </summary>
		public void SetValues(CTIMP017BeamformingMicFILTER_3 timp017beamformingmicfilter_3)
		{
            this.FILTER_3_TYPE = timp017beamformingmicfilter_3.FILTER_3_TYPE;
            this.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY = timp017beamformingmicfilter_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY;
            this.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN = timp017beamformingmicfilter_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN;
            this.FILTER_3_BW = timp017beamformingmicfilter_3.FILTER_3_BW;
            this.FILTER_3_ENABLE = timp017beamformingmicfilter_3.FILTER_3_ENABLE;
            this.FILTER_3_ALL = timp017beamformingmicfilter_3.FILTER_3_ALL;
            this.ID = timp017beamformingmicfilter_3.ID;
            this.Label = timp017beamformingmicfilter_3.Label;
		}
		/// <summary>
		/// Compares all eight stored fields. Decimals compare by value, so 1000m equals 1000.000m,
		/// and strings compare by content.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP017BeamformingMicFILTER_3) &&
            (this._TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE==((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE) &&
            (this._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY==((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY) &&
            (this._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN==((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN) &&
            (this._TIMP017BeamformingMicFILTER_3.FILTER_3_BW==((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_BW) &&
            (this._TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE==((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE) &&
            (this._TIMP017BeamformingMicFILTER_3.FILTER_3_ALL==((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_ALL) &&
            (this._TIMP017BeamformingMicFILTER_3.ID==((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.ID) &&
            (this._TIMP017BeamformingMicFILTER_3.Label==((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.Label);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		#region Validation Functions
        public virtual bool IsValid()
        {
            return (IsValidFILTER_3_TYPE(this._TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE) ||
            IsValidTIMP017BeamformingMicFILTER_3_FILTER_3_FCY(this._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY) ||
            IsValidTIMP017BeamformingMicFILTER_3_FILTER_3_GAIN(this._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN) ||
            IsValidFILTER_3_BW(this._TIMP017BeamformingMicFILTER_3.FILTER_3_BW) ||
            IsValidFILTER_3_ENABLE(this._TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE) ||
            IsValidFILTER_3_ALL(this._TIMP017BeamformingMicFILTER_3.FILTER_3_ALL) ||
            IsValidID(this._TIMP017BeamformingMicFILTER_3.ID) ||
            IsValidLabel(this._TIMP017BeamformingMicFILTER_3.Label));
        }
		#endregion
		#region Payload Functions
		/// <summary>
		/// Buffer layout: TYPE (1 byte), then FCY, GAIN and BW as floats, each in a 16-byte slot
		/// with only its first 4 bytes written. Next come ENABLE (1 byte), the serialized ALL
		/// payload, ID (4 bytes) and the serialized Label payload. SetPayloadData reads the same
		/// offsets, so any layout change must be made in both.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
            bool payloadSucceeded = true;

			// 1384 is the type SetPayloadData requires before it will read a payload.
			C1Packet.InitPayload(out payload, 1384, 2);
            try
            {
                C1Packet.SPayload FILTER_3_ALL_Payload = C1Packet.CreateStringPayload(this._TIMP017BeamformingMicFILTER_3.FILTER_3_ALL, 0);
                C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(this._TIMP017BeamformingMicFILTER_3.Label, 0);
                uint index = 0;
                // The fixed part is 1 + 16 + 16 + 16 + 1 = 50 bytes before the ALL string, plus 4
                // for ID between the two strings. With string payload lengths a and b, the buffer
                // is 54 + a + b bytes.
                uint size = 50 + FILTER_3_ALL_Payload.Header.PayloadLength + 4 + Label_Payload.Header.PayloadLength;
                payload.Payload = new byte[size];
				payload.Payload[index++] = this._TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE;
				// The decimal is narrowed to a 4-byte float in the platform's byte order, so
				// values with more than about seven significant digits lose precision.
				BitConverter.GetBytes((float)this._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes((float)this._TIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes((float)this._TIMP017BeamformingMicFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, index);
				index += 16;
				payload.Payload[index++] = this._TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE;
				C1Packet.PayloadToByteArray(FILTER_3_ALL_Payload).CopyTo(payload.Payload, index);
				index += FILTER_3_ALL_Payload.Header.PayloadLength;
				// ID is written as 4 bytes in the platform's byte order via BitConverter.
				BitConverter.GetBytes(this._TIMP017BeamformingMicFILTER_3.ID).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, index);
				index += Label_Payload.Header.PayloadLength;

                // Called only once the whole buffer is filled; it receives payload by ref.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building, for example from the string helpers, returns
                // false, and payload may be left partly filled.
                payloadSucceeded = false;
            }

            return payloadSucceeded;
		}
        /// <summary>
        /// Values go back through the setters, so out-of-range numbers are clamped and off-step
        /// ones ignored. isCopy keeps the current ID. sendNotifications false replaces the
        /// individual events with one summary event at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
            bool setDataSucceeded = true;

            // A payload of any other type is refused without touching the object.
            if (payload.Header.PayloadType == 1384)
            {
                try
                {
                    // Suppresses per-property events for the rest of the read.
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
					}
                    uint index = 0;
                    // The TYPE byte sits at offset 0; any byte above 11 is clamped by the setter.
                    this.FILTER_3_TYPE = payload.Payload[index++];
                    // The float comes back as a decimal. If that decimal lands off the 0.01 step,
                    // the setter keeps the previous FCY.
                    this.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					// Skips the whole 16-byte slot, matching the writer.
					index += 16;
					this.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					this.FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					this.FILTER_3_ENABLE = payload.Payload[index++];
					// ByteArrayToPayload takes index by ref, which moves the read position past
					// the variable-length string.
					C1Packet.SPayload FILTER_3_ALL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// The inner bytes are decoded as UTF-8. A result longer than three characters
					// is ignored by the setter.
					this.FILTER_3_ALL = Encoding.UTF8.GetString(FILTER_3_ALL_Payload.Payload);
					// On a copy the stored ID stays, but index still advances by 4 below, so Label
					// is read from the right offset.
					if(!isCopy)
					{
	                    this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;
					C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// Decoded as UTF-8. A label over 255 characters is ignored by the setter.
					this.Label = Encoding.UTF8.GetString(Label_Payload.Payload);

                    // Turns events back on and raises a single notification named after the whole
                    // block, in place of the suppressed per-property ones.
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        OnPropertyChanged("TIMP017BeamformingMicFILTER_3");
                    }
                }
                catch
                {
                    // On an exception, such as a buffer too short for BitConverter, notifications
                    // are turned back on but no summary event is raised. Fields read before the
                    // failure keep their new values.
                    _SendNotification = true;
                    setDataSucceeded = false;
                }
            }
            else
            {
                setDataSucceeded = false;
            }

            return setDataSucceeded;
		}
		#endregion
		#region EPA String Functions
        /// <summary>
        /// Prefixes every line with "12,&lt;ID&gt;,". With ID 7 and default values, the first line
        /// appended is "12,7,12,1,0" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 12, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
        /// <summary>
        /// Appends rather than replaces: five lines of the form
        /// "&lt;beginning&gt;12,&lt;n&gt;,&lt;value&gt;" for parameters 1 to 5. ALL, ID and Label
        /// get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}12,1,{1}\r\n", configBeginning, this.FILTER_3_TYPE);
			// Decimals are formatted with the invariant culture and keep their scale, so the default
			// 1000.000m prints as "1000.000" whatever the thread's culture.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}12,2,{1}\r\n", configBeginning, this.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}12,3,{1}\r\n", configBeginning, this.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}12,4,{1}\r\n", configBeginning, this.FILTER_3_BW);
			configString += string.Format("{0}12,5,{1}\r\n", configBeginning, this.FILTER_3_ENABLE);
		}
        /// <summary>
        /// Overwrites configString rather than appending; ID 7 gives "12,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 12, this.ID);
		}
        /// <summary>
        /// Only sub-block 12 is handled. Parameters 1 to 6 overwrite macrostring with
        /// "&lt;prefix&gt;,&lt;value&gt;", and any other sub-block or parameter leaves it
        /// unchanged. Decimals use the invariant culture, so FCY 1000.000 gives
        /// "&lt;prefix&gt;,1000.000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 12)
            {
                switch (parameterNumber)
                {
                    case 1:
						macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_TYPE);
						break;
                    case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY);
						break;
                    case 3:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN);
						break;
                    case 4:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_3_BW);
						break;
                    case 5:
						macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_ENABLE);
						break;
                    case 6:
						macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_ALL);
						break;
                    default: 
                        break;
                }
            }
		}
        /// <summary>
        /// Sums the MaxParameterSize values: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, returned as the
        /// string "36". Label has no size in the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
            uint PayloadLength =
				CTIMP017BeamformingMicFILTER_3.FILTER_3_TYPE_MaxParameterSize + 
				CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize + 
				CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize + 
				CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_MaxParameterSize + 
				CTIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE_MaxParameterSize + 
				CTIMP017BeamformingMicFILTER_3.FILTER_3_ALL_MaxParameterSize + 
				CTIMP017BeamformingMicFILTER_3.ID_MaxParameterSize ;
            payloadLength = String.Format("{0}", PayloadLength);
		}
        /// <summary>
        /// Appends the text form that SetEPACommandPayload reads back. Five numbers are each passed
        /// with their MaxParameterSize and the length of their current text, then ALL is padded
        /// with NUL characters to three.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(this.FILTER_3_TYPE, CTIMP017BeamformingMicFILTER_3.FILTER_3_TYPE_MaxParameterSize, this.FILTER_3_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY, CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize, this.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN, CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize, this.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_3_BW, CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_MaxParameterSize, this.FILTER_3_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_3_ENABLE, CTIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE_MaxParameterSize, this.FILTER_3_ENABLE.ToString().Length);
			// Strings already three characters long are left as they are; the setter keeps ALL at
			// no more than three.
			payload += this.FILTER_3_ALL.PadRight(3, '\0');
		}
        /// <summary>
        /// Reads fields in the same order and widths that GetEPACommandPayload writes, with
        /// ConvertStringToNumber moving index forward by ref. Nothing is caught, so an exception
        /// leaves the fields before it already set.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Convert.ToByte rounds fractions and throws OverflowException outside 0..255, so 300
			// fails here instead of being clamped by the setter.
			this.FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017BeamformingMicFILTER_3.FILTER_3_TYPE_MaxParameterSize));
			this.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize);
			this.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize);
			this.FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_MaxParameterSize);
			this.FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE_MaxParameterSize));
			// new char[1] holds a single NUL, so Trim removes the padding added by
			// GetEPACommandPayload. Substring throws if fewer than three characters remain.
			this.FILTER_3_ALL = payload.Substring(index, 3).Trim(new char[1]);
			index += 3;
		}
		#endregion
		#region Validation Functions
        /// <summary>
        /// Accepts 0 through 11, the same bounds as FILTER_3_TYPE_Min and _Max.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool valid = true;

            if ((filter_3_type < 0) || (filter_3_type > 11))
            {
                valid = false;
            }
            else if ((filter_3_type % 1 != 0) && (filter_3_type != 11))
            {
                valid = false;
            }
            return valid;

        }
        /// <summary>
        /// Scales value and limits by 1000 and converts to long, rounding to the nearest integer
        /// with halves going to the even neighbour. The value must lie in range and be a multiple
        /// of the scaled step (10), with Max exempt from the step test. 1234.56 gives 1234560,
        /// which divides by 10, so it passes.
        /// </summary>
        protected bool IsValidTIMP017BeamformingMicFILTER_3_FILTER_3_FCY(decimal timp017beamformingmicfilter_3_filter_3_fcy)
        {
            bool valid = true;

            if ((Convert.ToInt64(timp017beamformingmicfilter_3_filter_3_fcy * 1000) < Convert.ToInt64(CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Min * 1000)) || (Convert.ToInt64(timp017beamformingmicfilter_3_filter_3_fcy * 1000) > Convert.ToInt64(CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Max * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp017beamformingmicfilter_3_filter_3_fcy * 1000) % Convert.ToInt64(CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Increment * 1000) != 0) && (timp017beamformingmicfilter_3_filter_3_fcy != CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_FCY_Max))
            {
                valid = false;
            }
            return valid;

        }
        /// <summary>
        /// Same scheme: -15000..15000 thousandths in steps of 10. -0.015 gives -15, and -15 % 10 is
        /// -5, so it fails.
        /// </summary>
        protected bool IsValidTIMP017BeamformingMicFILTER_3_FILTER_3_GAIN(decimal timp017beamformingmicfilter_3_filter_3_gain)
        {
            bool valid = true;

            if ((Convert.ToInt64(timp017beamformingmicfilter_3_filter_3_gain * 1000) < Convert.ToInt64(CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Min * 1000)) || (Convert.ToInt64(timp017beamformingmicfilter_3_filter_3_gain * 1000) > Convert.ToInt64(CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Max * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp017beamformingmicfilter_3_filter_3_gain * 1000) % Convert.ToInt64(CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Increment * 1000) != 0) && (timp017beamformingmicfilter_3_filter_3_gain != CTIMP017BeamformingMicFILTER_3.TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN_Max))
            {
                valid = false;
            }
            return valid;

        }
        /// <summary>
        /// Same scheme with a step of 1. 0.0495 becomes 49.5, rounds to 50 and passes the range
        /// test; the setter's clamp has already raised such values to the minimum anyway.
        /// </summary>
        protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
        {
            bool valid = true;

            if ((Convert.ToInt64(filter_3_bw * 1000) < Convert.ToInt64(CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_Min * 1000)) || (Convert.ToInt64(filter_3_bw * 1000) > Convert.ToInt64(CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_Max * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(filter_3_bw * 1000) % Convert.ToInt64(CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_Increment * 1000) != 0) && (filter_3_bw != CTIMP017BeamformingMicFILTER_3.FILTER_3_BW_Max))
            {
                valid = false;
            }
            return valid;

        }
        /// <summary>
        /// Accepts 0, 1 and 2.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool valid = true;

            if ((filter_3_enable < 0) || (filter_3_enable > 2))
            {
                valid = false;
            }
            else if ((filter_3_enable % 1 != 0) && (filter_3_enable != 2))
            {
                valid = false;
            }
            return valid;

        }
        /// <summary>
        /// Fails only for null or a length over three; the empty string passes.
        /// </summary>
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool valid = true;

            if ((filter_3_all == null) || (filter_3_all.Length < 0) || (filter_3_all.Length > 3))
            {
                valid = false;
            }
            return valid;

        }
        /// <summary>
        /// Accepts 0 up to ID_Max.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;

        }
        /// <summary>
        /// Fails only for null or a length over 255.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                valid = false;
            }
            return valid;

        }
        #endregion
        /// <summary>
        /// Raised by each setter that stores a value, subject to the gate in OnPropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #region Event Functions
        /// <summary>
        /// Nothing is raised when no handler is attached or while _SendNotification is false; the
        /// sender is always this instance.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		#endregion
		#region Structures
		/// <summary>
		/// Sequential layout with Pack=1 fixes member order and packing. The class reads and writes
		/// the members only one at a time.
		/// </summary>
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017BeamformingMicFILTER_3
		{
			public byte FILTER_3_TYPE;
			public decimal TIMP017BeamformingMicFILTER_3_FILTER_3_FCY;
			public decimal TIMP017BeamformingMicFILTER_3_FILTER_3_GAIN;
			public decimal FILTER_3_BW;
			public byte FILTER_3_ENABLE;
			public string FILTER_3_ALL;
			public uint ID;
			public string Label;
        }
		#endregion
    }
}
