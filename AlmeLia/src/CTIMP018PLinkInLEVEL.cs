/*
 * Holds four level settings (a gain, a 0–2 mute value, and upper and lower gain limits) plus a
 * numeric ID and a text label in one private struct. Each is exposed through a property whose
 * setter clamps the value to fixed static bounds, validates it, stores it and raises
 * PropertyChanged. Defaults, copying and both decoders write through those same setters, so every
 * path gets the same clamping and silent rejection. GetPayloadData and SetPayloadData form a
 * matched binary round trip tagged with payload type 1532. The EPA methods render the four level
 * values as comma-separated text or a fixed-width string, and parse that string back in the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;


namespace AlmeLia
{
    public class CTIMP018PLinkInLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all six values; the properties read and write its fields in
        /// place through the _TIMP018PLinkInLEVEL field. The binary payload methods write each
        /// field individually, so this Sequential, Pack=1 layout does not decide the byte layout of
        /// that payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)] 
		private struct STIMP018PLinkInLEVEL
		{
			public decimal TIMP018PLinkInLEVEL_LEVEL_GAIN;
			public byte TIMP018PLinkInLEVEL_LEVEL_MUTE;
			public decimal TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN;
			public uint ID;
			public string Label;
		}
		
		// class variables
		private bool _SendNotification = true;  // used to not send a property changed message during a copy operation
		/// <summary>
		/// Starts zeroed, so Label is null until the constructor assigns it. Equals and GetHashCode
		/// read this struct directly rather than through the properties.
		/// </summary>
		private STIMP018PLinkInLEVEL _TIMP018PLinkInLEVEL;
		
		/// <summary>Description: GAIN Minimum: -65 Maximum: 20 Increment: 0.5 Default: 0</summary>
		public decimal TIMP018PLinkInLEVEL_LEVEL_GAIN
		{
			get { return _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_GAIN; }
			// Out-of-range input is clamped first, so 25 becomes 20 and -80 becomes -65. An
			// in-range value off the 0.5 grid, such as 7.25, fails
			// IsValidTIMP018PLinkInLEVEL_LEVEL_GAIN and is dropped with no exception and no
			// notification, leaving the old value in place. A valid value raises PropertyChanged
			// even when it equals the stored one.
			set 
			{
				// save off the incoming value
				decimal newValue = value;
				
				// adjust out of range values
				if (newValue > TIMP018PLinkInLEVEL_LEVEL_GAIN_Max)
				{
					newValue = TIMP018PLinkInLEVEL_LEVEL_GAIN_Max;
				}
				if (newValue < TIMP018PLinkInLEVEL_LEVEL_GAIN_Min) 
				{
					newValue = TIMP018PLinkInLEVEL_LEVEL_GAIN_Min;
				}
				
				if (IsValidTIMP018PLinkInLEVEL_LEVEL_GAIN(newValue))
				{
					_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_GAIN = newValue; 
					OnPropertyChanged("TIMP018PLinkInLEVEL_LEVEL_GAIN");
				}
			}
		}
		
		/// <summary>Description: MUTE Minimum: 0 Maximum: 2 Increment: 1 Default: 0</summary>
		public byte TIMP018PLinkInLEVEL_LEVEL_MUTE
		{
			get { return _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MUTE; }
			// Clamped to 0..2; since the increment is 1, every clamped value passes validation, so
			// setting 9 stores 2.
			set 
			{
				// save off the incoming value
				byte newValue = value;
				
				// adjust out of range values
				if (newValue > TIMP018PLinkInLEVEL_LEVEL_MUTE_Max)
				{
					newValue = TIMP018PLinkInLEVEL_LEVEL_MUTE_Max;
				}
				if (newValue < TIMP018PLinkInLEVEL_LEVEL_MUTE_Min) 
				{
					newValue = TIMP018PLinkInLEVEL_LEVEL_MUTE_Min;
				}
				
				if (IsValidTIMP018PLinkInLEVEL_LEVEL_MUTE(newValue))
				{
					_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MUTE = newValue; 
					OnPropertyChanged("TIMP018PLinkInLEVEL_LEVEL_MUTE");
				}
			}
		}
		
		/// <summary>Description: MAX_GAIN Minimum: -65 Maximum: 20 Increment: 0.5 Default: 20</summary>
		public decimal TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN
		{
			get { return _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN; }
			// Same clamp-then-validate path as the gain setter, against its own -65..20 range and
			// 0.5 step; its default of 20 is the top of that range.
			set 
			{
				// save off the incoming value
				decimal newValue = value;
				
				// adjust out of range values
				if (newValue > TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Max)
				{
					newValue = TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Max;
				}
				if (newValue < TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Min) 
				{
					newValue = TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Min;
				}
				
				if (IsValidTIMP018PLinkInLEVEL_LEVEL_MAX_GAIN(newValue))
				{
					_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN = newValue; 
					OnPropertyChanged("TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		
		/// <summary>Description: MIN_GAIN Minimum: -65 Maximum: 20 Increment: 0.5 Default: -65</summary>
		public decimal TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN
		{
			get { return _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN; }
			// Same clamp and 0.5-step check; its default of -65 is the bottom of the range, so a
			// fresh instance has the two limits at opposite ends.
			set 
			{
				// save off the incoming value
				decimal newValue = value;
				
				// adjust out of range values
				if (newValue > TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Max)
				{
					newValue = TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Max;
				}
				if (newValue < TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Min) 
				{
					newValue = TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Min;
				}
				
				if (IsValidTIMP018PLinkInLEVEL_LEVEL_MIN_GAIN(newValue))
				{
					_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN = newValue; 
					OnPropertyChanged("TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		
		/// <summary>Description:  Minimum: 0 Maximum: 4294967040 Increment: 1 Default: 0</summary>
		public uint ID
		{
			get { return _TIMP018PLinkInLEVEL.ID; }
			set 
			{
				// save off the incoming value
				uint newValue = value;
				
				// adjust out of range values
				if (newValue > ID_Max)
				{
					// Anything above ID_Max is pulled down to ID_Max; with an increment of 1 every
					// clamped value is then accepted.
					newValue = ID_Max;
				}
				if (newValue < ID_Min) 
				{
					newValue = ID_Min;
				}
				
				if (IsValidID(newValue))
				{
					_TIMP018PLinkInLEVEL.ID = newValue; 
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>Description: Name Info</summary>
		public string Label
		{
			get { return _TIMP018PLinkInLEVEL.Label; }
			set 
			{
				// save off the incoming value
				// set new value to the value passed in
				string newValue = value;
				
				// Label is not clamped or trimmed: null, or a string longer than Label_Max (255)
				// characters, is rejected and the old label stays.
				if (IsValidLabel(newValue))
				{
					_TIMP018PLinkInLEVEL.Label = newValue; 
					OnPropertyChanged("Label");
				}
			}
		}
		
#region Static Properties
		
		/// <summary>
		/// Each field has a fixed group of static descriptors. The setters clamp to _Max and _Min,
		/// the validators use _Increment, SetDefaultValues uses _Default, and GetEPAPayloadLength
		/// sums _MaxParameterSize. The EPA methods hard-code the same numbers as _ParameterNumber
		/// (1, 2, 5, 6). Changing a bound here changes clamping and validation together.
		/// </summary>
		public static decimal TIMP018PLinkInLEVEL_LEVEL_GAIN_Max
		{
			get { return Convert.ToDecimal(20); }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_GAIN_Min
		{
			get { return Convert.ToDecimal(-65); }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_GAIN_Default
		{
			get { return Convert.ToDecimal(0); }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_GAIN_Increment
		{
			// Validation scales this by 1000, giving a step of 500 in thousandths.
			get { return Convert.ToDecimal(.5); }
		}
		
		public static byte TIMP018PLinkInLEVEL_LEVEL_GAIN_Precision
		{
			get { return 1; }
		}
		
		public static bool TIMP018PLinkInLEVEL_LEVEL_GAIN_ReadOnly
		{
			get { return false; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string TIMP018PLinkInLEVEL_LEVEL_GAIN_Description
		{
			get { return @"GAIN"; }
		}

		public static uint TIMP018PLinkInLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get { return 8; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_GAIN_PropertyID
		{
			get { return 874; }
		}
		
		public static byte TIMP018PLinkInLEVEL_LEVEL_MUTE_Max
		{
			get { return Convert.ToByte(2); }
		}
		
		public static byte TIMP018PLinkInLEVEL_LEVEL_MUTE_Min
		{
			get { return Convert.ToByte(0); }
		}
		
		public static byte TIMP018PLinkInLEVEL_LEVEL_MUTE_Default
		{
			get { return Convert.ToByte(0); }
		}
		
		public static byte TIMP018PLinkInLEVEL_LEVEL_MUTE_Increment
		{
			get { return Convert.ToByte(1); }
		}
		
		public static byte TIMP018PLinkInLEVEL_LEVEL_MUTE_Precision
		{
			get { return 1; }
		}
		
		public static bool TIMP018PLinkInLEVEL_LEVEL_MUTE_ReadOnly
		{
			get { return false; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_MUTE_ArrayCount
		{
			get { return 0; }
		}

		public static string TIMP018PLinkInLEVEL_LEVEL_MUTE_Description
		{
			get { return @"MUTE"; }
		}

		public static uint TIMP018PLinkInLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 8; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 875; }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Max
		{
			get { return Convert.ToDecimal(20); }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Min
		{
			get { return Convert.ToDecimal(-65); }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Default
		{
			get { return Convert.ToDecimal(20); }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Increment
		{
			get { return Convert.ToDecimal(.5); }
		}
		
		public static byte TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Precision
		{
			get { return 1; }
		}
		
		public static bool TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_ReadOnly
		{
			get { return false; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Description
		{
			get { return @"MAX_GAIN"; }
		}

		public static uint TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 5; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			// MAX_GAIN and MIN_GAIN get 6 characters in the EPA string, against 8 for GAIN and
			// MUTE. These widths feed GetEPACommandPayload, SetEPACommandPayload and
			// GetEPAPayloadLength.
			get { return 6; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 876; }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Max
		{
			get { return Convert.ToDecimal(20); }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Min
		{
			get { return Convert.ToDecimal(-65); }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Default
		{
			get { return Convert.ToDecimal(-65); }
		}
		
		public static decimal TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Increment
		{
			get { return Convert.ToDecimal(.5); }
		}
		
		public static byte TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Precision
		{
			get { return 1; }
		}
		
		public static bool TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_ReadOnly
		{
			get { return false; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_ArrayCount
		{
			get { return 0; }
		}

		public static string TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Description
		{
			get { return @"MIN_GAIN"; }
		}

		public static uint TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 6; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		
		public static uint TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 877; }
		}
		
		public static uint ID_Max
		{
			get { return Convert.ToUInt32(4294967040); }
		}
		
		public static uint ID_Min
		{
			get { return Convert.ToUInt32(0); }
		}
		
		public static uint ID_Default
		{
			get { return Convert.ToUInt32(0); }
		}
		
		public static uint ID_Increment
		{
			get { return Convert.ToUInt32(1); }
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
			get { return @""; }
		}

		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		
		public static uint ID_MaxParameterSize
		{
			// Zero, so the ID adds nothing to the total in GetEPAPayloadLength.
			get { return 0; }
		}
		
		public static uint ID_PropertyID
		{
			get { return 1582; }
		}
		
		public static uint Label_Max
		{
			// Compared with string.Length, so this limits UTF-16 characters, not the encoded bytes
			// the binary payload carries.
			get { return Convert.ToUInt32(255); }
		}
		
		public static uint Label_Min
		{
			get { return Convert.ToUInt32(0); }
		}
		
		public static uint Label_Default
		{
			get { return Convert.ToUInt32(0); }
		}
		
		public static uint Label_Increment
		{
			get { return Convert.ToUInt32(1); }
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
			get { return @""; }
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
		
#endregion
		
		/// <summary>
		/// Assigns Label directly before calling the virtual SetDefaultValues, so the field is
		/// non-null even if an override skips the label.
		/// </summary>
		public CTIMP018PLinkInLEVEL()
		{
			// initialize values
			_TIMP018PLinkInLEVEL.Label = string.Empty;
			SetDefaultValues();
		}
			
		/// <summary>
		/// Runs the default constructor first, then copies every value, including ID and Label,
		/// through the setters. A null argument throws NullReferenceException from SetValues.
		/// </summary>
		public CTIMP018PLinkInLEVEL(CTIMP018PLinkInLEVEL timp018plinkinlevel): this()
		{
			SetValues(timp018plinkinlevel);
		}
		
        ~CTIMP018PLinkInLEVEL()
        {
        }
		
		#region CTIMP018PLinkInLEVEL class utility functions
		
		/// <summary>
		/// This method sets default values
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// set the default values
			TIMP018PLinkInLEVEL_LEVEL_GAIN = TIMP018PLinkInLEVEL_LEVEL_GAIN_Default;
			// Like the gain default above, each default passes through its setter, so it is
			// validated and raises its own PropertyChanged.
			TIMP018PLinkInLEVEL_LEVEL_MUTE = TIMP018PLinkInLEVEL_LEVEL_MUTE_Default;
			TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN = TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Default;
			TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN = TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Default;
		 	ID = ID_Default;
			Label = string.Empty;
		}
		
		/// <summary>
		/// Sets values
		/// </summary>
		/// <param name="timp018plinkinlevel"></param>
		public void SetValues(CTIMP018PLinkInLEVEL timp018plinkinlevel)
		{
			// Copies through the public setters, so values are re-clamped and each raises
			// PropertyChanged. Unlike SetPayloadData with isCopy, this also overwrites ID.
			this.TIMP018PLinkInLEVEL_LEVEL_GAIN = timp018plinkinlevel.TIMP018PLinkInLEVEL_LEVEL_GAIN;
			this.TIMP018PLinkInLEVEL_LEVEL_MUTE = timp018plinkinlevel.TIMP018PLinkInLEVEL_LEVEL_MUTE;
			this.TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN = timp018plinkinlevel.TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN;
			this.TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN = timp018plinkinlevel.TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN;
			this.ID = timp018plinkinlevel.ID;
			this.Label = timp018plinkinlevel.Label;
		}
		
		/// <summary>
		/// Compares to another object to this object
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public override bool Equals(object other)
		{
			// Compares all six stored fields directly. Label uses string equality, so two null
			// labels match. The same six fields feed GetHashCode, which keeps the hashes of equal
			// instances equal.
			return other is CTIMP018PLinkInLEVEL
					&& _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_GAIN == ((CTIMP018PLinkInLEVEL)other)._TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_GAIN
					&& _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MUTE == ((CTIMP018PLinkInLEVEL)other)._TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MUTE
					&& _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN == ((CTIMP018PLinkInLEVEL)other)._TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN
					&& _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN == ((CTIMP018PLinkInLEVEL)other)._TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN
					&& _TIMP018PLinkInLEVEL.ID == ((CTIMP018PLinkInLEVEL)other)._TIMP018PLinkInLEVEL.ID
					&& _TIMP018PLinkInLEVEL.Label == ((CTIMP018PLinkInLEVEL)other)._TIMP018PLinkInLEVEL.Label;
        } 

		/// <summary>
		/// This method returns the hash code of the object.
		/// </summary>
		/// <returns></returns>
        public override int GetHashCode()
        {
			// unchecked lets the multiply-by-31 chain wrap on overflow instead of throwing in a
			// checked build. Because every field is settable, the hash changes whenever a property
			// does, so an instance should not be changed while it is a dictionary key or set
			// member.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MUTE.GetHashCode();
				hash = hash * 31 + _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP018PLinkInLEVEL.ID.GetHashCode();
				// A null Label contributes 0, so hashing never dereferences null.
				hash = hash * 31 + (_TIMP018PLinkInLEVEL.Label == null ? 0 : _TIMP018PLinkInLEVEL.Label.GetHashCode());
				return hash;
			}
        } 

		/// <summary>
		/// This method returns the valid status of the object based on the properties!
		/// </summary>
		/// <returns></returns>
		public virtual bool IsValid()
		{
		    return (IsValidTIMP018PLinkInLEVEL_LEVEL_GAIN(_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_GAIN)  ||
					IsValidTIMP018PLinkInLEVEL_LEVEL_MUTE(_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MUTE)  ||
					IsValidTIMP018PLinkInLEVEL_LEVEL_MAX_GAIN(_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN)  ||
					IsValidTIMP018PLinkInLEVEL_LEVEL_MIN_GAIN(_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN)  ||
					IsValidID(_TIMP018PLinkInLEVEL.ID)  ||
					IsValidLabel(_TIMP018PLinkInLEVEL.Label) );
		}
		
		#region Payload Interface

		/// <summary>
		///  This interface returns a payload that contains the class data
		/// </summary>
		/// <param name="payload"></param>
		/// <returns></returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{	
			bool success = true;
			
			// InitPayload runs outside the try, so an exception from it propagates instead of
			// returning false.
			C1Packet.InitPayload(out payload, 1532, 2);
			
			try
			{
				// The label is encoded first because its length sizes the buffer.
				C1Packet.SPayload Label_structure = C1Packet.CreateStringPayload(_TIMP018PLinkInLEVEL.Label);
				
				uint offset = 0;		
				// Size is the label length plus 3 × 16 bytes for the gain slots, 1 for mute and 4
				// for the ID; with a label payload length of L the buffer is 53 + L bytes.
				uint size = (Label_structure.Header.PayloadLength) + (3 * sizeof(decimal)) + sizeof(byte) + sizeof(uint);
				payload.Payload = new byte[size];
				// Each gain is written as a 4-byte float (BitConverter, machine byte order) at the
				// start of a 16-byte slot. The layout is GAIN at 0, MUTE at 16, MAX_GAIN at 17,
				// MIN_GAIN at 33, ID at 49 and the label from 53. SetPayloadData reads the same
				// offsets, so both must change together. Values on the 0.5 grid convert to float
				// exactly.
				BitConverter.GetBytes((Single)_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, offset);
				offset += sizeof(decimal);
				payload.Payload[offset++] = _TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MUTE;
				BitConverter.GetBytes((Single)_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, offset);
				offset += sizeof(decimal);
				BitConverter.GetBytes((Single)_TIMP018PLinkInLEVEL.TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, offset);
				offset += sizeof(decimal);
				BitConverter.GetBytes(_TIMP018PLinkInLEVEL.ID).CopyTo(payload.Payload, offset);
				offset += sizeof(uint);
				C1Packet.PayloadToByteArray(Label_structure).CopyTo(payload.Payload, offset);
				offset += Label_structure.Header.PayloadLength;
				
				// Called last so it sees the filled Payload array; an exception before this point
				// returns false with payload only partly filled.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;			
			}
			return success;
		}
		
		/// <summary>
		/// This interface sets the data from a payload that was encoded using the GetPayloadData function.
		/// </summary>
		/// <param name="payload"></param>
		/// <returns></returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
		{
			bool success = true;
			// Any other payload type returns false without touching the instance.
			if (payload.Header.PayloadType == 1532)
			{
				try
				{
					// When notifications are off, the per-field setters stay silent and a single
					// whole-class event is raised at the end instead.
					if (sendNotifications == false)
					{
						// stop the SendNotifications from sending a notification
						// this is used to make the Copy operation not notify and therefore 
						// prevent update logic from running making the copy operation faster
						_SendNotification = false;
					}

                    uint offset = 0;
                    // Each setter clamps and validates, so an out-of-range value in the payload is
                    // clamped and an off-grid one is ignored, rather than stored as sent. Offsets
                    // advance by 16 per gain slot to mirror GetPayloadData.
                    TIMP018PLinkInLEVEL_LEVEL_GAIN = Convert.ToDecimal((Single)BitConverter.ToSingle(payload.Payload, (int)offset));
                    offset += sizeof(decimal);
                    TIMP018PLinkInLEVEL_LEVEL_MUTE = payload.Payload[offset++];
                    TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN = Convert.ToDecimal((Single)BitConverter.ToSingle(payload.Payload, (int)offset));
                    offset += sizeof(decimal);
                    TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN = Convert.ToDecimal((Single)BitConverter.ToSingle(payload.Payload, (int)offset));
                    offset += sizeof(decimal);
                    // With isCopy the ID bytes are skipped, but the offset still advances by 4 to
                    // keep the label aligned, so a copy keeps this instance's own ID.
                    if (isCopy != true)
                    {
                    	ID = BitConverter.ToUInt32(payload.Payload,(int)offset);
                    }
                    offset += sizeof(uint);
                    // ByteArrayToPayload advances offset by ref past the nested label payload,
                    // whose bytes are decoded as UTF-8. A decoded label over 255 characters is
                    // rejected by the setter.
                    C1Packet.SPayload Label_structure = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    Label = Encoding.UTF8.GetString(Label_structure.Payload, 0, Label_structure.Payload.Length);
                    if (sendNotifications == false)
                    {
                        // reset the SendNotification to send notifications
                        _SendNotification = true;
                        // This event name is not a property of the class; it signals that all
                        // values may have changed.
                        OnPropertyChanged("TIMP018PLinkInLEVEL"); // send a notification that the whole class has changed
                    }
				}
				catch 
				{
					// Restores notifications so a failed decode cannot leave the instance silent.
					// Fields set before the failure keep their new values.
					_SendNotification = true;
					success = false;			
				}
			}
			else
			{
				success = false;
			}
			
			return success;
		}
		
		#endregion Payload Interface
		
		#region EPA Interface

		/// <summary>
		/// This interface returns a config string
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Prefix is "1," plus the ID and a trailing comma; ID 7 gives "1,7,".
			string configBeginning = String.Format("{0},{1},",(ushort)1,this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// This interface returns a config string
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			const ushort subBlockNumber = 1;
			
			// Appends one CRLF-terminated line per level parameter in the form prefix, sub-block,
			// parameter number, value. With prefix "1,7," and gain -3.5 the first line is
			// "1,7,1,1,-3.5". Decimals use the invariant culture so the separator is always a
			// period. ID and Label are not written as lines.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 1, TIMP018PLinkInLEVEL_LEVEL_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 2, TIMP018PLinkInLEVEL_LEVEL_MUTE);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 5, TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 6, TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN);
		}
		
		/// <summary>
		/// This interface returns the informtation needed to create a group config string in the caller's context
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending to it, and has no trailing comma; ID 7
			// gives "1,7".
			configString = String.Format("{0},{1}",(ushort)1,this.ID);
		}
		
		/// <summary>
		/// This interface returns a macrostring that is used to fill in the blanks for macro strings returned from the transcoder
		/// </summary>
		/// <param name="subBlockNumber"></param>
		/// <param name="parameterNumber"></param>
		/// <param name="macrostring"></param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 1 with parameter numbers 1, 2, 5 and 6 is handled; any other
			// combination leaves macrostring unchanged. For prefix "P" and a MAX_GAIN of 20,
			// parameter 5 yields "P,20".
			if(subBlockNumber == 1)
			{
				switch(parameterNumber)
				{
					case 1:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018PLinkInLEVEL_LEVEL_GAIN);
						break;
					case 2:
							macrostring = String.Format("{0},{1}", prefix, TIMP018PLinkInLEVEL_LEVEL_MUTE);
						break;
					case 5:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN);
						break;
					case 6:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN);
						break;
				}
			}
		}
		
		/// <summary>
		/// This interface returns a payload length
		/// </summary>
		/// <param name="payloadLength"></param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sum of the per-field widths: 8 + 8 + 6 + 6 + 0 = 28, returned as the string "28".
			// The label adds nothing.
			uint length = TIMP018PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize +
						TIMP018PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize +
						TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
						TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
						ID_MaxParameterSize;
			payloadLength = String.Format("{0}",length);
		}

		/// <summary>
		/// This interface returns a payload using the EPA string encoding method
		/// </summary>
		/// <param name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in the order GAIN, MUTE, MAX_GAIN, MIN_GAIN with their fixed
			// widths. SetEPACommandPayload reads the same order and widths, so both must change
			// together. The length argument comes from the value's ToString, which uses the
			// current culture.
			payload += C1Packet.ConvertNumberToString(TIMP018PLinkInLEVEL_LEVEL_GAIN, TIMP018PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP018PLinkInLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018PLinkInLEVEL_LEVEL_MUTE, TIMP018PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP018PLinkInLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN, TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN, TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN.ToString().Length);
		}

		/// <summary>
		/// This interface sets itself from the payload that was returned from the EPA string encoding method
		/// </summary>
		/// <param name="payload"></param>
	    public virtual void SetEPACommandPayload(string payload)
		{
			// offset is advanced by ref through each field, so fields are read strictly in
			// sequence.
			int offset = 0;
			TIMP018PLinkInLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte rounds the parsed number and throws OverflowException outside 0..255
			// before the setter can clamp it. Nothing here catches exceptions, so fields read
			// earlier keep their new values.
			TIMP018PLinkInLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}
		#endregion EPA Interface
		
		/// <summary>
		/// This interface returns the valid status of the specified property
		/// </summary>
		/// <param name="timp018plinkinlevel_level_gain"></param>
		/// <returns></returns>
		
		protected bool IsValidTIMP018PLinkInLEVEL_LEVEL_GAIN(decimal timp018plinkinlevel_level_gain)
		{
			bool isValid = true;
			
			// Values are scaled by 1000 and rounded to whole numbers before comparing, so only
			// three decimal places count; the range is -65000..20000 in these units. For example,
			// 7.5 gives 7500, and 7500 % 500 = 0, so it is valid; 7.25 gives 7250 % 500 = 250 and
			// is rejected. A value equal to Max passes even if it is off the grid.
			if ((Convert.ToInt64(timp018plinkinlevel_level_gain * 1000) < Convert.ToInt64(TIMP018PLinkInLEVEL_LEVEL_GAIN_Min * 1000)) ||
				 (Convert.ToInt64(timp018plinkinlevel_level_gain * 1000) > Convert.ToInt64(TIMP018PLinkInLEVEL_LEVEL_GAIN_Max * 1000)))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(timp018plinkinlevel_level_gain * 1000) % Convert.ToInt64(TIMP018PLinkInLEVEL_LEVEL_GAIN_Increment * 1000) != 0 && timp018plinkinlevel_level_gain != TIMP018PLinkInLEVEL_LEVEL_GAIN_Max)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// This interface returns the valid status of the specified property
		/// </summary>
		/// <param name="timp018plinkinlevel_level_mute"></param>
		/// <returns></returns>
		
		protected bool IsValidTIMP018PLinkInLEVEL_LEVEL_MUTE(byte timp018plinkinlevel_level_mute)
		{
			bool isValid = true;
			
			// With an increment of 1 the modulo test never fails, so any byte from 0 to 2 is
			// valid.
			if ((timp018plinkinlevel_level_mute < TIMP018PLinkInLEVEL_LEVEL_MUTE_Min) ||
				 (timp018plinkinlevel_level_mute > TIMP018PLinkInLEVEL_LEVEL_MUTE_Max))
			{
				isValid = false;
			}
			else if (timp018plinkinlevel_level_mute % TIMP018PLinkInLEVEL_LEVEL_MUTE_Increment != 0 && timp018plinkinlevel_level_mute != TIMP018PLinkInLEVEL_LEVEL_MUTE_Max)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// This interface returns the valid status of the specified property
		/// </summary>
		/// <param name="timp018plinkinlevel_level_max_gain"></param>
		/// <returns></returns>
		
		protected bool IsValidTIMP018PLinkInLEVEL_LEVEL_MAX_GAIN(decimal timp018plinkinlevel_level_max_gain)
		{
			bool isValid = true;
			
			// Same scaled range and 0.5-step check as the gain validator, against the MAX_GAIN
			// bounds.
			if ((Convert.ToInt64(timp018plinkinlevel_level_max_gain * 1000) < Convert.ToInt64(TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Min * 1000)) ||
				 (Convert.ToInt64(timp018plinkinlevel_level_max_gain * 1000) > Convert.ToInt64(TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Max * 1000)))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(timp018plinkinlevel_level_max_gain * 1000) % Convert.ToInt64(TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Increment * 1000) != 0 && timp018plinkinlevel_level_max_gain != TIMP018PLinkInLEVEL_LEVEL_MAX_GAIN_Max)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// This interface returns the valid status of the specified property
		/// </summary>
		/// <param name="timp018plinkinlevel_level_min_gain"></param>
		/// <returns></returns>
		
		protected bool IsValidTIMP018PLinkInLEVEL_LEVEL_MIN_GAIN(decimal timp018plinkinlevel_level_min_gain)
		{
			bool isValid = true;
			
			// Same scaled range and 0.5-step check as the gain validator, against the MIN_GAIN
			// bounds.
			if ((Convert.ToInt64(timp018plinkinlevel_level_min_gain * 1000) < Convert.ToInt64(TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Min * 1000)) ||
				 (Convert.ToInt64(timp018plinkinlevel_level_min_gain * 1000) > Convert.ToInt64(TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Max * 1000)))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(timp018plinkinlevel_level_min_gain * 1000) % Convert.ToInt64(TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Increment * 1000) != 0 && timp018plinkinlevel_level_min_gain != TIMP018PLinkInLEVEL_LEVEL_MIN_GAIN_Max)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// This interface returns the valid status of the specified property
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			
			// The lower bound is 0, so only the upper bound can reject, and the increment of 1
			// accepts every in-range value.
			if ((id < ID_Min) ||
				 (id > ID_Max))
			{
				isValid = false;
			}
			else if (id % ID_Increment != 0 && id != ID_Max)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// This interface returns the valid status of the specified property
		/// </summary>
		/// <param name="label"></param>
		/// <returns></returns>
		
		protected bool IsValidLabel(string label)
		{
			bool isValid = true;
			
			// Null is checked first so Length is never read on null. The empty string passes
			// because Label_Min is 0.
			if (label == null ||
				 label.Length < Label_Min ||
				 label.Length > Label_Max)
			{
				isValid = false;
			}
			return isValid;
		}
		
#endregion CTIMP018PLinkInLEVEL class utility functions		
		
#region INotifyPropertyChanged interface
		
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and _SendNotification is set; SetPayloadData is
        /// the only method here that clears that flag.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }	
#endregion INotifyPropertyChanged interface
	}
}
