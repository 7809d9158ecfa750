/*
 * Holds one set of filter settings (a type code, a frequency, a gain, a bandwidth, an enable code,
 * a short ALL string, an ID and a label) and converts them between a binary C1Packet payload,
 * comma-separated config and macro text, and a fixed-width command string. Each numeric setter
 * clamps its input to the field's range, runs the matching IsValid check, and stores the value and
 * raises PropertyChanged only when that check passes. SetPayloadData, SetEPACommandPayload,
 * SetValues and SetDefaultValues all assign through those setters, so values from packets and
 * strings get the same clamping and step checks as direct assignment. The static members publish
 * each field's range, default, step, parameter number and text width, and the command-string
 * methods use those widths.
 */
using System;
using System.ComponentModel;
using System.Text;
using static AlmeLia.C1Packet;


namespace AlmeLia
{
	//EPA Class
	public class CTIMP013BeamformingMicFILTER_4 : INotifyPropertyChanged
	{
		//EPA Data Structure
		[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP013BeamformingMicFILTER_4
		{
			public Byte FILTER_4_TYPE;
			public Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_FCY;
			public Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN;
			public Decimal FILTER_4_BW;
			public Byte FILTER_4_ENABLE;
			public String FILTER_4_ALL;
			public UInt32 ID;
			public String Label;
		};
		/// <summary>
		/// Only the property getters, Equals, IsValid and the serializers read this directly; every
		/// write outside the setters goes through a setter.
		/// </summary>
		private STIMP013BeamformingMicFILTER_4 _TIMP013BeamformingMicFILTER_4;
		
		/// <summary>
		/// Gates OnPropertyChanged. SetPayloadData clears it for a bulk update and sets it back on
		/// both the success and failure paths.
		/// </summary>
		private bool _SendNotification = true;
		
		public CTIMP013BeamformingMicFILTER_4 ()
		{
			// Struct string fields start as null, so they are set to empty before SetDefaultValues
			// runs the setters and before any getter can be called.
			_TIMP013BeamformingMicFILTER_4.FILTER_4_ALL = String.Empty;
			_TIMP013BeamformingMicFILTER_4.Label = String.Empty;
			SetDefaultValues();
		}
		public CTIMP013BeamformingMicFILTER_4(CTIMP013BeamformingMicFILTER_4 timp013beamformingmicfilter_4)
			: this()
		{
			// this() has already applied defaults; copying then goes through the setters, so each
			// source value is clamped and validated again. A null argument throws
			// NullReferenceException on the first read.
			SetValues(timp013beamformingmicfilter_4);
		}
		~CTIMP013BeamformingMicFILTER_4()
		{
		}
		
		public Byte FILTER_4_TYPE
		{
			get { return _TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE; }
			// Values above 11 are clamped to 11, so 200 becomes 11. The result then passes
			// IsValidFILTER_4_TYPE and is stored, and the event fires even when the value did not
			// change.
			set
			{
				Byte _value = value;
				if (_value > 11)
				{
					_value = 11;
				}
				else if (_value < 0)
				{
					_value = 0;
				}
				
				if (IsValidFILTER_4_TYPE(_value) == true)
				{
					_TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE = _value;
					OnPropertyChanged("FILTER_4_TYPE");
				}
			}
		}

		public Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_FCY
		{
			get { return _TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY; }
			// The clamp to 20–20000 runs first, so only the 0.01 step check can reject. Example:
			// 1000.005 is 1000005 thousandths, which is not a multiple of 10. The value is dropped
			// silently, the old frequency stays and no event fires.
			set
			{
				Decimal _value = value;
				if (_value > 20000.000M)
				{
					_value = 20000.000M;
				}
				else if (_value < 20.000M)
				{
					_value = 20.000M;
				}
				
				if (IsValidTIMP013BeamformingMicFILTER_4_FILTER_4_FCY(_value) == true)
				{
					_TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY = _value;
					OnPropertyChanged("TIMP013BeamformingMicFILTER_4_FILTER_4_FCY");
				}
			}
		}

		public Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN
		{
			get { return _TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN; }
			// -20 clamps to -15.000 and is stored. 3.333 is in range, but 3333 thousandths is not
			// a multiple of 10, so it is ignored and the gain keeps its previous value.
			set
			{
				Decimal _value = value;
				if (_value > 15.000M)
				{
					_value = 15.000M;
				}
				else if (_value < -15.000M)
				{
					_value = -15.000M;
				}
				
				if (IsValidTIMP013BeamformingMicFILTER_4_FILTER_4_GAIN(_value) == true)
				{
					_TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN = _value;
					OnPropertyChanged("TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN");
				}
			}
		}

		public Decimal FILTER_4_BW
		{
			get { return _TIMP013BeamformingMicFILTER_4.FILTER_4_BW; }
			// Input below 0.05 becomes 0.050 and input above 5 becomes 5.000 before validation.
			set
			{
				Decimal _value = value;
				if (_value > 5.000M)
				{
					_value = 5.000M;
				}
				else if (_value < 0.050M)
				{
					_value = 0.050M;
				}
				
				if (IsValidFILTER_4_BW(_value) == true)
				{
					_TIMP013BeamformingMicFILTER_4.FILTER_4_BW = _value;
					OnPropertyChanged("FILTER_4_BW");
				}
			}
		}

		public Byte FILTER_4_ENABLE
		{
			get { return _TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE; }
			// Values above 2 are clamped to 2. Any Byte that reaches the check is therefore
			// accepted.
			set
			{
				Byte _value = value;
				if (_value > 2)
				{
					_value = 2;
				}
				else if (_value < 0)
				{
					_value = 0;
				}
				
				if (IsValidFILTER_4_ENABLE(_value) == true)
				{
					_TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE = _value;
					OnPropertyChanged("FILTER_4_ENABLE");
				}
			}
		}

		public String FILTER_4_ALL
		{
			get { return _TIMP013BeamformingMicFILTER_4.FILTER_4_ALL; }
			// No clamping. A null string or one longer than 3 characters fails IsValidFILTER_4_ALL
			// and is ignored without an event, so the previous string remains.
			set
			{
				String _value = value;
				
				if (IsValidFILTER_4_ALL(_value) == true)
				{
					_TIMP013BeamformingMicFILTER_4.FILTER_4_ALL = _value;
					OnPropertyChanged("FILTER_4_ALL");
				}
			}
		}

		public UInt32 ID
		{
			get { return _TIMP013BeamformingMicFILTER_4.ID; }
			// Anything above 4294967040 is stored as 4294967040.
			set
			{
				UInt32 _value = value;
				if (_value > 4294967040)
				{
					_value = 4294967040;
				}
				else if (_value < 0)
				{
					_value = 0;
				}
				
				if (IsValidID(_value) == true)
				{
					_TIMP013BeamformingMicFILTER_4.ID = _value;
					OnPropertyChanged("ID");
				}
			}
		}

		public String Label
		{
			get { return _TIMP013BeamformingMicFILTER_4.Label; }
			// A null label or one over 255 characters is ignored silently and leaves the old label
			// in place.
			set
			{
				String _value = value;
				
				if (IsValidLabel(_value) == true)
				{
					_TIMP013BeamformingMicFILTER_4.Label = _value;
					OnPropertyChanged("Label");
				}
			}
		}


		
		#region Static Members
	
		/// <summary>
		/// Each field has a range, default, step, precision, read-only flag, array count,
		/// description, parameter number, maximum text width and property ID. The Min and Max
		/// values match the clamps and checks used by the setters.
		/// </summary>
		public static Byte FILTER_4_TYPE_Max
		{
			get { return 11; }
		}
		
		public static Byte FILTER_4_TYPE_Min
		{
			get { return 0; }
		}
		
		public static Byte FILTER_4_TYPE_Default
		{
			get { return 0; }
		}
		
		public static Byte FILTER_4_TYPE_Increment
		{
			get { return 1; }
		}
		
		public static Byte FILTER_4_TYPE_Precision
		{
			get { return 1; }
		}
		
		public static Boolean FILTER_4_TYPE_ReadOnly
		{
			get { return false; }
		}
		
		public static UInt32 FILTER_4_TYPE_ArrayCount
		{
			get { return 0; }
		}

		public static String FILTER_4_TYPE_Description
		{
			get { return "TYPE"; }
		}

		/// <summary>
		/// Parameter numbers 1 to 5 are written by GetEPAConfigString, and 1 to 6 select the cases
		/// in GetEPAMacroString.
		/// </summary>
		public static UInt32 FILTER_4_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// The width in characters of this field in the command string. GetEPACommandPayload,
		/// SetEPACommandPayload and GetEPAPayloadLength all use it.
		/// </summary>
		public static UInt32 FILTER_4_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		public static UInt32 FILTER_4_TYPE_PropertyID
		{
			get { return 47; }
		}

		public static Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_Max
		{
			get { return 20000.000M; }
		}
		
		public static Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_Min
		{
			get { return 20.000M; }
		}
		
		public static Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_Default
		{
			get { return 1000.000M; }
		}
		
		public static Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_Increment
		{
			get { return 0.010M; }
		}
		
		public static Byte TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_Precision
		{
			get { return 1; }
		}
		
		public static Boolean TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_ReadOnly
		{
			get { return false; }
		}
		
		public static UInt32 TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_ArrayCount
		{
			get { return 0; }
		}

		public static String TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_Description
		{
			get { return "FCY"; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_ParameterNumber
		{
			get { return 2; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_PropertyID
		{
			get { return 642; }
		}

		public static Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_Max
		{
			get { return 15.000M; }
		}
		
		public static Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_Min
		{
			get { return -15.000M; }
		}
		
		public static Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_Default
		{
			get { return 0.000M; }
		}
		
		public static Decimal TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_Increment
		{
			get { return 0.010M; }
		}
		
		public static Byte TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_Precision
		{
			get { return 1; }
		}
		
		public static Boolean TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_ReadOnly
		{
			get { return false; }
		}
		
		public static UInt32 TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static String TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_Description
		{
			get { return "GAIN"; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static UInt32 TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_PropertyID
		{
			get { return 643; }
		}

		public static Decimal FILTER_4_BW_Max
		{
			get { return 5.000M; }
		}
		
		public static Decimal FILTER_4_BW_Min
		{
			get { return 0.050M; }
		}
		
		public static Decimal FILTER_4_BW_Default
		{
			get { return 0.330M; }
		}
		
		public static Decimal FILTER_4_BW_Increment
		{
			get { return 0.001M; }
		}
		
		public static Byte FILTER_4_BW_Precision
		{
			get { return 2; }
		}
		
		public static Boolean FILTER_4_BW_ReadOnly
		{
			get { return false; }
		}
		
		public static UInt32 FILTER_4_BW_ArrayCount
		{
			get { return 0; }
		}

		public static String FILTER_4_BW_Description
		{
			get { return "BW"; }
		}

		public static UInt32 FILTER_4_BW_ParameterNumber
		{
			get { return 4; }
		}

		public static UInt32 FILTER_4_BW_MaxParameterSize
		{
			get { return 7; }
		}

		public static UInt32 FILTER_4_BW_PropertyID
		{
			get { return 50; }
		}

		public static Byte FILTER_4_ENABLE_Max
		{
			get { return 2; }
		}
		
		public static Byte FILTER_4_ENABLE_Min
		{
			get { return 0; }
		}
		
		public static Byte FILTER_4_ENABLE_Default
		{
			get { return 0; }
		}
		
		public static Byte FILTER_4_ENABLE_Increment
		{
			get { return 1; }
		}
		
		public static Byte FILTER_4_ENABLE_Precision
		{
			get { return 1; }
		}
		
		public static Boolean FILTER_4_ENABLE_ReadOnly
		{
			get { return false; }
		}
		
		public static UInt32 FILTER_4_ENABLE_ArrayCount
		{
			get { return 0; }
		}

		public static String FILTER_4_ENABLE_Description
		{
			get { return "ENABLE"; }
		}

		public static UInt32 FILTER_4_ENABLE_ParameterNumber
		{
			get { return 5; }
		}

		public static UInt32 FILTER_4_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

		public static UInt32 FILTER_4_ENABLE_PropertyID
		{
			get { return 51; }
		}

		public static UInt32 FILTER_4_ALL_Max
		{
			get { return 3; }
		}
		
		public static UInt32 FILTER_4_ALL_Min
		{
			get { return 0; }
		}
		
		public static UInt32 FILTER_4_ALL_Default
		{
			get { return 1; }
		}
		
		public static UInt32 FILTER_4_ALL_Increment
		{
			get { return 1; }
		}
		
		public static Byte FILTER_4_ALL_Precision
		{
			get { return 1; }
		}
		
		public static Boolean FILTER_4_ALL_ReadOnly
		{
			get { return false; }
		}
		
		public static UInt32 FILTER_4_ALL_ArrayCount
		{
			get { return 0; }
		}

		public static String FILTER_4_ALL_Description
		{
			get { return "ALL"; }
		}

		public static UInt32 FILTER_4_ALL_ParameterNumber
		{
			get { return 6; }
		}

		public static UInt32 FILTER_4_ALL_MaxParameterSize
		{
			get { return 3; }
		}

		public static UInt32 FILTER_4_ALL_PropertyID
		{
			get { return 52; }
		}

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

		/// <summary>
		/// ID and Label have parameter number 0 and width 0, so neither adds anything to
		/// GetEPAPayloadLength and neither appears in the command string.
		/// </summary>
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
			get { return 65538; }
		}


		#endregion
		
		#region Public Methods
		/// <summary>
		/// Assigns through the setters, so each default is validated. When notifications are on and
		/// someone is subscribed, one event is raised per field.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_4_TYPE = 0;
			TIMP013BeamformingMicFILTER_4_FILTER_4_FCY = 1000.000M;
			TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN = 0.000M;
			FILTER_4_BW = 0.330M;
			FILTER_4_ENABLE = 0;
			FILTER_4_ALL = "";
			ID = 0;
			Label = "";
		}

		/// <summary>
		/// Copies field by field through the setters, so the source's values are clamped and
		/// validated again and one PropertyChanged per field is raised. A null source throws
		/// NullReferenceException on its first read.
		/// </summary>
		public void SetValues(CTIMP013BeamformingMicFILTER_4 timp013beamformingmicfilter_4)
		{
			FILTER_4_TYPE = timp013beamformingmicfilter_4.FILTER_4_TYPE;
			TIMP013BeamformingMicFILTER_4_FILTER_4_FCY = timp013beamformingmicfilter_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY;
			TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN = timp013beamformingmicfilter_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN;
			FILTER_4_BW = timp013beamformingmicfilter_4.FILTER_4_BW;
			FILTER_4_ENABLE = timp013beamformingmicfilter_4.FILTER_4_ENABLE;
			FILTER_4_ALL = timp013beamformingmicfilter_4.FILTER_4_ALL;
			ID = timp013beamformingmicfilter_4.ID;
			Label = timp013beamformingmicfilter_4.Label;
		}

		/// <summary>
		/// Returns true only when other is this type and all eight stored fields match. Decimal
		/// equality ignores trailing zeros, so 1000.0 and 1000.000 compare equal, and strings
		/// compare by content.
		/// </summary>
		public override Boolean Equals(Object other)
		{
			Boolean returnValue = false;
			
			if (other is CTIMP013BeamformingMicFILTER_4)
			{
				if (this._TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE
					&& this._TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY
					&& this._TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN
					&& this._TIMP013BeamformingMicFILTER_4.FILTER_4_BW == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_BW
					&& this._TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE
					&& this._TIMP013BeamformingMicFILTER_4.FILTER_4_ALL == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.FILTER_4_ALL
					&& this._TIMP013BeamformingMicFILTER_4.ID == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.ID
					&& this._TIMP013BeamformingMicFILTER_4.Label == ((CTIMP013BeamformingMicFILTER_4)other)._TIMP013BeamformingMicFILTER_4.Label
					)
				{
					returnValue = true;
				}
			}

			return returnValue;
		}

		// override object.GetHashCode
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public virtual Boolean IsValid()
		{
			Boolean returnValue = false;

			if (IsValidFILTER_4_TYPE(this._TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE) == true ||
			    IsValidTIMP013BeamformingMicFILTER_4_FILTER_4_FCY(this._TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY) == true ||
			    IsValidTIMP013BeamformingMicFILTER_4_FILTER_4_GAIN(this._TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN) == true ||
			    IsValidFILTER_4_BW(this._TIMP013BeamformingMicFILTER_4.FILTER_4_BW) == true ||
			    IsValidFILTER_4_ENABLE(this._TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE) == true ||
			    IsValidFILTER_4_ALL(this._TIMP013BeamformingMicFILTER_4.FILTER_4_ALL) == true ||
			    IsValidID(this._TIMP013BeamformingMicFILTER_4.ID) == true ||
			    IsValidLabel(this._TIMP013BeamformingMicFILTER_4.Label) == true
			    )
			{
				returnValue = true;
			}

			return returnValue;
		}


		/// <summary>
		/// Layout: byte 0 is TYPE. FCY, GAIN and BW are each a 4-byte Single at the start of a
		/// 16-byte slot (bytes 1, 17 and 33), because the position advances by sizeof(Decimal).
		/// Byte 49 is ENABLE. From byte 50 come the embedded ALL payload, then the 4-byte ID, then
		/// the embedded Label payload. Any exception sets the result to false and leaves the
		/// payload partly built.
		/// </summary>
		public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
		{
			Boolean isSuccess = true;
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013BeamformingMicFILTER_4, 2);

			try
			{
				C1Packet.SPayload payloadFILTER_4_ALL = C1Packet.CreateStringPayload(this._TIMP013BeamformingMicFILTER_4.FILTER_4_ALL, 0);
				C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(this._TIMP013BeamformingMicFILTER_4.Label, 0);

				UInt32 currentDataPosition = 0;
				// The fixed part is 1 + 3×16 + 1 = 50 bytes. With string payload lengths a and b,
				// the buffer is 54 + a + b bytes.
				UInt32 payloadDataLength = 50 + payloadFILTER_4_ALL.Header.PayloadLength + sizeof(UInt32) + payloadLabel.Header.PayloadLength;
				payload.Payload = new Byte[payloadDataLength];
				payload.Payload[currentDataPosition++] = this._TIMP013BeamformingMicFILTER_4.FILTER_4_TYPE;
				// The Decimal is narrowed to Single, so the packet carries single precision only.
				// The 12 bytes after it in the slot stay zero because a new byte array starts
				// zeroed.
				BitConverter.GetBytes((Single)this._TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY).CopyTo(payload.Payload, currentDataPosition);
				currentDataPosition += sizeof(Decimal);
				BitConverter.GetBytes((Single)this._TIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN).CopyTo(payload.Payload, currentDataPosition);
				currentDataPosition += sizeof(Decimal);
				BitConverter.GetBytes((Single)this._TIMP013BeamformingMicFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, currentDataPosition);
				currentDataPosition += sizeof(Decimal);
				payload.Payload[currentDataPosition++] = this._TIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE;
				C1Packet.PayloadToByteArray(payloadFILTER_4_ALL).CopyTo(payload.Payload, currentDataPosition);
				currentDataPosition += payloadFILTER_4_ALL.Header.PayloadLength;

				// The ID is written straight after the ALL bytes, so its offset moves with the
				// length of the ALL payload.
				BitConverter.GetBytes(this._TIMP013BeamformingMicFILTER_4.ID).CopyTo(payload.Payload, currentDataPosition);
				currentDataPosition += sizeof(UInt32);
				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, currentDataPosition);
				currentDataPosition += payloadLabel.Header.PayloadLength;

				
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				isSuccess = false;
			}

			return isSuccess;
		}

		/// <summary>
		/// Reads the layout that GetPayloadData writes, in the same order and at the same offsets.
		/// A packet of another data type returns false without touching any field. If a read throws
		/// partway through, for example on a short buffer, fields already applied keep their new
		/// values and false is returned.
		/// </summary>
		public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
		{
			Boolean isSuccess = true;
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013BeamformingMicFILTER_4)
			{
				try
				{
					if (sendNotifications == false)
					{
						// Per-property events are held back while the whole packet is applied.
						// They are turned back on afterwards, and the success path below raises
						// one event named after the object instead.
						this._SendNotification = false;
					}
					
					UInt32 currentDataPosition = 0;
					this.FILTER_4_TYPE = payload.Payload[currentDataPosition++];
					// Each Single is widened back to Decimal, then clamped and step-checked by the
					// setter. A value that no longer lands on the 0.01 step is dropped and the old
					// value kept.
					this.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)currentDataPosition);
					currentDataPosition += sizeof(Decimal);
					this.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)currentDataPosition);
					currentDataPosition += sizeof(Decimal);
					this.FILTER_4_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)currentDataPosition);
					currentDataPosition += sizeof(Decimal);
					this.FILTER_4_ENABLE = payload.Payload[currentDataPosition++];
					// currentDataPosition is passed by ref, so the ID read below starts wherever
					// this call leaves the position.
					C1Packet.SPayload payloadFILTER_4_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref currentDataPosition);
					this.FILTER_4_ALL = Encoding.UTF8.GetString(payloadFILTER_4_ALL.Payload);
					// With isCopy true, the packet's ID is skipped and the object keeps its own
					// ID. The position still moves past those 4 bytes, so the Label is read from
					// the right place.
					if (isCopy == false)
					{
						// Read as a signed Int32 and cast to UInt32. The setter then clamps any
						// value above 4294967040.
						this.ID = (UInt32)BitConverter.ToInt32(payload.Payload, (int)currentDataPosition);
					}
					currentDataPosition += sizeof(UInt32);
					C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref currentDataPosition);
					this.Label = Encoding.UTF8.GetString(payloadLabel.Payload);
					
					if (sendNotifications == false)
					{
						this._SendNotification = true;
						this.OnPropertyChanged("TIMP013BeamformingMicFILTER_4");
					}
				}
				catch
				{
					isSuccess = false;
					// Notifications are turned back on here as well, but no summary event is
					// raised for a failed packet.
					if (sendNotifications == false)
					{
						this._SendNotification = true;
					}
				}
			}
			else
			{
				isSuccess = false;
			}

			return isSuccess;
		}

		/// <summary>
		/// The prefix is the sub-block number 13 followed by the ID; for example, ID 5 gives
		/// "13,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			String configBeginning = String.Format("{0},{1},", (UInt16)13, this.ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends and never clears, so several objects can be collected into one string. With
		/// prefix "13,5," and default values, the first two lines are 13,5,13,1,0 and
		/// 13,5,13,2,1000.000, each ending in CRLF. The decimal fields use invariant culture, so
		/// the separator is always a dot. ALL, ID and Label are not written.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 1, this.FILTER_4_TYPE);
			configString +=  String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 2, this.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY);
			configString +=  String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 3, this.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN);
			configString +=  String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 4, this.FILTER_4_BW);
			configString +=  String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 5, this.FILTER_4_ENABLE);
		}

		/// <summary>
		/// Overwrites rather than appends; for example, ID 5 produces "13,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			configString = String.Format("{0},{1}", (UInt16)13, this.ID);
		}


		/// <summary>
		/// Handles sub-block 13 only. Parameters 1 to 6 replace macrostring with the prefix, a
		/// comma and the value; for example, prefix "P", parameter 3 and gain 0.000 give "P,0.000".
		/// Any other sub-block or parameter leaves macrostring unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			String macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 13)
			{
				switch (parameterNumber)
				{
					case 1:
					{
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_4_TYPE);
						break;
					}
					case 2:
					{
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY);
						break;
					}
					case 3:
					{
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN);
						break;
					}
					case 4:
					{
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_4_BW);
						break;
					}
					case 5:
					{
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_4_ENABLE);
						break;
					}
					case 6:
					{
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_4_ALL);
						break;
					}
					default:
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Sums the command-string widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. The result is returned
		/// as text, and Label's width is not included.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 payload = CTIMP013BeamformingMicFILTER_4.FILTER_4_TYPE_MaxParameterSize + CTIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize + CTIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize + CTIMP013BeamformingMicFILTER_4.FILTER_4_BW_MaxParameterSize + CTIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE_MaxParameterSize + CTIMP013BeamformingMicFILTER_4.FILTER_4_ALL_MaxParameterSize + CTIMP013BeamformingMicFILTER_4.ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payload);
		}

		/// <summary>
		/// Appends the fields in parameter order, each at its MaxParameterSize width.
		/// SetEPACommandPayload reads them back in the same order with the same widths, so changing
		/// one method without the other breaks the round trip.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
		{
			payload += C1Packet.ConvertNumberToString(this.FILTER_4_TYPE, CTIMP013BeamformingMicFILTER_4.FILTER_4_TYPE_MaxParameterSize, this.FILTER_4_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY, CTIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize, this.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN, CTIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize, this.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_4_BW, CTIMP013BeamformingMicFILTER_4.FILTER_4_BW_MaxParameterSize, this.FILTER_4_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_4_ENABLE, CTIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE_MaxParameterSize, this.FILTER_4_ENABLE.ToString().Length);
			// ALL is appended padded with NUL characters to 3 characters.
			payload += this.FILTER_4_ALL.PadRight(3, '\0');
		}

		/// <summary>
		/// Parses in the same order as GetEPACommandPayload, carrying currentPosition by ref
		/// through each read. Convert.ToByte throws OverflowException for values outside 0–255
		/// before the TYPE or ENABLE setter can clamp them.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			Int32 currentPosition = 0;
			this.FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, CTIMP013BeamformingMicFILTER_4.FILTER_4_TYPE_MaxParameterSize));
			this.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref currentPosition, CTIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_FCY_MaxParameterSize);
			this.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref currentPosition, CTIMP013BeamformingMicFILTER_4.TIMP013BeamformingMicFILTER_4_FILTER_4_GAIN_MaxParameterSize);
			this.FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref currentPosition, CTIMP013BeamformingMicFILTER_4.FILTER_4_BW_MaxParameterSize);
			this.FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, CTIMP013BeamformingMicFILTER_4.FILTER_4_ENABLE_MaxParameterSize));
			// Takes exactly 3 characters, so a string too short here throws
			// ArgumentOutOfRangeException. The NUL padding added by GetEPACommandPayload is
			// trimmed off.
			this.FILTER_4_ALL = payload.Substring(currentPosition, 3).Trim('\0');
			currentPosition += 3;
		}

		#endregion
		
		#region Protected Methods
		/// <summary>
		/// Accepts 0 to 11. Because the setter clamps first, any Byte arriving from it already lies
		/// in range.
		/// </summary>
		protected Boolean IsValidFILTER_4_TYPE(Byte filter_4_type)
		{
			Boolean returnValue = true;
			
			if ((filter_4_type < 0) || (filter_4_type > 11))
			{
				returnValue = false;
			}
			else if ((filter_4_type % 1 != 0) && filter_4_type != 11)
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Works in whole thousandths. The value times 1000 is rounded to Int64 and must lie in
		/// 20000–20000000 (20 to 20000 Hz in value terms) and be a multiple of 10, which is a 0.01
		/// step. For example, 440.25 becomes 440250 and passes, while 440.255 becomes 440255 and
		/// fails. 20000 itself is exempt from the step test.
		/// </summary>
		protected Boolean IsValidTIMP013BeamformingMicFILTER_4_FILTER_4_FCY(Decimal timp013beamformingmicfilter_4_filter_4_fcy)
		{
			Boolean returnValue = true;
			
			if ((Convert.ToInt64(timp013beamformingmicfilter_4_filter_4_fcy*1000) < Convert.ToInt64(20000.000M)) || (Convert.ToInt64(timp013beamformingmicfilter_4_filter_4_fcy*1000) > Convert.ToInt64(20000000.000M)))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(timp013beamformingmicfilter_4_filter_4_fcy*1000) % Convert.ToInt64(10.000M) != 0) && timp013beamformingmicfilter_4_filter_4_fcy != 20000.000M)
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Uses the same thousandths method over -15000 to 15000. For example, -7.5 becomes -7500,
		/// a multiple of 10, and passes; -7.505 becomes -7505, which leaves remainder -5 and fails.
		/// </summary>
		protected Boolean IsValidTIMP013BeamformingMicFILTER_4_FILTER_4_GAIN(Decimal timp013beamformingmicfilter_4_filter_4_gain)
		{
			Boolean returnValue = true;
			
			if ((Convert.ToInt64(timp013beamformingmicfilter_4_filter_4_gain*1000) < Convert.ToInt64(-15000.000M)) || (Convert.ToInt64(timp013beamformingmicfilter_4_filter_4_gain*1000) > Convert.ToInt64(15000.000M)))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(timp013beamformingmicfilter_4_filter_4_gain*1000) % Convert.ToInt64(10.000M) != 0) && timp013beamformingmicfilter_4_filter_4_gain != 15.000M)
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// The range is 50 to 5000 thousandths, which is 0.05 to 5. The setter stores the unrounded
		/// input, so 0.3304 is compared as 330 but kept as 0.3304.
		/// </summary>
		protected Boolean IsValidFILTER_4_BW(Decimal filter_4_bw)
		{
			Boolean returnValue = true;
			
			if ((Convert.ToInt64(filter_4_bw*1000) < Convert.ToInt64(50.000M)) || (Convert.ToInt64(filter_4_bw*1000) > Convert.ToInt64(5000.000M)))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(filter_4_bw*1000) % Convert.ToInt64(1.000M) != 0) && filter_4_bw != 5.000M)
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Accepts 0 to 2, the same bounds the setter clamps to.
		/// </summary>
		protected Boolean IsValidFILTER_4_ENABLE(Byte filter_4_enable)
		{
			Boolean returnValue = true;
			
			if ((filter_4_enable < 0) || (filter_4_enable > 2))
			{
				returnValue = false;
			}
			else if ((filter_4_enable % 1 != 0) && filter_4_enable != 2)
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Rejects null and strings over 3 characters. The empty string passes, which is what
		/// SetDefaultValues assigns.
		/// </summary>
		protected Boolean IsValidFILTER_4_ALL(String filter_4_all)
		{
			Boolean returnValue = true;
			
			if ((filter_4_all == null) || (filter_4_all.Length < 0) || (filter_4_all.Length > 3))
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Accepts 0 to 4294967040, the same bounds as ID_Min and ID_Max.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean returnValue = true;
			
			if ((id < 0) || (id > 4294967040))
			{
				returnValue = false;
			}
			else if ((id % 1 != 0) && id != 4294967040)
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Rejects null and strings over 255 characters, matching Label_Max.
		/// </summary>
		protected Boolean IsValidLabel(String label)
		{
			Boolean returnValue = true;
			
			if ((label == null) || (label.Length < 0) || (label.Length > 255))
			{
				returnValue = false;
			}

			return returnValue;
		}


		#endregion

		#region Notification Events
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there is a subscriber and _SendNotification is true. Events
		/// suppressed during SetPayloadData are not queued or replayed later.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && this._SendNotification == true)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
