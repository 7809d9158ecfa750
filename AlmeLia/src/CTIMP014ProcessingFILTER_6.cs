/*
 * Holds eight values (a type byte, three decimals, an enable byte, a short string, an ID and a
 * label) and moves them between the object, a binary packet payload and comma-separated command
 * text. Apart from the constructor's first empty strings, every write goes through a property
 * setter, which clamps numbers to the static Min/Max limits, drops values that fail the matching
 * IsValid check and raises PropertyChanged unless _SendNotification is off. The static members
 * supply per-field limits, steps, parameter numbers and field widths that both the validators and
 * the text encoders read. GetPayloadData and SetPayloadData must agree on one byte layout, and
 * GetEPACommandPayload and SetEPACommandPayload on one field order and width.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound listeners hear about each accepted change;
    /// rejected assignments raise nothing.
    /// </summary>
    public class CTIMP014ProcessingFILTER_6 : INotifyPropertyChanged
    {
        #region private vars, subclasses, and structs
        /// <summary>
        /// Backing store for every instance property: getters return its fields directly, and
        /// Equals, IsValid and GetPayloadData read it without going through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014ProcessingFILTER_6
		{
			public byte FILTER_6_TYPE;
			public decimal FILTER_6_FCY;
			public decimal FILTER_6_GAIN;
			public decimal FILTER_6_BW;
			public byte FILTER_6_ENABLE;
			public string FILTER_6_ALL;
			public UInt32 ID;
			public string Label;
		}
		
		/// <summary>
		/// The single stored value set; it is only written through the setters, apart from the two
		/// string writes in the constructor.
		/// </summary>
		private STIMP014ProcessingFILTER_6 _TIMP014ProcessingFILTER_6;
        /// <summary>
        /// When false, OnPropertyChanged stays silent. Only SetPayloadData clears it, and it sets
        /// it back to true before returning, on the failure path as well.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
        #region Constructors
        public CTIMP014ProcessingFILTER_6()
		{
			// These direct writes bypass the setters and raise no event; SetDefaultValues then
			// assigns the same empty strings through the setters.
			_TIMP014ProcessingFILTER_6.FILTER_6_ALL = string.Empty;
			_TIMP014ProcessingFILTER_6.Label = string.Empty;
			
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that derived class's constructor body.
			SetDefaultValues();
		}

        public CTIMP014ProcessingFILTER_6(CTIMP014ProcessingFILTER_6 timp014processingfilter_6)
            : this()
        {
            // Defaults are applied first, then each value is copied through the setters, so it is
            // clamped and validated again. No handler can be attached yet, so no events fire. A
            // null source throws NullReferenceException at the first read.
            SetValues(timp014processingfilter_6);
        }
        #endregion
        #region Destructor
        ~CTIMP014ProcessingFILTER_6()
		{
		}
        #endregion

        #region Properties
        // FILTER_6_TYPE
        public static byte FILTER_6_TYPE_Max
        {
            // Upper clamp for the TYPE setter: any byte above 11 is stored as 11.
            get
            {
                return 11;
            }
        }
        public static byte FILTER_6_TYPE_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte FILTER_6_TYPE_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte FILTER_6_TYPE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte FILTER_6_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool FILTER_6_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }
		public static UInt32 FILTER_6_TYPE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_6_TYPE_Description
		{
			get
			{
				return @"TYPE";
			}
		}
		public static UInt32 FILTER_6_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
        public static UInt32 FILTER_6_TYPE_MaxParameterSize
        {
            get
            {
                // Width of TYPE in the EPA command text; the seven MaxParameterSize values of the
                // fields other than Label add up to the length reported by GetEPAPayloadLength.
                return 3;
            }
        }
		public static UInt32 FILTER_6_TYPE_PropertyID
		{
			get
			{
				return 330;
			}
		}

		// FILTER_6_FCY
		public static decimal FILTER_6_FCY_Max
		{
			get
			{
				// 0.1e-2m is 0.001, so these limits carry three decimal places: Max is 20000.000,
				// Min 20.000, Default 1000.000 and Increment 0.010.
				return 20000000 * 0.1e-2m;
			}
		}
		public static decimal FILTER_6_FCY_Min
		{
			get
			{
				return 20000 * 0.1e-2m;
			}
		}
		public static decimal FILTER_6_FCY_Default
		{
			get
			{
				return 1000000 * 0.1e-2m;
			}
		}
		public static decimal FILTER_6_FCY_Increment
		{
			get
			{
				return 10 * 0.1e-2m;
			}
		}
		public static byte FILTER_6_FCY_Precision
		{
			get
			{
				return 2;
			}
		}
        public static bool FILTER_6_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }
		public static UInt32 FILTER_6_FCY_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_6_FCY_Description
		{
			get
			{
				return @"FCY";
			}
		}
		public static UInt32 FILTER_6_FCY_ParameterNumber
		{
			get
			{
				// Parameter numbers 1 to 6 line up with the literal parameter numbers used in
				// GetEPAConfigString and the cases in GetEPAMacroString.
				return 2;
			}
		}
        public static UInt32 FILTER_6_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
		public static UInt32 FILTER_6_FCY_PropertyID
		{
			get
			{
				return 331;
			}
		}

		// FILTER_6_GAIN
		public static decimal FILTER_6_GAIN_Max
		{
			get
			{
				// GAIN runs from -15.000 to 15.000, defaults to 0.000 and steps by 0.010.
				return 15000 * 0.1e-2m;
			}
		}
		public static decimal FILTER_6_GAIN_Min
		{
			get
			{
				return -15000 * 0.1e-2m;
			}
		}
		public static decimal FILTER_6_GAIN_Default
		{
			get
			{
				return 0 * 0.1e-2m;
			}
		}
		public static decimal FILTER_6_GAIN_Increment
		{
			get
			{
				return 10 * 0.1e-2m;
			}
		}
		public static byte FILTER_6_GAIN_Precision
		{
			get
			{
				return 2;
			}
		}
        public static bool FILTER_6_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
		public static UInt32 FILTER_6_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_6_GAIN_Description
		{
			get
			{
				return @"GAIN";
			}
		}
		public static UInt32 FILTER_6_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
        public static UInt32 FILTER_6_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
		public static UInt32 FILTER_6_GAIN_PropertyID
		{
			get
			{
				return 332;
			}
		}

		// FILTER_6_BW
		public static decimal FILTER_6_BW_Max
		{
			get
			{
				// BW runs from 0.050 to 5.000, defaults to 0.330 and steps by 0.001. That step
				// scales to 1, so the step test in IsValidFILTER_6_BW always passes and only the
				// range decides.
				return 5000 * 0.1e-2m;
			}
		}
		public static decimal FILTER_6_BW_Min
		{
			get
			{
				return 50 * 0.1e-2m;
			}
		}
		public static decimal FILTER_6_BW_Default
		{
			get
			{
				return 330 * 0.1e-2m;
			}
		}
		public static decimal FILTER_6_BW_Increment
		{
			get
			{
				return 1 * 0.1e-2m;
			}
		}
		public static byte FILTER_6_BW_Precision
		{
			get
			{
				return 2;
			}
		}
        public static bool FILTER_6_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }
		public static UInt32 FILTER_6_BW_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_6_BW_Description
		{
			get
			{
				return @"BW";
			}
		}
		public static UInt32 FILTER_6_BW_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
        public static UInt32 FILTER_6_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
		public static UInt32 FILTER_6_BW_PropertyID
		{
			get
			{
				return 333;
			}
		}

		// FILTER_6_ENABLE
		public static byte FILTER_6_ENABLE_Max
		{
			get
			{
				// ENABLE takes 0, 1 or 2; the setter clamps larger bytes to 2.
				return 2;
			}
		}
		public static byte FILTER_6_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_6_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_6_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_6_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}
        public static bool FILTER_6_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }
		public static UInt32 FILTER_6_ENABLE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_6_ENABLE_Description
		{
			get
			{
				return @"ENABLE";
			}
		}
		public static UInt32 FILTER_6_ENABLE_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
        public static UInt32 FILTER_6_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
		public static UInt32 FILTER_6_ENABLE_PropertyID
		{
			get
			{
				return 334;
			}
		}

		// FILTER_6_ALL
		public static UInt32 FILTER_6_ALL_Max
		{
			get
			{
				// For this string field, Min and Max are length bounds: IsValidFILTER_6_ALL
				// accepts 0 to 3 characters.
				return 3;
			}
		}
		public static UInt32 FILTER_6_ALL_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 FILTER_6_ALL_Default
		{
			get
			{
				return 1;
			}
		}
		public static UInt32 FILTER_6_ALL_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_6_ALL_Precision
		{
			get
			{
				return 1;
			}
		}
        public static bool FILTER_6_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }
		public static UInt32 FILTER_6_ALL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_6_ALL_Description
		{
			get
			{
				return @"ALL";
			}
		}
		public static UInt32 FILTER_6_ALL_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
        public static UInt32 FILTER_6_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
		public static UInt32 FILTER_6_ALL_PropertyID
		{
			get
			{
				return 335;
			}
		}

		// ID
		public static UInt32 ID_Max
		{
			get
			{
				// The ID setter clamps anything above 0xFFFFFF00 down to this value.
				return 0xFFFFFF00;
			}
		}
		public static UInt32 ID_Min
		{
			get
			{
				return 0x0;
			}
		}
		public static UInt32 ID_Default
		{
			get
			{
				return 0x0;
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
				return @"";
			}
		}
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}

		// Label
		public static UInt32 Label_Max
		{
			get
			{
				// Length bound for Label: a label longer than 255 characters is rejected, not
				// truncated.
				return 255;
			}
		}
		public static UInt32 Label_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 Label_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 Label_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
		public static UInt32 Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string Label_Description
		{
			get
			{
				return @"";
			}
		}
		public static UInt32 Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
		public static UInt32 Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public byte FILTER_6_TYPE
		{
			get
			{
				return _TIMP014ProcessingFILTER_6.FILTER_6_TYPE;
			}
			set
			{
				// Clamp, then validate. Clamping keeps the byte within 0 to 11, so the validator
				// accepts it and the value is always stored and announced.
				byte tempValue = value;
				if (tempValue > FILTER_6_TYPE_Max)
				{
					tempValue = FILTER_6_TYPE_Max;
				}

				if (tempValue < FILTER_6_TYPE_Min)
				{
					tempValue = FILTER_6_TYPE_Min;
				}

                if (IsValidFILTER_6_TYPE(tempValue) == true)
                {
                    _TIMP014ProcessingFILTER_6.FILTER_6_TYPE = tempValue;
                    OnPropertyChanged("FILTER_6_TYPE");
                }
			}
		}
		public decimal FILTER_6_FCY
		{
			get
			{
				return _TIMP014ProcessingFILTER_6.FILTER_6_FCY;
			}
			set
			{
				// An out-of-range value is clamped (50000 becomes 20000.000). A value off the
				// 0.010 step is rejected outright, so the old value stays and no event fires. For
				// example, 1000.004 scales to 1000004, and 1000004 % 10 = 4.
				decimal tempValue = value;
				if (tempValue > FILTER_6_FCY_Max)
				{
					tempValue = FILTER_6_FCY_Max;
				}

				if (tempValue < FILTER_6_FCY_Min)
				{
					tempValue = FILTER_6_FCY_Min;
				}

                if (IsValidFILTER_6_FCY(tempValue) == true)
                {
                    _TIMP014ProcessingFILTER_6.FILTER_6_FCY = tempValue;
                    OnPropertyChanged("FILTER_6_FCY");
                }
			}
		}
		public decimal FILTER_6_GAIN
		{
			get
			{
				return _TIMP014ProcessingFILTER_6.FILTER_6_GAIN;
			}
			set
			{
				// The same rule as FCY: -20 is clamped to -15.000, while 0.005 is off the step and
				// is dropped silently.
				decimal tempValue = value;
				if (tempValue > FILTER_6_GAIN_Max)
				{
					tempValue = FILTER_6_GAIN_Max;
				}

				if (tempValue < FILTER_6_GAIN_Min)
				{
					tempValue = FILTER_6_GAIN_Min;
				}

                if (IsValidFILTER_6_GAIN(tempValue) == true)
                {
                    _TIMP014ProcessingFILTER_6.FILTER_6_GAIN = tempValue;
                    OnPropertyChanged("FILTER_6_GAIN");
                }
			}
		}
		public decimal FILTER_6_BW
		{
			get
			{
				return _TIMP014ProcessingFILTER_6.FILTER_6_BW;
			}
			set
			{
				// Clamping alone settles BW, since its step test cannot fail. For example, 0.01 is
				// stored as 0.050.
				decimal tempValue = value;
				if (tempValue > FILTER_6_BW_Max)
				{
					tempValue = FILTER_6_BW_Max;
				}

				if (tempValue < FILTER_6_BW_Min)
				{
					tempValue = FILTER_6_BW_Min;
				}

                if (IsValidFILTER_6_BW(tempValue) == true)
                {
                    _TIMP014ProcessingFILTER_6.FILTER_6_BW = tempValue;
                    OnPropertyChanged("FILTER_6_BW");
                }
			}
		}
		public byte FILTER_6_ENABLE
		{
			get
			{
				return _TIMP014ProcessingFILTER_6.FILTER_6_ENABLE;
			}
			set
			{
				// A byte above 2 becomes 2, which always passes validation, so the change is
				// stored.
				byte tempValue = value;
				if (tempValue > FILTER_6_ENABLE_Max)
				{
					tempValue = FILTER_6_ENABLE_Max;
				}

				if (tempValue < FILTER_6_ENABLE_Min)
				{
					tempValue = FILTER_6_ENABLE_Min;
				}

                if (IsValidFILTER_6_ENABLE(tempValue) == true)
                {
                    _TIMP014ProcessingFILTER_6.FILTER_6_ENABLE = tempValue;
                    OnPropertyChanged("FILTER_6_ENABLE");
                }
			}
		}
		public string FILTER_6_ALL
		{
			get
			{
				return _TIMP014ProcessingFILTER_6.FILTER_6_ALL;
			}
			set
			{
				// Strings are not clamped. A null value, or one longer than three characters, is
				// dropped and the previous value stays.
				string tempValue = value;

                if (IsValidFILTER_6_ALL(tempValue) == true)
                {
                    _TIMP014ProcessingFILTER_6.FILTER_6_ALL = tempValue;
                    OnPropertyChanged("FILTER_6_ALL");
                }
			}
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP014ProcessingFILTER_6.ID;
			}
			set
			{
				// UInt32 cannot be below ID_Min (0), so only the upper clamp can change the value.
				UInt32 tempValue = value;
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
                    _TIMP014ProcessingFILTER_6.ID = tempValue;
                    OnPropertyChanged("ID");
                }
			}
		}
		public string Label
		{
			get
			{
				return _TIMP014ProcessingFILTER_6.Label;
			}
			set
			{
				// A null label, or one over 255 characters, leaves the current label unchanged and
				// raises no event.
				string tempValue = value;

                if (IsValidLabel(tempValue) == true)
                {
                    _TIMP014ProcessingFILTER_6.Label = tempValue;
                    OnPropertyChanged("Label");
                }
			}
		}

        #endregion
		#region Methods
        /// <summary>
        /// Each assignment goes through a setter, so attached handlers get one PropertyChanged
        /// event per field. Both strings reset to empty.
        /// </summary>
        public virtual void SetDefaultValues()
		{
        FILTER_6_TYPE = FILTER_6_TYPE_Default;
        FILTER_6_FCY = FILTER_6_FCY_Default;
        FILTER_6_GAIN = FILTER_6_GAIN_Default;
        FILTER_6_BW = FILTER_6_BW_Default;
        FILTER_6_ENABLE = FILTER_6_ENABLE_Default;
        FILTER_6_ALL = string.Empty;
        ID = ID_Default;
        Label = string.Empty;
		}

        /// <summary>
        /// Copies field by field through the setters, ID included, so each value is clamped and
        /// validated again. Events fire for each accepted field. A null argument throws
        /// NullReferenceException before any field changes.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_6 timp014processingfilter_6)
        {
			FILTER_6_TYPE = timp014processingfilter_6.FILTER_6_TYPE;
			FILTER_6_FCY = timp014processingfilter_6.FILTER_6_FCY;
			FILTER_6_GAIN = timp014processingfilter_6.FILTER_6_GAIN;
			FILTER_6_BW = timp014processingfilter_6.FILTER_6_BW;
			FILTER_6_ENABLE = timp014processingfilter_6.FILTER_6_ENABLE;
			FILTER_6_ALL = timp014processingfilter_6.FILTER_6_ALL;
			ID = timp014processingfilter_6.ID;
			Label = timp014processingfilter_6.Label;

		}
		
		/// <summary>
		/// Compares every backing field directly. Decimals compare by numeric value, so 1.0 equals
		/// 1.000; strings compare by content. A null or an object of another type gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			//check for error conditions
			if(!(other is CTIMP014ProcessingFILTER_6))
				return false;
			
			//perform equals comparison on the primative types
			return  (_TIMP014ProcessingFILTER_6.FILTER_6_TYPE == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.FILTER_6_TYPE)&&
                (_TIMP014ProcessingFILTER_6.FILTER_6_FCY == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.FILTER_6_FCY)&&
                (_TIMP014ProcessingFILTER_6.FILTER_6_GAIN == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.FILTER_6_GAIN)&&
                (_TIMP014ProcessingFILTER_6.FILTER_6_BW == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.FILTER_6_BW)&&
                (_TIMP014ProcessingFILTER_6.FILTER_6_ENABLE == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.FILTER_6_ENABLE)&&
				(_TIMP014ProcessingFILTER_6.FILTER_6_ALL == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.FILTER_6_ALL)&&
                (_TIMP014ProcessingFILTER_6.ID == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.ID)&&
                (_TIMP014ProcessingFILTER_6.Label == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.Label);
                
		}

        public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any one field passes,
        /// and false only when all eight fail. Evaluation stops at the first pass.
        /// </summary>
        public virtual bool IsValid()
		{
			return (IsValidFILTER_6_TYPE(_TIMP014ProcessingFILTER_6.FILTER_6_TYPE)||
            IsValidFILTER_6_FCY(_TIMP014ProcessingFILTER_6.FILTER_6_FCY)||
            IsValidFILTER_6_GAIN(_TIMP014ProcessingFILTER_6.FILTER_6_GAIN)||
            IsValidFILTER_6_BW(_TIMP014ProcessingFILTER_6.FILTER_6_BW)||
            IsValidFILTER_6_ENABLE(_TIMP014ProcessingFILTER_6.FILTER_6_ENABLE)||
			IsValidFILTER_6_ALL(_TIMP014ProcessingFILTER_6.FILTER_6_ALL)||
            IsValidID(_TIMP014ProcessingFILTER_6.ID)||
            IsValidLabel(_TIMP014ProcessingFILTER_6.Label));
		}
		
		#region Payload Handling Methods (For Communication over a raw interface or saving to a file)
        /// <summary>
        /// Writes TYPE, FCY, GAIN, BW, ENABLE, the nested ALL payload, ID and the nested Label
        /// payload, in that order, into one buffer. SetPayloadData reads the same layout back.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;

			// 1018 is the payload type that SetPayloadData checks for. The payload is set up
			// before the try, so the out parameter is assigned even when filling fails.
			C1Packet.InitPayload(out payload, 1018, 2);

			try
			{
				// Both strings are wrapped as nested payloads first, because their header lengths
				// size the buffer below.
				C1Packet.SPayload FILTER_6_ALL_Payload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_6.FILTER_6_ALL, 0);

				C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_6.Label, 0);

				UInt32 position = 0;

				// The fixed 50 bytes are 1 for TYPE, three 16-byte slots for FCY, GAIN and BW, and
				// 1 for ENABLE; the extra 4 is for ID. With nested lengths L1 and L2, the buffer
				// is 54 + L1 + L2 bytes.
				UInt32 payloadLength = 50
					+ FILTER_6_ALL_Payload.Header.PayloadLength + 4
					+ Label_Payload.Header.PayloadLength;

				// A new byte array starts zeroed, which fills the bytes of each 16-byte slot that
				// are not written.
				payload.Payload = new byte[payloadLength];

				//FILTER_6_TYPE
				payload.Payload[position++] = _TIMP014ProcessingFILTER_6.FILTER_6_TYPE;

				//FILTER_6_FCY
				BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_6.FILTER_6_FCY).CopyTo(payload.Payload, position);
				// The decimal is narrowed to a 4-byte float, so this skip leaves 12 zero bytes.
				// BitConverter uses the machine's byte order, so writer and reader must share
				// endianness.
				position += 16;

				//FILTER_6_GAIN
				BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_6.FILTER_6_GAIN).CopyTo(payload.Payload, position);
				position += 16;

				//FILTER_6_BW
				BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_6.FILTER_6_BW).CopyTo(payload.Payload, position);
				position += 16;

				//FILTER_6_ENABLE
				payload.Payload[position++] = _TIMP014ProcessingFILTER_6.FILTER_6_ENABLE;

				//FILTER_6_ALL
				C1Packet.PayloadToByteArray(FILTER_6_ALL_Payload).CopyTo(payload.Payload, position);
				// Advances by the nested header's PayloadLength, the same figure used when the
				// buffer was sized.
				position += FILTER_6_ALL_Payload.Header.PayloadLength;

				//ID
				BitConverter.GetBytes(_TIMP014ProcessingFILTER_6.ID).CopyTo(payload.Payload, position);
				// ID occupies exactly 4 bytes, matching the +4 in the length sum.
				position += 4;

				//Label
				C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, position);
				position += Label_Payload.Header.PayloadLength;

				// Called only after every field is copied in.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception during encoding only turns the result false; the payload may be
				// left partly filled.
				success = false;
			}   // Catch
				
			return success;
		}   // GetPayloadData

        /// <summary>
        /// Decodes a buffer laid out by GetPayloadData back into the properties. It returns false
        /// for another payload type or on any exception. isCopy keeps the current ID, and
        /// sendNotifications = false folds the per-field events into one.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// A payload of any other type returns false without touching any field.
			if(payload.Header.PayloadType == 1018)
			{
				try
				{
				    // Suppresses the per-field events raised by the setters below.
				    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

					// Values are assigned through the setters, so decoded numbers are clamped and
					// may be rejected, exactly as for any caller.
					UInt32 position = 0;

					//FILTER_6_TYPE
					FILTER_6_TYPE = (byte)payload.Payload[position++];

					//FILTER_6_FCY
					FILTER_6_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
					// Reads the 4-byte float at the start of the slot and skips the full 16 bytes,
					// mirroring GetPayloadData.
					position += 16;

					//FILTER_6_GAIN
					FILTER_6_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
					position += 16;

					//FILTER_6_BW
					FILTER_6_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
					position += 16;

					//FILTER_6_ENABLE
					FILTER_6_ENABLE = (byte)payload.Payload[position++];

					//FILTER_6_ALL
					C1Packet.SPayload tempPayload_FILTER_6_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					// The code relies on ByteArrayToPayload moving position through its ref
					// argument, because nothing else advances it before the ID read. A decoded
					// string over three characters fails validation, and the old value stays.
					FILTER_6_ALL = Encoding.UTF8.GetString(tempPayload_FILTER_6_ALL.Payload);

					//ID
					if (isCopy == false)
					{
						// With isCopy true the current ID is kept.
						ID = BitConverter.ToUInt32(payload.Payload, (int)position);
					}
					// The 4 ID bytes are skipped either way, so Label is still read from the right
					// offset.
					position += 4;

					//Label
					C1Packet.SPayload tempPayload_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					Label = Encoding.UTF8.GetString(tempPayload_Label.Payload);

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // One combined event, named TIMP014ProcessingFILTER_6, replaces the
                        // per-field events that were suppressed.
                        OnPropertyChanged("TIMP014ProcessingFILTER_6");
                    }
				}
				catch
				{
					// Notifications are restored on failure too. Fields decoded before the
					// exception keep their new values, and no combined event fires.
					_SendNotification = true;
					success = false;
				}   // Catch
			}
			else
			{
				// Wrong payload type: nothing is decoded.
				success = false;
			}

			return success;
		}   // SetPayloadData
		#endregion Payload Handling Methods (For Communication over a raw interface or saving to a file)

		#region IXDEZO Interface Methods
        /// <summary>
        /// Builds the prefix "9,{ID}," and appends one line per parameter. With ID 5 and TYPE 2,
        /// the first line is "9,5,9,1,2\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 9, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends with +=, so whatever the caller already holds in configString is kept in
			// front. Each line is prefix, 9, parameter number, value.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 1, FILTER_6_TYPE.ToString());
			// Decimals are formatted with the invariant culture, so the separator is always '.';
			// the default FCY prints as "1000.000" because the decimal keeps scale 3.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 2, FILTER_6_FCY.ToString(System.Globalization.CultureInfo.InvariantCulture));
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 3, FILTER_6_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture));
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 4, FILTER_6_BW.ToString(System.Globalization.CultureInfo.InvariantCulture));
			// Only parameters 1 to 5 are written; ALL and Label never appear in this string.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 5, FILTER_6_ENABLE.ToString());
		}

        public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites rather than appends. With ID 5 the result is "9,5", with no trailing
			// comma.
			configString = string.Format("{0},{1}", 9, ID);
		}
		
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Only sub-block 9 with parameters 1 to 6 produces output; any other combination
			// leaves macrostring unchanged.
			if(subBlockNumber == 9)
			{
				switch(parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, FILTER_6_TYPE);
						break;
					case 2:
						// The invariant culture keeps '.' as the decimal separator whatever the
						// machine locale.
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_6_FCY);
						break;
					case 3:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_6_GAIN);
						break;
					case 4:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_6_BW);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, FILTER_6_ENABLE);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, FILTER_6_ALL);
						break;
				}
			}
		}
		
        public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the string "36" is returned. Label
			// has no width and is not included.
			UInt32 payloadLengthBinary = (FILTER_6_TYPE_MaxParameterSize + FILTER_6_FCY_MaxParameterSize + 
				FILTER_6_GAIN_MaxParameterSize + FILTER_6_BW_MaxParameterSize + 
				FILTER_6_ENABLE_MaxParameterSize + FILTER_6_ALL_MaxParameterSize + ID_MaxParameterSize);

			payloadLength = String.Format("{0}", payloadLengthBinary);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are concatenated in parameter order, with widths taken from the
			// MaxParameterSize values. SetEPACommandPayload reads them back in the same order
			// and widths, so both must change together.
			payload += C1Packet.ConvertNumberToString(FILTER_6_TYPE, FILTER_6_TYPE_MaxParameterSize, FILTER_6_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_6_FCY, FILTER_6_FCY_MaxParameterSize, FILTER_6_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_6_GAIN, FILTER_6_GAIN_MaxParameterSize, FILTER_6_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_6_BW, FILTER_6_BW_MaxParameterSize, FILTER_6_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_6_ENABLE, FILTER_6_ENABLE_MaxParameterSize, FILTER_6_ENABLE.ToString().Length);
			// PadRight never truncates, but the ALL setter keeps the length at 3 or less, so this
			// always appends exactly three characters.
			payload += FILTER_6_ALL.PadRight((int)FILTER_6_ALL_MaxParameterSize, '\0');
		}
		
        /// <summary>
        /// Reads the fields in the order and widths GetEPACommandPayload writes them. There is no
        /// try/catch: a short string makes Substring throw ArgumentOutOfRangeException, and a
        /// number outside 0 to 255 makes Convert.ToByte throw OverflowException. Fields set before
        /// the failure keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			FILTER_6_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_6_TYPE_MaxParameterSize));
			// The number is assigned through the setter, so it is clamped to 20.000–20000.000 and
			// dropped if off the 0.010 step.
			FILTER_6_FCY = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_6_FCY_MaxParameterSize);
			FILTER_6_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_6_GAIN_MaxParameterSize);
			FILTER_6_BW = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_6_BW_MaxParameterSize);
			FILTER_6_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_6_ENABLE_MaxParameterSize));
			// Trim('\0') strips the padding added on the writing side, so "7\0\0" becomes "7".
			FILTER_6_ALL = payload.Substring(position, (int)FILTER_6_ALL_MaxParameterSize).Trim('\0');
			position += (int)FILTER_6_ALL_MaxParameterSize;
		}
		#endregion IXDEZO Interface Methods

		#region Property Validation Methods
		protected bool IsValidFILTER_6_TYPE(byte filter_6_type)
		{
			bool valid = true;

			// Range check against 0 to 11. The setter clamps first, but IsValid also calls this
			// with the stored value.
			if ((filter_6_type < FILTER_6_TYPE_Min) || (filter_6_type > FILTER_6_TYPE_Max))
			{
				valid = false;
			}
			else if(((filter_6_type % 1) != 0) && (filter_6_type != FILTER_6_TYPE_Max))
            {
                valid = false;
            }

			return valid;
		}


		protected bool IsValidFILTER_6_FCY(decimal filter_6_fcy)
		{
			bool valid = true;

			// Values are compared after scaling by 1000 and rounding to Int64, which rounds halves
			// to even, so sub-thousandth parts vanish. For example, 1000.0004 scales to 1000000.4,
			// rounds to 1000000, passes both tests and is stored unrounded.
			if (((Convert.ToInt64(filter_6_fcy * 1000)) < (Convert.ToInt64(FILTER_6_FCY_Min * 1000))) || ((Convert.ToInt64(filter_6_fcy * 1000)) > (Convert.ToInt64(FILTER_6_FCY_Max * 1000))))
			{
				valid = false;
			}
			else if(((Convert.ToInt64(filter_6_fcy * 1000)) % (Convert.ToInt64(FILTER_6_FCY_Increment * 1000))) != 0 && (filter_6_fcy != FILTER_6_FCY_Max))
            {
                valid = false;
            }

			return valid;
		}


		protected bool IsValidFILTER_6_GAIN(decimal filter_6_gain)
		{
			bool valid = true;

			// The C# remainder keeps the dividend's sign: -0.005 gives -5 % 10 = -5 and fails,
			// while -15.000 gives -15000 % 10 = 0 and passes.
			if (((Convert.ToInt64(filter_6_gain * 1000)) < (Convert.ToInt64(FILTER_6_GAIN_Min * 1000))) || ((Convert.ToInt64(filter_6_gain * 1000)) > (Convert.ToInt64(FILTER_6_GAIN_Max * 1000))))
			{
				valid = false;
			}
			else if(((Convert.ToInt64(filter_6_gain * 1000)) % (Convert.ToInt64(FILTER_6_GAIN_Increment * 1000))) != 0 && (filter_6_gain != FILTER_6_GAIN_Max))
            {
                valid = false;
            }

			return valid;
		}


		protected bool IsValidFILTER_6_BW(decimal filter_6_bw)
		{
			bool valid = true;

			// The increment scales to 1, and any Int64 % 1 is 0, so only the range test can reject
			// a BW value.
			if (((Convert.ToInt64(filter_6_bw * 1000)) < (Convert.ToInt64(FILTER_6_BW_Min * 1000))) || ((Convert.ToInt64(filter_6_bw * 1000)) > (Convert.ToInt64(FILTER_6_BW_Max * 1000))))
			{
				valid = false;
			}
			else if(((Convert.ToInt64(filter_6_bw * 1000)) % (Convert.ToInt64(FILTER_6_BW_Increment * 1000))) != 0 && (filter_6_bw != FILTER_6_BW_Max))
            {
                valid = false;
            }

			return valid;
		}


		protected bool IsValidFILTER_6_ENABLE(byte filter_6_enable)
		{
			bool valid = true;

			// ENABLE is valid from 0 to 2 inclusive.
			if ((filter_6_enable < FILTER_6_ENABLE_Min) || (filter_6_enable > FILTER_6_ENABLE_Max))
			{
				valid = false;
			}
			else if(((filter_6_enable % 1) != 0) && (filter_6_enable != FILTER_6_ENABLE_Max))
            {
                valid = false;
            }

			return valid;
		}


		protected bool IsValidFILTER_6_ALL(string filter_6_all)
		{
			bool valid = true;

			// Null is tested first, so Length is never read on a null string and null simply
			// returns false.
			if ((filter_6_all == null) || (filter_6_all.Length < FILTER_6_ALL_Min) || (filter_6_all.Length > FILTER_6_ALL_Max))
			{
				valid = false;
			}


			return valid;
		}


		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			// Valid IDs run from 0 to 0xFFFFFF00 inclusive.
			if ((id < ID_Min) || (id > ID_Max))
			{
				valid = false;
			}
			else if(((id % 1) != 0) && (id != ID_Max))
            {
                valid = false;
            }

			return valid;
		}


		protected bool IsValidLabel(string label)
		{
			bool valid = true;

			// Null is tested before Length; an empty label is valid.
			if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
			{
				valid = false;
			}


			return valid;
		}

		#endregion Property Validation Methods

		#region INotify Implementation
        public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when a handler is attached and SetPayloadData has not
			// suppressed notifications.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}   // OnPropertyChanged
		#endregion
		#endregion 	// Methods
	}	// class CTIMP014ProcessingFILTER_6
} // namespace AlmeLia
