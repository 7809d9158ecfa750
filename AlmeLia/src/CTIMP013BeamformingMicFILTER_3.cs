/*
 * Keeps one set of FILTER_3 values (TYPE, FCY, GAIN, BW, ENABLE, ALL, ID and Label) in a private
 * struct and exposes them as properties. Each setter clamps numbers to the static Min and Max,
 * drops values that fail the step or length check, and raises PropertyChanged. Static members
 * describe each value's range, default, step, parameter number and field width, and the
 * serialization methods read them. GetPayloadData and SetPayloadData convert to and from a binary
 * payload of type 1324: a fixed 50-byte numeric head, then nested string payloads around the ID.
 * SetPayloadData writes through the setters, so incoming values are clamped and checked, and it
 * can replace the per-property events with one combined event. The EPA methods turn the same
 * values into comma-separated config lines, single macro values, and a fixed-width command string
 * that SetEPACommandPayload parses back in the same order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	public class CTIMP013BeamformingMicFILTER_3 : INotifyPropertyChanged
	{
		/// constructor
		public CTIMP013BeamformingMicFILTER_3()
		{
			// The struct's string fields start as null; setting them here keeps them non-null
			// before anything else runs.
			_TIMP013BeamformingMicFILTER_3.FILTER_3_ALL = string.Empty;
			_TIMP013BeamformingMicFILTER_3.Label = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body.
			SetDefaultValues();
		}

		/// copy constructor
		public CTIMP013BeamformingMicFILTER_3(CTIMP013BeamformingMicFILTER_3 timp013beamformingmicfilter_3)
			: this()
		{
			// this() has already applied the defaults. SetValues then copies each value through
			// the setters, so the copy is clamped and checked again. A null argument throws
			// NullReferenceException on the first property read.
			this.SetValues(timp013beamformingmicfilter_3);
		}

		/// destructor
		~CTIMP013BeamformingMicFILTER_3()
		{
		}

		/// <summary>
		/// Every numeric setter follows the same order: clamp to the static Min and Max, run the
		/// IsValid check, and only on success store into the struct and raise the event. Clamping
		/// comes first, so out-of-range input is stored as the nearest bound (200 becomes 11 here)
		/// rather than rejected. The event fires even when the new value equals the old one.
		/// </summary>
		public byte FILTER_3_TYPE
		{
			get { return _TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE; }
			set
			{
				// limit the setting of values
				byte _value = value; 

				if( _value > CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_Max )
					_value = CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_Max;
				if( _value < CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_Min )
					_value = CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_Min;

				// With Min 0, Max 11 and Increment 1, this check cannot fail after clamping, so
				// every byte ends up stored.
				if( IsValidFILTER_3_TYPE(_value) )
				{
					_TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE = _value;
					OnPropertyChanged("FILTER_3_TYPE");
				}
			}
		}

		/// <summary>
		/// Clamped to 20..20000. After clamping, a value is rejected only when its thousandfold,
		/// rounded to a whole number, is not a multiple of 10, such as 1000.005. A rejected value
		/// raises no event and leaves the old value in place.
		/// </summary>
		public decimal TIMP013BeamformingMicFILTER_3_FILTER_3_FCY
		{
			get { return _TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY; }
			set
			{
				// limit the setting of values
				decimal _value = value; 

				if( _value > CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Max )
					_value = CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Max;
				if( _value < CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Min )
					_value = CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Min;

				if( IsValidTIMP013BeamformingMicFILTER_3_FILTER_3_FCY(_value) )
				{
					_TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY = _value;
					OnPropertyChanged("TIMP013BeamformingMicFILTER_3_FILTER_3_FCY");
				}
			}
		}

		/// <summary>
		/// Clamped to -15..15. As with FCY, a value such as 2.345 (2345 after scaling) fails the
		/// step check and is dropped silently.
		/// </summary>
		public decimal TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN
		{
			get { return _TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN; }
			set
			{
				// limit the setting of values
				decimal _value = value; 

				if( _value > CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Max )
					_value = CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Max;
				if( _value < CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Min )
					_value = CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Min;

				if( IsValidTIMP013BeamformingMicFILTER_3_FILTER_3_GAIN(_value) )
				{
					_TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN = _value;
					OnPropertyChanged("TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN");
				}
			}
		}

		/// <summary>
		/// Clamped to 0.05..5. With an Increment of 0.001 the step check never fails, so every
		/// clamped value is stored.
		/// </summary>
		public decimal FILTER_3_BW
		{
			get { return _TIMP013BeamformingMicFILTER_3.FILTER_3_BW; }
			set
			{
				// limit the setting of values
				decimal _value = value; 

				if( _value > CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_Max )
					_value = CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_Max;
				if( _value < CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_Min )
					_value = CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_Min;

				if( IsValidFILTER_3_BW(_value) )
				{
					_TIMP013BeamformingMicFILTER_3.FILTER_3_BW = _value;
					OnPropertyChanged("FILTER_3_BW");
				}
			}
		}

		/// <summary>
		/// Clamped to 0..2, and with Increment 1 every clamped value is stored.
		/// </summary>
		public byte FILTER_3_ENABLE
		{
			get { return _TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE; }
			set
			{
				// limit the setting of values
				byte _value = value; 

				if( _value > CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_Max )
					_value = CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_Max;
				if( _value < CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_Min )
					_value = CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_Min;

				if( IsValidFILTER_3_ENABLE(_value) )
				{
					_TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE = _value;
					OnPropertyChanged("FILTER_3_ENABLE");
				}
			}
		}

		/// <summary>
		/// String setters do no clamping. A null, or a string longer than 3 characters, fails
		/// IsValidFILTER_3_ALL and is dropped whole, keeping the previous value instead of being
		/// truncated.
		/// </summary>
		public string FILTER_3_ALL
		{
			get { return _TIMP013BeamformingMicFILTER_3.FILTER_3_ALL; }
			set
			{
				// limit the setting of values
				string _value = value; 

				if( IsValidFILTER_3_ALL(_value) )
				{
					_TIMP013BeamformingMicFILTER_3.FILTER_3_ALL = _value;
					OnPropertyChanged("FILTER_3_ALL");
				}
			}
		}

		/// <summary>
		/// Values above ID_Max are stored as ID_Max; nothing in range is rejected.
		/// </summary>
		public uint ID
		{
			get { return _TIMP013BeamformingMicFILTER_3.ID; }
			set
			{
				// limit the setting of values
				uint _value = value; 

				if( _value > CTIMP013BeamformingMicFILTER_3.ID_Max )
					_value = CTIMP013BeamformingMicFILTER_3.ID_Max;
				if( _value < CTIMP013BeamformingMicFILTER_3.ID_Min )
					_value = CTIMP013BeamformingMicFILTER_3.ID_Min;

				if( IsValidID(_value) )
				{
					_TIMP013BeamformingMicFILTER_3.ID = _value;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// A null, or a label longer than 255 characters, is dropped and the previous value stays.
		/// </summary>
		public string Label
		{
			get { return _TIMP013BeamformingMicFILTER_3.Label; }
			set
			{
				// limit the setting of values
				string _value = value; 

				if( IsValidLabel(_value) )
				{
					_TIMP013BeamformingMicFILTER_3.Label = _value;
					OnPropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// Min and Max bound the setters and validators, and Increment sets the step test.
		/// ParameterNumber is the number written into EPA config lines and matched in
		/// GetEPAMacroString. MaxParameterSize is the field width in the EPA command string and is
		/// summed by GetEPAPayloadLength.
		/// </summary>
		public static byte FILTER_3_TYPE_Max
		{
			get { return 11; }
		}

		public static byte FILTER_3_TYPE_Min
		{
			get { return 0; }
		}

		public static byte FILTER_3_TYPE_Default
		{
			get { return 0; }
		}

		public static byte FILTER_3_TYPE_Increment
		{
			get { return 1; }
		}

		public static byte FILTER_3_TYPE_Precision
		{
			get { return 1; }
		}

		public static bool FILTER_3_TYPE_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 FILTER_3_TYPE_ArrayCount
		{
			get { return 0; }
		}

		public static string FILTER_3_TYPE_Description
		{
			get { return "TYPE"; }
		}

		public static UInt32 FILTER_3_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		public static UInt32 FILTER_3_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		public static UInt32 FILTER_3_TYPE_PropertyID
		{
			get { return 41; }
		}

		public static decimal TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Max
		{
			get { return 20000; }
		}

		public static decimal TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Min
		{
			get { return 20; }
		}

		public static decimal TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Default
		{
			get { return 1000; }
		}

		/// <summary>
		/// The validator multiplies this step by 1000, giving 10, so an FCY value must scale to a
		/// multiple of 10 thousandths.
		/// </summary>
		public static decimal TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Increment
		{
			get { return 0.010M; }
		}

		public static byte TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Precision
		{
			get { return 1; }
		}

		public static bool TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_ArrayCount
		{
			get { return 0; }
		}

		public static string TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Description
		{
			get { return "FCY"; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_ParameterNumber
		{
			get { return 2; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_PropertyID
		{
			get { return 640; }
		}

		public static decimal TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Max
		{
			get { return 15; }
		}

		public static decimal TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Min
		{
			get { return -15; }
		}

		public static decimal TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Default
		{
			get { return 0; }
		}

		public static decimal TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Increment
		{
			get { return 0.010M; }
		}

		public static byte TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Precision
		{
			get { return 1; }
		}

		public static bool TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Description
		{
			get { return "GAIN"; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_PropertyID
		{
			get { return 641; }
		}

		public static decimal FILTER_3_BW_Max
		{
			get { return 5; }
		}

		public static decimal FILTER_3_BW_Min
		{
			get { return 0.05M; }
		}

		public static decimal FILTER_3_BW_Default
		{
			get { return 0.33M; }
		}

		/// <summary>
		/// Scaled by 1000 this step is 1, and every whole number is a multiple of 1.
		/// </summary>
		public static decimal FILTER_3_BW_Increment
		{
			get { return 0.001M; }
		}

		public static byte FILTER_3_BW_Precision
		{
			get { return 2; }
		}

		public static bool FILTER_3_BW_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 FILTER_3_BW_ArrayCount
		{
			get { return 0; }
		}

		public static string FILTER_3_BW_Description
		{
			get { return "BW"; }
		}

		public static UInt32 FILTER_3_BW_ParameterNumber
		{
			get { return 4; }
		}

		public static UInt32 FILTER_3_BW_MaxParameterSize
		{
			get { return 7; }
		}

		public static UInt32 FILTER_3_BW_PropertyID
		{
			get { return 44; }
		}

		public static byte FILTER_3_ENABLE_Max
		{
			get { return 2; }
		}

		public static byte FILTER_3_ENABLE_Min
		{
			get { return 0; }
		}

		public static byte FILTER_3_ENABLE_Default
		{
			get { return 0; }
		}

		public static byte FILTER_3_ENABLE_Increment
		{
			get { return 1; }
		}

		public static byte FILTER_3_ENABLE_Precision
		{
			get { return 1; }
		}

		public static bool FILTER_3_ENABLE_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 FILTER_3_ENABLE_ArrayCount
		{
			get { return 0; }
		}

		public static string FILTER_3_ENABLE_Description
		{
			get { return "ENABLE"; }
		}

		public static UInt32 FILTER_3_ENABLE_ParameterNumber
		{
			get { return 5; }
		}

		public static UInt32 FILTER_3_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

		public static UInt32 FILTER_3_ENABLE_PropertyID
		{
			get { return 45; }
		}

		/// <summary>
		/// For the string FILTER_3_ALL, Max and Min limit its length in characters, not a numeric
		/// value.
		/// </summary>
		public static UInt32 FILTER_3_ALL_Max
		{
			get { return 3; }
		}

		public static UInt32 FILTER_3_ALL_Min
		{
			get { return 0; }
		}

		public static UInt32 FILTER_3_ALL_Default
		{
			get { return 1; }
		}

		public static UInt32 FILTER_3_ALL_Increment
		{
			get { return 1; }
		}

		public static byte FILTER_3_ALL_Precision
		{
			get { return 1; }
		}

		public static bool FILTER_3_ALL_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 FILTER_3_ALL_ArrayCount
		{
			get { return 0; }
		}

		public static string FILTER_3_ALL_Description
		{
			get { return "ALL"; }
		}

		public static UInt32 FILTER_3_ALL_ParameterNumber
		{
			get { return 6; }
		}

		public static UInt32 FILTER_3_ALL_MaxParameterSize
		{
			// This is also the fixed width that GetEPACommandPayload pads the string to and
			// SetEPACommandPayload reads back.
			get { return 3; }
		}

		public static UInt32 FILTER_3_ALL_PropertyID
		{
			get { return 46; }
		}

		/// <summary>
		/// The ID setter clamps any larger value down to this bound.
		/// </summary>
		public static UInt32 ID_Max
		{
			get { return 4294967040; }
		}

		public static UInt32 ID_Min
		{
			get { return 0; }
		}

		public static UInt32 ID_Default
		{
			get { return 0; }
		}

		public static UInt32 ID_Increment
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

		public static UInt32 ID_ArrayCount
		{
			get { return 0; }
		}

		public static string ID_Description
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
			get { return 1582; }
		}

		/// <summary>
		/// For Label, Max is a length limit of 255 characters.
		/// </summary>
		public static UInt32 Label_Max
		{
			get { return 255; }
		}

		public static UInt32 Label_Min
		{
			get { return 0; }
		}

		public static UInt32 Label_Default
		{
			get { return 0; }
		}

		public static UInt32 Label_Increment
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

		public static UInt32 Label_ArrayCount
		{
			get { return 0; }
		}

		public static string Label_Description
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
			get { return 65538; }
		}
		/// <summary>
		/// Each assignment goes through its setter, so it is checked and raises its own
		/// PropertyChanged event if there is a subscriber. The result is TYPE 0, FCY 1000, GAIN 0,
		/// BW 0.33, ENABLE 0, ID 0, and both strings empty.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_3_TYPE = CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_Default;
			TIMP013BeamformingMicFILTER_3_FILTER_3_FCY = CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Default;
			TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN = CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Default;
			FILTER_3_BW = CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_Default;
			FILTER_3_ENABLE = CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_Default;
			FILTER_3_ALL = "";
			ID = CTIMP013BeamformingMicFILTER_3.ID_Default;
			Label = "";
		}

		/// <summary>
		/// Copies through the setters rather than the struct, so each value is checked again and
		/// raises its own event. ID is copied here too, unlike SetPayloadData with isCopy set.
		/// </summary>
		public void SetValues(CTIMP013BeamformingMicFILTER_3 timp013beamformingmicfilter_3)
		{
			FILTER_3_TYPE = timp013beamformingmicfilter_3.FILTER_3_TYPE;
			TIMP013BeamformingMicFILTER_3_FILTER_3_FCY = timp013beamformingmicfilter_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY;
			TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN = timp013beamformingmicfilter_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN;
			FILTER_3_BW = timp013beamformingmicfilter_3.FILTER_3_BW;
			FILTER_3_ENABLE = timp013beamformingmicfilter_3.FILTER_3_ENABLE;
			FILTER_3_ALL = timp013beamformingmicfilter_3.FILTER_3_ALL;
			ID = timp013beamformingmicfilter_3.ID;
			Label = timp013beamformingmicfilter_3.Label;
		}

		/// Equals method
		/// <param name="other"> the other object to compare to </param>
		/// <returns> true/false </returns>
		public override bool Equals(object other)
		{
			// Compares the stored struct fields directly, and strings compare by content with ==.
			// The is test also accepts instances of derived classes.
			return other is CTIMP013BeamformingMicFILTER_3 &&
						 _TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE == ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE &&
						 _TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY == ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY &&
						 _TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN == ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN &&
						 _TIMP013BeamformingMicFILTER_3.FILTER_3_BW == ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_BW &&
						 _TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE == ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE &&
						 _TIMP013BeamformingMicFILTER_3.FILTER_3_ALL == ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_ALL &&
						 _TIMP013BeamformingMicFILTER_3.ID == ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.ID &&
						 _TIMP013BeamformingMicFILTER_3.Label == ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// IsValid method
		/// <returns> true/false </returns>
		public virtual bool IsValid()
		{
			return (IsValidFILTER_3_TYPE(_TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE) ||
				IsValidTIMP013BeamformingMicFILTER_3_FILTER_3_FCY(_TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY) ||
				IsValidTIMP013BeamformingMicFILTER_3_FILTER_3_GAIN(_TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN) ||
				IsValidFILTER_3_BW(_TIMP013BeamformingMicFILTER_3.FILTER_3_BW) ||
				IsValidFILTER_3_ENABLE(_TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE) ||
				IsValidFILTER_3_ALL(_TIMP013BeamformingMicFILTER_3.FILTER_3_ALL) ||
				IsValidID(_TIMP013BeamformingMicFILTER_3.ID) ||
				IsValidLabel(_TIMP013BeamformingMicFILTER_3.Label));
		}

		/// <summary>
		/// GetPayloadData
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// Turns false only if building the bytes throws. By then InitPayload has already set
			// up payload with type 1324, so a false result can leave it partly filled.
			bool retVal = true;
			C1Packet.InitPayload(out payload, 1324, 2);

			try
			{ 
				C1Packet.SPayload filter_3_all_Payload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicFILTER_3.FILTER_3_ALL, 0);
				C1Packet.SPayload label_Payload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicFILTER_3.Label, 0);

				UInt32 payloadIndex = 0;
				// The 50 bytes cover the fixed head: 1 for TYPE, three 16-byte slots for FCY, GAIN
				// and BW, and 1 for ENABLE (1+48+1). The two string payloads and the 4-byte ID
				// follow. With string payload lengths of 5 and 8, the array is 50+5+4+8 = 67
				// bytes.
				UInt32 payloadLength = 50 + filter_3_all_Payload.Header.PayloadLength + sizeof(UInt32) + label_Payload.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];

				payload.Payload[payloadIndex++] = _TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE;
				// Each decimal is narrowed to a 4-byte float in the machine's byte order and
				// written at the start of its 16-byte slot; the other 12 bytes keep the new
				// array's zeros. FCY lands at offset 1, GAIN at 17, BW at 33, and ENABLE at 49.
				BitConverter.GetBytes((float)_TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 16;
				BitConverter.GetBytes((float)_TIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 16;
				BitConverter.GetBytes((float)_TIMP013BeamformingMicFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 16;
				payload.Payload[payloadIndex++] = _TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE;
				// The nested FILTER_3_ALL payload starts at offset 50. The index then advances by
				// its header's PayloadLength, which places ID next and Label after ID.
				C1Packet.PayloadToByteArray(filter_3_all_Payload).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += filter_3_all_Payload.Header.PayloadLength;
				BitConverter.GetBytes(_TIMP013BeamformingMicFILTER_3.ID).CopyTo(payload.Payload, payloadIndex); 
				payloadIndex += sizeof(UInt32);
				C1Packet.PayloadToByteArray(label_Payload).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += label_Payload.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch (Exception)
			{
				retVal = false;
			}

			return retVal;
		}

		/// <summary>
		/// SetPayloadData
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;

			// Only payloads of type 1324, the type GetPayloadData creates, are read. Any other
			// type returns false and changes nothing.
			if (payload.Header.PayloadType == 1324)
			{
				try
				{
					// With sendNotifications false, the setters' per-property events are held
					// back. They are replaced by one event named "TIMP013BeamformingMicFILTER_3"
					// at the end.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}

					// Reads in the same order and at the same offsets GetPayloadData writes.
					// Values go through the setters, so an FCY float of 25000 is stored as 20000,
					// and an off-step value is dropped.
					UInt32 payloadIndex = 0;
					FILTER_3_TYPE = payload.Payload[payloadIndex++];
					TIMP013BeamformingMicFILTER_3_FILTER_3_FCY = (decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
					payloadIndex += 16;
					TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN = (decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
					payloadIndex += 16;
					FILTER_3_BW = (decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
					payloadIndex += 16;
					FILTER_3_ENABLE = payload.Payload[payloadIndex++];
					// payloadIndex is passed by ref, and the ID read below uses its value after
					// this call.
					C1Packet.SPayload FILTER_3_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					// The nested bytes are decoded as UTF-8. A result longer than 3 characters is
					// rejected by the setter, and the old value stays.
					FILTER_3_ALL = UTF8Encoding.UTF8.GetString(FILTER_3_ALLPayload.Payload);
					// With isCopy set the stored ID is kept, but the index still moves past the 4
					// ID bytes so Label is read from the right offset.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
					}
					payloadIndex += 4;
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					Label = UTF8Encoding.UTF8.GetString(LabelPayload.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013BeamformingMicFILTER_3");
					}
				}
				catch (Exception)
				{
					// Notifications are restored even on failure, so later setters raise events
					// again. Fields assigned before the exception keep their new values, and no
					// combined event is raised.
					if (!sendNotifications)
					{
						_SendNotification = true;
					}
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
		/// Builds the prefix from sub-block 12 and the current ID, then hands it to the other
		/// overload, which appends the lines.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string subBlockNumber = string.Format("{0}", 12);
			string configBeginning = string.Format("{0},{1},", subBlockNumber, ID);

			this.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, 12, the parameter number and the value. With the
			// one-argument overload, ID 7 and the defaults, this gives "12,7,12,1,0",
			// "12,7,12,2,1000", "12,7,12,3,0", "12,7,12,4,0.33" and "12,7,12,5,0". FILTER_3_ALL,
			// ID and Label get no line. Decimals are formatted with the invariant culture, so they
			// always use '.' as the separator.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_ParameterNumber, FILTER_3_TYPE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_ParameterNumber, TIMP013BeamformingMicFILTER_3_FILTER_3_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_ParameterNumber, TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_ParameterNumber, FILTER_3_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_ParameterNumber, FILTER_3_ENABLE);
		}

		/// <summary>
		/// Replaces configString instead of appending to it, unlike GetEPAConfigString. For
		/// example, ID 3 gives "12,3" with no line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 12, ID);
		}

		/// <summary>
		/// Fills macrostring only when subBlockNumber is 12 and parameterNumber is 1 to 6, matching
		/// the ParameterNumber values; otherwise the caller's string is left unchanged. The result
		/// is the prefix, a comma and the value, so prefix "M" with parameter 4 and BW 0.33 gives
		/// "M,0.33".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 12)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
						break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013BeamformingMicFILTER_3_FILTER_3_FCY);
						break;
					case 3:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN);
						break;
					case 4:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_BW);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, FILTER_3_ALL);
						break;
				}
			}
		}

		/// <returns>MaxParameterSize of all parameters in variable block minus null terminator from text fields - in Hex</returns>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums seven MaxParameterSize values: 3+10+7+7+6+3+0 = 36. Label's size is not
			// included.
			uint maxSize = 
				CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_MaxParameterSize +
				CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize +
				CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize +
				CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_MaxParameterSize +
				CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_MaxParameterSize +
				CTIMP013BeamformingMicFILTER_3.FILTER_3_ALL_MaxParameterSize +
				CTIMP013BeamformingMicFILTER_3.ID_MaxParameterSize;

			// Formatted with "{0}", which writes the sum as decimal digits, so the result is "36".
			payloadLength = string.Format("{0}", maxSize);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number takes a fixed-width field of its MaxParameterSize characters, 33 in all
			// for the five numbers. FILTER_3_ALL is padded with NUL characters to 3.
			payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013BeamformingMicFILTER_3_FILTER_3_FCY, CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize, TIMP013BeamformingMicFILTER_3_FILTER_3_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN, CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize, TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_3_BW, CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_MaxParameterSize, FILTER_3_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
			// The setter caps FILTER_3_ALL at 3 characters, so PadRight always yields exactly 3.
			// ID and Label are not part of this string.
			payload += FILTER_3_ALL.PadRight((int)CTIMP013BeamformingMicFILTER_3.FILTER_3_ALL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Parses the layout GetEPACommandPayload builds, in the same order and widths, passing one
		/// index by ref to every read. Results go through the setters, so they are clamped and
		/// checked. Convert.ToByte throws OverflowException when TYPE or ENABLE parses to a number
		/// outside 0..255.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
			FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_MaxParameterSize));
			TIMP013BeamformingMicFILTER_3_FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_MaxParameterSize);
			TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_MaxParameterSize);
			FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_MaxParameterSize);
			FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_MaxParameterSize));
			// Takes the 3-character field at the index the number reads left and strips its NUL
			// padding. Substring throws ArgumentOutOfRangeException if the string is too short.
			FILTER_3_ALL = (payload.Substring(payloadIndex, (int)CTIMP013BeamformingMicFILTER_3.FILTER_3_ALL_MaxParameterSize)).Trim('\0');
			payloadIndex += (int)CTIMP013BeamformingMicFILTER_3.FILTER_3_ALL_MaxParameterSize;
		}

		// property validation
		protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
		{
			bool retVal = true;

			// A byte can never be below Min 0, and with Increment 1 the remainder is always 0, so
			// only the upper bound 11 decides.
			if (filter_3_type < CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_Min || filter_3_type > CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_Max)
			{
				retVal = false;
			}
			else if( (filter_3_type % CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_Increment != 0) &&
				( filter_3_type != CTIMP013BeamformingMicFILTER_3.FILTER_3_TYPE_Max) )
			{
				retVal = false;
			}


			return retVal;
		}

		// property validation
		protected bool IsValidTIMP013BeamformingMicFILTER_3_FILTER_3_FCY(decimal timp013beamformingmicfilter_3_filter_3_fcy)
		{
			bool retVal = true;

			// Compares in thousandths as Int64. Convert.ToInt64 rounds the scaled value, with
			// halves going to the even neighbour, and checks it against 20000 and 20000000, then
			// against step 10. For 1000.01 that is 1000010, a multiple of 10, so it is valid.
			// 1000.005 gives 1000005, remainder 5, so it is invalid. Max is exempt from the step
			// test.
			if ((Convert.ToInt64(timp013beamformingmicfilter_3_filter_3_fcy * 1000) < Convert.ToInt64(CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Min * 1000)) ||
				(Convert.ToInt64(timp013beamformingmicfilter_3_filter_3_fcy * 1000) > Convert.ToInt64(CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Max * 1000)))
			{
				retVal = false;
			}
			else if( (Convert.ToInt64(timp013beamformingmicfilter_3_filter_3_fcy * 1000) % Convert.ToInt64(CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Increment * 1000) != 0) &&
				(timp013beamformingmicfilter_3_filter_3_fcy != CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_FCY_Max))
			{
				retVal = false;
			}


			return retVal;
		}

		// property validation
		protected bool IsValidTIMP013BeamformingMicFILTER_3_FILTER_3_GAIN(decimal timp013beamformingmicfilter_3_filter_3_gain)
		{
			bool retVal = true;

			// Same thousandths scheme, with bounds -15000 and 15000 and step 10. C# % keeps the
			// sign of the left operand, so -2.345 gives -2345 % 10 = -5, which is rejected, while
			// -2.34 gives -2340 with remainder 0.
			if ((Convert.ToInt64(timp013beamformingmicfilter_3_filter_3_gain * 1000) < Convert.ToInt64(CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Min * 1000)) ||
				(Convert.ToInt64(timp013beamformingmicfilter_3_filter_3_gain * 1000) > Convert.ToInt64(CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Max * 1000)))
			{
				retVal = false;
			}
			else if( (Convert.ToInt64(timp013beamformingmicfilter_3_filter_3_gain * 1000) % Convert.ToInt64(CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Increment * 1000) != 0) &&
				(timp013beamformingmicfilter_3_filter_3_gain != CTIMP013BeamformingMicFILTER_3.TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN_Max))
			{
				retVal = false;
			}


			return retVal;
		}

		// property validation
		protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
		{
			bool retVal = true;

			// Bounds are 50 and 5000 in thousandths, and the step is 1, so only the range can
			// fail. Rounding applies before the comparison: 0.0496 scales to 49.6 and rounds to
			// 50, which passes the lower bound.
			if ((Convert.ToInt64(filter_3_bw * 1000) < Convert.ToInt64(CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_Min * 1000)) ||
				(Convert.ToInt64(filter_3_bw * 1000) > Convert.ToInt64(CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_Max * 1000)))
			{
				retVal = false;
			}
			else if( (Convert.ToInt64(filter_3_bw * 1000) % Convert.ToInt64(CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_Increment * 1000) != 0) &&
				(filter_3_bw != CTIMP013BeamformingMicFILTER_3.FILTER_3_BW_Max))
			{
				retVal = false;
			}


			return retVal;
		}

		// property validation
		protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
		{
			bool retVal = true;

			// A byte cannot fall below 0 and the step is 1, so only the upper bound 2 can reject a
			// value.
			if (filter_3_enable < CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_Min || filter_3_enable > CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_Max)
			{
				retVal = false;
			}
			else if( (filter_3_enable % CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_Increment != 0) &&
				( filter_3_enable != CTIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE_Max) )
			{
				retVal = false;
			}


			return retVal;
		}

		// property validation
		protected bool IsValidFILTER_3_ALL(string filter_3_all)
		{
			bool retVal = true;

			// Checks only null and a length of 0 to 3 characters; the content itself is not
			// inspected.
			if (filter_3_all == null || ((UInt32)(filter_3_all.Length)) < CTIMP013BeamformingMicFILTER_3.FILTER_3_ALL_Min || ((UInt32)(filter_3_all.Length)) > CTIMP013BeamformingMicFILTER_3.FILTER_3_ALL_Max)
			{
				retVal = false;
			}

			return retVal;
		}

		// property validation
		protected bool IsValidID(uint id)
		{
			bool retVal = true;

			// Only values above ID_Max fail; the step test with Increment 1 never does.
			if (id < CTIMP013BeamformingMicFILTER_3.ID_Min || id > CTIMP013BeamformingMicFILTER_3.ID_Max)
			{
				retVal = false;
			}
			else if( (id % CTIMP013BeamformingMicFILTER_3.ID_Increment != 0) &&
				( id != CTIMP013BeamformingMicFILTER_3.ID_Max) )
			{
				retVal = false;
			}


			return retVal;
		}

		// property validation
		protected bool IsValidLabel(string label)
		{
			bool retVal = true;

			// A null, or more than 255 characters, fails; any shorter string, including an empty
			// one, passes.
			if (label == null || ((UInt32)(label.Length)) < CTIMP013BeamformingMicFILTER_3.Label_Min || ((UInt32)(label.Length)) > CTIMP013BeamformingMicFILTER_3.Label_Max)
			{
				retVal = false;
			}

			return retVal;
		}

		/// <summary>
		/// We have implemented the propertychanged event from the INotifyPropertyChanged interface.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <param name="name">The variable name of the data element</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when there is a subscriber and _SendNotification is on. While
			// SetPayloadData has notifications off, setter events are dropped, not queued.
			if (PropertyChanged != null)
				if(_SendNotification)
				  PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
      /// <summary>
      /// Holds the current value of every property, and all reads and writes go through the one
      /// instance below. GetPayloadData builds the binary payload field by field rather than from
      /// this struct's memory layout.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
      private struct STIMP013BeamformingMicFILTER_3
		{
			public byte FILTER_3_TYPE;
			public decimal TIMP013BeamformingMicFILTER_3_FILTER_3_FCY;
			public decimal TIMP013BeamformingMicFILTER_3_FILTER_3_GAIN;
			public decimal FILTER_3_BW;
			public byte FILTER_3_ENABLE;
			public string FILTER_3_ALL;
			public UInt32 ID;
			public string Label;
                };

	/// <summary>
	/// Being a value type, this field is the storage itself. The constructor sets its strings to
	/// empty before anything reads them.
	/// </summary>
	private STIMP013BeamformingMicFILTER_3 _TIMP013BeamformingMicFILTER_3;
	/// <summary>
	/// Cleared only inside SetPayloadData when the caller asks for no notifications, and set back
	/// on both its success and failure paths.
	/// </summary>
	private bool _SendNotification = true;
  }
}
