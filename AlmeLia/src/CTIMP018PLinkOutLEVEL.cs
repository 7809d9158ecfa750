/*
 * Holds a level setting made of a gain, a mute state, a max gain and a min gain, plus an instance
 * ID and a label, and keeps each value within the static limits declared below. Every public
 * setter clamps numeric input to the matching static Max/Min, then checks it with the matching
 * IsValid method; only a passing value is stored in the private struct and announced through
 * PropertyChanged, while a failing value is dropped and the old one kept. The same values travel
 * as a binary payload of type 1550 (GetPayloadData/SetPayloadData), as comma-separated config and
 * macro lines, and as a fixed-width command string. The _SendNotification flag lets SetPayloadData
 * load every field and raise one summary event instead of one per field.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;
namespace AlmeLia
{
    public class CTIMP018PLinkOutLEVEL : INotifyPropertyChanged
    {

        #region SIGNAL PROPERTIES

		/// <summary>
		/// Backing store for every instance value. Setters write here only after clamping and
		/// validation, while Equals and the payload writer read these fields directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct STIMP018PLinkOutLEVEL
        {
			public Decimal TIMP018PLinkOutLEVEL_LEVEL_GAIN;
			public byte TIMP018PLinkOutLEVEL_LEVEL_MUTE;
			public Decimal TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN;
			public Decimal TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN;
			public uint ID;
			public string Label;
        }
		
		/// <summary>
		/// Starts with Label null as a struct default, which is why the constructor assigns
		/// string.Empty before anything else runs.
		/// </summary>
		STIMP018PLinkOutLEVEL _TIMP018PLinkOutLEVEL;

		/// <summary>
		/// Cleared only by SetPayloadData when sendNotifications is false, and restored by it on
		/// both success and exception. While it is false, OnPropertyChanged raises nothing.
		/// </summary>
		private bool _SendNotification = true;

        /// <summary>
        /// GAIN:
        /// </summary>
		public static Decimal TIMP018PLinkOutLEVEL_LEVEL_GAIN_Max { get { return  new Decimal(20000, 0, 0, false, 3); } }
		/// <summary>
		/// The Decimal(lo, mid, hi, isNegative, scale) arguments give Max 20.000, Min -65.000,
		/// Default 0.000 and Increment 0.500. Setters clamp to Max/Min, and
		/// IsValidTIMP018PLinkOutLEVEL_LEVEL_GAIN accepts only multiples of the increment.
		/// ParameterNumber 1 and MaxParameterSize 8 are the parameter number and field width used
		/// by the EPA text methods.
		/// </summary>
		public static Decimal TIMP018PLinkOutLEVEL_LEVEL_GAIN_Min { get { return  new Decimal(65000, 0, 0, true, 3); } }
        public static Decimal TIMP018PLinkOutLEVEL_LEVEL_GAIN_Default { get { return  new Decimal(0, 0, 0, false, 3); } }
        public static Decimal TIMP018PLinkOutLEVEL_LEVEL_GAIN_Increment { get { return  new Decimal(500, 0, 0, false, 3); } }
        public static byte TIMP018PLinkOutLEVEL_LEVEL_GAIN_Precision { get { return 1; } }
        public static bool TIMP018PLinkOutLEVEL_LEVEL_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP018PLinkOutLEVEL_LEVEL_GAIN_Description { get { return "GAIN"; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_GAIN_PropertyID { get { return 946; } }
        
        /// <summary>
        /// MUTE:
        /// 0: No Mute (Clear)
        /// 1: Mute (Latched)
        /// 2: Mic Mute (Momentary)
        /// </summary>
        public static byte TIMP018PLinkOutLEVEL_LEVEL_MUTE_Max { get { return 2; } }
        /// <summary>
        /// Range 0 to 2 in steps of 1. Because the setter clamps to this range and every byte is
        /// divisible by 1, any byte assigned to MUTE is stored, with values above 2 becoming 2.
        /// Parameter number 2 and width 8 are used by the EPA text methods.
        /// </summary>
        public static byte TIMP018PLinkOutLEVEL_LEVEL_MUTE_Min { get { return 0; } }
        public static byte TIMP018PLinkOutLEVEL_LEVEL_MUTE_Default { get { return 0; } }
        public static byte TIMP018PLinkOutLEVEL_LEVEL_MUTE_Increment { get { return 1; } }
        public static byte TIMP018PLinkOutLEVEL_LEVEL_MUTE_Precision { get { return 1; } }
        public static bool TIMP018PLinkOutLEVEL_LEVEL_MUTE_ReadOnly { get { return false; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MUTE_ArrayCount { get { return 0; } }
        public static string TIMP018PLinkOutLEVEL_LEVEL_MUTE_Description { get { return "MUTE"; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 8; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MUTE_PropertyID { get { return 947; } }

        /// <summary>
        /// MAX_GAIN:
        /// </summary>
		public static Decimal TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Max { get { return  new Decimal(20000, 0, 0, false, 3); } }
		/// <summary>
		/// Same -65.000 to 20.000 range and 0.500 step as GAIN, but the default is the top of the
		/// range (20.000). Parameter number 5 and width 6 are used by the EPA text methods.
		/// </summary>
		public static Decimal TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Min { get { return  new Decimal(65000, 0, 0, true, 3); } }
        public static Decimal TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Default { get { return  new Decimal(20000, 0, 0, false, 3); } }
        public static Decimal TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Increment { get { return  new Decimal(500, 0, 0, false, 3); } }
        public static byte TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Precision { get { return 1; } }
        public static bool TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Description { get { return "MAX_GAIN"; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 948; } }

        /// <summary>
        /// MIN_GAIN:
        /// </summary>
		public static Decimal TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Max { get { return  new Decimal(20000, 0, 0, false, 3); } }
		/// <summary>
		/// Same range and step as GAIN, but the default is the bottom of the range (-65.000).
		/// Parameter number 6 and width 6 are used by the EPA text methods.
		/// </summary>
		public static Decimal TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Min { get { return  new Decimal(65000, 0, 0, true, 3); } }
        public static Decimal TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Default { get { return  new Decimal(65000, 0, 0, true, 3); } }
        public static Decimal TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Increment { get { return  new Decimal(500, 0, 0, false, 3); } }
        public static byte TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Precision { get { return 1; } }
        public static bool TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Description { get { return "MIN_GAIN"; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 949; } }

        #endregion

        #region SETTINGS PARAMETER PROPERTIES

		
		/// <summary>
        /// Unique Instance ID
        /// </summary>
		public static uint ID_Max { get { return   4294967040; } }
		/// <summary>
		/// The ID setter clamps any larger uint down to ID_Max. ID_MaxParameterSize 0 adds nothing
		/// to GetEPAPayloadLength, and ID is not part of the command payload.
		/// </summary>
		public static uint ID_Min { get { return  0; } }
        public static uint ID_Default { get { return  0; } }
        public static uint ID_Increment { get { return  1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0;	} }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }
		
		/// <summary>
        /// Label of this object
        /// </summary>
		public static uint Label_Max { get { return  255; } }
		/// <summary>
		/// For Label these limits are string lengths checked by IsValidLabel, not values.
		/// Label_Description ("") is what SetDefaultValues assigns as the default label.
		/// </summary>
		public static uint Label_Min { get { return  0; } }
        public static uint Label_Default { get { return  0; } }
        public static uint Label_Increment { get { return  1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
		public static uint Label_ArrayCount { get { return 0;	} }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion

        #region CONSTRUCTORS

		/// <summary>
		/// Assigns Label directly before calling the virtual SetDefaultValues, so Label is non-null
		/// even if an override does not set it. Every default then passes through the public
		/// setters.
		/// </summary>
		public CTIMP018PLinkOutLEVEL()
        {
            _TIMP018PLinkOutLEVEL.Label = string.Empty;
            this.SetDefaultValues();
        }
		
		/// <summary>
        /// Full constructor
        /// </summary>
		public CTIMP018PLinkOutLEVEL(CTIMP018PLinkOutLEVEL timp018plinkoutlevel) : this()
		{
			// Copies through the public setters, so the source's values are clamped and validated
			// again. A null argument throws NullReferenceException on the first property read.
			this.SetValues(timp018plinkoutlevel);
		}

		~CTIMP018PLinkOutLEVEL()
		{
		}

        #endregion

        #region PROPERTIES

		/// <summary>
        /// GAIN:
        /// </summary>
		public Decimal TIMP018PLinkOutLEVEL_LEVEL_GAIN
        {
            // Returns the stored value as it is; a rejected assignment leaves the previous value
            // here.
            get { return _TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN; }
			set 
			{
				// Out-of-range input is clamped first, so 30 becomes 20.000 and -80 becomes
				// -65.000. The step check can then still reject the value, for example 3.2, which
				// is not a multiple of 0.5; in that case nothing is stored and no event fires.
				Decimal nTIMP018PLinkOutLEVEL_LEVEL_GAIN = value;
				if (nTIMP018PLinkOutLEVEL_LEVEL_GAIN > CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_Max) 
				{
					nTIMP018PLinkOutLEVEL_LEVEL_GAIN = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_Max;
				}
				if (nTIMP018PLinkOutLEVEL_LEVEL_GAIN < CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_Min) 
				{
					nTIMP018PLinkOutLEVEL_LEVEL_GAIN = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_Min;
				}
				if (this.IsValidTIMP018PLinkOutLEVEL_LEVEL_GAIN(nTIMP018PLinkOutLEVEL_LEVEL_GAIN)) 
				{
					_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN = nTIMP018PLinkOutLEVEL_LEVEL_GAIN; 
					this.OnPropertyChanged("TIMP018PLinkOutLEVEL_LEVEL_GAIN");
				}
			}
        }
		
		/// <summary>
        /// MUTE:
        /// 0: No Mute (Clear)
        /// 1: Mute (Latched)
        /// 2: Mic Mute (Momentary)
        /// </summary>
		public byte TIMP018PLinkOutLEVEL_LEVEL_MUTE
        {
            get { return _TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE; }
			set 
			{
				// Byte input above 2 clamps to 2, so for example 7 is stored as 2. The Min check
				// can never trigger for a byte, because Min is 0.
				byte nTIMP018PLinkOutLEVEL_LEVEL_MUTE = value;
				if (nTIMP018PLinkOutLEVEL_LEVEL_MUTE > CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_Max) 
				{
					nTIMP018PLinkOutLEVEL_LEVEL_MUTE = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_Max;
				}
				if (nTIMP018PLinkOutLEVEL_LEVEL_MUTE < CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_Min) 
				{
					nTIMP018PLinkOutLEVEL_LEVEL_MUTE = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_Min;
				}
				if (this.IsValidTIMP018PLinkOutLEVEL_LEVEL_MUTE(nTIMP018PLinkOutLEVEL_LEVEL_MUTE)) 
				{
					_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE = nTIMP018PLinkOutLEVEL_LEVEL_MUTE; 
					this.OnPropertyChanged("TIMP018PLinkOutLEVEL_LEVEL_MUTE");
				}
			}
        }
		
		/// <summary>
        /// MAX_GAIN:
        /// </summary>
		public Decimal TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN; }
			set 
			{
				// Same clamp-then-validate path as GAIN. Nothing here compares MAX_GAIN with
				// MIN_GAIN, so MAX_GAIN can end up below MIN_GAIN.
				Decimal nTIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN = value;
				if (nTIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN > CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Max) 
				{
					nTIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Max;
				}
				if (nTIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN < CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Min) 
				{
					nTIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Min;
				}
				if (this.IsValidTIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN(nTIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN)) 
				{
					_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN = nTIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN; 
					this.OnPropertyChanged("TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN");
				}
			}
        }
		
		/// <summary>
        /// MIN_GAIN:
        /// </summary>
		public Decimal TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN; }
			set 
			{
				// Same clamp-then-validate path as GAIN, with no ordering check against MAX_GAIN.
				Decimal nTIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN = value;
				if (nTIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN > CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Max) 
				{
					nTIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Max;
				}
				if (nTIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN < CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Min) 
				{
					nTIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Min;
				}
				if (this.IsValidTIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN(nTIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN)) 
				{
					_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN = nTIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN; 
					this.OnPropertyChanged("TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN");
				}
			}
        }
		
		/// <summary>
        /// Unique Instance ID
        /// </summary>
		public UInt32 ID
        {
            get { return _TIMP018PLinkOutLEVEL.ID; }
			set 
			{
				// A value above ID_Max is clamped down to it. Because ID_Increment is 1, every
				// clamped value passes IsValidID.
				UInt32 nID = value;
				if (nID > CTIMP018PLinkOutLEVEL.ID_Max) 
				{
					nID = CTIMP018PLinkOutLEVEL.ID_Max;
				}
				if (nID < CTIMP018PLinkOutLEVEL.ID_Min) 
				{
					nID = CTIMP018PLinkOutLEVEL.ID_Min;
				}
				if (this.IsValidID(nID)) 
				{
					_TIMP018PLinkOutLEVEL.ID = nID; 
					this.OnPropertyChanged("ID");
				}
			}
        }
		
		/// <summary>
        /// Label of this object
        /// </summary>
		public string Label
        {
            get { return _TIMP018PLinkOutLEVEL.Label; }
			set 
			{
				// The label is not clamped or truncated. A null value or one longer than 255
				// characters fails IsValidLabel and is dropped, keeping the old label.
				string nLabel = value;
				if (this.IsValidLabel(nLabel)) 
				{
					_TIMP018PLinkOutLEVEL.Label = nLabel; 
					this.OnPropertyChanged("Label");
				}
			}
        }

        #endregion

        #region METHODS
		
		/// <summary> 
        /// Set the default values of the structure
        /// </summary> 
        public virtual void SetDefaultValues()
        {
			// Every default goes through its setter, so each one raises PropertyChanged when a
			// handler is attached and notifications are on. Each default lies on its step and
			// within range, so all of them are stored.
			this.TIMP018PLinkOutLEVEL_LEVEL_GAIN = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_Default;
			this.TIMP018PLinkOutLEVEL_LEVEL_MUTE = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_Default;
			this.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Default;
			this.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Default;
			this.ID = CTIMP018PLinkOutLEVEL.ID_Default;
			this.Label = CTIMP018PLinkOutLEVEL.Label_Description;
        }
        
        /// <summary>
        /// Sets the values of this object to the values of another object
        /// </summary>
        public void SetValues(CTIMP018PLinkOutLEVEL timp018plinkoutlevel)
		{
			// Copies field by field through the setters, in the same order as SetDefaultValues;
			// each value is validated again as it is assigned.
			this.TIMP018PLinkOutLEVEL_LEVEL_GAIN = timp018plinkoutlevel.TIMP018PLinkOutLEVEL_LEVEL_GAIN;
			this.TIMP018PLinkOutLEVEL_LEVEL_MUTE = timp018plinkoutlevel.TIMP018PLinkOutLEVEL_LEVEL_MUTE;
			this.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN = timp018plinkoutlevel.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN;
			this.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN = timp018plinkoutlevel.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN;
			this.ID = timp018plinkoutlevel.ID;
			this.Label = timp018plinkoutlevel.Label;
		}

        /// <summary>
        /// Indicates whether this object and another are the same.
        /// </summary>
        /// <param name="other"></param>
        public override bool Equals(Object other)
        {
            // Compares the six stored fields. Label uses string ==, so two labels match when their
            // characters are equal.
            return other is CTIMP018PLinkOutLEVEL
                && _TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN == ((CTIMP018PLinkOutLEVEL)other)._TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN
				&& _TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE == ((CTIMP018PLinkOutLEVEL)other)._TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE
				&& _TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN == ((CTIMP018PLinkOutLEVEL)other)._TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN
				&& _TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN == ((CTIMP018PLinkOutLEVEL)other)._TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN
				&& _TIMP018PLinkOutLEVEL.ID == ((CTIMP018PLinkOutLEVEL)other)._TIMP018PLinkOutLEVEL.ID
				&& _TIMP018PLinkOutLEVEL.Label == ((CTIMP018PLinkOutLEVEL)other)._TIMP018PLinkOutLEVEL.Label;
        }
        
        /// <summary>
        /// Computes a hash for this object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// (RD) Indicates whether this object has valid values
        /// </summary>
        public virtual bool IsValid()
        {
			return   
				this.IsValidTIMP018PLinkOutLEVEL_LEVEL_GAIN(_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN)
				|| this.IsValidTIMP018PLinkOutLEVEL_LEVEL_MUTE(_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE)
				|| this.IsValidTIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN(_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN)
				|| this.IsValidTIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN(_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN)
				|| this.IsValidID(_TIMP018PLinkOutLEVEL.ID)
				|| this.IsValidLabel(_TIMP018PLinkOutLEVEL.Label);
        }

        /// <summary>
        /// Populates a SPayload structure with the structure payload.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) 
		{
			// Returns true only if every write below completes; on an exception it returns false,
			// and the payload may already be partly filled.
			bool retVal = true;
			// The 1550 here is the same type that SetPayloadData requires before it will read a
			// payload.
			C1Packet.InitPayload(out payload, 1550, 2);

			try
			{
				C1Packet.SPayload sLabel = C1Packet.CreateStringPayload(_TIMP018PLinkOutLEVEL.Label, 0);
				UInt32 offset = 0;
				// Fixed part is 53 bytes: three 16-byte Decimal-sized slots for the gains, 1 byte
				// for mute and 4 for ID (16+1+16+16+4). The label payload follows it, so a label
				// payload of length 5 gives a 58-byte buffer.
				UInt32 payloadSize = 53 + sLabel.Header.PayloadLength;

				payload.Payload = new byte[payloadSize];

				// copy over the parameters
				BitConverter.GetBytes((float)_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, offset);
				offset += sizeof(Decimal);
				payload.Payload[offset++] = _TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE;
				BitConverter.GetBytes((float)_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, offset);
				offset += sizeof(Decimal);
				BitConverter.GetBytes((float)_TIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, offset);
				offset += sizeof(Decimal);
				BitConverter.GetBytes(_TIMP018PLinkOutLEVEL.ID).CopyTo(payload.Payload, offset);
				offset += sizeof(UInt32);

				// copy over the string
				C1Packet.PayloadToByteArray(sLabel).CopyTo(payload.Payload, offset);
				offset += sLabel.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				retVal = false;
			}

			return retVal;
		}

        /// <summary>
        /// Takes a SPayload structure and loads its properties into this structure.
        /// </summary> 
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) 
		{
			// Returns false for a payload of another type or when reading throws. Fields assigned
			// before the exception keep their new values.
			bool retVal = true;

            if (payload.Header.PayloadType == 1550)
			{
				try
				{
					if (!sendNotifications)
					{
						// Suppresses the per-field events while the fields are loaded; one
						// combined event is raised after all fields are set.
						_SendNotification = false;
					}

					UInt32 offset = 0;
					// Each value goes through its setter, so a float that is out of range is
					// clamped and one off the 0.5 step is dropped, keeping the previous value.
					// Offsets follow GetPayloadData: 0, 16, 17, 33, 49, then 53 for the label.
					TIMP018PLinkOutLEVEL_LEVEL_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += sizeof(Decimal);
					TIMP018PLinkOutLEVEL_LEVEL_MUTE = (byte)payload.Payload[offset++];
					TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += sizeof(Decimal);
					TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += sizeof(Decimal);
					// When isCopy is true, this object keeps its own ID, but the offset still
					// skips the 4 ID bytes so the label is read from the right place.
					if (!isCopy)
					{
						ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)offset);
					}
					offset += sizeof(UInt32);

					C1Packet.SPayload sLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					// The label bytes are decoded as UTF-8 and pass through the Label setter, so a
					// decoded label longer than 255 characters is dropped.
					Label = Encoding.UTF8.GetString(sLabel.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						// The single notification uses the name "TIMP018PLinkOutLEVEL" rather than
						// any one property name, so listeners that filter by property name need to
						// handle it separately.
						OnPropertyChanged("TIMP018PLinkOutLEVEL");
					}
				}
				catch
				{
					// Restores notifications even if the failure happened before the summary
					// event, so later setters raise events again.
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
        /// Populates string with IXDEZOConfig string of this object
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the line prefix "1,<ID>,", so ID 7 gives "1,7,". The overload below appends
			// one line per parameter after this prefix.
			string configBeginning = string.Format("{0},{1},", 1, ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}

        /// <summary>
        /// Populates string with IXDEZOConfig string of this object
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString rather than replacing it, so the caller must start with an
			// empty or intended string. Each line is prefix, sub-block 1, parameter number (1, 2,
			// 5, 6 from the ParameterNumber constants), then value. Only the Decimal lines are
			// formatted with the invariant culture, so the decimal separator is always ".".
			configString += string.Format                                (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, TIMP018PLinkOutLEVEL_LEVEL_GAIN);
			configString += string.Format                                ("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, TIMP018PLinkOutLEVEL_LEVEL_MUTE);
			configString += string.Format                                (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 5, TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format                                (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN);
		}

        /// <summary>
        /// Populates string with IXDEZOGroupConfig string of this object
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config methods, this overwrites configString with "1,<ID>" instead of
			// appending to it.
			configString = string.Format("{0},{1}", 1, ID);
		}

        /// <summary>
        /// Populates string with IXDEZOMacro string of this object
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
            // Only sub-block 1 with parameter 1, 2, 5 or 6 writes a result; any other combination
            // leaves macrostring unchanged.
            if (1 == subBlockNumber)
			{
				switch (parameterNumber)
				{
                    case 1: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018PLinkOutLEVEL_LEVEL_GAIN); break;
					case 2: macrostring = string.Format("{0},{1}", prefix, TIMP018PLinkOutLEVEL_LEVEL_MUTE); break;
					case 5: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN); break;
					case 6: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN); break;
				}
			}
		}

        /// <summary>
        /// Gets the command payload length.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the field widths 8 + 8 + 6 + 6 + 0 = 28, so payloadLength becomes "28". The
			// label has no width here, and ID adds 0.
			uint maxLength = CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize
						   + CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize
						   + CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
						   + CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
						   + CTIMP018PLinkOutLEVEL.ID_MaxParameterSize
						   ;
			payloadLength = String.Format("{0}",
			                                maxLength
			                             );
		}
		
		/// <summary>
        /// Gets the command payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are written in the order GAIN, MUTE, MAX_GAIN, MIN_GAIN with widths 8, 8, 6
			// and 6. SetEPACommandPayload reads them back in the same order and widths. ID
			// and label are not part of the command payload.
			payload += C1Packet.ConvertNumberToString(TIMP018PLinkOutLEVEL_LEVEL_GAIN, CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP018PLinkOutLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018PLinkOutLEVEL_LEVEL_MUTE, CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP018PLinkOutLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN, CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN, CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN.ToString().Length);
		}
		
		/// <summary>
        /// Sets the values of this structure, given a EPASSL command payload.
        /// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int offset = 0;
			// Reads the fields in the order and widths written by GetEPACommandPayload, sharing
			// one offset. Each value passes through its setter and is clamped or dropped there.
			// Convert.ToByte rounds a fractional MUTE value and throws OverflowException outside
			// 0–255, before the setter can clamp it.
			TIMP018PLinkOutLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize);
			TIMP018PLinkOutLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}
		
        #endregion

        #region VALIDITY METHODS

		/// <summary>
		/// Works in thousandths so the 0.5 step becomes an integer test: -3.5 gives -3500, and
		/// -3500 % 500 is 0, so it is valid; 3.2 gives 3200 with remainder 200, so it is rejected.
		/// Convert.ToInt64 rounds to the nearest integer, so 3.5002 becomes 3500 and passes, and
		/// the unrounded 3.5002 is what the setter then stores.
		/// </summary>
		protected bool IsValidTIMP018PLinkOutLEVEL_LEVEL_GAIN(Decimal timp018plinkoutlevel_level_gain)
		{
			bool valid = true;

			if (Convert.ToInt64(timp018plinkoutlevel_level_gain * 1000) < Convert.ToInt64(CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_Min*1000) 
				|| Convert.ToInt64(timp018plinkoutlevel_level_gain * 1000) > Convert.ToInt64(CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_Max*1000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(timp018plinkoutlevel_level_gain * 1000) % Convert.ToInt64(CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_Increment*1000) != 0
				&& timp018plinkoutlevel_level_gain != CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_GAIN_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// After the setter's clamp, the range test always passes, and with an increment of 1 the
		/// step test never fails. The check only matters for callers that pass an unclamped byte.
		/// </summary>
		protected bool IsValidTIMP018PLinkOutLEVEL_LEVEL_MUTE(byte timp018plinkoutlevel_level_mute)
		{
			bool valid = true;

			if (timp018plinkoutlevel_level_mute < CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_Min 
				|| timp018plinkoutlevel_level_mute > CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_Max)
			{
				valid = false;
			}
			else if (timp018plinkoutlevel_level_mute % CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_Increment != 0
				&& timp018plinkoutlevel_level_mute != CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MUTE_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Same thousandths-based range and 0.5 step test as GAIN, with the MAX_GAIN limits.
		/// </summary>
		protected bool IsValidTIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN(Decimal timp018plinkoutlevel_level_max_gain)
		{
			bool valid = true;

			if (Convert.ToInt64(timp018plinkoutlevel_level_max_gain * 1000) < Convert.ToInt64(CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Min*1000) 
				|| Convert.ToInt64(timp018plinkoutlevel_level_max_gain * 1000) > Convert.ToInt64(CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Max*1000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(timp018plinkoutlevel_level_max_gain * 1000) % Convert.ToInt64(CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Increment*1000) != 0
				&& timp018plinkoutlevel_level_max_gain != CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MAX_GAIN_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Same thousandths-based range and 0.5 step test as GAIN, with the MIN_GAIN limits.
		/// </summary>
		protected bool IsValidTIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN(Decimal timp018plinkoutlevel_level_min_gain)
		{
			bool valid = true;

			if (Convert.ToInt64(timp018plinkoutlevel_level_min_gain * 1000) < Convert.ToInt64(CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Min*1000) 
				|| Convert.ToInt64(timp018plinkoutlevel_level_min_gain * 1000) > Convert.ToInt64(CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Max*1000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(timp018plinkoutlevel_level_min_gain * 1000) % Convert.ToInt64(CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Increment*1000) != 0
				&& timp018plinkoutlevel_level_min_gain != CTIMP018PLinkOutLEVEL.TIMP018PLinkOutLEVEL_LEVEL_MIN_GAIN_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// ID_Min is 0 and ID_Increment is 1, so only the upper bound can reject an ID.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			if (id < CTIMP018PLinkOutLEVEL.ID_Min || id > CTIMP018PLinkOutLEVEL.ID_Max)
			{
				valid = false;
			}
			else if (id % CTIMP018PLinkOutLEVEL.ID_Increment != 0
				&& id != CTIMP018PLinkOutLEVEL.ID_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Rejects null and strings longer than 255 characters; an empty string is valid. The
		/// Label_Min test cannot fail, because a string length is never below 0.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool valid = true;

			if (label == null || label.Length < CTIMP018PLinkOutLEVEL.Label_Min || label.Length > CTIMP018PLinkOutLEVEL.Label_Max)
			{
				valid = false;
			}

			return valid;
		}

        #endregion

        #region OBSERVER
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
			// Raises nothing when there is no subscriber or while SetPayloadData has notifications
			// switched off.
			if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
