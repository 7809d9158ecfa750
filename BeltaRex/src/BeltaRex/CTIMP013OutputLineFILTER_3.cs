/*
 * Holds one filter block's settings (a type code, five text fields, an enable flag, an ID and a
 * label) in a private struct and exposes each through a property whose setter clamps or checks the
 * value before storing it and raising PropertyChanged. Every write, including the defaults set by
 * the constructor and the copies made by SetValues and SetEPACommandPayload, goes through those
 * setters. The static ParameterNumber and MaxParameterSize values tie each property to sub-block 4
 * output: config lines, macro strings, a payload length and a fixed-width payload.
 * GetEPACommandPayload and SetEPACommandPayload use the same field order and widths, so they must
 * be changed together.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// CTIMP013OutputLineFILTER_3 class is used to manage 
	/// all the configuration properties of OutputLineFILTER_3.
	/// </summary>
	public class CTIMP013OutputLineFILTER_3 : INotifyPropertyChanged
	{
#region Private members

		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declared order with no padding when
		/// the struct is marshaled, so reordering or retyping these fields changes that layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013OutputLineFILTER_3
		{
			public byte FILTER_3_TYPE;
			public string FILTER_3_FCY;
			public string FILTER_3_GAIN;
			public string FILTER_3_SLOPE;
			public string FILTER_3_SFT;
			public string FILTER_3_BW;
			public byte FILTER_3_ENABLE;
			public uint ID;
			public string RmrLabel;
		}

		/// <summary>
		/// Single backing store for all properties; Equals and IsValid read it directly, bypassing
		/// the getters.
		/// </summary>
		private STIMP013OutputLineFILTER_3 _TIMP013OutputLineFILTER_3;
		/// <summary>
		/// OnPropertyChanged raises events only while this is true.
		/// </summary>
		private bool _SendNotification = true;

#endregion Private members

#region Constructor/destructor

		/// <summary>
		/// Constructor for the CTIMP013OutputLineFILTER_3 class.
		/// </summary>
		public CTIMP013OutputLineFILTER_3()
		{
			// The string fields are filled before SetDefaultValues runs, so they are not left null
			// even if an override of that virtual method skips some of them.
			_TIMP013OutputLineFILTER_3.FILTER_3_FCY = String.Empty;
			_TIMP013OutputLineFILTER_3.FILTER_3_GAIN = String.Empty;
			_TIMP013OutputLineFILTER_3.FILTER_3_SLOPE = String.Empty;
			_TIMP013OutputLineFILTER_3.FILTER_3_SFT = String.Empty;
			_TIMP013OutputLineFILTER_3.FILTER_3_BW = String.Empty;
			_TIMP013OutputLineFILTER_3.RmrLabel = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor for the CTIMP013OutputLineFILTER_3 class.
		/// </summary>
		public CTIMP013OutputLineFILTER_3(CTIMP013OutputLineFILTER_3 timp013outputlinefilter_3) : this()
		{
			// this() has already applied defaults, so any source value its setter rejects leaves
			// the default in place. A null argument throws at the first property read in
			// SetValues.
			SetValues(timp013outputlinefilter_3);
		}

		/// <summary>
		/// Destructor for the CTIMP013OutputLineFILTER_3 class.
		/// </summary>
		~CTIMP013OutputLineFILTER_3()
		{
		}

#endregion Constructor/destructor

#region Properties

		public byte FILTER_3_TYPE
		{
			get { return _TIMP013OutputLineFILTER_3.FILTER_3_TYPE; }
			set
			{
				// Values above 11 are clamped to 11 instead of being rejected; for example, 15 is
				// stored as 11.
				byte val = (byte)value;
				if (val > 11) {
					val = 11;
				}
				if (val < 0) {
					val = 0;
				}
				
				// A value the check rejects leaves the old value and raises no event.
				if (IsValidFILTER_3_TYPE(val))
				{
					_TIMP013OutputLineFILTER_3.FILTER_3_TYPE = val;
					OnPropertyChanged("FILTER_3_TYPE");
				}
			}
		}

		public string FILTER_3_FCY
		{
			get { return _TIMP013OutputLineFILTER_3.FILTER_3_FCY; }
			set
			{
				string val = (string)value;
				
				// Null or longer than 10 characters is rejected and the old value kept; an empty
				// string is accepted.
				if (IsValidFILTER_3_FCY(val))
				{
					_TIMP013OutputLineFILTER_3.FILTER_3_FCY = val;
					OnPropertyChanged("FILTER_3_FCY");
				}
			}
		}

		public string FILTER_3_GAIN
		{
			get { return _TIMP013OutputLineFILTER_3.FILTER_3_GAIN; }
			set
			{
				string val = (string)value;
				
				// Accepts null-free strings up to 7 characters; anything else keeps the current
				// value.
				if (IsValidFILTER_3_GAIN(val))
				{
					_TIMP013OutputLineFILTER_3.FILTER_3_GAIN = val;
					OnPropertyChanged("FILTER_3_GAIN");
				}
			}
		}

		public string FILTER_3_SLOPE
		{
			get { return _TIMP013OutputLineFILTER_3.FILTER_3_SLOPE; }
			set
			{
				string val = (string)value;
				
				// Same 7-character limit as GAIN, matching its 7-wide payload slot.
				if (IsValidFILTER_3_SLOPE(val))
				{
					_TIMP013OutputLineFILTER_3.FILTER_3_SLOPE = val;
					OnPropertyChanged("FILTER_3_SLOPE");
				}
			}
		}

		public string FILTER_3_SFT
		{
			get { return _TIMP013OutputLineFILTER_3.FILTER_3_SFT; }
			set
			{
				string val = (string)value;
				
				// Limited to 3 characters, the width of its payload slot.
				if (IsValidFILTER_3_SFT(val))
				{
					_TIMP013OutputLineFILTER_3.FILTER_3_SFT = val;
					OnPropertyChanged("FILTER_3_SFT");
				}
			}
		}

		public string FILTER_3_BW
		{
			get { return _TIMP013OutputLineFILTER_3.FILTER_3_BW; }
			set
			{
				string val = (string)value;
				
				// Limited to 7 characters, the width of its payload slot.
				if (IsValidFILTER_3_BW(val))
				{
					_TIMP013OutputLineFILTER_3.FILTER_3_BW = val;
					OnPropertyChanged("FILTER_3_BW");
				}
			}
		}

		public byte FILTER_3_ENABLE
		{
			get { return _TIMP013OutputLineFILTER_3.FILTER_3_ENABLE; }
			set
			{
				// Values above 2 are clamped to 2, so 5 is stored as 2.
				byte val = (byte)value;
				if (val > 2) {
					val = 2;
				}
				if (val < 0) {
					val = 0;
				}
				
				if (IsValidFILTER_3_ENABLE(val))
				{
					_TIMP013OutputLineFILTER_3.FILTER_3_ENABLE = val;
					OnPropertyChanged("FILTER_3_ENABLE");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP013OutputLineFILTER_3.ID; }
			set
			{
				// The largest uint, 4294967295, is clamped to 4294967040 before validation.
				uint val = (uint)value;

				// Don't attempt to validate ID values greater than 4294967040.
				if( val > 4294967040 )
				{
					val = 4294967040;
				}
				// Don't attempt to validate ID values less than 0.
				if( val < 0 )
				{
					val = 0;
				}
	
				if (IsValidID(val))
				{
					_TIMP013OutputLineFILTER_3.ID = val;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP013OutputLineFILTER_3.RmrLabel; }
			set
			{
				string val = (string)value;
				
				// Accepts up to 255 characters; null is rejected.
				if (IsValidRmrLabel(val))
				{
					_TIMP013OutputLineFILTER_3.RmrLabel = val;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// Parameter number 1, the same number written for this field in GetEPAConfigString and
		/// matched in GetEPAMacroString.
		/// </summary>
		public static uint FILTER_3_TYPE_ParameterNumber
		{
			get { return 1; }
		}
		
		/// <summary>
		/// Payload width in characters: GetEPAPayloadLength adds it, and the number conversions in
		/// GetEPACommandPayload and SetEPACommandPayload both use it.
		/// </summary>
		public static uint FILTER_3_TYPE_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint FILTER_3_TYPE_PropertyID
		{
			get { return 44; }
		}

		public static uint FILTER_3_FCY_ParameterNumber
		{
			get { return 2; }
		}
		
		/// <summary>
		/// Matches the literal 10 used when padding and slicing this field in the payload methods;
		/// the two must agree.
		/// </summary>
		public static uint FILTER_3_FCY_MaxParameterSize
		{
			get { return 10; }
		}
		
		public static uint FILTER_3_FCY_PropertyID
		{
			get { return 45; }
		}

		public static uint FILTER_3_GAIN_ParameterNumber
		{
			get { return 3; }
		}
		
		public static uint FILTER_3_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		
		public static uint FILTER_3_GAIN_PropertyID
		{
			get { return 46; }
		}

		public static uint FILTER_3_SLOPE_ParameterNumber
		{
			get { return 4; }
		}
		
		public static uint FILTER_3_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}
		
		public static uint FILTER_3_SLOPE_PropertyID
		{
			get { return 47; }
		}

		public static uint FILTER_3_SFT_ParameterNumber
		{
			get { return 5; }
		}
		
		public static uint FILTER_3_SFT_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint FILTER_3_SFT_PropertyID
		{
			get { return 48; }
		}

		public static uint FILTER_3_BW_ParameterNumber
		{
			get { return 6; }
		}
		
		public static uint FILTER_3_BW_MaxParameterSize
		{
			get { return 7; }
		}
		
		public static uint FILTER_3_BW_PropertyID
		{
			get { return 49; }
		}

		public static uint FILTER_3_ENABLE_ParameterNumber
		{
			get { return 7; }
		}
		
		/// <summary>
		/// Width passed to the number conversion for the enable flag at the end of the payload.
		/// </summary>
		public static uint FILTER_3_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}
		
		public static uint FILTER_3_ENABLE_PropertyID
		{
			get { return 50; }
		}

		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0; neither is written into the config
		/// lines or the payload, and ID contributes 0 to the payload length.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static uint ID_PropertyID
		{
			get { return 1041; }
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static uint RmrLabel_PropertyID
		{
			// Property identifier for the label, kept as given.
			get { return 0x10002; }
		}

#endregion Properties

#region Public methods

		/// <summary>
		/// Set the object's properties to the default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter, so it is checked and raises PropertyChanged
			// like any other write.
			FILTER_3_TYPE = 0;
			FILTER_3_FCY = "";
			FILTER_3_GAIN = "";
			FILTER_3_SLOPE = "";
			FILTER_3_SFT = "";
			FILTER_3_BW = "";
			FILTER_3_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
		}

		/// <summary>
		/// Copy the properties of the parameter into this object's properties.
		/// </summary>
		public void SetValues(CTIMP013OutputLineFILTER_3 timp013outputlinefilter_3)
		{
			// Copies through the setters in field order, so each value is rechecked and each
			// change raises an event.
			FILTER_3_TYPE = timp013outputlinefilter_3.FILTER_3_TYPE;
			FILTER_3_FCY = timp013outputlinefilter_3.FILTER_3_FCY;
			FILTER_3_GAIN = timp013outputlinefilter_3.FILTER_3_GAIN;
			FILTER_3_SLOPE = timp013outputlinefilter_3.FILTER_3_SLOPE;
			FILTER_3_SFT = timp013outputlinefilter_3.FILTER_3_SFT;
			FILTER_3_BW = timp013outputlinefilter_3.FILTER_3_BW;
			FILTER_3_ENABLE = timp013outputlinefilter_3.FILTER_3_ENABLE;
			ID = timp013outputlinefilter_3.ID;
			RmrLabel = timp013outputlinefilter_3.RmrLabel;
		}

		/// <summary>
		/// Compare the passed in Object with this object.
		/// </summary>
		override public bool Equals(Object other)
		{
			// Compares the stored fields directly; string fields use == and so compare by content,
			// not by reference.
			return (other is CTIMP013OutputLineFILTER_3
				&& _TIMP013OutputLineFILTER_3.FILTER_3_TYPE == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_TYPE
				&& _TIMP013OutputLineFILTER_3.FILTER_3_FCY == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_FCY
				&& _TIMP013OutputLineFILTER_3.FILTER_3_GAIN == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_GAIN
				&& _TIMP013OutputLineFILTER_3.FILTER_3_SLOPE == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_SLOPE
				&& _TIMP013OutputLineFILTER_3.FILTER_3_SFT == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_SFT
				&& _TIMP013OutputLineFILTER_3.FILTER_3_BW == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_BW
				&& _TIMP013OutputLineFILTER_3.FILTER_3_ENABLE == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.FILTER_3_ENABLE
				&& _TIMP013OutputLineFILTER_3.ID == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.ID
				&& _TIMP013OutputLineFILTER_3.RmrLabel == ((CTIMP013OutputLineFILTER_3)other)._TIMP013OutputLineFILTER_3.RmrLabel
			);
		}

		/// <summary>
		/// Get the hash code for this object.
		/// </summary>
		public override int GetHashCode() 
		{
			// Overriding because we overrode System.Object.Equals
			return base.GetHashCode();                 
		}

		/// <summary>
		/// Check if at least one property value is valid.
		/// </summary>
		public virtual bool IsValid()
		{
			// The || chain stops at the first check that passes and returns true.
			return (
				IsValidFILTER_3_TYPE(_TIMP013OutputLineFILTER_3.FILTER_3_TYPE)
				|| IsValidFILTER_3_FCY(_TIMP013OutputLineFILTER_3.FILTER_3_FCY)
				|| IsValidFILTER_3_GAIN(_TIMP013OutputLineFILTER_3.FILTER_3_GAIN)
				|| IsValidFILTER_3_SLOPE(_TIMP013OutputLineFILTER_3.FILTER_3_SLOPE)
				|| IsValidFILTER_3_SFT(_TIMP013OutputLineFILTER_3.FILTER_3_SFT)
				|| IsValidFILTER_3_BW(_TIMP013OutputLineFILTER_3.FILTER_3_BW)
				|| IsValidFILTER_3_ENABLE(_TIMP013OutputLineFILTER_3.FILTER_3_ENABLE)
				|| IsValidID(_TIMP013OutputLineFILTER_3.ID)
				|| IsValidRmrLabel(_TIMP013OutputLineFILTER_3.RmrLabel)
			);
		}

		/// <summary>
		/// Build a string with the following format: "4,id,4,parameternumber,value\r\n"
		/// for each configuration parameter in this class.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix "4,<ID>," is shared by every line; with ID 7 and type 3 the first line
			// becomes "4,7,4,1,3\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Build a string with the following format: "configbeginning4,parameternumber,value\r\n"
		/// for each configuration parameter in this class.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString rather than replacing it, so a caller can gather several
			// blocks into one string. Each line is prefix, sub-block 4, parameter number, value.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, FILTER_3_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, FILTER_3_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, FILTER_3_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, FILTER_3_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, FILTER_3_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)6, FILTER_3_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)7, FILTER_3_ENABLE);
		}

		/// <summary>
		/// Build a string with the following format: "4,id".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString instead of appending to it.
			configString = String.Format("{0},{1}", (ushort)4, ID);
		}

		/// <summary>
		/// Build a string with the following format: "prefix,value".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 4 is handled. Any other sub-block, or a parameter number outside 1 to
			// 7, leaves macrostring unchanged.
			if (subBlockNumber == 4) {
				
				switch(parameterNumber) {
					
					case 1:
						// With prefix "P" and type 3 the result is "P,3".
						macrostring = String.Format("{0},{1}", prefix, FILTER_3_TYPE);
					break;
					
					case 2:
						macrostring = String.Format("{0},{1}", prefix, FILTER_3_FCY);
					break;
					
					case 3:
						macrostring = String.Format("{0},{1}", prefix, FILTER_3_GAIN);
					break;
					
					case 4:
						macrostring = String.Format("{0},{1}", prefix, FILTER_3_SLOPE);
					break;
					
					case 5:
						macrostring = String.Format("{0},{1}", prefix, FILTER_3_SFT);
					break;
					
					case 6:
						macrostring = String.Format("{0},{1}", prefix, FILTER_3_BW);
					break;
					
					case 7:
						macrostring = String.Format("{0},{1}", prefix, FILTER_3_ENABLE);
					break;
					
				}
			}
		}

		/// <summary>
		/// Get the command payload length for the object.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Get the max length for all the parameter types in this class.
			uint length = 0;
			// Sum of the widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the string "43".
			length += FILTER_3_TYPE_MaxParameterSize;
			length += FILTER_3_FCY_MaxParameterSize;
			length += FILTER_3_GAIN_MaxParameterSize;
			length += FILTER_3_SLOPE_MaxParameterSize;
			length += FILTER_3_SFT_MaxParameterSize;
			length += FILTER_3_BW_MaxParameterSize;
			length += FILTER_3_ENABLE_MaxParameterSize;
			length += ID_MaxParameterSize;

			// Convert to string.
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Get the command payload for the object.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{

			// Convert number to string and append to payload.
			payload += C1Packet.ConvertNumberToString((decimal)FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
			// Text fields are right-padded with '\0' to their fixed widths; "100" becomes "100"
			// followed by seven '\0' characters. A value longer than its width is not cut, so the
			// length check in the setter is what keeps each slot at its fixed width.
			payload += FILTER_3_FCY.PadRight(10, '\0');
			payload += FILTER_3_GAIN.PadRight(7, '\0');
			payload += FILTER_3_SLOPE.PadRight(7, '\0');
			payload += FILTER_3_SFT.PadRight(3, '\0');
			payload += FILTER_3_BW.PadRight(7, '\0');

			// Convert number to string and append to payload.
			payload += C1Packet.ConvertNumberToString((decimal)FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Distribute command payload to  all configuration properties in this class.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads the fields in the order GetEPACommandPayload writes them. index is passed by
			// ref so the number reader can move it past the type field before the text slices
			// start.
			int index = 0;
			FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_TYPE_MaxParameterSize));
			// Trim('\0') strips the padding from both ends; Substring throws
			// ArgumentOutOfRangeException if the payload is shorter than the slot.
			FILTER_3_FCY = payload.Substring(index, 10).Trim('\0');
			// The text slots after the type are 10, 7, 7, 3 and 7 wide, 34 characters in all, and
			// index moves by each width in turn.
			index += 10;
			FILTER_3_GAIN = payload.Substring(index, 7).Trim('\0');
			index += 7;
			FILTER_3_SLOPE = payload.Substring(index, 7).Trim('\0');
			index += 7;
			FILTER_3_SFT = payload.Substring(index, 3).Trim('\0');
			index += 3;
			FILTER_3_BW = payload.Substring(index, 7).Trim('\0');
			index += 7;
			// The enable flag is read last, starting at the index left after the bandwidth slot.
			FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_ENABLE_MaxParameterSize));
		}

#endregion Public methods

#region Validity check methods

		/// <summary>
		/// Accepts 0 to 11, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
		{
			bool valid = true;
			
			// 00 - 11 
			if (filter_3_type < 0 || filter_3_type > 11)
			{
				valid = false;
			}
			// 1 byte unsigned int
			else if (filter_3_type % 1 != 0 && filter_3_type != 11)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
		{
			bool valid = true;
			
			// ASCII
			// 10 bytes
			if (filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
		{
			bool valid = true;
			
			// ASCII
			// 7 bytes
			if (filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
		{
			bool valid = true;
			
			// ASCII
			// 7 bytes
			if (filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_3_SFT(string filter_3_sft)
		{
			bool valid = true;
			
			// ASCII
			// 3 bytes
			if (filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_3_BW(string filter_3_bw)
		{
			bool valid = true;
			
			// ASCII
			// 7 bytes
			if (filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Accepts 0 to 2, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
		{
			bool valid = true;
			
			// 00 - 02 
			if (filter_3_enable < 0 || filter_3_enable > 2)
			{
				valid = false;
			}
			// 1 byte unsigned int
			else if (filter_3_enable % 1 != 0 && filter_3_enable != 2)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Accepts up to 4294967040, the same ceiling the setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			
			// 0 - 4294967040 
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			// 4 byte unsigned int
			else if (id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			
			// String
			// 255 bytes
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

#endregion Validity check methods

#region INotifyPropertyChanged Members

		/// <summary>
		/// Client that wants to be notified of 
		/// changes to this object should register 
		/// their delegate here.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Client can call this method to signal changes
		/// made to this object.
		/// </summary>
		/// <param name="name">The name of the property that changed.</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// An event is raised only when there is at least one subscriber and _SendNotification
			// is true. The sender is this object, and the argument carries the property name
			// passed in.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

#endregion INotifyPropertyChanged Members
	}
}
